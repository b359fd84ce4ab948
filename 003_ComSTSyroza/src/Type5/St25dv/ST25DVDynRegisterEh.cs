/*
 * Binds a Java register class and its nested enum into managed code through JNI. Each managed call
 * packs its arguments into a stack array of JniArgumentValue, finds the Java member by a
 * name-plus-signature string through the static _members table, and keeps the managed argument
 * wrappers alive until the call returns. The isEHFieldEnabled and setEH pairs also work in the
 * other direction: when Java calls one of them on an object whose managed type overrides it, a
 * cached delegate sends the call to the managed override. As sbyte values, the masks 1, 2, 4 and 8
 * cover the low four bits (0x0F) and -16 is 0xF0, the high four bits, so the five constants never
 * overlap.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dv
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh']"
    [global::Android.Runtime.Register("com/st/syroza/type5/st25dv/ST25DVDynRegisterEh", DoNotGenerateAcw=true)]
    public class ST25DVDynRegisterEh : global::Com.ST.Syroza.STDynamicRegister {
        /// <summary>
        /// JNI class handle from the shared _members table. The new modifier hides the base class's
        /// member of the same name, so code here resolves to this Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base peer machinery this class's member table, so inherited JNI calls look up
        /// members on this Java class and not on the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Same handle as class_ref, exposed for the base peer logic that compares an object's Java
        /// class against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type registered in _members for this Java class, paired with ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object and creates no new one. The transfer value decides whether
        /// the wrapper takes over, and later releases, the JNI reference it is passed.
        /// </summary>
        protected ST25DVDynRegisterEh(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object through its six-argument constructor and binds this wrapper to
        /// it. Null object arguments are sent to Java as null references.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
        public unsafe ST25DVDynRegisterEh (global::Com.ST.Syroza.Command.Iso15693CustomCommand iso15693CustomCommand, int registerAddress, string registerName, string registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle at this point means a Java object is already bound to this
            // wrapper, so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become Java local references. The finally block deletes them whether or
            // not construction succeeds.
            IntPtr native_registerName = JNIEnv.NewString (registerName);
            IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
            try {
                // The slot order must match the JNI signature string: command, int address, the
                // two strings, access rights, then data size.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
                __args [1] = new JniArgumentValue (registerAddress);
                __args [2] = new JniArgumentValue (native_registerName);
                __args [3] = new JniArgumentValue (native_registerContentDescription);
                __args [4] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
                __args [5] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
                // Passing the runtime type lets a managed subclass get an instance of its own Java
                // counterpart rather than the bound class. The signature selects which Java
                // constructor is used.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", ((object) this).GetType (), __args);
                // TransferLocalRef makes this wrapper the owner of the local reference returned by
                // the creation step.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Uses the same signature and arguments as the start step. For a managed subclass,
                // this is the step that runs the Java constructor on the allocated object.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
            } finally {
                // Deleting the string references at once keeps them from building up in the JNI
                // local reference table.
                JNIEnv.DeleteLocalRef (native_registerName);
                JNIEnv.DeleteLocalRef (native_registerContentDescription);
                // Keeps each managed argument wrapper reachable until the JNI call finishes, so
                // its handle is not released while Java may still use it.
                GC.KeepAlive (iso15693CustomCommand);
                GC.KeepAlive (registerAccessRights);
                GC.KeepAlive (registerDataSize);
            }
        }

        /// <summary>
        /// Delegate created on the first request and reused for every later binding of the
        /// Java-to-managed callback.
        /// </summary>
        static Delegate? cb_isEHFieldEnabled_IsEHFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of IsEHFieldEnabled. The runtime calls it when it binds
        /// the Java native method for a managed subclass.
        /// </summary>
        static Delegate GetIsEHFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_Handler ()
        {
            if (cb_isEHFieldEnabled_IsEHFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_ == null)
                cb_isEHFieldEnabled_IsEHFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEHFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_);
            return cb_isEHFieldEnabled_IsEHFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_;
        }

        /// <summary>
        /// Entry point that Java reaches for isEHFieldEnabled. It maps the raw this and argument
        /// references back to managed wrappers, calls the virtual method so any override runs, and
        /// returns the result as a JNI boolean.
        /// </summary>
        static bool n_IsEHFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ehControl)
        {
            // DoNotTransfer is used because both references belong to the Java caller, and the
            // wrappers must not delete them. A null Java argument still arrives as null despite
            // the ! mark.
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var ehControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl> (native_ehControl, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.IsEHFieldEnabled (ehControl);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java isEHFieldEnabled with the given control and returns its boolean. A null
        /// control is passed to Java as a null reference.
        /// </summary>
        [global::Android.Runtime.Register ("isEHFieldEnabled", "(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;)Z", "GetIsEHFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_Handler")]
        public virtual unsafe bool IsEHFieldEnabled (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl? ehControl)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((ehControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ehControl).Handle);
                // For a managed subclass that overrides this method, the runtime calls the Java
                // method non-virtually, so the call does not loop back into the override.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEHFieldEnabled.(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;)Z", this, __args);
                return __rm;
            } finally {
                // Keeps the control wrapper and its handle alive until the Java call has returned.
                GC.KeepAlive (ehControl);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
        [global::Android.Runtime.Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh;", "")]
        public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
        {
            // Calls the static Java factory newInstance. The command is passed as a null reference
            // when it is null.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh;", __args);
                // The returned local reference is wrapped and then released. A null result from
                // Java gives null here.
                return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (iso15693CustomCommand);
            }
        }

        /// <summary>
        /// Cached delegate for the setEH callback, built at most once by the handler getter below.
        /// </summary>
        static Delegate? cb_setEH_SetEH_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_Z_V;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of SetEH. The runtime uses it to bind the Java native
        /// method to n_SetEH for managed subclasses.
        /// </summary>
        static Delegate GetSetEH_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_ZHandler ()
        {
            if (cb_setEH_SetEH_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_Z_V == null)
                cb_setEH_SetEH_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEH_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_Z);
            return cb_setEH_SetEH_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_Z_V;
        }

        /// <summary>
        /// Java-side entry for setEH. It rebuilds the managed wrappers for this and the control
        /// without taking ownership of either reference, then calls the virtual SetEH so an
        /// override runs.
        /// </summary>
        static void n_SetEH_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_ehControl, bool enable)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var ehControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl> (native_ehControl, JniHandleOwnership.DoNotTransfer)!;
            // The enable flag passes straight through as the JNI boolean Java supplied.
            __this.SetEH (ehControl, enable);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java setEH with the control and the flag. The same non-virtual dispatch rule as
        /// IsEHFieldEnabled applies to subclasses that override it.
        /// </summary>
        [global::Android.Runtime.Register ("setEH", "(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;Z)V", "GetSetEH_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterEh_ST25DVEHControl_ZHandler")]
        public virtual unsafe void SetEH (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl? ehControl, bool enable)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((ehControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ehControl).Handle);
                __args [1] = new JniArgumentValue (enable);
                // Argument slots must follow the signature order, object first and boolean second.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setEH.(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;Z)V", this, __args);
            } finally {
                // Keeps the control wrapper reachable until setEH returns.
                GC.KeepAlive (ehControl);
            }
        }

        /// <summary>
        /// Member table for the outer Java class, keyed by its JNI name. Every constructor, method
        /// and field lookup in this class goes through it using name.signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVDynRegisterEh", typeof (ST25DVDynRegisterEh));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh']/field[@name='EH_EN_BIT_MASK']"
        [Register ("EH_EN_BIT_MASK")]
        public const sbyte EhEnBitMask = (sbyte) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh']/field[@name='EH_ON_BIT_MASK']"
        [Register ("EH_ON_BIT_MASK")]
        public const sbyte EhOnBitMask = (sbyte) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh']/field[@name='FIELD_ON_BIT_MASK']"
        [Register ("FIELD_ON_BIT_MASK")]
        public const sbyte FieldOnBitMask = (sbyte) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh']/field[@name='RFU_ON_BIT_MASK']"
        [Register ("RFU_ON_BIT_MASK")]
        public const sbyte RfuOnBitMask = (sbyte) -16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh']/field[@name='VCC_ON_BIT_MASK']"
        [Register ("VCC_ON_BIT_MASK")]
        public const sbyte VccOnBitMask = (sbyte) 8;

        // Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh.ST25DVEHControl']"
        [global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl", DoNotGenerateAcw=true)]
        public sealed class ST25DVEHControl : global::Java.Lang.Enum {

            // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh.ST25DVEHControl']/field[@name='EH_EN']"
            [Register ("EH_EN")]
            public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl EhEn {
                // Each read performs a JNI static field lookup and wraps the returned local
                // reference, taking and then releasing it. EhOn, FieldOn and VccOn below do the
                // same.
                get {
                    const string __id = "EH_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh.ST25DVEHControl']/field[@name='EH_ON']"
            [Register ("EH_ON")]
            public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl EhOn {
                get {
                    const string __id = "EH_ON.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh.ST25DVEHControl']/field[@name='FIELD_ON']"
            [Register ("FIELD_ON")]
            public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl FieldOn {
                get {
                    const string __id = "FIELD_ON.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh.ST25DVEHControl']/field[@name='VCC_ON']"
            [Register ("VCC_ON")]
            public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl VccOn {
                get {
                    const string __id = "VCC_ON.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }
            /// <summary>
            /// Inside the nested class, _members refers to the nested table, so this handle is for
            /// the $ST25DVEHControl Java class and not the outer one.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }
            /// <summary>
            /// Internal, so outside code gets instances only through the static fields, ValueOf or
            /// Values.
            /// </summary>
            internal ST25DVEHControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh.ST25DVEHControl']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;", "")]
            public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl? ValueOf (string? name)
            {
                // The name becomes a Java local reference, deleted in finally. A Java enum's
                // valueOf throws for a name that matches no constant, and that exception reaches
                // the caller.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;", __args);
                    // Wraps the returned constant and releases the local reference it came in.
                    return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterEh.ST25DVEHControl']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;", "")]
            public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl[] Values ()
            {
                // Each call gets a fresh Java array from values(), builds a new managed array of
                // wrappers from it, and releases the Java array reference.
                return (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl[]) Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterEh.ST25DVEHControl));
            }

            /// <summary>
            /// Separate member table for the nested Java class. Its name joins outer and inner with
            /// $, as JNI requires for nested classes.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVDynRegisterEh$ST25DVEHControl", typeof (ST25DVEHControl));
        }
    }
}
