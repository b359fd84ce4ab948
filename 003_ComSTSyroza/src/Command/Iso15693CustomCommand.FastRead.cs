/*
 * Binds the fast-read commands of a Java command class to .NET so managed code can call them and
 * so managed subclasses can override them when Java calls in. Most operations come as a pair: a
 * public virtual method and a static n_ callback. The public method packs signed-byte arguments,
 * plus any byte array, into a JNI argument buffer and calls the Java method through _members by
 * name and signature. It then copies the returned Java byte array into a new managed array. The
 * callback is reached through a delegate that a Get...Handler method creates once and caches in a
 * static field; it unwraps the Java peer, runs the managed method and hands the result back to
 * Java. Array arguments are copied back after each call, so changes made on either side reach the
 * caller's array.
 */
using System;

using Android;
using Android.Runtime;
using Com.ST.Syroza;
using Java.IO;
using Java.Lang;
using Java.Util;
using Com.ST.Syroza.Command;
using Java.Interop;

namespace Com.ST.Syroza.Command
{
	public partial class Iso15693CustomCommand : global::Com.ST.Syroza.Command.Iso15693Command, global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface {
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the three-byte FastInventoryRead, so the runtime can
		/// route Java calls to n_FastInventoryRead_BBB when a managed subclass overrides that
		/// method. Every handler in this class follows the same pattern.
		/// </summary>
		static global::System.Delegate GetFastInventoryRead_BBBHandler ()
		{
			// The delegate is built on first request and cached in the static field, so each
			// signature gets one delegate that is reused on later lookups. The check is not
			// locked, so two threads racing here can each build one and the last write wins.
			if (cb_fastInventoryRead_FastInventoryRead_BBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_FastInventoryRead_BBB);
			return cb_fastInventoryRead_FastInventoryRead_BBB_arrayB;
		}

		/// <summary>
		/// Java calls this callback with the JNI environment, a handle to the Java object and the
		/// raw byte arguments; it returns a JNI reference to a new Java byte array.
		/// </summary>
		static nint n_FastInventoryRead_BBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// DoNotTransfer leaves the incoming handle owned by the JNI caller, so the managed
			// wrapper must not release it. The ! only silences nullable warnings and adds no
			// runtime check.
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed result into a fresh Java array, and that local reference
			// becomes the return value seen by Java.
			return JNIEnv.NewArray (__this.FastInventoryRead (flag, blockAddress, nbrOfBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastInventoryRead' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[Register ("fastInventoryRead", "(BBB)[B", "GetFastInventoryRead_BBBHandler")]
		public unsafe virtual byte[] FastInventoryRead (sbyte flag, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// The id joins the Java method name to its JNI signature: "(BBB)[B" means three Java
			// bytes in and a byte array out. A mismatch with the Java method would make the lookup
			// fail at call time.
			const string __id = "fastInventoryRead.(BBB)[B";
			// The argument buffer lives on the stack for this call only. Java bytes are signed, so
			// a value such as block address 0x80 has to be passed as (sbyte)-128.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (flag);
			__args [1] = new JniArgumentValue (blockAddress);
			__args [2] = new JniArgumentValue (nbrOfBlocks);
			// The call is dispatched virtually on the Java side, so an override in a Java subclass
			// also runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to GetArray, which copies the
			// elements into a managed byte[] and releases the reference. The ! adds no null check,
			// so a null Java result reaches the caller unchecked.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the overload that adds an afi byte between flag and block
		/// address.
		/// </summary>
		static global::System.Delegate GetFastInventoryRead_BBBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBB_L) n_FastInventoryRead_BBBB);
			return cb_fastInventoryRead_FastInventoryRead_BBBB_arrayB;
		}

