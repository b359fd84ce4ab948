/*
 * Bridges a Java command object's overloaded fast-write, random-number, initiate and inventory
 * methods to .NET in both directions. A managed method packs any arguments into JNI values and
 * invokes the Java method named by its signature string through the shared _members table. It then
 * returns either the sbyte result or a managed copy of the returned Java byte array. Each static
 * n_ method is the reverse path: Java reaches it through a delegate that its handler getter builds
 * on first request and caches in a static field, and it forwards to the managed virtual overload
 * so a .NET subclass can override it. Byte arrays are copied across the boundary both ways, and
 * changes made on the far side are copied back after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command;

public partial class Iso15693CustomCommand
{
    /// <summary>
    /// Register ties this overload to the Java method fastWriteDynConfig with JNI signature (BB)B,
    /// meaning two Java bytes in and one byte out; the third value names the static method that
    /// supplies the callback delegate for overrides.
    /// </summary>
    [Register ("fastWriteDynConfig", "(BB)B", "GetFastWriteDynConfig_BBHandler")]
    public virtual unsafe sbyte FastWriteDynConfig (sbyte configId, sbyte newAttributeValue)
    {
        // The lookup key is the Java name plus its JNI signature; it must match the Java
        // declaration exactly or the method cannot be resolved.
        const string __id = "fastWriteDynConfig.(BB)B";
        
        // Java byte is signed, so sbyte passes through unchanged; a value such as 0xA0 must be
        // given as -96. Two slots, one per parameter in the signature, filled in signature order.
        var __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (configId);
        __args [1] = new JniArgumentValue (newAttributeValue);
        // The virtual invoke means a Java subclass override of fastWriteDynConfig runs if one
        // exists; the Java byte result arrives as sbyte.
        return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
    }

    /// <summary>
    /// Returns the delegate Java uses to reach n_FastWriteDynConfig_BBBarrayB; it is created on the
    /// first request and cached in a static field so later requests reuse the same instance.
    /// </summary>
    static Delegate GetFastWriteDynConfig_BBBarrayBHandler ()
    {
        // The field is null only before the first request.
        if (cb_fastWriteDynConfig_FastWriteDynConfig_BBBarrayB_B == null)
            cb_fastWriteDynConfig_FastWriteDynConfig_BBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBL_B) n_FastWriteDynConfig_BBBarrayB);
        return cb_fastWriteDynConfig_FastWriteDynConfig_BBBarrayB_B;
    }

    /// <summary>
    /// Entry point for Java calls to the four-argument fastWriteDynConfig: jnienv and native__this
    /// come first, then the Java arguments, with the uid array as a raw JNI handle.
    /// </summary>
    static sbyte n_FastWriteDynConfig_BBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte configId, sbyte newAttributeValue, sbyte flag, IntPtr native_uid)
    {
        // DoNotTransfer: the JNI reference belongs to the Java caller, so the managed peer is
        // looked up without taking ownership of or releasing the handle.
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Copies the Java array into a new managed byte[]; the handle itself stays the caller's.
        var uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
        // Dispatches through the virtual managed overload, so a .NET override receives the copied
        // uid; when GetArray yields null, null is what the override receives.
        sbyte __ret = __this.FastWriteDynConfig (configId, newAttributeValue, flag, uid!);
        // Writes any bytes the managed code changed back into the Java array so the Java caller
        // sees them; skipped when there is no array to update.
        if (uid != null)
            global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
        return __ret;
    }

    /// <summary>
    /// Four-argument overload with signature (BBB[B)B: three bytes and a byte array in, a byte out.
    /// </summary>
    [Register ("fastWriteDynConfig", "(BBB[B)B", "GetFastWriteDynConfig_BBBarrayBHandler")]
    public virtual unsafe sbyte FastWriteDynConfig (sbyte configId, sbyte newAttributeValue, sbyte flag, byte[] uid)
    {
        const string __id = "fastWriteDynConfig.(BBB[B)B";
        
        // Allocates a Java byte array holding a copy of uid; the Java method works on this copy,
        // not on the managed array.
        IntPtr native_uid = JNIEnv.NewArray (uid);
        try {
            var __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (configId);
            __args [1] = new JniArgumentValue (newAttributeValue);
            __args [2] = new JniArgumentValue (flag);
            // The array travels as its JNI handle; the order configId, newAttributeValue, flag,
            // uid must match the signature or Java receives values in the wrong parameters.
            __args [3] = new JniArgumentValue (native_uid);
            return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
        } finally {
            // Runs whether the call returns or throws; with a null uid no copy-back or deletion is
            // attempted.
            if (uid != null) {
                // Copies the Java array back so any bytes the Java method wrote into uid reach the
                // caller's managed array.
                JNIEnv.CopyArray (native_uid, uid);
                // Deletion comes only after the copy-back, since reversing the two would read from
                // a released handle; freeing it now keeps local references from piling up across
                // repeated calls.
                JNIEnv.DeleteLocalRef (native_uid);
            }
            // Keeps uid reachable until after the copy-back, so the managed array is not collected
            // while the call is in progress.
            GC.KeepAlive (uid);
        }
    }

    /// <summary>
    /// Callback delegate for the two-argument fastWriteMsg, built on first use and then reused from
    /// its static field.
    /// </summary>
    static Delegate GetFastWriteMsg_BarrayBHandler ()
    {
        if (cb_fastWriteMsg_FastWriteMsg_BarrayB_B == null)
            cb_fastWriteMsg_FastWriteMsg_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_FastWriteMsg_BarrayB);
        return cb_fastWriteMsg_FastWriteMsg_BarrayB_B;
    }

    /// <summary>
    /// Java-side entry for fastWriteMsg(byte, byte[]); sizeInBytes stays a signed byte, so a size
    /// of 200 arrives as -56.
    /// </summary>
    static sbyte n_FastWriteMsg_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte sizeInBytes, IntPtr native_buffer)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
        // The managed override may both read and fill buffer; the copy-back below makes its writes
        // visible to Java.
        sbyte __ret = __this.FastWriteMsg (sizeInBytes, buffer!);
        if (buffer != null)
            global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
        return __ret;
    }

    /// <summary>
    /// Signature (B[B)B: a size byte and a buffer array in, a byte out.
    /// </summary>
    [Register ("fastWriteMsg", "(B[B)B", "GetFastWriteMsg_BarrayBHandler")]
    public virtual unsafe sbyte FastWriteMsg (sbyte sizeInBytes, byte[] buffer)
    {
        const string __id = "fastWriteMsg.(B[B)B";
        
        // Copies buffer into a fresh Java array before the call; the finally block copies it back
        // and releases it.
        IntPtr native_buffer = JNIEnv.NewArray (buffer);
        try {
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (sizeInBytes);
            __args [1] = new JniArgumentValue (native_buffer);
            return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
        } finally {
            if (buffer != null) {
                JNIEnv.CopyArray (native_buffer, buffer);
                JNIEnv.DeleteLocalRef (native_buffer);
            }
            GC.KeepAlive (buffer);
        }
    }

    /// <summary>
    /// Delegate source for the four-argument fastWriteMsg callback, cached after first creation.
    /// </summary>
    static Delegate GetFastWriteMsg_BarrayBBarrayBHandler ()
    {
        if (cb_fastWriteMsg_FastWriteMsg_BarrayBBarrayB_B == null)
            cb_fastWriteMsg_FastWriteMsg_BarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLBL_B) n_FastWriteMsg_BarrayBBarrayB);
        return cb_fastWriteMsg_FastWriteMsg_BarrayBBarrayB_B;
    }

    /// <summary>
    /// Two arrays arrive as separate handles; each is copied in and written back on its own.
    /// </summary>
    static sbyte n_FastWriteMsg_BarrayBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte sizeInBytes, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
        var uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
        // buffer and uid reach the override as managed copies; either is null when GetArray yields
        // null for its handle.
        sbyte __ret = __this.FastWriteMsg (sizeInBytes, buffer!, flag, uid!);
        if (buffer != null)
            global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
        // The copy-backs are independent, so a null buffer does not stop uid's changes from
        // returning to Java, and the reverse.
        if (uid != null)
            global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
        return __ret;
    }

    /// <summary>
    /// Signature (B[BB[B)B: the two arrays sit in the second and fourth positions, matching the
    /// argument slots below.
    /// </summary>
    [Register ("fastWriteMsg", "(B[BB[B)B", "GetFastWriteMsg_BarrayBBarrayBHandler")]
    public virtual unsafe sbyte FastWriteMsg (sbyte sizeInBytes, byte[] buffer, sbyte flag, byte[] uid)
    {
        const string __id = "fastWriteMsg.(B[BB[B)B";
        
        // Both Java copies are made before the try; the finally releases each one whose managed
        // array is non-null.
        IntPtr native_buffer = JNIEnv.NewArray (buffer);
        IntPtr native_uid = JNIEnv.NewArray (uid);
        try {
            var __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (sizeInBytes);
            __args [1] = new JniArgumentValue (native_buffer);
            __args [2] = new JniArgumentValue (flag);
            __args [3] = new JniArgumentValue (native_uid);
            // The sbyte result is returned from inside try, yet the finally still runs both
            // copy-backs before the caller gets the value.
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
            // Both arrays stay reachable until their copy-backs finish.
            GC.KeepAlive (buffer);
            GC.KeepAlive (uid);
        }
    }

    /// <summary>
    /// Delegate for the parameterless getRandomNumber callback, created on first request and
    /// cached.
    /// </summary>
    static Delegate GetGetRandomNumberHandler ()
    {
        if (cb_getRandomNumber_GetRandomNumber_arrayB == null)
            cb_getRandomNumber_GetRandomNumber_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRandomNumber);
        return cb_getRandomNumber_GetRandomNumber_arrayB;
    }

    /// <summary>
    /// Java-side entry for getRandomNumber(): calls the managed override and hands Java a new array
    /// built from its result.
    /// </summary>
    static IntPtr n_GetRandomNumber (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // NewArray copies the managed result into a new Java array whose handle becomes the value
        // returned to Java.
        return JNIEnv.NewArray (__this.GetRandomNumber ());
    }

    /// <summary>
    /// Signature ()[B: no arguments, returns a Java byte array, surfaced here as a nullable managed
    /// byte[].
    /// </summary>
    [Register ("getRandomNumber", "()[B", "GetGetRandomNumberHandler")]
    public virtual unsafe byte[]? GetRandomNumber ()
    {
        const string __id = "getRandomNumber.()[B";
        
        // With no arguments, null is passed in place of an argument buffer.
        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
        // TransferLocalRef: the conversion copies the Java array into a managed byte[] and takes
        // over the returned local reference, so no separate DeleteLocalRef is needed here.
        return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
    }

    static Delegate GetGetRandomNumber_BHandler ()
    {
        if (cb_getRandomNumber_GetRandomNumber_B_arrayB == null)
            cb_getRandomNumber_GetRandomNumber_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_GetRandomNumber_B);
        return cb_getRandomNumber_GetRandomNumber_B_arrayB;
    }

    /// <summary>
    /// Java-side entry for getRandomNumber(byte flag); the result goes back as a new Java array.
    /// </summary>
    static IntPtr n_GetRandomNumber_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewArray (__this.GetRandomNumber (flag));
    }

    /// <summary>
    /// Signature (B)[B: one flag byte in, a byte array out.
    /// </summary>
    [Register ("getRandomNumber", "(B)[B", "GetGetRandomNumber_BHandler")]
    public virtual unsafe byte[]? GetRandomNumber (sbyte flag)
    {
        const string __id = "getRandomNumber.(B)[B";
        
        // One slot for the single flag argument.
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (flag);
        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
        return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
    }

    static Delegate GetGetRandomNumber_BarrayBHandler ()
    {
        if (cb_getRandomNumber_GetRandomNumber_BarrayB_arrayB == null)
            cb_getRandomNumber_GetRandomNumber_BarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_GetRandomNumber_BarrayB);
        return cb_getRandomNumber_GetRandomNumber_BarrayB_arrayB;
    }

    /// <summary>
    /// Entry for getRandomNumber(byte, byte[]): copies uid in, gets the managed result, then writes
    /// uid back.
    /// </summary>
    static IntPtr n_GetRandomNumber_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
        // The result becomes a Java array before the uid copy-back runs, so the returned handle is
        // ready independently of uid.
        IntPtr __ret = JNIEnv.NewArray (__this.GetRandomNumber (flag, uid!));
        if (uid != null)
            global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
        return __ret;
    }

    /// <summary>
    /// Signature (B[B)[B: flag and uid in, byte array out; this overload both passes and returns an
    /// array.
    /// </summary>
    [Register ("getRandomNumber", "(B[B)[B", "GetGetRandomNumber_BarrayBHandler")]
    public virtual unsafe byte[]? GetRandomNumber (sbyte flag, byte[] uid)
    {
        const string __id = "getRandomNumber.(B[B)[B";
        
        IntPtr native_uid = JNIEnv.NewArray (uid);
        try {
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (flag);
            __args [1] = new JniArgumentValue (native_uid);
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The returned array is converted inside try, before the finally copies uid back and
            // deletes its Java copy; the two handles are distinct and released separately.
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        } finally {
            if (uid != null) {
                JNIEnv.CopyArray (native_uid, uid);
                JNIEnv.DeleteLocalRef (native_uid);
            }
            GC.KeepAlive (uid);
        }
    }

    /// <summary>
    /// Delegate source for initiate(byte), cached after first creation.
    /// </summary>
    static Delegate GetInitiate_BHandler ()
    {
        if (cb_initiate_Initiate_B_arrayB == null)
            cb_initiate_Initiate_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_Initiate_B);
        return cb_initiate_Initiate_B_arrayB;
    }

    /// <summary>
    /// Java-side entry for initiate: forwards flag and returns the managed result as a new Java
    /// array.
    /// </summary>
    static IntPtr n_Initiate_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewArray (__this.Initiate (flag));
    }

    /// <summary>
    /// Signature (B)[B, the same shape as getRandomNumber(byte) but bound to the Java method
    /// initiate.
    /// </summary>
    [Register ("initiate", "(B)[B", "GetInitiate_BHandler")]
    public virtual unsafe byte[]? Initiate (sbyte flag)
    {
        const string __id = "initiate.(B)[B";
        
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (flag);
        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
        return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
    }

    /// <summary>
    /// Delegate for inventoryInitiated(byte), created once and then reused.
    /// </summary>
    static Delegate GetInventoryInitiated_BHandler ()
    {
        if (cb_inventoryInitiated_InventoryInitiated_B_arrayB == null)
            cb_inventoryInitiated_InventoryInitiated_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_InventoryInitiated_B);
        return cb_inventoryInitiated_InventoryInitiated_B_arrayB;
    }

    static IntPtr n_InventoryInitiated_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewArray (__this.InventoryInitiated (flag));
    }

    /// <summary>
    /// Signature (B)[B; the four inventoryInitiated overloads share this name and differ only in
    /// their extra arguments.
    /// </summary>
    [Register ("inventoryInitiated", "(B)[B", "GetInventoryInitiated_BHandler")]
    public virtual unsafe byte[]? InventoryInitiated (sbyte flag)
    {
        const string __id = "inventoryInitiated.(B)[B";
        
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (flag);
        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
        return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
    }

    static Delegate GetInventoryInitiated_BBHandler ()
    {
        if (cb_inventoryInitiated_InventoryInitiated_BB_arrayB == null)
            cb_inventoryInitiated_InventoryInitiated_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_InventoryInitiated_BB);
        return cb_inventoryInitiated_InventoryInitiated_BB_arrayB;
    }

    /// <summary>
    /// Entry for inventoryInitiated(byte, byte): flag then afiField, in that order.
    /// </summary>
    static IntPtr n_InventoryInitiated_BB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte afiField)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewArray (__this.InventoryInitiated (flag, afiField));
    }

    /// <summary>
    /// Signature (BB)[B; Java tells this apart from (B)[B only by argument count and types, so the
    /// two ids must stay distinct.
    /// </summary>
    [Register ("inventoryInitiated", "(BB)[B", "GetInventoryInitiated_BBHandler")]
    public virtual unsafe byte[]? InventoryInitiated (sbyte flag, sbyte afiField)
    {
        const string __id = "inventoryInitiated.(BB)[B";
        
        var __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (flag);
        __args [1] = new JniArgumentValue (afiField);
        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
        return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
    }

    /// <summary>
    /// Delegate for the three-argument inventoryInitiated callback that takes a mask array.
    /// </summary>
    static Delegate GetInventoryInitiated_BBarrayBHandler ()
    {
        if (cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB == null)
            cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_InventoryInitiated_BBarrayB);
        return cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB;
    }

    /// <summary>
    /// Entry for inventoryInitiated(byte, byte, byte[]); the bit length and the mask array are
    /// passed as given, with no comparison between them, and the length as a signed byte tops out
    /// at 127.
    /// </summary>
    static IntPtr n_InventoryInitiated_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var maskValue = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
        // The managed override may modify maskValue; its result is turned into a Java array first,
        // then the mask changes are written back.
        IntPtr __ret = JNIEnv.NewArray (__this.InventoryInitiated (flag, maskLengthInBits, maskValue!));
        if (maskValue != null)
            global::Android.Runtime.JNIEnv.CopyArray (maskValue, native_maskValue);
        return __ret;
    }

    /// <summary>
    /// Signature (BB[B)[B: flag, bit length and mask bytes in, a byte array out.
    /// </summary>
    [Register ("inventoryInitiated", "(BB[B)[B", "GetInventoryInitiated_BBarrayBHandler")]
    public virtual unsafe byte[]? InventoryInitiated (sbyte flag, sbyte maskLengthInBits, byte[] maskValue)
    {
        const string __id = "inventoryInitiated.(BB[B)[B";
        
        // Java copy of the mask, copied back and freed in the finally block.
        IntPtr native_maskValue = JNIEnv.NewArray (maskValue);
        try {
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (flag);
            __args [1] = new JniArgumentValue (maskLengthInBits);
            __args [2] = new JniArgumentValue (native_maskValue);
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        } finally {
            if (maskValue != null) {
                JNIEnv.CopyArray (native_maskValue, maskValue);
                JNIEnv.DeleteLocalRef (native_maskValue);
            }
            GC.KeepAlive (maskValue);
        }
    }

    /// <summary>
    /// Delegate for the four-argument inventoryInitiated callback, which adds afiField after the
    /// mask.
    /// </summary>
    static Delegate GetInventoryInitiated_BBarrayBBHandler ()
    {
        if (cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB == null)
            cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLB_L) n_InventoryInitiated_BBarrayBB);
        return cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB;
    }

    /// <summary>
    /// Entry for inventoryInitiated(byte, byte, byte[], byte): the afiField byte follows the mask
    /// handle in the Java signature.
    /// </summary>
    static IntPtr n_InventoryInitiated_BBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue, sbyte afiField)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var maskValue = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
        IntPtr __ret = JNIEnv.NewArray (__this.InventoryInitiated (flag, maskLengthInBits, maskValue!, afiField));
        if (maskValue != null)
            global::Android.Runtime.JNIEnv.CopyArray (maskValue, native_maskValue);
        return __ret;
    }

    /// <summary>
    /// Signature (BB[BB)[B; afiField is the last argument here, unlike the two-byte overload where
    /// it comes second.
    /// </summary>
    [Register ("inventoryInitiated", "(BB[BB)[B", "GetInventoryInitiated_BBarrayBBHandler")]
    public virtual unsafe byte[]? InventoryInitiated (sbyte flag, sbyte maskLengthInBits, byte[] maskValue, sbyte afiField)
    {
        const string __id = "inventoryInitiated.(BB[BB)[B";
        
        IntPtr native_maskValue = JNIEnv.NewArray (maskValue);
        try {
            var __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (flag);
            __args [1] = new JniArgumentValue (maskLengthInBits);
            __args [2] = new JniArgumentValue (native_maskValue);
            // afiField goes in the fourth slot, after the mask handle, matching (BB[BB).
            __args [3] = new JniArgumentValue (afiField);
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        } finally {
            if (maskValue != null) {
                JNIEnv.CopyArray (native_maskValue, maskValue);
                JNIEnv.DeleteLocalRef (native_maskValue);
            }
            GC.KeepAlive (maskValue);
        }
    }

    /// <summary>
    /// Delegate for inventoryRead(byte, byte, byte): flag, block address and block count.
    /// </summary>
    static Delegate GetInventoryRead_BBBHandler ()
    {
        if (cb_inventoryRead_InventoryRead_BBB_arrayB == null)
            cb_inventoryRead_InventoryRead_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_InventoryRead_BBB);
        return cb_inventoryRead_InventoryRead_BBB_arrayB;
    }

    static IntPtr n_InventoryRead_BBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte blockAddress, sbyte nbrOfBlocks)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewArray (__this.InventoryRead (flag, blockAddress, nbrOfBlocks));
    }

    /// <summary>
    /// Signature (BBB)[B; blockAddress and nbrOfBlocks are signed bytes, so an address of 130 must
    /// be given as -126.
    /// </summary>
    [Register ("inventoryRead", "(BBB)[B", "GetInventoryRead_BBBHandler")]
    public virtual unsafe byte[]? InventoryRead (sbyte flag, sbyte blockAddress, sbyte nbrOfBlocks)
    {
        const string __id = "inventoryRead.(BBB)[B";
        
        var __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (flag);
        __args [1] = new JniArgumentValue (blockAddress);
        __args [2] = new JniArgumentValue (nbrOfBlocks);
        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
        return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
    }

    static Delegate GetInventoryRead_BBBBHandler ()
    {
        if (cb_inventoryRead_InventoryRead_BBBB_arrayB == null)
            cb_inventoryRead_InventoryRead_BBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBB_L) n_InventoryRead_BBBB);
        return cb_inventoryRead_InventoryRead_BBBB_arrayB;
    }

    /// <summary>
    /// Entry for inventoryRead with afiField second, ahead of blockAddress and nbrOfBlocks.
    /// </summary>
    static IntPtr n_InventoryRead_BBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewArray (__this.InventoryRead (flag, afiField, blockAddress, nbrOfBlocks));
    }

    /// <summary>
    /// Signature (BBBB)[B; swapping afiField and blockAddress in the slots below would still
    /// compile, but each value would reach the wrong Java parameter since all are bytes.
    /// </summary>
    [Register ("inventoryRead", "(BBBB)[B", "GetInventoryRead_BBBBHandler")]
    public virtual unsafe byte[]? InventoryRead (sbyte flag, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
    {
        const string __id = "inventoryRead.(BBBB)[B";
        
        var __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (flag);
        __args [1] = new JniArgumentValue (afiField);
        __args [2] = new JniArgumentValue (blockAddress);
        __args [3] = new JniArgumentValue (nbrOfBlocks);
        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
        return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
    }

    /// <summary>
    /// Delegate for the masked inventoryRead callback, cached after first creation.
    /// </summary>
    static Delegate GetInventoryRead_BBarrayBBBHandler ()
    {
        if (cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB == null)
            cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBB_L) n_InventoryRead_BBarrayBBB);
        return cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB;
    }

    static IntPtr n_InventoryRead_BBarrayBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue, sbyte blockAddress, sbyte nbrOfBlocks)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var maskValue = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
        IntPtr __ret = JNIEnv.NewArray (__this.InventoryRead (flag, maskLengthInBits, maskValue!, blockAddress, nbrOfBlocks));
        if (maskValue != null)
            global::Android.Runtime.JNIEnv.CopyArray (maskValue, native_maskValue);
        return __ret;
    }

    /// <summary>
    /// Signature (BB[BBB)[B: flag, bit length, mask array, block address and block count, returning
    /// a byte array.
    /// </summary>
    [Register ("inventoryRead", "(BB[BBB)[B", "GetInventoryRead_BBarrayBBBHandler")]
    public virtual unsafe byte[]? InventoryRead (sbyte flag, sbyte maskLengthInBits, byte[] maskValue, sbyte blockAddress, sbyte nbrOfBlocks)
    {
        const string __id = "inventoryRead.(BB[BBB)[B";
        
        // The mask is the only array argument, so only it needs a Java copy and cleanup; the byte
        // arguments pass by value.
        IntPtr native_maskValue = JNIEnv.NewArray (maskValue);
        try {
            var __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (flag);
            __args [1] = new JniArgumentValue (maskLengthInBits);
            __args [2] = new JniArgumentValue (native_maskValue);
            __args [3] = new JniArgumentValue (blockAddress);
            __args [4] = new JniArgumentValue (nbrOfBlocks);
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        } finally {
            if (maskValue != null) {
                JNIEnv.CopyArray (native_maskValue, maskValue);
                JNIEnv.DeleteLocalRef (native_maskValue);
            }
            GC.KeepAlive (maskValue);
        }
    }

    /// <summary>
    /// Delegate for the six-argument masked inventoryRead callback that also carries afiField.
    /// </summary>
    static Delegate GetInventoryRead_BBarrayBBBBHandler ()
    {
        if (cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB == null)
            cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBBB_L) n_InventoryRead_BBarrayBBBB);
        return cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB;
    }

    /// <summary>
    /// Entry for Java calls whose arguments arrive as flag, maskLengthInBits, mask handle,
    /// afiField, blockAddress, nbrOfBlocks.
    /// </summary>
    static IntPtr n_InventoryRead_BBarrayBBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso15693CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var maskValue = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
        // Forwards to the managed overload taking the same six arguments and wraps its result in a
        // new Java array before the mask copy-back.
        IntPtr __ret = JNIEnv.NewArray (__this.InventoryRead (flag, maskLengthInBits, maskValue!, afiField, blockAddress, nbrOfBlocks));
        if (maskValue != null)
            global::Android.Runtime.JNIEnv.CopyArray (maskValue, native_maskValue);
        return __ret;
    }
}
