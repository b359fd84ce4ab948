/*
 * Lets managed code call a Java object that implements com/st/syroza/RegisterInterface, and lets
 * Java calls reach a managed implementation. Each of the three members works in both directions.
 * The public member calls the Java method by its name and JNI signature through the shared
 * _members table, then wraps the returned local reference as a managed list or STRegister. The
 * static n_ method does the reverse: it finds the managed IRegisterInterface behind a Java handle,
 * reads the member, and returns a new local reference. Each Get...Handler method wraps its n_
 * method in a delegate that is built on first request and cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza;

/// <summary>
/// Wraps a Java object that implements com/st/syroza/RegisterInterface so managed code can call
/// it. DoNotGenerateAcw stops a Java-side wrapper class from being generated for this type.
/// </summary>
[Register ("com/st/syroza/RegisterInterface", DoNotGenerateAcw=true)]
internal class IRegisterInterfaceInvoker : global::Java.Lang.Object, IRegisterInterface
{
	/// <summary>
	/// Stays null until its Get...Handler method first runs, then holds the delegate for every
	/// later request.
	/// </summary>
	static Delegate? cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_;

	static Delegate? cb_getRegisterList_GetRegisterList_Ljava_util_List_;

	static Delegate? cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_;

	/// <summary>
	/// Same handle as ThresholdClass, both taken from the Java class that _members was created
	/// with.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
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
	/// The transfer value says whether this wrapper takes over the JNI reference in handle or only
	/// borrows it.
	/// </summary>
	public IRegisterInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	static Delegate GetGetDynamicRegisterListHandler ()
	{
		// Creating the delegate only once keeps one delegate for all later uses.
		if (cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_ == null)
			cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDynamicRegisterList));
		return cb_getDynamicRegisterList_GetDynamicRegisterList_Ljava_util_List_;
	}

	static IntPtr n_GetDynamicRegisterList (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the caller's reference to this object untouched, because Java still
		// owns it.
		var __this = GetObject<IRegisterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed list is copied into a Java list, and a local reference to it is handed back
		// to Java.
		var __ret = JavaList<global::Com.ST.Syroza.STRegister>.ToLocalJniHandle (__this.DynamicRegisterList);
		return __ret;
	}

	public unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> DynamicRegisterList {
		get {
			const string __id = "getDynamicRegisterList.()Ljava/util/List;";
			// No arguments are passed, so null stands in for the argument array.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the new wrapper, which then
			// releases it.
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetRegisterListHandler ()
	{
		if (cb_getRegisterList_GetRegisterList_Ljava_util_List_ == null)
			cb_getRegisterList_GetRegisterList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRegisterList));
		return cb_getRegisterList_GetRegisterList_Ljava_util_List_;
	}

	static IntPtr n_GetRegisterList (IntPtr jnienv, IntPtr native__this)
	{
		var __this = GetObject<IRegisterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = JavaList<global::Com.ST.Syroza.STRegister>.ToLocalJniHandle (__this.RegisterList);
		return __ret;
	}

	public unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> RegisterList {
		get {
			const string __id = "getRegisterList.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetRegister_IHandler ()
	{
		if (cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_ == null)
			cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetRegister_I));
		return cb_getRegister_GetRegister_I_Lcom_st_syroza_STRegister_;
	}

	static IntPtr n_GetRegister_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = GetObject<IRegisterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The STRegister returned by GetRegister goes back to Java as a new local reference.
		var __ret = JNIEnv.ToLocalJniHandle (__this.GetRegister (p0));
		return __ret;
	}

	public unsafe global::Com.ST.Syroza.STRegister GetRegister (int p0)
	{
		const string __id = "getRegister.(I)Lcom/st/syroza/STRegister;";
		// One stack slot holds the single int argument. It is freed when the method returns, so no
		// heap allocation is needed.
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		// The null-forgiving operator assumes the Java method did not return null.
		return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Every call in this class looks up its method here by Java class name and method signature.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/st/syroza/RegisterInterface", typeof (IRegisterInterfaceInvoker));
}
