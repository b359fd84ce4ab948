/*
 * Exposes the static Java methods of the Java class com/st/syroza/Helper to C#. Each wrapper turns
 * its arguments into JNI values, calls the Java method by name and JNI signature through one
 * shared member table, and converts the result back. Byte arrays and strings are copied into new
 * Java local references before the call. In the finally block, arrays are copied back into the
 * caller's managed array and local references are deleted, so Java-side changes reach C# and
 * references do not accumulate. Wrapped Java objects and passed arrays are kept reachable with
 * GC.KeepAlive until the call has finished.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']"
	[global::Android.Runtime.Register ("com/st/syroza/Helper", DoNotGenerateAcw=true)]
	public class Helper : global::Java.Lang.Object {
		/// <summary>
		/// All static calls in this class resolve their Java methods through this member table,
		/// which is bound to the JNI class name "com/st/syroza/Helper". That name must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/Helper", typeof (Helper));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same member table the static calls use;
		/// being internal, it is reachable only from within this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {

				// Resolving JniPeerType goes through _members, so this handle and every static
				// call below refer to the same Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base find this type's member table; it is hidden from debugger
		/// and editor listings because it is plumbing, not API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they describe
		/// com/st/syroza/Helper and this C# type and stay in step with the Register attribute.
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
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over
		/// ownership of the handle. As the only constructor and protected, it gives callers no way
		/// to create a Java instance here, so the static methods are the usable surface.
		/// </summary>
		protected Helper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='concatenateByteArrays' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("concatenateByteArrays", "([B[B)[B", "")]
		public static unsafe byte[] ConcatenateByteArrays (byte[] array1, byte[] array2)
		{
			// JNIEnv.NewArray copies each managed array into a fresh Java byte[] local reference,
			// so Java works on copies rather than the C# arrays themselves.
			var native_array1 = JNIEnv.NewArray (array1);
			var native_array2 = JNIEnv.NewArray (array2);
			try {
				// The argument buffer lives on the stack for this call only. Slot order must match
				// the JNI signature ([B[B)[B: two byte arrays in, one byte array out.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_array1);
				__args [1] = new JniArgumentValue (native_array2);
				// The lookup key joins the Java method name and JNI signature with a dot. It must
				// match the Register attribute exactly or the method cannot be resolved at run
				// time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("concatenateByteArrays.([B[B)[B", __args);
				// TransferLocalRef hands the returned local reference to GetArray, which copies
				// the Java array into a new managed byte[] and releases the reference, so no
				// separate DeleteLocalRef is needed for the result.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// This runs even when the Java method throws. A null managed array has nothing to
				// copy into, so copy-back and deletion are both skipped for it. Otherwise
				// CopyArray writes the Java array's current contents back, making any in-place
				// change by the Java method visible to the caller.
				if (array1 != null) {
					JNIEnv.CopyArray (native_array1, array1);
					JNIEnv.DeleteLocalRef (native_array1);
				}
				if (array2 != null) {
					JNIEnv.CopyArray (native_array2, array2);
					JNIEnv.DeleteLocalRef (native_array2);
				}
				// Keeps both managed arrays reachable until the copy-back into them has completed.
				global::System.GC.KeepAlive (array1);
				global::System.GC.KeepAlive (array2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convert2BytesHexaFormatToInt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("convert2BytesHexaFormatToInt", "([B)I", "")]
		public static unsafe int Convert2BytesHexaFormatToInt (byte[] arrayToConvert)
		{
			var native_arrayToConvert = JNIEnv.NewArray (arrayToConvert);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arrayToConvert);
				var __rm = _members.StaticMethods.InvokeInt32Method ("convert2BytesHexaFormatToInt.([B)I", __args);
				return __rm;
			} finally {
				if (arrayToConvert != null) {
					JNIEnv.CopyArray (native_arrayToConvert, arrayToConvert);
					JNIEnv.DeleteLocalRef (native_arrayToConvert);
				}
				global::System.GC.KeepAlive (arrayToConvert);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertByteArrayToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("convertByteArrayToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ConvertByteArrayToHexString (byte[] bytes)
		{
			// The ([B)Ljava/lang/String; result is a Java String local reference; GetString with
			// TransferLocalRef turns it into a managed string and frees that reference.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertByteArrayToHexString.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertByteToHexString' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("convertByteToHexString", "(B)Ljava/lang/String;", "")]
		public static unsafe string ConvertByteToHexString (sbyte byteToConvert)
		{
			// A Java byte is signed, so the parameter is sbyte. To send the bit pattern 0xFF, pass
			// (sbyte)-1, which is the same eight bits. Primitive arguments create no local
			// references, so there is no try/finally here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (byteToConvert);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("convertByteToHexString.(B)Ljava/lang/String;", __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertByteToUnsignedInt' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("convertByteToUnsignedInt", "(B)I", "")]
		public static unsafe int ConvertByteToUnsignedInt (sbyte byteToConvert)
		{
			// Uses the same sbyte mapping as the method above, and the int result is returned
			// directly.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (byteToConvert);
			var __rm = _members.StaticMethods.InvokeInt32Method ("convertByteToUnsignedInt.(B)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertHexByteArrayToString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("convertHexByteArrayToString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ConvertHexByteArrayToString (byte[] byteArrayToConvert)
		{
			var native_byteArrayToConvert = JNIEnv.NewArray (byteArrayToConvert);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_byteArrayToConvert);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertHexByteArrayToString.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (byteArrayToConvert != null) {
					JNIEnv.CopyArray (native_byteArrayToConvert, byteArrayToConvert);
					JNIEnv.DeleteLocalRef (native_byteArrayToConvert);
				}
				global::System.GC.KeepAlive (byteArrayToConvert);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertHexStringToByte' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convertHexStringToByte", "(Ljava/lang/String;)B", "")]
		public static unsafe sbyte ConvertHexStringToByte (string hexNumber)
		{
			// JNIEnv.NewString copies the managed string into a new Java String local reference,
			// which the finally block deletes whether or not the Java call succeeds.
			IntPtr native_hexNumber = JNIEnv.NewString (hexNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hexNumber);
				// The signature (Ljava/lang/String;)B returns a Java byte, received here as sbyte.
				// A result with the top bit set is negative in C#: bits 0xFF read as -1.
				var __rm = _members.StaticMethods.InvokeSByteMethod ("convertHexStringToByte.(Ljava/lang/String;)B", __args);
				return __rm;
			} finally {
				// Strings are not copied back as arrays are, because a Java String cannot be
				// changed in place.
				JNIEnv.DeleteLocalRef (native_hexNumber);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertHexStringToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convertHexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ConvertHexStringToByteArray (string s)
		{
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertHexStringToByteArray.(Ljava/lang/String;)[B", __args);
				// The returned byte[] is a new managed copy of the Java result array, not shared
				// with Java.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertHexStringToInt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convertHexStringToInt", "(Ljava/lang/String;)I", "")]
		public static unsafe int ConvertHexStringToInt (string hexNumber)
		{
			IntPtr native_hexNumber = JNIEnv.NewString (hexNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hexNumber);
				// The Java int result needs no conversion or release; only the argument string's
				// reference is cleaned up.
				var __rm = _members.StaticMethods.InvokeInt32Method ("convertHexStringToInt.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_hexNumber);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertIntTo2BytesHexaFormat' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convertIntTo2BytesHexaFormat", "(I)[B", "")]
		public static unsafe byte[] ConvertIntTo2BytesHexaFormat (int numberToConvert)
		{
			// The int argument needs no reference. Only the returned array reference has to be
			// handled, and GetArray releases it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numberToConvert);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("convertIntTo2BytesHexaFormat.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertIntToHexFormatString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convertIntToHexFormatString", "(I)Ljava/lang/String;", "")]
		public static unsafe string ConvertIntToHexFormatString (int numberToConvert)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numberToConvert);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("convertIntToHexFormatString.(I)Ljava/lang/String;", __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='convertStringToInt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convertStringToInt", "(Ljava/lang/String;)I", "")]
		public static unsafe int ConvertStringToInt (string s)
		{
			// Same shape as the other string-to-int wrapper, but it calls a different Java method,
			// selected by the name in the lookup key.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __rm = _members.StaticMethods.InvokeInt32Method ("convertStringToInt.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='divisionRoundedUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("divisionRoundedUp", "(II)I", "")]
		public static unsafe int DivisionRoundedUp (int num, int den)
		{
			// The two ints go into slots 0 and 1, matching (II)I, so num and den must stay in this
			// order; swapping them would swap the Java arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (num);
			__args [1] = new JniArgumentValue (den);
			var __rm = _members.StaticMethods.InvokeInt32Method ("divisionRoundedUp.(II)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='printHexByteArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("printHexByteArray", "(Ljava/lang/String;[B)V", "")]
		public static unsafe void PrintHexByteArray (string msg, byte[] byteArrayToPrint)
		{
			// Two local references are created before the try, a String for msg and a byte[] copy
			// of the array, so the finally block covers both.
			IntPtr native_msg = JNIEnv.NewString (msg);
			var native_byteArrayToPrint = JNIEnv.NewArray (byteArrayToPrint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (native_byteArrayToPrint);
				// The V return type means there is no result to convert; the Java method's effect
				// is whatever it does on its side.
				_members.StaticMethods.InvokeVoidMethod ("printHexByteArray.(Ljava/lang/String;[B)V", __args);
			} finally {
				// The string reference is deleted unconditionally, while the array goes through
				// the same null-guarded copy-back as in the other array wrappers.
				JNIEnv.DeleteLocalRef (native_msg);
				if (byteArrayToPrint != null) {
					JNIEnv.CopyArray (native_byteArrayToPrint, byteArrayToPrint);
					JNIEnv.DeleteLocalRef (native_byteArrayToPrint);
				}
				global::System.GC.KeepAlive (byteArrayToPrint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='readByteArrayInputStream' and count(parameter)=2 and parameter[1][@type='java.io.ByteArrayInputStream'] and parameter[2][@type='int']]"
		[Register ("readByteArrayInputStream", "(Ljava/io/ByteArrayInputStream;I)[B", "")]
		public static unsafe byte[] ReadByteArrayInputStream (global::Java.IO.ByteArrayInputStream? byteArrayInputStream, int len)
		{
			// The stream is already a Java object, so its existing handle is passed rather than a
			// copy. A null stream becomes IntPtr.Zero, which Java receives as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteArrayInputStream == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteArrayInputStream).Handle);
				__args [1] = new JniArgumentValue (len);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readByteArrayInputStream.(Ljava/io/ByteArrayInputStream;I)[B", __args);
				// Only the returned array's local reference needs releasing here; the stream's
				// handle belongs to its wrapper and is not deleted.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// GC.KeepAlive keeps the wrapper from being collected, and its handle released,
				// while Java may still be using it.
				global::System.GC.KeepAlive (byteArrayInputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='readNextBlockOfByteArrayInputStream' and count(parameter)=2 and parameter[1][@type='java.io.ByteArrayInputStream'] and parameter[2][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("readNextBlockOfByteArrayInputStream", "(Ljava/io/ByteArrayInputStream;I)[B", "")]
		public static unsafe byte[] ReadNextBlockOfByteArrayInputStream (global::Java.IO.ByteArrayInputStream? byteArrayInputStream, int nbrOfBytesPerBlock)
		{
			// Marked obsolete, so uses of it are flagged. Its marshalling is the same as
			// ReadByteArrayInputStream, with the block size passed as the Java int argument.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteArrayInputStream == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteArrayInputStream).Handle);
				__args [1] = new JniArgumentValue (nbrOfBytesPerBlock);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readNextBlockOfByteArrayInputStream.(Ljava/io/ByteArrayInputStream;I)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (byteArrayInputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='readNextByteOfByteArrayInputStream' and count(parameter)=1 and parameter[1][@type='java.io.ByteArrayInputStream']]"
		[Register ("readNextByteOfByteArrayInputStream", "(Ljava/io/ByteArrayInputStream;)B", "")]
		public static unsafe sbyte ReadNextByteOfByteArrayInputStream (global::Java.IO.ByteArrayInputStream? byteArrayInputStream)
		{
			// The single byte result arrives as sbyte; as with the other byte-returning methods,
			// values above 0x7F come back negative.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (byteArrayInputStream == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteArrayInputStream).Handle);
				var __rm = _members.StaticMethods.InvokeSByteMethod ("readNextByteOfByteArrayInputStream.(Ljava/io/ByteArrayInputStream;)B", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (byteArrayInputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='reverseByteArray' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("reverseByteArray", "([B)[B", "")]
		public static unsafe byte[] ReverseByteArray (byte[] array)
		{
			// The input array is copied to Java and back, while the result is a separate managed
			// array built from the Java return value. The caller therefore holds two distinct
			// arrays after the call.
			var native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("reverseByteArray.([B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='Helper']/method[@name='stringForceDigit' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("stringForceDigit", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string StringForceDigit (string? stringToFormat, int nbOfDigits)
		{
			// stringToFormat is declared nullable; whatever it holds, the reference created here
			// is deleted in the finally block.
			IntPtr native_stringToFormat = JNIEnv.NewString (stringToFormat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stringToFormat);
				__args [1] = new JniArgumentValue (nbOfDigits);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringForceDigit.(Ljava/lang/String;I)Ljava/lang/String;", __args);
				// The formatted result is converted to a managed string and its Java reference
				// released in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringToFormat);
			}
		}
	}
}
