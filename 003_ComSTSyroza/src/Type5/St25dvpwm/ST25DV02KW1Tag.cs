/*
 * Wraps a Java tag type that extends ST25DVPwmTag, so managed code can build one from a reader
 * interface and a UID byte array. The public constructor creates the Java object over JNI and
 * binds it to this managed peer. Every JNI lookup goes through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dvpwm {
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dvpwm/ST25DV02KW1Tag", DoNotGenerateAcw=true)]
	public partial class ST25DV02KW1Tag : global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag {
	
		/// <summary>
		/// JNI class handle for this Java type, taken from the shared _members table instead of
		/// being looked up again.
		/// </summary>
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
		/// Wraps a Java object that already exists; the ownership flag decides whether this peer
		/// takes over the passed reference.
		/// </summary>
		protected ST25DV02KW1Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DV02KW1Tag']/constructor[@name='ST25DV02KW1Tag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25DV02KW1Tag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so creating
			// another one here would leave it unused.
			if (Handle != IntPtr.Zero)
				return;
	
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// Start creates the Java object for the runtime type and SetHandle makes this peer
				// own its local reference; that binding comes before Finish completes construction
				// with the same two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// Copies the Java array's contents back into uid, so any change made on the Java
				// side is visible to the caller, then frees the local reference.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
	
				// Keeps both arguments reachable until every JNI call above has returned.
				GC.KeepAlive (readerInterface);
				GC.KeepAlive (uid);
			}
		}
	
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dvpwm/ST25DV02KW1Tag", typeof (ST25DV02KW1Tag));
	}
}
