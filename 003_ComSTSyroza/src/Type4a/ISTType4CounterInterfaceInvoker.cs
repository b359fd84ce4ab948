/*
 * Wraps a Java object that implements the com/st/syroza/type4a STType4CounterInterface so managed
 * code can call it, and routes calls made from Java back into a managed implementation. Each Java
 * method has two paths. A public member finds the method by its JNI name and signature through the
 * shared _members table and invokes it on the wrapped Java object. A static n_ callback, reached
 * from Java through a delegate, finds the managed object behind the Java handle and calls the same
 * member on it. The Get...Handler methods build these delegates on first request and cache them in
 * static fields.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']"
	[Register ("com/st/syroza/type4a/STType4CounterInterface", DoNotGenerateAcw=true)]
	internal class ISTType4CounterInterfaceInvoker : Java.Lang.Object, ISTType4CounterInterface {

		/// <summary>
		/// Returns the raw JNI handle of the Java interface's class, read from the shared _members
		/// table rather than looked up again.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used when a Java reference has to be seen as the interface. transfer tells the base
		/// class whether this wrapper takes ownership of the given JNI reference, so passing the
		/// wrong value can release a reference the caller still needs or leave one unreleased.
		/// </summary>
		public ISTType4CounterInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='getCounterValue' and count(parameter)=0]"
		static Delegate? cb_getCounterValue_GetCounterValue_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate Java calls for getCounterValue. It is built with
		/// JNINativeWrapper.CreateDelegate around n_GetCounterValue, which lets managed exceptions
		/// be passed back to Java, and then reused from the static field on every later request;
		/// the other Get...Handler methods below follow the same pattern.
		/// </summary>
		static Delegate GetGetCounterValueHandler ()
		{
			// A null field means no delegate has been made yet; after the first call the same
			// instance is handed out.
			if (cb_getCounterValue_GetCounterValue_I is null)
				cb_getCounterValue_GetCounterValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCounterValue);
			return cb_getCounterValue_GetCounterValue_I;
		}
#pragma warning restore 0169
		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// is the Java object the call was made on.
		/// </summary>
		static int n_GetCounterValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller; the result is
			// the managed object tied to that Java object, and the null-forgiving operator assumes
			// one exists.
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CounterValue;
		}

		/// <summary>
		/// Calls getCounterValue on the wrapped Java object on every read; nothing is cached on the
		/// managed side, so each read crosses into Java.
		/// </summary>
		public unsafe int CounterValue {
			get {
				const string __id = "getCounterValue.()I";
				
				// Abstract invocation dispatches on the Java object's own class, since an
				// interface method has no body of its own to call directly.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='getEventCounter' and count(parameter)=0]"
		static Delegate? cb_getEventCounter_GetEventCounter_B;
#pragma warning disable 0169
		static Delegate GetGetEventCounterHandler ()
		{
			if (cb_getEventCounter_GetEventCounter_B is null)
				cb_getEventCounter_GetEventCounter_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetEventCounter);
			return cb_getEventCounter_GetEventCounter_B;
		}
#pragma warning restore 0169
		/// <summary>
		/// The Java byte result maps to sbyte because Java bytes are signed, so values run from
		/// -128 to 127; a counter byte of 0xFF arrives as -1.
		/// </summary>
		static sbyte n_GetEventCounter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EventCounter;
		}

		/// <summary>
		/// Same pattern as CounterValue, but through InvokeAbstractSByteMethod to match the byte
		/// result.
		/// </summary>
		public unsafe sbyte EventCounter {
			get {
				// B in the signature is the JNI code for a Java byte.
				const string __id = "getEventCounter.()B";
				
				var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='isCounterEnabled' and count(parameter)=0]"
		static Delegate? cb_isCounterEnabled_IsCounterEnabled_Z;
#pragma warning disable 0169
		static Delegate GetIsCounterEnabledHandler ()
		{
			if (cb_isCounterEnabled_IsCounterEnabled_Z is null)
				cb_isCounterEnabled_IsCounterEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCounterEnabled);
			return cb_isCounterEnabled_IsCounterEnabled_Z;
		}
#pragma warning restore 0169
		static bool n_IsCounterEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCounterEnabled;
		}

		public unsafe bool IsCounterEnabled {
			get {
				// Z in the signature is the JNI code for a Java boolean, read back through
				// InvokeAbstractBooleanMethod.
				const string __id = "isCounterEnabled.()Z";
				
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='isCounterIncrementedOnRead' and count(parameter)=0]"
		static Delegate? cb_isCounterIncrementedOnRead_IsCounterIncrementedOnRead_Z;
#pragma warning disable 0169
		static Delegate GetIsCounterIncrementedOnReadHandler ()
		{
			if (cb_isCounterIncrementedOnRead_IsCounterIncrementedOnRead_Z is null)
				cb_isCounterIncrementedOnRead_IsCounterIncrementedOnRead_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCounterIncrementedOnRead);
			return cb_isCounterIncrementedOnRead_IsCounterIncrementedOnRead_Z;
		}
#pragma warning restore 0169
		static bool n_IsCounterIncrementedOnRead (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCounterIncrementedOnRead;
		}

		public unsafe bool IsCounterIncrementedOnRead {
			get {
				const string __id = "isCounterIncrementedOnRead.()Z";
				
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='isCounterIncrementedOnWrite' and count(parameter)=0]"
		static Delegate? cb_isCounterIncrementedOnWrite_IsCounterIncrementedOnWrite_Z;
#pragma warning disable 0169
		static Delegate GetIsCounterIncrementedOnWriteHandler ()
		{
			if (cb_isCounterIncrementedOnWrite_IsCounterIncrementedOnWrite_Z is null)
				cb_isCounterIncrementedOnWrite_IsCounterIncrementedOnWrite_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCounterIncrementedOnWrite);
			return cb_isCounterIncrementedOnWrite_IsCounterIncrementedOnWrite_Z;
		}
#pragma warning restore 0169
		static bool n_IsCounterIncrementedOnWrite (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCounterIncrementedOnWrite;
		}

		public unsafe bool IsCounterIncrementedOnWrite {
			get {
				const string __id = "isCounterIncrementedOnWrite.()Z";
				
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='isCounterLocked' and count(parameter)=0]"
		static Delegate? cb_isCounterLocked_IsCounterLocked_Z;
#pragma warning disable 0169
		static Delegate GetIsCounterLockedHandler ()
		{
			if (cb_isCounterLocked_IsCounterLocked_Z is null)
				cb_isCounterLocked_IsCounterLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCounterLocked);
			return cb_isCounterLocked_IsCounterLocked_Z;
		}
#pragma warning restore 0169
		static bool n_IsCounterLocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCounterLocked;
		}

		public unsafe bool IsCounterLocked {
			get {
				const string __id = "isCounterLocked.()Z";
				
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='disableCounter' and count(parameter)=0]"
		static Delegate? cb_disableCounter_DisableCounter_V;
#pragma warning disable 0169
		static Delegate GetDisableCounterHandler ()
		{
			if (cb_disableCounter_DisableCounter_V is null)
				cb_disableCounter_DisableCounter_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableCounter);
			return cb_disableCounter_DisableCounter_V;
		}
#pragma warning restore 0169
		/// <summary>
		/// Void callbacks return nothing to Java; the managed DisableCounter runs for its effect
		/// only.
		/// </summary>
		static void n_DisableCounter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableCounter ();
		}

		public unsafe void DisableCounter ()
		{
			// V marks a void result, so InvokeAbstractVoidMethod is used and no value is read
			// back.
			const string __id = "disableCounter.()V";
			
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='enableCounter' and count(parameter)=0]"
		static Delegate? cb_enableCounter_EnableCounter_V;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate as the handlers above, here wrapping n_EnableCounter.
		/// </summary>
		static Delegate GetEnableCounterHandler ()
		{
			if (cb_enableCounter_EnableCounter_V is null)
				cb_enableCounter_EnableCounter_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnableCounter);
			return cb_enableCounter_EnableCounter_V;
		}
#pragma warning restore 0169
		static void n_EnableCounter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableCounter ();
		}

		public unsafe void EnableCounter ()
		{
			const string __id = "enableCounter.()V";
			
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='getCounterBytes' and count(parameter)=0]"
		static Delegate? cb_getCounterBytes_GetCounterBytes_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type is _JniMarshal_PP_L because an array crosses JNI as an object
		/// reference, passed as an IntPtr, not as a primitive value.
		/// </summary>
		static Delegate GetGetCounterBytesHandler ()
		{
			if (cb_getCounterBytes_GetCounterBytes_arrayB is null)
				cb_getCounterBytes_GetCounterBytes_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCounterBytes);
			return cb_getCounterBytes_GetCounterBytes_arrayB;
		}
#pragma warning restore 0169
		static IntPtr n_GetCounterBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed byte array is copied into a new Java array, and that array's handle is
			// what the Java caller receives.
			return JNIEnv.NewArray (__this.GetCounterBytes ());
		}

		/// <summary>
		/// Each call returns a fresh managed copy of the Java array's contents, so changes to the
		/// returned array do not reach the Java object.
		/// </summary>
		public unsafe byte[] GetCounterBytes ()
		{
			// [B is the JNI signature for a Java byte array.
			const string __id = "getCounterBytes.()[B";
			
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef lets GetArray release the local reference returned by the call once
			// the bytes are copied, so repeated calls do not pile up local references.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='incrementCounterOnRead' and count(parameter)=0]"
		static Delegate? cb_incrementCounterOnRead_IncrementCounterOnRead_V;
#pragma warning disable 0169
		static Delegate GetIncrementCounterOnReadHandler ()
		{
			if (cb_incrementCounterOnRead_IncrementCounterOnRead_V is null)
				cb_incrementCounterOnRead_IncrementCounterOnRead_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IncrementCounterOnRead);
			return cb_incrementCounterOnRead_IncrementCounterOnRead_V;
		}
#pragma warning restore 0169
		static void n_IncrementCounterOnRead (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IncrementCounterOnRead ();
		}

		public unsafe void IncrementCounterOnRead ()
		{
			const string __id = "incrementCounterOnRead.()V";
			
			// Runs incrementCounterOnRead on the Java object; any change of state happens there,
			// and this wrapper keeps nothing.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='incrementCounterOnWrite' and count(parameter)=0]"
		static Delegate? cb_incrementCounterOnWrite_IncrementCounterOnWrite_V;
#pragma warning disable 0169
		static Delegate GetIncrementCounterOnWriteHandler ()
		{
			if (cb_incrementCounterOnWrite_IncrementCounterOnWrite_V is null)
				cb_incrementCounterOnWrite_IncrementCounterOnWrite_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IncrementCounterOnWrite);
			return cb_incrementCounterOnWrite_IncrementCounterOnWrite_V;
		}
#pragma warning restore 0169
		static void n_IncrementCounterOnWrite (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IncrementCounterOnWrite ();
		}

		public unsafe void IncrementCounterOnWrite ()
		{
			const string __id = "incrementCounterOnWrite.()V";
			
			// Same void invocation as IncrementCounterOnRead, with the write variant's method id.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4CounterInterface']/method[@name='lockCounter' and count(parameter)=0]"
		static Delegate? cb_lockCounter_LockCounter_V;
#pragma warning disable 0169
		static Delegate GetLockCounterHandler ()
		{
			if (cb_lockCounter_LockCounter_V is null)
				cb_lockCounter_LockCounter_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockCounter);
			return cb_lockCounter_LockCounter_V;
		}
#pragma warning restore 0169
		static void n_LockCounter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISTType4CounterInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LockCounter ();
		}

		public unsafe void LockCounter ()
		{
			const string __id = "lockCounter.()V";
			
			// Runs lockCounter on the Java object through the same void invocation path as the
			// other commands.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Shared lookup table for every member above: it binds the Java interface name to this
		/// managed type and caches the method IDs found from the __id strings. Being a static
		/// readonly field, it is set up before any member first uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/STType4CounterInterface", typeof (ISTType4CounterInterfaceInvoker));

		/// <summary>
		/// Both attributes hide this override from debugger views and code completion; the base
		/// class reads it to reach the same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this wrapper binds, taken from _members so it always
		/// matches JniPeerMembers and java_class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members, which is ISTType4CounterInterfaceInvoker itself
			// as passed to the XAPeerMembers constructor.
			get { return _members.ManagedPeerType; }
		}

	}
}
