/*
 * Wraps a Java object for the ST25DV mailbox watchdog register so managed code can read and write
 * its one-byte value through JNI calls. An instance comes from the public constructor, which
 * builds the Java object from a command, address, names, access rights and data size, or from
 * NewInstance, which passes only the command. The getter and setter of MailboxWatchdog call Java's
 * getMailboxWatchdog and setMailboxWatchdog, and their cached handler delegates let Java reach
 * managed overrides. Each lookup goes through one static _members table. The nested enum exposes
 * the register's bit-fields as Java enum constants.
 */
using Android.Runtime;
using Com.ST.Syroza.Command;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Com.ST.Syroza.Type5.St25dv
{
	[global::Android.Runtime.RegisterAttribute ("com/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog", DoNotGenerateAcw=true)]
	public partial class ST25DVRegisterMailboxWatchdog : global::Com.ST.Syroza.STRegister {

		/// <summary>
		/// 7 is 0x07, the low three bits, so the field it selects spans 0 to 7; a raw byte 0x0D
		/// masked with it gives 5.
		/// </summary>
		[Register ("MB_WDG_BIT_MASK")]
		public const sbyte MbWdgBitMask = (sbyte) 7;

		/// <summary>
		/// As an sbyte, -8 is 0xF8, bits 3 to 7, the exact complement of MbWdgBitMask; 0x0D masked
		/// with it leaves 0x08.
		/// </summary>
		[Register ("RFU_BIT_MASK")]
		public const sbyte RfuBitMask = (sbyte) -8;
		/// <summary>
		/// Delegate for Java calls of getMailboxWatchdog, filled on first use by
		/// GetGetMailboxWatchdogHandler.
		/// </summary>
		static Delegate? cb_getMailboxWatchdog_GetMailboxWatchdog_B;

		/// <summary>
		/// Builds the Java object from these arguments; each null reference argument is sent as
		/// IntPtr.Zero and so arrives in Java as null.
		/// </summary>
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25DVRegisterMailboxWatchdog (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java peer is attached, so the body stops instead of
			// creating another Java object.
			if (Handle != IntPtr.Zero)
				return;
			// The two names become JNI local references, released in the finally block whether or
			// not construction succeeds.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				// Six slots matching the JNI signature's parameter order; the order must stay in
				// step with that signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((iso15693CustomCommand is null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue ((registerAccessRights is null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
				__args [5] = new JniArgumentValue ((registerDataSize is null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
				// Uses this.GetType() so a managed subclass is created with its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this.GetType (), __args);
				// The handle is set between the start and finish steps so the Java constructor can
				// see this managed peer; TransferLocalRef gives the reference to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				// Keeps the argument wrappers alive until Java has finished with their handles.
				global::System.GC.KeepAlive (iso15693CustomCommand);
				global::System.GC.KeepAlive (registerAccessRights);
				global::System.GC.KeepAlive (registerDataSize);
			}
		}

		/// <summary>
		/// One property stands for Java's getter and setter pair; both accessors are virtual and
		/// registered with handlers, so overrides are seen from Java as well.
		/// </summary>
		public virtual unsafe sbyte MailboxWatchdog {
			[Register ("getMailboxWatchdog", "()B", "GetGetMailboxWatchdogHandler")]
			get {
				// Java's byte is signed, so a register byte above 0x7F comes back negative; 0xF8
				// reads as -8.
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getMailboxWatchdog.()B", this, null);
			}
			[Register ("setMailboxWatchdog", "(B)V", "GetSetMailboxWatchdog_BHandler")]
			set {
				// The value goes to Java as a JNI byte, one argument slot, through a virtual call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMailboxWatchdog.(B)V", this, __args);
			}
		}

		/// <summary>
		/// Static factory that takes only the command; a null Java result yields null, and the
		/// wrapper owns the returned local reference.
		/// </summary>
		[Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((iso15693CustomCommand is null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the command wrapper reachable for the duration of the static call.
				global::System.GC.KeepAlive (iso15693CustomCommand);
			}
		}

		/// <summary>
		/// Delegate for Java calls of setMailboxWatchdog, created on first use by
		/// GetSetMailboxWatchdog_BHandler.
		/// </summary>
		static Delegate? cb_setMailboxWatchdog_SetMailboxWatchdog_B_V;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base classes this type's member table for inherited calls.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Taken from _members, so it always names this class's Java type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with the Java class above, also from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected ST25DVRegisterMailboxWatchdog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				// JNI class reference of the Java type, from the shared member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static Delegate GetGetMailboxWatchdogHandler ()
		{
			// Builds the delegate once and hands back the cached one afterward.
			if (cb_getMailboxWatchdog_GetMailboxWatchdog_B == null)
				cb_getMailboxWatchdog_GetMailboxWatchdog_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetMailboxWatchdog);
			return cb_getMailboxWatchdog_GetMailboxWatchdog_B;

			// Java-facing entry point: finds the managed peer without taking the reference, then
			// reads the property so a managed override supplies the value.
			static sbyte n_GetMailboxWatchdog (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.MailboxWatchdog;
			}
		}

		static Delegate GetSetMailboxWatchdog_BHandler ()
		{
			// Same one-time caching, for the setter callback.
			if (cb_setMailboxWatchdog_SetMailboxWatchdog_B_V == null)
				cb_setMailboxWatchdog_SetMailboxWatchdog_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetMailboxWatchdog_B);
			return cb_setMailboxWatchdog_SetMailboxWatchdog_B_V;

			static void n_SetMailboxWatchdog_B (IntPtr jnienv, IntPtr native__this, sbyte value)
			{
				// Finds the managed peer for the Java caller and assigns the value through the
				// property, so any override of the setter runs.
				global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.MailboxWatchdog = value;
			}
		}

		/// <summary>
		/// Shared by all instances; the class name here must match the Register attribute for
		/// signature lookups to reach the right Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog", typeof (ST25DVRegisterMailboxWatchdog));

		[Register ("com/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog$ST25DVRegisterMailboxWatchdogControl", DoNotGenerateAcw=true)]
		public sealed partial class ST25DVRegisterMailboxWatchdogControl : global::Java.Lang.Enum {

			/// <summary>
			/// <para>        Length of mailbox watchdog. This watchdog is a counter. Each step is a count of 1 second. This counter is reset upon mailbox event from RF or I2C.         </para>
			/// </summary>
			[Register ("MB_WDG")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl MbWdg {
				get {
					// Reads the static Java field on every access and wraps the local reference it
					// returns.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl> (_members.StaticFields.GetObjectValue ("MB_WDG.Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog$ST25DVRegisterMailboxWatchdogControl;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>        RFU  </para>
			/// </summary>
			[Register ("RFU")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl Rfu {
				get {
					// Same field lookup as MbWdg, for the RFU constant.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl> (_members.StaticFields.GetObjectValue ("RFU.Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog$ST25DVRegisterMailboxWatchdogControl;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Class reference of the nested Java enum rather than the outer class.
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
			/// Used by the runtime to wrap enum constants that come back from Java.
			/// </summary>
			internal ST25DVRegisterMailboxWatchdogControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog$ST25DVRegisterMailboxWatchdogControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl ValueOf (string? name)
			{
				// Converts the name to a Java string and frees it in the finally block;
				// Enum.valueOf in Java throws for a name that matches no constant.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog$ST25DVRegisterMailboxWatchdogControl;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog$ST25DVRegisterMailboxWatchdogControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl[] Values ()
			{
				// Copies the Java array of constants, in declaration order, into a new managed
				// array.
				return (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog$ST25DVRegisterMailboxWatchdogControl;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl));
			}
			/// <summary>
			/// The nested enum's own member table, keyed by its Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog$ST25DVRegisterMailboxWatchdogControl", typeof (ST25DVRegisterMailboxWatchdog.ST25DVRegisterMailboxWatchdogControl));
		}
	}
}
