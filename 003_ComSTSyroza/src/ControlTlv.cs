/*
 * Binds a Java class whose constructors, properties and static helpers take and return byte
 * arrays, routing every call through the member table in _members. Each byte[] argument is copied
 * into a new Java array before the call. In a finally block it is copied back into the caller's
 * array and its local reference deleted, so any bytes Java changed show up in the managed array.
 * The static Build and Add helpers return newly copied managed arrays. Each virtual member pairs
 * with an n_ callback and a lazily cached delegate, so a managed subclass override is also reached
 * when Java calls that method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']"
	[global::Android.Runtime.Register ("com/st/syroza/ControlTlv", DoNotGenerateAcw=true)]
	public class ControlTlv : global::Java.Lang.Object {
		/// <summary>
		/// Shared static table tying this type to the given Java class path. Every method lookup
		/// goes through it, so the path and each name-plus-signature string below must match the
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/ControlTlv", typeof (ControlTlv));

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
			// Both threshold members report this class from _members, so a subclass that inherits
			// them reports the same class handle and ControlTlv as its type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the
		/// reference or only borrows it.
		/// </summary>
		protected ControlTlv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/constructor[@name='ControlTlv' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe ControlTlv (byte[] buffer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// NewArray copies the managed bytes into a new Java array, and the Java side works on
			// that copy rather than on buffer itself.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				// The argument block lives on the stack and holds the Java array reference in the
				// order given by the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				// The Java object is made for the runtime type, SetHandle binds it and takes over
				// the local reference, and the object is then finished with the same signature and
				// arguments.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("([B)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Runs even when construction throws. Any bytes Java wrote are copied back into
				// buffer and the local reference is freed; both steps are skipped for a null
				// buffer or a zero handle.
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						// Deleting the local reference here keeps repeated constructions from
						// piling up JNI local references.
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				// Keeps buffer reachable until the native work in this constructor is done.
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/constructor[@name='ControlTlv' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register (".ctor", "([BI)V", "")]
		public unsafe ControlTlv (byte[] buffer, int offset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Same steps as the one-argument constructor. Offset travels as a plain int, so only
			// the array needs copying back and freeing.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (offset);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("([BI)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
			} finally {
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Filled lazily by the handler below, so the delegate is created once and stays referenced
		/// while Java may call it.
		/// </summary>
		static Delegate cb_getLength_GetLength_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the third argument of the Register attribute on Length, rather
		/// than called from C#.
		/// </summary>
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength_GetLength_I == null)
				cb_getLength_GetLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLength);
			return cb_getLength_GetLength_I;
		}

		/// <summary>
		/// Entry point for Java calls to getLength. It finds the managed object for the Java this
		/// without taking over that reference, then reads the virtual Length, so a subclass
		/// override supplies the answer.
		/// </summary>
		static int n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.ControlTlv __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ControlTlv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Length;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it. Its Register attribute names getLength
		/// and the handler that lets Java reach such an override.
		/// </summary>
		public virtual unsafe int Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()I", "GetGetLengthHandler")]
			get {
				const string __id = "getLength.()I";
				// Calls getLength on the Java object; the int comes back by value, so there is no
				// reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy delegate cache as for Length, here for getTlvSize.
		/// </summary>
		static Delegate cb_getTlvSize_GetTlvSize_I;
#pragma warning disable 0169
		static Delegate GetGetTlvSizeHandler ()
		{
			if (cb_getTlvSize_GetTlvSize_I == null)
				cb_getTlvSize_GetTlvSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTlvSize);
			return cb_getTlvSize_GetTlvSize_I;
		}

		/// <summary>
		/// Java-side entry for getTlvSize; it reads the virtual TlvSize of the managed object found
		/// for the Java this.
		/// </summary>
		static int n_GetTlvSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.ControlTlv __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ControlTlv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TlvSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual for the same reason as Length, and paired with GetGetTlvSizeHandler.
		/// </summary>
		public virtual unsafe int TlvSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='getTlvSize' and count(parameter)=0]"
			[Register ("getTlvSize", "()I", "GetGetTlvSizeHandler")]
			get {
				const string __id = "getTlvSize.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getType, created on the first request.
		/// </summary>
		static Delegate cb_getType_GetType_B;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType_GetType_B == null)
				cb_getType_GetType_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetType);
			return cb_getType_GetType_B;
		}

		/// <summary>
		/// Returns an sbyte because the Java method returns a signed byte (B), so the value can be
		/// compared directly with the constants at the end of the class.
		/// </summary>
		static sbyte n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.ControlTlv __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ControlTlv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, and paired with GetGetTypeHandler. The result is a signed byte, so any byte
		/// above 127 appears as a negative number.
		/// </summary>
		public virtual unsafe sbyte Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()B", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()B";
				// The value comes back signed, so it matches the negative constants below: for
				// example, -3 and -2 are the bytes 253 and 254 when read as unsigned.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='addLockControlTlv' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("addLockControlTlv", "([B[B)[B", "")]
		public static unsafe byte[] AddLockControlTlv (byte[] buffer, byte[] lockControlBytes)
		{
			// Both inputs are copied into new Java arrays, so Java works on copies. The result is
			// a new managed array read from Java's return value, not buffer itself.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_lockControlBytes = JNIEnv.NewArray (lockControlBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (native_lockControlBytes);
				const string __id = "addLockControlTlv.([B[B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 // The returned Java array is copied into a new managed array and its local
				 // reference released. This happens before the finally block copies the inputs
				 // back.
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Each input is copied back and freed on its own, so a null lockControlBytes still
				// lets buffer be restored.
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				if (lockControlBytes != null) {
					if (native_lockControlBytes != IntPtr.Zero) {
						JNIEnv.CopyArray (native_lockControlBytes, lockControlBytes);
						JNIEnv.DeleteLocalRef (native_lockControlBytes);
					}
				}
				// Both inputs stay reachable until the native call and the copies are done.
				GC.KeepAlive (buffer);
				GC.KeepAlive (lockControlBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='addMemoryControlTlv' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("addMemoryControlTlv", "([B[B)[B", "")]
		public static unsafe byte[] AddMemoryControlTlv (byte[] buffer, byte[] memoryControlBytes)
		{
			// Same pattern as AddLockControlTlv: two arrays go in, a new managed array comes out,
			// and both inputs are copied back afterwards.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_memoryControlBytes = JNIEnv.NewArray (memoryControlBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (native_memoryControlBytes);
				const string __id = "addMemoryControlTlv.([B[B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				if (memoryControlBytes != null) {
					if (native_memoryControlBytes != IntPtr.Zero) {
						JNIEnv.CopyArray (native_memoryControlBytes, memoryControlBytes);
						JNIEnv.DeleteLocalRef (native_memoryControlBytes);
					}
				}
				GC.KeepAlive (buffer);
				GC.KeepAlive (memoryControlBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='addNdefTlv' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("addNdefTlv", "([B[B)[B", "")]
		public static unsafe byte[] AddNdefTlv (byte[] buffer, byte[] ndefMsg)
		{
			// Same copy-in, call and copy-back steps as the other Add helpers, with ndefMsg as the
			// second array.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_ndefMsg = JNIEnv.NewArray (ndefMsg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (native_ndefMsg);
				const string __id = "addNdefTlv.([B[B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				if (ndefMsg != null) {
					if (native_ndefMsg != IntPtr.Zero) {
						JNIEnv.CopyArray (native_ndefMsg, ndefMsg);
						JNIEnv.DeleteLocalRef (native_ndefMsg);
					}
				}
				GC.KeepAlive (buffer);
				GC.KeepAlive (ndefMsg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='addNullTlv' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("addNullTlv", "([B)[B", "")]
		public static unsafe byte[] AddNullTlv (byte[] buffer)
		{
			// Only one array goes to Java here, so there is a single copy-back and release.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				const string __id = "addNullTlv.([B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='addProprietaryTlv' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("addProprietaryTlv", "([B[B)[B", "")]
		public static unsafe byte[] AddProprietaryTlv (byte[] buffer, byte[] proprietaryData)
		{
			// Same two-array pattern as the other Add helpers, with proprietaryData as the second
			// array.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_proprietaryData = JNIEnv.NewArray (proprietaryData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (native_proprietaryData);
				const string __id = "addProprietaryTlv.([B[B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				if (proprietaryData != null) {
					if (native_proprietaryData != IntPtr.Zero) {
						JNIEnv.CopyArray (native_proprietaryData, proprietaryData);
						JNIEnv.DeleteLocalRef (native_proprietaryData);
					}
				}
				GC.KeepAlive (buffer);
				GC.KeepAlive (proprietaryData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='addTerminatorTlv' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("addTerminatorTlv", "([B)[B", "")]
		public static unsafe byte[] AddTerminatorTlv (byte[] buffer)
		{
			// Single-array form like AddNullTlv: buffer is copied in, and the Java result comes
			// back as a new managed array.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				const string __id = "addTerminatorTlv.([B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 // The returned array is read into new managed memory before the finally block
				 // restores buffer.
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='buildLockControlTlv' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("buildLockControlTlv", "([B)[B", "")]
		public static unsafe byte[] BuildLockControlTlv (byte[] lockControlBytes)
		{
			// The Build helpers take only the value bytes and return a new array from Java; the
			// input is still copied back afterwards.
			IntPtr native_lockControlBytes = JNIEnv.NewArray (lockControlBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lockControlBytes);
				const string __id = "buildLockControlTlv.([B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 // Same ownership rule as the Add helpers: the result is a new managed array, and
				 // its local reference is released.
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (lockControlBytes != null) {
					if (native_lockControlBytes != IntPtr.Zero) {
						JNIEnv.CopyArray (native_lockControlBytes, lockControlBytes);
						JNIEnv.DeleteLocalRef (native_lockControlBytes);
					}
				}
				GC.KeepAlive (lockControlBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='buildMemoryControlTlv' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("buildMemoryControlTlv", "([B)[B", "")]
		public static unsafe byte[] BuildMemoryControlTlv (byte[] memoryControlBytes)
		{
			IntPtr native_memoryControlBytes = JNIEnv.NewArray (memoryControlBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_memoryControlBytes);
				const string __id = "buildMemoryControlTlv.([B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (memoryControlBytes != null) {
					if (native_memoryControlBytes != IntPtr.Zero) {
						JNIEnv.CopyArray (native_memoryControlBytes, memoryControlBytes);
						JNIEnv.DeleteLocalRef (native_memoryControlBytes);
					}
				}
				GC.KeepAlive (memoryControlBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='buildNdefTlv' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("buildNdefTlv", "([B)[B", "")]
		public static unsafe byte[] BuildNdefTlv (byte[] ndefMsg)
		{
			IntPtr native_ndefMsg = JNIEnv.NewArray (ndefMsg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ndefMsg);
				const string __id = "buildNdefTlv.([B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (ndefMsg != null) {
					if (native_ndefMsg != IntPtr.Zero) {
						JNIEnv.CopyArray (native_ndefMsg, ndefMsg);
						JNIEnv.DeleteLocalRef (native_ndefMsg);
					}
				}
				GC.KeepAlive (ndefMsg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='buildNullTlv' and count(parameter)=0]"
		[Register ("buildNullTlv", "()[B", "")]
		public static unsafe byte[] BuildNullTlv ()
		{
			// With no array arguments there is nothing to copy back, so no try/finally is needed;
			// only the returned array is copied and its reference released.
			const string __id = "buildNullTlv.()[B";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='buildProprietaryTlv' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("buildProprietaryTlv", "([B)[B", "")]
		public static unsafe byte[] BuildProprietaryTlv (byte[] proprietaryData)
		{
			IntPtr native_proprietaryData = JNIEnv.NewArray (proprietaryData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_proprietaryData);
				const string __id = "buildProprietaryTlv.([B)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				 return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (proprietaryData != null) {
					if (native_proprietaryData != IntPtr.Zero) {
						JNIEnv.CopyArray (native_proprietaryData, proprietaryData);
						JNIEnv.DeleteLocalRef (native_proprietaryData);
					}
				}
				GC.KeepAlive (proprietaryData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='buildTerminatorTlv' and count(parameter)=0]"
		[Register ("buildTerminatorTlv", "()[B", "")]
		public static unsafe byte[] BuildTerminatorTlv ()
		{
			// Same shape as BuildNullTlv: no inputs, and a new managed array copied from the Java
			// result.
			const string __id = "buildTerminatorTlv.()[B";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getValue_GetValue_arrayB;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue_GetValue_arrayB == null)
				cb_getValue_GetValue_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue_GetValue_arrayB;
		}

		/// <summary>
		/// Java-side entry for getValue. The managed GetValue result is copied into a new Java
		/// array, whose local reference is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.ControlTlv __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ControlTlv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()[B", "GetGetValueHandler")]
		public virtual unsafe byte[] GetValue ()
		{
			// Each call yields a new managed copy of the Java array, so changing that copy does
			// not alter the Java object.
			const string __id = "getValue.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the one-argument parse.
		/// </summary>
		static Delegate cb_parse_Parse_arrayB_V;
#pragma warning disable 0169
		static Delegate GetParse_arrayBHandler ()
		{
			if (cb_parse_Parse_arrayB_V == null)
				cb_parse_Parse_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Parse_arrayB);
			return cb_parse_Parse_arrayB_V;
		}

		/// <summary>
		/// Java-side entry for parse. The Java array is copied into a managed one without taking
		/// over its reference, then passed to the virtual Parse.
		/// </summary>
		static void n_Parse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.ControlTlv __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ControlTlv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Parse (buffer!);
			// Copying back makes changes made by a managed override reach the Java caller's array;
			// this step is skipped when the array is null.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parse", "([B)V", "GetParse_arrayBHandler")]
		unsafe public virtual void Parse (byte[] buffer)
		{
			const string __id = "parse.([B)V";
			// The managed bytes are copied into a new Java array for the call, so Java does not
			// see buffer itself until the copy-back.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				// Returns nothing, so the only outputs seen here are changes to the Java object
				// and the bytes copied back into buffer in the finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// A separate delegate cache for the two-argument parse, because its Java signature differs
		/// from the one-argument form.
		/// </summary>
		static Delegate cb_parse_Parse_arrayBI_V;
#pragma warning disable 0169
		static Delegate GetParse_arrayBIHandler ()
		{
			if (cb_parse_Parse_arrayBI_V == null)
				cb_parse_Parse_arrayBI_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Parse_arrayBI);
			return cb_parse_Parse_arrayBI_V;
		}

		/// <summary>
		/// Same as n_Parse_arrayB, with offset passed through as a plain int.
		/// </summary>
		static void n_Parse_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int offset)
		{
			global::Com.ST.Syroza.ControlTlv __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ControlTlv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Parse (buffer!, offset);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("parse", "([BI)V", "GetParse_arrayBIHandler")]
		unsafe public virtual void Parse (byte[] buffer, int offset)
		{
			// As in Parse(byte[]), but offset is also sent by value, so only buffer needs copying
			// back.
			const string __id = "parse.([BI)V";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (offset);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					if (native_buffer != IntPtr.Zero) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
				GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Delegate cache for rebuildBufferFromTlv, built on the first request.
		/// </summary>
		static Delegate cb_rebuildBufferFromTlv_RebuildBufferFromTlv_arrayB;
#pragma warning disable 0169
		static Delegate GetRebuildBufferFromTlvHandler ()
		{
			if (cb_rebuildBufferFromTlv_RebuildBufferFromTlv_arrayB == null)
				cb_rebuildBufferFromTlv_RebuildBufferFromTlv_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RebuildBufferFromTlv);
			return cb_rebuildBufferFromTlv_RebuildBufferFromTlv_arrayB;
		}

		/// <summary>
		/// Java-side entry for rebuildBufferFromTlv: the managed result is copied into a new Java
		/// array and returned.
		/// </summary>
		static IntPtr n_RebuildBufferFromTlv (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.ControlTlv __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.ControlTlv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.RebuildBufferFromTlv ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='ControlTlv']/method[@name='rebuildBufferFromTlv' and count(parameter)=0]"
		[Register ("rebuildBufferFromTlv", "()[B", "GetRebuildBufferFromTlvHandler")]
		public virtual unsafe byte[] RebuildBufferFromTlv ()
		{
			const string __id = "rebuildBufferFromTlv.()[B";
			// Returns a new managed copy of the Java array on each call.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// These constants carry the values of the Java fields named in Register. Because they are
		/// const, their values are copied into calling code at build time.
		/// </summary>
		[Register ("LOCK_CONTROL_TLV")]
		public const sbyte LockControlTlv = (sbyte) 1;

		[Register ("MEMORY_CONTROL_TLV")]
		public const sbyte MemoryControlTlv = (sbyte) 2;

		/// <summary>
		/// NullTlv is 0 and NdefMessageTlv is 3; the four non-negative values fit in a byte without
		/// any change of sign.
		/// </summary>
		[Register ("NULL_TLV")]
		public const sbyte NullTlv = (sbyte) 0;

		[Register ("NDEF_MESSAGE_TLV")]
		public const sbyte NdefMessageTlv = (sbyte) 3;

		/// <summary>
		/// Stored as signed bytes to match Type: -3 is the unsigned byte 253, and TerminatorTlv's
		/// -2 is 254.
		/// </summary>
		[Register ("PROPRIETARY_TLV")]
		public const sbyte ProprietaryTlv = unchecked ((sbyte) -3);

		[Register ("TERMINATOR_TLV")]
		public const sbyte TerminatorTlv = unchecked ((sbyte) -2);
	}
}
