/*
 * Wraps the Java class com/st/syroza/command/NdefType4Command, a direct Java.Lang.Object subclass,
 * for reading and writing an NDEF message without address arguments. The constructor creates the
 * Java object from a reader and two int sizes. Each public method invokes the Java method through
 * _members. The static n_ entry points carry calls from Java back to the managed virtual methods,
 * so overrides in managed subclasses run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command;

[global::Android.Runtime.Register ("com/st/syroza/command/NdefType4Command", DoNotGenerateAcw=true)]
public class NdefType4Command : global::Java.Lang.Object {
	/// <summary>
	/// Member lookup for this Java class. The __id strings combine the Java method name with its
	/// JNI signature.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/NdefType4Command", typeof (NdefType4Command));

	internal static IntPtr class_ref {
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
	/// Gives _members the bound Java class, so it can tell a direct instance from a managed
	/// subclass when choosing how to dispatch virtual calls.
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
	/// Used to wrap a Java object that already exists. The transfer value decides ownership of the
	/// given reference.
	/// </summary>
	protected NdefType4Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='NdefType4Command']/constructor[@name='NdefType4Command' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/st/syroza/RFReaderInterface;II)V", "")]
	public unsafe NdefType4Command (global::Com.ST.Syroza.IRFReaderInterface readerInterface, int maxRApduSize, int maxCApduSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a peer handle is already set, so a second Java instance is never
		// created.
		if (Handle != IntPtr.Zero)
			return;

		try {

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null readerInterface becomes a null Java reference. The two sizes are passed
			// through as plain Java ints, with no range check on this side.
			__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
			__args [1] = new JniArgumentValue (maxRApduSize);
			__args [2] = new JniArgumentValue (maxCApduSize);
			// Allocates the Java object, binds its handle to this wrapper, and only then runs the
			// Java constructor, so the managed peer is registered before any callbacks.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;II)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;II)V", this, __args);
		} finally {
			// Holds readerInterface alive while its handle is in use by the constructor call.
			global::System.GC.KeepAlive (readerInterface);
		}
	}

	static Delegate? cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the JNI callback for the no-argument readNdefMessage on first use and caches it in
	/// the field above.
	/// </summary>
	static Delegate GetReadNdefMessageHandler ()
	{
		if (cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ is null)
			cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadNdefMessage);
		return cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;
	}

	/// <summary>
	/// Java calls this entry point. It resolves the managed wrapper without taking over the
	/// reference, calls the virtual method, and returns the result as a new local handle.
	/// </summary>
	static IntPtr n_ReadNdefMessage (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.NdefType4Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage ());
	}
#pragma warning restore 0169

	[Register ("readNdefMessage", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessageHandler")]
	public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage ()
	{
		const string __id = "readNdefMessage.()Lcom/st/syroza/ndef/NDEFMsg;";
		// The method takes no arguments, so null is passed instead of an argument array.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Takes ownership of the returned local reference. If Java returned no message, the result
		// is null.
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

	static void n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.NdefType4Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming message without taking ownership. A null Java argument arrives as
		// null.
		var msg = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer);
		__this.WriteNdefMessage (msg);
	}
#pragma warning restore 0169

	[Register ("writeNdefMessage", "(Lcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler")]
	public virtual unsafe void WriteNdefMessage (global::Com.ST.Syroza.Ndef.NDEFMsg? msg)
	{
		const string __id = "writeNdefMessage.(Lcom/st/syroza/ndef/NDEFMsg;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null message is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Prevents msg from being collected while the Java call still uses its handle.
			global::System.GC.KeepAlive (msg);
		}
	}
}
