/*
 * Wraps a Java ST25TV16KTag object for managed code and adds no members of its own: KillTag,
 * KillMode and the password id constants all come from ST25TVHighDensityTag. The static _members
 * table resolves this Java class, and the JniPeerMembers and Threshold overrides give that table
 * to the base classes, so calls on an instance resolve against ST25TV16KTag. The public
 * constructor builds a new Java object from a reader interface and a UID byte array, while the
 * protected one wraps a reference the runtime already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TV16KTag']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25TV16KTag", DoNotGenerateAcw=true)]
	public class ST25TV16KTag : global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag {
		/// <summary>
		/// Holds the JNI lookup of the Java class named here and caches its method and field ids;
		/// every member below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25TV16KTag", typeof (ST25TV16KTag));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected ST25TV16KTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TV16KTag']/constructor[@name='ST25TV16KTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TV16KTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			var native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", GetType (), __args);
				// The handle is set before FinishCreateInstance so that Java constructor code
				// calling back into managed overrides finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				if (uid != null) {
					// Copies the Java array back into uid, so bytes the Java side changed are
					// visible to the caller, then frees the local reference.
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps both arguments reachable until the native calls above have returned.
				global::System.GC.KeepAlive (readerInterface);
				global::System.GC.KeepAlive (uid);
			}
		}
	}
}
