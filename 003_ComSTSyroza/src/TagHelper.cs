/*
 * Exposes the Java class com/st/syroza/TagHelper and its two nested Java enums to C# through JNI.
 * Each public static method builds a "name.signature" lookup key, packs its arguments into a
 * stack-allocated JniArgumentValue array, and invokes the matching Java static method through the
 * class's JniPeerMembers cache. It then wraps the returned local reference as a managed peer or
 * string. The six identify methods all route through InvokeIdentify, which copies the UID into a
 * Java byte array and copies it back afterwards. The two product-id lookups share LookupProductId.
 * Enum constants are read from Java static fields on each property access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza
{
    /// <summary>
    /// Register names the Java class this type binds to, and DoNotGenerateAcw means no Java wrapper
    /// is generated for it, so the Java class must already exist at run time.
    /// </summary>
    [global::Android.Runtime.Register("com/st/syroza/TagHelper", DoNotGenerateAcw = true)]
    public class TagHelper : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI descriptor of the nested enum; both signatures below append it as the return type,
        /// so it must equal ProductID.Descriptor and the real Java class name or every lookup using
        /// them fails at run time.
        /// </summary>
        const string ProductIdDescriptor = "Lcom/st/syroza/TagHelper$ProductID;";
        /// <summary>
        /// Signature shared by all six identify methods: an RFReaderInterface and a byte array in,
        /// a ProductID out; it is used in both the Register attributes and the lookup keys, so one
        /// edit changes both.
        /// </summary>
        const string IdentifySignature = "(Lcom/st/syroza/RFReaderInterface;[B)" + ProductIdDescriptor;
        /// <summary>
        /// Signature of the two (int, int) lookups; for example GetType4ProductId builds the key
        /// getType4ProductId.(II)Lcom/st/syroza/TagHelper$ProductID; from it.
        /// </summary>
        const string ProductIdLookupSignature = "(II)" + ProductIdDescriptor;

        /// <summary>
        /// Constants mirroring the Java fields named in Register; their values are compiled into
        /// callers, so they do not follow later changes on the Java side. The four masks are the
        /// distinct single bits 1, 2, 4 and 8, so they combine with bitwise OR without overlapping,
        /// e.g. DsfidMask | AfiMask is 3.
        /// </summary>
        [Register("AFI_MASK")]
        protected const sbyte AfiMask = 2;
        [Register("DSFID_MASK")]
        protected const sbyte DsfidMask = 1;
        [Register("ICREF_MASK")]
        protected const sbyte IcrefMask = 8;
        /// <summary>
        /// Stored as sbyte, so byte values above 127 appear negative: -48 reads as 208 and -32 as
        /// 224 when the same byte is treated as unsigned, which matters when comparing against
        /// values read as byte or int.
        /// </summary>
        [Register("PROTOCOL_CODE_ISO14443B")]
        protected const sbyte ProtocolCodeIso14443b = -48;
        [Register("PROTOCOL_CODE_ISO14443SR")]
        protected const sbyte ProtocolCodeIso14443sr = -48;
        [Register("PROTOCOL_CODE_ISO15693")]
        protected const sbyte ProtocolCodeIso15693 = -32;
        /// <summary>
        /// Password lengths in bits, spaced 32 apart; dividing by 8 gives 16, 4, 8 and 12 bytes for
        /// the four constants.
        /// </summary>
        [Register("PWD_ON_128_BITS")]
        public const int PwdOn128Bits = 128;
        [Register("PWD_ON_32_BITS")]
        public const int PwdOn32Bits = 32;
        [Register("PWD_ON_64_BITS")]
        public const int PwdOn64Bits = 64;
        [Register("PWD_ON_96_BITS")]
        public const int PwdOn96Bits = 96;
        [Register("VICC_MEM_SIZE_MASK")]
        protected const sbyte ViccMemSizeMask = 4;

        /// <summary>
        /// Caches the JNI class and member lookups for the Java TagHelper class; every field read,
        /// constructor and static call in the outer class goes through it, while each nested enum
        /// keeps its own instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/TagHelper", typeof(TagHelper));

        [Register("ICManufacturers")]
        public static IList<string> ICManufacturers
        {
            get
            {
                // Each get reads the Java static String[] field afresh; the key joins the field
                // name and its array descriptor with a dot.
                var value = _members.StaticFields.GetObjectValue("ICManufacturers.[Ljava/lang/String;");
                // Ownership of the local reference passes to the returned wrapper through
                // TransferLocalRef, so value must not be released separately.
                return JavaArray<string>.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for other binding code in the assembly that needs the jclass of
        /// TagHelper.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this class's member cache, so inherited calls
        /// resolve against the TagHelper Java class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// The runtime compares this class and the type below against the object's actual type to
        /// decide whether a call can go straight to the declared Java class or must dispatch
        /// virtually for a subclass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this peer
        /// takes over javaReference or leaves its ownership with the caller.
        /// </summary>
        protected TagHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TagHelper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set through the base constructor means the Java object exists, so
            // no second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object for the runtime type and SetHandle
            // binds this peer to it, taking the local reference. FinishCreateInstance then runs
            // the ()V constructor; the handle has to be set before that step so the new object
            // already has its managed peer.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Shared body of the two (int, int) lookups; methodName must be the exact Java method
        /// name, since it becomes the first half of the lookup key.
        /// </summary>
        static unsafe ProductID LookupProductId(string methodName, int manufacturerID, int productCode)
        {
            // Two stack slots in the order of the (II) signature; swapping them would pass
            // productCode as the manufacturer id with no error.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(manufacturerID);
            args[1] = new JniArgumentValue(productCode);
            var result = _members.StaticMethods.InvokeObjectMethod(methodName + "." + ProductIdLookupSignature, args);
            // TransferLocalRef lets the returned peer take and release the local reference; a null
            // Java result yields null.
            return GetObject<ProductID>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Shared body of every identify method: converts the UID, calls the named Java method with
        /// the reader and the array, and always restores and releases the array afterwards.
        /// </summary>
        static unsafe ProductID InvokeIdentify(string methodName, IRFReaderInterface readerInterface, byte[] uid)
        {
            // The Java array is created before the try block, so if this call throws, the cleanup
            // in finally does not run.
            IntPtr nativeUid = JNIEnv.NewArray(uid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null reader is sent as a null jobject. Otherwise the interface is cast to
                // Java.Lang.Object to read its handle, so an implementation not derived from
                // Java.Lang.Object throws InvalidCastException here.
                args[0] = new JniArgumentValue(readerInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object)readerInterface).Handle);
                args[1] = new JniArgumentValue(nativeUid);
                // For IdentifyProduct the key is
                // identifyProduct.(Lcom/st/syroza/RFReaderInterface;[B)Lcom/st/syroza/TagHelper$ProductID;.
                var result = _members.StaticMethods.InvokeObjectMethod(methodName + "." + IdentifySignature, args);
                return GetObject<ProductID>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after success or exception. Changes the Java method made to the bytes are
                // copied back into uid, then the local array reference is released; both steps are
                // skipped for a null uid.
                if (uid != null)
                {
                    JNIEnv.CopyArray(nativeUid, uid);
                    JNIEnv.DeleteLocalRef(nativeUid);
                }
                // Keeps both managed objects reachable until the JNI call has returned, so the
                // Java handles taken from them stay valid for the whole call.
                GC.KeepAlive(readerInterface);
                GC.KeepAlive(uid);
            }
        }

        /// <summary>
        /// Looks up a product by manufacturer id and product code through LookupProductId; the Java
        /// side decides the result for unknown pairs.
        /// </summary>
        [Register("getIso14443SRProductId", ProductIdLookupSignature, "")]
        public static ProductID GetIso14443SRProductId(int manufacturerID, int productCode)
            => LookupProductId("getIso14443SRProductId", manufacturerID, productCode);

        [Register("getManufacturerName", "(Lcom/st/syroza/NFCTag;)Ljava/lang/String;", "")]
        public static unsafe string GetManufacturerName(NFCTag tag)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null tag is passed to Java as a null reference rather than rejected here.
                args[0] = new JniArgumentValue(tag == null ? IntPtr.Zero : tag.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("getManufacturerName.(Lcom/st/syroza/NFCTag;)Ljava/lang/String;", args);
                // Converts the returned java.lang.String to a managed string and releases the
                // local reference; a null Java result gives null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps tag reachable until Java has finished with its handle.
                GC.KeepAlive(tag);
            }
        }

        /// <summary>
        /// Second (int, int) lookup; it differs from GetIso14443SRProductId only in the Java method
        /// it names.
        /// </summary>
        [Register("getType4ProductId", ProductIdLookupSignature, "")]
        public static ProductID GetType4ProductId(int manufacturerID, int productCode)
            => LookupProductId("getType4ProductId", manufacturerID, productCode);

        /// <summary>
        /// Each identify method differs only in the Java method name; all pass reader and UID
        /// through InvokeIdentify, so any bytes Java writes into the UID array show up in the
        /// caller's array.
        /// </summary>
        [Register("identifyIso14443BProduct", IdentifySignature, "")]
        public static ProductID IdentifyIso14443BProduct(IRFReaderInterface readerInterface, byte[] uid)
            => InvokeIdentify("identifyIso14443BProduct", readerInterface, uid);

        [Register("identifyIso14443SRProduct", IdentifySignature, "")]
        public static ProductID IdentifyIso14443SRProduct(IRFReaderInterface readerInterface, byte[] uid)
            => InvokeIdentify("identifyIso14443SRProduct", readerInterface, uid);

        [Register("identifyIso14443aType2Type4aProduct", IdentifySignature, "")]
        public static ProductID IdentifyIso14443aType2Type4aProduct(IRFReaderInterface readerInterface, byte[] uid)
            => InvokeIdentify("identifyIso14443aType2Type4aProduct", readerInterface, uid);

        /// <summary>
        /// Same contract as the protocol-specific variants above; which detection Java performs
        /// depends only on the method name passed.
        /// </summary>
        [Register("identifyProduct", IdentifySignature, "")]
        public static ProductID IdentifyProduct(IRFReaderInterface readerInterface, byte[] uid)
            => InvokeIdentify("identifyProduct", readerInterface, uid);

        [Register("identifyType4Product", IdentifySignature, "")]
        public static ProductID IdentifyType4Product(IRFReaderInterface readerInterface, byte[] uid)
            => InvokeIdentify("identifyType4Product", readerInterface, uid);

        [Register("identifyTypeVProduct", IdentifySignature, "")]
        public static ProductID IdentifyTypeVProduct(IRFReaderInterface readerInterface, byte[] uid)
            => InvokeIdentify("identifyTypeVProduct", readerInterface, uid);

        /// <summary>
        /// Managed view of the Java enum nested in TagHelper; instances are obtained from Java
        /// through the static properties, ValueOf, Values, or the outer identify and lookup
        /// methods.
        /// </summary>
        [Register("com/st/syroza/TagHelper$ProductID", DoNotGenerateAcw = true)]
        public sealed class ProductID : global::Java.Lang.Enum
        {
            /// <summary>
            /// Same text as the outer ProductIdDescriptor; the two must stay identical.
            /// </summary>
            const string Descriptor = "Lcom/st/syroza/TagHelper$ProductID;";

            /// <summary>
            /// Shadows the outer _members, so field and method calls inside this class resolve
            /// against the enum class rather than TagHelper.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/TagHelper$ProductID", typeof(ProductID));

            /// <summary>
            /// Reads one static enum field by name. Field("PRODUCT_UNKNOWN"), for example, looks up
            /// PRODUCT_UNKNOWN.Lcom/st/syroza/TagHelper$ProductID; and wraps the returned local
            /// reference; every property access repeats this JNI read.
            /// </summary>
            static ProductID Field(string name)
                => GetObject<ProductID>(_members.StaticFields.GetObjectValue(name + "." + Descriptor).Handle, JniHandleOwnership.TransferLocalRef);

            /// <summary>
            /// Each property passes the exact Java constant name; a misspelt string still compiles
            /// but fails at run time when the field lookup runs.
            /// </summary>
            [Register("PRODUCT_GENERIC_ISO14443A")]
            public static ProductID ProductGenericIso14443a => Field("PRODUCT_GENERIC_ISO14443A");
            [Register("PRODUCT_GENERIC_ISO14443B")]
            public static ProductID ProductGenericIso14443b => Field("PRODUCT_GENERIC_ISO14443B");
            [Register("PRODUCT_GENERIC_ISO14443SR")]
            public static ProductID ProductGenericIso14443sr => Field("PRODUCT_GENERIC_ISO14443SR");
            [Register("PRODUCT_GENERIC_TYPE2")]
            public static ProductID ProductGenericType2 => Field("PRODUCT_GENERIC_TYPE2");
            [Register("PRODUCT_GENERIC_TYPE4")]
            public static ProductID ProductGenericType4 => Field("PRODUCT_GENERIC_TYPE4");
            [Register("PRODUCT_GENERIC_TYPE4A")]
            public static ProductID ProductGenericType4a => Field("PRODUCT_GENERIC_TYPE4A");
            [Register("PRODUCT_GENERIC_TYPE4B")]
            public static ProductID ProductGenericType4b => Field("PRODUCT_GENERIC_TYPE4B");
            [Register("PRODUCT_GENERIC_TYPE5")]
            public static ProductID ProductGenericType5 => Field("PRODUCT_GENERIC_TYPE5");
            [Register("PRODUCT_GENERIC_TYPE5_AND_ISO15693")]
            public static ProductID ProductGenericType5AndIso15693 => Field("PRODUCT_GENERIC_TYPE5_AND_ISO15693");
            /// <summary>
            /// Only the string passed to Field has to match Java; the property names' spelling is
            /// free and does not affect lookup.
            /// </summary>
            [Register("PRODUCT_ST_LRi1K")]
            public static ProductID PRODUCTSTLRi1K => Field("PRODUCT_ST_LRi1K");
            [Register("PRODUCT_ST_LRi2K")]
            public static ProductID PRODUCTSTLRi2K => Field("PRODUCT_ST_LRi2K");
            [Register("PRODUCT_ST_LRi512")]
            public static ProductID PRODUCTSTLRi512 => Field("PRODUCT_ST_LRi512");
            [Register("PRODUCT_ST_LRi64")]
            public static ProductID PRODUCTSTLRi64 => Field("PRODUCT_ST_LRi64");
            [Register("PRODUCT_ST_LRiS2K")]
            public static ProductID PRODUCTSTLRiS2K => Field("PRODUCT_ST_LRiS2K");
            [Register("PRODUCT_ST_LRiS64K")]
            public static ProductID PRODUCTSTLRiS64K => Field("PRODUCT_ST_LRiS64K");
            [Register("PRODUCT_ST_M24LR04E_R")]
            public static ProductID ProductStM24lr04eR => Field("PRODUCT_ST_M24LR04E_R");
            [Register("PRODUCT_ST_M24LR16E_R")]
            public static ProductID ProductStM24lr16eR => Field("PRODUCT_ST_M24LR16E_R");
            [Register("PRODUCT_ST_M24LR64E_R")]
            public static ProductID ProductStM24lr64eR => Field("PRODUCT_ST_M24LR64E_R");
            [Register("PRODUCT_ST_M24LR64_R")]
            public static ProductID ProductStM24lr64R => Field("PRODUCT_ST_M24LR64_R");
            [Register("PRODUCT_ST_M24SR02_Y")]
            public static ProductID ProductStM24sr02Y => Field("PRODUCT_ST_M24SR02_Y");
            [Register("PRODUCT_ST_M24SR04_G")]
            public static ProductID ProductStM24sr04G => Field("PRODUCT_ST_M24SR04_G");
            [Register("PRODUCT_ST_M24SR04_Y")]
            public static ProductID ProductStM24sr04Y => Field("PRODUCT_ST_M24SR04_Y");
            [Register("PRODUCT_ST_M24SR16_Y")]
            public static ProductID ProductStM24sr16Y => Field("PRODUCT_ST_M24SR16_Y");
            [Register("PRODUCT_ST_M24SR64_Y")]
            public static ProductID ProductStM24sr64Y => Field("PRODUCT_ST_M24SR64_Y");
            [Register("PRODUCT_ST_RX95HF")]
            public static ProductID ProductStRx95hf => Field("PRODUCT_ST_RX95HF");
            [Register("PRODUCT_ST_SRi2K")]
            public static ProductID PRODUCTSTSRi2K => Field("PRODUCT_ST_SRi2K");
            [Register("PRODUCT_ST_SRi4K")]
            public static ProductID PRODUCTSTSRi4K => Field("PRODUCT_ST_SRi4K");
            [Register("PRODUCT_ST_SRi512")]
            public static ProductID PRODUCTSTSRi512 => Field("PRODUCT_ST_SRi512");
            [Register("PRODUCT_ST_SRiX4K")]
            public static ProductID PRODUCTSTSRiX4K => Field("PRODUCT_ST_SRiX4K");
            [Register("PRODUCT_ST_SRT512")]
            public static ProductID ProductStSrt512 => Field("PRODUCT_ST_SRT512");
            [Register("PRODUCT_ST_SRTAG2K")]
            public static ProductID ProductStSrtag2k => Field("PRODUCT_ST_SRTAG2K");
            [Register("PRODUCT_ST_SRTAG2K_D")]
            public static ProductID ProductStSrtag2kD => Field("PRODUCT_ST_SRTAG2K_D");
            [Register("PRODUCT_ST_ST25DV02K_W1")]
            public static ProductID ProductStSt25dv02kW1 => Field("PRODUCT_ST_ST25DV02K_W1");
            [Register("PRODUCT_ST_ST25DV02K_W2")]
            public static ProductID ProductStSt25dv02kW2 => Field("PRODUCT_ST_ST25DV02K_W2");
            [Register("PRODUCT_ST_ST25DV04K_I")]
            public static ProductID ProductStSt25dv04kI => Field("PRODUCT_ST_ST25DV04K_I");
            [Register("PRODUCT_ST_ST25DV04K_J")]
            public static ProductID ProductStSt25dv04kJ => Field("PRODUCT_ST_ST25DV04K_J");
            [Register("PRODUCT_ST_ST25DV16K_I")]
            public static ProductID ProductStSt25dv16kI => Field("PRODUCT_ST_ST25DV16K_I");
            [Register("PRODUCT_ST_ST25DV16K_J")]
            public static ProductID ProductStSt25dv16kJ => Field("PRODUCT_ST_ST25DV16K_J");
            [Register("PRODUCT_ST_ST25DV64K_I")]
            public static ProductID ProductStSt25dv64kI => Field("PRODUCT_ST_ST25DV64K_I");
            [Register("PRODUCT_ST_ST25DV64K_J")]
            public static ProductID ProductStSt25dv64kJ => Field("PRODUCT_ST_ST25DV64K_J");
            [Register("PRODUCT_ST_ST25TA02K")]
            public static ProductID ProductStSt25ta02k => Field("PRODUCT_ST_ST25TA02K");
            [Register("PRODUCT_ST_ST25TA02KB")]
            public static ProductID ProductStSt25ta02kb => Field("PRODUCT_ST_ST25TA02KB");
            [Register("PRODUCT_ST_ST25TA02KB_D")]
            public static ProductID ProductStSt25ta02kbD => Field("PRODUCT_ST_ST25TA02KB_D");
            [Register("PRODUCT_ST_ST25TA02KB_P")]
            public static ProductID ProductStSt25ta02kbP => Field("PRODUCT_ST_ST25TA02KB_P");
            [Register("PRODUCT_ST_ST25TA02K_D")]
            public static ProductID ProductStSt25ta02kD => Field("PRODUCT_ST_ST25TA02K_D");
            [Register("PRODUCT_ST_ST25TA02K_P")]
            public static ProductID ProductStSt25ta02kP => Field("PRODUCT_ST_ST25TA02K_P");
            [Register("PRODUCT_ST_ST25TA16K")]
            public static ProductID ProductStSt25ta16k => Field("PRODUCT_ST_ST25TA16K");
            [Register("PRODUCT_ST_ST25TA512")]
            public static ProductID ProductStSt25ta512 => Field("PRODUCT_ST_ST25TA512");
            [Register("PRODUCT_ST_ST25TA512B")]
            public static ProductID ProductStSt25ta512b => Field("PRODUCT_ST_ST25TA512B");
            [Register("PRODUCT_ST_ST25TA512_K")]
            public static ProductID ProductStSt25ta512K => Field("PRODUCT_ST_ST25TA512_K");
            [Register("PRODUCT_ST_ST25TA64K")]
            public static ProductID ProductStSt25ta64k => Field("PRODUCT_ST_ST25TA64K");
            [Register("PRODUCT_ST_ST25TB02K")]
            public static ProductID ProductStSt25tb02k => Field("PRODUCT_ST_ST25TB02K");
            [Register("PRODUCT_ST_ST25TB04K")]
            public static ProductID ProductStSt25tb04k => Field("PRODUCT_ST_ST25TB04K");
            [Register("PRODUCT_ST_ST25TB512_AC")]
            public static ProductID ProductStSt25tb512Ac => Field("PRODUCT_ST_ST25TB512_AC");
            [Register("PRODUCT_ST_ST25TB512_AT")]
            public static ProductID ProductStSt25tb512At => Field("PRODUCT_ST_ST25TB512_AT");
            [Register("PRODUCT_ST_ST25TV02K")]
            public static ProductID ProductStSt25tv02k => Field("PRODUCT_ST_ST25TV02K");
            [Register("PRODUCT_ST_ST25TV04K_P")]
            public static ProductID ProductStSt25tv04kP => Field("PRODUCT_ST_ST25TV04K_P");
            [Register("PRODUCT_ST_ST25TV16K")]
            public static ProductID ProductStSt25tv16k => Field("PRODUCT_ST_ST25TV16K");
            [Register("PRODUCT_ST_ST25TV512")]
            public static ProductID ProductStSt25tv512 => Field("PRODUCT_ST_ST25TV512");
            [Register("PRODUCT_ST_ST25TV64K")]
            public static ProductID ProductStSt25tv64k => Field("PRODUCT_ST_ST25TV64K");
            [Register("PRODUCT_ST_ST95HF")]
            public static ProductID ProductStSt95hf => Field("PRODUCT_ST_ST95HF");
            [Register("PRODUCT_UNKNOWN")]
            public static ProductID ProductUnknown => Field("PRODUCT_UNKNOWN");

            /// <summary>
            /// Raw JNI class handle of the enum for other binding code in the assembly.
            /// </summary>
            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            /// <summary>
            /// Hands the base machinery the enum's own member cache rather than the outer class's.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Used by the runtime, as in the outer class, to choose direct or virtual dispatch.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Internal because the enum's instances are meant to wrap Java constants handed back
            /// by the runtime.
            /// </summary>
            internal ProductID(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/TagHelper$ProductID;", "")]
            public static unsafe ProductID ValueOf(string name)
            {
                // NewString creates a local reference that the finally block deletes whether or
                // not the call throws.
                IntPtr nativeName = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeName);
                    // Java's valueOf is case-sensitive and throws for a name matching no constant,
                    // so "product_unknown" fails; the exception reaches the caller after the local
                    // string is deleted.
                    var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)" + Descriptor, args);
                    return GetObject<ProductID>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            /// <summary>
            /// Java's values() returns a new array on each call, so callers may modify the result
            /// without affecting later calls.
            /// </summary>
            [Register("values", "()[Lcom/st/syroza/TagHelper$ProductID;", "")]
            public static unsafe ProductID[] Values()
            {
                // Null arguments are passed because the ()V-style signature takes no parameters.
                var result = _members.StaticMethods.InvokeObjectMethod("values.()[" + Descriptor, null);
                // GetArray converts the Java array to a managed ProductID[] and releases the local
                // array reference through TransferLocalRef.
                return (ProductID[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(ProductID));
            }
        }

        /// <summary>
        /// Second nested Java enum, bound with the same pattern as ProductID but with its own
        /// descriptor and member cache.
        /// </summary>
        [Register("com/st/syroza/TagHelper$ReadWriteProtection", DoNotGenerateAcw = true)]
        public sealed class ReadWriteProtection : global::Java.Lang.Enum
        {
            /// <summary>
            /// Must match the Java class path in Register and the descriptors in the valueOf and
            /// values signatures below.
            /// </summary>
            const string Descriptor = "Lcom/st/syroza/TagHelper$ReadWriteProtection;";

            /// <summary>
            /// Shadows the outer _members, so lookups here target the ReadWriteProtection Java
            /// class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/TagHelper$ReadWriteProtection", typeof(ReadWriteProtection));

            /// <summary>
            /// Reads a constant by name, e.g. Field("READABLE_AND_WRITABLE") reads
            /// READABLE_AND_WRITABLE.Lcom/st/syroza/TagHelper$ReadWriteProtection; on every access.
            /// </summary>
            static ReadWriteProtection Field(string name)
                => GetObject<ReadWriteProtection>(_members.StaticFields.GetObjectValue(name + "." + Descriptor).Handle, JniHandleOwnership.TransferLocalRef);

            /// <summary>
            /// Each property forwards the exact Java constant name; the spelling WRITEABLE in the
            /// last one must stay as Java declares it.
            /// </summary>
            [Register("READABLE_AND_WRITABLE")]
            public static ReadWriteProtection ReadableAndWritable => Field("READABLE_AND_WRITABLE");
            [Register("READABLE_AND_WRITE_IMPOSSIBLE")]
            public static ReadWriteProtection ReadableAndWriteImpossible => Field("READABLE_AND_WRITE_IMPOSSIBLE");
            [Register("READABLE_AND_WRITE_PROTECTED_BY_PWD")]
            public static ReadWriteProtection ReadableAndWriteProtectedByPwd => Field("READABLE_AND_WRITE_PROTECTED_BY_PWD");
            [Register("READ_AND_WRITE_PROTECTED_BY_PWD")]
            public static ReadWriteProtection ReadAndWriteProtectedByPwd => Field("READ_AND_WRITE_PROTECTED_BY_PWD");
            [Register("READ_PROTECTED_BY_PWD_AND_WRITE_IMPOSSIBLE")]
            public static ReadWriteProtection ReadProtectedByPwdAndWriteImpossible => Field("READ_PROTECTED_BY_PWD_AND_WRITE_IMPOSSIBLE");
            [Register("WRITEABLE_AND_READ_PROTECTED_BY_PWD")]
            public static ReadWriteProtection WriteableAndReadProtectedByPwd => Field("WRITEABLE_AND_READ_PROTECTED_BY_PWD");

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Used by the runtime to wrap the Java enum constants it hands back.
            /// </summary>
            internal ReadWriteProtection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/TagHelper$ReadWriteProtection;", "")]
            public static unsafe ReadWriteProtection ValueOf(string name)
            {
                // The local string reference is released in finally even when Java throws.
                IntPtr nativeName = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeName);
                    // An unknown or differently cased name makes Java's valueOf throw, and that
                    // exception reaches the caller.
                    var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)" + Descriptor, args);
                    return GetObject<ReadWriteProtection>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deletes the local reference made by NewString so repeated calls do not
                    // exhaust the JNI local reference table.
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            [Register("values", "()[Lcom/st/syroza/TagHelper$ReadWriteProtection;", "")]
            public static unsafe ReadWriteProtection[] Values()
            {
                // The key is values.()[ followed by the descriptor, the JNI form for a method
                // returning an array of this enum.
                var result = _members.StaticMethods.InvokeObjectMethod("values.()[" + Descriptor, null);
                // Converts the new Java array into a managed array and releases the local array
                // reference.
                return (ReadWriteProtection[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(ReadWriteProtection));
            }
        }
    }
}
