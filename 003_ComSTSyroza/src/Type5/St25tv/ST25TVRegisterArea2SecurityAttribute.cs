/*
 * Wraps a Java register object for area 2 and exposes one .NET property, Area2SecurityStatus,
 * typed as ReadWriteProtection. Its getter and setter call Java getArea2SecurityStatus and
 * setArea2SecurityStatus through JNI, using the shared _members table. The n_ callbacks, reached
 * through delegates that are created on first request, route Java calls back to the managed
 * property so a .NET override can answer. Objects come from the public constructor, which creates
 * the Java instance, or from the static NewInstance factory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25tv;

[Register("com/st/syroza/type5/st25tv/ST25TVRegisterArea2SecurityAttribute", DoNotGenerateAcw = true)]
public class ST25TVRegisterArea2SecurityAttribute : STRegister
{
    /// <summary>
    /// Java class handle for this type, read from _members. It hides the base class's own
    /// class_ref.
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
    /// Attaches an already existing Java object, with ownership as transfer states, and allocates
    /// nothing.
    /// </summary>
    protected ST25TVRegisterArea2SecurityAttribute(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates the Java object through the six-argument constructor unless Handle is already set,
    /// which means the Java side made this peer first. The strings become local refs, and null
    /// objects go over as zero handles. SetHandle takes the new object's local ref between
    /// StartCreateInstance and FinishCreateInstance, and FinishCreateInstance runs the Java
    /// constructor.
    /// </summary>
    [Register(".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
    public unsafe ST25TVRegisterArea2SecurityAttribute(global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
            // Frees the two string local refs made above on every exit path. KeepAlive keeps the
            // wrappers until the JNI calls using their handles are done.
            JNIEnv.DeleteLocalRef(native_registerName);
            JNIEnv.DeleteLocalRef(native_registerContentDescription);
            GC.KeepAlive(iso15693CustomCommand);
            GC.KeepAlive(registerAccessRights);
            GC.KeepAlive(registerDataSize);
        }
    }

    /// <summary>
    /// Cached callback delegate for the getter, null until first requested.
    /// </summary>
    static Delegate? cb_getArea2SecurityStatus_GetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection_;

    /// <summary>
    /// Referenced by name from the getter's Register attribute. It creates the wrapped delegate
    /// once and reuses it.
    /// </summary>
    static Delegate GetGetArea2SecurityStatusHandler()
    {
        if (cb_getArea2SecurityStatus_GetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection_ is null)
            cb_getArea2SecurityStatus_GetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetArea2SecurityStatus);
        return cb_getArea2SecurityStatus_GetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
    }

    /// <summary>
    /// Runs when Java calls getArea2SecurityStatus. It resolves the managed peer without taking
    /// ownership and returns the property value to Java as a new local ref.
    /// </summary>
    static IntPtr n_GetArea2SecurityStatus(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25tv.ST25TVRegisterArea2SecurityAttribute>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.ToLocalJniHandle(__this.Area2SecurityStatus);
    }

    static Delegate? cb_setArea2SecurityStatus_SetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;

    static Delegate GetSetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler()
    {
        if (cb_setArea2SecurityStatus_SetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection__V is null)
            cb_setArea2SecurityStatus_SetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection_);
        return cb_setArea2SecurityStatus_SetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;
    }

    /// <summary>
    /// Java setter callback. It wraps the incoming ReadWriteProtection without taking ownership and
    /// assigns it through the managed property.
    /// </summary>
    static void n_SetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection_(IntPtr jnienv, IntPtr native__this, IntPtr native_area2ReadWriteProtection)
    {
        var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25tv.ST25TVRegisterArea2SecurityAttribute>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var area2ReadWriteProtection = global::Java.Lang.Object.GetObject<Com.ST.Syroza.TagHelper.ReadWriteProtection>(native_area2ReadWriteProtection, JniHandleOwnership.DoNotTransfer)!;
        __this.Area2SecurityStatus = area2ReadWriteProtection;
    }

    public virtual unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection? Area2SecurityStatus
    {
        [Register("getArea2SecurityStatus", "()Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetArea2SecurityStatusHandler")]
        get
        {
            const string __id = "getArea2SecurityStatus.()Lcom/st/syroza/TagHelper$ReadWriteProtection;";
            // The returned local ref is owned by the new wrapper, and a Java null becomes null
            // here.
            return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setArea2SecurityStatus", "(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetArea2SecurityStatus_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
        set
        {
            const string __id = "setArea2SecurityStatus.(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null value is sent as a zero handle, and value is kept alive until the Java
                // call returns.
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
    /// Calls Java's static newInstance with the command and the register address. It returns the
    /// wrapped result, or null if Java returns null.
    /// </summary>
    [Register("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25tv/ST25TVRegisterArea2SecurityAttribute;", "")]
    public static unsafe ST25TVRegisterArea2SecurityAttribute? NewInstance(global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress)
    {
        const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25tv/ST25TVRegisterArea2SecurityAttribute;";
        try
        {
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
            __args[1] = new JniArgumentValue(registerAddress);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25tv.ST25TVRegisterArea2SecurityAttribute>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(iso15693CustomCommand);
        }
    }

    /// <summary>
    /// Ties the Java class name to this managed type for every JNI lookup in the class.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/st/syroza/type5/st25tv/ST25TVRegisterArea2SecurityAttribute", typeof(ST25TVRegisterArea2SecurityAttribute));
}
