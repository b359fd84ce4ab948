/*
 * Wraps a Java command class for ISO 15693 tag commands so that managed code can create it and
 * call its methods through JNI. It also lets Java call back into managed overrides of those
 * methods. Each constructor and wrapper copies managed byte arrays into new Java arrays, passes
 * them with the other arguments through the shared _members table, and copies the arrays back into
 * the managed buffers afterwards. Java-to-managed callbacks go through static n_ methods.
 * Delegates for them are built lazily by Get...Handler methods and cached in the static cb_
 * fields, which are named after the Java method, the managed method and the parameter and return
 * type letters.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command
{
    [global::Android.Runtime.Register("com/st/syroza/command/Iso15693CustomCommand", DoNotGenerateAcw = true)]
    public partial class Iso15693CustomCommand : global::Com.ST.Syroza.Command.Iso15693Command, global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface
    {

        /// <summary>
        /// Command codes are stored as Java signed bytes, so a value such as -93 is the same bit
        /// pattern as the unsigned byte 163 (256 - 93). Several names share a value in this list,
        /// so a code byte alone cannot be mapped back to one constant name.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_CHECK_EH_EN")]
        public const sbyte Iso15693CustomStCmdCheckEhEn = (sbyte)-93;
        /// <summary>
        /// Holds the same kind of signed-byte code as the other constants; its value is kept
        /// exactly as listed, because the Java side registers it under the name in the attribute.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_ENABLE_EAS")]
        public const sbyte Iso15693CustomStCmdEnableEas = (sbyte)-91;
        [Register("ISO15693_CUSTOM_ST_CMD_ENABLE_UNTRACEABLE_MODE")]
        public const sbyte Iso15693CustomStCmdEnableUntraceableMode = (sbyte)-70;
        [Register("ISO15693_CUSTOM_ST_CMD_FAST_EXTENDED_READ_MULTIPLE_BLOCK")]
        public const sbyte Iso15693CustomStCmdFastExtendedReadMultipleBlock = (sbyte)-59;
        [Register("ISO15693_CUSTOM_ST_CMD_FAST_EXTENDED_READ_SINGLE_BLOCK")]
        public const sbyte Iso15693CustomStCmdFastExtendedReadSingleBlock = (sbyte)-60;
        [Register("ISO15693_CUSTOM_ST_CMD_FAST_INITIATE")]
        public const sbyte Iso15693CustomStCmdFastInitiate = (sbyte)-62;
        [Register("ISO15693_CUSTOM_ST_CMD_FAST_INVENTORY_INITIATED")]
        public const sbyte Iso15693CustomStCmdFastInventoryInitiated = (sbyte)-63;
        [Register("ISO15693_CUSTOM_ST_CMD_FAST_INVENTORY_READ")]
        public const sbyte Iso15693CustomStCmdFastInventoryRead = (sbyte)-44;
        [Register("ISO15693_CUSTOM_ST_CMD_FAST_READ_DYN_CONFIG")]
        public const sbyte Iso15693CustomStCmdFastReadDynConfig = (sbyte)-51;
        [Register("ISO15693_CUSTOM_ST_CMD_FAST_READ_MULTIPLE_BLOCK")]
        public const sbyte Iso15693CustomStCmdFastReadMultipleBlock = (sbyte)-61;
        [Register("ISO15693_CUSTOM_ST_CMD_FAST_READ_SINGLE_BLOCK")]
        public const sbyte Iso15693CustomStCmdFastReadSingleBlock = (sbyte)-64;
        [Register("ISO15693_CUSTOM_ST_CMD_FAST_WRITE_DYN_CONFIG")]
        public const sbyte Iso15693CustomStCmdFastWriteDynConfig = (sbyte)-50;
        [Register("ISO15693_CUSTOM_ST_CMD_GET_RANDOM_NUMBER")]
        public const sbyte Iso15693CustomStCmdGetRandomNumber = (sbyte)-76;
        [Register("ISO15693_CUSTOM_ST_CMD_INITIATE")]
        public const sbyte Iso15693CustomStCmdInitiate = (sbyte)-46;
        [Register("ISO15693_CUSTOM_ST_CMD_INVENTORY_INITIATED")]
        public const sbyte Iso15693CustomStCmdInventoryInitiated = (sbyte)-47;
        [Register("ISO15693_CUSTOM_ST_CMD_INVENTORY_READ")]
        public const sbyte Iso15693CustomStCmdInventoryRead = (sbyte)-45;
        /// <summary>
        /// Kill and its lock and write variants use distinct values from each other only in part:
        /// LockKill and WriteKill each share a value with another constant further down.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_KILL")]
        public const sbyte Iso15693CustomStCmdKill = (sbyte)-90;
        [Register("ISO15693_CUSTOM_ST_CMD_LOCK_EAS")]
        public const sbyte Iso15693CustomStCmdLockEas = (sbyte)-92;
        [Register("ISO15693_CUSTOM_ST_CMD_LOCK_KILL")]
        public const sbyte Iso15693CustomStCmdLockKill = (sbyte)-78;
        /// <summary>
        /// Has the same value, -78, as Iso15693CustomStCmdLockKill, so both names yield the same
        /// byte on the wire.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_LOCK_SECTOR")]
        public const sbyte Iso15693CustomStCmdLockSector = (sbyte)-78;
        [Register("ISO15693_CUSTOM_ST_CMD_MANAGE_GPO")]
        public const sbyte Iso15693CustomStCmdManageGpo = (sbyte)-87;
        /// <summary>
        /// The fast mailbox codes (-52, -53, -54) sit apart from the plain mailbox codes (-84, -85,
        /// -86); each fast code pairs with a plain one by name only, not by any fixed offset shown
        /// here.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_MB_FAST_READ_MSG")]
        public const sbyte Iso15693CustomStCmdMbFastReadMsg = (sbyte)-52;
        [Register("ISO15693_CUSTOM_ST_CMD_MB_FAST_READ_MSG_LENGTH")]
        public const sbyte Iso15693CustomStCmdMbFastReadMsgLength = (sbyte)-53;
        [Register("ISO15693_CUSTOM_ST_CMD_MB_FAST_WRITE_MSG")]
        public const sbyte Iso15693CustomStCmdMbFastWriteMsg = (sbyte)-54;
        [Register("ISO15693_CUSTOM_ST_CMD_MB_READ_MSG")]
        public const sbyte Iso15693CustomStCmdMbReadMsg = (sbyte)-84;
        [Register("ISO15693_CUSTOM_ST_CMD_MB_READ_MSG_LENGTH")]
        public const sbyte Iso15693CustomStCmdMbReadMsgLength = (sbyte)-85;
        [Register("ISO15693_CUSTOM_ST_CMD_MB_WRITE_MSG")]
        public const sbyte Iso15693CustomStCmdMbWriteMsg = (sbyte)-86;
        [Register("ISO15693_CUSTOM_ST_CMD_PRESENT_PASSWORD")]
        public const sbyte Iso15693CustomStCmdPresentPassword = (sbyte)-77;
        [Register("ISO15693_CUSTOM_ST_CMD_READ_CONFIG")]
        public const sbyte Iso15693CustomStCmdReadConfig = (sbyte)-96;
        [Register("ISO15693_CUSTOM_ST_CMD_READ_DYN_CONFIG")]
        public const sbyte Iso15693CustomStCmdReadDynConfig = (sbyte)-83;
        [Register("ISO15693_CUSTOM_ST_CMD_READ_SIGNATURE")]
        public const sbyte Iso15693CustomStCmdReadSignature = (sbyte)-37;
        /// <summary>
        /// Has the same value, -93, as Iso15693CustomStCmdCheckEhEn.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_RESET_EAS")]
        public const sbyte Iso15693CustomStCmdResetEas = (sbyte)-93;
        [Register("ISO15693_CUSTOM_ST_CMD_SET_EAS")]
        public const sbyte Iso15693CustomStCmdSetEas = (sbyte)-94;
        /// <summary>
        /// Has the same value, -94, as Iso15693CustomStCmdSetEas.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_SET_RST_EH_EN")]
        public const sbyte Iso15693CustomStCmdSetRstEhEn = (sbyte)-94;
        [Register("ISO15693_CUSTOM_ST_CMD_WRITE_CONFIG")]
        public const sbyte Iso15693CustomStCmdWriteConfig = (sbyte)-95;
        /// <summary>
        /// Has the same value, -92, as Iso15693CustomStCmdLockEas.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_WRITE_DO_CFG")]
        public const sbyte Iso15693CustomStCmdWriteDoCfg = (sbyte)-92;
        [Register("ISO15693_CUSTOM_ST_CMD_WRITE_DYN_CONFIG")]
        public const sbyte Iso15693CustomStCmdWriteDynConfig = (sbyte)-82;
        [Register("ISO15693_CUSTOM_ST_CMD_WRITE_EAS_CONFIG")]
        public const sbyte Iso15693CustomStCmdWriteEasConfig = (sbyte)-88;
        [Register("ISO15693_CUSTOM_ST_CMD_WRITE_EAS_ID")]
        public const sbyte Iso15693CustomStCmdWriteEasId = (sbyte)-89;
        /// <summary>
        /// Has the same value, -95, as Iso15693CustomStCmdWriteConfig.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_WRITE_EH_CFG")]
        public const sbyte Iso15693CustomStCmdWriteEhCfg = (sbyte)-95;
        [Register("ISO15693_CUSTOM_ST_CMD_WRITE_KILL")]
        public const sbyte Iso15693CustomStCmdWriteKill = (sbyte)-79;
        /// <summary>
        /// Has the same value, -79, as Iso15693CustomStCmdWriteKill.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_CMD_WRITE_PASSWORD")]
        public const sbyte Iso15693CustomStCmdWritePassword = (sbyte)-79;
        /// <summary>
        /// This parameter and the untraceable access code parameter below are both 0, so they
        /// cannot be told apart by value.
        /// </summary>
        [Register("ISO15693_CUSTOM_ST_PARAM_KILL_ACCESS")]
        public const sbyte Iso15693CustomStParamKillAccess = (sbyte)0;
        [Register("ISO15693_CUSTOM_ST_PARAM_UNTRACEABLE_ACCESS_CODE")]
        public const sbyte Iso15693CustomStParamUntraceableAccessCode = (sbyte)0;

        /// <summary>
        /// Returns the JNI class handle taken from the shared _members table; it reads the same
        /// handle as ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the shared static member table so that base-class code resolves field and method
        /// IDs against this Java class rather than the parent command class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Use of JniRuntime.JniMarshal members in a trim-safe manner.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Returns the Java class handle of this wrapper, the same handle that class_ref gives.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Use of JniRuntime.JniMarshal members in a trim-safe manner.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the managed type that _members is bound to, which pairs with ThresholdClass as
        /// the class and type this wrapper stands for.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Use of JniRuntime.JniMarshal members in a trim-safe manner.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// given JNI reference or leaves it to the caller.
        /// </summary>
        protected Iso15693CustomCommand(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object from a reader and a UID. The base call passes a zero handle so
        /// that no Java object exists yet, and the body then builds one.
        /// </summary>
        [Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
        public unsafe Iso15693CustomCommand(global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java side created this object first and is
            // activating the managed peer, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            // The managed uid is copied into a new Java byte array, because JNI can pass only Java
            // references as arguments.
            IntPtr native_uid = JNIEnv.NewArray(uid);
            try
            {
                // The argument block lives on the stack, and its order must match the JNI
                // signature: the reader object first, then the byte array.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null reader is sent as a zero handle, which Java receives as null; any other
                // reader is cast to a Java object to get its handle.
                __args[0] = new JniArgumentValue((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reader).Handle);
                __args[1] = new JniArgumentValue(native_uid);
                // Allocates the Java instance for the runtime type of this object, so that a
                // managed subclass gets its own Java class, and the returned local reference is
                // then adopted.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType(), __args);
                // TransferLocalRef hands the local reference to this wrapper, which replaces it
                // with its own reference, so the caller must not delete it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same signature and arguments on the instance
                // that was just allocated; this must come after SetHandle because it acts on this
                // object's handle.
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
            }
            finally
            {
                // Runs even when the Java constructor throws. Any change the Java side made to the
                // UID array is copied back into the caller's buffer, and the temporary local
                // reference is freed so that local references do not pile up.
                if (uid != null)
                {
                    if (uid != null)
                        JNIEnv.CopyArray(native_uid, uid);
                    JNIEnv.DeleteLocalRef(native_uid);
                }
                // Keeps reader and uid reachable until the JNI call has finished, so their Java
                // peers and handles stay valid while Java is using them.
                GC.KeepAlive(reader);
                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Same steps as the two-argument constructor, with an extra flag byte sent third, matching
        /// the signature (RFReaderInterface, byte[], byte).
        /// </summary>
        [Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[BB)V", "")]
        public unsafe Iso15693CustomCommand(global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid, sbyte flag) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_uid = JNIEnv.NewArray(uid);
            try
            {
                // Three slots: reader, UID array and flag, in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reader).Handle);
                __args[1] = new JniArgumentValue(native_uid);
                __args[2] = new JniArgumentValue(flag);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[BB)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[BB)V", this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    if (uid != null)
                        JNIEnv.CopyArray(native_uid, uid);
                    JNIEnv.DeleteLocalRef(native_uid);
                }
                GC.KeepAlive(reader);
                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Same steps again with four arguments; nbrOfBytesPerBlock is passed as a Java int after
        /// the flag.
        /// </summary>
        [Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[BBI)V", "")]
        public unsafe Iso15693CustomCommand(global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid, sbyte flag, int nbrOfBytesPerBlock) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_uid = JNIEnv.NewArray(uid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reader).Handle);
                __args[1] = new JniArgumentValue(native_uid);
                __args[2] = new JniArgumentValue(flag);
                __args[3] = new JniArgumentValue(nbrOfBytesPerBlock);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[BBI)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[BBI)V", this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    if (uid != null)
                        JNIEnv.CopyArray(native_uid, uid);
                    JNIEnv.DeleteLocalRef(native_uid);
                }
                GC.KeepAlive(reader);
                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Variant with a block size but no flag; the int goes into the third slot, so the
        /// signature ends in [BI rather than [BBI.
        /// </summary>
        [Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[BI)V", "")]
        public unsafe Iso15693CustomCommand(global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid, int nbrOfBytesPerBlock) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_uid = JNIEnv.NewArray(uid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reader).Handle);
                __args[1] = new JniArgumentValue(native_uid);
                __args[2] = new JniArgumentValue(nbrOfBytesPerBlock);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[BI)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[BI)V", this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    if (uid != null)
                        JNIEnv.CopyArray(native_uid, uid);
                    JNIEnv.DeleteLocalRef(native_uid);
                }
                GC.KeepAlive(reader);
                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the JNI callback delegate for checkEHEn(byte, byte[]) so that it is built only
        /// once.
        /// </summary>
        static Delegate? cb_checkEHEn_CheckEHEn_BarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request and returns the cached one after that.
        /// JNINativeWrapper wraps n_CheckEHEn_BarrayB so that managed exceptions are handled at the
        /// JNI boundary instead of escaping into Java.
        /// </summary>
        static Delegate GetCheckEHEn_BarrayBHandler()
        {
            if (cb_checkEHEn_CheckEHEn_BarrayB_arrayB == null)
                cb_checkEHEn_CheckEHEn_BarrayB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBL_L)n_CheckEHEn_BarrayB);
            return cb_checkEHEn_CheckEHEn_BarrayB_arrayB;
        }

        /// <summary>
        /// Entry point when Java calls checkEHEn on an object whose managed type overrides it. The
        /// JNI arguments are turned into managed values, the virtual method is called, and the
        /// result goes back as a new Java array.
        /// </summary>
        static IntPtr n_CheckEHEn_BarrayB(IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            // DoNotTransfer looks up the existing managed peer without taking ownership of the
            // Java reference, which belongs to the JNI caller.
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java UID array is copied into a new managed array; the caller keeps ownership of
            // native_uid.
            byte[]? uid = (byte[]?)JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The managed result is wrapped as a new Java array reference, which becomes the JNI
            // return value.
            IntPtr __ret = JNIEnv.NewArray(__this.CheckEHEn(flag, uid));
            // Writes back into the caller's Java array any change the managed override made to
            // uid, so that both sides see the same bytes.
            if (uid != null)
                JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java checkEHEn method with a flag byte and a UID and returns the Java byte[]
        /// result as a managed array.
        /// </summary>
        [Register("checkEHEn", "(B[B)[B", "GetCheckEHEn_BarrayBHandler")]
        public virtual unsafe byte[]? CheckEHEn(sbyte flag, byte[]? uid)
        {
            // The UID is copied to a Java array for the call and copied back in the finally block.
            IntPtr native_uid = JNIEnv.NewArray(uid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(flag);
                __args[1] = new JniArgumentValue(native_uid);
                // A virtual call, so a Java subclass override is used, and if that override
                // belongs to a managed subclass it comes back through n_CheckEHEn_BarrayB.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("checkEHEn.(B[B)[B", this, __args);
                // TransferLocalRef lets GetArray free the returned local reference after it copies
                // the contents into the managed array.
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // The same cleanup as in the constructors: bytes changed by Java are copied back
                // into uid, and the local array reference is deleted even when the call throws.
                if (uid != null)
                {
                    if (uid != null)
                        JNIEnv.CopyArray(native_uid, uid);
                    JNIEnv.DeleteLocalRef(native_uid);
                }
                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the callback delegate for the no-argument enableEAS overload.
        /// </summary>
        static Delegate? cb_enableEAS_EnableEAS_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the delegate around n_EnableEAS with a marshal type that takes only the
        /// environment and this pointer and returns a reference.
        /// </summary>
        static Delegate GetEnableEASHandler()
        {
            if (cb_enableEAS_EnableEAS_arrayB == null)
                cb_enableEAS_EnableEAS_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_EnableEAS);
            return cb_enableEAS_EnableEAS_arrayB;
        }

        /// <summary>
        /// Java-to-managed path for enableEAS(); there are no array arguments, so nothing needs to
        /// be copied back.
        /// </summary>
        static IntPtr n_EnableEAS(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed result is converted to a new Java array reference for the JNI return.
            return JNIEnv.NewArray(__this.EnableEAS());
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java enableEAS() with no arguments, which uses the flag and UID stored in the
        /// object rather than ones passed per call.
        /// </summary>
        [Register("enableEAS", "()[B", "GetEnableEASHandler")]
        public virtual unsafe byte[]? EnableEAS()
        {
            // Passes null for the argument block because the signature ()[B takes no parameters.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("enableEAS.()[B", this, null);
            return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Caches the callback delegate for enableEAS(byte, byte[]); its name gets the extra
        /// BarrayB part to tell it apart from the no-argument overload.
        /// </summary>
        static Delegate? cb_enableEAS_EnableEAS_BarrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetEnableEAS_BarrayBHandler()
        {
            if (cb_enableEAS_EnableEAS_BarrayB_arrayB == null)
                cb_enableEAS_EnableEAS_BarrayB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBL_L)n_EnableEAS_BarrayB);
            return cb_enableEAS_EnableEAS_BarrayB_arrayB;
        }

        /// <summary>
        /// Works like n_CheckEHEn_BarrayB: it finds the managed peer, copies the UID in, calls the
        /// override and copies the UID back into the Java array.
        /// </summary>
        static IntPtr n_EnableEAS_BarrayB(IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?)JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr __ret = JNIEnv.NewArray(__this.EnableEAS(flag, uid));
            if (uid != null)
                JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// EnableEAS overload that takes a flag and a UID per call instead of using the object's
        /// stored ones.
        /// </summary>
        [Register("enableEAS", "(B[B)[B", "GetEnableEAS_BarrayBHandler")]
        public virtual unsafe byte[]? EnableEAS(sbyte flag, byte[]? uid)
        {
            IntPtr native_uid = JNIEnv.NewArray(uid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(flag);
                __args[1] = new JniArgumentValue(native_uid);
                // Uses the full key name plus signature, enableEAS.(B[B)[B, so that _members picks
                // this overload and not the no-argument one.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("enableEAS.(B[B)[B", this, __args);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Copies any Java-side change back into uid and frees the temporary array
                // reference.
                if (uid != null)
                {
                    if (uid != null)
                        JNIEnv.CopyArray(native_uid, uid);
                    JNIEnv.DeleteLocalRef(native_uid);
                }
                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the callback delegate for enableEAS with a flag, a byte array, another flag and
        /// another byte array, returning a byte array.
        /// </summary>
        static Delegate? cb_enableEAS_EnableEAS_BarrayBBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate lazily with a marshal type whose parameters match two byte and
        /// reference pairs after the environment and this pointer.
        /// </summary>
        static Delegate GetEnableEAS_BarrayBBarrayBHandler()
        {
            if (cb_enableEAS_EnableEAS_BarrayBBarrayB_arrayB == null)
                cb_enableEAS_EnableEAS_BarrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBLBL_L)n_EnableEAS_BarrayBBarrayB);
            return cb_enableEAS_EnableEAS_BarrayBBarrayB_arrayB;
        }
#pragma warning restore 0169

        /// <summary>
        /// Further delegate cache slots, one per Java overload. Each name has the Java method, then
        /// the managed method, then parameter letters (B for byte, arrayB for byte[]), then the
        /// return type. Those ending in _B have a single-byte result, and those ending in _arrayB
        /// have a byte[] result.
        /// </summary>
        static Delegate? cb_enableUntraceableMode_EnableUntraceableMode_arrayB_B;
        static Delegate? cb_enableUntraceableMode_EnableUntraceableMode_arrayBBarrayB_B;
        static Delegate? cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayB_arrayB;
        static Delegate? cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB;
        static Delegate? cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayB_arrayB;
        static Delegate? cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayBBarrayB_arrayB;
        static Delegate? cb_fastInitiate_FastInitiate_B_arrayB;
        static Delegate? cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB;
        static Delegate? cb_fastInventoryInitiated_FastInventoryInitiated_BB_arrayB;
        static Delegate? cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB;
        static Delegate? cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB;
        /// <summary>
        /// The fastInventoryRead and inventoryRead slots each come in four overloads, with and
        /// without a byte array and with three or four byte parameters, so every overload needs its
        /// own cached delegate.
        /// </summary>
        static Delegate? cb_fastInventoryRead_FastInventoryRead_BBB_arrayB;
        static Delegate? cb_fastInventoryRead_FastInventoryRead_BBBB_arrayB;
        static Delegate? cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB;
        static Delegate? cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB;
        static Delegate? cb_fastReadDynConfig_FastReadDynConfig_B_arrayB;
        static Delegate? cb_fastReadDynConfig_FastReadDynConfig_BBarrayB_arrayB;
        static Delegate? cb_fastReadMsg_FastReadMsg_BB_arrayB;
        static Delegate? cb_fastReadMsg_FastReadMsg_BBBarrayB_arrayB;
        static Delegate? cb_fastReadMsgLength_FastReadMsgLength_arrayB;
        static Delegate? cb_fastReadMsgLength_FastReadMsgLength_BarrayB_arrayB;
        static Delegate? cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB;
        static Delegate? cb_fastReadMultipleBlock_FastReadMultipleBlock_BBBarrayB_arrayB;
        static Delegate? cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB;
        static Delegate? cb_fastReadSingleBlock_FastReadSingleBlock_BBarrayB_arrayB;
        /// <summary>
        /// Overloads returning a single byte, such as fastWriteDynConfig, carry a status byte
        /// rather than a response array, as the _B suffix shows.
        /// </summary>
        static Delegate? cb_fastWriteDynConfig_FastWriteDynConfig_BB_B;
        static Delegate? cb_fastWriteDynConfig_FastWriteDynConfig_BBBarrayB_B;
        static Delegate? cb_fastWriteMsg_FastWriteMsg_BarrayB_B;
        static Delegate? cb_fastWriteMsg_FastWriteMsg_BarrayBBarrayB_B;
        static Delegate? cb_getRandomNumber_GetRandomNumber_arrayB;
        static Delegate? cb_getRandomNumber_GetRandomNumber_B_arrayB;
        static Delegate? cb_getRandomNumber_GetRandomNumber_BarrayB_arrayB;
        static Delegate? cb_initiate_Initiate_B_arrayB;
        static Delegate? cb_inventoryInitiated_InventoryInitiated_B_arrayB;
        static Delegate? cb_inventoryInitiated_InventoryInitiated_BB_arrayB;
        static Delegate? cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB;
        static Delegate? cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB;
        static Delegate? cb_inventoryRead_InventoryRead_BBB_arrayB;
        static Delegate? cb_inventoryRead_InventoryRead_BBBB_arrayB;
        static Delegate? cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB;
        static Delegate? cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB;
        /// <summary>
        /// Kill and writeKill slots take a byte array first; the longer form adds a flag and a UID
        /// array after it, like the other per-call flag and UID overloads.
        /// </summary>
        static Delegate? cb_kill_Kill_arrayB_B;
        static Delegate? cb_kill_Kill_arrayBBarrayB_B;
        static Delegate? cb_lockEas_LockEas_B;
        static Delegate? cb_lockEas_LockEas_BarrayB_B;
        static Delegate? cb_lockKill_LockKill_B;
        static Delegate? cb_lockKill_LockKill_BarrayB_B;
        static Delegate? cb_lockSector_LockSector_BB_B;
        static Delegate? cb_lockSector_LockSector_BBBarrayB_B;
        static Delegate? cb_manageGpo_ManageGpo_BBarrayB_B;
        /// <summary>
        /// presentPwd and writePwd slots take a byte and a byte array, plus an optional flag and
        /// UID pair, and return a single byte.
        /// </summary>
        static Delegate? cb_presentPwd_PresentPwd_BarrayB_B;
        static Delegate? cb_presentPwd_PresentPwd_BarrayBBarrayB_B;
        static Delegate? cb_readCfg_ReadCfg_arrayB;
        static Delegate? cb_readCfg_ReadCfg_BarrayB_arrayB;
        static Delegate? cb_readConfig_ReadConfig_B_arrayB;
        static Delegate? cb_readConfig_ReadConfig_BBarrayB_arrayB;
        static Delegate? cb_readDynConfig_ReadDynConfig_B_arrayB;
        static Delegate? cb_readDynConfig_ReadDynConfig_BBarrayB_arrayB;
        static Delegate? cb_readMsg_ReadMsg_BB_arrayB;
        static Delegate? cb_readMsg_ReadMsg_BBBarrayB_arrayB;
        static Delegate? cb_readMsgLength_ReadMsgLength_arrayB;
        static Delegate? cb_readMsgLength_ReadMsgLength_BarrayB_arrayB;
        static Delegate? cb_readSignature_ReadSignature_arrayB;
        static Delegate? cb_readSignature_ReadSignature_BarrayB_arrayB;
        static Delegate? cb_resetEas_ResetEas_B;
        static Delegate? cb_resetEas_ResetEas_BarrayB_B;
        static Delegate? cb_setEas_SetEas_B;
        static Delegate? cb_setEas_SetEas_BarrayB_B;
        /// <summary>
        /// setRstEHEn, writeDOCfg and writeEHCfg each have only the form with a flag and a UID, so
        /// there is a single slot for each.
        /// </summary>
        static Delegate? cb_setRstEHEn_SetRstEHEn_BBarrayB_B;
        static Delegate? cb_writeConfig_WriteConfig_BB_B;
        static Delegate? cb_writeConfig_WriteConfig_BBBarrayB_B;
        static Delegate? cb_writeDOCfg_WriteDOCfg_BBarrayB_B;
        static Delegate? cb_writeDynConfig_WriteDynConfig_BB_B;
        static Delegate? cb_writeDynConfig_WriteDynConfig_BBBarrayB_B;
        static Delegate? cb_writeEHCfg_WriteEHCfg_BBarrayB_B;
        static Delegate? cb_writeEasConfig_WriteEasConfig_B_B;
        static Delegate? cb_writeEasConfig_WriteEasConfig_BBarrayB_B;
        static Delegate? cb_writeEasId_WriteEasId_arrayB_B;
        static Delegate? cb_writeEasId_WriteEasId_arrayBBarrayB_B;
        static Delegate? cb_writeKill_WriteKill_arrayB_B;
        static Delegate? cb_writeKill_WriteKill_arrayBBarrayB_B;
        static Delegate? cb_writeMsg_WriteMsg_BarrayB_B;
        static Delegate? cb_writeMsg_WriteMsg_BarrayBBarrayB_B;
        static Delegate? cb_writePwd_WritePwd_BarrayB_B;
        /// <summary>
        /// Last cache slot, for writePwd with a flag and a UID; like the others it is static, so
        /// one delegate serves every instance of this class.
        /// </summary>
        static Delegate? cb_writePwd_WritePwd_BarrayBBarrayB_B;
    }
}
