/*
 * Wraps a Java Type 4 command object so .NET code can call it. Each property and method packs its
 * arguments into JNI argument values and invokes the Java method of the same name on the peer
 * through the shared _members table. Returned Java arrays come back as managed byte arrays. Calls
 * also run the other way: Java reaches managed overrides of the virtual members through the static
 * n_ callbacks, whose delegates the Get...Handler methods named in each Register attribute create
 * once and cache. Byte arrays cross the boundary as copies, so each array-taking member copies the
 * contents back after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command
{
    /// <summary>
    ///  <para>This class implements a Type 4 request/response frame format and provides methods to generate Type 4 commands. </para>
    /// </summary>
    /// <java-name>
    /// com/st/syroza/command/Type4Command
    /// </java-name>
    [global::Android.Runtime.Register("com/st/syroza/command/Type4Command", DoNotGenerateAcw = true)]
    public class Type4Command : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IType4CommandInterface
    {

        /// <summary>
        /// Member table keyed by the JNI class name. Every field, method and constructor lookup
        /// below resolves its Java id through it, so the name must match the Java class exactly or
        /// each lookup fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/st/syroza/command/Type4Command", typeof(global::Com.ST.Syroza.Command.Type4Command));
        /// <summary>
        /// Hands the base peer machinery this class's shared member table; it is hidden from the
        /// debugger and editor because callers never need it directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            // Java class handle of this peer type, resolved through the same member table as
            // everything else.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // Managed type the member table was built for, paired with the class handle above.
            get { return _members.ManagedPeerType; }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='TYPE4_CMD_FIRST_OR_ONLY_OCCURENCE']"
        [Register("TYPE4_CMD_FIRST_OR_ONLY_OCCURENCE")]
        public const sbyte Type4CmdFirstOrOnlyOccurence = (sbyte)12;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='TYPE4_CMD_READ_BINARY']"
        [Register("TYPE4_CMD_READ_BINARY")]
        public const sbyte Type4CmdReadBinary = (sbyte)-80;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='TYPE4_CMD_SELECT']"
        [Register("TYPE4_CMD_SELECT")]
        public const sbyte Type4CmdSelect = (sbyte)-92;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='TYPE4_CMD_SELECT_BY_FILE_ID']"
        [Register("TYPE4_CMD_SELECT_BY_FILE_ID")]
        public const sbyte Type4CmdSelectByFileId = (sbyte)0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='TYPE4_CMD_SELECT_BY_NAME']"
        [Register("TYPE4_CMD_SELECT_BY_NAME")]
        public const sbyte Type4CmdSelectByName = (sbyte)4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='TYPE4_CMD_UPDATE_BINARY']"
        [Register("TYPE4_CMD_UPDATE_BINARY")]
        public const sbyte Type4CmdUpdateBinary = (sbyte)-42;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='TYPE4_HEADER_SIZE']"
        [Register("TYPE4_HEADER_SIZE")]
        public const int Type4HeaderSize = (int)4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='mLock']"
        [Register("mLock")]
        public static global::Java.Util.Concurrent.Locks.ILock MLock
        {
            // Reads the static Java lock field on every access and returns a wrapper for whatever
            // object is stored there now. There is no setter, so managed code cannot replace the
            // lock.
            get
            {
                // Field ids join the Java field name and its JNI type signature with a dot; here
                // the signature names the Java Lock interface.
                const global::System.String __id = "mLock.Ljava/util/concurrent/locks/Lock;";
                try
                {
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    // TransferLocalRef hands the local reference from the field read to the
                    // wrapper, which takes over releasing it.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Locks.ILock>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='mMaxReadSizeInBytes']"
        [Register("mMaxReadSizeInBytes")]
        protected int MMaxReadSizeInBytes
        {
            // Reads the Java int field on each call with no managed cache, so a value that Java
            // code has just stored is seen at once.
            get
            {
                const global::System.String __id = "mMaxReadSizeInBytes.I";
                try
                {
                    return _members.InstanceFields.GetInt32Value(__id, this);
                }
                finally
                {
                }
            }
            // Writes straight into the Java field with no range check, so any int, including zero
            // or a negative value, is stored as given.
            set
            {
                const global::System.String __id = "mMaxReadSizeInBytes.I";
                try
                {
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='mMaxWriteSizeInBytes']"
        [Register("mMaxWriteSizeInBytes")]
        protected int MMaxWriteSizeInBytes
        {
            // Same direct field access as the read-size property, aimed at the write-size field
            // instead.
            get
            {
                const global::System.String __id = "mMaxWriteSizeInBytes.I";
                try
                {
                    return _members.InstanceFields.GetInt32Value(__id, this);
                }
                finally
                {
                }
            }
            // Stores the value unchecked; any Java code reading the field afterwards sees the new
            // number at once.
            set
            {
                const global::System.String __id = "mMaxWriteSizeInBytes.I";
                try
                {
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/field[@name='transceiveMode']"
        [Register("transceiveMode")]
        protected global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode TransceiveMode
        {
            // Returns a wrapper for the enum object currently held in the Java field; each read
            // asks Java again.
            get
            {
                // The $ in the signature marks TransceiveMode as a type nested inside
                // RFReaderInterface on the Java side.
                const global::System.String __id = "transceiveMode.Lcom/st/syroza/RFReaderInterface$TransceiveMode;";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const global::System.String __id = "transceiveMode.Lcom/st/syroza/RFReaderInterface$TransceiveMode;";
                // Makes a local JNI reference for the managed enum value so it can be passed to
                // the field write.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // Wraps the raw handle without taking ownership; the finally block below is
                    // what releases it.
                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    // Runs in finally, so the local reference is freed whether or not the field
                    // write throws. Local references are a limited per-frame resource in JNI.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Raw handle of the Java class. It hides the base class's member of the same name, so code
        /// in this assembly gets this type's class rather than the base one.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists, such as the ones resolved in
        /// the n_ callbacks below; transfer says whether the wrapper takes over the reference.
        /// </summary>
        protected Type4Command(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the Java getter callback; it stays null until the handler method
        /// below first runs.
        /// </summary>
        static Delegate? cb_getMaxCApduDataSize_GetMaxCApduDataSize_I;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getter's Register attribute. It creates the callback delegate on first use
        /// and returns that same delegate afterwards, wrapping n_GetMaxCApduDataSize so managed
        /// exceptions are handled at the JNI boundary.
        /// </summary>
        static Delegate GetGetMaxCApduDataSizeHandler()
        {
            if (cb_getMaxCApduDataSize_GetMaxCApduDataSize_I is null)
                cb_getMaxCApduDataSize_GetMaxCApduDataSize_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMaxCApduDataSize);
            return cb_getMaxCApduDataSize_GetMaxCApduDataSize_I;
        }

        /// <summary>
        /// Entry point when Java calls getMaxCApduDataSize on an object with a managed peer. It
        /// finds the wrapper for the Java object, then reads the virtual property so a managed
        /// override gives the answer.
        /// </summary>
        static int n_GetMaxCApduDataSize(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the calling JNI frame; the wrapper
            // must not release it.
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxCApduDataSize;
        }

        /// <summary>
        /// Cached delegate for the matching setter callback, filled lazily by the handler below.
        /// </summary>
        static Delegate? cb_setMaxCApduDataSize_SetMaxCApduDataSize_I_V;
        static Delegate GetSetMaxCApduDataSize_IHandler()
        {
            if (cb_setMaxCApduDataSize_SetMaxCApduDataSize_I_V is null)
                cb_setMaxCApduDataSize_SetMaxCApduDataSize_I_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetMaxCApduDataSize_I);
            return cb_setMaxCApduDataSize_SetMaxCApduDataSize_I_V;
        }

        /// <summary>
        /// Java-to-managed setter path: the int arrives unchanged and is assigned through the
        /// virtual property, so an override's setter runs.
        /// </summary>
        static void n_SetMaxCApduDataSize_I(IntPtr jnienv, IntPtr native__this, int sizeInBytes)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxCApduDataSize = sizeInBytes;
        }
#pragma warning restore 0169

        /// <summary>
        /// C-APDU data size, mapped onto the Java getter and setter pair. Both accessors are
        /// virtual JNI calls, so an override on the Java side takes effect as well.
        /// </summary>
        public virtual unsafe int MaxCApduDataSize
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/method[@name='getMaxCApduDataSize' and count(parameter)=0]"
            [Register("getMaxCApduDataSize", "()I", "GetGetMaxCApduDataSizeHandler")]
            get
            {
                const global::System.String __id = "getMaxCApduDataSize.()I";
                try
                {

                    // The Java getter takes no arguments, so null is passed instead of an argument
                    // array.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/method[@name='setMaxCApduDataSize' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setMaxCApduDataSize", "(I)V", "GetSetMaxCApduDataSize_IHandler")]
            set
            {
                // (I)V means one int argument and no result.
                const global::System.String __id = "setMaxCApduDataSize.(I)V";
                try
                {
                    // One-slot argument array on the stack, valid only for this call; this is why
                    // the property is marked unsafe.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the R-APDU getter callback, created on first request in the same way
        /// as for the C-APDU pair above.
        /// </summary>
        static Delegate? cb_getMaxRApduDataSize_GetMaxRApduDataSize_I;
#pragma warning disable 0169
        static Delegate GetGetMaxRApduDataSizeHandler()
        {
            if (cb_getMaxRApduDataSize_GetMaxRApduDataSize_I is null)
                cb_getMaxRApduDataSize_GetMaxRApduDataSize_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMaxRApduDataSize);
            return cb_getMaxRApduDataSize_GetMaxRApduDataSize_I;
        }

        /// <summary>
        /// A Java call to getMaxRApduDataSize lands here and is answered by the managed property,
        /// including any override.
        /// </summary>
        static int n_GetMaxRApduDataSize(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxRApduDataSize;
        }

        static Delegate? cb_setMaxRApduDataSize_SetMaxRApduDataSize_I_V;
        static Delegate GetSetMaxRApduDataSize_IHandler()
        {
            if (cb_setMaxRApduDataSize_SetMaxRApduDataSize_I_V is null)
                cb_setMaxRApduDataSize_SetMaxRApduDataSize_I_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetMaxRApduDataSize_I);
            return cb_setMaxRApduDataSize_SetMaxRApduDataSize_I_V;
        }

        /// <summary>
        /// Assigns the size that Java passed in through the managed setter.
        /// </summary>
        static void n_SetMaxRApduDataSize_I(IntPtr jnienv, IntPtr native__this, int sizeInBytes)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxRApduDataSize = sizeInBytes;
        }
#pragma warning restore 0169

        /// <summary>
        /// R-APDU data size, shaped like the C-APDU property: a plain int with no check in this
        /// wrapper, so zero or negative values go through.
        /// </summary>
        public virtual unsafe int MaxRApduDataSize
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/method[@name='getMaxRApduDataSize' and count(parameter)=0]"
            [Register("getMaxRApduDataSize", "()I", "GetGetMaxRApduDataSizeHandler")]
            get
            {
                const global::System.String __id = "getMaxRApduDataSize.()I";
                try
                {

                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/method[@name='setMaxRApduDataSize' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setMaxRApduDataSize", "(I)V", "GetSetMaxRApduDataSize_IHandler")]
            set
            {
                const global::System.String __id = "setMaxRApduDataSize.(I)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the readBinary callback.
        /// </summary>
        static Delegate? cb_readBinary_ReadBinary_BBB_arrayB;
#pragma warning disable 0169
        static Delegate GetReadBinary_BBBHandler()
        {
            if (cb_readBinary_ReadBinary_BBB_arrayB is null)
                cb_readBinary_ReadBinary_BBB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBBB_L)n_ReadBinary_BBB);
            return cb_readBinary_ReadBinary_BBB_arrayB;
        }

        /// <summary>
        /// Java-side call into a managed ReadBinary override. The three signed bytes arrive as
        /// given, and the managed result is copied into a new Java array whose local reference is
        /// returned to Java.
        /// </summary>
        static IntPtr n_ReadBinary_BBB(IntPtr jnienv, IntPtr native__this, sbyte p1, sbyte p2, sbyte length)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.ReadBinary(p1, p2, length));
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes p1, p2 and length as signed bytes because Java bytes are signed. A length of 200
        /// must be passed as (sbyte)-56, which has the same bit pattern. Returns a managed copy of
        /// the array from the Java method.
        /// </summary>
        [Register("readBinary", "(BBB)[B", "GetReadBinary_BBBHandler")]
        public virtual unsafe byte[] ReadBinary(sbyte p1, sbyte p2, sbyte length)
        {
            const global::System.String __id = "readBinary.(BBB)[B";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p1);
                __args[1] = new JniArgumentValue(p2);
                __args[2] = new JniArgumentValue(length);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef copies the Java array into a new managed array and releases the
                // local reference; the cast admits a null result.
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        static Delegate? cb_readData_ReadData_II_arrayB;
#pragma warning disable 0169
        static Delegate GetReadData_IIHandler()
        {
            if (cb_readData_ReadData_II_arrayB is null)
                cb_readData_ReadData_II_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_L)n_ReadData_II);
            return cb_readData_ReadData_II_arrayB;
        }

        /// <summary>
        /// Java calls into a managed ReadData override through here. Offset and size pass as ints,
        /// and the returned bytes are copied into a fresh Java array.
        /// </summary>
        static IntPtr n_ReadData_II(IntPtr jnienv, IntPtr native__this, int fileOffset, int sizeInBytes)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.ReadData(fileOffset, sizeInBytes));
        }
#pragma warning restore 0169

        /// <summary>
        /// Hands fileOffset and sizeInBytes to the Java readData unchanged, with no range check on
        /// this side, and returns a managed copy of the resulting array.
        /// </summary>
        [Register("readData", "(II)[B", "GetReadData_IIHandler")]
        public virtual unsafe byte[] ReadData(int fileOffset, int sizeInBytes)
        {
            const global::System.String __id = "readData.(II)[B";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(fileOffset);
                __args[1] = new JniArgumentValue(sizeInBytes);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        static Delegate? cb_select_Select_BBarrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetSelect_BBarrayBHandler()
        {
            if (cb_select_Select_BBarrayB_arrayB is null)
                cb_select_Select_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBBL_L)n_Select_BBarrayB);
            return cb_select_Select_BBarrayB_arrayB;
        }

        /// <summary>
        /// Reverse path for select. The Java data array is copied into a managed array, the managed
        /// Select runs, and the managed contents are then copied back so the Java caller sees any
        /// change the override made. A null Java array stays null, and nothing is copied back.
        /// </summary>
        static IntPtr n_Select_BBarrayB(IntPtr jnienv, IntPtr native__this, sbyte p1, sbyte p2, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = (byte[]?)JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = JNIEnv.NewArray(__this.Select(p1, p2, data));
            if (data is not null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends p1, p2 and data to the Java select and returns its result as a managed array. Data
        /// is copied across before the call and back after it, so any change Java makes shows up in
        /// the caller's array.
        /// </summary>
        [Register("select", "(BB[B)[B", "GetSelect_BBarrayBHandler")]
        public virtual unsafe byte[] Select(sbyte p1, sbyte p2, byte[]? data)
        {
            const global::System.String __id = "select.(BB[B)[B";
            // Creates a Java copy of data; the Java method works on this copy, not on the managed
            // array itself.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p1);
                __args[1] = new JniArgumentValue(p2);
                __args[2] = new JniArgumentValue(native_data);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Runs even if the call throws. Only a non-null array has a Java copy to read back
                // and release.
                if (data is not null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                // Keeps data reachable until the copy-back above has finished.
                GC.KeepAlive(data);
            }
        }

        static Delegate? cb_selectFile_SelectFile_I_arrayB;
#pragma warning disable 0169
        static Delegate GetSelectFile_IHandler()
        {
            if (cb_selectFile_SelectFile_I_arrayB is null)
                cb_selectFile_SelectFile_I_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_SelectFile_I);
            return cb_selectFile_SelectFile_I_arrayB;
        }

        /// <summary>
        /// Java calls into a managed SelectFile override here; the int file id passes unchanged.
        /// </summary>
        static IntPtr n_SelectFile_I(IntPtr jnienv, IntPtr native__this, int fileId)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.SelectFile(fileId));
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the int file id to the Java selectFile and returns the Java response as a managed
        /// copy; the value is not narrowed or checked here.
        /// </summary>
        [Register("selectFile", "(I)[B", "GetSelectFile_IHandler")]
        public virtual unsafe byte[] SelectFile(int fileId)
        {
            const global::System.String __id = "selectFile.(I)[B";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(fileId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        static Delegate? cb_selectNdefTagApplication_SelectNdefTagApplication_arrayB;
#pragma warning disable 0169
        static Delegate GetSelectNdefTagApplicationHandler()
        {
            if (cb_selectNdefTagApplication_SelectNdefTagApplication_arrayB is null)
                cb_selectNdefTagApplication_SelectNdefTagApplication_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_SelectNdefTagApplication);
            return cb_selectNdefTagApplication_SelectNdefTagApplication_arrayB;
        }

        /// <summary>
        /// Java-side entry for the argument-free NDEF application select; the managed result is
        /// copied into a new Java array.
        /// </summary>
        static IntPtr n_SelectNdefTagApplication(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.SelectNdefTagApplication());
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes no arguments, so every byte of the command comes from the Java side; the response
        /// array is copied into managed memory.
        /// </summary>
        [Register("selectNdefTagApplication", "()[B", "GetSelectNdefTagApplicationHandler")]
        public virtual unsafe byte[] SelectNdefTagApplication()
        {
            const global::System.String __id = "selectNdefTagApplication.()[B";
            try
            {

                // Null is passed because the Java method takes no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        static Delegate? cb_selectNdefTagApplicationMappingVersion1_SelectNdefTagApplicationMappingVersion1_arrayB;
#pragma warning disable 0169
        static Delegate GetSelectNdefTagApplicationMappingVersion1Handler()
        {
            if (cb_selectNdefTagApplicationMappingVersion1_SelectNdefTagApplicationMappingVersion1_arrayB is null)
                cb_selectNdefTagApplicationMappingVersion1_SelectNdefTagApplicationMappingVersion1_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_SelectNdefTagApplicationMappingVersion1);
            return cb_selectNdefTagApplicationMappingVersion1_SelectNdefTagApplicationMappingVersion1_arrayB;
        }

        /// <summary>
        /// Reverse entry for the mapping-version-1 select, resolved and answered like the other
        /// argument-free selects.
        /// </summary>
        static IntPtr n_SelectNdefTagApplicationMappingVersion1(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.SelectNdefTagApplicationMappingVersion1());
        }
#pragma warning restore 0169

        /// <summary>
        /// Mapping-version-1 variant of the NDEF application select: the same call shape, but a
        /// separate Java method.
        /// </summary>
        [Register("selectNdefTagApplicationMappingVersion1", "()[B", "GetSelectNdefTagApplicationMappingVersion1Handler")]
        public virtual unsafe byte[] SelectNdefTagApplicationMappingVersion1()
        {
            const global::System.String __id = "selectNdefTagApplicationMappingVersion1.()[B";
            try
            {

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        static Delegate? cb_selectNdefTagApplicationMappingVersion2_SelectNdefTagApplicationMappingVersion2_arrayB;
#pragma warning disable 0169
        static Delegate GetSelectNdefTagApplicationMappingVersion2Handler()
        {
            if (cb_selectNdefTagApplicationMappingVersion2_SelectNdefTagApplicationMappingVersion2_arrayB is null)
                cb_selectNdefTagApplicationMappingVersion2_SelectNdefTagApplicationMappingVersion2_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_SelectNdefTagApplicationMappingVersion2);
            return cb_selectNdefTagApplicationMappingVersion2_SelectNdefTagApplicationMappingVersion2_arrayB;
        }

        static IntPtr n_SelectNdefTagApplicationMappingVersion2(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.SelectNdefTagApplicationMappingVersion2());
        }
#pragma warning restore 0169

        /// <summary>
        /// Mapping-version-2 variant; like the others, it returns a copy of whatever array the Java
        /// method produces.
        /// </summary>
        [Register("selectNdefTagApplicationMappingVersion2", "()[B", "GetSelectNdefTagApplicationMappingVersion2Handler")]
        public virtual unsafe byte[] SelectNdefTagApplicationMappingVersion2()
        {
            const global::System.String __id = "selectNdefTagApplicationMappingVersion2.()[B";
            try
            {

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        static Delegate? cb_selectNdefTagApplicationSequence_SelectNdefTagApplicationSequence_arrayB;
#pragma warning disable 0169
        static Delegate GetSelectNdefTagApplicationSequenceHandler()
        {
            if (cb_selectNdefTagApplicationSequence_SelectNdefTagApplicationSequence_arrayB is null)
                cb_selectNdefTagApplicationSequence_SelectNdefTagApplicationSequence_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_SelectNdefTagApplicationSequence);
            return cb_selectNdefTagApplicationSequence_SelectNdefTagApplicationSequence_arrayB;
        }

        static IntPtr n_SelectNdefTagApplicationSequence(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.SelectNdefTagApplicationSequence());
        }
#pragma warning restore 0169

        /// <summary>
        /// Invokes the Java selectNdefTagApplicationSequence with no arguments. Which selects it
        /// issues, and in what order, is decided in Java.
        /// </summary>
        [Register("selectNdefTagApplicationSequence", "()[B", "GetSelectNdefTagApplicationSequenceHandler")]
        public virtual unsafe byte[] SelectNdefTagApplicationSequence()
        {
            const global::System.String __id = "selectNdefTagApplicationSequence.()[B";
            try
            {

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        static Delegate? cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetTransceive_Ljava_lang_String_arrayBHandler()
        {
            if (cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB is null)
                cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_Transceive_Ljava_lang_String_arrayB);
            return cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB;
        }

        /// <summary>
        /// Reverse path for transceive. It converts the Java string to a managed string, copies the
        /// data array in, runs the managed Transceive, and afterwards copies the data contents back
        /// into the Java array.
        /// </summary>
        static IntPtr n_Transceive_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_commandName, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The ! only suppresses the nullable warning; it adds no runtime check.
            var commandName = JNIEnv.GetString(native_commandName, JniHandleOwnership.DoNotTransfer)!;
            var data = (byte[]?)JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = JNIEnv.NewArray(__this.Transceive(commandName, data));
            if (data is not null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a command name and a data array to the Java transceive and returns the response
        /// bytes as a managed copy; both parameters are declared nullable.
        /// </summary>
        [Register("transceive", "(Ljava/lang/String;[B)[B", "GetTransceive_Ljava_lang_String_arrayBHandler")]
        public virtual unsafe byte[] Transceive(string? commandName, byte[]? data)
        {
            const global::System.String __id = "transceive.(Ljava/lang/String;[B)[B";
            // Java string copy of commandName, released in the finally block below.
            IntPtr native_commandName = JNIEnv.NewString(commandName);
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_commandName);
                __args[1] = new JniArgumentValue(native_data);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Freed on every path out of the try, including when the Java call throws.
                JNIEnv.DeleteLocalRef(native_commandName);
                if (data is not null)
                {
                    // Copies any change the Java side made to data back into the caller's array
                    // before the Java copy is released.
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                GC.KeepAlive(data);
            }
        }

        static Delegate? cb_updateBinary_UpdateBinary_BBarrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetUpdateBinary_BBarrayBHandler()
        {
            if (cb_updateBinary_UpdateBinary_BBarrayB_arrayB is null)
                cb_updateBinary_UpdateBinary_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBBL_L)n_UpdateBinary_BBarrayB);
            return cb_updateBinary_UpdateBinary_BBarrayB_arrayB;
        }

        /// <summary>
        /// Reverse path for updateBinary: copies the Java array in, runs the managed override,
        /// copies the contents back, and returns the result as a new Java array.
        /// </summary>
        static IntPtr n_UpdateBinary_BBarrayB(IntPtr jnienv, IntPtr native__this, sbyte p1, sbyte p2, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = (byte[]?)JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = JNIEnv.NewArray(__this.UpdateBinary(p1, p2, data));
            if (data is not null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends p1, p2 and the data bytes to the Java updateBinary and returns its response array
        /// as a managed copy. Because p1 and p2 are signed, byte values above 127 must be passed as
        /// negative values.
        /// </summary>
        [Register("updateBinary", "(BB[B)[B", "GetUpdateBinary_BBarrayBHandler")]
        public virtual unsafe byte[] UpdateBinary(sbyte p1, sbyte p2, byte[]? data)
        {
            const global::System.String __id = "updateBinary.(BB[B)[B";
            // Java copy of data, used for the duration of the call.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p1);
                __args[1] = new JniArgumentValue(p2);
                __args[2] = new JniArgumentValue(native_data);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Copy-back and release happen only for a non-null array, and on every path out of
                // the try.
                if (data is not null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                GC.KeepAlive(data);
            }
        }

        static Delegate? cb_writeData_WriteData_IarrayB_V;
#pragma warning disable 0169
        static Delegate GetWriteData_IarrayBHandler()
        {
            if (cb_writeData_WriteData_IarrayB_V is null)
                cb_writeData_WriteData_IarrayB_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_WriteData_IarrayB);
            return cb_writeData_WriteData_IarrayB_V;
        }

        /// <summary>
        /// Java-side entry for a managed WriteData override. It copies the Java array in, runs the
        /// write, then copies the managed contents back; nothing is returned.
        /// </summary>
        static void n_WriteData_IarrayB(IntPtr jnienv, IntPtr native__this, int fileOffset, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4Command>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = (byte[]?)JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.WriteData(fileOffset, data);
            if (data is not null)
                JNIEnv.CopyArray(data, native_data);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes fileOffset and data to the Java writeData and returns nothing. A Java exception
        /// surfaces from the JNI call, and the finally block still copies data back and frees the
        /// Java array.
        /// </summary>
        [Register("writeData", "(I[B)V", "GetWriteData_IarrayBHandler")]
        public virtual unsafe void WriteData(int fileOffset, byte[]? data)
        {
            const global::System.String __id = "writeData.(I[B)V";
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(fileOffset);
                __args[1] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                if (data is not null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                // Keeps data alive until the finally block has finished with it.
                GC.KeepAlive(data);
            }
        }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4Command']/constructor[@name='Type4Command' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;II)V", "")]
        public unsafe Type4Command(global::Com.ST.Syroza.IRFReaderInterface reader, int maxRApduSize, int maxCApduSize) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the runtime binds this wrapper to an existing Java
            // object; creating a second Java instance is then skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null reader is passed as a zero handle, which Java receives as null. A
                // non-null reader must derive from Java.Lang.Object, or the cast throws.
                __args[0] = new JniArgumentValue((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reader).Handle);
                // maxRApduSize and maxCApduSize go across unchanged, with no range check on this
                // side.
                __args[1] = new JniArgumentValue(maxRApduSize);
                __args[2] = new JniArgumentValue(maxCApduSize);
                // Uses the runtime type rather than Type4Command, so a managed subclass is created
                // as its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;II)V", ((object)this).GetType(), __args);
                // The handle is bound before FinishCreateInstance runs the Java constructor, so
                // callbacks made from that constructor can find this wrapper.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;II)V", this, __args);
            }
            finally
            {
                // Keeps reader reachable until the constructor call has finished with its handle.
                global::System.GC.KeepAlive(reader);
            }
        }
    }
}
