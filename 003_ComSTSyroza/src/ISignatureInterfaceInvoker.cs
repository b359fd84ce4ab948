/*
 * Lets managed code call a Java object that implements com/st/syroza/SignatureInterface, and lets
 * Java call a managed ISignatureInterface. Outgoing calls go through the static member table,
 * which finds each Java method by a "name.signature" string and invokes it on the wrapped handle.
 * Incoming calls start at the Get...Handler methods named in the interface's Register attributes.
 * Each handler caches a delegate over an n_ method, which finds the managed object behind the Java
 * this and converts arguments and results across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza;

[global::Android.Runtime.Register("com/st/syroza/SignatureInterface", DoNotGenerateAcw = true)]
internal class ISignatureInterfaceInvoker : Java.Lang.Object, ISignatureInterface
{
    /// <summary>
    /// One JNI member table for this invoker type. Every property and method below resolves its
    /// Java method through it, and java_class_ref and ThresholdClass both read their class handle
    /// from it.
    /// </summary>
    static readonly JniPeerMembers _members_com_st_syroza_SignatureInterface = new XAPeerMembers("com/st/syroza/SignatureInterface", typeof(ISignatureInterfaceInvoker));

    /// <summary>
    /// Handle of the Java interface class held by the member table. ThresholdClass returns the same
    /// handle.
    /// </summary>
    static IntPtr java_class_ref
    {
        get
        {
            return _members_com_st_syroza_SignatureInterface.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get
        {
            return _members_com_st_syroza_SignatureInterface;
        }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType both come from the member table, so the class handle and
    /// managed type the base object sees match the lookups done through InstanceMethods.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get
        {
            return _members_com_st_syroza_SignatureInterface.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get
        {
            return _members_com_st_syroza_SignatureInterface.ManagedPeerType;
        }
    }

    /// <summary>
    /// Wraps an existing Java reference. transfer tells the base class whether to take over the
    /// handle or leave it owned by the caller.
    /// </summary>
    public ISignatureInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    /// <summary>
    /// Null until GetGetKeyIdNDAHandler first runs, then reused for every later call from Java. The
    /// Register attribute on KeyIdNDA names that handler.
    /// </summary>
    static Delegate? cb_getKeyIdNDA_GetKeyIdNDA_B;
    private static Delegate GetGetKeyIdNDAHandler()
    {
        if (cb_getKeyIdNDA_GetKeyIdNDA_B == null)
            cb_getKeyIdNDA_GetKeyIdNDA_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_B)n_GetKeyIdNDA);
        return cb_getKeyIdNDA_GetKeyIdNDA_B;
    }

    /// <summary>
    /// Runs when Java calls getKeyIdNDA on a managed implementation. DoNotTransfer leaves the
    /// incoming this reference owned by the JNI caller, and the sbyte result passes back as a Java
    /// byte unchanged.
    /// </summary>
    static sbyte n_GetKeyIdNDA(IntPtr jnienv, IntPtr native__this)
    {
        return Java.Lang.Object.GetObject<Com.ST.Syroza.ISignatureInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.KeyIdNDA;
    }

    public unsafe sbyte KeyIdNDA
    {
        get
        {
            // The id is the Java method name, a dot, and its JNI signature. "()B" means no
            // arguments and a byte result, so a Java value of 0xFF arrives here as -1.
            const string __id = "getKeyIdNDA.()B";
            return _members_com_st_syroza_SignatureInterface.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
        }
    }

    static Delegate? cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_;

    private static Delegate GetGetDecodedCertificateNDA_Ljava_io_InputStream_Handler()
    {
        if (cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_ == null)
            cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetDecodedCertificateNDA_Ljava_io_InputStream_);
        return cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_;
    }

    /// <summary>
    /// Wraps the incoming InputStream as a .NET Stream without taking its reference, and turns the
    /// managed string result into a new Java string for the caller.
    /// </summary>
    static IntPtr n_GetDecodedCertificateNDA_Ljava_io_InputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        Com.ST.Syroza.ISignatureInterface __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.ISignatureInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::System.IO.Stream p0 = InputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewString(__this.GetDecodedCertificateNDA(p0));
    }

    public unsafe string GetDecodedCertificateNDA(global::System.IO.Stream p0)
    {
        // Wraps the .NET stream as a Java InputStream local reference. The finally block releases
        // it whether the call returns or throws, and KeepAlive keeps p0 reachable until the Java
        // side is done.
        IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_p0);
            const string __id = "getDecodedCertificateNDA.(Ljava/io/InputStream;)Ljava/lang/String;";
            // TransferLocalRef lets GetString copy the text into a managed string and then release
            // the local reference Java returned.
            return JNIEnv.GetString(_members_com_st_syroza_SignatureInterface.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_p0);
            GC.KeepAlive(p0);
        }
    }

    static Delegate? cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z;

    private static Delegate GetIsSignatureOkNDA_Ljava_io_InputStream_Handler()
    {
        if (cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z == null)
            cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsSignatureOkNDA_Ljava_io_InputStream_);
        return cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z;
    }

    /// <summary>
    /// Follows the same path as the certificate callback, except the bool goes back as a JNI
    /// boolean and no Java object has to be created.
    /// </summary>
    static bool n_IsSignatureOkNDA_Ljava_io_InputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        Com.ST.Syroza.ISignatureInterface __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.ISignatureInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::System.IO.Stream p0 = InputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
        return __this.IsSignatureOkNDA(p0);
    }

    public unsafe bool IsSignatureOkNDA(global::System.IO.Stream p0)
    {
        // Handles the stream as GetDecodedCertificateNDA does: one stack-allocated argument slot,
        // with the local reference freed in finally.
        IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_p0);
            const string __id = "isSignatureOkNDA.(Ljava/io/InputStream;)Z";
            return _members_com_st_syroza_SignatureInterface.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_p0);
            GC.KeepAlive(p0);
        }
    }

    static Delegate? cb_readSignatureNDA_ReadSignatureNDA_arrayB;

    private static Delegate GetReadSignatureNDAHandler()
    {
        if (cb_readSignatureNDA_ReadSignatureNDA_arrayB == null)
            cb_readSignatureNDA_ReadSignatureNDA_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ReadSignatureNDA);
        return cb_readSignatureNDA_ReadSignatureNDA_arrayB;
    }

    /// <summary>
    /// NewArray copies the managed byte[] into a new Java byte array, so later edits to the managed
    /// array do not reach the Java caller.
    /// </summary>
    static IntPtr n_ReadSignatureNDA(IntPtr jnienv, IntPtr native__this)
    {
        return JNIEnv.NewArray(Java.Lang.Object.GetObject<Com.ST.Syroza.ISignatureInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadSignatureNDA());
    }

    public unsafe byte[] ReadSignatureNDA()
    {
        const string __id = "readSignatureNDA.()[B";
        // GetArray copies the Java byte[] into a new managed byte[] and, because of
        // TransferLocalRef, releases the returned local reference. The cast is needed because
        // GetArray returns a plain Array.
        return (byte[])JNIEnv.GetArray(_members_com_st_syroza_SignatureInterface.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
    }

}
