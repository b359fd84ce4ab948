/*
 * Exposes a Java tag class to .NET by forwarding every member across JNI to the Java object that
 * each instance wraps. Calls flow one way through the public members: arguments are turned into
 * JNI values, the Java method is looked up by a "name.signature" key and invoked, and the JNI
 * result is converted back into a managed value. Calls flow the other way through the static n_
 * callbacks, which Java uses to reach a managed override; each callback's delegate is built once
 * by its Get...Handler method and cached in a static field. All members share the one static
 * _members table, which caches the Java class and method IDs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25tv
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']"
    [global::Android.Runtime.Register("com/st/syroza/type5/st25tv/ST25TVTag", DoNotGenerateAcw=true)]
    public class ST25TVTag : global::Com.ST.Syroza.Type5.STType5MultiAreaTag, global::Com.ST.Syroza.Command.IIso15693CustomKillCommandInterface, global::Com.ST.Syroza.IMultiAreaInterface, IRegisterInterface, ISignatureInterface, IUntraceableModeInterface, ISTType5PasswordInterface
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='EAS_TELEGRAM_BLOCK_OFFSET']"
        [Register ("EAS_TELEGRAM_BLOCK_OFFSET")]
        public const int EasTelegramBlockOffset = (int) 248;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='EAS_TELEGRAM_MAX_LENGTH']"
        [Register ("EAS_TELEGRAM_MAX_LENGTH")]
        public const int EasTelegramMaxLength = (int) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_AREA1_PASSWORD_ID']"
        [Register ("ST25TV_AREA1_PASSWORD_ID")]
        public const int St25tvArea1PasswordId = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_AREA2_PASSWORD_ID']"
        [Register ("ST25TV_AREA2_PASSWORD_ID")]
        public const int St25tvArea2PasswordId = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_CONFIGURATION_PASSWORD_ID']"
        [Register ("ST25TV_CONFIGURATION_PASSWORD_ID")]
        public const int St25tvConfigurationPasswordId = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_KILL_PASSWORD_ID']"
        [Register ("ST25TV_KILL_PASSWORD_ID")]
        public const int St25tvKillPasswordId = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_NUMBER_OF_PASSWORDS']"
        [Register ("ST25TV_NUMBER_OF_PASSWORDS")]
        public const int St25tvNumberOfPasswords = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_NUMBER_OF_REGISTERS']"
        [Register ("ST25TV_NUMBER_OF_REGISTERS")]
        public const int St25tvNumberOfRegisters = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_REGISTER_AREA1_SECURITY_ATTRIBUTE']"
        [Register ("ST25TV_REGISTER_AREA1_SECURITY_ATTRIBUTE")]
        public const int St25tvRegisterArea1SecurityAttribute = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_REGISTER_AREA2_SECURITY_ATTRIBUTE']"
        [Register ("ST25TV_REGISTER_AREA2_SECURITY_ATTRIBUTE")]
        public const int St25tvRegisterArea2SecurityAttribute = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_REGISTER_COUNTER_READ']"
        [Register ("ST25TV_REGISTER_COUNTER_READ")]
        public const int St25tvRegisterCounterRead = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_REGISTER_EAS_SECURITY_ACTIVATION']"
        [Register ("ST25TV_REGISTER_EAS_SECURITY_ACTIVATION")]
        public const int St25tvRegisterEasSecurityActivation = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_REGISTER_KEY_ID']"
        [Register ("ST25TV_REGISTER_KEY_ID")]
        public const int St25tvRegisterKeyId = (int) 7;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_REGISTER_LOCK_CONFIGURATION']"
        [Register ("ST25TV_REGISTER_LOCK_CONFIGURATION")]
        public const int St25tvRegisterLockConfiguration = (int) 6;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_REGISTER_TAMPER_CONFIGURATION']"
        [Register ("ST25TV_REGISTER_TAMPER_CONFIGURATION")]
        public const int St25tvRegisterTamperConfiguration = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_REGISTER_WRITE_COUNTER_CONFIGURATION']"
        [Register ("ST25TV_REGISTER_WRITE_COUNTER_CONFIGURATION")]
        public const int St25tvRegisterWriteCounterConfiguration = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/field[@name='ST25TV_UNTRACEABLE_MODE_PASSWORD_ID']"
        [Register ("ST25TV_UNTRACEABLE_MODE_PASSWORD_ID")]
        public const int St25tvUntraceableModePasswordId = (int) 0;

        /// <summary>
        /// Shared by every member of this class: it holds the JNI class for
        /// "com/st/syroza/type5/st25tv/ST25TVTag" and caches each method ID the first time its
        /// "name.signature" key is used. Each __id string in the file must match the Java method's
        /// real name and JNI signature exactly, or the lookup fails when that member is first
        /// called. Because the field is static and readonly, the lookups are shared by all
        /// instances and are never repeated for the life of the process.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25tv/ST25TVTag", typeof (ST25TVTag));

        /// <summary>
        /// Returns the raw JNI handle of the Java class held by _members. The "new" modifier hides
        /// the base class's class_ref, so code in this class that reads class_ref gets the
        /// ST25TVTag class and not the parent's. ThresholdClass below returns this handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared member table to the base binding classes, so that calls made through
        /// inherited code also resolve against this Java class. The two attributes only hide the
        /// property from the debugger and from editor completion; they don't change how it behaves.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this type's JNI class to the binding runtime, which pairs it with ThresholdType
        /// to tell this bound type apart from a managed subclass of it. It has to agree with
        /// _members, and it does, because it reads class_ref, which comes from that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. It names ST25TVTag exactly, so a managed
        /// subclass that doesn't override it still reports this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return typeof (ST25TVTag); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example a result
        /// returned from Java. The transfer value says whether the new wrapper takes over the given
        /// reference. No Java constructor runs here.
        /// </summary>
        protected ST25TVTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/constructor[@name='ST25TVTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
        public unsafe ST25TVTag (global::Com.ST.Syroza.IRFReaderInterface readerInterface, byte[] uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Builds a new Java tag object from a reader and a UID. The base call passes
            // IntPtr.Zero, so the managed peer starts with no Java object, and this body then
            // creates one. The key pairs "(L...RFReaderInterface;[B)V" with the Java constructor
            // that takes a reader and a byte[] and returns void.
            const string __id = "(Lcom/st/syroza/RFReaderInterface;[B)V";

            // The handle is non-zero only when the peer was already bound to a Java object before
            // this body ran. In that case a second Java instance must not be created, so the
            // constructor returns at once.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Copies the managed UID into a new Java byte array, which exists only for this call.
            // It is released in the finally block after its contents have been copied back.
            var __uid = JNIEnv.NewArray (uid);
            try {
                // The argument block lives on the stack and holds exactly one slot for each
                // constructor parameter in signature order, here 2. A count that doesn't match the
                // signature would pass a wrong number of values to the Java constructor.
                var __args = stackalloc JniArgumentValue [2];
                // A null reader becomes a Java null. Otherwise the reader must derive from
                // Java.Lang.Object: the cast throws InvalidCastException for a plain .NET class
                // that only implements the interface, because there is no Java object whose handle
                // could be passed.
                __args [0] = new JniArgumentValue (readerInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
                __args [1] = new JniArgumentValue (__uid);
                // Allocates the Java object for the runtime type of this, so a managed subclass
                // gets its own Java class when one is registered, and returns a local reference to
                // it.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Binds the peer to the new Java object. TransferLocalRef means the peer takes
                // over the local reference from StartCreateInstance and turns it into its own
                // handle, so the caller must not release that reference separately.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the argument block. This happens only after
                // SetHandle, so a callback that Java makes into this peer during construction
                // finds the handle already set.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Copies the Java array back into the caller's UID array, so any change the Java
                // constructor made to the bytes shows up in managed code, and then frees the
                // temporary local reference. The copy runs in finally, so it happens even when
                // construction throws. A null uid skips both steps.
                if (uid != null) {
                    JNIEnv.CopyArray (__uid, uid);
                    JNIEnv.DeleteLocalRef (__uid);
                }
                // Keeps the reader and the UID array reachable until the Java call has finished.
                // Without this, the garbage collector could reclaim them while Java still holds
                // the handle taken from them.
                global::System.GC.KeepAlive (readerInterface);
                global::System.GC.KeepAlive (uid);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/constructor[@name='ST25TVTag' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean']]"
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BZ)V", "")]
        public unsafe ST25TVTag (global::Com.ST.Syroza.IRFReaderInterface readerInterface, byte[] uid, bool checkEasStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same steps as the two-argument constructor, with a third Java boolean checkEasStatus
            // added to the signature "[BZ)V". What the Java side does with that flag is decided
            // there.
            const string __id = "(Lcom/st/syroza/RFReaderInterface;[BZ)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            var __uid = JNIEnv.NewArray (uid);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (readerInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
                __args [1] = new JniArgumentValue (__uid);
                // A managed bool becomes a JNI boolean in the third slot. The stackalloc size is 3
                // to match the three parameters.
                __args [2] = new JniArgumentValue (checkEasStatus);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (__uid, uid);
                    JNIEnv.DeleteLocalRef (__uid);
                }
                global::System.GC.KeepAlive (readerInterface);
                global::System.GC.KeepAlive (uid);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/constructor[@name='ST25TVTag' and count(parameter)=4 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BZZ)V", "")]
        public unsafe ST25TVTag (global::Com.ST.Syroza.IRFReaderInterface readerInterface, byte[] uid, bool checkEasStatus, bool sendInitCommands) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The widest overload: reader, UID, checkEasStatus and sendInitCommands, matching
            // "(L...;[BZZ)V". The argument block grows to 4 slots and the UID copy-back and
            // KeepAlive steps are the same as in the other two constructors.
            const string __id = "(Lcom/st/syroza/RFReaderInterface;[BZZ)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            var __uid = JNIEnv.NewArray (uid);
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (readerInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
                __args [1] = new JniArgumentValue (__uid);
                __args [2] = new JniArgumentValue (checkEasStatus);
                // The fourth slot carries sendInitCommands. If the order of slots 2 and 3 were
                // swapped, the two flags would silently trade meanings, because both are plain
                // booleans.
                __args [3] = new JniArgumentValue (sendInitCommands);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (__uid, uid);
                    JNIEnv.DeleteLocalRef (__uid);
                }
                global::System.GC.KeepAlive (readerInterface);
                global::System.GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Caches the delegate that Java calls when it invokes getConfigurationPasswordNumber on a
        /// managed subclass. It stays null until the handler method first builds it.
        /// </summary>
        static Delegate cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
#pragma warning disable 0169
        /// <summary>
        /// Named in the third argument of the Register attribute on the property getter. The
        /// runtime calls it while registering native methods for a managed subclass. It creates the
        /// delegate only on the first call, and JNINativeWrapper.CreateDelegate wraps it so that
        /// managed exceptions are handled at the JNI boundary.
        /// </summary>
        static Delegate GetGetConfigurationPasswordNumberHandler ()
        {
            if (cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I == null)
                cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConfigurationPasswordNumber);
            return cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed peer for the Java this without taking over
        /// the reference (DoNotTransfer, because Java still owns it) and reads the property, so a
        /// managed override is what answers.
        /// </summary>
        static int n_GetConfigurationPasswordNumber (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ConfigurationPasswordNumber;
        }
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getConfigurationPasswordNumber' and count(parameter)=0]"
		public override unsafe int ConfigurationPasswordNumber {
			[Register ("getConfigurationPasswordNumber", "()I", "GetGetConfigurationPasswordNumberHandler")]
			get {
				// Overrides the base class's value by asking the Java object every time. Nothing
				// is cached on the managed side, so each read is a fresh JNI call.
				const string __id = "getConfigurationPasswordNumber.()I";
				
				// InvokeVirtualInt32Method dispatches on the Java object, so a Java subclass
				// override of getConfigurationPasswordNumber is honoured. Passing null means there
				// are no arguments, which matches "()I".
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getDynamicRegisterList. It is filled on
		/// first use by GetGetDynamicRegisterListHandler.
		/// </summary>
		static Delegate cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetDynamicRegisterListHandler ()
		{
			if (cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_ == null)
				cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDynamicRegisterList);
			return cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_;
		}

		/// <summary>
		/// Runs when Java asks a managed subclass for its dynamic register list. The managed IList
		/// is turned into a Java list and handed back as a local reference, which Java takes over
		/// on return.
		/// </summary>
		static IntPtr n_GetDynamicRegisterList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister>.ToLocalJniHandle (__this.DynamicRegisterList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getDynamicRegisterList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> DynamicRegisterList {
			[Register ("getDynamicRegisterList", "()Ljava/util/List;", "GetGetDynamicRegisterListHandler")]
			get {
				// Returns a managed IList view of the java.util.List that getDynamicRegisterList
				// returns. Each read makes a fresh call, so two reads can give lists with
				// different contents.
				const string __id = "getDynamicRegisterList.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef passes the returned local reference to the list wrapper, which
				// takes over releasing it. The element type is STRegister, so items are wrapped as
				// that bound type.
				return global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for isConfigurationLocked calls that come from Java. It is null until
		/// its handler method first runs.
		/// </summary>
		static Delegate cb_isConfigurationLocked_IsConfigurationLocked_Z;
#pragma warning disable 0169
		static Delegate GetIsConfigurationLockedHandler ()
		{
			if (cb_isConfigurationLocked_IsConfigurationLocked_Z == null)
				cb_isConfigurationLocked_IsConfigurationLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConfigurationLocked);
			return cb_isConfigurationLocked_IsConfigurationLocked_Z;
		}

		/// <summary>
		/// Java's boolean return is produced by the managed property, so a subclass can override
		/// IsConfigurationLocked and have Java see its answer.
		/// </summary>
		static bool n_IsConfigurationLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConfigurationLocked;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='isConfigurationLocked' and count(parameter)=0]"
		public virtual unsafe bool IsConfigurationLocked {
			[Register ("isConfigurationLocked", "()Z", "GetIsConfigurationLockedHandler")]
			get {
				// Asks Java whether the configuration is locked; "()Z" is a no-argument method
				// returning a boolean. LockConfiguration further down is the call that changes
				// this state on the Java side.
				const string __id = "isConfigurationLocked.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isCounterEnabled_IsCounterEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isCounterEnabled callback once, and later calls get the cached instance. A
		/// race between threads could at most build it twice, and both results wrap the same
		/// method.
		/// </summary>
		static Delegate GetIsCounterEnabledHandler ()
		{
			if (cb_isCounterEnabled_IsCounterEnabled_Z == null)
				cb_isCounterEnabled_IsCounterEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCounterEnabled);
			return cb_isCounterEnabled_IsCounterEnabled_Z;
		}

		static bool n_IsCounterEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCounterEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='isCounterEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsCounterEnabled {
			[Register ("isCounterEnabled", "()Z", "GetIsCounterEnabledHandler")]
			get {
				// Reads the counter-enabled state from Java on every access. EnableCounter,
				// ReadCounterValue and ResetCounter below are the related calls that act on the
				// same Java object.
				const string __id = "isCounterEnabled.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isEasEnabled_IsEasEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for isEasEnabled, used only when a managed subclass is registered with Java.
		/// </summary>
		static Delegate GetIsEasEnabledHandler ()
		{
			if (cb_isEasEnabled_IsEasEnabled_Z == null)
				cb_isEasEnabled_IsEasEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEasEnabled);
			return cb_isEasEnabled_IsEasEnabled_Z;
		}

		static bool n_IsEasEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEasEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='isEasEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsEasEnabled {
			[Register ("isEasEnabled", "()Z", "GetIsEasEnabledHandler")]
			get {
				// Returns Java's isEasEnabled. Because this is a property, a debugger that
				// evaluates it makes a live JNI call, and so may talk to the tag.
				const string __id = "isEasEnabled.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getKeyIdNDA_GetKeyIdNDA_B;
#pragma warning disable 0169
		static Delegate GetGetKeyIdNDAHandler ()
		{
			if (cb_getKeyIdNDA_GetKeyIdNDA_B == null)
				cb_getKeyIdNDA_GetKeyIdNDA_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetKeyIdNDA);
			return cb_getKeyIdNDA_GetKeyIdNDA_B;
		}

		/// <summary>
		/// Java byte and .NET sbyte are both signed 8-bit values, so the key ID travels unchanged.
		/// For example 0xF0 arrives as -16.
		/// </summary>
		static sbyte n_GetKeyIdNDA (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeyIdNDA;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getKeyIdNDA' and count(parameter)=0]"
		public virtual unsafe sbyte KeyIdNDA {
			[Register ("getKeyIdNDA", "()B", "GetGetKeyIdNDAHandler")]
			get {
				// Returns the tag's key ID as a signed byte. To read it as unsigned, cast with
				// unchecked((byte)value): -16 becomes 240.
				const string __id = "getKeyIdNDA.()B";
				
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getMaxEasTelegramLength_GetMaxEasTelegramLength_I;
#pragma warning disable 0169
		static Delegate GetGetMaxEasTelegramLengthHandler ()
		{
			if (cb_getMaxEasTelegramLength_GetMaxEasTelegramLength_I == null)
				cb_getMaxEasTelegramLength_GetMaxEasTelegramLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxEasTelegramLength);
			return cb_getMaxEasTelegramLength_GetMaxEasTelegramLength_I;
		}

		/// <summary>
		/// Callback for getMaxEasTelegramLength. It returns whatever the managed property gives,
		/// with no clamping or checks.
		/// </summary>
		static int n_GetMaxEasTelegramLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxEasTelegramLength;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getMaxEasTelegramLength' and count(parameter)=0]"
		public virtual unsafe int MaxEasTelegramLength {
			[Register ("getMaxEasTelegramLength", "()I", "GetGetMaxEasTelegramLengthHandler")]
			get {
				// Asks Java for the maximum telegram length rather than returning the
				// EasTelegramMaxLength constant of 32 declared above. A Java subclass can
				// therefore report a different limit, and callers that validate a telegram's
				// length should use this value.
				const string __id = "getMaxEasTelegramLength.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getRegisterCounterConfiguration. The field name only encodes the
		/// Java method and return type, and the field holds one delegate.
		/// </summary>
		static Delegate cb_getRegisterCounterConfiguration_GetRegisterCounterConfiguration_Lcom_st_syroza_type5_st25tv_ST25TVRegisterCounterConfiguration_;
#pragma warning disable 0169
		static Delegate GetGetRegisterCounterConfigurationHandler ()
		{
			if (cb_getRegisterCounterConfiguration_GetRegisterCounterConfiguration_Lcom_st_syroza_type5_st25tv_ST25TVRegisterCounterConfiguration_ == null)
				cb_getRegisterCounterConfiguration_GetRegisterCounterConfiguration_Lcom_st_syroza_type5_st25tv_ST25TVRegisterCounterConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterCounterConfiguration);
			return cb_getRegisterCounterConfiguration_GetRegisterCounterConfiguration_Lcom_st_syroza_type5_st25tv_ST25TVRegisterCounterConfiguration_;
		}

		/// <summary>
		/// Wraps the managed register object back into a Java reference. JNIEnv.ToLocalJniHandle
		/// gives Java a new local reference, which belongs to Java once the callback returns.
		/// </summary>
		static IntPtr n_GetRegisterCounterConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterCounterConfiguration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getRegisterCounterConfiguration' and count(parameter)=0]"
		public virtual unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterConfiguration RegisterCounterConfiguration {
			[Register ("getRegisterCounterConfiguration", "()Lcom/st/syroza/type5/st25tv/ST25TVRegisterCounterConfiguration;", "GetGetRegisterCounterConfigurationHandler")]
			get {
				// The key's return type names the concrete Java class
				// ST25TVRegisterCounterConfiguration, so a Java method returning a different type
				// would not match this ID.
				const string __id = "getRegisterCounterConfiguration.()Lcom/st/syroza/type5/st25tv/ST25TVRegisterCounterConfiguration;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reuses the managed peer if one already exists for the returned Java object, or
				// else creates a wrapper. TransferLocalRef lets that wrapper take over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getRegisterCounterValue callback. It follows the same lazy
		/// pattern as the other handler fields.
		/// </summary>
		static Delegate cb_getRegisterCounterValue_GetRegisterCounterValue_Lcom_st_syroza_type5_st25tv_ST25TVRegisterCounterValue_;
#pragma warning disable 0169
		static Delegate GetGetRegisterCounterValueHandler ()
		{
			if (cb_getRegisterCounterValue_GetRegisterCounterValue_Lcom_st_syroza_type5_st25tv_ST25TVRegisterCounterValue_ == null)
				cb_getRegisterCounterValue_GetRegisterCounterValue_Lcom_st_syroza_type5_st25tv_ST25TVRegisterCounterValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterCounterValue);
			return cb_getRegisterCounterValue_GetRegisterCounterValue_Lcom_st_syroza_type5_st25tv_ST25TVRegisterCounterValue_;
		}

		static IntPtr n_GetRegisterCounterValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterCounterValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getRegisterCounterValue' and count(parameter)=0]"
		public virtual unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterValue RegisterCounterValue {
			[Register ("getRegisterCounterValue", "()Lcom/st/syroza/type5/st25tv/ST25TVRegisterCounterValue;", "GetGetRegisterCounterValueHandler")]
			get {
				// Fetches the counter-value register object from Java. Its contents are whatever
				// the Java object holds when the call is made, and RefreshRegistersStatus below is
				// the call on this class whose name points at refreshing them.
				const string __id = "getRegisterCounterValue.()Lcom/st/syroza/type5/st25tv/ST25TVRegisterCounterValue;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRegisterEasSecurityActivation_GetRegisterEasSecurityActivation_Lcom_st_syroza_type5_st25tv_ST25TVRegisterEasSecurityActivation_;
#pragma warning disable 0169
		static Delegate GetGetRegisterEasSecurityActivationHandler ()
		{
			if (cb_getRegisterEasSecurityActivation_GetRegisterEasSecurityActivation_Lcom_st_syroza_type5_st25tv_ST25TVRegisterEasSecurityActivation_ == null)
				cb_getRegisterEasSecurityActivation_GetRegisterEasSecurityActivation_Lcom_st_syroza_type5_st25tv_ST25TVRegisterEasSecurityActivation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterEasSecurityActivation);
			return cb_getRegisterEasSecurityActivation_GetRegisterEasSecurityActivation_Lcom_st_syroza_type5_st25tv_ST25TVRegisterEasSecurityActivation_;
		}

		/// <summary>
		/// Java-to-managed path for getRegisterEasSecurityActivation. It converts the managed
		/// result into a local JNI handle for Java.
		/// </summary>
		static IntPtr n_GetRegisterEasSecurityActivation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterEasSecurityActivation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getRegisterEasSecurityActivation' and count(parameter)=0]"
		public virtual unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterEasSecurityActivation RegisterEasSecurityActivation {
			[Register ("getRegisterEasSecurityActivation", "()Lcom/st/syroza/type5/st25tv/ST25TVRegisterEasSecurityActivation;", "GetGetRegisterEasSecurityActivationHandler")]
			get {
				// Returns the EAS security activation register as its own bound type, not as a
				// plain STRegister, so callers get that class's members without a cast.
				const string __id = "getRegisterEasSecurityActivation.()Lcom/st/syroza/type5/st25tv/ST25TVRegisterEasSecurityActivation;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterEasSecurityActivation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRegisterList_GetRegisterList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetRegisterListHandler ()
		{
			if (cb_getRegisterList_GetRegisterList_Ljava_util_List_ == null)
				cb_getRegisterList_GetRegisterList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterList);
			return cb_getRegisterList_GetRegisterList_Ljava_util_List_;
		}

		/// <summary>
		/// Converts the managed register list into a Java list handle. JavaList.ToLocalJniHandle
		/// creates the Java side of the list for the return value.
		/// </summary>
		static IntPtr n_GetRegisterList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister>.ToLocalJniHandle (__this.RegisterList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getRegisterList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> RegisterList {
			[Register ("getRegisterList", "()Ljava/util/List;", "GetGetRegisterListHandler")]
			get {
				// Returns the full register list from Java. The class declares
				// ST25TV_NUMBER_OF_REGISTERS as 8, and the named register indices run 0 to 7 with
				// no gaps, but this property returns whatever list Java builds.
				const string __id = "getRegisterList.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRegisterTamperConfiguration_GetRegisterTamperConfiguration_Lcom_st_syroza_type5_st25tv_ST25TVRegisterTamperConfiguration_;
#pragma warning disable 0169
		static Delegate GetGetRegisterTamperConfigurationHandler ()
		{
			if (cb_getRegisterTamperConfiguration_GetRegisterTamperConfiguration_Lcom_st_syroza_type5_st25tv_ST25TVRegisterTamperConfiguration_ == null)
				cb_getRegisterTamperConfiguration_GetRegisterTamperConfiguration_Lcom_st_syroza_type5_st25tv_ST25TVRegisterTamperConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterTamperConfiguration);
			return cb_getRegisterTamperConfiguration_GetRegisterTamperConfiguration_Lcom_st_syroza_type5_st25tv_ST25TVRegisterTamperConfiguration_;
		}

		/// <summary>
		/// Callback for getRegisterTamperConfiguration. It looks up the peer without transfer,
		/// reads the property and returns a new local reference.
		/// </summary>
		static IntPtr n_GetRegisterTamperConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterTamperConfiguration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getRegisterTamperConfiguration' and count(parameter)=0]"
		public virtual unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterTamperConfiguration RegisterTamperConfiguration {
			[Register ("getRegisterTamperConfiguration", "()Lcom/st/syroza/type5/st25tv/ST25TVRegisterTamperConfiguration;", "GetGetRegisterTamperConfigurationHandler")]
			get {
				// Returns the tamper configuration register object from Java. Like the other
				// register getters, the conversion keeps one managed peer for each Java object.
				const string __id = "getRegisterTamperConfiguration.()Lcom/st/syroza/type5/st25tv/ST25TVRegisterTamperConfiguration;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterTamperConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getSt25tvExtraFeatureList' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<string?>? St25tvExtraFeatureList {
			// This static member has an empty connector string and no n_ callback, because a
			// static Java method can't be overridden from a managed subclass.
			[Register ("getSt25tvExtraFeatureList", "()Ljava/util/List;", "")]
			get {
				// "()Ljava/util/List;" is a static method with no arguments that returns a List.
				// The key has to be looked up in StaticMethods, not InstanceMethods.
				const string __id = "getSt25tvExtraFeatureList.()Ljava/util/List;";
				
				// No instance is passed. The call goes to the class held in _members, so it works
				// before any tag object has been created.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The elements are treated as strings, and both the list and its items are
				// declared nullable, so callers must allow for a null list and for null entries.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for enableCounter(boolean), the Java-to-managed direction only.
		/// </summary>
		static Delegate cb_enableCounter_EnableCounter_Z_V;
#pragma warning disable 0169
		static Delegate GetEnableCounter_ZHandler ()
		{
			if (cb_enableCounter_EnableCounter_Z_V == null)
				cb_enableCounter_EnableCounter_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableCounter_Z);
			return cb_enableCounter_EnableCounter_Z_V;
		}

		static void n_EnableCounter_Z (IntPtr jnienv, IntPtr native__this, bool enableCounter)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's boolean straight to the managed EnableCounter, so an override receives
			// the same true or false that Java was given.
			__this.EnableCounter (enableCounter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='enableCounter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableCounter", "(Z)V", "GetEnableCounter_ZHandler")]
		public virtual unsafe void EnableCounter (bool enableCounter)
		{
			// Sends true or false to Java's enableCounter. Nothing is returned, so a failure on
			// the Java side can only come back as an exception raised through the invoke call.
			const string __id = "enableCounter.(Z)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enableCounter);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_enableEas_EnableEas_BarrayBB_arrayB;
#pragma warning disable 0169
		static Delegate GetEnableEas_BarrayBBHandler ()
		{
			if (cb_enableEas_EnableEas_BarrayBB_arrayB == null)
				cb_enableEas_EnableEas_BarrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLB_L) n_EnableEas_BarrayBB);
			return cb_enableEas_EnableEas_BarrayBB_arrayB;
		}

		/// <summary>
		/// Callback for enableEas. The Java byte[] easId is copied into a managed array, the
		/// managed method runs, its byte[] result becomes a new Java array, and then the possibly
		/// changed managed easId is written back into Java's array so both sides end up with the
		/// same bytes.
		/// </summary>
		static IntPtr n_EnableEas_BarrayBB (IntPtr jnienv, IntPtr native__this, sbyte easIdMask, IntPtr native_easId, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the array reference belongs to the Java caller and the
			// callback must not release it.
			byte[]? easId = (byte[]?) JNIEnv.GetArray (native_easId, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The ! only silences the nullable warning. If Java passed null, easId is null and the
			// managed method receives null.
			var __ret = JNIEnv.NewArray (__this.EnableEas (easIdMask, easId!, flag));
			// Copy-back runs after the call and only for a non-null array, so changes the managed
			// method made to easId reach the Java caller's array.
			if (easId != null)
				JNIEnv.CopyArray (easId, native_easId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='enableEas' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte']]"
		[Register ("enableEas", "(B[BB)[B", "GetEnableEas_BarrayBBHandler")]
		public virtual unsafe byte[]? EnableEas (sbyte easIdMask, byte[] easId, sbyte flag)
		{
			// "(B[BB)[B" is a byte, a byte[] and a byte in, with a byte[] out. Slot order in the
			// argument block must match this: easIdMask, easId, flag.
			const string __id = "enableEas.(B[BB)[B";
			
			// Creates a temporary Java copy of easId for the call. It is released in finally after
			// the copy-back.
			var __easId = JNIEnv.NewArray (easId);
			try {
				var __args = stackalloc JniArgumentValue [3];
				// easIdMask is a signed byte, so a mask written in hex above 0x7F needs an
				// unchecked cast: 0xFF becomes -1. Java receives the same 8 bits.
				__args [0] = new JniArgumentValue (easIdMask);
				__args [1] = new JniArgumentValue (__easId);
				__args [2] = new JniArgumentValue (flag);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java byte[] is copied into a new managed array, and the local
				// reference is released by TransferLocalRef. The result can be null, as the
				// byte[]? return type allows.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// After the call, Java's view of easId is copied back into the caller's array. If
				// the Java method changed the bytes in place, the caller sees those changes.
				if (easId != null) {
					JNIEnv.CopyArray (__easId, easId);
					JNIEnv.DeleteLocalRef (__easId);
				}
				global::System.GC.KeepAlive (easId);
			}
		}

		static Delegate cb_enableUntraceableMode_EnableUntraceableMode_arrayB_V;
#pragma warning disable 0169
		static Delegate GetEnableUntraceableMode_arrayBHandler ()
		{
			if (cb_enableUntraceableMode_EnableUntraceableMode_arrayB_V == null)
				cb_enableUntraceableMode_EnableUntraceableMode_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableUntraceableMode_arrayB);
			return cb_enableUntraceableMode_EnableUntraceableMode_arrayB_V;
		}

		/// <summary>
		/// Callback for enableUntraceableMode(byte[]). The password bytes go to the managed method
		/// and any change made to them is copied back into Java's array afterwards.
		/// </summary>
		static void n_EnableUntraceableMode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed byte[]. DoNotTransfer leaves the Java
			// reference with its owner.
			byte[]? password = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.EnableUntraceableMode (password!);
			if (password != null)
				JNIEnv.CopyArray (password, native_password);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='enableUntraceableMode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("enableUntraceableMode", "([B)V", "GetEnableUntraceableMode_arrayBHandler")]
		public virtual unsafe void EnableUntraceableMode (byte[] password)
		{
			// Sends the password as a new Java byte[] to enableUntraceableMode. The class declares
			// the untraceable-mode password ID as 0, the same value as the kill password ID,
			// though this call takes no ID and leaves the choice to Java.
			const string __id = "enableUntraceableMode.([B)V";
			
			// Temporary Java copy of the password. The finally block copies Java's contents back
			// into the caller's array and frees the reference, so the caller's array still holds
			// the password bytes afterwards.
			var __password = JNIEnv.NewArray (password);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__password);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (password != null) {
					JNIEnv.CopyArray (__password, password);
					JNIEnv.DeleteLocalRef (__password);
				}
				global::System.GC.KeepAlive (password);
			}
		}

		static Delegate cb_fastInitiate_FastInitiate_B_arrayB;
#pragma warning disable 0169
		static Delegate GetFastInitiate_BHandler ()
		{
			if (cb_fastInitiate_FastInitiate_B_arrayB == null)
				cb_fastInitiate_FastInitiate_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastInitiate_B);
			return cb_fastInitiate_FastInitiate_B_arrayB;
		}

		/// <summary>
		/// Callback for fastInitiate(byte). The managed result byte[] is turned into a new Java
		/// array, which becomes Java's return value.
		/// </summary>
		static IntPtr n_FastInitiate_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.FastInitiate (flag));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='fastInitiate' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("fastInitiate", "(B)[B", "GetFastInitiate_BHandler")]
		public virtual unsafe byte[]? FastInitiate (sbyte flag)
		{
			// Passes one signed flag byte to fastInitiate and returns its response bytes. A flag
			// of 0x80 must be written as (sbyte)-128 or unchecked((sbyte)0x80).
			const string __id = "fastInitiate.(B)[B";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB;
#pragma warning disable 0169
		static Delegate GetFastInventoryInitiated_BHandler ()
		{
			if (cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB == null)
				cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastInventoryInitiated_B);
			return cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB;
		}

		/// <summary>
		/// Callback for the one-argument fastInventoryInitiated overload. It has its own cache
		/// field, because JNI tells overloads apart by signature.
		/// </summary>
		static IntPtr n_FastInventoryInitiated_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.FastInventoryInitiated (flag));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='fastInventoryInitiated' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("fastInventoryInitiated", "(B)[B", "GetFastInventoryInitiated_BHandler")]
		public virtual unsafe byte[]? FastInventoryInitiated (sbyte flag)
		{
			// One-flag form of fastInventoryInitiated, "(B)[B". The mask forms below add
			// maskLength, maskValue and afiField in that order.
			const string __id = "fastInventoryInitiated.(B)[B";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB;
#pragma warning disable 0169
		static Delegate GetFastInventoryInitiated_BBarrayBHandler ()
		{
			if (cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB == null)
				cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_FastInventoryInitiated_BBarrayB);
			return cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB;
		}

		/// <summary>
		/// Callback for the three-argument fastInventoryInitiated. maskValue makes the same round
		/// trip as other array arguments: it is copied in, used, and copied back.
		/// </summary>
		static IntPtr n_FastInventoryInitiated_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLength, IntPtr native_maskValue)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.FastInventoryInitiated (flag, maskLength, maskValue!));
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='fastInventoryInitiated' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("fastInventoryInitiated", "(BB[B)[B", "GetFastInventoryInitiated_BBarrayBHandler")]
		public virtual unsafe byte[]? FastInventoryInitiated (sbyte flag, sbyte maskLength, byte[] maskValue)
		{
			// "(BB[B)[B": flag, maskLength, maskValue. maskLength travels as a separate signed
			// byte and is not worked out from maskValue.Length, so the caller must keep the two
			// consistent.
			const string __id = "fastInventoryInitiated.(BB[B)[B";
			
			var __maskValue = JNIEnv.NewArray (maskValue);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLength);
				// The mask array fills the third slot. The finally block later copies it back into
				// maskValue and deletes the local reference, even if the Java call throws.
				__args [2] = new JniArgumentValue (__maskValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (maskValue != null) {
					JNIEnv.CopyArray (__maskValue, maskValue);
					JNIEnv.DeleteLocalRef (__maskValue);
				}
				global::System.GC.KeepAlive (maskValue);
			}
		}

		static Delegate cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB;
#pragma warning disable 0169
		static Delegate GetFastInventoryInitiated_BBarrayBBHandler ()
		{
			if (cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB == null)
				cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLB_L) n_FastInventoryInitiated_BBarrayBB);
			return cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB;
		}

		/// <summary>
		/// Callback for the four-argument fastInventoryInitiated. It adds afiField after the mask
		/// and mirrors the managed overload's parameter order.
		/// </summary>
		static IntPtr n_FastInventoryInitiated_BBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLength, IntPtr native_maskValue, sbyte afiField)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.FastInventoryInitiated (flag, maskLength, maskValue!, afiField));
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='fastInventoryInitiated' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte']]"
		[Register ("fastInventoryInitiated", "(BB[BB)[B", "GetFastInventoryInitiated_BBarrayBBHandler")]
		public virtual unsafe byte[]? FastInventoryInitiated (sbyte flag, sbyte maskLength, byte[] maskValue, sbyte afiField)
		{
			// Widest fastInventoryInitiated form, "(BB[BB)[B". The argument block has 4 slots and
			// the copy-back and KeepAlive steps are the same as in the three-argument form.
			const string __id = "fastInventoryInitiated.(BB[BB)[B";
			
			var __maskValue = JNIEnv.NewArray (maskValue);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLength);
				__args [2] = new JniArgumentValue (__maskValue);
				// afiField comes after the mask array and is a signed byte. A value such as 0xA0
				// is passed as (sbyte)-96.
				__args [3] = new JniArgumentValue (afiField);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (maskValue != null) {
					JNIEnv.CopyArray (__maskValue, maskValue);
					JNIEnv.DeleteLocalRef (__maskValue);
				}
				global::System.GC.KeepAlive (maskValue);
			}
		}

		static Delegate cb_fastInventoryRead_FastInventoryRead_BBB_arrayB;
#pragma warning disable 0169
		static Delegate GetFastInventoryRead_BBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_FastInventoryRead_BBB);
			return cb_fastInventoryRead_FastInventoryRead_BBB_arrayB;
		}

		/// <summary>
		/// Callback for fastInventoryRead with flag, blockAddress and nbrOfBlocks only. It has no
		/// arrays, so nothing needs copying back.
		/// </summary>
		static IntPtr n_FastInventoryRead_BBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.FastInventoryRead (flag, blockAddress, nbrOfBlocks));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='fastInventoryRead' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[Register ("fastInventoryRead", "(BBB)[B", "GetFastInventoryRead_BBBHandler")]
		public virtual unsafe byte[]? FastInventoryRead (sbyte flag, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// Three signed bytes in and a byte[] out. Because blockAddress and nbrOfBlocks are
			// sbyte, only 0 to 127 can be written without a cast. Block 200, for instance, must be
			// passed as unchecked((sbyte)200), which is -56, and Java receives the same bit
			// pattern.
			const string __id = "fastInventoryRead.(BBB)[B";
			
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (flag);
			// blockAddress takes the second slot here, but in the masked overloads below it moves
			// behind maskValue or afiField. Arguments can't be shifted from one overload to
			// another by position.
			__args [1] = new JniArgumentValue (blockAddress);
			__args [2] = new JniArgumentValue (nbrOfBlocks);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB;
#pragma warning disable 0169
		static Delegate GetFastInventoryRead_BBarrayBBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBB_L) n_FastInventoryRead_BBarrayBBB);
			return cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB;
		}

		/// <summary>
		/// Callback for the five-argument fastInventoryRead. The managed mask array is written back
		/// to Java after the call, like every array argument in this file.
		/// </summary>
		static IntPtr n_FastInventoryRead_BBarrayBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLength, IntPtr native_maskValue, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.FastInventoryRead (flag, maskLength, maskValue!, blockAddress, nbrOfBlocks));
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='fastInventoryRead' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte']]"
		[Register ("fastInventoryRead", "(BB[BBB)[B", "GetFastInventoryRead_BBarrayBBBHandler")]
		public virtual unsafe byte[]? FastInventoryRead (sbyte flag, sbyte maskLength, byte[] maskValue, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// "(BB[BBB)[B": flag, maskLength, maskValue, blockAddress, nbrOfBlocks. The slot order
			// below has to match the managed parameter order and the signature.
			const string __id = "fastInventoryRead.(BB[BBB)[B";
			
			var __maskValue = JNIEnv.NewArray (maskValue);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLength);
				__args [2] = new JniArgumentValue (__maskValue);
				__args [3] = new JniArgumentValue (blockAddress);
				__args [4] = new JniArgumentValue (nbrOfBlocks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (maskValue != null) {
					JNIEnv.CopyArray (__maskValue, maskValue);
					JNIEnv.DeleteLocalRef (__maskValue);
				}
				global::System.GC.KeepAlive (maskValue);
			}
		}

		static Delegate cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB;
#pragma warning disable 0169
		static Delegate GetFastInventoryRead_BBarrayBBBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBBB_L) n_FastInventoryRead_BBarrayBBBB);
			return cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB;
		}

		/// <summary>
		/// Callback for the six-argument fastInventoryRead, which places afiField between the mask
		/// and the block address.
		/// </summary>
		static IntPtr n_FastInventoryRead_BBarrayBBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLength, IntPtr native_maskValue, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.FastInventoryRead (flag, maskLength, maskValue!, afiField, blockAddress, nbrOfBlocks));
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='fastInventoryRead' and count(parameter)=6 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte'] and parameter[6][@type='byte']]"
		[Register ("fastInventoryRead", "(BB[BBBB)[B", "GetFastInventoryRead_BBarrayBBBBHandler")]
		public virtual unsafe byte[]? FastInventoryRead (sbyte flag, sbyte maskLength, byte[] maskValue, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// Widest fastInventoryRead form with 6 argument slots. The temporary Java maskValue
			// array is freed in finally, whatever the outcome of the call.
			const string __id = "fastInventoryRead.(BB[BBBB)[B";
			
			var __maskValue = JNIEnv.NewArray (maskValue);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLength);
				__args [2] = new JniArgumentValue (__maskValue);
				__args [3] = new JniArgumentValue (afiField);
				__args [4] = new JniArgumentValue (blockAddress);
				__args [5] = new JniArgumentValue (nbrOfBlocks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (maskValue != null) {
					JNIEnv.CopyArray (__maskValue, maskValue);
					JNIEnv.DeleteLocalRef (__maskValue);
				}
				global::System.GC.KeepAlive (maskValue);
			}
		}

		static Delegate cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
#pragma warning disable 0169
		static Delegate GetGetAreaPasswordLength_IHandler ()
		{
			if (cb_getAreaPasswordLength_GetAreaPasswordLength_I_I == null)
				cb_getAreaPasswordLength_GetAreaPasswordLength_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetAreaPasswordLength_I);
			return cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
		}

		/// <summary>
		/// Java-to-managed path for getAreaPasswordLength(int). It returns the managed override's
		/// int unchanged.
		/// </summary>
		static int n_GetAreaPasswordLength_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetAreaPasswordLength (area);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getAreaPasswordLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAreaPasswordLength", "(I)I", "GetGetAreaPasswordLength_IHandler")]
		public override unsafe int GetAreaPasswordLength (int area)
		{
			// Overrides the base class by asking Java for the password length used for a given
			// area. Any range check on area is done on the Java side.
			const string __id = "getAreaPasswordLength.(I)I";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDecodedCertificateNDA_Ljava_io_InputStream_Handler ()
		{
			if (cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_ == null)
				cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDecodedCertificateNDA_Ljava_io_InputStream_);
			return cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getDecodedCertificateNDA. It wraps Java's InputStream as a .NET Stream and
		/// turns the managed string result into a new Java string.
		/// </summary>
		static IntPtr n_GetDecodedCertificateNDA_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateInputStream)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker lets managed code read from the Java stream. DoNotTransfer
			// because the stream reference belongs to the Java caller.
			global::System.IO.Stream certificateInputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_certificateInputStream, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetDecodedCertificateNDA (certificateInputStream));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getDecodedCertificateNDA' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("getDecodedCertificateNDA", "(Ljava/io/InputStream;)Ljava/lang/String;", "GetGetDecodedCertificateNDA_Ljava_io_InputStream_Handler")]
		public virtual unsafe string? GetDecodedCertificateNDA (global::System.IO.Stream certificateInputStream)
		{
			// Takes a .NET Stream, exposes it to Java as a java.io.InputStream, and returns Java's
			// decoded certificate text, which may be null.
			const string __id = "getDecodedCertificateNDA.(Ljava/io/InputStream;)Ljava/lang/String;";
			
			// InputStreamAdapter makes a Java InputStream that reads from the managed stream, so
			// Java pulls bytes from the Stream while the call runs.
			var __certificateInputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (certificateInputStream);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__certificateInputStream);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the adapter's local reference whether the call succeeds or throws.
				// KeepAlive keeps the managed stream reachable until then, because Java reads
				// through it.
				JNIEnv.DeleteLocalRef (__certificateInputStream);
				global::System.GC.KeepAlive (certificateInputStream);
			}
		}

		static Delegate cb_getPasswordLength_GetPasswordLength_I_I;
#pragma warning disable 0169
		static Delegate GetGetPasswordLength_IHandler ()
		{
			if (cb_getPasswordLength_GetPasswordLength_I_I == null)
				cb_getPasswordLength_GetPasswordLength_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPasswordLength_I);
			return cb_getPasswordLength_GetPasswordLength_I_I;
		}

		/// <summary>
		/// Callback for getPasswordLength(int). The Java int is passed through as the password
		/// number.
		/// </summary>
		static int n_GetPasswordLength_I (IntPtr jnienv, IntPtr native__this, int passwordNumber)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPasswordLength (passwordNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getPasswordLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPasswordLength", "(I)I", "GetGetPasswordLength_IHandler")]
		public override unsafe int GetPasswordLength (int passwordNumber)
		{
			// Returns the length Java reports for a password number. The class declares 4
			// passwords with IDs 0 (kill), 1 (area 1), 2 (area 2) and 3 (configuration), so 0 to 3
			// covers every declared ID.
			const string __id = "getPasswordLength.(I)I";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (passwordNumber);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getPasswordNumber_GetPasswordNumber_I_I;
#pragma warning disable 0169
		static Delegate GetGetPasswordNumber_IHandler ()
		{
			if (cb_getPasswordNumber_GetPasswordNumber_I_I == null)
				cb_getPasswordNumber_GetPasswordNumber_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPasswordNumber_I);
			return cb_getPasswordNumber_GetPasswordNumber_I_I;
		}

		/// <summary>
		/// Callback for getPasswordNumber(int area). It forwards to the managed override and
		/// returns its int.
		/// </summary>
		static int n_GetPasswordNumber_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPasswordNumber (area);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getPasswordNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPasswordNumber", "(I)I", "GetGetPasswordNumber_IHandler")]
		public override unsafe int GetPasswordNumber (int area)
		{
			// Asks Java which password number guards an area. The area 1 and area 2 password IDs
			// are declared as 1 and 2. SetPasswordNumber further down is the matching setter.
			const string __id = "getPasswordNumber.(I)I";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetPossibleReadWriteProtection_IHandler ()
		{
			if (cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ == null)
				cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPossibleReadWriteProtection_I);
			return cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
		}

		/// <summary>
		/// Turns the managed list of ReadWriteProtection values into a Java list for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetPossibleReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.ToLocalJniHandle (__this.GetPossibleReadWriteProtection (area));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getPossibleReadWriteProtection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPossibleReadWriteProtection", "(I)Ljava/util/List;", "GetGetPossibleReadWriteProtection_IHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> GetPossibleReadWriteProtection (int area)
		{
			// Returns the protection modes Java allows for an area, as a list whose elements are
			// wrapped as TagHelper.ReadWriteProtection.
			const string __id = "getPossibleReadWriteProtection.(I)Ljava/util/List;";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result list takes over the local reference. Each element is wrapped as a
			// ReadWriteProtection peer.
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getRandomNumber_GetRandomNumber_arrayB;
#pragma warning disable 0169
		static Delegate GetGetRandomNumberHandler ()
		{
			if (cb_getRandomNumber_GetRandomNumber_arrayB == null)
				cb_getRandomNumber_GetRandomNumber_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRandomNumber);
			return cb_getRandomNumber_GetRandomNumber_arrayB;
		}

		/// <summary>
		/// Callback for getRandomNumber(). The managed byte[] result is copied into a new Java
		/// array for the return.
		/// </summary>
		static IntPtr n_GetRandomNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.GetRandomNumber ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getRandomNumber' and count(parameter)=0]"
		[Register ("getRandomNumber", "()[B", "GetGetRandomNumberHandler")]
		public virtual unsafe byte[]? GetRandomNumber ()
		{
			// No-argument form. It returns Java's byte[] as a new managed array, which can be
			// null.
			const string __id = "getRandomNumber.()[B";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getRandomNumber_GetRandomNumber_B_arrayB;
#pragma warning disable 0169
		static Delegate GetGetRandomNumber_BHandler ()
		{
			if (cb_getRandomNumber_GetRandomNumber_B_arrayB == null)
				cb_getRandomNumber_GetRandomNumber_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_GetRandomNumber_B);
			return cb_getRandomNumber_GetRandomNumber_B_arrayB;
		}

		/// <summary>
		/// Callback for the flagged getRandomNumber(byte) overload.
		/// </summary>
		static IntPtr n_GetRandomNumber_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.GetRandomNumber (flag));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getRandomNumber' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("getRandomNumber", "(B)[B", "GetGetRandomNumber_BHandler")]
		public virtual unsafe byte[]? GetRandomNumber (sbyte flag)
		{
			// Same as the no-argument form, with a signed request flag sent first. Flags above
			// 0x7F need an unchecked cast to sbyte.
			const string __id = "getRandomNumber.(B)[B";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
#pragma warning disable 0169
		static Delegate GetGetReadWriteProtection_IHandler ()
		{
			if (cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ == null)
				cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetReadWriteProtection_I);
			return cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
		}

		/// <summary>
		/// Callback for getReadWriteProtection(int). The managed result is wrapped as a local Java
		/// reference.
		/// </summary>
		static IntPtr n_GetReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetReadWriteProtection (area));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getReadWriteProtection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getReadWriteProtection", "(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetReadWriteProtection_IHandler")]
		public override unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection GetReadWriteProtection (int area)
		{
			// Overrides the base class by asking Java for one area's current protection. The key's
			// return type uses '$' because ReadWriteProtection is a nested Java type,
			// TagHelper$ReadWriteProtection.
			const string 
				__id = "getReadWriteProtection.(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Java object as ReadWriteProtection and takes over the local
			// reference. The same Java value keeps returning the same managed peer while that peer
			// is alive.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		static Delegate cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_;
#pragma warning disable 0169
		static Delegate GetGetRegister_IHandler ()
		{
			if (cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_ == null)
				cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRegister_I);
			return cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_;
		}

		/// <summary>
		/// Callback for getRegister(int). The register address comes straight from Java.
		/// </summary>
		static IntPtr n_GetRegister_I (IntPtr jnienv, IntPtr native__this, int registerAddress)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRegister (registerAddress));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='getRegister' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRegister", "(I)Lcom/st/syroza/STRegister;", "GetGetRegister_IHandler")]
		public virtual unsafe global::Com.ST.Syroza.STRegister GetRegister (int registerAddress)
		{
			// Fetches one register by address. The named register constants are 0 (area 1 security
			// attribute), 1 (area 2 security attribute), 2 (EAS security activation), 3 (write
			// counter configuration), 4 (counter read), 5 (tamper configuration), 6 (lock
			// configuration) and 7 (key ID). The returned object's type is the base STRegister.
			const string 
				__id = "getRegister.(I)Lcom/st/syroza/STRegister;";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (registerAddress);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		static Delegate cb_initiate_Initiate_B_arrayB;
#pragma warning disable 0169
		static Delegate GetInitiate_BHandler ()
		{
			if (cb_initiate_Initiate_B_arrayB == null)
				cb_initiate_Initiate_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_Initiate_B);
			return cb_initiate_Initiate_B_arrayB;
		}

		/// <summary>
		/// Callback for initiate(byte). The managed result byte[] becomes a new Java array.
		/// </summary>
		static IntPtr n_Initiate_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.Initiate (flag));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='initiate' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("initiate", "(B)[B", "GetInitiate_BHandler")]
		public virtual unsafe byte[]? Initiate (sbyte flag)
		{
			// Sends one signed flag to Java's initiate and returns the response bytes as a new
			// managed array, or null.
			const string __id = "initiate.(B)[B";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_inventoryInitiated_InventoryInitiated_B_arrayB;
#pragma warning disable 0169
		static Delegate GetInventoryInitiated_BHandler ()
		{
			if (cb_inventoryInitiated_InventoryInitiated_B_arrayB == null)
				cb_inventoryInitiated_InventoryInitiated_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_InventoryInitiated_B);
			return cb_inventoryInitiated_InventoryInitiated_B_arrayB;
		}

		/// <summary>
		/// Callback for the one-flag inventoryInitiated overload. It has its own cache field apart
		/// from the fast variant.
		/// </summary>
		static IntPtr n_InventoryInitiated_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.InventoryInitiated (flag));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='inventoryInitiated' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("inventoryInitiated", "(B)[B", "GetInventoryInitiated_BHandler")]
		public virtual unsafe byte[]? InventoryInitiated (sbyte flag)
		{
			// One-flag form, "(B)[B". It is separate from FastInventoryInitiated, which has the
			// same parameter list but a different Java method name.
			const string __id = "inventoryInitiated.(B)[B";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB;
#pragma warning disable 0169
		static Delegate GetInventoryInitiated_BBarrayBHandler ()
		{
			if (cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB == null)
				cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_InventoryInitiated_BBarrayB);
			return cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB;
		}

		/// <summary>
		/// Callback for inventoryInitiated with a mask. The mask array is copied in, passed on, and
		/// copied back to Java afterwards.
		/// </summary>
		static IntPtr n_InventoryInitiated_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLength, IntPtr native_maskValue)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.InventoryInitiated (flag, maskLength, maskValue!));
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='inventoryInitiated' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("inventoryInitiated", "(BB[B)[B", "GetInventoryInitiated_BBarrayBHandler")]
		public virtual unsafe byte[]? InventoryInitiated (sbyte flag, sbyte maskLength, byte[] maskValue)
		{
			// "(BB[B)[B": flag, maskLength, maskValue. As with the fast form, maskLength is sent
			// as given and is not derived from the array.
			const string __id = "inventoryInitiated.(BB[B)[B";
			
			var __maskValue = JNIEnv.NewArray (maskValue);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLength);
				__args [2] = new JniArgumentValue (__maskValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (maskValue != null) {
					JNIEnv.CopyArray (__maskValue, maskValue);
					JNIEnv.DeleteLocalRef (__maskValue);
				}
				global::System.GC.KeepAlive (maskValue);
			}
		}

		static Delegate cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB;
#pragma warning disable 0169
		static Delegate GetInventoryInitiated_BBarrayBBHandler ()
		{
			if (cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB == null)
				cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLB_L) n_InventoryInitiated_BBarrayBB);
			return cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB;
		}

		/// <summary>
		/// Callback for the four-argument inventoryInitiated, with afiField last.
		/// </summary>
		static IntPtr n_InventoryInitiated_BBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLength, IntPtr native_maskValue, sbyte afiField)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.InventoryInitiated (flag, maskLength, maskValue!, afiField));
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='inventoryInitiated' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte']]"
		[Register ("inventoryInitiated", "(BB[BB)[B", "GetInventoryInitiated_BBarrayBBHandler")]
		public virtual unsafe byte[]? InventoryInitiated (sbyte flag, sbyte maskLength, byte[] maskValue, sbyte afiField)
		{
			// Widest inventoryInitiated form. The mask is copied back and the local reference
			// released in finally, then KeepAlive holds maskValue until that point.
			const string __id = "inventoryInitiated.(BB[BB)[B";
			
			var __maskValue = JNIEnv.NewArray (maskValue);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLength);
				__args [2] = new JniArgumentValue (__maskValue);
				__args [3] = new JniArgumentValue (afiField);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (maskValue != null) {
					JNIEnv.CopyArray (__maskValue, maskValue);
					JNIEnv.DeleteLocalRef (__maskValue);
				}
				global::System.GC.KeepAlive (maskValue);
			}
		}

		static Delegate cb_inventoryRead_InventoryRead_BBB_arrayB;
#pragma warning disable 0169
		static Delegate GetInventoryRead_BBBHandler ()
		{
			if (cb_inventoryRead_InventoryRead_BBB_arrayB == null)
				cb_inventoryRead_InventoryRead_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_InventoryRead_BBB);
			return cb_inventoryRead_InventoryRead_BBB_arrayB;
		}

		/// <summary>
		/// Callback for inventoryRead with flag, blockAddress and nbrOfBlocks. It passes no arrays.
		/// </summary>
		static IntPtr n_InventoryRead_BBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.InventoryRead (flag, blockAddress, nbrOfBlocks));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='inventoryRead' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[Register ("inventoryRead", "(BBB)[B", "GetInventoryRead_BBBHandler")]
		public virtual unsafe byte[]? InventoryRead (sbyte flag, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// Three signed bytes. A call reading 4 blocks from block 10 passes blockAddress 10 and
			// nbrOfBlocks 4 directly. Only values above 127 need an unchecked cast.
			const string __id = "inventoryRead.(BBB)[B";
			
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (flag);
			__args [1] = new JniArgumentValue (blockAddress);
			__args [2] = new JniArgumentValue (nbrOfBlocks);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB;
#pragma warning disable 0169
		static Delegate GetInventoryRead_BBarrayBBBHandler ()
		{
			if (cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB == null)
				cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBB_L) n_InventoryRead_BBarrayBBB);
			return cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB;
		}

		/// <summary>
		/// Callback for the five-argument inventoryRead. The mask is written back to Java after the
		/// managed call.
		/// </summary>
		static IntPtr n_InventoryRead_BBarrayBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLength, IntPtr native_maskValue, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.InventoryRead (flag, maskLength, maskValue!, blockAddress, nbrOfBlocks));
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='inventoryRead' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte']]"
		[Register ("inventoryRead", "(BB[BBB)[B", "GetInventoryRead_BBarrayBBBHandler")]
		public virtual unsafe byte[]? InventoryRead (sbyte flag, sbyte maskLength, byte[] maskValue, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// "(BB[BBB)[B". The block address and count follow the mask array, so their position
			// differs from the three-argument form.
			const string __id = "inventoryRead.(BB[BBB)[B";
			
			var __maskValue = JNIEnv.NewArray (maskValue);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLength);
				__args [2] = new JniArgumentValue (__maskValue);
				__args [3] = new JniArgumentValue (blockAddress);
				__args [4] = new JniArgumentValue (nbrOfBlocks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (maskValue != null) {
					JNIEnv.CopyArray (__maskValue, maskValue);
					JNIEnv.DeleteLocalRef (__maskValue);
				}
				global::System.GC.KeepAlive (maskValue);
			}
		}

		static Delegate cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB;
#pragma warning disable 0169
		static Delegate GetInventoryRead_BBarrayBBBBHandler ()
		{
			if (cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB == null)
				cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBBB_L) n_InventoryRead_BBarrayBBBB);
			return cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB;
		}

		/// <summary>
		/// Callback for the six-argument inventoryRead, with afiField between the mask and the
		/// block address.
		/// </summary>
		static IntPtr n_InventoryRead_BBarrayBBBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLength, IntPtr native_maskValue, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.InventoryRead (flag, maskLength, maskValue!, afiField, blockAddress, nbrOfBlocks));
			if (maskValue != null)
				JNIEnv.CopyArray (maskValue, native_maskValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='inventoryRead' and count(parameter)=6 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte'] and parameter[6][@type='byte']]"
		[Register ("inventoryRead", "(BB[BBBB)[B", "GetInventoryRead_BBarrayBBBBHandler")]
		public virtual unsafe byte[]? InventoryRead (sbyte flag, sbyte maskLength, byte[] maskValue, sbyte afiField, sbyte blockAddress, sbyte nbrOfBlocks)
		{
			// Widest inventoryRead form with 6 slots. Apart from the method name, its layout is
			// the same as the six-argument FastInventoryRead.
			const string __id = "inventoryRead.(BB[BBBB)[B";
			
			var __maskValue = JNIEnv.NewArray (maskValue);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (maskLength);
				__args [2] = new JniArgumentValue (__maskValue);
				__args [3] = new JniArgumentValue (afiField);
				__args [4] = new JniArgumentValue (blockAddress);
				__args [5] = new JniArgumentValue (nbrOfBlocks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (maskValue != null) {
					JNIEnv.CopyArray (__maskValue, maskValue);
					JNIEnv.DeleteLocalRef (__maskValue);
				}
				global::System.GC.KeepAlive (maskValue);
			}
		}

		static Delegate cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z;
#pragma warning disable 0169
		static Delegate GetIsSignatureOkNDA_Ljava_io_InputStream_Handler ()
		{
			if (cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z == null)
				cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSignatureOkNDA_Ljava_io_InputStream_);
			return cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z;
		}

		/// <summary>
		/// Callback for isSignatureOkNDA. The Java stream is wrapped as a .NET Stream, and the
		/// managed bool goes back as a JNI boolean.
		/// </summary>
		static bool n_IsSignatureOkNDA_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateInputStream)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because Java still owns the stream reference and may go on using it
			// after the callback returns.
			global::System.IO.Stream certificateInputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_certificateInputStream, JniHandleOwnership.DoNotTransfer);
			return __this.IsSignatureOkNDA (certificateInputStream);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='isSignatureOkNDA' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("isSignatureOkNDA", "(Ljava/io/InputStream;)Z", "GetIsSignatureOkNDA_Ljava_io_InputStream_Handler")]
		public virtual unsafe bool IsSignatureOkNDA (global::System.IO.Stream certificateInputStream)
		{
			// Checks the signature against a certificate read from the given .NET Stream. Java
			// gets an InputStream adapter over it for the length of the call.
			const string __id = "isSignatureOkNDA.(Ljava/io/InputStream;)Z";
			
			var __certificateInputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (certificateInputStream);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__certificateInputStream);
				// Java's boolean result is returned directly. The finally block still runs before
				// the method returns, so the adapter reference is always freed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (__certificateInputStream);
				global::System.GC.KeepAlive (certificateInputStream);
			}
		}

		static Delegate cb_kill_Kill_arrayB_B;
#pragma warning disable 0169
		static Delegate GetKill_arrayBHandler ()
		{
			if (cb_kill_Kill_arrayB_B == null)
				cb_kill_Kill_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_Kill_arrayB);
			return cb_kill_Kill_arrayB_B;
		}

		/// <summary>
		/// Callback for kill(byte[]). The managed result is a signed status byte, and the password
		/// array is copied back to Java after the call.
		/// </summary>
		static sbyte n_Kill_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_unencryptedKillPassword)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? unencryptedKillPassword = (byte[]?) JNIEnv.GetArray (native_unencryptedKillPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The return value is saved first, because the copy-back of the password array has to
			// happen before the callback returns.
			sbyte __ret = __this.Kill (unencryptedKillPassword!);
			if (unencryptedKillPassword != null)
				JNIEnv.CopyArray (unencryptedKillPassword, native_unencryptedKillPassword);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='kill' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("kill", "([B)B", "GetKill_arrayBHandler")]
		public virtual unsafe sbyte Kill (byte[] unencryptedKillPassword)
		{
			// Sends the kill password bytes to Java and returns a signed status byte. The class
			// declares the kill password ID as 0. The managed array is refreshed from Java in
			// finally.
			const string __id = "kill.([B)B";
			
			var __unencryptedKillPassword = JNIEnv.NewArray (unencryptedKillPassword);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__unencryptedKillPassword);
				// The status byte is returned as sbyte. A status of 0x80 reads as -128, so compare
				// with unchecked casts when testing values above 0x7F.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
				if (unencryptedKillPassword != null) {
					JNIEnv.CopyArray (__unencryptedKillPassword, unencryptedKillPassword);
					JNIEnv.DeleteLocalRef (__unencryptedKillPassword);
				}
				global::System.GC.KeepAlive (unencryptedKillPassword);
			}
		}

		static Delegate cb_lockConfiguration_LockConfiguration_V;
#pragma warning disable 0169
		static Delegate GetLockConfigurationHandler ()
		{
			if (cb_lockConfiguration_LockConfiguration_V == null)
				cb_lockConfiguration_LockConfiguration_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockConfiguration);
			return cb_lockConfiguration_LockConfiguration_V;
		}

		/// <summary>
		/// Callback for lockConfiguration(). It has no arguments and no result.
		/// </summary>
		static void n_LockConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockConfiguration ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='lockConfiguration' and count(parameter)=0]"
		[Register ("lockConfiguration", "()V", "GetLockConfigurationHandler")]
		public virtual unsafe void LockConfiguration ()
		{
			// Invokes Java's lockConfiguration with no arguments. IsConfigurationLocked above
			// reports the resulting state.
			const string __id = "lockConfiguration.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_lockEas_LockEas_V;
#pragma warning disable 0169
		static Delegate GetLockEasHandler ()
		{
			if (cb_lockEas_LockEas_V == null)
				cb_lockEas_LockEas_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockEas);
			return cb_lockEas_LockEas_V;
		}

		/// <summary>
		/// Callback for the no-argument lockEas overload.
		/// </summary>
		static void n_LockEas (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockEas ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='lockEas' and count(parameter)=0]"
		[Register ("lockEas", "()V", "GetLockEasHandler")]
		public virtual unsafe void LockEas ()
		{
			// No-flag form of lockEas. The overload below adds a signed flag byte, and each has
			// its own method ID key.
			const string __id = "lockEas.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_lockEas_LockEas_B_V;
#pragma warning disable 0169
		static Delegate GetLockEas_BHandler ()
		{
			if (cb_lockEas_LockEas_B_V == null)
				cb_lockEas_LockEas_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_LockEas_B);
			return cb_lockEas_LockEas_B_V;
		}

		/// <summary>
		/// Callback for lockEas(byte). It forwards the flag unchanged.
		/// </summary>
		static void n_LockEas_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockEas (flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='lockEas' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("lockEas", "(B)V", "GetLockEas_BHandler")]
		public virtual unsafe void LockEas (sbyte flag)
		{
			// Flagged lockEas. One signed byte in the single argument slot, matching "(B)V".
			const string __id = "lockEas.(B)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_lockKill_LockKill_B;
#pragma warning disable 0169
		static Delegate GetLockKillHandler ()
		{
			if (cb_lockKill_LockKill_B == null)
				cb_lockKill_LockKill_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_LockKill);
			return cb_lockKill_LockKill_B;
		}

		/// <summary>
		/// Callback for lockKill(). The managed sbyte becomes Java's byte return.
		/// </summary>
		static sbyte n_LockKill (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LockKill ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='lockKill' and count(parameter)=0]"
		[Register ("lockKill", "()B", "GetLockKillHandler")]
		public virtual unsafe sbyte LockKill ()
		{
			// Returns Java's signed status byte with no arguments sent. No array or reference
			// needs releasing, so there is no finally block.
			const string __id = "lockKill.()B";
			
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_presentPassword_PresentPassword_IarrayB_V;
#pragma warning disable 0169
		static Delegate GetPresentPassword_IarrayBHandler ()
		{
			if (cb_presentPassword_PresentPassword_IarrayB_V == null)
				cb_presentPassword_PresentPassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_PresentPassword_IarrayB);
			return cb_presentPassword_PresentPassword_IarrayB_V;
		}

		/// <summary>
		/// Callback for presentPassword(int, byte[]). The password number passes through unchanged,
		/// and the password array is copied back after the call.
		/// </summary>
		static void n_PresentPassword_IarrayB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_password)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? password = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PresentPassword (passwordNumber, password!);
			if (password != null)
				JNIEnv.CopyArray (password, native_password);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='presentPassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("presentPassword", "(I[B)V", "GetPresentPassword_IarrayBHandler")]
		public override unsafe void PresentPassword (int passwordNumber, byte[] password)
		{
			// Overrides the base class by sending a password number and bytes to Java. The
			// declared IDs are 0 to 3, and ST25TV_NUMBER_OF_PASSWORDS is 4.
			const string __id = "presentPassword.(I[B)V";
			
			// The password bytes are copied into a temporary Java array. The finally block copies
			// them back into the caller's array and frees the array.
			var __password = JNIEnv.NewArray (password);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (__password);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (password != null) {
					JNIEnv.CopyArray (__password, password);
					JNIEnv.DeleteLocalRef (__password);
				}
				global::System.GC.KeepAlive (password);
			}
		}

		static Delegate cb_presentPassword_PresentPassword_IarrayBB_V;
#pragma warning disable 0169
		static Delegate GetPresentPassword_IarrayBBHandler ()
		{
			if (cb_presentPassword_PresentPassword_IarrayBB_V == null)
				cb_presentPassword_PresentPassword_IarrayBB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILB_V) n_PresentPassword_IarrayBB);
			return cb_presentPassword_PresentPassword_IarrayBB_V;
		}

		/// <summary>
		/// Callback for presentPassword with an extra signed flag after the password.
		/// </summary>
		static void n_PresentPassword_IarrayBB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_password, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? password = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PresentPassword (passwordNumber, password!, flag);
			if (password != null)
				JNIEnv.CopyArray (password, native_password);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='presentPassword' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte']]"
		[Register ("presentPassword", "(I[BB)V", "GetPresentPassword_IarrayBBHandler")]
		public virtual unsafe void PresentPassword (int passwordNumber, byte[] password, sbyte flag)
		{
			// Three-argument form, "(I[BB)V". It is virtual, not an override, because only the
			// two-argument form overrides a base member.
			const string __id = "presentPassword.(I[BB)V";
			
			var __password = JNIEnv.NewArray (password);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (__password);
				__args [2] = new JniArgumentValue (flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (password != null) {
					JNIEnv.CopyArray (__password, password);
					JNIEnv.DeleteLocalRef (__password);
				}
				global::System.GC.KeepAlive (password);
			}
		}

		static Delegate cb_readConfig_ReadConfig_I_arrayB;
#pragma warning disable 0169
		static Delegate GetReadConfig_IHandler ()
		{
			if (cb_readConfig_ReadConfig_I_arrayB == null)
				cb_readConfig_ReadConfig_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadConfig_I);
			return cb_readConfig_ReadConfig_I_arrayB;
		}

		/// <summary>
		/// Callback for readConfig(int). The managed byte[] result becomes a new Java array.
		/// </summary>
		static IntPtr n_ReadConfig_I (IntPtr jnienv, IntPtr native__this, int configId)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.ReadConfig (configId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='readConfig' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("readConfig", "(I)[B", "GetReadConfig_IHandler")]
		public virtual unsafe byte[]? ReadConfig (int configId)
		{
			// Reads configuration bytes for an ID from Java. WriteConfig below writes a single
			// signed byte for the same kind of ID.
			const string __id = "readConfig.(I)[B";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (configId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_readCounterValue_ReadCounterValue_I;
#pragma warning disable 0169
		static Delegate GetReadCounterValueHandler ()
		{
			if (cb_readCounterValue_ReadCounterValue_I == null)
				cb_readCounterValue_ReadCounterValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadCounterValue);
			return cb_readCounterValue_ReadCounterValue_I;
		}

		/// <summary>
		/// Callback for readCounterValue(). It returns the managed int unchanged.
		/// </summary>
		static int n_ReadCounterValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadCounterValue ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='readCounterValue' and count(parameter)=0]"
		[Register ("readCounterValue", "()I", "GetReadCounterValueHandler")]
		public virtual unsafe int ReadCounterValue ()
		{
			// Asks Java for the current counter value. The counter is controlled through
			// EnableCounter and ResetCounter above and below.
			const string __id = "readCounterValue.()I";
			
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_readEasId_ReadEasId_I;
#pragma warning disable 0169
		static Delegate GetReadEasIdHandler ()
		{
			if (cb_readEasId_ReadEasId_I == null)
				cb_readEasId_ReadEasId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadEasId);
			return cb_readEasId_ReadEasId_I;
		}

		/// <summary>
		/// Callback for readEasId(). It returns the managed int to Java.
		/// </summary>
		static int n_ReadEasId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadEasId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='readEasId' and count(parameter)=0]"
		[Register ("readEasId", "()I", "GetReadEasIdHandler")]
		public virtual unsafe int ReadEasId ()
		{
			// Returns the EAS ID as a Java int. WriteEasId below takes an int in the same form.
			const string __id = "readEasId.()I";
			
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_readEasTelegram_ReadEasTelegram_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReadEasTelegramHandler ()
		{
			if (cb_readEasTelegram_ReadEasTelegram_Ljava_lang_String_ == null)
				cb_readEasTelegram_ReadEasTelegram_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadEasTelegram);
			return cb_readEasTelegram_ReadEasTelegram_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for readEasTelegram(). The managed string is turned into a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_ReadEasTelegram (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReadEasTelegram ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='readEasTelegram' and count(parameter)=0]"
		[Register ("readEasTelegram", "()Ljava/lang/String;", "GetReadEasTelegramHandler")]
		public virtual unsafe string? ReadEasTelegram ()
		{
			// Reads the EAS telegram text from Java. The result can be null.
			const string __id = "readEasTelegram.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned java.lang.String into a .NET string and releases the local
			// reference, because of TransferLocalRef.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_readSignatureNDA_ReadSignatureNDA_arrayB;
#pragma warning disable 0169
		static Delegate GetReadSignatureNDAHandler ()
		{
			if (cb_readSignatureNDA_ReadSignatureNDA_arrayB == null)
				cb_readSignatureNDA_ReadSignatureNDA_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSignatureNDA);
			return cb_readSignatureNDA_ReadSignatureNDA_arrayB;
		}

		/// <summary>
		/// Callback for readSignatureNDA(). The managed signature bytes go back as a new Java
		/// array.
		/// </summary>
		static IntPtr n_ReadSignatureNDA (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.ReadSignatureNDA ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='readSignatureNDA' and count(parameter)=0]"
		[Register ("readSignatureNDA", "()[B", "GetReadSignatureNDAHandler")]
		public virtual unsafe byte[]? ReadSignatureNDA ()
		{
			// Returns the signature bytes that Java reads, as a new managed array or null.
			// IsSignatureOkNDA above is the related check that takes a certificate stream.
			const string __id = "readSignatureNDA.()[B";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_refreshRegistersStatus_RefreshRegistersStatus_V;
#pragma warning disable 0169
		static Delegate GetRefreshRegistersStatusHandler ()
		{
			if (cb_refreshRegistersStatus_RefreshRegistersStatus_V == null)
				cb_refreshRegistersStatus_RefreshRegistersStatus_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshRegistersStatus);
			return cb_refreshRegistersStatus_RefreshRegistersStatus_V;
		}

		/// <summary>
		/// Callback for refreshRegistersStatus(). No data crosses in either direction.
		/// </summary>
		static void n_RefreshRegistersStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshRegistersStatus ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='refreshRegistersStatus' and count(parameter)=0]"
		[Register ("refreshRegistersStatus", "()V", "GetRefreshRegistersStatusHandler")]
		public virtual unsafe void RefreshRegistersStatus ()
		{
			// Invokes Java's refreshRegistersStatus with no arguments or result, so any effect is
			// visible only through later register reads.
			const string __id = "refreshRegistersStatus.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_resetCounter_ResetCounter_V;
#pragma warning disable 0169
		static Delegate GetResetCounterHandler ()
		{
			if (cb_resetCounter_ResetCounter_V == null)
				cb_resetCounter_ResetCounter_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetCounter);
			return cb_resetCounter_ResetCounter_V;
		}

		/// <summary>
		/// Callback for resetCounter().
		/// </summary>
		static void n_ResetCounter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetCounter ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='resetCounter' and count(parameter)=0]"
		[Register ("resetCounter", "()V", "GetResetCounterHandler")]
		public virtual unsafe void ResetCounter ()
		{
			// Invokes Java's resetCounter with no arguments. ReadCounterValue is the call that
			// reads the counter afterwards.
			const string __id = "resetCounter.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_resetEas_ResetEas_V;
#pragma warning disable 0169
		static Delegate GetResetEasHandler ()
		{
			if (cb_resetEas_ResetEas_V == null)
				cb_resetEas_ResetEas_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetEas);
			return cb_resetEas_ResetEas_V;
		}

		/// <summary>
		/// Callback for the no-argument resetEas overload.
		/// </summary>
		static void n_ResetEas (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetEas ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='resetEas' and count(parameter)=0]"
		[Register ("resetEas", "()V", "GetResetEasHandler")]
		public virtual unsafe void ResetEas ()
		{
			// No-flag resetEas. It is paired with SetEas below, and both have flagged variants.
			const string __id = "resetEas.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_resetEas_ResetEas_B_V;
#pragma warning disable 0169
		static Delegate GetResetEas_BHandler ()
		{
			if (cb_resetEas_ResetEas_B_V == null)
				cb_resetEas_ResetEas_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_ResetEas_B);
			return cb_resetEas_ResetEas_B_V;
		}

		/// <summary>
		/// Callback for resetEas(byte). The flag is passed on unchanged.
		/// </summary>
		static void n_ResetEas_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetEas (flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='resetEas' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("resetEas", "(B)V", "GetResetEas_BHandler")]
		public virtual unsafe void ResetEas (sbyte flag)
		{
			// Flagged resetEas. One signed byte is sent, so flags above 0x7F need an unchecked
			// cast.
			const string __id = "resetEas.(B)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setEas_SetEas_V;
#pragma warning disable 0169
		static Delegate GetSetEasHandler ()
		{
			if (cb_setEas_SetEas_V == null)
				cb_setEas_SetEas_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetEas);
			return cb_setEas_SetEas_V;
		}

		/// <summary>
		/// Callback for the no-argument setEas.
		/// </summary>
		static void n_SetEas (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEas ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='setEas' and count(parameter)=0]"
		[Register ("setEas", "()V", "GetSetEasHandler")]
		public virtual unsafe void SetEas ()
		{
			// Invokes Java's setEas with no arguments. IsEasEnabled is the property that reads EAS
			// state back.
			const string __id = "setEas.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setEas_SetEas_B_V;
#pragma warning disable 0169
		static Delegate GetSetEas_BHandler ()
		{
			if (cb_setEas_SetEas_B_V == null)
				cb_setEas_SetEas_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetEas_B);
			return cb_setEas_SetEas_B_V;
		}

		/// <summary>
		/// Callback for setEas(byte).
		/// </summary>
		static void n_SetEas_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEas (flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='setEas' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("setEas", "(B)V", "GetSetEas_BHandler")]
		public virtual unsafe void SetEas (sbyte flag)
		{
			// Flagged setEas, signature "(B)V", with the flag in the single argument slot.
			const string __id = "setEas.(B)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setPasswordNumber_SetPasswordNumber_II_V;
#pragma warning disable 0169
		static Delegate GetSetPasswordNumber_IIHandler ()
		{
			if (cb_setPasswordNumber_SetPasswordNumber_II_V == null)
				cb_setPasswordNumber_SetPasswordNumber_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPasswordNumber_II);
			return cb_setPasswordNumber_SetPasswordNumber_II_V;
		}

		/// <summary>
		/// Callback for setPasswordNumber(int, int). area comes first and passwordNumber second,
		/// the same order as in the signature.
		/// </summary>
		static void n_SetPasswordNumber_II (IntPtr jnienv, IntPtr native__this, int area, int passwordNumber)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPasswordNumber (area, passwordNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='setPasswordNumber' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPasswordNumber", "(II)V", "GetSetPasswordNumber_IIHandler")]
		public override unsafe void SetPasswordNumber (int area, int passwordNumber)
		{
			// Overrides the base class to assign a password number to an area on the Java side.
			// Swapping the two int arguments would compile but set the wrong pairing.
			const string __id = "setPasswordNumber.(II)V";
			
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (area);
			__args [1] = new JniArgumentValue (passwordNumber);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
#pragma warning disable 0169
		static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler ()
		{
			if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V == null)
				cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_);
			return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
		}

		/// <summary>
		/// Callback for setReadWriteProtection(int, ReadWriteProtection). The Java enum value is
		/// wrapped as its managed peer before the call.
		/// </summary>
		static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_ (IntPtr jnienv, IntPtr native__this, int area, IntPtr native_protection)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the existing peer for the Java protection object or makes one.
			// DoNotTransfer, because the Java caller keeps its reference.
			global::Com.ST.Syroza.TagHelper.ReadWriteProtection? protection = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_protection, JniHandleOwnership.DoNotTransfer);
			__this.SetReadWriteProtection (area, protection!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='setReadWriteProtection' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.st.syroza.TagHelper.ReadWriteProtection']]"
		[Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
		public override unsafe void SetReadWriteProtection (int area, global::Com.ST.Syroza.TagHelper.ReadWriteProtection? protection)
		{
			// Sets an area's protection without a password. There is no temporary array here, so
			// the finally block only keeps the protection object alive.
			const string 
				__id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (area);
				// A null protection becomes a Java null. Otherwise its existing Java handle is
				// passed directly, with no copy.
				__args [1] = new JniArgumentValue ((object?) protection == null ? IntPtr.Zero : ((global::Java.Lang.Object) protection).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive stops the protection peer from being collected while Java still uses
				// its handle in the call above.
				global::System.GC.KeepAlive (protection);
			}
		}

		static Delegate cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler ()
		{
			if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V == null)
				cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB);
			return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
		}

		/// <summary>
		/// Callback for the three-argument setReadWriteProtection, which adds a password array that
		/// is copied back to Java after the call.
		/// </summary>
		static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB (IntPtr jnienv, IntPtr native__this, int area, IntPtr native_protection, IntPtr native_password)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.ST.Syroza.TagHelper.ReadWriteProtection? protection = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_protection, JniHandleOwnership.DoNotTransfer);
			byte[]? password = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetReadWriteProtection (area, protection!, password!);
			if (password != null)
				JNIEnv.CopyArray (password, native_password);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='setReadWriteProtection' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.st.syroza.TagHelper.ReadWriteProtection'] and parameter[3][@type='byte[]']]"
		[Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler")]
		public override unsafe void SetReadWriteProtection (int area, global::Com.ST.Syroza.TagHelper.ReadWriteProtection? protection, byte[] password)
		{
			// Password form of setReadWriteProtection, "(I...ReadWriteProtection;[B)V". Only the
			// password is copied into a temporary array; the protection object is passed by its
			// handle.
			const string 
				__id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V";
			var __password = JNIEnv.NewArray (password);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (area);
				// Same null rule as the two-argument form: a null protection becomes a Java null,
				// and otherwise its handle is passed.
				__args [1] = new JniArgumentValue ((object?) protection == null ? IntPtr.Zero : ((global::Java.Lang.Object) protection).Handle);
				__args [2] = new JniArgumentValue (__password);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (password != null) {
					JNIEnv.CopyArray (__password, password);
					JNIEnv.DeleteLocalRef (__password);
				}
				global::System.GC.KeepAlive (protection);
				global::System.GC.KeepAlive (password);
			}
		}

		static Delegate cb_writeConfig_WriteConfig_IB_B;
#pragma warning disable 0169
		static Delegate GetWriteConfig_IBHandler ()
		{
			if (cb_writeConfig_WriteConfig_IB_B == null)
				cb_writeConfig_WriteConfig_IB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_B) n_WriteConfig_IB);
			return cb_writeConfig_WriteConfig_IB_B;
		}

		/// <summary>
		/// Callback for writeConfig(int, byte). The managed signed status byte is returned to Java.
		/// </summary>
		static sbyte n_WriteConfig_IB (IntPtr jnienv, IntPtr native__this, int configId, sbyte value)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WriteConfig (configId, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writeConfig' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
		[Register ("writeConfig", "(IB)B", "GetWriteConfig_IBHandler")]
		public virtual unsafe sbyte WriteConfig (int configId, sbyte value)
		{
			// Writes one signed byte for a configuration ID and returns Java's signed status byte.
			// A value of 0xC0 must be sent as (sbyte)-64.
			const string __id = "writeConfig.(IB)B";
			
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (configId);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_writeEasConfig_WriteEasConfig_B_V;
#pragma warning disable 0169
		static Delegate GetWriteEasConfig_BHandler ()
		{
			if (cb_writeEasConfig_WriteEasConfig_B_V == null)
				cb_writeEasConfig_WriteEasConfig_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_WriteEasConfig_B);
			return cb_writeEasConfig_WriteEasConfig_B_V;
		}

		/// <summary>
		/// Callback for the one-argument writeEasConfig.
		/// </summary>
		static void n_WriteEasConfig_B (IntPtr jnienv, IntPtr native__this, sbyte config)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteEasConfig (config);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writeEasConfig' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("writeEasConfig", "(B)V", "GetWriteEasConfig_BHandler")]
		public virtual unsafe void WriteEasConfig (sbyte config)
		{
			// Sends one signed config byte to Java's writeEasConfig and returns nothing.
			const string __id = "writeEasConfig.(B)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (config);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_writeEasConfig_WriteEasConfig_BB_V;
#pragma warning disable 0169
		static Delegate GetWriteEasConfig_BBHandler ()
		{
			if (cb_writeEasConfig_WriteEasConfig_BB_V == null)
				cb_writeEasConfig_WriteEasConfig_BB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_V) n_WriteEasConfig_BB);
			return cb_writeEasConfig_WriteEasConfig_BB_V;
		}

		/// <summary>
		/// Callback for writeEasConfig(byte, byte). config comes first and flag second.
		/// </summary>
		static void n_WriteEasConfig_BB (IntPtr jnienv, IntPtr native__this, sbyte config, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteEasConfig (config, flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writeEasConfig' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("writeEasConfig", "(BB)V", "GetWriteEasConfig_BBHandler")]
		public virtual unsafe void WriteEasConfig (sbyte config, sbyte flag)
		{
			// Flagged writeEasConfig. Both arguments are sbyte, so swapping them still compiles.
			const string __id = "writeEasConfig.(BB)V";
			
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (config);
			__args [1] = new JniArgumentValue (flag);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_writeEasId_WriteEasId_I_V;
#pragma warning disable 0169
		static Delegate GetWriteEasId_IHandler ()
		{
			if (cb_writeEasId_WriteEasId_I_V == null)
				cb_writeEasId_WriteEasId_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_WriteEasId_I);
			return cb_writeEasId_WriteEasId_I_V;
		}

		/// <summary>
		/// Callback for writeEasId(int).
		/// </summary>
		static void n_WriteEasId_I (IntPtr jnienv, IntPtr native__this, int easId)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteEasId (easId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writeEasId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeEasId", "(I)V", "GetWriteEasId_IHandler")]
		public virtual unsafe void WriteEasId (int easId)
		{
			// Sends the EAS ID as a Java int. ReadEasId above returns it in the same form.
			const string __id = "writeEasId.(I)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (easId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_writeEasId_WriteEasId_IB_V;
#pragma warning disable 0169
		static Delegate GetWriteEasId_IBHandler ()
		{
			if (cb_writeEasId_WriteEasId_IB_V == null)
				cb_writeEasId_WriteEasId_IB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_V) n_WriteEasId_IB);
			return cb_writeEasId_WriteEasId_IB_V;
		}

		/// <summary>
		/// Callback for writeEasId(int, byte). The ID and the flag are forwarded in order.
		/// </summary>
		static void n_WriteEasId_IB (IntPtr jnienv, IntPtr native__this, int easId, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteEasId (easId, flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writeEasId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
		[Register ("writeEasId", "(IB)V", "GetWriteEasId_IBHandler")]
		public virtual unsafe void WriteEasId (int easId, sbyte flag)
		{
			// Flagged writeEasId, "(IB)V": an int ID followed by a signed flag byte.
			const string __id = "writeEasId.(IB)V";
			
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (easId);
			__args [1] = new JniArgumentValue (flag);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_writeEasSecurityConfiguration_WriteEasSecurityConfiguration_Z_V;
#pragma warning disable 0169
		static Delegate GetWriteEasSecurityConfiguration_ZHandler ()
		{
			if (cb_writeEasSecurityConfiguration_WriteEasSecurityConfiguration_Z_V == null)
				cb_writeEasSecurityConfiguration_WriteEasSecurityConfiguration_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_WriteEasSecurityConfiguration_Z);
			return cb_writeEasSecurityConfiguration_WriteEasSecurityConfiguration_Z_V;
		}

		/// <summary>
		/// Callback for writeEasSecurityConfiguration(boolean).
		/// </summary>
		static void n_WriteEasSecurityConfiguration_Z (IntPtr jnienv, IntPtr native__this, bool isEasWriteProtected)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteEasSecurityConfiguration (isEasWriteProtected);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writeEasSecurityConfiguration' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("writeEasSecurityConfiguration", "(Z)V", "GetWriteEasSecurityConfiguration_ZHandler")]
		public virtual unsafe void WriteEasSecurityConfiguration (bool isEasWriteProtected)
		{
			// Sends one boolean to Java's writeEasSecurityConfiguration.
			// RegisterEasSecurityActivation above returns the register object for EAS security
			// activation.
			const string __id = "writeEasSecurityConfiguration.(Z)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEasWriteProtected);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_writeEasTelegram_WriteEasTelegram_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetWriteEasTelegram_Ljava_lang_String_Handler ()
		{
			if (cb_writeEasTelegram_WriteEasTelegram_Ljava_lang_String__V == null)
				cb_writeEasTelegram_WriteEasTelegram_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteEasTelegram_Ljava_lang_String_);
			return cb_writeEasTelegram_WriteEasTelegram_Ljava_lang_String__V;
		}

		/// <summary>
		/// Callback for writeEasTelegram(String). The Java string is copied into a .NET string
		/// before the call.
		/// </summary>
		static void n_WriteEasTelegram_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_telegram)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the string reference belongs to the Java caller. A Java null
			// gives a null string, which the ! doesn't prevent.
			string? telegram = JNIEnv.GetString (native_telegram, JniHandleOwnership.DoNotTransfer);
			__this.WriteEasTelegram (telegram!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writeEasTelegram' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("writeEasTelegram", "(Ljava/lang/String;)V", "GetWriteEasTelegram_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteEasTelegram (string? telegram)
		{
			// Sends the telegram text to Java. The class declares EAS_TELEGRAM_MAX_LENGTH as 32
			// and MaxEasTelegramLength asks Java for the limit, but no length check is made here.
			const string __id = "writeEasTelegram.(Ljava/lang/String;)V";
			
			// Creates a java.lang.String from the managed text. A string has no contents to copy
			// back, so only the local reference is released afterwards.
			var __telegram = JNIEnv.NewString (telegram);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__telegram);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary Java string whether the call succeeds or throws. No
				// KeepAlive is needed, because Java got its own string object and not a handle to
				// a managed one.
				JNIEnv.DeleteLocalRef (__telegram);
			}
		}

		static Delegate cb_writeEasTelegram_WriteEasTelegram_Ljava_lang_String_B_V;
#pragma warning disable 0169
		static Delegate GetWriteEasTelegram_Ljava_lang_String_BHandler ()
		{
			if (cb_writeEasTelegram_WriteEasTelegram_Ljava_lang_String_B_V == null)
				cb_writeEasTelegram_WriteEasTelegram_Ljava_lang_String_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_V) n_WriteEasTelegram_Ljava_lang_String_B);
			return cb_writeEasTelegram_WriteEasTelegram_Ljava_lang_String_B_V;
		}

		/// <summary>
		/// Callback for writeEasTelegram(String, byte). It converts the string, then forwards it
		/// with the flag.
		/// </summary>
		static void n_WriteEasTelegram_Ljava_lang_String_B (IntPtr jnienv, IntPtr native__this, IntPtr native_telegram, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? telegram = JNIEnv.GetString (native_telegram, JniHandleOwnership.DoNotTransfer);
			__this.WriteEasTelegram (telegram!, flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writeEasTelegram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte']]"
		[Register ("writeEasTelegram", "(Ljava/lang/String;B)V", "GetWriteEasTelegram_Ljava_lang_String_BHandler")]
		public virtual unsafe void WriteEasTelegram (string? telegram, sbyte flag)
		{
			// Flagged writeEasTelegram: the string first, then a signed flag byte. The string is
			// freed in finally.
			const string __id = "writeEasTelegram.(Ljava/lang/String;B)V";
			
			var __telegram = JNIEnv.NewString (telegram);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__telegram);
				__args [1] = new JniArgumentValue (flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__telegram);
			}
		}

		static Delegate cb_writeKill_WriteKill_arrayB_B;
#pragma warning disable 0169
		static Delegate GetWriteKill_arrayBHandler ()
		{
			if (cb_writeKill_WriteKill_arrayB_B == null)
				cb_writeKill_WriteKill_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_WriteKill_arrayB);
			return cb_writeKill_WriteKill_arrayB_B;
		}

		/// <summary>
		/// Callback for writeKill(byte[]). The result is saved before the password array is copied
		/// back to Java.
		/// </summary>
		static sbyte n_WriteKill_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_unencryptedKillPassword)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? unencryptedKillPassword = (byte[]?) JNIEnv.GetArray (native_unencryptedKillPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteKill (unencryptedKillPassword!);
			if (unencryptedKillPassword != null)
				JNIEnv.CopyArray (unencryptedKillPassword, native_unencryptedKillPassword);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writeKill' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeKill", "([B)B", "GetWriteKill_arrayBHandler")]
		public virtual unsafe sbyte WriteKill (byte[] unencryptedKillPassword)
		{
			// Sends a new kill password to Java and returns its signed status byte. The caller's
			// array is refreshed from the Java copy in finally.
			const string __id = "writeKill.([B)B";
			
			var __unencryptedKillPassword = JNIEnv.NewArray (unencryptedKillPassword);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__unencryptedKillPassword);
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
				if (unencryptedKillPassword != null) {
					JNIEnv.CopyArray (__unencryptedKillPassword, unencryptedKillPassword);
					JNIEnv.DeleteLocalRef (__unencryptedKillPassword);
				}
				global::System.GC.KeepAlive (unencryptedKillPassword);
			}
		}

		static Delegate cb_writePassword_WritePassword_IarrayB_V;
#pragma warning disable 0169
		static Delegate GetWritePassword_IarrayBHandler ()
		{
			if (cb_writePassword_WritePassword_IarrayB_V == null)
				cb_writePassword_WritePassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WritePassword_IarrayB);
			return cb_writePassword_WritePassword_IarrayB_V;
		}

		/// <summary>
		/// Callback for writePassword(int, byte[]). The new password array makes the same copy-in,
		/// call and copy-back round trip as the others.
		/// </summary>
		static void n_WritePassword_IarrayB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_newPassword)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? newPassword = (byte[]?) JNIEnv.GetArray (native_newPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WritePassword (passwordNumber, newPassword!);
			if (newPassword != null)
				JNIEnv.CopyArray (newPassword, native_newPassword);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVTag']/method[@name='writePassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("writePassword", "(I[B)V", "GetWritePassword_IarrayBHandler")]
		public override unsafe void WritePassword (int passwordNumber, byte[] newPassword)
		{
			// Overrides the base class to write a new password for a password number, with the
			// declared IDs running 0 to 3. The finally block copies the array back, frees the
			// reference and keeps newPassword alive until the call has finished.
			const string __id = "writePassword.(I[B)V";
			
			var __newPassword = JNIEnv.NewArray (newPassword);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (__newPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (newPassword != null) {
					JNIEnv.CopyArray (__newPassword, newPassword);
					JNIEnv.DeleteLocalRef (__newPassword);
				}
				global::System.GC.KeepAlive (newPassword);
			}
		}

	}
}
