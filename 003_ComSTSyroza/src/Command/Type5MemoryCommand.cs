/*
 * Lets C# code create a Java command object from a reader and a uid, call its readBlocks,
 * readBytes, readSingleBlock, writeBlocks, writeBytes, writeSingleBlock and
 * setTagMaxReadMultipleBlockLength methods, and override them in managed subclasses. Each public
 * method packs its arguments into a stack buffer and calls the Java method through the shared
 * _members table, which is keyed by a "name.signature" string. Byte arrays are copied into new
 * Java arrays before the call and copied back afterwards, so they behave as in-out parameters. For
 * the other direction, each GetXHandler builds a delegate around a static n_ method, which Java
 * calls back into; that method finds the managed peer, copies arrays in, calls the virtual method
 * and copies arrays back. The nested CommandSupport type exposes a Java enum's constants and its
 * valueOf and values methods in the same way.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.ST.Syroza.Type5;
using Java.Interop;

namespace Com.ST.Syroza.Command {
    /// <summary>
    /// Binds this managed type to the Java class with this JNI name. DoNotGenerateAcw means no Java
    /// callable wrapper is produced for this type itself, because the Java class already exists on
    /// the Java side.
    /// </summary>
    [Register ("com/st/syroza/command/Type5MemoryCommand", DoNotGenerateAcw=true)]
    public class Type5MemoryCommand : global::Com.ST.Syroza.Command.Iso15693Protocol, global::Com.ST.Syroza.Command.IType5MemoryCommandInterface {

        /// <summary>
        /// One peer-members table for the Java class, shared by every instance and call in this
        /// class. It holds the class reference and resolves the method ids named by the
        /// "name.signature" strings below, so all invocations go through this single object.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Type5MemoryCommand", typeof (Type5MemoryCommand));
        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared table. The new modifier hides the
        /// base class's member of the same name, so code in this class gets this Java class and not
        /// the base one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's own table makes inherited binding code resolve members against
        /// this Java class rather than against the base class's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and the managed type at which this
        /// binding sits. The runtime compares them with an instance's actual type when it decides
        /// how a call is dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Pairs with ThresholdClass: this is the managed side of the same boundary, taken from the
        /// same peer-members table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// the given JNI reference or leaves it with the caller. The runtime uses this path when it
        /// turns a Java reference into a managed object.
        /// </summary>
        protected Type5MemoryCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Cached callback delegate for readBlocks(int,int). It is null until the first handler
        /// request and is reused afterwards.
        /// </summary>
        static Delegate? cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_;
#pragma warning disable CS0649
        /// <summary>
        /// Named as the third argument of the Register attribute on ReadBlocks, so the runtime
        /// finds it by that name when it connects a managed override to the Java method. The
        /// delegate is created only once and returned on every later request.
        /// </summary>
        static Delegate GetReadBlocks_IIHandler ()
        {
            if (cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_ == null)
                cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBlocks_II);
            return cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_;
        }

        /// <summary>
        /// Called from Java. jnienv is the JNI environment and native__this is the Java object.
        /// DoNotTransfer leaves that reference owned by JNI, so the runtime looks up the managed
        /// peer without releasing it. The override's result is returned to Java as a new local
        /// reference.
        /// </summary>
        static IntPtr n_ReadBlocks_II (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, int sizeInBlocks)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.ReadBlocks (firstBlockAddress, sizeInBlocks));
        }
#pragma warning restore CS0649

        /// <summary>
        /// Calls Java readBlocks. The signature "(II)Lcom/st/syroza/type5/ReadBlockResult;" reads
        /// as two int parameters that return a ReadBlockResult object. The call is dispatched
        /// virtually, so a Java subclass's override of readBlocks runs.
        /// </summary>
        [Register ("readBlocks", "(II)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIHandler")]
        public virtual unsafe global::Com.ST.Syroza.Type5.ReadBlockResult? ReadBlocks (int firstBlockAddress, int sizeInBlocks)
        {
            const string __id = "readBlocks.(II)Lcom/st/syroza/type5/ReadBlockResult;";
            try {
                // One stack slot per Java parameter, filled in signature order. Swapping the slots
                // would hand Java the values in the wrong parameters, because JNI matches them by
                // position only.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (firstBlockAddress);
                __args [1] = new JniArgumentValue (sizeInBlocks);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef gives the returned local reference to the wrapper, which
                // releases it, so no local reference is left behind per call. A null Java result
                // comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ReadBlockResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback delegate for the four-argument readBlocks overload. It is created on the
        /// first handler request.
        /// </summary>
        static Delegate? cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_;
#pragma warning disable CS0649
        /// <summary>
        /// Returned by name to the runtime for the "(IIB[B)" overload, whose Java parameters are
        /// int, int, byte and byte array.
        /// </summary>
        static Delegate GetReadBlocks_IIBarrayBHandler ()
        {
            if (cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_ == null)
                cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIBL_L) n_ReadBlocks_IIBarrayB);
            return cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_;
        }

        /// <summary>
        /// Java's signed byte arrives as sbyte. The Java uid array is copied into a new managed
        /// array before the override runs and copied back afterwards, so any change the override
        /// makes to uid is visible to the Java caller. When Java passes null, uid is null and the
        /// copy-back is skipped.
        /// </summary>
        static IntPtr n_ReadBlocks_IIBarrayB (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, int sizeInBlocks, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The result is turned into a local reference before the copy-back, but it is returned
            // only after uid has been written back to Java.
            var __ret = JNIEnv.ToLocalJniHandle (__this.ReadBlocks (firstBlockAddress, sizeInBlocks, flag, uid));
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore CS0649

        /// <summary>
        /// uid travels as a Java copy and is copied back after the call, so the method treats it as
        /// in-out: bytes the Java side writes into its array end up in the caller's uid.
        /// </summary>
        [Register ("readBlocks", "(IIB[B)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIBarrayBHandler")]
        public virtual unsafe global::Com.ST.Syroza.Type5.ReadBlockResult? ReadBlocks (int firstBlockAddress, int sizeInBlocks, sbyte flag, byte[]? uid)
        {
            const string __id = "readBlocks.(IIB[B)Lcom/st/syroza/type5/ReadBlockResult;";
            // NewArray creates a Java array that holds a copy of uid. This local reference must be
            // freed in the finally block, which happens only when uid is not null.
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (firstBlockAddress);
                __args [1] = new JniArgumentValue (sizeInBlocks);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ReadBlockResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs whether the call returns or throws. It first copies the Java array's
                // contents back into uid, then deletes the local reference, so repeated calls do
                // not fill the JNI local reference table.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                // Keeps uid reachable until the native call and the copy-back have finished.
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Cached callback delegate for readBytes(int,int). It is created on the first request.
        /// </summary>
        static Delegate? cb_readBytes_ReadBytes_II_arrayB;
#pragma warning disable CS0649
        static Delegate GetReadBytes_IIHandler ()
        {
            if (cb_readBytes_ReadBytes_II_arrayB == null)
                cb_readBytes_ReadBytes_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBytes_II);
            return cb_readBytes_ReadBytes_II_arrayB;
        }

        /// <summary>
        /// The override's byte[] is copied into a new Java array for the return value. Changes made
        /// to the managed array afterwards therefore never reach Java.
        /// </summary>
        static IntPtr n_ReadBytes_II (IntPtr jnienv, IntPtr native__this, int byteAddress, int sizeInBytes)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.ReadBytes (byteAddress, sizeInBytes));
        }
#pragma warning restore CS0649

        /// <summary>
        /// Calls Java readBytes with a byte address and a size. "(II)[B" is two ints that return a
        /// byte array. The returned Java array is copied into a new managed byte[] and its local
        /// reference is released; a null Java array gives null.
        /// </summary>
        [Register ("readBytes", "(II)[B", "GetReadBytes_IIHandler")]
        public virtual unsafe byte[]? ReadBytes (int byteAddress, int sizeInBytes)
        {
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

        /// <summary>
        /// Cached callback delegate for the readBytes overload that also takes a flag and a uid.
        /// </summary>
        static Delegate? cb_readBytes_ReadBytes_IIBarrayB_arrayB;
#pragma warning disable CS0649
        static Delegate GetReadBytes_IIBarrayBHandler ()
        {
            if (cb_readBytes_ReadBytes_IIBarrayB_arrayB == null)
                cb_readBytes_ReadBytes_IIBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIBL_L) n_ReadBytes_IIBarrayB);
            return cb_readBytes_ReadBytes_IIBarrayB_arrayB;
        }

        /// <summary>
        /// Same in-out handling as the four-argument readBlocks callback: uid is copied in, the
        /// override runs, and uid is copied back before the new Java result array is returned.
        /// </summary>
        static IntPtr n_ReadBytes_IIBarrayB (IntPtr jnienv, IntPtr native__this, int byteAddress, int sizeInBytes, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.ReadBytes (byteAddress, sizeInBytes, flag, uid));
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore CS0649

        /// <summary>
        /// "(IIB[B)[B" is int, int, byte and byte array, returning a byte array. uid is sent as a
        /// copy and written back after the call, and the returned Java array becomes a fresh
        /// managed array.
        /// </summary>
        [Register ("readBytes", "(IIB[B)[B", "GetReadBytes_IIBarrayBHandler")]
        public virtual unsafe byte[]? ReadBytes (int byteAddress, int sizeInBytes, sbyte flag, byte[]? uid)
        {
            const string __id = "readBytes.(IIB[B)[B";
            // This is the only array argument, so it is the only local reference the finally block
            // has to free.
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (byteAddress);
                __args [1] = new JniArgumentValue (sizeInBytes);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Copy-back and release run on both success and exception. They are skipped for a
                // null uid because no Java array was created for it.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Cached callback delegate for readSingleBlock. It is created on the first handler
        /// request.
        /// </summary>
        static Delegate? cb_readSingleBlock_ReadSingleBlock_IBarrayB_arrayB;
#pragma warning disable CS0649
        static Delegate GetReadSingleBlock_IBarrayBHandler ()
        {
            if (cb_readSingleBlock_ReadSingleBlock_IBarrayB_arrayB == null)
                cb_readSingleBlock_ReadSingleBlock_IBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIBL_L) n_ReadSingleBlock_IBarrayB);
            return cb_readSingleBlock_ReadSingleBlock_IBarrayB_arrayB;
        }

        /// <summary>
        /// blockOffset and flag are passed straight through, uid is copied in and out around the
        /// override, and the returned byte[] becomes a new Java array.
        /// </summary>
        static IntPtr n_ReadSingleBlock_IBarrayB (IntPtr jnienv, IntPtr native__this, int blockOffset, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.ReadSingleBlock (blockOffset, flag, uid));
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore CS0649

        /// <summary>
        /// "(IB[B)[B" is int, byte and byte array, returning a byte array, so three argument slots
        /// are needed. uid is in-out in the same way as in the other overloads.
        /// </summary>
        [Register ("readSingleBlock", "(IB[B)[B", "GetReadSingleBlock_IBarrayBHandler")]
        public virtual unsafe byte[]? ReadSingleBlock (int blockOffset, sbyte flag, byte[]? uid)
        {
            const string __id = "readSingleBlock.(IB[B)[B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                // The slot order blockOffset, flag, uid must follow the signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (blockOffset);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Cached callback delegate for setTagMaxReadMultipleBlockLength, which returns nothing.
        /// </summary>
        static Delegate? cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V;
#pragma warning disable CS0649
        static Delegate GetSetTagMaxReadMultipleBlockLength_IHandler ()
        {
            if (cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V == null)
                cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTagMaxReadMultipleBlockLength_I);
            return cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V;
        }

        /// <summary>
        /// Void callback: it only looks up the managed peer and forwards the int, so there are no
        /// arrays to copy and no value to return.
        /// </summary>
        static void n_SetTagMaxReadMultipleBlockLength_I (IntPtr jnienv, IntPtr native__this, int tagMaxReadMultipleBlockLength)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetTagMaxReadMultipleBlockLength (tagMaxReadMultipleBlockLength);
        }
#pragma warning restore CS0649

        /// <summary>
        /// Forwards one int to the Java setter. "(I)V" is one int parameter and a void return, so
        /// InvokeVirtualVoidMethod is used and nothing is converted back.
        /// </summary>
        [Register ("setTagMaxReadMultipleBlockLength", "(I)V", "GetSetTagMaxReadMultipleBlockLength_IHandler")]
        public virtual unsafe void SetTagMaxReadMultipleBlockLength (int tagMaxReadMultipleBlockLength)
        {
            const string __id = "setTagMaxReadMultipleBlockLength.(I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (tagMaxReadMultipleBlockLength);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback delegate for writeBlocks(int, byte[]).
        /// </summary>
        static Delegate? cb_writeBlocks_WriteBlocks_IarrayB_V;
#pragma warning disable CS0649
        static Delegate GetWriteBlocks_IarrayBHandler ()
        {
            if (cb_writeBlocks_WriteBlocks_IarrayB_V == null)
                cb_writeBlocks_WriteBlocks_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteBlocks_IarrayB);
            return cb_writeBlocks_WriteBlocks_IarrayB_V;
        }

        /// <summary>
        /// data is copied into a managed array for the override and copied back afterwards, so even
        /// a write method hands changes made to its buffer back to Java. A null data skips the
        /// copy-back.
        /// </summary>
        static void n_WriteBlocks_IarrayB (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, IntPtr native_data)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.WriteBlocks (firstBlockAddress, data);
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
        }
#pragma warning restore CS0649

        /// <summary>
        /// "(I[B)V" is an int and a byte array with a void return. data is sent as a Java copy and
        /// copied back after the call, so the caller's buffer reflects anything the Java side
        /// changed in it.
        /// </summary>
        [Register ("writeBlocks", "(I[B)V", "GetWriteBlocks_IarrayBHandler")]
        public virtual unsafe void WriteBlocks (int firstBlockAddress, byte[]? data)
        {
            const string __id = "writeBlocks.(I[B)V";
            // The Java copy of data is created before the try, and the finally block frees it.
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (firstBlockAddress);
                __args [1] = new JniArgumentValue (native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The release is guarded by the null check because no Java array exists for a null
                // data.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Cached callback delegate for the writeBlocks overload that also takes a flag and a uid.
        /// </summary>
        static Delegate? cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V;
#pragma warning disable CS0649
        static Delegate GetWriteBlocks_IarrayBBarrayBHandler ()
        {
            if (cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V == null)
                cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILBL_V) n_WriteBlocks_IarrayBBarrayB);
            return cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V;
        }

        /// <summary>
        /// Two arrays are converted on their own: each null check guards only its own copy-back, so
        /// a null uid does not stop data from being written back, and the reverse is also true.
        /// </summary>
        static void n_WriteBlocks_IarrayBBarrayB (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, IntPtr native_data, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.WriteBlocks (firstBlockAddress, data, flag, uid);
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
        }
#pragma warning restore CS0649

        /// <summary>
        /// "(I[BB[B)V" is int, byte array, byte and byte array with a void return. Both arrays are
        /// in-out.
        /// </summary>
        [Register ("writeBlocks", "(I[BB[B)V", "GetWriteBlocks_IarrayBBarrayBHandler")]
        public virtual unsafe void WriteBlocks (int firstBlockAddress, byte[]? data, sbyte flag, byte[]? uid)
        {
            const string __id = "writeBlocks.(I[BB[B)V";
            // Each array gets its own Java copy and its own local reference.
            IntPtr native_data = JNIEnv.NewArray (data);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (firstBlockAddress);
                __args [1] = new JniArgumentValue (native_data);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The two arrays are written back and freed separately, each only when its managed
                // array is not null.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                // Both managed arrays are kept reachable until the call and the copy-backs have
                // finished.
                GC.KeepAlive (data);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Cached callback delegate for writeBytes(int, byte[]).
        /// </summary>
        static Delegate? cb_writeBytes_WriteBytes_IarrayB_V;
#pragma warning disable CS0649
        static Delegate GetWriteBytes_IarrayBHandler ()
        {
            if (cb_writeBytes_WriteBytes_IarrayB_V == null)
                cb_writeBytes_WriteBytes_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteBytes_IarrayB);
            return cb_writeBytes_WriteBytes_IarrayB_V;
        }

        /// <summary>
        /// byteAddress is passed through unchanged. data is copied in before the override runs and
        /// copied back after it.
        /// </summary>
        static void n_WriteBytes_IarrayB (IntPtr jnienv, IntPtr native__this, int byteAddress, IntPtr native_data)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.WriteBytes (byteAddress, data);
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
        }
#pragma warning restore CS0649

        /// <summary>
        /// "(I[B)V" is a byte address and a byte array with a void return. data is passed as a copy
        /// and its contents are restored from the Java array once the call ends.
        /// </summary>
        [Register ("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler")]
        public virtual unsafe void WriteBytes (int byteAddress, byte[]? data)
        {
            const string __id = "writeBytes.(I[B)V";
            // The Java array created here is freed in the finally block only when data is not
            // null.
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (byteAddress);
                __args [1] = new JniArgumentValue (native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Cached callback delegate for the writeBytes overload that also takes a flag and a uid.
        /// </summary>
        static Delegate? cb_writeBytes_WriteBytes_IarrayBBarrayB_V;
#pragma warning disable CS0649
        static Delegate GetWriteBytes_IarrayBBarrayBHandler ()
        {
            if (cb_writeBytes_WriteBytes_IarrayBBarrayB_V == null)
                cb_writeBytes_WriteBytes_IarrayBBarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILBL_V) n_WriteBytes_IarrayBBarrayB);
            return cb_writeBytes_WriteBytes_IarrayBBarrayB_V;
        }

        /// <summary>
        /// Same two-array pattern as the four-argument writeBlocks callback, with a byte address in
        /// place of a block address.
        /// </summary>
        static void n_WriteBytes_IarrayBBarrayB (IntPtr jnienv, IntPtr native__this, int byteAddress, IntPtr native_data, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.WriteBytes (byteAddress, data, flag, uid);
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
        }
#pragma warning restore CS0649

        /// <summary>
        /// "(I[BB[B)V" matches the writeBlocks overload, but here it targets Java writeBytes. data
        /// and uid are each copied to Java and back.
        /// </summary>
        [Register ("writeBytes", "(I[BB[B)V", "GetWriteBytes_IarrayBBarrayBHandler")]
        public virtual unsafe void WriteBytes (int byteAddress, byte[]? data, sbyte flag, byte[]? uid)
        {
            const string __id = "writeBytes.(I[BB[B)V";
            IntPtr native_data = JNIEnv.NewArray (data);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (byteAddress);
                __args [1] = new JniArgumentValue (native_data);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // data and uid are handled independently, so a null in one does not affect the
                // other.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (data);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Cached callback delegate for writeSingleBlock, the only write method here that returns a
        /// value.
        /// </summary>
        static Delegate? cb_writeSingleBlock_WriteSingleBlock_IarrayBBarrayB_B;
#pragma warning disable CS0649
        static Delegate GetWriteSingleBlock_IarrayBBarrayBHandler ()
        {
            if (cb_writeSingleBlock_WriteSingleBlock_IarrayBBarrayB_B == null)
                cb_writeSingleBlock_WriteSingleBlock_IarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILBL_B) n_WriteSingleBlock_IarrayBBarrayB);
            return cb_writeSingleBlock_WriteSingleBlock_IarrayBBarrayB_B;
        }

        /// <summary>
        /// The override's sbyte result is kept in __ret while buffer and uid are copied back to
        /// Java, then returned as the Java byte result.
        /// </summary>
        static sbyte n_WriteSingleBlock_IarrayBBarrayB (IntPtr jnienv, IntPtr native__this, int blockOffset, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Type5MemoryCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type5MemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            sbyte __ret = __this.WriteSingleBlock (blockOffset, buffer, flag, uid);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore CS0649

        /// <summary>
        /// "(I[BB[B)B" is int, byte array, byte and byte array, returning a byte. The Java byte
        /// comes back directly as an sbyte, with no object conversion.
        /// </summary>
        [Register ("writeSingleBlock", "(I[BB[B)B", "GetWriteSingleBlock_IarrayBBarrayBHandler")]
        public virtual unsafe sbyte WriteSingleBlock (int blockOffset, byte[]? buffer, sbyte flag, byte[]? uid)
        {
            const string __id = "writeSingleBlock.(I[BB[B)B";
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (blockOffset);
                __args [1] = new JniArgumentValue (native_buffer);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                // The return value is computed before the finally runs, so on success buffer and
                // uid are still copied back before the caller gets the result.
                return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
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
        /// Creates a new Java object from a reader and a uid. The base constructor is given a zero
        /// handle, and the Java instance is then created here.
        /// </summary>
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
        public unsafe Type5MemoryCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached to this managed peer, so
            // creating a second Java object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The reader is passed by its Java handle, and null becomes a zero handle. reader
                // must derive from Java.Lang.Object, or the cast throws InvalidCastException.
                __args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
                __args [1] = new JniArgumentValue (native_uid);
                // StartCreateInstance creates the Java object for GetType(), so a managed subclass
                // is created as its own Java type. SetHandle binds this wrapper to that object and
                // takes ownership of the local reference. FinishCreateInstance then completes
                // construction with the same arguments. All three steps must run in this order.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
            } finally {
                // uid is copied back after construction, so if the Java constructor writes into
                // its array, the caller's uid shows it.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (reader);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Same construction sequence, with a flag added as the third Java parameter: "[BB" is a
        /// byte array followed by a byte.
        /// </summary>
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BB)V", "")]
        public unsafe Type5MemoryCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid, sbyte flag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Only uid needs a Java array; reader goes as a handle and flag as a plain value.
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
                __args [1] = new JniArgumentValue (native_uid);
                __args [2] = new JniArgumentValue (flag);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", GetType (), __args);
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
        /// Adds nbrOfBytesPerBlock after flag. The signature ending "[BBI)V" is byte array, byte
        /// and int, so four argument slots are filled in that order.
        /// </summary>
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BBI)V", "")]
        public unsafe Type5MemoryCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid, sbyte flag, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
                __args [1] = new JniArgumentValue (native_uid);
                __args [2] = new JniArgumentValue (flag);
                // The int is passed as it is; no range check is made on the managed side.
                __args [3] = new JniArgumentValue (nbrOfBytesPerBlock);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", GetType (), __args);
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
        /// Like the three-argument flag constructor, but with an int instead of the flag: "[BI)V"
        /// is a byte array followed by an int.
        /// </summary>
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BI)V", "")]
        public unsafe Type5MemoryCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[]? uid, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Java copy of uid is written back and released in the finally block, as in the
            // other constructors.
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
                __args [1] = new JniArgumentValue (native_uid);
                __args [2] = new JniArgumentValue (nbrOfBytesPerBlock);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", GetType (), __args);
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
        /// Managed view of a Java enum nested in the Java class; the $ in the JNI name marks the
        /// nested Java class. Its constants are never cached here: every property read fetches the
        /// Java static field again and wraps it.
        /// </summary>
        [Register ("com/st/syroza/command/Type5MemoryCommand$CommandSupport", DoNotGenerateAcw=true)]
        protected internal sealed class CommandSupport : Java.Lang.Enum {
            /// <summary>
            /// Reads the static field by its name and type descriptor. TransferLocalRef lets the
            /// wrapper release the local reference, and the null-forgiving operator treats the
            /// field value as never null.
            /// </summary>
            [Register ("COMMAND_NOT_SUPPORTED")]
            public static Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport CommandNotSupported {
                get {
                    return Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport>(_members.StaticFields.GetObjectValue("COMMAND_NOT_SUPPORTED.Lcom/st/syroza/command/Type5MemoryCommand$CommandSupport;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// Same lookup as CommandNotSupported, for the COMMAND_SUPPORTED field.
            /// </summary>
            [Register ("COMMAND_SUPPORTED")]
            public static Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport CommandSupported {
                get {
                    return Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport>(_members.StaticFields.GetObjectValue("COMMAND_SUPPORTED.Lcom/st/syroza/command/Type5MemoryCommand$CommandSupport;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// Same lookup, for the INFORMATION_NOT_AVAILABLE_YET field.
            /// </summary>
            [Register ("INFORMATION_NOT_AVAILABLE_YET")]
            public static Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport InformationNotAvailableYet {
                get {
                    return Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport>(_members.StaticFields.GetObjectValue("INFORMATION_NOT_AVAILABLE_YET.Lcom/st/syroza/command/Type5MemoryCommand$CommandSupport;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// Inside this nested class, _members refers to its own table and not to the outer
            /// class's, so this handle and every lookup below target the enum class.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java enum constant; the runtime uses it when it turns a Java
            /// reference into this managed type.
            /// </summary>
            internal CommandSupport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Declared after the members that use it. Because it is a static readonly field, it is
            /// set during type initialization, before any of those members can run.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Type5MemoryCommand$CommandSupport", typeof (Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport));

            /// <summary>
            /// Converts name to a Java string, calls the enum's static valueOf and returns the
            /// result typed as Java.Lang.Enum, not as CommandSupport. A name that matches no
            /// constant makes Java's valueOf throw IllegalArgumentException.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/command/Type5MemoryCommand$CommandSupport;", "")]
            public static unsafe Java.Lang.Enum ValueOf (string name)
            {
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/command/Type5MemoryCommand$CommandSupport;", __args);
                    return Java.Lang.Object.GetObject<Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                    // The Java string's local reference is freed whether valueOf returns or
                    // throws.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Calls the static values method and copies the returned Java array into a managed
            /// array with one wrapper per constant. Java's values returns the constants in
            /// declaration order, and the local reference to the Java array is released by the
            /// conversion.
            /// </summary>
            [Register ("values", "()[Lcom/st/syroza/command/Type5MemoryCommand$CommandSupport;", "")]
            public static unsafe Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport[] Values ()
            {
                return (Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/st/syroza/command/Type5MemoryCommand$CommandSupport;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.ST.Syroza.Command.Type5MemoryCommand.CommandSupport));
            }
        }
    }
}
