/*
 * Wraps a Java status object built either from two status bytes, a text and an error code, or from
 * a raw response byte array. Managed code can ask whether the object denotes an error, or check a
 * response directly without building one. Every field accessor reads or writes the Java field
 * through JNI on each access, so no state is held on the managed side. IsError is virtual and
 * backed by a callback, so a managed subclass can override it for Java callers. CheckError is a
 * plain static call with no override path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {
	/// <java-name>com/st/syroza/command/Iso7816Type4RApduStatus</java-name>
	[global::Android.Runtime.Register ("com/st/syroza/command/Iso7816Type4RApduStatus", DoNotGenerateAcw=true)]
	public class Iso7816Type4RApduStatus : global::Java.Lang.Object {

		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class cache of the Java class and member lookups. The field and method signature
		/// strings used below must match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso7816Type4RApduStatus", typeof (Iso7816Type4RApduStatus));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance without creating a new one. The transfer value decides
		/// whether this wrapper takes ownership of the reference.
		/// </summary>
		protected Iso7816Type4RApduStatus (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Type4RApduStatus']/field[@name='mError']"
		[Register ("mError")]
		protected string MError {
			get {
				// Converts the Java string field into a new managed string on each read.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mError.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The new Java string's local reference is deleted in finally after the field is
				// set, even if the write throws.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mError.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Type4RApduStatus']/field[@name='mIgnoreSw2']"
		[Register ("mIgnoreSw2")]
		public static bool MIgnoreSw2 {
			get {
				// Static Java field, so a value set here applies to every instance of the Java
				// class, not just one object.
				return _members.StaticFields.GetBooleanValue ("mIgnoreSw2.Z");
			}
			set {
				_members.StaticFields.SetValue ("mIgnoreSw2.Z", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Type4RApduStatus']/field[@name='mSTExceptionCode']"
		[Register ("mSTExceptionCode")]
		protected global::Com.ST.Syroza.STException.STExceptionCode? MSTExceptionCode {
			get {
				// Each read wraps whatever object the Java field currently holds, taking over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.STException.STExceptionCode> (_members.InstanceFields.GetObjectValue ("mSTExceptionCode.Lcom/st/syroza/STException$STExceptionCode;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle ((Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue ("mSTExceptionCode.Lcom/st/syroza/STException$STExceptionCode;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Type4RApduStatus']/field[@name='mSW1']"
		[Register ("mSW1")]
		protected sbyte MSW1 {
			get {
				// Java bytes are signed, so a status byte of 144 reads as -112. Mask it with 0xFF
				// to get the 0 to 255 value.
				return _members.InstanceFields.GetSByteValue ("mSW1.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSW1.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Type4RApduStatus']/field[@name='mSW2']"
		[Register ("mSW2")]
		protected sbyte MSW2 {
			get {
				// Read and written directly on the Java object each time, with the same
				// signed-byte range as MSW1.
				return _members.InstanceFields.GetSByteValue ("mSW2.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSW2.B", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Type4RApduStatus']/constructor[@name='Iso7816Type4RApduStatus' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.st.syroza.STException.STExceptionCode']]"
		[global::Android.Runtime.Register (".ctor", "(BBLjava/lang/String;Lcom/st/syroza/STException$STExceptionCode;)V", "")]
		public unsafe Iso7816Type4RApduStatus (sbyte SW1, sbyte SW2, string? meaning, global::Com.ST.Syroza.STException.STExceptionCode? code) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java peer is kept, and no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			// meaning becomes a new Java string. Its local reference is released in finally once
			// the constructor call is over.
			var native_meaning = JNIEnv.NewString (meaning);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (SW1);
				__args [1] = new JniArgumentValue (SW2);
				__args [2] = new JniArgumentValue (native_meaning);
				// A null code reaches Java as a null reference. Otherwise only its handle is
				// passed, so it is kept alive in finally.
				__args [3] = new JniArgumentValue ((code == null) ? IntPtr.Zero : ((global::Java.Lang.Object) code).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(BBLjava/lang/String;Lcom/st/syroza/STException$STExceptionCode;)V", GetType (), __args);
				// The handle has to be set before FinishCreateInstance runs the Java constructor
				// on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(BBLjava/lang/String;Lcom/st/syroza/STException$STExceptionCode;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_meaning);
				global::System.GC.KeepAlive (code);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Type4RApduStatus']/constructor[@name='Iso7816Type4RApduStatus' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		public unsafe Iso7816Type4RApduStatus (byte[]? response) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies response into a new Java array for the constructor, and copies it back
			// afterwards so any Java-side writes reach the caller.
			var native_response = JNIEnv.NewArray (response);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				if (response != null) {
					JNIEnv.CopyArray (native_response, response);
					JNIEnv.DeleteLocalRef (native_response);
				}
				global::System.GC.KeepAlive (response);
			}
		}

		static Delegate? cb_isError_IsError_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the IsError getter. It lets Java calls of isError
		/// reach a managed subclass override through n_IsError.
		/// </summary>
		static Delegate GetIsErrorHandler ()
		{
			if (cb_isError_IsError_Z == null)
				cb_isError_IsError_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsError);
			return cb_isError_IsError_Z;
		}

		/// <summary>
		/// Recovers the managed instance for the Java object and returns its IsError value.
		/// </summary>
		static bool n_IsError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso7816Type4RApduStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsError;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Type4RApduStatus']/method[@name='isError' and count(parameter)=0]"
		public virtual unsafe bool IsError {
			[global::Android.Runtime.Register ("isError", "()Z", "GetIsErrorHandler")]
			get {
				const string __id = "isError.()Z";
				try {
					// The Java method takes no arguments, so null is passed as the argument list.
					// The call is virtual, so a Java override of isError is honoured.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Type4RApduStatus']/method[@name='checkError' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("checkError", "([B)V", "")]
		public static unsafe void CheckError (byte[]? response)
		{
			// Static and non-virtual, so no managed subclass can change what it does. A Java
			// exception thrown by checkError is raised from InvokeVoidMethod.
			var native_response = JNIEnv.NewArray (response);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				_members.StaticMethods.InvokeVoidMethod ("checkError.([B)V", __args);
			} finally {
				if (response != null) {
					// Copy-back and release run even when checkError throws, and only when a
					// managed array was supplied.
					JNIEnv.CopyArray (native_response, response);
					JNIEnv.DeleteLocalRef (native_response);
				}
				global::System.GC.KeepAlive (response);
			}
		}
	}
}
