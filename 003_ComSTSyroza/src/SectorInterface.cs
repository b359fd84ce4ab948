/*
 * Bridges com/st/syroza/SectorInterface between managed and Java code. Outgoing calls resolve each
 * Java method in the static member table by name and JNI signature and invoke it on the wrapped
 * object. Incoming calls go through cached handler delegates to the n_ methods, which find the
 * managed ISectorInterface behind the Java this. The members cover two int counts, a whole-array
 * security status read, and a per-index status get and set. The two getSecurityStatus overloads
 * share one Java name and differ only by signature, so each has its own id string, delegate field
 * and handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza;

[global::Android.Runtime.Register("com/st/syroza/SectorInterface", DoNotGenerateAcw = true)]
internal class ISectorInterfaceInvoker : Java.Lang.Object, ISectorInterface
{
    /// <summary>
    /// Every member below goes through this table, which holds the Java class reference and the
    /// method lookups for com/st/syroza/SectorInterface.
    /// </summary>
    static readonly JniPeerMembers _members_com_st_syroza_SectorInterface = new XAPeerMembers("com/st/syroza/SectorInterface", typeof(ISectorInterfaceInvoker));

    static IntPtr java_class_ref
    {
        get
        {
            return _members_com_st_syroza_SectorInterface.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get
        {
            return _members_com_st_syroza_SectorInterface;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get
        {
            return _members_com_st_syroza_SectorInterface.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get
        {
            return _members_com_st_syroza_SectorInterface.ManagedPeerType;
        }
    }

    /// <summary>
    /// transfer tells the base object whether it now owns handle or only borrows it.
    /// </summary>
    public ISectorInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    /// <summary>
    /// Filled on first request and reused afterwards. The Register attribute on
    /// NumberOfBlocksPerSector names the handler that creates it.
    /// </summary>
    static Delegate? cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I;

    private static Delegate GetGetNumberOfBlocksPerSectorHandler()
    {
        if (cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I == null)
            cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetNumberOfBlocksPerSector);
        return cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I;
    }

    /// <summary>
    /// Forwards the managed property value to Java as an int with no conversion.
    /// </summary>
    static int n_GetNumberOfBlocksPerSector(IntPtr jnienv, IntPtr native__this)
    {
        return Java.Lang.Object.GetObject<Com.ST.Syroza.ISectorInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NumberOfBlocksPerSector;
    }

    public unsafe int NumberOfBlocksPerSector
    {
        get
        {
            // "()I": no arguments, with the Java int returned directly.
            const string __id = "getNumberOfBlocksPerSector.()I";
            return _members_com_st_syroza_SectorInterface.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }
    }

    static Delegate? cb_getNumberOfSectors_GetNumberOfSectors_I;

    private static Delegate GetGetNumberOfSectorsHandler()
    {
        if (cb_getNumberOfSectors_GetNumberOfSectors_I == null)
            cb_getNumberOfSectors_GetNumberOfSectors_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetNumberOfSectors);
        return cb_getNumberOfSectors_GetNumberOfSectors_I;
    }

    static int n_GetNumberOfSectors(IntPtr jnienv, IntPtr native__this)
    {
        // Same shape as the blocks-per-sector callback: resolve this, read the property, return
        // the int.
        return Java.Lang.Object.GetObject<Com.ST.Syroza.ISectorInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NumberOfSectors;
    }

    public unsafe int NumberOfSectors
    {
        get
        {
            const string __id = "getNumberOfSectors.()I";
            return _members_com_st_syroza_SectorInterface.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }
    }

    /// <summary>
    /// Backs the no-argument getSecurityStatus, which returns the whole status as a byte array. Its
    /// field and handler are kept apart from the int overload below because the two share a Java
    /// name.
    /// </summary>
    static Delegate? cb_getSecurityStatus_GetSecurityStatus_arrayB;

    private static Delegate GetGetSecurityStatusHandler()
    {
        if (cb_getSecurityStatus_GetSecurityStatus_arrayB == null)
            cb_getSecurityStatus_GetSecurityStatus_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSecurityStatus);
        return cb_getSecurityStatus_GetSecurityStatus_arrayB;
    }

    static IntPtr n_GetSecurityStatus(IntPtr jnienv, IntPtr native__this)
    {
        // Copies the managed byte[] into a new Java array for the Java caller.
        return JNIEnv.NewArray(Java.Lang.Object.GetObject<Com.ST.Syroza.ISectorInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSecurityStatus());
    }

    public unsafe byte[] GetSecurityStatus()
    {
        const string __id = "getSecurityStatus.()[B";
        // Copies the returned Java byte[] into a managed byte[] and releases the local reference.
        return (byte[])JNIEnv.GetArray(_members_com_st_syroza_SectorInterface.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
    }

    /// <summary>
    /// Backs the "(I)B" overload of getSecurityStatus.
    /// </summary>
    static Delegate? cb_getSecurityStatus_GetSecurityStatus_I_B;

    private static Delegate GetGetSecurityStatus_IHandler()
    {
        if (cb_getSecurityStatus_GetSecurityStatus_I_B == null)
            cb_getSecurityStatus_GetSecurityStatus_I_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_B)n_GetSecurityStatus_I);
        return cb_getSecurityStatus_GetSecurityStatus_I_B;
    }

    static sbyte n_GetSecurityStatus_I(IntPtr jnienv, IntPtr native__this, int p0)
    {
        // p0 and the sbyte result pass straight through as JNI int and byte. No range check on p0
        // happens here.
        return Java.Lang.Object.GetObject<Com.ST.Syroza.ISectorInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSecurityStatus(p0);
    }

    public unsafe sbyte GetSecurityStatus(int p0)
    {
        // "(I)B" takes one int and returns a byte. The single argument slot is stack-allocated for
        // the length of the call.
        const string __id = "getSecurityStatus.(I)B";
        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(p0);
        return _members_com_st_syroza_SectorInterface.InstanceMethods.InvokeAbstractSByteMethod(__id, this, __args);
    }

    static Delegate? cb_setSecurityStatus_SetSecurityStatus_IB_V;

    private static Delegate GetSetSecurityStatus_IBHandler()
    {
        if (cb_setSecurityStatus_SetSecurityStatus_IB_V == null)
            cb_setSecurityStatus_SetSecurityStatus_IB_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIB_V)n_SetSecurityStatus_IB);
        return cb_setSecurityStatus_SetSecurityStatus_IB_V;
    }

    static void n_SetSecurityStatus_IB(IntPtr jnienv, IntPtr native__this, int p0, sbyte p1)
    {
        // Both arguments arrive already in JNI primitive form, so the callback forwards them
        // unchanged.
        Java.Lang.Object.GetObject<Com.ST.Syroza.ISectorInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSecurityStatus(p0, p1);
    }

    public unsafe void SetSecurityStatus(int p0, sbyte p1)
    {
        // "(IB)V" fixes the argument order: p0 goes in slot 0 as the int and p1 in slot 1 as the
        // byte. For example, SetSecurityStatus(3, -1) passes int 3 and byte 0xFF.
        const string __id = "setSecurityStatus.(IB)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue[2];
        __args[0] = new JniArgumentValue(p0);
        __args[1] = new JniArgumentValue(p1);
        _members_com_st_syroza_SectorInterface.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
    }

}
