/*
 * Adds per-area NDEF reading and writing to STType4MultiAreaTag. ReadNdefMessage and
 * WriteNdefMessage take an int area and pass it, with any message, to the Java methods of the same
 * names, converting the NDEFMsg result or argument across JNI. In the other direction, Java calls
 * the two static n_ methods when a managed subclass overrides either method. The Get...Handler
 * methods create those callback delegates on first request and keep them in the static cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a;

// The NDEF message of one area (readNdefMessage(int), writeNdefMessage(int, NDEFMsg)) of
// MultiAreaInterface, which STType4MultiAreaTag.cs lacks.
public partial class STType4MultiAreaTag {

	/// <summary>
	/// Left null until GetReadNdefMessage_IHandler first runs, then reused for every later
	/// registration.
	/// </summary>
	static Delegate? cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_;

	static Delegate GetReadNdefMessage_IHandler ()
	{
		if (cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_ == null)
			cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadNdefMessage_I);
		return cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_;
	}

	static IntPtr n_ReadNdefMessage_I (IntPtr jnienv, IntPtr native__this, int area)
	{
		// DoNotTransfer is used because the JVM owns the reference Java passes in for the length
		// of the call, so the wrapper must not release it.
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The returned NDEFMsg becomes a new local reference, which Java receives as the method's
		// result.
		return JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage (area));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='readNdefMessage' and count(parameter)=1]"
	[Register ("readNdefMessage", "(I)Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessage_IHandler")]
	public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg ReadNdefMessage (int area)
	{
		const string __id = "readNdefMessage.(I)Lcom/st/syroza/ndef/NDEFMsg;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it, so no JNI local slot is left behind per call.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
	}

	static Delegate? cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;

	static Delegate GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler ()
	{
		if (cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V == null)
			cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_);
		return cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;
	}

	static void n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, int area, IntPtr native_msg)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var msg = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer)!;
		__this.WriteNdefMessage (area, msg);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='writeNdefMessage' and count(parameter)=2]"
	[Register ("writeNdefMessage", "(ILcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler")]
	public virtual unsafe void WriteNdefMessage (int area, global::Com.ST.Syroza.Ndef.NDEFMsg? msg)
	{
		const string __id = "writeNdefMessage.(ILcom/st/syroza/ndef/NDEFMsg;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (area);
			// A null msg becomes a Java null argument.
			__args [1] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps msg reachable until Java has returned, so its handle cannot be finalized while
			// Java is still using it.
			global::System.GC.KeepAlive (msg);
		}
	}
}
