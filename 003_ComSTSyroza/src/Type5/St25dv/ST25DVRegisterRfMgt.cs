/*
 * Lets C# code use a Java register class and its nested Java enum of control fields through JNI.
 * Calls that take arguments pack them into a stack-allocated array of JNI values, look up the Java
 * member by a "name.signature" key in the class's shared static member cache, and invoke it.
 * Managed wrappers passed as arguments are kept alive in finally blocks until the Java call ends,
 * and Java strings made for arguments are released there as local references. The two virtual
 * methods each have a lazily cached delegate that lets Java calls reach managed overrides.
 */
using Android.Runtime;
using Com.ST.Syroza.Command;
using Java.Interop;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Com.ST.Syroza.Type5.St25dv
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterRfMgt']"
    [global::Android.Runtime.Register("com/st/syroza/type5/st25dv/ST25DVRegisterRfMgt", DoNotGenerateAcw = true)]
    public class ST25DVRegisterRfMgt : global::Com.ST.Syroza.STRegister
    {
        /// <summary>
        /// Sbyte -4 is bit pattern 11111100, so this mask covers bits 2 to 7, every bit not used by
        /// the disable and sleep masks below.
        /// </summary>
        [Register ("RFU_BIT_MASK")]
        public const sbyte RfuBitMask = -4;
        /// <summary>
        /// Bit 0 of the register value.
        /// </summary>
        [Register ("RF_DISABLE_BIT_MASK")]
        public const sbyte RfDisableBitMask = 1;
        /// <summary>
        /// Bit 1 of the register value; together with bit 0 and the mask above, the three masks
        /// cover all eight bits without overlap.
        /// </summary>
        [Register ("RF_SLEEP_BIT_MASK")]
        public const sbyte RfSleepBitMask = 2;

        /// <summary>
        /// Static cache of the JNI class reference and method and field IDs for this Java class,
        /// shared by every instance and used by every call in this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterRfMgt", typeof (ST25DVRegisterRfMgt));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared member cache.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base type this class's member cache, so inherited invocations are resolved
        /// against this Java class rather than the base's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this level's JNI class to the base type, which uses it together with
        /// ThresholdType when deciding how to dispatch calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer tells whether
        /// this wrapper takes over the passed reference.
        /// </summary>
        protected ST25DVRegisterRfMgt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterRfMgt']/method[@name='isRFMngtFieldEnabled' and count(parameter)=1 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl']]"
        [Register("isRFMngtFieldEnabled", "(Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;)Z", "GetIsRFMngtFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_Handler")]
        public virtual unsafe bool IsRFMngtFieldEnabled(global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl? fieldVal)
        {
            // Lookup key in "javaName.(argTypes)returnType" form, resolved by the member cache to
            // a Java method ID.
            const string __id = "isRFMngtFieldEnabled.(Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;)Z";
            try {
                // The argument buffer lives on the stack and is valid only during this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null fieldVal is passed to Java as a null reference rather than throwing here.
                __args [0] = new JniArgumentValue ((fieldVal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldVal).Handle);
                // Virtual invocation, so a Java subclass override of isRFMngtFieldEnabled runs if
                // the object has one.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the wrapper from being collected while Java still uses its handle.
                GC.KeepAlive (fieldVal);
            }
        }

        /// <summary>
        /// Cache for the delegate built below; it stays null until Java first asks for the handler.
        /// </summary>
        static Delegate? cb_isRFMngtFieldEnabled_IsRFMngtFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on IsRFMngtFieldEnabled; it builds the delegate on first
        /// request and returns the cached one after that.
        /// </summary>
        static Delegate GetIsRFMngtFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_Handler()
        {
            if (cb_isRFMngtFieldEnabled_IsRFMngtFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_ is null)
                cb_isRFMngtFieldEnabled_IsRFMngtFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_IsRFMngtFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_);
            return cb_isRFMngtFieldEnabled_IsRFMngtFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_;
        }

        /// <summary>
        /// Entry point for calls from Java into a managed override; both references belong to the
        /// JNI call, hence DoNotTransfer.
        /// </summary>
        static bool n_IsRFMngtFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldVal)
        {
            // The null-forgiving operator assumes Java always supplies a live object for this.
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // May yield null when Java passes a null argument, which is then forwarded as is.
            var fieldVal = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl> (native_fieldVal, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsRFMngtFieldEnabled (fieldVal);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterRfMgt']/constructor[@name='ST25DVRegisterRfMgt' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
        [Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
        public unsafe ST25DVRegisterRfMgt (Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already bound to this instance, so returning
            // here avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Constructor key in the same name-plus-signature form as the method keys.
            const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";
            // Creates a local reference to a new Java string; it is freed in the finally block
            // below.
            IntPtr native_registerName = JNIEnv.NewString (registerName);
            IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
                __args [1] = new JniArgumentValue (registerAddress);
                __args [2] = new JniArgumentValue (native_registerName);
                __args [3] = new JniArgumentValue (native_registerContentDescription);
                __args [4] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
                __args [5] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
                // Passing the runtime type rather than this class lets a managed subclass get a
                // matching Java peer class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // The handle is bound to this wrapper before the Java constructor runs, so
                // callbacks during construction can find the managed object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same six arguments on the object allocated
                // above.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Local references are released even if construction throws, so they do not pile
                // up in the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_registerName);
                JNIEnv.DeleteLocalRef (native_registerContentDescription);
                // Keeps the three wrapper arguments alive until their handles are no longer needed
                // by the Java call.
                GC.KeepAlive (iso15693CustomCommand);
                GC.KeepAlive (registerAccessRights);
                GC.KeepAlive (registerDataSize);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterRfMgt']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
        [Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt;", "")]
        public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt? NewInstance (Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
        {
            // Key for the static Java factory method; the factory builds the instance on the Java
            // side instead of through the public constructor.
            const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
                // Static call, so no instance is needed; the result arrives as a local reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Takes over the local reference and returns an existing or new wrapper, or null
                // when Java returns null.
                return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (iso15693CustomCommand);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterRfMgt']/method[@name='setRFMngt' and count(parameter)=2 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl'] and parameter[2][@type='boolean']]"
        [Register("setRFMngt", "(Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;Z)V", "GetSetRFMngt_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_ZHandler")]
        public virtual unsafe void SetRFMngt(global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl? fieldVal, bool enable)
        {
            // Key for setRFMngt, taking a control field and a flag.
            const string __id = "setRFMngt.(Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((fieldVal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldVal).Handle);
                // The flag goes to Java as a JNI boolean.
                __args [1] = new JniArgumentValue (enable);
                // Virtual dispatch, so a Java or managed override of setRFMngt is honoured.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Holds fieldVal alive until the Java call has finished reading its handle.
                GC.KeepAlive (fieldVal);
            }
        }

        /// <summary>
        /// Lazily filled cache for the setRFMngt callback delegate.
        /// </summary>
        static Delegate? cb_setRFMngt_SetRFMngt_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_Z_V;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on SetRFMngt; it builds the delegate on first use and
        /// returns the cached one after that.
        /// </summary>
        static Delegate GetSetRFMngt_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_ZHandler()
        {
            if (cb_setRFMngt_SetRFMngt_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_Z_V is null)
                cb_setRFMngt_SetRFMngt_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_Z_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V) n_SetRFMngt_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_Z);
            return cb_setRFMngt_SetRFMngt_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_Z_V;
        }

        /// <summary>
        /// Forwards a call from Java to the managed SetRFMngt, so an override in a managed subclass
        /// runs.
        /// </summary>
        static void n_SetRFMngt_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfMgt_ST25DVRegisterRFMngtControl_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldVal, bool enable)
        {
            // Wraps the Java receiver without taking ownership of the reference JNI passed in.
            var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // May be null if Java passed null.
            var fieldVal = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl> (native_fieldVal, JniHandleOwnership.DoNotTransfer);
            __this.SetRFMngt (fieldVal, enable);
        }
#pragma warning restore 0169

        /// <summary>
        /// Wrapper for the Java enum that selects a field of the register for the two methods
        /// above.
        /// </summary>
        [global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl", DoNotGenerateAcw=true)]
        public sealed class ST25DVRegisterRFMngtControl : global::Java.Lang.Enum
        {

            /// <summary>
            /// Each read fetches the Java static field again and wraps it; GetObject can hand back
            /// an existing wrapper for the same Java object.
            /// </summary>
            [Register ("RFU")]
            public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl Rfu => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl> (_members.StaticFields.GetObjectValue ("RFU.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Fetched the same way as Rfu, from the RF_DISABLE Java static field.
            /// </summary>
            [Register ("RF_DISABLE")]
            public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl RfDisable => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl> (_members.StaticFields.GetObjectValue ("RF_DISABLE.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Fetched the same way, from the RF_SLEEP Java static field.
            /// </summary>
            [Register ("RF_SLEEP")]
            public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl RfSleep => global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl> (_members.StaticFields.GetObjectValue ("RF_SLEEP.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;").Handle, JniHandleOwnership.TransferLocalRef)!;

            /// <summary>
            /// Member cache of the nested enum class; it is separate from the outer class's cache
            /// of the same name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl", typeof (ST25DVRegisterRFMngtControl));

            /// <summary>
            /// Raw JNI handle of the enum's Java class.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Gives inherited enum calls this nested class's member cache.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Reports the enum's JNI class to the base type for dispatch decisions.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type paired with the enum's ThresholdClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so enum values come only from Java through the properties, ValueOf or
            /// Values and are never built directly by outside code.
            /// </summary>
            internal ST25DVRegisterRFMngtControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Looks up a constant by its Java name, such as "RF_SLEEP", through the enum's static
            /// valueOf.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;", "")]
            public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl? ValueOf (string? name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;";
                // Local reference to the Java copy of name, freed in finally.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    // Takes over the returned local reference and wraps the enum constant.
                    return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Returns the constants in their Java declaration order.
            /// </summary>
            [Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;", "")]
            public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl[]? Values ()
            {
                // Static values() takes no arguments, so null is passed as the argument list.
                const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt$ST25DVRegisterRFMngtControl;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Copies the Java array into a managed array of wrappers and releases the Java
                // array's local reference.
                return (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt.ST25DVRegisterRFMngtControl));
            }
        }
    }
}
