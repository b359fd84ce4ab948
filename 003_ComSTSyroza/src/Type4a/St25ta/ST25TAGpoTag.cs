/*
 * Exposes a Java tag class to .NET through JNI, so that managed code can read and configure its
 * GPO settings. Calls go one way through the static _members table: each wrapper packs its
 * arguments into a stack-allocated JniArgumentValue array, invokes the Java method by its
 * name-plus-signature key, and wraps the result. Calls also go the other way: each Register
 * attribute names a handler getter that lazily caches a delegate to a static n_ callback. That
 * callback finds the managed peer and calls the virtual member, so a managed override answers Java
 * callers. The public constructor must create the Java object before any member is used, since
 * every call needs this instance's handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a.St25ta {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']"
	[global::Android.Runtime.Register ("com/st/syroza/type4a/st25ta/ST25TAGpoTag", DoNotGenerateAcw=true)]
	public class ST25TAGpoTag : global::Com.ST.Syroza.Type4a.St25ta.ST25TATag, global::Com.ST.Syroza.Type4a.ISTType4GpoInterface {
		/// <summary>
		/// The `new` modifier hides the base class's class_ref, so code in this class gets the JNI
		/// class handle for this Java class rather than for the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base class how
		/// to treat ownership of javaReference, for example whether to release a local reference
		/// after taking it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberCanBePrivate.Global", "CA1801:RemoveUnusedParameter", Justification="Used to differentiate generated constructors.")]
		protected ST25TAGpoTag (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this constructor to the Java constructor that takes a reader interface and a byte
		/// array, the same signature string used in the three create-instance calls below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TAGpoTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a peer was already attached to this object, so
			// returning early avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed uid bytes into a new Java byte array held as a local reference,
			// which the finally block later releases.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray ((byte[]?)uid);

		try {
			// Two slots, filled in the order the Java signature lists its parameters: reader
			// interface first, byte array second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null reader is passed to Java as a null reference; a non-null one must derive from
			// Java.Lang.Object, otherwise this cast throws InvalidCastException before any Java
			// call is made.
			__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
			__args [1] = new JniArgumentValue (native_uid);
			// Passing the runtime type rather than a fixed type lets a managed subclass be created
			// under its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
			// TransferLocalRef makes this object take over the returned local reference, so the
			// caller must not delete it afterwards.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body with the same arguments; it has to come after
			// SetHandle so the instance already has its handle.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
		} finally {
			// native_uid exists only when uid was given; any bytes the Java constructor changed
			// are copied back into the caller's array before the local reference is deleted.
			if (uid != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
			}
			// Keeps both arguments reachable until the JNI calls are finished, so a collection
			// during the call cannot release the Java objects they refer to.
			GC.KeepAlive (readerInterface);
			GC.KeepAlive (uid);
		}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed getGpo calls; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_getGpo_GetGpo_B;
#pragma warning disable 0169
		/// <summary>
		/// The Gpo getter's Register attribute names this method; it builds the delegate on first
		/// request and returns the cached one from then on.
		/// </summary>
		static Delegate GetGetGpoHandler ()
		{
			if (cb_getGpo_GetGpo_B == null)
				cb_getGpo_GetGpo_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetGpo);
			return cb_getGpo_GetGpo_B;
		}

		/// <summary>
		/// Java enters here; the peer lookup uses DoNotTransfer because the reference belongs to
		/// the Java caller, and reading the virtual Gpo runs any managed override.
		/// </summary>
		static sbyte n_GetGpo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Gpo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setGpo, created once by the handler getter below.
		/// </summary>
		static Delegate? cb_setGpo_SetGpo_B_V;
#pragma warning disable 0169
		static Delegate GetSetGpo_BHandler ()
		{
			if (cb_setGpo_SetGpo_B_V == null)
				cb_setGpo_SetGpo_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetGpo_B);
			return cb_setGpo_SetGpo_B_V;
		}

		/// <summary>
		/// Finds the managed peer and assigns value through the virtual Gpo setter, so an
		/// overriding subclass sees Java-side writes.
		/// </summary>
		static void n_SetGpo_B (IntPtr jnienv, IntPtr native__this, sbyte value)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Gpo = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java byte is signed, so the value is an sbyte in the range -128 to 127; a device byte of
		/// 0xFF shows up here as -1.
		/// </summary>
		public virtual unsafe sbyte Gpo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='getGpo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGpo", "()B", "GetGetGpoHandler")]
			get {
				// The key has the form name.signature, and the _members table uses it to look up
				// and cache the Java method ID.
				const string __id = "getGpo.()B";
				try {
					// Virtual invocation lets a Java subclass override of getGpo answer as well.
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='setGpo' and count(parameter)=1 and parameter[1][@type='byte']]"
			[global::Android.Runtime.Register ("setGpo", "(B)V", "GetSetGpo_BHandler")]
			set {
				// Same key format as the getter; the signature (B)V means one byte argument and no
				// result.
				const string __id = "setGpo.(B)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The sbyte is passed as a Java byte with its bit pattern unchanged, so -1
					// reaches Java as 0xFF.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isGpoConfigurableByRf.
		/// </summary>
		static Delegate? cb_isGpoConfigurableByRf_IsGpoConfigurableByRf_Z;
#pragma warning disable 0169
		static Delegate GetIsGpoConfigurableByRfHandler ()
		{
			if (cb_isGpoConfigurableByRf_IsGpoConfigurableByRf_Z == null)
				cb_isGpoConfigurableByRf_IsGpoConfigurableByRf_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGpoConfigurableByRf);
			return cb_isGpoConfigurableByRf_IsGpoConfigurableByRf_Z;
		}

		/// <summary>
		/// The JNI boolean result is turned into a C# bool by the marshalling delegate type the
		/// handler wraps.
		/// </summary>
		static bool n_IsGpoConfigurableByRf (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsGpoConfigurableByRf;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: the Java class exposes only a getter here, so no setter callback exists for
		/// this property.
		/// </summary>
		public virtual unsafe bool IsGpoConfigurableByRf {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='isGpoConfigurableByRf' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isGpoConfigurableByRf", "()Z", "GetIsGpoConfigurableByRfHandler")]
			get {
				// The signature ()Z selects the Java method that takes no arguments and returns a
				// boolean.
				const string __id = "isGpoConfigurableByRf.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isGpoInInterruptedMode.
		/// </summary>
		static Delegate? cb_isGpoInInterruptedMode_IsGpoInInterruptedMode_Z;
#pragma warning disable 0169
		static Delegate GetIsGpoInInterruptedModeHandler ()
		{
			if (cb_isGpoInInterruptedMode_IsGpoInInterruptedMode_Z == null)
				cb_isGpoInInterruptedMode_IsGpoInInterruptedMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGpoInInterruptedMode);
			return cb_isGpoInInterruptedMode_IsGpoInInterruptedMode_Z;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of the Java reference and returns its
		/// virtual property.
		/// </summary>
		static bool n_IsGpoInInterruptedMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsGpoInInterruptedMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Answers from the Java object on every read; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe bool IsGpoInInterruptedMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='isGpoInInterruptedMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isGpoInInterruptedMode", "()Z", "GetIsGpoInInterruptedModeHandler")]
			get {
				const string __id = "isGpoInInterruptedMode.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isGpoInStateControlMode.
		/// </summary>
		static Delegate? cb_isGpoInStateControlMode_IsGpoInStateControlMode_Z;
#pragma warning disable 0169
		static Delegate GetIsGpoInStateControlModeHandler ()
		{
			if (cb_isGpoInStateControlMode_IsGpoInStateControlMode_Z == null)
				cb_isGpoInStateControlMode_IsGpoInStateControlMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGpoInStateControlMode);
			return cb_isGpoInStateControlMode_IsGpoInStateControlMode_Z;
		}

		/// <summary>
		/// Routes a Java call to the managed property, so an override of IsGpoInStateControlMode is
		/// what Java sees.
		/// </summary>
		static bool n_IsGpoInStateControlMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsGpoInStateControlMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a fresh call into Java, like the other mode checks above.
		/// </summary>
		public virtual unsafe bool IsGpoInStateControlMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='isGpoInStateControlMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isGpoInStateControlMode", "()Z", "GetIsGpoInStateControlModeHandler")]
			get {
				const string __id = "isGpoInStateControlMode.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isGpoLocked.
		/// </summary>
		static Delegate? cb_isGpoLocked_IsGpoLocked_Z;
#pragma warning disable 0169
		static Delegate GetIsGpoLockedHandler ()
		{
			if (cb_isGpoLocked_IsGpoLocked_Z == null)
				cb_isGpoLocked_IsGpoLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGpoLocked);
			return cb_isGpoLocked_IsGpoLocked_Z;
		}

		/// <summary>
		/// Routes a Java call to the managed IsGpoLocked property, so a managed override answers
		/// it.
		/// </summary>
		static bool n_IsGpoLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsGpoLocked;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports the lock state from Java; LockGpo below is the method that changes it.
		/// </summary>
		public virtual unsafe bool IsGpoLocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='isGpoLocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isGpoLocked", "()Z", "GetIsGpoLockedHandler")]
			get {
				const string __id = "isGpoLocked.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getSupportedGpoModes.
		/// </summary>
		static Delegate? cb_getSupportedGpoModes_GetSupportedGpoModes_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetSupportedGpoModesHandler ()
		{
			if (cb_getSupportedGpoModes_GetSupportedGpoModes_Ljava_util_List_ == null)
				cb_getSupportedGpoModes_GetSupportedGpoModes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedGpoModes);
			return cb_getSupportedGpoModes_GetSupportedGpoModes_Ljava_util_List_;
		}

		/// <summary>
		/// Turns the managed list into a new Java list local reference, which is handed back to the
		/// Java caller as the result.
		/// </summary>
		static IntPtr n_GetSupportedGpoModes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a fresh local reference, and that reference passes to Java
			// when the callback returns.
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode>.ToLocalJniHandle (__this.SupportedGpoModes);
		}
#pragma warning restore 0169

		/// <summary>
		/// The returned IList is a JavaList wrapper over the Java list, not a managed copy of its
		/// elements.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode>? SupportedGpoModes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='getSupportedGpoModes' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSupportedGpoModes", "()Ljava/util/List;", "GetGetSupportedGpoModesHandler")]
			get {
				const string __id = "getSupportedGpoModes.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference from the call to the wrapper,
					// which then owns it.
					return global::Android.Runtime.JavaList<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getGpoMode with one byte argument.
		/// </summary>
		static Delegate? cb_getGpoMode_GetGpoMode_B_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_;
#pragma warning disable 0169
		static Delegate GetGetGpoMode_BHandler ()
		{
			if (cb_getGpoMode_GetGpoMode_B_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_ == null)
				cb_getGpoMode_GetGpoMode_B_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_GetGpoMode_B);
			return cb_getGpoMode_GetGpoMode_B_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_;
		}

		/// <summary>
		/// Passes the byte from Java unchanged to the managed GetGpoMode and returns the resulting
		/// mode object to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetGpoMode_B (IntPtr jnienv, IntPtr native__this, sbyte gpoConfig)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetGpoMode (gpoConfig));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='getGpoMode' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("getGpoMode", "(B)Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;", "GetGetGpoMode_BHandler")]
		public virtual unsafe global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode? GetGpoMode (sbyte gpoConfig)
		{
			// The key names the byte parameter and the nested Java type GpoMode as the return
			// type.
			const string __id = "getGpoMode.(B)Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The config byte is passed as a Java byte, with the same signed range as Gpo.
				__args [0] = new JniArgumentValue (gpoConfig);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned mode and takes over its local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument lockGpo overload; the byte overload has its own
		/// field because its JNI signature differs.
		/// </summary>
		static Delegate? cb_lockGpo_LockGpo_V;
#pragma warning disable 0169
		static Delegate GetLockGpoHandler ()
		{
			if (cb_lockGpo_LockGpo_V == null)
				cb_lockGpo_LockGpo_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockGpo);
			return cb_lockGpo_LockGpo_V;
		}

		/// <summary>
		/// Finds the managed peer and calls its parameterless LockGpo.
		/// </summary>
		static void n_LockGpo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.LockGpo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='lockGpo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lockGpo", "()V", "GetLockGpoHandler")]
		public virtual unsafe void LockGpo ()
		{
			// The signature ()V picks the parameterless Java lockGpo, not the byte overload.
			const string __id = "lockGpo.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the lockGpo overload that takes one byte.
		/// </summary>
		static Delegate? cb_lockGpo_LockGpo_B_V;
#pragma warning disable 0169
		static Delegate GetLockGpo_BHandler ()
		{
			if (cb_lockGpo_LockGpo_B_V == null)
				cb_lockGpo_LockGpo_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_LockGpo_B);
			return cb_lockGpo_LockGpo_B_V;
		}

		/// <summary>
		/// Forwards the Java byte to the managed overload, so overriding LockGpo(sbyte) affects
		/// Java callers.
		/// </summary>
		static void n_LockGpo_B (IntPtr jnienv, IntPtr native__this, sbyte value)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.LockGpo (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='lockGpo' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("lockGpo", "(B)V", "GetLockGpo_BHandler")]
		public virtual unsafe void LockGpo (sbyte value)
		{
			// The signature (B)V keeps this overload apart from the parameterless one that shares
			// its Java name.
			const string __id = "lockGpo.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to sendInterruptCommand.
		/// </summary>
		static Delegate? cb_sendInterruptCommand_SendInterruptCommand_V;
#pragma warning disable 0169
		static Delegate GetSendInterruptCommandHandler ()
		{
			if (cb_sendInterruptCommand_SendInterruptCommand_V == null)
				cb_sendInterruptCommand_SendInterruptCommand_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendInterruptCommand);
			return cb_sendInterruptCommand_SendInterruptCommand_V;
		}

		/// <summary>
		/// Finds the managed peer and calls its virtual SendInterruptCommand.
		/// </summary>
		static void n_SendInterruptCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SendInterruptCommand ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='sendInterruptCommand' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendInterruptCommand", "()V", "GetSendInterruptCommandHandler")]
		public virtual unsafe void SendInterruptCommand ()
		{
			// No arguments, so null is passed in place of an argument array in the call below.
			const string __id = "sendInterruptCommand.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setGpoMode.
		/// </summary>
		static Delegate? cb_setGpoMode_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode__V;
#pragma warning disable 0169
		static Delegate GetSetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_Handler ()
		{
			if (cb_setGpoMode_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode__V == null)
				cb_setGpoMode_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_);
			return cb_setGpoMode_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode__V;
		}

		/// <summary>
		/// The null-forgiving operator only silences the compiler; if Java passes null, the managed
		/// method still receives null.
		/// </summary>
		static void n_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the mode reference is borrowed from the Java caller.
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode? mode = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (native_mode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetGpoMode (mode!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='setGpoMode' and count(parameter)=1 and parameter[1][@type='com.st.syroza.type4a.STType4GpoInterface.GpoMode']]"
		[global::Android.Runtime.Register ("setGpoMode", "(Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;)V", "GetSetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_Handler")]
		public virtual unsafe void SetGpoMode (global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode? mode)
		{
			// The key names GpoMode as a nested Java type, written with a dollar sign.
			const string __id = "setGpoMode.(Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode goes to Java as a null reference; otherwise the wrapper's handle is
				// passed.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the mode wrapper alive until the call returns, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setStateControlCommand.
		/// </summary>
		static Delegate? cb_setStateControlCommand_SetStateControlCommand_I_V;
#pragma warning disable 0169
		static Delegate GetSetStateControlCommand_IHandler ()
		{
			if (cb_setStateControlCommand_SetStateControlCommand_I_V == null)
				cb_setStateControlCommand_SetStateControlCommand_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStateControlCommand_I);
			return cb_setStateControlCommand_SetStateControlCommand_I_V;
		}

		/// <summary>
		/// Forwards the 32-bit int from Java to the managed SetStateControlCommand.
		/// </summary>
		static void n_SetStateControlCommand_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetStateControlCommand (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TAGpoTag']/method[@name='setStateControlCommand' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setStateControlCommand", "(I)V", "GetSetStateControlCommand_IHandler")]
		public virtual unsafe void SetStateControlCommand (int value)
		{
			// The signature (I)V means one Java int, which matches a C# int in size and sign.
			const string __id = "setStateControlCommand.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every member above: it ties the Java class name to this managed type and
		/// caches method IDs under the name.signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/st25ta/ST25TAGpoTag", typeof (ST25TAGpoTag));

		/// <summary>
		/// Returns this class's table, so calls made through the base class use this class's Java
		/// type and method cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base peer code the JNI handle of this Java class, taken from the same table as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the managed type that the member table was built for, which the base class
			// compares with the runtime type of this instance.
			get { return _members.ManagedPeerType; }
		}

	}
}
