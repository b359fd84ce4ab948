/*
 * Wraps Java methods of Iso15693CustomCommand so C# can call them, and so Java can call back into
 * C# when a C# subclass overrides them. Each public virtual method calls the Java method named by
 * its "name.signature" id through _members, copying byte arrays into Java before the call and back
 * afterwards. Each static Get...Handler lazily builds and caches a delegate around its n_...
 * method. The runtime uses that delegate when Java invokes the method on an object whose peer is a
 * C# subclass; n_... converts the JNI handles to C# values, calls the virtual method and converts
 * the result back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {

	// The members of IIso15693CustomCommandInterface that the other parts of Iso15693CustomCommand
	// lack; their callback fields are declared in Iso15693CustomCommand.cs, and the six-argument
	// inventoryRead handler in Iso15693CustomCommand.Inventory.cs.
	public partial class Iso15693CustomCommand {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='inventoryRead' and count(parameter)=6]"
		[Register ("inventoryRead", "(BB[BBBB)[B", "GetInventoryRead_BBarrayBBBBHandler")]
		public virtual unsafe byte[] InventoryRead (sbyte flag, sbyte maskLengthInBits, byte[]? maskValue, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// The id joins the Java name and the JNI signature; "(BB[BBBB)[B" means five Java
			// bytes around one byte array, returning a byte array, and Java bytes map to sbyte.
			const string __id = "inventoryRead.(BB[BBBB)[B";
			// Copies maskValue into a new Java array before the call; the Java side sees only this
			// copy.
			IntPtr native_maskValue = JNIEnv.NewArray (maskValue);
			try {
				// stackalloc puts the six argument slots on the stack for this call only, which is
				// why the method is unsafe; their order must match the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLengthInBits);
				__args [2] = new JniArgumentValue (native_maskValue);
				__args [3] = new JniArgumentValue (afiField);
				__args [4] = new JniArgumentValue (blockAddress);
				__args [5] = new JniArgumentValue (nbrOfBlocks);
				// Dispatches to the Java method on this object's peer and receives the Java array
				// as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that local reference to GetArray, which copies the Java
				// bytes into a new byte[] and releases the reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// Runs even when the call throws. Copying back makes any change the Java method
				// made to the mask visible in the caller's array, and deleting the local reference
				// frees the JNI slot; both steps are skipped for a null mask.
				if (maskValue != null) {
					JNIEnv.CopyArray (native_maskValue, maskValue);
					JNIEnv.DeleteLocalRef (native_maskValue);
				}
				// Keeps maskValue reachable until the JNI work above has finished.
				global::System.GC.KeepAlive (maskValue);
			}
		}

		/// <summary>
		/// Built once and cached in cb_kill_Kill_arrayB_B, so later requests reuse the same
		/// delegate; the cast fixes its shape to n_Kill_arrayB's parameters (env, this, array)
		/// returning a byte.
		/// </summary>
		static Delegate GetKill_arrayBHandler ()
		{
			if (cb_kill_Kill_arrayB_B == null)
				cb_kill_Kill_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_Kill_arrayB);
			return cb_kill_Kill_arrayB_B;
		}

		/// <summary>
		/// Entered from Java: native__this is the Java object and native_killCode is its array
		/// argument.
		/// </summary>
		static sbyte n_Kill_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_killCode)
		{
			// DoNotTransfer leaves the JNI references with the Java caller, which still owns them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new C# array for the override.
			var killCode = (byte[]) JNIEnv.GetArray (native_killCode, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			var __ret = __this.Kill (killCode);
			// Writes the override's changes back so the Java caller sees them, mirroring the
			// copy-back in Kill.
			if (killCode != null)
				JNIEnv.CopyArray (killCode, native_killCode);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='kill' and count(parameter)=1]"
		[Register ("kill", "([B)B", "GetKill_arrayBHandler")]
		public virtual unsafe sbyte Kill (byte[]? killCode)
		{
			const string __id = "kill.([B)B";
			// Uses the same array round trip as InventoryRead: a Java copy goes in, and the Java
			// contents are copied back out in finally.
			IntPtr native_killCode = JNIEnv.NewArray (killCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_killCode);
				// The Java byte result comes back as sbyte, so a status above 127 reads as a
				// negative number.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (killCode != null) {
					JNIEnv.CopyArray (native_killCode, killCode);
					JNIEnv.DeleteLocalRef (native_killCode);
				}
				global::System.GC.KeepAlive (killCode);
			}
		}

		/// <summary>
		/// Like every handler here, the delegate is built on first request and then reused.
		/// </summary>
		static Delegate GetLockEasHandler ()
		{
			if (cb_lockEas_LockEas_B == null)
				cb_lockEas_LockEas_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_LockEas);
			return cb_lockEas_LockEas_B;
		}

		static sbyte n_LockEas (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// There are no arguments to convert: the Java call maps straight onto the override,
			// and its byte result is returned as is.
			return __this.LockEas ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='lockEas' and count(parameter)=0]"
		[Register ("lockEas", "()B", "GetLockEasHandler")]
		public virtual unsafe sbyte LockEas ()
		{
			const string __id = "lockEas.()B";
			try {
				// Passes null for the argument pointer because lockEas takes no parameters.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetLockKillHandler ()
		{
			if (cb_lockKill_LockKill_B == null)
				cb_lockKill_LockKill_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_LockKill);
			return cb_lockKill_LockKill_B;
		}

		static sbyte n_LockKill (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LockKill ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='lockKill' and count(parameter)=0]"
		[Register ("lockKill", "()B", "GetLockKillHandler")]
		public virtual unsafe sbyte LockKill ()
		{
			const string __id = "lockKill.()B";
			try {
				// This is the same no-argument call as LockEas, using the lockKill id.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetLockSector_BBHandler ()
		{
			if (cb_lockSector_LockSector_BB_B == null)
				cb_lockSector_LockSector_BB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_B) n_LockSector_BB);
			return cb_lockSector_LockSector_BB_B;
		}

		/// <summary>
		/// Both Java bytes arrive already as sbyte values, so unlike the array methods nothing
		/// needs copying before or after the override runs.
		/// </summary>
		static sbyte n_LockSector_BB (IntPtr jnienv, IntPtr native__this, sbyte sectorNumber, sbyte sectorSecurityStatus)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LockSector (sectorNumber, sectorSecurityStatus);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='lockSector' and count(parameter)=2]"
		[Register ("lockSector", "(BB)B", "GetLockSector_BBHandler")]
		public virtual unsafe sbyte LockSector (sbyte sectorNumber, sbyte sectorSecurityStatus)
		{
			const string __id = "lockSector.(BB)B";
			try {
				// The argument slots follow the signature "(BB)B": the sector number first, then
				// the security status.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorNumber);
				__args [1] = new JniArgumentValue (sectorSecurityStatus);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetManageGpo_BBarrayBHandler ()
		{
			if (cb_manageGpo_ManageGpo_BBarrayB_B == null)
				cb_manageGpo_ManageGpo_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_ManageGpo_BBarrayB);
			return cb_manageGpo_ManageGpo_BBarrayB_B;
		}

		/// <summary>
		/// Only uid is an array. value and flag pass through as sbyte, while uid is copied in
		/// before the override runs and copied back after it.
		/// </summary>
		static sbyte n_ManageGpo_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte value, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			var __ret = __this.ManageGpo (value, flag, uid);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='manageGpo' and count(parameter)=3]"
		[Register ("manageGpo", "(BB[B)B", "GetManageGpo_BBarrayBHandler")]
		public virtual unsafe sbyte ManageGpo (sbyte value, sbyte flag, byte[]? uid)
		{
			const string __id = "manageGpo.(BB[B)B";
			// uid is the one array argument, so only it takes part in the copy in and copy back.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps uid reachable until the copy back and reference release are done.
				global::System.GC.KeepAlive (uid);
			}
		}

		static Delegate GetPresentPwd_BarrayBHandler ()
		{
			if (cb_presentPwd_PresentPwd_BarrayB_B == null)
				cb_presentPwd_PresentPwd_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_PresentPwd_BarrayB);
			return cb_presentPwd_PresentPwd_BarrayB_B;
		}

		/// <summary>
		/// The password array is copied into C# for the override, and its contents are copied back
		/// afterwards, the same as Kill's code array.
		/// </summary>
		static sbyte n_PresentPwd_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte passwordNumber, IntPtr native_password)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var password = (byte[]) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			var __ret = __this.PresentPwd (passwordNumber, password);
			if (password != null)
				JNIEnv.CopyArray (password, native_password);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='presentPwd' and count(parameter)=2]"
		[Register ("presentPwd", "(B[B)B", "GetPresentPwd_BarrayBHandler")]
		public virtual unsafe sbyte PresentPwd (sbyte passwordNumber, byte[]? password)
		{
			const string __id = "presentPwd.(B[B)B";
			// password is copied to a Java array and back again after the call, so the caller's
			// array ends up holding whatever the Java method left in it.
			IntPtr native_password = JNIEnv.NewArray (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (native_password);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (password != null) {
					JNIEnv.CopyArray (native_password, password);
					JNIEnv.DeleteLocalRef (native_password);
				}
				global::System.GC.KeepAlive (password);
			}
		}

		static Delegate GetReadCfgHandler ()
		{
			if (cb_readCfg_ReadCfg_arrayB == null)
				cb_readCfg_ReadCfg_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadCfg);
			return cb_readCfg_ReadCfg_arrayB;
		}

		/// <summary>
		/// Returns a new Java array holding the override's bytes; the returned handle becomes
		/// Java's return value.
		/// </summary>
		static IntPtr n_ReadCfg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadCfg ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readCfg' and count(parameter)=0]"
		[Register ("readCfg", "()[B", "GetReadCfgHandler")]
		public virtual unsafe byte[] ReadCfg ()
		{
			const string __id = "readCfg.()[B";
			try {
				// There are no arguments, so null is passed; the result handle is then owned and
				// freed by GetArray.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		static Delegate GetReadConfig_BHandler ()
		{
			if (cb_readConfig_ReadConfig_B_arrayB == null)
				cb_readConfig_ReadConfig_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_ReadConfig_B);
			return cb_readConfig_ReadConfig_B_arrayB;
		}

		static IntPtr n_ReadConfig_B (IntPtr jnienv, IntPtr native__this, sbyte configId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// configId arrives as sbyte and goes straight to ReadConfig; JNIEnv.NewArray copies
			// the C# result into a Java array for the caller.
			return JNIEnv.NewArray (__this.ReadConfig (configId));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readConfig' and count(parameter)=1]"
		[Register ("readConfig", "(B)[B", "GetReadConfig_BHandler")]
		public virtual unsafe byte[] ReadConfig (sbyte configId)
		{
			const string __id = "readConfig.(B)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (configId);
				// Receives the Java result as a local reference, which the next line turns into a
				// byte[].
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		static Delegate GetReadDynConfig_BHandler ()
		{
			if (cb_readDynConfig_ReadDynConfig_B_arrayB == null)
				cb_readDynConfig_ReadDynConfig_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_ReadDynConfig_B);
			return cb_readDynConfig_ReadDynConfig_B_arrayB;
		}

		/// <summary>
		/// Has the same shape as n_ReadConfig_B but is routed to ReadDynConfig.
		/// </summary>
		static IntPtr n_ReadDynConfig_B (IntPtr jnienv, IntPtr native__this, sbyte configId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadDynConfig (configId));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readDynConfig' and count(parameter)=1]"
		[Register ("readDynConfig", "(B)[B", "GetReadDynConfig_BHandler")]
		public virtual unsafe byte[] ReadDynConfig (sbyte configId)
		{
			const string __id = "readDynConfig.(B)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (configId);
				// Apart from its id, this is identical to ReadConfig: one sbyte argument and a
				// byte array result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}
	}
}
