/*
 * Binds the Java ST25TV64KTag class to managed code and inherits all tag behaviour, including
 * KillTag and the password constants, from ST25TVHighDensityTag. Instance calls resolve through
 * the static _members table, which the JniPeerMembers, ThresholdClass and ThresholdType overrides
 * expose to the base classes. One constructor creates a new Java object from a reader interface
 * and a UID, and the protected one adopts a reference the runtime already has.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TV64KTag']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25TV64KTag", DoNotGenerateAcw=true)]
	public class ST25TV64KTag : global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag {
		/// <summary>
		/// Member table keyed by the JNI name of ST25TV64KTag.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25TV64KTag", typeof (ST25TV64KTag));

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
		/// Runtime entry for wrapping a Java instance that already exists.
		/// </summary>
		protected ST25TV64KTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TV64KTag']/constructor[@name='ST25TV64KTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TV64KTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime is activating this peer for a Java object that
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			// uid is copied into a new Java byte array, which is what the Java constructor
			// receives.
			var native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", GetType (), __args);
				// TransferLocalRef hands the reference from StartCreateInstance to this wrapper;
				// setting it before FinishCreateInstance lets callbacks made during the Java
				// constructor reach this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				if (uid != null) {
					// Changes made on the Java side are copied back into uid before the local
					// reference is deleted; both steps are skipped when uid is null.
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Prevents collection of the arguments while native code may still be using them.
				global::System.GC.KeepAlive (readerInterface);
				global::System.GC.KeepAlive (uid);
			}
		}
	}
}
