/*
 * Exposes a Java NDEF message object to C# by forwarding every member over JNI to the Java
 * instance held in the peer's Handle. Calls from C# go through the shared _members table, which
 * finds the Java method by name and signature, invokes it virtually, and turns the returned local
 * reference into a managed wrapper or copy. Calls in the other direction enter through the static
 * n_* callbacks, which the runtime locates by the handler name in each Register attribute. Each
 * callback maps raw handles back to managed peers and calls the matching virtual C# member. A
 * constructor must attach a Java object first, because every other member uses the handle it sets.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
namespace Com.ST.Syroza.Ndef {
	/// <summary>
	/// Managed peer for the Java class com/st/syroza/ndef/NDEFMsg. DoNotGenerateAcw means no Java
	/// wrapper class is generated here, because the Java class already exists. Every member
	/// forwards to that Java object through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/ndef/NDEFMsg", DoNotGenerateAcw=true)]
	public class NDEFMsg : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/field[@name='mNDEFRecords']"
		[Register ("mNDEFRecords")]
		protected global::System.Collections.IList MNDEFRecords {
			// Reads the Java field through JNI rather than a managed copy, so each get returns a
			// fresh wrapper over whatever list the Java object currently holds.
			get {
				// TransferLocalRef hands the local reference from GetObjectValue to the JavaList
				// wrapper, which then owns it.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("mNDEFRecords.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a local JNI reference to a Java list, because JNI
				// can only store a Java object in the field.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					// The field key joins the field name and its JNI type descriptor, since JNI
					// identifies fields by both.
					_members.InstanceFields.SetValue ("mNDEFRecords.Ljava/util/List;", this, new JniObjectReference (__v));
				} finally {
					// The local reference is released in finally so it does not pile up when
					// SetValue throws; the Java field keeps its own reference to the list.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Shared by all instances; it caches JNI class, method and field lookups for
		/// com/st/syroza/ndef/NDEFMsg, so each name and signature is resolved once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/ndef/NDEFMsg", typeof (NDEFMsg));

		internal static new IntPtr class_ref {
			// Handle of the Java class object, not of any instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer type is preserved separately using ManagedPeerType.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern", Justification = "Managed peer type is preserved separately using ManagedPeerType.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Virtual method override peers can require dynamic per-type method instantiations.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the same lookup table used by this class, so base
			// members resolve against the NDEFMsg Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer type is preserved separately using ManagedPeerType.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern", Justification = "Managed peer type is preserved separately using ManagedPeerType.")]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this type binds to, so the base class can tell whether a call
			// is made on this exact type or on a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer type is preserved separately using ManagedPeerType.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern", Justification = "Managed peer type is preserved separately using ManagedPeerType.")]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; with it the base compares the runtime type of
			// the instance against NDEFMsg.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the runtime uses this path when it needs a managed peer
		/// for a handle it already has, and transfer states who owns that reference.
		/// </summary>
		protected NDEFMsg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe NDEFMsg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: no arguments, returns void.
			const string __id = "()V";

			// A handle is already set when the Java side created this object first and is only now
			// building its managed peer; making a second Java object would then break the pairing.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than NDEFMsg lets a managed subclass get its own
			// Java class constructed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes over the local reference for the new Java object and keeps it as this peer's
			// handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor for the given signature on the object just allocated, with
			// no arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "([B)V", "")]
		public unsafe NDEFMsg (byte[]? buffer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([B)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array, since JNI cannot pass a managed
			// array directly.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				// One argument slot on the stack; it lives only until this method returns, which
				// is long enough for the constructor call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor receives the Java array, not the managed buffer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// For a null buffer nothing is copied back or deleted.
				if (buffer != null) {
					// Copies the Java array back into buffer, so any bytes the Java constructor
					// changed show up in the caller's array.
					JNIEnv.CopyArray (native_buffer, buffer);
					// Frees the local array reference; with many such calls, unreleased local
					// references would otherwise use up the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps buffer reachable until the copy-back has finished.
				GC.KeepAlive (buffer);
			}
		}

		[Register (".ctor", "(Lcom/st/syroza/ndef/NDEFRecord;)V", "")]
		public unsafe NDEFMsg (global::Com.ST.Syroza.Ndef.NDEFRecord? record) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Selects the overload taking one NDEFRecord, as distinct from the byte array
			// constructor with the same arity.
			const string __id = "(Lcom/st/syroza/ndef/NDEFRecord;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null record is passed as a zero handle, which Java sees as null; otherwise the
				// record's own Java handle is passed.
				__args [0] = new JniArgumentValue ((record == null) ? IntPtr.Zero : ((global::Java.Lang.Object) record).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the record's managed peer alive across the call, so its handle is not
				// released while Java is still using it.
				GC.KeepAlive (record);
			}
		}

		/// <summary>
		/// Caches the callback delegate so the marshalling wrapper is built once per process, not
		/// on every lookup.
		/// </summary>
		static Delegate? cb_getLength_GetLength_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Length; the runtime calls it to get the entry point
		/// Java uses when a managed subclass overrides that member.
		/// </summary>
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength_GetLength_I is null)
				cb_getLength_GetLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLength);
			return cb_getLength_GetLength_I;
		}

		static int n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller owns native__this; the peer is looked up or
			// created without taking over that reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override answers the Java call.
			return __this.Length;
		}
#pragma warning restore 0169

		public virtual unsafe int Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()I", "GetGetLengthHandler")]
			get {
				const string __id = "getLength.()I";
				// Invokes getLength virtually on the Java object and returns its int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getNDEFRecords_GetNDEFRecords_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetNDEFRecordsHandler ()
		{
			if (cb_getNDEFRecords_GetNDEFRecords_Ljava_util_List_ is null)
				cb_getNDEFRecords_GetNDEFRecords_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNDEFRecords);
			return cb_getNDEFRecords_GetNDEFRecords_Ljava_util_List_;
		}

		static IntPtr n_GetNDEFRecords (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list back into a local Java list reference, which Java receives
			// as the method result.
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.Ndef.NDEFRecord>.ToLocalJniHandle (__this.NDEFRecords);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.Ndef.NDEFRecord> NDEFRecords {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='getNDEFRecords' and count(parameter)=0]"
			[Register ("getNDEFRecords", "()Ljava/util/List;", "GetGetNDEFRecordsHandler")]
			get {
				const string __id = "getNDEFRecords.()Ljava/util/List;";
				// Wraps the java.util.List returned by getNDEFRecords as a typed list of
				// NDEFRecord peers; the wrapper takes over the returned local reference.
				return global::Android.Runtime.JavaList<Com.ST.Syroza.Ndef.NDEFRecord>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNbrOfRecords_GetNbrOfRecords_I;
#pragma warning disable 0169
		static Delegate GetGetNbrOfRecordsHandler ()
		{
			if (cb_getNbrOfRecords_GetNbrOfRecords_I is null)
				cb_getNbrOfRecords_GetNbrOfRecords_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNbrOfRecords);
			return cb_getNbrOfRecords_GetNbrOfRecords_I;
		}

		static int n_GetNbrOfRecords (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same dispatch as n_GetLength, but through NbrOfRecords, which maps to the separate
			// Java method getNbrOfRecords.
			return __this.NbrOfRecords;
		}
#pragma warning restore 0169

		public virtual unsafe int NbrOfRecords {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='getNbrOfRecords' and count(parameter)=0]"
			[Register ("getNbrOfRecords", "()I", "GetGetNbrOfRecordsHandler")]
			get {
				const string __id = "getNbrOfRecords.()I";
				// Returns whatever int the Java getNbrOfRecords yields; no managed-side check ties
				// it to the NDEFRecords count.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getPayload_GetPayload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPayloadHandler ()
		{
			if (cb_getPayload_GetPayload_Ljava_lang_String_ is null)
				cb_getPayload_GetPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayload);
			return cb_getPayload_GetPayload_Ljava_lang_String_;
		}

		static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a new Java string reference for the Java
			// caller.
			return JNIEnv.NewString (__this.Payload);
		}
#pragma warning restore 0169

		public virtual unsafe string? Payload {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='getPayload' and count(parameter)=0]"
			[Register ("getPayload", "()Ljava/lang/String;", "GetGetPayloadHandler")]
			get {
				const string __id = "getPayload.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string and releases the local
				// reference; a null Java result comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addRecord_AddRecord_Lcom_st_syroza_ndef_NDEFRecord__V;
#pragma warning disable 0169
		static Delegate GetAddRecord_Lcom_st_syroza_ndef_NDEFRecord_Handler ()
		{
			if (cb_addRecord_AddRecord_Lcom_st_syroza_ndef_NDEFRecord__V is null)
				cb_addRecord_AddRecord_Lcom_st_syroza_ndef_NDEFRecord__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddRecord_Lcom_st_syroza_ndef_NDEFRecord_);
			return cb_addRecord_AddRecord_Lcom_st_syroza_ndef_NDEFRecord__V;
		}

		static void n_AddRecord_Lcom_st_syroza_ndef_NDEFRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_record)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming record handle is mapped to an NDEFRecord peer the same way as the
			// message itself, without taking ownership.
			var record = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFRecord> (native_record, JniHandleOwnership.DoNotTransfer);
			__this.AddRecord (record);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='addRecord' and count(parameter)=1 and parameter[1][@type='com.st.syroza.ndef.NDEFRecord']]"
		[Register ("addRecord", "(Lcom/st/syroza/ndef/NDEFRecord;)V", "GetAddRecord_Lcom_st_syroza_ndef_NDEFRecord_Handler")]
		public virtual unsafe void AddRecord (global::Com.ST.Syroza.Ndef.NDEFRecord? record)
		{
			const string __id = "addRecord.(Lcom/st/syroza/ndef/NDEFRecord;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the record constructor, null is passed to Java as a zero handle, so any
				// null check is left to the Java method.
				__args [0] = new JniArgumentValue ((record == null) ? IntPtr.Zero : ((global::Java.Lang.Object) record).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without this the record peer could be collected during the JNI call and its
				// handle released while Java still reads it.
				GC.KeepAlive (record);
			}
		}

		static Delegate? cb_copy_Copy_Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
		static Delegate GetCopyHandler ()
		{
			if (cb_copy_Copy_Lcom_st_syroza_ndef_NDEFMsg_ is null)
				cb_copy_Copy_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Copy);
			return cb_copy_Copy_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the result, or zero when Copy
			// returns null.
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetCopyHandler")]
		public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFMsg? Copy ()
		{
			const string __id = "copy.()Lcom/st/syroza/ndef/NDEFMsg;";
			// Maps the returned Java object to an NDEFMsg peer, reusing one if the runtime already
			// tracks that object, and takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_deleteRecord_DeleteRecord_I_V;
#pragma warning disable 0169
		static Delegate GetDeleteRecord_IHandler ()
		{
			if (cb_deleteRecord_DeleteRecord_I_V is null)
				cb_deleteRecord_DeleteRecord_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DeleteRecord_I);
			return cb_deleteRecord_DeleteRecord_I_V;
		}

		static void n_DeleteRecord_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// position is an int and crosses JNI as is, needing no conversion.
			__this.DeleteRecord (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='deleteRecord' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteRecord", "(I)V", "GetDeleteRecord_IHandler")]
		public virtual unsafe void DeleteRecord (int position)
		{
			const string __id = "deleteRecord.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed side checks no range; position reaches the Java deleteRecord unchanged
			// and any out-of-range handling happens there.
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_formatType2_FormatType2_arrayB;
#pragma warning disable 0169
		static Delegate GetFormatType2Handler ()
		{
			if (cb_formatType2_FormatType2_arrayB is null)
				cb_formatType2_FormatType2_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FormatType2);
			return cb_formatType2_FormatType2_arrayB;
		}

		static IntPtr n_FormatType2 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes into a new Java array that becomes the Java return
			// value.
			return JNIEnv.NewArray (__this.FormatType2 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='formatType2' and count(parameter)=0]"
		[Register ("formatType2", "()[B", "GetFormatType2Handler")]
		public virtual unsafe byte[]? FormatType2 ()
		{
			const string __id = "formatType2.()[B";
			// GetArray copies the returned Java byte array into a new managed byte array and frees
			// the local reference, so later changes on one side do not reach the other.
			return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_formatType5_FormatType5_arrayB;
#pragma warning disable 0169
		static Delegate GetFormatType5Handler ()
		{
			if (cb_formatType5_FormatType5_arrayB is null)
				cb_formatType5_FormatType5_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FormatType5);
			return cb_formatType5_FormatType5_arrayB;
		}

		static IntPtr n_FormatType5 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_FormatType2, for the Java formatType5 result.
			return JNIEnv.NewArray (__this.FormatType5 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='formatType5' and count(parameter)=0]"
		[Register ("formatType5", "()[B", "GetFormatType5Handler")]
		public virtual unsafe byte[]? FormatType5 ()
		{
			const string __id = "formatType5.()[B";
			// Same copy-out as FormatType2, but calls the Java formatType5 method.
			return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getNDEFRecord_GetNDEFRecord_I_Lcom_st_syroza_ndef_NDEFRecord_;
#pragma warning disable 0169
		static Delegate GetGetNDEFRecord_IHandler ()
		{
			if (cb_getNDEFRecord_GetNDEFRecord_I_Lcom_st_syroza_ndef_NDEFRecord_ is null)
				cb_getNDEFRecord_GetNDEFRecord_I_Lcom_st_syroza_ndef_NDEFRecord_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetNDEFRecord_I);
			return cb_getNDEFRecord_GetNDEFRecord_I_Lcom_st_syroza_ndef_NDEFRecord_;
		}

		static IntPtr n_GetNDEFRecord_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the record's Java object, or zero if GetNDEFRecord
			// returned null.
			return JNIEnv.ToLocalJniHandle (__this.GetNDEFRecord (position));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='getNDEFRecord' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNDEFRecord", "(I)Lcom/st/syroza/ndef/NDEFRecord;", "GetGetNDEFRecord_IHandler")]
		public virtual unsafe global::Com.ST.Syroza.Ndef.NDEFRecord? GetNDEFRecord (int position)
		{
			const string __id = "getNDEFRecord.(I)Lcom/st/syroza/ndef/NDEFRecord;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// The position goes to Java unchecked; a null Java result maps to a null record.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFRecord> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_serialize_Serialize_arrayB;
#pragma warning disable 0169
		static Delegate GetSerializeHandler ()
		{
			if (cb_serialize_Serialize_arrayB is null)
				cb_serialize_Serialize_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Serialize);
			return cb_serialize_Serialize_arrayB;
		}

		static IntPtr n_Serialize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The serialized bytes are copied into a new Java array for the Java caller.
			return JNIEnv.NewArray (__this.Serialize ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='serialize' and count(parameter)=0]"
		[Register ("serialize", "()[B", "GetSerializeHandler")]
		public virtual unsafe byte[] Serialize ()
		{
			const string __id = "serialize.()[B";
			// Returns a managed copy of the bytes from the Java serialize method; a null Java
			// array gives null despite the non-nullable return type.
			return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_updateRecord_UpdateRecord_Lcom_st_syroza_ndef_NDEFRecord_I_V;
#pragma warning disable 0169
		static Delegate GetUpdateRecord_Lcom_st_syroza_ndef_NDEFRecord_IHandler ()
		{
			if (cb_updateRecord_UpdateRecord_Lcom_st_syroza_ndef_NDEFRecord_I_V is null)
				cb_updateRecord_UpdateRecord_Lcom_st_syroza_ndef_NDEFRecord_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateRecord_Lcom_st_syroza_ndef_NDEFRecord_I);
			return cb_updateRecord_UpdateRecord_Lcom_st_syroza_ndef_NDEFRecord_I_V;
		}

		static void n_UpdateRecord_Lcom_st_syroza_ndef_NDEFRecord_I (IntPtr jnienv, IntPtr native__this, IntPtr native_record, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments keep their order, record first and position second, as in the Java
			// signature (Lcom/st/syroza/ndef/NDEFRecord;I)V.
			var record = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFRecord> (native_record, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual UpdateRecord, so a subclass override handles the Java
			// call.
			__this.UpdateRecord (record, position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFMsg']/method[@name='updateRecord' and count(parameter)=2 and parameter[1][@type='com.st.syroza.ndef.NDEFRecord'] and parameter[2][@type='int']]"
		[Register ("updateRecord", "(Lcom/st/syroza/ndef/NDEFRecord;I)V", "GetUpdateRecord_Lcom_st_syroza_ndef_NDEFRecord_IHandler")]
		public virtual unsafe void UpdateRecord (global::Com.ST.Syroza.Ndef.NDEFRecord? record, int position)
		{
			const string __id = "updateRecord.(Lcom/st/syroza/ndef/NDEFRecord;I)V";
			try {
				// Two slots, filled in the same order as the parameters in the JNI signature; JNI
				// matches arguments by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// As in AddRecord, a null record becomes a zero handle, seen by Java as null.
				__args [0] = new JniArgumentValue ((record == null) ? IntPtr.Zero : ((global::Java.Lang.Object) record).Handle);
				// position follows the record unchanged, with no range check on this side.
				__args [1] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the record peer alive until the Java updateRecord call returns.
				GC.KeepAlive (record);
			}
		}
	}
}
