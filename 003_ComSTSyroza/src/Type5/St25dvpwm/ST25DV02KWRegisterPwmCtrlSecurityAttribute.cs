/*
 * Binds a Java register type that extends STRegister and exposes a read/write protection setting
 * named PwmCtrlAccessRights. Managed calls to the property and to the static NewInstance factory
 * look up the Java method by name and signature in _members and invoke it over JNI. In the other
 * direction, the handler methods named in the Register attributes give Java a native callback.
 * That callback finds the managed peer and reads or writes the same property, so an override in a
 * managed subclass is what Java ends up calling. Construction takes the command object, a register
 * address, two strings and two enum-like Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dvpwm {
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmCtrlSecurityAttribute", DoNotGenerateAcw=true)]
	public partial class ST25DV02KWRegisterPwmCtrlSecurityAttribute : global::Com.ST.Syroza.STRegister {
	
		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Wraps an existing Java register object; the transfer flag decides whether this peer owns
		/// the reference.
		/// </summary>
		protected ST25DV02KWRegisterPwmCtrlSecurityAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DV02KWRegisterPwmCtrlSecurityAttribute']/constructor[@name='ST25DV02KWRegisterPwmCtrlSecurityAttribute' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25DV02KWRegisterPwmCtrlSecurityAttribute (global::Com.ST.Syroza.Command.Iso15693CustomCommand iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so the constructor leaves it as
			// it is.
			if (Handle != IntPtr.Zero)
				return;
	
			// Both strings become Java strings held as local references, which are deleted in the
			// finally block even if construction throws.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Null object arguments are passed as a zero handle; otherwise the wrapper's own
				// Java handle is passed without copying.
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
				__args [5] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
				// Creates the Java object for the runtime type, hands its local reference to this
				// peer, then finishes construction with the same six arguments and signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
			} finally {
				// Frees the two string references; they are only needed for the duration of the
				// constructor call.
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
	
				// Keeps the object arguments alive so their handles stay valid through the JNI
				// calls.
				GC.KeepAlive (iso15693CustomCommand);
				GC.KeepAlive (registerAccessRights);
				GC.KeepAlive (registerDataSize);
			}
		}
	
		/// <summary>
		/// Cached delegate for the getter callback, created on first request and reused after that.
		/// </summary>
		static Delegate? cb_getPwmCtrlAccessRights_GetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
	#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute, so the runtime can fetch the native entry
		/// point that lets Java reach a managed override of the property.
		/// </summary>
		static Delegate GetGetPwmCtrlAccessRightsHandler ()
		{
			if (cb_getPwmCtrlAccessRights_GetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_ == null)
				cb_getPwmCtrlAccessRights_GetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPwmCtrlAccessRights);
			return cb_getPwmCtrlAccessRights_GetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
		}
	
		/// <summary>
		/// Java calls this with its own object reference; it is mapped back to the managed peer
		/// without taking ownership.
		/// </summary>
		static IntPtr n_GetPwmCtrlAccessRights (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmCtrlSecurityAttribute __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmCtrlSecurityAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property, which dispatches to any managed override, and returns the result
			// to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PwmCtrlAccessRights);
		}
	#pragma warning restore 0169
	
		/// <summary>
		/// Cached delegate for the setter callback, filled lazily by the handler below.
		/// </summary>
		static Delegate? cb_setPwmCtrlAccessRights_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;
	#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the native entry point for setPwmCtrlAccessRights, as named in the
		/// setter's Register attribute.
		/// </summary>
		static Delegate GetSetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler ()
		{
			if (cb_setPwmCtrlAccessRights_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection__V == null)
				cb_setPwmCtrlAccessRights_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_);
			return cb_setPwmCtrlAccessRights_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection__V;
		}
	
		/// <summary>
		/// Converts the Java argument to its managed wrapper, without taking ownership, and assigns
		/// it through the property so a managed override runs.
		/// </summary>
		static void n_SetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readWriteProtection)
		{
			global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmCtrlSecurityAttribute __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmCtrlSecurityAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.TagHelper.ReadWriteProtection? readWriteProtection = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_readWriteProtection, JniHandleOwnership.DoNotTransfer);
			__this.PwmCtrlAccessRights = readWriteProtection;
		}
	#pragma warning restore 0169
	
		/// <summary>
		/// Protection setting of this register, read and written through Java's virtual getter and
		/// setter.
		/// </summary>
		public unsafe virtual global::Com.ST.Syroza.TagHelper.ReadWriteProtection? PwmCtrlAccessRights {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DV02KWRegisterPwmCtrlSecurityAttribute']/method[@name='getPwmCtrlAccessRights' and count(parameter)=0]"
			[Register ("getPwmCtrlAccessRights", "()Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetPwmCtrlAccessRightsHandler")]
			get {
				const string __id = "getPwmCtrlAccessRights.()Lcom/st/syroza/TagHelper$ReadWriteProtection;";
				// Virtual call, so a Java subclass override of getPwmCtrlAccessRights is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed over to GetObject, which owns it from
				// here on.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
	
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DV02KWRegisterPwmCtrlSecurityAttribute']/method[@name='setPwmCtrlAccessRights' and count(parameter)=1 and parameter[1][@type='com.st.syroza.TagHelper.ReadWriteProtection']]"
			[Register ("setPwmCtrlAccessRights", "(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetPwmCtrlAccessRights_Lcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
			set {
				const string __id = "setPwmCtrlAccessRights.(Lcom/st/syroza/TagHelper$ReadWriteProtection;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value reachable until the Java call returns.
					GC.KeepAlive (value);
				}
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dvpwm']/class[@name='ST25DV02KWRegisterPwmCtrlSecurityAttribute']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int']]"
		[Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmCtrlSecurityAttribute;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmCtrlSecurityAttribute? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress)
		{
			// Calls Java's static newInstance with the command and register address and wraps the
			// object it returns.
			const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmCtrlSecurityAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes ownership of the returned local reference; the result is nullable because
				// the Java method may return null.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmCtrlSecurityAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the command wrapper alive until the static call has returned.
				GC.KeepAlive (iso15693CustomCommand);
			}
		}
	
		/// <summary>
		/// Static peer table keyed by the Java class name; every method ID used in this type is
		/// resolved and cached through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmCtrlSecurityAttribute", typeof (ST25DV02KWRegisterPwmCtrlSecurityAttribute));
	}
}
