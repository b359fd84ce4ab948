/*
 * Bridges the Java interface for reading and writing NDEF messages in both directions. Managed
 * calls to ReadNdefMessage and WriteNdefMessage are forwarded to the wrapped Java object through
 * JNI, by method name and signature. The static n_ callbacks let Java reach a managed
 * implementation of the interface. Each callback delegate is created on first request by its
 * Get...Handler method and cached in a static field. Messages cross the boundary as object
 * references, not as copied data.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.ST.Syroza.Command {
	[global::Android.Runtime.Register ("com/st/syroza/command/NdefCommandInterface", DoNotGenerateAcw=true)]
	internal class INdefCommandInterfaceInvoker : global::Java.Lang.Object, global::Com.ST.Syroza.Command.INdefCommandInterface {
		/// <summary>
		/// Shared Java class binding used by both invocations and by the class-handle members.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_command_NdefCommandInterface = new global::Android.Runtime.XAPeerMembers ("com/st/syroza/command/NdefCommandInterface", typeof (INdefCommandInterfaceInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_st_syroza_command_NdefCommandInterface.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_st_syroza_command_NdefCommandInterface; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_st_syroza_command_NdefCommandInterface.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_st_syroza_command_NdefCommandInterface.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer value says whether this wrapper takes over the JNI reference in handle or
		/// only borrows it.
		/// </summary>
		public INdefCommandInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java's readNdefMessage callback, created on first use and reused
		/// after that.
		/// </summary>
		static Delegate? cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
		static Delegate GetReadNdefMessageHandler ()
		{
			if (cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ is null)
				cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadNdefMessage);
			return cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		static IntPtr n_ReadNdefMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.INdefCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local JNI reference, and that reference is
			// what Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage ());
		}
#pragma warning restore 0169

		public unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage ()
		{
			const string __id = "readNdefMessage.()Lcom/st/syroza/ndef/NDEFMsg;";
			var __rm = _members_com_st_syroza_command_NdefCommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference over to the wrapper, so the
			// wrapper releases it rather than leaving it open here.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V;
#pragma warning disable 0169
		static Delegate GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler ()
		{
			if (cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V is null)
				cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_);
			return cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V;
		}

		static void n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.INdefCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the Java caller still owns the reference to the
			// message, so the wrapper only borrows it.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteNdefMessage (p0);
		}
#pragma warning restore 0169

		public unsafe void WriteNdefMessage (global::Com.ST.Syroza.Ndef.NDEFMsg? p0)
		{
			const string __id = "writeNdefMessage.(Lcom/st/syroza/ndef/NDEFMsg;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message is passed as a zero handle, which Java receives as null;
				// otherwise the handle of the existing Java object is passed as it is.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_st_syroza_command_NdefCommandInterface.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0, and so its Java handle, alive until the Java call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
