/*
 * Exposes a Java sector object, built from a protocol plus a sector count and a blocks-per-sector
 * count, to managed code by forwarding each member through JNI to the Java class
 * com/st/syroza/type5/STType5Sector. Outgoing calls go through the shared _members table, which
 * finds each Java method or field by its name and JNI signature. Incoming calls from Java arrive
 * at the static n_ callbacks, which find the managed wrapper for the Java object and run its
 * member, including any managed override. Each callback is turned into a delegate by its
 * Get...Handler method on first request and kept in a static field for reuse. The cache,
 * sector-count and security-status behaviour all runs on the Java side; the only per-instance
 * state here is the Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Sector']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/STType5Sector", DoNotGenerateAcw=true)]
	public class STType5Sector : global::Java.Lang.Object, global::Com.ST.Syroza.ICacheInterface, global::Com.ST.Syroza.ISectorInterface {
		/// <summary>
		/// One lookup table shared by every instance; it caches the Java class reference and the
		/// method and field IDs, keyed by the strings used below, so each Java member is resolved
		/// once rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/STType5Sector", typeof (STType5Sector));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table, for code that needs the
		/// class itself rather than an instance.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the shared table, so its own helpers resolve members
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base binding which Java class this managed layer stands for, so it can tell a
		/// plain wrapper apart from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; a runtime type other than this one marks the
		/// object as a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed back from Java; transfer
		/// decides whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected STType5Sector (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register entry ties this constructor to the Java constructor that takes a protocol
		/// and two ints, so Java-side creation of a managed subclass also ends up here.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/command/Iso15693Protocol;II)V", "")]
		public unsafe STType5Sector (global::Com.ST.Syroza.Command.Iso15693Protocol? protocol, int nbOfSectors, int nbOfBlocksPerSector)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java builds a managed
			// subclass and activates its wrapper; creating a second Java instance would leave two
			// objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments live on the stack only for the duration of the JNI calls
				// below, which is why they are built inside this method rather than kept.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null protocol is sent to Java as a null reference (IntPtr.Zero) rather than
				// failing here; how the Java constructor handles it is up to that constructor.
				__args [0] = new JniArgumentValue ((protocol == null) ? IntPtr.Zero : ((global::Java.Lang.Object) protocol).Handle);
				__args [1] = new JniArgumentValue (nbOfSectors);
				__args [2] = new JniArgumentValue (nbOfBlocksPerSector);
				// Allocates the Java object; for a managed subclass the class chosen follows
				// GetType(), so Java sees the subclass's peer class rather than the base.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693Protocol;II)V", GetType (), __args);
				// Takes ownership of the local reference from StartCreateInstance, so the wrapper
				// keeps the Java object alive after this method returns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body on the already allocated object; it must follow
				// SetHandle, because it needs this wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693Protocol;II)V", this, __args);
			} finally {
				// Keeps the managed protocol reachable until the JNI calls end; only its raw
				// handle is in the argument array, which by itself would not stop the collector
				// from freeing it.
				GC.KeepAlive (protocol);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed isCacheActivated callback; it stays null until
		/// the runtime first asks GetIsCacheActivatedHandler for it.
		/// </summary>
		static Delegate? cb_isCacheActivated_IsCacheActivated_Z;
#pragma warning restore 0169

		/// <summary>
		/// Entered from Java: finds the managed wrapper for the Java this pointer without taking
		/// over the reference, then reads the property so that a managed override is honoured.
		/// </summary>
		static bool n_IsCacheActivated (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsCacheActivated;

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute below; the runtime calls it when binding a managed
		/// subclass, and the null check makes the delegate a one-time creation.
		/// </summary>
		static Delegate GetIsCacheActivatedHandler ()
		{
			if (cb_isCacheActivated_IsCacheActivated_Z is null)
				cb_isCacheActivated_IsCacheActivated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheActivated);
			return cb_isCacheActivated_IsCacheActivated_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each call reads the Java isCacheActivated() result anew; nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe bool IsCacheActivated {
			[Register ("isCacheActivated", "()Z", "GetIsCacheActivatedHandler")]
			get {
				const string __id = "isCacheActivated.()Z";
			try {
					// InvokeVirtual dispatches virtually when the object is exactly this type, and
					// calls the Java method directly otherwise, so a managed override that calls
					// base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			} finally {
			}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_isCacheValid_IsCacheValid_Z;
#pragma warning restore 0169

		static bool n_IsCacheValid (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsCacheValid;

#pragma warning disable 0169
		static Delegate GetIsCacheValidHandler ()
		{
			if (cb_isCacheValid_IsCacheValid_Z is null)
				cb_isCacheValid_IsCacheValid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheValid);
			return cb_isCacheValid_IsCacheValid_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isCacheValid() each time it is read, in the same way as
		/// IsCacheActivated.
		/// </summary>
		public virtual unsafe bool IsCacheValid {
			[Register ("isCacheValid", "()Z", "GetIsCacheValidHandler")]
			get {
				const string __id = "isCacheValid.()Z";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			} finally {
			}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I;
#pragma warning restore 0169

		static int n_GetNumberOfBlocksPerSector (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NumberOfBlocksPerSector;

#pragma warning disable 0169
		static Delegate GetGetNumberOfBlocksPerSectorHandler ()
		{
			if (cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I is null)
				cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberOfBlocksPerSector);
			return cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getNumberOfBlocksPerSector(); presumably the value passed as
		/// nbOfBlocksPerSector, though only the Java code can confirm that.
		/// </summary>
		public virtual unsafe int NumberOfBlocksPerSector {
			[Register ("getNumberOfBlocksPerSector", "()I", "GetGetNumberOfBlocksPerSectorHandler")]
			get {
				const string __id = "getNumberOfBlocksPerSector.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			} finally {
			}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getNumberOfSectors_GetNumberOfSectors_I;
#pragma warning restore 0169

		static int n_GetNumberOfSectors (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NumberOfSectors;

#pragma warning disable 0169
		static Delegate GetGetNumberOfSectorsHandler ()
		{
			if (cb_getNumberOfSectors_GetNumberOfSectors_I is null)
				cb_getNumberOfSectors_GetNumberOfSectors_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberOfSectors);
			return cb_getNumberOfSectors_GetNumberOfSectors_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getNumberOfSectors(), read afresh from Java on every access.
		/// </summary>
		public virtual unsafe int NumberOfSectors {
			[Register ("getNumberOfSectors", "()I", "GetGetNumberOfSectorsHandler")]
			get {
				const string __id = "getNumberOfSectors.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			} finally {
			}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_activateCache_ActivateCache_V;
#pragma warning restore 0169

		static void n_ActivateCache (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ActivateCache ();

#pragma warning disable 0169
		static Delegate GetActivateCacheHandler ()
		{
			if (cb_activateCache_ActivateCache_V is null)
				cb_activateCache_ActivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ActivateCache);
			return cb_activateCache_ActivateCache_V;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java activateCache(); any effect on IsCacheActivated or the mCacheActivated
		/// field happens in Java.
		/// </summary>
		[Register ("activateCache", "()V", "GetActivateCacheHandler")]
		public virtual unsafe void ActivateCache ()
		{
			const string __id = "activateCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_deactivateCache_DeactivateCache_V;
#pragma warning restore 0169

		static void n_DeactivateCache (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeactivateCache ();

#pragma warning disable 0169
		static Delegate GetDeactivateCacheHandler ()
		{
			if (cb_deactivateCache_DeactivateCache_V is null)
				cb_deactivateCache_DeactivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeactivateCache);
			return cb_deactivateCache_DeactivateCache_V;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java deactivateCache(); a managed subclass may override it, and Java calls
		/// then reach that override through n_DeactivateCache.
		/// </summary>
		[Register ("deactivateCache", "()V", "GetDeactivateCacheHandler")]
		public virtual unsafe void DeactivateCache ()
		{
			const string __id = "deactivateCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getSecurityStatus_GetSecurityStatus_arrayB;
#pragma warning restore 0169

		/// <summary>
		/// The managed override returns a managed array, so it is copied back into a new Java byte
		/// array before it is handed to Java.
		/// </summary>
		static nint n_GetSecurityStatus (nint jnienv, nint native__this) => JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSecurityStatus ());

#pragma warning disable 0169
		static Delegate GetGetSecurityStatusHandler ()
		{
			if (cb_getSecurityStatus_GetSecurityStatus_arrayB is null)
				cb_getSecurityStatus_GetSecurityStatus_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecurityStatus);
			return cb_getSecurityStatus_GetSecurityStatus_arrayB;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the whole security-status table as a byte array, copied out of the Java array on
		/// every call, so changes to the returned array do not reach Java.
		/// </summary>
		[Register ("getSecurityStatus", "()[B", "GetGetSecurityStatusHandler")]
		public virtual unsafe byte[]? GetSecurityStatus ()
		{
			const string __id = "getSecurityStatus.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java byte[] into a managed array and releases the local reference,
				// which is why TransferLocalRef is passed.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getSecurityStatus_GetSecurityStatus_I_B;
#pragma warning restore 0169

		/// <summary>
		/// Java's byte is signed, so it maps to sbyte here; values above 127 arrive as negative
		/// numbers, for example 0xFF as -1.
		/// </summary>
		static sbyte n_GetSecurityStatus_I (nint jnienv, nint native__this, int sector) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSecurityStatus (sector);

#pragma warning disable 0169
		static Delegate GetGetSecurityStatus_IHandler ()
		{
			if (cb_getSecurityStatus_GetSecurityStatus_I_B is null)
				cb_getSecurityStatus_GetSecurityStatus_I_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_B) n_GetSecurityStatus_I);
			return cb_getSecurityStatus_GetSecurityStatus_I_B;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads one sector's status byte from Java; which sector numbers are valid, and what
		/// happens out of range, is decided by the Java method.
		/// </summary>
		[Register ("getSecurityStatus", "(I)B", "GetGetSecurityStatus_IHandler")]
		public virtual unsafe sbyte GetSecurityStatus (int sector)
		{
			const string __id = "getSecurityStatus.(I)B";
			try {
				// One stack slot holds the sector index for the duration of the JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sector);
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_invalidateCache_InvalidateCache_V;
#pragma warning restore 0169

		static void n_InvalidateCache (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InvalidateCache ();

#pragma warning disable 0169
		static Delegate GetInvalidateCacheHandler ()
		{
			if (cb_invalidateCache_InvalidateCache_V is null)
				cb_invalidateCache_InvalidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateCache);
			return cb_invalidateCache_InvalidateCache_V;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java invalidateCache(); the mCacheInvalidated field below is the Java state
		/// this kind of call would presumably change.
		/// </summary>
		[Register ("invalidateCache", "()V", "GetInvalidateCacheHandler")]
		public virtual unsafe void InvalidateCache ()
		{
			const string __id = "invalidateCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_read_Read_V;
#pragma warning restore 0169

		static void n_Read (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Read ();

#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read_Read_V is null)
				cb_read_Read_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Read);
			return cb_read_Read_V;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java read(), which takes no arguments and returns nothing; any data it
		/// obtains stays in the Java object.
		/// </summary>
		[Register ("read", "()V", "GetReadHandler")]
		public virtual unsafe void Read ()
		{
			const string __id = "read.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setSecurityStatus_SetSecurityStatus_IB_V;
#pragma warning restore 0169

		/// <summary>
		/// Entered from Java with the sector index and signed status byte, passed unchanged to the
		/// managed SetSecurityStatus.
		/// </summary>
		static void n_SetSecurityStatus_IB (nint jnienv, nint native__this, int sector, sbyte value) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSecurityStatus (sector, value);

#pragma warning disable 0169
		static Delegate GetSetSecurityStatus_IBHandler ()
		{
			if (cb_setSecurityStatus_SetSecurityStatus_IB_V is null)
				cb_setSecurityStatus_SetSecurityStatus_IB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_V) n_SetSecurityStatus_IB);
			return cb_setSecurityStatus_SetSecurityStatus_IB_V;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one sector index and one signed status byte to Java setSecurityStatus(int, byte);
		/// to send 0xFF, pass -1.
		/// </summary>
		[Register ("setSecurityStatus", "(IB)V", "GetSetSecurityStatus_IBHandler")]
		public virtual unsafe void SetSecurityStatus (int sector, sbyte value)
		{
			const string __id = "setSecurityStatus.(IB)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sector);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_updateCache_UpdateCache_V;
#pragma warning restore 0169

		static void n_UpdateCache (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpdateCache ();

#pragma warning disable 0169
		static Delegate GetUpdateCacheHandler ()
		{
			if (cb_updateCache_UpdateCache_V is null)
				cb_updateCache_UpdateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateCache);
			return cb_updateCache_UpdateCache_V;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java updateCache(); when to call it relative to activateCache or
		/// invalidateCache is decided by the Java class.
		/// </summary>
		[Register ("updateCache", "()V", "GetUpdateCacheHandler")]
		public virtual unsafe void UpdateCache ()
		{
			const string __id = "updateCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_validateCache_ValidateCache_V;
#pragma warning restore 0169

		static void n_ValidateCache (nint jnienv, nint native__this) => Java.Lang.Object.GetObject<STType5Sector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ValidateCache ();

#pragma warning disable 0169
		static Delegate GetValidateCacheHandler ()
		{
			if (cb_validateCache_ValidateCache_V is null)
				cb_validateCache_ValidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ValidateCache);
			return cb_validateCache_ValidateCache_V;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java validateCache(), the last of the cache operations this type exposes.
		/// </summary>
		[Register ("validateCache", "()V", "GetValidateCacheHandler")]
		public virtual unsafe void ValidateCache ()
		{
			const string __id = "validateCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// Reads and writes the Java boolean field mCacheActivated directly, without calling any
		/// Java method, so no Java logic runs on either access.
		/// </summary>
		[Register ("mCacheActivated")]
		protected bool MCacheActivated {
			get {
				return _members.InstanceFields.GetBooleanValue ("mCacheActivated.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCacheActivated.Z", this, value);
			}
		}

		/// <summary>
		/// Direct access to the Java boolean field mCacheInvalidated; protected so that only
		/// subclasses can read or change the flag.
		/// </summary>
		[Register ("mCacheInvalidated")]
		protected bool MCacheInvalidated {
			get {
				return _members.InstanceFields.GetBooleanValue ("mCacheInvalidated.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCacheInvalidated.Z", this, value);
			}
		}

	}
}
