/*
 * Lets managed code call a Java object that implements com/st/syroza/RFReaderInterface, and lets
 * Java call into a managed implementation of the same interface. IRFReaderInterfaceInvoker wraps a
 * JNI handle. Each public member packs its arguments as JNI values and calls the Java method named
 * by a "name.signature" string through the shared _members table. It then converts the returned
 * reference into a managed value. The n_ methods run the other way: they turn incoming JNI handles
 * into managed objects, call the managed implementation, and hand its result back as a local JNI
 * reference, while each Get...Handler builds and caches the delegate that wraps one of them. Byte
 * arrays cross the boundary as copies, so both directions copy them back after the call to carry
 * over changes made on the other side.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='RFReaderInterface']"
	[Register ("com/st/syroza/RFReaderInterface", DoNotGenerateAcw=true)]
	public partial interface IRFReaderInterface : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='RFReaderInterface']/method[@name='getMaxReceiveLengthInBytes' and count(parameter)=0]"
		[Register ("getMaxReceiveLengthInBytes", "()I", "GetGetMaxReceiveLengthInBytesHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		int MaxReceiveLengthInBytes { get; }
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='RFReaderInterface']/method[@name='getMaxTransmitLengthInBytes' and count(parameter)=0]"
		[Register ("getMaxTransmitLengthInBytes", "()I", "GetGetMaxTransmitLengthInBytesHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		int MaxTransmitLengthInBytes { get; }
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='RFReaderInterface']/method[@name='getTransceivedData' and count(parameter)=0]"
		[Register ("getTransceivedData", "()Ljava/util/List;", "GetGetTransceivedDataHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		System.Collections.Generic.IList<byte[]>? TransceivedData { get; }
	}

	[global::Android.Runtime.Register ("com/st/syroza/RFReaderInterface", DoNotGenerateAcw=true)]
	internal class IRFReaderInterfaceInvoker : global::Java.Lang.Object, global::Com.ST.Syroza.IRFReaderInterface {
		/// <summary>
		/// JNI class handle of RFReaderInterface, read from the shared _members table; it is the
		/// same handle ThresholdClass returns.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so the instance calls below resolve
		/// methods against RFReaderInterface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle the Java.Lang.Object base uses when it decides how to dispatch calls for
		/// this peer; it comes from _members, so it always matches java_class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type stored in _members, which is IRFReaderInterfaceInvoker as passed to the
		/// XAPeerMembers constructor at the bottom of the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the base class takes over the
		/// given reference or keeps its own, so the caller must not release a reference it has
		/// handed over.
		/// </summary>
		public IRFReaderInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-managed getMaxReceiveLengthInBytes call; stays null until its
		/// handler is first asked for, then holds the one instance.
		/// </summary>
		static Delegate? cb_getMaxReceiveLengthInBytes_GetMaxReceiveLengthInBytes_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one after that; the Register
		/// attribute on the interface property names this method, which is how the runtime finds it
		/// when binding the Java native method.
		/// </summary>
		static Delegate GetGetMaxReceiveLengthInBytesHandler ()
		{
			if (cb_getMaxReceiveLengthInBytes_GetMaxReceiveLengthInBytes_I == null)
				cb_getMaxReceiveLengthInBytes_GetMaxReceiveLengthInBytes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxReceiveLengthInBytes);
			return cb_getMaxReceiveLengthInBytes_GetMaxReceiveLengthInBytes_I;
		}

		/// <summary>
		/// Runs when Java calls getMaxReceiveLengthInBytes on a managed implementation:
		/// native__this is mapped to its managed peer and the int result crosses back unchanged.
		/// </summary>
		static int n_GetMaxReceiveLengthInBytes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, since it is only valid
			// for the length of this call.
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxReceiveLengthInBytes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter on the wrapped object; no arguments are marshaled, so there is
		/// nothing to release afterwards.
		/// </summary>
		public unsafe int MaxReceiveLengthInBytes {
			get {
				const string __id = "getMaxReceiveLengthInBytes.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getMaxTransmitLengthInBytes call, filled on
		/// first handler request.
		/// </summary>
		static Delegate? cb_getMaxTransmitLengthInBytes_GetMaxTransmitLengthInBytes_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper around n_GetMaxTransmitLengthInBytes once and reuses it; the
		/// interface property's Register attribute names this handler.
		/// </summary>
		static Delegate GetGetMaxTransmitLengthInBytesHandler ()
		{
			if (cb_getMaxTransmitLengthInBytes_GetMaxTransmitLengthInBytes_I == null)
				cb_getMaxTransmitLengthInBytes_GetMaxTransmitLengthInBytes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxTransmitLengthInBytes);
			return cb_getMaxTransmitLengthInBytes_GetMaxTransmitLengthInBytes_I;
		}

		/// <summary>
		/// Java-side entry for getMaxTransmitLengthInBytes: resolves the managed peer without
		/// taking over its reference and returns the property value as a Java int.
		/// </summary>
		static int n_GetMaxTransmitLengthInBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxTransmitLengthInBytes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same calling pattern as MaxReceiveLengthInBytes, with only the Java method name
		/// differing.
		/// </summary>
		public unsafe int MaxTransmitLengthInBytes {
			get {
				const string __id = "getMaxTransmitLengthInBytes.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getTransceivedData call.
		/// </summary>
		static Delegate? cb_getTransceivedData_GetTransceivedData_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetTransceivedData; the _JniMarshal_PP_L cast fixes the native shape as
		/// two pointers in and one object reference out.
		/// </summary>
		static Delegate GetGetTransceivedDataHandler ()
		{
			if (cb_getTransceivedData_GetTransceivedData_Ljava_util_List_ == null)
				cb_getTransceivedData_GetTransceivedData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransceivedData);
			return cb_getTransceivedData_GetTransceivedData_Ljava_util_List_;
		}

		/// <summary>
		/// Turns the managed list of byte arrays into a Java list and returns it as a new local
		/// reference that the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetTransceivedData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (__this.TransceivedData);
		}
#pragma warning restore 0169

		/// <summary>
		/// ()Ljava/util/List; returns a Java List, which is exposed here as IList&lt;byte[]&gt;.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<byte[]>? TransceivedData {
			get {
				const string __id = "getTransceivedData.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference returned by the call to the list
					// wrapper, so this getter does not delete it itself.
					return global::Android.Runtime.JavaList<byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed decodeTagType call.
		/// </summary>
		static Delegate? cb_decodeTagType_DecodeTagType_arrayB_Lcom_st_syroza_NFCTag_NfcTagTypes_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_DecodeTagType_arrayB on first use; PPL_L means one object
		/// argument besides env and this, and an object result.
		/// </summary>
		static Delegate GetDecodeTagType_arrayBHandler ()
		{
			if (cb_decodeTagType_DecodeTagType_arrayB_Lcom_st_syroza_NFCTag_NfcTagTypes_ == null)
				cb_decodeTagType_DecodeTagType_arrayB_Lcom_st_syroza_NFCTag_NfcTagTypes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DecodeTagType_arrayB);
			return cb_decodeTagType_DecodeTagType_arrayB_Lcom_st_syroza_NFCTag_NfcTagTypes_;
		}

		/// <summary>
		/// Java-side entry for decodeTagType: copies the Java byte array into a managed byte[],
		/// calls the managed method, then writes the array back so the Java caller sees any changes
		/// before the result is returned.
		/// </summary>
		static IntPtr n_DecodeTagType_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray with DoNotTransfer makes a managed copy and leaves the Java array's
			// reference with the caller; a null Java array gives null here.
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.ST.Syroza.NFCTag.NfcTagTypes __ret = __this.DecodeTagType (p0);
			// A null array has nothing to copy back, so the write-back runs only when one was
			// passed.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			// Returns the NfcTagTypes result as a new local reference owned by the JNI caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshals p0 to Java, calls decodeTagType on the wrapped object, and maps the returned
		/// Java NFCTag$NfcTagTypes object to its managed wrapper.
		/// </summary>
		public unsafe global::Com.ST.Syroza.NFCTag.NfcTagTypes DecodeTagType (byte[] p0)
		{
			const string __id = "decodeTagType.([B)Lcom/st/syroza/NFCTag$NfcTagTypes;";
			// NewArray copies p0 into a fresh Java byte array; the local reference it returns is
			// released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// One slot on the stack is enough for the single argument; the buffer lives only
				// for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the returned reference instead of
				// leaving it in the local frame.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.NFCTag.NfcTagTypes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies the Java array back into p0 so any writes Java made are visible to the
				// caller, then frees the local array reference; both steps are skipped for a null
				// p0.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getLastTransceivedData call.
		/// </summary>
		static Delegate? cb_getLastTransceivedData_GetLastTransceivedData_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetLastTransceivedData once and returns the same delegate on later requests.
		/// </summary>
		static Delegate GetGetLastTransceivedDataHandler ()
		{
			if (cb_getLastTransceivedData_GetLastTransceivedData_arrayB == null)
				cb_getLastTransceivedData_GetLastTransceivedData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastTransceivedData);
			return cb_getLastTransceivedData_GetLastTransceivedData_arrayB;
		}

		/// <summary>
		/// Java-side entry: calls the managed method and copies its byte[] into a new Java array
		/// returned as a local reference.
		/// </summary>
		static IntPtr n_GetLastTransceivedData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetLastTransceivedData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the no-argument Java getLastTransceivedData and returns its byte array as managed
		/// data.
		/// </summary>
		public unsafe byte[] GetLastTransceivedData ()
		{
			const string __id = "getLastTransceivedData.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetArray copies the Java byte array into a managed byte[] and, through
				// TransferLocalRef, takes over releasing the returned reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getTechList call.
		/// </summary>
		static Delegate? cb_getTechList_GetTechList_arrayB_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_GetTechList_arrayB; it takes one array and returns one
		/// array reference.
		/// </summary>
		static Delegate GetGetTechList_arrayBHandler ()
		{
			if (cb_getTechList_GetTechList_arrayB_arrayLjava_lang_String_ == null)
				cb_getTechList_GetTechList_arrayB_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTechList_arrayB);
			return cb_getTechList_GetTechList_arrayB_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getTechList: copies the input bytes in, asks the managed
		/// implementation for its string list, and writes the input array back before returning.
		/// </summary>
		static IntPtr n_GetTechList_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is turned into a Java String[] before the copy-back, and the two do not
			// interact because they are separate arrays.
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetTechList (p0));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 to Java getTechList and converts the returned Java String[] into a managed
		/// string[].
		/// </summary>
		public unsafe string[] GetTechList (byte[] p0)
		{
			const string __id = "getTechList.([B)[Ljava/lang/String;";
			// Java gets its own copy of p0; the finally block copies it back and deletes the local
			// reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// typeof(string) tells GetArray to convert each Java String element into a managed
				// string.
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Write-back and release happen only for a non-null p0, just as in DecodeTagType.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getTransceiveMode call.
		/// </summary>
		static Delegate? cb_getTransceiveMode_GetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetTransceiveMode delegate once; later calls return the cached instance.
		/// </summary>
		static Delegate GetGetTransceiveModeHandler ()
		{
			if (cb_getTransceiveMode_GetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode_ == null)
				cb_getTransceiveMode_GetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransceiveMode);
			return cb_getTransceiveMode_GetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode_;
		}

		/// <summary>
		/// Java-side entry: gets the managed TransceiveMode and returns it as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetTransceiveMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetTransceiveMode ());
		}
#pragma warning restore 0169

		/// <summary>
		/// RFReaderInterface$TransceiveMode in the signature is the Java nested type surfaced here
		/// as IRFReaderInterface.TransceiveMode.
		/// </summary>
		public unsafe global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode GetTransceiveMode ()
		{
			const string __id = "getTransceiveMode.()Lcom/st/syroza/RFReaderInterface$TransceiveMode;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned reference is handed to GetObject with TransferLocalRef, which
				// yields the managed wrapper for that mode object.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed inventory call.
		/// </summary>
		static Delegate? cb_inventory_Inventory_Lcom_st_syroza_RFReaderInterface_InventoryMode__Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the inventory callback on first request.
		/// </summary>
		static Delegate GetInventory_Lcom_st_syroza_RFReaderInterface_InventoryMode_Handler ()
		{
			if (cb_inventory_Inventory_Lcom_st_syroza_RFReaderInterface_InventoryMode__Ljava_util_List_ == null)
				cb_inventory_Inventory_Lcom_st_syroza_RFReaderInterface_InventoryMode__Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Inventory_Lcom_st_syroza_RFReaderInterface_InventoryMode_);
			return cb_inventory_Inventory_Lcom_st_syroza_RFReaderInterface_InventoryMode__Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for inventory: maps the mode argument to its managed wrapper, which can
		/// be null, and returns the resulting list as a Java List local reference.
		/// </summary>
		static IntPtr n_Inventory_Lcom_st_syroza_RFReaderInterface_InventoryMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.IRFReaderInterface.InventoryMode? p0 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface.InventoryMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (__this.Inventory (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The mode object is passed by its existing handle, so no temporary JNI reference is made
		/// and none has to be deleted.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<byte[]>? Inventory (global::Com.ST.Syroza.IRFReaderInterface.InventoryMode? p0)
		{
			const string __id = "inventory.(Lcom/st/syroza/RFReaderInterface$InventoryMode;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Takes over the returned List reference and exposes it as IList<byte[]>.
				return global::Android.Runtime.JavaList<byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0, and so its handle, alive until Java has finished reading the argument.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed iso14443aDeSelectTag call.
		/// </summary>
		static Delegate? cb_iso14443aDeSelectTag_Iso14443aDeSelectTag_arrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// PPL_B fixes the native shape: one object argument and a Java byte result.
		/// </summary>
		static Delegate GetIso14443aDeSelectTag_arrayBHandler ()
		{
			if (cb_iso14443aDeSelectTag_Iso14443aDeSelectTag_arrayB_B == null)
				cb_iso14443aDeSelectTag_Iso14443aDeSelectTag_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_Iso14443aDeSelectTag_arrayB);
			return cb_iso14443aDeSelectTag_Iso14443aDeSelectTag_arrayB_B;
		}

		/// <summary>
		/// Java-side entry for iso14443aDeSelectTag: copies the array in, runs the managed method,
		/// writes the array back, and returns the signed byte.
		/// </summary>
		static sbyte n_Iso14443aDeSelectTag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is taken before the copy-back so that any change the managed method made
			// to p0 is written into the caller's Java array.
			sbyte __ret = __this.Iso14443aDeSelectTag (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ([B)B takes a byte array and returns a Java byte, which is signed, so the result ranges
		/// from -128 to 127 as sbyte.
		/// </summary>
		public unsafe sbyte Iso14443aDeSelectTag (byte[] p0)
		{
			const string __id = "iso14443aDeSelectTag.([B)B";
			// Temporary Java copy of p0, released in finally after its contents are copied back.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the local reference is not left behind;
				// a null p0 skips it.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed iso14443aSelectTag call.
		/// </summary>
		static Delegate? cb_iso14443aSelectTag_Iso14443aSelectTag_arrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_Iso14443aSelectTag_arrayB as a byte-returning native callback.
		/// </summary>
		static Delegate GetIso14443aSelectTag_arrayBHandler ()
		{
			if (cb_iso14443aSelectTag_Iso14443aSelectTag_arrayB_B == null)
				cb_iso14443aSelectTag_Iso14443aSelectTag_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_Iso14443aSelectTag_arrayB);
			return cb_iso14443aSelectTag_Iso14443aSelectTag_arrayB_B;
		}

		/// <summary>
		/// Java-side entry for iso14443aSelectTag, with the same copy-in, call, and copy-back order
		/// as the deselect variant.
		/// </summary>
		static sbyte n_Iso14443aSelectTag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.Iso14443aSelectTag (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 to Java iso14443aSelectTag and returns its signed byte result.
		/// </summary>
		public unsafe sbyte Iso14443aSelectTag (byte[] p0)
		{
			const string __id = "iso14443aSelectTag.([B)B";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, __args);
			} finally {
				// Copies Java's view of the array back into p0 and frees the temporary reference,
				// for non-null p0 only.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed iso14443bDeSelectTag call.
		/// </summary>
		static Delegate? cb_iso14443bDeSelectTag_Iso14443bDeSelectTag_arrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_Iso14443bDeSelectTag_arrayB on first request.
		/// </summary>
		static Delegate GetIso14443bDeSelectTag_arrayBHandler ()
		{
			if (cb_iso14443bDeSelectTag_Iso14443bDeSelectTag_arrayB_B == null)
				cb_iso14443bDeSelectTag_Iso14443bDeSelectTag_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_Iso14443bDeSelectTag_arrayB);
			return cb_iso14443bDeSelectTag_Iso14443bDeSelectTag_arrayB_B;
		}

		/// <summary>
		/// Java-side entry for iso14443bDeSelectTag: managed copy of the array in, result out,
		/// array written back.
		/// </summary>
		static sbyte n_Iso14443bDeSelectTag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.Iso14443bDeSelectTag (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshaling as Iso14443aDeSelectTag; only the Java method called differs.
		/// </summary>
		public unsafe sbyte Iso14443bDeSelectTag (byte[] p0)
		{
			const string __id = "iso14443bDeSelectTag.([B)B";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, __args);
			} finally {
				// Write-back and release of the temporary array, skipped for a null p0.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed iso14443bSelectTag call.
		/// </summary>
		static Delegate? cb_iso14443bSelectTag_Iso14443bSelectTag_arrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_Iso14443bSelectTag_arrayB.
		/// </summary>
		static Delegate GetIso14443bSelectTag_arrayBHandler ()
		{
			if (cb_iso14443bSelectTag_Iso14443bSelectTag_arrayB_B == null)
				cb_iso14443bSelectTag_Iso14443bSelectTag_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_Iso14443bSelectTag_arrayB);
			return cb_iso14443bSelectTag_Iso14443bSelectTag_arrayB_B;
		}

		/// <summary>
		/// Java-side entry for iso14443bSelectTag, following the same array copy-in and copy-back
		/// order.
		/// </summary>
		static sbyte n_Iso14443bSelectTag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.Iso14443bSelectTag (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java iso14443bSelectTag with a copy of p0 and returns the signed byte result.
		/// </summary>
		public unsafe sbyte Iso14443bSelectTag (byte[] p0)
		{
			const string __id = "iso14443bSelectTag.([B)B";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, __args);
			} finally {
				// Copies any Java-side changes back into p0 before freeing the local array
				// reference.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setTransceiveMode call.
		/// </summary>
		static Delegate? cb_setTransceiveMode_SetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode__V;
#pragma warning disable 0169
		/// <summary>
		/// PPL_V marks the callback as taking one object argument and returning nothing.
		/// </summary>
		static Delegate GetSetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode_Handler ()
		{
			if (cb_setTransceiveMode_SetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode__V == null)
				cb_setTransceiveMode_SetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode_);
			return cb_setTransceiveMode_SetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode__V;
		}

		/// <summary>
		/// Java-side entry: maps the mode argument, which can be null, to its managed wrapper and
		/// passes it to the managed setter.
		/// </summary>
		static void n_SetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode? p0 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTransceiveMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the mode object's existing handle to Java setTransceiveMode; nothing comes back.
		/// </summary>
		public unsafe void SetTransceiveMode (global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode? p0)
		{
			const string __id = "setTransceiveMode.(Lcom/st/syroza/RFReaderInterface$TransceiveMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until the void call has returned, since only its handle was
				// passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed transceive call.
		/// </summary>
		static Delegate? cb_transceive_Transceive_Ljava_lang_Object_Ljava_lang_String_arrayB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// PPLLL_L: three object arguments and an object result; the delegate is created once and
		/// reused.
		/// </summary>
		static Delegate GetTransceive_Ljava_lang_Object_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_transceive_Transceive_Ljava_lang_Object_Ljava_lang_String_arrayB_arrayB == null)
				cb_transceive_Transceive_Ljava_lang_Object_Ljava_lang_String_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Transceive_Ljava_lang_Object_Ljava_lang_String_arrayB);
			return cb_transceive_Transceive_Ljava_lang_Object_Ljava_lang_String_arrayB_arrayB;
		}

		/// <summary>
		/// Java-side entry for transceive: maps the object, string and byte array arguments to
		/// managed values, calls the managed method, and returns its bytes as a new Java array.
		/// </summary>
		static IntPtr n_Transceive_Ljava_lang_Object_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.ST.Syroza.IRFReaderInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is built before p2 is written back, so the caller receives both the
			// return value and any changes made to p2.
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Transceive (p0, p1, p2));
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java transceive with an arbitrary object, a string and an optional byte array, and
		/// returns the response bytes.
		/// </summary>
		public unsafe byte[] Transceive (global::Java.Lang.Object? p0, string? p1, byte[]? p2)
		{
			const string __id = "transceive.(Ljava/lang/Object;Ljava/lang/String;[B)[B";
			// NewString makes a Java string for p1; its local reference is deleted in finally
			// whether or not the call succeeds.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Java gets its own copy of p2; it is copied back and released in finally only when p2
			// is non-null.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// p0 already wraps a Java object, so it is passed by handle without a temporary
				// reference.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Copies the response into a managed byte[] and takes over the returned reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The string reference is always deleted, because Java cannot change the string
				// and no copy-back is needed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Both managed arguments passed by handle or copied stay reachable until the call
				// and the copy-back are done.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Member table keyed by the Java type name; every InvokeAbstract call above looks up its
		/// method here by the "name.signature" string.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =new Android.Runtime.XAPeerMembers ("com/st/syroza/RFReaderInterface", typeof (IRFReaderInterfaceInvoker));
	}

}
#pragma warning restore 1591
