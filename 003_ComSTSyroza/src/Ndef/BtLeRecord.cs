/*
 * Wraps a Java BT_LE NDEF record class as a C# subclass of NDEFRecord, and sends its public
 * constructors, properties and methods through JNI to the Java object it holds. Outgoing calls
 * find the Java member by its name-and-signature string in the shared static _members table. They
 * turn C# strings and byte arrays into JNI local references, make the call, and release those
 * references afterward. Calls coming from Java go the other way: each n_ static method is reached
 * through a lazily cached delegate, finds the managed wrapper for the Java handle and calls the
 * virtual C# member, so a managed subclass override runs. Byte arrays are copied back after each
 * call, so that changes made in place by the callee reach the caller's array.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.ST.Syroza.Ndef {
	/// <summary>
	/// <para>BtLeRecord implements the BT_LE NDEF Type</para>
	/// </summary>
	/// <remarks>
	///  <para>com.st.ndef.BtLeRecord is responsible to implement the NDEFMessage specific part related to BT_LE and manages the related properties.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/st/syroza/ndef/BtLeRecord", DoNotGenerateAcw=true)]
	public partial class BtLeRecord : global::Com.ST.Syroza.Ndef.NDEFRecord {

		/// <summary>
		/// Member table that binds this type to the Java class. Every constructor, property and
		/// method below finds its Java member through it by the __id string, and it is shared by
		/// all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/ndef/BtLeRecord", typeof (BtLeRecord));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The new modifier hides the base
		/// record's class_ref, so code in this type gets the subclass handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the interop runtime this type's own member table rather than the base record's. It
		/// is hidden from the debugger and the editor because it is binding plumbing, not record
		/// data.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and the managed type this wrapper binds, both read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass, also read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new Java object. The transfer
		/// argument tells the base whether this wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected BtLeRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/constructor[@name='BtLeRecord' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BtLeRecord () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this wrapper, the constructor stops here, so a
			// second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps: allocate the Java object, bind its handle to this
			// wrapper, then run the Java no-argument constructor. Binding before the constructor
			// runs lets Java code that calls back into overridden members during construction find
			// this managed object.
			try {
				// Passing GetType() instead of the declared type lets the runtime choose the Java
				// class that matches the actual managed type, so a subclass gets its own Java
				// counterpart.
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper own the new local reference, so the caller
				// does not release it.
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/constructor[@name='BtLeRecord' and count(parameter)=1 and parameter[1][@type='java.io.ByteArrayInputStream']]"
		[Register (".ctor", "(Ljava/io/ByteArrayInputStream;)V", "")]
		public unsafe BtLeRecord (global::Java.IO.ByteArrayInputStream? inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature means one java.io.ByteArrayInputStream argument and a void return. It
			// must match the Java constructor exactly or the lookup fails.
			const string __id = "(Ljava/io/ByteArrayInputStream;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null stream is sent as a zero handle, which Java sees as null. Otherwise the
				// stream wrapper's own Java reference is passed, with no copy of its bytes.
				__args [0] = new global::Java.Interop.JniArgumentValue ((inputStream == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inputStream).Handle);
				var __ret = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the stream wrapper reachable until the Java constructor has returned, so
				// its handle stays valid while Java reads from it.
				global::System.GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/constructor[@name='BtLeRecord' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte']]"
		[Register (".ctor", "(Ljava/lang/String;[B[B[BB)V", "")]
		public unsafe BtLeRecord (string? deviceName, byte[]? macAddr, byte[]? deviceClass, byte[]? uuidClass, sbyte uidClassList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature means: String, three byte arrays, one byte, and a void return. The
			// argument slots filled below must follow that order.
			const string __id = "(Ljava/lang/String;[B[B[BB)V";

			if (Handle != IntPtr.Zero)
				return;

			// Each argument is turned into a JNI local reference before the try block. The finally
			// block releases them once the Java constructor has returned or thrown.
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			IntPtr native_macAddr = JNIEnv.NewArray (macAddr);
			IntPtr native_deviceClass = JNIEnv.NewArray (deviceClass);
			IntPtr native_uuidClass = JNIEnv.NewArray (uuidClass);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_deviceName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_macAddr);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_deviceClass);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_uuidClass);
				// Java byte is signed, so the sbyte is passed with its bits unchanged; for
				// example, -64 here arrives in Java as the byte 0xC0.
				__args [4] = new global::Java.Interop.JniArgumentValue (uidClassList);
				var __ret = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The string reference is released at once, because strings are not copied back.
				JNIEnv.DeleteLocalRef (native_deviceName);
				// Any change the Java constructor made to macAddr is copied back into the caller's
				// array before the Java array is released. A null array is skipped, so nothing is
				// copied or released for it.
				if (macAddr is not null) {
					JNIEnv.CopyArray (native_macAddr, macAddr);
					JNIEnv.DeleteLocalRef (native_macAddr);
				}
				// The same copy-back and release as for macAddr, applied to deviceClass.
				if (deviceClass is not null) {
					JNIEnv.CopyArray (native_deviceClass, deviceClass);
					JNIEnv.DeleteLocalRef (native_deviceClass);
				}
				// The same copy-back and release, applied to uuidClass. The sbyte argument needs
				// none, since it was passed by value.
				if (uuidClass is not null) {
					JNIEnv.CopyArray (native_uuidClass, uuidClass);
					JNIEnv.DeleteLocalRef (native_uuidClass);
				}
				// Keep the three managed arrays reachable until the Java call and the copy-back
				// have finished.
				global::System.GC.KeepAlive (macAddr);
				global::System.GC.KeepAlive (deviceClass);
				global::System.GC.KeepAlive (uuidClass);
			}
		}

		/// <summary>
		/// Delegate Java uses to call getBTDeviceMacAddrType on a managed subclass. It stays null
		/// until the handler below first runs, then is reused.
		/// </summary>
		static Delegate? cb_getBTDeviceMacAddrType_GetBTDeviceMacAddrType_B;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute. The runtime calls it when it registers Java
		/// native methods for a managed subclass, and it builds the delegate only on the first
		/// call.
		/// </summary>
		static Delegate GetGetBTDeviceMacAddrTypeHandler ()
		{
			if (cb_getBTDeviceMacAddrType_GetBTDeviceMacAddrType_B is null)
				cb_getBTDeviceMacAddrType_GetBTDeviceMacAddrType_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetBTDeviceMacAddrType);
			return cb_getBTDeviceMacAddrType_GetBTDeviceMacAddrType_B;
		}

		/// <summary>
		/// Entry point from Java. It looks up the existing managed wrapper for the Java object
		/// without taking over the reference, then reads the virtual property, so a C# override
		/// supplies the value.
		/// </summary>
		static sbyte n_GetBTDeviceMacAddrType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BTDeviceMacAddrType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setBTDeviceMacAddrType. It is filled once by the
		/// handler below.
		/// </summary>
		static Delegate? cb_setBTDeviceMacAddrType_SetBTDeviceMacAddrType_B_V;
#pragma warning disable 0169
		static Delegate GetSetBTDeviceMacAddrType_BHandler ()
		{
			if (cb_setBTDeviceMacAddrType_SetBTDeviceMacAddrType_B_V is null)
				cb_setBTDeviceMacAddrType_SetBTDeviceMacAddrType_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetBTDeviceMacAddrType_B);
			return cb_setBTDeviceMacAddrType_SetBTDeviceMacAddrType_B_V;
		}

		/// <summary>
		/// Entry point from Java for the setter. The signed byte is passed to the virtual property
		/// unchanged, so a C# override receives it.
		/// </summary>
		static void n_SetBTDeviceMacAddrType_B (IntPtr jnienv, IntPtr native__this, sbyte type)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BTDeviceMacAddrType = type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/property[@name='BTDeviceMacAddrType']"
		public virtual unsafe sbyte BTDeviceMacAddrType {
			// Calls Java getBTDeviceMacAddrType with no arguments and returns the raw signed byte.
			// A value of 0xFF in Java reads here as -1.
			[Register ("getBTDeviceMacAddrType", "()B", "GetGetBTDeviceMacAddrTypeHandler")]
			get {
				const string __id = "getBTDeviceMacAddrType.()B";
				try {
					return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				} finally {
				}
			}
			// Sends value to Java setBTDeviceMacAddrType as a single byte argument. No references
			// are created, so the finally block has nothing to release.
			[Register ("setBTDeviceMacAddrType", "(B)V", "GetSetBTDeviceMacAddrType_BHandler")]
			set {
				const string __id = "setBTDeviceMacAddrType.(B)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBTDeviceName, created on first use.
		/// </summary>
		static Delegate? cb_getBTDeviceName_GetBTDeviceName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBTDeviceNameHandler ()
		{
			if (cb_getBTDeviceName_GetBTDeviceName_Ljava_lang_String_ is null)
				cb_getBTDeviceName_GetBTDeviceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBTDeviceName);
			return cb_getBTDeviceName_GetBTDeviceName_Ljava_lang_String_;
		}

		/// <summary>
		/// Builds a new Java string from the managed property value and returns that reference to
		/// Java as the result.
		/// </summary>
		static IntPtr n_GetBTDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BTDeviceName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setBTDeviceName, created on first use.
		/// </summary>
		static Delegate? cb_setBTDeviceName_SetBTDeviceName_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetBTDeviceName_Ljava_lang_String_Handler ()
		{
			if (cb_setBTDeviceName_SetBTDeviceName_Ljava_lang_String__V is null)
				cb_setBTDeviceName_SetBTDeviceName_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTDeviceName_Ljava_lang_String_);
			return cb_setBTDeviceName_SetBTDeviceName_Ljava_lang_String__V;
		}

		static void n_SetBTDeviceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller still owns native_name, so DoNotTransfer copies the text without
			// freeing the reference.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			__this.BTDeviceName = name;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/property[@name='BTDeviceName']"
		public virtual unsafe string? BTDeviceName {
			[Register ("getBTDeviceName", "()Ljava/lang/String;", "GetGetBTDeviceNameHandler")]
			get {
				// Calls Java getBTDeviceName. The returned local reference is handed to GetString
				// with TransferLocalRef, which converts it to a C# string and releases the
				// reference.
				const string __id = "getBTDeviceName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBTDeviceName", "(Ljava/lang/String;)V", "GetSetBTDeviceName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBTDeviceName.(Ljava/lang/String;)V";
				// The Java string is created before the call and released in finally, so it is
				// freed even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBTUuidClass, created on first use.
		/// </summary>
		static Delegate? cb_getBTUuidClass_GetBTUuidClass_B;
#pragma warning disable 0169
		static Delegate GetGetBTUuidClassHandler ()
		{
			if (cb_getBTUuidClass_GetBTUuidClass_B is null)
				cb_getBTUuidClass_GetBTUuidClass_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetBTUuidClass);
			return cb_getBTUuidClass_GetBTUuidClass_B;
		}

		/// <summary>
		/// Entry point from Java. It reads the virtual BTUuidClass property, so a C# override's
		/// value is returned.
		/// </summary>
		static sbyte n_GetBTUuidClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BTUuidClass;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/property[@name='BTUuidClass']"
		public virtual unsafe sbyte BTUuidClass {
			// Read-only here. The matching Java setter is exposed separately as SetBtUuidClass,
			// with different casing, so the property has no setter.
			[Register ("getBTUuidClass", "()B", "GetGetBTUuidClassHandler")]
			get {
				const string __id = "getBTUuidClass.()B";
				try {
					return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBTAppearence, created on first use.
		/// </summary>
		static Delegate? cb_getBTAppearence_GetBTAppearence_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBTAppearenceHandler ()
		{
			if (cb_getBTAppearence_GetBTAppearence_arrayB is null)
				cb_getBTAppearence_GetBTAppearence_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBTAppearence);
			return cb_getBTAppearence_GetBTAppearence_arrayB;
		}

		static IntPtr n_GetBTAppearence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the managed result in a new Java byte array and returns that array to Java.
			return JNIEnv.NewArray (__this.GetBTAppearence ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='getBTAppearence' and count(parameter)=0]"
		[Register ("getBTAppearence", "()[B", "GetGetBTAppearenceHandler")]
		public virtual unsafe byte[]? GetBTAppearence ()
		{
			const string __id = "getBTAppearence.()[B";
			try {
				// Calls Java getBTAppearence. GetArray copies the returned Java array into a new
				// managed byte[] and releases the local reference. Later changes to the returned
				// array do not reach Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBTDeviceClass, created on first use.
		/// </summary>
		static Delegate? cb_getBTDeviceClass_GetBTDeviceClass_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBTDeviceClassHandler ()
		{
			if (cb_getBTDeviceClass_GetBTDeviceClass_arrayB is null)
				cb_getBTDeviceClass_GetBTDeviceClass_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBTDeviceClass);
			return cb_getBTDeviceClass_GetBTDeviceClass_arrayB;
		}

		static IntPtr n_GetBTDeviceClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java array built from the managed override's result.
			return JNIEnv.NewArray (__this.GetBTDeviceClass ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='getBTDeviceClass' and count(parameter)=0]"
		[Register ("getBTDeviceClass", "()[B", "GetGetBTDeviceClassHandler")]
		public virtual unsafe byte[]? GetBTDeviceClass ()
		{
			const string __id = "getBTDeviceClass.()[B";
			try {
				// Copies the Java array into a new managed byte[] and releases the local
				// reference, as in GetBTAppearence.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBTDeviceMacAddr, created on first use.
		/// </summary>
		static Delegate? cb_getBTDeviceMacAddr_GetBTDeviceMacAddr_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBTDeviceMacAddrHandler ()
		{
			if (cb_getBTDeviceMacAddr_GetBTDeviceMacAddr_arrayB is null)
				cb_getBTDeviceMacAddr_GetBTDeviceMacAddr_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBTDeviceMacAddr);
			return cb_getBTDeviceMacAddr_GetBTDeviceMacAddr_arrayB;
		}

		static IntPtr n_GetBTDeviceMacAddr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java array built from the managed GetBTDeviceMacAddr result.
			return JNIEnv.NewArray (__this.GetBTDeviceMacAddr ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='getBTDeviceMacAddr' and count(parameter)=0]"
		[Register ("getBTDeviceMacAddr", "()[B", "GetGetBTDeviceMacAddrHandler")]
		public virtual unsafe byte[]? GetBTDeviceMacAddr ()
		{
			const string __id = "getBTDeviceMacAddr.()[B";
			try {
				// Copies the Java array into a new managed byte[] and releases the local
				// reference, as in GetBTAppearence.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBTRoleList, created on first use.
		/// </summary>
		static Delegate? cb_getBTRoleList_GetBTRoleList_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBTRoleListHandler ()
		{
			if (cb_getBTRoleList_GetBTRoleList_arrayB is null)
				cb_getBTRoleList_GetBTRoleList_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBTRoleList);
			return cb_getBTRoleList_GetBTRoleList_arrayB;
		}

		static IntPtr n_GetBTRoleList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java array built from the managed GetBTRoleList result.
			return JNIEnv.NewArray (__this.GetBTRoleList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='getBTRoleList' and count(parameter)=0]"
		[Register ("getBTRoleList", "()[B", "GetGetBTRoleListHandler")]
		public virtual unsafe byte[]? GetBTRoleList ()
		{
			const string __id = "getBTRoleList.()[B";
			try {
				// Copies the Java array into a new managed byte[] and releases the local
				// reference, as in GetBTAppearence.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBTUuidClassList, created on first use.
		/// </summary>
		static Delegate? cb_getBTUuidClassList_GetBTUuidClassList_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBTUuidClassListHandler ()
		{
			if (cb_getBTUuidClassList_GetBTUuidClassList_arrayB is null)
				cb_getBTUuidClassList_GetBTUuidClassList_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBTUuidClassList);
			return cb_getBTUuidClassList_GetBTUuidClassList_arrayB;
		}

		static IntPtr n_GetBTUuidClassList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java array built from the managed GetBTUuidClassList result.
			return JNIEnv.NewArray (__this.GetBTUuidClassList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='getBTUuidClassList' and count(parameter)=0]"
		[Register ("getBTUuidClassList", "()[B", "GetGetBTUuidClassListHandler")]
		public virtual unsafe byte[]? GetBTUuidClassList ()
		{
			const string __id = "getBTUuidClassList.()[B";
			try {
				// Copies the Java array into a new managed byte[] and releases the local
				// reference, as in GetBTAppearence.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setBTAppearence, created on first use.
		/// </summary>
		static Delegate? cb_setBTAppearence_SetBTAppearence_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetBTAppearence_arrayBHandler ()
		{
			if (cb_setBTAppearence_SetBTAppearence_arrayB_V is null)
				cb_setBTAppearence_SetBTAppearence_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTAppearence_arrayB);
			return cb_setBTAppearence_SetBTAppearence_arrayB_V;
		}

		static void n_SetBTAppearence_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_appearence)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a managed array and calls the virtual setter.
			// Afterwards any in-place change an override made is written back into the caller's
			// Java array, which Java still owns.
			byte[]? appearence = (byte[]?) JNIEnv.GetArray (native_appearence, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBTAppearence (appearence);
			if (appearence is not null)
				JNIEnv.CopyArray (appearence, native_appearence);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='setBTAppearence' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBTAppearence", "([B)V", "GetSetBTAppearence_arrayBHandler")]
		public virtual unsafe void SetBTAppearence (byte[]? appearence)
		{
			const string __id = "setBTAppearence.([B)V";
			// The managed array is copied into a new Java array before the call. In finally,
			// Java's contents are copied back into appearence, so in-place edits by the Java
			// setter show up in the caller's array.
			IntPtr native_appearence = JNIEnv.NewArray (appearence);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_appearence);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (appearence is not null) {
					JNIEnv.CopyArray (native_appearence, appearence);
					JNIEnv.DeleteLocalRef (native_appearence);
				}
				// Keeps appearence reachable until the copy-back has finished.
				global::System.GC.KeepAlive (appearence);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setBTDeviceClass, created on first use.
		/// </summary>
		static Delegate? cb_setBTDeviceClass_SetBTDeviceClass_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetBTDeviceClass_arrayBHandler ()
		{
			if (cb_setBTDeviceClass_SetBTDeviceClass_arrayB_V is null)
				cb_setBTDeviceClass_SetBTDeviceClass_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTDeviceClass_arrayB);
			return cb_setBTDeviceClass_SetBTDeviceClass_arrayB_V;
		}

		static void n_SetBTDeviceClass_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceClass)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same round trip as the appearance callback: copy in, call the virtual setter, copy
			// changes back to Java.
			byte[]? deviceClass = (byte[]?) JNIEnv.GetArray (native_deviceClass, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBTDeviceClass (deviceClass);
			if (deviceClass is not null)
				JNIEnv.CopyArray (deviceClass, native_deviceClass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='setBTDeviceClass' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBTDeviceClass", "([B)V", "GetSetBTDeviceClass_arrayBHandler")]
		public virtual unsafe void SetBTDeviceClass (byte[]? deviceClass)
		{
			const string __id = "setBTDeviceClass.([B)V";
			// Same pattern as SetBTAppearence: copy into a Java array, call, copy back, release.
			IntPtr native_deviceClass = JNIEnv.NewArray (deviceClass);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_deviceClass);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (deviceClass is not null) {
					JNIEnv.CopyArray (native_deviceClass, deviceClass);
					JNIEnv.DeleteLocalRef (native_deviceClass);
				}
				global::System.GC.KeepAlive (deviceClass);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setBTDeviceMacAddr, created on first use.
		/// </summary>
		static Delegate? cb_setBTDeviceMacAddr_SetBTDeviceMacAddr_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetBTDeviceMacAddr_arrayBHandler ()
		{
			if (cb_setBTDeviceMacAddr_SetBTDeviceMacAddr_arrayB_V is null)
				cb_setBTDeviceMacAddr_SetBTDeviceMacAddr_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTDeviceMacAddr_arrayB);
			return cb_setBTDeviceMacAddr_SetBTDeviceMacAddr_arrayB_V;
		}

		static void n_SetBTDeviceMacAddr_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_macAddr)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same round trip as the appearance callback, applied to the MAC address bytes.
			byte[]? macAddr = (byte[]?) JNIEnv.GetArray (native_macAddr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBTDeviceMacAddr (macAddr);
			if (macAddr is not null)
				JNIEnv.CopyArray (macAddr, native_macAddr);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='setBTDeviceMacAddr' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBTDeviceMacAddr", "([B)V", "GetSetBTDeviceMacAddr_arrayBHandler")]
		public virtual unsafe void SetBTDeviceMacAddr (byte[]? macAddr)
		{
			const string __id = "setBTDeviceMacAddr.([B)V";
			// Same copy-in, call and copy-back pattern as SetBTAppearence. A null macAddr skips
			// the copy-back and the release.
			IntPtr native_macAddr = JNIEnv.NewArray (macAddr);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_macAddr);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (macAddr is not null) {
					JNIEnv.CopyArray (native_macAddr, macAddr);
					JNIEnv.DeleteLocalRef (native_macAddr);
				}
				global::System.GC.KeepAlive (macAddr);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setBTRoleList, created on first use.
		/// </summary>
		static Delegate? cb_setBTRoleList_SetBTRoleList_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetBTRoleList_arrayBHandler ()
		{
			if (cb_setBTRoleList_SetBTRoleList_arrayB_V is null)
				cb_setBTRoleList_SetBTRoleList_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTRoleList_arrayB);
			return cb_setBTRoleList_SetBTRoleList_arrayB_V;
		}

		static void n_SetBTRoleList_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_roleList)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same round trip as the appearance callback, applied to the role list bytes.
			byte[]? roleList = (byte[]?) JNIEnv.GetArray (native_roleList, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBTRoleList (roleList);
			if (roleList is not null)
				JNIEnv.CopyArray (roleList, native_roleList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='setBTRoleList' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBTRoleList", "([B)V", "GetSetBTRoleList_arrayBHandler")]
		public virtual unsafe void SetBTRoleList (byte[]? roleList)
		{
			const string __id = "setBTRoleList.([B)V";
			// Same copy-in, call and copy-back pattern as SetBTAppearence, for roleList.
			IntPtr native_roleList = JNIEnv.NewArray (roleList);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_roleList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (roleList is not null) {
					JNIEnv.CopyArray (native_roleList, roleList);
					JNIEnv.DeleteLocalRef (native_roleList);
				}
				global::System.GC.KeepAlive (roleList);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setBTUuidClassList, created on first use.
		/// </summary>
		static Delegate? cb_setBTUuidClassList_SetBTUuidClassList_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetBTUuidClassList_arrayBHandler ()
		{
			if (cb_setBTUuidClassList_SetBTUuidClassList_arrayB_V is null)
				cb_setBTUuidClassList_SetBTUuidClassList_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTUuidClassList_arrayB);
			return cb_setBTUuidClassList_SetBTUuidClassList_arrayB_V;
		}

		static void n_SetBTUuidClassList_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_uuidClassList)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same round trip as the appearance callback, applied to uuidClassList.
			byte[]? uuidClassList = (byte[]?) JNIEnv.GetArray (native_uuidClassList, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBTUuidClassList (uuidClassList);
			if (uuidClassList is not null)
				JNIEnv.CopyArray (uuidClassList, native_uuidClassList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='setBTUuidClassList' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBTUuidClassList", "([B)V", "GetSetBTUuidClassList_arrayBHandler")]
		public virtual unsafe void SetBTUuidClassList (byte[]? uuidClassList)
		{
			const string __id = "setBTUuidClassList.([B)V";
			// Same copy-in, call and copy-back pattern as SetBTAppearence, for uuidClassList.
			IntPtr native_uuidClassList = JNIEnv.NewArray (uuidClassList);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uuidClassList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (uuidClassList is not null) {
					JNIEnv.CopyArray (native_uuidClassList, uuidClassList);
					JNIEnv.DeleteLocalRef (native_uuidClassList);
				}
				global::System.GC.KeepAlive (uuidClassList);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setBtUuidClass, created on first use.
		/// </summary>
		static Delegate? cb_setBtUuidClass_SetBtUuidClass_B_V;
#pragma warning disable 0169
		static Delegate GetSetBtUuidClass_BHandler ()
		{
			if (cb_setBtUuidClass_SetBtUuidClass_B_V is null)
				cb_setBtUuidClass_SetBtUuidClass_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetBtUuidClass_B);
			return cb_setBtUuidClass_SetBtUuidClass_B_V;
		}

		static void n_SetBtUuidClass_B (IntPtr jnienv, IntPtr native__this, sbyte uuidClass)
		{
			global::Com.ST.Syroza.Ndef.BtLeRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtLeRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed override receives the signed byte from Java.
			__this.SetBtUuidClass (uuidClass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtLeRecord']/method[@name='setBtUuidClass' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("setBtUuidClass", "(B)V", "GetSetBtUuidClass_BHandler")]
		public virtual unsafe void SetBtUuidClass (sbyte uuidClass)
		{
			// Setter for the value read by BTUuidClass. The byte is passed by value, so nothing
			// needs releasing or copying back.
			const string __id = "setBtUuidClass.(B)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (uuidClass);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
