/*
 * Exposes a set of Java command methods on this class to C# through JNI, and lets Java calls reach
 * C# overrides of them. Each public virtual method copies its managed byte arrays into Java arrays
 * and packs the arguments into a stack buffer. It then calls the Java method by name and JNI
 * signature through the shared _members table, turns the result back into a managed value, and in
 * a finally block copies the Java arrays back and frees their local references. Each static n_
 * method runs the reverse path for calls coming from Java, and each Get...Handler builds the
 * delegate for its n_ method once and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {
    public partial class Iso15693CustomCommand : global::Com.ST.Syroza.Command.Iso15693Command, global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface {


        /// <summary>
        /// The Register attribute ties this member to the Java method enableEAS with signature
        /// (B[BB[B)[B, that is byte, byte[], byte, byte[] returning byte[]; its third argument
        /// names the handler that supplies the callback for C# overrides. Java bytes are signed, so
        /// each B maps to sbyte: a mask of 0xF0 is passed as unchecked((sbyte)0xF0), which is -16,
        /// and the same eight bits reach Java.
        /// </summary>
        [global::Android.Runtime.Register ("enableEAS", "(B[BB[B)[B", "GetEnableEAS_BarrayBBarrayBHandler")]
        public virtual unsafe byte[] EnableEAS (sbyte easIdMask, byte[] easId, sbyte flag, byte[] uid)
        {
            // Copies easId into a new Java array held by a JNI local reference; Java works on this
            // copy, so its writes reach easId only through the copy-back in the finally block.
            var native_easId = JNIEnv.NewArray (easId);
            // The uid array gets its own Java copy and local reference in the same way.
            var native_uid = JNIEnv.NewArray (uid);
            try {
                // Arguments go into a stack buffer in the exact order of the Java signature; four
                // slots for four parameters, so a parameter change means changing this count, the
                // slots and the signature string together.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // Primitive arguments are passed by value and need no cleanup afterwards.
                __args [0] = new JniArgumentValue (easIdMask);
                // The slot takes the Java array handle, not the managed array.
                __args [1] = new JniArgumentValue (native_easId);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                // Calls the Java method through virtual dispatch, found by the "name.signature"
                // key; this key must match the Java method exactly or the lookup fails.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enableEAS.(B[BB[B)[B", this, __args);
                // TransferLocalRef hands the returned local reference to GetArray, which copies
                // the Java array into a new managed byte[] and takes care of releasing that
                // reference, so the result needs no DeleteLocalRef here.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // The finally runs after success and after an exception; copy-back and release
                // happen only when a managed array was given, since otherwise there is no managed
                // target to fill.
                if (easId != null) {
                    // CopyArray must come before DeleteLocalRef because it reads through the
                    // handle that the delete invalidates; it makes element changes made by Java
                    // visible in easId.
                    JNIEnv.CopyArray (native_easId, easId);
                    JNIEnv.DeleteLocalRef (native_easId);
                }
                // The uid array goes through the same copy-back, then its local reference is
                // released.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                // Keeps both managed arrays reachable until all the JNI work above has finished.
                GC.KeepAlive (easId);
                GC.KeepAlive (uid);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Reverse path for enableEAS: receives a call from Java as raw JNI values and forwards it
        /// to the C# EnableEAS, which a subclass may override, then returns the handle of a new
        /// Java array holding the result.
        /// </summary>
        static nint n_EnableEAS_BarrayBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte easIdMask, IntPtr native_easId, sbyte flag, IntPtr native_uid)
        {
            // DoNotTransfer because the this reference belongs to the JNI caller; the
            // null-forgiving operator assumes a managed object exists for it.
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Makes a fresh managed copy of the Java array; the nullable cast and the checks below
            // allow for a null result.
            var easId = (byte[]?) JNIEnv.GetArray (native_easId, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The C# result is copied into a new Java array before the arguments are written back;
            // its handle is what Java receives.
            var __ret = JNIEnv.NewArray (__this.EnableEAS (easIdMask, easId, flag, uid));
            // Writes changes the C# method made to its copies back into the caller's Java arrays,
            // so Java sees them as if the Java method had changed its own arguments.
            if (easId != null)
                JNIEnv.CopyArray (easId, native_easId);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            // The returned handle is not deleted here, since Java takes it as the method's return
            // value.
            return __ret;
        }
#pragma warning restore 0169	


        /// <summary>
        /// One-argument overload; the signature ([B)B returns a single Java byte, read back as
        /// sbyte.
        /// </summary>
        [global::Android.Runtime.Register ("enableUntraceableMode", "([B)B", "GetEnableUntraceableMode_arrayBHandler")]
        public virtual unsafe sbyte EnableUntraceableMode (byte[] obfuscatedUntraceableModePassword)
        {
            // Only one array is converted, so only one local reference needs releasing later.
            var native_obfuscatedUntraceableModePassword = JNIEnv.NewArray (obfuscatedUntraceableModePassword);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_obfuscatedUntraceableModePassword);
                // A primitive result comes back directly from InvokeVirtualSByteMethod, so, unlike
                // the array-returning methods, there is no result reference to take over or free.
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod ("enableUntraceableMode.([B)B", this, __args);
                return __rm;
            } finally {
                // Any change Java made to the password array is copied back before its reference
                // is released.
                if (obfuscatedUntraceableModePassword != null) {
                    JNIEnv.CopyArray (native_obfuscatedUntraceableModePassword, obfuscatedUntraceableModePassword);
                    JNIEnv.DeleteLocalRef (native_obfuscatedUntraceableModePassword);
                }
                GC.KeepAlive (obfuscatedUntraceableModePassword);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the callback delegate on the first request and caches it in the static field, so
        /// later requests reuse the same object; the delegate's shape matches
        /// n_EnableUntraceableMode_arrayB: JNI environment, this, one array handle, returning
        /// sbyte.
        /// </summary>
        static Delegate GetEnableUntraceableMode_arrayBHandler ()
        {
            if (cb_enableUntraceableMode_EnableUntraceableMode_arrayB_B == null)
                cb_enableUntraceableMode_EnableUntraceableMode_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_EnableUntraceableMode_arrayB);
            return cb_enableUntraceableMode_EnableUntraceableMode_arrayB_B;
        }

        /// <summary>
        /// Reverse path for the one-array overload: converts the Java array, calls the C# method,
        /// and copies the array back.
        /// </summary>
        static sbyte n_EnableUntraceableMode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_obfuscatedUntraceableModePassword)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var obfuscatedUntraceableModePassword = (byte[]?) JNIEnv.GetArray (native_obfuscatedUntraceableModePassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Virtual call, so a C# override in a subclass is what runs.
            var __ret = __this.EnableUntraceableMode (obfuscatedUntraceableModePassword);
            if (obfuscatedUntraceableModePassword != null)
                JNIEnv.CopyArray (obfuscatedUntraceableModePassword, native_obfuscatedUntraceableModePassword);
            // The sbyte result goes straight back to Java with no array to build.
            return __ret;
        }
#pragma warning restore 0169	


        /// <summary>
        /// Overload adding a flag byte and a uid array; the signature ([BB[B)B still returns one
        /// Java byte.
        /// </summary>
        [global::Android.Runtime.Register ("enableUntraceableMode", "([BB[B)B", "GetEnableUntraceableMode_arrayBBarrayBHandler")]
        public virtual unsafe sbyte EnableUntraceableMode (byte[] obfuscatedUntraceableModePassword, sbyte flag, byte[] uid)
        {
            // Both arrays are converted before the try, and each is handled on its own in the
            // finally.
            var native_obfuscatedUntraceableModePassword = JNIEnv.NewArray (obfuscatedUntraceableModePassword);
            var native_uid = JNIEnv.NewArray (uid);
            try {
                // Three slots, ordered password, flag, uid as in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_obfuscatedUntraceableModePassword);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                // The virtual Java call returns its byte result directly.
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod ("enableUntraceableMode.([BB[B)B", this, __args);
                return __rm;
            } finally {
                // The password array is copied back and released first, then uid; each step
                // depends only on its own array being non-null.
                if (obfuscatedUntraceableModePassword != null) {
                    JNIEnv.CopyArray (native_obfuscatedUntraceableModePassword, obfuscatedUntraceableModePassword);
                    JNIEnv.DeleteLocalRef (native_obfuscatedUntraceableModePassword);
                }
                // A null uid skips its cleanup without affecting the password array's.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                // Keeps both managed arrays alive until the native work has ended.
                GC.KeepAlive (obfuscatedUntraceableModePassword);
                GC.KeepAlive (uid);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily builds and caches the callback for the three-argument overload; the delegate
        /// takes JNI environment, this, array handle, sbyte, array handle and returns sbyte.
        /// </summary>
        static Delegate GetEnableUntraceableMode_arrayBBarrayBHandler ()
        {
            // The field is filled only once; while it is non-null every call returns the cached
            // delegate.
            if (cb_enableUntraceableMode_EnableUntraceableMode_arrayBBarrayB_B == null)
                cb_enableUntraceableMode_EnableUntraceableMode_arrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_B) n_EnableUntraceableMode_arrayBBarrayB);
            return cb_enableUntraceableMode_EnableUntraceableMode_arrayBBarrayB_B;
        }

        /// <summary>
        /// Reverse path for the three-argument overload: converts both arrays, passes the flag
        /// through unchanged, and writes both arrays back.
        /// </summary>
        static sbyte n_EnableUntraceableMode_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_obfuscatedUntraceableModePassword, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var obfuscatedUntraceableModePassword = (byte[]?) JNIEnv.GetArray (native_obfuscatedUntraceableModePassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The flag needs no conversion, since Java byte and sbyte share the same bits.
            var __ret = __this.EnableUntraceableMode (obfuscatedUntraceableModePassword, flag, uid);
            if (obfuscatedUntraceableModePassword != null)
                JNIEnv.CopyArray (obfuscatedUntraceableModePassword, native_obfuscatedUntraceableModePassword);
            // uid is written back independently of the password array.
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169	


        /// <summary>
        /// Binds fastExtendedReadMultipleBlock with signature ([B[B)[B: both the block address and
        /// the block count are passed as byte arrays, not as integers, and a byte array comes back.
        /// </summary>
        [global::Android.Runtime.Register ("fastExtendedReadMultipleBlock", "([B[B)[B", "GetFastExtendedReadMultipleBlock_arrayBarrayBHandler")]
        public virtual unsafe byte[] FastExtendedReadMultipleBlock (byte[] blockAddress, byte[] nbrOfBlocks)
        {
            // Each array argument gets its own Java copy held by a local reference.
            var native_blockAddress = JNIEnv.NewArray (blockAddress);
            var native_nbrOfBlocks = JNIEnv.NewArray (nbrOfBlocks);
            try {
                // Two slots, ordered block address then block count.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (native_nbrOfBlocks);
                // Object-returning virtual call, since the Java result is an array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fastExtendedReadMultipleBlock.([B[B)[B", this, __args);
                // The returned local reference is handed over and copied into a new managed array.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Changes Java made to the address array are copied back, then its reference is
                // released.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                // The count array gets the same copy-back and release.
                if (nbrOfBlocks != null) {
                    JNIEnv.CopyArray (native_nbrOfBlocks, nbrOfBlocks);
                    JNIEnv.DeleteLocalRef (native_nbrOfBlocks);
                }
                // Keeps both managed arrays reachable until the cleanup above is done.
                GC.KeepAlive (blockAddress);
                GC.KeepAlive (nbrOfBlocks);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for the two-array overload; its shape is JNI environment, this, two
        /// array handles, returning a handle.
        /// </summary>
        static Delegate GetFastExtendedReadMultipleBlock_arrayBarrayBHandler ()
        {
            // Assigns the cached delegate only when the field is still null.
            if (cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayB_arrayB == null)
                cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FastExtendedReadMultipleBlock_arrayBarrayB);
            return cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayB_arrayB;
        }

        /// <summary>
        /// Reverse path: converts both Java arrays, calls the C# method, and returns the result as
        /// a new Java array.
        /// </summary>
        static IntPtr n_FastExtendedReadMultipleBlock_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_nbrOfBlocks)
        {
            // The caller keeps ownership of the this reference.
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var nbrOfBlocks = (byte[]?) JNIEnv.GetArray (native_nbrOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The result array is created before the argument arrays are written back.
            var __ret = JNIEnv.NewArray (__this.FastExtendedReadMultipleBlock (blockAddress, nbrOfBlocks));
            // Each write-back runs only when the managed copy exists.
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (nbrOfBlocks != null)
                JNIEnv.CopyArray (nbrOfBlocks, native_nbrOfBlocks);
            // Java receives the new result array handle.
            return __ret;
        }
#pragma warning restore 0169	


        /// <summary>
        /// Four-argument overload adding a flag and a uid; signature ([B[BB[B)[B.
        /// </summary>
        [global::Android.Runtime.Register ("fastExtendedReadMultipleBlock", "([B[BB[B)[B", "GetFastExtendedReadMultipleBlock_arrayBarrayBBarrayBHandler")]
        public virtual unsafe byte[] FastExtendedReadMultipleBlock (byte[] blockAddress, byte[] nbrOfBlocks, sbyte flag, byte[] uid)
        {
            // Three arrays mean three local references, each released separately in the finally.
            var native_blockAddress = JNIEnv.NewArray (blockAddress);
            var native_nbrOfBlocks = JNIEnv.NewArray (nbrOfBlocks);
            var native_uid = JNIEnv.NewArray (uid);
            try {
                // Four slots in signature order: address, count, flag, uid.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (native_nbrOfBlocks);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                // The key must match the four-argument signature so the right Java overload is
                // called.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fastExtendedReadMultipleBlock.([B[BB[B)[B", this, __args);
                // Turns the returned Java array into a managed byte[] and takes over its
                // reference.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Address array copied back and released when it was given.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                // Count array copied back and released the same way.
                if (nbrOfBlocks != null) {
                    JNIEnv.CopyArray (native_nbrOfBlocks, nbrOfBlocks);
                    JNIEnv.DeleteLocalRef (native_nbrOfBlocks);
                }
                // uid handled last; the order among the three does not matter, since each touches
                // only its own array.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                // All three managed arrays stay reachable until this point.
                GC.KeepAlive (blockAddress);
                GC.KeepAlive (nbrOfBlocks);
                GC.KeepAlive (uid);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the callback for the four-argument overload.
        /// </summary>
        static Delegate GetFastExtendedReadMultipleBlock_arrayBarrayBBarrayBHandler ()
        {
            // The cache field is shared by every call, so the delegate is created only once while
            // it stays set.
            if (cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB == null)
                cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLBL_L) n_FastExtendedReadMultipleBlock_arrayBarrayBBarrayB);
            return cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB;
        }

        /// <summary>
        /// Reverse path for the four-argument read: three array conversions, one flag passed
        /// through, and three write-backs.
        /// </summary>
        static IntPtr n_FastExtendedReadMultipleBlock_arrayBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_nbrOfBlocks, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var nbrOfBlocks = (byte[]?) JNIEnv.GetArray (native_nbrOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // A C# override, if any, receives managed copies and a raw flag.
            var __ret = JNIEnv.NewArray (__this.FastExtendedReadMultipleBlock (blockAddress, nbrOfBlocks, flag, uid));
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (nbrOfBlocks != null)
                JNIEnv.CopyArray (nbrOfBlocks, native_nbrOfBlocks);
            // uid is written back only when the managed copy exists.
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            // The handle of the new result array goes back to Java.
            return __ret;
        }
#pragma warning restore 0169	


        /// <summary>
        /// Binds fastExtendedReadSingleBlock with signature ([B)[B: one block address array in, one
        /// byte array out.
        /// </summary>
        [global::Android.Runtime.Register ("fastExtendedReadSingleBlock", "([B)[B", "GetFastExtendedReadSingleBlock_arrayBHandler")]
        public virtual unsafe byte[] FastExtendedReadSingleBlock (byte[] blockAddress)
        {
            // The address array is copied into a Java array held by one local reference.
            var native_blockAddress = JNIEnv.NewArray (blockAddress);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_blockAddress);
                // Virtual Java call by name and signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fastExtendedReadSingleBlock.([B)[B", this, __args);
                // The result reference is handed to GetArray, which releases it once the array is
                // copied.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Copy-back runs even after an exception, so the address array reflects whatever
                // Java wrote before failing.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                // Keeps the address array alive across the native call.
                GC.KeepAlive (blockAddress);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for the single-array read; its shape is JNI environment, this, one
        /// array handle, returning a handle.
        /// </summary>
        static Delegate GetFastExtendedReadSingleBlock_arrayBHandler ()
        {
            if (cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayB_arrayB == null)
                cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FastExtendedReadSingleBlock_arrayB);
            return cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayB_arrayB;
        }

        /// <summary>
        /// Reverse path: converts the address array, calls the C# method, and returns the result as
        /// a new Java array.
        /// </summary>
        static IntPtr n_FastExtendedReadSingleBlock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The result array is built before the address array is written back.
            var __ret = JNIEnv.NewArray (__this.FastExtendedReadSingleBlock (blockAddress));
            // Changes made by a C# override reach the Java caller's array here.
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            // Java receives the new result array.
            return __ret;
        }
#pragma warning restore 0169	


        /// <summary>
        /// Overload adding a flag and a uid; signature ([BB[B)[B.
        /// </summary>
        [global::Android.Runtime.Register ("fastExtendedReadSingleBlock", "([BB[B)[B", "GetFastExtendedReadSingleBlock_arrayBBarrayBHandler")]
        public virtual unsafe byte[] FastExtendedReadSingleBlock (byte[] blockAddress, sbyte flag, byte[] uid)
        {
            // Two arrays converted, two local references to release.
            var native_blockAddress = JNIEnv.NewArray (blockAddress);
            var native_uid = JNIEnv.NewArray (uid);
            try {
                // Three slots ordered address, flag, uid.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                // Object-returning call, since the Java result is a byte array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fastExtendedReadSingleBlock.([BB[B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Address array copied back and released when given.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                // uid copied back and released when given.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (blockAddress);
                GC.KeepAlive (uid);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for this overload; the delegate takes array handle, sbyte, array
        /// handle after JNI environment and this, and returns a handle.
        /// </summary>
        static Delegate GetFastExtendedReadSingleBlock_arrayBBarrayBHandler ()
        {
            if (cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayBBarrayB_arrayB == null)
                cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_L) n_FastExtendedReadSingleBlock_arrayBBarrayB);
            return cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayBBarrayB_arrayB;
        }

        /// <summary>
        /// Reverse path: converts both arrays, passes the flag through, and writes both arrays
        /// back.
        /// </summary>
        static IntPtr n_FastExtendedReadSingleBlock_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte flag, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The result array is created before any write-back.
            var __ret = JNIEnv.NewArray (__this.FastExtendedReadSingleBlock (blockAddress, flag, uid));
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169	


        /// <summary>
        /// Binds fastInitiate, signature (B)[B: one byte in, a byte array out; with no array
        /// arguments there is nothing to copy back or release, so no try/finally is needed.
        /// </summary>
        [global::Android.Runtime.Register ("fastInitiate", "(B)[B", "GetFastInitiate_BHandler")]
        public virtual unsafe byte[] FastInitiate (sbyte flag)
        {
            // A single slot holds the flag.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (flag);
            // Virtual Java call returning an object reference.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fastInitiate.(B)[B", this, __args);
            // The only reference to manage is the result, which GetArray takes over.
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for fastInitiate; its shape is JNI environment, this, sbyte,
        /// returning a handle.
        /// </summary>
        static Delegate GetFastInitiate_BHandler ()
        {
            if (cb_fastInitiate_FastInitiate_B_arrayB == null)
                cb_fastInitiate_FastInitiate_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastInitiate_B);
            return cb_fastInitiate_FastInitiate_B_arrayB;
        }

        /// <summary>
        /// Reverse path: passes the flag straight to the C# method and wraps the result in a new
        /// Java array.
        /// </summary>
        static IntPtr n_FastInitiate_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // There are no array arguments, so nothing is written back.
            return JNIEnv.NewArray (__this.FastInitiate (flag));
        }
#pragma warning restore 0169	


        /// <summary>
        /// One-byte overload of fastInventoryInitiated, signature (B)[B.
        /// </summary>
        [global::Android.Runtime.Register ("fastInventoryInitiated", "(B)[B", "GetFastInventoryInitiated_BHandler")]
        public virtual unsafe byte[] FastInventoryInitiated (sbyte flag)
        {
            // The flag fills the only slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (flag);
            // The key picks the (B) overload among the four shown for this Java name.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fastInventoryInitiated.(B)[B", this, __args);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for the one-byte overload.
        /// </summary>
        static Delegate GetFastInventoryInitiated_BHandler ()
        {
            if (cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB == null)
                cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastInventoryInitiated_B);
            return cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB;
        }

        /// <summary>
        /// Reverse path: forwards the flag and returns the result as a Java array.
        /// </summary>
        static IntPtr n_FastInventoryInitiated_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // With primitive arguments only, the call and the return conversion are the whole
            // bridge.
            return JNIEnv.NewArray (__this.FastInventoryInitiated (flag));
        }
#pragma warning restore 0169	


        /// <summary>
        /// Two-byte overload, signature (BB)[B.
        /// </summary>
        [global::Android.Runtime.Register ("fastInventoryInitiated", "(BB)[B", "GetFastInventoryInitiated_BBHandler")]
        public virtual unsafe byte[] FastInventoryInitiated (sbyte flag, sbyte afiField)
        {
            // Slots ordered flag then afiField, as in the signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (flag);
            __args [1] = new JniArgumentValue (afiField);
            // The (BB) key picks this overload; swapping the slot order would still match the
            // signature but pass the values to the wrong Java parameters.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fastInventoryInitiated.(BB)[B", this, __args);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for the two-byte overload; its shape is JNI environment, this, two
        /// sbytes, returning a handle.
        /// </summary>
        static Delegate GetFastInventoryInitiated_BBHandler ()
        {
            if (cb_fastInventoryInitiated_FastInventoryInitiated_BB_arrayB == null)
                cb_fastInventoryInitiated_FastInventoryInitiated_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_FastInventoryInitiated_BB);
            return cb_fastInventoryInitiated_FastInventoryInitiated_BB_arrayB;
        }

        /// <summary>
        /// Reverse path: forwards both bytes unchanged.
        /// </summary>
        static IntPtr n_FastInventoryInitiated_BB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte afiField)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The result is wrapped in a new Java array for the caller.
            return JNIEnv.NewArray (__this.FastInventoryInitiated (flag, afiField));
        }
#pragma warning restore 0169	


        /// <summary>
        /// Overload with a mask length and a mask array, signature (BB[B)[B.
        /// </summary>
        [global::Android.Runtime.Register ("fastInventoryInitiated", "(BB[B)[B", "GetFastInventoryInitiated_BBarrayBHandler")]
        public virtual unsafe byte[] FastInventoryInitiated (sbyte flag, sbyte maskLengthInBits, byte[] maskValue)
        {
            // The mask array is the only argument needing a Java copy and later cleanup.
            var native_maskValue = JNIEnv.NewArray (maskValue);
            try {
                // Three slots ordered flag, mask length, mask array.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (flag);
                __args [1] = new JniArgumentValue (maskLengthInBits);
                __args [2] = new JniArgumentValue (native_maskValue);
                // The key picks the (BB[B) overload of the Java method.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fastInventoryInitiated.(BB[B)[B", this, __args);
                // The returned reference is taken over and copied into a managed array.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Changes Java made to the mask are copied back before its reference is released.
                if (maskValue != null) {
                    JNIEnv.CopyArray (native_maskValue, maskValue);
                    JNIEnv.DeleteLocalRef (native_maskValue);
                }
                // Keeps the mask array reachable until cleanup has run.
                GC.KeepAlive (maskValue);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for the mask overload; its shape is JNI environment, this, two
        /// sbytes, one array handle, returning a handle.
        /// </summary>
        static Delegate GetFastInventoryInitiated_BBarrayBHandler ()
        {
            if (cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB == null)
                cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_FastInventoryInitiated_BBarrayB);
            return cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB;
        }

        /// <summary>
        /// Reverse path: converts the mask array, forwards both bytes, and writes the mask back.
        /// </summary>
        static IntPtr n_FastInventoryInitiated_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A managed copy of the mask is made; it may be null.
            var maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The result array is built before the mask is written back.
            var __ret = JNIEnv.NewArray (__this.FastInventoryInitiated (flag, maskLengthInBits, maskValue));
            // Only a non-null mask copy is written back.
            if (maskValue != null)
                JNIEnv.CopyArray (maskValue, native_maskValue);
            return __ret;
        }
#pragma warning restore 0169	


        /// <summary>
        /// Overload with mask and afiField, signature (BB[BB)[B; the array sits between byte
        /// arguments.
        /// </summary>
        [global::Android.Runtime.Register ("fastInventoryInitiated", "(BB[BB)[B", "GetFastInventoryInitiated_BBarrayBBHandler")]
        public virtual unsafe byte[] FastInventoryInitiated (sbyte flag, sbyte maskLengthInBits, byte[] maskValue, sbyte afiField)
        {
            // One local reference for the mask array.
            var native_maskValue = JNIEnv.NewArray (maskValue);
            try {
                // Four slots, with the array handle third and afiField last, as in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (flag);
                __args [1] = new JniArgumentValue (maskLengthInBits);
                __args [2] = new JniArgumentValue (native_maskValue);
                // afiField is passed as a signed byte.
                __args [3] = new JniArgumentValue (afiField);
                // The (BB[BB) key selects this overload among the four sharing the name.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fastInventoryInitiated.(BB[BB)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Mask copied back, then its reference released.
                if (maskValue != null) {
                    JNIEnv.CopyArray (native_maskValue, maskValue);
                    JNIEnv.DeleteLocalRef (native_maskValue);
                }
                GC.KeepAlive (maskValue);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for the four-argument inventory overload; its shape is JNI
        /// environment, this, sbyte, sbyte, array handle, sbyte, returning a handle.
        /// </summary>
        static Delegate GetFastInventoryInitiated_BBarrayBBHandler ()
        {
            if (cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB == null)
                cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLB_L) n_FastInventoryInitiated_BBarrayBB);
            return cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB;
        }

        /// <summary>
        /// Reverse path: converts the mask array, forwards three bytes, and writes the mask back.
        /// </summary>
        static IntPtr n_FastInventoryInitiated_BBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue, sbyte afiField)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed mask copy is what a C# override receives.
            var maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The result array is made before the mask write-back.
            var __ret = JNIEnv.NewArray (__this.FastInventoryInitiated (flag, maskLengthInBits, maskValue, afiField));
            // Changes an override made to the mask reach the Java caller here.
            if (maskValue != null)
                JNIEnv.CopyArray (maskValue, native_maskValue);
            // Java receives the new result array handle.
            return __ret;
        }
#pragma warning restore 0169	
    }
}
