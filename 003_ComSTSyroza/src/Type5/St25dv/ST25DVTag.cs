/*
 * Exposes a Java tag class and its two nested Java enums to .NET through JNI. A managed call
 * builds a "name.descriptor" id string and packs its arguments into a stackalloc'd
 * JniArgumentValue buffer. It hands both to the static _members table, which resolves the Java
 * method or field and invokes it on this object's handle; returned local references are converted
 * and released by the wrapper. The reverse path starts in Java: the third string of a Register
 * attribute names a static Get…Handler, which creates a delegate over an n_ method once and caches
 * it. That n_ method maps the raw handle back to the managed peer and calls the virtual member.
 * Byte arrays cross in both directions as copies that are written back after the call, so changes
 * the callee makes to a buffer reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dv {
    /// <summary>
    /// Managed peer for the Java tag class in the SYROZA. Every member here crosses JNI into that
    /// Java object and keeps no tag state of its own. DoNotGenerateAcw is set because the Java
    /// class already exists, so no Java wrapper is emitted for this type itself. A managed subclass
    /// still gets its own wrapper, and its overrides are reached through the n_ callbacks below.
    /// </summary>
    [global::Android.Runtime.Register("com/st/syroza/type5/st25dv/ST25DVTag", DoNotGenerateAcw=true)]
    public class ST25DVTag : global::Com.ST.Syroza.Type5.STType5MultiAreaTag, global::Com.ST.Syroza.Command.IFastTransferModeInterface, global::Com.ST.Syroza.IMultiAreaInterface, global::Com.ST.Syroza.IRegisterInterface, global::Com.ST.Syroza.Type5.ISTType5PasswordInterface {
		/// <summary>
		/// Hides the inherited class_ref so that code in this class gets the handle of the
		/// ST25DVTag Java class rather than the base class's. The handle is read from _members each
		/// time, so it is whatever class reference that table resolved.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed view of a Java enum nested in the tag class. It is sealed and its constructor is
		/// internal, so instances only come from Java, through ValueOf, Values or the three static
		/// properties. ManageGpoCommand passes an instance back to Java by its handle.
		/// </summary>
		[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVTag$GpoCommand", DoNotGenerateAcw=true)]
		public sealed class GpoCommand : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the nested enum's Java class. Every member below resolves its id
			/// here using the "name.descriptor" strings, so a descriptor that does not match the
			/// Java class fails only when that member is first used.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVTag$GpoCommand", typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand));

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVTag$GpoCommand;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand ValueOf (string name)
			{
				// Calls the enum's static Java valueOf. The name becomes a Java string held as a
				// local reference, and the finally block deletes it whether the lookup returns or
				// throws. For example, ValueOf ("SET") refers to the same Java constant that the
				// Set property reads.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVTag$GpoCommand;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// becomes responsible for releasing it, so nothing else here has to delete it.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVTag$GpoCommand;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand[] Values ()
			{
				// Java's values() builds a new array on every call. GetArray turns it into a
				// managed array of wrappers and takes over its local reference, so changing the
				// returned array does not affect the enum. The element order is the Java
				// declaration order.
				const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25DVTag$GpoCommand;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand));
			}

			[global::Android.Runtime.Register ("INTERRUPT")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand Interrupt {
				get {
					// Reads the static Java field on every access instead of caching it, so each
					// get costs a JNI field read. Keep the result in a local if it is used in a
					// loop.
					const string __id = "INTERRUPT.Lcom/st/syroza/type5/st25dv/ST25DVTag$GpoCommand;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESET")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand Reset {
				get {
					// Same pattern as Interrupt; only the field name inside the id differs, and
					// that name must match the Java constant exactly, including case.
					const string __id = "RESET.Lcom/st/syroza/type5/st25dv/ST25DVTag$GpoCommand;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SET")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand Set {
				get {
					// Third constant of the enum; the id's type part must name the nested class
					// with its $ separator, or the field lookup fails.
					const string __id = "SET.Lcom/st/syroza/type5/st25dv/ST25DVTag$GpoCommand;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Handle of the nested enum's Java class, taken from this enum's own _members
					// and not from the outer tag's table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base Java.Lang.Enum machinery at this enum's table, so member lookups
				// made on its behalf go against the nested Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType both come from _members, so the class handle
				// and the managed type always describe the same pair.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime calls this, when it wraps a Java enum handle. transfer says whether
			/// the wrapper takes over that reference or only borrows it.
			/// </summary>
			internal GpoCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Second nested Java enum, built the same way as GpoCommand. Its values are consumed by
		/// KillRf, which sends the chosen constant's handle to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode", DoNotGenerateAcw=true)]
		public sealed class RfManagementMode : global::Java.Lang.Enum {

			/// <summary>
			/// Separate lookup table for this enum's Java class; it shares nothing with
			/// GpoCommand's table, so ids resolved for one are never reused by the other.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode", typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode));

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode;";
				// An unknown name makes Java's valueOf throw, and that exception surfaces in .NET
				// as a Java.Lang.Throwable subclass. The finally below still deletes the temporary
				// name string first.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode[] Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode;";
				// Each call returns a fresh managed array, so sorting or overwriting it leaves
				// later Values () calls unaffected.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode));
			}

			[global::Android.Runtime.Register ("RF_DISABLE")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode RfDisable {
				get {
					// The Java field is read again on every get; nothing is cached on the managed
					// side.
					const string __id = "RF_DISABLE.Lcom/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RF_SLEEP")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode RfSleep {
				get {
					// Same as RfDisable except for the field name in the id.
					const string __id = "RF_SLEEP.Lcom/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Returns this enum's Java class handle from its own _members table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns this enum's table so the inherited members resolve ids against
				// RfManagementMode and not GpoCommand or the base class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Kept consistent with ThresholdType below by reading both from the same _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapper constructor used by the runtime only; no Java constructor runs.
			/// </summary>
			internal RfManagementMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		
		/// <summary>
		/// Compile-time copies of Java static final fields. Because they are const, an assembly
		/// that uses them has the value baked in, and a changed Java value is only picked up after
		/// that assembly is rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("MAILBOX_SIZE")]
		public const int MailboxSize = (int) 256;
		
		/// <summary>
		/// Declared sbyte because the Java field is a byte. Both sbyte constants here are 4, well
		/// inside 0 to 127, so they can be widened to int for counting without sign trouble.
		/// </summary>
		[global::Android.Runtime.Register ("MAX_MEMORY_AREA_SUPPORTED")]
		public const sbyte MaxMemoryAreaSupported = (sbyte) 4;
		
		[global::Android.Runtime.Register ("MAX_WRITE_MULTIPLE_BLOCKS")]
		public const sbyte MaxWriteMultipleBlocks = (sbyte) 4;
		
		/// <summary>
		/// One of the int register addresses below, meant for the registerAddress parameter of
		/// GetRegister. The area values interleave: RFA1SS is 4 and ENDA1 is 5, RFA2SS is 6 and
		/// ENDA2 is 7, and so on.
		/// </summary>
		[global::Android.Runtime.Register ("REGISTER_CCFILE_LOCK_ADDRESS")]
		public const int RegisterCcfileLockAddress = (int) 12;
		
		/// <summary>
		/// The dynamic addresses reuse numbers from the static set: DynEhCtrl and EhMode are both
		/// 2, DynGpo and Gpo are both 0, and DynMbCtrl and MbMode are both 13. An address therefore
		/// only means something together with the call it goes to, GetDynamicRegister or
		/// GetRegister.
		/// </summary>
		[global::Android.Runtime.Register ("REGISTER_DYN_EH_CTRL_ADDRESS")]
		public const int RegisterDynEhCtrlAddress = (int) 2;
		
		[global::Android.Runtime.Register ("REGISTER_DYN_GPO_ADDRESS")]
		public const int RegisterDynGpoAddress = (int) 0;
		
		[global::Android.Runtime.Register ("REGISTER_DYN_MB_CTRL_ADDRESS")]
		public const int RegisterDynMbCtrlAddress = (int) 13;
		
		[global::Android.Runtime.Register ("REGISTER_EH_MODE_ADDRESS")]
		public const int RegisterEhModeAddress = (int) 2;
		
		/// <summary>
		/// The three end-of-area addresses, 5, 7 and 9, step by two and have no fourth. This
		/// matches the three getters RegisterEndArea1 to RegisterEndArea3 and the three arguments
		/// of SetAreaEndValues.
		/// </summary>
		[global::Android.Runtime.Register ("REGISTER_ENDA1_ADDRESS")]
		public const int RegisterEnda1Address = (int) 5;
		
		[global::Android.Runtime.Register ("REGISTER_ENDA2_ADDRESS")]
		public const int RegisterEnda2Address = (int) 7;
		
		[global::Android.Runtime.Register ("REGISTER_ENDA3_ADDRESS")]
		public const int RegisterEnda3Address = (int) 9;
		
		[global::Android.Runtime.Register ("REGISTER_GPO_ADDRESS")]
		public const int RegisterGpoAddress = (int) 0;
		
		[global::Android.Runtime.Register ("REGISTER_IT_TIME_ADDRESS")]
		public const int RegisterItTimeAddress = (int) 1;
		
		[global::Android.Runtime.Register ("REGISTER_LOCK_CFG_ADDRESS")]
		public const int RegisterLockCfgAddress = (int) 15;
		
		[global::Android.Runtime.Register ("REGISTER_MB_MODE_ADDRESS")]
		public const int RegisterMbModeAddress = (int) 13;
		
		[global::Android.Runtime.Register ("REGISTER_MB_WDG_ADDRESS")]
		public const int RegisterMbWdgAddress = (int) 14;
		
		/// <summary>
		/// Four RFAxSS addresses, 4, 6, 8 and 10, as many as MaxMemoryAreaSupported counts.
		/// </summary>
		[global::Android.Runtime.Register ("REGISTER_RFA1SS_ADDRESS")]
		public const int RegisterRfa1ssAddress = (int) 4;
		
		[global::Android.Runtime.Register ("REGISTER_RFA2SS_ADDRESS")]
		public const int RegisterRfa2ssAddress = (int) 6;
		
		[global::Android.Runtime.Register ("REGISTER_RFA3SS_ADDRESS")]
		public const int RegisterRfa3ssAddress = (int) 8;
		
		[global::Android.Runtime.Register ("REGISTER_RFA4SS_ADDRESS")]
		public const int RegisterRfa4ssAddress = (int) 10;
		
		[global::Android.Runtime.Register ("REGISTER_RF_MNGT_ADDRESS")]
		public const int RegisterRfMngtAddress = (int) 3;
		
		/// <summary>
		/// Password ids 0 to 3. As int consts they can be passed straight to the int passwordNumber
		/// parameters below without a cast.
		/// </summary>
		[global::Android.Runtime.Register ("ST25DV_CONFIGURATION_PASSWORD_ID")]
		public const int St25dvConfigurationPasswordId = (int) 0;
		
		[global::Android.Runtime.Register ("ST25DV_PASSWORD_1")]
		public const int St25dvPassword1 = (int) 1;
		
		[global::Android.Runtime.Register ("ST25DV_PASSWORD_2")]
		public const int St25dvPassword2 = (int) 2;
		
		[global::Android.Runtime.Register ("ST25DV_PASSWORD_3")]
		public const int St25dvPassword3 = (int) 3;
		/// <summary>
		/// Central table for the tag class. Every constructor, method and field access below
		/// resolves its JNI id here by string key, and JniPeerMembers returns this same table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVTag", typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVTag));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets inherited code find this class's members. Without the override, lookups would
			// go against STType5MultiAreaTag's table and miss the members declared only here.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Read from _members so that it always names the same Java class as JniPeerMembers.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reads and writes the Java field ftmCmd directly rather than through a Java getter, so no
		/// Java method runs. A get wraps the field's current object. A set stores a reference into
		/// the field and then deletes the temporary local reference; the field keeps its own
		/// reference, as JNI field stores do.
		/// </summary>
		[global::Android.Runtime.Register ("ftmCmd")]
		protected Com.ST.Syroza.Command.FastTransferModeCommand FtmCmd {
			get {
				const string __id = "ftmCmd.Lcom/st/syroza/command/FastTransferModeCommand;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.FastTransferModeCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "ftmCmd.Lcom/st/syroza/command/FastTransferModeCommand;";
				// ToLocalJniHandle makes a local reference for value. The finally frees it even
				// when SetValue throws, so repeated sets do not accumulate references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access as FtmCmd, for a register object. It is protected, so it is
		/// meant for subclasses, and assigning it changes what the Java code of this class finds in
		/// mRegisterEhMode.
		/// </summary>
		[global::Android.Runtime.Register ("mRegisterEhMode")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEh MRegisterEhMode {
			get {
				const string __id = "mRegisterEhMode.Lcom/st/syroza/type5/st25dv/ST25DVRegisterEh;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEh> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterEhMode.Lcom/st/syroza/type5/st25dv/ST25DVRegisterEh;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field mRegisterEndArea1. Compare it with the public
		/// RegisterEndArea1, which calls the Java getter and so can be overridden on either side.
		/// </summary>
		[global::Android.Runtime.Register ("mRegisterEndArea1")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi MRegisterEndArea1 {
			get {
				const string __id = "mRegisterEndArea1.Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterEndArea1.Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same as MRegisterEndArea1 for the second field; only the field name inside the id
		/// differs.
		/// </summary>
		[global::Android.Runtime.Register ("mRegisterEndArea2")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi MRegisterEndArea2 {
			get {
				const string __id = "mRegisterEndArea2.Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterEndArea2.Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Third end-area field. The ST25DVRegisterEndAi type named in the descriptor must match
		/// the Java field's declared type, or the lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("mRegisterEndArea3")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi MRegisterEndArea3 {
			get {
				const string __id = "mRegisterEndArea3.Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterEndArea3.Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The id string embeds the field's Java type. If the Java field were declared with a type
		/// other than ST25DVRegisterGpo, the lookup would fail, so this property's type and its
		/// descriptor have to change together.
		/// </summary>
		[global::Android.Runtime.Register ("mRegisterGpO")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo MRegisterGpO {
			get {
				const string __id = "mRegisterGpO.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterGpo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterGpO.Lcom/st/syroza/type5/st25dv/ST25DVRegisterGpo;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mRegisterItTime")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime MRegisterItTime {
			// GetObjectValue returns a local reference, and GetObject takes it over through
			// TransferLocalRef, so callers of this getter release nothing.
			get {
				const string __id = "mRegisterItTime.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterItTime.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mRegisterLockCfg")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg MRegisterLockCfg {
			get {
				const string __id = "mRegisterLockCfg.Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterLockCfg> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Order matters in this setter: the handle is made from value, stored, and only then
			// deleted. Deleting before SetValue would store a reference that is already gone.
			set {
				const string __id = "mRegisterLockCfg.Lcom/st/syroza/type5/st25dv/ST25DVRegisterLockCfg;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mRegisterMbMode")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode MRegisterMbMode {
			// Each get performs a fresh JNI field read; keep the result in a local when it is read
			// several times.
			get {
				const string __id = "mRegisterMbMode.Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMbMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterMbMode.Lcom/st/syroza/type5/st25dv/ST25DVRegisterMbMode;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The property type is ST25DVRegisterMailboxWatchdog, while the Java field is
		/// mRegisterMbWdg. The lookup uses only the Java name in the id string, so renaming the C#
		/// property does not affect it.
		/// </summary>
		[global::Android.Runtime.Register ("mRegisterMbWdg")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog MRegisterMbWdg {
			get {
				const string __id = "mRegisterMbWdg.Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterMailboxWatchdog> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterMbWdg.Lcom/st/syroza/type5/st25dv/ST25DVRegisterMailboxWatchdog;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The four RFA fields share the type ST25DVRegisterRfAiSS and differ only in the field
		/// name inside the id, for example mRegisterRFA1SS versus mRegisterRFA2SS.
		/// </summary>
		[global::Android.Runtime.Register ("mRegisterRFA1SS")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS MRegisterRFA1SS {
			get {
				const string __id = "mRegisterRFA1SS.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterRFA1SS.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mRegisterRFA2SS")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS MRegisterRFA2SS {
			get {
				const string __id = "mRegisterRFA2SS.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterRFA2SS.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mRegisterRFA3SS")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS MRegisterRFA3SS {
			get {
				const string __id = "mRegisterRFA3SS.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterRFA3SS.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Fourth RFA field, the last of the four that share ST25DVRegisterRfAiSS.
		/// </summary>
		[global::Android.Runtime.Register ("mRegisterRFA4SS")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS MRegisterRFA4SS {
			get {
				const string __id = "mRegisterRFA4SS.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfAiSS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterRFA4SS.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfAiSS;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Last of the protected field accessors. Like the others, it bypasses any Java getter and
		/// setter.
		/// </summary>
		[global::Android.Runtime.Register ("mRegisterRfMgt")]
		protected Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt MRegisterRfMgt {
			get {
				const string __id = "mRegisterRfMgt.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterRfMgt> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterRfMgt.Lcom/st/syroza/type5/st25dv/ST25DVRegisterRfMgt;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java tag object. transfer tells the base whether
		/// to take over javaReference or only borrow it, and no Java constructor runs.
		/// </summary>
		protected ST25DVTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVTag']/constructor[@name='ST25DVTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25DVTag (global::Com.ST.Syroza.IRFReaderInterface readerInterface, byte[] uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so the handle is normally still zero here. It is
			// already set when the runtime is building this peer for an object created on the Java
			// side; returning then keeps that object instead of making a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies uid into a new Java array for the constructor call; its local reference is
			// released in the finally block.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null readerInterface is sent as a Java null. Otherwise its existing handle is
				// passed, so the reader has to be a Java-backed object.
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// The two-parameter descriptor picks the Java constructor without the boolean.
				// Passing the runtime type lets a subclass get its own Java wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				// SetHandle takes over the new reference before FinishCreateInstance runs the Java
				// constructor. If that constructor calls an overridden member, the callback can
				// already find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
						// After construction, the Java array's contents are copied back into uid,
						// so any bytes the Java constructor changed are visible to the caller, and
						// then the local reference is deleted. When uid is null, neither step
						// runs.
						if (uid != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
						}
				// Only raw handles went to Java, so the collector cannot see that readerInterface
				// and uid are still in use; KeepAlive keeps them reachable until the call has
				// finished.
				global::System.GC.KeepAlive (readerInterface);
				global::System.GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVTag']/constructor[@name='ST25DVTag' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BZ)V", "")]
		public unsafe ST25DVTag (global::Com.ST.Syroza.IRFReaderInterface readerInterface, byte[] uid, bool initDVFeatures) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the two-argument constructor: an already-set handle means a
			// Java object already backs this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// initDVFeatures goes to Java as a primitive boolean, so unlike uid it needs no
				// cleanup or copy-back.
				__args [2] = new JniArgumentValue (initDVFeatures);
				// The runtime type is passed so that a subclass's Java wrapper is created. The
				// descriptor "(Lcom/st/syroza/RFReaderInterface;[BZ)V" picks the three-argument
				// Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BZ)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BZ)V", this, __args);
			} finally {
						// Copy-back and deletion work as in the two-argument form, and only for a
						// non-null uid.
						if (uid != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
						}
				global::System.GC.KeepAlive (readerInterface);
				global::System.GC.KeepAlive (uid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cache for the delegate that Java calls for getConfigurationPasswordNumber. It stays null
		/// until the runtime first asks for the handler. Being static, it then keeps the delegate
		/// referenced for the life of the process, so the function pointer given to Java stays
		/// valid.
		/// </summary>
		static Delegate cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute on ConfigurationPasswordNumber. The runtime calls it
		/// when registering native methods for a managed subclass. CreateDelegate wraps
		/// n_GetConfigurationPasswordNumber so that managed exceptions are handled before control
		/// returns to Java.
		/// </summary>
		static Delegate GetGetConfigurationPasswordNumberHandler ()
		{
			if (cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I == null)
				cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConfigurationPasswordNumber);
			return cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
		}

		/// <summary>
		/// Entry point from Java. native__this is the Java object's handle, borrowed with
		/// DoNotTransfer, and GetObject maps it to the managed peer so that the virtual getter,
		/// possibly overridden, runs.
		/// </summary>
		static int n_GetConfigurationPasswordNumber (IntPtr jnienv, IntPtr native__this)
		{
			// The trailing ! only silences the nullable warning; it performs no check.
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ConfigurationPasswordNumber;
		}

		/// <summary>
		/// Overrides a base member, so a read through an STType5MultiAreaTag reference also ends up
		/// here. For a managed subclass, the invoke helper calls the Java method non-virtually, so
		/// Java does not call back into the override and recurse.
		/// </summary>
		public override unsafe int ConfigurationPasswordNumber {
			[global::Android.Runtime.Register ("getConfigurationPasswordNumber", "()I", "GetGetConfigurationPasswordNumberHandler")]
			get {
				const string __id = "getConfigurationPasswordNumber.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_;
#pragma warning restore 0169

		static Delegate GetGetDynamicRegisterListHandler ()
		{
			if (cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_ == null)
				cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDynamicRegisterList);
			return cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_;
		}

		static IntPtr n_GetDynamicRegisterList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list with ToLocalJniHandle. The local
			// reference becomes the method's return value to Java.
			return JavaList<global::Com.ST.Syroza.STRegister>.ToLocalJniHandle (__this.DynamicRegisterList);
		}

		/// <summary>
		/// JavaList.FromJniHandle wraps the returned Java List as IList&lt;STRegister&gt; and takes
		/// over its local reference, and each element surfaces as an STRegister wrapper.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> DynamicRegisterList {
			[global::Android.Runtime.Register ("getDynamicRegisterList", "()Ljava/util/List;", "GetGetDynamicRegisterListHandler")]
			get {
				const string __id = "getDynamicRegisterList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<global::Com.ST.Syroza.STRegister>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		static Delegate cb_isVccOn_IsVccOn_Z;
#pragma warning restore 0169

		static Delegate GetIsVccOnHandler ()
		{
			if (cb_isVccOn_IsVccOn_Z == null)
				cb_isVccOn_IsVccOn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVccOn);
			return cb_isVccOn_IsVccOn_Z;
		}

		/// <summary>
		/// A bool maps directly to a Java boolean, so the callback needs no conversion or cleanup.
		/// </summary>
		static bool n_IsVccOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsVccOn;
		}

		/// <summary>
		/// Nothing is cached on the managed side; each read calls the Java isVccOn again.
		/// </summary>
		public virtual unsafe bool IsVccOn {
			[global::Android.Runtime.Register ("isVccOn", "()Z", "GetIsVccOnHandler")]
			get {
				const string __id = "isVccOn.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getMaxEndOfAreaValue_GetMaxEndOfAreaValue_B;
#pragma warning restore 0169

		static Delegate GetGetMaxEndOfAreaValueHandler ()
		{
			if (cb_getMaxEndOfAreaValue_GetMaxEndOfAreaValue_B == null)
				cb_getMaxEndOfAreaValue_GetMaxEndOfAreaValue_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetMaxEndOfAreaValue);
			return cb_getMaxEndOfAreaValue_GetMaxEndOfAreaValue_B;
		}

		static sbyte n_GetMaxEndOfAreaValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java byte and an sbyte share the same signed range, so the value passes through
			// unchanged.
			return __this.MaxEndOfAreaValue;
		}

		/// <summary>
		/// Returned as sbyte. A Java byte that holds an unsigned value above 127 arrives negative,
		/// and value &amp; 0xFF recovers it: -1 &amp; 0xFF is 255.
		/// </summary>
		public virtual unsafe sbyte MaxEndOfAreaValue {
			[global::Android.Runtime.Register ("getMaxEndOfAreaValue", "()B", "GetGetMaxEndOfAreaValueHandler")]
			get {
				const string __id = "getMaxEndOfAreaValue.()B";
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getRegisterEndArea1_GetRegisterEndArea1_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_;
#pragma warning restore 0169

		static Delegate GetGetRegisterEndArea1Handler ()
		{
			if (cb_getRegisterEndArea1_GetRegisterEndArea1_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_ == null)
				cb_getRegisterEndArea1_GetRegisterEndArea1_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterEndArea1);
			return cb_getRegisterEndArea1_GetRegisterEndArea1_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_;
		}

		static IntPtr n_GetRegisterEndArea1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a new local reference that is
			// returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.RegisterEndArea1);
		}

		/// <summary>
		/// Fixed getter for the first end-area register; GetRegisterEndArea takes the area as an
		/// int instead.
		/// </summary>
		public virtual unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi RegisterEndArea1 {
			[global::Android.Runtime.Register ("getRegisterEndArea1", "()Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;", "GetGetRegisterEndArea1Handler")]
			get {
				const string __id = "getRegisterEndArea1.()Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getRegisterEndArea2_GetRegisterEndArea2_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_;
#pragma warning restore 0169

		static Delegate GetGetRegisterEndArea2Handler ()
		{
			if (cb_getRegisterEndArea2_GetRegisterEndArea2_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_ == null)
				cb_getRegisterEndArea2_GetRegisterEndArea2_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterEndArea2);
			return cb_getRegisterEndArea2_GetRegisterEndArea2_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_;
		}

		static IntPtr n_GetRegisterEndArea2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RegisterEndArea2);
		}

		/// <summary>
		/// Second fixed end-area getter; it differs from RegisterEndArea1 only in the Java method
		/// name.
		/// </summary>
		public virtual unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi RegisterEndArea2 {
			[global::Android.Runtime.Register ("getRegisterEndArea2", "()Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;", "GetGetRegisterEndArea2Handler")]
			get {
				const string __id = "getRegisterEndArea2.()Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getRegisterEndArea3_GetRegisterEndArea3_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_;
#pragma warning restore 0169

		static Delegate GetGetRegisterEndArea3Handler ()
		{
			if (cb_getRegisterEndArea3_GetRegisterEndArea3_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_ == null)
				cb_getRegisterEndArea3_GetRegisterEndArea3_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterEndArea3);
			return cb_getRegisterEndArea3_GetRegisterEndArea3_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_;
		}

		static IntPtr n_GetRegisterEndArea3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RegisterEndArea3);
		}

		/// <summary>
		/// Third and last fixed end-area getter, matching the third argument of SetAreaEndValues.
		/// </summary>
		public virtual unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi RegisterEndArea3 {
			[global::Android.Runtime.Register ("getRegisterEndArea3", "()Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;", "GetGetRegisterEndArea3Handler")]
			get {
				const string __id = "getRegisterEndArea3.()Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getRegisterList_GetRegisterList_Ljava_util_List_;
#pragma warning restore 0169

		static Delegate GetGetRegisterListHandler ()
		{
			if (cb_getRegisterList_GetRegisterList_Ljava_util_List_ == null)
				cb_getRegisterList_GetRegisterList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterList);
			return cb_getRegisterList_GetRegisterList_Ljava_util_List_;
		}

		static IntPtr n_GetRegisterList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetDynamicRegisterList, applied to the result of the
			// RegisterList override.
			return JavaList<global::Com.ST.Syroza.STRegister>.ToLocalJniHandle (__this.RegisterList);
		}

		/// <summary>
		/// Same shape as DynamicRegisterList, but it calls the Java getRegisterList; the two lists
		/// come from different Java methods.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> RegisterList {
			[global::Android.Runtime.Register ("getRegisterList", "()Ljava/util/List;", "GetGetRegisterListHandler")]
			get {
				const string __id = "getRegisterList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<global::Com.ST.Syroza.STRegister>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		static Delegate cb_disableMailbox_DisableMailbox_V;
#pragma warning restore 0169

		static Delegate GetDisableMailboxHandler ()
		{
			if (cb_disableMailbox_DisableMailbox_V == null)
				cb_disableMailbox_DisableMailbox_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableMailbox);
			return cb_disableMailbox_DisableMailbox_V;
		}

		/// <summary>
		/// Void callback: nothing is converted back, and the managed override's side effects are
		/// its only result.
		/// </summary>
		static void n_DisableMailbox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableMailbox ();
		}

		/// <summary>
		/// With no arguments, null is passed as the argument pointer. There is no return value, so
		/// a Java exception, surfacing as a Java.Lang.Throwable subclass, is the only sign of
		/// failure.
		/// </summary>
		[global::Android.Runtime.Register ("disableMailbox", "()V", "GetDisableMailboxHandler")]
		public virtual unsafe void DisableMailbox ()
		{
			const string __id = "disableMailbox.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning disable 0169
		static Delegate cb_enableMailbox_EnableMailbox_V;
#pragma warning restore 0169

		static Delegate GetEnableMailboxHandler ()
		{
			if (cb_enableMailbox_EnableMailbox_V == null)
				cb_enableMailbox_EnableMailbox_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnableMailbox);
			return cb_enableMailbox_EnableMailbox_V;
		}

		static void n_EnableMailbox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableMailbox ();
		}

		/// <summary>
		/// Mirror of DisableMailbox, with the same null argument pointer and void result.
		/// </summary>
		[global::Android.Runtime.Register ("enableMailbox", "()V", "GetEnableMailboxHandler")]
		public virtual unsafe void EnableMailbox ()
		{
			const string __id = "enableMailbox.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning disable 0169
		/// <summary>
		/// There is one cache field for each Java overload; the suffixes II and IIB keep the two
		/// extendedGetMultipleBlockSecurityStatus delegates apart.
		/// </summary>
		static Delegate cb_extendedGetMultipleBlockSecurityStatus_ExtendedGetMultipleBlockSecurityStatus_II_arrayB;
#pragma warning restore 0169

		static Delegate GetExtendedGetMultipleBlockSecurityStatus_IIHandler ()
		{
			if (cb_extendedGetMultipleBlockSecurityStatus_ExtendedGetMultipleBlockSecurityStatus_II_arrayB == null)
				cb_extendedGetMultipleBlockSecurityStatus_ExtendedGetMultipleBlockSecurityStatus_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ExtendedGetMultipleBlockSecurityStatus_II);
			return cb_extendedGetMultipleBlockSecurityStatus_ExtendedGetMultipleBlockSecurityStatus_II_arrayB;
		}

		static IntPtr n_ExtendedGetMultipleBlockSecurityStatus_II (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed byte[] result into a new Java array, and that array's
			// local reference is the value Java receives.
			return JNIEnv.NewArray (__this.ExtendedGetMultipleBlockSecurityStatus (blockAddress, numberOfBlocks));
		}

		/// <summary>
		/// Two ints go into a two-slot stackalloc buffer that lives only for this call. GetArray
		/// copies the returned Java byte array into a new managed array and, through
		/// TransferLocalRef, releases the Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("extendedGetMultipleBlockSecurityStatus", "(II)[B", "GetExtendedGetMultipleBlockSecurityStatus_IIHandler")]
		public virtual unsafe byte[] ExtendedGetMultipleBlockSecurityStatus (int blockAddress, int numberOfBlocks)
		{
			const string __id = "extendedGetMultipleBlockSecurityStatus.(II)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (numberOfBlocks);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_extendedGetMultipleBlockSecurityStatus_ExtendedGetMultipleBlockSecurityStatus_IIB_arrayB;
#pragma warning restore 0169

		static Delegate GetExtendedGetMultipleBlockSecurityStatus_IIBHandler ()
		{
			if (cb_extendedGetMultipleBlockSecurityStatus_ExtendedGetMultipleBlockSecurityStatus_IIB_arrayB == null)
				cb_extendedGetMultipleBlockSecurityStatus_ExtendedGetMultipleBlockSecurityStatus_IIB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIB_L) n_ExtendedGetMultipleBlockSecurityStatus_IIB);
			return cb_extendedGetMultipleBlockSecurityStatus_ExtendedGetMultipleBlockSecurityStatus_IIB_arrayB;
		}

		static IntPtr n_ExtendedGetMultipleBlockSecurityStatus_IIB (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ExtendedGetMultipleBlockSecurityStatus (blockAddress, numberOfBlocks, flag));
		}

		/// <summary>
		/// The sbyte flag maps to a Java byte. This overload differs from the two-argument one only
		/// by that extra byte, and the descriptor (IIB)[B selects it.
		/// </summary>
		[global::Android.Runtime.Register ("extendedGetMultipleBlockSecurityStatus", "(IIB)[B", "GetExtendedGetMultipleBlockSecurityStatus_IIBHandler")]
		public virtual unsafe byte[] ExtendedGetMultipleBlockSecurityStatus (int blockAddress, int numberOfBlocks, sbyte flag)
		{
			const string __id = "extendedGetMultipleBlockSecurityStatus.(IIB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (numberOfBlocks);
			__args [2] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IarrayB_B;
#pragma warning restore 0169

		static Delegate GetExtendedWriteMultipleBlock_IarrayBHandler ()
		{
			if (cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IarrayB_B == null)
				cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_B) n_ExtendedWriteMultipleBlock_IarrayB);
			return cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IarrayB_B;
		}

		static sbyte n_ExtendedWriteMultipleBlock_IarrayB (IntPtr jnienv, IntPtr native__this, int blockAddress, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java passes its array by handle. GetArray makes a managed copy, the override works
			// on it, and CopyArray writes it back so changes reach the Java array; a null buffer
			// skips the copy-back.
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.ExtendedWriteMultipleBlock (blockAddress, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// buffer is copied into a new Java array before the call and copied back in the finally
		/// after it, so the caller's array ends up with any changes Java made. The Java byte result
		/// is returned as sbyte.
		/// </summary>
		[global::Android.Runtime.Register ("extendedWriteMultipleBlock", "(I[B)B", "GetExtendedWriteMultipleBlock_IarrayBHandler")]
		public virtual unsafe sbyte ExtendedWriteMultipleBlock (int blockAddress, byte[] buffer)
		{
			const string __id = "extendedWriteMultipleBlock.(I[B)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the local reference is still deleted and
				// buffer still receives the Java array's contents.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IIarrayB_B;
#pragma warning restore 0169

		static Delegate GetExtendedWriteMultipleBlock_IIarrayBHandler ()
		{
			if (cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IIarrayB_B == null)
				cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IIarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_B) n_ExtendedWriteMultipleBlock_IIarrayB);
			return cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IIarrayB_B;
		}

		static sbyte n_ExtendedWriteMultipleBlock_IIarrayB (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.ExtendedWriteMultipleBlock (blockAddress, numberOfBlocks, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// numberOfBlocks comes before buffer. JNI reads the slots by position, so the order in
		/// __args must match the descriptor (II[B)B exactly.
		/// </summary>
		[global::Android.Runtime.Register ("extendedWriteMultipleBlock", "(II[B)B", "GetExtendedWriteMultipleBlock_IIarrayBHandler")]
		public virtual unsafe sbyte ExtendedWriteMultipleBlock (int blockAddress, int numberOfBlocks, byte[] buffer)
		{
			const string __id = "extendedWriteMultipleBlock.(II[B)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (numberOfBlocks);
				__args [2] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IIarrayBB_B;
#pragma warning restore 0169

		static Delegate GetExtendedWriteMultipleBlock_IIarrayBBHandler ()
		{
			if (cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IIarrayBB_B == null)
				cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IIarrayBB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILB_B) n_ExtendedWriteMultipleBlock_IIarrayBB);
			return cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_IIarrayBB_B;
		}

		static sbyte n_ExtendedWriteMultipleBlock_IIarrayBB (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks, IntPtr native_buffer, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.ExtendedWriteMultipleBlock (blockAddress, numberOfBlocks, buffer, flag);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// Four slots in the order blockAddress, numberOfBlocks, array handle, flag; the stackalloc
		/// size of 4 matches the four parameters in the descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("extendedWriteMultipleBlock", "(II[BB)B", "GetExtendedWriteMultipleBlock_IIarrayBBHandler")]
		public virtual unsafe sbyte ExtendedWriteMultipleBlock (int blockAddress, int numberOfBlocks, byte[] buffer, sbyte flag)
		{
			const string __id = "extendedWriteMultipleBlock.(II[BB)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (numberOfBlocks);
				__args [2] = new JniArgumentValue (native_buffer);
				__args [3] = new JniArgumentValue (flag);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_II_arrayB;
#pragma warning restore 0169

		static Delegate GetFastExtendedReadMultipleBlock_IIHandler ()
		{
			if (cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_II_arrayB == null)
				cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_FastExtendedReadMultipleBlock_II);
			return cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_II_arrayB;
		}

		static IntPtr n_FastExtendedReadMultipleBlock_II (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastExtendedReadMultipleBlock (blockAddress, numberOfBlocks));
		}

		/// <summary>
		/// Marshals like ExtendedGetMultipleBlockSecurityStatus: ints go in, and a Java byte array
		/// comes out as a fresh managed array.
		/// </summary>
		[global::Android.Runtime.Register ("fastExtendedReadMultipleBlock", "(II)[B", "GetFastExtendedReadMultipleBlock_IIHandler")]
		public virtual unsafe byte[] FastExtendedReadMultipleBlock (int blockAddress, int numberOfBlocks)
		{
			const string __id = "fastExtendedReadMultipleBlock.(II)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (numberOfBlocks);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_IIB_arrayB;
#pragma warning restore 0169

		static Delegate GetFastExtendedReadMultipleBlock_IIBHandler ()
		{
			if (cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_IIB_arrayB == null)
				cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_IIB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIB_L) n_FastExtendedReadMultipleBlock_IIB);
			return cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_IIB_arrayB;
		}

		static IntPtr n_FastExtendedReadMultipleBlock_IIB (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastExtendedReadMultipleBlock (blockAddress, numberOfBlocks, flag));
		}

		/// <summary>
		/// Adds the flag byte as a third slot; the descriptor (IIB)[B tells it apart from the
		/// two-int form.
		/// </summary>
		[global::Android.Runtime.Register ("fastExtendedReadMultipleBlock", "(IIB)[B", "GetFastExtendedReadMultipleBlock_IIBHandler")]
		public virtual unsafe byte[] FastExtendedReadMultipleBlock (int blockAddress, int numberOfBlocks, sbyte flag)
		{
			const string __id = "fastExtendedReadMultipleBlock.(IIB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (numberOfBlocks);
			__args [2] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_I_arrayB;
#pragma warning restore 0169

		static Delegate GetFastExtendedReadSingleBlock_IHandler ()
		{
			if (cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_I_arrayB == null)
				cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_FastExtendedReadSingleBlock_I);
			return cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_I_arrayB;
		}

		static IntPtr n_FastExtendedReadSingleBlock_I (IntPtr jnienv, IntPtr native__this, int blockAddress)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastExtendedReadSingleBlock (blockAddress));
		}

		/// <summary>
		/// Returns one block's bytes as a new managed array that the caller owns and may change
		/// without affecting Java.
		/// </summary>
		[global::Android.Runtime.Register ("fastExtendedReadSingleBlock", "(I)[B", "GetFastExtendedReadSingleBlock_IHandler")]
		public virtual unsafe byte[] FastExtendedReadSingleBlock (int blockAddress)
		{
			const string __id = "fastExtendedReadSingleBlock.(I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (blockAddress);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_IB_arrayB;
#pragma warning restore 0169

		static Delegate GetFastExtendedReadSingleBlock_IBHandler ()
		{
			if (cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_IB_arrayB == null)
				cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_IB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_L) n_FastExtendedReadSingleBlock_IB);
			return cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_IB_arrayB;
		}

		static IntPtr n_FastExtendedReadSingleBlock_IB (IntPtr jnienv, IntPtr native__this, int blockAddress, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastExtendedReadSingleBlock (blockAddress, flag));
		}

		/// <summary>
		/// The flag overload of the single-block read, with two slots, int then byte.
		/// </summary>
		[global::Android.Runtime.Register ("fastExtendedReadSingleBlock", "(IB)[B", "GetFastExtendedReadSingleBlock_IBHandler")]
		public virtual unsafe byte[] FastExtendedReadSingleBlock (int blockAddress, sbyte flag)
		{
			const string __id = "fastExtendedReadSingleBlock.(IB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_fastReadDynConfig_FastReadDynConfig_I_arrayB;
#pragma warning restore 0169

		static Delegate GetFastReadDynConfig_IHandler ()
		{
			if (cb_fastReadDynConfig_FastReadDynConfig_I_arrayB == null)
				cb_fastReadDynConfig_FastReadDynConfig_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_FastReadDynConfig_I);
			return cb_fastReadDynConfig_FastReadDynConfig_I_arrayB;
		}

		static IntPtr n_FastReadDynConfig_I (IntPtr jnienv, IntPtr native__this, int configId)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadDynConfig (configId));
		}

		/// <summary>
		/// configId is passed to Java unchanged as an int, and the byte array Java returns is
		/// copied into a new managed array.
		/// </summary>
		[global::Android.Runtime.Register ("fastReadDynConfig", "(I)[B", "GetFastReadDynConfig_IHandler")]
		public virtual unsafe byte[] FastReadDynConfig (int configId)
		{
			const string __id = "fastReadDynConfig.(I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (configId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_fastReadMailboxMessage_FastReadMailboxMessage_II_arrayB;
#pragma warning restore 0169

		static Delegate GetFastReadMailboxMessage_IIHandler ()
		{
			if (cb_fastReadMailboxMessage_FastReadMailboxMessage_II_arrayB == null)
				cb_fastReadMailboxMessage_FastReadMailboxMessage_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_FastReadMailboxMessage_II);
			return cb_fastReadMailboxMessage_FastReadMailboxMessage_II_arrayB;
		}

		static IntPtr n_FastReadMailboxMessage_II (IntPtr jnienv, IntPtr native__this, int mbAddress, int size)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadMailboxMessage (mbAddress, size));
		}

		/// <summary>
		/// mbAddress and size are passed unchanged. The length of the returned array is decided by
		/// Java, so check its Length rather than assuming size bytes.
		/// </summary>
		[global::Android.Runtime.Register ("fastReadMailboxMessage", "(II)[B", "GetFastReadMailboxMessage_IIHandler")]
		public virtual unsafe byte[] FastReadMailboxMessage (int mbAddress, int size)
		{
			const string __id = "fastReadMailboxMessage.(II)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (mbAddress);
			__args [1] = new JniArgumentValue (size);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_fastReadMailboxMessage_FastReadMailboxMessage_IIB_arrayB;
#pragma warning restore 0169

		static Delegate GetFastReadMailboxMessage_IIBHandler ()
		{
			if (cb_fastReadMailboxMessage_FastReadMailboxMessage_IIB_arrayB == null)
				cb_fastReadMailboxMessage_FastReadMailboxMessage_IIB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIB_L) n_FastReadMailboxMessage_IIB);
			return cb_fastReadMailboxMessage_FastReadMailboxMessage_IIB_arrayB;
		}

		static IntPtr n_FastReadMailboxMessage_IIB (IntPtr jnienv, IntPtr native__this, int mbAddress, int size, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadMailboxMessage (mbAddress, size, flag));
		}

		/// <summary>
		/// Same as the two-argument form plus the flag byte in slot 2.
		/// </summary>
		[global::Android.Runtime.Register ("fastReadMailboxMessage", "(IIB)[B", "GetFastReadMailboxMessage_IIBHandler")]
		public virtual unsafe byte[] FastReadMailboxMessage (int mbAddress, int size, sbyte flag)
		{
			const string __id = "fastReadMailboxMessage.(IIB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (mbAddress);
			__args [1] = new JniArgumentValue (size);
			__args [2] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_fastReadMailboxMessageLength_FastReadMailboxMessageLength_I;
#pragma warning restore 0169

		static Delegate GetFastReadMailboxMessageLengthHandler ()
		{
			if (cb_fastReadMailboxMessageLength_FastReadMailboxMessageLength_I == null)
				cb_fastReadMailboxMessageLength_FastReadMailboxMessageLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_FastReadMailboxMessageLength);
			return cb_fastReadMailboxMessageLength_FastReadMailboxMessageLength_I;
		}

		static int n_FastReadMailboxMessageLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FastReadMailboxMessageLength ();
		}

		/// <summary>
		/// Plain int call with no arguments and no references to clean up.
		/// </summary>
		[global::Android.Runtime.Register ("fastReadMailboxMessageLength", "()I", "GetFastReadMailboxMessageLengthHandler")]
		public virtual unsafe int FastReadMailboxMessageLength ()
		{
			const string __id = "fastReadMailboxMessageLength.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
#pragma warning disable 0169
		static Delegate cb_fastWriteDynConfig_FastWriteDynConfig_IB_B;
#pragma warning restore 0169

		static Delegate GetFastWriteDynConfig_IBHandler ()
		{
			if (cb_fastWriteDynConfig_FastWriteDynConfig_IB_B == null)
				cb_fastWriteDynConfig_FastWriteDynConfig_IB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_B) n_FastWriteDynConfig_IB);
			return cb_fastWriteDynConfig_FastWriteDynConfig_IB_B;
		}

		static sbyte n_FastWriteDynConfig_IB (IntPtr jnienv, IntPtr native__this, int configId, sbyte value)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FastWriteDynConfig (configId, value);
		}

		/// <summary>
		/// value is an sbyte. To send an unsigned byte above 127, cast it with
		/// unchecked((sbyte)200), which gives -56 with the same bit pattern Java receives.
		/// </summary>
		[global::Android.Runtime.Register ("fastWriteDynConfig", "(IB)B", "GetFastWriteDynConfig_IBHandler")]
		public virtual unsafe sbyte FastWriteDynConfig (int configId, sbyte value)
		{
			const string __id = "fastWriteDynConfig.(IB)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (configId);
			__args [1] = new JniArgumentValue (value);
			return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_fastWriteMailboxMessage_FastWriteMailboxMessage_arrayB_B;
#pragma warning restore 0169

		static Delegate GetFastWriteMailboxMessage_arrayBHandler ()
		{
			if (cb_fastWriteMailboxMessage_FastWriteMailboxMessage_arrayB_B == null)
				cb_fastWriteMailboxMessage_FastWriteMailboxMessage_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_FastWriteMailboxMessage_arrayB);
			return cb_fastWriteMailboxMessage_FastWriteMailboxMessage_arrayB_B;
		}

		static sbyte n_FastWriteMailboxMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.FastWriteMailboxMessage (buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// Only the buffer is sent, with no separate size. The whole managed array is copied in and
		/// back, so Java sees buffer.Length bytes.
		/// </summary>
		[global::Android.Runtime.Register ("fastWriteMailboxMessage", "([B)B", "GetFastWriteMailboxMessage_arrayBHandler")]
		public virtual unsafe sbyte FastWriteMailboxMessage (byte[] buffer)
		{
			const string __id = "fastWriteMailboxMessage.([B)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayB_B;
#pragma warning restore 0169

		static Delegate GetFastWriteMailboxMessage_IarrayBHandler ()
		{
			if (cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayB_B == null)
				cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_B) n_FastWriteMailboxMessage_IarrayB);
			return cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayB_B;
		}

		static sbyte n_FastWriteMailboxMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int size, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.FastWriteMailboxMessage (size, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// size is sent separately from buffer, and nothing in this wrapper compares it with
		/// buffer.Length; the Java method alone decides what a mismatch does.
		/// </summary>
		[global::Android.Runtime.Register ("fastWriteMailboxMessage", "(I[B)B", "GetFastWriteMailboxMessage_IarrayBHandler")]
		public virtual unsafe sbyte FastWriteMailboxMessage (int size, byte[] buffer)
		{
			const string __id = "fastWriteMailboxMessage.(I[B)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayBB_B;
#pragma warning restore 0169

		static Delegate GetFastWriteMailboxMessage_IarrayBBHandler ()
		{
			if (cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayBB_B == null)
				cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayBB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILB_B) n_FastWriteMailboxMessage_IarrayBB);
			return cb_fastWriteMailboxMessage_FastWriteMailboxMessage_IarrayBB_B;
		}

		static sbyte n_FastWriteMailboxMessage_IarrayBB (IntPtr jnienv, IntPtr native__this, int size, IntPtr native_buffer, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.FastWriteMailboxMessage (size, buffer, flag);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// Three slots: size, array handle and flag. The copy-back in the finally is the same as in
		/// the other buffer overloads.
		/// </summary>
		[global::Android.Runtime.Register ("fastWriteMailboxMessage", "(I[BB)B", "GetFastWriteMailboxMessage_IarrayBBHandler")]
		public virtual unsafe sbyte FastWriteMailboxMessage (int size, byte[] buffer, sbyte flag)
		{
			const string __id = "fastWriteMailboxMessage.(I[BB)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (flag);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
#pragma warning restore 0169

		static Delegate GetGetAreaPasswordLength_IHandler ()
		{
			if (cb_getAreaPasswordLength_GetAreaPasswordLength_I_I == null)
				cb_getAreaPasswordLength_GetAreaPasswordLength_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetAreaPasswordLength_I);
			return cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
		}

		static int n_GetAreaPasswordLength_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAreaPasswordLength (area);
		}

		/// <summary>
		/// Override of a base member; area and the result are plain ints, so nothing needs
		/// releasing.
		/// </summary>
		[global::Android.Runtime.Register ("getAreaPasswordLength", "(I)I", "GetGetAreaPasswordLength_IHandler")]
		public override unsafe int GetAreaPasswordLength (int area)
		{
			const string __id = "getAreaPasswordLength.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_getDynamicRegister_GetDynamicRegister_I_Lcom_st_syroza_STRegister_;
#pragma warning restore 0169

		static Delegate GetGetDynamicRegister_IHandler ()
		{
			if (cb_getDynamicRegister_GetDynamicRegister_I_Lcom_st_syroza_STRegister_ == null)
				cb_getDynamicRegister_GetDynamicRegister_I_Lcom_st_syroza_STRegister_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetDynamicRegister_I);
			return cb_getDynamicRegister_GetDynamicRegister_I_Lcom_st_syroza_STRegister_;
		}

		static IntPtr n_GetDynamicRegister_I (IntPtr jnienv, IntPtr native__this, int registerAddress)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetDynamicRegister (registerAddress));
		}

		/// <summary>
		/// Returns an STRegister wrapper. Use the dynamic address constants here rather than the
		/// static ones, since the two sets share values.
		/// </summary>
		[global::Android.Runtime.Register ("getDynamicRegister", "(I)Lcom/st/syroza/STRegister;", "GetGetDynamicRegister_IHandler")]
		public virtual unsafe global::Com.ST.Syroza.STRegister GetDynamicRegister (int registerAddress)
		{
			const string __id = "getDynamicRegister.(I)Lcom/st/syroza/STRegister;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (registerAddress);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		static Delegate cb_getPasswordLength_GetPasswordLength_I_I;
#pragma warning restore 0169

		static Delegate GetGetPasswordLength_IHandler ()
		{
			if (cb_getPasswordLength_GetPasswordLength_I_I == null)
				cb_getPasswordLength_GetPasswordLength_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPasswordLength_I);
			return cb_getPasswordLength_GetPasswordLength_I_I;
		}

		static int n_GetPasswordLength_I (IntPtr jnienv, IntPtr native__this, int passwordNumber)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPasswordLength (passwordNumber);
		}

		/// <summary>
		/// Override; the int passwordNumber goes to Java unchanged, and the int result needs no
		/// conversion.
		/// </summary>
		[global::Android.Runtime.Register ("getPasswordLength", "(I)I", "GetGetPasswordLength_IHandler")]
		public override unsafe int GetPasswordLength (int passwordNumber)
		{
			const string __id = "getPasswordLength.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (passwordNumber);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_getPasswordNumber_GetPasswordNumber_I_I;
#pragma warning restore 0169

		static Delegate GetGetPasswordNumber_IHandler ()
		{
			if (cb_getPasswordNumber_GetPasswordNumber_I_I == null)
				cb_getPasswordNumber_GetPasswordNumber_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPasswordNumber_I);
			return cb_getPasswordNumber_GetPasswordNumber_I_I;
		}

		static int n_GetPasswordNumber_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPasswordNumber (area);
		}

		/// <summary>
		/// Takes the same area argument as SetPasswordNumber, and both are overrides, so both
		/// dispatch through the base class in the same way.
		/// </summary>
		[global::Android.Runtime.Register ("getPasswordNumber", "(I)I", "GetGetPasswordNumber_IHandler")]
		public override unsafe int GetPasswordNumber (int area)
		{
			const string __id = "getPasswordNumber.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
#pragma warning restore 0169

		static Delegate GetGetPossibleReadWriteProtection_IHandler ()
		{
			if (cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ == null)
				cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPossibleReadWriteProtection_I);
			return cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
		}

		static IntPtr n_GetPossibleReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle converts the override's managed list into a Java list
			// before returning it to Java.
			return JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.ToLocalJniHandle (__this.GetPossibleReadWriteProtection (area));
		}

		/// <summary>
		/// Wraps the returned Java list as IList&lt;ReadWriteProtection&gt;. Its elements are the
		/// same wrapper type that SetReadWriteProtection accepts.
		/// </summary>
		[global::Android.Runtime.Register ("getPossibleReadWriteProtection", "(I)Ljava/util/List;", "GetGetPossibleReadWriteProtection_IHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> GetPossibleReadWriteProtection (int area)
		{
			const string __id = "getPossibleReadWriteProtection.(I)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		static Delegate cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
#pragma warning restore 0169

		static Delegate GetGetReadWriteProtection_IHandler ()
		{
			if (cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ == null)
				cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetReadWriteProtection_I);
			return cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
		}

		static IntPtr n_GetReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetReadWriteProtection (area));
		}

		/// <summary>
		/// Returns a ReadWriteProtection wrapper for area and takes over the returned local
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("getReadWriteProtection", "(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetReadWriteProtection_IHandler")]
		public override unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection GetReadWriteProtection (int area)
		{
			const string __id = "getReadWriteProtection.(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		static Delegate cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_;
#pragma warning restore 0169

		static Delegate GetGetRegister_IHandler ()
		{
			if (cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_ == null)
				cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRegister_I);
			return cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_;
		}

		static IntPtr n_GetRegister_I (IntPtr jnienv, IntPtr native__this, int registerAddress)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRegister (registerAddress));
		}

		/// <summary>
		/// Static-register counterpart of GetDynamicRegister, with the same descriptor shape but a
		/// different Java method.
		/// </summary>
		[global::Android.Runtime.Register ("getRegister", "(I)Lcom/st/syroza/STRegister;", "GetGetRegister_IHandler")]
		public virtual unsafe global::Com.ST.Syroza.STRegister GetRegister (int registerAddress)
		{
			const string __id = "getRegister.(I)Lcom/st/syroza/STRegister;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (registerAddress);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		static Delegate cb_getRegisterEndArea_GetRegisterEndArea_I_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_;
#pragma warning restore 0169

		static Delegate GetGetRegisterEndArea_IHandler ()
		{
			if (cb_getRegisterEndArea_GetRegisterEndArea_I_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_ == null)
				cb_getRegisterEndArea_GetRegisterEndArea_I_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRegisterEndArea_I);
			return cb_getRegisterEndArea_GetRegisterEndArea_I_Lcom_st_syroza_type5_st25dv_ST25DVRegisterEndAi_;
		}

		static IntPtr n_GetRegisterEndArea_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRegisterEndArea (area));
		}

		/// <summary>
		/// Indexed form of RegisterEndArea1 to RegisterEndArea3; area is passed to Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("getRegisterEndArea", "(I)Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;", "GetGetRegisterEndArea_IHandler")]
		public virtual unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi GetRegisterEndArea (int area)
		{
			const string __id = "getRegisterEndArea.(I)Lcom/st/syroza/type5/st25dv/ST25DVRegisterEndAi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (area);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterEndAi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		static Delegate cb_hasHostMissMsg_HasHostMissMsg_Z_Z;
#pragma warning restore 0169

		static Delegate GetHasHostMissMsg_ZHandler ()
		{
			if (cb_hasHostMissMsg_HasHostMissMsg_Z_Z == null)
				cb_hasHostMissMsg_HasHostMissMsg_Z_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_HasHostMissMsg_Z);
			return cb_hasHostMissMsg_HasHostMissMsg_Z_Z;
		}

		static bool n_HasHostMissMsg_Z (IntPtr jnienv, IntPtr native__this, bool refresh)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasHostMissMsg (refresh);
		}

		/// <summary>
		/// One-argument overload: refresh goes to Java as a boolean, and the boolean result needs
		/// no conversion.
		/// </summary>
		[global::Android.Runtime.Register ("hasHostMissMsg", "(Z)Z", "GetHasHostMissMsg_ZHandler")]
		public virtual unsafe bool HasHostMissMsg (bool refresh)
		{
			const string __id = "hasHostMissMsg.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (refresh);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_hasHostMissMsg_HasHostMissMsg_ZZ_Z;
#pragma warning restore 0169

		static Delegate GetHasHostMissMsg_ZZHandler ()
		{
			if (cb_hasHostMissMsg_HasHostMissMsg_ZZ_Z == null)
				cb_hasHostMissMsg_HasHostMissMsg_ZZ_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_Z) n_HasHostMissMsg_ZZ);
			return cb_hasHostMissMsg_HasHostMissMsg_ZZ_Z;
		}

		static bool n_HasHostMissMsg_ZZ (IntPtr jnienv, IntPtr native__this, bool refresh, bool useFastCommand)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasHostMissMsg (refresh, useFastCommand);
		}

		/// <summary>
		/// The two bools fill slots 0 and 1 in the order refresh, useFastCommand, matching the
		/// descriptor (ZZ)Z. Swapping the arguments still compiles but changes their meaning.
		/// </summary>
		[global::Android.Runtime.Register ("hasHostMissMsg", "(ZZ)Z", "GetHasHostMissMsg_ZZHandler")]
		public virtual unsafe bool HasHostMissMsg (bool refresh, bool useFastCommand)
		{
			const string __id = "hasHostMissMsg.(ZZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (refresh);
			__args [1] = new JniArgumentValue (useFastCommand);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_hasHostPutMsg_HasHostPutMsg_Z_Z;
#pragma warning restore 0169

		static Delegate GetHasHostPutMsg_ZHandler ()
		{
			if (cb_hasHostPutMsg_HasHostPutMsg_Z_Z == null)
				cb_hasHostPutMsg_HasHostPutMsg_Z_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_HasHostPutMsg_Z);
			return cb_hasHostPutMsg_HasHostPutMsg_Z_Z;
		}

		static bool n_HasHostPutMsg_Z (IntPtr jnienv, IntPtr native__this, bool refresh)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasHostPutMsg (refresh);
		}

		/// <summary>
		/// Same one-boolean pattern as HasHostMissMsg, calling hasHostPutMsg.
		/// </summary>
		[global::Android.Runtime.Register ("hasHostPutMsg", "(Z)Z", "GetHasHostPutMsg_ZHandler")]
		public virtual unsafe bool HasHostPutMsg (bool refresh)
		{
			const string __id = "hasHostPutMsg.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (refresh);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_hasHostPutMsg_HasHostPutMsg_ZZ_Z;
#pragma warning restore 0169

		static Delegate GetHasHostPutMsg_ZZHandler ()
		{
			if (cb_hasHostPutMsg_HasHostPutMsg_ZZ_Z == null)
				cb_hasHostPutMsg_HasHostPutMsg_ZZ_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_Z) n_HasHostPutMsg_ZZ);
			return cb_hasHostPutMsg_HasHostPutMsg_ZZ_Z;
		}

		static bool n_HasHostPutMsg_ZZ (IntPtr jnienv, IntPtr native__this, bool refresh, bool useFastCommand)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasHostPutMsg (refresh, useFastCommand);
		}

		/// <summary>
		/// Two-boolean form; the argument order matches HasHostMissMsg.
		/// </summary>
		[global::Android.Runtime.Register ("hasHostPutMsg", "(ZZ)Z", "GetHasHostPutMsg_ZZHandler")]
		public virtual unsafe bool HasHostPutMsg (bool refresh, bool useFastCommand)
		{
			const string __id = "hasHostPutMsg.(ZZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (refresh);
			__args [1] = new JniArgumentValue (useFastCommand);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_hasRFMissMsg_HasRFMissMsg_Z_Z;
#pragma warning restore 0169

		static Delegate GetHasRFMissMsg_ZHandler ()
		{
			if (cb_hasRFMissMsg_HasRFMissMsg_Z_Z == null)
				cb_hasRFMissMsg_HasRFMissMsg_Z_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_HasRFMissMsg_Z);
			return cb_hasRFMissMsg_HasRFMissMsg_Z_Z;
		}

		static bool n_HasRFMissMsg_Z (IntPtr jnienv, IntPtr native__this, bool refresh)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasRFMissMsg (refresh);
		}

		/// <summary>
		/// One-boolean call to hasRFMissMsg; its callback cache field is separate from the
		/// two-boolean overload's.
		/// </summary>
		[global::Android.Runtime.Register ("hasRFMissMsg", "(Z)Z", "GetHasRFMissMsg_ZHandler")]
		public virtual unsafe bool HasRFMissMsg (bool refresh)
		{
			const string __id = "hasRFMissMsg.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (refresh);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_hasRFMissMsg_HasRFMissMsg_ZZ_Z;
#pragma warning restore 0169

		static Delegate GetHasRFMissMsg_ZZHandler ()
		{
			if (cb_hasRFMissMsg_HasRFMissMsg_ZZ_Z == null)
				cb_hasRFMissMsg_HasRFMissMsg_ZZ_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_Z) n_HasRFMissMsg_ZZ);
			return cb_hasRFMissMsg_HasRFMissMsg_ZZ_Z;
		}

		static bool n_HasRFMissMsg_ZZ (IntPtr jnienv, IntPtr native__this, bool refresh, bool useFastCommand)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasRFMissMsg (refresh, useFastCommand);
		}

		/// <summary>
		/// Two-boolean form of HasRFMissMsg; the descriptor (ZZ)Z picks it.
		/// </summary>
		[global::Android.Runtime.Register ("hasRFMissMsg", "(ZZ)Z", "GetHasRFMissMsg_ZZHandler")]
		public virtual unsafe bool HasRFMissMsg (bool refresh, bool useFastCommand)
		{
			const string __id = "hasRFMissMsg.(ZZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (refresh);
			__args [1] = new JniArgumentValue (useFastCommand);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_hasRFPutMsg_HasRFPutMsg_Z_Z;
#pragma warning restore 0169

		static Delegate GetHasRFPutMsg_ZHandler ()
		{
			if (cb_hasRFPutMsg_HasRFPutMsg_Z_Z == null)
				cb_hasRFPutMsg_HasRFPutMsg_Z_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_HasRFPutMsg_Z);
			return cb_hasRFPutMsg_HasRFPutMsg_Z_Z;
		}

		static bool n_HasRFPutMsg_Z (IntPtr jnienv, IntPtr native__this, bool refresh)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasRFPutMsg (refresh);
		}

		/// <summary>
		/// One-boolean call to hasRFPutMsg.
		/// </summary>
		[global::Android.Runtime.Register ("hasRFPutMsg", "(Z)Z", "GetHasRFPutMsg_ZHandler")]
		public virtual unsafe bool HasRFPutMsg (bool refresh)
		{
			const string __id = "hasRFPutMsg.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (refresh);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_hasRFPutMsg_HasRFPutMsg_ZZ_Z;
#pragma warning restore 0169

		static Delegate GetHasRFPutMsg_ZZHandler ()
		{
			if (cb_hasRFPutMsg_HasRFPutMsg_ZZ_Z == null)
				cb_hasRFPutMsg_HasRFPutMsg_ZZ_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_Z) n_HasRFPutMsg_ZZ);
			return cb_hasRFPutMsg_HasRFPutMsg_ZZ_Z;
		}

		static bool n_HasRFPutMsg_ZZ (IntPtr jnienv, IntPtr native__this, bool refresh, bool useFastCommand)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasRFPutMsg (refresh, useFastCommand);
		}

		/// <summary>
		/// Two-boolean form of HasRFPutMsg, in the same argument order as its siblings.
		/// </summary>
		[global::Android.Runtime.Register ("hasRFPutMsg", "(ZZ)Z", "GetHasRFPutMsg_ZZHandler")]
		public virtual unsafe bool HasRFPutMsg (bool refresh, bool useFastCommand)
		{
			const string __id = "hasRFPutMsg.(ZZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (refresh);
			__args [1] = new JniArgumentValue (useFastCommand);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_isMailboxEnabled_IsMailboxEnabled_Z_Z;
#pragma warning restore 0169

		static Delegate GetIsMailboxEnabled_ZHandler ()
		{
			if (cb_isMailboxEnabled_IsMailboxEnabled_Z_Z == null)
				cb_isMailboxEnabled_IsMailboxEnabled_Z_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_IsMailboxEnabled_Z);
			return cb_isMailboxEnabled_IsMailboxEnabled_Z_Z;
		}

		static bool n_IsMailboxEnabled_Z (IntPtr jnienv, IntPtr native__this, bool refresh)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMailboxEnabled (refresh);
		}

		/// <summary>
		/// Returns a fresh Java answer on every call; nothing is cached here.
		/// </summary>
		[global::Android.Runtime.Register ("isMailboxEnabled", "(Z)Z", "GetIsMailboxEnabled_ZHandler")]
		public virtual unsafe bool IsMailboxEnabled (bool refresh)
		{
			const string __id = "isMailboxEnabled.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (refresh);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_isMailboxEnabled_IsMailboxEnabled_ZZ_Z;
#pragma warning restore 0169

		static Delegate GetIsMailboxEnabled_ZZHandler ()
		{
			if (cb_isMailboxEnabled_IsMailboxEnabled_ZZ_Z == null)
				cb_isMailboxEnabled_IsMailboxEnabled_ZZ_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_Z) n_IsMailboxEnabled_ZZ);
			return cb_isMailboxEnabled_IsMailboxEnabled_ZZ_Z;
		}

		static bool n_IsMailboxEnabled_ZZ (IntPtr jnienv, IntPtr native__this, bool refresh, bool useFastCommand)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMailboxEnabled (refresh, useFastCommand);
		}

		/// <summary>
		/// Adds useFastCommand as the second boolean slot.
		/// </summary>
		[global::Android.Runtime.Register ("isMailboxEnabled", "(ZZ)Z", "GetIsMailboxEnabled_ZZHandler")]
		public virtual unsafe bool IsMailboxEnabled (bool refresh, bool useFastCommand)
		{
			const string __id = "isMailboxEnabled.(ZZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (refresh);
			__args [1] = new JniArgumentValue (useFastCommand);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_killRf_KillRf_Lcom_st_syroza_type5_st25dv_ST25DVTag_RfManagementMode__V;
#pragma warning restore 0169

		static Delegate GetKillRf_Lcom_st_syroza_type5_st25dv_ST25DVTag_RfManagementMode_Handler ()
		{
			if (cb_killRf_KillRf_Lcom_st_syroza_type5_st25dv_ST25DVTag_RfManagementMode__V == null)
				cb_killRf_KillRf_Lcom_st_syroza_type5_st25dv_ST25DVTag_RfManagementMode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_KillRf_Lcom_st_syroza_type5_st25dv_ST25DVTag_RfManagementMode_);
			return cb_killRf_KillRf_Lcom_st_syroza_type5_st25dv_ST25DVTag_RfManagementMode__V;
		}

		static void n_KillRf_Lcom_st_syroza_type5_st25dv_ST25DVTag_RfManagementMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The mode handle is borrowed from Java with DoNotTransfer and mapped to an
			// RfManagementMode wrapper before the managed override runs.
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode mode = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
			__this.KillRf (mode);
		}

		/// <summary>
		/// A null mode is sent as a Java null. KeepAlive keeps the wrapper reachable until Java
		/// returns, so its handle stays valid during the call.
		/// </summary>
		[global::Android.Runtime.Register ("killRf", "(Lcom/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode;)V", "GetKillRf_Lcom_st_syroza_type5_st25dv_ST25DVTag_RfManagementMode_Handler")]
		public virtual unsafe void KillRf (global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.RfManagementMode mode)
		{
			const string __id = "killRf.(Lcom/st/syroza/type5/st25dv/ST25DVTag$RfManagementMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (mode);
			}
		}
#pragma warning disable 0169
		static Delegate cb_lockConfiguration_LockConfiguration_V;
#pragma warning restore 0169

		static Delegate GetLockConfigurationHandler ()
		{
			if (cb_lockConfiguration_LockConfiguration_V == null)
				cb_lockConfiguration_LockConfiguration_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockConfiguration);
			return cb_lockConfiguration_LockConfiguration_V;
		}

		static void n_LockConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LockConfiguration ();
		}

		/// <summary>
		/// No arguments and no result. As with the other void calls, success is signalled only by
		/// the absence of an exception.
		/// </summary>
		[global::Android.Runtime.Register ("lockConfiguration", "()V", "GetLockConfigurationHandler")]
		public virtual unsafe void LockConfiguration ()
		{
			const string __id = "lockConfiguration.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning disable 0169
		static Delegate cb_manageGpoCommand_ManageGpoCommand_Lcom_st_syroza_type5_st25dv_ST25DVTag_GpoCommand_B;
#pragma warning restore 0169

		static Delegate GetManageGpoCommand_Lcom_st_syroza_type5_st25dv_ST25DVTag_GpoCommand_BHandler ()
		{
			if (cb_manageGpoCommand_ManageGpoCommand_Lcom_st_syroza_type5_st25dv_ST25DVTag_GpoCommand_B == null)
				cb_manageGpoCommand_ManageGpoCommand_Lcom_st_syroza_type5_st25dv_ST25DVTag_GpoCommand_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_B) n_ManageGpoCommand_Lcom_st_syroza_type5_st25dv_ST25DVTag_GpoCommand_B);
			return cb_manageGpoCommand_ManageGpoCommand_Lcom_st_syroza_type5_st25dv_ST25DVTag_GpoCommand_B;
		}

		static sbyte n_ManageGpoCommand_Lcom_st_syroza_type5_st25dv_ST25DVTag_GpoCommand_B (IntPtr jnienv, IntPtr native__this, IntPtr native_cmd, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// cmd is mapped from a borrowed Java handle, while flag and the sbyte result pass
			// through unchanged.
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand cmd = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand> (native_cmd, JniHandleOwnership.DoNotTransfer)!;
			return __this.ManageGpoCommand (cmd, flag);
		}

		/// <summary>
		/// Accepts GpoCommand.Interrupt, Reset, Set or any value from ValueOf. The command's handle
		/// and the flag byte are sent, and the Java byte result comes back as sbyte.
		/// </summary>
		[global::Android.Runtime.Register ("manageGpoCommand", "(Lcom/st/syroza/type5/st25dv/ST25DVTag$GpoCommand;B)B", "GetManageGpoCommand_Lcom_st_syroza_type5_st25dv_ST25DVTag_GpoCommand_BHandler")]
		public virtual unsafe sbyte ManageGpoCommand (global::Com.ST.Syroza.Type5.St25dv.ST25DVTag.GpoCommand cmd, sbyte flag)
		{
			const string __id = "manageGpoCommand.(Lcom/st/syroza/type5/st25dv/ST25DVTag$GpoCommand;B)B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cmd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cmd).Handle);
				__args [1] = new JniArgumentValue (flag);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cmd);
			}
		}
#pragma warning disable 0169
		static Delegate cb_presentPassword_PresentPassword_IarrayB_V;
#pragma warning restore 0169

		static Delegate GetPresentPassword_IarrayBHandler ()
		{
			if (cb_presentPassword_PresentPassword_IarrayB_V == null)
				cb_presentPassword_PresentPassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_PresentPassword_IarrayB);
			return cb_presentPassword_PresentPassword_IarrayB_V;
		}

		static void n_PresentPassword_IarrayB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_password)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The password bytes are copied from Java for the override and written back after it
			// returns; there is no result to return.
			byte[] password = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PresentPassword (passwordNumber, password);
			if (password != null)
				JNIEnv.CopyArray (password, native_password);
		}

		/// <summary>
		/// password is copied into a Java array. In the finally it is copied back and its local
		/// reference deleted, so the caller's array also receives anything Java writes into it.
		/// </summary>
		[global::Android.Runtime.Register ("presentPassword", "(I[B)V", "GetPresentPassword_IarrayBHandler")]
		public override unsafe void PresentPassword (int passwordNumber, byte[] password)
		{
			const string __id = "presentPassword.(I[B)V";
			IntPtr native_password = JNIEnv.NewArray (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (native_password);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (password != null) {
					JNIEnv.CopyArray (native_password, password);
					JNIEnv.DeleteLocalRef (native_password);
				}
				global::System.GC.KeepAlive (password);
			}
		}
#pragma warning disable 0169
		static Delegate cb_presentPassword_PresentPassword_IarrayBB_V;
#pragma warning restore 0169

		static Delegate GetPresentPassword_IarrayBBHandler ()
		{
			if (cb_presentPassword_PresentPassword_IarrayBB_V == null)
				cb_presentPassword_PresentPassword_IarrayBB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILB_V) n_PresentPassword_IarrayBB);
			return cb_presentPassword_PresentPassword_IarrayBB_V;
		}

		static void n_PresentPassword_IarrayBB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_password, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] password = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PresentPassword (passwordNumber, password, flag);
			if (password != null)
				JNIEnv.CopyArray (password, native_password);
		}

		/// <summary>
		/// Unlike the two-argument form, this is not an override, because the base class has no
		/// overridable member with this signature.
		/// </summary>
		[global::Android.Runtime.Register ("presentPassword", "(I[BB)V", "GetPresentPassword_IarrayBBHandler")]
		public virtual unsafe void PresentPassword (int passwordNumber, byte[] password, sbyte flag)
		{
			const string __id = "presentPassword.(I[BB)V";
			IntPtr native_password = JNIEnv.NewArray (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue (flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (password != null) {
					JNIEnv.CopyArray (native_password, password);
					JNIEnv.DeleteLocalRef (native_password);
				}
				global::System.GC.KeepAlive (password);
			}
		}
#pragma warning disable 0169
		static Delegate cb_readConfig_ReadConfig_I_arrayB;
#pragma warning restore 0169

		static Delegate GetReadConfig_IHandler ()
		{
			if (cb_readConfig_ReadConfig_I_arrayB == null)
				cb_readConfig_ReadConfig_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadConfig_I);
			return cb_readConfig_ReadConfig_I_arrayB;
		}

		static IntPtr n_ReadConfig_I (IntPtr jnienv, IntPtr native__this, int configId)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadConfig (configId));
		}

		/// <summary>
		/// configId goes in, and the Java byte array comes out as a new managed array; GetArray
		/// releases the Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("readConfig", "(I)[B", "GetReadConfig_IHandler")]
		public virtual unsafe byte[] ReadConfig (int configId)
		{
			const string __id = "readConfig.(I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (configId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_readConfig_ReadConfig_IB_arrayB;
#pragma warning restore 0169

		static Delegate GetReadConfig_IBHandler ()
		{
			if (cb_readConfig_ReadConfig_IB_arrayB == null)
				cb_readConfig_ReadConfig_IB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_L) n_ReadConfig_IB);
			return cb_readConfig_ReadConfig_IB_arrayB;
		}

		static IntPtr n_ReadConfig_IB (IntPtr jnienv, IntPtr native__this, int configId, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadConfig (configId, flag));
		}

		/// <summary>
		/// Flag overload of ReadConfig; the byte goes in slot 1.
		/// </summary>
		[global::Android.Runtime.Register ("readConfig", "(IB)[B", "GetReadConfig_IBHandler")]
		public virtual unsafe byte[] ReadConfig (int configId, sbyte flag)
		{
			const string __id = "readConfig.(IB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (configId);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_readDynConfig_ReadDynConfig_I_arrayB;
#pragma warning restore 0169

		static Delegate GetReadDynConfig_IHandler ()
		{
			if (cb_readDynConfig_ReadDynConfig_I_arrayB == null)
				cb_readDynConfig_ReadDynConfig_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadDynConfig_I);
			return cb_readDynConfig_ReadDynConfig_I_arrayB;
		}

		static IntPtr n_ReadDynConfig_I (IntPtr jnienv, IntPtr native__this, int configId)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadDynConfig (configId));
		}

		/// <summary>
		/// Same marshaling as ReadConfig, but it calls the Java readDynConfig.
		/// </summary>
		[global::Android.Runtime.Register ("readDynConfig", "(I)[B", "GetReadDynConfig_IHandler")]
		public virtual unsafe byte[] ReadDynConfig (int configId)
		{
			const string __id = "readDynConfig.(I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (configId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_readDynConfig_ReadDynConfig_IB_arrayB;
#pragma warning restore 0169

		static Delegate GetReadDynConfig_IBHandler ()
		{
			if (cb_readDynConfig_ReadDynConfig_IB_arrayB == null)
				cb_readDynConfig_ReadDynConfig_IB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_L) n_ReadDynConfig_IB);
			return cb_readDynConfig_ReadDynConfig_IB_arrayB;
		}

		static IntPtr n_ReadDynConfig_IB (IntPtr jnienv, IntPtr native__this, int configId, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadDynConfig (configId, flag));
		}

		/// <summary>
		/// Flag overload of ReadDynConfig.
		/// </summary>
		[global::Android.Runtime.Register ("readDynConfig", "(IB)[B", "GetReadDynConfig_IBHandler")]
		public virtual unsafe byte[] ReadDynConfig (int configId, sbyte flag)
		{
			const string __id = "readDynConfig.(IB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (configId);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_readMailboxMessage_ReadMailboxMessage_II_arrayB;
#pragma warning restore 0169

		static Delegate GetReadMailboxMessage_IIHandler ()
		{
			if (cb_readMailboxMessage_ReadMailboxMessage_II_arrayB == null)
				cb_readMailboxMessage_ReadMailboxMessage_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadMailboxMessage_II);
			return cb_readMailboxMessage_ReadMailboxMessage_II_arrayB;
		}

		static IntPtr n_ReadMailboxMessage_II (IntPtr jnienv, IntPtr native__this, int mbAddress, int size)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadMailboxMessage (mbAddress, size));
		}

		/// <summary>
		/// Takes the same argument order, mbAddress then size, as FastReadMailboxMessage, and sizes
		/// the result the same way, on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("readMailboxMessage", "(II)[B", "GetReadMailboxMessage_IIHandler")]
		public virtual unsafe byte[] ReadMailboxMessage (int mbAddress, int size)
		{
			const string __id = "readMailboxMessage.(II)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (mbAddress);
			__args [1] = new JniArgumentValue (size);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_readMailboxMessage_ReadMailboxMessage_IIB_arrayB;
#pragma warning restore 0169

		static Delegate GetReadMailboxMessage_IIBHandler ()
		{
			if (cb_readMailboxMessage_ReadMailboxMessage_IIB_arrayB == null)
				cb_readMailboxMessage_ReadMailboxMessage_IIB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIB_L) n_ReadMailboxMessage_IIB);
			return cb_readMailboxMessage_ReadMailboxMessage_IIB_arrayB;
		}

		static IntPtr n_ReadMailboxMessage_IIB (IntPtr jnienv, IntPtr native__this, int mbAddress, int size, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadMailboxMessage (mbAddress, size, flag));
		}

		/// <summary>
		/// Adds the flag byte in slot 2.
		/// </summary>
		[global::Android.Runtime.Register ("readMailboxMessage", "(IIB)[B", "GetReadMailboxMessage_IIBHandler")]
		public virtual unsafe byte[] ReadMailboxMessage (int mbAddress, int size, sbyte flag)
		{
			const string __id = "readMailboxMessage.(IIB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (mbAddress);
			__args [1] = new JniArgumentValue (size);
			__args [2] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 0169
		static Delegate cb_readMailboxMessageLength_ReadMailboxMessageLength_I;
#pragma warning restore 0169

		static Delegate GetReadMailboxMessageLengthHandler ()
		{
			if (cb_readMailboxMessageLength_ReadMailboxMessageLength_I == null)
				cb_readMailboxMessageLength_ReadMailboxMessageLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadMailboxMessageLength);
			return cb_readMailboxMessageLength_ReadMailboxMessageLength_I;
		}

		static int n_ReadMailboxMessageLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadMailboxMessageLength ();
		}

		/// <summary>
		/// No arguments; the Java int comes straight back.
		/// </summary>
		[global::Android.Runtime.Register ("readMailboxMessageLength", "()I", "GetReadMailboxMessageLengthHandler")]
		public virtual unsafe int ReadMailboxMessageLength ()
		{
			const string __id = "readMailboxMessageLength.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
#pragma warning disable 0169
		static Delegate cb_refreshDynamicRegistersStatus_RefreshDynamicRegistersStatus_V;
#pragma warning restore 0169

		static Delegate GetRefreshDynamicRegistersStatusHandler ()
		{
			if (cb_refreshDynamicRegistersStatus_RefreshDynamicRegistersStatus_V == null)
				cb_refreshDynamicRegistersStatus_RefreshDynamicRegistersStatus_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshDynamicRegistersStatus);
			return cb_refreshDynamicRegistersStatus_RefreshDynamicRegistersStatus_V;
		}

		static void n_RefreshDynamicRegistersStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshDynamicRegistersStatus ();
		}

		/// <summary>
		/// Void call with no arguments. Whatever it updates lives in the Java object, and the
		/// getters on this wrapper call Java again, so they see the result.
		/// </summary>
		[global::Android.Runtime.Register ("refreshDynamicRegistersStatus", "()V", "GetRefreshDynamicRegistersStatusHandler")]
		public virtual unsafe void RefreshDynamicRegistersStatus ()
		{
			const string __id = "refreshDynamicRegistersStatus.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning disable 0169
		static Delegate cb_refreshMailboxStatus_RefreshMailboxStatus_V;
#pragma warning restore 0169

		static Delegate GetRefreshMailboxStatusHandler ()
		{
			if (cb_refreshMailboxStatus_RefreshMailboxStatus_V == null)
				cb_refreshMailboxStatus_RefreshMailboxStatus_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshMailboxStatus);
			return cb_refreshMailboxStatus_RefreshMailboxStatus_V;
		}

		static void n_RefreshMailboxStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshMailboxStatus ();
		}

		/// <summary>
		/// Two overloads share the Java name refreshMailboxStatus; their descriptors, ()V and (Z)V,
		/// keep the ids and the callback delegates apart.
		/// </summary>
		[global::Android.Runtime.Register ("refreshMailboxStatus", "()V", "GetRefreshMailboxStatusHandler")]
		public virtual unsafe void RefreshMailboxStatus ()
		{
			const string __id = "refreshMailboxStatus.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning disable 0169
		static Delegate cb_refreshMailboxStatus_RefreshMailboxStatus_Z_V;
#pragma warning restore 0169

		static Delegate GetRefreshMailboxStatus_ZHandler ()
		{
			if (cb_refreshMailboxStatus_RefreshMailboxStatus_Z_V == null)
				cb_refreshMailboxStatus_RefreshMailboxStatus_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_RefreshMailboxStatus_Z);
			return cb_refreshMailboxStatus_RefreshMailboxStatus_Z_V;
		}

		static void n_RefreshMailboxStatus_Z (IntPtr jnienv, IntPtr native__this, bool useFastCommand)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshMailboxStatus (useFastCommand);
		}

		/// <summary>
		/// Overload with useFastCommand passed as a Java boolean in the only slot.
		/// </summary>
		[global::Android.Runtime.Register ("refreshMailboxStatus", "(Z)V", "GetRefreshMailboxStatus_ZHandler")]
		public virtual unsafe void RefreshMailboxStatus (bool useFastCommand)
		{
			const string __id = "refreshMailboxStatus.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useFastCommand);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_refreshRegistersStatus_RefreshRegistersStatus_V;
#pragma warning restore 0169

		static Delegate GetRefreshRegistersStatusHandler ()
		{
			if (cb_refreshRegistersStatus_RefreshRegistersStatus_V == null)
				cb_refreshRegistersStatus_RefreshRegistersStatus_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshRegistersStatus);
			return cb_refreshRegistersStatus_RefreshRegistersStatus_V;
		}

		static void n_RefreshRegistersStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshRegistersStatus ();
		}

		/// <summary>
		/// Void, argument-free call, like RefreshDynamicRegistersStatus but to
		/// refreshRegistersStatus.
		/// </summary>
		[global::Android.Runtime.Register ("refreshRegistersStatus", "()V", "GetRefreshRegistersStatusHandler")]
		public virtual unsafe void RefreshRegistersStatus ()
		{
			const string __id = "refreshRegistersStatus.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning disable 0169
		static Delegate cb_resetMailbox_ResetMailbox_V;
#pragma warning restore 0169

		static Delegate GetResetMailboxHandler ()
		{
			if (cb_resetMailbox_ResetMailbox_V == null)
				cb_resetMailbox_ResetMailbox_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetMailbox);
			return cb_resetMailbox_ResetMailbox_V;
		}

		static void n_ResetMailbox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetMailbox ();
		}

		/// <summary>
		/// Void call with no arguments and no result to check.
		/// </summary>
		[global::Android.Runtime.Register ("resetMailbox", "()V", "GetResetMailboxHandler")]
		public virtual unsafe void ResetMailbox ()
		{
			const string __id = "resetMailbox.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning disable 0169
		static Delegate cb_setAreaEndValues_SetAreaEndValues_BBB_V;
#pragma warning restore 0169

		static Delegate GetSetAreaEndValues_BBBHandler ()
		{
			if (cb_setAreaEndValues_SetAreaEndValues_BBB_V == null)
				cb_setAreaEndValues_SetAreaEndValues_BBB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_V) n_SetAreaEndValues_BBB);
			return cb_setAreaEndValues_SetAreaEndValues_BBB_V;
		}

		static void n_SetAreaEndValues_BBB (IntPtr jnienv, IntPtr native__this, sbyte endOfArea1, sbyte endOfArea2, sbyte endOfArea3)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAreaEndValues (endOfArea1, endOfArea2, endOfArea3);
		}

		/// <summary>
		/// Sends three sbyte end values in one call, in area order 1, 2, 3. A value above 127 must
		/// be passed as a negative sbyte; for example, unchecked((sbyte)0x80) is -128.
		/// </summary>
		[global::Android.Runtime.Register ("setAreaEndValues", "(BBB)V", "GetSetAreaEndValues_BBBHandler")]
		public virtual unsafe void SetAreaEndValues (sbyte endOfArea1, sbyte endOfArea2, sbyte endOfArea3)
		{
			const string __id = "setAreaEndValues.(BBB)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (endOfArea1);
			__args [1] = new JniArgumentValue (endOfArea2);
			__args [2] = new JniArgumentValue (endOfArea3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_setPasswordNumber_SetPasswordNumber_II_V;
#pragma warning restore 0169

		static Delegate GetSetPasswordNumber_IIHandler ()
		{
			if (cb_setPasswordNumber_SetPasswordNumber_II_V == null)
				cb_setPasswordNumber_SetPasswordNumber_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPasswordNumber_II);
			return cb_setPasswordNumber_SetPasswordNumber_II_V;
		}

		static void n_SetPasswordNumber_II (IntPtr jnienv, IntPtr native__this, int area, int passwordNumber)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPasswordNumber (area, passwordNumber);
		}

		/// <summary>
		/// Override; area and passwordNumber are two int slots in that order.
		/// </summary>
		[global::Android.Runtime.Register ("setPasswordNumber", "(II)V", "GetSetPasswordNumber_IIHandler")]
		public override unsafe void SetPasswordNumber (int area, int passwordNumber)
		{
			const string __id = "setPasswordNumber.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (area);
			__args [1] = new JniArgumentValue (passwordNumber);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
#pragma warning restore 0169

		static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler ()
		{
			if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V == null)
				cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_);
			return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
		}

		static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_ (IntPtr jnienv, IntPtr native__this, int area, IntPtr native_protection)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.TagHelper.ReadWriteProtection protection = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_protection, JniHandleOwnership.DoNotTransfer)!;
			__this.SetReadWriteProtection (area, protection);
		}

		/// <summary>
		/// protection is passed by handle and kept alive until Java returns; a null protection is
		/// sent as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
		public override unsafe void SetReadWriteProtection (int area, global::Com.ST.Syroza.TagHelper.ReadWriteProtection protection)
		{
			const string __id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (area);
				__args [1] = new JniArgumentValue ((protection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) protection).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (protection);
			}
		}
#pragma warning disable 0169
		static Delegate cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
#pragma warning restore 0169

		static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler ()
		{
			if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V == null)
				cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB);
			return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
		}

		static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB (IntPtr jnienv, IntPtr native__this, int area, IntPtr native_protection, IntPtr native_password)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Two references arrive from Java: the protection is mapped to a wrapper, and the
			// password is copied to a managed array and copied back after the override returns.
			global::Com.ST.Syroza.TagHelper.ReadWriteProtection protection = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_protection, JniHandleOwnership.DoNotTransfer)!;
			byte[] password = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetReadWriteProtection (area, protection, password);
			if (password != null)
				JNIEnv.CopyArray (password, native_password);
		}

		/// <summary>
		/// Both protection and password are kept alive for the call. As with the other byte[]
		/// parameters, the password array is copied back into the caller's array afterward.
		/// </summary>
		[global::Android.Runtime.Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler")]
		public override unsafe void SetReadWriteProtection (int area, global::Com.ST.Syroza.TagHelper.ReadWriteProtection protection, byte[] password)
		{
			const string __id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V";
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
				global::System.GC.KeepAlive (protection);
				global::System.GC.KeepAlive (password);
			}
		}
#pragma warning disable 0169
		static Delegate cb_writeConfig_WriteConfig_IB_B;
#pragma warning restore 0169

		static Delegate GetWriteConfig_IBHandler ()
		{
			if (cb_writeConfig_WriteConfig_IB_B == null)
				cb_writeConfig_WriteConfig_IB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_B) n_WriteConfig_IB);
			return cb_writeConfig_WriteConfig_IB_B;
		}

		static sbyte n_WriteConfig_IB (IntPtr jnienv, IntPtr native__this, int configId, sbyte value)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteConfig (configId, value);
		}

		/// <summary>
		/// value is an sbyte, and unsigned bytes above 127 need the same unchecked cast as in
		/// FastWriteDynConfig; the Java byte result returns as sbyte.
		/// </summary>
		[global::Android.Runtime.Register ("writeConfig", "(IB)B", "GetWriteConfig_IBHandler")]
		public virtual unsafe sbyte WriteConfig (int configId, sbyte value)
		{
			const string __id = "writeConfig.(IB)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (configId);
			__args [1] = new JniArgumentValue (value);
			return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_writeConfig_WriteConfig_IBB_B;
#pragma warning restore 0169

		static Delegate GetWriteConfig_IBBHandler ()
		{
			if (cb_writeConfig_WriteConfig_IBB_B == null)
				cb_writeConfig_WriteConfig_IBB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIBB_B) n_WriteConfig_IBB);
			return cb_writeConfig_WriteConfig_IBB_B;
		}

		static sbyte n_WriteConfig_IBB (IntPtr jnienv, IntPtr native__this, int configId, sbyte value, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteConfig (configId, value, flag);
		}

		/// <summary>
		/// Three slots: configId, value and flag.
		/// </summary>
		[global::Android.Runtime.Register ("writeConfig", "(IBB)B", "GetWriteConfig_IBBHandler")]
		public virtual unsafe sbyte WriteConfig (int configId, sbyte value, sbyte flag)
		{
			const string __id = "writeConfig.(IBB)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (configId);
			__args [1] = new JniArgumentValue (value);
			__args [2] = new JniArgumentValue (flag);
			return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_writeDynConfig_WriteDynConfig_IB_B;
#pragma warning restore 0169

		static Delegate GetWriteDynConfig_IBHandler ()
		{
			if (cb_writeDynConfig_WriteDynConfig_IB_B == null)
				cb_writeDynConfig_WriteDynConfig_IB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_B) n_WriteDynConfig_IB);
			return cb_writeDynConfig_WriteDynConfig_IB_B;
		}

		static sbyte n_WriteDynConfig_IB (IntPtr jnienv, IntPtr native__this, int configId, sbyte value)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteDynConfig (configId, value);
		}

		/// <summary>
		/// Same shape as WriteConfig, but it calls writeDynConfig.
		/// </summary>
		[global::Android.Runtime.Register ("writeDynConfig", "(IB)B", "GetWriteDynConfig_IBHandler")]
		public virtual unsafe sbyte WriteDynConfig (int configId, sbyte value)
		{
			const string __id = "writeDynConfig.(IB)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (configId);
			__args [1] = new JniArgumentValue (value);
			return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_writeDynConfig_WriteDynConfig_IBB_B;
#pragma warning restore 0169

		static Delegate GetWriteDynConfig_IBBHandler ()
		{
			if (cb_writeDynConfig_WriteDynConfig_IBB_B == null)
				cb_writeDynConfig_WriteDynConfig_IBB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIBB_B) n_WriteDynConfig_IBB);
			return cb_writeDynConfig_WriteDynConfig_IBB_B;
		}

		static sbyte n_WriteDynConfig_IBB (IntPtr jnienv, IntPtr native__this, int configId, sbyte value, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteDynConfig (configId, value, flag);
		}

		/// <summary>
		/// Flag overload of WriteDynConfig.
		/// </summary>
		[global::Android.Runtime.Register ("writeDynConfig", "(IBB)B", "GetWriteDynConfig_IBBHandler")]
		public virtual unsafe sbyte WriteDynConfig (int configId, sbyte value, sbyte flag)
		{
			const string __id = "writeDynConfig.(IBB)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (configId);
			__args [1] = new JniArgumentValue (value);
			__args [2] = new JniArgumentValue (flag);
			return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
		}
#pragma warning disable 0169
		static Delegate cb_writeMailboxMessage_WriteMailboxMessage_arrayB_B;
#pragma warning restore 0169

		static Delegate GetWriteMailboxMessage_arrayBHandler ()
		{
			if (cb_writeMailboxMessage_WriteMailboxMessage_arrayB_B == null)
				cb_writeMailboxMessage_WriteMailboxMessage_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_WriteMailboxMessage_arrayB);
			return cb_writeMailboxMessage_WriteMailboxMessage_arrayB_B;
		}

		static sbyte n_WriteMailboxMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMailboxMessage (buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// Sends the whole buffer and copies it back afterward; the Java byte result returns as
		/// sbyte.
		/// </summary>
		[global::Android.Runtime.Register ("writeMailboxMessage", "([B)B", "GetWriteMailboxMessage_arrayBHandler")]
		public virtual unsafe sbyte WriteMailboxMessage (byte[] buffer)
		{
			const string __id = "writeMailboxMessage.([B)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_writeMailboxMessage_WriteMailboxMessage_IarrayB_B;
#pragma warning restore 0169

		static Delegate GetWriteMailboxMessage_IarrayBHandler ()
		{
			if (cb_writeMailboxMessage_WriteMailboxMessage_IarrayB_B == null)
				cb_writeMailboxMessage_WriteMailboxMessage_IarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_B) n_WriteMailboxMessage_IarrayB);
			return cb_writeMailboxMessage_WriteMailboxMessage_IarrayB_B;
		}

		static sbyte n_WriteMailboxMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int size, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMailboxMessage (size, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// As with FastWriteMailboxMessage, size is not checked against buffer.Length in this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("writeMailboxMessage", "(I[B)B", "GetWriteMailboxMessage_IarrayBHandler")]
		public virtual unsafe sbyte WriteMailboxMessage (int size, byte[] buffer)
		{
			const string __id = "writeMailboxMessage.(I[B)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_writeMailboxMessage_WriteMailboxMessage_IarrayBB_B;
#pragma warning restore 0169

		static Delegate GetWriteMailboxMessage_IarrayBBHandler ()
		{
			if (cb_writeMailboxMessage_WriteMailboxMessage_IarrayBB_B == null)
				cb_writeMailboxMessage_WriteMailboxMessage_IarrayBB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILB_B) n_WriteMailboxMessage_IarrayBB);
			return cb_writeMailboxMessage_WriteMailboxMessage_IarrayBB_B;
		}

		static sbyte n_WriteMailboxMessage_IarrayBB (IntPtr jnienv, IntPtr native__this, int size, IntPtr native_buffer, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMailboxMessage (size, buffer, flag);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// Adds the flag byte after the buffer, matching (I[BB)B.
		/// </summary>
		[global::Android.Runtime.Register ("writeMailboxMessage", "(I[BB)B", "GetWriteMailboxMessage_IarrayBBHandler")]
		public virtual unsafe sbyte WriteMailboxMessage (int size, byte[] buffer, sbyte flag)
		{
			const string __id = "writeMailboxMessage.(I[BB)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (flag);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_writeMultipleBlock_WriteMultipleBlock_IarrayB_B;
#pragma warning restore 0169

		static Delegate GetWriteMultipleBlock_IarrayBHandler ()
		{
			if (cb_writeMultipleBlock_WriteMultipleBlock_IarrayB_B == null)
				cb_writeMultipleBlock_WriteMultipleBlock_IarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_B) n_WriteMultipleBlock_IarrayB);
			return cb_writeMultipleBlock_WriteMultipleBlock_IarrayB_B;
		}

		static sbyte n_WriteMultipleBlock_IarrayB (IntPtr jnienv, IntPtr native__this, int blockAddress, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMultipleBlock (blockAddress, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// blockAddress and buffer fill two slots; the copy-back happens in the finally.
		/// </summary>
		[global::Android.Runtime.Register ("writeMultipleBlock", "(I[B)B", "GetWriteMultipleBlock_IarrayBHandler")]
		public virtual unsafe sbyte WriteMultipleBlock (int blockAddress, byte[] buffer)
		{
			const string __id = "writeMultipleBlock.(I[B)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_writeMultipleBlock_WriteMultipleBlock_IIarrayB_B;
#pragma warning restore 0169

		static Delegate GetWriteMultipleBlock_IIarrayBHandler ()
		{
			if (cb_writeMultipleBlock_WriteMultipleBlock_IIarrayB_B == null)
				cb_writeMultipleBlock_WriteMultipleBlock_IIarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_B) n_WriteMultipleBlock_IIarrayB);
			return cb_writeMultipleBlock_WriteMultipleBlock_IIarrayB_B;
		}

		static sbyte n_WriteMultipleBlock_IIarrayB (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMultipleBlock (blockAddress, numberOfBlocks, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// Three slots, blockAddress, numberOfBlocks and buffer, in descriptor order.
		/// </summary>
		[global::Android.Runtime.Register ("writeMultipleBlock", "(II[B)B", "GetWriteMultipleBlock_IIarrayBHandler")]
		public virtual unsafe sbyte WriteMultipleBlock (int blockAddress, int numberOfBlocks, byte[] buffer)
		{
			const string __id = "writeMultipleBlock.(II[B)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (numberOfBlocks);
				__args [2] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_writeMultipleBlock_WriteMultipleBlock_IIarrayBB_B;
#pragma warning restore 0169

		static Delegate GetWriteMultipleBlock_IIarrayBBHandler ()
		{
			if (cb_writeMultipleBlock_WriteMultipleBlock_IIarrayBB_B == null)
				cb_writeMultipleBlock_WriteMultipleBlock_IIarrayBB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILB_B) n_WriteMultipleBlock_IIarrayBB);
			return cb_writeMultipleBlock_WriteMultipleBlock_IIarrayBB_B;
		}

		static sbyte n_WriteMultipleBlock_IIarrayBB (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks, IntPtr native_buffer, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMultipleBlock (blockAddress, numberOfBlocks, buffer, flag);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}

		/// <summary>
		/// Four-slot form with flag last.
		/// </summary>
		[global::Android.Runtime.Register ("writeMultipleBlock", "(II[BB)B", "GetWriteMultipleBlock_IIarrayBBHandler")]
		public virtual unsafe sbyte WriteMultipleBlock (int blockAddress, int numberOfBlocks, byte[] buffer, sbyte flag)
		{
			const string __id = "writeMultipleBlock.(II[BB)B";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (numberOfBlocks);
				__args [2] = new JniArgumentValue (native_buffer);
				__args [3] = new JniArgumentValue (flag);
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (buffer);
			}
		}
#pragma warning disable 0169
		static Delegate cb_writePassword_WritePassword_IarrayB_V;
#pragma warning restore 0169

		static Delegate GetWritePassword_IarrayBHandler ()
		{
			if (cb_writePassword_WritePassword_IarrayB_V == null)
				cb_writePassword_WritePassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WritePassword_IarrayB);
			return cb_writePassword_WritePassword_IarrayB_V;
		}

		static void n_WritePassword_IarrayB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_newPassword)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] newPassword = (byte[]?) JNIEnv.GetArray (native_newPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WritePassword (passwordNumber, newPassword);
			if (newPassword != null)
				JNIEnv.CopyArray (newPassword, native_newPassword);
		}

		/// <summary>
		/// Override; newPassword is copied to Java and copied back into the caller's array
		/// afterward, and the local reference is then deleted.
		/// </summary>
		[global::Android.Runtime.Register ("writePassword", "(I[B)V", "GetWritePassword_IarrayBHandler")]
		public override unsafe void WritePassword (int passwordNumber, byte[] newPassword)
		{
			const string __id = "writePassword.(I[B)V";
			IntPtr native_newPassword = JNIEnv.NewArray (newPassword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (native_newPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (newPassword != null) {
					JNIEnv.CopyArray (native_newPassword, newPassword);
					JNIEnv.DeleteLocalRef (native_newPassword);
				}
				global::System.GC.KeepAlive (newPassword);
			}
		}
#pragma warning disable 0169
		static Delegate cb_writePassword_WritePassword_IarrayBB_V;
#pragma warning restore 0169

		static Delegate GetWritePassword_IarrayBBHandler ()
		{
			if (cb_writePassword_WritePassword_IarrayBB_V == null)
				cb_writePassword_WritePassword_IarrayBB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILB_V) n_WritePassword_IarrayBB);
			return cb_writePassword_WritePassword_IarrayBB_V;
		}

		static void n_WritePassword_IarrayBB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_newPassword, sbyte flag)
		{
			global::Com.ST.Syroza.Type5.St25dv.ST25DVTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the other array callbacks, the managed copy is written back to the Java array
			// only when it is not null.
			byte[] newPassword = (byte[]?) JNIEnv.GetArray (native_newPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WritePassword (passwordNumber, newPassword, flag);
			if (newPassword != null)
				JNIEnv.CopyArray (newPassword, native_newPassword);
		}

		/// <summary>
		/// Not an override; the base class declares only the form without flag.
		/// </summary>
		[global::Android.Runtime.Register ("writePassword", "(I[BB)V", "GetWritePassword_IarrayBBHandler")]
		public virtual unsafe void WritePassword (int passwordNumber, byte[] newPassword, sbyte flag)
		{
			const string __id = "writePassword.(I[BB)V";
			IntPtr native_newPassword = JNIEnv.NewArray (newPassword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (native_newPassword);
				__args [2] = new JniArgumentValue (flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (newPassword != null) {
					JNIEnv.CopyArray (native_newPassword, newPassword);
					JNIEnv.DeleteLocalRef (native_newPassword);
				}
				global::System.GC.KeepAlive (newPassword);
			}
		}
	}
}
