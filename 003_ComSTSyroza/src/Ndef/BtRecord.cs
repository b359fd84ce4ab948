/*
 * Exposes a Java record class, derived from NDEFRecord, to managed code by routing each managed
 * member through the shared _members cache to the Java method named in its Register attribute.
 * Strings and byte arrays become JNI local references before each call, and the returned
 * references are converted back into managed values. Calls also run in the other direction: for
 * every Java getter and setter, a lazily cached delegate sends a call made on the Java side to the
 * managed peer's virtual member, so a managed override is what Java runs. Byte arrays are copied
 * both ways, and after each byte-array call any changes the callee made are copied back into the
 * caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Ndef
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']"
	[global::Android.Runtime.Register ("com/st/syroza/ndef/BtRecord", DoNotGenerateAcw=true)]
	public class BtRecord : global::Com.ST.Syroza.Ndef.NDEFRecord
	{
		/// <summary>
		/// One cache per class that holds the Java class handle and the method IDs looked up by
		/// their "name.signature" keys; every Java call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/ndef/BtRecord", typeof (BtRecord));

		/// <summary>
		/// Hides the base class's class_ref so that code working with this type gets the handle of
		/// this Java class, not the handle of the NDEFRecord class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member cache to the base binding, so that inherited calls made on
		/// a BtRecord resolve against the right Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle the base binding uses to tell this class apart from subclasses; it
		/// comes from the same cache as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, giving the managed type that the member cache
		/// was built for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of the reference or leaves it to the caller.
		/// </summary>
		protected BtRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/constructor[@name='BtRecord' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BtRecord () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already bound while the base constructor
			// ran, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Looks up the Java no-argument constructor for the runtime type of this, so a managed
			// subclass can construct its own Java counterpart.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance runs, because that call invokes
			// the Java constructor on this handle; TransferLocalRef hands the local reference to
			// this object.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/constructor[@name='BtRecord' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;[B[B[BB)V", "")]
		public unsafe BtRecord (string? deviceName, byte[]? macAddr, byte[]? deviceClass, byte[]? uuidClass, sbyte uidClassList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the no-argument constructor: if the object is already bound to a
			// Java instance, the arguments are ignored.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each reference-type argument becomes a JNI local reference. The sbyte needs no
			// conversion and is passed by value at index 4.
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			IntPtr native_macAddr = JNIEnv.NewArray (macAddr);
			IntPtr native_deviceClass = JNIEnv.NewArray (deviceClass);
			IntPtr native_uuidClass = JNIEnv.NewArray (uuidClass);
			try {
				// The five slots follow the order of the JNI signature (String, three byte[],
				// byte); changing this order without changing the signature string passes
				// mismatched arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_deviceName);
				__args [1] = new JniArgumentValue (native_macAddr);
				__args [2] = new JniArgumentValue (native_deviceClass);
				__args [3] = new JniArgumentValue (native_uuidClass);
				// A Java byte is signed, so a raw value of 0xFF arrives there as -1.
				__args [4] = new JniArgumentValue (uidClassList);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[B[B[BB)V", ((object) this).GetType (), __args);
				// The managed object owns the new reference from here, before the Java constructor
				// runs in FinishCreateInstance.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[B[B[BB)V", this, __args);
			} finally {
				// The finally block frees each local reference even when the Java constructor
				// throws, so repeated failures cannot use up the JNI local-reference table.
				JNIEnv.DeleteLocalRef (native_deviceName);
				// Copies the Java array back over the managed one so that any change the Java
				// constructor made is visible to the caller. For example, if Java overwrites the
				// first byte of macAddr, the caller's array shows the new byte. Null arrays skip
				// both the copy and the delete.
				if (macAddr != null) {
					JNIEnv.CopyArray (native_macAddr, macAddr);
					JNIEnv.DeleteLocalRef (native_macAddr);
				}
				if (deviceClass != null) {
					JNIEnv.CopyArray (native_deviceClass, deviceClass);
					JNIEnv.DeleteLocalRef (native_deviceClass);
				}
				if (uuidClass != null) {
					JNIEnv.CopyArray (native_uuidClass, uuidClass);
					JNIEnv.DeleteLocalRef (native_uuidClass);
				}
				// Keeps the caller's arrays reachable until the native copies have been written
				// back into them.
				GC.KeepAlive (macAddr);
				GC.KeepAlive (deviceClass);
				GC.KeepAlive (uuidClass);
			}
		}

		/// <summary>
		/// Cached delegate for the Java getter callback, created the first time it is needed.
		/// </summary>
		static Delegate? cb_getBTDeviceName_GetBTDeviceName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every call after the first, so one callback object serves
		/// all Java-side calls to getBTDeviceName.
		/// </summary>
		static Delegate GetGetBTDeviceNameHandler ()
		{
			if (cb_getBTDeviceName_GetBTDeviceName_Ljava_lang_String_ == null)
				cb_getBTDeviceName_GetBTDeviceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBTDeviceName);
			return cb_getBTDeviceName_GetBTDeviceName_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls getBTDeviceName on an object whose peer is managed; it runs
		/// the virtual property, so a managed override supplies the value.
		/// </summary>
		static IntPtr n_GetBTDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller still owns the this-reference; the lookup only
			// finds the existing managed peer.
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string to the Java caller; a null name gives a null reference.
			return JNIEnv.NewString (__this.BTDeviceName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setBTDeviceName calls that come from Java, filled in on the first
		/// request.
		/// </summary>
		static Delegate? cb_setBTDeviceName_SetBTDeviceName_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetBTDeviceName_Ljava_lang_String_Handler ()
		{
			if (cb_setBTDeviceName_SetBTDeviceName_Ljava_lang_String__V == null)
				cb_setBTDeviceName_SetBTDeviceName_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTDeviceName_Ljava_lang_String_);
			return cb_setBTDeviceName_SetBTDeviceName_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership of it, then assigns the
		/// managed property so that an override sees the value.
		/// </summary>
		static void n_SetBTDeviceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.BTDeviceName = name;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/method[@name='getBTDeviceName' and count(parameter)=0]"
		public virtual unsafe string? BTDeviceName {
			// The third Register argument names the handler that Java uses to reach a managed
			// override of this getter.
			[Register ("getBTDeviceName", "()Ljava/lang/String;", "GetGetBTDeviceNameHandler")] get {
				const string __id = "getBTDeviceName.()Ljava/lang/String;";
				// The Java method returns a local reference that GetString takes over and
				// releases; a null Java string gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBTDeviceName", "(Ljava/lang/String;)V", "GetSetBTDeviceName_Ljava_lang_String_Handler")] set {
				// The setter makes its own local reference and deletes it in finally, so a failed
				// Java call does not leave the reference behind.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBTDeviceName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getBtUuidClass_GetBtUuidClass_B;
#pragma warning disable 0169
		static Delegate GetGetBtUuidClassHandler ()
		{
			if (cb_getBtUuidClass_GetBtUuidClass_B == null)
				cb_getBtUuidClass_GetBtUuidClass_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetBtUuidClass);
			return cb_getBtUuidClass_GetBtUuidClass_B;
		}

		/// <summary>
		/// Passes the managed property value back to Java unchanged; the sbyte maps straight onto
		/// the signed Java byte.
		/// </summary>
		static sbyte n_GetBtUuidClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BtUuidClass;
		}
#pragma warning restore 0169

		static Delegate? cb_setBtUuidClass_SetBtUuidClass_B_V;
#pragma warning disable 0169
		static Delegate GetSetBtUuidClass_BHandler ()
		{
			if (cb_setBtUuidClass_SetBtUuidClass_B_V == null)
				cb_setBtUuidClass_SetBtUuidClass_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetBtUuidClass_B);
			return cb_setBtUuidClass_SetBtUuidClass_B_V;
		}

		static void n_SetBtUuidClass_B (IntPtr jnienv, IntPtr native__this, sbyte uuidClass)
		{
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BtUuidClass = uuidClass;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/method[@name='getBtUuidClass' and count(parameter)=0]"
		public virtual unsafe sbyte BtUuidClass {
			[Register ("getBtUuidClass", "()B", "GetGetBtUuidClassHandler")] get {
				const string __id = "getBtUuidClass.()B";
				// Returns the value as a signed sbyte, so Java values from 0x80 to 0xFF read here
				// as -128 to -1.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			}
			[Register ("setBtUuidClass", "(B)V", "GetSetBtUuidClass_BHandler")] set {
				const string __id = "setBtUuidClass.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is sent by value, so there is no reference to free and no try/finally
				// is needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getBTDeviceClass_GetBTDeviceClass_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBTDeviceClassHandler ()
		{
			if (cb_getBTDeviceClass_GetBTDeviceClass_arrayB == null)
				cb_getBTDeviceClass_GetBTDeviceClass_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBTDeviceClass);
			return cb_getBTDeviceClass_GetBTDeviceClass_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry point for getBTDeviceClass: calls the virtual managed method and
		/// returns a new Java array built from its result.
		/// </summary>
		static IntPtr n_GetBTDeviceClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetBTDeviceClass ());
		}
#pragma warning restore 0169

		static Delegate? cb_getBTDeviceMacAddr_GetBTDeviceMacAddr_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBTDeviceMacAddrHandler ()
		{
			if (cb_getBTDeviceMacAddr_GetBTDeviceMacAddr_arrayB == null)
				cb_getBTDeviceMacAddr_GetBTDeviceMacAddr_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBTDeviceMacAddr);
			return cb_getBTDeviceMacAddr_GetBTDeviceMacAddr_arrayB;
		}

		/// <summary>
		/// Same pattern as n_GetBTDeviceClass, applied to the MAC address bytes.
		/// </summary>
		static IntPtr n_GetBTDeviceMacAddr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetBTDeviceMacAddr ());
		}
#pragma warning restore 0169

		static Delegate? cb_getBtUuidClassList_GetBtUuidClassList_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBtUuidClassListHandler ()
		{
			if (cb_getBtUuidClassList_GetBtUuidClassList_arrayB == null)
				cb_getBtUuidClassList_GetBtUuidClassList_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBtUuidClassList);
			return cb_getBtUuidClassList_GetBtUuidClassList_arrayB;
		}

		/// <summary>
		/// Same pattern as n_GetBTDeviceClass, applied to the byte list returned by
		/// GetBtUuidClassList.
		/// </summary>
		static IntPtr n_GetBtUuidClassList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetBtUuidClassList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/method[@name='getBTDeviceClass' and count(parameter)=0]"
		[Register ("getBTDeviceClass", "()[B", "GetGetBTDeviceClassHandler")]
		public virtual unsafe byte[]? GetBTDeviceClass ()
		{
			const string __id = "getBTDeviceClass.()[B";
			// The result is a local reference. GetArray copies it into a new managed byte[] and
			// takes ownership of the reference; a null Java array returns null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/method[@name='getBTDeviceMacAddr' and count(parameter)=0]"
		[Register ("getBTDeviceMacAddr", "()[B", "GetGetBTDeviceMacAddrHandler")]
		public virtual unsafe byte[]? GetBTDeviceMacAddr ()
		{
			// Same round trip as GetBTDeviceClass: the caller receives a managed copy, so changes
			// to that copy do not reach the Java object.
			const string __id = "getBTDeviceMacAddr.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/method[@name='getBtUuidClassList' and count(parameter)=0]"
		[Register ("getBtUuidClassList", "()[B", "GetGetBtUuidClassListHandler")]
		public virtual unsafe byte[]? GetBtUuidClassList ()
		{
			// Same round trip again, here for the list array; a managed copy is returned.
			const string __id = "getBtUuidClassList.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_setBTDeviceClass_SetBTDeviceClass_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetBTDeviceClass_arrayBHandler ()
		{
			if (cb_setBTDeviceClass_SetBTDeviceClass_arrayB_V == null)
				cb_setBTDeviceClass_SetBTDeviceClass_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTDeviceClass_arrayB);
			return cb_setBTDeviceClass_SetBTDeviceClass_arrayB_V;
		}

		/// <summary>
		/// Called from Java with a Java array. The array is copied into managed memory, the managed
		/// setter (or its override) runs, and the bytes are then written back so that in-place
		/// edits reach the Java caller.
		/// </summary>
		static void n_SetBTDeviceClass_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceClass)
		{
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Java caller still owns native_deviceClass; only its
			// contents are copied.
			byte[]? deviceClass = (byte[]?) JNIEnv.GetArray (native_deviceClass, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBTDeviceClass (deviceClass);
			// Without this copy-back, edits made by an override to the managed copy would be lost.
			// For example, if an override zeroes byte 0, the Java caller's array also shows 0 at
			// index 0.
			if (deviceClass != null)
				JNIEnv.CopyArray (deviceClass, native_deviceClass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/method[@name='setBTDeviceClass' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBTDeviceClass", "([B)V", "GetSetBTDeviceClass_arrayBHandler")]
		public virtual unsafe void SetBTDeviceClass (byte[]? deviceClass)
		{
			const string __id = "setBTDeviceClass.([B)V";
			// The managed bytes are copied into a new Java array before the call, so Java works on
			// its own copy and not on the caller's array.
			IntPtr native_deviceClass = JNIEnv.NewArray (deviceClass);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceClass);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, the Java array's contents are copied back into deviceClass so
				// the caller sees any change made by Java, and the local reference is freed. A
				// null argument skips both steps.
				if (deviceClass != null) {
					JNIEnv.CopyArray (native_deviceClass, deviceClass);
					JNIEnv.DeleteLocalRef (native_deviceClass);
				}
				// Keeps deviceClass reachable until the copy-back has finished.
				GC.KeepAlive (deviceClass);
			}
		}

		static Delegate? cb_setBTDeviceMacAddr_SetBTDeviceMacAddr_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetBTDeviceMacAddr_arrayBHandler ()
		{
			if (cb_setBTDeviceMacAddr_SetBTDeviceMacAddr_arrayB_V == null)
				cb_setBTDeviceMacAddr_SetBTDeviceMacAddr_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTDeviceMacAddr_arrayB);
			return cb_setBTDeviceMacAddr_SetBTDeviceMacAddr_arrayB_V;
		}

		/// <summary>
		/// Java-to-managed bridge for setBTDeviceMacAddr. It follows the same copy-in, call,
		/// copy-back order as n_SetBTDeviceClass_arrayB.
		/// </summary>
		static void n_SetBTDeviceMacAddr_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_macAddr)
		{
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? macAddr = (byte[]?) JNIEnv.GetArray (native_macAddr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBTDeviceMacAddr (macAddr);
			if (macAddr != null)
				JNIEnv.CopyArray (macAddr, native_macAddr);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/method[@name='setBTDeviceMacAddr' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBTDeviceMacAddr", "([B)V", "GetSetBTDeviceMacAddr_arrayBHandler")]
		public virtual unsafe void SetBTDeviceMacAddr (byte[]? macAddr)
		{
			const string __id = "setBTDeviceMacAddr.([B)V";
			// Follows the same marshalling as SetBTDeviceClass. The copy-back in finally also runs
			// when the Java call throws, so the caller's array always matches what Java last held.
			IntPtr native_macAddr = JNIEnv.NewArray (macAddr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_macAddr);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (macAddr != null) {
					JNIEnv.CopyArray (native_macAddr, macAddr);
					JNIEnv.DeleteLocalRef (native_macAddr);
				}
				GC.KeepAlive (macAddr);
			}
		}

		static Delegate? cb_setBTUuidClassList_SetBTUuidClassList_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetBTUuidClassList_arrayBHandler ()
		{
			if (cb_setBTUuidClassList_SetBTUuidClassList_arrayB_V == null)
				cb_setBTUuidClassList_SetBTUuidClassList_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBTUuidClassList_arrayB);
			return cb_setBTUuidClassList_SetBTUuidClassList_arrayB_V;
		}

		/// <summary>
		/// Java-to-managed bridge for setBTUuidClassList. Note that the Java setter is spelled
		/// setBTUuidClassList, while the matching getter is getBtUuidClassList.
		/// </summary>
		static void n_SetBTUuidClassList_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_uuidClassList)
		{
			global::Com.ST.Syroza.Ndef.BtRecord __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.BtRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? uuidClassList = (byte[]?) JNIEnv.GetArray (native_uuidClassList, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBTUuidClassList (uuidClassList);
			if (uuidClassList != null)
				JNIEnv.CopyArray (uuidClassList, native_uuidClassList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='BtRecord']/method[@name='setBTUuidClassList' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBTUuidClassList", "([B)V", "GetSetBTUuidClassList_arrayBHandler")]
		public virtual unsafe void SetBTUuidClassList (byte[]? uuidClassList)
		{
			const string __id = "setBTUuidClassList.([B)V";
			// The list is sent as a new Java copy. A null list is passed through, and the
			// copy-back and delete below are skipped for it.
			IntPtr native_uuidClassList = JNIEnv.NewArray (uuidClassList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uuidClassList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies any change made by Java back into the caller's list, then frees the local
				// reference.
				if (uuidClassList != null) {
					JNIEnv.CopyArray (native_uuidClassList, uuidClassList);
					JNIEnv.DeleteLocalRef (native_uuidClassList);
				}
				GC.KeepAlive (uuidClassList);
			}
		}
	}
}
