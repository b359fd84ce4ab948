/*
 * Binds the Java interface com/st/syroza/MultiAreaInterface. Most members take a single int p0 and
 * return an int, a list or a peer object. Java types cross as follows: int stays int,
 * java.util.List becomes IList, and nested Java classes such as TagHelper$ReadWriteProtection
 * become their managed peers. Each member is matched to a Java method by name and JNI signature,
 * with handlers on IMultiAreaInterfaceInvoker in assembly TALSAVEL.
 */
using System;

namespace Com.ST.Syroza {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='MultiAreaInterface']"
	[global::Android.Runtime.Register ("com/st/syroza/MultiAreaInterface", "", "Com.ST.Syroza.IMultiAreaInterfaceInvoker")]
	public partial interface IMultiAreaInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		int MaxNumberOfAreas {
			[global::Android.Runtime.Register ("getMaxNumberOfAreas", "()I", "GetGetMaxNumberOfAreasHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")] get;
		}

		/// <summary>
		/// This is the only read-write property here. The getter "()I" and the setter "(I)V" are
		/// registered separately as getNumberOfAreas and setNumberOfAreas, so each direction has
		/// its own handler.
		/// </summary>
		int NumberOfAreas {
			[global::Android.Runtime.Register ("getNumberOfAreas", "()I", "GetGetNumberOfAreasHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")] get;
			[global::Android.Runtime.Register ("setNumberOfAreas", "(I)V", "GetSetNumberOfAreas_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")] set;
		}

		/// <summary>
		/// Signature "(I)I": one Java int in and one int out, both passed by value.
		/// </summary>
		[global::Android.Runtime.Register ("getAreaFromBlockAddress", "(I)I", "GetGetAreaFromBlockAddress_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		int GetAreaFromBlockAddress (int p0);

		[global::Android.Runtime.Register ("getAreaFromByteAddress", "(I)I", "GetGetAreaFromByteAddress_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		int GetAreaFromByteAddress (int p0);

		[global::Android.Runtime.Register ("getAreaOffsetInBlocks", "(I)I", "GetGetAreaOffsetInBlocks_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		int GetAreaOffsetInBlocks (int p0);

		[global::Android.Runtime.Register ("getAreaOffsetInBytes", "(I)I", "GetGetAreaOffsetInBytes_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		int GetAreaOffsetInBytes (int p0);

		[global::Android.Runtime.Register ("getAreaPasswordLength", "(I)I", "GetGetAreaPasswordLength_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		int GetAreaPasswordLength (int p0);

		[global::Android.Runtime.Register ("getAreaSizeInBytes", "(I)I", "GetGetAreaSizeInBytes_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		int GetAreaSizeInBytes (int p0);

		/// <summary>
		/// Signature "(I)Ljava/util/List;" returns a raw Java List. The JNI form carries no element
		/// type, so the ReadWriteProtection element type comes only from this declaration.
		/// </summary>
		[global::Android.Runtime.Register ("getPossibleReadWriteProtection", "(I)Ljava/util/List;", "GetGetPossibleReadWriteProtection_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		global::System.Collections.Generic.IList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> GetPossibleReadWriteProtection (int p0);

		/// <summary>
		/// TagHelper$ReadWriteProtection is the Java class ReadWriteProtection nested in TagHelper.
		/// It is written with a dollar sign in JNI form and a dot in C#.
		/// </summary>
		[global::Android.Runtime.Register ("getReadWriteProtection", "(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetReadWriteProtection_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		global::Com.ST.Syroza.TagHelper.ReadWriteProtection GetReadWriteProtection (int p0);

		[global::Android.Runtime.Register ("readNdefMessage", "(I)Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessage_IHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		global::Com.ST.Syroza.Ndef.NDEFMsg ReadNdefMessage (int p0);

		/// <summary>
		/// The two overloads share the Java name. This one takes int and ReadWriteProtection; the
		/// next adds a byte[] ("[B"), and its _arrayB connector suffix keeps the handlers apart.
		/// </summary>
		[global::Android.Runtime.Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		void SetReadWriteProtection (int p0, global::Com.ST.Syroza.TagHelper.ReadWriteProtection p1);

		[global::Android.Runtime.Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		void SetReadWriteProtection (int p0, global::Com.ST.Syroza.TagHelper.ReadWriteProtection p1, byte[] p2);

		/// <summary>
		/// Takes an int and an NDEFMsg peer and returns nothing, mirroring ReadNdefMessage with the
		/// same leading int.
		/// </summary>
		[global::Android.Runtime.Register ("writeNdefMessage", "(ILcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler:Com.ST.Syroza.IMultiAreaInterfaceInvoker, TALSAVEL")]
		void WriteNdefMessage (int p0, global::Com.ST.Syroza.Ndef.NDEFMsg p1);
	}
}
