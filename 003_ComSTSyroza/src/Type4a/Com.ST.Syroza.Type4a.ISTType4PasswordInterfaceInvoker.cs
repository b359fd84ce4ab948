/*
 * Wraps a Java object that implements the Java interface
 * com/st/syroza/type4a/STType4PasswordInterface so that managed code can call it through the
 * ISTType4PasswordInterface contract, and carries the reverse path in which Java calls into a
 * managed implementation. Each managed method packs its arguments into a JniArgumentValue buffer
 * and invokes the Java method by name and JNI descriptor through the shared peer-members table.
 * The matching static n_ method unpacks the raw JNI handles and calls the managed implementation.
 * The Get...Handler methods lazily build and cache the delegates for those n_ callbacks in the
 * static cb_ fields. Byte arrays cross the boundary as copies, so every path copies them back
 * after the call so that changes made on the other side are kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace Com.ST.Syroza.Type4a {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']"
		[global::Android.Runtime.Register ("com/st/syroza/type4a/STType4PasswordInterface", DoNotGenerateAcw=true)]
		internal class ISTType4PasswordInterfaceInvoker : global::Java.Lang.Object, global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface {
			static Delegate cb_changeReadPassword_ChangeReadPassword_arrayB_V;
			static Delegate cb_changeReadPassword_ChangeReadPassword_IarrayBarrayB_V;
			static Delegate cb_changeWritePassword_ChangeWritePassword_arrayB_V;
			static Delegate cb_changeWritePassword_ChangeWritePassword_IarrayBarrayB_V;
			static Delegate cb_getReadPasswordLengthInBytes_GetReadPasswordLengthInBytes_I_I;
			static Delegate cb_getWritePasswordLengthInBytes_GetWritePasswordLengthInBytes_I_I;
			static Delegate cb_isReadPasswordRequested_IsReadPasswordRequested_I_Z;
			static Delegate cb_isWritePasswordRequested_IsWritePasswordRequested_I_Z;
			static Delegate cb_lockRead_LockRead_IarrayB_V;
			static Delegate cb_lockReadPermanently_LockReadPermanently_IarrayB_V;
			static Delegate cb_lockWrite_LockWrite_IarrayB_V;
			static Delegate cb_lockWritePermanently_LockWritePermanently_IarrayB_V;
			static Delegate cb_unlockRead_UnlockRead_IarrayB_V;
			static Delegate cb_unlockWrite_UnlockWrite_IarrayB_V;
			static Delegate cb_verifyReadPassword_VerifyReadPassword_arrayB_V;
			static Delegate cb_verifyReadPassword_VerifyReadPassword_IarrayB_V;
			static Delegate cb_verifyWritePassword_VerifyWritePassword_arrayB_V;
			static Delegate cb_verifyWritePassword_VerifyWritePassword_IarrayB_V;

			/// <summary>
			/// Raw JNI handle of the Java interface class, read from the shared peer-members table.
			/// It depends on _members_com_st_syroza_type4a_STType4PasswordInterface being
			/// initialized first, which the static readonly initializer guarantees before any
			/// static member is used.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members_com_st_syroza_type4a_STType4PasswordInterface.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object the same peer-members table that every method here
			/// uses. Method lookups by name and descriptor therefore resolve against the interface
			/// class and not against whatever concrete Java class the wrapped object has.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_st_syroza_type4a_STType4PasswordInterface; }
			}

			/// <summary>
			/// Class handle that the runtime uses as the boundary for resolving calls on this peer.
			/// It points at the interface class, the same handle java_class_ref returns.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_st_syroza_type4a_STType4PasswordInterface.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the Java class in the peer-members table, which is this
			/// invoker type itself, as given in the table's constructor.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_st_syroza_type4a_STType4PasswordInterface.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing JNI reference. The transfer value decides whether this wrapper
			/// takes over ownership of handle, for example deleting a local reference after making
			/// its own, or only borrows it. No Java object is created here.
			/// </summary>
			public ISTType4PasswordInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='changeReadPassword' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			static Delegate GetChangeReadPassword_arrayBHandler ()
			{
				// Lazy creation: the first call wraps n_ChangeReadPassword_arrayB in a
				// JNI-callable delegate whose shape _JniMarshal_PPL_V matches the callback's
				// parameters, two pointers (environment and receiver), one reference (the byte
				// array) and a void return. Later calls reuse the cached delegate.
				if (cb_changeReadPassword_ChangeReadPassword_arrayB_V == null)
					cb_changeReadPassword_ChangeReadPassword_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ChangeReadPassword_arrayB);
				return cb_changeReadPassword_ChangeReadPassword_arrayB_V;
			}

			/// <summary>
			/// Entry point when Java calls changeReadPassword(byte[]) on an object whose
			/// implementation is managed. jnienv is the calling thread's JNI environment,
			/// native__this is the Java receiver and native_p0 is the Java byte array handle.
			/// </summary>
			static void n_ChangeReadPassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Looks up the managed object behind the Java receiver. DoNotTransfer is used
				// because the reference belongs to the calling Java frame, so this wrapper must
				// not delete it. The null-forgiving operator means the code expects the lookup to
				// always find a peer.
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java array's contents into a new managed byte[]. A null Java array
				// yields a null managed array, which the null check after the call relies on.
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// Calls the managed implementation through the interface, so the call dispatches
				// to whatever class actually implements it.
				__this.ChangeReadPassword (p0);
				// Writes the managed array back into the Java array. Without this step, any bytes
				// the managed implementation changed would stay in the managed copy and the Java
				// caller would never see them. The step is skipped for a null array because there
				// is nothing to copy.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Calls Java changeReadPassword(byte[]) on the wrapped object. The array is passed by
			/// copy and then synchronized back. For example, if p0 is {1,2,3} and the Java side
			/// sets element 0 to 9, p0 holds {9,2,3} when this method returns.
			/// </summary>
			public unsafe void ChangeReadPassword (byte[] p0)
			{
				// Creates a Java byte array holding a copy of p0 and returns a local JNI reference
				// to it. That reference must be released below so that the thread's local
				// reference table does not fill up.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					// The argument buffer lives on the stack only for the duration of this call,
					// which is enough because the invocation is synchronous.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The string is the Java method name, a dot, then its JNI descriptor: ([B)V
					// means one byte[] parameter and a void return. InvokeAbstractVoidMethod
					// dispatches virtually on the Java object, so the concrete class's
					// implementation runs.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("changeReadPassword.([B)V", this, __args);
				} finally {
					// This runs in finally, so it happens even when the Java call raises an
					// exception. Changes are copied into p0 first and the local reference is
					// deleted afterwards, because deleting it first would leave nothing to copy
					// from.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					// Keeps p0 reachable until the copy-back has finished, so the garbage
					// collector cannot reclaim it during the native call.
					GC.KeepAlive (p0);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='changeReadPassword' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
			static Delegate GetChangeReadPassword_IarrayBarrayBHandler ()
			{
				if (cb_changeReadPassword_ChangeReadPassword_IarrayBarrayB_V == null)
					cb_changeReadPassword_ChangeReadPassword_IarrayBarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_ChangeReadPassword_IarrayBarrayB);
				return cb_changeReadPassword_ChangeReadPassword_IarrayBarrayB_V;
			}

			/// <summary>
			/// Callback for Java changeReadPassword(int, byte[], byte[]). The int arrives by value
			/// and needs no conversion. Each array handle is converted separately.
			/// </summary>
			static void n_ChangeReadPassword_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Each array gets its own managed copy. If one Java argument is null and the other
				// is not, only the non-null one is copied back after the call.
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// The managed implementation receives the int unchanged along with the two managed
				// copies of the arrays.
				__this.ChangeReadPassword (p0, p1, p2);
				// The arrays are copied back independently. A null p1 does not prevent p2 from
				// being written back to Java, and the reverse is also true.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
			}

			/// <summary>
			/// Calls Java changeReadPassword(int, byte[], byte[]). Both arrays are converted before
			/// the try block, and each is synchronized back and released separately in finally.
			/// </summary>
			public unsafe void ChangeReadPassword (int p0, byte[] p1, byte[] p2)
			{
				// Two local references are created, one for each array. Both are released in
				// finally, each under its own null check.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The argument order in the buffer must match the descriptor (I[B[B)V: the int
					// first, then the first array, then the second. Swapping entries would pass
					// values of the wrong JNI type to the Java method.
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					// The descriptor (I[B[B)V tells this overload apart from the one-array
					// changeReadPassword. Java looks up overloads by name and descriptor together,
					// so both parts must be exact.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("changeReadPassword.(I[B[B)V", this, __args);
				} finally {
					// Each array is copied back and then released. The p1 block and the p2 block
					// do not depend on each other.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					// Both managed arrays are kept alive until their contents have been copied
					// back from Java.
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='changeWritePassword' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			static Delegate GetChangeWritePassword_arrayBHandler ()
			{
				// Cached delegate for the one-array changeWritePassword callback. The
				// build-once-then-reuse pattern is the same as for changeReadPassword.
				if (cb_changeWritePassword_ChangeWritePassword_arrayB_V == null)
					cb_changeWritePassword_ChangeWritePassword_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ChangeWritePassword_arrayB);
				return cb_changeWritePassword_ChangeWritePassword_arrayB_V;
			}

			/// <summary>
			/// Callback for Java changeWritePassword(byte[]). The steps match the read-side
			/// callback: resolve the managed peer, copy the array in, call the implementation, copy
			/// the array back out.
			/// </summary>
			static void n_ChangeWritePassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.ChangeWritePassword (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Calls Java changeWritePassword(byte[]). p0 is copied into a Java array, the method
			/// is invoked, and any changes are copied back before the local reference is released.
			/// </summary>
			public unsafe void ChangeWritePassword (byte[] p0)
			{
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// ([B)V means one byte-array parameter and a void return.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("changeWritePassword.([B)V", this, __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					GC.KeepAlive (p0);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='changeWritePassword' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
			static Delegate GetChangeWritePassword_IarrayBarrayBHandler ()
			{
				// Cached delegate for the int, byte[], byte[] changeWritePassword callback, built
				// on first request.
				if (cb_changeWritePassword_ChangeWritePassword_IarrayBarrayB_V == null)
					cb_changeWritePassword_ChangeWritePassword_IarrayBarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_ChangeWritePassword_IarrayBarrayB);
				return cb_changeWritePassword_ChangeWritePassword_IarrayBarrayB_V;
			}

			/// <summary>
			/// Callback for Java changeWritePassword(int, byte[], byte[]). Each array is copied in
			/// and copied back independently of the other.
			/// </summary>
			static void n_ChangeWritePassword_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.ChangeWritePassword (p0, p1, p2);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
			}

			/// <summary>
			/// Calls Java changeWritePassword(int, byte[], byte[]). Setup and cleanup for each
			/// array follow the same steps as the read-side three-argument overload.
			/// </summary>
			public unsafe void ChangeWritePassword (int p0, byte[] p1, byte[] p2)
			{
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					// The order of the argument slots (int, array, array) must match the (I[B[B)V
					// descriptor.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("changeWritePassword.(I[B[B)V", this, __args);
				} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='getReadPasswordLengthInBytes' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate GetGetReadPasswordLengthInBytes_IHandler ()
			{
				// Lazily builds the int-returning callback delegate. _JniMarshal_PPI_I means two
				// pointers, one int parameter and an int return.
				if (cb_getReadPasswordLengthInBytes_GetReadPasswordLengthInBytes_I_I == null)
					cb_getReadPasswordLengthInBytes_GetReadPasswordLengthInBytes_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetReadPasswordLengthInBytes_I);
				return cb_getReadPasswordLengthInBytes_GetReadPasswordLengthInBytes_I_I;
			}

			/// <summary>
			/// Callback for Java getReadPasswordLengthInBytes(int). It passes no arrays, so there
			/// is nothing to copy, and the int result goes straight back to Java.
			/// </summary>
			static int n_GetReadPasswordLengthInBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetReadPasswordLengthInBytes (p0);
			}

			/// <summary>
			/// Calls Java getReadPasswordLengthInBytes(int). No array is involved, so no references
			/// need to be released and no try/finally is required.
			/// </summary>
			public unsafe int GetReadPasswordLengthInBytes (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractInt32Method ("getReadPasswordLengthInBytes.(I)I", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='getWritePasswordLengthInBytes' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate GetGetWritePasswordLengthInBytes_IHandler ()
			{
				// Cached delegate for the getWritePasswordLengthInBytes callback, created on first
				// request.
				if (cb_getWritePasswordLengthInBytes_GetWritePasswordLengthInBytes_I_I == null)
					cb_getWritePasswordLengthInBytes_GetWritePasswordLengthInBytes_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetWritePasswordLengthInBytes_I);
				return cb_getWritePasswordLengthInBytes_GetWritePasswordLengthInBytes_I_I;
			}

			/// <summary>
			/// Callback for Java getWritePasswordLengthInBytes(int). The int argument and the int
			/// result pass through unchanged.
			/// </summary>
			static int n_GetWritePasswordLengthInBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetWritePasswordLengthInBytes (p0);
			}

			public unsafe int GetWritePasswordLengthInBytes (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractInt32Method ("getWritePasswordLengthInBytes.(I)I", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='isReadPasswordRequested' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate GetIsReadPasswordRequested_IHandler ()
			{
				// Lazily builds the boolean callback delegate. _JniMarshal_PPI_Z means two
				// pointers, one int parameter and a boolean (Z) return.
				if (cb_isReadPasswordRequested_IsReadPasswordRequested_I_Z == null)
					cb_isReadPasswordRequested_IsReadPasswordRequested_I_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsReadPasswordRequested_I);
				return cb_isReadPasswordRequested_IsReadPasswordRequested_I_Z;
			}

			/// <summary>
			/// Callback for Java isReadPasswordRequested(int). It returns the managed bool as the
			/// Java boolean result.
			/// </summary>
			static bool n_IsReadPasswordRequested_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsReadPasswordRequested (p0);
			}

			public unsafe bool IsReadPasswordRequested (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeAbstractBooleanMethod converts the Java boolean result to a managed bool.
				// The descriptor (I)Z means one int parameter and a boolean return.
				return _members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractBooleanMethod ("isReadPasswordRequested.(I)Z", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='isWritePasswordRequested' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate GetIsWritePasswordRequested_IHandler ()
			{
				// Cached delegate for the isWritePasswordRequested callback.
				if (cb_isWritePasswordRequested_IsWritePasswordRequested_I_Z == null)
					cb_isWritePasswordRequested_IsWritePasswordRequested_I_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsWritePasswordRequested_I);
				return cb_isWritePasswordRequested_IsWritePasswordRequested_I_Z;
			}

			/// <summary>
			/// Callback for Java isWritePasswordRequested(int). It forwards the int and returns the
			/// managed result unchanged.
			/// </summary>
			static bool n_IsWritePasswordRequested_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsWritePasswordRequested (p0);
			}

			public unsafe bool IsWritePasswordRequested (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same (I)Z shape as isReadPasswordRequested, and looked up by a different method
				// name.
				return _members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractBooleanMethod ("isWritePasswordRequested.(I)Z", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='lockRead' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			static Delegate GetLockRead_IarrayBHandler ()
			{
				// Lazily builds the delegate for the lockRead callback. _JniMarshal_PPIL_V covers
				// one int and one array reference with a void return. The same delegate shape
				// serves every int-plus-array method below.
				if (cb_lockRead_LockRead_IarrayB_V == null)
					cb_lockRead_LockRead_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_LockRead_IarrayB);
				return cb_lockRead_LockRead_IarrayB_V;
			}

			/// <summary>
			/// Callback for Java lockRead(int, byte[]). The array is copied into managed memory,
			/// passed to the implementation with the int, and copied back when it is not null.
			/// </summary>
			static void n_LockRead_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.LockRead (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}

			/// <summary>
			/// Calls Java lockRead(int, byte[]). The array goes through the same steps as the other
			/// methods: copy to Java, invoke, copy back, release.
			/// </summary>
			public unsafe void LockRead (int p0, byte[] p1)
			{
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// (I[B)V means an int and a byte array with a void return. It matches the two
					// argument slots filled just above.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("lockRead.(I[B)V", this, __args);
				} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p1);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='lockReadPermanently' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			static Delegate GetLockReadPermanently_IarrayBHandler ()
			{
				// Cached delegate for the lockReadPermanently callback, which has the same
				// int-plus-array shape as lockRead.
				if (cb_lockReadPermanently_LockReadPermanently_IarrayB_V == null)
					cb_lockReadPermanently_LockReadPermanently_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_LockReadPermanently_IarrayB);
				return cb_lockReadPermanently_LockReadPermanently_IarrayB_V;
			}

			/// <summary>
			/// Callback for Java lockReadPermanently(int, byte[]). Its array handling is identical
			/// to the lockRead callback's.
			/// </summary>
			static void n_LockReadPermanently_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.LockReadPermanently (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}

			/// <summary>
			/// Calls Java lockReadPermanently(int, byte[]). Only the method name in the lookup
			/// string differs from LockRead.
			/// </summary>
			public unsafe void LockReadPermanently (int p0, byte[] p1)
			{
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// The name and the descriptor together select the Java method. The descriptor
					// alone would also match lockRead, lockWrite and the other (I[B)V methods.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("lockReadPermanently.(I[B)V", this, __args);
				} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p1);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='lockWrite' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			static Delegate GetLockWrite_IarrayBHandler ()
			{
				// Cached delegate for the lockWrite callback.
				if (cb_lockWrite_LockWrite_IarrayB_V == null)
					cb_lockWrite_LockWrite_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_LockWrite_IarrayB);
				return cb_lockWrite_LockWrite_IarrayB_V;
			}

			/// <summary>
			/// Callback for Java lockWrite(int, byte[]). The array is copied in, and changes are
			/// copied back after the managed call.
			/// </summary>
			static void n_LockWrite_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.LockWrite (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}

			/// <summary>
			/// Calls Java lockWrite(int, byte[]). The finally block copies the array back and
			/// releases it even if Java raises an exception.
			/// </summary>
			public unsafe void LockWrite (int p0, byte[] p1)
			{
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// The same (I[B)V descriptor is shared with several methods, so the name
					// lockWrite is what makes this lookup unique.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("lockWrite.(I[B)V", this, __args);
				} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p1);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='lockWritePermanently' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			static Delegate GetLockWritePermanently_IarrayBHandler ()
			{
				// Cached delegate for the lockWritePermanently callback.
				if (cb_lockWritePermanently_LockWritePermanently_IarrayB_V == null)
					cb_lockWritePermanently_LockWritePermanently_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_LockWritePermanently_IarrayB);
				return cb_lockWritePermanently_LockWritePermanently_IarrayB_V;
			}

			/// <summary>
			/// Callback for Java lockWritePermanently(int, byte[]). It forwards the int and a
			/// managed copy of the array.
			/// </summary>
			static void n_LockWritePermanently_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.LockWritePermanently (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}

			/// <summary>
			/// Calls Java lockWritePermanently(int, byte[]). Its steps are the same as LockWrite's.
			/// </summary>
			public unsafe void LockWritePermanently (int p0, byte[] p1)
			{
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Method lookup by name plus the (I[B)V descriptor on the wrapped Java object.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("lockWritePermanently.(I[B)V", this, __args);
				} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p1);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='unlockRead' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			static Delegate GetUnlockRead_IarrayBHandler ()
			{
				// Cached delegate for the unlockRead callback.
				if (cb_unlockRead_UnlockRead_IarrayB_V == null)
					cb_unlockRead_UnlockRead_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UnlockRead_IarrayB);
				return cb_unlockRead_UnlockRead_IarrayB_V;
			}

			/// <summary>
			/// Callback for Java unlockRead(int, byte[]). The array is copied into managed memory
			/// and written back after the call.
			/// </summary>
			static void n_UnlockRead_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.UnlockRead (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}

			/// <summary>
			/// Calls Java unlockRead(int, byte[]) on the wrapped object.
			/// </summary>
			public unsafe void UnlockRead (int p0, byte[] p1)
			{
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Dispatched virtually, so the concrete Java class's unlockRead implementation
					// runs.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("unlockRead.(I[B)V", this, __args);
				} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p1);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='unlockWrite' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			static Delegate GetUnlockWrite_IarrayBHandler ()
			{
				// Cached delegate for the unlockWrite callback.
				if (cb_unlockWrite_UnlockWrite_IarrayB_V == null)
					cb_unlockWrite_UnlockWrite_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UnlockWrite_IarrayB);
				return cb_unlockWrite_UnlockWrite_IarrayB_V;
			}

			/// <summary>
			/// Callback for Java unlockWrite(int, byte[]). Its marshaling matches the unlockRead
			/// callback's.
			/// </summary>
			static void n_UnlockWrite_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.UnlockWrite (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}

			/// <summary>
			/// Calls Java unlockWrite(int, byte[]). The array follows the same copy, invoke,
			/// copy-back and release sequence.
			/// </summary>
			public unsafe void UnlockWrite (int p0, byte[] p1)
			{
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// (I[B)V: an int and a byte array, returning void.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("unlockWrite.(I[B)V", this, __args);
				} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p1);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='verifyReadPassword' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			static Delegate GetVerifyReadPassword_arrayBHandler ()
			{
				// Cached delegate for the one-array verifyReadPassword callback. It uses the same
				// PPL_V shape as the one-array change methods.
				if (cb_verifyReadPassword_VerifyReadPassword_arrayB_V == null)
					cb_verifyReadPassword_VerifyReadPassword_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VerifyReadPassword_arrayB);
				return cb_verifyReadPassword_VerifyReadPassword_arrayB_V;
			}

			/// <summary>
			/// Callback for Java verifyReadPassword(byte[]). The method returns void, so any result
			/// can reach the Java caller only through the array copied back or through an
			/// exception.
			/// </summary>
			static void n_VerifyReadPassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.VerifyReadPassword (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Calls Java verifyReadPassword(byte[]). There is no return value. The only data that
			/// comes back is whatever Java wrote into the array, which is copied into p0.
			/// </summary>
			public unsafe void VerifyReadPassword (byte[] p0)
			{
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// ([B)V selects the one-array overload. The (I[B)V overload is a separate Java
					// method.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("verifyReadPassword.([B)V", this, __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					GC.KeepAlive (p0);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='verifyReadPassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			static Delegate GetVerifyReadPassword_IarrayBHandler ()
			{
				// Cached delegate for the int-plus-array verifyReadPassword overload. It is stored
				// separately from the one-array delegate because the two callbacks have different
				// shapes.
				if (cb_verifyReadPassword_VerifyReadPassword_IarrayB_V == null)
					cb_verifyReadPassword_VerifyReadPassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_VerifyReadPassword_IarrayB);
				return cb_verifyReadPassword_VerifyReadPassword_IarrayB_V;
			}

			/// <summary>
			/// Callback for Java verifyReadPassword(int, byte[]).
			/// </summary>
			static void n_VerifyReadPassword_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.VerifyReadPassword (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}

			/// <summary>
			/// Calls Java verifyReadPassword(int, byte[]). This overload adds the int argument in
			/// front of the array.
			/// </summary>
			public unsafe void VerifyReadPassword (int p0, byte[] p1)
			{
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// The (I[B)V descriptor picks this overload over verifyReadPassword([B)V.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("verifyReadPassword.(I[B)V", this, __args);
				} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p1);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='verifyWritePassword' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			static Delegate GetVerifyWritePassword_arrayBHandler ()
			{
				// Cached delegate for the one-array verifyWritePassword callback.
				if (cb_verifyWritePassword_VerifyWritePassword_arrayB_V == null)
					cb_verifyWritePassword_VerifyWritePassword_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VerifyWritePassword_arrayB);
				return cb_verifyWritePassword_VerifyWritePassword_arrayB_V;
			}

			/// <summary>
			/// Callback for Java verifyWritePassword(byte[]). Its marshaling mirrors the one-array
			/// verifyReadPassword callback.
			/// </summary>
			static void n_VerifyWritePassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.VerifyWritePassword (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Calls Java verifyWritePassword(byte[]) and copies any changes to the array back into
			/// p0.
			/// </summary>
			public unsafe void VerifyWritePassword (byte[] p0)
			{
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// ([B)V: one byte array, void return.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("verifyWritePassword.([B)V", this, __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					GC.KeepAlive (p0);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/interface[@name='STType4PasswordInterface']/method[@name='verifyWritePassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			static Delegate GetVerifyWritePassword_IarrayBHandler ()
			{
				// Cached delegate for the int-plus-array verifyWritePassword overload.
				if (cb_verifyWritePassword_VerifyWritePassword_IarrayB_V == null)
					cb_verifyWritePassword_VerifyWritePassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_VerifyWritePassword_IarrayB);
				return cb_verifyWritePassword_VerifyWritePassword_IarrayB_V;
			}

			/// <summary>
			/// Callback for Java verifyWritePassword(int, byte[]).
			/// </summary>
			static void n_VerifyWritePassword_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.VerifyWritePassword (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}

			/// <summary>
			/// Calls Java verifyWritePassword(int, byte[]). The array is kept alive and copied back
			/// in finally.
			/// </summary>
			public unsafe void VerifyWritePassword (int p0, byte[] p1)
			{
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// (I[B)V selects the two-parameter overload of verifyWritePassword.
					_members_com_st_syroza_type4a_STType4PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("verifyWritePassword.(I[B)V", this, __args);
				} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p1);
				}

			}

			/// <summary>
			/// The single peer-members table shared by every method and property in this class. It
			/// binds the JNI class name to this invoker type, and each instance call looks up its
			/// Java method through it. As a static readonly field it is built once, before any
			/// static member is first used.
			/// </summary>
			static readonly JniPeerMembers _members_com_st_syroza_type4a_STType4PasswordInterface = new XAPeerMembers ("com/st/syroza/type4a/STType4PasswordInterface", typeof (ISTType4PasswordInterfaceInvoker));
		}
	}

#pragma warning restore 1591
