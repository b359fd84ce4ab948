/*
 * Wraps a Java object for the ST25DV LockCfg register so managed code can read and change its
 * lock-configuration setting through JNI calls. An instance comes from the public constructor,
 * which builds the Java object from a command, address, names, access rights and data size, or
 * from NewInstance, which passes only the command. Every outgoing call is looked up by JNI
 * signature in one static _members table. Cached handler delegates carry calls the other way, from
 * Java into managed overrides. The nested enum exposes the register's two named bit-fields as Java
 * enum constants.
 */
using Android.Runtime;
using Com.ST.Syroza.Command;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Com.ST.Syroza.Type5.St25dv
{
	[global::Android.Runtime.RegisterAttribute ("com/st/syroza/type5/st25dv/ST25DVRegisterLockCfg", DoNotGenerateAcw=true)]
	public partial class ST25DVRegisterLockCfg : global::Com.ST.Syroza.STRegister {

		/// <summary>
		/// Selects bit 0 of the register byte only; 1 is 0x01.
		/// </summary>
		[Register ("LOCK_CFG_BIT_MASK")]
		public const sbyte LockCfgBitMask = (sbyte) 1;

		/// <summary>
		/// As an sbyte, -2 is 0xFE, every bit except bit 0, so this mask and LockCfgBitMask
		/// together cover all eight bits without overlap; a raw byte 0x03 masked with it leaves
		/// 0x02.
		/// </summary>
		[Register ("RFU_BIT_MASK")]
		public const sbyte RfuBitMask = (sbyte) -2;
		/// <summary>
		/// Delegate for Java-to-managed calls of isLockCfgEnabled, filled on first use by
		/// GetIsLockCfgEnabledHandler and reused afterward.
		/// </summary>
		static Delegate? cb_isLockCfgEnabled_IsLockCfgEnabled_Z;

		/// <summary>
		/// Builds the Java object from these arguments; a null reference argument reaches Java as
		/// null because its handle is sent as IntPtr.Zero.
		/// </summary>
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25DVRegisterLockCfg (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero, so a non-zero handle here means a Java peer
			// is already attached to this object, and building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Both strings become JNI local references that must be freed, which the finally block
			// does even when construction throws.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				// One slot per parameter, in the order of the JNI signature; reordering them would
				// hand values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((iso15693CustomCommand is null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue ((registerAccessRights is null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
				__args [5] = new JniArgumentValue ((registerDataSize is null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
				// Passing this.GetType() instead of a fixed type lets a managed subclass get an
				// instance of its own matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this.GetType (), __args);
				// The handle is set before FinishCreateInstance so that the Java constructor, when
				// it runs, can find this managed peer; TransferLocalRef gives the local reference
				// to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				// Keeps the managed wrappers reachable until the JNI call ends, so their handles
				// stay valid while Java reads the arguments.
				global::System.GC.KeepAlive (iso15693CustomCommand);
				global::System.GC.KeepAlive (registerAccessRights);
				global::System.GC.KeepAlive (registerDataSize);
			}
		}

		/// <summary>
		/// Virtual call into Java's isLockCfgEnabled; because the getter is registered with a
		/// handler, a managed override is also what Java sees when it calls that method.
		/// </summary>
		public virtual unsafe bool IsLockCfgEnabled {
			[Register ("isLockCfgEnabled", "()Z", "GetIsLockCfgEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLockCfgEnabled.()Z", this, null);
			}
		}

		/// <summary>
		/// Static factory that takes only the command; the result is null when Java returns null,
		/// and TransferLocalRef lets the wrapper own the returned local reference.
		/// </summary>
		[Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((iso15693CustomCommand is null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the command wrapper alive for the whole static call, as the constructor
				// does with its arguments.
				global::System.GC.KeepAlive (iso15693CustomCommand);
			}
		}

		/// <summary>
		/// Delegate for Java calls of setLockCfgMode, created on first use by
		/// GetSetLockCfgMode_ZHandler.
		/// </summary>
		static Delegate? cb_setLockCfgMode_SetLockCfgMode_Z_V;

		[Register ("setLockCfgMode", "(Z)V", "GetSetLockCfgMode_ZHandler")]
		public virtual unsafe void SetLockCfgMode (bool enable)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			// Sends the flag as a JNI boolean through a virtual call, so a Java-side override of
			// setLockCfgMode is the one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLockCfgMode.(Z)V", this, __args);
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Comes from _members, so it always names this class's Java type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Also comes from _members, pairing the managed type with the Java class above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected ST25DVRegisterLockCfg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				// JNI class reference of the Java type, read from the shared member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static Delegate GetIsLockCfgEnabledHandler ()
		{
			// Creates the delegate once and returns the cached one on later calls.
			if (cb_isLockCfgEnabled_IsLockCfgEnabled_Z == null)
				cb_isLockCfgEnabled_IsLockCfgEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLockCfgEnabled);
			return cb_isLockCfgEnabled_IsLockCfgEnabled_Z;

			// Entry point for Java: looks up the managed peer without taking ownership, since Java
			// still holds the reference, then reads the property so any override runs.
			static bool n_IsLockCfgEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsLockCfgEnabled;
			}
		}

		static Delegate GetSetLockCfgMode_ZHandler ()
		{
			// Same lazy caching as the getter handler, for the setter callback.
			if (cb_setLockCfgMode_SetLockCfgMode_Z_V == null)
				cb_setLockCfgMode_SetLockCfgMode_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLockCfgMode_Z);
			return cb_setLockCfgMode_SetLockCfgMode_Z_V;

			static void n_SetLockCfgMode_Z (IntPtr jnienv, IntPtr native__this, bool enable)
			{
				// Resolves the managed peer for the Java caller and forwards the flag to the
				// virtual method, reaching any override.
				global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetLockCfgMode (enable);
			}
		}

		/// <summary>
		/// One table shared by all instances; its class name must match the Register attribute or
		/// signature lookups would target a different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterLockCfg", typeof (ST25DVRegisterLockCfg));

		/// <summary>
		///             This enum is the list of the bit-fields contained in the LockCfg register.
		///             The register LockCfg is a 1 byte-length register containing config of the LockBlock command.
		/// </summary>
		[Register ("com/st/syroza/type5/st25dv/ST25DVRegisterLockCfg$ST25DVRegisterLockCfgCtrl", DoNotGenerateAcw=true)]
		public sealed partial class ST25DVRegisterLockCfgCtrl : global::Java.Lang.Enum {

			/// <summary>
			/// <para>        To lock and protect LockCfg register against writing. By default, LockCfg register is not locked. See Section 7.8: Lock configuration on page 60 for details.         </para>
			/// </summary>
			[Register ("LOCK_CFG")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl LockCfg {
				get {
					// Reads the static Java field on each access and wraps the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl> (_members.StaticFields.GetObjectValue ("LOCK_CFG.Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg$ST25DVRegisterLockCfgCtrl;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>        RFU  </para>
			/// </summary>
			[Register ("RFU")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl Rfu {
				get {
					// Same lookup as LockCfg, for the RFU constant.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl> (_members.StaticFields.GetObjectValue ("RFU.Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg$ST25DVRegisterLockCfgCtrl;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Class reference of the nested Java enum, distinct from the outer class's.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap constants returned from Java.
			/// </summary>
			internal ST25DVRegisterLockCfgCtrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg$ST25DVRegisterLockCfgCtrl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl ValueOf (string? name)
			{
				// The name is turned into a Java string and freed in the finally block; Java's
				// Enum.valueOf throws when no constant has that name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg$ST25DVRegisterLockCfgCtrl;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg$ST25DVRegisterLockCfgCtrl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl[] Values ()
			{
				// Copies the Java array of constants, in declaration order, into a new managed
				// array of this type.
				return (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg$ST25DVRegisterLockCfgCtrl;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl));
			}
			/// <summary>
			/// Member table for the nested enum, keyed by its own Java class name and separate from
			/// the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterLockCfg$ST25DVRegisterLockCfgCtrl", typeof (ST25DVRegisterLockCfg.ST25DVRegisterLockCfgCtrl));
		}
	}
}
