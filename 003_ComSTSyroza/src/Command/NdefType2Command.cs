/*
 * Wraps the Java class com/st/syroza/command/NdefType2Command so managed code can create it and
 * call its NDEF read and write methods through JNI. Calls go in both directions. Each public
 * method packs its arguments into JNI values and invokes the Java method looked up through
 * _members. Each static n_ method does the reverse: Java calls it, and it finds the managed peer
 * and calls the matching virtual method, so overrides in a managed subclass take effect. The cb_
 * fields cache the delegates handed to the runtime for that reverse path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command;

[global::Android.Runtime.Register ("com/st/syroza/command/NdefType2Command", DoNotGenerateAcw=true)]
public class NdefType2Command : global::Com.ST.Syroza.Command.Type2Command {
	/// <summary>
	/// Shared lookup table for this Java class. Every __id string below is resolved against it, in
	/// the form "javaName.(JNI signature)".
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/NdefType2Command", typeof (NdefType2Command));

	/// <summary>
	/// Declared new because the base class has its own class_ref. This one returns the JNI class
	/// handle for NdefType2Command, not for Type2Command.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Together with ThresholdType, this tells _members which class this wrapper binds.
	/// InvokeVirtual* compares it with the runtime type to decide between a plain virtual call and
	/// a call into this exact Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object instead of creating one. The transfer value says whether this
	/// wrapper takes over the given reference.
	/// </summary>
	protected NdefType2Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='NdefType2Command']/constructor[@name='NdefType2Command' and count(parameter)=1 and parameter[1][@type='com.st.syroza.RFReaderInterface']]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/st/syroza/RFReaderInterface;)V", "")]
	public unsafe NdefType2Command (global::Com.ST.Syroza.IRFReaderInterface? reader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the peer already exists, for example when the object was built
		// through the wrapping constructor path. Creating a second Java object here would orphan
		// the first one.
		if (Handle != IntPtr.Zero)
			return;

		try {

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null reader is passed to Java as a null reference, not as an error.
			__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
			// The order matters. StartCreateInstance allocates the Java object, and SetHandle
			// binds it to this wrapper and takes over the local reference. Only then does
			// FinishCreateInstance run the Java constructor, so callbacks made during construction
			// can already find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", this, __args);
		} finally {
			// Keeps reader reachable until the JNI call has finished with its handle.
			global::System.GC.KeepAlive (reader);
		}
	}

	/// <summary>
	/// Cached delegate for Java-to-managed calls of readNdefMessage(int). It is created on the
	/// first request and reused after that.
	/// </summary>
	static Delegate? cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
	static Delegate GetReadNdefMessage_IHandler ()
	{
		if (cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_ is null)
			cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadNdefMessage_I);
		return cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_;
	}

	/// <summary>
	/// Java calls this entry point. It finds the existing managed wrapper without taking over the
	/// reference, then calls the virtual method so subclass overrides run. The result goes back as
	/// a new local JNI handle.
	/// </summary>
	static IntPtr n_ReadNdefMessage_I (IntPtr jnienv, IntPtr native__this, int ndefStartAddress)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.NdefType2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage (ndefStartAddress));
	}
#pragma warning restore 0169

	/// <summary>
	/// The Register attribute links this method to its Java name and signature, and names the
	/// handler that supplies the callback delegate.
	/// </summary>
	[Register ("readNdefMessage", "(I)Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessage_IHandler")]
	public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage (int ndefStartAddress)
	{
		const string __id = "readNdefMessage.(I)Lcom/st/syroza/ndef/NDEFMsg;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (ndefStartAddress);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// TransferLocalRef lets the returned wrapper own the local reference from the call. A null
		// result from Java comes back as null.
		return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_readNdefMessage_ReadNdefMessage_ILjava_util_List__Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
	static Delegate GetReadNdefMessage_ILjava_util_List_Handler ()
	{
		if (cb_readNdefMessage_ReadNdefMessage_ILjava_util_List__Lcom_st_syroza_ndef_NDEFMsg_ is null)
			cb_readNdefMessage_ReadNdefMessage_ILjava_util_List__Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReadNdefMessage_ILjava_util_List_);
		return cb_readNdefMessage_ReadNdefMessage_ILjava_util_List__Lcom_st_syroza_ndef_NDEFMsg_;
	}

	/// <summary>
	/// Rebuilds the list argument as a managed IList of int[] that views the Java list without
	/// owning it. Each element is one int array.
	/// </summary>
	static IntPtr n_ReadNdefMessage_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int ndefTlvStartAddress, IntPtr native_tlvListToJump)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.NdefType2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.IList<int[]>? tlvListToJump = global::Android.Runtime.JavaList<int[]>.FromJniHandle (native_tlvListToJump, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage (ndefTlvStartAddress, tlvListToJump));
	}
#pragma warning restore 0169

	[Register ("readNdefMessage", "(ILjava/util/List;)Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessage_ILjava_util_List_Handler")]
	public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage (int ndefTlvStartAddress, global::System.Collections.Generic.IList<int[]>? tlvListToJump)
	{
		const string __id = "readNdefMessage.(ILjava/util/List;)Lcom/st/syroza/ndef/NDEFMsg;";
		// Creates a Java list from the managed one as a new local reference. It must live until
		// the call returns, and it is released in the finally block.
		IntPtr native_tlvListToJump = global::Android.Runtime.JavaList<int[]>.ToLocalJniHandle (tlvListToJump);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (ndefTlvStartAddress);
			__args [1] = new JniArgumentValue (native_tlvListToJump);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the temporary list reference even if the Java call throws. Without this,
			// each call would leak a JNI local reference.
			JNIEnv.DeleteLocalRef (native_tlvListToJump);
			global::System.GC.KeepAlive (tlvListToJump);
		}
	}

	static Delegate? cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;
#pragma warning disable 0169
	static Delegate GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler ()
	{
		if (cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V is null)
			cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_);
		return cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;
	}

	static void n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, int byteAddress, IntPtr native_msg)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.NdefType2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// msg may be null if Java passed a null reference. It is forwarded to the managed method
		// unchanged.
		var msg = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer);
		__this.WriteNdefMessage (byteAddress, msg);
	}
#pragma warning restore 0169

	[Register ("writeNdefMessage", "(ILcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler")]
	public virtual unsafe void WriteNdefMessage (int byteAddress, global::Com.ST.Syroza.Ndef.NDEFMsg? msg)
	{
		const string __id = "writeNdefMessage.(ILcom/st/syroza/ndef/NDEFMsg;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (byteAddress);
			// A null message is sent to Java as a null reference.
			__args [1] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (msg);
		}
	}

	/// <summary>
	/// Cached delegate for the three-argument writeNdefMessage overload, which takes a start
	/// address, a message and a list of int arrays.
	/// </summary>
	static Delegate? cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Ljava_util_List__V;
#pragma warning disable 0169
	static Delegate GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Ljava_util_List_Handler ()
	{
		if (cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Ljava_util_List__V is null)
			cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Ljava_util_List__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Ljava_util_List_);
		return cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Ljava_util_List__V;
	}

	static void n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int ndefStartAddress, IntPtr native_msg, IntPtr native_tlvListToJump)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.NdefType2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var msg = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer);
		// Views the incoming Java list without taking ownership, because the Java caller still
		// holds that reference.
		global::System.Collections.Generic.IList<int[]>? tlvListToJump = global::Android.Runtime.JavaList<int[]>.FromJniHandle (native_tlvListToJump, JniHandleOwnership.DoNotTransfer)!;
		__this.WriteNdefMessage (ndefStartAddress, msg, tlvListToJump);
	}
#pragma warning restore 0169

	[Register ("writeNdefMessage", "(ILcom/st/syroza/ndef/NDEFMsg;Ljava/util/List;)V", "GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Ljava_util_List_Handler")]
	public virtual unsafe void WriteNdefMessage (int ndefStartAddress, global::Com.ST.Syroza.Ndef.NDEFMsg? msg, global::System.Collections.Generic.IList<int[]>? tlvListToJump)
	{
		const string __id = "writeNdefMessage.(ILcom/st/syroza/ndef/NDEFMsg;Ljava/util/List;)V";
		// Converted before the try block, so the finally block always has a handle to delete.
		IntPtr native_tlvListToJump = global::Android.Runtime.JavaList<int[]>.ToLocalJniHandle (tlvListToJump);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (ndefStartAddress);
			__args [1] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
			__args [2] = new JniArgumentValue (native_tlvListToJump);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Releases the temporary list reference first. The KeepAlive calls that follow keep
			// msg and the managed list reachable until the Java call has fully returned.
			JNIEnv.DeleteLocalRef (native_tlvListToJump);
			global::System.GC.KeepAlive (msg);
			global::System.GC.KeepAlive (tlvListToJump);
		}
	}
}
