/*
 * Lets .NET code drive a Java NDEF file object on a Type 4 tag through JNI: reading and writing an
 * NDEF message, optionally with a read or write password, and switching, validating and refreshing
 * its cache. Each public member forwards to the Java method with the matching JNI signature
 * through the shared static _members, and Java results are wrapped back into .NET peer objects.
 * Each n_ callback, handed out once by its Get...Handler method, is the route by which Java calls
 * land on the .NET virtual member, so a .NET subclass override also runs when Java code calls the
 * method. Byte-array passwords are copied into a fresh Java array for the call and copied back
 * afterwards, so changes made by the callee show up in the caller's array. The protected M...
 * properties reach the Java instance fields directly rather than through the cache methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='NdefFileType4']"
	[global::Android.Runtime.Register ("com/st/syroza/type4a/NdefFileType4", DoNotGenerateAcw=true)]
	public class NdefFileType4 : global::Com.ST.Syroza.Type4a.FileType4, global::Com.ST.Syroza.ICacheInterface {
		/// <summary>
		/// Holds the JNI lookup tables for the Java class named here; every field id and method id
		/// below is resolved through it, keyed as "name.signature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/NdefFileType4", typeof (NdefFileType4));

		/// <summary>
		/// Reads and writes the Java boolean field mCacheActivated directly ("Z" is the JNI boolean
		/// type), without going through isCacheActivated or activateCache.
		/// </summary>
		[Register ("mCacheActivated")]
		protected bool MCacheActivated {
			get {
				const string __id = "mCacheActivated.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "mCacheActivated.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Direct access to the Java boolean field mCacheInvalidated, with no call to validateCache
		/// or invalidateCache.
		/// </summary>
		[Register ("mCacheInvalidated")]
		protected bool MCacheInvalidated {
			get {
				const string __id = "mCacheInvalidated.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "mCacheInvalidated.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("mIso7816Cmd")]
		protected global::Com.ST.Syroza.Command.Iso7816Command? MIso7816Cmd {
			get {
				const string __id = "mIso7816Cmd.Lcom/st/syroza/command/Iso7816Command;";
				// GetObjectValue returns a local reference; wrapping it with TransferLocalRef
				// hands that reference to the wrapper, which releases it, and a null field gives a
				// zero handle and so a null result.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso7816Command> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mIso7816Cmd.Lcom/st/syroza/command/Iso7816Command;";
				// The local reference made from value (zero for null) is only needed while
				// SetValue runs; the finally frees it even when SetValue throws, so repeated sets
				// do not use up the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("mNdefType4Cmd")]
		protected global::Com.ST.Syroza.Command.NdefType4Command? MNdefType4Cmd {
			get {
				const string __id = "mNdefType4Cmd.Lcom/st/syroza/command/NdefType4Command;";
				// Same read path as MIso7816Cmd, typed for the NdefType4Command field.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.NdefType4Command> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mNdefType4Cmd.Lcom/st/syroza/command/NdefType4Command;";
				// Same set path as MIso7816Cmd: a temporary local reference is created, stored
				// into the field, then freed in the finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class's class_ref so that code in this class gets the handle of this Java
		/// class rather than its parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected NdefFileType4 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/type4a/Type4Tag;I)V", "")]
		public unsafe NdefFileType4 (global::Com.ST.Syroza.Type4a.Type4Tag? tag, int fileId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call binds no Java object; if a handle is already set, the Java peer exists
			// and building a second one here would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// JNI arguments for the Java constructor (Type4Tag, int); a null tag is passed as
				// a zero handle, that is, Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (fileId);
				// Uses the runtime type rather than typeof(NdefFileType4), so a .NET subclass gets
				// an instance of its own matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/type4a/Type4Tag;I)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance so that a call back into .NET
				// during the Java constructor can already resolve this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/type4a/Type4Tag;I)V", this, __args);
			} finally {
				// Only tag's raw handle sits in __args, so tag is kept reachable until the JNI
				// calls have returned.
				global::System.GC.KeepAlive (tag);
			}
		}
		/// <summary>
		/// Cached callback delegate; null until GetIsCacheActivatedHandler first runs, then reused
		/// for every later lookup.
		/// </summary>
		static Delegate? cb_isCacheActivated_IsCacheActivated_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsCacheActivated; the runtime calls it to obtain the
		/// native entry point when a .NET subclass overrides the property. With no lock, two
		/// threads may each create a delegate, and the last assignment wins.
		/// </summary>
		static Delegate GetIsCacheActivatedHandler ()
		{
			if (cb_isCacheActivated_IsCacheActivated_Z is null)
				cb_isCacheActivated_IsCacheActivated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheActivated);
			return cb_isCacheActivated_IsCacheActivated_Z;
		}

		/// <summary>
		/// Java-side entry point: the this-reference belongs to the JNI call frame, hence
		/// DoNotTransfer, and the virtual property is read so any .NET override answers.
		/// </summary>
		static bool n_IsCacheActivated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCacheActivated;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsCacheActivated {
			[global::Android.Runtime.Register ("isCacheActivated", "()Z", "GetIsCacheActivatedHandler")]
			get {
				const string __id = "isCacheActivated.()Z";
				// No arguments, so null is passed; the Java method isCacheActivated supplies the
				// value.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for isCacheValid, filled on first request by GetIsCacheValidHandler.
		/// </summary>
		static Delegate? cb_isCacheValid_IsCacheValid_Z;
#pragma warning disable 0169
		static Delegate GetIsCacheValidHandler ()
		{
			if (cb_isCacheValid_IsCacheValid_Z is null)
				cb_isCacheValid_IsCacheValid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheValid);
			return cb_isCacheValid_IsCacheValid_Z;
		}

		/// <summary>
		/// Routes a Java call of isCacheValid to the .NET property, so an override decides the
		/// result.
		/// </summary>
		static bool n_IsCacheValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCacheValid;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsCacheValid {
			[global::Android.Runtime.Register ("isCacheValid", "()Z", "GetIsCacheValidHandler")]
			get {
				const string __id = "isCacheValid.()Z";
				// Returns whatever the Java isCacheValid method reports; nothing is stored on the
				// .NET side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_activateCache_ActivateCache_V;
#pragma warning disable 0169
		static Delegate GetActivateCacheHandler ()
		{
			if (cb_activateCache_ActivateCache_V is null)
				cb_activateCache_ActivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ActivateCache);
			return cb_activateCache_ActivateCache_V;
		}

		/// <summary>
		/// Routes a Java call of activateCache to the .NET method so an override runs.
		/// </summary>
		static void n_ActivateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ActivateCache ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("activateCache", "()V", "GetActivateCacheHandler")]
		public virtual unsafe void ActivateCache ()
		{
			const string __id = "activateCache.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_deactivateCache_DeactivateCache_V;
#pragma warning disable 0169
		static Delegate GetDeactivateCacheHandler ()
		{
			if (cb_deactivateCache_DeactivateCache_V is null)
				cb_deactivateCache_DeactivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeactivateCache);
			return cb_deactivateCache_DeactivateCache_V;
		}

		/// <summary>
		/// Routes a Java call of deactivateCache to the .NET virtual method.
		/// </summary>
		static void n_DeactivateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeactivateCache ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("deactivateCache", "()V", "GetDeactivateCacheHandler")]
		public virtual unsafe void DeactivateCache ()
		{
			const string __id = "deactivateCache.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_invalidateCache_InvalidateCache_V;
#pragma warning disable 0169
		static Delegate GetInvalidateCacheHandler ()
		{
			if (cb_invalidateCache_InvalidateCache_V is null)
				cb_invalidateCache_InvalidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateCache);
			return cb_invalidateCache_InvalidateCache_V;
		}

		/// <summary>
		/// Routes a Java call of invalidateCache to the .NET virtual method.
		/// </summary>
		static void n_InvalidateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateCache ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("invalidateCache", "()V", "GetInvalidateCacheHandler")]
		public virtual unsafe void InvalidateCache ()
		{
			const string __id = "invalidateCache.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the no-argument readNdefMsg callback.
		/// </summary>
		static Delegate? cb_readNdefMsg_ReadNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
		static Delegate GetReadNdefMsgHandler ()
		{
			if (cb_readNdefMsg_ReadNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_ is null)
				cb_readNdefMsg_ReadNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadNdefMsg);
			return cb_readNdefMsg_ReadNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		static IntPtr n_ReadNdefMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The message is returned to Java as a new local reference, which the Java caller then
			// owns; a null message becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ReadNdefMsg ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readNdefMsg", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMsgHandler")]
		public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMsg ()
		{
			const string __id = "readNdefMsg.()Lcom/st/syroza/ndef/NDEFMsg;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_selectAndReadNdefMsg_SelectAndReadNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
		static Delegate GetSelectAndReadNdefMsgHandler ()
		{
			if (cb_selectAndReadNdefMsg_SelectAndReadNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_ is null)
				cb_selectAndReadNdefMsg_SelectAndReadNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SelectAndReadNdefMsg);
			return cb_selectAndReadNdefMsg_SelectAndReadNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		static IntPtr n_SelectAndReadNdefMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same callback shape as n_ReadNdefMsg, but it reaches the no-argument
			// SelectAndReadNdefMsg.
			return JNIEnv.ToLocalJniHandle (__this.SelectAndReadNdefMsg ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("selectAndReadNdefMsg", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetSelectAndReadNdefMsgHandler")]
		public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? SelectAndReadNdefMsg ()
		{
			const string __id = "selectAndReadNdefMsg.()Lcom/st/syroza/ndef/NDEFMsg;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Kept separate from the no-argument overload's delegate because the two differ in JNI
		/// signature and handler name.
		/// </summary>
		static Delegate? cb_selectAndReadNdefMsg_SelectAndReadNdefMsg_arrayB_Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
		static Delegate GetSelectAndReadNdefMsg_arrayBHandler ()
		{
			if (cb_selectAndReadNdefMsg_SelectAndReadNdefMsg_arrayB_Lcom_st_syroza_ndef_NDEFMsg_ is null)
				cb_selectAndReadNdefMsg_SelectAndReadNdefMsg_arrayB_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SelectAndReadNdefMsg_arrayB);
			return cb_selectAndReadNdefMsg_SelectAndReadNdefMsg_arrayB_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		static IntPtr n_SelectAndReadNdefMsg_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_readPassword)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte[] into a new managed array (null stays null) before calling the
			// .NET method.
			byte[]? readPassword = (byte[]?) JNIEnv.GetArray (native_readPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SelectAndReadNdefMsg (readPassword));
			// Copies the managed array back into the Java array after the call, so edits made by
			// an override reach the Java caller; for a null array, nothing is copied.
			if (readPassword is not null)
				JNIEnv.CopyArray (readPassword, native_readPassword);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("selectAndReadNdefMsg", "([B)Lcom/st/syroza/ndef/NDEFMsg;", "GetSelectAndReadNdefMsg_arrayBHandler")]
		public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? SelectAndReadNdefMsg (byte[]? readPassword)
		{
			// A null readPassword yields a zero handle, so Java receives null for the password.
			var native_readPassword = JNIEnv.NewArray (readPassword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_readPassword);
				const string __id = "selectAndReadNdefMsg.([B)Lcom/st/syroza/ndef/NDEFMsg;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back and DeleteLocalRef are tied to a non-null array, since only then
				// does NewArray produce a Java array to copy from and free.
				if (readPassword is not null) {
					JNIEnv.CopyArray (native_readPassword, readPassword);
					JNIEnv.DeleteLocalRef (native_readPassword);
				}

				global::System.GC.KeepAlive (readPassword);
			}
		}

		static Delegate? cb_selectAndWriteNdefMsg_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg__V;
#pragma warning disable 0169
		static Delegate GetSelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_Handler ()
		{
			if (cb_selectAndWriteNdefMsg_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg__V is null)
				cb_selectAndWriteNdefMsg_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_);
			return cb_selectAndWriteNdefMsg_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg__V;
		}

		/// <summary>
		/// Routes a Java call of selectAndWriteNdefMsg(msg) to the .NET overload; the message
		/// reference is borrowed from the JNI frame, hence DoNotTransfer.
		/// </summary>
		static void n_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Ndef.NDEFMsg? msg = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.SelectAndWriteNdefMsg (msg);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("selectAndWriteNdefMsg", "(Lcom/st/syroza/ndef/NDEFMsg;)V", "GetSelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_Handler")]
		public virtual unsafe void SelectAndWriteNdefMsg (global::Com.ST.Syroza.Ndef.NDEFMsg? msg)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (msg == null ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				const string __id = "selectAndWriteNdefMsg.(Lcom/st/syroza/ndef/NDEFMsg;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps msg reachable until the JNI call returns, since only its raw handle is in
				// __args.
				global::System.GC.KeepAlive (msg);
			}
		}

		static Delegate? cb_selectAndWriteNdefMsg_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_arrayBHandler ()
		{
			if (cb_selectAndWriteNdefMsg_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_arrayB_V is null)
				cb_selectAndWriteNdefMsg_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_arrayB);
			return cb_selectAndWriteNdefMsg_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_arrayB_V;
		}

		/// <summary>
		/// Builds a managed copy of the Java password array, calls the .NET overload, then copies
		/// the array back so changes made by an override reach Java.
		/// </summary>
		static void n_SelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_writePassword)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Ndef.NDEFMsg? msg = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer);
			byte[]? writePassword = (byte[]?) JNIEnv.GetArray (native_writePassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SelectAndWriteNdefMsg (msg, writePassword);
			if (writePassword is not null)
				JNIEnv.CopyArray (writePassword, native_writePassword);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("selectAndWriteNdefMsg", "(Lcom/st/syroza/ndef/NDEFMsg;[B)V", "GetSelectAndWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_arrayBHandler")]
		public virtual unsafe void SelectAndWriteNdefMsg (global::Com.ST.Syroza.Ndef.NDEFMsg? msg, byte[]? writePassword)
		{
			// The Java array copy of writePassword lives until the finally below releases it; null
			// becomes Java null and nothing is released.
			var native_writePassword = JNIEnv.NewArray (writePassword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (msg == null ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				__args [1] = new JniArgumentValue (native_writePassword);
				const string __id = "selectAndWriteNdefMsg.(Lcom/st/syroza/ndef/NDEFMsg;[B)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (writePassword is not null) {
					JNIEnv.CopyArray (native_writePassword, writePassword);
					JNIEnv.DeleteLocalRef (native_writePassword);
				}

				// Both arguments are kept reachable until the JNI call has returned, because only
				// their handles were passed.
				global::System.GC.KeepAlive (msg);
				global::System.GC.KeepAlive (writePassword);
			}
		}

		static Delegate? cb_updateCache_UpdateCache_V;
#pragma warning disable 0169
		static Delegate GetUpdateCacheHandler ()
		{
			if (cb_updateCache_UpdateCache_V is null)
				cb_updateCache_UpdateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateCache);
			return cb_updateCache_UpdateCache_V;
		}

		/// <summary>
		/// Routes a Java call of updateCache to the .NET virtual method.
		/// </summary>
		static void n_UpdateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCache ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updateCache", "()V", "GetUpdateCacheHandler")]
		public virtual unsafe void UpdateCache ()
		{
			const string __id = "updateCache.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_validateCache_ValidateCache_V;
#pragma warning disable 0169
		static Delegate GetValidateCacheHandler ()
		{
			if (cb_validateCache_ValidateCache_V is null)
				cb_validateCache_ValidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ValidateCache);
			return cb_validateCache_ValidateCache_V;
		}

		/// <summary>
		/// Routes a Java call of validateCache to the .NET virtual method.
		/// </summary>
		static void n_ValidateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateCache ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("validateCache", "()V", "GetValidateCacheHandler")]
		public virtual unsafe void ValidateCache ()
		{
			const string __id = "validateCache.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_writeNdefMsg_WriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg__V;
#pragma warning disable 0169
		static Delegate GetWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_Handler ()
		{
			if (cb_writeNdefMsg_WriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg__V is null)
				cb_writeNdefMsg_WriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_);
			return cb_writeNdefMsg_WriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg__V;
		}

		/// <summary>
		/// Routes a Java call of writeNdefMsg to the .NET method; the message reference is
		/// borrowed, not taken over.
		/// </summary>
		static void n_WriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Com.ST.Syroza.Type4a.NdefFileType4 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.NdefFileType4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Ndef.NDEFMsg? msg = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.WriteNdefMsg (msg);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeNdefMsg", "(Lcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMsg_Lcom_st_syroza_ndef_NDEFMsg_Handler")]
		public virtual unsafe void WriteNdefMsg (global::Com.ST.Syroza.Ndef.NDEFMsg? msg)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (msg == null ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				const string __id = "writeNdefMsg.(Lcom/st/syroza/ndef/NDEFMsg;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps msg alive until the JNI call has returned, because only its raw handle was
				// passed.
				global::System.GC.KeepAlive (msg);
			}
		}
	}
}
