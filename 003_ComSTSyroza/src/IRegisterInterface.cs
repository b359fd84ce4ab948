/*
 * Binds the Java interface com/st/syroza/RegisterInterface. It offers two read-only lists of
 * STRegister peers and a lookup by int, each mapped to a Java method by name and JNI signature
 * through IRegisterInterfaceInvoker in assembly TALSAVEL.
 */
using System;

namespace Com.ST.Syroza {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='RegisterInterface']"
	[global::Android.Runtime.Register ("com/st/syroza/RegisterInterface", "", "Com.ST.Syroza.IRegisterInterfaceInvoker")]
	public partial interface IRegisterInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> DynamicRegisterList {
			[global::Android.Runtime.Register ("getDynamicRegisterList", "()Ljava/util/List;", "GetGetDynamicRegisterListHandler:Com.ST.Syroza.IRegisterInterfaceInvoker, TALSAVEL")] get;
		}

		global::System.Collections.Generic.IList<global::Com.ST.Syroza.STRegister> RegisterList {
			[global::Android.Runtime.Register ("getRegisterList", "()Ljava/util/List;", "GetGetRegisterListHandler:Com.ST.Syroza.IRegisterInterfaceInvoker, TALSAVEL")] get;
		}

		/// <summary>
		/// The two lists return their registers at once as a java.util.List. This method instead
		/// takes one int and returns a single STRegister peer, with the signature
		/// "(I)Lcom/st/syroza/STRegister;".
		/// </summary>
		[global::Android.Runtime.Register ("getRegister", "(I)Lcom/st/syroza/STRegister;", "GetGetRegister_IHandler:Com.ST.Syroza.IRegisterInterfaceInvoker, TALSAVEL")]
		global::Com.ST.Syroza.STRegister GetRegister (int p0);
	}
}
