/*
 * Bridges managed code and a Java class's write methods in both directions, and each method
 * returns the Java method's signed byte result. A managed call enters a public virtual method.
 * That method copies any array arguments into new Java arrays and invokes the Java method by name
 * and JNI descriptor through the shared _members table. It then copies the Java arrays back, so
 * bytes written on the Java side reach the caller's arrays. Calls from Java enter through the
 * static n_ methods, which are exposed as delegates cached by the matching Get...Handler methods;
 * these convert arrays, call the virtual method and copy the arrays back. Most operations come in
 * pairs, one of which adds a flag byte and a uid array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command;

public partial class Iso15693CustomCommand : global::Com.ST.Syroza.Command.Iso15693Command, global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface
{

	/// <summary>
	/// Ties this managed type to the Java class path given here; each InvokeVirtualSByteMethod call
	/// below resolves its "name.descriptor" string against that class, so those strings must match
	/// the Java declarations exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso15693CustomCommand", typeof (Iso15693CustomCommand));


	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeEHCfg' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
	[Register ("writeEHCfg", "(BB[B)B", "GetWriteEHCfg_BBarrayBHandler")]
	public unsafe virtual sbyte WriteEHCfg (sbyte data, sbyte flag, byte[] uid)
	{
		// Copies uid into a new Java byte array held by a local reference; the finally block
		// copies it back and releases it.
		var native_uid = JNIEnv.NewArray (uid);
		try {
			// One slot per Java parameter, in descriptor order: (BB[B)B is byte, byte, byte[],
			// returning byte. The slot count must equal the parameter count.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (data);
			__args [1] = new JniArgumentValue (flag);
			__args [2] = new JniArgumentValue (native_uid);
			// The Java byte result comes back as sbyte, so a status byte of 0x80 arrives as -128
			// and 0xFF as -1.
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeEHCfg.(BB[B)B", this, __args);
		} finally {
			// The copy-back comes before DeleteLocalRef because the handle cannot be used after
			// deletion. The copy-back carries any changes Java made to the array into uid. Both
			// steps are skipped when uid is null.
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}
			// Keeps uid reachable until the Java call and the copy-back have finished.
			global::System.GC.KeepAlive (uid);
		}
	}


	/// <summary>
	/// Builds the Java-to-managed delegate on the first request and returns the same instance
	/// afterwards. The Register attribute on WriteEasConfig(sbyte) names this method, which is how
	/// the Java method is routed to a managed override.
	/// </summary>
	static Delegate GetWriteEasConfig_BHandler ()
	{
		if (cb_writeEasConfig_WriteEasConfig_B_B is null)
			cb_writeEasConfig_WriteEasConfig_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_WriteEasConfig_B);
		return cb_writeEasConfig_WriteEasConfig_B_B;
	}

	static sbyte n_WriteEasConfig_B (IntPtr jnienv, IntPtr native__this, sbyte config)
	{
		// DoNotTransfer leaves ownership of native__this with the caller, so this lookup does not
		// release the handle; the ! asserts that a managed peer is found.
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Dispatches virtually, so a managed subclass override runs here rather than the
		// forwarding body below.
		return __this.WriteEasConfig (config);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeEasConfig' and count(parameter)=1 and parameter[1][@type='byte']]"
	[Register ("writeEasConfig", "(B)B", "GetWriteEasConfig_BHandler")]
	public unsafe virtual sbyte WriteEasConfig (sbyte config)
	{
		// Only a scalar is passed, so no Java array is created and nothing needs releasing
		// afterwards.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (config);
		return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeEasConfig.(B)B", this, __args);
	}


	/// <summary>
	/// Same caching as the one-argument handler, but the delegate shape takes byte, byte and one
	/// reference to match (BB[B)B.
	/// </summary>
	static Delegate GetWriteEasConfig_BBarrayBHandler ()
	{
		if (cb_writeEasConfig_WriteEasConfig_BBarrayB_B is null)
			cb_writeEasConfig_WriteEasConfig_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_WriteEasConfig_BBarrayB);
		return cb_writeEasConfig_WriteEasConfig_BBarrayB_B;
	}

	static sbyte n_WriteEasConfig_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte config, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java array behind native_uid into a managed array without taking ownership of
		// the handle. The nullable cast and the later check cover a null result.
		var uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = __this.WriteEasConfig (config, flag, uid);
		// Writes the managed array back into the Java array after the override has run, so changes
		// the override made to uid reach the Java caller.
		if (uid is not null)
			JNIEnv.CopyArray (uid, native_uid);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeEasConfig' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
	[Register ("writeEasConfig", "(BB[B)B", "GetWriteEasConfig_BBarrayBHandler")]
	public unsafe virtual sbyte WriteEasConfig (sbyte config, sbyte flag, byte[] uid)
	{
		// Same marshalling as WriteEHCfg. The Java copy of uid lives only until the finally block.
		var native_uid = JNIEnv.NewArray (uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (config);
			__args [1] = new JniArgumentValue (flag);
			__args [2] = new JniArgumentValue (native_uid);
			// Arguments are placed in the order config, flag, uid to match (BB[B)B.
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeEasConfig.(BB[B)B", this, __args);
		} finally {
			// Copying back before releasing keeps uid in step with whatever the Java method left
			// in the array.
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}
			global::System.GC.KeepAlive (uid);
		}
	}


	/// <summary>
	/// Delegate shape _JniMarshal_PPL_B takes a single reference argument, matching the ([B)B
	/// descriptor of writeEasId.
	/// </summary>
	static Delegate GetWriteEasId_arrayBHandler ()
	{
		if (cb_writeEasId_WriteEasId_arrayB_B is null)
			cb_writeEasId_WriteEasId_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_WriteEasId_arrayB);
		return cb_writeEasId_WriteEasId_arrayB_B;
	}

	static sbyte n_WriteEasId_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_easId)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// easId arrives as a handle and is converted into a managed array before the managed
		// method sees it.
		var easId = (byte[]?) JNIEnv.GetArray (native_easId, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = __this.WriteEasId (easId);
		if (easId is not null)
			JNIEnv.CopyArray (easId, native_easId);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeEasId' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("writeEasId", "([B)B", "GetWriteEasId_arrayBHandler")]
	public unsafe virtual sbyte WriteEasId (byte[] easId)
	{
		// easId is the only argument, so a single Java array is created and released.
		var native_easId = JNIEnv.NewArray (easId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_easId);
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeEasId.([B)B", this, __args);
		} finally {
			// When easId is null there is no array to copy back or release; only the KeepAlive
			// runs.
			if (easId != null) {
				JNIEnv.CopyArray (native_easId, easId);
				JNIEnv.DeleteLocalRef (native_easId);
			}
			global::System.GC.KeepAlive (easId);
		}
	}


	static Delegate GetWriteEasId_arrayBBarrayBHandler ()
	{
		if (cb_writeEasId_WriteEasId_arrayBBarrayB_B is null)
			cb_writeEasId_WriteEasId_arrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_B) n_WriteEasId_arrayBBarrayB);
		return cb_writeEasId_WriteEasId_arrayBBarrayB_B;
	}

	/// <summary>
	/// Receives two array handles with a flag byte between them, mirroring ([BB[B)B.
	/// </summary>
	static sbyte n_WriteEasId_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_easId, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var easId = (byte[]?) JNIEnv.GetArray (native_easId, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// Each array is converted on its own, so one of them being null does not affect the other.
		var uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = __this.WriteEasId (easId, flag, uid);
		// Arrays are copied back separately after the call, each only if it exists, so a null uid
		// still lets easId be updated.
		if (easId is not null)
			JNIEnv.CopyArray (easId, native_easId);
		if (uid is not null)
			JNIEnv.CopyArray (uid, native_uid);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeEasId' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
	[Register ("writeEasId", "([BB[B)B", "GetWriteEasId_arrayBBarrayBHandler")]
	public unsafe virtual sbyte WriteEasId (byte[] easId, sbyte flag, byte[] uid)
	{
		// Both Java arrays are created before the try. The finally block releases each one only if
		// its managed source was non-null.
		var native_easId = JNIEnv.NewArray (easId);
		var native_uid = JNIEnv.NewArray (uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_easId);
			__args [1] = new JniArgumentValue (flag);
			__args [2] = new JniArgumentValue (native_uid);
			// Argument order easId, flag, uid must follow ([BB[B)B exactly, or the Java side
			// receives mismatched types.
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeEasId.([BB[B)B", this, __args);
		} finally {
			if (easId != null) {
				JNIEnv.CopyArray (native_easId, easId);
				JNIEnv.DeleteLocalRef (native_easId);
			}
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}
			// Both arrays stay reachable until every copy-back has run.
			global::System.GC.KeepAlive (easId);
			global::System.GC.KeepAlive (uid);
		}
	}


	/// <summary>
	/// Caches the delegate that Java uses to reach a managed override of the one-array writeKill.
	/// </summary>
	static Delegate GetWriteKill_arrayBHandler ()
	{
		if (cb_writeKill_WriteKill_arrayB_B is null)
			cb_writeKill_WriteKill_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_WriteKill_arrayB);
		return cb_writeKill_WriteKill_arrayB_B;
	}

	static sbyte n_WriteKill_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_unencryptedKillPassword)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The password bytes are copied into a managed array; the Java array is not released here
		// because ownership stays with the caller.
		var unencryptedKillPassword = (byte[]?) JNIEnv.GetArray (native_unencryptedKillPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = __this.WriteKill (unencryptedKillPassword);
		// Copying back lets an override's changes to the password array become visible to the Java
		// caller.
		if (unencryptedKillPassword is not null)
			JNIEnv.CopyArray (unencryptedKillPassword, native_unencryptedKillPassword);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeKill' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("writeKill", "([B)B", "GetWriteKill_arrayBHandler")]
	public unsafe virtual sbyte WriteKill (byte[] unencryptedKillPassword)
	{
		// The password array is copied to Java and copied back after the call, so whatever the
		// Java method leaves in it lands in the caller's array.
		var native_unencryptedKillPassword = JNIEnv.NewArray (unencryptedKillPassword);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_unencryptedKillPassword);
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeKill.([B)B", this, __args);
		} finally {
			// A null password skips the copy-back and the release; the Java call has already
			// received whatever NewArray produced.
			if (unencryptedKillPassword != null) {
				JNIEnv.CopyArray (native_unencryptedKillPassword, unencryptedKillPassword);
				JNIEnv.DeleteLocalRef (native_unencryptedKillPassword);
			}
			global::System.GC.KeepAlive (unencryptedKillPassword);
		}
	}


	static Delegate GetWriteKill_arrayBBarrayBHandler ()
	{
		if (cb_writeKill_WriteKill_arrayBBarrayB_B is null)
			cb_writeKill_WriteKill_arrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_B) n_WriteKill_arrayBBarrayB);
		return cb_writeKill_WriteKill_arrayBBarrayB_B;
	}

	/// <summary>
	/// Same two-array pattern as the three-argument writeEasId entry point, with the password in
	/// first position.
	/// </summary>
	static sbyte n_WriteKill_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_unencryptedKillPassword, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var unencryptedKillPassword = (byte[]?) JNIEnv.GetArray (native_unencryptedKillPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The flag byte passes through unchanged between the two arrays.
		var __ret = __this.WriteKill (unencryptedKillPassword, flag, uid);
		if (unencryptedKillPassword is not null)
			JNIEnv.CopyArray (unencryptedKillPassword, native_unencryptedKillPassword);
		if (uid is not null)
			JNIEnv.CopyArray (uid, native_uid);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeKill' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
	[Register ("writeKill", "([BB[B)B", "GetWriteKill_arrayBBarrayBHandler")]
	public unsafe virtual sbyte WriteKill (byte[] unencryptedKillPassword, sbyte flag, byte[] uid)
	{
		// Password and uid each get their own Java array, released independently in the finally
		// block.
		var native_unencryptedKillPassword = JNIEnv.NewArray (unencryptedKillPassword);
		var native_uid = JNIEnv.NewArray (uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_unencryptedKillPassword);
			__args [1] = new JniArgumentValue (flag);
			__args [2] = new JniArgumentValue (native_uid);
			// The result is the Java method's byte, passed through unchanged.
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeKill.([BB[B)B", this, __args);
		} finally {
			// The password array is copied back before its local reference is deleted, then uid is
			// handled the same way.
			if (unencryptedKillPassword != null) {
				JNIEnv.CopyArray (native_unencryptedKillPassword, unencryptedKillPassword);
				JNIEnv.DeleteLocalRef (native_unencryptedKillPassword);
			}
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}
			global::System.GC.KeepAlive (unencryptedKillPassword);
			global::System.GC.KeepAlive (uid);
		}
	}


	/// <summary>
	/// Delegate shape _JniMarshal_PPBL_B takes a byte followed by a reference, matching (B[B)B of
	/// writeMsg.
	/// </summary>
	static Delegate GetWriteMsg_BarrayBHandler ()
	{
		if (cb_writeMsg_WriteMsg_BarrayB_B is null)
			cb_writeMsg_WriteMsg_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_WriteMsg_BarrayB);
		return cb_writeMsg_WriteMsg_BarrayB_B;
	}

	static sbyte n_WriteMsg_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte sizeInBytes, IntPtr native_buffer)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// Nothing here checks sizeInBytes against buffer's length; both reach the method as given.
		var __ret = __this.WriteMsg (sizeInBytes, buffer);
		if (buffer is not null)
			JNIEnv.CopyArray (buffer, native_buffer);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeMsg' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
	[Register ("writeMsg", "(B[B)B", "GetWriteMsg_BarrayBHandler")]
	public unsafe virtual sbyte WriteMsg (sbyte sizeInBytes, byte[] buffer)
	{
		// Only buffer needs a Java array; sizeInBytes travels as a scalar.
		var native_buffer = JNIEnv.NewArray (buffer);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// sizeInBytes is a signed byte, so values from 128 to 255 must be passed as negative
			// numbers, for example 200 becomes -56.
			__args [0] = new JniArgumentValue (sizeInBytes);
			__args [1] = new JniArgumentValue (native_buffer);
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeMsg.(B[B)B", this, __args);
		} finally {
			// The buffer contents are refreshed from the Java array, so any bytes the Java side
			// wrote into it are returned to the caller.
			if (buffer != null) {
				JNIEnv.CopyArray (native_buffer, buffer);
				JNIEnv.DeleteLocalRef (native_buffer);
			}
			global::System.GC.KeepAlive (buffer);
		}
	}


	/// <summary>
	/// Delegate shape _JniMarshal_PPBLBL_B is byte, reference, byte, reference, matching (B[BB[B)B.
	/// </summary>
	static Delegate GetWriteMsg_BarrayBBarrayBHandler ()
	{
		if (cb_writeMsg_WriteMsg_BarrayBBarrayB_B is null)
			cb_writeMsg_WriteMsg_BarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLBL_B) n_WriteMsg_BarrayBBarrayB);
		return cb_writeMsg_WriteMsg_BarrayBBarrayB_B;
	}

	static sbyte n_WriteMsg_BarrayBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte sizeInBytes, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The two arrays are converted before the call and copied back after it, each only when
		// non-null.
		var __ret = __this.WriteMsg (sizeInBytes, buffer, flag, uid);
		if (buffer is not null)
			JNIEnv.CopyArray (buffer, native_buffer);
		if (uid is not null)
			JNIEnv.CopyArray (uid, native_uid);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeMsg' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
	[Register ("writeMsg", "(B[BB[B)B", "GetWriteMsg_BarrayBBarrayBHandler")]
	public unsafe virtual sbyte WriteMsg (sbyte sizeInBytes, byte[] buffer, sbyte flag, byte[] uid)
	{
		var native_buffer = JNIEnv.NewArray (buffer);
		var native_uid = JNIEnv.NewArray (uid);
		try {
			// Four slots for (B[BB[B)B: sizeInBytes, buffer, flag, uid, in that order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (sizeInBytes);
			__args [1] = new JniArgumentValue (native_buffer);
			__args [2] = new JniArgumentValue (flag);
			__args [3] = new JniArgumentValue (native_uid);
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeMsg.(B[BB[B)B", this, __args);
		} finally {
			// buffer is copied back and released first, then uid; the two blocks do not depend on
			// each other.
			if (buffer != null) {
				JNIEnv.CopyArray (native_buffer, buffer);
				JNIEnv.DeleteLocalRef (native_buffer);
			}
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}
			// Both managed arrays stay reachable until the finally block's copies are done.
			global::System.GC.KeepAlive (buffer);
			global::System.GC.KeepAlive (uid);
		}
	}


	/// <summary>
	/// Caches the delegate through which Java reaches a managed override of the two-argument
	/// writePwd.
	/// </summary>
	static Delegate GetWritePwd_BarrayBHandler ()
	{
		if (cb_writePwd_WritePwd_BarrayB_B is null)
			cb_writePwd_WritePwd_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_WritePwd_BarrayB);
		return cb_writePwd_WritePwd_BarrayB_B;
	}

	static sbyte n_WritePwd_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte passwordNumber, IntPtr native_newPassword)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var newPassword = (byte[]?) JNIEnv.GetArray (native_newPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// passwordNumber is forwarded unchanged; newPassword is the managed copy of the Java
		// array.
		var __ret = __this.WritePwd (passwordNumber, newPassword);
		if (newPassword is not null)
			JNIEnv.CopyArray (newPassword, native_newPassword);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writePwd' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
	[Register ("writePwd", "(B[B)B", "GetWritePwd_BarrayBHandler")]
	public unsafe virtual sbyte WritePwd (sbyte passwordNumber, byte[] newPassword)
	{
		// newPassword is copied into a Java array, and that array is copied back and released
		// after the call.
		var native_newPassword = JNIEnv.NewArray (newPassword);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// passwordNumber goes first and the password array second, matching (B[B)B.
			__args [0] = new JniArgumentValue (passwordNumber);
			__args [1] = new JniArgumentValue (native_newPassword);
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writePwd.(B[B)B", this, __args);
		} finally {
			if (newPassword != null) {
				JNIEnv.CopyArray (native_newPassword, newPassword);
				JNIEnv.DeleteLocalRef (native_newPassword);
			}
			global::System.GC.KeepAlive (newPassword);
		}
	}


	/// <summary>
	/// Same delegate shape as the four-argument writeMsg handler, since both descriptors are
	/// (B[BB[B)B.
	/// </summary>
	static Delegate GetWritePwd_BarrayBBarrayBHandler ()
	{
		if (cb_writePwd_WritePwd_BarrayBBarrayB_B is null)
			cb_writePwd_WritePwd_BarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLBL_B) n_WritePwd_BarrayBBarrayB);
		return cb_writePwd_WritePwd_BarrayBBarrayB_B;
	}

	static sbyte n_WritePwd_BarrayBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte passwordNumber, IntPtr native_newPassword, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var newPassword = (byte[]?) JNIEnv.GetArray (native_newPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The override receives managed copies of both arrays, and its changes are written back
		// below.
		var __ret = __this.WritePwd (passwordNumber, newPassword, flag, uid);
		if (newPassword is not null)
			JNIEnv.CopyArray (newPassword, native_newPassword);
		if (uid is not null)
			JNIEnv.CopyArray (uid, native_uid);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writePwd' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
	[Register ("writePwd", "(B[BB[B)B", "GetWritePwd_BarrayBBarrayBHandler")]
	public unsafe virtual sbyte WritePwd (sbyte passwordNumber, byte[] newPassword, sbyte flag, byte[] uid)
	{
		// Two Java arrays are created, one for the new password and one for uid.
		var native_newPassword = JNIEnv.NewArray (newPassword);
		var native_uid = JNIEnv.NewArray (uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (passwordNumber);
			__args [1] = new JniArgumentValue (native_newPassword);
			__args [2] = new JniArgumentValue (flag);
			__args [3] = new JniArgumentValue (native_uid);
			// Resolved by name and the full descriptor, so this call reaches the four-parameter
			// writePwd rather than the two-parameter overload.
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("writePwd.(B[BB[B)B", this, __args);
		} finally {
			// Each array is copied back and then its local reference is deleted, skipping any
			// array that was null.
			if (newPassword != null) {
				JNIEnv.CopyArray (native_newPassword, newPassword);
				JNIEnv.DeleteLocalRef (native_newPassword);
			}
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}
			// Keeps both arrays alive until the Java call and all copy-backs are complete.
			global::System.GC.KeepAlive (newPassword);
			global::System.GC.KeepAlive (uid);
		}
	}

}
