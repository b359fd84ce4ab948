/*
 * Lets C# code drive a Java object that issues tag commands (anticollision, UID, select, slot
 * marker, block reads and writes, counter decrements, raw transceive) through JNI. It also lets
 * Java calls to those same methods land in C# overrides. Calls into Java look up the Java method
 * by a name-plus-descriptor key through the shared static _members table. They pack arguments into
 * a stack-allocated JNI array and copy returned Java byte arrays into new managed arrays. In the
 * other direction, each method has a cached delegate factory and an n_ callback that finds the
 * managed peer and calls the virtual method. Byte arrays passed as arguments are copied back after
 * the call in both directions, so changes made by the callee reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {

	/// <java-name>
	/// com/st/syroza/command/Iso14443SRCustomCommand</java-name>
	[global::Android.Runtime.Register ("com/st/syroza/command/Iso14443SRCustomCommand", DoNotGenerateAcw=true)]
	public class Iso14443SRCustomCommand : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IIso14443SRCustomCommandInterface {

		/// <summary>
		/// Reads and writes the Java instance field on every access instead of caching a managed
		/// copy, so the value seen here stays in step with whatever the Java side stores. It is the
		/// reader handed to the constructor only if the Java constructor stores it there.
		/// </summary>
		[Register ("mReaderInterface")]
		protected Com.ST.Syroza.IRFReaderInterface MReaderInterface {
			get {
				// The key joins the Java field name and its JNI type descriptor with a dot, and
				// _members uses it to find the field ID. A wrong descriptor fails the lookup at
				// run time, not at build time.
				const string __id = "mReaderInterface.Lcom/st/syroza/RFReaderInterface;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a JNI local reference, and TransferLocalRef hands
				// ownership of it to GetObject, which releases it. The caller therefore must not
				// delete the handle itself.
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.IRFReaderInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mReaderInterface.Lcom/st/syroza/RFReaderInterface;";
				// The managed value is turned into a temporary local reference only for the
				// duration of the store. The Java field keeps its own reference once SetValue
				// returns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally releases it even when SetValue
					// throws. Without this, repeated sets would pile up local references in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// These constants carry the values of the Java static fields named in their Register
		/// attributes. Being C# const, they are copied into any assembly that uses them, so a
		/// change here does not alter the Java side.
		/// </summary>
		[Register ("ISO14443SR_CUSTOM_CMD_COMPLETION")]
		protected const int Iso14443srCustomCmdCompletion = (int) 15;

		[Register ("ISO14443SR_CUSTOM_CMD_GET_UID")]
		protected const int Iso14443srCustomCmdGetUid = (int) 11;

		[Register ("ISO14443SR_CUSTOM_CMD_INITIATE")]
		protected const int Iso14443srCustomCmdInitiate = (int) 1536;

		[Register ("ISO14443SR_CUSTOM_CMD_PCALL16")]
		protected const int Iso14443srCustomCmdPcall16 = (int) 1540;

		[Register ("ISO14443SR_CUSTOM_CMD_READ_BLOCK")]
		protected const int Iso14443srCustomCmdReadBlock = (int) 8;

		[Register ("ISO14443SR_CUSTOM_CMD_RESET_TO_INVENTORY")]
		protected const int Iso14443srCustomCmdResetToInventory = (int) 12;

		[Register ("ISO14443SR_CUSTOM_CMD_SELECT")]
		protected const int Iso14443srCustomCmdSelect = (int) 14;

		[Register ("ISO14443SR_CUSTOM_CMD_SLOT_MARKER")]
		protected const int Iso14443srCustomCmdSlotMarker = (int) 6;

		[Register ("ISO14443SR_CUSTOM_CMD_WRITE_BLOCK")]
		protected const int Iso14443srCustomCmdWriteBlock = (int) 9;

		/// <summary>
		/// Returns the JNI handle of the Java class held by _members, so type-level lookups go
		/// through the same class reference as the instance calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA165:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base object the same static member table this class uses, so base-class
			// machinery resolves fields and methods against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA165:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the Java class handle that marks where this type's own methods begin. This is
			// used when deciding how a call into Java is dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA165:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type bound to the Java class. When the running object is a C#
			// subclass, InvokeVirtual* calls the Java method non-virtually, so an override that
			// calls base reaches the Java code instead of looping back into itself.
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>
		/// &lt;init&gt;</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1068:CancellationToken parameters must come last", Justification = "<Pending>")]
		protected Iso14443SRCustomCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate handed to JNI for this method. It is kept in a static field so the
		/// delegate is not collected while Java can still call through it.
		/// </summary>
		static Delegate? cb_anticollisionIso14443SR_AnticollisionIso14443SR_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this factory by the name given in the Register attribute below. It
		/// calls the factory when registering native methods and gets back one shared delegate that
		/// routes Java calls to n_AnticollisionIso14443SR.
		/// </summary>
		static Delegate GetAnticollisionIso14443SRHandler ()
		{
			if (cb_anticollisionIso14443SR_AnticollisionIso14443SR_arrayB == null)
				cb_anticollisionIso14443SR_AnticollisionIso14443SR_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnticollisionIso14443SR);
			return cb_anticollisionIso14443SR_AnticollisionIso14443SR_arrayB;
		}

		/// <summary>
		/// Runs when Java calls the method on an object that has a managed peer. DoNotTransfer is
		/// used because native__this belongs to the JNI caller's frame, and the virtual call lets a
		/// C# override supply the bytes that are then copied into a new Java array.
		/// </summary>
		static IntPtr n_AnticollisionIso14443SR (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnticollisionIso14443SR ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='anticollisionIso14443SR' and count(parameter)=0]"
		[Register ("anticollisionIso14443SR", "()[B", "GetAnticollisionIso14443SRHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe byte[] AnticollisionIso14443SR ()
		{
			// The descriptor ()[B means no parameters and a byte[] result. It must match the
			// Register attribute, or the method ID lookup fails.
			const string __id = "anticollisionIso14443SR.()[B";

			try {
				// Returns a local reference to the Java array. That reference may be null when the
				// Java method returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java array into a managed byte[] and, through TransferLocalRef,
				// releases the local reference. Changes to the returned array do not reach the
				// Java array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_completion_Completion_V;
#pragma warning disable 0169
		static Delegate GetCompletionHandler ()
		{
			if (cb_completion_Completion_V == null)
				cb_completion_Completion_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Completion);
			return cb_completion_Completion_V;
		}

		/// <summary>
		/// Same route as the other callbacks, with no result to marshal back, so the managed
		/// Completion runs and control returns to Java.
		/// </summary>
		static void n_Completion (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Completion ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='completion' and count(parameter)=0]"
		[Register ("completion", "()V", "GetCompletionHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe void Completion ()
		{
			const string __id = "completion.()V";

			try {
				// Passing null as the argument pointer is how a parameterless Java method is
				// invoked.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_decrementCounter_DecrementCounter_BI_arrayB;
#pragma warning disable 0169
		static Delegate GetDecrementCounter_BIHandler ()
		{
			if (cb_decrementCounter_DecrementCounter_BI_arrayB == null)
				cb_decrementCounter_DecrementCounter_BI_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBI_L) n_DecrementCounter_BI);
			return cb_decrementCounter_DecrementCounter_BI_arrayB;
		}

		/// <summary>
		/// Java's byte arrives as sbyte, because both are signed 8-bit types. Java's int maps
		/// directly to int.
		/// </summary>
		static IntPtr n_DecrementCounter_BI (IntPtr jnienv, IntPtr native__this, sbyte counterAddress, int decrementValue)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DecrementCounter (counterAddress, decrementValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='decrementCounter' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='int']]"
		[Register ("decrementCounter", "(BI)[B", "GetDecrementCounter_BIHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe byte[] DecrementCounter (sbyte counterAddress, int decrementValue)
		{
			// (BI)[B means a byte and an int in, a byte[] out. The argument slots below must
			// follow that order.
			const string __id = "decrementCounter.(BI)[B";

			try {
				var __args = stackalloc JniArgumentValue [2];
				// An address above 127 must be passed as its signed form: for example 0x80 is
				// given as unchecked((sbyte)0x80), which is -128, and Java sees the same bit
				// pattern.
				__args [0] = new JniArgumentValue (counterAddress);
				__args [1] = new JniArgumentValue (decrementValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_decrementReloadCounter_DecrementReloadCounter_I_arrayB;
#pragma warning disable 0169
		static Delegate GetDecrementReloadCounter_IHandler ()
		{
			if (cb_decrementReloadCounter_DecrementReloadCounter_I_arrayB == null)
				cb_decrementReloadCounter_DecrementReloadCounter_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_DecrementReloadCounter_I);
			return cb_decrementReloadCounter_DecrementReloadCounter_I_arrayB;
		}

		/// <summary>
		/// Converts the single int argument unchanged and returns the managed result as a fresh
		/// Java byte array.
		/// </summary>
		static IntPtr n_DecrementReloadCounter_I (IntPtr jnienv, IntPtr native__this, int decrementValue)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DecrementReloadCounter (decrementValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='decrementReloadCounter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("decrementReloadCounter", "(I)[B", "GetDecrementReloadCounter_IHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe byte[] DecrementReloadCounter (int decrementValue)
		{
			const string __id = "decrementReloadCounter.(I)[B";

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A single slot holds the int. Its value is passed as is, with no range check
				// here.
				__args [0] = new JniArgumentValue (decrementValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_getUid_GetUid_arrayB;
#pragma warning disable 0169
		static Delegate GetGetUidHandler ()
		{
			if (cb_getUid_GetUid_arrayB == null)
				cb_getUid_GetUid_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUid);
			return cb_getUid_GetUid_arrayB;
		}

		/// <summary>
		/// Resolves the peer, calls the possibly overridden GetUid and copies its bytes into a new
		/// Java array for the caller.
		/// </summary>
		static IntPtr n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetUid ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='getUid' and count(parameter)=0]"
		[Register ("getUid", "()[B", "GetGetUidHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe byte[] GetUid ()
		{
			const string __id = "getUid.()[B";

			try {
				// No arguments are needed. The result goes through the same copy-and-release step
				// as the other byte[] methods.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_initiate_Initiate_B;
#pragma warning disable 0169
		static Delegate GetInitiateHandler ()
		{
			if (cb_initiate_Initiate_B == null)
				cb_initiate_Initiate_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_Initiate);
			return cb_initiate_Initiate_B;
		}

		/// <summary>
		/// The result is a single Java byte, so it is returned directly with no array marshalling.
		/// </summary>
		static sbyte n_Initiate (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Initiate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='initiate' and count(parameter)=0]"
		[Register ("initiate", "()B", "GetInitiateHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe sbyte Initiate ()
		{
			const string __id = "initiate.()B";

			try {
				// The Java byte is returned as sbyte, so a status of 0xF0 reads as -16; cast to
				// byte to get 240.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_pCall16_PCall16_B;
#pragma warning disable 0169
		static Delegate GetPCall16Handler ()
		{
			if (cb_pCall16_PCall16_B == null)
				cb_pCall16_PCall16_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_PCall16);
			return cb_pCall16_PCall16_B;
		}

		/// <summary>
		/// Same scalar-byte route as n_Initiate, with the call routed to PCall16.
		/// </summary>
		static sbyte n_PCall16 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PCall16 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='pCall16' and count(parameter)=0]"
		[Register ("pCall16", "()B", "GetPCall16Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe sbyte PCall16 ()
		{
			const string __id = "pCall16.()B";

			try {
				// Invoked with no arguments; the signed-byte result follows the same sign rule as
				// Initiate.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_readBlock_ReadBlock_B_arrayB;
#pragma warning disable 0169
		static Delegate GetReadBlock_BHandler ()
		{
			if (cb_readBlock_ReadBlock_B_arrayB == null)
				cb_readBlock_ReadBlock_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_ReadBlock_B);
			return cb_readBlock_ReadBlock_B_arrayB;
		}

		/// <summary>
		/// The block address comes in as a signed Java byte and goes unchanged to the managed
		/// ReadBlock. The returned bytes are copied into a new Java array.
		/// </summary>
		static IntPtr n_ReadBlock_B (IntPtr jnienv, IntPtr native__this, sbyte blockAddress)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadBlock (blockAddress));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='readBlock' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("readBlock", "(B)[B", "GetReadBlock_BHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe byte[] ReadBlock (sbyte blockAddress)
		{
			const string __id = "readBlock.(B)[B";

			try {
				// The address is passed through without any range check, so any bounds handling is
				// left to the Java method.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (blockAddress);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_readBlocks_ReadBlocks_BB_arrayB;
#pragma warning disable 0169
		static Delegate GetReadBlocks_BBHandler ()
		{
			if (cb_readBlocks_ReadBlocks_BB_arrayB == null)
				cb_readBlocks_ReadBlocks_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_ReadBlocks_BB);
			return cb_readBlocks_ReadBlocks_BB_arrayB;
		}

		/// <summary>
		/// Both arguments are Java bytes. A block count greater than 127 cannot be given as a
		/// positive value through this signature.
		/// </summary>
		static IntPtr n_ReadBlocks_BB (IntPtr jnienv, IntPtr native__this, sbyte firstBlockAddress, sbyte sizeInBlocks)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadBlocks (firstBlockAddress, sizeInBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='readBlocks' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("readBlocks", "(BB)[B", "GetReadBlocks_BBHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe byte[] ReadBlocks (sbyte firstBlockAddress, sbyte sizeInBlocks)
		{
			const string __id = "readBlocks.(BB)[B";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (firstBlockAddress);
				// The argument order must match (BB): first address, then count. Swapping them
				// would still type-check but ask for different blocks.
				__args [1] = new JniArgumentValue (sizeInBlocks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_resetToInventory_ResetToInventory_V;
#pragma warning disable 0169
		static Delegate GetResetToInventoryHandler ()
		{
			if (cb_resetToInventory_ResetToInventory_V == null)
				cb_resetToInventory_ResetToInventory_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetToInventory);
			return cb_resetToInventory_ResetToInventory_V;
		}

		/// <summary>
		/// Resolves the peer and calls ResetToInventory. There is no return value to marshal.
		/// </summary>
		static void n_ResetToInventory (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ResetToInventory ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='resetToInventory' and count(parameter)=0]"
		[Register ("resetToInventory", "()V", "GetResetToInventoryHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe void ResetToInventory ()
		{
			const string __id = "resetToInventory.()V";

			try {
				// A void call with no arguments; the only feedback is an exception raised by the
				// call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_select_Select_B_B;
#pragma warning disable 0169
		static Delegate GetSelect_BHandler ()
		{
			if (cb_select_Select_B_B == null)
				cb_select_Select_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_Select_B);
			return cb_select_Select_B_B;
		}

		/// <summary>
		/// The chip ID arrives as a signed byte, and the sbyte result goes back to Java unchanged.
		/// </summary>
		static sbyte n_Select_B (IntPtr jnienv, IntPtr native__this, sbyte chipID)
		{
			return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Select (chipID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='select' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("select", "(B)B", "GetSelect_BHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe sbyte Select (sbyte chipID)
		{
			const string __id = "select.(B)B";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (chipID);
				// The result is read straight from the call, so no local reference needs
				// releasing.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_slotMarker_SlotMarker_B_B;
#pragma warning disable 0169
		static Delegate GetSlotMarker_BHandler ()
		{
			if (cb_slotMarker_SlotMarker_B_B == null)
				cb_slotMarker_SlotMarker_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_SlotMarker_B);
			return cb_slotMarker_SlotMarker_B_B;
		}

		/// <summary>
		/// Same shape as n_Select_B: one signed byte in, one signed byte out.
		/// </summary>
		static sbyte n_SlotMarker_B (IntPtr jnienv, IntPtr native__this, sbyte slotNumber)
		{
			return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SlotMarker (slotNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='slotMarker' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("slotMarker", "(B)B", "GetSlotMarker_BHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe sbyte SlotMarker (sbyte slotNumber)
		{
			const string __id = "slotMarker.(B)B";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (slotNumber);
				// The slot number is passed unchecked; any range it must lie in is enforced, if at
				// all, by the Java method.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB;
#pragma warning disable 0169
		static Delegate GetTransceive_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB == null)
				cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Transceive_Ljava_lang_String_arrayB);
			return cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB;
		}

		/// <summary>
		/// Handles Java calling transceive on a managed peer. The string and array are copied into
		/// managed values, the managed Transceive runs, and then the array contents are copied
		/// back.
		/// </summary>
		static IntPtr n_Transceive_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_commandName, IntPtr native_data)
		{
			global::Com.ST.Syroza.Command.Iso14443SRCustomCommand __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both conversions use DoNotTransfer because the references belong to the JNI caller.
			// A null Java argument becomes a null managed value, which the ! operator lets through
			// to Transceive.
			string? commandName = JNIEnv.GetString (native_commandName, JniHandleOwnership.DoNotTransfer);
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is built before data is copied back, so the returned bytes do not
			// depend on the copy-back step.
			var __ret = JNIEnv.NewArray (__this.Transceive (commandName!, data!));
			// Copying back makes edits to data by a C# override visible in the Java caller's
			// array, matching Java's shared-array behaviour.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='transceive' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("transceive", "(Ljava/lang/String;[B)[B", "GetTransceive_Ljava_lang_String_arrayBHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe byte[] Transceive (string commandName, byte[] data)
		{
			const string __id = "transceive.(Ljava/lang/String;[B)[B";

			// Both arguments become JNI local references before the call. The finally block
			// releases them.
			var native_commandName = JNIEnv.NewString (commandName);
			var native_data = JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_commandName);
				__args [1] = new JniArgumentValue (native_data);
				// The key includes the full descriptor (Ljava/lang/String;[B)[B, so the right
				// overload is picked even if the Java class has others named transceive.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Releasing the string reference in finally frees it on both normal return and
				// exception.
				JNIEnv.DeleteLocalRef (native_commandName);
				if (data != null) {
					// Copies whatever the Java method wrote into its array back into the caller's
					// data, so data acts as an in-out buffer. This runs even when the call throws.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back has finished.
				GC.KeepAlive (data);
			}
		}

		static Delegate? cb_writeBlock_WriteBlock_BarrayB_V;
#pragma warning disable 0169
		static Delegate GetWriteBlock_BarrayBHandler ()
		{
			if (cb_writeBlock_WriteBlock_BarrayB_V == null)
				cb_writeBlock_WriteBlock_BarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_V) n_WriteBlock_BarrayB);
			return cb_writeBlock_WriteBlock_BarrayB_V;
		}

		/// <summary>
		/// Routes Java's writeBlock to the managed override with a managed copy of the buffer.
		/// After the call, any changes are written back to the Java array.
		/// </summary>
		static void n_WriteBlock_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Command.Iso14443SRCustomCommand __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// A null Java buffer is passed on as null. The ! only silences the nullability check.
			__this.WriteBlock (blockAddress, buffer!);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='writeBlock' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("writeBlock", "(B[B)V", "GetWriteBlock_BarrayBHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe void WriteBlock (sbyte blockAddress, byte[] buffer)
		{
			const string __id = "writeBlock.(B[B)V";

			// The Java array is a copy of buffer. The Java side writes from it, not from the
			// managed array itself.
			var native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (blockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					// Copy-back happens after a write too, so if the Java method alters its array,
					// the caller's buffer is updated to match.
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Holds buffer alive until after the copy-back so the managed array is not
				// collected mid-call.
				GC.KeepAlive (buffer);
			}
		}

		static Delegate? cb_writeBlocks_WriteBlocks_BarrayB_V;
#pragma warning disable 0169
		static Delegate GetWriteBlocks_BarrayBHandler ()
		{
			if (cb_writeBlocks_WriteBlocks_BarrayB_V == null)
				cb_writeBlocks_WriteBlocks_BarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_V) n_WriteBlocks_BarrayB);
			return cb_writeBlocks_WriteBlocks_BarrayB_V;
		}

		/// <summary>
		/// Same copy-in, call, copy-back sequence as n_WriteBlock_BarrayB, with a start address and
		/// a multi-block payload.
		/// </summary>
		static void n_WriteBlocks_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte firstBlockAddress, IntPtr native_data)
		{
			global::Com.ST.Syroza.Command.Iso14443SRCustomCommand __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443SRCustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The number of blocks written is not passed separately, so it can only come from
			// data's length.
			__this.WriteBlocks (firstBlockAddress, data!);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443SRCustomCommand']/method[@name='writeBlocks' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("writeBlocks", "(B[B)V", "GetWriteBlocks_BarrayBHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		public virtual unsafe void WriteBlocks (sbyte firstBlockAddress, byte[] data)
		{
			const string __id = "writeBlocks.(B[B)V";

			// The payload is copied into a new Java array, and the start address is passed as a
			// signed byte with the same sign rule as the read methods.
			var native_data = JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (firstBlockAddress);
				__args [1] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					// Mirrors WriteBlock: the Java array is copied into data and released, so data
					// holds whatever the Java method left in it.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// This single static table binds the Java class name to this managed type. Every field
		/// access, method call and constructor call above finds its JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso14443SRCustomCommand", typeof (Iso14443SRCustomCommand));

		/// <java-name>
		/// &lt;init&gt;</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1068:CancellationToken parameters must come last", Justification = "<Pending>")]
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;)V", "")]
		public unsafe Iso14443SRCustomCommand (Com.ST.Syroza.IRFReaderInterface reader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this object is being activated as the peer of an existing
			// Java instance. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reader is passed to Java as a null reference. A non-null reader is cast
				// to Java.Lang.Object, so an implementation that does not derive from it throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				// Passing GetType() lets a C# subclass be created with its own Java type instead
				// of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and argument array. This step
				// must come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", this, __args);
			} finally {
				// Keeps reader and its Java peer alive while its raw handle sits in the argument
				// array, since nothing else references reader during the call.
				global::System.GC.KeepAlive (reader);
			}
		}

		/// <java-name>
		/// &lt;init&gt;</java-name>
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;I)V", "")]
		public unsafe Iso14443SRCustomCommand (Com.ST.Syroza.IRFReaderInterface reader, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the one-argument constructor, an existing handle means the Java object already
			// exists, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				// The second slot carries the per-block byte count unchanged. The descriptor
				// (Lcom/st/syroza/RFReaderInterface;I)V picks the two-argument Java constructor.
				__args [1] = new JniArgumentValue (nbrOfBytesPerBlock);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (reader);
			}
		}
	}
}
