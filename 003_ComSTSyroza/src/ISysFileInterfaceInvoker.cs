/*
 * Bridges com/st/syroza/SysFileInterface in both directions. Outgoing calls look up
 * getSysFileLength, readSysFile and selectSysFile by name and JNI signature in the static member
 * table and invoke them on the wrapped Java object. Incoming calls run through the lazily cached
 * handler delegates to the n_ methods, which resolve the managed ISysFileInterface behind the Java
 * this. The only state is the static member table and those cached delegates. No call order is
 * enforced here, and each member is one independent JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza;

[global::Android.Runtime.Register("com/st/syroza/SysFileInterface", DoNotGenerateAcw = true)]
internal class ISysFileInterfaceInvoker : Java.Lang.Object, ISysFileInterface
{
    /// <summary>
    /// Keyed to the Java interface name. The type argument is this invoker, which ThresholdType
    /// reports back as the managed peer type.
    /// </summary>
    static readonly JniPeerMembers _members_com_st_syroza_SysFileInterface = new XAPeerMembers("com/st/syroza/SysFileInterface", typeof(ISysFileInterfaceInvoker));

    static IntPtr java_class_ref
    {
        get
        {
            return _members_com_st_syroza_SysFileInterface.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get
        {
            return _members_com_st_syroza_SysFileInterface;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get
        {
            return _members_com_st_syroza_SysFileInterface.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get
        {
            return _members_com_st_syroza_SysFileInterface.ManagedPeerType;
        }
    }

    /// <summary>
    /// The handle comes from the runtime when a Java SysFileInterface object needs a managed
    /// wrapper, and transfer decides who releases it.
    /// </summary>
    public ISysFileInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    /// <summary>
    /// Null until GetGetSysFileLengthHandler first runs. After that the same delegate serves every
    /// Java-to-managed call of getSysFileLength.
    /// </summary>
    static Delegate? cb_getSysFileLength_GetSysFileLength_I;

    private static Delegate GetGetSysFileLengthHandler()
    {
        if (cb_getSysFileLength_GetSysFileLength_I == null)
            cb_getSysFileLength_GetSysFileLength_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSysFileLength);
        return cb_getSysFileLength_GetSysFileLength_I;
    }

    /// <summary>
    /// Reads SysFileLength from the managed implementation and returns it to Java as an int
    /// unchanged.
    /// </summary>
    static int n_GetSysFileLength(IntPtr jnienv, IntPtr native__this)
    {
        return Java.Lang.Object.GetObject<Com.ST.Syroza.ISysFileInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SysFileLength;
    }

    public unsafe int SysFileLength
    {
        get
        {
            // "()I" takes no arguments and returns a Java int, so the argument pointer is null.
            const string __id = "getSysFileLength.()I";
            return _members_com_st_syroza_SysFileInterface.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }
    }

    static Delegate? cb_readSysFile_ReadSysFile_arrayB;

    private static Delegate GetReadSysFileHandler()
    {
        if (cb_readSysFile_ReadSysFile_arrayB == null)
            cb_readSysFile_ReadSysFile_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ReadSysFile);
        return cb_readSysFile_ReadSysFile_arrayB;
    }

    /// <summary>
    /// Copies the array returned by the managed ReadSysFile into a new Java byte array before
    /// handing it back.
    /// </summary>
    static IntPtr n_ReadSysFile(IntPtr jnienv, IntPtr native__this)
    {
        return JNIEnv.NewArray(Java.Lang.Object.GetObject<Com.ST.Syroza.ISysFileInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadSysFile());
    }

    public unsafe byte[] ReadSysFile()
    {
        const string __id = "readSysFile.()[B";
        // Copies the Java byte[] into a managed byte[]. TransferLocalRef releases the local
        // reference once the copy is made.
        return (byte[])JNIEnv.GetArray(_members_com_st_syroza_SysFileInterface.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
    }

    static Delegate? cb_selectSysFile_SelectSysFile_V;

    private static Delegate GetSelectSysFileHandler()
    {
        if (cb_selectSysFile_SelectSysFile_V == null)
            cb_selectSysFile_SelectSysFile_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SelectSysFile);
        return cb_selectSysFile_SelectSysFile_V;
    }

    /// <summary>
    /// Void callback: only the this reference is resolved, and nothing is converted on the way
    /// back.
    /// </summary>
    static void n_SelectSysFile(IntPtr jnienv, IntPtr native__this)
    {
        Java.Lang.Object.GetObject<Com.ST.Syroza.ISysFileInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SelectSysFile();
    }

    public unsafe void SelectSysFile()
    {
        // "()V" takes and returns nothing, so no argument slots are allocated.
        const string __id = "selectSysFile.()V";
        _members_com_st_syroza_SysFileInterface.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
    }
}
