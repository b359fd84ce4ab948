/*
 * Lets managed code drive a Java object that implements com/st/syroza/CacheInterface, and lets
 * Java reach a managed ICacheInterface. Outgoing calls go through the public members, each of
 * which passes a JNI name-and-signature string to the shared static _members table. The table then
 * invokes that method on the Java object. Incoming calls go the other way: each Get…Handler
 * returns a cached delegate over a static n_ method, which looks up the managed object for
 * native__this and forwards to the matching interface member. Apart from those delegates and
 * _members, the type keeps no state, and the code shown requires no particular order of calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza;

/// <summary>
/// Wraps a Java object that implements com/st/syroza/CacheInterface so managed code can call it.
/// No callable wrapper is built because this type is never subclassed from Java.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/st/syroza/CacheInterface", DoNotGenerateAcw=true)]
internal class ICacheInterfaceInvoker : global::Java.Lang.Object, ICacheInterface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='CacheInterface']"
	static IntPtr java_class_ref {
		// Returns the class handle that _members resolved from the interface name, independent of
		// the wrapped object's runtime class.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Every instance shares this one static table, so method lookups made through any instance
		// serve all of them.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Binds the wrapper to the interface class rather than to whatever class the Java object
		// actually has.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Reports this invoker type, taken from _members, as the managed side of the binding.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing reference; transfer decides whether the base class takes over the
	/// reference or leaves it with the caller.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2037:UnrecognizedReflectionPattern", Justification = "Interface implementation type may be trimmed in a way that invalidates this App Action. https://github.com/dotnet/android/wiki/AOT-Warnings#IL2091")]
	public ICacheInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Null until GetIsCacheActivatedHandler first runs; from then on that method returns this same
	/// delegate.
	/// </summary>
	static Delegate? cb_isCacheActivated_IsCacheActivated_Z;
	static Delegate GetIsCacheActivatedHandler ()
	{
		if (cb_isCacheActivated_IsCacheActivated_Z is null)
			cb_isCacheActivated_IsCacheActivated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheActivated);
		return cb_isCacheActivated_IsCacheActivated_Z;
	}

	/// <summary>
	/// Java-to-managed path: finds the managed object behind native__this without taking ownership
	/// of the reference, reads IsCacheActivated and returns it as the JNI boolean.
	/// </summary>
	static bool n_IsCacheActivated (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICacheInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICacheInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.IsCacheActivated;
	}

	public unsafe bool IsCacheActivated {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='CacheInterface']/method[@name='isCacheActivated' and count(parameter)=0]"
		get {
			const string __id = "isCacheActivated.()Z";
			// The Z at the end of the signature is JNI boolean, which is why the Boolean variant
			// of the abstract invoke is used here.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

	}

	/// <summary>
	/// Follows the same lazy pattern as the activation flag, but wraps n_IsCacheValid.
	/// </summary>
	static Delegate? cb_isCacheValid_IsCacheValid_Z;
	static Delegate GetIsCacheValidHandler ()
	{
		if (cb_isCacheValid_IsCacheValid_Z is null)
			cb_isCacheValid_IsCacheValid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheValid);
		return cb_isCacheValid_IsCacheValid_Z;
	}

	static bool n_IsCacheValid (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICacheInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICacheInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Reads IsCacheValid on the managed implementation and returns that value unchanged to the
		// Java caller.
		return __this.IsCacheValid;
	}

	public unsafe bool IsCacheValid {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='CacheInterface']/method[@name='isCacheValid' and count(parameter)=0]"
		get {
			const string __id = "isCacheValid.()Z";
			// Queries the Java object's isCacheValid, dispatched on its own class.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

	}

	/// <summary>
	/// This and the next four delegate fields each cache one void, parameterless callback, built
	/// only when its handler is first requested.
	/// </summary>
	static Delegate? cb_activateCache_ActivateCache_V;
	static Delegate GetActivateCacheHandler ()
	{
		if (cb_activateCache_ActivateCache_V is null)
			cb_activateCache_ActivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ActivateCache);
		return cb_activateCache_ActivateCache_V;
	}

	/// <summary>
	/// Ignores jnienv beyond the object lookup; the void return means nothing is passed back to
	/// Java.
	/// </summary>
	static void n_ActivateCache (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICacheInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICacheInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.ActivateCache ();
	}

	static Delegate? cb_deactivateCache_DeactivateCache_V;
	static Delegate GetDeactivateCacheHandler ()
	{
		if (cb_deactivateCache_DeactivateCache_V is null)
			cb_deactivateCache_DeactivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeactivateCache);
		return cb_deactivateCache_DeactivateCache_V;
	}

	/// <summary>
	/// Resolves the managed peer the same way as the other callbacks, then forwards to
	/// DeactivateCache.
	/// </summary>
	static void n_DeactivateCache (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICacheInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICacheInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.DeactivateCache ();
	}

	static Delegate? cb_invalidateCache_InvalidateCache_V;
	static Delegate GetInvalidateCacheHandler ()
	{
		if (cb_invalidateCache_InvalidateCache_V is null)
			cb_invalidateCache_InvalidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateCache);
		return cb_invalidateCache_InvalidateCache_V;
	}

	/// <summary>
	/// Forwards a Java call of invalidateCache to the managed InvalidateCache.
	/// </summary>
	static void n_InvalidateCache (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICacheInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICacheInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.InvalidateCache ();
	}

	static Delegate? cb_updateCache_UpdateCache_V;
	static Delegate GetUpdateCacheHandler ()
	{
		if (cb_updateCache_UpdateCache_V is null)
			cb_updateCache_UpdateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateCache);
		return cb_updateCache_UpdateCache_V;
	}

	/// <summary>
	/// Forwards a Java call of updateCache to the managed UpdateCache.
	/// </summary>
	static void n_UpdateCache (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICacheInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICacheInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateCache ();
	}

	static Delegate? cb_validateCache_ValidateCache_V;
	static Delegate GetValidateCacheHandler ()
	{
		if (cb_validateCache_ValidateCache_V is null)
			cb_validateCache_ValidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ValidateCache);
		return cb_validateCache_ValidateCache_V;
	}

	/// <summary>
	/// Forwards a Java call of validateCache to the managed ValidateCache.
	/// </summary>
	static void n_ValidateCache (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICacheInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICacheInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.ValidateCache ();
	}

	/// <summary>
	/// Managed-to-Java path: with no arguments, a null argument pointer is passed, matching the ()V
	/// signature.
	/// </summary>
	public unsafe void ActivateCache ()
	{
		const string __id = "activateCache.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Calls deactivateCache on the Java object; its method ID is looked up by __id.
	/// </summary>
	public unsafe void DeactivateCache ()
	{
		const string __id = "deactivateCache.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Calls invalidateCache on the Java object. This code keeps no cache state of its own, so the
	/// effect lives entirely on the Java side.
	/// </summary>
	public unsafe void InvalidateCache ()
	{
		const string __id = "invalidateCache.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Calls updateCache through the same abstract-dispatch path as the other void members.
	/// </summary>
	public unsafe void UpdateCache ()
	{
		const string __id = "updateCache.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Calls validateCache on the Java object through the same abstract-dispatch path.
	/// </summary>
	public unsafe void ValidateCache ()
	{
		const string __id = "validateCache.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Built once per type from the JNI interface name and this invoker type; it backs every
	/// outgoing call and the class-handle properties above.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/CacheInterface", typeof (ICacheInterfaceInvoker));
}
