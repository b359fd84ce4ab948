/*
 * Exposes a Java ISO 14443-A command object and its frame-mode enum to C# by forwarding every
 * call, field read and field write over JNI through one static member table per type, keyed by
 * Java name plus signature strings. Calls made from C# go down through the public virtual methods,
 * while Java calls into a C# subclass come back up through lazily cached delegates and the static
 * n_ handlers. Byte arrays cross the boundary as copies, so each wrapper copies the Java array
 * back into the caller's managed array after the call. The constructor needs a reader interface
 * object, and the Java side keeps it in the field shown through MReaderInterface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {
    /// <summary>
    /// C# peer of the Java class; each instance owns a JNI handle to one Java object, and all of
    /// its members go through the static _members table declared below.
    /// </summary>
    [Android.Runtime.Register ("com/st/syroza/command/Iso14443aCommand", DoNotGenerateAcw=true)]
    public class Iso14443aCommand : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IIso14443aCommandInterface
    {

        /// <summary>
        /// Wraps the Java enum; each static property fetches the Java constant and returns the
        /// managed wrapper for it, so the values come from the Java side, not from C#.
        /// </summary>
        [global::Android.Runtime.Register ("com/st/syroza/command/Iso14443aCommand$iso14443aFrameMode", DoNotGenerateAcw=true)]
        public sealed class Iso14443aFrameMode : global::Java.Lang.Enum {

            /// <summary>
            /// Each constant getter reads the Java static field named by the string before the dot,
            /// with the text after the dot as the JNI type of that field.
            /// </summary>
            [Register ("ISO14443A_7BIT_SHORT_FRAME")]
            public static global::Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode? Iso14443a7bitShortFrame {
                get {
                    const string __id = "ISO14443A_7BIT_SHORT_FRAME.Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // TransferLocalRef hands the local reference returned by the field read to the
                    // wrapper, so no separate DeleteLocalRef is needed here.
                    return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("ISO14443A_NOCRC_FRAME")]
            public static global::Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode? Iso14443aNocrcFrame {
                get {
                    const string __id = "ISO14443A_NOCRC_FRAME.Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("ISO14443A_STANDARD_FRAME")]
            public static global::Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode? Iso14443aStandardFrame {
                get {
                    const string __id = "ISO14443A_STANDARD_FRAME.Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("ISO14443A_TYPE4A_STANDARD_FRAME")]
            public static global::Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode? Iso14443aType4aStandardFrame {
                get {
                    const string __id = "ISO14443A_TYPE4A_STANDARD_FRAME.Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Member lookup table for the enum, bound to its JNI class name; every static field
            /// and method call in the enum resolves through it by name and signature string.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso14443aCommand$iso14443aFrameMode", typeof (Iso14443aFrameMode));

            /// <summary>
            /// Raw JNI class handle for the enum type, read from the same peer table.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Returning the shared table lets the runtime resolve members of this instance against
            /// the enum's JNI class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// The class handle and managed type below let the runtime tell whether a call is being
            /// made on this exact type or on a type derived from it.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java enum value; the ownership argument decides whether the
            /// wrapper takes over the passed reference or leaves it with the caller.
            /// </summary>
            internal Iso14443aFrameMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Maps a constant's name to its value by calling Java's static valueOf; whatever
            /// valueOf does with an unknown or null name happens on the Java side and comes back
            /// through this call.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;", "")]
            public static unsafe global::Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode? ValueOf (string? name)
            {
                // The C# string is copied into a new Java string whose local reference this method
                // owns.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // The key is method name, a dot, then the JNI signature: it takes a
                    // java.lang.String and returns the enum type.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;", __args);
                    return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs even when valueOf throws, so the Java string's local reference is
                    // always released.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Returns every enum constant in Java declaration order, copied into a new managed
            /// array whose elements are wrappers.
            /// </summary>
            [Register ("values", "()[Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;", "")]
            public static unsafe global::Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode? [] Values ()
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;", null);
                // GetArray takes over the returned local array reference and converts each element
                // to a wrapper of the enum type.
                return (global::Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode));
            }
        }

        /// <summary>
        /// Java byte is signed, so command codes of 0x80 and above are held as negative sbyte
        /// values; -109 is 256 - 109 = 147, the unsigned byte 0x93.
        /// </summary>
        [Register ("ISO14443A_CMD_ANTICOLLISION1")]
        public const sbyte Iso14443aCmdAnticollision1 = (sbyte) -109;

        /// <summary>
        /// -107 is 256 - 107 = 149, the unsigned byte 0x95.
        /// </summary>
        [Register ("ISO14443A_CMD_ANTICOLLISION2")]
        public const sbyte Iso14443aCmdAnticollision2 = (sbyte) -107;

        /// <summary>
        /// -105 is 256 - 105 = 151, the unsigned byte 0x97.
        /// </summary>
        [Register ("ISO14443A_CMD_ANTICOLLISION3")]
        public const sbyte Iso14443aCmdAnticollision3 = (sbyte) -105;

        /// <summary>
        /// -62 is 256 - 62 = 194, the unsigned byte 0xC2.
        /// </summary>
        [Register ("ISO14443A_CMD_DESELECT")]
        public const sbyte Iso14443aCmdDeselect = (sbyte) -62;

        /// <summary>
        /// Values below 128, such as 80 here, keep the same number in signed and unsigned form.
        /// </summary>
        [Register ("ISO14443A_CMD_HLTA")]
        public const sbyte Iso14443aCmdHlta = (sbyte) 80;

        /// <summary>
        /// -48 is 256 - 48 = 208, the unsigned byte 0xD0.
        /// </summary>
        [Register ("ISO14443A_CMD_PPS")]
        public const sbyte Iso14443aCmdPps = (sbyte) -48;

        /// <summary>
        /// -32 is 256 - 32 = 224; callers holding 0xE0 can get the same sbyte with
        /// unchecked((sbyte)0xE0).
        /// </summary>
        [Register ("ISO14443A_CMD_RATS")]
        public const sbyte Iso14443aCmdRats = (sbyte) -32;

        [Register ("ISO14443A_CMD_REQA")]
        public const sbyte Iso14443aCmdReqa = (sbyte) 38;

        /// <summary>
        /// Same byte value as Iso14443aCmdAnticollision1, and each SELECT constant below matches
        /// its ANTICOLLISION counterpart, so these values alone cannot tell a select from an
        /// anticollision.
        /// </summary>
        [Register ("ISO14443A_CMD_SELECT1")]
        public const sbyte Iso14443aCmdSelect1 = (sbyte) -109;

        [Register ("ISO14443A_CMD_SELECT2")]
        public const sbyte Iso14443aCmdSelect2 = (sbyte) -107;

        [Register ("ISO14443A_CMD_SELECT3")]
        public const sbyte Iso14443aCmdSelect3 = (sbyte) -105;

        [Register ("ISO14443A_CMD_WUPA")]
        public const sbyte Iso14443aCmdWupa = (sbyte) 82;

        /// <summary>
        /// Member table for the command class; every method, constructor and field accessor below
        /// looks up its JNI member here by name and signature string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso14443aCommand", typeof (Iso14443aCommand));

        /// <summary>
        /// Raw JNI class handle for the command class, taken from the peer table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Builds a new Java object through its constructor that takes a reader interface; passing
        /// null sends a null reference to that constructor.
        /// </summary>
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;)V", "")]
        public unsafe Iso14443aCommand (global::Com.ST.Syroza.IRFReaderInterface? reader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle at this point means the Java object already exists and is bound to
            // this instance, so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Only the reader's JNI handle goes into the argument block, so the reader must be
                // a Java-backed object that can be cast to Java.Lang.Object.
                __args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
                // Passing the runtime type rather than Iso14443aCommand lets a C# subclass get an
                // instance of its own Java class instead of the base Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", ((object) this).GetType (), __args);
                // The handle is bound before FinishCreateInstance runs the Java constructor, so
                // any call back into C# during construction finds this instance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", this, __args);
            } finally {
                // Only the raw handle was passed, so this keeps the managed reader alive until the
                // constructor call has returned.
                global::System.GC.KeepAlive (reader);
            }
        }

        /// <summary>
        /// Wraps an existing Java command object instead of creating one; the ownership flag says
        /// whether the passed reference is taken over.
        /// </summary>
        protected Iso14443aCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Delegate cache for the Java-to-C# path of Anticollision1; it stays null until the
        /// runtime first asks for the handler.
        /// </summary>
        static Delegate? cb_anticollision1_Anticollision1_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of Anticollision1; the runtime calls it when a C#
        /// subclass overrides that method and binds the returned delegate to the Java method.
        /// </summary>
        static Delegate GetAnticollision1Handler ()
        {
            if (cb_anticollision1_Anticollision1_arrayB == null)
                cb_anticollision1_Anticollision1_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Anticollision1);
            return cb_anticollision1_Anticollision1_arrayB;
        }

        /// <summary>
        /// Entry point for Java calls on an overriding subclass: it finds the C# object for the
        /// Java handle, calls its virtual Anticollision1, and copies the result into a new Java
        /// array.
        /// </summary>
        static IntPtr n_Anticollision1 (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Anticollision1 ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends the call to the Java method with no arguments and returns its byte array reply as
        /// a new managed array, or null when Java returns null.
        /// </summary>
        [Register ("anticollision1", "()[B", "GetAnticollision1Handler")]
        public virtual unsafe byte[]? Anticollision1 ()
        {
            // When this is a C# subclass, the runtime makes a non-virtual call here, so an
            // override that calls base reaches the Java code instead of looping back through
            // n_Anticollision1.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("anticollision1.()[B", this, null);
            // GetArray takes over the returned local reference and copies the Java bytes into a
            // fresh byte[] that the caller owns.
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Same lazy delegate cache as above, for anticollision2.
        /// </summary>
        static Delegate? cb_anticollision2_Anticollision2_arrayB;
#pragma warning disable 0169
        static Delegate GetAnticollision2Handler ()
        {
            if (cb_anticollision2_Anticollision2_arrayB == null)
                cb_anticollision2_Anticollision2_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Anticollision2);
            return cb_anticollision2_Anticollision2_arrayB;
        }

        static IntPtr n_Anticollision2 (IntPtr jnienv, IntPtr native__this)
        {
            // Same marshaling as n_Anticollision1: the override's byte[] result is copied into a
            // new Java array handed back to the caller.
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Anticollision2 ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Works like Anticollision1 but invokes the Java anticollision2 method.
        /// </summary>
        [Register ("anticollision2", "()[B", "GetAnticollision2Handler")]
        public virtual unsafe byte[]? Anticollision2 ()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("anticollision2.()[B", this, null);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate? cb_anticollision3_Anticollision3_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first request and reuses it after that.
        /// </summary>
        static Delegate GetAnticollision3Handler ()
        {
            if (cb_anticollision3_Anticollision3_arrayB == null)
                cb_anticollision3_Anticollision3_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Anticollision3);
            return cb_anticollision3_Anticollision3_arrayB;
        }

        static IntPtr n_Anticollision3 (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Anticollision3 ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Works like Anticollision1 but invokes the Java anticollision3 method.
        /// </summary>
        [Register ("anticollision3", "()[B", "GetAnticollision3Handler")]
        public virtual unsafe byte[]? Anticollision3 ()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("anticollision3.()[B", this, null);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for deselect, filled on the first handler request.
        /// </summary>
        static Delegate? cb_deselect_Deselect_arrayB;
#pragma warning disable 0169
        static Delegate GetDeselectHandler ()
        {
            if (cb_deselect_Deselect_arrayB == null)
                cb_deselect_Deselect_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Deselect);
            return cb_deselect_Deselect_arrayB;
        }

        static IntPtr n_Deselect (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Deselect ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java deselect method with no arguments and returns its reply bytes, or null.
        /// </summary>
        [Register ("deselect", "()[B", "GetDeselectHandler")]
        public virtual unsafe byte[]? Deselect ()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("deselect.()[B", this, null);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// This cache holds a delegate of the void-returning marshaling shape, since hltA returns
        /// nothing.
        /// </summary>
        static Delegate? cb_hltA_HltA_V;
#pragma warning disable 0169
        static Delegate GetHltAHandler ()
        {
            if (cb_hltA_HltA_V == null)
                cb_hltA_HltA_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HltA);
            return cb_hltA_HltA_V;
        }

        static void n_HltA (IntPtr jnienv, IntPtr native__this)
        {
            // Nothing is returned to Java, so there is no array conversion on this path.
            global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HltA ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java hltA method; it returns no reply bytes, so any outcome reaches C# only
        /// through an exception.
        /// </summary>
        [Register ("hltA", "()V", "GetHltAHandler")]
        public virtual unsafe void HltA ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("hltA.()V", this, null);
        }

        /// <summary>
        /// Three Java iso14443aSelectTag overloads exist, so each cache and handler name carries
        /// its JNI parameter shape to keep them apart.
        /// </summary>
        static Delegate? cb_iso14443aSelectTag_Iso14443aSelectTag_arrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetIso14443aSelectTag_arrayBHandler ()
        {
            if (cb_iso14443aSelectTag_Iso14443aSelectTag_arrayB_arrayB == null)
                cb_iso14443aSelectTag_Iso14443aSelectTag_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Iso14443aSelectTag_arrayB);
            return cb_iso14443aSelectTag_Iso14443aSelectTag_arrayB_arrayB;
        }

        /// <summary>
        /// Java-to-C# path for the one-array overload; the Java caller keeps ownership of the uid
        /// array reference.
        /// </summary>
        static IntPtr n_Iso14443aSelectTag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer copies the Java bytes into a managed array without taking over or
            // deleting the Java caller's reference.
            var uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The returned byte[] is copied into a new Java array before the uid write-back below.
            var __ret = JNIEnv.NewArray (__this.Iso14443aSelectTag (uid));
            // Copies the managed uid back into the Java array so changes made by the override are
            // seen by the Java caller; a null uid skips the copy.
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends uid to the Java method and returns its reply bytes; uid goes over as a copy and
        /// comes back updated, so the caller's array reflects any writes Java made to it.
        /// </summary>
        [Register ("iso14443aSelectTag", "([B)[B", "GetIso14443aSelectTag_arrayBHandler")]
        public virtual unsafe byte[]? Iso14443aSelectTag (byte[]? uid)
        {
            // Creates a Java array holding a copy of uid; this method owns that local reference.
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_uid);
                // The signature string picks the overload that takes one byte array and returns a
                // byte array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iso14443aSelectTag.([B)[B", this, __args);
                return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // A null uid sent a null Java array, so there is nothing to copy back or delete.
                if (uid != null) {
                    // Writes the Java array's contents back into the caller's uid before the local
                    // reference is released.
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                // Keeps uid reachable until the call and copy-back are finished.
                global::System.GC.KeepAlive (uid);
            }
        }

        static Delegate? cb_iso14443aSelectTag_Iso14443aSelectTag_arrayBB_arrayB;
#pragma warning disable 0169
        static Delegate GetIso14443aSelectTag_arrayBBHandler ()
        {
            if (cb_iso14443aSelectTag_Iso14443aSelectTag_arrayBB_arrayB == null)
                cb_iso14443aSelectTag_Iso14443aSelectTag_arrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_L) n_Iso14443aSelectTag_arrayBB);
            return cb_iso14443aSelectTag_Iso14443aSelectTag_arrayBB_arrayB;
        }

        /// <summary>
        /// Java-to-C# path for the overload that also takes a RATS byte; the sbyte arrives already
        /// unpacked, so only uid needs array conversion.
        /// </summary>
        static IntPtr n_Iso14443aSelectTag_arrayBB (IntPtr jnienv, IntPtr native__this, IntPtr native_uid, sbyte ratsParam)
        {
            var __this = global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.Iso14443aSelectTag (uid, ratsParam));
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same flow as the one-argument overload, with ratsParam passed as a Java byte; values of
        /// 0x80 and above must be given as negative sbytes.
        /// </summary>
        [Register ("iso14443aSelectTag", "([BB)[B", "GetIso14443aSelectTag_arrayBBHandler")]
        public virtual unsafe byte[]? Iso14443aSelectTag (byte[]? uid, sbyte ratsParam)
        {
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_uid);
                // Primitive bytes go straight into the argument block, so they need no release in
                // the finally block.
                __args [1] = new JniArgumentValue (ratsParam);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iso14443aSelectTag.([BB)[B", this, __args);
                return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                global::System.GC.KeepAlive (uid);
            }
        }

        static Delegate? cb_iso14443aSelectTag_Iso14443aSelectTag_arrayBBBarrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetIso14443aSelectTag_arrayBBBarrayBHandler ()
        {
            if (cb_iso14443aSelectTag_Iso14443aSelectTag_arrayBBBarrayB_arrayB == null)
                cb_iso14443aSelectTag_Iso14443aSelectTag_arrayBBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBBL_L) n_Iso14443aSelectTag_arrayBBBarrayB);
            return cb_iso14443aSelectTag_Iso14443aSelectTag_arrayBBBarrayB_arrayB;
        }

        /// <summary>
        /// Handles the four-argument overload; both arrays are converted without taking ownership,
        /// and each is copied back separately after the call.
        /// </summary>
        static IntPtr n_Iso14443aSelectTag_arrayBBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_uid, sbyte ratsParam, sbyte cidPpsParam, IntPtr native_ppsParams)
        {
            var __this = global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // A null Java ppsParams gives a null managed array, which also switches off its
            // write-back below.
            var ppsParams = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ppsParams, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.Iso14443aSelectTag (uid, ratsParam, cidPpsParam, ppsParams));
            if (uid != null)
                global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
            // Each array is checked for null on its own, so a null uid does not stop ppsParams
            // from being copied back.
            if (ppsParams != null)
                global::Android.Runtime.JNIEnv.CopyArray (ppsParams, native_ppsParams);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Fullest overload: uid and ppsParams go as Java array copies and come back updated, and
        /// the two sbyte values pass as Java bytes.
        /// </summary>
        [Register ("iso14443aSelectTag", "([BBB[B)[B", "GetIso14443aSelectTag_arrayBBBarrayBHandler")]
        public virtual unsafe byte[]? Iso14443aSelectTag (byte[]? uid, sbyte ratsParam, sbyte cidPpsParam, byte[]? ppsParams)
        {
            IntPtr native_uid = JNIEnv.NewArray (uid);
            // Each array gets its own local reference, and each is released on its own in the
            // finally block.
            IntPtr native_ppsParams = JNIEnv.NewArray (ppsParams);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_uid);
                __args [1] = new JniArgumentValue (ratsParam);
                __args [2] = new JniArgumentValue (cidPpsParam);
                __args [3] = new JniArgumentValue (native_ppsParams);
                // The signature string lists byte array, byte, byte, byte array, in that argument
                // order.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iso14443aSelectTag.([BBB[B)[B", this, __args);
                return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                // Handled apart from uid, so passing a null ppsParams with a real uid still copies
                // uid back.
                if (ppsParams != null) {
                    JNIEnv.CopyArray (native_ppsParams, ppsParams);
                    JNIEnv.DeleteLocalRef (native_ppsParams);
                }
                // Both arrays are kept alive until all the copy-back work is done.
                global::System.GC.KeepAlive (uid);
                global::System.GC.KeepAlive (ppsParams);
            }
        }

        /// <summary>
        /// Delegate cache for pps, whose Java signature takes a byte and a byte array.
        /// </summary>
        static Delegate? cb_pps_Pps_BarrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetPps_BarrayBHandler ()
        {
            if (cb_pps_Pps_BarrayB_arrayB == null)
                cb_pps_Pps_BarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_Pps_BarrayB);
            return cb_pps_Pps_BarrayB_arrayB;
        }

        /// <summary>
        /// The Java byte cid arrives as an sbyte, and ppsParams is converted and copied back after
        /// the override runs.
        /// </summary>
        static IntPtr n_Pps_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte cid, IntPtr native_ppsParams)
        {
            var __this = global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var ppsParams = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ppsParams, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.Pps (cid, ppsParams));
            if (ppsParams != null)
                global::Android.Runtime.JNIEnv.CopyArray (ppsParams, native_ppsParams);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java pps with cid and a copy of ppsParams, writes back any changes to ppsParams,
        /// and returns the reply bytes.
        /// </summary>
        [Register ("pps", "(B[B)[B", "GetPps_BarrayBHandler")]
        public virtual unsafe byte[]? Pps (sbyte cid, byte[]? ppsParams)
        {
            IntPtr native_ppsParams = JNIEnv.NewArray (ppsParams);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // cid is passed as a Java byte in the first argument slot.
                __args [0] = new JniArgumentValue (cid);
                __args [1] = new JniArgumentValue (native_ppsParams);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pps.(B[B)[B", this, __args);
                return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (ppsParams != null) {
                    JNIEnv.CopyArray (native_ppsParams, ppsParams);
                    JNIEnv.DeleteLocalRef (native_ppsParams);
                }
                global::System.GC.KeepAlive (ppsParams);
            }
        }

        /// <summary>
        /// Two rats overloads exist, so the cache names carry their parameter shapes (one byte, two
        /// bytes).
        /// </summary>
        static Delegate? cb_rats_Rats_B_arrayB;
#pragma warning disable 0169
        static Delegate GetRats_BHandler ()
        {
            if (cb_rats_Rats_B_arrayB == null)
                cb_rats_Rats_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_Rats_B);
            return cb_rats_Rats_B_arrayB;
        }

        /// <summary>
        /// Only a primitive byte crosses here, so only the returned array needs conversion.
        /// </summary>
        static IntPtr n_Rats_B (IntPtr jnienv, IntPtr native__this, sbyte param)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rats (param));
        }
#pragma warning restore 0169

        /// <summary>
        /// Single-byte rats overload; there are no array arguments, so no finally block is needed
        /// and only the reply is converted.
        /// </summary>
        [Register ("rats", "(B)[B", "GetRats_BHandler")]
        public virtual unsafe byte[]? Rats (sbyte param)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (param);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("rats.(B)[B", this, __args);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for the two-byte rats overload.
        /// </summary>
        static Delegate? cb_rats_Rats_BB_arrayB;
#pragma warning disable 0169
        static Delegate GetRats_BBHandler ()
        {
            if (cb_rats_Rats_BB_arrayB == null)
                cb_rats_Rats_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_Rats_BB);
            return cb_rats_Rats_BB_arrayB;
        }

        /// <summary>
        /// Passes fsdi and cid through to the override in that order and returns its bytes as a new
        /// Java array.
        /// </summary>
        static IntPtr n_Rats_BB (IntPtr jnienv, IntPtr native__this, sbyte fsdi, sbyte cid)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rats (fsdi, cid));
        }
#pragma warning restore 0169

        /// <summary>
        /// Two-byte overload; fsdi fills the first argument slot and cid the second, matching the
        /// Java (BB) signature.
        /// </summary>
        [Register ("rats", "(BB)[B", "GetRats_BBHandler")]
        public virtual unsafe byte[]? Rats (sbyte fsdi, sbyte cid)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (fsdi);
            __args [1] = new JniArgumentValue (cid);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("rats.(BB)[B", this, __args);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for reqA, created on first use.
        /// </summary>
        static Delegate? cb_reqA_ReqA_arrayB;
#pragma warning disable 0169
        static Delegate GetReqAHandler ()
        {
            if (cb_reqA_ReqA_arrayB == null)
                cb_reqA_ReqA_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReqA);
            return cb_reqA_ReqA_arrayB;
        }

        static IntPtr n_ReqA (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReqA ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java reqA method with no arguments and returns its reply bytes, or null.
        /// </summary>
        [Register ("reqA", "()[B", "GetReqAHandler")]
        public virtual unsafe byte[]? ReqA ()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("reqA.()[B", this, null);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// The three select methods share one marshaling shape, taking and returning a byte array,
        /// so their handlers differ only in the method they call.
        /// </summary>
        static Delegate? cb_select1_Select1_arrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetSelect1_arrayBHandler ()
        {
            if (cb_select1_Select1_arrayB_arrayB == null)
                cb_select1_Select1_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Select1_arrayB);
            return cb_select1_Select1_arrayB_arrayB;
        }

        /// <summary>
        /// Converts the Java data array, runs the override, then copies data back so the Java
        /// caller sees any changes.
        /// </summary>
        static IntPtr n_Select1_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.Select1 (data));
            if (data != null)
                global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java select1 with a copy of data and writes any changes Java makes back into the
        /// caller's array.
        /// </summary>
        [Register ("select1", "([B)[B", "GetSelect1_arrayBHandler")]
        public virtual unsafe byte[]? Select1 (byte[]? data)
        {
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_data);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("select1.([B)[B", this, __args);
                return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Delegate cache for select2.
        /// </summary>
        static Delegate? cb_select2_Select2_arrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetSelect2_arrayBHandler ()
        {
            if (cb_select2_Select2_arrayB_arrayB == null)
                cb_select2_Select2_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Select2_arrayB);
            return cb_select2_Select2_arrayB_arrayB;
        }

        static IntPtr n_Select2_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.Select2 (data));
            if (data != null)
                global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Works like Select1 but invokes the Java select2 method.
        /// </summary>
        [Register ("select2", "([B)[B", "GetSelect2_arrayBHandler")]
        public virtual unsafe byte[]? Select2 (byte[]? data)
        {
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_data);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("select2.([B)[B", this, __args);
                return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Delegate cache for select3.
        /// </summary>
        static Delegate? cb_select3_Select3_arrayB_arrayB;
#pragma warning disable 0169
        static Delegate GetSelect3_arrayBHandler ()
        {
            if (cb_select3_Select3_arrayB_arrayB == null)
                cb_select3_Select3_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Select3_arrayB);
            return cb_select3_Select3_arrayB_arrayB;
        }

        static IntPtr n_Select3_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.Select3 (data));
            if (data != null)
                global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Works like Select1 but invokes the Java select3 method.
        /// </summary>
        [Register ("select3", "([B)[B", "GetSelect3_arrayBHandler")]
        public virtual unsafe byte[]? Select3 (byte[]? data)
        {
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_data);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("select3.([B)[B", this, __args);
                return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Delegate cache for wupA, created on first use.
        /// </summary>
        static Delegate? cb_wupA_WupA_arrayB;
#pragma warning disable 0169
        static Delegate GetWupAHandler ()
        {
            if (cb_wupA_WupA_arrayB == null)
                cb_wupA_WupA_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WupA);
            return cb_wupA_WupA_arrayB;
        }

        static IntPtr n_WupA (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Iso14443aCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WupA ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java wupA method with no arguments and returns its reply bytes, or null.
        /// </summary>
        [Register ("wupA", "()[B", "GetWupAHandler")]
        public virtual unsafe byte[]? WupA ()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("wupA.()[B", this, null);
            return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Reads and writes the Java instance field mFrameMode directly on each access, with no
        /// managed copy, so changes made on the Java side show up on the next read.
        /// </summary>
        [Register ("mFrameMode")]
        protected global::Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode? MFrameMode {
            get {
                const string __id = "mFrameMode.Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;";
                // InstanceFields needs this so the field is read from this object's Java instance.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443aCommand.Iso14443aFrameMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Assigning null stores a null reference in the Java field.
            set {
                const string __id = "mFrameMode.Lcom/st/syroza/command/Iso14443aCommand$iso14443aFrameMode;";
                // Makes a temporary local reference for the value; the Java field keeps its own
                // reference once it is set.
                var __dest = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
                } finally {
                    // Frees the temporary reference, whether or not the field write threw.
                    JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// Reads and writes the Java field mReaderInterface, which holds a reader interface object,
        /// through the same field-access path as MFrameMode.
        /// </summary>
        [Register ("mReaderInterface")]
        protected global::Com.ST.Syroza.IRFReaderInterface? MReaderInterface {
            get {
                const string __id = "mReaderInterface.Lcom/st/syroza/RFReaderInterface;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<Com.ST.Syroza.IRFReaderInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // The setter follows MFrameMode's pattern: a temporary local reference is stored into
            // the field and then freed.
            set {
                const string __id = "mReaderInterface.Lcom/st/syroza/RFReaderInterface;";
                var __dest = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
                } finally {
                    JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }
    }
}
