/*
 * Wraps five Java tag classes from the com.st.syroza.type4a.st25ta package as managed peers, so
 * .NET code can create and call them through JNI. Each class keeps one static JniPeerMembers table
 * that resolves its Java class, constructor and methods, and every call goes through that table.
 * Each two-argument constructor turns the reader and the uid bytes into JNI arguments, creates the
 * Java object, binds it to the managed wrapper and then releases its temporary references.
 * ST25TA512BTag adds signature and certificate members, each paired with a static handler that
 * lets Java calls reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a.St25ta {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA02KDTag']"
	[Register ("com/st/syroza/type4a/st25ta/ST25TA02KDTag", DoNotGenerateAcw=true)]
	public class ST25TA02KDTag : global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag {

		/// <summary>
		/// Handle of the Java class ST25TA02KDTag, taken from _members, for code in this assembly
		/// that needs the class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this class's member table, so calls made through the
		/// base resolve against ST25TA02KDTag rather than ST25TAGpoTag.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this class's own Java class and managed type; the binding
		/// base compares them with the running object's type to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ST25TA02KDTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA02KDTag']/constructor[@name='ST25TA02KDTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TA02KDTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime built this object as the peer of an
			// existing Java instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the uid bytes into a new Java byte array held as a local reference, which the
			// finally block releases.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				// Two slots matching the (RFReaderInterface, byte[]) signature; being stack
				// memory, they are valid only inside this constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null reader goes to Java as a null reference; any other implementation must be
				// a Java.Lang.Object, or the cast throws InvalidCastException before Java is
				// reached.
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// Passing GetType() instead of the declared type lets a managed subclass get a
				// Java object of its own registered type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance, so the wrapper already owns the
				// Java object when construction completes; TransferLocalRef hands the local
				// reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// Runs on success and on failure; when uid is null no Java array was built from
				// it, so nothing is copied back or deleted.
				if (uid != null) {
					// Writes the Java array contents back into uid, so any change the Java
					// constructor made to the bytes appears in the caller's array.
					if (uid != null)
						JNIEnv.CopyArray (native_uid, (Array) uid);
					// Frees the local reference so repeated construction on one thread does not
					// fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps both arguments reachable until the JNI calls have returned, so the
				// collector cannot reclaim the reader's peer or the uid array while Java still
				// uses them.
				GC.KeepAlive (readerInterface);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// One table per class, built on first use and shared by all instances; it ties the Java
		/// class name to this managed type for every lookup above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/st25ta/ST25TA02KDTag", typeof (ST25TA02KDTag));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA02KPTag']"
	[Register ("com/st/syroza/type4a/st25ta/ST25TA02KPTag", DoNotGenerateAcw=true)]
	public class ST25TA02KPTag : global::Com.ST.Syroza.Type4a.St25ta.ST25TAGpoTag {

		/// <summary>
		/// The new modifier hides the inherited class_ref, so code here that names ST25TA02KPTag
		/// gets this class's Java reference, not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table keeps JNI lookups for ST25TA02KPTag from resolving
		/// against the parent Java class.
		/// </summary>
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
		/// Lets the runtime build a wrapper when a Java ST25TA02KPTag reaches managed code without
		/// one.
		/// </summary>
		protected ST25TA02KPTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA02KPTag']/constructor[@name='ST25TA02KPTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TA02KPTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early leaves the existing binding in place; the reader and uid arguments
			// are then ignored.
			if (Handle != IntPtr.Zero)
				return;

			// If this throws, the try block is never entered, so nothing else needs releasing.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// The signature string must match the Java constructor exactly, since JNI finds
				// the constructor by it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// The reader needs no cleanup here because only its existing handle was passed;
				// the uid array is the only reference this constructor created.
				if (uid != null) {
					if (uid != null)
						JNIEnv.CopyArray (native_uid, (Array) uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Both KeepAlive calls sit in finally so they still hold the arguments when the
				// Java constructor throws.
				GC.KeepAlive (readerInterface);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Keyed by the Java class name, so renaming the Java class breaks every lookup for
		/// ST25TA02KPTag.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/st25ta/ST25TA02KPTag", typeof (ST25TA02KPTag));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA02KTag']"
	[Register ("com/st/syroza/type4a/st25ta/ST25TA02KTag", DoNotGenerateAcw=true)]
	public class ST25TA02KTag : global::Com.ST.Syroza.Type4a.St25ta.ST25TATag {

		/// <summary>
		/// Hides ST25TATag's class_ref so this class reports its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance member of ST25TA02KTag that calls Java goes through this table.
		/// </summary>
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
		/// The protected wrapping constructor is the path the runtime uses; the public one below
		/// creates a fresh Java object.
		/// </summary>
		protected ST25TA02KTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA02KTag']/constructor[@name='ST25TA02KTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TA02KTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guards against creating a second Java object when a subclass or the runtime has
			// already set a handle.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The reader's handle is used without a new reference; KeepAlive below keeps it
				// valid for the call.
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// StartCreateInstance and FinishCreateInstance must run in this order with
				// SetHandle between them; skipping the finish step leaves Java construction
				// incomplete.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// The copy-back runs even if the Java constructor failed, so the caller's uid
				// keeps whatever bytes Java left in the array.
				if (uid != null) {
					if (uid != null)
						JNIEnv.CopyArray (native_uid, (Array) uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (readerInterface);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Static and readonly, so the class lookup happens once per process for ST25TA02KTag.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/st25ta/ST25TA02KTag", typeof (ST25TA02KTag));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA512BTag']"
	[Register ("com/st/syroza/type4a/st25ta/ST25TA512BTag", DoNotGenerateAcw=true)]
	public class ST25TA512BTag : global::Com.ST.Syroza.Type4a.St25ta.ST25TATag, global::Com.ST.Syroza.ISignatureInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA512BTag']/method[@name='getKeyIdNDA' and count(parameter)=0]"
		public virtual unsafe sbyte KeyIdNDA {
			// The third Register argument names the static handler below, which Java uses to reach
			// a managed override of this property.
			[Register ("getKeyIdNDA", "()B", "GetGetKeyIdNDAHandler")]
			get {
				// Method id in name.signature form; _members caches the resolved Java method under
				// it, so later reads skip the lookup.
				const string __id = "getKeyIdNDA.()B";
				// Returns sbyte because Java bytes are signed; a key id stored as 0xF0 reads here
				// as -16.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA512BTag']/method[@name='getDecodedCertificateNDA' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("getDecodedCertificateNDA", "(Ljava/io/InputStream;)Ljava/lang/String;", "GetGetDecodedCertificateNDA_Ljava_io_InputStream_Handler")]
		public virtual unsafe string GetDecodedCertificateNDA (global::System.IO.Stream? certificateInputStream)
		{
			const string __id = "getDecodedCertificateNDA.(Ljava/io/InputStream;)Ljava/lang/String;";
			// Wraps the .NET stream as a Java InputStream local reference that Java reads from
			// during the call.
			IntPtr native_certificateInputStream = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (certificateInputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_certificateInputStream);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString free the returned local reference after copying
				// its text into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The adapter reference is deleted even if the Java call throws, and KeepAlive
				// holds the managed stream until Java has finished reading it.
				JNIEnv.DeleteLocalRef (native_certificateInputStream);
				GC.KeepAlive (certificateInputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA512BTag']/method[@name='isSignatureOkNDA' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("isSignatureOkNDA", "(Ljava/io/InputStream;)Z", "GetIsSignatureOkNDA_Ljava_io_InputStream_Handler")]
		public virtual unsafe bool IsSignatureOkNDA (global::System.IO.Stream? certificateInputStream)
		{
			const string __id = "isSignatureOkNDA.(Ljava/io/InputStream;)Z";
			// Same stream bridging as GetDecodedCertificateNDA; each call builds a fresh adapter
			// over the stream as it stands, so a stream already read by an earlier call is passed
			// on from its current position.
			IntPtr native_certificateInputStream = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (certificateInputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_certificateInputStream);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_certificateInputStream);
				GC.KeepAlive (certificateInputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA512BTag']/method[@name='readSignatureNDA' and count(parameter)=0]"
		[Register ("readSignatureNDA", "()[B", "GetReadSignatureNDAHandler")]
		public virtual unsafe byte[] ReadSignatureNDA ()
		{
			const string __id = "readSignatureNDA.()[B";
			// The method takes no arguments, so null is passed in place of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java byte[] into a new managed byte[] and frees the returned
			// local reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cache for the KeyIdNDA handler delegate; set on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getKeyIdNDA_GetKeyIdNDA_B;
#pragma warning disable 0169
		/// <summary>
		/// Java asks for this handler by the name given in the Register attribute when a managed
		/// subclass overrides KeyIdNDA; the delegate routes the call to n_GetKeyIdNDA.
		/// </summary>
		static Delegate GetGetKeyIdNDAHandler ()
		{
			if (cb_getKeyIdNDA_GetKeyIdNDA_B == null)
				cb_getKeyIdNDA_GetKeyIdNDA_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetKeyIdNDA);
			return cb_getKeyIdNDA_GetKeyIdNDA_B;
		}

		/// <summary>
		/// Java's entry point: finds the managed wrapper for native__this without taking ownership
		/// of that reference, then reads the virtual property so any override runs.
		/// </summary>
		static sbyte n_GetKeyIdNDA (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TA512BTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TA512BTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.KeyIdNDA;
		}
#pragma warning restore 0169

		static Delegate? cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily like the other handlers; the delegate type matches a call taking one object
		/// and returning one object.
		/// </summary>
		static Delegate GetGetDecodedCertificateNDA_Ljava_io_InputStream_Handler ()
		{
			if (cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_ == null)
				cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDecodedCertificateNDA_Ljava_io_InputStream_);
			return cb_getDecodedCertificateNDA_GetDecodedCertificateNDA_Ljava_io_InputStream__Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps Java's InputStream as a .NET Stream without taking its reference, runs the managed
		/// method, and returns its string result to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetDecodedCertificateNDA_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateInputStream)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TA512BTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TA512BTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? certificateInputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_certificateInputStream, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetDecodedCertificateNDA (certificateInputStream));
		}
#pragma warning restore 0169

		static Delegate? cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for IsSignatureOkNDA, resolved by Java through the name in that method's
		/// Register attribute.
		/// </summary>
		static Delegate GetIsSignatureOkNDA_Ljava_io_InputStream_Handler ()
		{
			if (cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z == null)
				cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSignatureOkNDA_Ljava_io_InputStream_);
			return cb_isSignatureOkNDA_IsSignatureOkNDA_Ljava_io_InputStream__Z;
		}

		/// <summary>
		/// Mirrors the certificate handler but returns the bool directly, which JNI passes back as
		/// a Java boolean.
		/// </summary>
		static bool n_IsSignatureOkNDA_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateInputStream)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TA512BTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TA512BTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? certificateInputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_certificateInputStream, JniHandleOwnership.DoNotTransfer);
			return __this.IsSignatureOkNDA (certificateInputStream);
		}
#pragma warning restore 0169

		static Delegate? cb_readSignatureNDA_ReadSignatureNDA_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns an object reference because the result is a Java byte array.
		/// </summary>
		static Delegate GetReadSignatureNDAHandler ()
		{
			if (cb_readSignatureNDA_ReadSignatureNDA_arrayB == null)
				cb_readSignatureNDA_ReadSignatureNDA_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSignatureNDA);
			return cb_readSignatureNDA_ReadSignatureNDA_arrayB;
		}

		/// <summary>
		/// Copies the managed byte[] result into a new Java byte array and returns its local
		/// reference to Java.
		/// </summary>
		static IntPtr n_ReadSignatureNDA (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type4a.St25ta.ST25TA512BTag __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.St25ta.ST25TA512BTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadSignatureNDA ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides ST25TATag's class_ref so callers get the ST25TA512BTag Java class.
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java ST25TA512BTag, for example one handed back as an ISignatureInterface,
		/// reaches managed code without a wrapper.
		/// </summary>
		protected ST25TA512BTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA512BTag']/constructor[@name='ST25TA512BTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TA512BTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The reader argument is read from the managed interface; only its existing Java
				// handle crosses to Java.
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// The same constructor signature serves all five tag classes, each resolved
				// against its own Java class by its own _members.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// Cleanup is limited to the uid array, the only JNI reference this constructor
				// made itself.
				if (uid != null) {
					if (uid != null)
						JNIEnv.CopyArray (native_uid, (Array) uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps the reader alive until the Java constructor has stored or used it.
				GC.KeepAlive (readerInterface);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Every signature and certificate call above looks up its Java method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/st25ta/ST25TA512BTag", typeof (ST25TA512BTag));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA512Tag']"
	[Register ("com/st/syroza/type4a/st25ta/ST25TA512Tag", DoNotGenerateAcw=true)]
	public class ST25TA512Tag : global::Com.ST.Syroza.Type4a.St25ta.ST25TATag {

		/// <summary>
		/// Hides ST25TATag's class_ref so callers get the ST25TA512Tag Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the table for ST25TA512Tag so lookups made through the base use this class.
		/// </summary>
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

		/// <summary>
		/// The managed type reported here is ST25TA512Tag, so a subclass instance differs from it
		/// and calls dispatch virtually.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Needed so the runtime can wrap an existing Java ST25TA512Tag.
		/// </summary>
		protected ST25TA512Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TA512Tag']/constructor[@name='ST25TA512Tag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TA512Tag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound wrapper keeps its Java object and ignores the arguments.
			if (Handle != IntPtr.Zero)
				return;

			// A null uid skips both the copy-back and the delete in finally.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Any reader that is not a Java.Lang.Object fails the cast here, before the Java
				// object exists.
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// The Java object comes from the class registered for GetType(), which is
				// ST25TA512Tag unless a subclass is being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// The copy-back and delete happen whether or not the Java constructor threw.
				if (uid != null) {
					if (uid != null)
						JNIEnv.CopyArray (native_uid, (Array) uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Without these calls the arguments could be collected while the JNI constructor
				// still runs.
				GC.KeepAlive (readerInterface);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Ties the Java class name com/st/syroza/type4a/st25ta/ST25TA512Tag to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/st25ta/ST25TA512Tag", typeof (ST25TA512Tag));
	}
}
