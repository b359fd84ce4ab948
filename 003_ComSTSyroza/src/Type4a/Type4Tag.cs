/*
 * Exposes a Java Type4Tag object to C#: each property and method forwards to the Java method named
 * in its Register attribute through _members, turning ints, signed bytes, byte arrays and NDEFMsg
 * objects into JNI arguments and results. Each static n_ method runs the other way, when Java
 * calls a member that a managed subclass overrides: it finds the managed peer, calls the override
 * and returns the result as a JNI value. It does so through a delegate that the matching
 * Get...Handler builds once and caches. No instance state is kept here, so CC-file values, file
 * contents and cache flags live in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a {

	/// <summary>
	/// NFC Forum Type 4 tag: memory organised in files (CC file, NDEF files, system file) selected by
	/// ISO 7816 commands.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']"
	[global::Android.Runtime.Register ("com/st/syroza/type4a/Type4Tag", DoNotGenerateAcw=true)]
	public class Type4Tag : global::Com.ST.Syroza.NFCTag, global::Com.ST.Syroza.ICacheInterface {
		/// <summary>
		/// Caches the Java class reference and, keyed by the id strings below, each method ID after
		/// its first lookup; every call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/Type4Tag", typeof (Type4Tag));

		/// <summary>
		/// Hides the inherited class_ref, so code asking Type4Tag for its class gets Type4Tag's
		/// Java class.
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

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding to the runtime, which uses them
		/// when deciding how a managed subclass's calls reach Java.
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
		/// Called by the runtime when it wraps an existing Java Type4Tag reference; transfer
		/// decides whether this wrapper takes ownership of that reference.
		/// </summary>
		protected Type4Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Filled on the first GetGetCCFileLengthHandler call; every later call returns the same
		/// delegate.
		/// </summary>
		static Delegate? cb_getCCFileLength_GetCCFileLength_I;

		/// <summary>
		/// Named in the Register attribute of CCFileLength's getter, so the runtime calls this when
		/// it binds a managed override of getCCFileLength to Java.
		/// </summary>
		static Delegate GetGetCCFileLengthHandler ()
		{
			if (cb_getCCFileLength_GetCCFileLength_I == null)
				cb_getCCFileLength_GetCCFileLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCCFileLength);
			return cb_getCCFileLength_GetCCFileLength_I;
		}

		/// <summary>
		/// Runs when Java calls getCCFileLength on an object whose managed type overrides
		/// CCFileLength; the int is returned as is, since Java int and C# int are both 32-bit
		/// signed.
		/// </summary>
		static int n_GetCCFileLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCFileLength;
		}

		/// <summary>
		/// Each read calls into Java again and nothing is cached in C#, so read the value once into
		/// a local if it is used several times in a row.
		/// </summary>
		public override unsafe int CCFileLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='getCCFileLength' and count(parameter)=0]"
			[Register ("getCCFileLength", "()I", "GetGetCCFileLengthHandler")]
			get {
				const string __id = "getCCFileLength.()I";
				try {
					// The null argument pointer means the Java method takes no parameters; the id
					// string must match the Java name and signature exactly, or the lookup fails
					// at run time.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getCCMagicNumber_GetCCMagicNumber_B;

		static Delegate GetGetCCMagicNumberHandler ()
		{
			if (cb_getCCMagicNumber_GetCCMagicNumber_B == null)
				cb_getCCMagicNumber_GetCCMagicNumber_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetCCMagicNumber);
			return cb_getCCMagicNumber_GetCCMagicNumber_B;
		}

		/// <summary>
		/// Java byte and C# sbyte share the same 8-bit signed range, so the value crosses unchanged
		/// in both directions.
		/// </summary>
		static sbyte n_GetCCMagicNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCMagicNumber;
		}

		/// <summary>
		/// Java's byte is signed, so this surfaces as sbyte: a byte of 0x90 reads as -112, and
		/// masking with &amp; 0xFF gives back 144.
		/// </summary>
		public override unsafe sbyte CCMagicNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='getCCMagicNumber' and count(parameter)=0]"
			[Register ("getCCMagicNumber", "()B", "GetGetCCMagicNumberHandler")]
			get {
				const string __id = "getCCMagicNumber.()B";
				try {
					return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getCCMappingVersion_GetCCMappingVersion_B;

		static Delegate GetGetCCMappingVersionHandler ()
		{
			if (cb_getCCMappingVersion_GetCCMappingVersion_B == null)
				cb_getCCMappingVersion_GetCCMappingVersion_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetCCMappingVersion);
			return cb_getCCMappingVersion_GetCCMappingVersion_B;
		}

		static sbyte n_GetCCMappingVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCMappingVersion;
		}

		/// <summary>
		/// Comes back as one signed byte, like CCMagicNumber. If a caller splits it into nibbles,
		/// shift the masked value, as in (v &amp; 0xFF) &gt;&gt; 4. For 0x90 that gives 9, whereas
		/// the raw sbyte -112 &gt;&gt; 4 sign-extends to -7.
		/// </summary>
		public override unsafe sbyte CCMappingVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='getCCMappingVersion' and count(parameter)=0]"
			[Register ("getCCMappingVersion", "()B", "GetGetCCMappingVersionHandler")]
			get {
				const string __id = "getCCMappingVersion.()B";
				try {
					return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getCCMemorySize_GetCCMemorySize_I;

		static Delegate GetGetCCMemorySizeHandler ()
		{
			if (cb_getCCMemorySize_GetCCMemorySize_I == null)
				cb_getCCMemorySize_GetCCMemorySize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCCMemorySize);
			return cb_getCCMemorySize_GetCCMemorySize_I;
		}

		/// <summary>
		/// Returns Java's int result unchanged; a negative value from a managed override is passed
		/// through as is.
		/// </summary>
		static int n_GetCCMemorySize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCMemorySize;
		}

		/// <summary>
		/// Like CCFileLength and MemSizeInBytes, this is an int read fresh from Java on every
		/// access, with none of the sign handling the byte-sized CC fields need.
		/// </summary>
		public override unsafe int CCMemorySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='getCCMemorySize' and count(parameter)=0]"
			[Register ("getCCMemorySize", "()I", "GetGetCCMemorySizeHandler")]
			get {
				const string __id = "getCCMemorySize.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getCCReadAccess_GetCCReadAccess_B;

		static Delegate GetGetCCReadAccessHandler ()
		{
			if (cb_getCCReadAccess_GetCCReadAccess_B == null)
				cb_getCCReadAccess_GetCCReadAccess_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetCCReadAccess);
			return cb_getCCReadAccess_GetCCReadAccess_B;
		}

		static sbyte n_GetCCReadAccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCReadAccess;
		}

		/// <summary>
		/// Read access and write access are separate signed bytes. Compare them against sbyte
		/// constants or masked ints, because a byte above 0x7F never equals its unsigned int value:
		/// (sbyte)-1 == 255 is false.
		/// </summary>
		public override unsafe sbyte CCReadAccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='getCCReadAccess' and count(parameter)=0]"
			[Register ("getCCReadAccess", "()B", "GetGetCCReadAccessHandler")]
			get {
				const string __id = "getCCReadAccess.()B";
				try {
					return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getCCWriteAccess_GetCCWriteAccess_B;

		static Delegate GetGetCCWriteAccessHandler ()
		{
			if (cb_getCCWriteAccess_GetCCWriteAccess_B == null)
				cb_getCCWriteAccess_GetCCWriteAccess_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetCCWriteAccess);
			return cb_getCCWriteAccess_GetCCWriteAccess_B;
		}

		static sbyte n_GetCCWriteAccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCWriteAccess;
		}

		/// <summary>
		/// Has the same signed-byte form as CCReadAccess; the two are fetched by separate Java
		/// calls, so reading both costs two crossings.
		/// </summary>
		public override unsafe sbyte CCWriteAccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='getCCWriteAccess' and count(parameter)=0]"
			[Register ("getCCWriteAccess", "()B", "GetGetCCWriteAccessHandler")]
			get {
				const string __id = "getCCWriteAccess.()B";
				try {
					return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getMemSizeInBytes_GetMemSizeInBytes_I;

		static Delegate GetGetMemSizeInBytesHandler ()
		{
			if (cb_getMemSizeInBytes_GetMemSizeInBytes_I == null)
				cb_getMemSizeInBytes_GetMemSizeInBytes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMemSizeInBytes);
			return cb_getMemSizeInBytes_GetMemSizeInBytes_I;
		}

		static int n_GetMemSizeInBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MemSizeInBytes;
		}

		/// <summary>
		/// Because it overrides the NFCTag property, a call through an NFCTag reference to a
		/// Type4Tag lands here.
		/// </summary>
		public override unsafe int MemSizeInBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='getMemSizeInBytes' and count(parameter)=0]"
			[Register ("getMemSizeInBytes", "()I", "GetGetMemSizeInBytesHandler")]
			get {
				const string __id = "getMemSizeInBytes.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getSysFileLength_GetSysFileLength_I;

		static Delegate GetGetSysFileLengthHandler ()
		{
			if (cb_getSysFileLength_GetSysFileLength_I == null)
				cb_getSysFileLength_GetSysFileLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSysFileLength);
			return cb_getSysFileLength_GetSysFileLength_I;
		}

		static int n_GetSysFileLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SysFileLength;
		}

		/// <summary>
		/// An int from getSysFileLength; nothing on the C# side ties it to the array that
		/// ReadSysFile returns, so check both if they must agree.
		/// </summary>
		public override unsafe int SysFileLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='getSysFileLength' and count(parameter)=0]"
			[Register ("getSysFileLength", "()I", "GetGetSysFileLengthHandler")]
			get {
				const string __id = "getSysFileLength.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_initEmptyCCFile_InitEmptyCCFile_V;

		static Delegate GetInitEmptyCCFileHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_InitEmptyCCFile so that an exception thrown
			// by a managed override is passed to Java as a Java exception instead of unwinding
			// through native frames.
			if (cb_initEmptyCCFile_InitEmptyCCFile_V == null)
				cb_initEmptyCCFile_InitEmptyCCFile_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitEmptyCCFile);
			return cb_initEmptyCCFile_InitEmptyCCFile_V;
		}

		static void n_InitEmptyCCFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitEmptyCCFile ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='initEmptyCCFile' and count(parameter)=0]"
		[Register ("initEmptyCCFile", "()V", "GetInitEmptyCCFileHandler")]
		public override unsafe void InitEmptyCCFile ()
		{
			const string __id = "initEmptyCCFile.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_readBytes_ReadBytes_II_arrayB;

		static Delegate GetReadBytes_IIHandler ()
		{
			if (cb_readBytes_ReadBytes_II_arrayB == null)
				cb_readBytes_ReadBytes_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBytes_II);
			return cb_readBytes_ReadBytes_II_arrayB;
		}

		/// <summary>
		/// Builds a new Java byte[] from the managed override's result with JNIEnv.NewArray and
		/// returns that reference to Java.
		/// </summary>
		static IntPtr n_ReadBytes_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadBytes (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='readBytes' and count(parameter)=2]"
		[Register ("readBytes", "(II)[B", "GetReadBytes_IIHandler")]
		public override unsafe byte[] ReadBytes (int p0, int p1)
		{
			const string __id = "readBytes.(II)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java array into a fresh managed byte[] and, with
				// TransferLocalRef, releases the local reference; edits to the returned array do
				// not reach Java.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		static Delegate? cb_readCCFile_ReadCCFile_arrayB;

		static Delegate GetReadCCFileHandler ()
		{
			if (cb_readCCFile_ReadCCFile_arrayB == null)
				cb_readCCFile_ReadCCFile_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadCCFile);
			return cb_readCCFile_ReadCCFile_arrayB;
		}

		/// <summary>
		/// Java gets a new array built from the override's result, so later changes to that managed
		/// array do not reach it.
		/// </summary>
		static IntPtr n_ReadCCFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadCCFile ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='readCCFile' and count(parameter)=0]"
		[Register ("readCCFile", "()[B", "GetReadCCFileHandler")]
		public override unsafe byte[] ReadCCFile ()
		{
			const string __id = "readCCFile.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Uses the same copy-out as ReadBytes: the caller owns the returned byte[], and a
				// later ReadCCFile returns a separate array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		static Delegate? cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;

		static Delegate GetReadNdefMessageHandler ()
		{
			if (cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ == null)
				cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadNdefMessage);
			return cb_readNdefMessage_ReadNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		/// <summary>
		/// Runs when Java calls the no-argument readNdefMessage on a managed subclass that
		/// overrides ReadNdefMessage().
		/// </summary>
		static IntPtr n_ReadNdefMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the NDEFMsg's Java object as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='readNdefMessage' and count(parameter)=0]"
		[Register ("readNdefMessage", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessageHandler")]
		public override unsafe global::Com.ST.Syroza.Ndef.NDEFMsg ReadNdefMessage ()
		{
			const string __id = "readNdefMessage.()Lcom/st/syroza/ndef/NDEFMsg;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The message is wrapped as an NDEFMsg peer that owns the returned reference; if a
				// wrapper for that Java object already exists, that existing one is returned.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_readSysFile_ReadSysFile_arrayB;

		static Delegate GetReadSysFileHandler ()
		{
			if (cb_readSysFile_ReadSysFile_arrayB == null)
				cb_readSysFile_ReadSysFile_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSysFile);
			return cb_readSysFile_ReadSysFile_arrayB;
		}

		/// <summary>
		/// NewArray copies the override's byte[] into a fresh Java array, which becomes Java's
		/// return value.
		/// </summary>
		static IntPtr n_ReadSysFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadSysFile ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='readSysFile' and count(parameter)=0]"
		[Register ("readSysFile", "()[B", "GetReadSysFileHandler")]
		public override unsafe byte[] ReadSysFile ()
		{
			const string __id = "readSysFile.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copied into a new managed array like ReadCCFile's result; its length comes from
				// the Java array, not from SysFileLength.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		static Delegate? cb_writeBytes_WriteBytes_IarrayB_V;

		static Delegate GetWriteBytes_IarrayBHandler ()
		{
			if (cb_writeBytes_WriteBytes_IarrayB_V == null)
				cb_writeBytes_WriteBytes_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteBytes_IarrayB);
			return cb_writeBytes_WriteBytes_IarrayB_V;
		}

		/// <summary>
		/// Copies Java's array into a managed byte[] for the override, then copies the managed
		/// array back into the Java array, so changes the override makes to p1 are visible to the
		/// Java caller.
		/// </summary>
		static void n_WriteBytes_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			__this.WriteBytes (p0, p1);
			// Skipped when p1 is null, as there is then no array to copy into.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='writeBytes' and count(parameter)=2]"
		[Register ("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler")]
		public override unsafe void WriteBytes (int p0, byte[]? p1)
		{
			const string __id = "writeBytes.(I[B)V";
			// Allocated before the try, so the finally below always has it to copy from and
			// delete, even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					// Copies Java's array back into p1 after the call, so any change the Java
					// method made to its array shows in the caller's array; for example, a Java
					// method that zeroes element 0 leaves p1[0] == 0.
					JNIEnv.CopyArray (native_p1, p1);
					// Deleting the local reference here keeps repeated writes in a loop from
					// filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_writeCCFile_WriteCCFile_V;

		static Delegate GetWriteCCFileHandler ()
		{
			if (cb_writeCCFile_WriteCCFile_V == null)
				cb_writeCCFile_WriteCCFile_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WriteCCFile);
			return cb_writeCCFile_WriteCCFile_V;
		}

		/// <summary>
		/// Runs WriteCCFile() on the managed peer; no arguments or results cross JNI.
		/// </summary>
		static void n_WriteCCFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteCCFile ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='writeCCFile' and count(parameter)=0]"
		[Register ("writeCCFile", "()V", "GetWriteCCFileHandler")]
		public override unsafe void WriteCCFile ()
		{
			const string __id = "writeCCFile.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_writeCCFile_WriteCCFile_arrayB_V;

		static Delegate GetWriteCCFile_arrayBHandler ()
		{
			if (cb_writeCCFile_WriteCCFile_arrayB_V == null)
				cb_writeCCFile_WriteCCFile_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteCCFile_arrayB);
			return cb_writeCCFile_WriteCCFile_arrayB_V;
		}

		/// <summary>
		/// The managed override sees a copy of Java's array, and its edits are written back before
		/// Java regains control.
		/// </summary>
		static void n_WriteCCFile_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			__this.WriteCCFile (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='writeCCFile' and count(parameter)=1]"
		[Register ("writeCCFile", "([B)V", "GetWriteCCFile_arrayBHandler")]
		public override unsafe void WriteCCFile (byte[]? p0)
		{
			const string __id = "writeCCFile.([B)V";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V;

		static Delegate GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler ()
		{
			if (cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V == null)
				cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_);
			return cb_writeNdefMessage_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg__V;
		}

		static void n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JVM owns the incoming message reference for this call, so the NDEFMsg wrapper
			// must not take it over.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteNdefMessage (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='writeNdefMessage' and count(parameter)=1]"
		[Register ("writeNdefMessage", "(Lcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler")]
		public override unsafe void WriteNdefMessage (global::Com.ST.Syroza.Ndef.NDEFMsg? p0)
		{
			const string __id = "writeNdefMessage.(Lcom/st/syroza/ndef/NDEFMsg;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the NDEFMsg wrapper reachable until Java returns, so its Java object
				// cannot be released mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_isCacheActivated_GetIsCacheActivated_Z;

		static Delegate GetGetIsCacheActivatedHandler ()
		{
			if (cb_isCacheActivated_GetIsCacheActivated_Z == null)
				cb_isCacheActivated_GetIsCacheActivated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsCacheActivated);
			return cb_isCacheActivated_GetIsCacheActivated_Z;
		}

		/// <summary>
		/// Java's boolean and C# bool carry only true or false across, so no conversion is needed
		/// beyond the marshaling delegate.
		/// </summary>
		static bool n_GetIsCacheActivated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCacheActivated;
		}

		/// <summary>
		/// Declared virtual, not override: the cache members come from ICacheInterface rather than
		/// NFCTag, so subclasses override them starting from here.
		/// </summary>
		public virtual unsafe bool IsCacheActivated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='isCacheActivated' and count(parameter)=0]"
			[Register ("isCacheActivated", "()Z", "GetGetIsCacheActivatedHandler")]
			get {
				const string __id = "isCacheActivated.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_isCacheValid_GetIsCacheValid_Z;

		static Delegate GetGetIsCacheValidHandler ()
		{
			if (cb_isCacheValid_GetIsCacheValid_Z == null)
				cb_isCacheValid_GetIsCacheValid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsCacheValid);
			return cb_isCacheValid_GetIsCacheValid_Z;
		}

		static bool n_GetIsCacheValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCacheValid;
		}

		/// <summary>
		/// Read from Java on each access; the managed side never stores either cache flag.
		/// </summary>
		public virtual unsafe bool IsCacheValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='isCacheValid' and count(parameter)=0]"
			[Register ("isCacheValid", "()Z", "GetGetIsCacheValidHandler")]
			get {
				const string __id = "isCacheValid.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_activateCache_ActivateCache_V;

		static Delegate GetActivateCacheHandler ()
		{
			if (cb_activateCache_ActivateCache_V == null)
				cb_activateCache_ActivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ActivateCache);
			return cb_activateCache_ActivateCache_V;
		}

		static void n_ActivateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ActivateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='activateCache' and count(parameter)=0]"
		[Register ("activateCache", "()V", "GetActivateCacheHandler")]
		public virtual unsafe void ActivateCache ()
		{
			const string __id = "activateCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_deactivateCache_DeactivateCache_V;

		static Delegate GetDeactivateCacheHandler ()
		{
			if (cb_deactivateCache_DeactivateCache_V == null)
				cb_deactivateCache_DeactivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeactivateCache);
			return cb_deactivateCache_DeactivateCache_V;
		}

		static void n_DeactivateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeactivateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='deactivateCache' and count(parameter)=0]"
		[Register ("deactivateCache", "()V", "GetDeactivateCacheHandler")]
		public virtual unsafe void DeactivateCache ()
		{
			const string __id = "deactivateCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_invalidateCache_InvalidateCache_V;

		static Delegate GetInvalidateCacheHandler ()
		{
			if (cb_invalidateCache_InvalidateCache_V == null)
				cb_invalidateCache_InvalidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateCache);
			return cb_invalidateCache_InvalidateCache_V;
		}

		static void n_InvalidateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='invalidateCache' and count(parameter)=0]"
		[Register ("invalidateCache", "()V", "GetInvalidateCacheHandler")]
		public virtual unsafe void InvalidateCache ()
		{
			const string __id = "invalidateCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_updateCache_UpdateCache_V;

		static Delegate GetUpdateCacheHandler ()
		{
			if (cb_updateCache_UpdateCache_V == null)
				cb_updateCache_UpdateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateCache);
			return cb_updateCache_UpdateCache_V;
		}

		static void n_UpdateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='updateCache' and count(parameter)=0]"
		[Register ("updateCache", "()V", "GetUpdateCacheHandler")]
		public virtual unsafe void UpdateCache ()
		{
			const string __id = "updateCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_validateCache_ValidateCache_V;

		static Delegate GetValidateCacheHandler ()
		{
			if (cb_validateCache_ValidateCache_V == null)
				cb_validateCache_ValidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ValidateCache);
			return cb_validateCache_ValidateCache_V;
		}

		static void n_ValidateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag']/method[@name='validateCache' and count(parameter)=0]"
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
		/// Wraps the Java enum Type4Tag$Type4FileType; it is sealed and has an internal
		/// constructor, so C# gets instances only from Java, through ValueOf, Values or a bound
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("com/st/syroza/type4a/Type4Tag$Type4FileType", DoNotGenerateAcw=true)]
		public sealed class Type4FileType : global::Java.Lang.Enum {
			/// <summary>
			/// A separate binding from the outer class's _members, keyed by the nested JNI name
			/// with its $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/Type4Tag$Type4FileType", typeof (Type4FileType));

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

			/// <summary>
			/// The enum's own threshold values keep it apart from Java.Lang.Enum's binding when the
			/// runtime dispatches calls.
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
			/// Internal: with the class sealed, only runtime code in this assembly wraps Java
			/// constants into it.
			/// </summary>
			internal Type4FileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag.Type4FileType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type4a/Type4Tag$Type4FileType;", "")]
			public static unsafe global::Com.ST.Syroza.Type4a.Type4Tag.Type4FileType ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/type4a/Type4Tag$Type4FileType;";
				// Creates a Java String local reference from name; the finally deletes it whether
				// valueOf returns or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's Enum.valueOf matches the constant's exact, case-sensitive name and
					// throws IllegalArgumentException for any other string, which surfaces here as
					// a Java exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.Type4Tag.Type4FileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4Tag.Type4FileType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/type4a/Type4Tag$Type4FileType;", "")]
			public static unsafe global::Com.ST.Syroza.Type4a.Type4Tag.Type4FileType[] Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/type4a/Type4Tag$Type4FileType;";
				// Java's values() returns a new array on each call, and GetArray copies it into a
				// new C# array, so changing the returned array affects no other caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.ST.Syroza.Type4a.Type4Tag.Type4FileType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type4a.Type4Tag.Type4FileType))!;
			}
		}
	}
}
