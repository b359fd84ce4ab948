/*
 * Exposes a Java tag class to .NET, with each C# property and method forwarding through JNI to the
 * Java object behind this managed peer. Calls from C# go through the static _members table, which
 * finds each Java member by its name and signature string and invokes it virtually, so Java-side
 * overrides still run. The reverse path runs through the static n_ callbacks. When Java calls a
 * method that a managed subclass overrides, it reaches a delegate built once by the matching
 * Get...Handler method, which finds the managed peer and calls the virtual C# member. The
 * protected M-prefixed properties read and write Java instance fields directly, skipping any Java
 * getter. Byte arrays are copied in both directions around each call that takes one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5 {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']"
    [global::Android.Runtime.Register ("com/st/syroza/type5/STVicinityTag", DoNotGenerateAcw=true)]
    public class STVicinityTag : global::Com.ST.Syroza.Type5.STType5Tag, global::Com.ST.Syroza.ICCFileInterface, global::Com.ST.Syroza.ISectorInterface, global::Com.ST.Syroza.Command.INdefCommandInterface, global::Com.ST.Syroza.Type5.ISTType5PasswordInterface {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/field[@name='mCCFile']"
		[Register ("mCCFile")]
		protected global::Com.ST.Syroza.Type5.CCFileVicinity? MCCFile {
			// Reads the Java field mCCFile. GetObject with TransferLocalRef takes over the local
			// reference that the read returns, so nothing here deletes it. A null Java field comes
			// back as null.
			get {
				// The id is the field name, a dot, then the JNI type descriptor. It must match the
				// Java field exactly, or the lookup fails at run time rather than at compile time.
				const string __id = "mCCFile.Lcom/st/syroza/type5/CCFileVicinity;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.CCFileVicinity> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The value becomes a fresh local JNI handle, which is zero for null, so assigning
			// null clears the Java field. The finally block deletes that local handle even if
			// SetValue throws. The Java field keeps its own reference, so the stored object
			// survives the delete.
			set {
				const string __id = "mCCFile.Lcom/st/syroza/type5/CCFileVicinity;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/field[@name='mCmd']"
		[Register ("mCmd")]
		protected global::Com.ST.Syroza.Command.VicinityCommand? MCmd {
			// Same pattern as MCCFile, for the mCmd field. This reads the Java field as it stands,
			// not through any Java accessor method.
			get {
				const string __id = "mCmd.Lcom/st/syroza/command/VicinityCommand;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java field that Java code reads. Assigning here swaps the
			// object that later Java calls on this instance may use.
			set {
				const string __id = "mCmd.Lcom/st/syroza/command/VicinityCommand;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/field[@name='mNbOfBlocksPerSector']"
		[Register ("mNbOfBlocksPerSector")]
		protected int MNbOfBlocksPerSector {
			// A primitive int field, descriptor "I". It moves by value, so no JNI reference needs
			// creating or freeing.
			get {
				const string __id = "mNbOfBlocksPerSector.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// This writes the raw field only. NumberOfBlocksPerSector goes through the Java method
			// getNumberOfBlocksPerSector instead, so the two can disagree if a subclass overrides
			// that method.
			set {
				const string __id = "mNbOfBlocksPerSector.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/field[@name='mNbOfSectors']"
		[Register ("mNbOfSectors")]
		protected int MNbOfSectors {
			// Raw read of mNbOfSectors. Compare NumberOfSectors, which calls the virtual Java
			// getter.
			get {
				const string __id = "mNbOfSectors.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mNbOfSectors.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/field[@name='mNdefVicinityCmd']"
		[Register ("mNdefVicinityCmd")]
		protected global::Com.ST.Syroza.Command.NdefVicinityCommand? MNdefVicinityCmd {
			// Reads the mNdefVicinityCmd field, wrapping the returned local reference in a managed
			// peer that owns it.
			get {
				const string __id = "mNdefVicinityCmd.Lcom/st/syroza/command/NdefVicinityCommand;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.NdefVicinityCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setting null stores a null Java reference, because ToLocalJniHandle yields a zero
			// handle for null.
			set {
				const string __id = "mNdefVicinityCmd.Lcom/st/syroza/command/NdefVicinityCommand;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/field[@name='mSectorSec']"
		[Register ("mSectorSec")]
		protected global::Com.ST.Syroza.Type5.STType5Sector MSectorSec {
			// The property is declared non-nullable and the getter ends with the null-forgiving
			// operator. That only silences the compiler: if the Java field is null, this still
			// returns null.
			get {
				const string __id = "mSectorSec.Lcom/st/syroza/type5/STType5Sector;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STType5Sector> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Same store-then-release pattern as the other reference fields. The local handle
			// lives only for the SetValue call.
			set {
				const string __id = "mSectorSec.Lcom/st/syroza/type5/STType5Sector;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/field[@name='mVicinityMemoryCommand']"
		[Register ("mVicinityMemoryCommand")]
		protected global::Com.ST.Syroza.Command.VicinityMemoryCommand? MVicinityMemoryCommand {
			// Reads mVicinityMemoryCommand by name and descriptor and wraps the result, which may
			// be null.
			get {
				const string __id = "mVicinityMemoryCommand.Lcom/st/syroza/command/VicinityMemoryCommand;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityMemoryCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes mVicinityMemoryCommand. The finally block frees the temporary local handle
			// whether or not the store succeeds.
			set {
				const string __id = "mVicinityMemoryCommand.Lcom/st/syroza/command/VicinityMemoryCommand;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The JNI class handle for com/st/syroza/type5/STVicinityTag, taken from _members. The new
		/// modifier hides the base class's class_ref, so code in this class sees this class's Java
		/// type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's _members makes base-class plumbing resolve fields and methods
			// against this Java class rather than the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic arguments can't be statically determined.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class this binding level stands for. The runtime compares it with the
			// actual object to tell this type apart from managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic arguments can't be statically determined.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'typeName'. It's not possible to guarantee the availability of the target type.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass: the C# type that _members was built for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, taking its handle under the given ownership
		/// mode. No Java constructor runs here.
		/// </summary>
		protected STVicinityTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/constructor[@name='STVicinityTag' and count(parameter)=4 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BII)V", "")]
		protected unsafe STVicinityTag (IRFReaderInterface? readerInterface, byte[]? uid, int nbOfSectors, int nbOfBlocksPerSector) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The descriptor lists the Java constructor's parameters in order: RFReaderInterface,
			// byte[], int, int.
			const string __id = "(Lcom/st/syroza/RFReaderInterface;[BII)V";

			// A non-zero Handle means this peer was already bound to a Java instance before the
			// body ran. Returning avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies uid into a new Java byte[] local reference. A null uid gives a zero handle,
			// which Java receives as null.
			var native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Four slots on the stack, one per constructor parameter. Their order must match
				// the descriptor above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null reader is passed as a null Java reference. Otherwise the Java object
				// behind the managed interface is passed.
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				__args [2] = new JniArgumentValue (nbOfSectors);
				__args [3] = new JniArgumentValue (nbOfBlocksPerSector);
				// Passing GetType() lets a managed subclass get its own Java class created instead
				// of STVicinityTag. The handle is attached to this peer before
				// FinishCreateInstance completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java array's contents are copied back into uid so that changes Java made are
				// visible to the caller. The local reference is then freed. When uid is null there
				// is no array, so nothing is copied or deleted.
				if (uid != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps readerInterface and uid reachable until the JNI call has finished with
				// their handles.
				global::System.GC.KeepAlive (readerInterface);
				global::System.GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Caches the JNI-facing delegate for the getConfigurationPasswordNumber callback. It stays
		/// null until the first handler request.
		/// </summary>
		static Delegate? cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ConfigurationPasswordNumber and looked up by that
		/// name. That is why warning 0169 is silenced around it. CreateDelegate wraps
		/// n_GetConfigurationPasswordNumber in JNINativeWrapper's marshalling wrapper.
		/// </summary>
		static Delegate GetGetConfigurationPasswordNumberHandler ()
		{
			if (cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I == null)
				cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetConfigurationPasswordNumber));
			return cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
		}

		/// <summary>
		/// Entry point when Java calls getConfigurationPasswordNumber on an object whose managed
		/// class overrides it. DoNotTransfer is used because native__this belongs to the JNI frame.
		/// The call then dispatches virtually to the C# property.
		/// </summary>
		static int n_GetConfigurationPasswordNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ConfigurationPasswordNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls the Java method virtually with no arguments, so a Java subclass's
		/// override is what runs.
		/// </summary>
		public virtual unsafe int ConfigurationPasswordNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='getConfigurationPasswordNumber' and count(parameter)=0]"
			[Register ("getConfigurationPasswordNumber", "()I", "GetGetConfigurationPasswordNumberHandler")]
			get {
				const string __id = "getConfigurationPasswordNumber.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Lazily built delegate for the getNumberOfBlocksPerSector callback, reused after the
		/// first request.
		/// </summary>
		static Delegate? cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I;
#pragma warning disable 0169
		static Delegate GetGetNumberOfBlocksPerSectorHandler ()
		{
			if (cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I == null)
				cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNumberOfBlocksPerSector));
			return cb_getNumberOfBlocksPerSector_GetNumberOfBlocksPerSector_I;
		}

		/// <summary>
		/// Bridges a Java call into the managed property, so a C# override of
		/// NumberOfBlocksPerSector answers Java callers too.
		/// </summary>
		static int n_GetNumberOfBlocksPerSector (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumberOfBlocksPerSector;
		}
#pragma warning restore 0169

		/// <summary>
		/// Goes through the Java method rather than the mNbOfBlocksPerSector field, so overrides
		/// apply. MNbOfBlocksPerSector is the raw field.
		/// </summary>
		public virtual unsafe int NumberOfBlocksPerSector {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='getNumberOfBlocksPerSector' and count(parameter)=0]"
			[Register ("getNumberOfBlocksPerSector", "()I", "GetGetNumberOfBlocksPerSectorHandler")]
			get {
				const string __id = "getNumberOfBlocksPerSector.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getNumberOfSectors_GetNumberOfSectors_I;
#pragma warning disable 0169
		static Delegate GetGetNumberOfSectorsHandler ()
		{
			if (cb_getNumberOfSectors_GetNumberOfSectors_I == null)
				cb_getNumberOfSectors_GetNumberOfSectors_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNumberOfSectors));
			return cb_getNumberOfSectors_GetNumberOfSectors_I;
		}

		/// <summary>
		/// Java-to-managed bridge for getNumberOfSectors. It resolves the peer and returns the
		/// virtual property.
		/// </summary>
		static int n_GetNumberOfSectors (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumberOfSectors;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever the Java getNumberOfSectors method reports. That can differ from
		/// MNbOfSectors if a subclass overrides it.
		/// </summary>
		public virtual unsafe int NumberOfSectors {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='getNumberOfSectors' and count(parameter)=0]"
			[Register ("getNumberOfSectors", "()I", "GetGetNumberOfSectorsHandler")]
			get {
				const string __id = "getNumberOfSectors.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// The Java getter and setter behind UseCCFileOn4Bytes each need their own callback
		/// delegate. This one serves the getter.
		/// </summary>
		static Delegate? cb_getUseCCFileOn4Bytes_GetUseCCFileOn4Bytes_Z;
#pragma warning disable 0169
		static Delegate GetGetUseCCFileOn4BytesHandler ()
		{
			if (cb_getUseCCFileOn4Bytes_GetUseCCFileOn4Bytes_Z == null)
				cb_getUseCCFileOn4Bytes_GetUseCCFileOn4Bytes_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetUseCCFileOn4Bytes));
			return cb_getUseCCFileOn4Bytes_GetUseCCFileOn4Bytes_Z;
		}

		static bool n_GetUseCCFileOn4Bytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UseCCFileOn4Bytes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter side of UseCCFileOn4Bytes.
		/// </summary>
		static Delegate? cb_setUseCCFileOn4Bytes_SetUseCCFileOn4Bytes_Z_V;
#pragma warning disable 0169
		static Delegate GetSetUseCCFileOn4Bytes_ZHandler ()
		{
			if (cb_setUseCCFileOn4Bytes_SetUseCCFileOn4Bytes_Z_V == null)
				cb_setUseCCFileOn4Bytes_SetUseCCFileOn4Bytes_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetUseCCFileOn4Bytes_Z));
			return cb_setUseCCFileOn4Bytes_SetUseCCFileOn4Bytes_Z_V;
		}

		/// <summary>
		/// Forwards a Java setUseCCFileOn4Bytes call to the managed setter, so a C# override of the
		/// setter sees Java-originated writes.
		/// </summary>
		static void n_SetUseCCFileOn4Bytes_Z (IntPtr jnienv, IntPtr native__this, bool useCCFileOn4Bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UseCCFileOn4Bytes = useCCFileOn4Bytes;
		}
#pragma warning restore 0169

		/// <summary>
		/// One C# property maps to two Java methods, getUseCCFileOn4Bytes and setUseCCFileOn4Bytes,
		/// each registered separately below.
		/// </summary>
		public virtual unsafe bool UseCCFileOn4Bytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='getUseCCFileOn4Bytes' and count(parameter)=0]"
			[Register ("getUseCCFileOn4Bytes", "()Z", "GetGetUseCCFileOn4BytesHandler")]
			get {
				const string __id = "getUseCCFileOn4Bytes.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Java.Interop assemblies")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute', 'RequiresDynamicCodeAttribute' and 'RequiresAssemblyFilesAttribute' annotations must match across all interface implementations or overrides.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Trimming is not enabled for Java.Interop assemblies")]

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Trimming is not enabled for Java.Interop assemblies")]

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2093:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The generic parameter of the source method or type does not have matching annotations.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='setUseCCFileOn4Bytes' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseCCFileOn4Bytes", "(Z)V", "GetSetUseCCFileOn4Bytes_ZHandler")]
			set {
				const string __id = "setUseCCFileOn4Bytes.(Z)V";
				// The bool is packed into a single JNI argument slot as a Java boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getPasswordLength(int), built on first use.
		/// </summary>
		static Delegate? cb_getPasswordLength_GetPasswordLength_I_I;
#pragma warning disable 0169
		static Delegate GetGetPasswordLength_IHandler ()
		{
			if (cb_getPasswordLength_GetPasswordLength_I_I == null)
				cb_getPasswordLength_GetPasswordLength_I_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_GetPasswordLength_I));
			return cb_getPasswordLength_GetPasswordLength_I_I;
		}

		/// <summary>
		/// Passes Java's passwordNumber argument unchanged to the virtual managed method.
		/// </summary>
		static int n_GetPasswordLength_I (IntPtr jnienv, IntPtr native__this, int passwordNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPasswordLength (passwordNumber);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute', 'RequiresDynamicCodeAttribute' and 'RequiresAssemblyFilesAttribute' annotations must match across all interface implementations or overrides.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Trimming is not enabled for Java.Interop assemblies")]

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='getPasswordLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPasswordLength", "(I)I", "GetGetPasswordLength_IHandler")]
		public virtual unsafe int GetPasswordLength (int passwordNumber)
		{
			const string __id = "getPasswordLength.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (passwordNumber);
			// Invoked virtually, so the Java implementation in the object's actual class computes
			// the length.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate? cb_getPasswordNumber_GetPasswordNumber_I_I;
#pragma warning disable 0169
		static Delegate GetGetPasswordNumber_IHandler ()
		{
			if (cb_getPasswordNumber_GetPasswordNumber_I_I == null)
				cb_getPasswordNumber_GetPasswordNumber_I_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_GetPasswordNumber_I));
			return cb_getPasswordNumber_GetPasswordNumber_I_I;
		}

		/// <summary>
		/// Java-to-managed bridge that hands the sector index to the managed GetPasswordNumber.
		/// </summary>
		static int n_GetPasswordNumber_I (IntPtr jnienv, IntPtr native__this, int sector)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPasswordNumber (sector);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute', 'RequiresDynamicCodeAttribute' and 'RequiresAssemblyFilesAttribute' annotations must match across all interface implementations or overrides.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Trimming is not enabled for Java.Interop assemblies")]

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='getPasswordNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPasswordNumber", "(I)I", "GetGetPasswordNumber_IHandler")]
		public virtual unsafe int GetPasswordNumber (int sector)
		{
			// Sends the sector index to the Java getPasswordNumber and returns its int result as
			// is.
			const string __id = "getPasswordNumber.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sector);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate? cb_getSecurityStatus_GetSecurityStatus_arrayB;
#pragma warning disable 0169
		static Delegate GetGetSecurityStatusHandler ()
		{
			if (cb_getSecurityStatus_GetSecurityStatus_arrayB == null)
				cb_getSecurityStatus_GetSecurityStatus_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSecurityStatus));
			return cb_getSecurityStatus_GetSecurityStatus_arrayB;
		}

		/// <summary>
		/// Converts the managed result into a new Java byte[] with NewArray and returns that local
		/// reference to Java. A null managed array becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetSecurityStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSecurityStatus ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='getSecurityStatus' and count(parameter)=0]"
		[Register ("getSecurityStatus", "()[B", "GetGetSecurityStatusHandler")]
		public virtual unsafe byte[] GetSecurityStatus ()
		{
			const string __id = "getSecurityStatus.()[B";
			// GetArray with TransferLocalRef copies the Java byte[] into a new managed array and
			// releases the Java local reference. Edits to the returned array therefore do not
			// reach Java. The null-forgiving operator means a null Java result still comes back as
			// null.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

		static Delegate? cb_getSecurityStatus_GetSecurityStatus_I_B;
#pragma warning disable 0169
		static Delegate GetGetSecurityStatus_IHandler ()
		{
			if (cb_getSecurityStatus_GetSecurityStatus_I_B == null)
				cb_getSecurityStatus_GetSecurityStatus_I_B = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_B (n_GetSecurityStatus_I));
			return cb_getSecurityStatus_GetSecurityStatus_I_B;
		}

		/// <summary>
		/// Java byte is signed, so the callback returns sbyte. The returned value passes to Java
		/// unchanged.
		/// </summary>
		static sbyte n_GetSecurityStatus_I (IntPtr jnienv, IntPtr native__this, int sector)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetSecurityStatus (sector);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute', 'RequiresDynamicCodeAttribute' and 'RequiresAssemblyFilesAttribute' annotations must match across all interface implementations or overrides.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Trimming is not enabled for Java.Interop assemblies")]

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='getSecurityStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSecurityStatus", "(I)B", "GetGetSecurityStatus_IHandler")]
		public virtual unsafe sbyte GetSecurityStatus (int sector)
		{
			// This overload takes a sector and returns one byte instead of the whole array that
			// the parameterless overload returns.
			const string __id = "getSecurityStatus.(I)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sector);
			// The Java byte arrives as sbyte. A status whose bit pattern is 0xFF reads here as -1,
			// so mask with 0xFF when an unsigned view is needed.
			return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
		}

		static Delegate? cb_presentPassword_PresentPassword_IarrayB_V;
#pragma warning disable 0169
		static Delegate GetPresentPassword_IarrayBHandler ()
		{
			if (cb_presentPassword_PresentPassword_IarrayB_V == null)
				cb_presentPassword_PresentPassword_IarrayB_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_PresentPassword_IarrayB));
			return cb_presentPassword_PresentPassword_IarrayB_V;
		}

		/// <summary>
		/// Handles a Java call into a managed override. The Java array is copied into a managed
		/// array, and a null Java array is passed on as null.
		/// </summary>
		static void n_PresentPassword_IarrayB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_password)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var password = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PresentPassword (passwordNumber, password!);
			// After the managed method returns, its array contents are copied back into the Java
			// array, so in-place changes reach the Java caller.
			if (password != null)
				global::Android.Runtime.JNIEnv.CopyArray (password, native_password);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='presentPassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("presentPassword", "(I[B)V", "GetPresentPassword_IarrayBHandler")]
		public virtual unsafe void PresentPassword (int passwordNumber, byte[] password)
		{
			// The descriptor (I[B)V takes an int, then a byte array, and returns nothing.
			const string __id = "presentPassword.(I[B)V";
			// Copies password into a new Java array, or a zero handle when password is null.
			var native_password = global::Android.Runtime.JNIEnv.NewArray (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (native_password);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back runs in finally, so even if the Java call throws, the caller's
				// array mirrors whatever Java wrote into its copy.
				if (password != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_password, password);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
				}
				global::System.GC.KeepAlive (password);
			}
		}

		static Delegate? cb_setPasswordNumber_SetPasswordNumber_II_V;
#pragma warning disable 0169
		static Delegate GetSetPasswordNumber_IIHandler ()
		{
			if (cb_setPasswordNumber_SetPasswordNumber_II_V == null)
				cb_setPasswordNumber_SetPasswordNumber_II_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_SetPasswordNumber_II));
			return cb_setPasswordNumber_SetPasswordNumber_II_V;
		}

		/// <summary>
		/// Java's argument order, sector then passwordNumber, is forwarded unchanged to the managed
		/// method.
		/// </summary>
		static void n_SetPasswordNumber_II (IntPtr jnienv, IntPtr native__this, int sector, int passwordNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPasswordNumber (sector, passwordNumber);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute', 'RequiresDynamicCodeAttribute' and 'RequiresAssemblyFilesAttribute' annotations must match across all interface implementations or overrides.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Trimming is not enabled for Java.Interop assemblies")]

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='setPasswordNumber' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPasswordNumber", "(II)V", "GetSetPasswordNumber_IIHandler")]
		public virtual unsafe void SetPasswordNumber (int sector, int passwordNumber)
		{
			// The descriptor (II)V fixes the argument order. Swapping sector and passwordNumber
			// would still compile but would send each value to the wrong Java parameter.
			const string __id = "setPasswordNumber.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sector);
			__args [1] = new JniArgumentValue (passwordNumber);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setSecurityStatus_SetSecurityStatus_IB_V;
#pragma warning disable 0169
		static Delegate GetSetSecurityStatus_IBHandler ()
		{
			if (cb_setSecurityStatus_SetSecurityStatus_IB_V == null)
				cb_setSecurityStatus_SetSecurityStatus_IB_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIB_V (n_SetSecurityStatus_IB));
			return cb_setSecurityStatus_SetSecurityStatus_IB_V;
		}

		/// <summary>
		/// The value arrives as a signed Java byte and is passed on without conversion.
		/// </summary>
		static void n_SetSecurityStatus_IB (IntPtr jnienv, IntPtr native__this, int sector, sbyte value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSecurityStatus (sector, value);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute', 'RequiresDynamicCodeAttribute' and 'RequiresAssemblyFilesAttribute' annotations must match across all interface implementations or overrides.", Justification = "Trimming is not enabled for Java.Interop assemblies")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Trimming is not enabled for Java.Interop assemblies")]

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='setSecurityStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
		[Register ("setSecurityStatus", "(IB)V", "GetSetSecurityStatus_IBHandler")]
		public virtual unsafe void SetSecurityStatus (int sector, sbyte value)
		{
			// To send a byte with the high bit set, cast it first. For example, (sbyte)0x80 is
			// -128, and Java receives that same bit pattern.
			const string __id = "setSecurityStatus.(IB)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sector);
			__args [1] = new JniArgumentValue (value);
			// A void virtual call, so any Java subclass override of setSecurityStatus receives the
			// sector and value.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_writePassword_WritePassword_IarrayB_V;
#pragma warning disable 0169
		static Delegate GetWritePassword_IarrayBHandler ()
		{
			if (cb_writePassword_WritePassword_IarrayB_V == null)
				cb_writePassword_WritePassword_IarrayB_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_WritePassword_IarrayB));
			return cb_writePassword_WritePassword_IarrayB_V;
		}

		/// <summary>
		/// Same array round trip as the presentPassword callback: the Java array is copied in, the
		/// managed method is called, and the managed contents are copied back out.
		/// </summary>
		static void n_WritePassword_IarrayB (IntPtr jnienv, IntPtr native__this, int passwordNumber, IntPtr native_newPassword)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STVicinityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var newPassword = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_newPassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WritePassword (passwordNumber, newPassword!);
			if (newPassword != null)
				global::Android.Runtime.JNIEnv.CopyArray (newPassword, native_newPassword);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STVicinityTag']/method[@name='writePassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("writePassword", "(I[B)V", "GetWritePassword_IarrayBHandler")]
		public virtual unsafe void WritePassword (int passwordNumber, byte[] newPassword)
		{
			// Same argument shape as presentPassword, an int number plus a byte array, under the
			// method name writePassword.
			const string __id = "writePassword.(I[B)V";
			var native_newPassword = global::Android.Runtime.JNIEnv.NewArray (newPassword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (passwordNumber);
				__args [1] = new JniArgumentValue (native_newPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java's view of the array back into newPassword, then frees the local
				// reference. A null newPassword skips both steps because no Java array was
				// created.
				if (newPassword != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_newPassword, newPassword);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newPassword);
				}
				global::System.GC.KeepAlive (newPassword);
			}
		}

		/// <summary>
		/// Built once per type from the Java class name and this managed type. Every field id,
		/// method id and class handle above resolves through it. It is static, so all instances
		/// share the same lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/STVicinityTag", typeof (STVicinityTag));
	}
}
