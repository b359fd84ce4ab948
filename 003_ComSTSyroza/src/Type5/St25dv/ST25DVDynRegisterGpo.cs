/*
 * Wraps a Java register class and its nested Java enum so .NET code can build instances, call
 * isGPOFieldEnabled, use the static factory and read the enum constants through JNI. Every call is
 * routed through a static JniPeerMembers table (`_members`), keyed by strings that join a JNI
 * member name with its type signature. Object arguments become raw handles, with null passed as a
 * zero handle, and returned local references are wrapped as managed peers. The
 * GetIsGPOFieldEnabled handler and n_IsGPOFieldEnabled form a callback path that lets Java
 * dispatch isGPOFieldEnabled to a .NET override of IsGPOFieldEnabled. The nested enum keeps its
 * own `_members` table for its own Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.ST.Syroza.Type5.St25dv
{
	/// <summary>
	/// Each mask constant below sets exactly one distinct bit of a byte: 1, 2, 4, 8, 16, 32 and 64
	/// cover bits 0 to 6, and -128 as an sbyte is 0x80, bit 7. For example, a byte of 0x88 tests
	/// non-zero against both FieldChangeBitMask (0x08) and GpoEnBitMask (0x80), and zero against
	/// all the others.
	/// </summary>
	[Register("com/st/syroza/type5/st25dv/ST25DVDynRegisterGpo", DoNotGenerateAcw = true)]
	public class ST25DVDynRegisterGpo : STDynamicRegister
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/field[@name='FIELD_CHANGE_BIT_MASK']"
		[Register("FIELD_CHANGE_BIT_MASK")]
		public const sbyte FieldChangeBitMask = (sbyte)8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/field[@name='GPO_EN_BIT_MASK']"
		[Register("GPO_EN_BIT_MASK")]
		public const sbyte GpoEnBitMask = (sbyte)-128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/field[@name='RF_BUSY_BIT_MASK']"
		[Register("RF_BUSY_BIT_MASK")]
		public const sbyte RfBusyBitMask = (sbyte)2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/field[@name='RF_GETMSG_BIT_MASK']"
		[Register("RF_GETMSG_BIT_MASK")]
		public const sbyte RfGetmsgBitMask = (sbyte)32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/field[@name='RF_INTERUPT_BIT_MASK']"
		[Register("RF_INTERUPT_BIT_MASK")]
		public const sbyte RfInteruptBitMask = (sbyte)4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/field[@name='RF_PUTMSG_BIT_MASK']"
		[Register("RF_PUTMSG_BIT_MASK")]
		public const sbyte RfPutmsgBitMask = (sbyte)16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/field[@name='RF_USER_BIT_MASK']"
		[Register("RF_USER_BIT_MASK")]
		public const sbyte RfUserBitMask = (sbyte)1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/field[@name='RF_WRITE_EN_BIT_MASK']"
		[Register("RF_WRITE_EN_BIT_MASK")]
		public const sbyte RfWriteEnBitMask = (sbyte)64;

		/// <summary>
		/// Returns the JNI class handle held by this type's own `_members` table; `new` hides the
		/// base class's class_ref, so each binding resolves its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base binding machinery this type's member table, so calls made through the
		/// base resolve against this Java class and not the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the Java class that the base machinery compares against the instance when it
		/// chooses how to dispatch a call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Supplies the managed type registered with `_members`, the .NET counterpart of
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists and creates none; `transfer` says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ST25DVDynRegisterGpo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/constructor[@name='ST25DVDynRegisterGpo' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25DVDynRegisterGpo (global::Com.ST.Syroza.Command.Iso15693CustomCommand iso15693CustomCommand, int registerAddress, string registerName, string registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the
			// constructor stops here and creates no second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references here; the finally block deletes them
			// whether construction succeeds or throws.
			var native_registerName = JNIEnv.NewString (registerName);
			var native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			// This signature string must list the parameters in the same order as the `__args`
			// slots filled below; a mismatch would make the constructor lookup fail or pass the
			// wrong values.
			const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";
			try {
				// Six stack slots, one per Java constructor parameter, indexed in signature order:
				// command, int address, two strings, access rights, data size.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null managed argument becomes a zero handle, which Java receives as null; the
				// same pattern applies to slots 4 and 5.
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue (registerAccessRights == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
				__args [5] = new JniArgumentValue (registerDataSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
				// StartCreateInstance obtains the new Java object, passing the runtime type so a
				// .NET subclass is created as its matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound to this peer before FinishCreateInstance runs the Java
				// constructor, so the Java object already has its managed peer by then.
				// TransferLocalRef hands the local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				// KeepAlive stops the managed wrappers passed as arguments from being collected,
				// and their Java references released, while JNI may still be reading their
				// handles.
				global::System.GC.KeepAlive (iso15693CustomCommand);
				global::System.GC.KeepAlive (registerAccessRights);
				global::System.GC.KeepAlive (registerDataSize);
			}
		}

		/// <summary>
		/// Caches the native callback delegate, which is created on first request and reused after
		/// that.
		/// </summary>
		static Delegate? cb_isGPOFieldEnabled_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterGpo_ST25DVGPODynControl__Z;
#pragma warning disable 0169
		static Delegate GetIsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterGpo_ST25DVGPODynControl_Handler ()
		{
			// Lazy creation: the first call wraps the static callback in a delegate, and later
			// calls return the cached one.
			if (cb_isGPOFieldEnabled_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterGpo_ST25DVGPODynControl__Z == null)
				cb_isGPOFieldEnabled_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterGpo_ST25DVGPODynControl__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterGpo_ST25DVGPODynControl_);
			return cb_isGPOFieldEnabled_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterGpo_ST25DVGPODynControl__Z;
		}

		/// <summary>
		/// Native entry point that Java reaches for isGPOFieldEnabled: it resolves the managed
		/// peers for the receiver and the enum argument without taking ownership of either
		/// reference, then calls the virtual managed method so any .NET override runs.
		/// </summary>
		static bool n_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterGpo_ST25DVGPODynControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gpoFieldVal)
		{
			var __this = global::Java.Lang.Object.GetObject<ST25DVDynRegisterGpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gpoFieldVal = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (native_gpoFieldVal, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual method here, not the Java one, is what routes Java-side calls
			// into managed overrides.
			bool __ret = __this.IsGPOFieldEnabled (gpoFieldVal);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/method[@name='isGPOFieldEnabled' and count(parameter)=1 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl']]"
		[Register ("isGPOFieldEnabled", "(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;)Z", "GetIsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVDynRegisterGpo_ST25DVGPODynControl_Handler")]
		public virtual unsafe bool IsGPOFieldEnabled (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl? gpoFieldVal)
		{
			// Calls the Java method through virtual dispatch keyed by name and signature, so a
			// Java subclass override is honoured. A null argument is sent to Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (gpoFieldVal == null ? IntPtr.Zero : ((global::Java.Lang.Object) gpoFieldVal).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isGPOFieldEnabled.(Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the enum wrapper alive until the Java call has returned, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (gpoFieldVal);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
		[Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo;", "")]
		public static unsafe Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
		{
			// Static Java factory taking only the command object; the return type is nullable, so
			// callers must handle a null result.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo;", __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns releasing it.
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (iso15693CustomCommand);
			}
		}

		// This field is referenced via JNI. Do not remove or modify.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVDynRegisterGpo", typeof (ST25DVDynRegisterGpo));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']"
		[Register ("com/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl", DoNotGenerateAcw=true)]
		public sealed partial class ST25DVGPODynControl : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/field[@name='FIELD_CHANGE_EN']"
			[Register ("FIELD_CHANGE_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl FieldChangeEn {
				// Each read fetches the Java static field again and wraps the returned local
				// reference. The `_members` used here is the nested enum's own table, because it
				// hides the outer class's field of the same name. The other seven constants below
				// follow the same pattern.
				get {
					const string __id = "FIELD_CHANGE_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;";
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/field[@name='GPO_EN']"
			[Register ("GPO_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl GpoEn {
				get {
					const string __id = "GPO_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;";
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/field[@name='RF_BUSY_EN']"
			[Register ("RF_BUSY_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl RfBusyEn {
				// Same lookup as FieldChangeEn, with only the field name in `__id` changed; the
				// field name and signature must match the Java declaration exactly or the lookup
				// fails.
				get {
					const string __id = "RF_BUSY_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;";
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/field[@name='RF_GETMSG_EN']"
			[Register ("RF_GETMSG_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl RfGetmsgEn {
				get {
					const string __id = "RF_GETMSG_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;";
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/field[@name='RF_INTERUPT_EN']"
			[Register ("RF_INTERUPT_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl RfInteruptEn {
				// The spelling RF_INTERUPT_EN must match the Java field name exactly, since the
				// lookup is by string.
				get {
					const string __id = "RF_INTERUPT_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;";
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/field[@name='RF_PUTMSG_EN']"
			[Register ("RF_PUTMSG_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl RfPutmsgEn {
				get {
					const string __id = "RF_PUTMSG_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;";
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/field[@name='RF_USER_EN']"
			[Register ("RF_USER_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl RfUserEn {
				// Same static-field read pattern: a JNI lookup on every access, with no managed
				// caching.
				get {
					const string __id = "RF_USER_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;";
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/field[@name='RF_WRITE_EN']"
			[Register ("RF_WRITE_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl RfWriteEn {
				get {
					const string __id = "RF_WRITE_EN.Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;";
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Resolves the nested enum's Java class from its own member table, hiding the
			/// class_ref inherited from the base.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the enum's member table, so the base machinery resolves calls against the
			/// nested Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Supplies the nested enum's Java class handle for the base machinery's dispatch
			/// checks.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Supplies the managed enum type that pairs with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal and wrapping-only: .NET code outside this assembly cannot make new enum
			/// values, only receive the Java constants.
			/// </summary>
			internal ST25DVGPODynControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl? ValueOf (string name)
			{
				// Converts the name to a Java local reference, which is deleted in finally. An
				// unknown name makes Java's enum valueOf throw, and that exception reaches the
				// caller.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call keyed by name and signature; the single argument is the Java
					// string made above.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;", __args);
					// The returned local reference is owned by the wrapper from here on, so it is
					// not deleted in finally.
					return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVDynRegisterGpo.ST25DVGPODynControl']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl[] Values ()
			{
				// Java's enum values() returns a new array in declaration order, so the index of
				// each element here matches the Java ordinal.
				const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds a .NET array holding a wrapper for each Java element and
					// takes over the returned array's local reference.
					return (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVDynRegisterGpo.ST25DVGPODynControl));
				} finally {
				}
			}

			/// <summary>
			/// Member table for the `$`-named inner Java class; it is separate from the outer
			/// class's `_members`, and every static field and method of the enum resolves through
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVDynRegisterGpo$ST25DVGPODynControl", typeof (ST25DVGPODynControl));
		}

	}
}
