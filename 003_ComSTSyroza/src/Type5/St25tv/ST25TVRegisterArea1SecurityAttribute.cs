/*
 * Wraps a Java register object for area 1 and exposes two .NET properties, a ReadWriteProtection
 * value and a single-area memory flag. Each property accessor calls the matching Java getter or
 * setter through JNI. Every constructor, method and class-handle lookup goes through the shared
 * _members table. Calls also run from Java to .NET: the n_ callbacks are reached through delegates
 * that the handler methods create on first use. They land on the managed property, so an override
 * in a .NET subclass is the one that answers. An instance comes from the public constructor, which
 * builds a new Java object, or from the static NewInstance factory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25tv;

[Register("com/st/syroza/type5/st25tv/ST25TVRegisterArea1SecurityAttribute", DoNotGenerateAcw = true)]
public class ST25TVRegisterArea1SecurityAttribute : STRegister
{
    /// <summary>
    /// Handle of the Java class itself, read from _members. The new modifier hides the base class's
    /// value, so this type resolves to its own Java class and not to STRegister's.
    /// </summary>
    internal static new nint class_ref
    {
        get
        {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get
        {
            return _members;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass
    {
        get
        {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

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
    /// Attaches an existing Java object, such as one handed back from Java, and creates nothing
    /// new. The transfer argument states whether this wrapper takes ownership of javaReference.
    /// </summary>
    protected ST25TVRegisterArea1SecurityAttribute(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Builds the Java object through its six-argument constructor. If Handle is already set, the
    /// Java side created this peer first and the method returns at once. Otherwise both strings
    /// become JNI local refs and the arguments fill slots 0 to 5 in signature order.
    /// StartCreateInstance allocates the Java object, SetHandle takes over its local ref, and
    /// FinishCreateInstance then runs the Java constructor on it. A null object argument goes over
    /// as a zero handle, which Java receives as null.
    /// </summary>
    [Register(".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
    public unsafe ST25TVRegisterArea1SecurityAttribute(global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";
        IntPtr native_registerName = JNIEnv.NewString(registerName);
        IntPtr native_registerContentDescription = JNIEnv.NewString(registerContentDescription);
        try
        {
            var __args = stackalloc JniArgumentValue[6];
            __args[0] = new JniArgumentValue((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
            __args[1] = new JniArgumentValue(registerAddress);
            __args[2] = new JniArgumentValue(native_registerName);
            __args[3] = new JniArgumentValue(native_registerContentDescription);
            __args[4] = new JniArgumentValue((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
            __args[5] = new JniArgumentValue((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }
        finally
        {
            // Both string local refs were made in this method, so they are freed here on every
            // path. KeepAlive holds the wrapper objects until the JNI calls that read their
            // handles have finished.
            JNIEnv.DeleteLocalRef(native_registerName);
            JNIEnv.DeleteLocalRef(native_registerContentDescription);
            GC.KeepAlive(iso15693CustomCommand);
            GC.KeepAlive(registerAccessRights);
            GC.KeepAlive(registerDataSize);
        }
    }

    /// <summary>
    /// Cached delegate for the Java getter callback, null until
    /// GetGetArea1ReadWriteProtectionHandler first runs.
    /// </summary>
    static Delegate? cb_getArea1ReadWriteProtection_GetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_;

    /// <summary>
    /// Named in the getter's Register attribute. It wraps n_GetArea1ReadWriteProtection once and
    /// returns the same delegate on later calls.
    /// </summary>
    static Delegate GetGetArea1ReadWriteProtectionHandler()
    {
        if (cb_getArea1ReadWriteProtection_GetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_ is null)
            cb_getArea1ReadWriteProtection_GetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetArea1ReadWriteProtection);
        return cb_getArea1ReadWriteProtection_GetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
    }

    /// <summary>
    /// Runs when Java calls getArea1ReadWriteProtection on this object. It finds the managed peer
    /// without taking ownership of the Java reference and reads the property, so any override runs.
    /// The result goes back to Java as a new local ref.
    /// </summary>
    static IntPtr n_GetArea1ReadWriteProtection(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25tv.ST25TVRegisterArea1SecurityAttribute>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.ToLocalJniHandle(__this.Area1ReadWriteProtection);
    }

    static Delegate? cb_setArea1ReadWriteProtection_SetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;

    static Delegate GetSetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler()
    {
        if (cb_setArea1ReadWriteProtection_SetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection__V is null)
            cb_setArea1ReadWriteProtection_SetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_);
        return cb_setArea1ReadWriteProtection_SetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;
    }

    /// <summary>
    /// Java setter callback. It wraps both the receiver and the argument without taking ownership,
    /// then assigns through the managed property.
    /// </summary>
    static void n_SetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_(IntPtr jnienv, IntPtr native__this, IntPtr native_area1ReadWriteProtection)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25tv.ST25TVRegisterArea1SecurityAttribute>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var area1ReadWriteProtection = global::Java.Lang.Object.GetObject<Com.ST.Syroza.TagHelper.ReadWriteProtection>(native_area1ReadWriteProtection, JniHandleOwnership.DoNotTransfer)!;
        __this.Area1ReadWriteProtection = area1ReadWriteProtection;
    }

    public virtual unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection? Area1ReadWriteProtection
    {
        [Register("getArea1ReadWriteProtection", "()Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetArea1ReadWriteProtectionHandler")]
        get
        {
            const string __id = "getArea1ReadWriteProtection.()Lcom/st/syroza/TagHelper$ReadWriteProtection;";
            // TransferLocalRef gives the returned local ref to the wrapper, so it is not deleted
            // separately. A zero handle from Java yields null.
            return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setArea1ReadWriteProtection", "(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetArea1ReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
        set
        {
            const string __id = "setArea1ReadWriteProtection.(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null value goes over as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Cached delegate for the boolean getter callback, set on first use.
    /// </summary>
    static Delegate? cb_isMemoryConfiguredInSingleArea_IsMemoryConfiguredInSingleArea_Z;

    static Delegate GetIsMemoryConfiguredInSingleAreaHandler()
    {
        if (cb_isMemoryConfiguredInSingleArea_IsMemoryConfiguredInSingleArea_Z is null)
            cb_isMemoryConfiguredInSingleArea_IsMemoryConfiguredInSingleArea_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_IsMemoryConfiguredInSingleArea);
        return cb_isMemoryConfiguredInSingleArea_IsMemoryConfiguredInSingleArea_Z;
    }

    /// <summary>
    /// Java boolean getter callback. It resolves the peer and returns the managed property, so a
    /// .NET override decides the answer.
    /// </summary>
    static bool n_IsMemoryConfiguredInSingleArea(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25tv.ST25TVRegisterArea1SecurityAttribute>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return __this.IsMemoryConfiguredInSingleArea;
    }

    static Delegate? cb_setIsMemoryConfiguredInSingleArea_SetIsMemoryConfiguredInSingleArea_Z_V;

    static Delegate GetSetIsMemoryConfiguredInSingleArea_ZHandler()
    {
        if (cb_setIsMemoryConfiguredInSingleArea_SetIsMemoryConfiguredInSingleArea_Z_V is null)
            cb_setIsMemoryConfiguredInSingleArea_SetIsMemoryConfiguredInSingleArea_Z_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V) n_SetIsMemoryConfiguredInSingleArea_Z);
        return cb_setIsMemoryConfiguredInSingleArea_SetIsMemoryConfiguredInSingleArea_Z_V;
    }

    static void n_SetIsMemoryConfiguredInSingleArea_Z(IntPtr jnienv, IntPtr native__this, bool isMemoryConfiguredInSingleArea)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25tv.ST25TVRegisterArea1SecurityAttribute>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.IsMemoryConfiguredInSingleArea = isMemoryConfiguredInSingleArea;
    }

    /// <summary>
    /// Maps to Java isMemoryConfiguredInSingleArea and setIsMemoryConfiguredInSingleArea. The bool
    /// is passed by value, so the setter needs no KeepAlive, unlike the object-typed property
    /// above.
    /// </summary>
    public virtual unsafe bool IsMemoryConfiguredInSingleArea
    {
        [Register("isMemoryConfiguredInSingleArea", "()Z", "GetIsMemoryConfiguredInSingleAreaHandler")]
        get
        {
            const string __id = "isMemoryConfiguredInSingleArea.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }
        [Register("setIsMemoryConfiguredInSingleArea", "(Z)V", "GetSetIsMemoryConfiguredInSingleArea_ZHandler")]
        set
        {
            const string __id = "setIsMemoryConfiguredInSingleArea.(Z)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
    }

    /// <summary>
    /// Calls Java's static newInstance with only the command object and the register address. The
    /// wrapper owns the returned local ref, and a null from Java gives null. The command stays
    /// alive until the call ends.
    /// </summary>
    [Register("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25tv/ST25TVRegisterArea1SecurityAttribute;", "")]
    public static unsafe ST25TVRegisterArea1SecurityAttribute? NewInstance(global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress)
    {
        const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25tv/ST25TVRegisterArea1SecurityAttribute;";
        try
        {
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
            __args[1] = new JniArgumentValue(registerAddress);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25tv.ST25TVRegisterArea1SecurityAttribute>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(iso15693CustomCommand);
        }
    }

    /// <summary>
    /// Binds the Java class name to this managed type. Every constructor, method and class-handle
    /// lookup above resolves through this object.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/st/syroza/type5/st25tv/ST25TVRegisterArea1SecurityAttribute", typeof(ST25TVRegisterArea1SecurityAttribute));
}
