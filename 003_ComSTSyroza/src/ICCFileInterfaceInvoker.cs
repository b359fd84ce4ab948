/*
 * Lets managed code call a Java object that implements com/st/syroza/CCFileInterface, and lets
 * calls from Java reach a managed ICCFileInterface. Outgoing calls run through the public members.
 * Each one passes a JNI name-and-signature string to the shared static _members table, which
 * invokes the method on the Java object. Incoming calls take the reverse path: a Get…Handler
 * returns a cached delegate over a static n_ method, which looks up the managed object for
 * native__this and forwards the call. Byte arrays are copied between the Java and managed sides in
 * both directions, and copied back after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza;

/// <summary>
/// Wraps a Java object that implements com/st/syroza/CCFileInterface, using the same binding
/// pattern as ICacheInterfaceInvoker.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/st/syroza/CCFileInterface", DoNotGenerateAcw=true)]
internal class ICCFileInterfaceInvoker : global::Java.Lang.Object, ICCFileInterface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='CCFileInterface']"
	static IntPtr java_class_ref {
		// Returns the JNI class handle that _members holds for the interface, not the runtime
		// class of the wrapped object.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base class the shared static member table, so every call from this wrapper
		// resolves through the interface's method IDs.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Reports the interface class handle, the same one java_class_ref returns, as the class
		// this wrapper is bound to.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Reports the managed type recorded when _members was built, which is this invoker type.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Adopts an existing Java reference; transfer tells the base class how to treat ownership of
	/// handle.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2037:UnrecognizedReflectionPattern", Justification = "Interface implementation type may be trimmed in a way that invalidates this App Action. https://github.com/dotnet/android/wiki/AOT-Warnings#IL2091")]
	public ICCFileInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Starts out null; GetGetCCFileLengthHandler fills it on first request and returns the same
	/// delegate after that.
	/// </summary>
	static Delegate? cb_getCCFileLength_GetCCFileLength_I;
	static Delegate GetGetCCFileLengthHandler ()
	{
		if (cb_getCCFileLength_GetCCFileLength_I is null)
			cb_getCCFileLength_GetCCFileLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCCFileLength);
		return cb_getCCFileLength_GetCCFileLength_I;
	}

	/// <summary>
	/// Runs when Java calls into a managed implementation. DoNotTransfer leaves native__this owned
	/// by the caller, and the managed CCFileLength is returned as the JNI int.
	/// </summary>
	static int n_GetCCFileLength (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICCFileInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICCFileInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.CCFileLength;
	}

	public unsafe int CCFileLength {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='CCFileInterface']/method[@name='getCCFileLength' and count(parameter)=0]"
		get {
			const string __id = "getCCFileLength.()I";
			// The abstract invoke dispatches on the Java object's own class, so whichever class
			// implements getCCFileLength answers.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

	}

	static Delegate? cb_initEmptyCCFile_InitEmptyCCFile_V;
	static Delegate GetInitEmptyCCFileHandler ()
	{
		if (cb_initEmptyCCFile_InitEmptyCCFile_V is null)
			cb_initEmptyCCFile_InitEmptyCCFile_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitEmptyCCFile);
		return cb_initEmptyCCFile_InitEmptyCCFile_V;
	}

	/// <summary>
	/// Same lookup as n_GetCCFileLength; the method returns void, so nothing flows back to Java.
	/// </summary>
	static void n_InitEmptyCCFile (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICCFileInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICCFileInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.InitEmptyCCFile ();
	}

	public unsafe void InitEmptyCCFile ()
	{
		const string __id = "initEmptyCCFile.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	static Delegate? cb_readCCFile_ReadCCFile_arrayB;
	static Delegate GetReadCCFileHandler ()
	{
		if (cb_readCCFile_ReadCCFile_arrayB is null)
			cb_readCCFile_ReadCCFile_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadCCFile);
		return cb_readCCFile_ReadCCFile_arrayB;
	}

	static IntPtr n_ReadCCFile (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICCFileInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICCFileInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Copies the managed result into a new Java byte array and returns that array's handle to
		// the Java caller.
		return global::Android.Runtime.JNIEnv.NewArray (__this.ReadCCFile ());
	}

	public unsafe byte[] ReadCCFile ()
	{
		const string __id = "readCCFile.()[B";
		// Unwraps the returned reference to its handle and converts it to a managed byte[];
		// TransferLocalRef lets the conversion release the local reference.
		return (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	static Delegate? cb_writeCCFile_WriteCCFile_V;
	static Delegate GetWriteCCFileHandler ()
	{
		if (cb_writeCCFile_WriteCCFile_V is null)
			cb_writeCCFile_WriteCCFile_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WriteCCFile);
		return cb_writeCCFile_WriteCCFile_V;
	}

	static void n_WriteCCFile (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.ST.Syroza.ICCFileInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICCFileInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.WriteCCFile ();
	}

	/// <summary>
	/// The parameterless overload has JNI signature ()V, which keeps it apart from the ([B)V
	/// overload below.
	/// </summary>
	public unsafe void WriteCCFile ()
	{
		const string __id = "writeCCFile.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	static Delegate? cb_writeCCFile_WriteCCFile_arrayB_V;
	static Delegate GetWriteCCFile_arrayBHandler ()
	{
		if (cb_writeCCFile_WriteCCFile_arrayB_V is null)
			cb_writeCCFile_WriteCCFile_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteCCFile_arrayB);
		return cb_writeCCFile_WriteCCFile_arrayB_V;
	}

	static void n_WriteCCFile_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.ST.Syroza.ICCFileInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ICCFileInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// p0 is a managed copy of the Java array; DoNotTransfer leaves native_p0 owned by the
		// caller.
		byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteCCFile (p0);
		// Copies back any changes the implementation made to p0 so the Java caller sees them; this
		// step is skipped when p0 is null.
		if (p0 != null)
			global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
	}

	public unsafe void WriteCCFile (byte[] p0)
	{
		const string __id = "writeCCFile.([B)V";
		// Copies the managed bytes into a new Java array, held through a local reference.
		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			// One argument slot on the stack, matching the single [B parameter in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// After the call, writes the Java array's contents back into p0 so Java-side changes
			// reach the caller, then releases the local reference.
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps p0 reachable until the native call and the copy-back have finished.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Member table keyed by the Java interface name. The wrapper members pass their name.signature
	/// strings here, and the table resolves the matching method.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/CCFileInterface", typeof (ICCFileInterfaceInvoker));
}
