/*
 * Lets managed code call a Java object that implements
 * com/st/syroza/command/Iso14443SRCustomCommandInterface, and lets Java calls reach a managed
 * implementation of the same interface. Each public method packs its sbyte and byte[] arguments
 * into JNI argument slots. It then invokes the Java method by its name-plus-signature string
 * through the static peer-members table declared at the bottom. For the opposite direction, each
 * Get...Handler builds and caches a delegate around an n_ method. That method finds the managed
 * object behind the Java handle and forwards the call to it. Byte arrays crossing in either
 * direction are copied back after the call, so the caller sees changes the callee made.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.ST.Syroza.Command {
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XI0001:Use underscores as delimiters for Nested Types", Justification = "That's just how it gets mangled.")]
	[global::Android.Runtime.RegisterAttribute ("com/st/syroza/command/Iso14443SRCustomCommandInterface", DoNotGenerateAcw=true)]
	internal class IIso14443SRCustomCommandInterfaceInvoker : global::Java.Lang.Object, IIso14443SRCustomCommandInterface {
		/// <summary>
		/// Cached native-callable delegates, one per interface method, each set on first request by
		/// its Get...Handler and reused afterwards; the suffix spells the Java name and signature.
		/// </summary>
		static Delegate? cb_completion_Completion_V;
		static Delegate? cb_getUid_GetUid_arrayB;
		static Delegate? cb_initiate_Initiate_B;
		static Delegate? cb_pCall16_PCall16_B;
		static Delegate? cb_readBlock_ReadBlock_B_arrayB;
		static Delegate? cb_resetToInventory_ResetToInventory_V;
		static Delegate? cb_select_Select_B_B;
		static Delegate? cb_slotMarker_SlotMarker_B_B;
		static Delegate? cb_writeBlock_WriteBlock_BarrayB_V;
		/// <summary>
		/// These three properties all read the static peer-members table, so they resolve against
		/// the registered Java interface class rather than a class derived from this invoker's
		/// type.
		/// </summary>
		static new IntPtr java_class_ref => _members_com_st_syroza_command_Iso14443SRCustomCommandInterface.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_st_syroza_command_Iso14443SRCustomCommandInterface;
		protected override IntPtr ThresholdClass => _members_com_st_syroza_command_Iso14443SRCustomCommandInterface.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members_com_st_syroza_command_Iso14443SRCustomCommandInterface.ManagedPeerType;
		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		public IIso14443SRCustomCommandInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The null check builds the delegate once; the cast to _JniMarshal_PP_V fixes the native
		/// shape as (env, this) with a void return.
		/// </summary>
		static Delegate GetCompletionHandler ()
		{
			if (cb_completion_Completion_V == null)
				cb_completion_Completion_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Completion);
			return cb_completion_Completion_V;
		}

		/// <summary>
		/// Entry point for calls from Java: DoNotTransfer finds or wraps the managed peer without
		/// taking ownership of the caller's reference, then dispatches through the interface.
		/// </summary>
		static void n_Completion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443SRCustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Completion ();
		}

		public unsafe void Completion ()
		{
			// "()V" means no arguments and a void return, so null is passed for the argument
			// block.
			_members_com_st_syroza_command_Iso14443SRCustomCommandInterface.InstanceMethods.InvokeAbstractVoidMethod ("completion.()V", this, null);
		}

		static Delegate GetGetUidHandler ()
		{
			if (cb_getUid_GetUid_arrayB == null)
				cb_getUid_GetUid_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUid);
			return cb_getUid_GetUid_arrayB;
		}

		static IntPtr n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443SRCustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte[] from the managed result and returns its handle to the
			// Java caller.
			return JNIEnv.NewArray (__this.GetUid ());
		}

		public unsafe byte[] GetUid ()
		{
			global::Java.Interop.JniObjectReference _result = _members_com_st_syroza_command_Iso14443SRCustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("getUid.()[B", this, null);
			// TransferLocalRef gives the returned local reference to GetArray to release, so no
			// separate DeleteLocalRef is needed.
			return (byte[]) JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetInitiateHandler ()
		{
			if (cb_initiate_Initiate_B == null)
				cb_initiate_Initiate_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_Initiate);
			return cb_initiate_Initiate_B;
		}

		static sbyte n_Initiate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443SRCustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Initiate ();
		}

		/// <summary>
		/// Java byte maps to sbyte, so the signature "()B" returns a value in the range -128..127
		/// with no conversion.
		/// </summary>
		public unsafe sbyte Initiate ()
		{
			return _members_com_st_syroza_command_Iso14443SRCustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("initiate.()B", this, null);
		}

		static Delegate GetPCall16Handler ()
		{
			if (cb_pCall16_PCall16_B == null)
				cb_pCall16_PCall16_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_PCall16);
			return cb_pCall16_PCall16_B;
		}

		static sbyte n_PCall16 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443SRCustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PCall16 ();
		}

		public unsafe sbyte PCall16 ()
		{
			return _members_com_st_syroza_command_Iso14443SRCustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("pCall16.()B", this, null);
		}

		static Delegate GetReadBlock_BHandler ()
		{
			if (cb_readBlock_ReadBlock_B_arrayB == null)
				cb_readBlock_ReadBlock_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_ReadBlock_B);
			return cb_readBlock_ReadBlock_B_arrayB;
		}

		static IntPtr n_ReadBlock_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443SRCustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ReadBlock (p0));
		}

		public unsafe byte[] ReadBlock (sbyte p0)
		{
			// One argument slot on the stack; it lives only for the duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			global::Java.Interop.JniObjectReference _result = _members_com_st_syroza_command_Iso14443SRCustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("readBlock.(B)[B", this, __args);
			return (byte[]) JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetResetToInventoryHandler ()
		{
			if (cb_resetToInventory_ResetToInventory_V == null)
				cb_resetToInventory_ResetToInventory_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetToInventory);
			return cb_resetToInventory_ResetToInventory_V;
		}

		static void n_ResetToInventory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443SRCustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetToInventory ();
		}

		public unsafe void ResetToInventory ()
		{
			_members_com_st_syroza_command_Iso14443SRCustomCommandInterface.InstanceMethods.InvokeAbstractVoidMethod ("resetToInventory.()V", this, null);
		}

		static Delegate GetSelect_BHandler ()
		{
			if (cb_select_Select_B_B == null)
				cb_select_Select_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_Select_B);
			return cb_select_Select_B_B;
		}

		/// <summary>
		/// Same forwarding pattern as n_Initiate, with the extra sbyte argument passed through
		/// unchanged.
		/// </summary>
		static sbyte n_Select_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443SRCustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Select (p0);
		}

		public unsafe sbyte Select (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_command_Iso14443SRCustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("select.(B)B", this, __args);
		}

		static Delegate GetSlotMarker_BHandler ()
		{
			if (cb_slotMarker_SlotMarker_B_B == null)
				cb_slotMarker_SlotMarker_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_SlotMarker_B);
			return cb_slotMarker_SlotMarker_B_B;
		}

		static sbyte n_SlotMarker_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443SRCustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SlotMarker (p0);
		}

		public unsafe sbyte SlotMarker (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_command_Iso14443SRCustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("slotMarker.(B)B", this, __args);
		}

		static Delegate GetWriteBlock_BarrayBHandler ()
		{
			if (cb_writeBlock_WriteBlock_BarrayB_V == null)
				cb_writeBlock_WriteBlock_BarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_V) n_WriteBlock_BarrayB);
			return cb_writeBlock_WriteBlock_BarrayB_V;
		}

		/// <summary>
		/// Incoming Java array handle is read with DoNotTransfer because the reference still
		/// belongs to the Java caller.
		/// </summary>
		static void n_WriteBlock_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443SRCustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBlock (p0, p1!);
			// After WriteBlock returns, the managed array's contents are written back into the
			// Java array, so any edits the implementation made reach the Java caller.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		public unsafe void WriteBlock (sbyte p0, byte[] p1)
		{
			// The Java copy of p1 is created before the try, so the finally block always has a
			// handle to copy back from and delete.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members_com_st_syroza_command_Iso14443SRCustomCommandInterface.InstanceMethods.InvokeAbstractVoidMethod ("writeBlock.(B[B)V", this, __args);
			} finally {
				if (p1 != null) {
					// Copy-back runs even if the Java call throws; the local reference is deleted
					// only when p1 was non-null.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the call and the copy-back have finished.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this invoker; every Invoke... call and the threshold
		/// properties above look up methods through this single static table.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_command_Iso14443SRCustomCommandInterface = new XAPeerMembers ("com/st/syroza/command/Iso14443SRCustomCommandInterface", typeof (IIso14443SRCustomCommandInterfaceInvoker));
	}
}
