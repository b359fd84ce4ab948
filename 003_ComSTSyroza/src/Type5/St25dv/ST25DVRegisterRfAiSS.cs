/*
 * Wraps the Java class com/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS, a subclass of STRegister,
 * in a managed peer so .NET code can construct it, read and write its SSPWDControl and
 * SSRWProtection values, and get instances from the static NewInstance factory. Managed-to-Java
 * calls all follow one pattern: pack arguments into a stackalloc JniArgumentValue array, call
 * through the static _members table using a "name.signature" string, then wrap the returned local
 * reference as a managed object. The n_ methods and their Get...Handler methods carry calls the
 * other way, so a managed subclass that overrides a member can be reached from Java. The nested
 * ST25DVSecurityStatusPWDControl type exposes a Java enum's constants along with its valueOf and
 * values methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.ST.Syroza.Type5.St25dv {
	/// <summary>
	/// The Register attribute ties this type to its Java class name, and DoNotGenerateAcw=true
	/// tells the build not to create a Java callable wrapper, because the Java side of this class
	/// already exists in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS", DoNotGenerateAcw=true)]
	public class ST25DVRegisterRfAiSS : global::Com.ST.Syroza.STRegister {

		/// <summary>
		/// Each of these four delegate caches stays null until its Get...Handler method first runs,
		/// which fills it once; later calls reuse the same delegate.
		/// </summary>
		static Delegate? cb_getSSPWDControl_GetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl_;
		static Delegate? cb_setSSPWDControl_SetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl__V;
		static Delegate? cb_getSSRWProtection_GetSSRWProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
		static Delegate? cb_setSSReadWriteProtection_SetSSReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;
		/// <summary>
		/// Returns the JNI class reference held by _members; `new` hides the class_ref inherited
		/// from STRegister, so callers reach this Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so base-class machinery resolves method and field
		/// IDs against ST25DVRegisterRfAiSS and not against STRegister.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by PInvoke interop")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports the Java class and managed type this binding
		/// declares, so the Java.Lang.Object base can compare them with the actual runtime type of
		/// an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by PInvoke interop")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which is ST25DVRegisterRfAiSS itself, even when
		/// the instance belongs to a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by PInvoke interop")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by GetObject; transfer
		/// states whether this peer takes ownership of the passed reference.
		/// </summary>
		protected ST25DVRegisterRfAiSS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature in the attribute must list the parameters in the same order as the
		/// __args slots below, or the Java constructor lookup fails.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;IILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25DVRegisterRfAiSS (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int areaId, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer) {
			// A non-zero handle means this peer is already bound to a Java object, so creating a
			// second one here would leave one side orphaned; returning early prevents that.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, and the finally block deletes them whether
			// or not construction succeeds.
			var native_registerName = JNIEnv.NewString (registerName);
			var native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			// Signature reads as Iso15693CustomCommand, two ints (areaId, registerAddress), two
			// Strings, RegisterAccessRights, RegisterDataSize, with a void return.
			const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;IILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";
		try {
			// There are seven slots, one per signature parameter; a null managed argument becomes
			// IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : iso15693CustomCommand.Handle);
			__args [1] = new JniArgumentValue (areaId);
			__args [2] = new JniArgumentValue (registerAddress);
			__args [3] = new JniArgumentValue (native_registerName);
			__args [4] = new JniArgumentValue (native_registerContentDescription);
			// The value is cast to Java.Lang.Object to read its JNI handle, the same way
			// registerDataSize is handled on the next line.
			__args [5] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
			__args [6] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
			// StartCreateInstance is given the runtime type from GetType(), so a managed subclass
			// is created under its own type. SetHandle runs between Start and Finish, so this peer
			// owns the new object's local reference (TransferLocalRef) before FinishCreateInstance
			// completes creation.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// The string local refs are freed here because they exist only for this call; without
			// this, each construction would leak two local references into the current JNI frame.
			JNIEnv.DeleteLocalRef (native_registerName);
			JNIEnv.DeleteLocalRef (native_registerContentDescription);
		// KeepAlive holds the managed wrappers alive until the JNI call has returned, so their
		// handles cannot be released while Java is still using them.
		GC.KeepAlive (iso15693CustomCommand);
		GC.KeepAlive (registerAccessRights);
		GC.KeepAlive (registerDataSize);
		}
		}

		/// <summary>
		/// Named in the getter's Register attribute; it wraps n_GetSSPWDControl in a delegate the
		/// first time it is asked and returns the cached delegate on every later call.
		/// </summary>
		static Delegate GetGetSSPWDControlHandler ()
		{
			if (cb_getSSPWDControl_GetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl_ == null)
				cb_getSSPWDControl_GetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSSPWDControl);
			return cb_getSSPWDControl_GetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl_;
		}

		/// <summary>
		/// Entry point when Java calls getSSPWDControl on an object with a managed peer: it looks
		/// up the peer without taking ownership of native__this, reads SSPWDControl (which may be a
		/// managed override), and hands Java a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetSSPWDControl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SSPWDControl);
		}

		/// <summary>
		/// Supplies the cached delegate for the setter callback, using the same lazy fill-once
		/// pattern as GetGetSSPWDControlHandler.
		/// </summary>
		static Delegate GetSetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl_Handler ()
		{
			if (cb_setSSPWDControl_SetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl__V == null)
				cb_setSSPWDControl_SetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl_);
			return cb_setSSPWDControl_SetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl__V;
		}

		/// <summary>
		/// Both incoming handles are borrowed from Java, so DoNotTransfer is used and neither
		/// reference is deleted here; the value is then assigned through the managed SSPWDControl
		/// setter.
		/// </summary>
		static void n_SetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pwdControl)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pwdControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl> (native_pwdControl, JniHandleOwnership.DoNotTransfer)!;
			__this.SSPWDControl = pwdControl;
		}

		/// <summary>
		/// The getter calls Java getSSPWDControl and takes ownership of the returned local
		/// reference by wrapping it with TransferLocalRef; the setter passes the value's handle, or
		/// IntPtr.Zero for null, to setSSPWDControl.
		/// </summary>
		public virtual unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl? SSPWDControl {
			[global::Android.Runtime.Register ("getSSPWDControl", "()Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;", "GetGetSSPWDControlHandler")]
			get  {
				const string __id = "getSSPWDControl.()Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;";
				// No arguments are passed, so null is used in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSSPWDControl", "(Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;)V", "GetSetSSPWDControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterRfAiSS_ST25DVSecurityStatusPWDControl_Handler")]
			set  {
				const string __id = "setSSPWDControl.(Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is cast to Java.Lang.Object to reach its handle; a null value is
					// sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Supplies the cached delegate over n_GetSSRWProtection, filled on first request in the
		/// same way as the other handlers.
		/// </summary>
		static Delegate GetGetSSRWProtectionHandler ()
		{
			if (cb_getSSRWProtection_GetSSRWProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_ == null)
				cb_getSSRWProtection_GetSSRWProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSSRWProtection);
			return cb_getSSRWProtection_GetSSRWProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
		}

		/// <summary>
		/// Java-to-managed path for getSSRWProtection: it resolves the borrowed peer, reads
		/// SSRWProtection, and returns a new local handle to Java.
		/// </summary>
		static IntPtr n_GetSSRWProtection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SSRWProtection);
		}

		/// <summary>
		/// This property has a getter only; writes go through SetSSReadWriteProtection, because the
		/// Java setter is named setSSReadWriteProtection and does not pair with getSSRWProtection
		/// as a property.
		/// </summary>
		public virtual unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection? SSRWProtection {
			[global::Android.Runtime.Register ("getSSRWProtection", "()Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetSSRWProtectionHandler")]
			get  {
				const string __id = "getSSRWProtection.()Lcom/st/syroza/TagHelper$ReadWriteProtection;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A static factory that calls Java newInstance with the command object and index, then
		/// wraps the returned reference; the result type is nullable, so callers must handle a null
		/// return.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int index)
		{
			const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : iso15693CustomCommand.Handle);
				__args [1] = new JniArgumentValue (index);
				// Static methods go through StaticMethods and need no instance; the ID string
				// selects newInstance by both name and signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (iso15693CustomCommand);
			}
		}

		/// <summary>
		/// Supplies the cached delegate for the setSSReadWriteProtection callback, built on first
		/// request.
		/// </summary>
		static Delegate GetSetSSReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler ()
		{
			if (cb_setSSReadWriteProtection_SetSSReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection__V == null)
				cb_setSSReadWriteProtection_SetSSReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSSReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_);
			return cb_setSSReadWriteProtection_SetSSReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;
		}

		/// <summary>
		/// Resolves the borrowed peer and argument, then forwards to SetSSReadWriteProtection, so a
		/// managed override of that method receives calls that start on the Java side.
		/// </summary>
		static void n_SetSSReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rwProtection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var rwProtection = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_rwProtection, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSSReadWriteProtection (rwProtection);
		}

		/// <summary>
		/// Passes rwProtection's handle, or null, to Java setSSReadWriteProtection; KeepAlive in
		/// the finally block keeps the argument alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setSSReadWriteProtection", "(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetSSReadWriteProtection_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
		public virtual unsafe void SetSSReadWriteProtection (global::Com.ST.Syroza.TagHelper.ReadWriteProtection? rwProtection)
		{
			const string __id = "setSSReadWriteProtection.(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rwProtection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rwProtection).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (rwProtection);
			}
		}

		/// <summary>
		/// One table per bound type that holds the JNI class and caches method and field IDs under
		/// their "name.signature" keys; every member of the outer class resolves its Java calls
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS", typeof (ST25DVRegisterRfAiSS));

		/// <summary>
		/// Managed view of a Java enum nested in the outer class; it is sealed, and its constructor
		/// is internal, so managed code can only obtain the existing constants and cannot create
		/// new ones.
		/// </summary>
		[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl", DoNotGenerateAcw=true)]
		public sealed class ST25DVSecurityStatusPWDControl : global::Java.Lang.Enum {

			/// <summary>
			/// Each read fetches the Java static field again and wraps the returned reference; the
			/// `!` marks the result as non-null, which holds only when the Java field is set.
			/// </summary>
			[global::Android.Runtime.Register ("PROTECTED_BY_PWD1")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl ProtectedByPwd1 {
				get {
					const string __id = "PROTECTED_BY_PWD1.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Read the same way as ProtectedByPwd1, through the field named PROTECTED_BY_PWD2.
			/// </summary>
			[global::Android.Runtime.Register ("PROTECTED_BY_PWD2")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl ProtectedByPwd2 {
				get {
					const string __id = "PROTECTED_BY_PWD2.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Read the same way as the other constants, through the field named PROTECTED_BY_PWD3.
			/// </summary>
			[global::Android.Runtime.Register ("PROTECTED_BY_PWD3")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl ProtectedByPwd3 {
				get {
					const string __id = "PROTECTED_BY_PWD3.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Read the same way as the other constants, through the field named NO_PWD_SELECTED.
			/// </summary>
			[global::Android.Runtime.Register ("NO_PWD_SELECTED")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl NoPwdSelected {
				get {
					const string __id = "NO_PWD_SELECTED.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Inside this nested class, _members refers to its own field declared below, which
			/// hides the outer class's field, so this returns the enum's JNI class and not
			/// ST25DVRegisterRfAiSS.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by PInvoke interop")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the enum's own member table, for the same reason the outer class
				// overrides this property.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by PInvoke interop")]
			protected override IntPtr ThresholdClass {
				// Reports the enum's Java class; paired with ThresholdType below for runtime type
				// checks in the Java.Lang.Object base.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by PInvoke interop")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only to wrap enum objects returned from Java, for example by the constant
			/// getters and by ValueOf.
			/// </summary>
			internal ST25DVSecurityStatusPWDControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Converts name to a Java string and calls the enum's valueOf; Java's valueOf throws
			/// for a null or unknown name, and that failure surfaces here as an exception.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl ValueOf (string? name)
			{
				var native_name = JNIEnv.NewString (name);
				try {
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Frees the temporary Java string on every path, including when valueOf
					// throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Each call asks Java for a new array of the constants and converts it with
			/// JNIEnv.GetArray into a managed array of wrapped values.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl[]? Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS.ST25DVSecurityStatusPWDControl));
			}

			/// <summary>
			/// The enum's own member table, keyed by the nested Java name with its `$` separator,
			/// so static field and method lookups resolve against the enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS$ST25DVSecurityStatusPWDControl", typeof (ST25DVSecurityStatusPWDControl));
		}
	}
}
