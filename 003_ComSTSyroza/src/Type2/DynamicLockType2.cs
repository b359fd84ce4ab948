/*
 * Exposes a Java class to managed code through JNI, so every public method here forwards to the
 * Java method of the same name on this object's Java peer. Each outgoing call names its target by
 * a "name.(signature)" string, which the shared static _members table resolves. Byte arrays cross
 * the boundary by copy: managed arrays are copied into new Java arrays before a call and copied
 * back afterwards, and Java results are copied into new managed arrays. For the reverse direction,
 * each method has a static handler getter that lazily builds and caches a delegate around an n_
 * method. When Java calls into a managed override, that n_ method finds the managed wrapper for
 * the Java handle and calls the virtual method on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.ST.Syroza.Type2 {
	/// <summary>
	/// DoNotGenerateAcw tells the Android build to bind to the existing Java class of this name
	/// rather than emit a new Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/type2/DynamicLockType2", DoNotGenerateAcw=true)]
	public class DynamicLockType2 : global::Java.Lang.Object {
		/// <summary>
		/// These are C# constants mirroring Java fields registered under the given names, so their
		/// values are compiled into any calling assembly and must be changed here to follow a
		/// change on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("FIRST_MEM_ADD_MANAGED_BY_DYNAMIC_LOCK")]
		public const sbyte FirstMemAddManagedByDynamicLock = (sbyte) 64;
		[global::Android.Runtime.Register ("STATIC_AREA_MAX_SIZE")]
		public const sbyte StaticAreaMaxSize = (sbyte) 52;
		[global::Android.Runtime.Register ("STATIC_AREA_USER_MEMORY_MAX_SIZE")]
		public const sbyte StaticAreaUserMemoryMaxSize = (sbyte) 48;
		/// <summary>
		/// Returns the JNI class handle taken from the shared _members table, so every instance
		/// reports the same Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the static _members table, which is the lookup all the
		/// Invoke calls below go through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The invoke helpers compare this class and the ManagedPeerType below against the runtime
		/// type. If a managed subclass overrides a method and calls base, the helpers then call the
		/// Java implementation directly instead of looping back into the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject in the n_ methods
		/// needs a managed wrapper for a handle Java passed in. The transfer argument decides
		/// whether this wrapper takes over the JNI reference.
		/// </summary>
		protected DynamicLockType2 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/constructor[@name='DynamicLockType2' and count(parameter)=2 and parameter[1][@type='com.st.syroza.type2.DynamicLockType2Configuration'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/type2/DynamicLockType2Configuration;[B)V", "")]
		public unsafe DynamicLockType2 (global::Com.ST.Syroza.Type2.DynamicLockType2Configuration? dynamicLockConfig, byte[]? lockAreaBuffer) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already bound to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a fresh Java byte array, so the Java constructor sees
			// a separate copy and not the managed array itself.
			IntPtr native_lockAreaBuffer = global::Android.Runtime.JNIEnv.NewArray (lockAreaBuffer);
			try {
				// The arguments go in a two-slot stack buffer, in the order the constructor
				// signature lists them: the configuration object's handle first, or IntPtr.Zero
				// when it is null, then the Java array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dynamicLockConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dynamicLockConfig).Handle);
				__args [1] = new JniArgumentValue (native_lockAreaBuffer);
				// Creation runs in two steps: the Java object is first allocated without running
				// its constructor. Its handle is then set on this instance, and only after that
				// does FinishCreateInstance run the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/type2/DynamicLockType2Configuration;[B)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes this instance own the local reference returned by
				// StartCreateInstance. Binding the handle before FinishCreateInstance lets any
				// callback raised during the Java constructor resolve to this instance.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/type2/DynamicLockType2Configuration;[B)V", this, __args);
			} finally {
				// Any writes the Java constructor made to its array copy are copied back into the
				// caller's managed array, and then the temporary Java array's local reference is
				// released. Both steps happen only for a non-null buffer.
				if (lockAreaBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_lockAreaBuffer, lockAreaBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lockAreaBuffer);
				}
				// Keeps both arguments reachable until the JNI calls have finished, so the garbage
				// collector cannot reclaim them while Java still uses their handles.
				global::System.GC.KeepAlive (dynamicLockConfig);
				global::System.GC.KeepAlive (lockAreaBuffer);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate, which stays null until Java first asks for the
		/// handler.
		/// </summary>
		static Delegate? cb_areAllDynamicLockBitsSet_AreAllDynamicLockBitsSet_Z;
#pragma warning disable 0169
		static Delegate GetAreAllDynamicLockBitsSetHandler ()
		{
			// The delegate is built once on first use and reused after that.
			// JNINativeWrapper.CreateDelegate wraps n_AreAllDynamicLockBitsSet so that managed
			// exceptions are handled instead of crossing into Java.
			if (cb_areAllDynamicLockBitsSet_AreAllDynamicLockBitsSet_Z == null)
				cb_areAllDynamicLockBitsSet_AreAllDynamicLockBitsSet_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AreAllDynamicLockBitsSet);
			return cb_areAllDynamicLockBitsSet_AreAllDynamicLockBitsSet_Z;
		}

		static bool n_AreAllDynamicLockBitsSet (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller keeps ownership of native__this. The
			// call below is virtual, so it reaches a managed override when one exists.
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AreAllDynamicLockBitsSet ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='areAllDynamicLockBitsSet' and count(parameter)=0]"
		[global::Android.Runtime.Register ("areAllDynamicLockBitsSet", "()Z", "GetAreAllDynamicLockBitsSetHandler")]
		public virtual unsafe bool AreAllDynamicLockBitsSet ()
		{
			const string __id = "areAllDynamicLockBitsSet.()Z";
			// Passes null because the Java method takes no arguments. The "name.(signature)" id
			// must match the Java method exactly, or the lookup fails at run time.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_getDlaBuffer_GetDlaBuffer_arrayB;
#pragma warning disable 0169
		static Delegate GetGetDlaBufferHandler ()
		{
			if (cb_getDlaBuffer_GetDlaBuffer_arrayB == null)
				cb_getDlaBuffer_GetDlaBuffer_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDlaBuffer);
			return cb_getDlaBuffer_GetDlaBuffer_arrayB;
		}

		/// <summary>
		/// Java receives a new Java array copied from the managed result, not the managed array
		/// itself.
		/// </summary>
		static IntPtr n_GetDlaBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetDlaBuffer ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='getDlaBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDlaBuffer", "()[B", "GetGetDlaBufferHandler")]
		public virtual unsafe byte[] GetDlaBuffer ()
		{
			const string __id = "getDlaBuffer.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the returned Java array into a new managed byte array.
			// TransferLocalRef lets it release the local reference once that copy is made.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Follows the same caching pattern as the other handler fields, this time for the
		/// no-argument method that returns a byte array.
		/// </summary>
		static Delegate? cb_getDynamicLockBitArray_GetDynamicLockBitArray_arrayB;
#pragma warning disable 0169
		static Delegate GetGetDynamicLockBitArrayHandler ()
		{
			if (cb_getDynamicLockBitArray_GetDynamicLockBitArray_arrayB == null)
				cb_getDynamicLockBitArray_GetDynamicLockBitArray_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDynamicLockBitArray);
			return cb_getDynamicLockBitArray_GetDynamicLockBitArray_arrayB;
		}

		static IntPtr n_GetDynamicLockBitArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetDynamicLockBitArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='getDynamicLockBitArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDynamicLockBitArray", "()[B", "GetGetDynamicLockBitArrayHandler")]
		public virtual unsafe byte[] GetDynamicLockBitArray ()
		{
			const string __id = "getDynamicLockBitArray.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned array is a snapshot copy, so changing it does not change the Java
			// object's data.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getDynamicLockBitForMemoryAddress_GetDynamicLockBitForMemoryAddress_I_B;
#pragma warning disable 0169
		static Delegate GetGetDynamicLockBitForMemoryAddress_IHandler ()
		{
			if (cb_getDynamicLockBitForMemoryAddress_GetDynamicLockBitForMemoryAddress_I_B == null)
				cb_getDynamicLockBitForMemoryAddress_GetDynamicLockBitForMemoryAddress_I_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_B) n_GetDynamicLockBitForMemoryAddress_I);
			return cb_getDynamicLockBitForMemoryAddress_GetDynamicLockBitForMemoryAddress_I_B;
		}

		/// <summary>
		/// The int argument arrives from Java already unboxed and is passed straight to the managed
		/// virtual method.
		/// </summary>
		static sbyte n_GetDynamicLockBitForMemoryAddress_I (IntPtr jnienv, IntPtr native__this, int memoryAddress)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDynamicLockBitForMemoryAddress (memoryAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='getDynamicLockBitForMemoryAddress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getDynamicLockBitForMemoryAddress", "(I)B", "GetGetDynamicLockBitForMemoryAddress_IHandler")]
		public virtual unsafe sbyte GetDynamicLockBitForMemoryAddress (int memoryAddress)
		{
			const string __id = "getDynamicLockBitForMemoryAddress.(I)B";
			// A single stack slot carries the address as a JNI int, matching the "(I)B" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (memoryAddress);
			// The Java byte comes back as sbyte, because Java bytes are signed. A byte value above
			// 127 on the Java side therefore shows up here as a negative number.
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_getEndAddressRangeForLockBit_GetEndAddressRangeForLockBit_I_I;
#pragma warning disable 0169
		static Delegate GetGetEndAddressRangeForLockBit_IHandler ()
		{
			if (cb_getEndAddressRangeForLockBit_GetEndAddressRangeForLockBit_I_I == null)
				cb_getEndAddressRangeForLockBit_GetEndAddressRangeForLockBit_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetEndAddressRangeForLockBit_I);
			return cb_getEndAddressRangeForLockBit_GetEndAddressRangeForLockBit_I_I;
		}

		/// <summary>
		/// Forwards a Java call for the end address of a lock bit's range to the managed virtual
		/// method. The int result goes back to Java unchanged.
		/// </summary>
		static int n_GetEndAddressRangeForLockBit_I (IntPtr jnienv, IntPtr native__this, int lockBitNumber)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetEndAddressRangeForLockBit (lockBitNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='getEndAddressRangeForLockBit' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getEndAddressRangeForLockBit", "(I)I", "GetGetEndAddressRangeForLockBit_IHandler")]
		public virtual unsafe int GetEndAddressRangeForLockBit (int lockBitNumber)
		{
			const string __id = "getEndAddressRangeForLockBit.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lockBitNumber);
			// Returns the Java int result as it is. Any checking of lockBitNumber happens on the
			// Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_getLockBitNumberForMemoryAddress_GetLockBitNumberForMemoryAddress_I_I;
#pragma warning disable 0169
		static Delegate GetGetLockBitNumberForMemoryAddress_IHandler ()
		{
			if (cb_getLockBitNumberForMemoryAddress_GetLockBitNumberForMemoryAddress_I_I == null)
				cb_getLockBitNumberForMemoryAddress_GetLockBitNumberForMemoryAddress_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetLockBitNumberForMemoryAddress_I);
			return cb_getLockBitNumberForMemoryAddress_GetLockBitNumberForMemoryAddress_I_I;
		}

		/// <summary>
		/// Forwards a Java call for the lock bit that covers an address to the managed virtual
		/// method.
		/// </summary>
		static int n_GetLockBitNumberForMemoryAddress_I (IntPtr jnienv, IntPtr native__this, int memoryAddress)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetLockBitNumberForMemoryAddress (memoryAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='getLockBitNumberForMemoryAddress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getLockBitNumberForMemoryAddress", "(I)I", "GetGetLockBitNumberForMemoryAddress_IHandler")]
		public virtual unsafe int GetLockBitNumberForMemoryAddress (int memoryAddress)
		{
			const string __id = "getLockBitNumberForMemoryAddress.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (memoryAddress);
			// Follows the same one-argument int call as the other address and lock-bit lookups,
			// with only the id string changed.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_getStartAddressRangeForLockBit_GetStartAddressRangeForLockBit_I_I;
#pragma warning disable 0169
		static Delegate GetGetStartAddressRangeForLockBit_IHandler ()
		{
			if (cb_getStartAddressRangeForLockBit_GetStartAddressRangeForLockBit_I_I == null)
				cb_getStartAddressRangeForLockBit_GetStartAddressRangeForLockBit_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetStartAddressRangeForLockBit_I);
			return cb_getStartAddressRangeForLockBit_GetStartAddressRangeForLockBit_I_I;
		}

		/// <summary>
		/// Forwards the start-of-range request from Java to the managed virtual method.
		/// </summary>
		static int n_GetStartAddressRangeForLockBit_I (IntPtr jnienv, IntPtr native__this, int lockBitNumber)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetStartAddressRangeForLockBit (lockBitNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='getStartAddressRangeForLockBit' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getStartAddressRangeForLockBit", "(I)I", "GetGetStartAddressRangeForLockBit_IHandler")]
		public virtual unsafe int GetStartAddressRangeForLockBit (int lockBitNumber)
		{
			const string __id = "getStartAddressRangeForLockBit.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lockBitNumber);
			// The result is handed back unchanged, just like the end-of-range call above.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_isMemoryAddressLocked_IsMemoryAddressLocked_I_Z;
#pragma warning disable 0169
		static Delegate GetIsMemoryAddressLocked_IHandler ()
		{
			if (cb_isMemoryAddressLocked_IsMemoryAddressLocked_I_Z == null)
				cb_isMemoryAddressLocked_IsMemoryAddressLocked_I_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsMemoryAddressLocked_I);
			return cb_isMemoryAddressLocked_IsMemoryAddressLocked_I_Z;
		}

		/// <summary>
		/// The bool result goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsMemoryAddressLocked_I (IntPtr jnienv, IntPtr native__this, int memoryAddress)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMemoryAddressLocked (memoryAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='isMemoryAddressLocked' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isMemoryAddressLocked", "(I)Z", "GetIsMemoryAddressLocked_IHandler")]
		public virtual unsafe bool IsMemoryAddressLocked (int memoryAddress)
		{
			const string __id = "isMemoryAddressLocked.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (memoryAddress);
			// Returns whatever the Java implementation decides for this address.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_setAllDynamicLockBits_SetAllDynamicLockBits_arrayB;
#pragma warning disable 0169
		static Delegate GetSetAllDynamicLockBitsHandler ()
		{
			if (cb_setAllDynamicLockBits_SetAllDynamicLockBits_arrayB == null)
				cb_setAllDynamicLockBits_SetAllDynamicLockBits_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetAllDynamicLockBits);
			return cb_setAllDynamicLockBits_SetAllDynamicLockBits_arrayB;
		}

		/// <summary>
		/// The managed result is copied into a new Java array before it is returned to the Java
		/// caller.
		/// </summary>
		static IntPtr n_SetAllDynamicLockBits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.SetAllDynamicLockBits ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='setAllDynamicLockBits' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setAllDynamicLockBits", "()[B", "GetSetAllDynamicLockBitsHandler")]
		public virtual unsafe byte[] SetAllDynamicLockBits ()
		{
			const string __id = "setAllDynamicLockBits.()[B";
			// Takes no arguments, so null is passed for the argument pointer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned bytes are a managed copy of the Java array, taken once the Java method
			// has finished.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_setDlaBuffer_SetDlaBuffer_arrayB_V;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPL_V matches a void method that takes one object
		/// reference, here the Java byte array.
		/// </summary>
		static Delegate GetSetDlaBuffer_arrayBHandler ()
		{
			if (cb_setDlaBuffer_SetDlaBuffer_arrayB_V == null)
				cb_setDlaBuffer_SetDlaBuffer_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDlaBuffer_arrayB);
			return cb_setDlaBuffer_SetDlaBuffer_arrayB_V;
		}

		static void n_SetDlaBuffer_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java caller's array reference alone. The managed override
			// works on a managed copy of the array.
			var buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetDlaBuffer (buffer);
			// Any changes the override made to its copy are written back into the Java caller's
			// array, so Java sees the same in-place updates it would get from a Java
			// implementation.
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='setDlaBuffer' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setDlaBuffer", "([B)V", "GetSetDlaBuffer_arrayBHandler")]
		public virtual unsafe void SetDlaBuffer (byte[] buffer)
		{
			// The managed buffer is copied into a new Java array for the call. Writes the Java
			// method makes to it become visible only through the copy-back in the finally block.
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				const string __id = "setDlaBuffer.([B)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and release run even if the Java call throws, so the caller's
				// array always reflects what Java wrote before the failure.
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps buffer reachable until the JNI call and the copy-back have finished.
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Caches the callback for the one-argument method that returns a byte array, following the
		/// same lazy pattern as the other handler fields.
		/// </summary>
		static Delegate? cb_setDynamicLockBit_SetDynamicLockBit_I_arrayB;
#pragma warning disable 0169
		static Delegate GetSetDynamicLockBit_IHandler ()
		{
			if (cb_setDynamicLockBit_SetDynamicLockBit_I_arrayB == null)
				cb_setDynamicLockBit_SetDynamicLockBit_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetDynamicLockBit_I);
			return cb_setDynamicLockBit_SetDynamicLockBit_I_arrayB;
		}

		static IntPtr n_SetDynamicLockBit_I (IntPtr jnienv, IntPtr native__this, int memoryAddress)
		{
			global::Com.ST.Syroza.Type2.DynamicLockType2 __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type2.DynamicLockType2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's result is copied into a new Java array for the Java caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.SetDynamicLockBit (memoryAddress));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2']/method[@name='setDynamicLockBit' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDynamicLockBit", "(I)[B", "GetSetDynamicLockBit_IHandler")]
		public virtual unsafe byte[] SetDynamicLockBit (int memoryAddress)
		{
			const string __id = "setDynamicLockBit.(I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (memoryAddress);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the Java array result into a new managed copy and releases the local
			// reference.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Every wrapper instance shares this one table, keyed by the Java class name and this
		/// managed type. It caches method lookups, so each "name.(signature)" id is resolved
		/// against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type2/DynamicLockType2", typeof (DynamicLockType2));
	}
}
#pragma warning restore 1591
