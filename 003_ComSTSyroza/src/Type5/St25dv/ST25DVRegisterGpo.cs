/*
 * Exposes a Java register class and its nested Java enum to C# through JNI, so managed code can
 * create the register, ask whether a GPO field is enabled, set GPO fields and pick enum constants.
 * Each managed member builds a JNI argument array, calls the Java member named by a
 * "name.signature" id through the shared _members table, and wraps any returned Java reference as
 * a managed peer. Java-to-managed calls take the opposite path: a delegate built on first request
 * by a Get...Handler method calls an n_ method, which finds the peers for the raw handles and
 * calls the virtual C# member, so a managed override answers. The sbyte constants hold the
 * register's bit masks as Java signed bytes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dv {

	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is generated. This type only binds the
	/// existing Java class com.st.syroza.type5.st25dv.ST25DVRegisterGpo.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterGpo", DoNotGenerateAcw=true)]
	public class ST25DVRegisterGpo : global::Com.ST.Syroza.STRegister {
		/// <summary>
		/// Managed peer for the Java enum nested in the register class; outside this assembly its
		/// instances come only from Java references, through ValueOf, Values or the static
		/// properties below, because its constructor is internal.
		/// </summary>
		[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl", DoNotGenerateAcw=true)]
		public sealed class ST25DVGPOControl : global::Java.Lang.Enum {
			/// <summary>
			/// Binds this peer to the nested Java class by its JNI name, where the $ marks an inner
			/// class; every method and field lookup in this enum goes through this object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl", typeof (ST25DVGPOControl));

			/// <summary>
			/// Raw JNI handle of the Java enum class, for code in this assembly that needs the
			/// class reference directly.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>Gets the managed class reference for the class ACW wraps.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>For internal use only.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Together with ThresholdType, lets the runtime tell an instance of exactly this
				// Java type from a managed subclass when it chooses how to dispatch calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>For internal use only.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
			/// reference or leaves it with the caller, and the runtime uses this constructor when
			/// it turns a returned handle into a peer.
			/// </summary>
			internal ST25DVGPOControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl ValueOf (string name)
			{
				// The id joins the Java method name and its JNI signature with a dot; the
				// signature must match the Java method exactly or the lookup fails at run time.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
				// Copies the managed string into a new Java string held as a JNI local reference,
				// which this method owns and must release itself.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef hands the returned local reference to the managed peer, so
					// no separate delete is needed for the result.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so the string's local reference is
					// released on every path; Java's valueOf throws for a name that matches no
					// constant, and that exception reaches the caller.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;", "")]
			public static new unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl[] Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
				// Calls Java's values(), which returns a new Java array, and copies its elements
				// into a managed array of peers; the Java array's local reference is handed over
				// with TransferLocalRef.
				return (Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl));
			}
			/// <summary>
			/// Each constant property reads the Java static field through JNI on every access
			/// instead of keeping a managed copy; its id is the field name, a dot, and the field's
			/// type signature.
			/// </summary>
			[Register ("FIELD_CHANGE_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl FieldChangeEn {
				get {
					const string __id = "FIELD_CHANGE_EN.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("GPO_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl GpoEn {
				get {
					const string __id = "GPO_EN.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup as FieldChangeEn with this constant's field name; a mistyped name in the
			/// id would fail only when the property is read, not when the assembly loads.
			/// </summary>
			[Register ("RF_BUSY_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl RfBusyEn {
				get {
					const string __id = "RF_BUSY_EN.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RF_GETMSG_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl RfGetmsgEn {
				get {
					const string __id = "RF_GETMSG_EN.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RF_INTERUPT_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl RfInteruptEn {
				get {
					const string __id = "RF_INTERUPT_EN.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RF_PUTMSG_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl RfPutmsgEn {
				get {
					const string __id = "RF_PUTMSG_EN.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RF_USER_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl RfUserEn {
				get {
					const string __id = "RF_USER_EN.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RF_WRITE_EN")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl RfWriteEn {
				get {
					const string __id = "RF_WRITE_EN.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Binds the outer peer to its Java class; every constructor, static call and instance call
		/// below resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterGpo", typeof (ST25DVRegisterGpo));

		/// <summary>
		/// Raw JNI handle of the Java register class; new hides the base class's member of the same
		/// name so this type reports its own class rather than its parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Gets the managed class reference for the class ACW wraps.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>For internal use only.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, lets the runtime tell an instance of exactly this type
			// from a managed subclass when it chooses how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>For internal use only.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor; protected so managed
		/// subclasses and the runtime's peer creation can reach it.
		/// </summary>
		protected ST25DVRegisterGpo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterGpo']/constructor[@name='ST25DVRegisterGpo' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25DVRegisterGpo (global::Com.ST.Syroza.Command.Iso15693CustomCommand iso15693CustomCommand, int registerAddress, string registerName, string registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, as when Java
			// created the object and the runtime is building its managed side, so running the Java
			// constructor again would make a second object.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references owned by this constructor and freed in the
			// finally block.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null; the
				// same rule holds for the two enum-like arguments below.
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : iso15693CustomCommand.Handle);
				// registerAddress goes across as a Java int with no range check on the managed
				// side.
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue (registerAccessRights == null ? IntPtr.Zero : registerAccessRights.Handle);
				__args [5] = new JniArgumentValue (registerDataSize == null ? IntPtr.Zero : registerDataSize.Handle);
				// Passing GetType() lets a managed subclass get an instance of its own Java type
				// rather than this class; this step allocates the object but does not yet run its
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", GetType (), __args);
				// The handle is bound before the Java constructor runs, so any call the Java
				// constructor makes into a managed override already finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same six arguments and the same signature
				// used to start the instance.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
			} finally {
				// Released whether construction succeeded or threw; the Java object keeps its own
				// references to any string it stored, so deleting these local ones is enough.
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				// KeepAlive stops the garbage collector from finalizing each wrapper, and so
				// releasing its handle, while the JNI call may still be reading that handle.
				if (iso15693CustomCommand != null)
					GC.KeepAlive (iso15693CustomCommand);
				if (registerAccessRights != null)
					GC.KeepAlive (registerAccessRights);
				if (registerDataSize != null)
					GC.KeepAlive (registerDataSize);
			}
		}

		/// <summary>
		/// Masks are sbyte because Java's byte is signed; 8 is the single bit 0x08.
		/// </summary>
		[Register ("FIELD_CHANGE_BIT_MASK")]
		public const sbyte FieldChangeBitMask = (sbyte) 8;

		/// <summary>
		/// -128 is 0x80, the top bit, and the only negative mask here; a register byte of -64
		/// (0xC0) ANDed with it gives -128, which is nonzero, so test the result against zero
		/// rather than against 128.
		/// </summary>
		[Register ("GPO_EN_BIT_MASK")]
		public const sbyte GpoEnBitMask = (sbyte) -128;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterGpo']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
		[Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand iso15693CustomCommand)
		{
			// Static factory on the Java side that takes only the command object, unlike the
			// six-argument constructor.
			const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : iso15693CustomCommand.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned peer ownership of the local reference the
				// static call produced.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the command wrapper reachable until the static call has returned, so its
				// handle stays valid throughout the call.
				if (iso15693CustomCommand != null)
					GC.KeepAlive (iso15693CustomCommand);
			}
		}

		/// <summary>
		/// Cache for the delegate Java uses to call IsGPOFieldEnabled on a managed peer; built on
		/// the first request and reused afterwards.
		/// </summary>
		static Delegate cb_isGPOFieldEnabled_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl__Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on IsGPOFieldEnabled and uses the delegate it returns as the native
		/// implementation when a managed type overrides that method.
		/// </summary>
		static Delegate GetIsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Handler ()
		{
			if (cb_isGPOFieldEnabled_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl__Z == null)
				cb_isGPOFieldEnabled_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_);
			return cb_isGPOFieldEnabled_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl__Z;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment, native__this the Java receiver and
		/// native_gpoControl the raw enum argument.
		/// </summary>
		static bool n_IsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gpoControl)
		{
			// DoNotTransfer because Java still owns these references during the callback; the !
			// asserts that a managed peer exists for the receiver.
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl? gpoControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl>(native_gpoControl, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override answers and its bool goes back to Java
			// as a jboolean.
			bool __ret = __this.IsGPOFieldEnabled (gpoControl);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterGpo']/method[@name='isGPOFieldEnabled' and count(parameter)=1 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVRegisterGpo.ST25DVGPOControl']]"
		[Register ("isGPOFieldEnabled", "(Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;)Z", "GetIsGPOFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Handler")]
		public virtual unsafe bool IsGPOFieldEnabled (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl? gpoControl)
		{
			const string __id = "isGPOFieldEnabled.(Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum peer is cast to Java.Lang.Object to read its Handle; a null control is
				// sent as a Java null.
				__args [0] = new JniArgumentValue (gpoControl == null ? IntPtr.Zero : ((global::Java.Lang.Object) gpoControl).Handle);
				// InvokeVirtualBooleanMethod picks a virtual or a non-virtual Java call from the
				// runtime type of this, so a managed override that calls base reaches the Java
				// method instead of calling itself again.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Unconditional here, unlike the constructor, since GC.KeepAlive accepts null.
				GC.KeepAlive (gpoControl);
			}
		}

		/// <summary>
		/// Bit 1, 0x02.
		/// </summary>
		[Register ("RF_BUSY_BIT_MASK")]
		public const sbyte RfBusyBitMask = (sbyte) 2;

		[Register ("RF_GETMSG_BIT_MASK")]
		public const sbyte RfGetmsgBitMask = (sbyte) 32;

		[Register ("RF_INTERUPT_BIT_MASK")]
		public const sbyte RfInteruptBitMask = (sbyte) 4;

		[Register ("RF_PUTMSG_BIT_MASK")]
		public const sbyte RfPutmsgBitMask = (sbyte) 16;

		[Register ("RF_USER_BIT_MASK")]
		public const sbyte RfUserBitMask = (sbyte) 1;

		/// <summary>
		/// With this one the eight masks are 1, 2, 4, 8, 16, 32, 64 and -128, each a different
		/// single bit, so together they cover the whole byte and any two combine with | without
		/// overlapping.
		/// </summary>
		[Register ("RF_WRITE_EN_BIT_MASK")]
		public const sbyte RfWriteEnBitMask = (sbyte) 64;

		/// <summary>
		/// Delegate cache for the two-argument SetGPO callback, kept apart from the three-argument
		/// overload's cache because the two JNI signatures differ.
		/// </summary>
		static Delegate cb_setGPO_SetGPO_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z_V;
#pragma warning disable 0169
		static Delegate GetSetGPO_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_ZHandler ()
		{
			if (cb_setGPO_SetGPO_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z_V == null)
				cb_setGPO_SetGPO_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetGPO_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z);
			return cb_setGPO_SetGPO_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z_V;
		}

		/// <summary>
		/// Turns the Java call back into a call on the managed peer; enable arrives already
		/// converted from jboolean.
		/// </summary>
		static void n_SetGPO_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_gpoControl, bool enable)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl? gpoControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl>(native_gpoControl, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override of SetGPO receives calls made from Java.
			__this.SetGPO (gpoControl, enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterGpo']/method[@name='setGPO' and count(parameter)=2 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVRegisterGpo.ST25DVGPOControl'] and parameter[2][@type='boolean']]"
		[Register ("setGPO", "(Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;Z)V", "GetSetGPO_Lcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_ZHandler")]
		public virtual unsafe void SetGPO (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl? gpoControl, bool enable)
		{
			const string __id = "setGPO.(Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (gpoControl == null ? IntPtr.Zero : ((global::Java.Lang.Object) gpoControl).Handle);
				// enable is passed as a Java boolean.
				__args [1] = new JniArgumentValue (enable);
				// A Java exception thrown by setGPO surfaces as a managed exception from this
				// call, and the finally block still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (gpoControl);
			}
		}

		/// <summary>
		/// Cache for the three-argument overload, whose JNI signature starts with B for its leading
		/// Java byte parameter.
		/// </summary>
		static Delegate cb_setGPO_SetGPO_BLcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z_V;
#pragma warning disable 0169
		static Delegate GetSetGPO_BLcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_ZHandler ()
		{
			if (cb_setGPO_SetGPO_BLcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z_V == null)
				cb_setGPO_SetGPO_BLcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLZ_V) n_SetGPO_BLcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z);
			return cb_setGPO_SetGPO_BLcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z_V;
		}

		/// <summary>
		/// value arrives as sbyte because a Java byte is signed, so the bit pattern 0x80 arrives as
		/// -128.
		/// </summary>
		static void n_SetGPO_BLcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_Z (IntPtr jnienv, IntPtr native__this, sbyte value, IntPtr native_gpoControl, bool enable)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl? gpoControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl>(native_gpoControl, JniHandleOwnership.DoNotTransfer);
			// Overload resolution on the sbyte argument sends this to the three-argument SetGPO,
			// not the two-argument one.
			__this.SetGPO (value, gpoControl, enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterGpo']/method[@name='setGPO' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='com.st.syroza.type5.st25dv.ST25DVRegisterGpo.ST25DVGPOControl'] and parameter[3][@type='boolean']]"
		[Register ("setGPO", "(BLcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;Z)V", "GetSetGPO_BLcom_st_syroza_type5_st25dv_ST25DVRegisterGpo_ST25DVGPOControl_ZHandler")]
		public virtual unsafe void SetGPO (sbyte value, global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo.ST25DVGPOControl? gpoControl, bool enable)
		{
			// The signature's leading B is Java byte, which matches sbyte without any conversion.
			const string __id = "setGPO.(BLcom/st/syroza/type5/st25dv/ST25DVRegisterGpo$ST25DVGPOControl;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// value is passed through as the Java byte unchanged, so a caller holding the
				// unsigned value 200 must pass it as an sbyte, which is -56.
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (gpoControl == null ? IntPtr.Zero : ((global::Java.Lang.Object) gpoControl).Handle);
				__args [2] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the enum wrapper reachable until the Java call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (gpoControl);
			}
		}
	}
}
