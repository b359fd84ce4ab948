/*
 * Exposes a Java class to managed code by wrapping a Java object whose peer type extends
 * Iso15693Protocol. Each public method of the outer class packs its arguments into JNI argument
 * values and calls the Java method of the same name through the shared _members table, then
 * converts the result back. Byte arrays cross by copying: a managed array is copied into a new
 * Java array before the call and copied back afterwards, so changes Java makes show up in the
 * caller's array. Each virtual method also has a static n_ callback and a lazily cached delegate,
 * so Java code calling that method on a managed subclass reaches the managed override. The nested
 * CommandSupport type mirrors a Java enum with three constants read from Java static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command;

// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']"
[global::Android.Runtime.Register("com/st/syroza/command/VicinityMemoryCommand", DoNotGenerateAcw=true)]
public class VicinityMemoryCommand : global::Com.ST.Syroza.Command.Iso15693Protocol, global::Com.ST.Syroza.Command.IVicinityMemoryCommandInterface {

	/// <summary>
	/// Member table for the Java class named by this JNI path. The constructors, instance calls and
	/// class handle of the outer class look up their JNI IDs through it, using the
	/// name-plus-signature strings that appear below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/VicinityMemoryCommand", typeof (VicinityMemoryCommand));

	/// <summary>
	/// Raw JNI handle of the Java class. It is declared new, so it hides the same-named member of
	/// the base wrapper instead of overriding it.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object this class's member table, so inherited helpers resolve
	/// members against this Java class rather than the base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the Java class handle that _members was built for, for use by the base wrapper.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type passed to the XAPeerMembers constructor above, pairing it with
	/// ThresholdClass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Lets the runtime wrap a Java object that already exists, for example one returned from a
	/// Java call. The transfer value says whether this wrapper takes over the given reference or
	/// leaves it with its owner.
	/// </summary>
	protected VicinityMemoryCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/constructor[@name='VicinityMemoryCommand' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
	[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
	public unsafe VicinityMemoryCommand (global::Com.ST.Syroza.IRFReaderInterface reader, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java object exists and this wrapper is only being
		// attached to it. Going on would create a second Java object for the same managed
		// instance.
		if (Handle != IntPtr.Zero)
			return;

		// Copies uid into a new Java byte array held as a local reference. The finally block
		// copies that array back and deletes the reference.
		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			// The argument block lives on the stack for this call only. Its order must match the
			// JNI signature: the reader object first, then the byte array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null reader is passed as a Java null. A non-null reader must derive from
			// Java.Lang.Object; otherwise the cast throws inside the try block, and the finally
			// block still frees the array.
			__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
			__args [1] = new JniArgumentValue (native_uid);
			// Begins creating the Java instance for the runtime type of this object, so a managed
			// subclass is backed by its own Java class. FinishCreateInstance then completes the
			// constructor call if it was deferred.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", ((object) this).GetType (), __args);
			// The wrapper takes ownership of the new local reference, so nothing here deletes it.
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// against this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Uses the same signature string and argument block as StartCreateInstance, so both
			// steps target one constructor.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
		} finally {
			// When uid is null there is no Java array to copy back or delete. Otherwise the
			// copy-back makes any change the Java constructor made to the array visible in the
			// caller's uid.
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			// Keeps reader and uid reachable until the JNI call has returned, so the managed
			// objects behind the passed handles are not collected partway through.
			global::System.GC.KeepAlive (reader);
			global::System.GC.KeepAlive (uid);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/constructor[@name='VicinityMemoryCommand' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte']]"
	[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BB)V", "")]
	public unsafe VicinityMemoryCommand (global::Com.ST.Syroza.IRFReaderInterface reader, byte[]? uid, sbyte flag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Follows the same sequence as the two-argument constructor, with flag appended to match
		// the (...[BB)V signature.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
			__args [1] = new JniArgumentValue (native_uid);
			// Java bytes are signed, so flag values above 127 travel as negative numbers. For
			// example, (sbyte)0xA2 is -94 in C#, and Java receives the same bit pattern.
			__args [2] = new JniArgumentValue (flag);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", this, __args);
		} finally {
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			global::System.GC.KeepAlive (reader);
			global::System.GC.KeepAlive (uid);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/constructor[@name='VicinityMemoryCommand' and count(parameter)=4 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='int']]"
	[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BBI)V", "")]
	public unsafe VicinityMemoryCommand (global::Com.ST.Syroza.IRFReaderInterface reader, byte[]? uid, sbyte flag, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Places reader, uid, flag and nbrOfBytesPerBlock in signature order (...[BBI)V. The array
		// handling matches the other constructors.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
			__args [1] = new JniArgumentValue (native_uid);
			__args [2] = new JniArgumentValue (flag);
			// The int is passed through unchanged. No range check happens here, so zero or a
			// negative value reaches the Java constructor as given.
			__args [3] = new JniArgumentValue (nbrOfBytesPerBlock);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", this, __args);
		} finally {
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			global::System.GC.KeepAlive (reader);
			global::System.GC.KeepAlive (uid);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/constructor[@name='VicinityMemoryCommand' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
	[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BI)V", "")]
	public unsafe VicinityMemoryCommand (global::Com.ST.Syroza.IRFReaderInterface reader, byte[]? uid, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// This overload and the (...[BB)V one differ only by int versus sbyte. A call with a plain
		// literal such as 4 binds here, because int is an exact match; cast to sbyte to reach the
		// flag form.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
			__args [1] = new JniArgumentValue (native_uid);
			__args [2] = new JniArgumentValue (nbrOfBytesPerBlock);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", this, __args);
		} finally {
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			global::System.GC.KeepAlive (reader);
			global::System.GC.KeepAlive (uid);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed readBlocks(II) callback. It stays null until
	/// GetReadBlocks_IIHandler first runs.
	/// </summary>
	static Delegate? cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute of ReadBlocks(int, int), so the runtime can fetch it when a
	/// managed subclass overrides that method. It builds the wrapper delegate once and returns the
	/// cached one after that.
	/// </summary>
	static Delegate GetReadBlocks_IIHandler ()
	{
		if (cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_ == null)
			cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_ReadBlocks_II));
		return cb_readBlocks_ReadBlocks_II_Lcom_st_syroza_type5_ReadBlockResult_;
	}

	/// <summary>
	/// Entry point when Java calls readBlocks(II) on a managed subclass. It finds the managed peer,
	/// calls the virtual ReadBlocks so the override runs, and returns the result as a local
	/// reference for the Java caller.
	/// </summary>
	static IntPtr n_ReadBlocks_II (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, int sizeInBlocks)
	{
		// DoNotTransfer is used because the Java caller still owns native__this, so the lookup
		// must not take or delete that reference. The ! only silences the nullable warning and
		// performs no check.
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadBlocks (firstBlockAddress, sizeInBlocks));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='readBlocks' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("readBlocks", "(II)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIHandler")]
	public virtual unsafe global::Com.ST.Syroza.Type5.ReadBlockResult? ReadBlocks (int firstBlockAddress, int sizeInBlocks)
	{
		// Joins the Java method name and its JNI signature. It must match the Java declaration
		// exactly, or the method lookup fails when the call is made.
		const string __id = "readBlocks.(II)Lcom/st/syroza/type5/ReadBlockResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (firstBlockAddress);
			__args [1] = new JniArgumentValue (sizeInBlocks);
			// Calls readBlocks on the Java object through the member table. The two ints are
			// passed unchecked, so a negative address or zero size is left for the Java method to
			// handle.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef makes the returned wrapper own the local reference from the call. A
			// Java null result comes back as a managed null, which the nullable return type
			// allows.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ReadBlockResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	/// <summary>
	/// Cached delegate for the four-argument readBlocks callback, created on first use by the
	/// handler below.
	/// </summary>
	static Delegate? cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_;
#pragma warning disable 0169
	static Delegate GetReadBlocks_IIBarrayBHandler ()
	{
		if (cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_ == null)
			cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIBL_L (n_ReadBlocks_IIBarrayB));
		return cb_readBlocks_ReadBlocks_IIBarrayB_Lcom_st_syroza_type5_ReadBlockResult_;
	}

	/// <summary>
	/// Java-to-managed path for the four-argument readBlocks. It copies the Java uid into a new
	/// managed array, calls the override, and then writes that array back into the Java array.
	/// </summary>
	static IntPtr n_ReadBlocks_IIBarrayB (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, int sizeInBlocks, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java array without taking ownership of its reference. A Java null gives a
		// managed null, which the ! passes on to the override without a check.
		byte[]? __uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// Converts the override's result into a local reference that the Java caller receives.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadBlocks (firstBlockAddress, sizeInBlocks, flag, __uid!));
		// Writes the managed copy back into the caller's Java array, so changes the override made
		// to uid are visible to Java.
		if (__uid != null)
			JNIEnv.CopyArray (__uid, native_uid);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='readBlocks' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
	[Register ("readBlocks", "(IIB[B)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIBarrayBHandler")]
	public virtual unsafe global::Com.ST.Syroza.Type5.ReadBlockResult? ReadBlocks (int firstBlockAddress, int sizeInBlocks, sbyte flag, byte[]? uid)
	{
		// The id string selects the (IIB[B) overload. Without the signature part it could not be
		// told apart from readBlocks(II).
		const string __id = "readBlocks.(IIB[B)Lcom/st/syroza/type5/ReadBlockResult;";
		// Copies uid into a Java array for the call. If uid is null, the copy-back and delete in
		// the finally block are skipped.
		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (firstBlockAddress);
			__args [1] = new JniArgumentValue (sizeInBlocks);
			__args [2] = new JniArgumentValue (flag);
			__args [3] = new JniArgumentValue (native_uid);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The wrapper takes over the returned local reference, so no separate delete is needed
			// for the result.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ReadBlockResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The copy-back keeps the caller's uid in step with anything Java wrote into the
			// array. Deleting the local reference stops repeated calls from filling the thread's
			// JNI local reference table.
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			// Keeps uid alive until the Java call has finished with the array copied from it.
			global::System.GC.KeepAlive (uid);
		}
	}

	/// <summary>
	/// Cached delegate for the readBytes(II) callback, created on first request.
	/// </summary>
	static Delegate? cb_readBytes_ReadBytes_II_arrayB;
#pragma warning disable 0169
	static Delegate GetReadBytes_IIHandler ()
	{
		if (cb_readBytes_ReadBytes_II_arrayB == null)
			cb_readBytes_ReadBytes_II_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_ReadBytes_II));
		return cb_readBytes_ReadBytes_II_arrayB;
	}

	/// <summary>
	/// Java-to-managed path for readBytes(II). The override's managed result is copied into a new
	/// Java byte array, and that array's local reference is returned to Java.
	/// </summary>
	static IntPtr n_ReadBytes_II (IntPtr jnienv, IntPtr native__this, int byteAddress, int sizeInBytes)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Because this is a copy, later changes to the managed array returned by the override do
		// not reach Java.
		return JNIEnv.NewArray (__this.ReadBytes (byteAddress, sizeInBytes));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='readBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("readBytes", "(II)[B", "GetReadBytes_IIHandler")]
	public virtual unsafe byte[]? ReadBytes (int byteAddress, int sizeInBytes)
	{
		const string __id = "readBytes.(II)[B";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (byteAddress);
			__args [1] = new JniArgumentValue (sizeInBytes);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Copies the returned Java byte array into a new managed array and releases the local
			// reference. A Java null yields null, and editing the returned array does not affect
			// Java.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	/// <summary>
	/// Cached delegate for the four-argument readBytes callback.
	/// </summary>
	static Delegate? cb_readBytes_ReadBytes_IIBarrayB_arrayB;
#pragma warning disable 0169
	static Delegate GetReadBytes_IIBarrayBHandler ()
	{
		if (cb_readBytes_ReadBytes_IIBarrayB_arrayB == null)
			cb_readBytes_ReadBytes_IIBarrayB_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIBL_L (n_ReadBytes_IIBarrayB));
		return cb_readBytes_ReadBytes_IIBarrayB_arrayB;
	}

	/// <summary>
	/// Same copy-in, call, copy-back pattern as the four-argument readBlocks callback, but the
	/// result is a byte array instead of an object.
	/// </summary>
	static IntPtr n_ReadBytes_IIBarrayB (IntPtr jnienv, IntPtr native__this, int byteAddress, int sizeInBytes, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? __uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The override's byte array is copied into a fresh Java array before uid is written back
		// to Java.
		IntPtr __ret = JNIEnv.NewArray (__this.ReadBytes (byteAddress, sizeInBytes, flag, __uid!));
		if (__uid != null)
			JNIEnv.CopyArray (__uid, native_uid);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='readBytes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
	[Register ("readBytes", "(IIB[B)[B", "GetReadBytes_IIBarrayBHandler")]
	public virtual unsafe byte[]? ReadBytes (int byteAddress, int sizeInBytes, sbyte flag, byte[]? uid)
	{
		const string __id = "readBytes.(IIB[B)[B";
		// The uid copy is freed in the finally block only when uid is non-null, because only then
		// does a Java array exist.
		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (byteAddress);
			__args [1] = new JniArgumentValue (sizeInBytes);
			__args [2] = new JniArgumentValue (flag);
			__args [3] = new JniArgumentValue (native_uid);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns a managed copy of the Java result, or null when Java returns null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			global::System.GC.KeepAlive (uid);
		}
	}

	/// <summary>
	/// Cached delegate for the readSingleBlock callback, built on first request.
	/// </summary>
	static Delegate? cb_readSingleBlock_ReadSingleBlock_IBarrayB_arrayB;
#pragma warning disable 0169
	static Delegate GetReadSingleBlock_IBarrayBHandler ()
	{
		if (cb_readSingleBlock_ReadSingleBlock_IBarrayB_arrayB == null)
			cb_readSingleBlock_ReadSingleBlock_IBarrayB_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIBL_L (n_ReadSingleBlock_IBarrayB));
		return cb_readSingleBlock_ReadSingleBlock_IBarrayB_arrayB;
	}

	/// <summary>
	/// Java-to-managed path for readSingleBlock. blockOffset and flag pass straight through, while
	/// uid is copied in and back out around the override.
	/// </summary>
	static IntPtr n_ReadSingleBlock_IBarrayB (IntPtr jnienv, IntPtr native__this, int blockOffset, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? __uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The override's result array becomes a new Java array that is returned to the caller.
		IntPtr __ret = JNIEnv.NewArray (__this.ReadSingleBlock (blockOffset, flag, __uid!));
		if (__uid != null)
			JNIEnv.CopyArray (__uid, native_uid);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='readSingleBlock' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
	[Register ("readSingleBlock", "(IB[B)[B", "GetReadSingleBlock_IBarrayBHandler")]
	public virtual unsafe byte[]? ReadSingleBlock (int blockOffset, sbyte flag, byte[]? uid)
	{
		// The signature (IB[B)[B orders the arguments as block offset, flag, uid. The argument
		// block below follows that order.
		const string __id = "readSingleBlock.(IB[B)[B";
		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (blockOffset);
			__args [1] = new JniArgumentValue (flag);
			__args [2] = new JniArgumentValue (native_uid);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the Java result into a managed copy, or null when Java returns null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			global::System.GC.KeepAlive (uid);
		}
	}

	/// <summary>
	/// Cached delegate for the setTagMaxReadMultipleBlockLength callback.
	/// </summary>
	static Delegate? cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V;
#pragma warning disable 0169
	static Delegate GetSetTagMaxReadMultipleBlockLength_IHandler ()
	{
		if (cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V == null)
			cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetTagMaxReadMultipleBlockLength_I));
		return cb_setTagMaxReadMultipleBlockLength_SetTagMaxReadMultipleBlockLength_I_V;
	}

	/// <summary>
	/// Java-to-managed path for a void method: there is no result to convert, and the int argument
	/// needs no marshalling.
	/// </summary>
	static void n_SetTagMaxReadMultipleBlockLength_I (IntPtr jnienv, IntPtr native__this, int tagMaxReadMultipleBlockLength)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls the virtual setter, so a managed override sees the value Java passed.
		__this.SetTagMaxReadMultipleBlockLength (tagMaxReadMultipleBlockLength);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='setTagMaxReadMultipleBlockLength' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setTagMaxReadMultipleBlockLength", "(I)V", "GetSetTagMaxReadMultipleBlockLength_IHandler")]
	public virtual unsafe void SetTagMaxReadMultipleBlockLength (int tagMaxReadMultipleBlockLength)
	{
		// The (I)V signature names a single int parameter with no return value.
		const string __id = "setTagMaxReadMultipleBlockLength.(I)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagMaxReadMultipleBlockLength);
			// Passes the value to Java unchanged. Nothing is read back here, so whether it affects
			// later reads depends on the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cached delegate for the two-argument writeBlocks callback.
	/// </summary>
	static Delegate? cb_writeBlocks_WriteBlocks_IarrayB_V;
#pragma warning disable 0169
	static Delegate GetWriteBlocks_IarrayBHandler ()
	{
		if (cb_writeBlocks_WriteBlocks_IarrayB_V == null)
			cb_writeBlocks_WriteBlocks_IarrayB_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_WriteBlocks_IarrayB));
		return cb_writeBlocks_WriteBlocks_IarrayB_V;
	}

	/// <summary>
	/// Java-to-managed path for writeBlocks(I[B). The data array is copied in, given to the
	/// override, and copied back afterwards.
	/// </summary>
	static void n_WriteBlocks_IarrayB (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, IntPtr native_data)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A Java null array becomes a managed null, and the override receives it despite the ! on
		// the next line.
		byte[]? __data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteBlocks (firstBlockAddress, __data!);
		// Copies the managed array back into the Java array, so edits the override made to the
		// data are visible to the Java caller.
		if (__data != null)
			JNIEnv.CopyArray (__data, native_data);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='writeBlocks' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
	[Register ("writeBlocks", "(I[B)V", "GetWriteBlocks_IarrayBHandler")]
	public virtual unsafe void WriteBlocks (int firstBlockAddress, byte[]? data)
	{
		// The id string picks the two-argument writeBlocks overload.
		const string __id = "writeBlocks.(I[B)V";
		// Copies data into a Java array before the call. A null data array is passed as a Java
		// null, and the finally block then skips the copy-back.
		IntPtr native_data = JNIEnv.NewArray ((byte[]?)data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (firstBlockAddress);
			__args [1] = new JniArgumentValue (native_data);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copying back after a write lets the caller see any change Java made to the buffer in
			// place. The local reference is then released.
			if (data != null) {
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}

			global::System.GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// Cached delegate for the four-argument writeBlocks callback.
	/// </summary>
	static Delegate? cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V;
#pragma warning disable 0169
	static Delegate GetWriteBlocks_IarrayBBarrayBHandler ()
	{
		if (cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V == null)
			cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILBL_V (n_WriteBlocks_IarrayBBarrayB));
		return cb_writeBlocks_WriteBlocks_IarrayBBarrayB_V;
	}

	/// <summary>
	/// Java-to-managed path for the four-argument writeBlocks. Both data and uid are copied in,
	/// handed to the override, and then copied back one after the other.
	/// </summary>
	static void n_WriteBlocks_IarrayBBarrayB (IntPtr jnienv, IntPtr native__this, int firstBlockAddress, IntPtr native_data, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? __data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[]? __uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The override receives managed copies, so nothing it writes reaches Java until the
		// copy-backs below run.
		__this.WriteBlocks (firstBlockAddress, __data!, flag, __uid!);
		if (__data != null)
			JNIEnv.CopyArray (__data, native_data);
		// uid is written back separately from data, and each copy-back is skipped when its own
		// Java array was null.
		if (__uid != null)
			JNIEnv.CopyArray (__uid, native_uid);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='writeBlocks' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
	[Register ("writeBlocks", "(I[BB[B)V", "GetWriteBlocks_IarrayBBarrayBHandler")]
	public virtual unsafe void WriteBlocks (int firstBlockAddress, byte[]? data, sbyte flag, byte[]? uid)
	{
		// The signature (I[BB[B)V orders the arguments as address, data, flag, uid.
		const string __id = "writeBlocks.(I[BB[B)V";
		IntPtr native_data = JNIEnv.NewArray ((byte[]?)data);
		// A second Java array is made for uid. Each array is checked and freed on its own in the
		// finally block, so one null array does not block cleanup of the other.
		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (firstBlockAddress);
			__args [1] = new JniArgumentValue (native_data);
			__args [2] = new JniArgumentValue (flag);
			__args [3] = new JniArgumentValue (native_uid);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copies data back and frees its local reference only when a data array was supplied.
			if (data != null) {
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}

			// The same copy-back and release as for data, applied to uid.
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			// Keeps both managed arrays alive until the Java call that used copies of them has
			// returned.
			global::System.GC.KeepAlive (data);
			global::System.GC.KeepAlive (uid);
		}
	}

	/// <summary>
	/// Cached delegate for the two-argument writeBytes callback.
	/// </summary>
	static Delegate? cb_writeBytes_WriteBytes_IarrayB_V;
#pragma warning disable 0169
	static Delegate GetWriteBytes_IarrayBHandler ()
	{
		if (cb_writeBytes_WriteBytes_IarrayB_V == null)
			cb_writeBytes_WriteBytes_IarrayB_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_WriteBytes_IarrayB));
		return cb_writeBytes_WriteBytes_IarrayB_V;
	}

	/// <summary>
	/// Java-to-managed path for writeBytes(I[B). It uses the same copy-in, call, copy-back sequence
	/// as writeBlocks(I[B), but with a byte address instead of a block address.
	/// </summary>
	static void n_WriteBytes_IarrayB (IntPtr jnienv, IntPtr native__this, int byteAddress, IntPtr native_data)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? __data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteBytes (byteAddress, __data!);
		if (__data != null)
			JNIEnv.CopyArray (__data, native_data);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='writeBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
	[Register ("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler")]
	public virtual unsafe void WriteBytes (int byteAddress, byte[]? data)
	{
		// Sends data as a Java array copy addressed by byteAddress, then copies it back and frees
		// it in the finally block.
		const string __id = "writeBytes.(I[B)V";
		IntPtr native_data = JNIEnv.NewArray ((byte[]?)data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (byteAddress);
			__args [1] = new JniArgumentValue (native_data);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (data != null) {
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}

			global::System.GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// Cached delegate for the four-argument writeBytes callback.
	/// </summary>
	static Delegate? cb_writeBytes_WriteBytes_IarrayBBarrayB_V;
#pragma warning disable 0169
	static Delegate GetWriteBytes_IarrayBBarrayBHandler ()
	{
		if (cb_writeBytes_WriteBytes_IarrayBBarrayB_V == null)
			cb_writeBytes_WriteBytes_IarrayBBarrayB_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILBL_V (n_WriteBytes_IarrayBBarrayB));
		return cb_writeBytes_WriteBytes_IarrayBBarrayB_V;
	}

	/// <summary>
	/// Java-to-managed path for the four-argument writeBytes. Both arrays are copied in, the
	/// override runs, and each non-null array is written back.
	/// </summary>
	static void n_WriteBytes_IarrayBBarrayB (IntPtr jnienv, IntPtr native__this, int byteAddress, IntPtr native_data, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? __data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[]? __uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteBytes (byteAddress, __data!, flag, __uid!);
		if (__data != null)
			JNIEnv.CopyArray (__data, native_data);
		if (__uid != null)
			JNIEnv.CopyArray (__uid, native_uid);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='writeBytes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
	[Register ("writeBytes", "(I[BB[B)V", "GetWriteBytes_IarrayBBarrayBHandler")]
	public virtual unsafe void WriteBytes (int byteAddress, byte[]? data, sbyte flag, byte[]? uid)
	{
		// Mirrors the four-argument WriteBlocks, except that the first argument is a byte address
		// passed to Java's writeBytes.
		const string __id = "writeBytes.(I[BB[B)V";
		IntPtr native_data = JNIEnv.NewArray ((byte[]?)data);
		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (byteAddress);
			__args [1] = new JniArgumentValue (native_data);
			__args [2] = new JniArgumentValue (flag);
			__args [3] = new JniArgumentValue (native_uid);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (data != null) {
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}

			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			global::System.GC.KeepAlive (data);
			global::System.GC.KeepAlive (uid);
		}
	}

	/// <summary>
	/// Cached delegate for the writeSingleBlock callback, whose Java return type is byte.
	/// </summary>
	static Delegate? cb_writeSingleBlock_WriteSingleBlock_IarrayBBarrayB_B;
#pragma warning disable 0169
	static Delegate GetWriteSingleBlock_IarrayBBarrayBHandler ()
	{
		if (cb_writeSingleBlock_WriteSingleBlock_IarrayBBarrayB_B == null)
			cb_writeSingleBlock_WriteSingleBlock_IarrayBBarrayB_B = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILBL_B (n_WriteSingleBlock_IarrayBBarrayB));
		return cb_writeSingleBlock_WriteSingleBlock_IarrayBBarrayB_B;
	}

	/// <summary>
	/// Java-to-managed path for writeSingleBlock. The sbyte result from the override is returned to
	/// Java unchanged after both arrays are copied back.
	/// </summary>
	static sbyte n_WriteSingleBlock_IarrayBBarrayB (IntPtr jnienv, IntPtr native__this, int blockOffset, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
	{
		var __this = global::Java.Lang.Object.GetObject<VicinityMemoryCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? __buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[]? __uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The result is saved before the copy-backs, so writing the arrays back to Java cannot
		// change what is returned.
		sbyte __ret = __this.WriteSingleBlock (blockOffset, __buffer!, flag, __uid!);
		if (__buffer != null)
			JNIEnv.CopyArray (__buffer, native_buffer);
		if (__uid != null)
			JNIEnv.CopyArray (__uid, native_uid);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand']/method[@name='writeSingleBlock' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
	[Register ("writeSingleBlock", "(I[BB[B)B", "GetWriteSingleBlock_IarrayBBarrayBHandler")]
	public virtual unsafe sbyte WriteSingleBlock (int blockOffset, byte[]? buffer, sbyte flag, byte[]? uid)
	{
		// The signature ends in B, so the Java method returns a signed byte, which arrives here as
		// sbyte.
		const string __id = "writeSingleBlock.(I[BB[B)B";
		IntPtr native_buffer = JNIEnv.NewArray ((byte[]?)buffer);
		IntPtr native_uid = JNIEnv.NewArray ((byte[]?)uid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (blockOffset);
			__args [1] = new JniArgumentValue (native_buffer);
			__args [2] = new JniArgumentValue (flag);
			__args [3] = new JniArgumentValue (native_uid);
			// Returns the Java byte as it is. A value above 127 on the Java side arrives as a
			// negative sbyte, for example -1 for 0xFF.
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		} finally {
			// The return at the line above has already been computed when this finally block runs,
			// so the copy-back cannot alter the result, only the caller's buffer.
			if (buffer != null) {
				JNIEnv.CopyArray (native_buffer, buffer);
				JNIEnv.DeleteLocalRef (native_buffer);
			}

			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}

			// Keeps buffer and uid alive until Java has finished with their copies.
			global::System.GC.KeepAlive (buffer);
			global::System.GC.KeepAlive (uid);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand.CommandSupport']"
	[global::Android.Runtime.Register ("com/st/syroza/command/VicinityMemoryCommand$CommandSupport", DoNotGenerateAcw=true)]
	protected internal sealed class CommandSupport : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand.CommandSupport']/field[@name='COMMAND_NOT_SUPPORTED']"
		[Register ("COMMAND_NOT_SUPPORTED")]
		public static global::Com.ST.Syroza.Command.VicinityMemoryCommand.CommandSupport CommandNotSupported {
			get {
				const string __id = "COMMAND_NOT_SUPPORTED.Lcom/st/syroza/command/VicinityMemoryCommand$CommandSupport;";
				// Reads the Java static field on every access; the managed side caches nothing.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The ! assumes the field is non-null. The wrapper owns the local reference
				// returned by the field read.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityMemoryCommand.CommandSupport> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand.CommandSupport']/field[@name='COMMAND_SUPPORTED']"
		[Register ("COMMAND_SUPPORTED")]
		public static global::Com.ST.Syroza.Command.VicinityMemoryCommand.CommandSupport CommandSupported {
			// Reads the COMMAND_SUPPORTED constant from Java on every access, in the same way as
			// the property above.
			get {
				const string __id = "COMMAND_SUPPORTED.Lcom/st/syroza/command/VicinityMemoryCommand$CommandSupport;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityMemoryCommand.CommandSupport> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand.CommandSupport']/field[@name='INFORMATION_NOT_AVAILABLE_YET']"
		[Register ("INFORMATION_NOT_AVAILABLE_YET")]
		public static global::Com.ST.Syroza.Command.VicinityMemoryCommand.CommandSupport InformationNotAvailableYet {
			// Reads the INFORMATION_NOT_AVAILABLE_YET constant from Java on every access, in the
			// same way as the other two.
			get {
				const string __id = "INFORMATION_NOT_AVAILABLE_YET.Lcom/st/syroza/command/VicinityMemoryCommand$CommandSupport;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityMemoryCommand.CommandSupport> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inside this nested type this field hides the outer class's _members, so the field reads
		/// above resolve against the enum's Java class and not the outer class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/VicinityMemoryCommand$CommandSupport", typeof (CommandSupport));

		/// <summary>
		/// Handle of the enum's Java class, hiding the same-named member of Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base wrapper at the enum's own member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle of the enum, for the base wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the enum's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only this assembly can call it, so enum wrappers come from the runtime wrapping existing
		/// Java constants, and outside code cannot make new ones.
		/// </summary>
		internal CommandSupport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand.CommandSupport']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/command/VicinityMemoryCommand$CommandSupport;", "")]
		public static unsafe global::Java.Lang.Enum? ValueOf (string? name)
		{
			// Converts name into a Java string held as a local reference, which the finally block
			// deletes.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/command/VicinityMemoryCommand$CommandSupport;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java enum's static valueOf. Under standard Java enum rules, a name
				// that matches no constant, or a null name, makes Java throw, and that surfaces
				// here as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The return type is Java.Lang.Enum, so callers cast to CommandSupport themselves.
				// The wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityMemoryCommand.CommandSupport']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/st/syroza/command/VicinityMemoryCommand$CommandSupport;", "")]
		public static unsafe global::Com.ST.Syroza.Command.VicinityMemoryCommand.CommandSupport [] Values ()
		{
			// The id string is the Java name values() with its signature, which returns an array
			// of the enum type.
			const string __id = "values.()[Lcom/st/syroza/command/VicinityMemoryCommand$CommandSupport;";
			try {
				// The enum's values() method takes no arguments, so null is passed in place of an
				// argument block.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Under standard Java enum rules, values() returns a new array on each call.
				// GetArray copies it into a managed array of wrappers, so callers may change the
				// result without affecting later calls.
				return (global::Com.ST.Syroza.Command.VicinityMemoryCommand.CommandSupport[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Command.VicinityMemoryCommand.CommandSupport))!;
			} finally {
			}
		}
	}
}
