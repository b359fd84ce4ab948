/*
 * Declares the Java interface's methods for use from C#. Each Register names the Java method, its
 * JNI signature and the handler on IIso14443SRCustomCommandInterfaceInvoker that the Android
 * runtime uses to route Java calls to a C# implementation.
 */
using System;

namespace Com.ST.Syroza.Command {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443SRCustomCommandInterface']"
	[global::Android.Runtime.Register ("com/st/syroza/command/Iso14443SRCustomCommandInterface", "", "Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker")]
	public partial interface IIso14443SRCustomCommandInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("completion", "()V", "GetCompletionHandler:Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker, TALSAVEL")]
		void Completion ();

		[global::Android.Runtime.Register ("getUid", "()[B", "GetGetUidHandler:Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] GetUid ();

		[global::Android.Runtime.Register ("initiate", "()B", "GetInitiateHandler:Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte Initiate ();

		[global::Android.Runtime.Register ("pCall16", "()B", "GetPCall16Handler:Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte PCall16 ();

		/// <summary>
		/// In the signature "(B)[B", the one Java byte arrives as sbyte, so a block number above
		/// 127 is passed as a negative value; for example, 200 is passed as -56. The result is
		/// returned as byte[].
		/// </summary>
		[global::Android.Runtime.Register ("readBlock", "(B)[B", "GetReadBlock_BHandler:Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] ReadBlock (sbyte p0);

		[global::Android.Runtime.Register ("resetToInventory", "()V", "GetResetToInventoryHandler:Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker, TALSAVEL")]
		void ResetToInventory ();

		[global::Android.Runtime.Register ("select", "(B)B", "GetSelect_BHandler:Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte Select (sbyte p0);

		[global::Android.Runtime.Register ("slotMarker", "(B)B", "GetSlotMarker_BHandler:Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte SlotMarker (sbyte p0);

		/// <summary>
		/// The signature "(B[B)V" takes a block number and its bytes, and no status is returned.
		/// </summary>
		[global::Android.Runtime.Register ("writeBlock", "(B[B)V", "GetWriteBlock_BarrayBHandler:Com.ST.Syroza.Command.IIso14443SRCustomCommandInterfaceInvoker, TALSAVEL")]
		void WriteBlock (sbyte p0, byte[] p1);
	}
}
