/*
 * Exposes a Java GPO interface object to C# and lets C# implementations of that interface be
 * called from Java. Each C# member calls the Java method by name and JNI signature through the
 * shared static member table, packing arguments into a stack buffer and wrapping any returned
 * object reference. Each static n_ method runs the other way: Java passes in the raw object
 * handle, the method finds the matching managed object and forwards to the interface member. Each
 * Get…Handler method builds the delegate for its n_ method on first call and caches it in a static
 * field so later calls reuse it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a {

	/// <summary>
	/// The attribute ties this class to the existing Java interface type; with DoNotGenerateAcw
	/// set, no Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/st/syroza/type4a/STType4GpoInterface", DoNotGenerateAcw=true)]
	internal class ISTType4GpoInterfaceInvoker : global::Java.Lang.Object, ISTType4GpoInterface {

		/// <summary>
		/// One member table is shared by every instance and keyed on the Java interface name, so
		/// every Invoke… call below resolves methods against that interface. Each key is the Java
		/// method name, a dot, then its JNI signature. For example, "setGpo.(B)V" means setGpo
		/// takes one byte and returns void.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_type4a_STType4GpoInterface = new XAPeerMembers ("com/st/syroza/type4a/STType4GpoInterface", typeof (ISTType4GpoInterfaceInvoker));

		/// <summary>
		/// Wraps an existing JNI reference. The transfer value tells the base class whether it now
		/// owns that reference and must release it, or must leave it to the caller.
		/// </summary>
		public ISTType4GpoInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getGpo_GetGpo_B;
#pragma warning disable 0169
		static Delegate GetGetGpoHandler ()
		{
			// The delegate is created only when the cached field is still null, so repeated
			// registrations reuse one wrapper around n_GetGpo.
			if (cb_getGpo_GetGpo_B == null)
				cb_getGpo_GetGpo_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetGpo);
			return cb_getGpo_GetGpo_B;
		}

		static sbyte n_GetGpo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the calling Java frame. Taking
			// ownership here would release a reference the caller still holds.
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java byte maps to C# sbyte, so the value crosses unchanged in the range -128 to
			// 127.
			return __this.Gpo;
		}
#pragma warning restore 0169

		static Delegate cb_setGpo_SetGpo_B_V;
#pragma warning disable 0169
		static Delegate GetSetGpo_BHandler ()
		{
			if (cb_setGpo_SetGpo_B_V == null)
				cb_setGpo_SetGpo_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetGpo_B);
			return cb_setGpo_SetGpo_B_V;
		}

		/// <summary>
		/// Called from Java with the new byte value as p0. It is forwarded to the managed object's
		/// Gpo setter.
		/// </summary>
		static void n_SetGpo_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Gpo = p0;
		}
#pragma warning restore 0169

		public unsafe sbyte Gpo {
			get {
				// Passes null for the argument buffer because the getter takes no parameters. The
				// "B" return code makes the call yield an sbyte.
				return _members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractSByteMethod ("getGpo.()B", this, null);
			}
			set {
				// The buffer holds exactly one slot because setGpo has a single byte parameter. It
				// is stack allocated, so it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractVoidMethod ("setGpo.(B)V", this, __args);
			}
		}

		static Delegate cb_isGpoConfigurableByRf_IsGpoConfigurableByRf_Z;
#pragma warning disable 0169
		static Delegate GetIsGpoConfigurableByRfHandler ()
		{
			if (cb_isGpoConfigurableByRf_IsGpoConfigurableByRf_Z == null)
				cb_isGpoConfigurableByRf_IsGpoConfigurableByRf_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGpoConfigurableByRf);
			return cb_isGpoConfigurableByRf_IsGpoConfigurableByRf_Z;
		}

		static bool n_IsGpoConfigurableByRf (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGpoConfigurableByRf;
		}
#pragma warning restore 0169

		public unsafe bool IsGpoConfigurableByRf {
			get {
				// "Z" is the JNI code for boolean. The Java result comes back directly as a C#
				// bool, with no object wrapping.
				return _members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractBooleanMethod ("isGpoConfigurableByRf.()Z", this, null);
			}
		}

		static Delegate cb_isGpoInInterruptedMode_IsGpoInInterruptedMode_Z;
#pragma warning disable 0169
		static Delegate GetIsGpoInInterruptedModeHandler ()
		{
			if (cb_isGpoInInterruptedMode_IsGpoInInterruptedMode_Z == null)
				cb_isGpoInInterruptedMode_IsGpoInInterruptedMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGpoInInterruptedMode);
			return cb_isGpoInInterruptedMode_IsGpoInInterruptedMode_Z;
		}

		static bool n_IsGpoInInterruptedMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGpoInInterruptedMode;
		}
#pragma warning restore 0169

		public unsafe bool IsGpoInInterruptedMode {
			get {
				// Same pattern as IsGpoConfigurableByRf, with no arguments and a boolean result,
				// aimed at isGpoInInterruptedMode.
				return _members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractBooleanMethod ("isGpoInInterruptedMode.()Z", this, null);
			}
		}

		static Delegate cb_isGpoInStateControlMode_IsGpoInStateControlMode_Z;
#pragma warning disable 0169
		static Delegate GetIsGpoInStateControlModeHandler ()
		{
			if (cb_isGpoInStateControlMode_IsGpoInStateControlMode_Z == null)
				cb_isGpoInStateControlMode_IsGpoInStateControlMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGpoInStateControlMode);
			return cb_isGpoInStateControlMode_IsGpoInStateControlMode_Z;
		}

		static bool n_IsGpoInStateControlMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGpoInStateControlMode;
		}
#pragma warning restore 0169

		public unsafe bool IsGpoInStateControlMode {
			get {
				// A read-only query with no arguments that returns the Java boolean from
				// isGpoInStateControlMode.
				return _members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractBooleanMethod ("isGpoInStateControlMode.()Z", this, null);
			}
		}

		static Delegate cb_isGpoLocked_IsGpoLocked_Z;
#pragma warning disable 0169
		static Delegate GetIsGpoLockedHandler ()
		{
			if (cb_isGpoLocked_IsGpoLocked_Z == null)
				cb_isGpoLocked_IsGpoLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGpoLocked);
			return cb_isGpoLocked_IsGpoLocked_Z;
		}

		static bool n_IsGpoLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGpoLocked;
		}
#pragma warning restore 0169

		public unsafe bool IsGpoLocked {
			get {
				// Only reads the lock state. Locking itself goes through the two LockGpo overloads
				// below.
				return _members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractBooleanMethod ("isGpoLocked.()Z", this, null);
			}
		}

		static Delegate cb_getSupportedGpoModes_GetSupportedGpoModes_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetSupportedGpoModesHandler ()
		{
			if (cb_getSupportedGpoModes_GetSupportedGpoModes_Ljava_util_List_ == null)
				cb_getSupportedGpoModes_GetSupportedGpoModes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedGpoModes);
			return cb_getSupportedGpoModes_GetSupportedGpoModes_Ljava_util_List_;
		}

		static IntPtr n_GetSupportedGpoModes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted into a new Java list and returned to the JNI caller as
			// a local reference.
			return JavaList<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode>.ToLocalJniHandle (__this.SupportedGpoModes);
		}
#pragma warning restore 0169

		public unsafe IList<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> SupportedGpoModes {
			get {
				// The result is a Java java.util.List reference that the C# side does not yet own.
				var __rm = _members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractObjectMethod ("getSupportedGpoModes.()Ljava/util/List;", this, null);
				// TransferLocalRef hands the local reference to the returned wrapper, which
				// becomes responsible for releasing it. Each read of the property makes a new Java
				// call and a new wrapper, so callers should not expect the same list instance
				// twice.
				return JavaList<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGpoMode_GetGpoMode_B_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_;
#pragma warning disable 0169
		static Delegate GetGetGpoMode_BHandler ()
		{
			if (cb_getGpoMode_GetGpoMode_B_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_ == null)
				cb_getGpoMode_GetGpoMode_B_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_GetGpoMode_B);
			return cb_getGpoMode_GetGpoMode_B_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_;
		}

		/// <summary>
		/// Java passes the byte argument as p0. The GpoMode result goes back as a fresh local JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetGpoMode_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGpoMode (p0));
		}
#pragma warning restore 0169

		public unsafe global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GetGpoMode (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// In the signature, "$GpoMode" names GpoMode as a nested type of the Java interface,
			// which matches the C# nesting of GpoMode inside ISTType4GpoInterface.
			var __rm = _members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractObjectMethod ("getGpoMode.(B)Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;", this, __args);
			// As with the list, ownership of the returned local reference moves to the managed
			// GpoMode wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_lockGpo_LockGpo_V;
#pragma warning disable 0169
		static Delegate GetLockGpoHandler ()
		{
			if (cb_lockGpo_LockGpo_V == null)
				cb_lockGpo_LockGpo_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockGpo);
			return cb_lockGpo_LockGpo_V;
		}

		static void n_LockGpo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockGpo ();
		}
#pragma warning restore 0169

		public unsafe void LockGpo ()
		{
			// The empty "()V" signature selects the Java lockGpo overload that takes no arguments.
			_members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractVoidMethod ("lockGpo.()V", this, null);
		}

		static Delegate cb_lockGpo_LockGpo_B_V;
#pragma warning disable 0169
		static Delegate GetLockGpo_BHandler ()
		{
			if (cb_lockGpo_LockGpo_B_V == null)
				cb_lockGpo_LockGpo_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_LockGpo_B);
			return cb_lockGpo_LockGpo_B_V;
		}

		static void n_LockGpo_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockGpo (p0);
		}
#pragma warning restore 0169

		public unsafe void LockGpo (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The "(B)V" signature selects the one-byte overload of lockGpo. The JNI lookup tells
			// the overloads apart by signature, not by C# overload resolution.
			_members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractVoidMethod ("lockGpo.(B)V", this, __args);
		}

		static Delegate cb_sendInterruptCommand_SendInterruptCommand_V;
#pragma warning disable 0169
		static Delegate GetSendInterruptCommandHandler ()
		{
			if (cb_sendInterruptCommand_SendInterruptCommand_V == null)
				cb_sendInterruptCommand_SendInterruptCommand_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendInterruptCommand);
			return cb_sendInterruptCommand_SendInterruptCommand_V;
		}

		static void n_SendInterruptCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendInterruptCommand ();
		}
#pragma warning restore 0169

		public unsafe void SendInterruptCommand ()
		{
			// No arguments and no result, so nothing is marshalled either way.
			_members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractVoidMethod ("sendInterruptCommand.()V", this, null);
		}

		static Delegate cb_setGpoMode_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode__V;
#pragma warning disable 0169
		static Delegate GetSetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_Handler ()
		{
			if (cb_setGpoMode_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode__V == null)
				cb_setGpoMode_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_);
			return cb_setGpoMode_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode__V;
		}

		static void n_SetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming mode is looked up without taking ownership, because the Java caller
			// still owns native_p0.
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode p0 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGpoMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Accepts a managed GpoMode and passes only its JNI handle to Java.
		/// </summary>
		public unsafe void SetGpoMode (global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode is sent as a zero handle, which Java receives as null. Otherwise the
				// wrapper's existing handle is passed with no new reference created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractVoidMethod ("setGpoMode.(Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;)V", this, __args);
			} finally {
				// Only the raw handle reaches Java. Keeping p0 alive until the call returns stops
				// the wrapper from being collected, and its handle released, while Java may still
				// be using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setStateControlCommand_SetStateControlCommand_I_V;
#pragma warning disable 0169
		static Delegate GetSetStateControlCommand_IHandler ()
		{
			if (cb_setStateControlCommand_SetStateControlCommand_I_V == null)
				cb_setStateControlCommand_SetStateControlCommand_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStateControlCommand_I);
			return cb_setStateControlCommand_SetStateControlCommand_I_V;
		}

		/// <summary>
		/// Java passes the command as a 32-bit int, which maps directly to C# int.
		/// </summary>
		static void n_SetStateControlCommand_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.Type4a.ISTType4GpoInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStateControlCommand (p0);
		}
#pragma warning restore 0169

		public unsafe void SetStateControlCommand (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The "(I)V" signature means one int argument and no result.
			_members_com_st_syroza_type4a_STType4GpoInterface.InstanceMethods.InvokeAbstractVoidMethod ("setStateControlCommand.(I)V", this, __args);
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the same member table used above, so calls made through the
			// base resolve against this interface.
			get { return _members_com_st_syroza_type4a_STType4GpoInterface; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the Java class reference of the interface. It is the same value
			// java_class_ref exposes.
			get { return _members_com_st_syroza_type4a_STType4GpoInterface.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type registered with the member table, which is this invoker
			// type, for the base class to compare against.
			get { return _members_com_st_syroza_type4a_STType4GpoInterface.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			// Returns the JNI class handle for the Java interface from the shared member table.
			get { return _members_com_st_syroza_type4a_STType4GpoInterface.JniPeerType.PeerReference.Handle; }
		}
	}
}
