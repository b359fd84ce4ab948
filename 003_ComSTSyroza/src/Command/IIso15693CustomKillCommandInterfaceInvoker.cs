/*
 * Lets managed code call a Java object that implements the Java interface for the kill commands,
 * and lets Java call back into a managed implementation of the same interface. Each of the three
 * operations has a pair of members. One is a public method that packs its arguments and invokes
 * the Java method by name and JNI signature. The other is a static n_ callback that resolves the
 * managed target and calls it. A Get...Handler method builds each callback delegate on first
 * request and caches it in a static field, and byte arrays cross the boundary as copies that are
 * copied back after the call.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.ST.Syroza.Command {
	[global::Android.Runtime.Register ("com/st/syroza/command/Iso15693CustomKillCommandInterface", DoNotGenerateAcw=true)]
	internal class IIso15693CustomKillCommandInterfaceInvoker : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IIso15693CustomKillCommandInterface {
		/// <summary>
		/// Holds the Java class binding for the interface; the three invocations and the
		/// class-handle members below all read from this one shared instance.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_command_Iso15693CustomKillCommandInterface = new global::Android.Runtime.XAPeerMembers ("com/st/syroza/command/Iso15693CustomKillCommandInterface", typeof (IIso15693CustomKillCommandInterfaceInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_st_syroza_command_Iso15693CustomKillCommandInterface.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_st_syroza_command_Iso15693CustomKillCommandInterface; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_st_syroza_command_Iso15693CustomKillCommandInterface.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_st_syroza_command_Iso15693CustomKillCommandInterface.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer value says whether this wrapper takes over the JNI reference in handle or
		/// only borrows it.
		/// </summary>
		public IIso15693CustomKillCommandInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed kill callback; it stays null until
		/// GetKill_arrayBHandler first runs and is reused after that.
		/// </summary>
		static Delegate? cb_kill_Kill_arrayB_B;
#pragma warning disable 0169
		static Delegate GetKill_arrayBHandler ()
		{
			if (cb_kill_Kill_arrayB_B is null)
				cb_kill_Kill_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_Kill_arrayB);
			return cb_kill_Kill_arrayB_B;
		}

		/// <summary>
		/// Java calls this with its own array, and GetArray makes a managed copy of it. The copy is
		/// written back afterwards so any bytes the managed Kill changed reach the Java caller. A
		/// null Java array stays null and nothing is copied back.
		/// </summary>
		static sbyte n_Kill_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomKillCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Kill (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java byte is signed, so the result comes back as sbyte; for example, a returned 0xFF
		/// arrives as -1.
		/// </summary>
		public unsafe sbyte Kill (byte[]? p0)
		{
			// NewArray creates a separate Java array from p0, so the Java method works on a copy,
			// not on the managed array itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The id is the Java method name plus its JNI signature: ([B)B means one byte
				// array in and one byte out.
				var __rm = _members_com_st_syroza_command_Iso15693CustomKillCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("kill.([B)B", this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					// Copies the Java array back so that changes made by the Java method land in
					// p0, then frees the local reference. Both steps are skipped when p0 is null.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the call and the copy-back have finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_lockKill_LockKill_B;
#pragma warning disable 0169
		static Delegate GetLockKillHandler ()
		{
			if (cb_lockKill_LockKill_B is null)
				cb_lockKill_LockKill_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_LockKill);
			return cb_lockKill_LockKill_B;
		}

		static sbyte n_LockKill (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomKillCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LockKill ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The method takes no arguments, so null is passed instead of an argument buffer.
		/// </summary>
		public unsafe sbyte LockKill ()
		{
			const string __id = "lockKill.()B";
			var __rm = _members_com_st_syroza_command_Iso15693CustomKillCommandInterface.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_writeKill_WriteKill_arrayB_B;
#pragma warning disable 0169
		static Delegate GetWriteKill_arrayBHandler ()
		{
			if (cb_writeKill_WriteKill_arrayB_B is null)
				cb_writeKill_WriteKill_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_WriteKill_arrayB);
			return cb_writeKill_WriteKill_arrayB_B;
		}

		/// <summary>
		/// Uses the same copy-in, call, copy-back steps as n_Kill_arrayB, here for WriteKill.
		/// </summary>
		static sbyte n_WriteKill_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomKillCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.WriteKill (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors Kill, including the copy-back into p0, but invokes writeKill with the same ([B)B
		/// signature.
		/// </summary>
		public unsafe sbyte WriteKill (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members_com_st_syroza_command_Iso15693CustomKillCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeKill.([B)B", this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