		/// <summary>
		/// Same flow as the three-byte callback, with the afi byte forwarded in second position.
		/// </summary>
		static nint n_FastInventoryRead_BBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastInventoryRead (flag, afiField, blockAddress, nbrOfBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastInventoryRead' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte']]"
		[Register ("fastInventoryRead", "(BBBB)[B", "GetFastInventoryRead_BBBBHandler")]
		public unsafe virtual byte[] FastInventoryRead (sbyte flag, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// "(BBBB)[B" is four Java bytes in and a byte array out; it tells this overload apart
			// from the three-byte one that shares the Java name.
			const string __id = "fastInventoryRead.(BBBB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (flag);
			__args [1] = new JniArgumentValue (afiField);
			__args [2] = new JniArgumentValue (blockAddress);
			__args [3] = new JniArgumentValue (nbrOfBlocks);
			// The four argument slots must stay in the order of the Java parameter list. Swapping
			// two of them would still compile but would send the bytes to the wrong parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the overload that takes a mask length and a mask byte array.
		/// </summary>
		static global::System.Delegate GetFastInventoryRead_BBarrayBBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBB_L) n_FastInventoryRead_BBarrayBBB);
			return cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB;
		}

		/// <summary>
		/// The mask arrives as a Java array handle rather than a managed array, so it has to be
		/// converted before the managed method can use it.
		/// </summary>
		static nint n_FastInventoryRead_BBarrayBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new managed array while Java keeps ownership of the
			// handle.
			byte[] maskValue = (byte[]) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is built before the copy-back below, so the return value is ready
			// whatever the override did to maskValue.
			var __ret = JNIEnv.NewArray (__this.FastInventoryRead (flag, maskLengthInBits, maskValue, blockAddress, nbrOfBlocks));
			// Any change the managed override made to maskValue is written back into the Java
			// array, so the Java caller sees the same array contents it would after a plain Java
			// call. A null handle is skipped.
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastInventoryRead' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte']]"
		[Register ("fastInventoryRead", "(BB[BBB)[B", "GetFastInventoryRead_BBarrayBBBHandler")]
		public unsafe virtual byte[] FastInventoryRead (sbyte flag, sbyte maskLengthInBits, byte[] maskValue, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// "(BB[BBB)[B" reads as byte, byte, byte array, byte, byte in and a byte array out.
			const string __id = "fastInventoryRead.(BB[BBB)[B";
			// The managed mask is copied into a new Java array, and its local reference is passed
			// as the third argument.
			IntPtr native_maskValue = JNIEnv.NewArray (maskValue);
			// try/finally makes sure the copy-back and the release of the Java array happen even
			// when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLengthInBits);
				__args [2] = new JniArgumentValue (native_maskValue);
				__args [3] = new JniArgumentValue (blockAddress);
				__args [4] = new JniArgumentValue (nbrOfBlocks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// The copy-back and delete are skipped when the caller passed a null mask.
				if (maskValue != null) {
					// Writes back any changes the Java method made to the mask array, so the
					// caller's managed array matches what Java left in it.
					JNIEnv.CopyArray (native_maskValue, maskValue);
					// The local reference is deleted once the copy is done; without this, each
					// call would use up a slot in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_maskValue);
				}
				// Keeps the managed mask reachable until after the Java call and the copy-back
				// have both finished.
				GC.KeepAlive (maskValue);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the six-argument overload that takes a mask and an afi byte.
		/// </summary>
		static global::System.Delegate GetFastInventoryRead_BBarrayBBBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBBB_L) n_FastInventoryRead_BBarrayBBBB);
			return cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB;
		}

		/// <summary>
		/// Same as the five-argument callback, with afiField between the mask and the block
		/// address.
		/// </summary>
		static nint n_FastInventoryRead_BBarrayBBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] maskValue = (byte[]) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Arguments reach the managed override in the same order as in the Java signature,
			// with the converted mask in third place.
			var __ret = JNIEnv.NewArray (__this.FastInventoryRead (flag, maskLengthInBits, maskValue, afiField, blockAddress, nbrOfBlocks));
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastInventoryRead' and count(parameter)=6 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte'] and parameter[6][@type='byte']]"
		[Register ("fastInventoryRead", "(BB[BBBB)[B", "GetFastInventoryRead_BBarrayBBBBHandler")]
		public unsafe virtual byte[] FastInventoryRead (sbyte flag, sbyte maskLengthInBits, byte[] maskValue, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// "(BB[BBBB)[B" is byte, byte, byte array, then three bytes in and a byte array out.
			const string __id = "fastInventoryRead.(BB[BBBB)[B";
			IntPtr native_maskValue = JNIEnv.NewArray (maskValue);
			try {
				// Six slots here, and the mask handle goes in slot 2 as it does in the
				// five-argument overload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLengthInBits);
				__args [2] = new JniArgumentValue (native_maskValue);
				__args [3] = new JniArgumentValue (afiField);
				__args [4] = new JniArgumentValue (blockAddress);
				__args [5] = new JniArgumentValue (nbrOfBlocks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// The cleanup follows the same rules as the five-argument overload: copy back and
				// release only for a non-null mask, then keep it alive until the end.
				if (maskValue != null) {
					JNIEnv.CopyArray (native_maskValue, maskValue);
					JNIEnv.DeleteLocalRef (native_maskValue);
				}
				GC.KeepAlive (maskValue);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for FastReadDynConfig with a single config id.
		/// </summary>
		static global::System.Delegate GetFastReadDynConfig_BHandler ()
		{
			if (cb_fastReadDynConfig_FastReadDynConfig_B_arrayB == null)
				cb_fastReadDynConfig_FastReadDynConfig_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastReadDynConfig_B);
			return cb_fastReadDynConfig_FastReadDynConfig_B_arrayB;
		}

		/// <summary>
		/// Forwards the config id to the managed method and returns its result to Java as a new
		/// Java byte array.
		/// </summary>
		static nint n_FastReadDynConfig_B (IntPtr jnienv, IntPtr native__this, sbyte configId)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadDynConfig (configId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadDynConfig' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("fastReadDynConfig", "(B)[B", "GetFastReadDynConfig_BHandler")]
		public unsafe virtual byte[] FastReadDynConfig (sbyte configId)
		{
			// "(B)[B" is one byte in and a byte array out.
			const string __id = "fastReadDynConfig.(B)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (configId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the FastReadDynConfig overload that also takes a flag and a
		/// uid array.
		/// </summary>
		static global::System.Delegate GetFastReadDynConfig_BBarrayBHandler ()
		{
			if (cb_fastReadDynConfig_FastReadDynConfig_BBarrayB_arrayB == null)
				cb_fastReadDynConfig_FastReadDynConfig_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_FastReadDynConfig_BBarrayB);
			return cb_fastReadDynConfig_FastReadDynConfig_BBarrayB_arrayB;
		}

		/// <summary>
		/// The uid arrives as a Java array handle and is converted and copied back in the same way
		/// as the mask in the inventory callbacks.
		/// </summary>
		static nint n_FastReadDynConfig_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte configId, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.FastReadDynConfig (configId, flag, uid));
			// Changes the override made to uid are pushed back into the Java array; a null uid is
			// skipped.
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadDynConfig' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("fastReadDynConfig", "(BB[B)[B", "GetFastReadDynConfig_BBarrayBHandler")]
		public unsafe virtual byte[] FastReadDynConfig (sbyte configId, sbyte flag, byte[] uid)
		{
			// "(BB[B)[B" is two bytes and a byte array in, and a byte array out.
			const string __id = "fastReadDynConfig.(BB[B)[B";
			// uid is copied into a new Java array for the call, then copied back and released in
			// the finally block.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (configId);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// The copy-back and release run only when uid was not null.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps uid alive until the copy-back is complete.
				GC.KeepAlive (uid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for FastReadMsg with an offset and a size.
		/// </summary>
		static global::System.Delegate GetFastReadMsg_BBHandler ()
		{
			if (cb_fastReadMsg_FastReadMsg_BB_arrayB == null)
				cb_fastReadMsg_FastReadMsg_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_FastReadMsg_BB);
			return cb_fastReadMsg_FastReadMsg_BB_arrayB;
		}

		/// <summary>
		/// offset and sizeInBytes are signed Java bytes, so any value above 127 reaches the managed
		/// override as a negative number.
		/// </summary>
		static nint n_FastReadMsg_BB (IntPtr jnienv, IntPtr native__this, sbyte offset, sbyte sizeInBytes)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadMsg (offset, sizeInBytes));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadMsg' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("fastReadMsg", "(BB)[B", "GetFastReadMsg_BBHandler")]
		public unsafe virtual byte[] FastReadMsg (sbyte offset, sbyte sizeInBytes)
		{
			// "(BB)[B" is two bytes in and a byte array out. The same name with a different
			// signature selects the four-argument overload below.
			const string __id = "fastReadMsg.(BB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (sizeInBytes);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the FastReadMsg overload that adds a flag and a uid array.
		/// </summary>
		static global::System.Delegate GetFastReadMsg_BBBarrayBHandler ()
		{
			if (cb_fastReadMsg_FastReadMsg_BBBarrayB_arrayB == null)
				cb_fastReadMsg_FastReadMsg_BBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBL_L) n_FastReadMsg_BBBarrayB);
			return cb_fastReadMsg_FastReadMsg_BBBarrayB_arrayB;
		}

		/// <summary>
		/// The uid handle is the fourth argument here, after offset, size and flag.
		/// </summary>
		static nint n_FastReadMsg_BBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte offset, sbyte sizeInBytes, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is converted before uid is copied back, so the returned array reflects
			// only what the override returned.
			var __ret = JNIEnv.NewArray (__this.FastReadMsg (offset, sizeInBytes, flag, uid));
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadMsg' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("fastReadMsg", "(BBB[B)[B", "GetFastReadMsg_BBBarrayBHandler")]
		public unsafe virtual byte[] FastReadMsg (sbyte offset, sbyte sizeInBytes, sbyte flag, byte[] uid)
		{
			// "(BBB[B)[B" is three bytes and a byte array in, and a byte array out.
			const string __id = "fastReadMsg.(BBB[B)[B";
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (sizeInBytes);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// Cleanup follows the same pattern as the other array overloads: copy back and
				// delete only for a non-null uid.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (uid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the FastReadMsgLength overload with no arguments.
		/// </summary>
		static global::System.Delegate GetFastReadMsgLengthHandler ()
		{
			if (cb_fastReadMsgLength_FastReadMsgLength_arrayB == null)
				cb_fastReadMsgLength_FastReadMsgLength_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FastReadMsgLength);
			return cb_fastReadMsgLength_FastReadMsgLength_arrayB;
		}

		/// <summary>
		/// Takes no command arguments, so only the environment and object handle arrive from Java.
		/// </summary>
		static nint n_FastReadMsgLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a new Java byte array.
			return JNIEnv.NewArray (__this.FastReadMsgLength ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadMsgLength' and count(parameter)=0]"
		[Register ("fastReadMsgLength", "()[B", "GetFastReadMsgLengthHandler")]
		public unsafe virtual byte[] FastReadMsgLength ()
		{
			// "()[B" is no parameters and a byte array result.
			const string __id = "fastReadMsgLength.()[B";
			// With no arguments, null is passed in place of an argument buffer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the FastReadMsgLength overload that takes a flag and a uid
		/// array.
		/// </summary>
		static global::System.Delegate GetFastReadMsgLength_BarrayBHandler ()
		{
			if (cb_fastReadMsgLength_FastReadMsgLength_BarrayB_arrayB == null)
				cb_fastReadMsgLength_FastReadMsgLength_BarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_FastReadMsgLength_BarrayB);
			return cb_fastReadMsgLength_FastReadMsgLength_BarrayB_arrayB;
		}

		/// <summary>
		/// The uid is converted from its Java handle before the call and written back afterwards
		/// when it is not null.
		/// </summary>
		static nint n_FastReadMsgLength_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.FastReadMsgLength (flag, uid));
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadMsgLength' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("fastReadMsgLength", "(B[B)[B", "GetFastReadMsgLength_BarrayBHandler")]
		public unsafe virtual byte[] FastReadMsgLength (sbyte flag, byte[] uid)
		{
			// "(B[B)[B" is a byte and a byte array in, and a byte array out.
			const string __id = "fastReadMsgLength.(B[B)[B";
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// Writes back and releases the Java uid copy only when uid was not null, then
				// keeps uid alive until this point.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (uid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for FastReadMultipleBlock with a start address and a block count.
		/// </summary>
		static global::System.Delegate GetFastReadMultipleBlock_BBHandler ()
		{
			if (cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB == null)
				cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_FastReadMultipleBlock_BB);
			return cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB;
		}

		/// <summary>
		/// Both values are signed Java bytes passed through unchanged; any range check happens only
		/// in the method that runs.
		/// </summary>
		static nint n_FastReadMultipleBlock_BB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadMultipleBlock (blockAddress, nbrOfBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadMultipleBlock' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("fastReadMultipleBlock", "(BB)[B", "GetFastReadMultipleBlock_BBHandler")]
		public unsafe virtual byte[] FastReadMultipleBlock (sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// "(BB)[B" has the same shape as FastReadMsg's two-byte overload, but the method name
			// in the id tells the two apart.
			const string __id = "fastReadMultipleBlock.(BB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (nbrOfBlocks);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the FastReadMultipleBlock overload that adds a flag and a uid
		/// array.
		/// </summary>
		static global::System.Delegate GetFastReadMultipleBlock_BBBarrayBHandler ()
		{
			if (cb_fastReadMultipleBlock_FastReadMultipleBlock_BBBarrayB_arrayB == null)
				cb_fastReadMultipleBlock_FastReadMultipleBlock_BBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBL_L) n_FastReadMultipleBlock_BBBarrayB);
			return cb_fastReadMultipleBlock_FastReadMultipleBlock_BBBarrayB_arrayB;
		}

		/// <summary>
		/// Here the uid handle is the last argument, after the address, count and flag bytes.
		/// </summary>
		static nint n_FastReadMultipleBlock_BBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte nbrOfBlocks, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The converted uid is passed to the managed method, and the return value is wrapped
			// as a Java array before uid is written back.
			var __ret = JNIEnv.NewArray (__this.FastReadMultipleBlock (blockAddress, nbrOfBlocks, flag, uid));
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadMultipleBlock' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("fastReadMultipleBlock", "(BBB[B)[B", "GetFastReadMultipleBlock_BBBarrayBHandler")]
		public unsafe virtual byte[] FastReadMultipleBlock (sbyte blockAddress, sbyte nbrOfBlocks, sbyte flag, byte[] uid)
		{
			// "(BBB[B)[B" is three bytes and a byte array in, and a byte array out.
			const string __id = "fastReadMultipleBlock.(BBB[B)[B";
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (nbrOfBlocks);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// Skips the copy-back and release for a null uid.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (uid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for FastReadSingleBlock with only a block address.
		/// </summary>
		static global::System.Delegate GetFastReadSingleBlock_BHandler ()
		{
			if (cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB == null)
				cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastReadSingleBlock_B);
			return cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB;
		}

		/// <summary>
		/// Forwards the single address byte to the managed method and returns its result as a Java
		/// array.
		/// </summary>
		static nint n_FastReadSingleBlock_B (IntPtr jnienv, IntPtr native__this, sbyte blockAddress)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadSingleBlock (blockAddress));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadSingleBlock' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("fastReadSingleBlock", "(B)[B", "GetFastReadSingleBlock_BHandler")]
		public unsafe virtual byte[] FastReadSingleBlock (sbyte blockAddress)
		{
			// "(B)[B" is one byte in and a byte array out.
			const string __id = "fastReadSingleBlock.(B)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (blockAddress);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the FastReadSingleBlock overload that adds a flag and a uid
		/// array.
		/// </summary>
		static global::System.Delegate GetFastReadSingleBlock_BBarrayBHandler ()
		{
			if (cb_fastReadSingleBlock_FastReadSingleBlock_BBarrayB_arrayB == null)
				cb_fastReadSingleBlock_FastReadSingleBlock_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_FastReadSingleBlock_BBarrayB);
			return cb_fastReadSingleBlock_FastReadSingleBlock_BBarrayB_arrayB;
		}

		/// <summary>
		/// Converts uid from its Java handle, runs the managed method, then writes back any changes
		/// to a non-null uid.
		/// </summary>
		static nint n_FastReadSingleBlock_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.FastReadSingleBlock (blockAddress, flag, uid));
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='fastReadSingleBlock' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("fastReadSingleBlock", "(BB[B)[B", "GetFastReadSingleBlock_BBarrayBHandler")]
		public unsafe virtual byte[] FastReadSingleBlock (sbyte blockAddress, sbyte flag, byte[] uid)
		{
			// "(BB[B)[B" is two bytes and a byte array in, and a byte array out.
			const string __id = "fastReadSingleBlock.(BB[B)[B";
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// The finally block copies the Java uid back and deletes its local reference only
				// for a non-null uid.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (uid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for FastWriteDynConfig, whose marshal delegate returns a byte
		/// rather than an array reference.
		/// </summary>
		static global::System.Delegate GetFastWriteDynConfig_BBHandler ()
		{
			if (cb_fastWriteDynConfig_FastWriteDynConfig_BB_B == null)
				cb_fastWriteDynConfig_FastWriteDynConfig_BB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_B) n_FastWriteDynConfig_BB);
			return cb_fastWriteDynConfig_FastWriteDynConfig_BB_B;
		}

		/// <summary>
		/// Unlike the read callbacks, this one returns a plain sbyte, so no Java array is created
		/// and there is no reference to release.
		/// </summary>
		static sbyte n_FastWriteDynConfig_BB (IntPtr jnienv, IntPtr native__this, sbyte configId, sbyte newAttributeValue)
		{
			global::Com.ST.Syroza.Command.Iso15693CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed method's byte result goes straight back to Java as the return value.
			return __this.FastWriteDynConfig (configId, newAttributeValue);
		}
#pragma warning restore 0169
	}
}
