/*
 * Binds the Java class com/st/syroza/iso14443sr/ST25TB04KTag to a managed type derived from
 * STIso14443SRTag. The static JniPeerMembers table pairs the Java class name with this type; the
 * class handle, the threshold values and constructor dispatch all come from it. The public
 * constructor creates the Java object from a reader and a UID array. The protected one adopts an
 * existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Iso14443sr
{
	/// <summary>
	/// <p>Class representing a ST25TB04K tag.</p>
	/// </summary>
	[global::Android.Runtime.Register("com/st/syroza/iso14443sr/ST25TB04KTag", DoNotGenerateAcw=true)]
	public partial class ST25TB04KTag : global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag {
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

		protected ST25TB04KTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/st/syroza/iso14443sr/ST25TB04KTag", typeof (ST25TB04KTag));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='ST25TB04KTag']/constructor[@name='ST25TB04KTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TB04KTag (global::Com.ST.Syroza.IRFReaderInterface readerInterface, byte[] uid)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle shows the Java peer already exists, so the JNI construction below
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The reader is cast to Java.Lang.Object to reach its handle, and the cast throws
				// for any other implementation. A null reader becomes a null Java reference.
				__args [0] = new JniArgumentValue (readerInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				// The handle must be set before FinishCreateInstance invokes the Java constructor,
				// so the managed peer is bound during that call. The local reference becomes owned
				// by the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				if (uid != null) {
				if (uid != null) {
					// Copies the Java array back into uid so the caller sees any bytes changed in
					// Java, then deletes the local reference.
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				}
				// Holds both arguments alive until the JNI calls complete.
				global::System.GC.KeepAlive (readerInterface);
				global::System.GC.KeepAlive (uid);
			}
		}

	}
}
