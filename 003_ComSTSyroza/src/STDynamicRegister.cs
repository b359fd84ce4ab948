/*
 * Binds the Java STDynamicRegister class and its nested STDynamicRegisterField class, so .NET code
 * can construct them, call their methods and override their virtual methods. Calls from .NET fill
 * a stack argument block and go through each class's own _members table. Java calls into an
 * overridden method arrive through a static n_ callback, which looks up the managed peer for the
 * Java handle and invokes the virtual method. The matching Get...Handler method builds that
 * callback delegate once and caches it in a static field. Constructors allocate the Java object,
 * bind its handle to the wrapper and only then run the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister']"
	[global::Android.Runtime.Register ("com/st/syroza/STDynamicRegister", DoNotGenerateAcw=true)]
	public class STDynamicRegister : global::Com.ST.Syroza.STRegister {
		/// <summary>
		/// This table is separate from the base STRegister's, so lookups made here target
		/// com/st/syroza/STDynamicRegister.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/STDynamicRegister", typeof (STDynamicRegister));

		/// <summary>
		/// The new modifier hides the base class_ref, so code that names this type gets this Java
		/// class's handle rather than STRegister's.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the handle of the Java class that dispatch compares against when it decides
			// how to call instance methods.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is STDynamicRegister. When an instance is a managed subclass,
			// virtual calls target this class's Java implementation directly, so a base call from
			// an override does not loop back into that override.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java reference. It does not create a new Java object.
		/// </summary>
		protected STDynamicRegister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister.STDynamicRegisterField']"
		[global::Android.Runtime.Register ("com/st/syroza/STDynamicRegister$STDynamicRegisterField", DoNotGenerateAcw=true)]
		public class STDynamicRegisterField : global::Com.ST.Syroza.STRegister.STRegisterField {
			/// <summary>
			/// The table is keyed by the nested class's Java name, which uses the '$' separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/STDynamicRegister$STDynamicRegisterField", typeof (STDynamicRegisterField));

			/// <summary>
			/// These callback delegates stay null until Java first needs a managed override, and
			/// are reused after that.
			/// </summary>
			static Delegate? cb_getValue_GetValue_Z_I;
			static Delegate? cb_setValue_SetValue_IZ_V;

			/// <summary>
			/// This hides STRegisterField's class_ref for the same reason the outer class hides
			/// STRegister's.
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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// This plays the same dispatch role as the outer class's ThresholdType.
				get { return _members.ManagedPeerType; }
			}

			protected STDynamicRegisterField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister.STDynamicRegisterField']/constructor[@name='STDynamicRegister.STDynamicRegisterField' and count(parameter)=4 and parameter[1][@type='com.st.syroza.STDynamicRegister'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/STDynamicRegister;Ljava/lang/String;Ljava/lang/String;I)V", "")]
			public unsafe STDynamicRegisterField (global::Com.ST.Syroza.STDynamicRegister? __self, string? name, string? description, int mask) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Because this is an inner class, its Java constructor takes the outer instance
				// first; the signature is built from the declaring type, giving
				// "(Lcom/st/syroza/STDynamicRegister;Ljava/lang/String;Ljava/lang/String;I)V".
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;I)V";
				// A non-zero handle means a Java object already exists for this wrapper, so
				// returning here avoids creating a second one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// These are local Java string references for the two text arguments. Both are
				// deleted in finally, whether construction succeeds or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_description = JNIEnv.NewString (description);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// The outer instance occupies the first slot to match the signature, and a
					// null __self becomes a zero handle.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (native_name);
					__args [2] = new JniArgumentValue (native_description);
					__args [3] = new JniArgumentValue (mask);
					// StartCreateInstance allocates the Java object for the actual runtime type,
					// which may be a managed subclass.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The handle is bound before the Java constructor runs, so callbacks from that
					// constructor into overridden methods can find this managed peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// This runs the Java constructor with the same four arguments and signature.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_description);
					// The strings need no KeepAlive, because only their Java copies were passed.
					// __self must stay reachable until its handle has been used.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// The marshalling delegate is built on first request and cached, so later requests
			/// return the same instance.
			/// </summary>
			static Delegate GetGetValue_ZHandler ()
			{
				if (cb_getValue_GetValue_Z_I == null)
					cb_getValue_GetValue_Z_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_GetValue_Z);
				return cb_getValue_GetValue_Z_I;
			}

			/// <summary>
			/// Java enters getValue here. DoNotTransfer leaves the caller's reference untouched,
			/// and the ! assumes a managed peer exists for the handle.
			/// </summary>
			static int n_GetValue_Z (IntPtr jnienv, IntPtr native__this, bool useFastCommand)
			{
				global::Com.ST.Syroza.STDynamicRegister.STDynamicRegisterField __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STDynamicRegister.STDynamicRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// This is a virtual call, so a managed override runs here instead of the Java
				// implementation.
				return __this.GetValue (useFastCommand);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister.STDynamicRegisterField']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("getValue", "(Z)I", "GetGetValue_ZHandler")]
			public virtual unsafe int GetValue (bool useFastCommand)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (useFastCommand);
				// useFastCommand goes to Java as a boolean, and the Java int result is returned
				// unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getValue.(Z)I", this, __args);
			}

			/// <summary>
			/// This is cached in the same way as the getValue handler.
			/// </summary>
			static Delegate GetSetValue_IZHandler ()
			{
				if (cb_setValue_SetValue_IZ_V == null)
					cb_setValue_SetValue_IZ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetValue_IZ);
				return cb_setValue_SetValue_IZ_V;
			}

			/// <summary>
			/// Java's int and boolean arguments arrive as plain values and pass straight to the
			/// override in the same order.
			/// </summary>
			static void n_SetValue_IZ (IntPtr jnienv, IntPtr native__this, int fieldValue, bool useFastCommand)
			{
				global::Com.ST.Syroza.STDynamicRegister.STDynamicRegisterField __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STDynamicRegister.STDynamicRegisterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetValue (fieldValue, useFastCommand);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister.STDynamicRegisterField']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("setValue", "(IZ)V", "GetSetValue_IZHandler")]
			public virtual unsafe void SetValue (int fieldValue, bool useFastCommand)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldValue);
				__args [1] = new JniArgumentValue (useFastCommand);
				// Any effect of this call happens on the Java field object. Nothing is stored on
				// the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setValue.(IZ)V", this, __args);
			}

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister']/constructor[@name='STDynamicRegister' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe STDynamicRegister (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the same check for an already-bound object as in the field constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// These strings are copied into Java local references and deleted in finally after
			// construction.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Object arguments pass their existing handles, or zero for null, while
				// registerAddress passes as a plain Java int.
				__args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
				__args [5] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
				// The signature must match the one in the Register attribute above, and both
				// construction steps use the same string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", ((object) this).GetType (), __args);
				// The handle is bound before the Java constructor runs, as in the field
				// constructor, so callbacks made during construction reach this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				// The three object arguments stay reachable until the Java constructor has
				// returned.
				global::System.GC.KeepAlive (iso15693CustomCommand);
				global::System.GC.KeepAlive (registerAccessRights);
				global::System.GC.KeepAlive (registerDataSize);
			}
		}

		/// <summary>
		/// The name of this cache field mirrors the Java method name and signature of
		/// getDynRegisterField.
		/// </summary>
		static Delegate? cb_getDynRegisterField_GetDynRegisterField_Ljava_lang_String__Lcom_st_syroza_STDynamicRegister_STDynamicRegisterField_;
		static Delegate GetGetDynRegisterField_Ljava_lang_String_Handler ()
		{
			if (cb_getDynRegisterField_GetDynRegisterField_Ljava_lang_String__Lcom_st_syroza_STDynamicRegister_STDynamicRegisterField_ == null)
				cb_getDynRegisterField_GetDynRegisterField_Ljava_lang_String__Lcom_st_syroza_STDynamicRegister_STDynamicRegisterField_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDynRegisterField_Ljava_lang_String_);
			return cb_getDynRegisterField_GetDynRegisterField_Ljava_lang_String__Lcom_st_syroza_STDynamicRegister_STDynamicRegisterField_;
		}

		/// <summary>
		/// Java passes in the field name as a jstring reference, which is read without being freed.
		/// </summary>
		static IntPtr n_GetDynRegisterField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::Com.ST.Syroza.STDynamicRegister __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STDynamicRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer converts the name into a managed string and leaves the Java string
			// owned by its caller.
			string? fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned field object as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetDynRegisterField (fieldName));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister']/method[@name='getDynRegisterField' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDynRegisterField", "(Ljava/lang/String;)Lcom/st/syroza/STDynamicRegister$STDynamicRegisterField;", "GetGetDynRegisterField_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.ST.Syroza.STDynamicRegister.STDynamicRegisterField? GetDynRegisterField (string? fieldName)
		{
			// The name is copied into a Java string, which is deleted in finally once the call has
			// returned or thrown.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDynRegisterField.(Ljava/lang/String;)Lcom/st/syroza/STDynamicRegister$STDynamicRegisterField;", this, __args);
				// This returns the existing managed wrapper for the Java field object, or creates
				// one, and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STDynamicRegister.STDynamicRegisterField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// This cache stays null until Java first calls getRegisterValue on a managed override.
		/// </summary>
		static Delegate? cb_getRegisterValue_GetRegisterValue_Z_I;
		static Delegate GetGetRegisterValue_ZHandler ()
		{
			if (cb_getRegisterValue_GetRegisterValue_Z_I == null)
				cb_getRegisterValue_GetRegisterValue_Z_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_GetRegisterValue_Z);
			return cb_getRegisterValue_GetRegisterValue_Z_I;
		}

		static int n_GetRegisterValue_Z (IntPtr jnienv, IntPtr native__this, bool useFastCommand)
		{
			// The managed peer is looked up without taking over Java's reference.
			global::Com.ST.Syroza.STDynamicRegister __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STDynamicRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetRegisterValue (useFastCommand);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister']/method[@name='getRegisterValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getRegisterValue", "(Z)I", "GetGetRegisterValue_ZHandler")]
		public virtual unsafe int GetRegisterValue (bool useFastCommand)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useFastCommand);
			// useFastCommand is passed to Java unchanged, and the int result is returned directly.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getRegisterValue.(Z)I", this, __args);
		}

		/// <summary>
		/// ReadTagRegisterValue is protected, but Java can still reach a managed override of it
		/// through this cached callback.
		/// </summary>
		static Delegate? cb_readTagRegisterValue_ReadTagRegisterValue_Z_I;
		static Delegate GetReadTagRegisterValue_ZHandler ()
		{
			if (cb_readTagRegisterValue_ReadTagRegisterValue_Z_I == null)
				cb_readTagRegisterValue_ReadTagRegisterValue_Z_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_ReadTagRegisterValue_Z);
			return cb_readTagRegisterValue_ReadTagRegisterValue_Z_I;
		}

		static int n_ReadTagRegisterValue_Z (IntPtr jnienv, IntPtr native__this, bool useFastCommand)
		{
			global::Com.ST.Syroza.STDynamicRegister __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STDynamicRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a subclass override is what answers Java here.
			return __this.ReadTagRegisterValue (useFastCommand);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister']/method[@name='readTagRegisterValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("readTagRegisterValue", "(Z)I", "GetReadTagRegisterValue_ZHandler")]
		protected virtual unsafe int ReadTagRegisterValue (bool useFastCommand)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useFastCommand);
			// The Java method is called through this type's table, and the dispatch rules follow
			// ThresholdType.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("readTagRegisterValue.(Z)I", this, __args);
		}

		/// <summary>
		/// This cache stays null until Java first calls setRegisterValue on a managed override.
		/// </summary>
		static Delegate? cb_setRegisterValue_SetRegisterValue_IZ_V;
		static Delegate GetSetRegisterValue_IZHandler ()
		{
			if (cb_setRegisterValue_SetRegisterValue_IZ_V == null)
				cb_setRegisterValue_SetRegisterValue_IZ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetRegisterValue_IZ);
			return cb_setRegisterValue_SetRegisterValue_IZ_V;
		}

		static void n_SetRegisterValue_IZ (IntPtr jnienv, IntPtr native__this, int value, bool useFastCommand)
		{
			global::Com.ST.Syroza.STDynamicRegister __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STDynamicRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// value and useFastCommand are forwarded in the order Java supplied them.
			__this.SetRegisterValue (value, useFastCommand);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='STDynamicRegister']/method[@name='setRegisterValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setRegisterValue", "(IZ)V", "GetSetRegisterValue_IZHandler")]
		public virtual unsafe void SetRegisterValue (int value, bool useFastCommand)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue (useFastCommand);
			// This is a void call, so the only results are the effects on the Java register
			// object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRegisterValue.(IZ)V", this, __args);
		}

	}
}
