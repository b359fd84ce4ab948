/*
 * Exposes a group of Iso15693CustomCommand tag operations to .NET by forwarding each call across
 * JNI to the Java method of the same lowercase name, and lets Java reach managed overrides through
 * static callbacks. Each operation has up to three parts: a public virtual method that packs its
 * arguments and invokes the Java method by its JNI signature, a static n_ method that Java calls
 * when a managed subclass overrides it, and a Get...Handler that builds and caches the delegate
 * wrapping that n_ method. The Register attribute ties the Java name, the signature and the
 * handler name together, so all three must stay in step. Byte arrays are copied in both
 * directions, so changes made by either side to uid reach the caller.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.ST.Syroza.Command
{
    public partial class Iso15693CustomCommand : global::Com.ST.Syroza.Command.Iso15693Command, global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface
    {
        /// <summary>
        /// Java uses this to reach a managed override of ReadDynConfig. It resolves the managed
        /// peer for native__this without taking ownership of the handle, copies the Java uid array
        /// into a new managed array, runs the override, and turns its byte[] result into a new Java
        /// array handle for the caller. The parameters after jnienv and native__this must match the
        /// (BB[B)[B signature in order and type.
        /// </summary>
        static IntPtr n_ReadDynConfig_BBarrayB(IntPtr jnienv, IntPtr native__this, sbyte configId, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The nullable cast and the null check below let a null Java array come through
            // without an exception; in that case the override receives null and nothing is copied
            // back.
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = global::Android.Runtime.JNIEnv.NewArray(__this.ReadDynConfig(configId, flag, uid));
            // Copies whatever the override wrote into the managed uid back into the Java array, so
            // the Java caller sees the changes just as it would after a plain Java call; this
            // happens after the result has already been converted.
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readDynConfig' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register("readDynConfig", "(BB[B)[B", "GetReadDynConfig_BBarrayBHandler")]
        public virtual unsafe byte[] ReadDynConfig(sbyte configId, sbyte flag, byte[] uid)
        {
            // The id joins the Java method name with its JNI signature: B is a Java byte, [B a
            // byte array, and the type after the closing parenthesis is the return type. Here that
            // is two bytes and a byte array in and a byte array out.
            const string __id = "readDynConfig.(BB[B)[B";
            // Java sees a new Java array filled from uid, not uid itself, so any bytes Java writes
            // reach the caller's array only through the copy-back in the finally block.
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                // The slots must follow the order of the signature; configId and flag are both
                // bytes, so swapping them would still run but would send each value into the other
                // parameter.
                var __args = stackalloc JniArgumentValue[3];
                // Java bytes are signed, so an id with the bit pattern 0x80 has to be given as
                // (sbyte)-128; the bits reach Java unchanged.
                __args[0] = new JniArgumentValue(configId);
                __args[1] = new JniArgumentValue(flag);
                __args[2] = new JniArgumentValue(native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef lets the conversion release the local reference returned by
                // Java once its bytes are in a new managed byte[], so repeated calls do not leave
                // local references behind.
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // The finally block runs on every path, including when the Java call throws, so a
                // non-null uid is always updated and its Java array always deleted.
                if (uid != null)
                {
                    // The copy-back must come before the local reference is deleted; in the other
                    // order it would read through a freed handle.
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                // Keeps uid reachable until the Java call and the copy-back have finished, so the
                // managed array cannot be collected while its contents are still being exchanged.
                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// The first call builds the delegate for n_ReadMsg_BB and stores it in a static field, and
        /// later calls return the stored one. The cast picks the delegate type whose shape matches
        /// n_ReadMsg_BB, two bytes in and an object handle out, and CreateDelegate wraps the
        /// callback for use from Java.
        /// </summary>
        static global::System.Delegate GetReadMsg_BBHandler()
        {
            if (cb_readMsg_ReadMsg_BB_arrayB == null)
                cb_readMsg_ReadMsg_BB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBB_L)n_ReadMsg_BB);
            return cb_readMsg_ReadMsg_BB_arrayB;
        }

        /// <summary>
        /// Both inputs are primitive, so nothing is copied on the way in; the override's byte[]
        /// result becomes a new Java array handle that is returned to Java.
        /// </summary>
        static IntPtr n_ReadMsg_BB(IntPtr jnienv, IntPtr native__this, sbyte offset, sbyte sizeInBytes)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewArray(__this.ReadMsg(offset, sizeInBytes));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readMsg' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
        [Register("readMsg", "(BB)[B", "GetReadMsg_BBHandler")]
        public virtual unsafe byte[] ReadMsg(sbyte offset, sbyte sizeInBytes)
        {
            // Two bytes in, a byte array out. This overload has no uid, so there is no Java array
            // to create or clean up and no try/finally is needed.
            const string __id = "readMsg.(BB)[B";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(offset);
            __args[1] = new JniArgumentValue(sizeInBytes);
            // The Java call returns a JniObjectReference whose Handle is then read as a byte
            // array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Same lazy caching as the two-byte overload, but the four-argument form has its own
        /// field, because each JNI signature needs its own delegate.
        /// </summary>
        static global::System.Delegate GetReadMsg_BBBarrayBHandler()
        {
            if (cb_readMsg_ReadMsg_BBBarrayB_arrayB == null)
                cb_readMsg_ReadMsg_BBBarrayB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBBBL_L)n_ReadMsg_BBBarrayB);
            return cb_readMsg_ReadMsg_BBBarrayB_arrayB;
        }

        /// <summary>
        /// Maps Java's four-argument readMsg onto the managed override. offset, sizeInBytes and
        /// flag arrive as plain signed bytes, while uid arrives as a handle whose contents are
        /// copied into managed memory first.
        /// </summary>
        static IntPtr n_ReadMsg_BBBarrayB(IntPtr jnienv, IntPtr native__this, sbyte offset, sbyte sizeInBytes, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The override works on the managed copy; nothing it writes to uid reaches Java until
            // the CopyArray below.
            var __ret = global::Android.Runtime.JNIEnv.NewArray(__this.ReadMsg(offset, sizeInBytes, flag, uid));
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readMsg' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [Register("readMsg", "(BBB[B)[B", "GetReadMsg_BBBarrayBHandler")]
        public virtual unsafe byte[] ReadMsg(sbyte offset, sbyte sizeInBytes, sbyte flag, byte[] uid)
        {
            // offset and sizeInBytes are Java bytes, so values above 127 must be given in their
            // negative form: an offset of 200 is passed as (sbyte)-56, whose bits are 0xC8.
            const string __id = "readMsg.(BBB[B)[B";
            // NewArray allocates a Java array as long as uid and copies every byte into it, so
            // each call pays for a copy in and, if uid is non-null, a copy back.
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(offset);
                __args[1] = new JniArgumentValue(sizeInBytes);
                __args[2] = new JniArgumentValue(flag);
                // native_uid goes last to match the [B at the end of the parameter list in the
                // signature.
                __args[3] = new JniArgumentValue(native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // If the Java call throws, control skips this return and goes straight to finally,
                // so uid is still updated and the local reference still freed.
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // With a null uid there is no managed array to copy back into, so both steps are
                // skipped together.
                if (uid != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the delegate for the no-argument readMsgLength callback; the cast selects the
        /// delegate shape that takes only the environment and receiver and returns an object
        /// handle.
        /// </summary>
        static global::System.Delegate GetReadMsgLengthHandler()
        {
            if (cb_readMsgLength_ReadMsgLength_arrayB == null)
                cb_readMsgLength_ReadMsgLength_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ReadMsgLength);
            return cb_readMsgLength_ReadMsgLength_arrayB;
        }

        /// <summary>
        /// Only the receiver needs resolving; the override's byte[] result is copied into a new
        /// Java array whose handle goes back to Java.
        /// </summary>
        static IntPtr n_ReadMsgLength(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewArray(__this.ReadMsgLength());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readMsgLength' and count(parameter)=0]"
        [Register("readMsgLength", "()[B", "GetReadMsgLengthHandler")]
        public virtual unsafe byte[] ReadMsgLength()
        {
            // With no arguments, null is passed in place of an argument array and no stackalloc is
            // needed.
            const string __id = "readMsgLength.()[B";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Separate cache for the (B[B)[B form of readMsgLength, because its callback has a
        /// different parameter list from the no-argument form.
        /// </summary>
        static global::System.Delegate GetReadMsgLength_BarrayBHandler()
        {
            if (cb_readMsgLength_ReadMsgLength_BarrayB_arrayB == null)
                cb_readMsgLength_ReadMsgLength_BarrayB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBL_L)n_ReadMsgLength_BarrayB);
            return cb_readMsgLength_ReadMsgLength_BarrayB_arrayB;
        }

        /// <summary>
        /// flag passes through unchanged, while uid makes a round trip: it is copied in, used by
        /// the override, and written back to the Java array before the result handle is returned.
        /// </summary>
        static IntPtr n_ReadMsgLength_BarrayB(IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = global::Android.Runtime.JNIEnv.NewArray(__this.ReadMsgLength(flag, uid));
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readMsgLength' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register("readMsgLength", "(B[B)[B", "GetReadMsgLength_BarrayBHandler")]
        public virtual unsafe byte[] ReadMsgLength(sbyte flag, byte[] uid)
        {
            // One byte and one byte array in, a byte array out; ReadSignature(sbyte, byte[]) has
            // the same shape and differs only in the Java method name.
            const string __id = "readMsgLength.(B[B)[B";
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                // The argument array holds flag and then native_uid, matching the order of B and
                // [B in the signature.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(flag);
                __args[1] = new JniArgumentValue(native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (uid != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                // Placed last in finally, so uid stays reachable through the whole exchange,
                // including the copy-back.
                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the delegate for the no-argument readSignature callback and reuses the same
        /// delegate shape as readMsgLength, since both take nothing and return a byte array.
        /// </summary>
        static global::System.Delegate GetReadSignatureHandler()
        {
            if (cb_readSignature_ReadSignature_arrayB == null)
                cb_readSignature_ReadSignature_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ReadSignature);
            return cb_readSignature_ReadSignature_arrayB;
        }

        /// <summary>
        /// Converts the override's byte[] into a new Java array; the managed array itself is never
        /// handed to Java.
        /// </summary>
        static IntPtr n_ReadSignature(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewArray(__this.ReadSignature());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readSignature' and count(parameter)=0]"
        [Register("readSignature", "()[B", "GetReadSignatureHandler")]
        public virtual unsafe byte[] ReadSignature()
        {
            // Same shape as ReadMsgLength(): no arguments and a byte array result, so only the
            // method id changes.
            const string __id = "readSignature.()[B";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Cache for the flag-and-uid form of readSignature; the delegate type takes a byte and a
        /// handle and returns a handle.
        /// </summary>
        static global::System.Delegate GetReadSignature_BarrayBHandler()
        {
            if (cb_readSignature_ReadSignature_BarrayB_arrayB == null)
                cb_readSignature_ReadSignature_BarrayB_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBL_L)n_ReadSignature_BarrayB);
            return cb_readSignature_ReadSignature_BarrayB_arrayB;
        }

        /// <summary>
        /// Follows the same copy-in, call, copy-back order as the other uid callbacks, so the Java
        /// caller's array reflects any writes made by the override.
        /// </summary>
        static IntPtr n_ReadSignature_BarrayB(IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = global::Android.Runtime.JNIEnv.NewArray(__this.ReadSignature(flag, uid));
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='readSignature' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register("readSignature", "(B[B)[B", "GetReadSignature_BarrayBHandler")]
        public virtual unsafe byte[] ReadSignature(sbyte flag, byte[] uid)
        {
            // (B[B)[B: flag and uid in, byte array out.
            const string __id = "readSignature.(B[B)[B";
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(flag);
                __args[1] = new JniArgumentValue(native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (uid != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// This delegate shape returns a byte rather than an object handle, matching the ()B
        /// signature of resetEas.
        /// </summary>
        static global::System.Delegate GetResetEasHandler()
        {
            if (cb_resetEas_ResetEas_B == null)
                cb_resetEas_ResetEas_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_B)n_ResetEas);
            return cb_resetEas_ResetEas_B;
        }

        /// <summary>
        /// An sbyte result needs no conversion, so the override's value is returned to Java
        /// directly.
        /// </summary>
        static sbyte n_ResetEas(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ResetEas();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='resetEas' and count(parameter)=0]"
        [Register("resetEas", "()B", "GetResetEasHandler")]
        public virtual unsafe sbyte ResetEas()
        {
            // InvokeVirtualSByteMethod returns the Java byte as an sbyte, so a Java result with
            // bits 0xFF shows up here as -1.
            const string __id = "resetEas.()B";
            return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, null);
        }

        /// <summary>
        /// Cache for the flag-and-uid form of resetEas, kept apart from the no-argument form's
        /// field.
        /// </summary>
        static global::System.Delegate GetResetEas_BarrayBHandler()
        {
            if (cb_resetEas_ResetEas_BarrayB_B == null)
                cb_resetEas_ResetEas_BarrayB_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBL_B)n_ResetEas_BarrayB);
            return cb_resetEas_ResetEas_BarrayB_B;
        }

        /// <summary>
        /// Unlike the array-returning callbacks, the result is a plain sbyte; it is held in __ret
        /// so that the uid copy-back can run before it is returned.
        /// </summary>
        static sbyte n_ResetEas_BarrayB(IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.ResetEas(flag, uid);
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='resetEas' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register("resetEas", "(B[B)B", "GetResetEas_BarrayBHandler")]
        public virtual unsafe sbyte ResetEas(sbyte flag, byte[] uid)
        {
            // (B[B)B: flag and uid in, a single byte out.
            const string __id = "resetEas.(B[B)B";
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(flag);
                __args[1] = new JniArgumentValue(native_uid);
                // Returning from inside try still runs finally, so the copy-back happens after the
                // Java call has produced its byte result.
                return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the delegate for the no-argument setEas callback, the counterpart of the resetEas
        /// handler with the same ()B shape.
        /// </summary>
        static global::System.Delegate GetSetEasHandler()
        {
            if (cb_setEas_SetEas_B == null)
                cb_setEas_SetEas_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_B)n_SetEas);
            return cb_setEas_SetEas_B;
        }

        /// <summary>
        /// Returns the override's sbyte to Java with no conversion.
        /// </summary>
        static sbyte n_SetEas(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetEas();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='setEas' and count(parameter)=0]"
        [Register("setEas", "()B", "GetSetEasHandler")]
        public virtual unsafe sbyte SetEas()
        {
            // No arguments are passed; the byte result comes back as an sbyte.
            const string __id = "setEas.()B";
            return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, null);
        }

        /// <summary>
        /// Cache for the (B[B)B form of setEas; the delegate shape matches n_SetEas_BarrayB, which
        /// takes a byte and a handle and returns a byte.
        /// </summary>
        static global::System.Delegate GetSetEas_BarrayBHandler()
        {
            if (cb_setEas_SetEas_BarrayB_B == null)
                cb_setEas_SetEas_BarrayB_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBL_B)n_SetEas_BarrayB);
            return cb_setEas_SetEas_BarrayB_B;
        }

        /// <summary>
        /// Copies uid into managed memory, calls the override, and writes uid back before returning
        /// the override's byte.
        /// </summary>
        static sbyte n_SetEas_BarrayB(IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.SetEas(flag, uid);
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='setEas' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register("setEas", "(B[B)B", "GetSetEas_BarrayBHandler")]
        public virtual unsafe sbyte SetEas(sbyte flag, byte[] uid)
        {
            // Apart from the method name, this matches ResetEas(sbyte, byte[]): the same signature
            // and the same uid handling.
            const string __id = "setEas.(B[B)B";
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(flag);
                __args[1] = new JniArgumentValue(native_uid);
                return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// The cast picks a delegate type that takes two bytes and one handle and returns a byte,
        /// matching n_SetRstEHEn_BBarrayB and its (BB[B)B signature.
        /// </summary>
        static global::System.Delegate GetSetRstEHEn_BBarrayBHandler()
        {
            if (cb_setRstEHEn_SetRstEHEn_BBarrayB_B == null)
                cb_setRstEHEn_SetRstEHEn_BBarrayB_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBBL_B)n_SetRstEHEn_BBarrayB);
            return cb_setRstEHEn_SetRstEHEn_BBarrayB_B;
        }

        /// <summary>
        /// data and flag arrive in that order, matching (BB[B)B; the override receives the managed
        /// copy of uid, and its writes are copied back afterwards.
        /// </summary>
        static sbyte n_SetRstEHEn_BBarrayB(IntPtr jnienv, IntPtr native__this, sbyte data, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.SetRstEHEn(data, flag, uid);
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='setRstEHEn' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register("setRstEHEn", "(BB[B)B", "GetSetRstEHEn_BBarrayBHandler")]
        public virtual unsafe sbyte SetRstEHEn(sbyte data, sbyte flag, byte[] uid)
        {
            // (BB[B)B: data, flag and uid in, a single byte out.
            const string __id = "setRstEHEn.(BB[B)B";
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                // data goes first and flag second; both are bytes, so the order here is the only
                // thing that keeps them apart.
                __args[0] = new JniArgumentValue(data);
                __args[1] = new JniArgumentValue(flag);
                __args[2] = new JniArgumentValue(native_uid);
                return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the delegate for the two-byte writeConfig callback, whose shape is two bytes in
        /// and a byte out.
        /// </summary>
        static global::System.Delegate GetWriteConfig_BBHandler()
        {
            if (cb_writeConfig_WriteConfig_BB_B == null)
                cb_writeConfig_WriteConfig_BB_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBB_B)n_WriteConfig_BB);
            return cb_writeConfig_WriteConfig_BB_B;
        }

        /// <summary>
        /// Both inputs and the result are primitive, so the callback only resolves the peer and
        /// forwards the values.
        /// </summary>
        static sbyte n_WriteConfig_BB(IntPtr jnienv, IntPtr native__this, sbyte configId, sbyte newAttributeValue)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.WriteConfig(configId, newAttributeValue);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeConfig' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
        [Register("writeConfig", "(BB)B", "GetWriteConfig_BBHandler")]
        public virtual unsafe sbyte WriteConfig(sbyte configId, sbyte newAttributeValue)
        {
            // configId and newAttributeValue are single signed bytes; a new value with bits 0xFF
            // is passed as -1.
            const string __id = "writeConfig.(BB)B";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(configId);
            __args[1] = new JniArgumentValue(newAttributeValue);
            return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, __args);
        }

        /// <summary>
        /// Cache for the four-argument writeConfig, separate from the two-byte form because the
        /// callback's parameter list differs.
        /// </summary>
        static global::System.Delegate GetWriteConfig_BBBarrayBHandler()
        {
            if (cb_writeConfig_WriteConfig_BBBarrayB_B == null)
                cb_writeConfig_WriteConfig_BBBarrayB_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBBBL_B)n_WriteConfig_BBBarrayB);
            return cb_writeConfig_WriteConfig_BBBarrayB_B;
        }

        /// <summary>
        /// Maps Java's four-argument writeConfig onto the override, copying uid in before the call
        /// and back into the Java array after it.
        /// </summary>
        static sbyte n_WriteConfig_BBBarrayB(IntPtr jnienv, IntPtr native__this, sbyte configId, sbyte newAttributeValue, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.WriteConfig(configId, newAttributeValue, flag, uid);
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeConfig' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [Register("writeConfig", "(BBB[B)B", "GetWriteConfig_BBBarrayBHandler")]
        public virtual unsafe sbyte WriteConfig(sbyte configId, sbyte newAttributeValue, sbyte flag, byte[] uid)
        {
            // Adds flag and uid after the two values of WriteConfig(sbyte, sbyte); only this form
            // needs the uid copy and the finally block.
            const string __id = "writeConfig.(BBB[B)B";
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(configId);
                __args[1] = new JniArgumentValue(newAttributeValue);
                __args[2] = new JniArgumentValue(flag);
                __args[3] = new JniArgumentValue(native_uid);
                // The byte result is returned from inside try, and finally then updates uid and
                // deletes native_uid.
                return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the delegate for writeDOCfg, which shares the two-bytes-and-a-handle-to-byte
        /// shape used for setRstEHEn.
        /// </summary>
        static global::System.Delegate GetWriteDOCfg_BBarrayBHandler()
        {
            if (cb_writeDOCfg_WriteDOCfg_BBarrayB_B == null)
                cb_writeDOCfg_WriteDOCfg_BBarrayB_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBBL_B)n_WriteDOCfg_BBarrayB);
            return cb_writeDOCfg_WriteDOCfg_BBarrayB_B;
        }

        /// <summary>
        /// Same copy-in, call, copy-back order as n_SetRstEHEn_BBarrayB, with data, flag and uid in
        /// the same positions.
        /// </summary>
        static sbyte n_WriteDOCfg_BBarrayB(IntPtr jnienv, IntPtr native__this, sbyte data, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.WriteDOCfg(data, flag, uid);
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeDOCfg' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register("writeDOCfg", "(BB[B)B", "GetWriteDOCfg_BBarrayBHandler")]
        public virtual unsafe sbyte WriteDOCfg(sbyte data, sbyte flag, byte[] uid)
        {
            // (BB[B)B: data, flag and uid in, a single byte out.
            const string __id = "writeDOCfg.(BB[B)B";
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(data);
                __args[1] = new JniArgumentValue(flag);
                __args[2] = new JniArgumentValue(native_uid);
                return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the delegate for the two-byte writeDynConfig callback.
        /// </summary>
        static global::System.Delegate GetWriteDynConfig_BBHandler()
        {
            if (cb_writeDynConfig_WriteDynConfig_BB_B == null)
                cb_writeDynConfig_WriteDynConfig_BB_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBB_B)n_WriteDynConfig_BB);
            return cb_writeDynConfig_WriteDynConfig_BB_B;
        }

        /// <summary>
        /// Forwards configId and newAttributeValue unchanged and returns the override's byte
        /// directly.
        /// </summary>
        static sbyte n_WriteDynConfig_BB(IntPtr jnienv, IntPtr native__this, sbyte configId, sbyte newAttributeValue)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.WriteDynConfig(configId, newAttributeValue);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeDynConfig' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
        [Register("writeDynConfig", "(BB)B", "GetWriteDynConfig_BBHandler")]
        public virtual unsafe sbyte WriteDynConfig(sbyte configId, sbyte newAttributeValue)
        {
            // Same signature shape as WriteConfig(sbyte, sbyte); only the Java method name
            // differs.
            const string __id = "writeDynConfig.(BB)B";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(configId);
            __args[1] = new JniArgumentValue(newAttributeValue);
            return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, __args);
        }

        /// <summary>
        /// Cache for the four-argument writeDynConfig, using the same delegate shape as the
        /// four-argument writeConfig.
        /// </summary>
        static global::System.Delegate GetWriteDynConfig_BBBarrayBHandler()
        {
            if (cb_writeDynConfig_WriteDynConfig_BBBarrayB_B == null)
                cb_writeDynConfig_WriteDynConfig_BBBarrayB_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBBBL_B)n_WriteDynConfig_BBBarrayB);
            return cb_writeDynConfig_WriteDynConfig_BBBarrayB_B;
        }

        /// <summary>
        /// Copies uid in, lets the override update it, then writes it back to the Java array before
        /// returning the byte result.
        /// </summary>
        static sbyte n_WriteDynConfig_BBBarrayB(IntPtr jnienv, IntPtr native__this, sbyte configId, sbyte newAttributeValue, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.WriteDynConfig(configId, newAttributeValue, flag, uid);
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693CustomCommand']/method[@name='writeDynConfig' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [Register("writeDynConfig", "(BBB[B)B", "GetWriteDynConfig_BBBarrayBHandler")]
        public virtual unsafe sbyte WriteDynConfig(sbyte configId, sbyte newAttributeValue, sbyte flag, byte[] uid)
        {
            // (BBB[B)B: configId, newAttributeValue, flag and uid in, a single byte out; the three
            // bytes must stay in that order.
            const string __id = "writeDynConfig.(BBB[B)B";
            IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(configId);
                __args[1] = new JniArgumentValue(newAttributeValue);
                __args[2] = new JniArgumentValue(flag);
                __args[3] = new JniArgumentValue(native_uid);
                return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Caches the delegate that lets Java reach a managed override of writeEHCfg, which takes
        /// data, flag and uid and returns a byte.
        /// </summary>
        static global::System.Delegate GetWriteEHCfg_BBarrayBHandler()
        {
            if (cb_writeEHCfg_WriteEHCfg_BBarrayB_B == null)
                cb_writeEHCfg_WriteEHCfg_BBarrayB_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPBBL_B)n_WriteEHCfg_BBarrayB);
            return cb_writeEHCfg_WriteEHCfg_BBarrayB_B;
        }

        /// <summary>
        /// Same pattern as the other three-argument callbacks: resolve the peer, copy uid in, call
        /// the override, copy uid back, then return the sbyte result.
        /// </summary>
        static sbyte n_WriteEHCfg_BBarrayB(IntPtr jnienv, IntPtr native__this, sbyte data, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_uid, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.WriteEHCfg(data, flag, uid);
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray(uid, native_uid);
            return __ret;
        }
    }
}
