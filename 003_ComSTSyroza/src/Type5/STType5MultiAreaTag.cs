/*
 * Exposes a Java multi-area tag class to managed code over JNI: each public member packs its
 * arguments into JniArgumentValue slots and calls the matching Java method through the shared
 * _members table, keyed by name and JNI signature. For the reverse direction, each registered
 * member names a static handler that lazily builds a delegate around an n_ method. That n_ method
 * resolves the managed peer from the Java handle and calls the virtual or abstract member, so
 * managed overrides answer calls made from Java. Byte arrays are copied both ways around every
 * call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.ST.Syroza.Ndef;
using Java.Interop;

namespace Com.ST.Syroza.Type5;

/// <summary>
/// Binds this managed type to the Java class com/st/syroza/type5/STType5MultiAreaTag; with
/// DoNotGenerateAcw set, no new Java class is produced for this type, because the named Java class
/// is the peer.
/// </summary>
[Register("com/st/syroza/type5/STType5MultiAreaTag", DoNotGenerateAcw = true)]
public abstract class STType5MultiAreaTag : STType5Tag, IMultiAreaInterface, ISTType5PasswordInterface
{
    /// <summary>
    /// Single per-class lookup table for the Java class's fields, constructors and methods; all
    /// field reads, constructor calls and method calls in this class go through it, and the
    /// overrides below hand it to the runtime.
    /// </summary>
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/st/syroza/type5/STType5MultiAreaTag", typeof(STType5MultiAreaTag));

    /// <summary>
    /// Cached marshalling delegates, one per Java method that Java code may call into managed code;
    /// each starts null and is filled the first time its Get...Handler method runs.
    /// </summary>
    private static Delegate cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I;
    private static Delegate cb_getNumberOfAreas_GetNumberOfAreas_I;
    private static Delegate cb_setNumberOfAreas_SetNumberOfAreas_I_V;
    private static Delegate cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I;
    private static Delegate cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I;
    private static Delegate cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I;
    private static Delegate cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I;
    private static Delegate cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I;
    private static Delegate cb_initAreaList_InitAreaList_V;
    private static Delegate cb_isAreaNumberValid_IsAreaNumberValid_I_Z;
    private static Delegate cb_readBytes_ReadBytes_III_arrayB;
    private static Delegate cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_;
    private static Delegate cb_writeBytes_WriteBytes_IIarrayB_V;
    private static Delegate cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;
    private static Delegate cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
    private static Delegate cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
    private static Delegate cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
    private static Delegate cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
    private static Delegate cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
    private static Delegate cb_getPasswordLength_GetPasswordLength_I_I;
    private static Delegate cb_getPasswordNumber_GetPasswordNumber_I_I;
    private static Delegate cb_presentPassword_PresentPassword_IarrayB_V;
    private static Delegate cb_setPasswordNumber_SetPasswordNumber_II_V;
    private static Delegate cb_writePassword_WritePassword_IarrayB_V;
    private static Delegate cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;

    /// <summary>
    /// Maps the Java field mAreaList; every get reads the field again through JNI and wraps the
    /// reference in a new JavaList, so changes made on the Java side show up on the next read.
    /// </summary>
    [Register("mAreaList")]
    protected IList MAreaList
    {
        get
        {
            nint intPtr = _members.InstanceFields.GetObjectValue("mAreaList.Ljava/util/List;", this).Handle;
            // TransferLocalRef hands the local reference from GetObjectValue to the wrapper, so no
            // separate delete is needed here.
            return JavaList.FromJniHandle(intPtr, JniHandleOwnership.TransferLocalRef);
        }
        set
        {
            // Converts the managed list into a Java list local reference before storing it into
            // the field.
            nint value2 = JavaList.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("mAreaList.Ljava/util/List;", this, new JniObjectReference(value2));
            }
            finally
            {
                // Runs even if SetValue throws, so the local reference from ToLocalJniHandle is
                // always released; the field keeps its own reference to the list object.
                JNIEnv.DeleteLocalRef(value2);
            }
        }
    }

    /// <summary>
    /// Area numbers 1 to 4 as declared on the Java class; these are the values the area-taking
    /// methods below expect, e.g. Area2 passes 2 to GetAreaOffsetInBlocks.
    /// </summary>
    public static class InterfaceConsts
    {
        [Register("AREA1")]
        public const int Area1 = 1;

        [Register("AREA2")]
        public const int Area2 = 2;

        [Register("AREA3")]
        public const int Area3 = 3;

        [Register("AREA4")]
        public const int Area4 = 4;
    }

    /// <summary>
    /// Raw JNI class handle for the Java class, hiding the base class's value so that code using
    /// this type gets this level of the hierarchy.
    /// </summary>
    internal static new nint class_ref => STType5MultiAreaTag._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps a Java object that already exists; transfer says whether this wrapper takes over the
    /// passed reference or must leave it alone.
    /// </summary>
    protected STType5MultiAreaTag(nint javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates a new Java object through the (RFReaderInterface, byte[]) constructor. The base call
    /// passes a zero handle so that this body does the creation itself.
    /// </summary>
    [Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
    public unsafe STType5MultiAreaTag(IRFReaderInterface readerInterface, byte[] uid)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // The handle is non-zero only if the peer was already attached during base construction;
        // in that case a second Java object must not be made.
        if (!(base.Handle != IntPtr.Zero))
        {
            // Copies uid into a new Java byte array local reference, which is what the Java
            // constructor receives.
            nint value = JNIEnv.NewArray(uid);
            try
            {
                // Two argument slots, in the order of the descriptor
                // "(Lcom/st/syroza/RFReaderInterface;[B)V"; a null readerInterface is passed as a
                // null Java reference.
                JniArgumentValue* intPtr = stackalloc JniArgumentValue[2];
                intPtr[0] = new JniArgumentValue(readerInterface == null ? IntPtr.Zero : readerInterface.Handle);
                intPtr[1] = new JniArgumentValue(value);
                // Allocates the Java instance; passing base.GetType() lets a managed subclass be
                // created as its own Java type rather than this abstract one.
                JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", base.GetType(), intPtr);
                // The handle is attached before the Java constructor runs, so any callback the
                // Java constructor makes into an n_ method can already find this managed peer.
                SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor body on the allocated instance with the same
                // arguments.
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this, intPtr);
            }
            finally
            {
                // Only for a non-null uid: any bytes the Java constructor changed are copied back
                // into uid, and then the array's local reference is released.
                if (uid != null)
                {
                    JNIEnv.CopyArray(value, uid);
                    JNIEnv.DeleteLocalRef(value);
                }

                // Keeps both arguments reachable until the native calls have finished, so the
                // collector cannot reclaim them mid-call.
                GC.KeepAlive(readerInterface);
                GC.KeepAlive(uid);
            }
        }
    }

    /// <summary>
    /// Named in the getMaxNumberOfAreas registration; builds the delegate around
    /// n_GetMaxNumberOfAreas on first use and returns the cached instance after that. The handler
    /// methods below follow the same pattern.
    /// </summary>
    private static Delegate GetGetMaxNumberOfAreasHandler()
    {
        if (cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I == null)
        {
            cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetMaxNumberOfAreas));
        }

        return cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I;
    }

    /// <summary>
    /// Entry point when Java calls getMaxNumberOfAreas on this object. DoNotTransfer leaves
    /// ownership of native__this with the caller. The virtual property then runs any managed
    /// override, or calls back into Java. Every n_ method below follows this shape.
    /// </summary>
    private static int n_GetMaxNumberOfAreas(nint jnienv, nint native__this)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.MaxNumberOfAreas;
    }

    /// <summary>
    /// Maximum area count reported by the Java object; a managed subclass may override it, and Java
    /// callers then reach the override through the handler.
    /// </summary>
    public virtual unsafe int MaxNumberOfAreas
    {
        [Register("getMaxNumberOfAreas", "()I", "GetGetMaxNumberOfAreasHandler")]
        get
        {
            // A null argument pointer matches the empty parameter list of "()I".
            return _members.InstanceMethods.InvokeVirtualInt32Method("getMaxNumberOfAreas.()I", this, null);
        }
    }

    private static Delegate GetGetNumberOfAreasHandler()
    {
        if (cb_getNumberOfAreas_GetNumberOfAreas_I == null)
        {
            cb_getNumberOfAreas_GetNumberOfAreas_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetNumberOfAreas));
        }

        return cb_getNumberOfAreas_GetNumberOfAreas_I;
    }

    private static int n_GetNumberOfAreas(nint jnienv, nint native__this)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.NumberOfAreas;
    }

    /// <summary>
    /// Handler for setNumberOfAreas; the _PPI_V delegate shape matches n_SetNumberOfAreas_I:
    /// environment, this, one int, no result.
    /// </summary>
    private static Delegate GetSetNumberOfAreas_IHandler()
    {
        if (cb_setNumberOfAreas_SetNumberOfAreas_I_V == null)
        {
            cb_setNumberOfAreas_SetNumberOfAreas_I_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetNumberOfAreas_I));
        }

        return cb_setNumberOfAreas_SetNumberOfAreas_I_V;
    }

    /// <summary>
    /// Routes a Java setNumberOfAreas(int) call to the managed NumberOfAreas setter, so an
    /// overriding setter also sees calls made from Java.
    /// </summary>
    private static void n_SetNumberOfAreas_I(nint jnienv, nint native__this, int nbOfAreas)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        sTType5MultiAreaTag.NumberOfAreas = nbOfAreas;
    }

    /// <summary>
    /// Current area count. Reads and writes go to getNumberOfAreas and setNumberOfAreas on the Java
    /// object; the Java side decides which counts it accepts.
    /// </summary>
    public virtual unsafe int NumberOfAreas
    {
        [Register("getNumberOfAreas", "()I", "GetGetNumberOfAreasHandler")]
        get
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("getNumberOfAreas.()I", this, null);
        }
        [Register("setNumberOfAreas", "(I)V", "GetSetNumberOfAreas_IHandler")]
        set
        {
            // One slot holding the new count, matching "(I)V"; e.g. setting 2 passes 2 to
            // setNumberOfAreas.
            JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
            intPtr[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setNumberOfAreas.(I)V", this, intPtr);
        }
    }

    private static Delegate GetGetAreaFromBlockAddress_IHandler()
    {
        if (cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I == null)
        {
            cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetAreaFromBlockAddress_I));
        }

        return cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I;
    }

    /// <summary>
    /// Java-to-managed entry for getAreaFromBlockAddress; the int arrives unchanged and the managed
    /// result is returned to Java as is.
    /// </summary>
    private static int n_GetAreaFromBlockAddress_I(nint jnienv, nint native__this, int blockOffset)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.GetAreaFromBlockAddress(blockOffset);
    }

    /// <summary>
    /// Area number that the Java object reports for a block offset; the value comes entirely from
    /// the Java method.
    /// </summary>
    [Register("getAreaFromBlockAddress", "(I)I", "GetGetAreaFromBlockAddress_IHandler")]
    public virtual unsafe int GetAreaFromBlockAddress(int blockOffset)
    {
        JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
        intPtr[0] = new JniArgumentValue(blockOffset);
        return _members.InstanceMethods.InvokeVirtualInt32Method("getAreaFromBlockAddress.(I)I", this, intPtr);
    }

    private static Delegate GetGetAreaFromByteAddress_IHandler()
    {
        if (cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I == null)
        {
            cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetAreaFromByteAddress_I));
        }

        return cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I;
    }

    /// <summary>
    /// Java-to-managed entry for getAreaFromByteAddress; the parameter keeps the name blockOffset
    /// and is forwarded unchanged.
    /// </summary>
    private static int n_GetAreaFromByteAddress_I(nint jnienv, nint native__this, int blockOffset)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.GetAreaFromByteAddress(blockOffset);
    }

    /// <summary>
    /// Area number that the Java getAreaFromByteAddress returns for the given int; the argument is
    /// passed through unchanged.
    /// </summary>
    [Register("getAreaFromByteAddress", "(I)I", "GetGetAreaFromByteAddress_IHandler")]
    public virtual unsafe int GetAreaFromByteAddress(int blockOffset)
    {
        JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
        intPtr[0] = new JniArgumentValue(blockOffset);
        return _members.InstanceMethods.InvokeVirtualInt32Method("getAreaFromByteAddress.(I)I", this, intPtr);
    }

    private static Delegate GetGetAreaOffsetInBlocks_IHandler()
    {
        if (cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I == null)
        {
            cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetAreaOffsetInBlocks_I));
        }

        return cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I;
    }

    /// <summary>
    /// Java-to-managed entry for getAreaOffsetInBlocks, forwarding the area number.
    /// </summary>
    private static int n_GetAreaOffsetInBlocks_I(nint jnienv, nint native__this, int area)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.GetAreaOffsetInBlocks(area);
    }

    /// <summary>
    /// Start of an area counted in blocks, as computed by the Java object; e.g.
    /// GetAreaOffsetInBlocks(InterfaceConsts.Area2) sends 2.
    /// </summary>
    [Register("getAreaOffsetInBlocks", "(I)I", "GetGetAreaOffsetInBlocks_IHandler")]
    public virtual unsafe int GetAreaOffsetInBlocks(int area)
    {
        JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
        intPtr[0] = new JniArgumentValue(area);
        return _members.InstanceMethods.InvokeVirtualInt32Method("getAreaOffsetInBlocks.(I)I", this, intPtr);
    }

    private static Delegate GetGetAreaOffsetInBytes_IHandler()
    {
        if (cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I == null)
        {
            cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetAreaOffsetInBytes_I));
        }

        return cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I;
    }

    /// <summary>
    /// Java-to-managed entry for getAreaOffsetInBytes, forwarding the area number.
    /// </summary>
    private static int n_GetAreaOffsetInBytes_I(nint jnienv, nint native__this, int area)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.GetAreaOffsetInBytes(area);
    }

    /// <summary>
    /// Start of an area counted in bytes, as the Java object computes it for the area number given.
    /// </summary>
    [Register("getAreaOffsetInBytes", "(I)I", "GetGetAreaOffsetInBytes_IHandler")]
    public virtual unsafe int GetAreaOffsetInBytes(int area)
    {
        JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
        intPtr[0] = new JniArgumentValue(area);
        return _members.InstanceMethods.InvokeVirtualInt32Method("getAreaOffsetInBytes.(I)I", this, intPtr);
    }

    private static Delegate GetGetAreaSizeInBytes_IHandler()
    {
        if (cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I == null)
        {
            cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetAreaSizeInBytes_I));
        }

        return cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I;
    }

    /// <summary>
    /// Java-to-managed entry for getAreaSizeInBytes, forwarding the area number.
    /// </summary>
    private static int n_GetAreaSizeInBytes_I(nint jnienv, nint native__this, int area)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.GetAreaSizeInBytes(area);
    }

    /// <summary>
    /// Size of an area in bytes, as computed by the Java object for the area number given.
    /// </summary>
    [Register("getAreaSizeInBytes", "(I)I", "GetGetAreaSizeInBytes_IHandler")]
    public virtual unsafe int GetAreaSizeInBytes(int area)
    {
        JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
        intPtr[0] = new JniArgumentValue(area);
        return _members.InstanceMethods.InvokeVirtualInt32Method("getAreaSizeInBytes.(I)I", this, intPtr);
    }

    /// <summary>
    /// Handler for the protected initAreaList; having one lets a managed override run when Java
    /// code calls initAreaList.
    /// </summary>
    private static Delegate GetInitAreaListHandler()
    {
        if (cb_initAreaList_InitAreaList_V == null)
        {
            cb_initAreaList_InitAreaList_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_InitAreaList));
        }

        return cb_initAreaList_InitAreaList_V;
    }

    private static void n_InitAreaList(nint jnienv, nint native__this)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        sTType5MultiAreaTag.InitAreaList();
    }

    /// <summary>
    /// Protected hook that asks the Java object to build its area list, the data exposed through
    /// MAreaList; subclasses may override it.
    /// </summary>
    [Register("initAreaList", "()V", "GetInitAreaListHandler")]
    protected virtual unsafe void InitAreaList()
    {
        _members.InstanceMethods.InvokeVirtualVoidMethod("initAreaList.()V", this, null);
    }

    /// <summary>
    /// Handler for isAreaNumberValid; the _PPI_Z delegate shape returns a bool for one int
    /// argument.
    /// </summary>
    private static Delegate GetIsAreaNumberValid_IHandler()
    {
        if (cb_isAreaNumberValid_IsAreaNumberValid_I_Z == null)
        {
            cb_isAreaNumberValid_IsAreaNumberValid_I_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_Z(n_IsAreaNumberValid_I));
        }

        return cb_isAreaNumberValid_IsAreaNumberValid_I_Z;
    }

    private static bool n_IsAreaNumberValid_I(nint jnienv, nint native__this, int area)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.IsAreaNumberValid(area);
    }

    /// <summary>
    /// Protected check of an area number, answered by Java isAreaNumberValid through the "(I)Z"
    /// boolean signature.
    /// </summary>
    [Register("isAreaNumberValid", "(I)Z", "GetIsAreaNumberValid_IHandler")]
    protected virtual unsafe bool IsAreaNumberValid(int area)
    {
        JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
        intPtr[0] = new JniArgumentValue(area);
        return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAreaNumberValid.(I)Z", this, intPtr);
    }

    /// <summary>
    /// Handler for readBytes; the _PPIII_L delegate shape takes three ints and returns a reference,
    /// here a Java byte array.
    /// </summary>
    private static Delegate GetReadBytes_IIIHandler()
    {
        if (cb_readBytes_ReadBytes_III_arrayB == null)
        {
            cb_readBytes_ReadBytes_III_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIII_L(n_ReadBytes_III));
        }

        return cb_readBytes_ReadBytes_III_arrayB;
    }

    /// <summary>
    /// Java-to-managed entry for readBytes. The managed byte[] result is copied into a new Java
    /// array whose handle is returned to the Java caller.
    /// </summary>
    private static nint n_ReadBytes_III(nint jnienv, nint native__this, int area, int offsetInBytes, int sizeInBytes)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewArray(sTType5MultiAreaTag.ReadBytes(area, offsetInBytes, sizeInBytes));
    }

    /// <summary>
    /// Reads sizeInBytes bytes starting offsetInBytes bytes into the given area; the bytes come
    /// back from the Java method.
    /// </summary>
    [Register("readBytes", "(III)[B", "GetReadBytes_IIIHandler")]
    public virtual unsafe byte[] ReadBytes(int area, int offsetInBytes, int sizeInBytes)
    {
        // Three slots in the order of "(III)[B": area, offset, size; e.g. ReadBytes(1, 4, 8)
        // passes 1, 4 and 8.
        JniArgumentValue* intPtr = stackalloc JniArgumentValue[3];
        intPtr[0] = new JniArgumentValue(area);
        intPtr[1] = new JniArgumentValue(offsetInBytes);
        intPtr[2] = new JniArgumentValue(sizeInBytes);
        // Copies the returned Java array into a new managed byte[]; TransferLocalRef releases the
        // Java local reference once it is copied.
        return (byte[])JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod("readBytes.(III)[B", this, intPtr).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
    }

    private static Delegate GetReadNdefMessage_IHandler()
    {
        if (cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_ == null)
        {
            cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_ =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_ReadNdefMessage_I));
        }

        return cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_;
    }

    private static nint n_ReadNdefMessage_I(nint jnienv, nint native__this, int area)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.ToLocalJniHandle(sTType5MultiAreaTag.ReadNdefMessage(area));
    }

    [Register("readNdefMessage", "(I)Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessage_IHandler")]
    public virtual unsafe NDEFMsg ReadNdefMessage(int area)
    {
        JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
        intPtr[0] = new JniArgumentValue(area);
        return GetObject<NDEFMsg>(_members.InstanceMethods.InvokeVirtualObjectMethod("readNdefMessage.(I)Lcom/st/syroza/ndef/NDEFMsg;", this, intPtr).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Handler for writeBytes; the _PPIIL_V delegate shape takes two ints and a reference,
    /// returning nothing.
    /// </summary>
    private static Delegate GetWriteBytes_IIarrayBHandler()
    {
        if (cb_writeBytes_WriteBytes_IIarrayB_V == null)
        {
            cb_writeBytes_WriteBytes_IIarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIL_V(n_WriteBytes_IIarrayB));
        }

        return cb_writeBytes_WriteBytes_IIarrayB_V;
    }

    /// <summary>
    /// Java-to-managed entry for writeBytes: copies the Java array into a managed array, then calls
    /// WriteBytes.
    /// </summary>
    private static void n_WriteBytes_IIarrayB(nint jnienv, nint native__this, int area, int offsetInBytes, nint native_data)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The managed copy is what an override sees; changes it makes affect Java only through the
        // copy-back below.
        byte[] array = JNIEnv.GetArray<byte>(native_data);
        sTType5MultiAreaTag.WriteBytes(area, offsetInBytes, array!);
        if (array != null)
        {
            // Writes any in-place changes the override made back into the caller's Java array,
            // keeping the arrays in step as they are in the managed-to-Java direction.
            JNIEnv.CopyArray(array, native_data);
        }
    }

    /// <summary>
    /// Writes data into the given area starting offsetInBytes bytes in, by calling the Java
    /// writeBytes.
    /// </summary>
    [Register("writeBytes", "(II[B)V", "GetWriteBytes_IIarrayBHandler")]
    public virtual unsafe void WriteBytes(int area, int offsetInBytes, byte[] data)
    {
        // Copies data into a new Java byte array local reference; this copy is what the Java
        // method receives.
        nint value = JNIEnv.NewArray(data);
        try
        {
            JniArgumentValue* intPtr = stackalloc JniArgumentValue[3];
            intPtr[0] = new JniArgumentValue(area);
            intPtr[1] = new JniArgumentValue(offsetInBytes);
            intPtr[2] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeBytes.(II[B)V", this, intPtr);
        }
        finally
        {
            // Only for non-null data: bytes the Java method changed are copied back into data,
            // then the local reference is released, even if the call threw.
            if (data != null)
            {
                JNIEnv.CopyArray(value, data);
                JNIEnv.DeleteLocalRef(value);
            }

            // Keeps data reachable until the native call has finished.
            GC.KeepAlive(data);
        }
    }

    private static Delegate GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler()
    {
        if (cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V == null)
        {
            cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_));
        }

        return cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;
    }

    /// <summary>
    /// Java-to-managed entry for writeNdefMessage: wraps the incoming message reference without
    /// taking ownership and forwards it with the area number.
    /// </summary>
    private static void n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_(nint jnienv, nint native__this, int area, nint native_msg)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // DoNotTransfer because the caller still owns native_msg.
        NDEFMsg msg = GetObject<NDEFMsg>(native_msg, JniHandleOwnership.DoNotTransfer)!;
        sTType5MultiAreaTag.WriteNdefMessage(area, msg);
    }

    /// <summary>
    /// Writes an NDEF message to the given area by calling the Java writeNdefMessage with the
    /// message's Java handle.
    /// </summary>
    [Register("writeNdefMessage", "(ILcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler")]
    public virtual unsafe void WriteNdefMessage(int area, NDEFMsg msg)
    {
        try
        {
            JniArgumentValue* intPtr = stackalloc JniArgumentValue[2];
            intPtr[0] = new JniArgumentValue(area);
            // A null msg is sent as a null Java reference; what happens then depends on the Java
            // method.
            intPtr[1] = new JniArgumentValue(msg == null ? IntPtr.Zero : msg.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeNdefMessage.(ILcom/st/syroza/ndef/NDEFMsg;)V", this, intPtr);
        }
        finally
        {
            // Keeps msg alive until the call returns, so its handle stays valid for the Java
            // method.
            GC.KeepAlive(msg);
        }
    }

    /// <summary>
    /// Handler for getAreaPasswordLength; since the managed member is abstract, a Java call through
    /// it always reaches a subclass implementation.
    /// </summary>
    private static Delegate GetGetAreaPasswordLength_IHandler()
    {
        if (cb_getAreaPasswordLength_GetAreaPasswordLength_I_I == null)
        {
            cb_getAreaPasswordLength_GetAreaPasswordLength_I_I =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetAreaPasswordLength_I));
        }

        return cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
    }

    private static int n_GetAreaPasswordLength_I(nint jnienv, nint native__this, int p0)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.GetAreaPasswordLength(p0);
    }

    /// <summary>
    /// Abstract: there is no Java call here, so each concrete subclass supplies the value for area
    /// p0.
    /// </summary>
    [Register("getAreaPasswordLength", "(I)I", "GetGetAreaPasswordLength_IHandler")]
    public abstract int GetAreaPasswordLength(int p0);

    private static Delegate GetGetPossibleReadWriteProtection_IHandler()
    {
        if (cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ == null)
        {
            cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetPossibleReadWriteProtection_I));
        }

        return cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
    }

    /// <summary>
    /// Java-to-managed entry for getPossibleReadWriteProtection: turns the managed list result into
    /// a Java List local reference for the caller.
    /// </summary>
    private static nint n_GetPossibleReadWriteProtection_I(nint jnienv, nint native__this, int p0)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JavaList<TagHelper.ReadWriteProtection>.ToLocalJniHandle(sTType5MultiAreaTag.GetPossibleReadWriteProtection(p0));
    }

    /// <summary>
    /// Abstract; a subclass returns the protection modes allowed for area p0.
    /// </summary>
    [Register("getPossibleReadWriteProtection", "(I)Ljava/util/List;", "GetGetPossibleReadWriteProtection_IHandler")]
    public abstract IList<TagHelper.ReadWriteProtection> GetPossibleReadWriteProtection(int p0);

    private static Delegate GetGetReadWriteProtection_IHandler()
    {
        if (cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ == null)
        {
            cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetReadWriteProtection_I));
        }

        return cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
    }

    /// <summary>
    /// Java-to-managed entry for getReadWriteProtection; the managed enum object is returned to
    /// Java as a local reference.
    /// </summary>
    private static nint n_GetReadWriteProtection_I(nint jnienv, nint native__this, int p0)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.ToLocalJniHandle(sTType5MultiAreaTag.GetReadWriteProtection(p0));
    }

    /// <summary>
    /// Abstract; a subclass reports the current protection of area p0.
    /// </summary>
    [Register("getReadWriteProtection", "(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetReadWriteProtection_IHandler")]
    public abstract TagHelper.ReadWriteProtection GetReadWriteProtection(int p0);

    private static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler()
    {
        if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V == null)
        {
            cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_));
        }

        return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
    }

    /// <summary>
    /// Java-to-managed entry for the two-argument setReadWriteProtection: wraps the protection
    /// object without taking ownership and forwards both values.
    /// </summary>
    private static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_(nint jnienv, nint native__this, int p0, nint native_p1)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        TagHelper.ReadWriteProtection p2 = GetObject<TagHelper.ReadWriteProtection>(native_p1, JniHandleOwnership.DoNotTransfer)!;
        sTType5MultiAreaTag.SetReadWriteProtection(p0, p2);
    }

    /// <summary>
    /// Abstract; a subclass applies protection p1 to area p0.
    /// </summary>
    [Register("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
    public abstract void SetReadWriteProtection(int p0, TagHelper.ReadWriteProtection p1);

    private static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler()
    {
        if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V == null)
        {
            cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILL_V(n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB));
        }

        return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
    }

    /// <summary>
    /// Java-to-managed entry for the three-argument setReadWriteProtection; the Java byte array is
    /// copied in before the call and copied back after it.
    /// </summary>
    private static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB(nint jnienv, nint native__this, int p0, nint native_p1, nint native_p2)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        TagHelper.ReadWriteProtection p2 = GetObject<TagHelper.ReadWriteProtection>(native_p1, JniHandleOwnership.DoNotTransfer)!;
        // Managed copy of the byte array; a null Java array leaves it null and skips the copy-back
        // below.
        byte[] array = JNIEnv.GetArray<byte>(native_p2);
        sTType5MultiAreaTag.SetReadWriteProtection(p0, p2, array!);
        if (array != null)
        {
            JNIEnv.CopyArray(array, native_p2);
        }
    }

    /// <summary>
    /// Abstract overload that also carries a byte array p2; a subclass defines how the array is
    /// used.
    /// </summary>
    [Register("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler")]
    public abstract void SetReadWriteProtection(int p0, TagHelper.ReadWriteProtection p1, byte[] p2);

    private static Delegate GetGetPasswordLength_IHandler()
    {
        if (cb_getPasswordLength_GetPasswordLength_I_I == null)
        {
            cb_getPasswordLength_GetPasswordLength_I_I =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetPasswordLength_I));
        }

        return cb_getPasswordLength_GetPasswordLength_I_I;
    }

    /// <summary>
    /// Java-to-managed entry for getPasswordLength, forwarding the int argument to the abstract
    /// member.
    /// </summary>
    private static int n_GetPasswordLength_I(nint jnienv, nint native__this, int p0)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.GetPasswordLength(p0);
    }

    /// <summary>
    /// Abstract; a subclass returns the password length for p0.
    /// </summary>
    [Register("getPasswordLength", "(I)I", "GetGetPasswordLength_IHandler")]
    public abstract int GetPasswordLength(int p0);

    private static Delegate GetGetPasswordNumber_IHandler()
    {
        if (cb_getPasswordNumber_GetPasswordNumber_I_I == null)
        {
            cb_getPasswordNumber_GetPasswordNumber_I_I =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetPasswordNumber_I));
        }

        return cb_getPasswordNumber_GetPasswordNumber_I_I;
    }

    /// <summary>
    /// Java-to-managed entry for getPasswordNumber, forwarding the int argument.
    /// </summary>
    private static int n_GetPasswordNumber_I(nint jnienv, nint native__this, int p0)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.GetPasswordNumber(p0);
    }

    /// <summary>
    /// Abstract; a subclass returns the password number for p0.
    /// </summary>
    [Register("getPasswordNumber", "(I)I", "GetGetPasswordNumber_IHandler")]
    public abstract int GetPasswordNumber(int p0);

    private static Delegate GetPresentPassword_IarrayBHandler()
    {
        if (cb_presentPassword_PresentPassword_IarrayB_V == null)
        {
            cb_presentPassword_PresentPassword_IarrayB_V =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_PresentPassword_IarrayB));
        }

        return cb_presentPassword_PresentPassword_IarrayB_V;
    }

    /// <summary>
    /// Java-to-managed entry for presentPassword: copies the Java byte array into a managed array,
    /// calls the abstract member, and copies any changes back.
    /// </summary>
    private static void n_PresentPassword_IarrayB(nint jnienv, nint native__this, int p0, nint native_p1)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        byte[] array = JNIEnv.GetArray<byte>(native_p1);
        sTType5MultiAreaTag.PresentPassword(p0, array!);
        if (array != null)
        {
            JNIEnv.CopyArray(array, native_p1);
        }
    }

    /// <summary>
    /// Abstract; a subclass presents password bytes p1 for p0.
    /// </summary>
    [Register("presentPassword", "(I[B)V", "GetPresentPassword_IarrayBHandler")]
    public abstract void PresentPassword(int p0, byte[] p1);

    private static Delegate GetSetPasswordNumber_IIHandler()
    {
        if (cb_setPasswordNumber_SetPasswordNumber_II_V == null)
        {
            cb_setPasswordNumber_SetPasswordNumber_II_V =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_SetPasswordNumber_II));
        }

        return cb_setPasswordNumber_SetPasswordNumber_II_V;
    }

    /// <summary>
    /// Java-to-managed entry for setPasswordNumber, forwarding both ints in order.
    /// </summary>
    private static void n_SetPasswordNumber_II(nint jnienv, nint native__this, int p0, int p1)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        sTType5MultiAreaTag.SetPasswordNumber(p0, p1);
    }

    /// <summary>
    /// Abstract; a subclass assigns password number p1 to p0.
    /// </summary>
    [Register("setPasswordNumber", "(II)V", "GetSetPasswordNumber_IIHandler")]
    public abstract void SetPasswordNumber(int p0, int p1);

    private static Delegate GetWritePassword_IarrayBHandler()
    {
        if (cb_writePassword_WritePassword_IarrayB_V == null)
        {
            cb_writePassword_WritePassword_IarrayB_V =
                JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_WritePassword_IarrayB));
        }

        return cb_writePassword_WritePassword_IarrayB_V;
    }

    /// <summary>
    /// Java-to-managed entry for writePassword, with the same copy-in and copy-back of the byte
    /// array as presentPassword.
    /// </summary>
    private static void n_WritePassword_IarrayB(nint jnienv, nint native__this, int p0, nint native_p1)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        byte[] array = JNIEnv.GetArray<byte>(native_p1);
        sTType5MultiAreaTag.WritePassword(p0, array!);
        if (array != null)
        {
            JNIEnv.CopyArray(array, native_p1);
        }
    }

    /// <summary>
    /// Abstract; a subclass writes password bytes p1 for p0.
    /// </summary>
    [Register("writePassword", "(I[B)V", "GetWritePassword_IarrayBHandler")]
    public abstract void WritePassword(int p0, byte[] p1);

    /// <summary>
    /// Handler for the getter getConfigurationPasswordNumber; the _PP_I delegate shape takes no
    /// arguments beyond environment and this.
    /// </summary>
    private static Delegate GetGetConfigurationPasswordNumberHandler()
    {
        if (cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I == null)
        {
            cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetConfigurationPasswordNumber));
        }

        return cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
    }

    /// <summary>
    /// Java-to-managed entry that returns the abstract ConfigurationPasswordNumber.
    /// </summary>
    private static int n_GetConfigurationPasswordNumber(nint jnienv, nint native__this)
    {
        STType5MultiAreaTag sTType5MultiAreaTag = GetObject<STType5MultiAreaTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return sTType5MultiAreaTag.ConfigurationPasswordNumber;
    }

    /// <summary>
    /// Abstract read-only value that each concrete subclass supplies; Java reads it through
    /// getConfigurationPasswordNumber.
    /// </summary>
    public abstract int ConfigurationPasswordNumber
    {
        [Register("getConfigurationPasswordNumber", "()I", "GetGetConfigurationPasswordNumberHandler")]
        get;
    }
}
