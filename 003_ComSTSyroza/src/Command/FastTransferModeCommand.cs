/*
 * Exposes the Java class com/st/syroza/command/FastTransferModeCommand to .NET, so that managed
 * code can call its mailbox read, write and length methods and Java can call managed overrides of
 * them. Each public virtual method packs its arguments into a JniArgumentValue buffer and invokes
 * the Java method by its "name.signature" id through the shared static _members table. Byte arrays
 * go into a new Java array before the call and are copied back afterwards. Each overload also has
 * a lazily cached delegate and a static n_ callback, through which Java calls the managed virtual
 * method. The constructor binds the Java handle that every later call and field access depends on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command
{
	/// <summary>
	/// <para>Class aloowing to use improved ITag types ( ST25DV and ST25TV ) ability to preload a specific<br/>
	/// command ( fast mode), in order to reduce execution time.</para><para><nbsp/></para><para><b>WARNING:</b><br/>
	/// With this class, user can manage the EH_MODE with the 2 specific commands write and<br/>
	/// read. Its purpose is to optimize how data is written/read to the ITag memory, removing<br/>
	/// the need to switch by command EH_MODE/RF_MODE, but directly writing the command with<br/>
	/// the current mode<br/></para>
	/// </summary>
	/// <java-name>
	/// com/st/syroza/command/FastTransferModeCommand
	/// </java-name>
	[global::Android.Runtime.Register ("com/st/syroza/command/FastTransferModeCommand", DoNotGenerateAcw=true)]
	public class FastTransferModeCommand : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IFastTransferModeInterface {
		/// <summary>
		/// <para>Constructor of the <c> FastTransferModeCommand </c> class<br/></para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;[BI)V", "")]
		public unsafe FastTransferModeCommand (global::Com.ST.Syroza.Command.Iso15693CustomCommand? cmd, byte[]? uid, int mailboxSize)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: an Iso15693CustomCommand, a byte array and an int,
			// returning void. The same id is used both to allocate the object and to run its
			// constructor.
			const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;[BI)V";

			// Handle is non-zero only when this managed object is already bound to a Java
			// instance, and in that case no second Java object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The UID is copied into a new Java byte array whose local reference is released in
			// the finally block, so it is freed even if construction throws.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// The three slots follow the order of the JNI signature: command, UID array,
				// mailbox size.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null command is passed to Java as a null reference, not as an error.
				__args [0] = new global::Java.Interop.JniArgumentValue (cmd == null ? IntPtr.Zero : cmd.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_uid);
				__args [2] = new global::Java.Interop.JniArgumentValue (mailboxSize);
				// StartCreateInstance allocates the Java object. SetHandle then binds it to this
				// peer and takes over the local reference. FinishCreateInstance runs the Java
				// constructor with the same arguments on that already-bound object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java constructor may change the array, so its contents are copied back into
				// the caller's uid before the local reference is dropped. When uid is null, there
				// is nothing to copy or delete.
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				// Both managed arguments are kept reachable until after the native calls, so cmd's
				// Java handle stays valid for the whole construction.
				global::System.GC.KeepAlive (cmd);
				global::System.GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of fastReadMailboxMessage(int, int). It starts
		/// null and is created on first request.
		/// </summary>
		static global::System.Delegate? cb_fastReadMailboxMessage_FastReadMailboxMessage_II_arrayB;

		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute when it binds
		/// native methods for a managed subclass.
		/// </summary>
		static global::System.Delegate GetFastReadMailboxMessage_IIHandler ()
		{
			// ??= builds the wrapper only once, and every later request returns the same delegate.
			cb_fastReadMailboxMessage_FastReadMailboxMessage_II_arrayB ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_FastReadMailboxMessage_II);
			return cb_fastReadMailboxMessage_FastReadMailboxMessage_II_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls fastReadMailboxMessage on an object with a managed override.
		/// It finds the managed peer without taking ownership of native__this, calls the virtual
		/// method, and returns the byte[] result as a new Java array handle.
		/// </summary>
		static nint n_FastReadMailboxMessage_II (IntPtr jnienv, IntPtr native__this, int mbAddress, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.FastReadMailboxMessage (mbAddress, size));
		}

		static global::System.Delegate? cb_fastReadMailboxMessage_FastReadMailboxMessage_IIB_arrayB;

		static global::System.Delegate GetFastReadMailboxMessage_IIBHandler ()
		{
			cb_fastReadMailboxMessage_FastReadMailboxMessage_IIB_arrayB ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIB_L) n_FastReadMailboxMessage_IIB);
			return cb_fastReadMailboxMessage_FastReadMailboxMessage_IIB_arrayB;
		}

		/// <summary>
		/// Same path as the two-int callback, with the extra Java byte arriving as sbyte and
		/// forwarded unchanged as flag.
		/// </summary>
		static nint n_FastReadMailboxMessage_IIB (IntPtr jnienv, IntPtr native__this, int mbAddress, int size, sbyte flag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.FastReadMailboxMessage (mbAddress, size, flag));
		}

		/// <summary>
		/// <para>Reads a specific amount of data on the mailbox from a specific address</para>
		/// </summary>
		/// <returns>
		/// <para> data of the message</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// fastReadMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("fastReadMailboxMessage", "(II)[B", "GetFastReadMailboxMessage_IIHandler")]
		public virtual unsafe byte[] FastReadMailboxMessage (int mbAddress, int size)
		{
			// The id is the Java method name plus its JNI signature: two ints in, a byte array
			// out.
			const string __id = "fastReadMailboxMessage.(II)[B";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (mbAddress);
			__args [1] = new global::Java.Interop.JniArgumentValue (size);
			// The Java method runs on the object bound to this peer, with address and size passed
			// as Java ints.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// With TransferLocalRef, the returned Java array is read into a managed byte[] and its
			// local reference is released, so the caller owns only the managed array.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// <para>Reads a specific amount of data on the mailbox from a specific address</para>
		/// </summary>
		/// <returns>
		/// <para> data of the message</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// fastReadMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("fastReadMailboxMessage", "(IIB)[B", "GetFastReadMailboxMessage_IIBHandler")]
		public virtual unsafe byte[] FastReadMailboxMessage (int mbAddress, int size, sbyte flag)
		{
			// Signature (IIB)[B: address, size and a Java byte flag, returning a byte array.
			const string __id = "fastReadMailboxMessage.(IIB)[B";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (mbAddress);
			__args [1] = new global::Java.Interop.JniArgumentValue (size);
			// A C# sbyte maps directly to a Java byte, so any flag value from -128 to 127 passes
			// through without conversion.
			__args [2] = new global::Java.Interop.JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of fastReadMailboxMessageLength.
		/// </summary>
		static global::System.Delegate? cb_fastReadMailboxMessageLength_FastReadMailboxMessageLength_I;

		static global::System.Delegate GetFastReadMailboxMessageLengthHandler ()
		{
			cb_fastReadMailboxMessageLength_FastReadMailboxMessageLength_I ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_FastReadMailboxMessageLength);
			return cb_fastReadMailboxMessageLength_FastReadMailboxMessageLength_I;
		}

		/// <summary>
		/// An int needs no marshalling, so the override's result is returned to Java as is.
		/// </summary>
		static int n_FastReadMailboxMessageLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FastReadMailboxMessageLength ();
		}

		/// <summary>
		/// <para>Returns amount of data on the Mailbox (Application dependent, with more accurate dynamic method would be preferred)</para>
		/// </summary>
		/// <returns>
		/// <para> Message length</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// fastReadMailboxMessageLength
		/// </java-name>
		[global::Android.Runtime.Register ("fastReadMailboxMessageLength", "()I", "GetFastReadMailboxMessageLengthHandler")]
		public virtual unsafe int FastReadMailboxMessageLength ()
		{
			// Signature ()I: no arguments, an int result.
			const string __id = "fastReadMailboxMessageLength.()I";

			// The argument pointer is null because the Java method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for fastWriteMailboxMessage taking only a byte array.
		/// </summary>
		static global::System.Delegate? cb_fastWriteMailboxMessage_FastWriteMailboxMessage_arrayB_B;

		static global::System.Delegate GetFastWriteMailboxMessage_arrayBHandler ()
		{
			cb_fastWriteMailboxMessage_FastWriteMailboxMessage_arrayB_B ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_FastWriteMailboxMessage_arrayB);
			return cb_fastWriteMailboxMessage_FastWriteMailboxMessage_arrayB_B;
		}

		/// <summary>
		/// Java-to-managed path for the one-array write. The Java array is read into a managed
		/// byte[] and passed to the override, and any changes the override makes are copied back
		/// into the Java array before the Java byte result is returned.
		/// </summary>
		static sbyte n_FastWriteMailboxMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the array reference with the Java caller, so this method never
			// deletes it.
			byte[]? buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.FastWriteMailboxMessage (buffer);
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// <para>Write the first part of the mailbox, with the length of the message passed as a parameter ( buffer.length )</para>
		/// </summary>
		/// <returns>
		/// <para>state of the operation ( true for success, false otherwise )</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// fastWriteMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("fastWriteMailboxMessage", "([B)B", "GetFastWriteMailboxMessage_arrayBHandler")]
		public virtual unsafe sbyte FastWriteMailboxMessage (byte[]? buffer)
		{
			// Signature ([B)B: one byte array in, a Java byte out, which surfaces here as sbyte.
			const string __id = "fastWriteMailboxMessage.([B)B";
			// The managed buffer is copied into a fresh Java array. For a 4-byte buffer, Java
			// receives a 4-byte array with the same contents.
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buffer);
				// The Java byte result is returned unchanged, with the cleanup below still running
				// before the method exits.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
				// After the call, the Java array is copied back over buffer, so anything the Java
				// side wrote into it becomes visible to the caller. Then the local reference is
				// dropped.
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps buffer reachable until the copy-back has finished.
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Cached delegate for fastWriteMailboxMessage(int, byte[]).
		/// </summary>
		static global::System.Delegate? cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayB_B;

		static global::System.Delegate GetFastWriteMailboxMessage_IarrayBHandler ()
		{
			cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayB_B ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_B) n_FastWriteMailboxMessage_IarrayB);
			return cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayB_B;
		}

		/// <summary>
		/// Same round trip as the one-array callback, with size forwarded as its own int beside the
		/// array.
		/// </summary>
		static sbyte n_FastWriteMailboxMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int size, IntPtr native_buffer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.FastWriteMailboxMessage (size, buffer);
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// <para>Write the first part of the mailbox</para>
		/// </summary>
		/// <returns>
		/// <para>state of the operation ( true for success, false otherwise )</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// fastWriteMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("fastWriteMailboxMessage", "(I[B)B", "GetFastWriteMailboxMessage_IarrayBHandler")]
		public virtual unsafe sbyte FastWriteMailboxMessage (int size, byte[]? buffer)
		{
			// Signature (I[B)B: size first, then the byte array.
			const string __id = "fastWriteMailboxMessage.(I[B)B";
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// size travels as its own argument, and nothing here checks it against
				// buffer.Length. Any agreement between the two is left to the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue (size);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_buffer);
				// The result is read as a Java byte, just as in the one-array overload.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
				// Same copy-back and release as the other write overloads. A null buffer skips
				// both.
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument fastWriteMailboxMessage.
		/// </summary>
		static global::System.Delegate? cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayBB_B;

		static global::System.Delegate GetFastWriteMailboxMessage_IarrayBBHandler ()
		{
			cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayBB_B ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILB_B) n_FastWriteMailboxMessage_IarrayBB);
			return cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayBB_B;
		}

		/// <summary>
		/// Argument order size, buffer, flag matches the JNI signature (I[BB)B that Java uses to
		/// call in.
		/// </summary>
		static sbyte n_FastWriteMailboxMessage_IarrayBB (IntPtr jnienv, IntPtr native__this, int size, IntPtr native_buffer, sbyte flag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.FastWriteMailboxMessage (size, buffer, flag);
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// <para>Write the second part of the mailbox</para>
		/// </summary>
		/// <returns>
		/// <para>state of the operation ( true for success, false otherwise )</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// fastWriteMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("fastWriteMailboxMessage", "(I[BB)B", "GetFastWriteMailboxMessage_IarrayBBHandler")]
		public virtual unsafe sbyte FastWriteMailboxMessage (int size, byte[]? buffer, sbyte flag)
		{
			// Signature (I[BB)B: size, byte array and a Java byte flag, returning a Java byte.
			const string __id = "fastWriteMailboxMessage.(I[BB)B";
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The slot order must match the JNI signature, or Java would read the array
				// reference as an int.
				__args [0] = new global::Java.Interop.JniArgumentValue (size);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_buffer);
				__args [2] = new global::Java.Interop.JniArgumentValue (flag);
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
				// The array is copied back and released in finally, so the caller's buffer is
				// updated even when the call returns normally through the try block.
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Cached delegate for readMailboxMessage(int, int), a Java method separate from
		/// fastReadMailboxMessage but with the same shape.
		/// </summary>
		static global::System.Delegate? cb_readMailboxMessage_ReadMailboxMessage_II_arrayB;

		static global::System.Delegate GetReadMailboxMessage_IIHandler ()
		{
			cb_readMailboxMessage_ReadMailboxMessage_II_arrayB ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadMailboxMessage_II);
			return cb_readMailboxMessage_ReadMailboxMessage_II_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for readMailboxMessage. It resolves the peer and returns the
		/// override's byte[] as a new Java array.
		/// </summary>
		static nint n_ReadMailboxMessage_II (IntPtr jnienv, IntPtr native__this, int mbAddress, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.ReadMailboxMessage (mbAddress, size));
		}

		static global::System.Delegate? cb_readMailboxMessage_ReadMailboxMessage_IIB_arrayB;

		static global::System.Delegate GetReadMailboxMessage_IIBHandler ()
		{
			cb_readMailboxMessage_ReadMailboxMessage_IIB_arrayB ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIB_L) n_ReadMailboxMessage_IIB);
			return cb_readMailboxMessage_ReadMailboxMessage_IIB_arrayB;
		}

		/// <summary>
		/// Three-argument variant, with the Java byte flag forwarded as sbyte.
		/// </summary>
		static nint n_ReadMailboxMessage_IIB (IntPtr jnienv, IntPtr native__this, int mbAddress, int size, sbyte flag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.ReadMailboxMessage (mbAddress, size, flag));
		}

		/// <summary>
		/// <para>Reads a specific amount of data on the mailbox from a specific address</para>
		/// </summary>
		/// <returns>
		/// <para> data of the message</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// readMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("readMailboxMessage", "(II)[B", "GetReadMailboxMessage_IIHandler")]
		public virtual unsafe byte[] ReadMailboxMessage (int mbAddress, int size)
		{
			// Same signature (II)[B as the fast read, but bound to the Java method
			// readMailboxMessage.
			const string __id = "readMailboxMessage.(II)[B";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (mbAddress);
			__args [1] = new global::Java.Interop.JniArgumentValue (size);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java result array is read into a managed byte[] and its local reference is
			// released.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// <para>Reads a specific amount of data on the mailbox from a specific address</para>
		/// </summary>
		/// <returns>
		/// <para> data of the message</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// readMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("readMailboxMessage", "(IIB)[B", "GetReadMailboxMessage_IIBHandler")]
		public virtual unsafe byte[] ReadMailboxMessage (int mbAddress, int size, sbyte flag)
		{
			// Signature (IIB)[B for the flagged read.
			const string __id = "readMailboxMessage.(IIB)[B";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (mbAddress);
			__args [1] = new global::Java.Interop.JniArgumentValue (size);
			__args [2] = new global::Java.Interop.JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// As in the other reads, the returned Java array ends up as a managed byte[] with no
			// Java reference left for the caller.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for readMailboxMessageLength.
		/// </summary>
		static global::System.Delegate? cb_readMailboxMessageLength_ReadMailboxMessageLength_I;

		static global::System.Delegate GetReadMailboxMessageLengthHandler ()
		{
			cb_readMailboxMessageLength_ReadMailboxMessageLength_I ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadMailboxMessageLength);
			return cb_readMailboxMessageLength_ReadMailboxMessageLength_I;
		}

		/// <summary>
		/// Returns the override's int straight to Java.
		/// </summary>
		static int n_ReadMailboxMessageLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadMailboxMessageLength ();
		}

		/// <summary>
		/// <para>Returns amount of data on the Mailbox (Application dependent, with more accurate dynamic method would be preferred)</para>
		/// </summary>
		/// <returns>
		/// <para> Message length</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// readMailboxMessageLength
		/// </java-name>
		[global::Android.Runtime.Register ("readMailboxMessageLength", "()I", "GetReadMailboxMessageLengthHandler")]
		public virtual unsafe int ReadMailboxMessageLength ()
		{
			// Signature ()I, bound to readMailboxMessageLength and not to the fast variant.
			const string __id = "readMailboxMessageLength.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for writeMailboxMessage taking only a byte array.
		/// </summary>
		static global::System.Delegate? cb_writeMailboxMessage_WriteMailboxMessage_arrayB_B;

		static global::System.Delegate GetWriteMailboxMessage_arrayBHandler ()
		{
			cb_writeMailboxMessage_WriteMailboxMessage_arrayB_B ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_WriteMailboxMessage_arrayB);
			return cb_writeMailboxMessage_WriteMailboxMessage_arrayB_B;
		}

		/// <summary>
		/// Reads the Java array into a managed byte[], calls the override, then copies it back so
		/// the Java caller sees any changes.
		/// </summary>
		static sbyte n_WriteMailboxMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMailboxMessage (buffer);
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// <para>Write the first part of the mailbox, with the length of the message passed as a parameter ( buffer.length )</para>
		/// </summary>
		/// <returns>
		/// <para>state of the operation ( true for success, false otherwise )</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// writeMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("writeMailboxMessage", "([B)B", "GetWriteMailboxMessage_arrayBHandler")]
		public virtual unsafe sbyte WriteMailboxMessage (byte[]? buffer)
		{
			// Signature ([B)B, targeting writeMailboxMessage rather than fastWriteMailboxMessage.
			const string __id = "writeMailboxMessage.([B)B";
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_buffer);
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				// The Java byte result is returned after the finally block has synchronised the
				// buffer.
				return __rm;
			} finally {
				// The copy-back makes buffer reflect the Java array's final contents, then the
				// local reference is freed.
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Cached delegate for writeMailboxMessage(int, byte[]).
		/// </summary>
		static global::System.Delegate? cb_writeMailboxMessage_WriteMailboxMessage_IarrayB_B;

		static global::System.Delegate GetWriteMailboxMessage_IarrayBHandler ()
		{
			cb_writeMailboxMessage_WriteMailboxMessage_IarrayB_B ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_B) n_WriteMailboxMessage_IarrayB);
			return cb_writeMailboxMessage_WriteMailboxMessage_IarrayB_B;
		}

		/// <summary>
		/// size and buffer come from Java as separate arguments and are passed to the override in
		/// the same order.
		/// </summary>
		static sbyte n_WriteMailboxMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int size, IntPtr native_buffer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMailboxMessage (size, buffer);
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// <para>write the first part of the mailbox</para>
		/// </summary>
		/// <returns>
		/// <para>state of the operation ( true for success, false otherwise )</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// writeMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("writeMailboxMessage", "(I[B)B", "GetWriteMailboxMessage_IarrayBHandler")]
		public virtual unsafe sbyte WriteMailboxMessage (int size, byte[]? buffer)
		{
			// Signature (I[B)B: an int size followed by the byte array.
			const string __id = "writeMailboxMessage.(I[B)B";
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (size);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_buffer);
				// Java receives size and the array side by side, and no length check is made here.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument writeMailboxMessage.
		/// </summary>
		static global::System.Delegate? cb_writeMailboxMessage_WriteMailboxMessage_IarrayBB_B;

		static global::System.Delegate GetWriteMailboxMessage_IarrayBBHandler ()
		{
			cb_writeMailboxMessage_WriteMailboxMessage_IarrayBB_B ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILB_B) n_WriteMailboxMessage_IarrayBB);
			return cb_writeMailboxMessage_WriteMailboxMessage_IarrayBB_B;
		}

		/// <summary>
		/// Java-to-managed path for writeMailboxMessage(int, byte[], byte), with the same read,
		/// call and copy-back round trip as the other write callbacks.
		/// </summary>
		static sbyte n_WriteMailboxMessage_IarrayBB (IntPtr jnienv, IntPtr native__this, int size, IntPtr native_buffer, sbyte flag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMailboxMessage (size, buffer, flag);
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// <para>Write the second part of the mailbox</para>
		/// </summary>
		/// <returns>
		/// <para>state of the operation ( true for success, false otherwise )</para>
		/// </returns>
		/// <since version="1.0.0"/>
		/// <java-name>
		/// writeMailboxMessage
		/// </java-name>
		[global::Android.Runtime.Register ("writeMailboxMessage", "(I[BB)B", "GetWriteMailboxMessage_IarrayBBHandler")]
		public virtual unsafe sbyte WriteMailboxMessage (int size, byte[]? buffer, sbyte flag)
		{
			// Signature (I[BB)B: size, byte array and a Java byte flag.
			const string __id = "writeMailboxMessage.(I[BB)B";
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (size);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_buffer);
				__args [2] = new global::Java.Interop.JniArgumentValue (flag);
				// The slots must stay in the order size, array, flag, because the JNI signature
				// fixes that layout.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					// The local array reference is released only when one was created, that is,
					// when buffer was non-null.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// One static table for the class, tied to the Java class name and this managed type. It
		/// resolves and caches the Java method and field ids named by the "name.signature" strings,
		/// and every invoke and field access above goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/st/syroza/command/FastTransferModeCommand", typeof (FastTransferModeCommand));

		/// <summary>
		/// Handle of the Java class reference held by the table. new hides the inherited member of
		/// the same name.
		/// </summary>
		internal static new nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this peer takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected FastTransferModeCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>the instance of Iso15693CustomCommand to use to send command to tag</para>
		/// </summary>
		/// <java-name>
		/// mIso15693CustomCommand
		/// </java-name>
		[global::Android.Runtime.Register ("mIso15693CustomCommand")]
		protected global::Com.ST.Syroza.Command.Iso15693CustomCommand? MIso15693CustomCommand {
			get {
				const string __id = "mIso15693CustomCommand.Lcom/st/syroza/command/Iso15693CustomCommand;";
				// The field id is the field name followed by its JNI type.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The local reference from the field read is handed to GetObject with
				// TransferLocalRef, so it is released once the managed wrapper is obtained.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mIso15693CustomCommand.Lcom/st/syroza/command/Iso15693CustomCommand;";
				// A temporary local reference to value's Java object is stored in the field and
				// then deleted, because the field keeps its own reference on the Java side.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Mailbox size of the ST tag</para>
		/// </summary>
		/// <java-name>
		/// mMailboxSize
		/// </java-name>
		[global::Android.Runtime.Register ("mMailboxSize")]
		protected int MMailboxSize {
			get {
				const string __id = "mMailboxSize.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mMailboxSize.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// <para>the UID of the tag</para>
		/// </summary>
		/// <java-name>
		/// mUid
		/// </java-name>
		[global::Android.Runtime.Register ("mUid")]
		protected global::System.Collections.Generic.IList<byte>? MUid {
			get {
				const string __id = "mUid.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field's local reference is handed over with TransferLocalRef and released
				// once the list is built.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mUid.[B";
				// The list is turned into a Java byte array local reference, which is stored in
				// the field and then deleted, because the field keeps its own reference.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
