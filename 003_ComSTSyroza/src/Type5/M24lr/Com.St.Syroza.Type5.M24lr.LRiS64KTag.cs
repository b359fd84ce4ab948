/*
 * Wraps a Java tag class so that .NET code on Android can create and use it through JNI. A static
 * member table keyed by the Java class name supplies the class handle and managed type that the
 * base class uses for calls. The public constructor creates the Java object, attaches its handle
 * to this wrapper, then copies the uid array back to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.M24lr {
	/// <java-name>
	/// com/st/syroza/type5/m24lr/LRiS64KTag
	/// </java-name>
	[global::Android.Runtime.Register ("com/st/syroza/type5/m24lr/LRiS64KTag", DoNotGenerateAcw=true)]
	public partial class LRiS64KTag : global::Com.ST.Syroza.Type5.STVicinityTag {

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

		protected LRiS64KTag (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every instance, and read by class_ref and both threshold properties, so it
		/// must name the same Java class as the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/st/syroza/type5/m24lr/LRiS64KTag", typeof (LRiS64KTag));

		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe LRiS64KTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				// The handle is set between the start and finish calls so that the finish step
				// runs the Java constructor on this wrapper's object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				if (uid != null) {
					// Any changes the Java constructor makes to the array reach the caller's uid
					// before the local reference is freed.
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}

				// Keeps the arguments from being collected while JNI still uses their handles.
				global::System.GC.KeepAlive (readerInterface);
				global::System.GC.KeepAlive (uid);
			}
		}
	}
}
