/*
 * Wraps a Java class through JNI so managed code can read and write NDEF messages in one area of a
 * Type 5 tag's memory, and can switch and query a cache for that area. Each public member converts
 * its arguments to JNI values and calls the Java method with the same signature through the shared
 * _members table. Returned Java handles become managed wrappers. Each overridable method also has
 * a static n_ callback and a lazily built delegate that let Java code call into a managed
 * override, and the Register attribute on the member names the Java method, its signature and the
 * getter that supplies that delegate. Byte arrays cross the boundary as copies and are copied back
 * after the call, so changes made on the far side reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5 {
	/// <summary>
	/// <para> Class representing the content of an area. An area is a portion of memory of a tag.</para>
	/// </summary>
	/// <java-name>
	/// com/st/syroza/type5/STAreaContent
	/// </java-name>
	[global::Android.Runtime.Register ("com/st/syroza/type5/STAreaContent", DoNotGenerateAcw=true)]
	public class STAreaContent : global::Java.Lang.Object, global::Com.ST.Syroza.ICacheInterface {
		/// <summary>
		/// Each cb_ field caches the delegate for one overridable Java method. It stays null until
		/// its handler getter is first called, and the getter then creates and stores it.
		/// </summary>
		static Delegate? cb_isCacheActivated_IsCacheActivated_Z;
		static Delegate? cb_isCacheValid_IsCacheValid_Z;
		static Delegate? cb_activateCache_ActivateCache_V;
		static Delegate? cb_deactivateCache_DeactivateCache_V;
		static Delegate? cb_invalidateCache_InvalidateCache_V;
		static Delegate? cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;
		static Delegate? cb_readNdefMessage_ReadNdefMessage_BarrayB_Lcom_st_syroza_ndef_NDEFMsg_;
		static Delegate? cb_readNdefMessage_ReadNdefMessage_IBarrayB_Lcom_st_syroza_ndef_NDEFMsg_;
		static Delegate? cb_updateCache_UpdateCache_V;
		static Delegate? cb_validateCache_ValidateCache_V;
		static Delegate? cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V;
		static Delegate? cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;
		static Delegate? cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB_V;
		/// <summary>
		/// Gives the JNI handle of this class's Java type, taken from _members. The 'new' modifier
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so lookups by name and
		/// signature resolve against com/st/syroza/type5/STAreaContent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java type and managed type. The
		/// base class can then tell whether it is working with this class itself or with a managed
		/// subclass.
		/// </summary>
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
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected STAreaContent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/type5/STType5MultiAreaTag;II)V", "")]
		public unsafe STAreaContent (global::Com.ST.Syroza.Type5.STType5MultiAreaTag tag, int memoryOffsetInBytes, int areaSizeInBytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this wrapper, the constructor stops here and
			// creates no second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three constructor arguments go into a stack buffer. A null tag is passed as
				// a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (memoryOffsetInBytes);
				__args [2] = new JniArgumentValue (areaSizeInBytes);
				// The order of these steps matters. StartCreateInstance gets the Java object for
				// GetType(), SetHandle then attaches it to this wrapper, and FinishCreateInstance
				// runs the Java constructor. Attaching the handle first means that any callback
				// made during construction already finds this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/type5/STType5MultiAreaTag;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/type5/STType5MultiAreaTag;II)V", this, __args);
			} finally {
				// Keeps tag reachable until the Java constructor has finished with its handle.
				global::System.GC.KeepAlive (tag);
			}
		}

		/// <summary>
		/// Returns the cached delegate for isCacheActivated and creates it on first use. The
		/// Register attribute on IsCacheActivated names this getter.
		/// </summary>
		static Delegate GetIsCacheActivatedHandler ()
		{
			if (cb_isCacheActivated_IsCacheActivated_Z == null)
				cb_isCacheActivated_IsCacheActivated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheActivated);
			return cb_isCacheActivated_IsCacheActivated_Z;
		}

		/// <summary>
		/// Entry point when Java calls isCacheActivated on this object. It looks up the managed
		/// peer without taking ownership of the reference and reads the virtual property, so a
		/// managed override runs.
		/// </summary>
		static bool n_IsCacheActivated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCacheActivated;
		}

		/// <java-name>
		/// isCacheActivated
		/// </java-name>
		public virtual unsafe bool IsCacheActivated {
			[global::Android.Runtime.Register ("isCacheActivated", "()Z", "GetIsCacheActivatedHandler")]
			get {
				const string __id = "isCacheActivated.()Z";
				try {
					// The id joins the Java method name and its JNI signature. A virtual call lets
					// a Java subclass override take effect.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for isCacheValid, built on first request.
		/// </summary>
		static Delegate GetIsCacheValidHandler ()
		{
			if (cb_isCacheValid_IsCacheValid_Z == null)
				cb_isCacheValid_IsCacheValid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheValid);
			return cb_isCacheValid_IsCacheValid_Z;
		}

		/// <summary>
		/// Java-to-managed path for isCacheValid, which returns whatever the managed property
		/// yields.
		/// </summary>
		static bool n_IsCacheValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCacheValid;
		}

		/// <java-name>
		/// isCacheValid
		/// </java-name>
		public virtual unsafe bool IsCacheValid {
			[global::Android.Runtime.Register ("isCacheValid", "()Z", "GetIsCacheValidHandler")]
			get {
				const string __id = "isCacheValid.()Z";
				try {
					// Calls Java isCacheValid() and returns its boolean result unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for activateCache, built on first request.
		/// </summary>
		static Delegate GetActivateCacheHandler ()
		{
			if (cb_activateCache_ActivateCache_V == null)
				cb_activateCache_ActivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ActivateCache);
			return cb_activateCache_ActivateCache_V;
		}

		/// <summary>
		/// Java-to-managed path for activateCache; it resolves the peer and invokes the virtual
		/// method.
		/// </summary>
		static void n_ActivateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ActivateCache ();
		}

		/// <java-name>
		/// activateCache
		/// </java-name>
		[global::Android.Runtime.Register ("activateCache", "()V", "GetActivateCacheHandler")]
		public virtual unsafe void ActivateCache ()
		{
			const string __id = "activateCache.()V";
			try {
				// Calls Java activateCache() with no arguments and no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for deactivateCache, built on first request.
		/// </summary>
		static Delegate GetDeactivateCacheHandler ()
		{
			if (cb_deactivateCache_DeactivateCache_V == null)
				cb_deactivateCache_DeactivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeactivateCache);
			return cb_deactivateCache_DeactivateCache_V;
		}

		/// <summary>
		/// Java-to-managed path for deactivateCache.
		/// </summary>
		static void n_DeactivateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeactivateCache ();
		}

		/// <java-name>
		/// deactivateCache
		/// </java-name>
		[global::Android.Runtime.Register ("deactivateCache", "()V", "GetDeactivateCacheHandler")]
		public virtual unsafe void DeactivateCache ()
		{
			const string __id = "deactivateCache.()V";
			try {
				// Calls Java deactivateCache() with no arguments and no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for invalidateCache, built on first request.
		/// </summary>
		static Delegate GetInvalidateCacheHandler ()
		{
			if (cb_invalidateCache_InvalidateCache_V == null)
				cb_invalidateCache_InvalidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateCache);
			return cb_invalidateCache_InvalidateCache_V;
		}

		/// <summary>
		/// Java-to-managed path for invalidateCache.
		/// </summary>
		static void n_InvalidateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateCache ();
		}

		/// <java-name>
		/// invalidateCache
		/// </java-name>
		[global::Android.Runtime.Register ("invalidateCache", "()V", "GetInvalidateCacheHandler")]
		public virtual unsafe void InvalidateCache ()
		{
			const string __id = "invalidateCache.()V";
			try {
				// Calls Java invalidateCache() with no arguments and no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for the no-argument readNdefMessage overload.
		/// </summary>
		static Delegate GetReadNdefMessageHandler ()
		{
			if (cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ == null)
				cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadNdefMessage);
			return cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		/// <summary>
		/// Java-to-managed path for readNdefMessage(). The managed result becomes a new local JNI
		/// reference, which is returned to Java.
		/// </summary>
		static IntPtr n_ReadNdefMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage ());
		}

		/// <summary>
		/// <para>Analyze the content of this area to extract the NDEF message.</para>
		/// </summary>
		/// <returns>
		/// <para>The NDEF message stored in the area of this tag.</para>
		/// </returns>
		/// <java-name>
		/// readNdefMessage
		/// </java-name>
		[global::Android.Runtime.Register ("readNdefMessage", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessageHandler")]
		public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage ()
		{
			const string __id = "readNdefMessage.()Lcom/st/syroza/ndef/NDEFMsg;";
			try {
				// The returned local reference passes to the managed wrapper through
				// TransferLocalRef, so that reference is not released here a second time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for readNdefMessage(byte, byte[]).
		/// </summary>
		static Delegate GetReadNdefMessage_BarrayBHandler ()
		{
			if (cb_readNdefMessage_ReadNdefMessage_BarrayB_Lcom_st_syroza_ndef_NDEFMsg_ == null)
				cb_readNdefMessage_ReadNdefMessage_BarrayB_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_ReadNdefMessage_BarrayB);
			return cb_readNdefMessage_ReadNdefMessage_BarrayB_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		/// <summary>
		/// Java-to-managed path for readNdefMessage(byte, byte[]). The Java uid array is read into
		/// a managed copy, and after the call that copy is written back, so edits made by a managed
		/// override reach the Java array. When native_uid converts to null, there is no copy-back.
		/// </summary>
		static IntPtr n_ReadNdefMessage_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage (flag, uid));
			if (uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		/// <summary>
		/// <para>Analyze the content of this area to extract the NDEF message.</para>
		/// </summary>
		/// <returns>
		/// <para>The NDEF message stored in the area of this tag.</para>
		/// </returns>
		/// <java-name>
		/// readNdefMessage
		/// </java-name>
		[global::Android.Runtime.Register ("readNdefMessage", "(B[B)Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessage_BarrayBHandler")]
		public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage (sbyte flag, byte[]? uid)
		{
			const string __id = "readNdefMessage.(B[B)Lcom/st/syroza/ndef/NDEFMsg;";
			// Makes a Java array holding the bytes of uid, because Java cannot use the managed
			// array directly.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (native_uid);
				// Passes flag as a JNI byte and the uid array handle, then wraps the returned
				// NDEFMsg reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When uid is not null, the bytes are copied back from the Java array and its
				// local reference is released. For example, with an 8-byte uid, any of the 8 bytes
				// that Java changed land in the caller's same array. Because this runs in finally,
				// the copy-back and release happen even if the call throws.
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				global::System.GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for readNdefMessage(int, byte, byte[]).
		/// </summary>
		static Delegate GetReadNdefMessage_IBarrayBHandler ()
		{
			if (cb_readNdefMessage_ReadNdefMessage_IBarrayB_Lcom_st_syroza_ndef_NDEFMsg_ == null)
				cb_readNdefMessage_ReadNdefMessage_IBarrayB_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIBL_L) n_ReadNdefMessage_IBarrayB);
			return cb_readNdefMessage_ReadNdefMessage_IBarrayB_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		/// <summary>
		/// Java-to-managed path for the overload that adds nbOfBlocksInCCFile as its first
		/// argument. The uid array is handled in the same copy-in, copy-back way as in the
		/// two-argument form.
		/// </summary>
		static IntPtr n_ReadNdefMessage_IBarrayB (IntPtr jnienv, IntPtr native__this, int nbOfBlocksInCCFile, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage (nbOfBlocksInCCFile, flag, uid));
			if (uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		/// <summary>
		/// <para>Analyze the content of this area to extract the NDEF message.</para>
		/// </summary>
		/// <returns>
		/// <para>The NDEF message stored in the area of this tag.</para>
		/// </returns>
		/// <java-name>
		/// readNdefMessage
		/// </java-name>
		[global::Android.Runtime.Register ("readNdefMessage", "(IB[B)Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessage_IBarrayBHandler")]
		public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage (int nbOfBlocksInCCFile, sbyte flag, byte[]? uid)
		{
			const string __id = "readNdefMessage.(IB[B)Lcom/st/syroza/ndef/NDEFMsg;";
			// Follows the same array handling as ReadNdefMessage(sbyte, byte[]), with
			// nbOfBlocksInCCFile passed first as a JNI int.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (nbOfBlocksInCCFile);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies Java's changes back into uid and frees the Java array, only when uid was
				// supplied.
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				global::System.GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for updateCache.
		/// </summary>
		static Delegate GetUpdateCacheHandler ()
		{
			if (cb_updateCache_UpdateCache_V == null)
				cb_updateCache_UpdateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateCache);
			return cb_updateCache_UpdateCache_V;
		}

		/// <summary>
		/// Java-to-managed path for updateCache.
		/// </summary>
		static void n_UpdateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCache ();
		}

		/// <java-name>
		/// updateCache
		/// </java-name>
		[global::Android.Runtime.Register ("updateCache", "()V", "GetUpdateCacheHandler")]
		public virtual unsafe void UpdateCache ()
		{
			const string __id = "updateCache.()V";
			try {
				// Calls Java updateCache() with no arguments and no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for validateCache.
		/// </summary>
		static Delegate GetValidateCacheHandler ()
		{
			if (cb_validateCache_ValidateCache_V == null)
				cb_validateCache_ValidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ValidateCache);
			return cb_validateCache_ValidateCache_V;
		}

		/// <summary>
		/// Java-to-managed path for validateCache.
		/// </summary>
		static void n_ValidateCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateCache ();
		}

		/// <java-name>
		/// validateCache
		/// </java-name>
		[global::Android.Runtime.Register ("validateCache", "()V", "GetValidateCacheHandler")]
		public virtual unsafe void ValidateCache ()
		{
			const string __id = "validateCache.()V";
			try {
				// Calls Java validateCache() with no arguments and no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for writeNdefMessage(NDEFMsg).
		/// </summary>
		static Delegate GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler ()
		{
			if (cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V == null)
				cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_);
			return cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V;
		}

		/// <summary>
		/// Java-to-managed path for writeNdefMessage(NDEFMsg). The message wrapper is looked up
		/// without taking ownership, because Java still owns native_msg.
		/// </summary>
		static void n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Ndef.NDEFMsg? msg = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteNdefMessage (msg);
		}

		/// <summary>
		/// <para>Write the given NDEF message in the tag area usable by NDEF.</para>
		/// </summary>
		/// <java-name>
		/// writeNdefMessage
		/// </java-name>
		[global::Android.Runtime.Register ("writeNdefMessage", "(Lcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler")]
		public virtual unsafe void WriteNdefMessage (global::Com.ST.Syroza.Ndef.NDEFMsg? msg)
		{
			const string __id = "writeNdefMessage.(Lcom/st/syroza/ndef/NDEFMsg;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null msg is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps msg reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (msg);
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for writeNdefMessage(int, NDEFMsg).
		/// </summary>
		static Delegate GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler ()
		{
			if (cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V == null)
				cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_);
			return cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;
		}

		/// <summary>
		/// Java-to-managed path for the overload that takes ccOffsetInBlocks before the message.
		/// </summary>
		static void n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, int ccOffsetInBlocks, IntPtr native_msg)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Ndef.NDEFMsg? msg = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteNdefMessage (ccOffsetInBlocks, msg);
		}

		/// <summary>
		/// <para>Write the given NDEF message in the tag area at given offset.</para>
		/// </summary>
		/// <java-name>
		/// writeNdefMessage
		/// </java-name>
		[global::Android.Runtime.Register ("writeNdefMessage", "(ILcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler")]
		public virtual unsafe void WriteNdefMessage (int ccOffsetInBlocks, global::Com.ST.Syroza.Ndef.NDEFMsg? msg)
		{
			const string __id = "writeNdefMessage.(ILcom/st/syroza/ndef/NDEFMsg;)V";
			try {
				// Builds two arguments, a JNI int offset and the message handle, in the order of
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ccOffsetInBlocks);
				__args [1] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (msg);
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for writeNdefMessage(int, NDEFMsg, byte,
		/// byte[]).
		/// </summary>
		static Delegate GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayBHandler ()
		{
			if (cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB_V == null)
				cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILBL_V) n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB);
			return cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB_V;
		}

		/// <summary>
		/// Java-to-managed path for the four-argument write. The uid array is copied into managed
		/// memory before the call and back afterwards, only when it is not null.
		/// </summary>
		static void n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB (IntPtr jnienv, IntPtr native__this, int ccOffsetInBlocks, IntPtr native_msg, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Type5.STAreaContent __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STAreaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Ndef.NDEFMsg? msg = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_msg, JniHandleOwnership.DoNotTransfer)!;
			byte[]? uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteNdefMessage (ccOffsetInBlocks, msg, flag, uid);
			if (uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
		}

		/// <summary>
		/// <para>Write the given NDEF message in the tag area at given offset.</para>
		/// </summary>
		/// <java-name>
		/// writeNdefMessage
		/// </java-name>
		[global::Android.Runtime.Register ("writeNdefMessage", "(ILcom/st/syroza/ndef/NDEFMsg;B[B)V", "GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayBHandler")]
		public virtual unsafe void WriteNdefMessage (int ccOffsetInBlocks, global::Com.ST.Syroza.Ndef.NDEFMsg? msg, sbyte flag, byte[]? uid)
		{
			const string __id = "writeNdefMessage.(ILcom/st/syroza/ndef/NDEFMsg;B[B)V";
			// Makes a Java copy of uid before the call; the finally block copies it back and
			// releases it.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// The four arguments follow the JNI signature order: offset, message handle, flag
				// byte, uid array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (ccOffsetInBlocks);
				__args [1] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps both msg and uid reachable until the Java call has returned.
				global::System.GC.KeepAlive (msg);
				global::System.GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// The per-class table of Java method and constructor lookups that every wrapper above
		/// calls through. Entries are found by the "name.signature" ids, and it is created once
		/// when the class is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/STAreaContent", typeof (STAreaContent));
	}
}
