/*
 * Wraps the Java class com/st/syroza/command/Type2Command so .NET code can drive it: every
 * property, field accessor and method forwards through JNI to the matching member of the Java peer
 * object, converting strings and byte arrays on the way in and out. Managed-to-Java calls all go
 * through the shared _members table, which looks up each Java member by its name-plus-signature
 * key. Java-to-managed calls, used when a managed subclass overrides a virtual member, enter
 * through the static n_ callbacks that the Get…Handler methods hand to the runtime. Byte-array
 * arguments are copied into a fresh Java array before a call and copied back afterwards, so
 * in-place changes made on either side become visible to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command;

// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']"
[global::Android.Runtime.Register ("com/st/syroza/command/Type2Command", DoNotGenerateAcw=true)]
public class Type2Command : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IType2CommandInterface {
	/// <summary>
	/// Per-type JNI lookup table keyed by the Java class name; every field read, constructor call
	/// and method call in this class resolves its Java member through it, so the string here must
	/// match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Type2Command", typeof (Type2Command));

	/// <summary>
	/// Raw JNI handle of the Java class itself, not of any instance; it is read from the same
	/// _members table, so it is only valid once that table has bound the class.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Handing the runtime this type's own member table lets base-class machinery find Java members
	/// of Type2Command rather than those of Java.Lang.Object.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType together let the invoke helpers tell an exact Type2Command
	/// apart from a managed subclass, so a subclass calling a base member reaches the Java
	/// implementation instead of looping back into its own override.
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
	/// Wraps a Java object that already exists; transfer decides whether this wrapper takes over
	/// the given reference or leaves it with the caller, and no Java constructor runs here.
	/// </summary>
	protected Type2Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='mBlockSizeInBytes']"
	[Register ("mBlockSizeInBytes")]
	protected int MBlockSizeInBytes {
		// Reads the Java int field on every access with no managed caching; the key is the field
		// name followed by its JNI type code I, so a rename or type change on the Java side breaks
		// this lookup at run time.
		get {
			return _members.InstanceFields.GetInt32Value ("mBlockSizeInBytes.I", this);
		}
		// Writes straight into the Java object's field; no range check is made here, so whatever
		// the Java methods do with this value applies unchanged.
		set {
			_members.InstanceFields.SetValue ("mBlockSizeInBytes.I", this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='mNumberOfReadBlocks']"
	[Register ("mNumberOfReadBlocks")]
	protected int MNumberOfReadBlocks {
		// Same live JNI read as MBlockSizeInBytes, keyed by name and the int type code.
		get {
			return _members.InstanceFields.GetInt32Value ("mNumberOfReadBlocks.I", this);
		}
		// Direct write to the Java field with no validation on the managed side.
		set {
			_members.InstanceFields.SetValue ("mNumberOfReadBlocks.I", this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='mNumberOfWriteBlocks']"
	[Register ("mNumberOfWriteBlocks")]
	protected int MNumberOfWriteBlocks {
		// Live read of the Java int field on each access.
		get {
			return _members.InstanceFields.GetInt32Value ("mNumberOfWriteBlocks.I", this);
		}
		// Direct write to the Java field; the value is not checked here.
		set {
			_members.InstanceFields.SetValue ("mNumberOfWriteBlocks.I", this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='transceiveMode']"
	[Register ("transceiveMode")]
	protected global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode TransceiveMode {
		// Fetches the Java object stored in the field and wraps it; TransferLocalRef hands the
		// temporary local reference to the wrapper so it is released rather than leaked, and the
		// key carries the full JNI type of the nested TransceiveMode class.
		get {
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode> (_members.InstanceFields.GetObjectValue ("transceiveMode.Lcom/st/syroza/RFReaderInterface$TransceiveMode;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// A local JNI reference is created for the value first because the field setter takes
			// a JNI reference, not a managed object.
			var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("transceiveMode.Lcom/st/syroza/RFReaderInterface$TransceiveMode;", this, new JniObjectReference (__v));
			} finally {
				// Deleting the local reference in finally keeps the JNI local-reference table from
				// filling up even when the field write throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='DEFAULT_NBR_OF_BLOCKS_PER_READ']"
	[Register ("DEFAULT_NBR_OF_BLOCKS_PER_READ")]
	public const int DefaultNbrOfBlocksPerRead = (int) (4);

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='DEFAULT_NBR_OF_BLOCKS_PER_WRITE']"
	[Register ("DEFAULT_NBR_OF_BLOCKS_PER_WRITE")]
	public const int DefaultNbrOfBlocksPerWrite = (int) (1);

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='DEFAULT_NBR_OF_BYTES_PER_BLOCK']"
	[Register ("DEFAULT_NBR_OF_BYTES_PER_BLOCK")]
	public const int DefaultNbrOfBytesPerBlock = (int) (4);

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='DEFAULT_SECTOR_SIZE_IN_BLOCKS']"
	[Register ("DEFAULT_SECTOR_SIZE_IN_BLOCKS")]
	public const int DefaultSectorSizeInBlocks = (int) (256);

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='NFC_TYPE2_ACK']"
	[Register ("NFC_TYPE2_ACK")]
	public const int NfcType2Ack = (int) (10);

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='TYPE2_CMD_READ']"
	[Register ("TYPE2_CMD_READ")]
	public const sbyte Type2CmdRead = (sbyte) (48);

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='TYPE2_CMD_SECTOR_SELECT']"
	[Register ("TYPE2_CMD_SECTOR_SELECT")]
	public const sbyte Type2CmdSectorSelect = (sbyte) (-62);

	// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/field[@name='TYPE2_CMD_WRITE']"
	[Register ("TYPE2_CMD_WRITE")]
	public const sbyte Type2CmdWrite = unchecked ((sbyte) (-94));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/constructor[@name='Type2Command' and count(parameter)=1 and parameter[1][@type='com.st.syroza.RFReaderInterface']]"
	[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;)V", "")]
	public unsafe Type2Command (global::Com.ST.Syroza.IRFReaderInterface? reader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java object already exists and was bound to this wrapper
		// before this body ran, so creating a second Java instance would orphan it.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// One JNI argument slot on the stack; a null reader is passed to Java as a null
			// reference rather than failing here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
			// Passing GetType() lets a managed subclass get an instance of its own Java peer class
			// instead of the plain Type2Command class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", GetType (), __args);
			// The handle is bound between the allocation step and the finishing step, so the Java
			// object is already tied to this wrapper when FinishCreateInstance completes
			// construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", this, __args);
		} finally {
			// Keeps reader reachable until the Java constructor has finished using its handle;
			// without it the collector could reclaim the reader mid-call.
			global::System.GC.KeepAlive (reader);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/constructor[@name='Type2Command' and count(parameter)=4 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;III)V", "")]
	public unsafe Type2Command (global::Com.ST.Syroza.IRFReaderInterface? reader, int blockSize, int numberOfReadBlocks, int numberOfWriteBlocks) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same existing-handle short-circuit as the one-argument constructor, for the variant that
		// supplies sizes explicitly.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Four stack slots in the exact order of the JNI signature (reader, then three ints);
			// swapping them would pass block size where a block count is expected, with no error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
			// The three sizes are passed through unchecked, so zero or negative values reach the
			// Java constructor as given.
			__args [1] = new JniArgumentValue (blockSize);
			__args [2] = new JniArgumentValue (numberOfReadBlocks);
			__args [3] = new JniArgumentValue (numberOfWriteBlocks);
			// Two-step creation keyed by the four-argument signature, with the handle bound
			// between the steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;III)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;III)V", this, __args);
		} finally {
			// Keeps reader alive until the Java constructor has returned.
			global::System.GC.KeepAlive (reader);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getBlockSize callback, created at most once per
	/// process unless two threads race on the first call.
	/// </summary>
	static global::System.Delegate? cb_getBlockSize_GetBlockSize_I;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on BlockSize names this method; the runtime calls it when registering
	/// native methods for a managed subclass, and the returned delegate is what Java invokes.
	/// </summary>
	static global::System.Delegate GetGetBlockSizeHandler ()
	{
		if (cb_getBlockSize_GetBlockSize_I is null)
			cb_getBlockSize_GetBlockSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBlockSize);
		return cb_getBlockSize_GetBlockSize_I;
	}

	/// <summary>
	/// Entry point from Java: it finds the existing wrapper for the Java object without taking over
	/// the reference, then reads the virtual property so a managed override is the one that runs.
	/// </summary>
	static int n_GetBlockSize (nint jnienv, nint native__this)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.BlockSize;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='getBlockSize' and count(parameter)=0]"
	public virtual unsafe int BlockSize {
		// Binds this getter to Java getBlockSize with signature ()I, and names the handler used
		// when a subclass overrides it.
		[Register ("getBlockSize", "()I", "GetGetBlockSizeHandler")]
		get {
			const string __id = "getBlockSize.()I";
			// A virtual call with no arguments, so any Java subclass override of getBlockSize is
			// honoured.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Lazily built delegate for the getReadDataSize callback.
	/// </summary>
	static global::System.Delegate? cb_getReadDataSize_GetReadDataSize_I;
#pragma warning disable 0169
	/// <summary>
	/// Supplies the delegate named in the Register attribute on ReadDataSize.
	/// </summary>
	static global::System.Delegate GetGetReadDataSizeHandler ()
	{
		if (cb_getReadDataSize_GetReadDataSize_I is null)
			cb_getReadDataSize_GetReadDataSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReadDataSize);
		return cb_getReadDataSize_GetReadDataSize_I;
	}

	/// <summary>
	/// Java calling in: it resolves the wrapper without ownership transfer, then dispatches to the
	/// possibly overridden property.
	/// </summary>
	static int n_GetReadDataSize (nint jnienv, nint native__this)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ReadDataSize;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='getReadDataSize' and count(parameter)=0]"
	public virtual unsafe int ReadDataSize {
		// Maps to Java getReadDataSize, signature ()I.
		[Register ("getReadDataSize", "()I", "GetGetReadDataSizeHandler")]
		get {
			const string __id = "getReadDataSize.()I";
			// The value is computed by the Java method on every read; nothing is cached here.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Lazily built delegate for the getWriteDataSize callback.
	/// </summary>
	static global::System.Delegate? cb_getWriteDataSize_GetWriteDataSize_I;
#pragma warning disable 0169
	/// <summary>
	/// Supplies the delegate named in the Register attribute on WriteDataSize.
	/// </summary>
	static global::System.Delegate GetGetWriteDataSizeHandler ()
	{
		if (cb_getWriteDataSize_GetWriteDataSize_I is null)
			cb_getWriteDataSize_GetWriteDataSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWriteDataSize);
		return cb_getWriteDataSize_GetWriteDataSize_I;
	}

	/// <summary>
	/// Java calling in: it resolves the wrapper and dispatches to the virtual property.
	/// </summary>
	static int n_GetWriteDataSize (nint jnienv, nint native__this)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.WriteDataSize;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='getWriteDataSize' and count(parameter)=0]"
	public virtual unsafe int WriteDataSize {
		// Maps to Java getWriteDataSize, signature ()I.
		[Register ("getWriteDataSize", "()I", "GetGetWriteDataSizeHandler")]
		get {
			const string __id = "getWriteDataSize.()I";
			// Recomputed by the Java side on every access.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Lazily built delegate for the checkType2Response callback.
	/// </summary>
	static global::System.Delegate? cb_checkType2Response_CheckType2Response_arrayB_V;
#pragma warning disable 0169
	static global::System.Delegate GetCheckType2Response_arrayBHandler ()
	{
		if (cb_checkType2Response_CheckType2Response_arrayB_V is null)
			cb_checkType2Response_CheckType2Response_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckType2Response_arrayB);
		return cb_checkType2Response_CheckType2Response_arrayB_V;
	}

	/// <summary>
	/// Java calling in with a byte array: the array is copied into a managed array, the override
	/// runs, and the managed contents are copied back so any in-place edits reach the Java caller.
	/// </summary>
	static void n_CheckType2Response_arrayB (nint jnienv, nint native__this, nint native_response)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java array becomes a null managed array; the null-forgiving operator below only
		// silences the compiler and does not guard the override.
		byte[]? response = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_response, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.CheckType2Response (response!);
		// Copying back is skipped for null, since there is no array to update.
		if (response is not null) {
			global::Android.Runtime.JNIEnv.CopyArray (response, native_response);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='checkType2Response' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("checkType2Response", "([B)V", "GetCheckType2Response_arrayBHandler")]
	protected virtual unsafe void CheckType2Response (byte[] response)
	{
		// Creates a separate Java copy of the managed array; the Java method works on this copy,
		// not on the caller's memory.
		nint native_response = global::Android.Runtime.JNIEnv.NewArray (response);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_response);
			const string __id = "checkType2Response.([B)V";
			// Virtual dispatch, so a Java subclass's checkType2Response is the one that runs; it
			// returns nothing, so any outcome reaches the caller only through a Java exception or
			// changes to the array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copies Java-side changes back into the caller's array before freeing the local
			// reference, so the caller sees edits even when the call throws.
			if (response is not null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_response, response);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_response);
			}
			// Keeps response reachable until the copy-back is done.
			global::System.GC.KeepAlive (response);
		}
	}

	/// <summary>
	/// Lazily built delegate for the generateNackException callback.
	/// </summary>
	static global::System.Delegate? cb_generateNackException_GenerateNackException_arrayB_V;
#pragma warning disable 0169
	static global::System.Delegate GetGenerateNackException_arrayBHandler ()
	{
		if (cb_generateNackException_GenerateNackException_arrayB_V is null)
			cb_generateNackException_GenerateNackException_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GenerateNackException_arrayB);
		return cb_generateNackException_GenerateNackException_arrayB_V;
	}

	/// <summary>
	/// Java calling in: the same copy-in, dispatch and copy-back pattern as
	/// n_CheckType2Response_arrayB.
	/// </summary>
	static void n_GenerateNackException_arrayB (nint jnienv, nint native__this, nint native_response)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java array arrives as null; no check is made before the override runs.
		byte[]? response = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_response, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.GenerateNackException (response!);
		if (response is not null) {
			global::Android.Runtime.JNIEnv.CopyArray (response, native_response);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='generateNackException' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("generateNackException", "([B)V", "GetGenerateNackException_arrayBHandler")]
	protected virtual unsafe void GenerateNackException (byte[] response)
	{
		// The managed array is copied into a new Java array for the call.
		nint native_response = global::Android.Runtime.JNIEnv.NewArray (response);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_response);
			const string __id = "generateNackException.([B)V";
			// Void virtual call; from here the method can only affect the caller through a thrown
			// Java exception or changes to the array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copy-back and reference release happen only for a non-null array, and they happen
			// even if the call throws.
			if (response is not null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_response, response);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_response);
			}
			global::System.GC.KeepAlive (response);
		}
	}

	/// <summary>
	/// Lazily built delegate for the read callback.
	/// </summary>
	static global::System.Delegate? cb_read_Read_B_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetRead_BHandler ()
	{
		if (cb_read_Read_B_arrayB is null)
			cb_read_Read_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_Read_B);
		return cb_read_Read_B_arrayB;
	}

	/// <summary>
	/// Java calling in with a byte block number: the managed result is turned into a new Java array
	/// returned as a local reference for the Java caller to own.
	/// </summary>
	static IntPtr n_Read_B (nint jnienv, nint native__this, sbyte blockNumber)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewArray (__this.Read (blockNumber));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='read' and count(parameter)=1 and parameter[1][@type='byte']]"
	[Register ("read", "(B)[B", "GetRead_BHandler")]
	public virtual unsafe byte[] Read (sbyte blockNumber)
	{
		// The member key is the Java name followed by its JNI signature: one byte in, byte array
		// out.
		const string __id = "read.(B)[B";

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The signed byte goes to Java as a JNI byte; a block number above 127 has to be passed as
		// its negative sbyte form, for example 200 as -56.
		__args [0] = new JniArgumentValue (blockNumber);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// Copies the returned Java array into a fresh managed array and frees the local reference;
		// a null Java result comes back as null despite the non-nullable return type.
		return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Lazily built delegate for the readBlocks callback.
	/// </summary>
	static global::System.Delegate? cb_readBlocks_ReadBlocks_II_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetReadBlocks_IIHandler ()
	{
		if (cb_readBlocks_ReadBlocks_II_arrayB is null)
			cb_readBlocks_ReadBlocks_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBlocks_II);
		return cb_readBlocks_ReadBlocks_II_arrayB;
	}

	/// <summary>
	/// Java calling in: it converts the managed result into a new Java array for the return value.
	/// </summary>
	static IntPtr n_ReadBlocks_II (nint jnienv, nint native__this, int firstBlockAddress, int sizeInBlocks)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewArray (__this.ReadBlocks (firstBlockAddress, sizeInBlocks));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='readBlocks' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("readBlocks", "(II)[B", "GetReadBlocks_IIHandler")]
	public virtual unsafe byte[] ReadBlocks (int firstBlockAddress, int sizeInBlocks)
	{
		// Signature (II)[B: first block address and block count, both Java ints.
		const string __id = "readBlocks.(II)[B";

		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// Arguments are forwarded unchecked in signature order; range handling, such as a count of
		// zero, is left to the Java method.
		__args [0] = new JniArgumentValue (firstBlockAddress);
		__args [1] = new JniArgumentValue (sizeInBlocks);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// The result is copied into a new managed array, and the local reference is released
		// through TransferLocalRef.
		return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Lazily built delegate for the readBytes callback.
	/// </summary>
	static global::System.Delegate? cb_readBytes_ReadBytes_II_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetReadBytes_IIHandler ()
	{
		if (cb_readBytes_ReadBytes_II_arrayB is null)
			cb_readBytes_ReadBytes_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBytes_II);
		return cb_readBytes_ReadBytes_II_arrayB;
	}

	/// <summary>
	/// Java calling in: it returns the managed result as a new Java array.
	/// </summary>
	static IntPtr n_ReadBytes_II (nint jnienv, nint native__this, int byteAddress, int sizeInBytes)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewArray (__this.ReadBytes (byteAddress, sizeInBytes));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='readBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("readBytes", "(II)[B", "GetReadBytes_IIHandler")]
	public virtual unsafe byte[] ReadBytes (int byteAddress, int sizeInBytes)
	{
		// Signature (II)[B: a byte address and a byte count, in that order.
		const string __id = "readBytes.(II)[B";

		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// Address and length are passed as given; any alignment to blocks is up to the Java side.
		__args [0] = new JniArgumentValue (byteAddress);
		__args [1] = new JniArgumentValue (sizeInBytes);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// The returned bytes are copied into managed memory and the local reference is freed.
		return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Lazily built delegate for the sectorSelect callback.
	/// </summary>
	static global::System.Delegate? cb_sectorSelect_SectorSelect_B_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetSectorSelect_BHandler ()
	{
		if (cb_sectorSelect_SectorSelect_B_arrayB is null)
			cb_sectorSelect_SectorSelect_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SectorSelect_B);
		return cb_sectorSelect_SectorSelect_B_arrayB;
	}

	/// <summary>
	/// Java calling in: the sector number arrives as a signed byte and the result goes back as a
	/// new Java array.
	/// </summary>
	static IntPtr n_SectorSelect_B (nint jnienv, nint native__this, sbyte sectorNumber)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewArray (__this.SectorSelect (sectorNumber));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='sectorSelect' and count(parameter)=1 and parameter[1][@type='byte']]"
	[Register ("sectorSelect", "(B)[B", "GetSectorSelect_BHandler")]
	public virtual unsafe byte[] SectorSelect (sbyte sectorNumber)
	{
		// Signature (B)[B: one byte in, byte array out.
		const string __id = "sectorSelect.(B)[B";

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Sector numbers above 127 must be supplied in their negative sbyte form, since the value
		// travels as a signed JNI byte.
		__args [0] = new JniArgumentValue (sectorNumber);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// Returns the Java reply as a managed copy, or null if Java returned null.
		return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Lazily built delegate for the sectorSelectCmdPacket1 callback.
	/// </summary>
	static global::System.Delegate? cb_sectorSelectCmdPacket1_SectorSelectCmdPacket1_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetSectorSelectCmdPacket1Handler ()
	{
		if (cb_sectorSelectCmdPacket1_SectorSelectCmdPacket1_arrayB is null)
			cb_sectorSelectCmdPacket1_SectorSelectCmdPacket1_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SectorSelectCmdPacket1);
		return cb_sectorSelectCmdPacket1_SectorSelectCmdPacket1_arrayB;
	}

	/// <summary>
	/// Java calling in with no arguments: it wraps the managed result in a new Java array.
	/// </summary>
	static IntPtr n_SectorSelectCmdPacket1 (nint jnienv, nint native__this)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewArray (__this.SectorSelectCmdPacket1 ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='sectorSelectCmdPacket1' and count(parameter)=0]"
	[Register ("sectorSelectCmdPacket1", "()[B", "GetSectorSelectCmdPacket1Handler")]
	public virtual unsafe byte[] SectorSelectCmdPacket1 ()
	{
		// Signature ()[B: no arguments, byte array out.
		const string __id = "sectorSelectCmdPacket1.()[B";

		// No argument buffer is needed, so null is passed for the arguments.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Lazily built delegate for the sectorSelectCmdPacket2 callback.
	/// </summary>
	static global::System.Delegate? cb_sectorSelectCmdPacket2_SectorSelectCmdPacket2_B_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetSectorSelectCmdPacket2_BHandler ()
	{
		if (cb_sectorSelectCmdPacket2_SectorSelectCmdPacket2_B_arrayB is null)
			cb_sectorSelectCmdPacket2_SectorSelectCmdPacket2_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SectorSelectCmdPacket2_B);
		return cb_sectorSelectCmdPacket2_SectorSelectCmdPacket2_B_arrayB;
	}

	/// <summary>
	/// Java calling in: it forwards the sector byte and returns the result as a new Java array.
	/// </summary>
	static IntPtr n_SectorSelectCmdPacket2_B (nint jnienv, nint native__this, sbyte sectorNumber)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewArray (__this.SectorSelectCmdPacket2 (sectorNumber));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='sectorSelectCmdPacket2' and count(parameter)=1 and parameter[1][@type='byte']]"
	[Register ("sectorSelectCmdPacket2", "(B)[B", "GetSectorSelectCmdPacket2_BHandler")]
	public virtual unsafe byte[] SectorSelectCmdPacket2 (sbyte sectorNumber)
	{
		// Signature (B)[B, keyed separately from sectorSelect although the shapes match.
		const string __id = "sectorSelectCmdPacket2.(B)[B";

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The sector number is passed as a signed JNI byte without range checks.
		__args [0] = new JniArgumentValue (sectorNumber);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Lazily built delegate for the transceive callback.
	/// </summary>
	static global::System.Delegate? cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetTransceive_Ljava_lang_String_arrayBHandler ()
	{
		if (cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB is null)
			cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Transceive_Ljava_lang_String_arrayB);
		return cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB;
	}

	/// <summary>
	/// Java calling in with a string and an array: both are converted to managed copies, the
	/// override runs, and the array contents are copied back before the Java result array is
	/// returned.
	/// </summary>
	static IntPtr n_Transceive_Ljava_lang_String_arrayB (nint jnienv, nint native__this, nint native_commandName, nint native_data)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java string becomes a null managed string; the null-forgiving operators below do
		// not stop nulls reaching the override.
		string? commandName = global::Android.Runtime.JNIEnv.GetString (native_commandName, JniHandleOwnership.DoNotTransfer);
		byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Transceive (commandName!, data!));
		// The copy-back happens after the call so edits the override made to data are visible to
		// the Java caller.
		if (data is not null) {
			global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
		}
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='transceive' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
	[Register ("transceive", "(Ljava/lang/String;[B)[B", "GetTransceive_Ljava_lang_String_arrayBHandler")]
	public virtual unsafe byte[] Transceive (string? commandName, byte[]? data)
	{
		// Both arguments are turned into new JNI local references before the call; each is
		// released in the finally block.
		nint native_commandName = global::Android.Runtime.JNIEnv.NewString (commandName);
		nint native_data = global::Android.Runtime.JNIEnv.NewArray (data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_commandName);
			__args [1] = new JniArgumentValue (native_data);
			const string __id = "transceive.(Ljava/lang/String;[B)[B";
			// Virtual dispatch, so a Java subclass override of transceive is used.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The reply is copied into managed memory before the finally block runs, and its local
			// reference is freed through TransferLocalRef.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// The string reference is always deleted; the array reference is deleted only after
			// its contents have been copied back.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_commandName);
			if (data is not null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			// Keeps data reachable until the copy-back is finished.
			global::System.GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// Lazily built delegate for the write callback.
	/// </summary>
	static global::System.Delegate? cb_write_Write_BarrayB_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetWrite_BarrayBHandler ()
	{
		if (cb_write_Write_BarrayB_arrayB is null)
			cb_write_Write_BarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_Write_BarrayB);
		return cb_write_Write_BarrayB_arrayB;
	}

	/// <summary>
	/// Java calling in: the array is copied in, the override runs, the array is copied back, and
	/// the result becomes a new Java array.
	/// </summary>
	static IntPtr n_Write_BarrayB (nint jnienv, nint native__this, sbyte blockNumber, nint native_data)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Write (blockNumber, data!));
		if (data is not null) {
			global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
		}
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='write' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
	[Register ("write", "(B[B)[B", "GetWrite_BarrayBHandler")]
	public virtual unsafe byte[] Write (sbyte blockNumber, byte[]? data)
	{
		// The caller's array is copied into a new Java array for the duration of the call.
		nint native_data = global::Android.Runtime.JNIEnv.NewArray (data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Signature order is block number, then data; the block number travels as a signed
			// byte.
			__args [0] = new JniArgumentValue (blockNumber);
			__args [1] = new JniArgumentValue (native_data);
			const string __id = "write.(B[B)[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns the Java reply as a managed copy, or null when Java returned null.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			if (data is not null) {
				// Any change Java made to its copy of data is written back into the caller's
				// array, even when the call throws.
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			global::System.GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// Lazily built delegate for the writeBlocks callback.
	/// </summary>
	static global::System.Delegate? cb_writeBlocks_WriteBlocks_IarrayB_V;
#pragma warning disable 0169
	static global::System.Delegate GetWriteBlocks_IarrayBHandler ()
	{
		if (cb_writeBlocks_WriteBlocks_IarrayB_V is null)
			cb_writeBlocks_WriteBlocks_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteBlocks_IarrayB);
		return cb_writeBlocks_WriteBlocks_IarrayB_V;
	}

	/// <summary>
	/// Java calling in: the array is copied in, the override runs, and edits are copied back to
	/// Java.
	/// </summary>
	static void n_WriteBlocks_IarrayB (nint jnienv, nint native__this, int firstBlockAddress, nint native_data)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteBlocks (firstBlockAddress, data!);
		if (data is not null) {
			global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='writeBlocks' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
	[Register ("writeBlocks", "(I[B)V", "GetWriteBlocks_IarrayBHandler")]
	public virtual unsafe void WriteBlocks (int firstBlockAddress, byte[]? data)
	{
		// The caller's data is copied into a new Java array for the duration of the call.
		nint native_data = global::Android.Runtime.JNIEnv.NewArray (data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (firstBlockAddress);
			__args [1] = new JniArgumentValue (native_data);
			const string __id = "writeBlocks.(I[B)V";
			// Void call: success is signalled only by returning without a Java exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copy-back and release run only for a non-null array, and also when the call fails.
			if (data is not null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			global::System.GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// Lazily built delegate for the writeBytes callback.
	/// </summary>
	static global::System.Delegate? cb_writeBytes_WriteBytes_IarrayB_V;
#pragma warning disable 0169
	static global::System.Delegate GetWriteBytes_IarrayBHandler ()
	{
		if (cb_writeBytes_WriteBytes_IarrayB_V is null)
			cb_writeBytes_WriteBytes_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteBytes_IarrayB);
		return cb_writeBytes_WriteBytes_IarrayB_V;
	}

	/// <summary>
	/// Java calling in: the same copy-in, dispatch and copy-back pattern as the other array
	/// callbacks.
	/// </summary>
	static void n_WriteBytes_IarrayB (nint jnienv, nint native__this, int byteAddress, nint native_data)
	{
		global::Com.ST.Syroza.Command.Type2Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type2Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteBytes (byteAddress, data!);
		if (data is not null) {
			global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type2Command']/method[@name='writeBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
	[Register ("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler")]
	public virtual unsafe void WriteBytes (int byteAddress, byte[]? data)
	{
		// The byte-addressed variant; data is copied into a new Java array first.
		nint native_data = global::Android.Runtime.JNIEnv.NewArray (data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (byteAddress);
			__args [1] = new JniArgumentValue (native_data);
			const string __id = "writeBytes.(I[B)V";
			// Void virtual call; the address and length are taken exactly as given, with any block
			// alignment left to the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copies Java-side edits back and frees the local reference, in finally, so this also
			// happens on failure.
			if (data is not null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			global::System.GC.KeepAlive (data);
		}
	}

}
