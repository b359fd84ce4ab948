/*
 * Exposes a Java NFC tag class and its two nested Java enums to C# through JNI. Calls from C# into
 * Java go through the static _members table, which finds Java fields and methods by
 * "name.signature" keys, converts strings, arrays and objects across the boundary, and frees the
 * temporary local references it creates. Calls from Java into a C# subclass go the other way. Each
 * Register attribute names a Get...Handler method, which builds and caches a delegate to a static
 * n_ method. That method finds the managed peer for the Java this and calls the overridable C#
 * member. A managed subclass must override every abstract member, because no body for them is
 * shown here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza {

	/// <summary>
	/// Binds this type to the Java class named in the attribute. DoNotGenerateAcw means no Java
	/// wrapper class is produced for this type itself, because the Java class already exists.
	/// Managed subclasses still get one, and that wrapper is how Java reaches their overrides.
	/// </summary>
	[Register ("com/st/syroza/NFCTag", DoNotGenerateAcw=true)]
	public abstract class NFCTag : Java.Lang.Object {

		/// <summary>
		/// An abstract getter has no C# body that calls Java. The subclass override supplies the
		/// value. When Java code calls getCCFileLength on a managed subclass, the call goes through
		/// GetGetCCFileLengthHandler and n_GetCCFileLength to this override. The "()I" signature
		/// means Java sees a 32-bit int.
		/// </summary>
		public abstract int CCFileLength {
			[Register ("getCCFileLength", "()I", "GetGetCCFileLengthHandler")]
			get;
		}

		/// <summary>
		/// The "()B" signature is a Java byte, which is signed, so it maps to sbyte. A raw tag byte
		/// of 0xF0 therefore comes back as -16. Mask it with &amp; 0xFF to get the 0 to 255 value
		/// 240 before comparing it with hex constants.
		/// </summary>
		public abstract sbyte CCMagicNumber {
			[Register ("getCCMagicNumber", "()B", "GetGetCCMagicNumberHandler")]
			get;
		}

		public abstract sbyte CCMappingVersion {
			[Register ("getCCMappingVersion", "()B", "GetGetCCMappingVersionHandler")]
			get;
		}

		public abstract int CCMemorySize {
			[Register ("getCCMemorySize", "()I", "GetGetCCMemorySizeHandler")]
			get;
		}

		/// <summary>
		/// CCReadAccess and CCWriteAccess are also Java bytes, so the same sign rule applies. Any
		/// value above 0x7F reads as negative here.
		/// </summary>
		public abstract sbyte CCReadAccess {
			[Register ("getCCReadAccess", "()B", "GetGetCCReadAccessHandler")]
			get;
		}

		public abstract sbyte CCWriteAccess {
			[Register ("getCCWriteAccess", "()B", "GetGetCCWriteAccessHandler")]
			get;
		}

		/// <summary>
		/// Java receives this value through n_GetMemSizeInBytes as an int. Nothing in this type
		/// ties it to the MMemSize field; only the override decides what it returns.
		/// </summary>
		public abstract int MemSizeInBytes {
			[Register ("getMemSizeInBytes", "()I", "GetGetMemSizeInBytesHandler")]
			get;
		}

		public abstract int SysFileLength {
			[Register ("getSysFileLength", "()I", "GetGetSysFileLengthHandler")]
			get;
		}

		/// <summary>
		/// The "()V" signature means a void Java method. Java callers reach the override through
		/// n_InitEmptyCCFile.
		/// </summary>
		[Register ("initEmptyCCFile", "()V", "GetInitEmptyCCFileHandler")]
		public abstract void InitEmptyCCFile ();

		/// <summary>
		/// Java passes two ints ("(II)"). n_ReadBytes_II turns the managed array that the override
		/// returns into a new Java byte array for the caller.
		/// </summary>
		[Register ("readBytes", "(II)[B", "GetReadBytes_IIHandler")]
		public abstract byte[] ReadBytes (int p0, int p1);

		[Register ("readCCFile", "()[B", "GetReadCCFileHandler")]
		public abstract byte[] ReadCCFile ();

		/// <summary>
		/// The returned managed NDEFMsg wrapper reaches Java as a local handle to its underlying
		/// Java object; see n_ReadNdefMessage.
		/// </summary>
		[Register ("readNdefMessage", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessageHandler")]
		public abstract Com.ST.Syroza.Ndef.NDEFMsg ReadNdefMessage ();

		[Register ("readSysFile", "()[B", "GetReadSysFileHandler")]
		public abstract byte[] ReadSysFile ();

		/// <summary>
		/// When Java calls writeBytes, n_WriteBytes_IarrayB copies Java's array into a managed
		/// byte[] and passes that to the override. Afterwards it writes the managed contents back
		/// into Java's array, so any change the override makes to p1 is seen by the Java caller.
		/// </summary>
		[Register ("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler")]
		public abstract void WriteBytes (int p0, byte[] p1);

		/// <summary>
		/// The two WriteCCFile overloads share a Java name. The JNI signatures "()V" and "([B)V"
		/// keep them apart, and each has its own handler and callback field.
		/// </summary>
		[Register ("writeCCFile", "()V", "GetWriteCCFileHandler")]
		public abstract void WriteCCFile ();

		[Register ("writeCCFile", "([B)V", "GetWriteCCFile_arrayBHandler")]
		public abstract void WriteCCFile (byte[] p0);

		/// <summary>
		/// The NDEFMsg argument from Java is wrapped as a managed object before the override runs;
		/// see n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_.
		/// </summary>
		[Register ("writeNdefMessage", "(Lcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler")]
		public abstract void WriteNdefMessage (Com.ST.Syroza.Ndef.NDEFMsg p0);

		/// <summary>
		/// This is a Java static String field. It is read again from Java on every get; no copy is
		/// kept on the C# side. A set changes the value that Java code sees as well.
		/// </summary>
		[Register ("DYNAMIC_NFC_RFID_TAG")]
		public static string DynamicNfcRfidTag {
			get {
				// TransferLocalRef hands the local reference from the field read over to
				// GetString. GetString frees it after converting to a C# string, so repeated reads
				// do not fill the JNI local reference table.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("DYNAMIC_NFC_RFID_TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The setter creates a new local reference to a Java string and frees it in
				// finally, whether or not SetValue throws. The Java field holds its own reference,
				// so freeing the local one does not clear the field.
				var __v = JNIEnv.NewString (value!);
				try {
					_members.StaticFields.SetValue ("DYNAMIC_NFC_RFID_TAG.Ljava/lang/String;", new Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// This is a Java instance field of the nested TagAddressingMode enum type. It is
		/// protected, so it is meant for subclasses. The getter wraps whatever Java object the
		/// field holds.
		/// </summary>
		[Register ("mAddressingMode")]
		protected TagAddressingMode? MAddressingMode {
			get {
				var __ret = _members.InstanceFields.GetObjectValue ("mAddressingMode.Lcom/st/syroza/NFCTag$TagAddressingMode;", this);
				return Java.Lang.Object.GetObject<TagAddressingMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a local reference to the wrapper's Java object. It is
				// used only for the SetValue call and released right after.
				var __v = JNIEnv.ToLocalJniHandle (value!);
				try {
					_members.InstanceFields.SetValue ("mAddressingMode.Lcom/st/syroza/NFCTag$TagAddressingMode;", this, new Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// This reads and writes the Java field directly. It does not go through getDescription, so
		/// an override of Description does not change what this property returns, and the reverse
		/// also holds.
		/// </summary>
		[Register ("mDescription")]
		public string? MDescription {
			get {
				var __ret = _members.InstanceFields.GetObjectValue ("mDescription.Ljava/lang/String;", this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.NewString (value!);
				try {
					_members.InstanceFields.SetValue ("mDescription.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// An int field is read and written by value with GetInt32Value and SetValue. No local
		/// reference is created, so this property has no try/finally cleanup, unlike the
		/// object-typed fields.
		/// </summary>
		[Register ("mMemSize")]
		public int MMemSize {
			get {
				return _members.InstanceFields.GetInt32Value ("mMemSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mMemSize.I", this, value);
			}
		}

		/// <summary>
		/// This is the raw Java field. The Name property goes through the virtual getName and
		/// setName methods instead, and those methods can be overridden, so the two may hold
		/// different values.
		/// </summary>
		[Register ("mName")]
		protected string? MName {
			get {
				var __ret = _members.InstanceFields.GetObjectValue ("mName.Ljava/lang/String;", this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.NewString (value!);
				try {
					_members.InstanceFields.SetValue ("mName.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// This is the protected Java field of type NDEFMsg. Only this field access is shown;
		/// nothing here links it to ReadNdefMessage or WriteNdefMessage.
		/// </summary>
		[Register ("mNdefMsg")]
		protected Com.ST.Syroza.Ndef.NDEFMsg? MNdefMsg {
			get {
				var __ret = _members.InstanceFields.GetObjectValue ("mNdefMsg.Lcom/st/syroza/ndef/NDEFMsg;", this);
				return Java.Lang.Object.GetObject<Com.ST.Syroza.Ndef.NDEFMsg> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value!);
				try {
					_members.InstanceFields.SetValue ("mNdefMsg.Lcom/st/syroza/ndef/NDEFMsg;", this, new Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Like MDescription, this is direct field access that bypasses the virtual
		/// getTypeDescription behind TypeDescription.
		/// </summary>
		[Register ("mTypeDescription")]
		public string? MTypeDescription {
			get {
				var __ret = _members.InstanceFields.GetObjectValue ("mTypeDescription.Ljava/lang/String;", this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.NewString (value!);
				try {
					_members.InstanceFields.SetValue ("mTypeDescription.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// The "[B" descriptor is a Java byte array. The getter presents it as IList&lt;byte&gt;
		/// through JavaArray&lt;byte&gt;. The setter converts the list into a Java array handle,
		/// stores it, and frees its own local reference. The virtual GetUid method reads through
		/// getUid instead of this field.
		/// </summary>
		[Register ("mUid")]
		public System.Collections.Generic.IList<byte>? MUid {
			get {
				var __ret = _members.InstanceFields.GetObjectValue ("mUid.[B", this);
				return JavaArray<byte>.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mUid.[B", this, new Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// This Java static Hashtable is shared by every NFCTag in the process. Assigning to it
		/// replaces the Java static for all Java and C# users.
		/// </summary>
		[Register ("NFCTagTypeDescription")]
		public static Java.Util.Hashtable? NFCTagTypeDescription {
			get {
				return Java.Lang.Object.GetObject<Java.Util.Hashtable> (_members.StaticFields.GetObjectValue ("NFCTagTypeDescription.Ljava/util/Hashtable;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value!);
				try {
					_members.StaticFields.SetValue ("NFCTagTypeDescription.Ljava/util/Hashtable;", new Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// This follows the same get and set pattern as DynamicNfcRfidTag, but for the NFC_RFID_TAG
		/// static field.
		/// </summary>
		[Register ("NFC_RFID_TAG")]
		public static string NfcRfidTag {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("NFC_RFID_TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __v = JNIEnv.NewString (value!);
				try {
					_members.StaticFields.SetValue ("NFC_RFID_TAG.Ljava/lang/String;", new Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Wraps a Java enum nested in NFCTag; the "$" in the Java name marks the nesting. The type
		/// is sealed and its constructor is internal, so C# code only gets instances from the
		/// static properties, ValueOf, Values or the Type property.
		/// </summary>
		[Register ("com/st/syroza/NFCTag$NfcTagTypes", DoNotGenerateAcw=true)]
		public sealed class NfcTagTypes : Java.Lang.Enum {

			/// <summary>
			/// Each constant property fetches the Java static field again on every access. It is
			/// typed non-null because Java enum constants are always set once the class is loaded.
			/// </summary>
			[Register ("NFC_TAG_ISO14443SR")]
			public static NFCTag.NfcTagTypes NfcTagIso14443sr {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_ISO14443SR.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_1")]
			public static NFCTag.NfcTagTypes NfcTagType1 {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_1.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_2")]
			public static NFCTag.NfcTagTypes NfcTagType2 {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_2.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_3")]
			public static NFCTag.NfcTagTypes NfcTagType3 {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_3.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_4A")]
			public static NFCTag.NfcTagTypes NfcTagType4a {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_4A.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_4B")]
			public static NFCTag.NfcTagTypes NfcTagType4b {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_4B.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_A")]
			public static NFCTag.NfcTagTypes NfcTagTypeA {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_A.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_B")]
			public static NFCTag.NfcTagTypes NfcTagTypeB {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_B.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_F")]
			public static NFCTag.NfcTagTypes NfcTagTypeF {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_F.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_UNKNOWN")]
			public static NFCTag.NfcTagTypes NfcTagTypeUnknown {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_UNKNOWN.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NFC_TAG_TYPE_V")]
			public static NFCTag.NfcTagTypes NfcTagTypeV {
				get {
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (_members.StaticFields.GetObjectValue ("NFC_TAG_TYPE_V.Lcom/st/syroza/NFCTag$NfcTagTypes;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// This is the JNI class handle for the Java enum type. It is taken from _members,
			/// which loads the class by its Java name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// This is the lookup table for the enum's Java members. It is static, so all instances
			/// and the static properties share one table bound to "NFCTag$NfcTagTypes".
			/// </summary>
			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/NFCTag$NfcTagTypes", typeof (NfcTagTypes));

			/// <summary>
			/// The runtime uses this table when invoking Java members on this object, so it must be
			/// the enum's own _members and not the outer class's table.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			/// binds. They play the same dispatch role as in NFCTag below.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime calls this when it wraps an existing Java enum object. transfer says
			/// whether the new wrapper takes over the given reference or leaves it with the caller.
			/// </summary>
			internal NfcTagTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Calls Java's valueOf. name must be the Java constant name exactly, for example
			/// "NFC_TAG_TYPE_V" and not the C# name NfcTagTypeV. Java's Enum.valueOf throws
			/// IllegalArgumentException when no constant matches, and the exception comes through
			/// as a Java exception.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/NFCTag$NfcTagTypes;", "")]
			public static unsafe NFCTag.NfcTagTypes? ValueOf (string? name)
			{
				// The Java string is a local reference that is only needed for the call. The
				// finally block frees it even if valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One stack-allocated argument slot carries the string handle. It matches the
					// single parameter in the "(Ljava/lang/String;)" signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/NFCTag$NfcTagTypes;", __args);
					return Java.Lang.Object.GetObject<NFCTag.NfcTagTypes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Calls Java's values() and turns the returned Java array into a managed array of
			/// wrappers, one per constant, in Java's declared order.
			/// </summary>
			[Register ("values", "()[Lcom/st/syroza/NFCTag$NfcTagTypes;", "")]
			public static unsafe NFCTag.NfcTagTypes []? Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/NFCTag$NfcTagTypes;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (NFCTag.NfcTagTypes[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (NFCTag.NfcTagTypes));
			}

		}

		/// <summary>
		/// Wraps the nested Java enum that the MAddressingMode field holds. It has three constants
		/// here: Addressed, NonAddressed and Select.
		/// </summary>
		[Register ("com/st/syroza/NFCTag$TagAddressingMode", DoNotGenerateAcw=true)]
		public sealed class TagAddressingMode : Java.Lang.Enum {

			[Register ("ADDRESSED")]
			public static NFCTag.TagAddressingMode Addressed {
				get {
					return Java.Lang.Object.GetObject<NFCTag.TagAddressingMode> (_members.StaticFields.GetObjectValue ("ADDRESSED.Lcom/st/syroza/NFCTag$TagAddressingMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("NON_ADDRESSED")]
			public static NFCTag.TagAddressingMode NonAddressed {
				get {
					return Java.Lang.Object.GetObject<NFCTag.TagAddressingMode> (_members.StaticFields.GetObjectValue ("NON_ADDRESSED.Lcom/st/syroza/NFCTag$TagAddressingMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("SELECT")]
			public static NFCTag.TagAddressingMode Select {
				get {
					return Java.Lang.Object.GetObject<NFCTag.TagAddressingMode> (_members.StaticFields.GetObjectValue ("SELECT.Lcom/st/syroza/NFCTag$TagAddressingMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/NFCTag$TagAddressingMode", typeof (TagAddressingMode));

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal TagAddressingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This works the same way as NfcTagTypes.ValueOf. The name must match one of the three
			/// Java constant names, such as "NON_ADDRESSED".
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/NFCTag$TagAddressingMode;", "")]
			public static unsafe NFCTag.TagAddressingMode? ValueOf (string? name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/NFCTag$TagAddressingMode;", __args);
					return Java.Lang.Object.GetObject<NFCTag.TagAddressingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Converts the Java values() array into managed TagAddressingMode wrappers.
			/// </summary>
			[Register ("values", "()[Lcom/st/syroza/NFCTag$TagAddressingMode;", "")]
			public static unsafe NFCTag.TagAddressingMode []? Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/NFCTag$TagAddressingMode;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (NFCTag.TagAddressingMode[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (NFCTag.TagAddressingMode));
			}

		}

		/// <summary>
		/// This static field caches the callback delegate for getCCFileLength. It stays null until
		/// Java first needs it, and then it is shared by all instances.
		/// </summary>
		static Delegate? cb_getCCFileLength;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CCFileLength names this method. The first call wraps
		/// n_GetCCFileLength with JNINativeWrapper.CreateDelegate, and later calls return the
		/// cached delegate. The other Get...Handler methods below follow the same pattern.
		/// </summary>
		static Delegate? GetGetCCFileLengthHandler ()
		{
			if (cb_getCCFileLength == null)
				cb_getCCFileLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCCFileLength);
			return cb_getCCFileLength;
		}

		/// <summary>
		/// This is the entry point when Java calls getCCFileLength on a managed subclass.
		/// DoNotTransfer is used because native__this belongs to the Java caller. The method finds
		/// the existing managed peer and returns whatever its override reports.
		/// </summary>
		static int n_GetCCFileLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCFileLength;
		}
#pragma warning restore 0169

		static Delegate? cb_getCCMagicNumber;
#pragma warning disable 0169
		static Delegate? GetGetCCMagicNumberHandler ()
		{
			if (cb_getCCMagicNumber == null)
				cb_getCCMagicNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetCCMagicNumber);
			return cb_getCCMagicNumber;
		}

		/// <summary>
		/// The Java byte passes through as sbyte unchanged, so the sign rule described on
		/// CCMagicNumber applies to the value Java receives.
		/// </summary>
		static sbyte n_GetCCMagicNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCMagicNumber;
		}
#pragma warning restore 0169

		static Delegate? cb_getCCMappingVersion;
#pragma warning disable 0169
		static Delegate? GetGetCCMappingVersionHandler ()
		{
			if (cb_getCCMappingVersion == null)
				cb_getCCMappingVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetCCMappingVersion);
			return cb_getCCMappingVersion;
		}

		static sbyte n_GetCCMappingVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCMappingVersion;
		}
#pragma warning restore 0169

		static Delegate? cb_getCCMemorySize;
#pragma warning disable 0169
		static Delegate? GetGetCCMemorySizeHandler ()
		{
			if (cb_getCCMemorySize == null)
				cb_getCCMemorySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCCMemorySize);
			return cb_getCCMemorySize;
		}

		static int n_GetCCMemorySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCMemorySize;
		}
#pragma warning restore 0169

		static Delegate? cb_getCCReadAccess;
#pragma warning disable 0169
		static Delegate? GetGetCCReadAccessHandler ()
		{
			if (cb_getCCReadAccess == null)
				cb_getCCReadAccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetCCReadAccess);
			return cb_getCCReadAccess;
		}

		static sbyte n_GetCCReadAccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCReadAccess;
		}
#pragma warning restore 0169

		static Delegate? cb_getCCWriteAccess;
#pragma warning disable 0169
		static Delegate? GetGetCCWriteAccessHandler ()
		{
			if (cb_getCCWriteAccess == null)
				cb_getCCWriteAccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetCCWriteAccess);
			return cb_getCCWriteAccess;
		}

		static sbyte n_GetCCWriteAccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CCWriteAccess;
		}
#pragma warning restore 0169

		static Delegate? cb_getDescription;
#pragma warning disable 0169
		static Delegate? GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Java expects a string reference, so the override's C# string is turned into a new Java
		/// string and its local reference is returned to the caller.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the abstract members, this virtual member has a body that calls Java's
		/// getDescription. A subclass may override it, and Java calls then reach that override
		/// through n_GetDescription.
		/// </summary>
		public virtual unsafe string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod picks virtual or nonvirtual dispatch using the
				// threshold members below. For a managed subclass, calling base.Description runs
				// Java's own getDescription and does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getICRef;
#pragma warning disable 0169
		static Delegate? GetGetICRefHandler ()
		{
			if (cb_getICRef == null)
				cb_getICRef = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetICRef);
			return cb_getICRef;
		}

		/// <summary>
		/// This passes the override's sbyte straight back to Java's getICRef caller.
		/// </summary>
		static sbyte n_GetICRef (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ICRef;
		}
#pragma warning restore 0169

		public virtual unsafe sbyte ICRef {
			[Register ("getICRef", "()B", "GetGetICRefHandler")]
			get {
				const string __id = "getICRef.()B";
				try {
					return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getManufacturerName;
#pragma warning disable 0169
		static Delegate? GetGetManufacturerNameHandler ()
		{
			if (cb_getManufacturerName == null)
				cb_getManufacturerName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetManufacturerName);
			return cb_getManufacturerName;
		}

		/// <summary>
		/// Converts the override's C# string into a new Java string reference for the Java caller.
		/// </summary>
		static IntPtr n_GetManufacturerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ManufacturerName);
		}
#pragma warning restore 0169

		public virtual unsafe string? ManufacturerName {
			[Register ("getManufacturerName", "()Ljava/lang/String;", "GetGetManufacturerNameHandler")]
			get {
				const string __id = "getManufacturerName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMemSizeInBytes;
#pragma warning disable 0169
		static Delegate? GetGetMemSizeInBytesHandler ()
		{
			if (cb_getMemSizeInBytes == null)
				cb_getMemSizeInBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMemSizeInBytes);
			return cb_getMemSizeInBytes;
		}

		static int n_GetMemSizeInBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MemSizeInBytes;
		}
#pragma warning restore 0169

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate? GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// This is the Java to C# path for getName. It reads Name, so an override of the getter
		/// decides what Java sees.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate? GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string belongs to the Java caller, hence DoNotTransfer. Assigning to Name
		/// then runs the overridden setter, or the base setter, which in turn calls Java's setName.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Name = name;
		}
#pragma warning restore 0169

		/// <summary>
		/// This get and set pair is bound to the Java methods getName and setName, not to the mName
		/// field that MName exposes directly.
		/// </summary>
		public virtual unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// The new value becomes a Java string local reference. It is freed in finally once
				// setName returns or throws.
				IntPtr native_name = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
		}

		static Delegate? cb_getReaderInterface;
#pragma warning disable 0169
		static Delegate? GetGetReaderInterfaceHandler ()
		{
			if (cb_getReaderInterface == null)
				cb_getReaderInterface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReaderInterface);
			return cb_getReaderInterface;
		}

		/// <summary>
		/// The reader interface object goes back to Java as a local reference to its underlying
		/// Java object.
		/// </summary>
		static IntPtr n_GetReaderInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReaderInterface);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's getReaderInterface result is wrapped as IRFReaderInterface. GetObject picks or
		/// creates the managed peer for the Java object it gets.
		/// </summary>
		public virtual unsafe global::Com.ST.Syroza.IRFReaderInterface? ReaderInterface {
			[Register ("getReaderInterface", "()Lcom/st/syroza/RFReaderInterface;", "GetGetReaderInterfaceHandler")]
			get {
				const string __id = "getReaderInterface.()Lcom/st/syroza/RFReaderInterface;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSysFileLength;
#pragma warning disable 0169
		static Delegate? GetGetSysFileLengthHandler ()
		{
			if (cb_getSysFileLength == null)
				cb_getSysFileLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSysFileLength);
			return cb_getSysFileLength;
		}

		static int n_GetSysFileLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SysFileLength;
		}
#pragma warning restore 0169

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate? GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns the Java enum object behind the override's NfcTagTypes value.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's getType and wraps the returned enum constant. Compare it with the
		/// NfcTagTypes static properties to branch on the tag type.
		/// </summary>
		public virtual unsafe global::Com.ST.Syroza.NFCTag.NfcTagTypes? Type {
			[Register ("getType", "()Lcom/st/syroza/NFCTag$NfcTagTypes;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/st/syroza/NFCTag$NfcTagTypes;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag.NfcTagTypes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTypeDescription;
#pragma warning disable 0169
		static Delegate? GetGetTypeDescriptionHandler ()
		{
			if (cb_getTypeDescription == null)
				cb_getTypeDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeDescription);
			return cb_getTypeDescription;
		}

		/// <summary>
		/// Converts the override's TypeDescription into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetTypeDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TypeDescription);
		}
#pragma warning restore 0169

		public virtual unsafe string? TypeDescription {
			[Register ("getTypeDescription", "()Ljava/lang/String;", "GetGetTypeDescriptionHandler")]
			get {
				const string __id = "getTypeDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUidString;
#pragma warning disable 0169
		static Delegate? GetGetUidStringHandler ()
		{
			if (cb_getUidString == null)
				cb_getUidString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUidString);
			return cb_getUidString;
		}

		/// <summary>
		/// Converts the override's UidString into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetUidString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UidString);
		}
#pragma warning restore 0169

		public virtual unsafe string? UidString {
			[Register ("getUidString", "()Ljava/lang/String;", "GetGetUidStringHandler")]
			get {
				const string __id = "getUidString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTechList;
#pragma warning disable 0169
		static Delegate? GetGetTechListHandler ()
		{
			if (cb_getTechList == null)
				cb_getTechList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTechList);
			return cb_getTechList;
		}

		/// <summary>
		/// The override's managed string array becomes a new Java String[] for the caller.
		/// </summary>
		static IntPtr n_GetTechList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetTechList ());
		}
#pragma warning restore 0169

		/// <summary>
		/// This is Java's getTechList. The array itself is typed nullable, and so is each element
		/// in it.
		/// </summary>
		[Register ("getTechList", "()[Ljava/lang/String;", "GetGetTechListHandler")]
		public virtual unsafe string?[]? GetTechList ()
		{
			const string __id = "getTechList.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_getUid;
#pragma warning disable 0169
		static Delegate? GetGetUidHandler ()
		{
			if (cb_getUid == null)
				cb_getUid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUid);
			return cb_getUid;
		}

		/// <summary>
		/// The override's byte[] becomes a new Java byte array for the caller.
		/// </summary>
		static IntPtr n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetUid ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads through the virtual getUid method and returns a managed byte[]. MUid instead reads
		/// the mUid field directly as an IList&lt;byte&gt;.
		/// </summary>
		[Register ("getUid", "()[B", "GetGetUidHandler")]
		public virtual unsafe byte[]? GetUid ()
		{
			const string __id = "getUid.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_initEmptyCCFile;
#pragma warning disable 0169
		static Delegate? GetInitEmptyCCFileHandler ()
		{
			if (cb_initEmptyCCFile == null)
				cb_initEmptyCCFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitEmptyCCFile);
			return cb_initEmptyCCFile;
		}

		/// <summary>
		/// Java's call to initEmptyCCFile lands here and runs the override. It returns nothing to
		/// Java.
		/// </summary>
		static void n_InitEmptyCCFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitEmptyCCFile ();
		}
#pragma warning restore 0169

		static Delegate? cb_readBytes_II;
#pragma warning disable 0169
		static Delegate? GetReadBytes_IIHandler ()
		{
			if (cb_readBytes_II == null)
				cb_readBytes_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBytes_II);
			return cb_readBytes_II;
		}

		/// <summary>
		/// The two Java ints pass through as p0 and p1 unchanged. The override's array is then
		/// converted for Java.
		/// </summary>
		static IntPtr n_ReadBytes_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadBytes (p0, p1));
		}
#pragma warning restore 0169

		static Delegate? cb_readCCFile;
#pragma warning disable 0169
		static Delegate? GetReadCCFileHandler ()
		{
			if (cb_readCCFile == null)
				cb_readCCFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadCCFile);
			return cb_readCCFile;
		}

		/// <summary>
		/// Converts the override's CC file bytes into a new Java byte array.
		/// </summary>
		static IntPtr n_ReadCCFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadCCFile ());
		}
#pragma warning restore 0169

		static Delegate? cb_readNdefMessage;
#pragma warning disable 0169
		static Delegate? GetReadNdefMessageHandler ()
		{
			if (cb_readNdefMessage == null)
				cb_readNdefMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadNdefMessage);
			return cb_readNdefMessage;
		}

		/// <summary>
		/// Returns the Java object behind the override's NDEFMsg as a local handle.
		/// </summary>
		static IntPtr n_ReadNdefMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage ());
		}
#pragma warning restore 0169

		static Delegate? cb_readSysFile;
#pragma warning disable 0169
		static Delegate? GetReadSysFileHandler ()
		{
			if (cb_readSysFile == null)
				cb_readSysFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSysFile);
			return cb_readSysFile;
		}

		/// <summary>
		/// Converts the override's sys file bytes into a new Java byte array.
		/// </summary>
		static IntPtr n_ReadSysFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadSysFile ());
		}
#pragma warning restore 0169

		static Delegate? cb_writeBytes_IarrayB;
#pragma warning disable 0169
		static Delegate? GetWriteBytes_IarrayBHandler ()
		{
			if (cb_writeBytes_IarrayB == null)
				cb_writeBytes_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteBytes_IarrayB);
			return cb_writeBytes_IarrayB;
		}

		/// <summary>
		/// Java's array is read into a managed byte[] before the override runs.
		/// </summary>
		static void n_WriteBytes_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBytes (p0, p1!);
			// The copy back happens only when Java passed a non-null array. Without this step,
			// edits the override makes to p1 would stay in the managed array, and the Java caller
			// would never see them.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		static Delegate? cb_writeCCFile;
#pragma warning disable 0169
		static Delegate? GetWriteCCFileHandler ()
		{
			if (cb_writeCCFile == null)
				cb_writeCCFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WriteCCFile);
			return cb_writeCCFile;
		}

		static void n_WriteCCFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteCCFile ();
		}
#pragma warning restore 0169

		static Delegate? cb_writeCCFile_arrayB;
#pragma warning disable 0169
		static Delegate? GetWriteCCFile_arrayBHandler ()
		{
			if (cb_writeCCFile_arrayB == null)
				cb_writeCCFile_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteCCFile_arrayB);
			return cb_writeCCFile_arrayB;
		}

		/// <summary>
		/// This follows the same read, call and copy-back pattern as n_WriteBytes_IarrayB, here for
		/// the writeCCFile overload that takes a byte array.
		/// </summary>
		static void n_WriteCCFile_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCCFile (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static Delegate? cb_writeNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
		static Delegate? GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler ()
		{
			if (cb_writeNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ == null)
				cb_writeNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_);
			return cb_writeNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		/// <summary>
		/// Wraps the Java NDEFMsg argument without taking ownership of the caller's reference, then
		/// passes it to the override.
		/// </summary>
		static void n_WriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.NFCTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteNdefMessage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This table is shared by every NFCTag wrapper. It finds the class's Java fields, methods
		/// and constructors by the "name.signature" keys used throughout this type, and the
		/// signature must match Java's exactly for a member to be found.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/NFCTag", typeof (NFCTag));

		/// <summary>
		/// This is the JNI class handle for the Java NFCTag class, as resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table. Invocations made through a subclass
		/// instance then still resolve against the NFCTag Java class.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report which Java class and managed type this wrapper
		/// binds. The invoke helpers compare them with the object's runtime type to choose virtual
		/// or nonvirtual Java calls.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps a Java object that already exists, and subclasses
		/// chain to it for the same purpose. No new Java object is created.
		/// </summary>
		protected NFCTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through the no-argument "()V" constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NFCTag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java side created this object first and is now
			// building its managed peer, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type means that for a managed subclass, its own Java wrapper
				// class is created rather than NFCTag. SetHandle binds the new reference before
				// FinishCreateInstance runs the Java constructor, so any callback made during
				// construction can already find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates the Java object with the "(Lcom/st/syroza/RFReaderInterface;)V" constructor.
		/// </summary>
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;)V", "")]
		public unsafe NFCTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null readerInterface is passed to Java as a null reference. Otherwise the
				// argument must be a Java.Lang.Object subclass, because the cast to reach its
				// Handle throws InvalidCastException for any other implementation.
				__args [0] = new JniArgumentValue (readerInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", this, __args);
			} finally {
				// Keeps the readerInterface wrapper alive until the Java constructor has returned.
				// Without it, the wrapper could be collected mid-call, and its handle in the
				// argument slot would no longer be valid.
				GC.KeepAlive (readerInterface);
			}
		}

	}
}
