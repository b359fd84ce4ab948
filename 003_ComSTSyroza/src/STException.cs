/*
 * Exposes a Java throwable class and its nested Java enum to C#, so that managed code can create,
 * throw, catch and inspect these exceptions through JNI. Each constructor builds the matching Java
 * object, handing it a code constant, a byte payload, a wrapped exception or a message, and then
 * attaches the resulting handle to this managed peer. Reads of the code and payload go through
 * cached JNI method IDs held in the shared per-type member table. Static callback delegates let
 * Java code reach managed overrides of those two getters. The nested enum wrapper reads each
 * constant from a Java static field on every access and offers the standard valueOf and values
 * lookups.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.ST.Syroza
{
    [global::Android.Runtime.Register("com/st/syroza/STException", DoNotGenerateAcw = true)]
    public class STException
        : global::Java.Lang.Throwable
    {
        /// <summary>
        /// JNI class reference for the Java type, taken from the shared member table so that it
        /// resolves the same class that every call below uses.
        /// </summary>
        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The Register attribute ties this constructor to the Java constructor with the same JNI
        /// signature, so the runtime can pair the two when Java code creates the object.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/st/syroza/STException$STExceptionCode;)V", "")]
        public unsafe STException(global::Com.ST.Syroza.STException.STExceptionCode? errorCode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves the peer with no handle, so a non-zero handle here means the
            // Java object already exists and is activating this managed peer; building a second
            // Java instance would leave one of them without a matching peer.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A single JNI argument slot on the stack holds the enum reference for the call;
                // it needs no cleanup because it only lives for the duration of the constructor.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null code is passed to Java as a null reference instead of dereferencing a
                // missing wrapper.
                __args[0] = new JniArgumentValue(errorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object)errorCode).Handle);
                // GetType() is passed rather than the declared type, so a managed subclass gets a
                // Java object of its own registered Java class; in that case the object is only
                // allocated here, and the constructor body runs in FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/STException$STExceptionCode;)V", GetType(), __args);
                // The handle is attached before the Java constructor finishes, so any callback the
                // constructor makes into managed code finds this peer; TransferLocalRef lets the
                // peer take over and release the local reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature string used in
                // StartCreateInstance; the two must match or the wrong Java constructor would be
                // looked up.
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/STException$STExceptionCode;)V", this, __args);
            }
            finally
            {
                // Keeps the enum wrapper reachable until the JNI call has returned, so its handle
                // cannot be released while Java is still reading it.
                GC.KeepAlive(errorCode);
            }
        }

        /// <summary>
        /// Java constructor that takes both a code constant and a byte array as its payload.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/st/syroza/STException$STExceptionCode;[B)V", "")]
        public unsafe STException(global::Com.ST.Syroza.STException.STExceptionCode? errorCode, byte[]? errorData) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as the first constructor: an existing handle means the Java object
            // was already created elsewhere.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed bytes into a new Java byte[] and returns a local reference to it;
            // this is done outside the try because the finally block relies on it.
            IntPtr native_errorData = global::Android.Runtime.JNIEnv.NewArray(errorData);
            try
            {
                // Two argument slots are needed here: the enum reference first, then the array,
                // matching the order in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(errorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object)errorCode).Handle);
                // The Java constructor receives the Java copy of the array, not the managed array
                // itself.
                __args[1] = new JniArgumentValue(native_errorData);
                // Same two-step create as the single-argument constructor, keyed by the
                // two-argument signature.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/STException$STExceptionCode;[B)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance must use the identical signature string so the matching
                // constructor runs.
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/STException$STExceptionCode;[B)V", this, __args);
            }
            finally
            {
                // Skipped when no managed array was supplied, since there is then no Java copy to
                // read back or release.
                if (errorData != null)
                {
                    // Copies the Java array contents back into the caller's array, so any changes
                    // the Java constructor made to its argument become visible in errorData.
                    global::Android.Runtime.JNIEnv.CopyArray(native_errorData, errorData);
                    // Frees the local reference for the temporary Java array; without this,
                    // repeated construction on one thread would fill the JNI local reference
                    // table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_errorData);
                }

                // Both arguments are kept alive until the JNI work, copy-back included, has
                // finished.
                GC.KeepAlive(errorCode);
                GC.KeepAlive(errorData);
            }
        }

        /// <summary>
        /// Constructor that wraps another exception as the cause or source of this one.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/Exception;)V", "")]
        public unsafe STException(global::Java.Lang.Exception? e) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means the Java side already built the object, so nothing more is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast to Throwable exposes the handle of the wrapped exception; a null
                // exception is sent to Java as a null reference.
                __args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : ((global::Java.Lang.Throwable)e).Handle);
                // Looks up the Java constructor taking a java.lang.Exception and creates the
                // instance for the runtime type of this peer.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Exception;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor once the handle is attached to this peer.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Exception;)V", this, __args);
            }
            finally
            {
                // Prevents the wrapped exception's peer from being collected while its handle is
                // in use for the call.
                GC.KeepAlive(e);
            }
        }

        /// <summary>
        /// Constructor that takes only a message string.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe STException(string? msg) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java construction when the handle was already supplied by the Java side.
            if (Handle != IntPtr.Zero)
                return;

            // Creates a Java string local reference from the managed message; this happens before
            // the try so the finally block can always release it.
            IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_msg);
                // Java keeps its own reference to the string if it stores it, so the local
                // reference can be deleted afterwards without affecting the message.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Releases the temporary Java string whether or not construction threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_msg);
            }
        }

        /// <summary>
        /// Code constant held by the Java object; virtual, so a managed subclass can override it
        /// and Java callers reach that override through GetGetErrorHandler.
        /// </summary>
        public virtual unsafe global::Com.ST.Syroza.STException.STExceptionCode? Error
        {
            [global::Android.Runtime.Register("getError", "()Lcom/st/syroza/STException$STExceptionCode;", "GetGetErrorHandler")]
            get
            {
                // Key in the form "name.signature" under which the member table caches the method
                // ID after the first lookup.
                const string __id = "getError.()Lcom/st/syroza/STException$STExceptionCode;";
                // Calls getError on the Java object; for a managed subclass the call is made
                // non-virtually, so a subclass override that calls base reaches the Java method
                // instead of looping back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Maps the returned Java enum reference to its managed wrapper and takes over the
                // local reference; a Java null comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the getError callback, created on first request and then reused for
        /// the life of the process.
        /// </summary>
        static Delegate? cb_getError_GetError_Lcom_st_syroza_STException_STExceptionCode_;
#pragma warning restore 0169

        /// <summary>
        /// Connector named in the Register attribute on the Error getter; the runtime calls it when
        /// a Java subclass class is registered, so the native getError can be routed into managed
        /// code.
        /// </summary>
        static Delegate GetGetErrorHandler()
        {
            // Builds the delegate only once; JNINativeWrapper wraps n_GetError so that exceptions
            // thrown in managed code are handled at the JNI boundary.
            if (cb_getError_GetError_Lcom_st_syroza_STException_STExceptionCode_ == null)
                cb_getError_GetError_Lcom_st_syroza_STException_STExceptionCode_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetError);
            return cb_getError_GetError_Lcom_st_syroza_STException_STExceptionCode_;
        }

        /// <summary>
        /// Entry point called from Java with the JNI environment and the Java this reference.
        /// </summary>
        static IntPtr n_GetError(IntPtr jnienv, IntPtr native__this)
        {
            // Finds or creates the managed peer for the Java object without taking ownership of
            // the reference Java passed in, which stays owned by the caller.
            global::Com.ST.Syroza.STException __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual Error property, so a managed override supplies the value, and
            // returns a new local reference that Java then owns.
            return JNIEnv.ToLocalJniHandle(__this.Error);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the getErrorData callback, filled lazily by GetGetErrorDataHandler.
        /// </summary>
        static Delegate? cb_getErrorData_GetErrorData_arrayB;
#pragma warning restore 0169

        /// <summary>
        /// Connector named in the Register attribute on GetErrorData, used to route Java calls of
        /// getErrorData into managed code.
        /// </summary>
        static Delegate GetGetErrorDataHandler()
        {
            // First call creates the wrapped delegate; later calls return the cached one.
            if (cb_getErrorData_GetErrorData_arrayB == null)
                cb_getErrorData_GetErrorData_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetErrorData);
            return cb_getErrorData_GetErrorData_arrayB;
        }

        /// <summary>
        /// Java-to-managed entry point for getErrorData.
        /// </summary>
        static IntPtr n_GetErrorData(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed peer for the calling Java object, leaving the incoming
            // reference owned by Java.
            global::Com.ST.Syroza.STException __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual managed method and copies its byte array into a new Java byte[]
            // for the Java caller.
            return JNIEnv.NewArray(__this.GetErrorData());
        }

        /// <summary>
        /// Register ties this method to the Java getErrorData and names the connector used for
        /// managed overrides.
        /// </summary>
        [global::Android.Runtime.Register("getErrorData", "()[B", "GetGetErrorDataHandler")]
        public virtual unsafe byte[] GetErrorData()
        {
            // Cache key combining method name and JNI signature.
            const string __id = "getErrorData.()[B";
            // Calls the Java getter, with the same virtual versus non-virtual choice as the Error
            // property.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // Copies the Java byte[] into a new managed array and frees the local reference, so
            // later changes to the result do not reach the Java object.
            return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte))!;
        }

        /// <summary>
        /// Member table shared by every member of this class; it holds the JNI class reference and
        /// caches method and field IDs keyed by name and signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/STException", typeof(STException));

        /// <summary>
        /// Hidden from the debugger and from code completion because it only serves the interop
        /// runtime.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Class against which the runtime compares an instance's Java class to decide between
        /// virtual and non-virtual calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Managed type paired with ThresholdClass for the same dispatch decision.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when a Java reference already exists, for example when a thrown Java exception is
        /// surfaced to managed code; transfer states whether this peer takes over the reference.
        /// </summary>
        protected STException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Wrapper for the Java enum nested in the exception class; sealed because a Java enum
        /// cannot be subclassed.
        /// </summary>
        [global::Android.Runtime.Register("com/st/syroza/STException$STExceptionCode", DoNotGenerateAcw = true)]
        public sealed class STExceptionCode
            : global::Java.Lang.Enum
        {
            /// <summary>
            /// JNI class reference for the nested enum type, taken from its own member table.
            /// </summary>
            internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

            /// <summary>
            /// Each access reads the Java static field and maps the reference to a managed wrapper;
            /// nothing is cached in a C# field, so each read makes a JNI call. Compare constants
            /// with Equals, which compares the Java objects.
            /// </summary>
            [global::Android.Runtime.Register("BAD_PARAMETER")]
            public static global::Com.ST.Syroza.STException.STExceptionCode BadParameter => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("BAD_PARAMETER.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Static field names in the JNI key must match the Java constant exactly; only the C#
            /// property name is converted to Pascal case.
            /// </summary>
            [global::Android.Runtime.Register("BLOCK_LOCKED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode BlockLocked => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("BLOCK_LOCKED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Field read with the same pattern as BadParameter; the null-forgiving operator
            /// assumes the Java field is never null.
            /// </summary>
            [global::Android.Runtime.Register("CLASS_NOT_SUPPORTED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode ClassNotSupported => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("CLASS_NOT_SUPPORTED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Reads the Java constant by its field name and enum type signature.
            /// </summary>
            [global::Android.Runtime.Register("CMD_FAILED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode CmdFailed => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("CMD_FAILED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Same pattern; the field ID is cached in the member table after the first read.
            /// </summary>
            [global::Android.Runtime.Register("CONFIG_PASSWORD_NEEDED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode ConfigPasswordNeeded => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("CONFIG_PASSWORD_NEEDED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Each read returns the managed peer for the Java constant, as the other constants do.
            /// </summary>
            [global::Android.Runtime.Register("CONNECTION_ERROR")]
            public static global::Com.ST.Syroza.STException.STExceptionCode ConnectionError => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("CONNECTION_ERROR.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Same static-field read, keyed by name and signature.
            /// </summary>
            [global::Android.Runtime.Register("CRC_ERROR")]
            public static global::Com.ST.Syroza.STException.STExceptionCode CrcError => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("CRC_ERROR.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Maps the Java constant through the peer lookup, taking over the local reference.
            /// </summary>
            [global::Android.Runtime.Register("DATA_NOT_USABLE")]
            public static global::Com.ST.Syroza.STException.STExceptionCode DataNotUsable => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("DATA_NOT_USABLE.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// The short Java name maps directly to Pascal case in C#.
            /// </summary>
            [global::Android.Runtime.Register("EOF")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Eof => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("EOF.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Same static-field read as the constants above.
            /// </summary>
            [global::Android.Runtime.Register("FILE_APPLICATION_NOT_SUPPORTED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode FileApplicationNotSupported => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("FILE_APPLICATION_NOT_SUPPORTED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("FILE_EMPTY")]
            public static global::Com.ST.Syroza.STException.STExceptionCode FileEmpty => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("FILE_EMPTY.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("FILE_OVERFLOW")]
            public static global::Com.ST.Syroza.STException.STExceptionCode FileOverflow => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("FILE_OVERFLOW.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// The C# name keeps the letters of the Java constant and only changes their case and
            /// removes underscores.
            /// </summary>
            [global::Android.Runtime.Register("IMPLEMENTED_IN_NDA_VERSION")]
            public static global::Com.ST.Syroza.STException.STExceptionCode ImplementedInNdaVersion => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("IMPLEMENTED_IN_NDA_VERSION.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("INS_FIELD_NOT_SUPPORTED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InsFieldNotSupported => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INS_FIELD_NOT_SUPPORTED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("INVALID_BLOCK_ADDRESS")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidBlockAddress => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_BLOCK_ADDRESS.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Acronyms in the Java name are kept as one word in C#, so INVALID_CCFILE becomes
            /// InvalidCcfile.
            /// </summary>
            [global::Android.Runtime.Register("INVALID_CCFILE")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidCcfile => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_CCFILE.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("INVALID_CMD_FOR_FILE")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidCmdForFile => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_CMD_FOR_FILE.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("INVALID_CMD_PARAM")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidCmdParam => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_CMD_PARAM.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("INVALID_DATA")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidData => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_DATA.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("INVALID_DATA_PARAM")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidDataParam => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_DATA_PARAM.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("INVALID_ERROR_CODE")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidErrorCode => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_ERROR_CODE.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("INVALID_NDEF_DATA")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidNdefData => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_NDEF_DATA.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Digit groups separated by underscores are joined in C#: INVALID_P1_P2 becomes
            /// InvalidP1P2.
            /// </summary>
            [global::Android.Runtime.Register("INVALID_P1_P2")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidP1P2 => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_P1_P2.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("INVALID_USE_CONTEXT")]
            public static global::Com.ST.Syroza.STException.STExceptionCode InvalidUseContext => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("INVALID_USE_CONTEXT.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Numeric prefixes stay in the C# name: ISO15693_BLOCK_ALREADY_LOCKED becomes
            /// Iso15693BlockAlreadyLocked.
            /// </summary>
            [global::Android.Runtime.Register("ISO15693_BLOCK_ALREADY_LOCKED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693BlockAlreadyLocked => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_BLOCK_ALREADY_LOCKED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_BLOCK_IS_LOCKED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693BlockIsLocked => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_BLOCK_IS_LOCKED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_BLOCK_LOCKING_FAILED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693BlockLockingFailed => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_BLOCK_LOCKING_FAILED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_BLOCK_NOT_AVAILABLE")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693BlockNotAvailable => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_BLOCK_NOT_AVAILABLE.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_BLOCK_PROGRAMMING_FAILED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693BlockProgrammingFailed => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_BLOCK_PROGRAMMING_FAILED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_BLOCK_PROTECTED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693BlockProtected => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_BLOCK_PROTECTED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_CMD_NOT_RECOGNIZED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693CmdNotRecognized => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_CMD_NOT_RECOGNIZED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_CMD_NOT_SUPPORTED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693CmdNotSupported => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_CMD_NOT_SUPPORTED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_CMD_OPTION_NOT_SUPPORTED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693CmdOptionNotSupported => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_CMD_OPTION_NOT_SUPPORTED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_ERROR_WITH_NO_INFORMATION")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693ErrorWithNoInformation => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_ERROR_WITH_NO_INFORMATION.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("ISO15693_GENERIC_CRYPTOGRAPHIC_ERROR")]
            public static global::Com.ST.Syroza.STException.STExceptionCode Iso15693GenericCryptographicError => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("ISO15693_GENERIC_CRYPTOGRAPHIC_ERROR.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("MEMORY_ALLOCATION_FAILURE")]
            public static global::Com.ST.Syroza.STException.STExceptionCode MemoryAllocationFailure => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("MEMORY_ALLOCATION_FAILURE.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("MISSING_LIBRARY")]
            public static global::Com.ST.Syroza.STException.STExceptionCode MissingLibrary => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("MISSING_LIBRARY.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("NDEF_MESSAGE_TOO_BIG")]
            public static global::Com.ST.Syroza.STException.STExceptionCode NdefMessageTooBig => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("NDEF_MESSAGE_TOO_BIG.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// NFC_TYPE2_NACK follows the same rule, giving NfcType2Nack.
            /// </summary>
            [global::Android.Runtime.Register("NFC_TYPE2_NACK")]
            public static global::Com.ST.Syroza.STException.STExceptionCode NfcType2Nack => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("NFC_TYPE2_NACK.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("NFC_TYPE2_STATIC_LOCK_INVALID_VALUES")]
            public static global::Com.ST.Syroza.STException.STExceptionCode NfcType2StaticLockInvalidValues => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("NFC_TYPE2_STATIC_LOCK_INVALID_VALUES.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("NFC_TYPE2_STATIC_LOCK_LOCKED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode NfcType2StaticLockLocked => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("NFC_TYPE2_STATIC_LOCK_LOCKED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("NFC_TYPE2_WRONG_ACK_NACK")]
            public static global::Com.ST.Syroza.STException.STExceptionCode NfcType2WrongAckNack => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("NFC_TYPE2_WRONG_ACK_NACK.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("NOT_IMPLEMENTED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode NotImplemented => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("NOT_IMPLEMENTED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("NOT_SUPPORTED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode NotSupported => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("NOT_SUPPORTED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("PASSWORD_NEEDED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode PasswordNeeded => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("PASSWORD_NEEDED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("PERMANENTLY_LOCKED")]
            public static global::Com.ST.Syroza.STException.STExceptionCode PermanentlyLocked => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("PERMANENTLY_LOCKED.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// RFREADER_FAILURE becomes RfreaderFailure, with no split inside the first word.
            /// </summary>
            [global::Android.Runtime.Register("RFREADER_FAILURE")]
            public static global::Com.ST.Syroza.STException.STExceptionCode RfreaderFailure => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("RFREADER_FAILURE.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("RFREADER_NO_RESPONSE")]
            public static global::Com.ST.Syroza.STException.STExceptionCode RfreaderNoResponse => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("RFREADER_NO_RESPONSE.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Like every constant here, it is read from Java and says nothing about the thread the
            /// caller is on.
            /// </summary>
            [global::Android.Runtime.Register("TAG_CMD_CALLED_FROM_UI_THREAD")]
            public static global::Com.ST.Syroza.STException.STExceptionCode TagCmdCalledFromUiThread => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("TAG_CMD_CALLED_FROM_UI_THREAD.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("TAG_NOT_IN_THE_FIELD")]
            public static global::Com.ST.Syroza.STException.STExceptionCode TagNotInTheField => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("TAG_NOT_IN_THE_FIELD.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("TRANSCEIVE_EVAL_MODE")]
            public static global::Com.ST.Syroza.STException.STExceptionCode TransceiveEvalMode => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("TRANSCEIVE_EVAL_MODE.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("UNKNOWN_ANSWER")]
            public static global::Com.ST.Syroza.STException.STExceptionCode UnknownAnswer => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("UNKNOWN_ANSWER.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("UPDATE_ERROR")]
            public static global::Com.ST.Syroza.STException.STExceptionCode UpdateError => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("UPDATE_ERROR.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("WRONG_LENGTH")]
            public static global::Com.ST.Syroza.STException.STExceptionCode WrongLength => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("WRONG_LENGTH.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            [global::Android.Runtime.Register("WRONG_PASSWORD")]
            public static global::Com.ST.Syroza.STException.STExceptionCode WrongPassword => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("WRONG_PASSWORD.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Last constant in this wrapper; any constant present in Java but missing here is
            /// still returned by Values, only without a named property.
            /// </summary>
            [global::Android.Runtime.Register("WRONG_SECURITY_STATUS")]
            public static global::Com.ST.Syroza.STException.STExceptionCode WrongSecurityStatus => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(_members.StaticFields.GetObjectValue("WRONG_SECURITY_STATUS.Lcom/st/syroza/STException$STExceptionCode;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Separate member table for the enum class, caching its static field and method IDs
            /// apart from the outer exception class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/STException$STExceptionCode", typeof(STExceptionCode));

            /// <summary>
            /// Hidden from debugger views and code completion because only the interop runtime uses
            /// it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Java class the runtime uses for its dispatch checks on this enum.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            /// <summary>
            /// Managed type paired with ThresholdClass.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Internal because enum instances only come from existing Java constants; managed code
            /// cannot create new ones.
            /// </summary>
            internal STExceptionCode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Maps a constant name to the Java constant; the name must match the Java field name,
            /// such as "WRONG_LENGTH", not the C# property name.
            /// </summary>
            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/STException$STExceptionCode;", "")]
            public static unsafe global::Com.ST.Syroza.STException.STExceptionCode ValueOf(string? name)
            {
                // Creates a Java string for the name; a null name reaches Java as a null
                // reference.
                IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_name);
                    // Calls the static valueOf; for a Java enum an unknown name throws
                    // IllegalArgumentException and a null name throws NullPointerException, and
                    // either is raised in managed code as a Java exception.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/st/syroza/STException$STExceptionCode;", __args);
                    // Returns the wrapper for the found constant and takes over the local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    // Frees the temporary name string even when valueOf throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            /// <summary>
            /// Returns every constant of the Java enum in the order Java declares them.
            /// </summary>
            [global::Android.Runtime.Register("values", "()[Lcom/st/syroza/STException$STExceptionCode;", "")]
            public static unsafe global::Com.ST.Syroza.STException.STExceptionCode[] Values()
            {
                const string __id = "values.()[Lcom/st/syroza/STException$STExceptionCode;";
                // The static values call has no arguments, so null is passed for the argument
                // pointer.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // Converts the Java array into a new managed array of wrappers and frees the local
                // reference, so changes to the result do not affect the enum.
                return (global::Com.ST.Syroza.STException.STExceptionCode[]?)global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.ST.Syroza.STException.STExceptionCode))!;
            }
        }
    }
}
