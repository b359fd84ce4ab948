/*
 * Bridges com/st/syroza/UntraceableModeInterface, whose single method takes a byte array, between
 * managed and Java code. The managed EnableUntraceableMode copies the caller's array into a new
 * Java array and invokes the Java method. It then copies the Java array back, so changes made on
 * the Java side show up in the caller's array. The n_ callback does the reverse for a managed
 * implementation, writing its edits back into the Java caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza;

[global::Android.Runtime.Register("com/st/syroza/UntraceableModeInterface", DoNotGenerateAcw = true)]
internal class IUntraceableModeInterfaceInvoker : Java.Lang.Object, IUntraceableModeInterface
{
    static readonly JniPeerMembers _members_com_st_syroza_UntraceableModeInterface = new XAPeerMembers("com/st/syroza/UntraceableModeInterface", typeof(IUntraceableModeInterfaceInvoker));

    static IntPtr java_class_ref
    {
        get
        {
            return _members_com_st_syroza_UntraceableModeInterface.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get
        {
            return _members_com_st_syroza_UntraceableModeInterface;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get
        {
            return _members_com_st_syroza_UntraceableModeInterface.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get
        {
            return _members_com_st_syroza_UntraceableModeInterface.ManagedPeerType;
        }
    }

    public IUntraceableModeInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    /// <summary>
    /// Created once by the handler below and kept for every later callback from Java.
    /// </summary>
    static Delegate? cb_enableUntraceableMode_EnableUntraceableMode_arrayB_V;

    private static Delegate GetEnableUntraceableMode_arrayBHandler()
    {
        if (cb_enableUntraceableMode_EnableUntraceableMode_arrayB_V == null)
            cb_enableUntraceableMode_EnableUntraceableMode_arrayB_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_EnableUntraceableMode_arrayB);
        return cb_enableUntraceableMode_EnableUntraceableMode_arrayB_V;
    }

    static void n_EnableUntraceableMode_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        Com.ST.Syroza.IUntraceableModeInterface __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.IUntraceableModeInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // DoNotTransfer leaves the Java array owned by the caller. p0 is a managed copy of its
        // contents, not a view onto it.
        byte[] p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
        __this.EnableUntraceableMode(p0);
        // The copy-back keeps the Java array in step with whatever the managed implementation
        // wrote into p0. It is skipped when the conversion gave null.
        if (p0 != null)
            JNIEnv.CopyArray(p0, native_p0);
    }

    public unsafe void EnableUntraceableMode(byte[] p0)
    {
        // The Java method sees a fresh Java array holding p0's bytes, not p0 itself. That is why
        // the finally block must copy back.
        IntPtr native_p0 = JNIEnv.NewArray(p0);
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_p0);
            const string __id = "enableUntraceableMode.([B)V";
            _members_com_st_syroza_UntraceableModeInterface.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }
        finally
        {
            // Only a non-null p0 has a Java array to copy from and release. The copy has to come
            // before DeleteLocalRef, because the reference is invalid afterwards. For example, if
            // Java sets element 0 to 5, p0[0] is 5 once this returns.
            if (p0 != null)
            {
                JNIEnv.CopyArray(native_p0, p0);
                JNIEnv.DeleteLocalRef(native_p0);
            }
            // Keeps the managed array alive until the copy-back has finished.
            GC.KeepAlive(p0);
        }
    }
}
