/*
 * Wraps the Java register class com.st.syroza.STRegister, its nested field class, its listener
 * interface and its two enums so that managed code can drive them over JNI. Each property and
 * method forwards to the Java object through a peer-member table keyed by member name and JNI
 * signature. On the managed side the only state is the cached callback delegates and a weak
 * reference to the listener implementor. The static n_ callbacks carry Java calls back into
 * managed overrides. The Register event turns the Java listener into a .NET EventHandler by adding
 * one implementor through AddRegisterListener.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Com.ST.Syroza {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']"
	[global::Android.Runtime.Register ("com/st/syroza/STRegister", DoNotGenerateAcw=true)]
	public class STRegister : global::Java.Lang.Object, global::Com.ST.Syroza.ICacheInterface {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mRegisterValue']"
		[Register ("mRegisterValue")]
		protected int MRegisterValue {
			// Reads the Java instance field directly instead of calling getRegisterValue, so
			// nothing the Java getter or a subclass override would do runs on this path.
			get {
				// The key is the Java field name, a dot, then its JNI type code; "I" marks a Java
				// int.
				const string __id = "mRegisterValue.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Stores straight into the Java field without going through setRegisterValue, so
			// whatever that method does besides storing the value does not happen here.
			set {
				const string __id = "mRegisterValue.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mIso15693CustomCommand']"
		[Register ("mIso15693CustomCommand")]
		protected global::Com.ST.Syroza.Command.Iso15693CustomCommand MIso15693CustomCommand {
			// The field read yields a new local reference. TransferLocalRef hands it to the
			// wrapper lookup, which releases it, so repeated reads do not build up references in
			// the current JNI frame.
			get {
				// For an object field the type code has the form L, then the slash-separated class
				// name, then a semicolon.
				const string __id = "mIso15693CustomCommand.Lcom/st/syroza/command/Iso15693CustomCommand;";
			var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The new value is turned into a local reference only for the duration of the store.
			// The finally block deletes it even when the store throws, because each JNI frame can
			// hold only a limited number of local references.
			set {
				const string __id = "mIso15693CustomCommand.Lcom/st/syroza/command/Iso15693CustomCommand;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mCacheInvalidated']"
		[Register ("mCacheInvalidated")]
		protected bool MCacheInvalidated {
			// "Z" is the JNI type code for a Java boolean, so the value is read as a bool with no
			// conversion.
			get {
				const string __id = "mCacheInvalidated.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Like the other raw field setters, this changes only the Java field and calls no Java
			// method around it.
			set {
				const string __id = "mCacheInvalidated.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mListenerList']"
		[Register ("mListenerList")]
		protected global::System.Collections.IList MListenerList {
			// Returns a non-generic IList that wraps the java.util.List stored in the field. The
			// wrapper takes over the local reference read from the field through TransferLocalRef.
			get {
				const string __id = "mListenerList.Ljava/util/List;";
			var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// JavaList.ToLocalJniHandle produces the Java list handle that gets stored. The
			// temporary local reference is deleted in finally whether or not the store succeeds.
			set {
				const string __id = "mListenerList.Ljava/util/List;";
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mRegisterAccessRights']"
		[Register ("mRegisterAccessRights")]
		protected global::Com.ST.Syroza.STRegister.RegisterAccessRights MRegisterAccessRights {
			// Returns the access-rights constant held in the field, wrapped as the managed
			// RegisterAccessRights enum class.
			get {
				const string __id = "mRegisterAccessRights.Lcom/st/syroza/STRegister$RegisterAccessRights;";
			var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterAccessRights> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the handle of the given enum wrapper into the Java field and then drops the
			// temporary local reference.
			set {
				const string __id = "mRegisterAccessRights.Lcom/st/syroza/STRegister$RegisterAccessRights;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mRegisterAddress']"
		[Register ("mRegisterAddress")]
		protected int MRegisterAddress {
			// mRegisterAddress is a plain Java int field; reading it here skips getRegisterAddress
			// and any override of it.
			get {
				const string __id = "mRegisterAddress.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mRegisterAddress.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mCacheActivated']"
		[Register ("mCacheActivated")]
		protected bool MCacheActivated {
			// Reads the raw boolean field that backs the cache-activation state, without calling
			// isCacheActivated.
			get {
				const string __id = "mCacheActivated.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "mCacheActivated.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mRegisterContentDescription']"
		[Register ("mRegisterContentDescription")]
		protected string? MRegisterContentDescription {
			// A field of type "Ljava/lang/String;" comes back as a Java string reference.
			// JNIEnv.GetString turns it into a .NET string and takes over the local reference.
			get {
				const string __id = "mRegisterContentDescription.Ljava/lang/String;";
			var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// NewString builds a Java string from the .NET value. Its local reference is only
			// needed for the store, so it is deleted in finally.
			set {
				const string __id = "mRegisterContentDescription.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mRegisterDataSize']"
		[Register ("mRegisterDataSize")]
		protected global::Com.ST.Syroza.STRegister.RegisterDataSize? MRegisterDataSize {
			// Reads the data-size enum constant held in the field and wraps it as the managed
			// RegisterDataSize class.
			get {
				const string __id = "mRegisterDataSize.Lcom/st/syroza/STRegister$RegisterDataSize;";
			var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterDataSize> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterDataSize.Lcom/st/syroza/STRegister$RegisterDataSize;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mRegisterFields']"
		[Register ("mRegisterFields")]
		protected global::Java.Util.LinkedHashMap? MRegisterFields {
			// Exposes the Java LinkedHashMap object itself, not a .NET dictionary. Its entries are
			// read through Java map methods and iterate in LinkedHashMap's own order.
			get {
				const string __id = "mRegisterFields.Ljava/util/LinkedHashMap;";
			var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the given map's Java handle in the field; the temporary local reference is
			// released in finally.
			set {
				const string __id = "mRegisterFields.Ljava/util/LinkedHashMap;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/field[@name='mRegisterName']"
		[Register ("mRegisterName")]
		protected string? MRegisterName {
			// Reads the name field directly; the public RegisterName property reads through the
			// Java getRegisterName method instead.
			get {
				const string __id = "mRegisterName.Ljava/lang/String;";
			var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegisterName.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <summary>
		/// STRegister is a managed wrapper over the Java class com.st.syroza.STRegister. All state
		/// lives on the Java object, and every member crosses JNI, so reads and writes are not
		/// plain field accesses. All JNI field and method lookups for this class go through these
		/// peer members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/STRegister", typeof (STRegister));

		/// <summary>
		/// JNI handle of the Java class com/st/syroza/STRegister, taken from the shared peer
		/// members so that other wrappers in the assembly can refer to the class without looking it
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used when the runtime wraps a Java object that already exists. transfer tells whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This parameter is required for Android.Runtime.Register generator version compatibility.")]
		protected STRegister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/constructor[@name='STRegister' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe STRegister (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime is creating this managed object for an
			// existing Java object, such as one built from the Java side. In that case no second
			// Java instance may be created, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references before the call. They are deleted in
			// finally, so an exception from the Java constructor does not leak them.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				// Six argument slots on the stack, in the order of the Java constructor signature:
				// command, int address, name, description, access rights, data size.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// An object argument passes the handle of its Java peer. A null argument passes
				// IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue (registerAccessRights == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
				__args [5] = new JniArgumentValue (registerDataSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
				// Creation happens in two steps keyed by the full constructor signature. Passing
				// this.GetType() lets a managed subclass get an instance of its own Java class
				// rather than a plain com.st.syroza.STRegister.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// this managed object already owns its Java object when the constructor runs.
				// Callbacks raised during construction can then find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
			} finally {
				// The two string references are owned here and are no longer needed once the
				// constructor has returned, so they are released first.
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				// KeepAlive keeps the managed argument wrappers reachable until the JNI call has
				// returned. Without it the collector could finalize one during the call and
				// invalidate the handle placed in __args.
				global::System.GC.KeepAlive (iso15693CustomCommand);
				global::System.GC.KeepAlive (registerAccessRights);
				global::System.GC.KeepAlive (registerDataSize);
			}
		}

		/// <summary>
		/// Cached callback delegate for isCacheActivated. It stays null until the handler below is
		/// first asked for, and is then reused.
		/// </summary>
		static Delegate? cb_isCacheActivated_IsCacheActivated_Z;
		/// <summary>
		/// Named in the Register attribute on IsCacheActivated. The runtime asks for it when a
		/// managed subclass overrides the property, so that Java calls to isCacheActivated reach
		/// the override.
		/// </summary>
		static Delegate GetIsCacheActivatedHandler ()
		{
			if (cb_isCacheActivated_IsCacheActivated_Z == null)
				cb_isCacheActivated_IsCacheActivated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheActivated);
			return cb_isCacheActivated_IsCacheActivated_Z;
		}

		/// <summary>
		/// Entry point that Java calls. It maps native__this to its managed STRegister without
		/// taking over the reference, then reads the virtual property so that an override supplies
		/// the answer.
		/// </summary>
		static bool n_IsCacheActivated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCacheActivated;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='isCacheActivated' and count(parameter)=0]"
		public virtual unsafe bool IsCacheActivated {
			[Register ("isCacheActivated", "()Z", "GetIsCacheActivatedHandler")]
			get {
				const string __id = "isCacheActivated.()Z";
				try {
					// The key "isCacheActivated.()Z" names a method with no parameters that
					// returns a boolean. Going through the peer members lets a managed subclass
					// that calls base reach the Java method instead of re-entering its own
					// override.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isCacheValid, built on first request and kept for later
		/// registrations.
		/// </summary>
		static Delegate? cb_isCacheValid_IsCacheValid_Z;
		static Delegate GetIsCacheValidHandler ()
		{
			if (cb_isCacheValid_IsCacheValid_Z == null)
				cb_isCacheValid_IsCacheValid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheValid);
			return cb_isCacheValid_IsCacheValid_Z;
		}

		/// <summary>
		/// Java-side calls to isCacheValid on a managed subclass land here and are answered by the
		/// virtual IsCacheValid property.
		/// </summary>
		static bool n_IsCacheValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCacheValid;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='isCacheValid' and count(parameter)=0]"
		public virtual unsafe bool IsCacheValid {
			[Register ("isCacheValid", "()Z", "GetIsCacheValidHandler")]
			get {
				const string __id = "isCacheValid.()Z";
				try {
					// Asks the Java object whether its cache is valid. The try/finally is empty
					// because a boolean result holds no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getRegisterAddress_GetRegisterAddress_I;
		static Delegate GetGetRegisterAddressHandler ()
		{
			if (cb_getRegisterAddress_GetRegisterAddress_I == null)
				cb_getRegisterAddress_GetRegisterAddress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRegisterAddress);
			return cb_getRegisterAddress_GetRegisterAddress_I;
		}

		/// <summary>
		/// Routes Java's getRegisterAddress to the managed RegisterAddress property, so an override
		/// decides the address that Java code sees.
		/// </summary>
		static int n_GetRegisterAddress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RegisterAddress;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='getRegisterAddress' and count(parameter)=0]"
		public virtual unsafe int RegisterAddress {
			[Register ("getRegisterAddress", "()I", "GetGetRegisterAddressHandler")]
			get {
				const string __id = "getRegisterAddress.()I";
				try {
					// "()I" means no arguments and a Java int result, which returns as a C# int
					// with no conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getRegisterContentDescription_GetRegisterContentDescription_Ljava_lang_String_;
		static Delegate GetGetRegisterContentDescriptionHandler ()
		{
			if (cb_getRegisterContentDescription_GetRegisterContentDescription_Ljava_lang_String_ == null)
				cb_getRegisterContentDescription_GetRegisterContentDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterContentDescription);
			return cb_getRegisterContentDescription_GetRegisterContentDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed description is turned into a new local Java string. JNI hands it to the Java
		/// caller as the return value, and from then on the caller owns it.
		/// </summary>
		static IntPtr n_GetRegisterContentDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RegisterContentDescription);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='getRegisterContentDescription' and count(parameter)=0]"
		public virtual unsafe string? RegisterContentDescription {
			[Register ("getRegisterContentDescription", "()Ljava/lang/String;", "GetGetRegisterContentDescriptionHandler")]
			get {
				const string __id = "getRegisterContentDescription.()Ljava/lang/String;";
				try {
					// Calls getRegisterContentDescription on the Java object. GetString converts
					// the returned Java string and frees its local reference; a Java null comes
					// back as null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getRegisterFields_GetRegisterFields_Ljava_util_List_;
		static Delegate GetGetRegisterFieldsHandler ()
		{
			if (cb_getRegisterFields_GetRegisterFields_Ljava_util_List_ == null)
				cb_getRegisterFields_GetRegisterFields_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterFields);
			return cb_getRegisterFields_GetRegisterFields_Ljava_util_List_;
		}

		/// <summary>
		/// Hands the managed field list back to Java.
		/// JavaList&lt;STRegisterField&gt;.ToLocalJniHandle produces the Java list handle that
		/// becomes the return value.
		/// </summary>
		static IntPtr n_GetRegisterFields (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister.STRegisterField>.ToLocalJniHandle (__this.RegisterFields);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='getRegisterFields' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister.STRegisterField>? RegisterFields {
			[Register ("getRegisterFields", "()Ljava/util/List;", "GetGetRegisterFieldsHandler")]
			get {
				const string __id = "getRegisterFields.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as a typed IList of STRegisterField. Each
					// element read goes through the wrapper to the Java list and comes back as an
					// STRegisterField.
					return global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister.STRegisterField>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getRegisterName_GetRegisterName_Ljava_lang_String_;
		static Delegate GetGetRegisterNameHandler ()
		{
			if (cb_getRegisterName_GetRegisterName_Ljava_lang_String_ == null)
				cb_getRegisterName_GetRegisterName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterName);
			return cb_getRegisterName_GetRegisterName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls to getRegisterName on a managed subclass are answered by the virtual
		/// RegisterName property and returned as a new Java string.
		/// </summary>
		static IntPtr n_GetRegisterName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RegisterName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='getRegisterName' and count(parameter)=0]"
		public virtual unsafe string? RegisterName {
			[Register ("getRegisterName", "()Ljava/lang/String;", "GetGetRegisterNameHandler")]
			get {
				const string __id = "getRegisterName.()Ljava/lang/String;";
				try {
					// getRegisterName is called on the Java object; this path does not read the
					// mRegisterName field the way MRegisterName does.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getRegisterValue_GetRegisterValue_I;
		static Delegate GetGetRegisterValueHandler ()
		{
			if (cb_getRegisterValue_GetRegisterValue_I == null)
				cb_getRegisterValue_GetRegisterValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRegisterValue);
			return cb_getRegisterValue_GetRegisterValue_I;
		}

		/// <summary>
		/// Serves Java's getRegisterValue from the managed RegisterValue getter, so both directions
		/// pass through the same virtual property.
		/// </summary>
		static int n_GetRegisterValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RegisterValue;
		}

		/// <summary>
		/// Callback delegate for setRegisterValue. It is named in the Register attribute on the
		/// RegisterValue setter and built once.
		/// </summary>
		static Delegate? cb_setRegisterValue_SetRegisterValue_I_V;
		static Delegate GetSetRegisterValue_IHandler ()
		{
			if (cb_setRegisterValue_SetRegisterValue_I_V == null)
				cb_setRegisterValue_SetRegisterValue_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRegisterValue_I);
			return cb_setRegisterValue_SetRegisterValue_I_V;
		}

		/// <summary>
		/// Java's setRegisterValue(int) lands here and assigns the virtual property, so a managed
		/// override of the setter runs.
		/// </summary>
		static void n_SetRegisterValue_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterValue = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='getRegisterValue' and count(parameter)=0]"
		public virtual unsafe int RegisterValue {
			[Register ("getRegisterValue", "()I", "GetGetRegisterValueHandler")]
			get {
				const string __id = "getRegisterValue.()I";
				try {
					// Reads the value through the Java getter, which can differ from the raw
					// mRegisterValue field if a Java or managed override changes what
					// getRegisterValue returns.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='setRegisterValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRegisterValue", "(I)V", "GetSetRegisterValue_IHandler")]
			set {
				// "(I)V" means one int argument and no result. No finally block is needed because
				// an int holds no JNI reference.
				const string __id = "setRegisterValue.(I)V";

				// One argument slot on the stack; it lives only for this call, and the call copies
				// the int into Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for activateCache, built the first time a managed subclass's Java class
		/// is registered.
		/// </summary>
		static Delegate? cb_activateCache_ActivateCache_V;
		static Delegate GetActivateCacheHandler ()
		{
			if (cb_activateCache_ActivateCache_V == null)
				cb_activateCache_ActivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ActivateCache);
			return cb_activateCache_ActivateCache_V;
		}

		/// <summary>
		/// Forwards Java's activateCache to the virtual ActivateCache, so a managed override
		/// receives the call.
		/// </summary>
		static void n_ActivateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ActivateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='activateCache' and count(parameter)=0]"
		[Register ("activateCache", "()V", "GetActivateCacheHandler")]
		public virtual unsafe void ActivateCache ()
		{
			const string __id = "activateCache.()V";
			try {
				// Passing null for the arguments matches the "()V" signature: no parameters, no
				// result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for addRegisterListener. Its native form takes the listener handle as a
		/// third argument after the JNI environment and the target.
		/// </summary>
		static Delegate? cb_addRegisterListener_AddRegisterListener_Lcom_st_syroza_STRegister_RegisterListener__V;
#pragma warning disable 0169
		static Delegate GetAddRegisterListener_Lcom_st_syroza_STRegister_RegisterListener_Handler ()
		{
			if (cb_addRegisterListener_AddRegisterListener_Lcom_st_syroza_STRegister_RegisterListener__V == null)
				cb_addRegisterListener_AddRegisterListener_Lcom_st_syroza_STRegister_RegisterListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddRegisterListener_Lcom_st_syroza_STRegister_RegisterListener_);
			return cb_addRegisterListener_AddRegisterListener_Lcom_st_syroza_STRegister_RegisterListener__V;
		}

		/// <summary>
		/// Java calls to addRegisterListener on a managed subclass arrive here with a raw listener
		/// handle.
		/// </summary>
		static void n_AddRegisterListener_Lcom_st_syroza_STRegister_RegisterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is looked up with DoNotTransfer because the reference belongs to the
			// JNI call. A Java listener with no managed peer comes back wrapped as an
			// IRegisterListenerInvoker, as named on IRegisterListener.
			var newListener = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.IRegisterListener> (native_newListener, JniHandleOwnership.DoNotTransfer);
			__this.AddRegisterListener (newListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak link to the one listener implementor that the Register event has added to the Java
		/// object. Because it is weak, this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_AddRegisterListener;

		/// <summary>
		/// A function to add a register listener.
		/// </summary>
		/// <param name="newListener">the listener to be added</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='addRegisterListener' and count(parameter)=1 and parameter[1][@type='com.st.syroza.STRegister.RegisterListener']]"
		[Register ("addRegisterListener", "(Lcom/st/syroza/STRegister$RegisterListener;)V", "GetAddRegisterListener_Lcom_st_syroza_STRegister_RegisterListener_Handler")]
		public virtual unsafe void AddRegisterListener (global::Com.ST.Syroza.STRegister.IRegisterListener? newListener)
		{
			// In the signature, the $ separates the outer and inner class names, matching Java's
			// binary name STRegister$RegisterListener.
			const string __id = "addRegisterListener.(Lcom/st/syroza/STRegister$RegisterListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener's Java peer handle is passed. A null listener is passed as Java
				// null, and what happens then is up to addRegisterListener.
				__args [0] = new JniArgumentValue (newListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) newListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received and stored its handle.
				global::System.GC.KeepAlive (newListener);
			}
		}

		static Delegate? cb_createFieldHash_CreateFieldHash_Ljava_util_List__V;
#pragma warning disable 0169
		static Delegate GetCreateFieldHash_Ljava_util_List_Handler ()
		{
			if (cb_createFieldHash_CreateFieldHash_Ljava_util_List__V == null)
				cb_createFieldHash_CreateFieldHash_Ljava_util_List__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateFieldHash_Ljava_util_List_);
			return cb_createFieldHash_CreateFieldHash_Ljava_util_List__V;
		}

		/// <summary>
		/// Java calls to createFieldHash on a managed subclass arrive here with the list as a raw
		/// handle.
		/// </summary>
		static void n_CreateFieldHash_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldList)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming java.util.List as a typed list of STRegisterField without taking
			// over the call's reference. The ! asserts that the wrapper is not null.
			var fieldList = global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister.STRegisterField>.FromJniHandle (native_fieldList, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateFieldHash (fieldList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='createFieldHash' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.st.syroza.STRegister.STRegisterField&gt;']]"
		[Register ("createFieldHash", "(Ljava/util/List;)V", "GetCreateFieldHash_Ljava_util_List_Handler")]
		protected virtual unsafe void CreateFieldHash (global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister.STRegisterField>? fieldList)
		{
			// Protected, so only subclasses call it from managed code. "(Ljava/util/List;)V" means
			// one list argument and no result.
			const string __id = "createFieldHash.(Ljava/util/List;)V";
			// The managed list is turned into a Java list handle first. That local reference is
			// deleted in finally after the call, whether or not it throws.
			IntPtr native_fieldList = global::Android.Runtime.JavaList<global::Com.ST.Syroza.STRegister.STRegisterField>.ToLocalJniHandle (fieldList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldList);
				// Keeps the managed list reachable until the Java call no longer needs it.
				global::System.GC.KeepAlive (fieldList);
			}
		}

		static Delegate? cb_deactivateCache_DeactivateCache_V;
		static Delegate GetDeactivateCacheHandler ()
		{
			if (cb_deactivateCache_DeactivateCache_V == null)
				cb_deactivateCache_DeactivateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeactivateCache);
			return cb_deactivateCache_DeactivateCache_V;
		}

		/// <summary>
		/// Forwards Java's deactivateCache to the virtual DeactivateCache so that a managed
		/// override can replace it.
		/// </summary>
		static void n_DeactivateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeactivateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='deactivateCache' and count(parameter)=0]"
		[Register ("deactivateCache", "()V", "GetDeactivateCacheHandler")]
		public virtual unsafe void DeactivateCache ()
		{
			const string __id = "deactivateCache.()V";
			try {
				// Calls deactivateCache on the Java object with no arguments and ignores the void
				// result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_getRegisterAccessRights_GetRegisterAccessRights_Lcom_st_syroza_STRegister_RegisterAccessRights_;
		static Delegate GetGetRegisterAccessRightsHandler ()
		{
			if (cb_getRegisterAccessRights_GetRegisterAccessRights_Lcom_st_syroza_STRegister_RegisterAccessRights_ == null)
				cb_getRegisterAccessRights_GetRegisterAccessRights_Lcom_st_syroza_STRegister_RegisterAccessRights_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterAccessRights);
			return cb_getRegisterAccessRights_GetRegisterAccessRights_Lcom_st_syroza_STRegister_RegisterAccessRights_;
		}

		/// <summary>
		/// Serves Java's getRegisterAccessRights from the managed method and returns the enum
		/// wrapper's handle as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetRegisterAccessRights (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRegisterAccessRights ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='getRegisterAccessRights' and count(parameter)=0]"
		[Register ("getRegisterAccessRights", "()Lcom/st/syroza/STRegister$RegisterAccessRights;", "GetGetRegisterAccessRightsHandler")]
		public virtual unsafe global::Com.ST.Syroza.STRegister.RegisterAccessRights GetRegisterAccessRights ()
		{
			const string __id = "getRegisterAccessRights.()Lcom/st/syroza/STRegister$RegisterAccessRights;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned enum constant, taking over its local reference. A Java null
				// comes back as null even though the return type is not marked nullable.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterAccessRights> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_getRegisterDataSize_GetRegisterDataSize_Lcom_st_syroza_STRegister_RegisterDataSize_;
		static Delegate GetGetRegisterDataSizeHandler ()
		{
			if (cb_getRegisterDataSize_GetRegisterDataSize_Lcom_st_syroza_STRegister_RegisterDataSize_ == null)
				cb_getRegisterDataSize_GetRegisterDataSize_Lcom_st_syroza_STRegister_RegisterDataSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterDataSize);
			return cb_getRegisterDataSize_GetRegisterDataSize_Lcom_st_syroza_STRegister_RegisterDataSize_;
		}

		/// <summary>
		/// Serves Java's getRegisterDataSize from the virtual managed method, turning its result
		/// into a local reference for Java.
		/// </summary>
		static IntPtr n_GetRegisterDataSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRegisterDataSize ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='getRegisterDataSize' and count(parameter)=0]"
		[Register ("getRegisterDataSize", "()Lcom/st/syroza/STRegister$RegisterDataSize;", "GetGetRegisterDataSizeHandler")]
		public virtual unsafe global::Com.ST.Syroza.STRegister.RegisterDataSize GetRegisterDataSize ()
		{
			const string __id = "getRegisterDataSize.()Lcom/st/syroza/STRegister$RegisterDataSize;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned data-size constant as RegisterDataSize and releases the local
				// reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterDataSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getRegisterField; the native form takes the field name as a Java
		/// string handle and returns an object handle.
		/// </summary>
		static Delegate? cb_getRegisterField_GetRegisterField_Ljava_lang_String__Lcom_st_syroza_STRegister_STRegisterField_;
#pragma warning disable 0169
		static Delegate GetGetRegisterField_Ljava_lang_String_Handler ()
		{
			if (cb_getRegisterField_GetRegisterField_Ljava_lang_String__Lcom_st_syroza_STRegister_STRegisterField_ == null)
				cb_getRegisterField_GetRegisterField_Ljava_lang_String__Lcom_st_syroza_STRegister_STRegisterField_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRegisterField_Ljava_lang_String_);
			return cb_getRegisterField_GetRegisterField_Ljava_lang_String__Lcom_st_syroza_STRegister_STRegisterField_;
		}

		static IntPtr n_GetRegisterField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The field name arrives as a Java string and is converted to .NET without taking over
			// the reference. The ! asserts that it is not null.
			var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRegisterField (fieldName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='getRegisterField' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRegisterField", "(Ljava/lang/String;)Lcom/st/syroza/STRegister$STRegisterField;", "GetGetRegisterField_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.ST.Syroza.STRegister.STRegisterField GetRegisterField (string? fieldName)
		{
			const string __id = "getRegisterField.(Ljava/lang/String;)Lcom/st/syroza/STRegister$STRegisterField;";
			// NewString makes the Java name argument, which is deleted in finally whether
			// getRegisterField returns or throws. The Java method decides how the name is matched.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as STRegisterField, taking over the returned local
				// reference. A Java null result comes back as a null reference.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		static Delegate? cb_invalidateCache_InvalidateCache_V;
		static Delegate GetInvalidateCacheHandler ()
		{
			if (cb_invalidateCache_InvalidateCache_V == null)
				cb_invalidateCache_InvalidateCache_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateCache);
			return cb_invalidateCache_InvalidateCache_V;
		}

		/// <summary>
		/// Forwards Java's invalidateCache to the virtual InvalidateCache so that a managed
		/// override runs.
		/// </summary>
		static void n_InvalidateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='invalidateCache' and count(parameter)=0]"
		[Register ("invalidateCache", "()V", "GetInvalidateCacheHandler")]
		public virtual unsafe void InvalidateCache ()
		{
			const string __id = "invalidateCache.()V";
			try {
				// Calls invalidateCache on the Java object; any change to cache state happens on
				// the Java side, since no managed field holds it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_notifyListeners_NotifyListeners_V;
		static Delegate GetNotifyListenersHandler ()
		{
			if (cb_notifyListeners_NotifyListeners_V == null)
				cb_notifyListeners_NotifyListeners_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyListeners);
			return cb_notifyListeners_NotifyListeners_V;
		}

		/// <summary>
		/// Java calls to notifyListeners on a managed subclass are routed to the protected virtual
		/// NotifyListeners.
		/// </summary>
		static void n_NotifyListeners (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyListeners ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='notifyListeners' and count(parameter)=0]"
		[Register ("notifyListeners", "()V", "GetNotifyListenersHandler")]
		protected virtual unsafe void NotifyListeners ()
		{
			const string __id = "notifyListeners.()V";
			try {
				// Protected, so only subclasses can trigger the Java notifyListeners call from
				// managed code.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_readTagRegisterValue_ReadTagRegisterValue_I;
		static Delegate GetReadTagRegisterValueHandler ()
		{
			if (cb_readTagRegisterValue_ReadTagRegisterValue_I == null)
				cb_readTagRegisterValue_ReadTagRegisterValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadTagRegisterValue);
			return cb_readTagRegisterValue_ReadTagRegisterValue_I;
		}

		/// <summary>
		/// Serves Java's readTagRegisterValue from the protected virtual method, so a managed
		/// override can supply the value.
		/// </summary>
		static int n_ReadTagRegisterValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadTagRegisterValue ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='readTagRegisterValue' and count(parameter)=0]"
		[Register ("readTagRegisterValue", "()I", "GetReadTagRegisterValueHandler")]
		protected virtual unsafe int ReadTagRegisterValue ()
		{
			const string __id = "readTagRegisterValue.()I";
			try {
				// "()I" takes no arguments and returns a Java int. The returned value is whatever
				// the Java method produces and is passed through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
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

		/// <summary>
		/// Forwards Java's updateCache to the virtual UpdateCache so that a managed override
		/// receives the call.
		/// </summary>
		static void n_UpdateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='updateCache' and count(parameter)=0]"
		[Register ("updateCache", "()V", "GetUpdateCacheHandler")]
		public virtual unsafe void UpdateCache ()
		{
			const string __id = "updateCache.()V";
			try {
				// Calls updateCache on the Java object with no arguments.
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

		/// <summary>
		/// Forwards Java's validateCache to the virtual ValidateCache so that a managed override
		/// can replace it.
		/// </summary>
		static void n_ValidateCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='validateCache' and count(parameter)=0]"
		[Register ("validateCache", "()V", "GetValidateCacheHandler")]
		public virtual unsafe void ValidateCache ()
		{
			const string __id = "validateCache.()V";
			try {
				// Calls validateCache on the Java object; like the other cache calls, it passes no
				// arguments and returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// event generated from /api/package[@name='com.st.syroza']/class[@name='STRegister']/method[@name='addRegisterListener' and count(parameter)=1 and parameter[1][@type='com.st.syroza.STRegister.RegisterListener']]
		public event EventHandler? Register {
			// The first add creates an implementor through __CreateIRegisterListenerImplementor
			// and registers it with AddRegisterListener. Later adds, while that implementor is
			// still alive, only append to its Handler, so Java holds a single listener however
			// many handlers are attached.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.ST.Syroza.STRegister.IRegisterListener, global::Com.ST.Syroza.STRegister.IRegisterListenerImplementor>(
						ref weak_implementor_AddRegisterListener,
						__CreateIRegisterListenerImplementor,
						AddRegisterListener,
						__h => __h.Handler += value);
			}
			// Removing takes the handler off the implementor's Handler. When __IsEmpty then
			// reports no handlers left, the helper calls the unregister lambda, which throws
			// NotSupportedException, so detaching the last handler ends in that exception.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.ST.Syroza.STRegister.IRegisterListener, global::Com.ST.Syroza.STRegister.IRegisterListenerImplementor>(
						ref weak_implementor_AddRegisterListener,
						global::Com.ST.Syroza.STRegister.IRegisterListenerImplementor.__IsEmpty,
						__v => { throw new global::System.NotSupportedException ("Cannot unregister from Com.ST.Syroza.STRegister.IRegisterListener.AddRegisterListener"); },
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this STRegister as the sender, so event handlers receive the register whose Java
		/// object called registerChange.
		/// </summary>
		global::Com.ST.Syroza.STRegister.IRegisterListenerImplementor __CreateIRegisterListenerImplementor () => new global::Com.ST.Syroza.STRegister.IRegisterListenerImplementor (this);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='STRegister.RegisterListener']"
		[Register ("com/st/syroza/STRegister$RegisterListener", "", "Com.ST.Syroza.STRegister/IRegisterListenerInvoker")]
		public interface IRegisterListener : IJavaObject, IDisposable, IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='STRegister.RegisterListener']/method[@name='registerChange' and count(parameter)=0]"
			[Register ("registerChange", "()V", "GetRegisterChangeHandler:Com.ST.Syroza.STRegister/IRegisterListenerInvoker, TALSAVEL")]
			void RegisterChange ();
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterListener']"
		[global::Android.Runtime.Register ("com/st/syroza/STRegister$RegisterListener", DoNotGenerateAcw=true)]
		internal class IRegisterListenerInvoker : global::Java.Lang.Object, IRegisterListener {
			/// <summary>
			/// Peer-member table for the Java interface. The invoker uses it to look up and call
			/// registerChange on Java listener objects.
			/// </summary>
			static readonly JniPeerMembers _members_com_st_syroza_STRegister_RegisterListener = new XAPeerMembers ("com/st/syroza/STRegister$RegisterListener", typeof (IRegisterListenerInvoker));

			static IntPtr java_class_ref {
				// JNI handle of the Java listener interface, resolved through the invoker's own
				// peer members.
				get { return _members_com_st_syroza_STRegister_RegisterListener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base machinery at the interface's member table instead of the outer
				// STRegister table.
				get { return _members_com_st_syroza_STRegister_RegisterListener; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the Java interface handle as the class this invoker binds to.
				get { return _members_com_st_syroza_STRegister_RegisterListener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports the managed type registered for the interface's member table, which is
				// IRegisterListenerInvoker.
				get { return _members_com_st_syroza_STRegister_RegisterListener.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime builds this to wrap a Java listener object that has no managed peer;
			/// transfer decides who owns the handle.
			/// </summary>
			public IRegisterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for registerChange, built once when a managed implementation of the
			/// interface is registered with Java.
			/// </summary>
			static Delegate? cb_registerChange_RegisterChange_V;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IRegisterListener.RegisterChange together with
			/// the invoker's type and assembly, which is how the runtime locates it.
			/// </summary>
			static Delegate GetRegisterChangeHandler ()
			{
				if (cb_registerChange_RegisterChange_V == null)
					cb_registerChange_RegisterChange_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterChange);
				return cb_registerChange_RegisterChange_V;
			}

			/// <summary>
			/// Java calls to registerChange on a managed listener arrive here.
			/// </summary>
			static void n_RegisterChange (IntPtr jnienv, IntPtr native__this)
			{
				// The target is looked up as the interface, so any managed implementer, including
				// IRegisterListenerImplementor, receives the call.
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.IRegisterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.RegisterChange ();
			}
#pragma warning restore 0169

			public unsafe void RegisterChange ()
			{
				const string __id = "registerChange.()V";
				// InvokeAbstractVoidMethod always dispatches virtually, because an interface
				// method has no body that could be called non-virtually.
				_members_com_st_syroza_STRegister_RegisterListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

		}

		/// <summary>
		/// Registered under its own Java class name, so the Java object created for it is a
		/// listener whose registerChange calls back into this managed class.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/st/syroza/STRegister_RegisterListenerImplementor")]
		internal sealed class IRegisterListenerImplementor : global::Java.Lang.Object, IRegisterListener {
			/// <summary>
			/// sender is the object handed to event handlers; the Register event passes the
			/// STRegister that owns it.
			/// </summary>
			public unsafe IRegisterListenerImplementor (object sender):
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As with STRegister, an existing handle means the Java object is already there
				// and must not be created again.
				if (Handle != IntPtr.Zero)
					return;

		// "()V" selects the no-argument Java constructor. The type passed to StartCreateInstance
		// picks this implementor's Java class.
		const string __id = "()V";
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is bound between the two creation steps, so the Java object maps to
				// this instance before its constructor finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			}

			public void RegisterChange ()
			{
				// Handler is copied to a local first, so a handler removed on another thread
				// between the null check and the call cannot leave a null delegate to invoke.
				EventHandler? __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Set once in the constructor and never changed; it is the STRegister passed to every
			/// handler.
			/// </summary>
			object sender;
			/// <summary>
			/// Multicast delegate that the Register event adds to and removes from; null means no
			/// subscribers.
			/// </summary>
			public EventHandler? Handler;

			/// <summary>
			/// Lets the event helper tell when the last handler is gone, which is what starts the
			/// unregister path in the Register event's remove accessor.
			/// </summary>
			internal static bool __IsEmpty (IRegisterListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']"
		[Register ("com/st/syroza/STRegister$STRegisterField", DoNotGenerateAcw=true)]
		public class STRegisterField : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/field[@name='mDescription']"
			[Register ("mDescription")]
			protected string? MDescription {
				// Inside this nested class, _members refers to STRegisterField's own table,
				// declared below, which hides the outer STRegister one; field keys resolve against
				// com/st/syroza/STRegister$STRegisterField.
				get {
					const string __id = "mDescription.Ljava/lang/String;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the Java description field directly, with a temporary Java string that is
				// deleted in finally.
				set {
					const string __id = "mDescription.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/field[@name='mMask']"
			[Register ("mMask")]
			protected int MMask {
				// mMask is read as the raw Java int field; the public Mask property calls getMask
				// instead, and a subclass override of getMask can make the two differ.
				get {
					const string __id = "mMask.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Stores a new mask straight into the Java field without calling any Java method.
				set {
					const string __id = "mMask.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/field[@name='mName']"
			[Register ("mName")]
			protected string? MName {
				// Reads the raw mName field, which the public Name property reaches only through
				// getName.
				get {
					const string __id = "mName.Ljava/lang/String;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java name field through a temporary Java string that is released in
				// finally.
				set {
					const string __id = "mName.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			/// <summary>
			/// Peer-member table for the nested Java class; every member of STRegisterField
			/// resolves through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/STRegister$STRegisterField", typeof (STRegisterField));

			internal static IntPtr class_ref {
				// JNI handle of com/st/syroza/STRegister$STRegisterField, for use elsewhere in the
				// assembly.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes the base machinery use the nested class's table rather than STRegister's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the Java handle of the nested class as the class this wrapper binds to.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports STRegisterField as the managed type registered for that table.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing STRegisterField Java object; protected so
			/// that subclasses can chain to it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This parameter is required for Android.Runtime.Register generator version compatibility.")]
			protected STRegisterField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/constructor[@name='STRegister.STRegisterField' and count(parameter)=4 and parameter[1][@type='com.st.syroza.STRegister'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
			[Register (".ctor", "(Lcom/st/syroza/STRegister;Ljava/lang/String;Ljava/lang/String;I)V", "")]
			public unsafe STRegisterField (global::Com.ST.Syroza.STRegister? __self, string? name, string? description, int mask) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built from the JNI name of the enclosing type. With STRegister
				// as the declaring type it reads
				// "(Lcom/st/syroza/STRegister;Ljava/lang/String;Ljava/lang/String;I)V", which
				// matches the signature in the Register attribute above.
				string __id = "(L" + JNIEnv.GetJniName (GetType (). DeclaringType ) + ";Ljava/lang/String;Ljava/lang/String;I)V";

				// Skips creation when the runtime is binding this instance to a Java object that
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Name and description become local Java strings for the constructor call and are
				// deleted in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_description = JNIEnv.NewString (description);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// The first argument is the enclosing STRegister Java object, since a Java
					// inner class constructor takes its outer instance ahead of its declared
					// parameters. A null __self passes Java null.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue (native_name);
					__args [2] = new JniArgumentValue (native_description);
					// The mask is passed as a plain int, so it needs no conversion or cleanup.
					__args [3] = new JniArgumentValue (mask);
					// Uses the signature built at the top of the constructor, so the Java
					// constructor chosen depends on the declaring type's JNI name.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_description);
					// Only __self needs KeepAlive; the other arguments are an int and strings that
					// already have their own local references.
					global::System.GC.KeepAlive (__self);
				}
			}

			static Delegate? cb_getBitEnd_GetBitEnd_I;
			static Delegate GetGetBitEndHandler ()
			{
				if (cb_getBitEnd_GetBitEnd_I == null)
					cb_getBitEnd_GetBitEnd_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBitEnd);
				return cb_getBitEnd_GetBitEnd_I;
			}

			/// <summary>
			/// Java calls to getBitEnd on a managed subclass are answered by the virtual BitEnd
			/// property.
			/// </summary>
			static int n_GetBitEnd (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.BitEnd;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/method[@name='getBitEnd' and count(parameter)=0]"
			public virtual unsafe int BitEnd {
				[Register ("getBitEnd", "()I", "GetGetBitEndHandler")]
				get {
					const string __id = "getBitEnd.()I";
					try {
						// Asks the Java object for the field's end bit; the value is whatever
						// getBitEnd computes and is returned unchanged.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_getBitStart_GetBitStart_I;
			static Delegate GetGetBitStartHandler ()
			{
				if (cb_getBitStart_GetBitStart_I == null)
					cb_getBitStart_GetBitStart_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBitStart);
				return cb_getBitStart_GetBitStart_I;
			}

			/// <summary>
			/// Routes Java's getBitStart to the managed BitStart property so that an override
			/// supplies the value.
			/// </summary>
			static int n_GetBitStart (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.BitStart;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/method[@name='getBitStart' and count(parameter)=0]"
			public virtual unsafe int BitStart {
				[Register ("getBitStart", "()I", "GetGetBitStartHandler")]
				get {
					const string __id = "getBitStart.()I";
					try {
						// Asks the Java object for the field's start bit through getBitStart; no
						// managed field holds it.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_getDescription_GetDescription_Ljava_lang_String_;
			static Delegate GetGetDescriptionHandler ()
			{
				if (cb_getDescription_GetDescription_Ljava_lang_String_ == null)
					cb_getDescription_GetDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
				return cb_getDescription_GetDescription_Ljava_lang_String_;
			}

			/// <summary>
			/// Answers Java's getDescription with the managed Description, converted into a new
			/// Java string.
			/// </summary>
			static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Description);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/method[@name='getDescription' and count(parameter)=0]"
			public virtual unsafe string? Description {
				[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
				get {
					const string __id = "getDescription.()Ljava/lang/String;";
					try {
						// Reads the description through getDescription rather than the raw
						// mDescription field.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getMask_GetMask_I;
			static Delegate GetGetMaskHandler ()
			{
				if (cb_getMask_GetMask_I == null)
					cb_getMask_GetMask_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMask);
				return cb_getMask_GetMask_I;
			}

			/// <summary>
			/// Serves Java's getMask from the managed Mask property.
			/// </summary>
			static int n_GetMask (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Mask;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/method[@name='getMask' and count(parameter)=0]"
			public virtual unsafe int Mask {
				[Register ("getMask", "()I", "GetGetMaskHandler")]
				get {
					const string __id = "getMask.()I";
					try {
						// Calls getMask; compare MMask, which reads the underlying field without
						// calling a method.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_getName_GetName_Ljava_lang_String_;
			static Delegate GetGetNameHandler ()
			{
				if (cb_getName_GetName_Ljava_lang_String_ == null)
					cb_getName_GetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
				return cb_getName_GetName_Ljava_lang_String_;
			}

			/// <summary>
			/// Answers Java's getName from the managed Name property, returning a new local Java
			/// string.
			/// </summary>
			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Name);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/method[@name='getName' and count(parameter)=0]"
			public virtual unsafe string? Name {
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					const string __id = "getName.()Ljava/lang/String;";
					try {
						// Calls getName on the Java object and converts the result, freeing its
						// local reference.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getValue_GetValue_I;
			static Delegate GetGetValueHandler ()
			{
				if (cb_getValue_GetValue_I == null)
					cb_getValue_GetValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetValue);
				return cb_getValue_GetValue_I;
			}

			/// <summary>
			/// Java's getValue on a managed subclass is answered by the virtual Value getter.
			/// </summary>
			static int n_GetValue (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Value;
			}

			static Delegate? cb_setValue_SetValue_I_V;
			static Delegate GetSetValue_IHandler ()
			{
				if (cb_setValue_SetValue_I_V == null)
					cb_setValue_SetValue_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetValue_I);
				return cb_setValue_SetValue_I_V;
			}

			/// <summary>
			/// Java's setValue(int) lands here and assigns the virtual Value property, so a managed
			/// setter override runs.
			/// </summary>
			static void n_SetValue_I (IntPtr jnienv, IntPtr native__this, int fieldValue)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Value = fieldValue;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/method[@name='getValue' and count(parameter)=0]"
			public virtual unsafe int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					const string __id = "getValue.()I";
					try {
						// Reads the field value through the Java getValue method.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setValue", "(I)V", "GetSetValue_IHandler")]
				set {
					const string __id = "setValue.(I)V";

					// A single int argument on the stack for setValue; "(I)V" means it returns
					// nothing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static Delegate? cb_computeField_ComputeField_I_I;
			static Delegate GetComputeField_IHandler ()
			{
				if (cb_computeField_ComputeField_I_I == null)
					cb_computeField_ComputeField_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ComputeField_I);
				return cb_computeField_ComputeField_I_I;
			}

			/// <summary>
			/// Java calls to computeField on a managed subclass are answered by the virtual
			/// ComputeField.
			/// </summary>
			static int n_ComputeField_I (IntPtr jnienv, IntPtr native__this, int registerValue)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ComputeField (registerValue);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/method[@name='computeField' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("computeField", "(I)I", "GetComputeField_IHandler")]
			public virtual unsafe int ComputeField (int registerValue)
			{
				// "(I)I" takes one int and returns one int. The register value passes to Java
				// unchanged, and Java decides what to derive from it.
				const string __id = "computeField.(I)I";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (registerValue);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}

			static Delegate? cb_computeRegisterValue_ComputeRegisterValue_II_I;
			static Delegate GetComputeRegisterValue_IIHandler ()
			{
				if (cb_computeRegisterValue_ComputeRegisterValue_II_I == null)
					cb_computeRegisterValue_ComputeRegisterValue_II_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_ComputeRegisterValue_II);
				return cb_computeRegisterValue_ComputeRegisterValue_II_I;
			}

			/// <summary>
			/// Routes Java's computeRegisterValue to the managed override with both ints in their
			/// original order.
			/// </summary>
			static int n_ComputeRegisterValue_II (IntPtr jnienv, IntPtr native__this, int registerValue, int fieldValue)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.STRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ComputeRegisterValue (registerValue, fieldValue);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.STRegisterField']/method[@name='computeRegisterValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("computeRegisterValue", "(II)I", "GetComputeRegisterValue_IIHandler")]
			public virtual unsafe int ComputeRegisterValue (int registerValue, int fieldValue)
			{
				const string __id = "computeRegisterValue.(II)I";

				// Two int slots in signature order: first the register value, then the field
				// value; "(II)I" returns one int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (registerValue);
				__args [1] = new JniArgumentValue (fieldValue);
				// Returns the int produced by the Java method; nothing is combined on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterAccessRights']"
		[Register ("com/st/syroza/STRegister$RegisterAccessRights", DoNotGenerateAcw=true)]
		public sealed class RegisterAccessRights : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterAccessRights']/field[@name='REGISTER_READ_WRITE']"
			[Register ("REGISTER_READ_WRITE")]
			public static global::Com.ST.Syroza.STRegister.RegisterAccessRights RegisterReadWrite {
				// Reads the Java enum constant from its static field. The ! asserts that it is not
				// null, since the constants of a Java enum are set when the class is initialized.
				get {
					const string __id = "REGISTER_READ_WRITE.Lcom/st/syroza/STRegister$RegisterAccessRights;";
				// Static fields are read through StaticFields with no instance, using the same
				// name-plus-type key form.
				var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterAccessRights> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterAccessRights']/field[@name='REGISTER_READ_ONLY']"
			[Register ("REGISTER_READ_ONLY")]
			public static global::Com.ST.Syroza.STRegister.RegisterAccessRights RegisterReadOnly {
				// Each read wraps the Java constant REGISTER_READ_ONLY held in the static field.
				get {
					const string __id = "REGISTER_READ_ONLY.Lcom/st/syroza/STRegister$RegisterAccessRights;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterAccessRights> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The enum's own peer table, which hides STRegister's _members inside this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/STRegister$RegisterAccessRights", typeof (RegisterAccessRights));

			internal static IntPtr class_ref {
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
			/// Internal, so managed code outside the assembly cannot make new constants; instances
			/// only ever wrap existing Java constants.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This parameter is required for Android.Runtime.Register generator version compatibility.")]
			internal RegisterAccessRights (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterAccessRights']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/STRegister$RegisterAccessRights;", "")]
			public static unsafe global::Com.ST.Syroza.STRegister.RegisterAccessRights[] Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/STRegister$RegisterAccessRights;";
				try {
					// Calls Java's static values(), which returns a fresh array on each call.
					// GetArray turns it into a managed array of wrappers and frees the local
					// reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.ST.Syroza.STRegister.RegisterAccessRights[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.STRegister.RegisterAccessRights));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterAccessRights']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/STRegister$RegisterAccessRights;", "")]
			public static unsafe global::Com.ST.Syroza.STRegister.RegisterAccessRights ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/STRegister$RegisterAccessRights;";
				// Java's valueOf needs an exact constant name; for example "REGISTER_READ_ONLY"
				// yields the same constant as RegisterReadOnly. A name that matches no constant
				// makes Java throw, which surfaces in managed code as an exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterAccessRights> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The name string is released in finally whether or not valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterDataSize']"
		[Register ("com/st/syroza/STRegister$RegisterDataSize", DoNotGenerateAcw=true)]
		public sealed class RegisterDataSize : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterDataSize']/field[@name='REGISTER_DATA_ON_8_BITS']"
			[Register ("REGISTER_DATA_ON_8_BITS")]
			public static global::Com.ST.Syroza.STRegister.RegisterDataSize RegisterDataOn8Bits {
				// Returns the Java constant REGISTER_DATA_ON_8_BITS; like the other constant
				// getters, it reads the static field on every access.
				get {
					const string __id = "REGISTER_DATA_ON_8_BITS.Lcom/st/syroza/STRegister$RegisterDataSize;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterDataSize> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterDataSize']/field[@name='REGISTER_DATA_ON_16_BITS']"
			[Register ("REGISTER_DATA_ON_16_BITS")]
			public static global::Com.ST.Syroza.STRegister.RegisterDataSize RegisterDataOn16Bits {
				// Returns the Java constant REGISTER_DATA_ON_16_BITS, asserting with ! that the
				// static field is set.
				get {
					const string __id = "REGISTER_DATA_ON_16_BITS.Lcom/st/syroza/STRegister$RegisterDataSize;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterDataSize> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Peer table for the data-size enum; it hides the outer _members inside this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/STRegister$RegisterDataSize", typeof (RegisterDataSize));

			internal static IntPtr class_ref {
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
			/// Internal wrapping constructor; only the runtime creates these wrappers, around
			/// constants that already exist on the Java side.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This parameter is required for Android.Runtime.Register generator version compatibility.")]
			internal RegisterDataSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterDataSize']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/STRegister$RegisterDataSize;", "")]
			public static unsafe global::Com.ST.Syroza.STRegister.RegisterDataSize[] Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/STRegister$RegisterDataSize;";
				try {
					// Invokes Java's static values() and converts the returned array element by
					// element into RegisterDataSize wrappers.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.ST.Syroza.STRegister.RegisterDataSize[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.STRegister.RegisterDataSize));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STRegister.RegisterDataSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/STRegister$RegisterDataSize;", "")]
			public static unsafe global::Com.ST.Syroza.STRegister.RegisterDataSize ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/STRegister$RegisterDataSize;";
				// ValueOf("REGISTER_DATA_ON_16_BITS") returns the same constant as
				// RegisterDataOn16Bits. Any other string that matches no constant makes Java
				// throw.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STRegister.RegisterDataSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary Java string made for the name argument, even when
					// valueOf has thrown.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

		}
	}
}
