/*
 * Exposes the static CRC routines of the Java class com/st/syroza/Crc to C# through JNI, plus a
 * way to create or wrap an instance. Every static method follows the same path: it packs its
 * arguments into JNI argument values, calls the Java method by its name and JNI signature through
 * the shared _members table, and returns the Java long or int result. The byte[] overloads first
 * copy the managed array into a new Java array. Afterwards they copy it back and release the local
 * reference, so any change the Java side makes to the bytes reaches the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza {

	[global::Android.Runtime.Register ("com/st/syroza/Crc", DoNotGenerateAcw=true)]
	public class Crc : global::Java.Lang.Object {
		/// <summary>
		/// This one lookup table is used by every member here to resolve the Java class and its
		/// methods. It ties the Java class name to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/st/syroza/Crc", typeof (Crc));

		/// <summary>
		/// This hides the base member with the JNI handle of the Java class that this wrapper
		/// binds.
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

		/// <summary>
		/// These overrides tell the base class which Java class and which managed type this wrapper
		/// stands for.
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
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes ownership of the given reference.
		/// </summary>
		protected Crc (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Crc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set, for example when the base constructor has attached one.
			// In that case no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation takes two steps. The handle is stored between them so that
			// FinishCreateInstance acts on this peer, and TransferLocalRef hands the local
			// reference over to the wrapper.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Crc']/method[@name='CRC' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("CRC", "([B)J", "")]
		public static unsafe long CRC (byte[] data)
		{
			// The managed bytes are copied into a fresh Java byte array, because Java code cannot
			// read the managed array directly.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				// The signature "([B)J" means the method takes one byte array and returns a Java
				// long, which is read back as a C# long.
				const string signature = "CRC.([B)J";
				// The argument block lives on the stack only for this call, so it needs no
				// cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				return _members.StaticMethods.InvokeInt64Method (signature, __args);
			} finally {
				// The copy-back and the freeing of the local reference run only for a non-null
				// array, even when the Java call throws. Each call therefore copies the data
				// twice: once in and once out.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the managed array reachable until the native call has fully returned.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Crc']/method[@name='CRC' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("CRC", "(Ljava/io/File;)J", "")]
		public static unsafe long CRC (global::Java.IO.File file)
		{
			try {
				const string signature = "CRC.(Ljava/io/File;)J";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null file is passed to Java as a null reference instead of failing here. What
				// happens then is up to the Java method.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				return _members.StaticMethods.InvokeInt64Method (signature, __args);
			} finally {
				// Keeps the File wrapper alive during the call, so its Java handle is not released
				// before Java is done with it.
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Crc']/method[@name='computeCrcIso14443A' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("computeCrcIso14443A", "([B)I", "")]
		public static unsafe int ComputeCrcIso14443A (byte[] data)
		{
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				// Here the signature "([B)I" returns a Java int. The ISO 15693, Picopass and
				// 14443B overloads below follow this same pattern.
				const string signature = "computeCrcIso14443A.([B)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				return _members.StaticMethods.InvokeInt32Method (signature, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Crc']/method[@name='computeCrcIso14443B' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("computeCrcIso14443B", "([B)I", "")]
		public static unsafe int ComputeCrcIso14443B (byte[] data)
		{
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				const string signature = "computeCrcIso14443B.([B)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				return _members.StaticMethods.InvokeInt32Method (signature, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Crc']/method[@name='computeCrcIso15693' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("computeCrcIso15693", "([B)I", "")]
		public static unsafe int ComputeCrcIso15693 (byte[] data)
		{
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				const string signature = "computeCrcIso15693.([B)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				return _members.StaticMethods.InvokeInt32Method (signature, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Crc']/method[@name='computeCrcPicopass' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("computeCrcPicopass", "([B)I", "")]
		public static unsafe int ComputeCrcPicopass (byte[] data)
		{
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				const string signature = "computeCrcPicopass.([B)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				return _members.StaticMethods.InvokeInt32Method (signature, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Crc']/method[@name='crc16LsbFirst' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("crc16LsbFirst", "([BI)I", "")]
		public static unsafe int Crc16LsbFirst (byte[] data, int dataLengthToProceed)
		{
			// This method uses the same array round trip as the other byte[] overloads, with one
			// more argument.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				const string signature = "crc16LsbFirst.([BI)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				// The length is passed to Java unchanged. No check against data.Length is made on
				// this side, so any limit on it is enforced only by the Java method.
				__args [1] = new JniArgumentValue (dataLengthToProceed);
				return _members.StaticMethods.InvokeInt32Method (signature, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Runs after the copy-back, keeping the array alive through both the call and the
				// copy.
				GC.KeepAlive (data);
			}
		}
	}
}
