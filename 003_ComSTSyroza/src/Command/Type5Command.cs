/*
 * Lets managed code drive a Java command class through JNI, in both directions. Each public method
 * packs its arguments into stack-allocated JniArgumentValue slots and copies any managed byte
 * arrays into fresh Java arrays. It then invokes the Java method by name plus descriptor, copies
 * those arrays back and frees the local references. The static n_ methods handle the reverse path,
 * where Java calls reach a managed subclass override; each one is wrapped once into a cached
 * delegate by the handler method that its Register attribute names. The constructors create and
 * bind the Java peer before any method can be used, and all member lookups go through the one
 * static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.ST.Syroza.Command
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']"
	[Register ("com/st/syroza/command/Type5Command", DoNotGenerateAcw=true)]
	public class Type5Command : Com.ST.Syroza.Command.Iso15693Protocol, global::Com.ST.Syroza.Command.IType5CommandInterface
	{
		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class
		/// com/st/syroza/command/Type5Command. It is declared new because the base class has a
		/// class_ref of its own for its Java type, and ThresholdClass below must report this class,
		/// not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so the inherited field and invoke helpers
		/// resolve names against this Java class rather than against the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle to the base class. ThresholdType below does the same for
		/// the managed type, which lets the base class tell this exact wrapper apart from a managed
		/// subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (Type5Command); }
		}

		/// <summary>
		/// Reads and writes the Java instance field through JNI on every access. No managed copy is
		/// kept, so a value that Java code assigns is seen on the next get.
		/// </summary>
		[Register ("mIso15693Cmd")]
		protected Com.ST.Syroza.Command.Iso15693Command MIso15693Cmd {
			get {
				// The id is the field name, a dot, and then the field's JNI type descriptor. It
				// must match the Java field exactly, or the lookup fails at run time.
				const string __id = "mIso15693Cmd.Lcom/st/syroza/command/Iso15693Command;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// wrapper, which becomes responsible for releasing it. No separate DeleteLocalRef
				// is needed on this path.
				return Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693Command> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mIso15693Cmd.Lcom/st/syroza/command/Iso15693Command;";

				// Creates a temporary local reference to the Java peer of value, just for the
				// SetValue call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so that the local reference is released even if SetValue
					// throws. The Java field keeps its own reference to the object after this.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no Java constructor runs. transfer tells
		/// the base class whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected Type5Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// The base is given IntPtr.Zero, so no Java object exists yet when this body starts, and
		/// the body is what creates one.
		/// </summary>
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe Type5Command (global::Com.ST.Syroza.IRFReaderInterface reader, byte[] uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side built the object first and is now
			// running this managed constructor. Returning early keeps that peer and avoids
			// creating a second Java object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Copies uid into a new Java byte array. The Java constructor sees this copy, not the
			// managed array itself.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// reader is cast to Java.Lang.Object to reach its Handle. An implementation of the
				// interface that does not derive from Java.Lang.Object therefore throws
				// InvalidCastException here. A null reader is passed as IntPtr.Zero, which Java
				// sees as null.
				__args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// Allocates the Java object using this.GetType(), so a managed subclass gets its
				// own matching Java class. The descriptor selects the Java constructor that takes
				// a reader and a byte array and returns void.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				// The handle must be bound before FinishCreateInstance. Java code that the
				// constructor runs may call back into this managed object, and those calls need
				// the binding to find it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the selected Java constructor on the object that is already bound to this
				// wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// Runs even if construction throws. Bytes that the Java constructor wrote into its
				// array are copied back into uid, and then the temporary array is released. A null
				// uid skips both steps.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				// Keeps reader and uid reachable until all the JNI calls above have finished, so
				// the collector cannot reclaim them while their handles are still in use.
				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Follows the same steps as the two-argument constructor, with an added sbyte flag. The
		/// descriptor (Lcom/st/syroza/RFReaderInterface;[BB)V reads as reader, byte array, byte,
		/// returning void.
		/// </summary>
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BB)V", "")]
		public unsafe Type5Command (global::Com.ST.Syroza.IRFReaderInterface reader, byte[] uid, sbyte flag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// flag crosses as a Java byte with the same bits. For example, (sbyte)0x80 is -128
				// here and arrives in Java as -128.
				__args [2] = new JniArgumentValue (flag);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", this, __args);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Four-argument form that takes reader, uid, flag and nbrOfBytesPerBlock. It matches the
		/// Java descriptor tail [BBI, meaning byte array, byte, int.
		/// </summary>
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BBI)V", "")]
		public unsafe Type5Command (global::Com.ST.Syroza.IRFReaderInterface reader, byte[] uid, sbyte flag, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				__args [2] = new JniArgumentValue (flag);
				// nbrOfBytesPerBlock is passed as a Java int with no range check on this side.
				// Zero, negative and very large values all reach the Java constructor unchanged.
				__args [3] = new JniArgumentValue (nbrOfBytesPerBlock);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", this, __args);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Takes nbrOfBytesPerBlock without a flag. Its descriptor ends in [BI, which keeps it
		/// distinct from the three-argument form ending in [BB, so the two overloads reach
		/// different Java constructors.
		/// </summary>
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BI)V", "")]
		public unsafe Type5Command (global::Com.ST.Syroza.IRFReaderInterface reader, byte[] uid, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				__args [2] = new JniArgumentValue (nbrOfBytesPerBlock);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", this, __args);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for extendedLockSingleBlock. It stays null until the
		/// handler below builds it the first time.
		/// </summary>
		static Delegate? cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayBBarrayB_B;
		/// <summary>
		/// Entry point that Java uses when a managed subclass overrides ExtendedLockSingleBlock.
		/// DoNotTransfer leaves each incoming reference owned by the JNI caller. The Java arrays
		/// are copied into managed arrays before the virtual call, and afterwards the managed
		/// copies are written back.
		/// </summary>
		static sbyte n_ExtendedLockSingleBlock_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] blockAddress = (byte[])JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the virtual method, so the managed override runs rather than the forwarding
			// version defined below.
			sbyte __ret = __this.ExtendedLockSingleBlock (blockAddress, flag, uid);
			// Writing back makes any change the override made to blockAddress or uid visible in
			// the Java caller's arrays. A null Java array gives a null managed array, and the
			// guard skips it.
			if (blockAddress != null)
				JNIEnv.CopyArray (blockAddress, native_blockAddress);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		/// <summary>
		/// Builds the delegate on first use and reuses it afterwards.
		/// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is raised
		/// as a Java exception instead of escaping across JNI. The Register attribute on
		/// ExtendedLockSingleBlock names this method, and that is how the runtime finds it.
		/// </summary>
		private static Delegate GetExtendedLockSingleBlock_arrayBBarrayBHandler ()
		{
			if (cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayBBarrayB_B == null)
				cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_B) n_ExtendedLockSingleBlock_arrayBBarrayB);
			return cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayBBarrayB_B;
		}

		static Delegate? cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB;
		/// <summary>
		/// Three arrays cross into managed code: blockAddress, nbrOfBlocks and uid. The managed
		/// result is copied into a new Java array before the arguments are written back, and that
		/// local reference is what Java receives.
		/// </summary>
		static IntPtr n_ExtendedReadMultipleBlock_arrayBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_nbrOfBlocks, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] blockAddress = (byte[])JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] nbrOfBlocks = (byte[])JNIEnv.GetArray (native_nbrOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ExtendedReadMultipleBlock (blockAddress, nbrOfBlocks, flag, uid));
			if (blockAddress != null)
				JNIEnv.CopyArray (blockAddress, native_blockAddress);
			if (nbrOfBlocks != null)
				JNIEnv.CopyArray (nbrOfBlocks, native_nbrOfBlocks);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for extendedReadMultipleBlock in the same way. The delegate type
		/// named in the cast must match the parameter list of
		/// n_ExtendedReadMultipleBlock_arrayBarrayBBarrayB.
		/// </summary>
		private static Delegate GetExtendedReadMultipleBlock_arrayBarrayBBarrayBHandler ()
		{
			if (cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB == null)
				cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLBL_L) n_ExtendedReadMultipleBlock_arrayBarrayBBarrayB);
			return cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB;
		}

		static Delegate? cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayBBarrayB_arrayB;
		/// <summary>
		/// Read counterpart of the extended lock callback. It takes the same blockAddress, flag and
		/// uid arguments but returns a new Java byte array instead of an sbyte.
		/// </summary>
		static IntPtr n_ExtendedReadSingleBlock_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] blockAddress = (byte[])JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ExtendedReadSingleBlock (blockAddress, flag, uid));
			if (blockAddress != null)
				JNIEnv.CopyArray (blockAddress, native_blockAddress);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetExtendedReadSingleBlock_arrayBBarrayBHandler ()
		{
			if (cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayBBarrayB_arrayB == null)
				cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_L) n_ExtendedReadSingleBlock_arrayBBarrayB);
			return cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayBBarrayB_arrayB;
		}

		static Delegate? cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayBBarrayB_B;
		/// <summary>
		/// Three arrays cross here. Write-back runs in the order blockAddress, buffer, uid, and
		/// each array is skipped when it is null.
		/// </summary>
		static sbyte n_ExtendedWriteSingleBlock_arrayBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] blockAddress = (byte[])JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] buffer = (byte[])JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.ExtendedWriteSingleBlock (blockAddress, buffer, flag, uid);
			if (blockAddress != null)
				JNIEnv.CopyArray (blockAddress, native_blockAddress);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetExtendedWriteSingleBlock_arrayBarrayBBarrayBHandler ()
		{
			if (cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayBBarrayB_B == null)
				cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLBL_B) n_ExtendedWriteSingleBlock_arrayBarrayBBarrayB);
			return cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayBBarrayB_B;
		}

		static Delegate? cb_lockSingleBlock_LockSingleBlock_BBarrayB_B;
		/// <summary>
		/// blockAddress arrives as a plain sbyte in this form, so uid is the only array that needs
		/// copying in and out.
		/// </summary>
		static sbyte n_LockSingleBlock_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.LockSingleBlock (blockAddress, flag, uid);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetLockSingleBlock_BBarrayBHandler ()
		{
			if (cb_lockSingleBlock_LockSingleBlock_BBarrayB_B == null)
				cb_lockSingleBlock_LockSingleBlock_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_LockSingleBlock_BBarrayB);
			return cb_lockSingleBlock_LockSingleBlock_BBarrayB_B;
		}

		static Delegate? cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_;
		/// <summary>
		/// This callback has no array arguments, so nothing is written back. ToLocalJniHandle gives
		/// Java a new local reference to the Java peer of the returned ReadBlockResult.
		/// </summary>
		static IntPtr n_ReadBlocks_II (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, int sizeInBlocks)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadBlocks (firstBlockAddress, sizeInBlocks));
		}

		private static Delegate GetReadBlocks_IIHandler ()
		{
			if (cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_ == null)
				cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBlocks_II);
			return cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_;
		}

		static Delegate? cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_;
		/// <summary>
		/// Same as the two-int ReadBlocks callback, plus flag and uid. uid is written back only
		/// after the result handle has been made.
		/// </summary>
		static IntPtr n_ReadBlocks_IIBarrayB (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, int sizeInBlocks, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.ReadBlocks (firstBlockAddress, sizeInBlocks, flag, uid));
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetReadBlocks_IIBarrayBHandler ()
		{
			if (cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_ == null)
				cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIBL_L) n_ReadBlocks_IIBarrayB);
			return cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_;
		}

		static Delegate? cb_readBytes_ReadBytes_II_arrayB;
		/// <summary>
		/// The result is copied into a fresh Java array. For example, byteAddress 0 with
		/// sizeInBytes 4 and an override that returns four bytes gives Java a four-element byte
		/// array.
		/// </summary>
		static IntPtr n_ReadBytes_II (IntPtr jnienv, IntPtr native__this, int byteAddress, int sizeInBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadBytes (byteAddress, sizeInBytes));
		}

		private static Delegate GetReadBytes_IIHandler ()
		{
			if (cb_readBytes_ReadBytes_II_arrayB == null)
				cb_readBytes_ReadBytes_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBytes_II);
			return cb_readBytes_ReadBytes_II_arrayB;
		}

		static Delegate? cb_readBytes_ReadBytes_IIBarrayB_arrayB;
		/// <summary>
		/// uid is written back after the returned array has been copied into Java, so both the
		/// result and any uid changes reach the caller.
		/// </summary>
		static IntPtr n_ReadBytes_IIBarrayB (IntPtr jnienv, IntPtr native__this, int byteAddress, int sizeInBytes, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ReadBytes (byteAddress, sizeInBytes, flag, uid));
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetReadBytes_IIBarrayBHandler ()
		{
			if (cb_readBytes_ReadBytes_IIBarrayB_arrayB == null)
				cb_readBytes_ReadBytes_IIBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIBL_L) n_ReadBytes_IIBarrayB);
			return cb_readBytes_ReadBytes_IIBarrayB_arrayB;
		}

		static Delegate? cb_readMultipleBlock_ReadMultipleBlock_BBBarrayB_arrayB;
		/// <summary>
		/// blockAddress and nbrOfBlocks arrive as single sbytes, unlike the extended form where
		/// both are byte arrays. Only uid is copied.
		/// </summary>
		static IntPtr n_ReadMultipleBlock_BBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte nbrOfBlocks, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ReadMultipleBlock (blockAddress, nbrOfBlocks, flag, uid));
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetReadMultipleBlock_BBBarrayBHandler ()
		{
			if (cb_readMultipleBlock_ReadMultipleBlock_BBBarrayB_arrayB == null)
				cb_readMultipleBlock_ReadMultipleBlock_BBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBL_L) n_ReadMultipleBlock_BBBarrayB);
			return cb_readMultipleBlock_ReadMultipleBlock_BBBarrayB_arrayB;
		}

		static Delegate? cb_readSingleBlock_ReadSingleBlock_BBarrayB_arrayB;
		/// <summary>
		/// Single-block read callback. The sbyte blockAddress passes straight through, and uid is
		/// copied in and back out.
		/// </summary>
		static IntPtr n_ReadSingleBlock_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ReadSingleBlock (blockAddress, flag, uid));
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetReadSingleBlock_BBarrayBHandler ()
		{
			if (cb_readSingleBlock_ReadSingleBlock_BBarrayB_arrayB == null)
				cb_readSingleBlock_ReadSingleBlock_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_ReadSingleBlock_BBarrayB);
			return cb_readSingleBlock_ReadSingleBlock_BBarrayB_arrayB;
		}

		static Delegate? cb_select_Select_BarrayB_B;
		/// <summary>
		/// Returns the override's sbyte result directly, because a Java byte needs no conversion.
		/// </summary>
		static sbyte n_Select_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.Select (flag, uid);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetSelect_BarrayBHandler ()
		{
			if (cb_select_Select_BarrayB_B == null)
				cb_select_Select_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_Select_BarrayB);
			return cb_select_Select_BarrayB_B;
		}

		static Delegate? cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V;
		/// <summary>
		/// A void callback that takes an int. It forwards the value and has no arrays or references
		/// to handle.
		/// </summary>
		static void n_SetTagMaxReadMultipleBlockLength_I (IntPtr jnienv, IntPtr native__this, int tagMaxReadMultipleBlockLength)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTagMaxReadMultipleBlockLength (tagMaxReadMultipleBlockLength);
		}

		private static Delegate GetSetTagMaxReadMultipleBlockLength_IHandler ()
		{
			if (cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V == null)
				cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTagMaxReadMultipleBlockLength_I);
			return cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V;
		}

		static Delegate? cb_stayQuiet_StayQuiet_BarrayB_B;
		/// <summary>
		/// Same shape as the Select callback: an sbyte flag and a uid array in, and an sbyte out.
		/// </summary>
		static sbyte n_StayQuiet_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.StayQuiet (flag, uid);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetStayQuiet_BarrayBHandler ()
		{
			if (cb_stayQuiet_StayQuiet_BarrayB_B == null)
				cb_stayQuiet_StayQuiet_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_StayQuiet_BarrayB);
			return cb_stayQuiet_StayQuiet_BarrayB_B;
		}

		static Delegate? cb_writeBlocks_WriteBlocks_IarrayB_V;
		/// <summary>
		/// buffer is written back after the call even though it is an input. An override that
		/// changes buffer therefore changes the Java caller's array too.
		/// </summary>
		static void n_WriteBlocks_IarrayB (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, IntPtr native_buffer)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[])JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBlocks (firstBlockAddress, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		private static Delegate GetWriteBlocks_IarrayBHandler ()
		{
			if (cb_writeBlocks_WriteBlocks_IarrayB_V == null)
				cb_writeBlocks_WriteBlocks_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteBlocks_IarrayB);
			return cb_writeBlocks_WriteBlocks_IarrayB_V;
		}

		static Delegate? cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V;
		/// <summary>
		/// Four-argument WriteBlocks callback. Both buffer and uid are written back, each only when
		/// it is not null.
		/// </summary>
		static void n_WriteBlocks_IarrayBBarrayB (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[])JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBlocks (firstBlockAddress, buffer, flag, uid);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
		}

		private static Delegate GetWriteBlocks_IarrayBBarrayBHandler ()
		{
			if (cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V == null)
				cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILBL_V) n_WriteBlocks_IarrayBBarrayB);
			return cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V;
		}

		static Delegate? cb_writeBytes_WriteBytes_IarrayB_V;
		/// <summary>
		/// Byte-addressed counterpart of the two-argument WriteBlocks callback, with the same
		/// handling of buffer.
		/// </summary>
		static void n_WriteBytes_IarrayB (IntPtr jnienv, IntPtr native__this, int byteAddress, IntPtr native_buffer)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[])JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBytes (byteAddress, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		private static Delegate GetWriteBytes_IarrayBHandler ()
		{
			if (cb_writeBytes_WriteBytes_IarrayB_V == null)
				cb_writeBytes_WriteBytes_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteBytes_IarrayB);
			return cb_writeBytes_WriteBytes_IarrayB_V;
		}

		static Delegate? cb_writeBytes_WriteBytes_IarrayBBarrayB_V;
		/// <summary>
		/// Byte-addressed write with flag and uid. It handles arrays like the four-argument
		/// WriteBlocks callback.
		/// </summary>
		static void n_WriteBytes_IarrayBBarrayB (IntPtr jnienv, IntPtr native__this, int byteAddress, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[])JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBytes (byteAddress, buffer, flag, uid);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
		}

		private static Delegate GetWriteBytes_IarrayBBarrayBHandler ()
		{
			if (cb_writeBytes_WriteBytes_IarrayBBarrayB_V == null)
				cb_writeBytes_WriteBytes_IarrayBBarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILBL_V) n_WriteBytes_IarrayBBarrayB);
			return cb_writeBytes_WriteBytes_IarrayBBarrayB_V;
		}

		static Delegate? cb_writeSingleBlock_WriteSingleBlock_BarrayB_B;
		/// <summary>
		/// Returns the override's sbyte result after buffer has been written back.
		/// </summary>
		static sbyte n_WriteSingleBlock_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, IntPtr native_buffer)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[])JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteSingleBlock (blockAddress, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		private static Delegate GetWriteSingleBlock_BarrayBHandler ()
		{
			if (cb_writeSingleBlock_WriteSingleBlock_BarrayB_B == null)
				cb_writeSingleBlock_WriteSingleBlock_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_WriteSingleBlock_BarrayB);
			return cb_writeSingleBlock_WriteSingleBlock_BarrayB_B;
		}

		static Delegate? cb_writeSingleBlock_WriteSingleBlock_BarrayBBarrayB_B;
		/// <summary>
		/// Takes an sbyte blockAddress and two arrays. Write-back order is buffer, then uid.
		/// </summary>
		static sbyte n_WriteSingleBlock_BarrayBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[])JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] uid = (byte[])JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteSingleBlock (blockAddress, buffer, flag, uid);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		private static Delegate GetWriteSingleBlock_BarrayBBarrayBHandler ()
		{
			if (cb_writeSingleBlock_WriteSingleBlock_BarrayBBarrayB_B == null)
				cb_writeSingleBlock_WriteSingleBlock_BarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLBL_B) n_WriteSingleBlock_BarrayBBarrayB);
			return cb_writeSingleBlock_WriteSingleBlock_BarrayBBarrayB_B;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='extendedLockSingleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("extendedLockSingleBlock", "([BB[B)B", "GetExtendedLockSingleBlock_arrayBBarrayBHandler")]
		public virtual unsafe sbyte ExtendedLockSingleBlock (byte[] blockAddress, sbyte flag, byte[] uid)
		{
			// Each managed array is copied into a new Java array before the call. The finally
			// block below treats null arrays as having no Java array to copy or free.
			IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				// The method is looked up by name plus descriptor. ([BB[B)B means byte array,
				// byte, byte array, returning byte. The call dispatches virtually, so a Java
				// subclass override runs.
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("extendedLockSingleBlock.([BB[B)B", this, __args);
			} finally {
				// Copy-back runs even if the Java call throws. Bytes that the Java method wrote
				// into blockAddress or uid are therefore visible to the caller either way, and
				// then each local reference is freed.
				if (blockAddress != null) {
					JNIEnv.CopyArray (native_blockAddress, blockAddress);
					JNIEnv.DeleteLocalRef (native_blockAddress);
				}

				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				// Keeps both arrays reachable until the JNI call and the copy-back have completed.
				GC.KeepAlive (blockAddress);
				GC.KeepAlive (uid);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='extendedReadMultipleBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("extendedReadMultipleBlock", "([B[BB[B)[B", "GetExtendedReadMultipleBlock_arrayBarrayBBarrayBHandler")]
		public virtual unsafe byte[] ExtendedReadMultipleBlock (byte[] blockAddress, byte[] nbrOfBlocks, sbyte flag, byte[] uid)
		{
			// nbrOfBlocks is a byte array in this form, unlike ReadMultipleBlock, where it is a
			// single sbyte. Three Java arrays are created before the try.
			IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
			IntPtr native_nbrOfBlocks = JNIEnv.NewArray (nbrOfBlocks);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (native_nbrOfBlocks);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("extendedReadMultipleBlock.([B[BB[B)[B", this, __args);
				// TransferLocalRef lets GetArray copy the returned Java array into a new managed
				// array and take over the reference. A Java null comes back as null, which is why
				// the result is cast to byte[]?.
				return (byte[]?) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (blockAddress != null) {
					JNIEnv.CopyArray (native_blockAddress, blockAddress);
					JNIEnv.DeleteLocalRef (native_blockAddress);
				}

				if (nbrOfBlocks != null) {
					JNIEnv.CopyArray (native_nbrOfBlocks, nbrOfBlocks);
					JNIEnv.DeleteLocalRef (native_nbrOfBlocks);
				}

				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (blockAddress);
				GC.KeepAlive (nbrOfBlocks);
				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='extendedReadSingleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("extendedReadSingleBlock", "([BB[B)[B", "GetExtendedReadSingleBlock_arrayBBarrayBHandler")]
		public virtual unsafe byte[] ExtendedReadSingleBlock (byte[] blockAddress, sbyte flag, byte[] uid)
		{
			// Like ExtendedReadMultipleBlock without nbrOfBlocks. blockAddress and uid are copied
			// in, and both are copied back in the finally block.
			IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("extendedReadSingleBlock.([BB[B)[B", this, __args);
				return (byte[]?) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (blockAddress != null) {
					JNIEnv.CopyArray (native_blockAddress, blockAddress);
					JNIEnv.DeleteLocalRef (native_blockAddress);
				}

				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (blockAddress);
				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='extendedWriteSingleBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("extendedWriteSingleBlock", "([B[BB[B)B", "GetExtendedWriteSingleBlock_arrayBarrayBBarrayBHandler")]
		public virtual unsafe sbyte ExtendedWriteSingleBlock (byte[] blockAddress, byte[] buffer, sbyte flag, byte[] uid)
		{
			// Three arrays are copied to Java. Copy-back order in the finally block is
			// blockAddress, buffer, uid.
			IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				// The descriptor ([B[BB[B)B means byte array, byte array, byte, byte array,
				// returning byte.
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("extendedWriteSingleBlock.([B[BB[B)B", this, __args);
			} finally {
				if (blockAddress != null) {
					JNIEnv.CopyArray (native_blockAddress, blockAddress);
					JNIEnv.DeleteLocalRef (native_blockAddress);
				}

				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (blockAddress);
				GC.KeepAlive (buffer);
				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='lockSingleBlock' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("lockSingleBlock", "(BB[B)B", "GetLockSingleBlock_BBarrayBHandler")]
		public virtual unsafe sbyte LockSingleBlock (sbyte blockAddress, sbyte flag, byte[] uid)
		{
			// Only uid needs a Java array here, and blockAddress travels as a primitive.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// blockAddress is an sbyte, so a block number above 127 must be passed in wrapped
				// form. For example, 200 becomes (sbyte)200, which is -56, and Java receives the
				// same bit pattern as a byte.
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("lockSingleBlock.(BB[B)B", this, __args);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='readBlocks' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("readBlocks", "(II)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIHandler")]
		public virtual unsafe global::Com.ST.Syroza.Type5.ReadBlockResult ReadBlocks (int firstBlockAddress, int sizeInBlocks)
		{
			// No arrays or local references are created before the call, so the finally block has
			// nothing to clean up.
			const string __id = "readBlocks.(II)Lcom/st/syroza/type5/ReadBlockResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (firstBlockAddress);
				__args [1] = new JniArgumentValue (sizeInBlocks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java object is wrapped, and TransferLocalRef hands its local
				// reference to that wrapper.
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.ReadBlockResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='readBlocks' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("readBlocks", "(IIB[B)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIBarrayBHandler")]
		public virtual unsafe global::Com.ST.Syroza.Type5.ReadBlockResult ReadBlocks (int firstBlockAddress, int sizeInBlocks, sbyte flag, byte[] uid)
		{
			// Adds flag and uid to the two-int ReadBlocks call. Only uid needs copying back and
			// freeing.
			const string __id = "readBlocks.(IIB[B)Lcom/st/syroza/type5/ReadBlockResult;";
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (firstBlockAddress);
				__args [1] = new JniArgumentValue (sizeInBlocks);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.ReadBlockResult> (__r.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='readBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("readBytes", "(II)[B", "GetReadBytes_IIHandler")]
		public virtual unsafe byte[] ReadBytes (int byteAddress, int sizeInBytes)
		{
			// Both arguments are ints. The result is copied out of the returned Java array, and no
			// arguments need copy-back.
			const string __id = "readBytes.(II)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteAddress);
				__args [1] = new JniArgumentValue (sizeInBytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='readBytes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("readBytes", "(IIB[B)[B", "GetReadBytes_IIBarrayBHandler")]
		public virtual unsafe byte[] ReadBytes (int byteAddress, int sizeInBytes, sbyte flag, byte[] uid)
		{
			// Four-argument ReadBytes. byteAddress and sizeInBytes pass unchanged as Java ints,
			// with no range check on this side.
			const string __id = "readBytes.(IIB[B)[B";
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (byteAddress);
				__args [1] = new JniArgumentValue (sizeInBytes);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='readMultipleBlock' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("readMultipleBlock", "(BBB[B)[B", "GetReadMultipleBlock_BBBarrayBHandler")]
		public virtual unsafe byte[] ReadMultipleBlock (sbyte blockAddress, sbyte nbrOfBlocks, sbyte flag, byte[] uid)
		{
			// All three leading arguments are sbytes, so each of blockAddress and nbrOfBlocks must
			// stay within -128 to 127 in managed form. For example, 255 is passed as (sbyte)255,
			// which is -1.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (nbrOfBlocks);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("readMultipleBlock.(BBB[B)[B", this, __args);
				return (byte[]?) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='readSingleBlock' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("readSingleBlock", "(BB[B)[B", "GetReadSingleBlock_BBarrayBHandler")]
		public virtual unsafe byte[] ReadSingleBlock (sbyte blockAddress, sbyte flag, byte[] uid)
		{
			// Single-block read. The result array, which may be null, is copied out before uid is
			// copied back.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("readSingleBlock.(BB[B)[B", this, __args);
				return (byte[]?) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='select' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("select", "(B[B)B", "GetSelect_BarrayBHandler")]
		public virtual unsafe sbyte Select (sbyte flag, byte[] uid)
		{
			// flag and uid are sent, and the Java byte result is returned as an sbyte.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (native_uid);
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("select.(B[B)B", this, __args);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='setTagMaxReadMultipleBlockLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTagMaxReadMultipleBlockLength", "(I)V", "GetSetTagMaxReadMultipleBlockLength_IHandler")]
		public virtual unsafe void SetTagMaxReadMultipleBlockLength (int tagMaxReadMultipleBlockLength)
		{
			// Only a primitive crosses here, so no try/finally, array copy or KeepAlive is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagMaxReadMultipleBlockLength);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setTagMaxReadMultipleBlockLength.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='stayQuiet' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("stayQuiet", "(B[B)B", "GetStayQuiet_BarrayBHandler")]
		public virtual unsafe sbyte StayQuiet (sbyte flag, byte[] uid)
		{
			// Same shape as Select: an sbyte flag plus uid, returning the Java byte.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (native_uid);
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("stayQuiet.(B[B)B", this, __args);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='writeBlocks' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeBlocks", "(I[B)V", "GetWriteBlocks_IarrayBHandler")]
		public virtual unsafe void WriteBlocks (int firstBlockAddress, byte[] buffer)
		{
			// buffer is copied to Java and then copied back. Changes the Java method makes to its
			// copy of buffer therefore appear in the caller's array.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (firstBlockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBlocks.(I[B)V", this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='writeBlocks' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeBlocks", "(I[BB[B)V", "GetWriteBlocks_IarrayBBarrayBHandler")]
		public virtual unsafe void WriteBlocks (int firstBlockAddress, byte[] buffer, sbyte flag, byte[] uid)
		{
			// Four-argument WriteBlocks. It copies buffer and uid in both directions and frees
			// each Java array in the finally block.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (firstBlockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBlocks.(I[BB[B)V", this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (buffer);
				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='writeBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler")]
		public virtual unsafe void WriteBytes (int byteAddress, byte[] buffer)
		{
			// Byte-addressed write that handles buffer the same way the two-argument WriteBlocks
			// does.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBytes.(I[B)V", this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='writeBytes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeBytes", "(I[BB[B)V", "GetWriteBytes_IarrayBBarrayBHandler")]
		public virtual unsafe void WriteBytes (int byteAddress, byte[] buffer, sbyte flag, byte[] uid)
		{
			// Byte-addressed write with flag and uid. Its cleanup order matches WriteBlocks:
			// buffer first, then uid.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (byteAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBytes.(I[BB[B)V", this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (buffer);
				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='writeSingleBlock' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeSingleBlock", "(B[B)B", "GetWriteSingleBlock_BarrayBHandler")]
		public virtual unsafe sbyte WriteSingleBlock (sbyte blockAddress, byte[] buffer)
		{
			// Two-argument single-block write. blockAddress is an sbyte, and buffer goes through a
			// temporary Java array.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeSingleBlock.(B[B)B", this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type5Command']/method[@name='writeSingleBlock' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeSingleBlock", "(B[BB[B)B", "GetWriteSingleBlock_BarrayBBarrayBHandler")]
		public virtual unsafe sbyte WriteSingleBlock (sbyte blockAddress, byte[] buffer, sbyte flag, byte[] uid)
		{
			// Four-argument single-block write. The Java byte result is returned only after the
			// try block's finally has copied back and released buffer and uid.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("writeSingleBlock.(B[BB[B)B", this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}

				GC.KeepAlive (buffer);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// The one member table for the Java class, shared by every instance. class_ref, the field
		/// accessors and every invoke above resolve through it, and it caches method and field IDs
		/// under their name-plus-descriptor strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Type5Command", typeof (Type5Command));

		/// <summary>
		/// Compile-time copies of Java static constants, with each Register attribute naming the
		/// Java field. Because the values are inlined wherever they are used, they must stay in
		/// step with the Java class.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// The unchecked cast lets a literal above 127 wrap into the sbyte range instead of
			/// failing to compile. Every value here is below 128, so each keeps its written number;
			/// for example, 50 stays 50.
			/// </summary>
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_EXTENDED_LOCK_SINGLE_BLOCK")]
			public const sbyte NfcType5CmdExtendedLockSingleBlock = unchecked ((sbyte) 50);
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_EXTENDED_READ_MULTIPLE_BLOCK")]
			public const sbyte NfcType5CmdExtendedReadMultipleBlock = unchecked ((sbyte) 51);
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_EXTENDED_READ_SINGLE_BLOCK")]
			public const sbyte NfcType5CmdExtendedReadSingleBlock = unchecked ((sbyte) 48);
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_EXTENDED_WRITE_SINGLE_BLOCK")]
			public const sbyte NfcType5CmdExtendedWriteSingleBlock = unchecked ((sbyte) 49);
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_LOCK_SINGLE_BLOCK")]
			public const sbyte NfcType5CmdLockSingleBlock = unchecked ((sbyte) 34);
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_READ_MULTIPLE_BLOCK")]
			public const sbyte NfcType5CmdReadMultipleBlock = unchecked ((sbyte) 35);
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_READ_SINGLE_BLOCK")]
			public const sbyte NfcType5CmdReadSingleBlock = unchecked ((sbyte) 32);
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_SELECT")]
			public const sbyte NfcType5CmdSelect = unchecked ((sbyte) 37);
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_SLPV")]
			public const sbyte NfcType5CmdSlpv = unchecked ((sbyte) 2);
			[global::Android.Runtime.Register ("NFC_TYPE5_CMD_WRITE_SINGLE_BLOCK")]
			public const sbyte NfcType5CmdWriteSingleBlock = unchecked ((sbyte) 33);
		}
	}
}
