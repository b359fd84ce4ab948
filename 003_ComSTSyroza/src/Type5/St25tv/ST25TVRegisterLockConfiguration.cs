/*
 * Wraps the Java class ST25TVRegisterLockConfiguration, a subclass of STRegister, so .NET code can
 * ask whether the configuration is locked and can lock it, and so Java can call managed overrides
 * of those two members. Calls from .NET go through _members, which finds each Java method by its
 * name and JNI signature string and invokes it on this object's handle. Calls from Java arrive
 * through the handler getters named in the Register attributes; each builds a delegate once,
 * caches it in a static field, and forwards the call to the virtual member. Instances come from
 * the public constructor, from NewInstance, or from the protected constructor that wraps an
 * existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25tv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterLockConfiguration']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25tv/ST25TVRegisterLockConfiguration", DoNotGenerateAcw=true)]
	public class ST25TVRegisterLockConfiguration : global::Com.ST.Syroza.STRegister {
		/// <summary>
		/// Cached callback delegate for isConfigurationLocked; it stays null until
		/// GetIsConfigurationLockedHandler first runs.
		/// </summary>
		static Delegate? cb_isConfigurationLocked_IsConfigurationLocked_Z;
		/// <summary>
		/// Cached callback delegate for lockConfiguration; it stays null until
		/// GetLockConfigurationHandler first runs.
		/// </summary>
		static Delegate? cb_lockConfiguration_LockConfiguration_V;
		/// <summary>
		/// Binds this type to its Java class name; every method lookup below resolves against this
		/// class, so the string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25tv/ST25TVRegisterLockConfiguration", typeof (ST25TVRegisterLockConfiguration));

		/// <summary>
		/// Hides the base class_ref so that code using this type gets this class's JNI handle
		/// rather than STRegister's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this class's member table so inherited calls resolve against the
		/// correct Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and managed type for this binding level, which the base uses to tell
		/// this class apart from managed subclasses.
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference, as with TransferLocalRef when NewInstance wraps its result.
		/// </summary>
		protected ST25TVRegisterLockConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Starts with a zero handle in the base so that this constructor can create the Java
		/// object itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25TVRegisterLockConfiguration (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// another one would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// These are JNI local references and must be released in the finally block, even if
			// construction throws.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				// Arguments follow the signature order; a null managed object is passed as a zero
				// handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object)registerAccessRights).Handle);
				__args [5] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object)registerDataSize).Handle);
				// GetType() lets a managed subclass get a matching Java object; the handle is set
				// before FinishCreateInstance so the wrapper is already bound while the Java
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
			} finally {
				// Once the call is done, the string references are no longer needed, and KeepAlive
				// keeps the managed arguments alive until the JNI call has used their handles.
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				GC.KeepAlive (iso15693CustomCommand);
				GC.KeepAlive (registerAccessRights);
				GC.KeepAlive (registerDataSize);
			}
		}

		/// <summary>
		/// Named in the Register attribute on IsConfigurationLocked, so the runtime asks for this
		/// delegate when registering the Java-to-managed callback.
		/// </summary>
		static Delegate GetIsConfigurationLockedHandler ()
		{
			if (cb_isConfigurationLocked_IsConfigurationLocked_Z == null)
				cb_isConfigurationLocked_IsConfigurationLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConfigurationLocked);
			return cb_isConfigurationLocked_IsConfigurationLocked_Z;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java reference without taking ownership of it, then
		/// reads the virtual property so that any managed override supplies the answer.
		/// </summary>
		static bool n_IsConfigurationLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterLockConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterLockConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConfigurationLocked;
		}

		public virtual unsafe bool IsConfigurationLocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterLockConfiguration']/method[@name='isConfigurationLocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isConfigurationLocked", "()Z", "GetIsConfigurationLockedHandler")]
			get {
				// The name plus "()Z" (no arguments, boolean result) identifies the Java method to
				// call.
				const string __id = "isConfigurationLocked.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Builds the callback delegate for lockConfiguration once and reuses it on later requests.
		/// </summary>
		static Delegate GetLockConfigurationHandler ()
		{
			if (cb_lockConfiguration_LockConfiguration_V == null)
				cb_lockConfiguration_LockConfiguration_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockConfiguration);
			return cb_lockConfiguration_LockConfiguration_V;
		}

		/// <summary>
		/// Java-side entry point: it resolves the wrapper and calls the virtual LockConfiguration
		/// so that a managed override runs.
		/// </summary>
		static void n_LockConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterLockConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterLockConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LockConfiguration ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterLockConfiguration']/method[@name='lockConfiguration' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lockConfiguration", "()V", "GetLockConfigurationHandler")]
		public virtual unsafe void LockConfiguration ()
		{
			// Invokes Java lockConfiguration, which takes no arguments and returns void, on this
			// object.
			const string __id = "lockConfiguration.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterLockConfiguration']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25tv/ST25TVRegisterLockConfiguration;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterLockConfiguration? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress)
		{
			// Calls the Java static factory with the command and address, then wraps the returned
			// local reference, and the wrapper takes ownership of it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25tv/ST25TVRegisterLockConfiguration;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterLockConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the command wrapper alive until the static call has used its handle.
				GC.KeepAlive (iso15693CustomCommand);
			}
		}
	}
}
