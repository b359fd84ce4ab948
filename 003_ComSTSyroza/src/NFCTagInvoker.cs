/*
 * Exposes a Java NFCTag object to .NET by forwarding each member to the matching Java method
 * through JNI. The shared static _members table finds each Java method by a "name.signature" key
 * and reuses that lookup. Each member places its arguments in a stack block, calls through the
 * abstract-method dispatcher, then turns the JNI result into a managed value. Primitive getters
 * return the Java value directly. Array and object results become new managed arrays or managed
 * wrappers. Array arguments are copied into Java arrays, and their contents are copied back after
 * the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza {
	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java wrapper class, because
	/// com/st/syroza/NFCTag already exists in Java. The runtime uses this class to wrap a Java
	/// object typed as NFCTag when no more specific managed subclass is registered.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/st/syroza/NFCTag", DoNotGenerateAcw=true)]
	internal class NFCTagInvoker : NFCTag {
		/// <summary>
		/// There is one lookup table per type, keyed by the Java class name. Members pass keys such
		/// as "readBytes.(II)[B", so the JNI method ID is resolved once and then reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/NFCTag", typeof (NFCTagInvoker));

		/// <summary>
		/// The runtime calls this constructor to wrap an existing Java reference. transfer decides
		/// how this wrapper treats the passed handle. No Java object is created here.
		/// </summary>
		public NFCTagInvoker (nint handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table, rather than the base's, makes inherited helpers resolve
			// methods against this invoker's registration.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Base-class dispatch compares the runtime type with this type when it chooses how to
			// call Java.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='getCCFileLength' and count(parameter)=0]"
		public unsafe override int CCFileLength {
			[global::Android.Runtime.Register ("getCCFileLength", "()I", "GetGetCCFileLengthHandler")]
			get {
				// There are no arguments, so null stands in for the argument block. The Java int
				// is returned without conversion.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCCFileLength.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='getCCMagicNumber' and count(parameter)=0]"
		public unsafe override sbyte CCMagicNumber {
			[global::Android.Runtime.Register ("getCCMagicNumber", "()B", "GetGetCCMagicNumberHandler")]
			get {
				// Java bytes are signed, so values above 127 arrive negative. For example, a Java
				// byte 0xF0 comes back as -16.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCCMagicNumber.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='getCCMappingVersion' and count(parameter)=0]"
		public unsafe override sbyte CCMappingVersion {
			[global::Android.Runtime.Register ("getCCMappingVersion", "()B", "GetGetCCMappingVersionHandler")]
			get {
				// This getter takes the same signed-byte path as CCMagicNumber. A caller that
				// needs the range 0–255 must widen the value with a 0xFF mask.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCCMappingVersion.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='getCCMemorySize' and count(parameter)=0]"
		public unsafe override int CCMemorySize {
			[global::Android.Runtime.Register ("getCCMemorySize", "()I", "GetGetCCMemorySizeHandler")]
			get {
				// The managed side keeps no copy, so every read of this property repeats the JNI
				// call.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCCMemorySize.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='getCCReadAccess' and count(parameter)=0]"
		public unsafe override sbyte CCReadAccess {
			[global::Android.Runtime.Register ("getCCReadAccess", "()B", "GetGetCCReadAccessHandler")]
			get {
				// The result is signed, like the other CC byte getters.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCCReadAccess.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='getCCWriteAccess' and count(parameter)=0]"
		public unsafe override sbyte CCWriteAccess {
			[global::Android.Runtime.Register ("getCCWriteAccess", "()B", "GetGetCCWriteAccessHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCCWriteAccess.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='getMemSizeInBytes' and count(parameter)=0]"
		public unsafe override int MemSizeInBytes {
			[global::Android.Runtime.Register ("getMemSizeInBytes", "()I", "GetGetMemSizeInBytesHandler")]
			get {
				// The return type is a 32-bit int, so this call cannot express sizes above
				// int.MaxValue.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMemSizeInBytes.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='getSysFileLength' and count(parameter)=0]"
		public unsafe override int SysFileLength {
			[global::Android.Runtime.Register ("getSysFileLength", "()I", "GetGetSysFileLengthHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getSysFileLength.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='initEmptyCCFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initEmptyCCFile", "()V", "GetInitEmptyCCFileHandler")]
		public unsafe override void InitEmptyCCFile ()
		{
			// This is a void call with no arguments, so any effect happens only on the Java
			// object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("initEmptyCCFile.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='readBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("readBytes", "(II)[B", "GetReadBytes_IIHandler")]
		public unsafe override byte[] ReadBytes (int p0, int p1)
		{
			// The two slots for the int arguments live on the stack and are freed on return, so no
			// pinning or cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The result is a JNI local reference to a Java byte array.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("readBytes.(II)[B", this, __args);
			// GetArray copies the Java array into a new managed byte[], and TransferLocalRef
			// releases the local reference afterward. Later changes to one array do not show up in
			// the other.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='readCCFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readCCFile", "()[B", "GetReadCCFileHandler")]
		public unsafe override byte[] ReadCCFile ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("readCCFile.()[B", this, null);
			// This uses the same copy-out path as ReadBytes, so each call yields a fresh managed
			// array.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='readNdefMessage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readNdefMessage", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessageHandler")]
		public unsafe override global::Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("readNdefMessage.()Lcom/st/syroza/ndef/NDEFMsg;", this, null);
			// GetObject returns the managed wrapper already tied to this Java object, or creates
			// one, then frees the local reference. The nullable return type covers a Java null.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='readSysFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readSysFile", "()[B", "GetReadSysFileHandler")]
		public unsafe override byte[] ReadSysFile ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("readSysFile.()[B", this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='writeBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler")]
		public unsafe override void WriteBytes (int p0, byte[]? p1)
		{
			// The managed array is copied into a new Java byte array before the call, so the Java
			// method only ever sees this copy.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeBytes.(I[B)V", this, __args);
			} finally {
				// Copy-back and release run only for non-null input. CopyArray writes the Java
				// array's contents into p1, so any change the Java method made is visible to the
				// caller.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// This keeps p1 reachable until both the JNI call and the copy-back have finished.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='writeCCFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeCCFile", "()V", "GetWriteCCFileHandler")]
		public unsafe override void WriteCCFile ()
		{
			// This overload has no parameters, and its Java signature ()V keeps it distinct from
			// the byte[] overload below.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeCCFile.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='writeCCFile' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeCCFile", "([B)V", "GetWriteCCFile_arrayBHandler")]
		public unsafe override void WriteCCFile (byte[]? p0)
		{
			// This follows the same copy-in, call, copy-back sequence as WriteBytes, with a single
			// argument slot.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeCCFile.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='NFCTag']/method[@name='writeNdefMessage' and count(parameter)=1 and parameter[1][@type='com.st.syroza.ndef.NDEFMsg']]"
		[global::Android.Runtime.Register ("writeNdefMessage", "(Lcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler")]
		public unsafe override void WriteNdefMessage (global::Com.ST.Syroza.Ndef.NDEFMsg p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message is passed as a zero handle, so Java receives null. Otherwise the
				// wrapper's existing handle is passed, and the object is not copied.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeNdefMessage.(Lcom/st/syroza/ndef/NDEFMsg;)V", this, __args);
			} finally {
				// This keeps the wrapper alive so its handle is not released while Java is still
				// using it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
