/*
 * Wraps the Java class com/st/syroza/iso14443sr/STIso14443SRTag, a subclass of NFCTag, and
 * overrides its capability-container, system-file, byte-access and NDEF members so they run on the
 * Java side. Every member follows one pattern: a static delegate field, a Get…Handler that builds
 * the delegate on first request, an n_… callback Java uses to reach a managed override, and the
 * public override that calls Java through _members with a "name.signature" id. Managed calls
 * therefore go from the override to Java. Java calls into a managed subclass go through the
 * handler to n_… and then to the virtual member. Byte arrays are copied across in both directions
 * around a call, while objects travel as handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Iso14443sr {

	/// <summary>
	/// ST ISO 14443-2 SR tag (SRix, SRT, ST25TB): memory in 4-byte blocks read and written with the
	/// SR custom command set.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']"
	[global::Android.Runtime.Register ("com/st/syroza/iso14443sr/STIso14443SRTag", DoNotGenerateAcw=true)]
	public class STIso14443SRTag : global::Com.ST.Syroza.NFCTag {
		/// <summary>
		/// Names the Java class and pairs it with this managed type. Every InstanceMethods call
		/// below looks up its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/iso14443sr/STIso14443SRTag", typeof (STIso14443SRTag));

		/// <summary>
		/// new hides NFCTag's class_ref, so within this assembly the handle refers to this subclass
		/// rather than to NFCTag.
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
		/// Reports the same Java class handle that class_ref returns, taken from _members.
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
		/// Wraps a Java object that already exists. transfer states whether the wrapper takes over
		/// javaReference or leaves it with its current owner.
		/// </summary>
		protected STIso14443SRTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the Java-to-managed callback of getCCFileLength. It stays null until Java
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_getCCFileLength_GetCCFileLength_I;

		/// <summary>
		/// Named by the third Register argument on CCFileLength. It builds the delegate around
		/// n_GetCCFileLength on the first request and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetGetCCFileLengthHandler ()
		{
			if (cb_getCCFileLength_GetCCFileLength_I == null)
				cb_getCCFileLength_GetCCFileLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCCFileLength);
			return cb_getCCFileLength_GetCCFileLength_I;
		}

		/// <summary>
		/// Entry point for Java when a managed subclass overrides CCFileLength. DoNotTransfer
		/// leaves native__this with Java, which owns it for the call, and reading the virtual
		/// property runs the managed override.
		/// </summary>
		static int n_GetCCFileLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCFileLength;
		}

		/// <summary>
		/// Signature "()I": there are no arguments, so null is passed in place of an argument
		/// array, and a Java int comes back unchanged.
		/// </summary>
		public override unsafe int CCFileLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='getCCFileLength' and count(parameter)=0]"
			[Register ("getCCFileLength", "()I", "GetGetCCFileLengthHandler")]
			get {
				const string __id = "getCCFileLength.()I";
				try {
					// InvokeVirtualInt32Method makes a virtual Java call when this object's type
					// is exactly STIso14443SRTag. Otherwise it makes a non-virtual call to this
					// class's Java method, so a managed subclass that overrides CCFileLength and
					// calls base does not loop back into its own override.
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
		/// A Java byte is signed, so the callback returns sbyte. For example, a value of 0x80 from
		/// Java reads as -128 here.
		/// </summary>
		static sbyte n_GetCCMagicNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCMagicNumber;
		}

		/// <summary>
		/// Returns the raw signed Java byte. A (byte) cast reads it in the range 0 to 255; for
		/// example, -1 becomes 255.
		/// </summary>
		public override unsafe sbyte CCMagicNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='getCCMagicNumber' and count(parameter)=0]"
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCMappingVersion;
		}

		/// <summary>
		/// Same "()B" shape as CCMagicNumber; only the Java method name differs.
		/// </summary>
		public override unsafe sbyte CCMappingVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='getCCMappingVersion' and count(parameter)=0]"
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

		static int n_GetCCMemorySize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCMemorySize;
		}

		/// <summary>
		/// Unlike the byte-wide CC fields, the memory size comes back as a full Java int through
		/// InvokeVirtualInt32Method.
		/// </summary>
		public override unsafe int CCMemorySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='getCCMemorySize' and count(parameter)=0]"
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCReadAccess;
		}

		/// <summary>
		/// This getter and CCWriteAccess below each return one signed byte, fetched by its own Java
		/// call.
		/// </summary>
		public override unsafe sbyte CCReadAccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='getCCReadAccess' and count(parameter)=0]"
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCWriteAccess;
		}

		public override unsafe sbyte CCWriteAccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='getCCWriteAccess' and count(parameter)=0]"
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MemSizeInBytes;
		}

		/// <summary>
		/// MemSizeInBytes and SysFileLength are int getters of the same form as CCFileLength. Each
		/// read is a fresh Java call, and no value is cached on the managed side.
		/// </summary>
		public override unsafe int MemSizeInBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='getMemSizeInBytes' and count(parameter)=0]"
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SysFileLength;
		}

		public override unsafe int SysFileLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='getSysFileLength' and count(parameter)=0]"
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
			if (cb_initEmptyCCFile_InitEmptyCCFile_V == null)
				cb_initEmptyCCFile_InitEmptyCCFile_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitEmptyCCFile);
			return cb_initEmptyCCFile_InitEmptyCCFile_V;
		}

		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps this callback, so a managed exception raised
		/// inside it is dealt with at the JNI boundary instead of unwinding through Java frames.
		/// </summary>
		static void n_InitEmptyCCFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitEmptyCCFile ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='initEmptyCCFile' and count(parameter)=0]"
		[Register ("initEmptyCCFile", "()V", "GetInitEmptyCCFileHandler")]
		public override unsafe void InitEmptyCCFile ()
		{
			// Signature "()V": nothing goes in or out, so success shows only as the absence of an
			// exception.
			const string __id = "initEmptyCCFile.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for readBytes. Its delegate type _JniMarshal_PPII_L takes the JNI
		/// environment, this and two ints, and returns a handle.
		/// </summary>
		static Delegate? cb_readBytes_ReadBytes_II_arrayB;

		static Delegate GetReadBytes_IIHandler ()
		{
			if (cb_readBytes_ReadBytes_II_arrayB == null)
				cb_readBytes_ReadBytes_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBytes_II);
			return cb_readBytes_ReadBytes_II_arrayB;
		}

		static IntPtr n_ReadBytes_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed result into a fresh Java byte array and returns a local
			// reference, which Java receives as the method's result.
			return JNIEnv.NewArray (__this.ReadBytes (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='readBytes' and count(parameter)=2]"
		[Register ("readBytes", "(II)[B", "GetReadBytes_IIHandler")]
		public override unsafe byte[] ReadBytes (int p0, int p1)
		{
			const string __id = "readBytes.(II)[B";
			try {
				// Two argument slots, filled in Java parameter order: p0 first and p1 second, both
				// plain ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java byte array into a new managed byte[] and frees the
				// local reference via TransferLocalRef. For example, a 16-byte Java result becomes
				// a separate 16-byte managed array, so edits to it do not change the Java array.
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

		static IntPtr n_ReadCCFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same copy-out as n_ReadBytes_II, applied to the managed ReadCCFile result.
			return JNIEnv.NewArray (__this.ReadCCFile ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='readCCFile' and count(parameter)=0]"
		[Register ("readCCFile", "()[B", "GetReadCCFileHandler")]
		public override unsafe byte[] ReadCCFile ()
		{
			const string __id = "readCCFile.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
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

		static IntPtr n_ReadNdefMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned NDEFMsg's Java
			// object and leaves the managed wrapper's own reference intact.
			return JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='readNdefMessage' and count(parameter)=0]"
		[Register ("readNdefMessage", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessageHandler")]
		public override unsafe global::Com.ST.Syroza.Ndef.NDEFMsg ReadNdefMessage ()
		{
			const string __id = "readNdefMessage.()Lcom/st/syroza/ndef/NDEFMsg;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The NDEFMsg comes back as a wrapper around the Java object, not a copy.
				// TransferLocalRef lets the wrapper take over the returned reference.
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

		static IntPtr n_ReadSysFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadSysFile ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='readSysFile' and count(parameter)=0]"
		[Register ("readSysFile", "()[B", "GetReadSysFileHandler")]
		public override unsafe byte[] ReadSysFile ()
		{
			const string __id = "readSysFile.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the system-file bytes out of Java in the same way as ReadCCFile.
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
		/// Copies Java's array into a managed byte[], runs the managed WriteBytes, then copies the
		/// managed contents back. A managed override that edits p1 in place is therefore seen by
		/// the Java caller. A null Java array yields null and skips the copy-back.
		/// </summary>
		static void n_WriteBytes_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			__this.WriteBytes (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='writeBytes' and count(parameter)=2]"
		[Register ("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler")]
		public override unsafe void WriteBytes (int p0, byte[]? p1)
		{
			const string __id = "writeBytes.(I[B)V";
			// NewArray copies p1 into a new Java array, or yields a zero handle when p1 is null,
			// so Java receives null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Arguments follow Java order: the int p0 first, then the array reference.
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					// Copies Java's array back into p1, so changes Java made are visible to the
					// caller. For example, if Java sets element 0 to 7, p1[0] is 7 afterwards. The
					// local reference is freed next.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until both the Java call and the copy-back have finished.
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

		static void n_WriteCCFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteCCFile ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='writeCCFile' and count(parameter)=0]"
		[Register ("writeCCFile", "()V", "GetWriteCCFileHandler")]
		public override unsafe void WriteCCFile ()
		{
			const string __id = "writeCCFile.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler for the one-argument writeCCFile overload. The _arrayB suffix keeps it apart
		/// from the parameterless WriteCCFile handler above.
		/// </summary>
		static Delegate? cb_writeCCFile_WriteCCFile_arrayB_V;

		static Delegate GetWriteCCFile_arrayBHandler ()
		{
			if (cb_writeCCFile_WriteCCFile_arrayB_V == null)
				cb_writeCCFile_WriteCCFile_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteCCFile_arrayB);
			return cb_writeCCFile_WriteCCFile_arrayB_V;
		}

		static void n_WriteCCFile_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			// Same round trip as n_WriteBytes_IarrayB: the Java array is copied to managed memory,
			// the call runs, and the contents are copied back when the array was not null.
			__this.WriteCCFile (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='writeCCFile' and count(parameter)=1]"
		[Register ("writeCCFile", "([B)V", "GetWriteCCFile_arrayBHandler")]
		public override unsafe void WriteCCFile (byte[]? p0)
		{
			const string __id = "writeCCFile.([B)V";
			// As in WriteBytes, the array is copied to Java before the call and back into p0 in
			// the finally block, which runs even when the call throws.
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

		/// <summary>
		/// Objects are passed by reference, not copied. The NDEFMsg peer is looked up with
		/// DoNotTransfer, and nothing needs to be copied back afterwards.
		/// </summary>
		static void n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteNdefMessage (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.iso14443sr']/class[@name='STIso14443SRTag']/method[@name='writeNdefMessage' and count(parameter)=1]"
		[Register ("writeNdefMessage", "(Lcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler")]
		public override unsafe void WriteNdefMessage (global::Com.ST.Syroza.Ndef.NDEFMsg? p0)
		{
			const string __id = "writeNdefMessage.(Lcom/st/syroza/ndef/NDEFMsg;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message becomes a zero handle, which Java receives as null. Otherwise the
				// peer's own Handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 and its Java peer alive until Java returns, so the passed Handle stays
				// valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
