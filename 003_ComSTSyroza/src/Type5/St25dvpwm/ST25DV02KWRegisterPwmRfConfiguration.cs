/*
 * Wraps a Java register object so managed code can create it, read and change its duality
 * management setting, and read and change the output driver trimming for a given PWM drive. Each
 * call packs its arguments into JNI argument values, runs the Java method through the shared
 * _members table, and turns any returned reference into a managed wrapper. The four virtual
 * accessors each also have a lazily built callback delegate, so when Java calls one of those
 * methods on an object whose managed class overrides it, the override runs. New Java objects come
 * from the public constructor or the static NewInstance factory, while the protected constructor
 * only wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dvpwm;

[global::Android.Runtime.Register("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration", DoNotGenerateAcw=true)]
public partial class ST25DV02KWRegisterPwmRfConfiguration
	: Com.ST.Syroza.STRegister
{
	/// <summary>
	/// Binds this type to its Java class by JNI name. Every call below finds its Java member
	/// through this table using a "name.(signature)" string, so a wrong signature string only shows
	/// up when that member is called.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration", typeof (ST25DV02KWRegisterPwmRfConfiguration));

	/// <summary>
	/// Declared new because the base register class has its own class_ref; this one returns the
	/// handle of this subclass's Java class instead.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Wraps an existing Java object. The transfer value says whether this wrapper takes over the
	/// JNI reference or leaves it with the caller; the runtime uses this constructor when it turns
	/// a returned handle into a managed object.
	/// </summary>
	protected ST25DV02KWRegisterPwmRfConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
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
	/// Creates a new Java object of this class. The base call passes a zero handle, so no Java
	/// object exists yet; the body then allocates one whose class follows GetType(), which lets a
	/// managed subclass get its own Java counterpart.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
	public unsafe ST25DV02KWRegisterPwmRfConfiguration (Com.ST.Syroza.Command.Iso15693CustomCommand iso15693CustomCommand, int registerAddress, string registerName, string registerContentDescription, Com.ST.Syroza.STRegister.RegisterAccessRights registerAccessRights, Com.ST.Syroza.STRegister.RegisterDataSize registerDataSize)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle here means the Java side is already constructing this object and has
		// bound it, so a second Java instance must not be made.
		if (Handle != IntPtr.Zero)
			return;

		// Both strings become JNI local references, and the finally block frees them whether or
		// not the constructor call succeeds.
		IntPtr native_registerName = JNIEnv.NewString (registerName);
		IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
		try {
			// The six slots follow the Java constructor's parameter order: command, address, name,
			// description, access rights, data size. A null managed object goes in as a zero
			// handle, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
			__args [1] = new JniArgumentValue (registerAddress);
			__args [2] = new JniArgumentValue (native_registerName);
			__args [3] = new JniArgumentValue (native_registerContentDescription);
			__args [4] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
			__args [5] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
			// Creation is split into steps. StartCreateInstance allocates the Java object,
			// SetHandle binds it to this wrapper and takes ownership of the local reference, and
			// only then does FinishCreateInstance run the Java constructor, so any overridden
			// method Java calls during construction finds a bound managed object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
		} finally {
			// Freeing the string references in finally keeps them from piling up in the local
			// reference table when the constructor throws.
			JNIEnv.DeleteLocalRef (native_registerName);
			JNIEnv.DeleteLocalRef (native_registerContentDescription);
			// KeepAlive keeps the argument wrappers from being collected, which would release
			// their Java objects, while Java is still using their handles.
			global::System.GC.KeepAlive (iso15693CustomCommand);
			global::System.GC.KeepAlive (registerAccessRights);
			global::System.GC.KeepAlive (registerDataSize);
		}
	}

	/// <summary>
	/// Cached callback for Java calls to getDualityManagement. It stays null until the runtime
	/// first asks for it and is then reused.
	/// </summary>
	static Delegate? cb_getDualityManagement_GetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_;

	/// <summary>
	/// This handler is named in the Register attribute further down. The runtime calls it when it
	/// registers a managed subclass that overrides GetDualityManagement, and CreateDelegate wraps
	/// n_GetDualityManagement so that a managed exception is handed to Java instead of crossing the
	/// native boundary.
	/// </summary>
	static Delegate GetGetDualityManagementHandler ()
	{
		// The lazy fill takes no lock. Two threads may each build a delegate, and both wrap the
		// same method.
		if (cb_getDualityManagement_GetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_ is null) {
			cb_getDualityManagement_GetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDualityManagement);
		}
		return cb_getDualityManagement_GetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_;
	}

	/// <summary>
	/// Entry point for calls from Java. It finds the managed object for the Java this without
	/// taking ownership of that reference, calls the virtual method so that any override runs, and
	/// returns the result to Java as a new local reference.
	/// </summary>
	static IntPtr n_GetDualityManagement (IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetDualityManagement ());
	}

	[global::Android.Runtime.Register ("getDualityManagement", "()Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;", "GetGetDualityManagementHandler")]
	public virtual unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement? GetDualityManagement ()
	{
		// Calls the Java getter virtually and takes ownership of the returned local reference.
		// GetObject either reuses the wrapper that already exists for that Java object or makes a
		// new one, and a Java null comes back as null.
		return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDualityManagement.()Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getOutputDriverTrimming_GetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_;

	/// <summary>
	/// Builds and caches the callback for getOutputDriverTrimming in the same way as the getter
	/// handler above, using a delegate type that carries one object argument.
	/// </summary>
	static Delegate GetGetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Handler ()
	{
		if (cb_getOutputDriverTrimming_GetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ is null) {
			cb_getOutputDriverTrimming_GetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_);
		}
		return cb_getOutputDriverTrimming_GetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_;
	}

	static IntPtr n_GetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pwmDrive)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The drive argument is wrapped without taking ownership, because Java keeps its reference
		// for the length of the call. A Java null gives null here, so an override can receive null
		// despite the ! operator.
		var pwmDrive = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive> (native_pwmDrive, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetOutputDriverTrimming (pwmDrive));
	}

	/// <summary>
	/// Returns the trimming that the Java object reports for the given drive. The drive is passed
	/// as its Java enum handle, and a null drive is sent as a Java null.
	/// </summary>
	[global::Android.Runtime.Register ("getOutputDriverTrimming", "(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;", "GetGetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Handler")]
	public virtual unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming? GetOutputDriverTrimming (global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive? pwmDrive)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((pwmDrive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pwmDrive).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOutputDriverTrimming.(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;", this, __args);
			return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (pwmDrive);
		}
	}

	/// <summary>
	/// Static Java factory for a register at registerAddress that is reached through the given
	/// command object. Unlike the constructor, it takes no name, description, access rights or data
	/// size, so those are left to the Java code. Its empty handler string means no callback is
	/// registered, since a static method cannot be overridden.
	/// </summary>
	[global::Android.Runtime.Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration;", "")]
	public static unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
			__args [1] = new JniArgumentValue (registerAddress);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration;", __args);
			// Takes ownership of the returned local reference; a Java null result comes back as
			// null.
			return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (iso15693CustomCommand);
		}
	}

	static Delegate? cb_setDualityManagement_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_;

	/// <summary>
	/// Handler for setDualityManagement, cached lazily like the getter handlers. It uses a void
	/// delegate type because Java expects no result.
	/// </summary>
	static Delegate GetSetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_Handler ()
	{
		if (cb_setDualityManagement_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_ is null) {
			cb_setDualityManagement_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_);
		}
		return cb_setDualityManagement_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_;
	}

	/// <summary>
	/// Wraps the Java this and the argument without taking ownership, then calls the virtual setter
	/// so that a managed override receives the value. Nothing is returned to Java.
	/// </summary>
	static void n_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (native_value, JniHandleOwnership.DoNotTransfer)!;
		__this.SetDualityManagement (value);
	}

	/// <summary>
	/// Sends value to the Java setter by handle; a null value reaches Java as null.
	/// </summary>
	[global::Android.Runtime.Register ("setDualityManagement", "(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;)V", "GetSetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_Handler")]
	public virtual unsafe void SetDualityManagement (global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement? value)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDualityManagement.(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// Cached callback for the two-argument setter. Its delegate type carries two object arguments,
	/// drive first and then trimming, in the order of the Java signature.
	/// </summary>
	static Delegate? cb_setOutputDriverTrimming_SetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_;

	static Delegate GetSetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_Handler ()
	{
		if (cb_setOutputDriverTrimming_SetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ is null) {
			cb_setOutputDriverTrimming_SetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_);
		}
		return cb_setOutputDriverTrimming_SetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_;
	}

	/// <summary>
	/// Both arguments are wrapped without taking ownership before the virtual setter runs, so any
	/// override receives the drive and the trimming in Java's order.
	/// </summary>
	static void n_SetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pwmDrive, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pwmDrive = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive> (native_pwmDrive, JniHandleOwnership.DoNotTransfer)!;
		var value = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (native_value, JniHandleOwnership.DoNotTransfer)!;
		__this.SetOutputDriverTrimming (pwmDrive, value);
	}

	/// <summary>
	/// Sets the trimming for one drive. The handles are packed with the drive first and the
	/// trimming second, which is the order the Java signature lists them in.
	/// </summary>
	[global::Android.Runtime.Register ("setOutputDriverTrimming", "(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;)V", "GetSetOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_PwmDrive_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_Handler")]
	public virtual unsafe void SetOutputDriverTrimming (global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive? pwmDrive, global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming? value)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((pwmDrive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pwmDrive).Handle);
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOutputDriverTrimming.(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;)V", this, __args);
		} finally {
			// Both wrappers are kept alive until the Java call has returned.
			global::System.GC.KeepAlive (pwmDrive);
			global::System.GC.KeepAlive (value);
		}
	}
}
