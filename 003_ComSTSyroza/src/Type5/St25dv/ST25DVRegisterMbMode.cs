/*
 * Exposes a Java register class and its nested Java enum to managed code, forwarding each
 * constructor, property, method and static field read through JNI to the Java object behind the
 * wrapper. A single static _members table, keyed by the Java class name, resolves method and field
 * IDs for every call. The instance members call into Java, while the static n_ callbacks and their
 * cached delegates let Java reach managed overrides of IsMBModeEnabled and SetMBMode. Object
 * arguments travel as raw JNI handles, or a zero handle for null, and are kept alive until the
 * call returns. The two mask constants split one byte: 1 selects bit 0, and -2 (0xFE as a byte)
 * selects the other seven bits.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.ST.Syroza.Type5.St25dv {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterMbMode", DoNotGenerateAcw=true)]
	public class ST25DVRegisterMbMode : global::Com.ST.Syroza.STRegister {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/field[@name='MB_MODE_BIT_MASK']"
		[Register ("MB_MODE_BIT_MASK")]
		public const sbyte MbModeBitMask = (sbyte) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/field[@name='RFU_BIT_MASK']"
		[Register ("RFU_BIT_MASK")]
		public const sbyte RfuBitMask = (sbyte) -2;

		/// <summary>
		/// Looks up and caches the Java class and its member IDs by JNI name, so this string must
		/// match the Java class exactly or every member below fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterMbMode", typeof (ST25DVRegisterMbMode));

		internal static IntPtr class_ref {
			get {
				// Reads the class handle already held by the member table instead of looking the
				// class up again on each access.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own table rather than the base class's, so member lookups
			// resolve against this Java type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, lets the runtime tell whether the object is this exact
			// type or a managed subclass when it picks how to dispatch a Java call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
		/// the given reference or leaves it to the caller.
		/// </summary>
		protected ST25DVRegisterMbMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/constructor[@name='ST25DVRegisterMbMode' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25DVRegisterMbMode (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature doubles as the lookup key for the Java constructor, so its
			// parameter order must match the six arguments packed below.
			const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";

			// A non-zero handle means a Java object is already bound to this wrapper, so the
			// constructor returns without creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both strings become new Java local references here; the finally block deletes them
			// even if construction throws.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				// One slot per Java parameter, filled in the order of the signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null managed argument is sent as a zero handle, which Java receives as null;
				// the same pattern applies to the last two arguments.
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue (registerAccessRights == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
				__args [5] = new JniArgumentValue (registerDataSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
				// Starts creating the Java object for the runtime type of this wrapper, binds its
				// handle, then finishes construction. The order lets a managed subclass be found
				// through this wrapper once the handle is set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the new local reference to the wrapper, which then owns
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				// Keeps the argument wrappers reachable until the Java call has finished using the
				// raw handles copied out of them.
				GC.KeepAlive (iso15693CustomCommand);
				GC.KeepAlive (registerAccessRights);
				GC.KeepAlive (registerDataSize);
			}
		}
		/// <summary>
		/// Delegate created on first request and reused on every later request.
		/// </summary>
		static Delegate? cb_isMBModeEnabled_IsMBModeEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsMBModeEnabled; the runtime asks for it when binding
		/// the Java method to managed code.
		/// </summary>
		static Delegate GetIsMBModeEnabledHandler ()
		{
			if (cb_isMBModeEnabled_IsMBModeEnabled_Z == null)
				cb_isMBModeEnabled_IsMBModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMBModeEnabled);
			return cb_isMBModeEnabled_IsMBModeEnabled_Z;
		}

		/// <summary>
		/// Called from Java. It finds the wrapper for the Java object without taking over the
		/// reference, then reads the virtual property so that a managed override answers.
		/// </summary>
		static bool n_IsMBModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMBModeEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object whether MB mode is on; the call dispatches virtually, so a Java
		/// subclass override is honoured.
		/// </summary>
		public virtual unsafe bool IsMBModeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/method[@name='isMBModeEnabled' and count(parameter)=0]"
			[Register ("isMBModeEnabled", "()Z", "GetIsMBModeEnabledHandler")]
			get {
				const string __id = "isMBModeEnabled.()Z";
			
				try {
					// Passes null for the argument list because the Java method takes no
					// parameters.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
		[Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
		{
			// Static factory that builds the register from a command object on the Java side
			// instead of through the public constructor.
			const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null command is sent as a zero handle.
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of the returned local reference, so the caller must
				// not release it separately.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the command wrapper reachable until the static call has finished with its
				// handle.
				GC.KeepAlive (iso15693CustomCommand);
			}
		}

		/// <summary>
		/// Cached like cb_isMBModeEnabled_IsMBModeEnabled_Z, for the setter.
		/// </summary>
		static Delegate? cb_setMBMode_SetMBMode_Z_V;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetMBMode and used when Java calls must reach a
		/// managed override.
		/// </summary>
		static Delegate GetSetMBMode_ZHandler ()
		{
			if (cb_setMBMode_SetMBMode_Z_V == null)
				cb_setMBMode_SetMBMode_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMBMode_Z);
			return cb_setMBMode_SetMBMode_Z_V;
		}

		/// <summary>
		/// Java-side entry point. It resolves the wrapper without taking ownership and forwards
		/// enable to the virtual method.
		/// </summary>
		static void n_SetMBMode_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMBMode (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/method[@name='setMBMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMBMode", "(Z)V", "GetSetMBMode_ZHandler")]
		public virtual unsafe void SetMBMode (bool enable)
		{
			// Lookup key; "(Z)V" is one boolean argument and no return value.
			const string __id = "setMBMode.(Z)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The managed bool is packed as a JNI boolean.
				__args [0] = new JniArgumentValue (enable);
				// Virtual dispatch, so a Java subclass can change how the flag is written.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/class[@name='ST25DVRegisterMBControl']"
		[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterMbMode$ST25DVRegisterMBControl", DoNotGenerateAcw=true)]
		public sealed class ST25DVRegisterMBControl : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/class[@name='ST25DVRegisterMBControl']/field[@name='MB_MODE']"
			[Register ("MB_MODE")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode.ST25DVRegisterMBControl MbMode {
				get {
					// Each read fetches the enum constant from the Java static field afresh;
					// nothing is cached on the managed side.
					var __field = _members.StaticFields.GetObjectValue ("MB_MODE.Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode$ST25DVRegisterMBControl;");
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode.ST25DVRegisterMBControl> (__field.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/class[@name='ST25DVRegisterMBControl']/field[@name='RFU']"
			[Register ("RFU")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode.ST25DVRegisterMBControl Rfu {
				get {
					// Same static-field read as MbMode, for the RFU constant.
					var __field = _members.StaticFields.GetObjectValue ("RFU.Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode$ST25DVRegisterMBControl;");
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode.ST25DVRegisterMBControl> (__field.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The nested enum has its own table, keyed by the binary name with '$' between the
			/// outer and inner class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterMbMode$ST25DVRegisterMBControl", typeof (ST25DVRegisterMBControl));

			/// <summary>
			/// The new modifier hides the base enum's class_ref so this one returns the nested
			/// enum's class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points member lookups at the nested enum's table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Used by the runtime for dispatch, in the same way as in the outer class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed code cannot make new enum values; instances come only from Java
			/// through GetObject.
			/// </summary>
			internal ST25DVRegisterMBControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/class[@name='ST25DVRegisterMBControl']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode$ST25DVRegisterMBControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode.ST25DVRegisterMBControl ValueOf (string name)
			{
				// JNI signature for the enum's static valueOf, used as the lookup key.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode$ST25DVRegisterMBControl;";
			
				// The name is copied into a Java string and deleted in finally whether or not the
				// lookup succeeds.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The match itself is done by Java's valueOf for the passed name.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode.ST25DVRegisterMBControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterMbMode']/class[@name='ST25DVRegisterMBControl']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode$ST25DVRegisterMBControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode.ST25DVRegisterMBControl[] Values ()
			{
				// JNI signature for the enum's static values method.
				const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode$ST25DVRegisterMBControl;";
			
				try {
					// Converts the returned Java array into a new managed array on every call,
					// taking ownership of the array's local reference.
					return (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode.ST25DVRegisterMBControl[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode.ST25DVRegisterMBControl));
				} finally {
				}
			}

		}
	
	}
}
