/*
 * Wraps a Java NDEF vicinity command object so managed code can construct it and read or write
 * NDEF messages, and so Java can call back into managed overrides. Each constructor and each
 * public method first copies uid into a temporary Java byte array. It then passes that array with
 * the other arguments through the _members peer table, and afterwards copies the Java array back
 * into the managed array and frees it. The static handler getters and the n_ callbacks run the
 * other way: Java invokes the callback, which finds the managed wrapper, converts the arguments,
 * calls the virtual method and copies uid back.
 */
using System;
using Android.Runtime;

namespace Com.ST.Syroza.Command {
	public partial class NdefVicinityCommand : global::Com.ST.Syroza.Command.VicinityCommand {
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe NdefVicinityCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already tied to a Java object, so creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// uid is placed in a fresh Java byte array whose local reference is released in the
			// finally block.
			global::System.IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null reader is passed to Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_uid);
				// StartCreateInstance runs the Java constructor matching the signature, SetHandle
				// binds the returned local reference to this wrapper and takes ownership of it,
				// and FinishCreateInstance completes what StartCreateInstance began, so the three
				// calls must keep this order.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// Copying back lets the managed array see any bytes the Java side changed; for an
				// 8-byte uid, all 8 Java bytes are written back before the local reference is
				// deleted.
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				// Only handles were passed to Java, so reader and uid are kept from collection
				// until the native call has returned.
				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BB)V", "")]
		public unsafe NdefVicinityCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid, sbyte flag) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same sequence as the two-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_uid);
				// flag goes to Java as a byte, matching the B in the signature.
				__args [2] = new global::Java.Interop.JniArgumentValue (flag);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", this, __args);
			} finally {
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BBI)V", "")]
		public unsafe NdefVicinityCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid, sbyte flag, int nbrOfBytesPerBlock) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// The signature string must match the Java parameters (reader, byte array, byte,
				// int) exactly, or no constructor is found.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_uid);
				__args [2] = new global::Java.Interop.JniArgumentValue (flag);
				__args [3] = new global::Java.Interop.JniArgumentValue (nbrOfBytesPerBlock);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", this, __args);
			} finally {
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BI)V", "")]
		public unsafe NdefVicinityCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid, int nbrOfBytesPerBlock) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_uid);
				// Here the int block size is the third argument, which is why this signature
				// differs from the flag overload even though both take three arguments.
				__args [2] = new global::Java.Interop.JniArgumentValue (nbrOfBytesPerBlock);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", this, __args);
			} finally {
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		static Delegate? GetReadNdefMessage_IBarrayBHandler ()
		{
			// The delegate is built on first request and cached in a static field, so later
			// requests reuse it; the Register attribute on ReadNdefMessage names this method as
			// its handler source.
			if (cb_readNdefMessage_ReadNdefMessage_IBarrayB_Lcom_st_syroza_ndef_NDEFMsg_ == null)
				cb_readNdefMessage_ReadNdefMessage_IBarrayB_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIBL_L (n_ReadNdefMessage_IBarrayB));
			return cb_readNdefMessage_ReadNdefMessage_IBarrayB_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		static IntPtr n_ReadNdefMessage_IBarrayB (IntPtr jnienv, IntPtr native__this, int offsetInBlocks, sbyte flag, IntPtr native_uid)
		{
			// Finds the managed wrapper for the Java object without taking ownership of its
			// reference.
			NdefVicinityCommand __this = global::Java.Lang.Object.GetObject<NdefVicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calling the virtual method lets a managed override run; the returned message becomes
			// a new local JNI reference for the Java caller.
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage (offsetInBlocks, flag, uid));
			// Writing uid back lets the Java caller see any changes made by managed code.
			if (uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		[global::Android.Runtime.Register ("readNdefMessage", "(IB[B)Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessage_IBarrayBHandler")]
		public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage (int offsetInBlocks, sbyte flag, byte[]? uid)
		{
			global::System.IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (offsetInBlocks);
				__args [1] = new global::Java.Interop.JniArgumentValue (flag);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_uid);
				// The call dispatches virtually on the Java side, and the signature string must
				// match readNdefMessage exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readNdefMessage.(IB[B)Lcom/st/syroza/ndef/NDEFMsg;", this, __args);
				// The returned local reference is handed to the wrapper, which owns it from then
				// on.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Because this runs in finally, uid is copied back and the array is freed even if
				// the Java call throws.
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (uid);
			}
		}

		static Delegate? GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayBHandler ()
		{
			if (cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB_V == null)
				cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILBL_V (n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB));
			return cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB_V;
		}

		static void n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB (IntPtr jnienv, IntPtr native__this, int blockOffset, IntPtr native_msg, sbyte flag, IntPtr native_uid)
		{
			NdefVicinityCommand __this = global::Java.Lang.Object.GetObject<NdefVicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// msg is wrapped without ownership because the Java caller still holds its reference.
			global::Com.ST.Syroza.Ndef.NDEFMsg? msg = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer)!;
			byte[]? uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteNdefMessage (blockOffset, msg, flag, uid);
			if (uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
		}

		[global::Android.Runtime.Register ("writeNdefMessage", "(ILcom/st/syroza/ndef/NDEFMsg;B[B)V", "GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayBHandler")]
		public virtual unsafe void WriteNdefMessage (int blockOffset, global::Com.ST.Syroza.Ndef.NDEFMsg? msg, sbyte flag, byte[]? uid)
		{
			global::System.IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (blockOffset);
				// A null msg is passed to Java as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (flag);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_uid);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeNdefMessage.(ILcom/st/syroza/ndef/NDEFMsg;B[B)V", this, __args);
			} finally {
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				// msg is kept alive, like uid, so its object is not collected while Java uses the
				// handle passed to it.
				GC.KeepAlive (msg);
				GC.KeepAlive (uid);
			}
		}

	}
}
