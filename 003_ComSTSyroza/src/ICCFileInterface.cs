/*
 * Binds the Java interface com/st/syroza/CCFileInterface to managed code by matching each member
 * to a Java method by name and JNI signature. The third Register argument names the handler, on
 * ICCFileInterfaceInvoker in assembly TALSAVEL, that Java uses to reach a managed implementation.
 */
using System;

namespace Com.ST.Syroza {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='CCFileInterface']"
	[global::Android.Runtime.Register ("com/st/syroza/CCFileInterface", "", "Com.ST.Syroza.ICCFileInterfaceInvoker")]
	public partial interface ICCFileInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		int CCFileLength {
			[global::Android.Runtime.Register ("getCCFileLength", "()I", "GetGetCCFileLengthHandler:Com.ST.Syroza.ICCFileInterfaceInvoker, TALSAVEL")] get;
		}

		[global::Android.Runtime.Register ("initEmptyCCFile", "()V", "GetInitEmptyCCFileHandler:Com.ST.Syroza.ICCFileInterfaceInvoker, TALSAVEL")]
		void InitEmptyCCFile ();

		[global::Android.Runtime.Register ("readCCFile", "()[B", "GetReadCCFileHandler:Com.ST.Syroza.ICCFileInterfaceInvoker, TALSAVEL")]
		byte[] ReadCCFile ();

		[global::Android.Runtime.Register ("writeCCFile", "()V", "GetWriteCCFileHandler:Com.ST.Syroza.ICCFileInterfaceInvoker, TALSAVEL")]
		void WriteCCFile ();

		/// <summary>
		/// Shares its Java name with the overload above and differs only by the signature "([B)V",
		/// one byte array in and nothing back, which is why its handler name carries the _arrayB
		/// suffix.
		/// </summary>
		[global::Android.Runtime.Register ("writeCCFile", "([B)V", "GetWriteCCFile_arrayBHandler:Com.ST.Syroza.ICCFileInterfaceInvoker, TALSAVEL")]
		void WriteCCFile (byte[] p0);
	}
}
