/*
 * Exposes a Java class for a Type 5 tag with PWM outputs to .NET code: its properties and methods
 * forward across JNI to the Java object that backs each instance. Calls from .NET go through
 * _members, which resolves each Java method or field from the name-and-signature string in __id
 * and invokes it on this object's handle. Calls from Java come in through the static n_ callbacks;
 * the Register attribute on each member names a Get...Handler method whose cached delegate lets
 * Java reach a managed override. State is shared through the three Java fields exposed as
 * protected properties and through the per-class delegate cache. Object, array and stream
 * arguments become JNI references before each call and are released or kept alive until it
 * returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.ST.Syroza.Type5.St25dvpwm;

/// <summary>
/// Binds this managed type to the Java class at that path. DoNotGenerateAcw=true means no Java
/// wrapper class is emitted for this type, because the Java class already exists. Being abstract,
/// it is never constructed directly: instances come from a managed subclass calling the public
/// constructor, or from the runtime wrapping an existing Java object through the IntPtr
/// constructor.
/// </summary>
[global::Android.Runtime.Register ("com/st/syroza/type5/st25dvpwm/ST25DVPwmTag", DoNotGenerateAcw=true)]
public abstract class ST25DVPwmTag : STType5MultiAreaTag, IMultiAreaInterface, IRegisterInterface, ISignatureInterface, ISTType5PasswordInterface
{
	/// <summary>
	/// Const copy of Java's PWM1. Being const, its value is compiled into every caller, so a change
	/// here reaches other assemblies only when they are rebuilt. It shares the value 1 with
	/// St25dvpwmArea1PasswordId, so a bare int can't tell the two apart.
	/// </summary>
	[Register ("PWM1")]
	public const int Pwm1 = 1;

	/// <summary>
	/// Const copy of Java's PWM2. Its value 2 is also the value of St25dvpwmArea2PasswordId and
	/// St25dvpwmRegisterPwmCtrlSecurityAttributes.
	/// </summary>
	[Register ("PWM2")]
	public const int Pwm2 = 2;

	/// <summary>
	/// Password IDs: PWM 0, area 1 is 1, area 2 is 2, configuration 3. Together the four cover 0 to
	/// 3 with no duplicate.
	/// </summary>
	[Register ("ST25DVPWM_AREA1_PASSWORD_ID")]
	public const int St25dvpwmArea1PasswordId = 1;

	[Register ("ST25DVPWM_AREA2_PASSWORD_ID")]
	public const int St25dvpwmArea2PasswordId = 2;

	/// <summary>
	/// Configuration password ID 3. ConfigurationPasswordNumber reads a number from Java at run
	/// time, and nothing on this side checks that it equals this constant.
	/// </summary>
	[Register ("ST25DVPWM_CONFIGURATION_PASSWORD_ID")]
	public const int St25dvpwmConfigurationPasswordId = 3;

	/// <summary>
	/// Upper frequency bound 31250. Against the 62.5 ns resolution below, one period at this
	/// frequency is 1/31250 s = 32000 ns, which is exactly 512 steps of 62.5 ns.
	/// </summary>
	[Register ("ST25DVPWM_PWM_MAX_FREQ")]
	public const int St25dvpwmPwmMaxFreq = 31250;

	/// <summary>
	/// Lower frequency bound 489. One period is 1/489 s, about 2044990 ns or about 32720 steps of
	/// 62.5 ns. The two bounds differ by a factor of about 64 (31250 / 489 ≈ 63.9).
	/// </summary>
	[Register ("ST25DVPWM_PWM_MIN_FREQ")]
	public const int St25dvpwmPwmMinFreq = 489;

	/// <summary>
	/// Password ID 0, the lowest of the four password IDs.
	/// </summary>
	[Register ("ST25DVPWM_PWM_PASSWORD_ID")]
	public const int St25dvpwmPwmPasswordId = 0;

	/// <summary>
	/// The only double among these constants, since 62.5 has a fraction. Dividing by it keeps the
	/// fraction, for example 32000 ns / 62.5 = 512.0. Casting it to int first would give 62 and a
	/// wrong step count of 516.
	/// </summary>
	[Register ("ST25DVPWM_PWM_RESOLUTION_NS")]
	public const double St25dvpwmPwmResolutionNs = 62.5;

	/// <summary>
	/// Register indices 0 to 5: area 1 security attribute 0, area 2 security attribute 1, PWM
	/// control security attributes 2, PWM RF configuration 3, lock configuration 4, key ID 5. Each
	/// value is used once.
	/// </summary>
	[Register ("ST25DVPWM_REGISTER_AREA1_SECURITY_ATTRIBUTE")]
	public const int St25dvpwmRegisterArea1SecurityAttribute = 0;

	[Register ("ST25DVPWM_REGISTER_AREA2_SECURITY_ATTRIBUTE")]
	public const int St25dvpwmRegisterArea2SecurityAttribute = 1;

	[Register ("ST25DVPWM_REGISTER_KEY_ID")]
	public const int St25dvpwmRegisterKeyId = 5;

	[Register ("ST25DVPWM_REGISTER_LOCK_CONFIGURATION")]
	public const int St25dvpwmRegisterLockConfiguration = 4;

	[Register ("ST25DVPWM_REGISTER_PWM_CTRL_SECURITY_ATTRIBUTES")]
	public const int St25dvpwmRegisterPwmCtrlSecurityAttributes = 2;

	[Register ("ST25DVPWM_REGISTER_PWM_RF_CONFIGURATION")]
	public const int St25dvpwmRegisterPwmRfConfiguration = 3;

	/// <summary>
	/// Reads and writes the protected Java field mPwm1Control, a byte array as the '[B' in __id
	/// states. The field is read and written through JNI field access, not through a Java method
	/// call.
	/// </summary>
	[Register ("mPwm1Control")]
	protected global::System.Collections.Generic.IList<byte> MPwm1Control {
		get {
			// Field IDs use the form name.signature. _members resolves and caches the ID on first
			// use, so a wrong name or signature fails when the property is first used, not at
			// compile time.
			const string __id = "mPwm1Control.[B";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// GetObjectValue yields a local reference. TransferLocalRef hands its release to the
			// returned wrapper, so this getter deletes nothing itself.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			const string __id = "mPwm1Control.[B";
			// Builds a local Java array from value. The field then refers to that array object,
			// which stays alive through the field after the local reference is deleted.
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Deleting in finally frees the local reference even when SetValue throws. A
				// thread has limited room for local references, so leaking one per assignment
				// would add up in a loop.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Same pattern as MPwm1Control, for the Java field mPwm2Control.
	/// </summary>
	[Register ("mPwm2Control")]
	protected global::System.Collections.Generic.IList<byte> MPwm2Control {
		get {
			const string __id = "mPwm2Control.[B";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			const string __id = "mPwm2Control.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Java int field mPwmNumber ('I' in __id), read and written by value. Unlike the byte[]
	/// fields, there is no reference to create or release.
	/// </summary>
	[Register ("mPwmNumber")]
	protected int MPwmNumber {
		get {
			const string __id = "mPwmNumber.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "mPwmNumber.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	/// <summary>
	/// One table per class, shared by all instances. It holds the Java class reference and caches
	/// method and field IDs keyed by the __id strings used below. Every JNI call in this class goes
	/// through it; static readonly initialisation has it ready before any member uses it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dvpwm/ST25DVPwmTag", typeof (ST25DVPwmTag));
	/// <summary>
	/// 'new' hides the base class member of the same name, so code in this class gets this Java
	/// class's handle rather than the base's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object this class's member table, so base-level operations work
	/// against this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle and, below, the managed type that mark this level of the hierarchy to the
	/// base class. Both come from _members, so they match the Java class named in the Register
	/// attribute.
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
	/// Used when the runtime wraps an existing Java object: javaReference is its handle, and
	/// transfer says whether this wrapper takes over that reference. No Java constructor runs on
	/// this path.
	/// </summary>
	protected ST25DVPwmTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/constructor[@name='ST25DVPwmTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
	[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
	public unsafe ST25DVPwmTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Passing IntPtr.Zero to base leaves Handle unset. It is non-zero here only when the
		// runtime has already attached a Java object to this instance, as when Java itself created
		// it. Running the Java constructor again would then make a second object.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Lcom/st/syroza/RFReaderInterface;[B)V";
		// Copies uid into a new Java byte array. The Java constructor receives this array, not the
		// managed one.
		IntPtr native_uid = JNIEnv.NewArray (uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// readerInterface must be a Java.Lang.Object at run time, because the cast throws
			// InvalidCastException otherwise. Null passes as a zero handle.
			__args [0] = new JniArgumentValue (readerInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
			__args [1] = new JniArgumentValue (native_uid);
			// Uses GetType() rather than the declared type, so a managed subclass gets an instance
			// of its own Java class. StartCreateInstance and FinishCreateInstance together create
			// the object and run Java's (RFReaderInterface, byte[]) constructor with these two
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// SetHandle takes ownership of the new local reference (TransferLocalRef) and attaches
			// it to this wrapper between the two creation steps.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			if (uid != null) {
				// Copies the Java array's contents back into uid, so any change the Java
				// constructor made shows up in the caller's array. Both this and the delete are
				// skipped for a null uid.
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}
			// KeepAlive keeps readerInterface and uid reachable until here, so a finalizer can't
			// release readerInterface's Java reference while the constructor still uses its
			// handle.
			GC.KeepAlive (readerInterface);
			GC.KeepAlive (uid);
		}
	}

	/// <summary>
	/// Callback delegate for Java's getConfigurationPasswordNumber, cached per class. It stays null
	/// until its handler is first asked for it.
	/// </summary>
	static Delegate? cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
#pragma warning disable 0169
	/// <summary>
	/// Named as the third argument of the Register attribute on the property getter, so the runtime
	/// calls it when it registers native methods for a managed subclass. The delegate is built on
	/// the first call and the cached one is returned afterwards. JNINativeWrapper.CreateDelegate
	/// wraps n_GetConfigurationPasswordNumber so a managed exception doesn't unwind through Java
	/// frames unhandled.
	/// </summary>
	static Delegate GetGetConfigurationPasswordNumberHandler ()
	{
		if (cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I == null)
			cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConfigurationPasswordNumber);
		return cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
	}

	static int n_GetConfigurationPasswordNumber (IntPtr jnienv, IntPtr native__this)
	{
		// Entry from Java: GetObject finds the managed wrapper for native__this. DoNotTransfer is
		// used because that reference belongs to the JNI call and must not be released here. The
		// property read then dispatches in .NET, so a managed override answers the Java caller.
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ConfigurationPasswordNumber;
	}
#pragma warning restore 0169

	/// <summary>
	/// Overrides the base member with a read from Java getConfigurationPasswordNumber(). There is
	/// no validation here, so whatever int Java returns is passed on.
	/// </summary>
	public override unsafe int ConfigurationPasswordNumber {
		[Register ("getConfigurationPasswordNumber", "()I", "GetGetConfigurationPasswordNumberHandler")]
		get {
			const string __id = "getConfigurationPasswordNumber.()I";
			// InvokeVirtualInt32Method dispatches on the Java object. When this instance is a
			// managed subclass, the runtime calls the Java implementation non-virtually, which
			// keeps a managed override that calls base from looping back into itself through the
			// n_ callback.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Cached callback for Java getDualityManagement. Each slot name carries the Java method and
	/// signature, so the getter and setter never share a slot.
	/// </summary>
	static Delegate? cb_getDualityManagement_GetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_;
#pragma warning disable 0169
	static Delegate GetGetDualityManagementHandler ()
	{
		if (cb_getDualityManagement_GetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_ == null)
			cb_getDualityManagement_GetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDualityManagement);
		return cb_getDualityManagement_GetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_;
	}

	static IntPtr n_GetDualityManagement (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle gives Java a new local reference to the property value's Java object,
		// and the Java caller then owns it.
		return JNIEnv.ToLocalJniHandle (__this.DualityManagement);
	}
#pragma warning restore 0169

	static Delegate? cb_setDualityManagement_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement__V;
#pragma warning disable 0169
	static Delegate GetSetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_Handler ()
	{
		if (cb_setDualityManagement_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement__V == null)
			cb_setDualityManagement_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_);
		return cb_setDualityManagement_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement__V;
	}

	static void n_SetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps Java's argument without taking ownership and stores it through the managed setter,
		// so Java's setDualityManagement reaches a managed override.
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement? value = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (native_value, JniHandleOwnership.DoNotTransfer);
		__this.DualityManagement = value;
	}
#pragma warning restore 0169

	/// <summary>
	/// Nullable in both directions: the getter has no null-forgiving '!', and the setter sends a
	/// null value to Java as a zero handle.
	/// </summary>
	public virtual unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement? DualityManagement {
		[Register ("getDualityManagement", "()Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;", "GetGetDualityManagementHandler")]
		get {
			const string __id = "getDualityManagement.()Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetObject release the local reference returned by the call, so
			// nothing leaks per read.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setDualityManagement", "(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;)V", "GetSetDualityManagement_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_DualityManagement_Handler")]
		set {
			const string __id = "setDualityManagement.(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is cast to Java.Lang.Object to reach its JNI handle. Null becomes a zero
				// handle instead of throwing.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps value reachable until the Java call has returned, so its Java
				// reference can't be released while the handle is in use.
				GC.KeepAlive (value);
			}
		}
	}

	static Delegate? cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetGetDynamicRegisterListHandler ()
	{
		if (cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_ == null)
			cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDynamicRegisterList);
		return cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_;
	}

	static IntPtr n_GetDynamicRegisterList (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JavaList<STRegister>.ToLocalJniHandle turns the managed list into a java.util.List
		// reference for the Java caller.
		return JavaList<global::Com.ST.Syroza.STRegister>.ToLocalJniHandle (__this.DynamicRegisterList);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only list from Java getDynamicRegisterList(). Each read makes a new Java call and a new
	/// JavaList wrapper, so holding one result avoids repeating the call.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> DynamicRegisterList {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getDynamicRegisterList' and count(parameter)=0]"
		[Register ("getDynamicRegisterList", "()Ljava/util/List;", "GetGetDynamicRegisterListHandler")]
		get {
			const string __id = "getDynamicRegisterList.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The '!' tells the compiler the list is non-null; it adds no run-time check.
			return JavaList<global::Com.ST.Syroza.STRegister>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_isPwmEnable_IsPwmEnable_Z;
#pragma warning disable 0169
	static Delegate GetIsPwmEnableHandler ()
	{
		if (cb_isPwmEnable_IsPwmEnable_Z == null)
			cb_isPwmEnable_IsPwmEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPwmEnable);
		return cb_isPwmEnable_IsPwmEnable_Z;
	}

	static bool n_IsPwmEnable (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The bool crosses JNI as a Java boolean and is passed straight back.
		return __this.IsPwmEnable;
	}
#pragma warning restore 0169

	/// <summary>
	/// Binds the parameterless isPwmEnable(). The overload that takes a PWM number is bound
	/// separately as InvokeIsPwmEnable.
	/// </summary>
	public virtual unsafe bool IsPwmEnable {
		[Register ("isPwmEnable", "()Z", "GetIsPwmEnableHandler")]
		get {
			const string __id = "isPwmEnable.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}

	static Delegate? cb_getKeyIdNDA_GetKeyIdNDA_B;
#pragma warning disable 0169
	static Delegate GetGetKeyIdNDAHandler ()
	{
		if (cb_getKeyIdNDA_GetKeyIdNDA_B == null)
			cb_getKeyIdNDA_GetKeyIdNDA_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetKeyIdNDA);
		return cb_getKeyIdNDA_GetKeyIdNDA_B;
	}

	static sbyte n_GetKeyIdNDA (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.KeyIdNDA;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java byte is signed, so the key ID arrives as sbyte in the range -128 to 127. For example, a
	/// Java byte 0x85 (133 unsigned) reads here as -123. Mask with 0xFF after widening to get 0 to
	/// 255.
	/// </summary>
	public virtual unsafe sbyte KeyIdNDA {
		[Register ("getKeyIdNDA", "()B", "GetGetKeyIdNDAHandler")]
		get {
			const string __id = "getKeyIdNDA.()B";
			return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
		}
	}

	static Delegate? cb_getNumberOfPwm_GetNumberOfPwm_I;
#pragma warning disable 0169
	static Delegate GetGetNumberOfPwmHandler ()
	{
		if (cb_getNumberOfPwm_GetNumberOfPwm_I == null)
			cb_getNumberOfPwm_GetNumberOfPwm_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberOfPwm);
		return cb_getNumberOfPwm_GetNumberOfPwm_I;
	}

	static int n_GetNumberOfPwm (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.NumberOfPwm;
	}
#pragma warning restore 0169

	/// <summary>
	/// Count from Java getNumberOfPwm(). Nothing on this side compares it with Pwm1 or Pwm2.
	/// </summary>
	public virtual unsafe int NumberOfPwm {
		[Register ("getNumberOfPwm", "()I", "GetGetNumberOfPwmHandler")]
		get {
			const string __id = "getNumberOfPwm.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_getPwmCtrlAccessRights_GetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
#pragma warning disable 0169
	static Delegate GetGetPwmCtrlAccessRightsHandler ()
	{
		if (cb_getPwmCtrlAccessRights_GetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_ == null)
			cb_getPwmCtrlAccessRights_GetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPwmCtrlAccessRights);
		return cb_getPwmCtrlAccessRights_GetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
	}

	static IntPtr n_GetPwmCtrlAccessRights (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a fresh local reference to the access-rights object for the Java caller.
		return JNIEnv.ToLocalJniHandle (__this.PwmCtrlAccessRights);
	}
#pragma warning restore 0169

	static Delegate? cb_setPwmCtrlAccessRights_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;
#pragma warning disable 0169
	static Delegate GetSetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler ()
	{
		if (cb_setPwmCtrlAccessRights_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection__V == null)
			cb_setPwmCtrlAccessRights_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_);
		return cb_setPwmCtrlAccessRights_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;
	}

	static void n_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readWriteProtection)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps Java's argument without taking ownership and forwards it to the managed setter.
		// The '!' only affects compiler nullability analysis.
		global::Com.ST.Syroza.TagHelper.ReadWriteProtection p0 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_readWriteProtection, JniHandleOwnership.DoNotTransfer)!;
		__this.PwmCtrlAccessRights = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Declared non-nullable, but the setter still sends null as a zero handle, leaving the
	/// reaction to Java setPwmCtrlAccessRights.
	/// </summary>
	public virtual unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection PwmCtrlAccessRights {
		[Register ("getPwmCtrlAccessRights", "()Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetPwmCtrlAccessRightsHandler")]
		get {
			const string __id = "getPwmCtrlAccessRights.()Lcom/st/syroza/TagHelper$ReadWriteProtection;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[Register ("setPwmCtrlAccessRights", "(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
		set {
			const string __id = "setPwmCtrlAccessRights.(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	static Delegate? cb_getPwmDutyCycle_GetPwmDutyCycle_I;
#pragma warning disable 0169
	static Delegate GetGetPwmDutyCycleHandler ()
	{
		if (cb_getPwmDutyCycle_GetPwmDutyCycle_I == null)
			cb_getPwmDutyCycle_GetPwmDutyCycle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPwmDutyCycle);
		return cb_getPwmDutyCycle_GetPwmDutyCycle_I;
	}

	static int n_GetPwmDutyCycle (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PwmDutyCycle;
	}
#pragma warning restore 0169

	static Delegate? cb_setPwmDutyCycle_SetPwmDutyCycle_I_V;
#pragma warning disable 0169
	static Delegate GetSetPwmDutyCycle_IHandler ()
	{
		if (cb_setPwmDutyCycle_SetPwmDutyCycle_I_V == null)
			cb_setPwmDutyCycle_SetPwmDutyCycle_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPwmDutyCycle_I);
		return cb_setPwmDutyCycle_SetPwmDutyCycle_I_V;
	}

	static void n_SetPwmDutyCycle_I (IntPtr jnienv, IntPtr native__this, int dutyCycle)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The primitive int arrives as is, so no wrapping or cleanup is needed.
		__this.PwmDutyCycle = dutyCycle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Duty cycle without a PWM number, bound to getPwmDutyCycle() and setPwmDutyCycle(int).
	/// GetPwmDutyCycle(int) and SetPwmDutyCycle(int, int) take the output explicitly. No range
	/// check happens on this side.
	/// </summary>
	public virtual unsafe int PwmDutyCycle {
		[Register ("getPwmDutyCycle", "()I", "GetGetPwmDutyCycleHandler")]
		get {
			const string __id = "getPwmDutyCycle.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[Register ("setPwmDutyCycle", "(I)V", "GetSetPwmDutyCycle_IHandler")]
		set {
			const string __id = "setPwmDutyCycle.(I)V";
			// One stack slot holds the int. There is no try/finally because no reference is
			// created that would need releasing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate? cb_getPwmFrequency_GetPwmFrequency_I;
#pragma warning disable 0169
	static Delegate GetGetPwmFrequencyHandler ()
	{
		if (cb_getPwmFrequency_GetPwmFrequency_I == null)
			cb_getPwmFrequency_GetPwmFrequency_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPwmFrequency);
		return cb_getPwmFrequency_GetPwmFrequency_I;
	}

	static int n_GetPwmFrequency (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PwmFrequency;
	}
#pragma warning restore 0169

	static Delegate? cb_setPwmFrequency_SetPwmFrequency_I_V;
#pragma warning disable 0169
	static Delegate GetSetPwmFrequency_IHandler ()
	{
		if (cb_setPwmFrequency_SetPwmFrequency_I_V == null)
			cb_setPwmFrequency_SetPwmFrequency_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPwmFrequency_I);
		return cb_setPwmFrequency_SetPwmFrequency_I_V;
	}

	static void n_SetPwmFrequency_I (IntPtr jnienv, IntPtr native__this, int freq)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.PwmFrequency = freq;
	}
#pragma warning restore 0169

	/// <summary>
	/// Frequency without a PWM number, bound to getPwmFrequency() and setPwmFrequency(int). The
	/// setter sends value as is: St25dvpwmPwmMinFreq and St25dvpwmPwmMaxFreq aren't consulted here,
	/// so 100 or 50000 reach Java unchanged.
	/// </summary>
	public virtual unsafe int PwmFrequency {
		[Register ("getPwmFrequency", "()I", "GetGetPwmFrequencyHandler")]
		get {
			const string __id = "getPwmFrequency.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[Register ("setPwmFrequency", "(I)V", "GetSetPwmFrequency_IHandler")]
		set {
			const string __id = "setPwmFrequency.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate? cb_getPwmOutputDriverTrimming_GetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_;
#pragma warning disable 0169
	static Delegate GetGetPwmOutputDriverTrimmingHandler ()
	{
		if (cb_getPwmOutputDriverTrimming_GetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ == null)
			cb_getPwmOutputDriverTrimming_GetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPwmOutputDriverTrimming);
		return cb_getPwmOutputDriverTrimming_GetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_;
	}

	static IntPtr n_GetPwmOutputDriverTrimming (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new local reference to the managed getter's result for the Java caller.
		return JNIEnv.ToLocalJniHandle (__this.PwmOutputDriverTrimming);
	}
#pragma warning restore 0169

	static Delegate? cb_setPwmOutputDriverTrimming_SetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming__V;
#pragma warning disable 0169
	static Delegate GetSetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_Handler ()
	{
		if (cb_setPwmOutputDriverTrimming_SetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming__V == null)
			cb_setPwmOutputDriverTrimming_SetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_);
		return cb_setPwmOutputDriverTrimming_SetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming__V;
	}

	static void n_SetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trimmingValue)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming p0 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (native_trimmingValue, JniHandleOwnership.DoNotTransfer)!;
		__this.PwmOutputDriverTrimming = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Driver trimming without a PWM number. The type is non-nullable, yet the setter maps null to
	/// a zero handle as the other object setters here do.
	/// </summary>
	public virtual unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming PwmOutputDriverTrimming {
		[Register ("getPwmOutputDriverTrimming", "()Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;", "GetGetPwmOutputDriverTrimmingHandler")]
		get {
			const string __id = "getPwmOutputDriverTrimming.()Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[Register ("setPwmOutputDriverTrimming", "(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;)V", "GetSetPwmOutputDriverTrimming_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_Handler")]
		set {
			const string __id = "setPwmOutputDriverTrimming.(Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	static Delegate? cb_getPwmPeriod_GetPwmPeriod_I;
#pragma warning disable 0169
	static Delegate GetGetPwmPeriodHandler ()
	{
		if (cb_getPwmPeriod_GetPwmPeriod_I == null)
			cb_getPwmPeriod_GetPwmPeriod_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPwmPeriod);
		return cb_getPwmPeriod_GetPwmPeriod_I;
	}

	static int n_GetPwmPeriod (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PwmPeriod;
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only: only getPwmPeriod() is bound, whereas frequency and duty cycle also have setters.
	/// </summary>
	public virtual unsafe int PwmPeriod {
		[Register ("getPwmPeriod", "()I", "GetGetPwmPeriodHandler")]
		get {
			const string __id = "getPwmPeriod.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_getPwmPulseWidth_GetPwmPulseWidth_I;
#pragma warning disable 0169
	static Delegate GetGetPwmPulseWidthHandler ()
	{
		if (cb_getPwmPulseWidth_GetPwmPulseWidth_I == null)
			cb_getPwmPulseWidth_GetPwmPulseWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPwmPulseWidth);
		return cb_getPwmPulseWidth_GetPwmPulseWidth_I;
	}

	static int n_GetPwmPulseWidth (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PwmPulseWidth;
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only pulse width from getPwmPulseWidth(). ComputePulseWidth instead asks Java to
	/// compute a width from inputs the caller supplies.
	/// </summary>
	public virtual unsafe int PwmPulseWidth {
		[Register ("getPwmPulseWidth", "()I", "GetGetPwmPulseWidthHandler")]
		get {
			const string __id = "getPwmPulseWidth.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_getRegisterList_GetRegisterList_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetGetRegisterListHandler ()
	{
		if (cb_getRegisterList_GetRegisterList_Ljava_util_List_ == null)
			cb_getRegisterList_GetRegisterList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterList);
		return cb_getRegisterList_GetRegisterList_Ljava_util_List_;
	}

	static IntPtr n_GetRegisterList (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JavaList<global::Com.ST.Syroza.STRegister>.ToLocalJniHandle (__this.RegisterList);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only list from getRegisterList(), distinct from DynamicRegisterList, which calls
	/// getDynamicRegisterList(). Both come back as JavaList&lt;STRegister&gt; wrappers.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> RegisterList {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getRegisterList' and count(parameter)=0]"
		[Register ("getRegisterList", "()Ljava/util/List;", "GetGetRegisterListHandler")]
		get {
			const string __id = "getRegisterList.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JavaList<global::Com.ST.Syroza.STRegister>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_computePeriod_ComputePeriod_I_I;
#pragma warning disable 0169
	static Delegate GetComputePeriod_IHandler ()
	{
		if (cb_computePeriod_ComputePeriod_I_I == null)
			cb_computePeriod_ComputePeriod_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ComputePeriod_I);
		return cb_computePeriod_ComputePeriod_I_I;
	}

	/// <summary>
	/// Entry from Java for computePeriod: freq arrives as a plain int, and the managed method's int
	/// result is returned as is.
	/// </summary>
	static int n_ComputePeriod_I (IntPtr jnienv, IntPtr native__this, int freq)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ComputePeriod (freq);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='computePeriod' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("computePeriod", "(I)I", "GetComputePeriod_IHandler")]
	public virtual unsafe int ComputePeriod (int freq)
	{
		// Forwards freq to Java computePeriod(int) and returns its int. The computation runs on
		// the Java side of this call, with no check against the frequency bounds here.
		const string __id = "computePeriod.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (freq);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_computePulseWidth_ComputePulseWidth_II_I;
#pragma warning disable 0169
	static Delegate GetComputePulseWidth_IIHandler ()
	{
		if (cb_computePulseWidth_ComputePulseWidth_II_I == null)
			cb_computePulseWidth_ComputePulseWidth_II_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_ComputePulseWidth_II);
		return cb_computePulseWidth_ComputePulseWidth_II_I;
	}

	static int n_ComputePulseWidth_II (IntPtr jnienv, IntPtr native__this, int period, int dutyCycle)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ComputePulseWidth (period, dutyCycle);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='computePulseWidth' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("computePulseWidth", "(II)I", "GetComputePulseWidth_IIHandler")]
	public virtual unsafe int ComputePulseWidth (int period, int dutyCycle)
	{
		// Slots follow the parameter order, period then dutyCycle, as '(II)I' expects. Both are
		// ints, so swapping them would still compile and call Java with the values reversed.
		const string __id = "computePulseWidth.(II)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (period);
		__args [1] = new JniArgumentValue (dutyCycle);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_enablePwm_EnablePwm_Z_V;
#pragma warning disable 0169
	static Delegate GetEnablePwm_ZHandler ()
	{
		if (cb_enablePwm_EnablePwm_Z_V == null)
			cb_enablePwm_EnablePwm_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnablePwm_Z);
		return cb_enablePwm_EnablePwm_Z_V;
	}

	static void n_EnablePwm_Z (IntPtr jnienv, IntPtr native__this, bool enable)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EnablePwm (enable);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='enablePwm' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("enablePwm", "(Z)V", "GetEnablePwm_ZHandler")]
	public virtual unsafe void EnablePwm (bool enable)
	{
		// Calls enablePwm(boolean) without a PWM number. The '(Z)V' in __id picks it over the
		// two-argument overload of the same Java name.
		const string __id = "enablePwm.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (enable);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_enablePwm_EnablePwm_IZ_V;
#pragma warning disable 0169
	static Delegate GetEnablePwm_IZHandler ()
	{
		if (cb_enablePwm_EnablePwm_IZ_V == null)
			cb_enablePwm_EnablePwm_IZ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_EnablePwm_IZ);
		return cb_enablePwm_EnablePwm_IZ_V;
	}

	static void n_EnablePwm_IZ (IntPtr jnienv, IntPtr native__this, int pwmNumber, bool enable)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EnablePwm (pwmNumber, enable);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='enablePwm' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
	[Register ("enablePwm", "(IZ)V", "GetEnablePwm_IZHandler")]
	public virtual unsafe void EnablePwm (int pwmNumber, bool enable)
	{
		// enablePwm(int, boolean): pwmNumber goes in slot 0 and enable in slot 1, the order
		// '(IZ)V' requires.
		const string __id = "enablePwm.(IZ)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (pwmNumber);
		__args [1] = new JniArgumentValue (enable);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
#pragma warning disable 0169
	static Delegate GetGetAreaPasswordLength_IHandler ()
	{
		if (cb_getAreaPasswordLength_GetAreaPasswordLength_I_I == null)
			cb_getAreaPasswordLength_GetAreaPasswordLength_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetAreaPasswordLength_I);
		return cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
	}

	static int n_GetAreaPasswordLength_I (IntPtr jnienv, IntPtr native__this, int area)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetAreaPasswordLength (area);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getAreaPasswordLength' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getAreaPasswordLength", "(I)I", "GetGetAreaPasswordLength_IHandler")]
	public override unsafe int GetAreaPasswordLength (int area)
	{
		// Overrides the base method. Java getAreaPasswordLength(int) answers for the given area
		// number, with no area validation on this side.
		const string __id = "getAreaPasswordLength.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetDecodedCertificateNDA_Ljava_io_InputStream_Handler ()
	{
		if (cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_ == null)
			cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDecodedCertificateNDA_Ljava_io_InputStream_);
		return cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_;
	}

	static IntPtr n_GetDecodedCertificateNDA_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateInputStream)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// InputStreamInvoker presents the Java InputStream to the managed override as a
		// System.IO.Stream. DoNotTransfer leaves the reference with the Java caller.
		global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_certificateInputStream, JniHandleOwnership.DoNotTransfer);
		// The managed string result becomes a new Java string, returned as the callback's value.
		return JNIEnv.NewString (__this.GetDecodedCertificateNDA (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getDecodedCertificateNDA' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
	[Register ("getDecodedCertificateNDA", "(Ljava/io/InputStream;)Ljava/lang/String;", "GetGetDecodedCertificateNDA_Ljava_io_InputStream_Handler")]
	public virtual unsafe string GetDecodedCertificateNDA (global::System.IO.Stream certificateInputStream)
	{
		const string __id = "getDecodedCertificateNDA.(Ljava/io/InputStream;)Ljava/lang/String;";
		// InputStreamAdapter exposes certificateInputStream to Java as an InputStream, so Java
		// reads pull from the .NET stream during the call.
		IntPtr native_certificateInputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (certificateInputStream);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_certificateInputStream);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString converts the returned Java string and releases its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Deletes the adapter's local reference even if the Java call throws. KeepAlive keeps
			// the .NET stream reachable until then.
			JNIEnv.DeleteLocalRef (native_certificateInputStream);
			GC.KeepAlive (certificateInputStream);
		}
	}

	static Delegate? cb_getPasswordLength_GetPasswordLength_I_I;
#pragma warning disable 0169
	static Delegate GetGetPasswordLength_IHandler ()
	{
		if (cb_getPasswordLength_GetPasswordLength_I_I == null)
			cb_getPasswordLength_GetPasswordLength_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPasswordLength_I);
		return cb_getPasswordLength_GetPasswordLength_I_I;
	}

	static int n_GetPasswordLength_I (IntPtr jnienv, IntPtr native__this, int passwordNumber)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetPasswordLength (passwordNumber);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getPasswordLength' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getPasswordLength", "(I)I", "GetGetPasswordLength_IHandler")]
	public override unsafe int GetPasswordLength (int passwordNumber)
	{
		// Overrides the base method: returns the password length for a password number from Java
		// getPasswordLength(int). The int goes through unchecked.
		const string __id = "getPasswordLength.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (passwordNumber);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getPasswordNumber_GetPasswordNumber_I_I;
#pragma warning disable 0169
	static Delegate GetGetPasswordNumber_IHandler ()
	{
		if (cb_getPasswordNumber_GetPasswordNumber_I_I == null)
			cb_getPasswordNumber_GetPasswordNumber_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPasswordNumber_I);
		return cb_getPasswordNumber_GetPasswordNumber_I_I;
	}

	static int n_GetPasswordNumber_I (IntPtr jnienv, IntPtr native__this, int area)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetPasswordNumber (area);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getPasswordNumber' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getPasswordNumber", "(I)I", "GetGetPasswordNumber_IHandler")]
	public override unsafe int GetPasswordNumber (int area)
	{
		// Overrides the base method: maps an area to a password number via Java
		// getPasswordNumber(int). SetPasswordNumber(area, passwordNumber) is the write side, with
		// arguments in that order.
		const string __id = "getPasswordNumber.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetGetPossibleReadWriteProtection_IHandler ()
	{
		if (cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ == null)
			cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPossibleReadWriteProtection_I);
		return cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
	}

	static IntPtr n_GetPossibleReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int area)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The ReadWriteProtection values in the managed result are put into a java.util.List,
		// handed back as a local reference.
		return JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.ToLocalJniHandle (__this.GetPossibleReadWriteProtection (area));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getPossibleReadWriteProtection' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getPossibleReadWriteProtection", "(I)Ljava/util/List;", "GetGetPossibleReadWriteProtection_IHandler")]
	public override unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> GetPossibleReadWriteProtection (int area)
	{
		// Overrides the base method. It returns the protections Java lists for the area, wrapped
		// as a JavaList that takes ownership of the returned reference.
		const string __id = "getPossibleReadWriteProtection.(I)Ljava/util/List;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_getPwmDutyCycle_GetPwmDutyCycle_I_I;
#pragma warning disable 0169
	static Delegate GetGetPwmDutyCycle_IHandler ()
	{
		if (cb_getPwmDutyCycle_GetPwmDutyCycle_I_I == null)
			cb_getPwmDutyCycle_GetPwmDutyCycle_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPwmDutyCycle_I);
		return cb_getPwmDutyCycle_GetPwmDutyCycle_I_I;
	}

	static int n_GetPwmDutyCycle_I (IntPtr jnienv, IntPtr native__this, int pwmNumber)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetPwmDutyCycle (pwmNumber);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getPwmDutyCycle' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getPwmDutyCycle", "(I)I", "GetGetPwmDutyCycle_IHandler")]
	public virtual unsafe int GetPwmDutyCycle (int pwmNumber)
	{
		// Per-output duty cycle: pwmNumber selects the output, unlike the PwmDutyCycle property,
		// which takes none.
		const string __id = "getPwmDutyCycle.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (pwmNumber);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getPwmFrequency_GetPwmFrequency_I_I;
#pragma warning disable 0169
	static Delegate GetGetPwmFrequency_IHandler ()
	{
		if (cb_getPwmFrequency_GetPwmFrequency_I_I == null)
			cb_getPwmFrequency_GetPwmFrequency_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPwmFrequency_I);
		return cb_getPwmFrequency_GetPwmFrequency_I_I;
	}

	static int n_GetPwmFrequency_I (IntPtr jnienv, IntPtr native__this, int pwmNumber)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetPwmFrequency (pwmNumber);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getPwmFrequency' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getPwmFrequency", "(I)I", "GetGetPwmFrequency_IHandler")]
	public virtual unsafe int GetPwmFrequency (int pwmNumber)
	{
		// Per-output frequency from Java getPwmFrequency(int). The returned int isn't checked
		// against the frequency bounds.
		const string __id = "getPwmFrequency.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (pwmNumber);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getPwmOutputDriverTrimming_GetPwmOutputDriverTrimming_I_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_;
#pragma warning disable 0169
	static Delegate GetGetPwmOutputDriverTrimming_IHandler ()
	{
		if (cb_getPwmOutputDriverTrimming_GetPwmOutputDriverTrimming_I_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ == null)
			cb_getPwmOutputDriverTrimming_GetPwmOutputDriverTrimming_I_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPwmOutputDriverTrimming_I);
		return cb_getPwmOutputDriverTrimming_GetPwmOutputDriverTrimming_I_Lcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_;
	}

	static IntPtr n_GetPwmOutputDriverTrimming_I (IntPtr jnienv, IntPtr native__this, int pwmNumber)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetPwmOutputDriverTrimming (pwmNumber));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getPwmOutputDriverTrimming' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getPwmOutputDriverTrimming", "(I)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;", "GetGetPwmOutputDriverTrimming_IHandler")]
	public virtual unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming GetPwmOutputDriverTrimming (int pwmNumber)
	{
		// Per-output trimming. The returned object reference goes to GetObject with
		// TransferLocalRef, so it is released after wrapping.
		const string __id = "getPwmOutputDriverTrimming.(I)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (pwmNumber);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_getPwmPeriod_GetPwmPeriod_I_I;
#pragma warning disable 0169
	static Delegate GetGetPwmPeriod_IHandler ()
	{
		if (cb_getPwmPeriod_GetPwmPeriod_I_I == null)
			cb_getPwmPeriod_GetPwmPeriod_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPwmPeriod_I);
		return cb_getPwmPeriod_GetPwmPeriod_I_I;
	}

	static int n_GetPwmPeriod_I (IntPtr jnienv, IntPtr native__this, int pwmNumber)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetPwmPeriod (pwmNumber);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getPwmPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getPwmPeriod", "(I)I", "GetGetPwmPeriod_IHandler")]
	public virtual unsafe int GetPwmPeriod (int pwmNumber)
	{
		// Per-output period from the int overload of getPwmPeriod. The PwmPeriod property binds
		// the form without a PWM number.
		const string __id = "getPwmPeriod.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (pwmNumber);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getPwmPulseWidth_GetPwmPulseWidth_I_I;
#pragma warning disable 0169
	static Delegate GetGetPwmPulseWidth_IHandler ()
	{
		if (cb_getPwmPulseWidth_GetPwmPulseWidth_I_I == null)
			cb_getPwmPulseWidth_GetPwmPulseWidth_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPwmPulseWidth_I);
		return cb_getPwmPulseWidth_GetPwmPulseWidth_I_I;
	}

	static int n_GetPwmPulseWidth_I (IntPtr jnienv, IntPtr native__this, int pwmNumber)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetPwmPulseWidth (pwmNumber);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getPwmPulseWidth' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getPwmPulseWidth", "(I)I", "GetGetPwmPulseWidth_IHandler")]
	public virtual unsafe int GetPwmPulseWidth (int pwmNumber)
	{
		// Per-output pulse width from Java getPwmPulseWidth(int).
		const string __id = "getPwmPulseWidth.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (pwmNumber);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
#pragma warning disable 0169
	static Delegate GetGetReadWriteProtection_IHandler ()
	{
		if (cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ == null)
			cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetReadWriteProtection_I);
		return cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
	}

	static IntPtr n_GetReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int area)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetReadWriteProtection (area));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getReadWriteProtection' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getReadWriteProtection", "(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetReadWriteProtection_IHandler")]
	public override unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection GetReadWriteProtection (int area)
	{
		// Overrides the base method; reads one area's protection from Java
		// getReadWriteProtection(int).
		const string __id = "getReadWriteProtection.(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_;
#pragma warning disable 0169
	static Delegate GetGetRegister_IHandler ()
	{
		if (cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_ == null)
			cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRegister_I);
		return cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_;
	}

	/// <summary>
	/// Entry from Java for getRegister(int). It returns a local reference to whatever register
	/// object the managed method gives.
	/// </summary>
	static IntPtr n_GetRegister_I (IntPtr jnienv, IntPtr native__this, int registerAddress)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetRegister (registerAddress));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='getRegister' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getRegister", "(I)Lcom/st/syroza/STRegister;", "GetGetRegister_IHandler")]
	public virtual unsafe global::Com.ST.Syroza.STRegister? GetRegister (int registerAddress)
	{
		// Looks up a register by address through Java getRegister(int).
		const string __id = "getRegister.(I)Lcom/st/syroza/STRegister;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (registerAddress);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// There is no '!' here because the return type is nullable. A Java null therefore reaches
		// callers as null, and they must check it.
		return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_isPwmEnable_InvokeIsPwmEnable_I_Z;
#pragma warning disable 0169
	static Delegate GetInvokeIsPwmEnable_IHandler ()
	{
		if (cb_isPwmEnable_InvokeIsPwmEnable_I_Z == null)
			cb_isPwmEnable_InvokeIsPwmEnable_I_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_InvokeIsPwmEnable_I);
		return cb_isPwmEnable_InvokeIsPwmEnable_I_Z;
	}

	static bool n_InvokeIsPwmEnable_I (IntPtr jnienv, IntPtr native__this, int pwmNumber)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.InvokeIsPwmEnable (pwmNumber);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='isPwmEnable' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("isPwmEnable", "(I)Z", "GetInvokeIsPwmEnable_IHandler")]
	public virtual unsafe bool InvokeIsPwmEnable (int pwmNumber)
	{
		// Binds isPwmEnable(int), the Java overload that takes a PWM number. The '(I)Z' signature
		// in __id selects it over the parameterless isPwmEnable() behind IsPwmEnable.
		const string __id = "isPwmEnable.(I)Z";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (pwmNumber);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z;
#pragma warning disable 0169
	static Delegate GetIsSignatureOkNDA_Ljava_io_InputStream_Handler ()
	{
		if (cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z == null)
			cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSignatureOkNDA_Ljava_io_InputStream_);
		return cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z;
	}

	static bool n_IsSignatureOkNDA_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateInputStream)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Presents the Java InputStream to the managed override as a System.IO.Stream; it stays
		// owned by the Java caller.
		global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_certificateInputStream, JniHandleOwnership.DoNotTransfer);
		return __this.IsSignatureOkNDA (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='isSignatureOkNDA' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
	[Register ("isSignatureOkNDA", "(Ljava/io/InputStream;)Z", "GetIsSignatureOkNDA_Ljava_io_InputStream_Handler")]
	public virtual unsafe bool IsSignatureOkNDA (global::System.IO.Stream certificateInputStream)
	{
		// Passes the certificate stream to Java isSignatureOkNDA and returns its boolean. The
		// stream is exposed to Java through InputStreamAdapter for the length of the call.
		const string __id = "isSignatureOkNDA.(Ljava/io/InputStream;)Z";
		IntPtr native_certificateInputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (certificateInputStream);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_certificateInputStream);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Releases the adapter's local reference even if the Java call throws. KeepAlive keeps
			// the .NET stream reachable until then.
			JNIEnv.DeleteLocalRef (native_certificateInputStream);
			GC.KeepAlive (certificateInputStream);
		}
	}

	static Delegate? cb_lockConfiguration_LockConfiguration_V;
#pragma warning disable 0169
	static Delegate GetLockConfigurationHandler ()
	{
		if (cb_lockConfiguration_LockConfiguration_V == null)
			cb_lockConfiguration_LockConfiguration_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockConfiguration);
		return cb_lockConfiguration_LockConfiguration_V;
	}

	static void n_LockConfiguration (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.LockConfiguration ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='lockConfiguration' and count(parameter)=0]"
	[Register ("lockConfiguration", "()V", "GetLockConfigurationHandler")]
	public virtual unsafe void LockConfiguration ()
	{
		// Calls Java lockConfiguration() with no arguments, hence null for the argument pointer.
		const string __id = "lockConfiguration.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_presentPassword_PresentPassword_IarrayB_V;
#pragma warning disable 0169
	static Delegate GetPresentPassword_IarrayBHandler ()
	{
		if (cb_presentPassword_PresentPassword_IarrayB_V == null)
			cb_presentPassword_PresentPassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_PresentPassword_IarrayB);
		return cb_presentPassword_PresentPassword_IarrayB_V;
	}

	static void n_PresentPassword_IarrayB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_password)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies Java's password array into a managed array for the override. If p1 comes back
		// null, the later copy-back is skipped.
		byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.PresentPassword (passwordNumber, p1);
		// Writes changes the managed override made to p1 back into Java's array, so the Java
		// caller sees them as it would after a pure Java call.
		if (p1 != null)
			JNIEnv.CopyArray (p1, native_password);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='presentPassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
	[Register ("presentPassword", "(I[B)V", "GetPresentPassword_IarrayBHandler")]
	public override unsafe void PresentPassword (int passwordNumber, byte[] password)
	{
		// Overrides the base method; passes the password number and password bytes to Java
		// presentPassword(int, byte[]).
		const string __id = "presentPassword.(I[B)V";
		// The Java side gets a new Java array filled from password. The caller's managed array
		// itself isn't handed to Java.
		IntPtr native_password = JNIEnv.NewArray (password);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (passwordNumber);
			__args [1] = new JniArgumentValue (native_password);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// After the call, Java's array contents are copied back into password and the local
			// reference is deleted. When password is null, both steps are skipped.
			if (password != null) {
				JNIEnv.CopyArray (native_password, password);
				JNIEnv.DeleteLocalRef (native_password);
			}
			GC.KeepAlive (password);
		}
	}

	static Delegate? cb_readPwmControl_ReadPwmControl_I_arrayB;
#pragma warning disable 0169
	static Delegate GetReadPwmControl_IHandler ()
	{
		if (cb_readPwmControl_ReadPwmControl_I_arrayB == null)
			cb_readPwmControl_ReadPwmControl_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadPwmControl_I);
		return cb_readPwmControl_ReadPwmControl_I_arrayB;
	}

	static IntPtr n_ReadPwmControl_I (IntPtr jnienv, IntPtr native__this, int pwmNumber)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed result is copied into a new Java byte array, which is returned to the Java
		// caller.
		return JNIEnv.NewArray (__this.ReadPwmControl (pwmNumber));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='readPwmControl' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("readPwmControl", "(I)[B", "GetReadPwmControl_IHandler")]
	public virtual unsafe byte[] ReadPwmControl (int pwmNumber)
	{
		// Reads the control bytes for one PWM output from Java readPwmControl(int).
		const string __id = "readPwmControl.(I)[B";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (pwmNumber);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// GetArray turns the returned Java byte[] into a managed byte[] and releases the local
		// reference (TransferLocalRef). The '!' adds no null check.
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
	}

	static Delegate? cb_readSignatureNDA_ReadSignatureNDA_arrayB;
#pragma warning disable 0169
	static Delegate GetReadSignatureNDAHandler ()
	{
		if (cb_readSignatureNDA_ReadSignatureNDA_arrayB == null)
			cb_readSignatureNDA_ReadSignatureNDA_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSignatureNDA);
		return cb_readSignatureNDA_ReadSignatureNDA_arrayB;
	}

	static IntPtr n_ReadSignatureNDA (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewArray (__this.ReadSignatureNDA ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='readSignatureNDA' and count(parameter)=0]"
	[Register ("readSignatureNDA", "()[B", "GetReadSignatureNDAHandler")]
	public virtual unsafe byte[] ReadSignatureNDA ()
	{
		// Reads the signature bytes from Java readSignatureNDA(), with no arguments.
		const string __id = "readSignatureNDA.()[B";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
	}

	static Delegate? cb_refreshRegistersStatus_RefreshRegistersStatus_V;
#pragma warning disable 0169
	static Delegate GetRefreshRegistersStatusHandler ()
	{
		if (cb_refreshRegistersStatus_RefreshRegistersStatus_V == null)
			cb_refreshRegistersStatus_RefreshRegistersStatus_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshRegistersStatus);
		return cb_refreshRegistersStatus_RefreshRegistersStatus_V;
	}

	static void n_RefreshRegistersStatus (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RefreshRegistersStatus ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='refreshRegistersStatus' and count(parameter)=0]"
	[Register ("refreshRegistersStatus", "()V", "GetRefreshRegistersStatusHandler")]
	public virtual unsafe void RefreshRegistersStatus ()
	{
		// Calls Java refreshRegistersStatus(). It takes no arguments and returns nothing, so its
		// only effect is on the Java side.
		const string __id = "refreshRegistersStatus.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setPasswordNumber_SetPasswordNumber_II_V;
#pragma warning disable 0169
	static Delegate GetSetPasswordNumber_IIHandler ()
	{
		if (cb_setPasswordNumber_SetPasswordNumber_II_V == null)
			cb_setPasswordNumber_SetPasswordNumber_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPasswordNumber_II);
		return cb_setPasswordNumber_SetPasswordNumber_II_V;
	}

	static void n_SetPasswordNumber_II (IntPtr jnienv, IntPtr native__this, int area, int passwordNumber)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetPasswordNumber (area, passwordNumber);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='setPasswordNumber' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setPasswordNumber", "(II)V", "GetSetPasswordNumber_IIHandler")]
	public override unsafe void SetPasswordNumber (int area, int passwordNumber)
	{
		// Overrides the base method: area goes in slot 0 and passwordNumber in slot 1, per
		// '(II)V'. Both are ints, so passing them in the wrong order compiles and sends them
		// swapped.
		const string __id = "setPasswordNumber.(II)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (area);
		__args [1] = new JniArgumentValue (passwordNumber);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setPwmConfiguration_SetPwmConfiguration_IIZ_V;
#pragma warning disable 0169
	static Delegate GetSetPwmConfiguration_IIZHandler ()
	{
		if (cb_setPwmConfiguration_SetPwmConfiguration_IIZ_V == null)
			cb_setPwmConfiguration_SetPwmConfiguration_IIZ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZ_V) n_SetPwmConfiguration_IIZ);
		return cb_setPwmConfiguration_SetPwmConfiguration_IIZ_V;
	}

	static void n_SetPwmConfiguration_IIZ (IntPtr jnienv, IntPtr native__this, int freq, int dutyCycle, bool enable)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetPwmConfiguration (freq, dutyCycle, enable);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='setPwmConfiguration' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
	[Register ("setPwmConfiguration", "(IIZ)V", "GetSetPwmConfiguration_IIZHandler")]
	public virtual unsafe void SetPwmConfiguration (int freq, int dutyCycle, bool enable)
	{
		// Sets frequency, duty cycle and enable together through Java setPwmConfiguration(int,
		// int, boolean), without a PWM number.
		const string __id = "setPwmConfiguration.(IIZ)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [3];
		__args [0] = new JniArgumentValue (freq);
		__args [1] = new JniArgumentValue (dutyCycle);
		__args [2] = new JniArgumentValue (enable);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setPwmConfiguration_SetPwmConfiguration_IIIZ_V;
#pragma warning disable 0169
	static Delegate GetSetPwmConfiguration_IIIZHandler ()
	{
		if (cb_setPwmConfiguration_SetPwmConfiguration_IIIZ_V == null)
			cb_setPwmConfiguration_SetPwmConfiguration_IIIZ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIZ_V) n_SetPwmConfiguration_IIIZ);
		return cb_setPwmConfiguration_SetPwmConfiguration_IIIZ_V;
	}

	static void n_SetPwmConfiguration_IIIZ (IntPtr jnienv, IntPtr native__this, int pwmNumber, int freq, int dutyCycle, bool enable)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetPwmConfiguration (pwmNumber, freq, dutyCycle, enable);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='setPwmConfiguration' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
	[Register ("setPwmConfiguration", "(IIIZ)V", "GetSetPwmConfiguration_IIIZHandler")]
	public virtual unsafe void SetPwmConfiguration (int pwmNumber, int freq, int dutyCycle, bool enable)
	{
		// Four-argument form with the PWM number first. Slot order pwmNumber, freq, dutyCycle,
		// enable matches '(IIIZ)V'. The three leading ints share a type, so the compiler can't
		// catch order mistakes.
		const string __id = "setPwmConfiguration.(IIIZ)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (pwmNumber);
		__args [1] = new JniArgumentValue (freq);
		__args [2] = new JniArgumentValue (dutyCycle);
		__args [3] = new JniArgumentValue (enable);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setPwmDutyCycle_SetPwmDutyCycle_II_V;
#pragma warning disable 0169
	static Delegate GetSetPwmDutyCycle_IIHandler ()
	{
		if (cb_setPwmDutyCycle_SetPwmDutyCycle_II_V == null)
			cb_setPwmDutyCycle_SetPwmDutyCycle_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPwmDutyCycle_II);
		return cb_setPwmDutyCycle_SetPwmDutyCycle_II_V;
	}

	static void n_SetPwmDutyCycle_II (IntPtr jnienv, IntPtr native__this, int pwmNumber, int dutyCycle)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetPwmDutyCycle (pwmNumber, dutyCycle);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='setPwmDutyCycle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setPwmDutyCycle", "(II)V", "GetSetPwmDutyCycle_IIHandler")]
	public virtual unsafe void SetPwmDutyCycle (int pwmNumber, int dutyCycle)
	{
		// Per-output duty cycle setter: pwmNumber, then dutyCycle, per '(II)V'.
		const string __id = "setPwmDutyCycle.(II)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (pwmNumber);
		__args [1] = new JniArgumentValue (dutyCycle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setPwmFrequency_SetPwmFrequency_II_V;
#pragma warning disable 0169
	static Delegate GetSetPwmFrequency_IIHandler ()
	{
		if (cb_setPwmFrequency_SetPwmFrequency_II_V == null)
			cb_setPwmFrequency_SetPwmFrequency_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPwmFrequency_II);
		return cb_setPwmFrequency_SetPwmFrequency_II_V;
	}

	static void n_SetPwmFrequency_II (IntPtr jnienv, IntPtr native__this, int pwmNumber, int freq)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetPwmFrequency (pwmNumber, freq);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='setPwmFrequency' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setPwmFrequency", "(II)V", "GetSetPwmFrequency_IIHandler")]
	public virtual unsafe void SetPwmFrequency (int pwmNumber, int freq)
	{
		// Per-output frequency setter. freq is sent as is, with no check against 489 to 31250
		// here.
		const string __id = "setPwmFrequency.(II)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (pwmNumber);
		__args [1] = new JniArgumentValue (freq);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setPwmOutputDriverTrimming_SetPwmOutputDriverTrimming_ILcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming__V;
#pragma warning disable 0169
	static Delegate GetSetPwmOutputDriverTrimming_ILcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_Handler ()
	{
		if (cb_setPwmOutputDriverTrimming_SetPwmOutputDriverTrimming_ILcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming__V == null)
			cb_setPwmOutputDriverTrimming_SetPwmOutputDriverTrimming_ILcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetPwmOutputDriverTrimming_ILcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_);
		return cb_setPwmOutputDriverTrimming_SetPwmOutputDriverTrimming_ILcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming__V;
	}

	static void n_SetPwmOutputDriverTrimming_ILcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_ (IntPtr jnienv, IntPtr native__this, int pwmNumber, IntPtr native_trimmingValue)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming p1 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (native_trimmingValue, JniHandleOwnership.DoNotTransfer)!;
		__this.SetPwmOutputDriverTrimming (pwmNumber, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='setPwmOutputDriverTrimming' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.st.syroza.type5.st25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming']]"
	[Register ("setPwmOutputDriverTrimming", "(ILcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;)V", "GetSetPwmOutputDriverTrimming_ILcom_st_syroza_type5_st25dvpwm_ST25DV02KWRegisterPwmRfConfiguration_OutputDriverTrimming_Handler")]
	public virtual unsafe void SetPwmOutputDriverTrimming (int pwmNumber, global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming trimmingValue)
	{
		// Per-output trimming setter. The trimming object's handle, or a zero handle for null,
		// goes in slot 1.
		const string __id = "setPwmOutputDriverTrimming.(ILcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (pwmNumber);
			__args [1] = new JniArgumentValue ((trimmingValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trimmingValue).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (trimmingValue);
		}
	}

	static Delegate? cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
#pragma warning disable 0169
	static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler ()
	{
		if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V == null)
			cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_);
		return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
	}

	static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_ (IntPtr jnienv, IntPtr native__this, int area, IntPtr native_protection)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.ST.Syroza.TagHelper.ReadWriteProtection p1 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_protection, JniHandleOwnership.DoNotTransfer)!;
		__this.SetReadWriteProtection (area, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='setReadWriteProtection' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.st.syroza.TagHelper.ReadWriteProtection']]"
	[Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
	public override unsafe void SetReadWriteProtection (int area, global::Com.ST.Syroza.TagHelper.ReadWriteProtection protection)
	{
		// Overrides the base method: sets an area's protection without a password. The
		// three-argument overload also sends password bytes.
		const string __id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (area);
			__args [1] = new JniArgumentValue ((protection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) protection).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (protection);
		}
	}

	static Delegate? cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
#pragma warning disable 0169
	static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler ()
	{
		if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V == null)
			cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB);
		return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
	}

	static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB (IntPtr jnienv, IntPtr native__this, int area, IntPtr native_protection, IntPtr native_password)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.ST.Syroza.TagHelper.ReadWriteProtection p1 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_protection, JniHandleOwnership.DoNotTransfer)!;
		// Copies Java's password into a managed array for the override, then writes back any
		// changes. A null array skips the write-back.
		byte[]? p2 = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetReadWriteProtection (area, p1, p2);
		if (p2 != null)
			JNIEnv.CopyArray (p2, native_password);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='setReadWriteProtection' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.st.syroza.TagHelper.ReadWriteProtection'] and parameter[3][@type='byte[]']]"
	[Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler")]
	public override unsafe void SetReadWriteProtection (int area, global::Com.ST.Syroza.TagHelper.ReadWriteProtection protection, byte[] password)
	{
		const string __id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V";
		// password is copied into a new Java array. After the call its contents are copied back
		// and the reference deleted, both skipped when password is null.
		IntPtr native_password = JNIEnv.NewArray (password);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (area);
			__args [1] = new JniArgumentValue ((protection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) protection).Handle);
			__args [2] = new JniArgumentValue (native_password);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (password != null) {
				JNIEnv.CopyArray (native_password, password);
				JNIEnv.DeleteLocalRef (native_password);
			}
			// Both protection and password stay reachable until the Java call is done, so neither
			// wrapper's Java data is released mid-call.
			GC.KeepAlive (protection);
			GC.KeepAlive (password);
		}
	}

	static Delegate? cb_writePassword_WritePassword_IarrayB_V;
#pragma warning disable 0169
	static Delegate GetWritePassword_IarrayBHandler ()
	{
		if (cb_writePassword_WritePassword_IarrayB_V == null)
			cb_writePassword_WritePassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WritePassword_IarrayB);
		return cb_writePassword_WritePassword_IarrayB_V;
	}

	static void n_WritePassword_IarrayB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_newPassword)
	{
		global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// newPassword arrives as a managed copy of Java's array, and changes are copied back after
		// the override returns.
		byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_newPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WritePassword (passwordNumber, p1);
		if (p1 != null)
			JNIEnv.CopyArray (p1, native_newPassword);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DVPwmTag']/method[@name='writePassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
	[Register ("writePassword", "(I[B)V", "GetWritePassword_IarrayBHandler")]
	public override unsafe void WritePassword (int passwordNumber, byte[] newPassword)
	{
		// Overrides the base method; writes newPassword under passwordNumber through Java
		// writePassword(int, byte[]).
		const string __id = "writePassword.(I[B)V";
		IntPtr native_newPassword = JNIEnv.NewArray (newPassword);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (passwordNumber);
			__args [1] = new JniArgumentValue (native_newPassword);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copies the Java array back into newPassword and deletes the local reference. For a
			// null newPassword, neither step happens.
			if (newPassword != null) {
				JNIEnv.CopyArray (native_newPassword, newPassword);
				JNIEnv.DeleteLocalRef (native_newPassword);
			}
			GC.KeepAlive (newPassword);
		}
	}
}
