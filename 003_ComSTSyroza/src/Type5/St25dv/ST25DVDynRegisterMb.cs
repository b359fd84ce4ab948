/*
 * Exposes a Java register class and its nested enum to .NET through JNI, so managed code can build
 * the register, test or change its fields, and read the enum constants. Each managed call packs
 * its arguments into a stack-allocated JniArgumentValue array and invokes the Java method by name
 * and signature through the static _members table, which each type creates once. Java-to-managed
 * calls run the other way: the Java runtime asks for the delegate named in a method's Register
 * attribute, and that delegate's n_ method finds the managed wrapper and calls the virtual method,
 * so managed overrides run. An instance needs a Java handle, from the public constructor,
 * NewInstance or the runtime's wrapping constructor, before any instance method is called.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dv {
	// com.st.syroza.type5.st25dv.ST25DVDynRegisterMb
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVDynRegisterMb", DoNotGenerateAcw=true)]
	public class ST25DVDynRegisterMb : global::Com.ST.Syroza.STDynamicRegister {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/field[@name='HOST_CURRENT_MSG_BIT_MASK']"
		[Register ("HOST_CURRENT_MSG_BIT_MASK")]
		public const sbyte HostCurrentMsgBitMask = (sbyte) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/field[@name='HOST_MISS_MSG_BIT_MASK']"
		[Register ("HOST_MISS_MSG_BIT_MASK")]
		public const sbyte HostMissMsgBitMask = (sbyte) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/field[@name='HOST_PUT_MSG_BIT_MASK']"
		[Register ("HOST_PUT_MSG_BIT_MASK")]
		public const sbyte HostPutMsgBitMask = (sbyte) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/field[@name='MB_EN_BIT_MASK']"
		[Register ("MB_EN_BIT_MASK")]
		public const sbyte MbEnBitMask = (sbyte) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/field[@name='RF_CURRENT_MSG_BIT_MASK']"
		[Register ("RF_CURRENT_MSG_BIT_MASK")]
		public const sbyte RfCurrentMsgBitMask = (sbyte) -128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/field[@name='RF_MISS_MSG_BIT_MASK']"
		[Register ("RF_MISS_MSG_BIT_MASK")]
		public const sbyte RfMissMsgBitMask = (sbyte) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/field[@name='RF_PUT_MSG_BIT_MASK']"
		[Register ("RF_PUT_MSG_BIT_MASK")]
		public const sbyte RfPutMsgBitMask = (sbyte) 4;
		/// <summary>
		/// JNI class handle for this Java type, read from the shared _members table rather than
		/// looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the JniPeerType that _members holds, so callers must not
				// delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class reaches the method and field tables through this property, so each call
		/// in this class resolves against this Java type and not against STDynamicRegister.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Unused because we can directly return " +
		"_members.JniPeerType.PeerReference.Handle. But we can't break the API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static table that every call below uses, so method IDs resolved
			// once are shared by all instances.
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime compares this class handle with the instance's actual class to tell
		/// whether the object is exactly this type or a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; InvokeVirtual calls use the instance's managed
		/// type against this type to pick virtual dispatch when the instance is exactly this class,
		/// and a non-virtual call to this class's Java code when a managed subclass overrides, so
		/// an override that calls base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the Java class name and the managed type; every id string below
		/// is resolved against it, so the class name and signatures must match the Java side
		/// exactly or the lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVDynRegisterMb", typeof (ST25DVDynRegisterMb));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ST25DVDynRegisterMb (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/constructor[@name='ST25DVDynRegisterMb' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25DVDynRegisterMb (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and is now activating
			// its managed peer; creating a second Java object here would leave two objects for one
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Java strings are created before the try so the finally block can release both local
			// references even if the constructor call throws.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				// Stack storage for the six constructor arguments, in the same order as the JNI
				// signature; reordering entries without changing the signature passes values to
				// the wrong parameters.
				var __args = stackalloc JniArgumentValue [6];
				// A null command goes to Java as a null reference; whether the Java constructor
				// accepts that is up to the Java side.
				__args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
				__args [5] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
				// Allocates the Java object of the instance's own type, which for a managed
				// subclass is its Java counterpart and not this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", GetType (), __args);
				// The wrapper takes ownership of the returned local reference here, before the
				// Java constructor body runs, so calls back into managed code during construction
				// already find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments on the object just bound to
				// this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
			} finally {
				// Only raw handles sit in the argument array, so these calls keep the managed
				// wrappers, and with them the Java objects, alive until the JNI call has returned.
				global::System.GC.KeepAlive (iso15693CustomCommand);
				global::System.GC.KeepAlive (registerAccessRights);
				global::System.GC.KeepAlive (registerDataSize);
				// Local references are limited per JNI frame, so the two temporary strings are
				// freed at once instead of waiting for the frame to end.
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
			}
		}
		/// <summary>
		/// Cached callback delegate for the one-argument isMBFieldEnabled, created at most once per
		/// field and then reused.
		/// </summary>
		static Delegate? cb_isMBFieldEnabled_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl__Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsMBFieldEnabled names this method as a string, so renaming it
		/// breaks the link between the Java method and the managed override.
		/// </summary>
		static Delegate GetIsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Handler ()
		{
			// Wrapping n_IsMBFieldEnabled… through JNINativeWrapper lets a managed exception
			// thrown in an override be reported back to Java instead of crossing the native
			// boundary.
			if (cb_isMBFieldEnabled_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl__Z == null)
				cb_isMBFieldEnabled_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_);
			return cb_isMBFieldEnabled_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl__Z;
		}

		/// <summary>
		/// Entry point from Java: turns the raw this and argument handles back into managed
		/// wrappers and calls the virtual method, so a managed subclass's override receives the
		/// call.
		/// </summary>
		static bool n_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mbControl)
		{
			// DoNotTransfer because the references belong to the JNI call frame; taking ownership
			// would free them twice.
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the compiler's nullable warning; a null Java argument still
			// reaches the managed method as null.
			var mbControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (native_mbControl, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsMBFieldEnabled (mbControl);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/method[@name='isMBFieldEnabled' and count(parameter)=1 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVDynRegisterMb.ST25DVMBControl']]"
		[Register ("isMBFieldEnabled", "(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;)Z", "GetIsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Handler")]
		public virtual unsafe bool IsMBFieldEnabled (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl? mbControl)
		{
			// The try exists only so the finally can keep mbControl alive across the JNI call.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null control is sent as a null Java reference; what Java returns or throws for
				// it is decided by the Java method.
				__args [0] = new JniArgumentValue ((mbControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mbControl).Handle);
			
				// The id string is "name.signature"; _members resolves and caches the method ID on
				// first use, and the call is virtual unless a managed subclass needs the
				// non-virtual path described at ThresholdType.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMBFieldEnabled.(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (mbControl);
			}
		}

		/// <summary>
		/// Separate cache for the two-argument overload; each Java signature needs its own delegate
		/// because the native parameter lists differ.
		/// </summary>
		static Delegate? cb_isMBFieldEnabled_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the overload that also takes useFastCommand.
		/// </summary>
		static Delegate GetIsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZHandler ()
		{
			if (cb_isMBFieldEnabled_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z_Z == null)
				cb_isMBFieldEnabled_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z);
			return cb_isMBFieldEnabled_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z_Z;
		}

		/// <summary>
		/// Same as the one-argument callback, with the boolean passed through unchanged to the
		/// managed overload.
		/// </summary>
		static bool n_IsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_mbControl, bool useFastCommand)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mbControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (native_mbControl, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsMBFieldEnabled (mbControl, useFastCommand);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/method[@name='isMBFieldEnabled' and count(parameter)=2 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVDynRegisterMb.ST25DVMBControl'] and parameter[2][@type='boolean']]"
		[Register ("isMBFieldEnabled", "(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;Z)Z", "GetIsMBFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZHandler")]
		public virtual unsafe bool IsMBFieldEnabled (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl? mbControl, bool useFastCommand)
		{
			// Two-argument form of the check, passing useFastCommand to Java as a JNI boolean
			// after the control.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mbControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mbControl).Handle);
				__args [1] = new JniArgumentValue (useFastCommand);
			
				// Returns the Java boolean directly; any Java exception surfaces as a managed
				// exception after the finally runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMBFieldEnabled.(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;Z)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (mbControl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
		[Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
		{
			// Static factory that asks Java for a new instance bound to the given command, instead
			// of passing all six constructor arguments.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
			
				// Static call, so no instance or dispatch check is involved; the class comes from
				// _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb;", __args);
				// TransferLocalRef makes the returned wrapper own the local reference; if Java
				// returns null, the result is null.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (iso15693CustomCommand);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument setMB callback.
		/// </summary>
		static Delegate? cb_setMB_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z_V;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetMB(mbControl, enable).
		/// </summary>
		static Delegate GetSetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZHandler ()
		{
			if (cb_setMB_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z_V == null)
				cb_setMB_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z);
			return cb_setMB_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z_V;
		}

		/// <summary>
		/// Java-to-managed path for setMB, forwarding the control and flag to the virtual managed
		/// method so overrides run.
		/// </summary>
		static void n_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_mbControl, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mbControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (native_mbControl, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMB (mbControl, enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/method[@name='setMB' and count(parameter)=2 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVDynRegisterMb.ST25DVMBControl'] and parameter[2][@type='boolean']]"
		[Register ("setMB", "(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;Z)V", "GetSetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZHandler")]
		public virtual unsafe void SetMB (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl? mbControl, bool enable)
		{
			// Sends the control and the on/off flag to Java's setMB; nothing is returned, so
			// failures appear only as exceptions.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mbControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mbControl).Handle);
				__args [1] = new JniArgumentValue (enable);
				// Void variant of the virtual call; the signature string must keep the trailing V
				// for the method lookup to match.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMB.(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mbControl);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument setMB callback.
		/// </summary>
		static Delegate? cb_setMB_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZZ_V;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetMB(mbControl, enable, useFastCommand).
		/// </summary>
		static Delegate GetSetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZZHandler ()
		{
			if (cb_setMB_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZZ_V == null)
				cb_setMB_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZZ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_V) n_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZZ);
			return cb_setMB_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZZ_V;
		}

		/// <summary>
		/// Forwards both booleans in their native order: enable first, then useFastCommand.
		/// </summary>
		static void n_SetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_mbControl, bool enable, bool useFastCommand)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mbControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (native_mbControl, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMB (mbControl, enable, useFastCommand);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb']/method[@name='setMB' and count(parameter)=3 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVDynRegisterMb.ST25DVMBControl'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("setMB", "(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;ZZ)V", "GetSetMB_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterMb_ST25DVMBControl_ZZHandler")]
		public virtual unsafe void SetMB (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl? mbControl, bool enable, bool useFastCommand)
		{
			// Three-argument setMB; entry order in the array must stay control, enable,
			// useFastCommand to match ZZ in the signature.
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((mbControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mbControl).Handle);
				__args [1] = new JniArgumentValue (enable);
				__args [2] = new JniArgumentValue (useFastCommand);
				// Same dispatch rule as the other instance calls: virtual for exact instances,
				// non-virtual toward this class for managed subclasses.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMB.(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;ZZ)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mbControl);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb.ST25DVMBControl']"
		[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl", DoNotGenerateAcw=true)]
		public sealed class ST25DVMBControl : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb.ST25DVMBControl']/field[@name='HOST_MISS_MSG']"
			[Register ("HOST_MISS_MSG")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl HostMissMsg {
				// Each read fetches the Java static field through JNI and wraps the reference, so
				// code that reads it in a loop can keep the value in a local.
				get {
					const string __id = "HOST_MISS_MSG.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The ! assumes the Java static field is set; the wrapper takes ownership of
					// the local reference the field read returned.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb.ST25DVMBControl']/field[@name='HOST_PUT_MSG']"
			[Register ("HOST_PUT_MSG")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl HostPutMsg {
				// Same per-read JNI field access as HostMissMsg, for the HOST_PUT_MSG constant.
				get {
					const string __id = "HOST_PUT_MSG.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb.ST25DVMBControl']/field[@name='MB_EN']"
			[Register ("MB_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl MbEn {
				// Same per-read JNI field access, for the MB_EN constant.
				get {
					const string __id = "MB_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb.ST25DVMBControl']/field[@name='RF_MISS_MSG']"
			[Register ("RF_MISS_MSG")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl RfMissMsg {
				// Same per-read JNI field access, for the RF_MISS_MSG constant.
				get {
					const string __id = "RF_MISS_MSG.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb.ST25DVMBControl']/field[@name='RF_PUT_MSG']"
			[Register ("RF_PUT_MSG")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl RfPutMsg {
				// Same per-read JNI field access, for the RF_PUT_MSG constant.
				get {
					const string __id = "RF_PUT_MSG.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// Class handle of the nested Java enum, which is a class separate from the outer
			/// register class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base Enum wrapper at this enum's own method and field table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Unused because we can directly return " +
			"_members.JniPeerType.PeerReference.Handle. But we can't break the API.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Every static field read and static call in this enum goes through this table.
				get { return _members; }
			}

			/// <summary>
			/// Class handle used by the base wrapper's dispatch check; this class is sealed, so no
			/// managed subclass exists.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass for the same check.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Separate from the outer class's _members because the JNI name includes the nested
			/// suffix; the enum's constants and methods resolve only against this one.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl", typeof (ST25DVMBControl));

			/// <summary>
			/// Internal, so managed code cannot make new constants; wrappers are made only around
			/// Java enum values already returned through JNI.
			/// </summary>
			internal ST25DVMBControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb.ST25DVMBControl']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl ValueOf (string? name)
			{
				// The Java string is made before the try so it is freed in the finally whether or
				// not valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf throws for a name that matches no constant, and that
					// comes back as a managed exception rather than a null result.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;", __args);
					// Ownership of the returned local reference passes to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterMb.ST25DVMBControl']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl[] Values ()
			{
				// No arguments, so null is passed for the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterMb$ST25DVMBControl;", null);
				// Copies the Java array into a new managed array of wrappers and takes ownership
				// of the array's local reference; changing the result does not change the Java
				// constants.
				return (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterMb.ST25DVMBControl));
			}
		}
	}
}
