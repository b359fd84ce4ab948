/*
 * Exposes Java NDEF record classes to C# as managed wrappers that forward their calls into Java
 * over JNI. Each of the three classes keeps one static JniPeerMembers instance keyed on its Java
 * class name. Its object-creating constructors, methods and properties look up Java members
 * through that instance by name-plus-signature strings. Arguments become JNI local references or
 * raw handles, pass through a stackalloc'd argument array, and are then freed or kept alive in
 * finally blocks after Java returns. SmsRecord and TextRecord also expose static callback
 * handlers, so Java calls on objects of managed subclasses can reach overrides of the matching
 * virtual properties.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.ST.Syroza.Ndef
{
    /// <summary>Factory to create record objects.</summary>
    [global::Android.Runtime.Register("com/st/syroza/ndef/NdefRecordFactory", DoNotGenerateAcw = true)]
    public class NdefRecordFactory : global::Java.Lang.Object
    {
        /// <summary>
        /// Binds this wrapper to the Java class com/st/syroza/ndef/NdefRecordFactory and caches its
        /// method and constructor IDs under name-plus-signature keys. Every JNI call in this class
        /// goes through this one shared instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/ndef/NdefRecordFactory", typeof(NdefRecordFactory));

        /// <summary>
        /// Hides the base class_ref and returns this Java class's JNI class handle, taken from the
        /// shared peer members instead of being looked up again.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the per-class peer members, so calls made through the base Java.Lang.Object
        /// resolve against this class's Java type and cached member IDs rather than the base
        /// class's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, reports the Java class and the managed type this wrapper
        /// binds. The runtime compares them with an instance's actual type when it decides how to
        /// dispatch calls into Java.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, without running a Java
        /// constructor. The transfer value says whether the wrapper takes over the given reference
        /// or leaves the caller's reference untouched.
        /// </summary>
        protected NdefRecordFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NdefRecordFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call received IntPtr.Zero, so Handle starts unset. If Handle is already
            // non-zero here, the Java object exists and this peer is being attached to it, so
            // creating a second Java instance has to be skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing GetType() rather than a fixed type lets a managed subclass have its own Java
            // counterpart class created. The result is a local reference to the new Java object.
            var __result = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // The handle must be set before FinishCreateInstance, so any call the Java side makes
            // back into managed code during construction finds this peer. TransferLocalRef lets
            // the wrapper take over the local reference and release it.
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same signature key and argument list that
            // StartCreateInstance received. The two calls must stay paired and use matching ids
            // and arguments.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NdefRecordFactory']/method[@name='getNdefRecord' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("getNdefRecord", "([B)Lcom/st/syroza/ndef/NDEFRecord;", "")]
        public static unsafe global::Com.ST.Syroza.Ndef.NDEFRecord GetNdefRecord(byte[]? buffer)
        {
            // Java cannot read a .NET array, so the bytes are copied into a new Java byte[] held
            // as a local reference. For example, a 12-byte buffer becomes a 12-element Java array
            // with the same values.
            IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray(buffer);
            try
            {
                // One slot is enough for the single byte[] parameter. The stackalloc'd memory
                // lasts until the method returns, which covers the call below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_buffer);
                // A static call, so no instance is passed. The key pairs the method name with its
                // JNI signature, taking byte[] and returning NDEFRecord, which selects this
                // overload of getNdefRecord rather than the stream one.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getNdefRecord.([B)Lcom/st/syroza/ndef/NDEFRecord;", __args);
                // Wraps the returned local reference as an NDEFRecord peer and hands that
                // reference to the wrapper, so nothing here deletes it. The trailing ! only
                // suppresses the nullable warning and does not check the value.
                return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFRecord>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Runs after success or an exception. CopyArray writes the Java array's current
                // contents back into the caller's buffer, so any change Java made shows up there,
                // and then the array's local reference is freed. A null buffer skips both steps.
                if (buffer != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_buffer, buffer);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_buffer);
                }
                // Keeps the managed array reachable until the copy back above has finished.
                GC.KeepAlive(buffer);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NdefRecordFactory']/method[@name='getNdefRecord' and count(parameter)=1 and parameter[1][@type='java.io.ByteArrayInputStream']]"
        [global::Android.Runtime.Register("getNdefRecord", "(Ljava/io/ByteArrayInputStream;)Lcom/st/syroza/ndef/NDEFRecord;", "")]
        public static unsafe global::Com.ST.Syroza.Ndef.NDEFRecord GetNdefRecord(global::Java.IO.ByteArrayInputStream? inputStream)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null stream goes to Java as a null reference (IntPtr.Zero). Otherwise the
                // wrapper's existing handle is passed as is, with no new reference, which is why
                // the finally block only keeps the wrapper alive instead of deleting anything.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)inputStream) == null ? IntPtr.Zero : ((global::Java.Lang.Object)inputStream).Handle);
                // Uses the same static method name as the byte[] overload; only the signature part
                // of the key tells the two apart.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getNdefRecord.(Ljava/io/ByteArrayInputStream;)Lcom/st/syroza/ndef/NDEFRecord;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFRecord>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Stops the stream wrapper from being collected, which would release its handle,
                // while Java is still using the raw handle passed above.
                GC.KeepAlive(inputStream);
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']"
    [global::Android.Runtime.Register("com/st/syroza/ndef/SmsRecord", DoNotGenerateAcw = true)]
    public class SmsRecord : global::Com.ST.Syroza.Ndef.NDEFRecord
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']/field[@name='FIELDNAME']"
        [global::Android.Runtime.Register("FIELDNAME")]
        public const string Fieldname = (string)"body";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']/field[@name='ID']"
        [global::Android.Runtime.Register("ID")]
        public const int Id = (int)0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']/field[@name='SCHEME']"
        [global::Android.Runtime.Register("SCHEME")]
        public const string Scheme = (string)"sms:";

        /// <summary>
        /// Peer members for com/st/syroza/ndef/SmsRecord, shared by every constructor and property
        /// of this class. The JniPeerMembers override returns this instance in place of the base
        /// class's.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/ndef/SmsRecord", typeof(SmsRecord));

        /// <summary>
        /// Hides the base class_ref with the SMS record's own Java class handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes calls routed through base code use SmsRecord's Java type and cached IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// As in NdefRecordFactory, this and ThresholdType report the Java class and managed type
        /// SmsRecord binds, for the runtime's dispatch decision.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Attaches this wrapper to an existing Java object without running any Java constructor.
        /// transfer decides who owns javaReference afterwards.
        /// </summary>
        protected SmsRecord(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe SmsRecord() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the runtime has already bound a Java object to this peer.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The runtime type is passed, so a managed subclass of SmsRecord gets its own Java
            // class instantiated instead of plain SmsRecord.
            var __result = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']/constructor[@name='SmsRecord' and count(parameter)=1 and parameter[1][@type='java.io.ByteArrayInputStream']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/io/ByteArrayInputStream;)V", "")]
        public unsafe SmsRecord(global::Java.IO.ByteArrayInputStream? inputStream) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as the other constructors: an already bound peer must not create a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null stream is sent as a null reference. Otherwise the wrapper's handle is
                // passed without a new reference, and GC.KeepAlive in the finally block keeps it
                // valid until construction returns.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)inputStream) == null ? IntPtr.Zero : ((global::Java.Lang.Object)inputStream).Handle);
                const string __id = "(Ljava/io/ByteArrayInputStream;)V";
                var __result = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                // Both steps receive the same signature and argument array, and the stackalloc'd
                // arguments are still live here because they last until the constructor returns.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the stream wrapper alive through both construction steps, even if one
                // throws.
                GC.KeepAlive(inputStream);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']/constructor[@name='SmsRecord' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SmsRecord(string? phoneNumber, string? message) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become new Java string local references before the call. The finally
            // block frees them even when the Java constructor throws, so a failed construction
            // leaves no local references behind.
            IntPtr native_phoneNumber = global::Android.Runtime.JNIEnv.NewString(phoneNumber);
            IntPtr native_message = global::Android.Runtime.JNIEnv.NewString(message);
            try
            {
                // Argument order must match the signature: phone number first, message second.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_phoneNumber);
                __args[1] = new JniArgumentValue(native_message);
                const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
                var __result = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_phoneNumber);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_message);
            }
        }

        /// <summary>
        /// Cached callback delegate for Java calls to getContact. It is built once on first request
        /// and held in a static field, so the delegate given to native code stays reachable.
        /// </summary>
        static Delegate? cb_getContact_GetContact_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named by the Contact getter's Register attribute. The runtime calls it to get the
        /// delegate that Java invokes for getContact on objects whose managed type overrides
        /// Contact. Later calls return the cached delegate.
        /// </summary>
        static Delegate GetGetContactHandler()
        {
            if (cb_getContact_GetContact_Ljava_lang_String_ == null)
                cb_getContact_GetContact_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetContact);
            return cb_getContact_GetContact_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed peer for the Java this without taking over
        /// its reference (DoNotTransfer) and reads Contact through virtual dispatch so an override
        /// runs. The result goes back to the caller as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetContact(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.SmsRecord>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Contact);
        }

        /// <summary>
        /// Cached delegate for Java calls to setContact, filled on first request like the getter's.
        /// </summary>
        static Delegate? cb_setContact_SetContact_Ljava_lang_String__V;
#pragma warning restore 0169

        /// <summary>
        /// Named by the Contact setter's Register attribute and used the same way as the getter's
        /// handler.
        /// </summary>
        static Delegate GetSetContact_Ljava_lang_String_Handler()
        {
            if (cb_setContact_SetContact_Ljava_lang_String__V == null)
                cb_setContact_SetContact_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetContact_Ljava_lang_String_);
            return cb_setContact_SetContact_Ljava_lang_String__V;
        }

        /// <summary>
        /// Called from Java with a borrowed string reference. DoNotTransfer copies it into a
        /// managed string without deleting the caller's reference, and the assignment goes through
        /// the virtual Contact setter so an override sees the value.
        /// </summary>
        static void n_SetContact_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNumber)
        {
            global::Com.ST.Syroza.Ndef.SmsRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.SmsRecord>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? phoneNumber = global::Android.Runtime.JNIEnv.GetString(native_phoneNumber, JniHandleOwnership.DoNotTransfer);
            __this.Contact = phoneNumber;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']/method[@name='getContact' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']/method[@name='setContact' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string? Contact
        {
            [global::Android.Runtime.Register("getContact", "()Ljava/lang/String;", "GetGetContactHandler")]
            get
            {
                // The key pairs the Java method name with its signature. InvokeVirtualObjectMethod
                // uses it to find and cache the method ID, then calls getContact on this object.
                const string __id = "getContact.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the returned Java string into a managed string and deletes the local
                // reference that TransferLocalRef hands over. A Java null comes back as null.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setContact", "(Ljava/lang/String;)V", "GetSetContact_Ljava_lang_String_Handler")]
            set
            {
                // The Java string created here is a local reference owned by this setter, so the
                // finally block deletes it whether or not setContact throws.
                IntPtr native_phoneNumber = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_phoneNumber);
                    const string __id = "setContact.(Ljava/lang/String;)V";
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_phoneNumber);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getMessage, created on first request and then reused.
        /// </summary>
        static Delegate? cb_getMessage_GetMessage_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Named by the Message getter's Register attribute, so Java's getMessage can reach a
        /// managed override.
        /// </summary>
        static Delegate GetGetMessageHandler()
        {
            if (cb_getMessage_GetMessage_Ljava_lang_String_ == null)
                cb_getMessage_GetMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMessage);
            return cb_getMessage_GetMessage_Ljava_lang_String_;
        }

        /// <summary>
        /// Mirrors n_GetContact for the message text. The virtual Message getter runs, and its
        /// value goes back to Java as a new string local reference.
        /// </summary>
        static IntPtr n_GetMessage(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.SmsRecord>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Message);
        }

        static Delegate? cb_setMessage_SetMessage_Ljava_lang_String__V;
#pragma warning disable 0169

        /// <summary>
        /// Named by the Message setter's Register attribute; returns the same delegate on every
        /// call after the first.
        /// </summary>
        static Delegate GetSetMessage_Ljava_lang_String_Handler()
        {
            if (cb_setMessage_SetMessage_Ljava_lang_String__V == null)
                cb_setMessage_SetMessage_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMessage_Ljava_lang_String_);
            return cb_setMessage_SetMessage_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts the Java string argument without releasing it, then assigns it through the
        /// virtual Message setter so a managed override receives the value.
        /// </summary>
        static void n_SetMessage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            global::Com.ST.Syroza.Ndef.SmsRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.SmsRecord>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? message = global::Android.Runtime.JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            __this.Message = message;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']/method[@name='getMessage' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='SmsRecord']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string? Message
        {
            [global::Android.Runtime.Register("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
            get
            {
                const string __id = "getMessage.()Ljava/lang/String;";

                // Calls Java getMessage on this object with no arguments, through the cached
                // method ID for this key.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Takes over and deletes the returned local reference after copying it into a
                // managed string; a Java null yields null.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setMessage", "(Ljava/lang/String;)V", "GetSetMessage_Ljava_lang_String_Handler")]
            set
            {
                // Same ownership rule as the Contact setter: the local reference is created here
                // and deleted in finally, even if setMessage throws.
                IntPtr native_message = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_message);
                    const string __id = "setMessage.(Ljava/lang/String;)V";
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_message);
                }
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='TextRecord']"
    [global::Android.Runtime.Register("com/st/syroza/ndef/TextRecord", DoNotGenerateAcw = true)]
    public class TextRecord : global::Com.ST.Syroza.Ndef.NDEFRecord
    {
        /// <summary>
        /// Peer members for com/st/syroza/ndef/TextRecord, shared by its constructors and
        /// properties and returned by the JniPeerMembers override below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/ndef/TextRecord", typeof(TextRecord));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports TextRecord's Java class, paired with ThresholdType below, for the runtime's
        /// dispatch decision.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Attaches to an existing Java object without calling any Java constructor.
        /// </summary>
        protected TextRecord(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe TextRecord() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A peer already bound by the runtime must not create another Java object.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            var __result = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='TextRecord']/constructor[@name='TextRecord' and count(parameter)=1 and parameter[1][@type='java.io.ByteArrayInputStream']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/io/ByteArrayInputStream;)V", "")]
        public unsafe TextRecord(global::Java.IO.ByteArrayInputStream? inputStream) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null stream becomes a null reference. A non-null one passes its existing
                // handle, which the KeepAlive in finally keeps valid until construction ends.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)inputStream) == null ? IntPtr.Zero : ((global::Java.Lang.Object)inputStream).Handle);
                const string __id = "(Ljava/io/ByteArrayInputStream;)V";
                var __result = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(inputStream);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='TextRecord']/constructor[@name='TextRecord' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe TextRecord(string? text) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The text becomes a Java string local reference, released in the finally block after
            // construction succeeds or fails.
            IntPtr native_text = global::Android.Runtime.JNIEnv.NewString(text);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_text);
                const string __id = "(Ljava/lang/String;)V";
                var __result = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the single String argument and the same signature
                // key used above.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_text);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='TextRecord']/constructor[@name='TextRecord' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/util/Locale;Z)V", "")]
        public unsafe TextRecord(string? text, global::Java.Util.Locale? locale, bool utf8) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Only the text needs conversion into a new reference; the locale already has a Java
            // handle and the flag is a primitive.
            IntPtr native_text = global::Android.Runtime.JNIEnv.NewString(text);
            try
            {
                // Three slots in signature order: String, Locale, then the boolean flag, which
                // JniArgumentValue stores as a JNI boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_text);
                // A null locale is sent as a null reference. Otherwise the Locale wrapper's handle
                // is passed as is, so only GC.KeepAlive applies to it afterwards, not
                // DeleteLocalRef.
                __args[1] = new JniArgumentValue(((global::Java.Lang.Object?)locale) == null ? IntPtr.Zero : ((global::Java.Lang.Object)locale).Handle);
                __args[2] = new JniArgumentValue(utf8);
                const string __id = "(Ljava/lang/String;Ljava/util/Locale;Z)V";
                var __result = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Only the string was created here, so only it is deleted. The Locale reference
                // belongs to its wrapper, which is kept alive until this point instead.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_text);
                GC.KeepAlive(locale);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getLanguageCode, created on first request.
        /// </summary>
        static Delegate? cb_getLanguageCode_GetLanguageCode_Ljava_util_Locale_;
#pragma warning restore 0169

        static Delegate GetGetLanguageCodeHandler()
        {
            if (cb_getLanguageCode_GetLanguageCode_Ljava_util_Locale_ == null)
                cb_getLanguageCode_GetLanguageCode_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLanguageCode);
            return cb_getLanguageCode_GetLanguageCode_Ljava_util_Locale_;
        }

        /// <summary>
        /// Returns the managed LanguageCode to Java as a new local reference to the Locale's Java
        /// object. ToLocalJniHandle is used rather than NewString because the value is a Java
        /// object, not a string.
        /// </summary>
        static IntPtr n_GetLanguageCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.TextRecord>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.LanguageCode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='TextRecord']/method[@name='getLanguageCode' and count(parameter)=0]"
        public virtual unsafe global::Java.Util.Locale? LanguageCode
        {
            // Read-only: only getLanguageCode is bound, so this property has no setter and no
            // setter handler.
            [global::Android.Runtime.Register("getLanguageCode", "()Ljava/util/Locale;", "GetGetLanguageCodeHandler")]
            get
            {
                const string __id = "getLanguageCode.()Ljava/util/Locale;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the returned Locale and takes over its local reference; when Java returns
                // null the property is null.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Locale>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getText, created once and then reused.
        /// </summary>
        static Delegate? cb_getText_GetText_Ljava_lang_String_;
#pragma warning restore 0169

        static Delegate GetGetTextHandler()
        {
            if (cb_getText_GetText_Ljava_lang_String_ == null)
                cb_getText_GetText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText);
            return cb_getText_GetText_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the virtual Text property of the managed peer, so an override runs, and returns it
        /// to Java as a new string local reference.
        /// </summary>
        static IntPtr n_GetText(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.TextRecord>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Text);
        }

        /// <summary>
        /// Cached delegate for Java calls to setText, filled on first request.
        /// </summary>
        static Delegate? cb_setText_SetText_Ljava_lang_String__V;
#pragma warning disable 0169

        static Delegate GetSetText_Ljava_lang_String_Handler()
        {
            if (cb_setText_SetText_Ljava_lang_String__V == null)
                cb_setText_SetText_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetText_Ljava_lang_String_);
            return cb_setText_SetText_Ljava_lang_String__V;
        }

        /// <summary>
        /// Copies the borrowed Java string without deleting it and assigns it through the virtual
        /// Text setter.
        /// </summary>
        static void n_SetText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            global::Com.ST.Syroza.Ndef.TextRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.TextRecord>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? text = global::Android.Runtime.JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            __this.Text = text;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='TextRecord']/method[@name='getText' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='TextRecord']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string? Text
        {
            [global::Android.Runtime.Register("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
            get
            {
                // Key for Java getText: method name plus a signature taking nothing and returning
                // String.
                const string __id = "getText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the result to a managed string and deletes the handed-over local
                // reference; a Java null gives null.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
            set
            {
                // Creates a Java string local reference for the new text, deleted in finally even
                // if setText throws.
                IntPtr native_text = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_text);
                    const string __id = "setText.(Ljava/lang/String;)V";
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_text);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getUTF. It is built from a Func returning bool because the Java
        /// method returns a primitive boolean, not a reference.
        /// </summary>
        static Delegate? cb_getUTF_GetUTF_Z;
#pragma warning restore 0169

        static Delegate GetGetUTFHandler()
        {
            if (cb_getUTF_GetUTF_Z == null)
                cb_getUTF_GetUTF_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetUTF);
            return cb_getUTF_GetUTF_Z;
        }

        /// <summary>
        /// A primitive result: the bool goes back to Java directly, with no reference to create or
        /// release.
        /// </summary>
        static bool n_GetUTF(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.TextRecord>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.UTF;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='TextRecord']/method[@name='getUTF' and count(parameter)=0]"
        public virtual unsafe bool UTF
        {
            [global::Android.Runtime.Register("getUTF", "()Z", "GetGetUTFHandler")]
            get
            {
                const string __id = "getUTF.()Z";

                // InvokeVirtualBooleanMethod returns the primitive value itself, so unlike the
                // string and Locale getters there is no reference to convert or delete.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

    }
}
