/*
 * Lets managed code call a Java object that implements
 * com/st/syroza/command/Iso14443bCommandInterface, and lets Java calls reach a managed
 * implementation of the same interface. Outgoing calls pack sbyte and byte[] arguments into JNI
 * slots and invoke the Java method by its name-and-signature string through the static
 * peer-members table at the bottom. They then turn the returned reference into a managed byte[] or
 * IList<string>. Incoming calls come through delegates that each Get...Handler creates and caches.
 * The n_ method behind each delegate resolves the managed peer, forwards the call, and converts
 * the result back into a new Java object. Array arguments are copied back after each call in both
 * directions, so callers see changes made by the callee.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.ST.Syroza.Command {

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XI0001:Use underscores as delimiters for Nested Types", Justification = "That's just how it gets mangled.")]
	[global::Android.Runtime.RegisterAttribute ("com/st/syroza/command/Iso14443bCommandInterface", DoNotGenerateAcw=true)]
	internal class IIso14443bCommandInterfaceInvoker : global::Java.Lang.Object, IIso14443bCommandInterface {
		/// <summary>
		/// Lazily filled delegate cache, one per interface method; each field is set on first
		/// request and reused on every later one.
		/// </summary>
		static Delegate? cb_anticollision_iso14443b_Anticollision_iso14443b_Ljava_util_List_;
		static Delegate? cb_attriB_AttriB_arrayB_arrayB;
		static Delegate? cb_deselect_Deselect_arrayB;
		static Delegate? cb_hltB_HltB_arrayB_V;
		static Delegate? cb_reqB_ReqB_BB_arrayB;
		static Delegate? cb_slotMarker_SlotMarker_B_arrayB;
		static Delegate? cb_wupB_WupB_BB_arrayB;
		/// <summary>
		/// All three properties read the same static table, so lookups bind to the registered Java
		/// interface class.
		/// </summary>
		static new IntPtr java_class_ref => _members_com_st_syroza_command_Iso14443bCommandInterface.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_st_syroza_command_Iso14443bCommandInterface;
		protected override IntPtr ThresholdClass => _members_com_st_syroza_command_Iso14443bCommandInterface.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members_com_st_syroza_command_Iso14443bCommandInterface.ManagedPeerType;
		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns it afterwards.
		/// </summary>
		public IIso14443bCommandInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate GetAnticollision_iso14443bHandler ()
		{
			if (cb_anticollision_iso14443b_Anticollision_iso14443b_Ljava_util_List_ == null)
				cb_anticollision_iso14443b_Anticollision_iso14443b_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Anticollision_iso14443b);
			return cb_anticollision_iso14443b_Anticollision_iso14443b_Ljava_util_List_;
		}

		/// <summary>
		/// Converts the managed IList&lt;string&gt; into a Java List and returns it as a local
		/// reference, which the Java caller then owns.
		/// </summary>
		static IntPtr n_Anticollision_iso14443b (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443bCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.Anticollision_iso14443b ());
		}

		/// <summary>
		/// Signature "()Ljava/util/List;" returns an object reference; FromJniHandle takes
		/// ownership of that local reference and wraps it as IList&lt;string&gt;.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string> Anticollision_iso14443b ()
		{
			global::Java.Interop.JniObjectReference _result = _members_com_st_syroza_command_Iso14443bCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("anticollision_iso14443b.()Ljava/util/List;", this, null);
			return JavaList<string>.FromJniHandle (_result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetAttriB_arrayBHandler ()
		{
			if (cb_attriB_AttriB_arrayB_arrayB == null)
				cb_attriB_AttriB_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AttriB_arrayB);
			return cb_attriB_AttriB_arrayB_arrayB;
		}

		/// <summary>
		/// p0 is read without taking ownership because the Java caller keeps the array reference.
		/// </summary>
		static IntPtr n_AttriB_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443bCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The return array is built before the copy-back, and that copy-back writes any edits
			// to p0 into the caller's Java array.
			var __ret = JNIEnv.NewArray (__this.AttriB (p0!));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		public unsafe byte[] AttriB (byte[] p0)
		{
			// The Java array is created outside the try, so the finally block can always copy it
			// back and release it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference _result = _members_com_st_syroza_command_Iso14443bCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("attriB.([B)[B", this, __args);
				// This line runs before the finally block, so the result is converted before p0 is
				// refreshed from the Java array.
				return (byte[]) JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back are done.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetDeselectHandler ()
		{
			if (cb_deselect_Deselect_arrayB == null)
				cb_deselect_Deselect_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Deselect);
			return cb_deselect_Deselect_arrayB;
		}

		static IntPtr n_Deselect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443bCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Deselect ());
		}

		public unsafe byte[] Deselect ()
		{
			global::Java.Interop.JniObjectReference _result = _members_com_st_syroza_command_Iso14443bCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("deselect.()[B", this, null);
			return (byte[]) JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetHltB_arrayBHandler ()
		{
			if (cb_hltB_HltB_arrayB_V == null)
				cb_hltB_HltB_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HltB_arrayB);
			return cb_hltB_HltB_arrayB_V;
		}

		/// <summary>
		/// The void counterpart of n_AttriB_arrayB: it forwards, then copies p0 back, with no
		/// return value.
		/// </summary>
		static void n_HltB_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443bCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.HltB (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Same marshal, call, copy-back and delete sequence as AttriB, but using the void invoke
		/// and returning nothing.
		/// </summary>
		public unsafe void HltB (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members_com_st_syroza_command_Iso14443bCommandInterface.InstanceMethods.InvokeAbstractVoidMethod ("hltB.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetReqB_BBHandler ()
		{
			if (cb_reqB_ReqB_BB_arrayB == null)
				cb_reqB_ReqB_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_ReqB_BB);
			return cb_reqB_ReqB_BB_arrayB;
		}

		/// <summary>
		/// Both sbyte arguments pass through in order, and the result becomes a new Java byte[].
		/// </summary>
		static IntPtr n_ReqB_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443bCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ReqB (p0, p1));
		}

		/// <summary>
		/// "(BB)[B" takes two Java bytes and returns a byte array, so two argument slots are
		/// stacked in the same order.
		/// </summary>
		public unsafe byte[] ReqB (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			global::Java.Interop.JniObjectReference _result = _members_com_st_syroza_command_Iso14443bCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("reqB.(BB)[B", this, __args);
			return (byte[]) JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// This SlotMarker returns byte[], so its delegate type is _JniMarshal_PPB_L rather than
		/// the byte-returning shape used by the SR interface's SlotMarker.
		/// </summary>
		static Delegate GetSlotMarker_BHandler ()
		{
			if (cb_slotMarker_SlotMarker_B_arrayB == null)
				cb_slotMarker_SlotMarker_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SlotMarker_B);
			return cb_slotMarker_SlotMarker_B_arrayB;
		}

		static IntPtr n_SlotMarker_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443bCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.SlotMarker (p0));
		}

		public unsafe byte[] SlotMarker (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			global::Java.Interop.JniObjectReference _result = _members_com_st_syroza_command_Iso14443bCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("slotMarker.(B)[B", this, __args);
			return (byte[]) JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetWupB_BBHandler ()
		{
			if (cb_wupB_WupB_BB_arrayB == null)
				cb_wupB_WupB_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_WupB_BB);
			return cb_wupB_WupB_BB_arrayB;
		}

		static IntPtr n_WupB_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IIso14443bCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.WupB (p0, p1));
		}

		/// <summary>
		/// Marshals the same way as ReqB: two sbyte slots, then a returned byte[] reference handed
		/// to GetArray.
		/// </summary>
		public unsafe byte[] WupB (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			global::Java.Interop.JniObjectReference _result = _members_com_st_syroza_command_Iso14443bCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("wupB.(BB)[B", this, __args);
			return (byte[]) JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Binds this invoker to the JNI class name; every call and threshold lookup in the class
		/// goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_command_Iso14443bCommandInterface = new XAPeerMembers ("com/st/syroza/command/Iso14443bCommandInterface", typeof (IIso14443bCommandInterfaceInvoker));
	}

}
