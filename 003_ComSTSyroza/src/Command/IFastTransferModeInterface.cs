using System;

namespace Com.ST.Syroza.Command {

	/// <summary>
	/// The mailbox transfers that a FastTransferModeCommand and an ST25DV tag both offer: the plain
	/// ones, and the fast ones that skip the EH_MODE/RF_MODE switch.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']"
	[global::Android.Runtime.Register ("com/st/syroza/command/FastTransferModeInterface", DoNotGenerateAcw=true)]
	public partial interface IFastTransferModeInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='fastReadMailboxMessage']"
		[global::Android.Runtime.Register ("fastReadMailboxMessage", "(II)[B", "GetFastReadMailboxMessage_IIHandler")]
		byte[] FastReadMailboxMessage (int mbAddress, int size);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='fastReadMailboxMessage']"
		[global::Android.Runtime.Register ("fastReadMailboxMessage", "(IIB)[B", "GetFastReadMailboxMessage_IIBHandler")]
		byte[] FastReadMailboxMessage (int mbAddress, int size, sbyte flag);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='fastReadMailboxMessageLength']"
		[global::Android.Runtime.Register ("fastReadMailboxMessageLength", "()I", "GetFastReadMailboxMessageLengthHandler")]
		int FastReadMailboxMessageLength ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='fastWriteMailboxMessage']"
		[global::Android.Runtime.Register ("fastWriteMailboxMessage", "([B)B", "GetFastWriteMailboxMessage_arrayBHandler")]
		sbyte FastWriteMailboxMessage (byte[] buffer);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='fastWriteMailboxMessage']"
		[global::Android.Runtime.Register ("fastWriteMailboxMessage", "(I[B)B", "GetFastWriteMailboxMessage_IarrayBHandler")]
		sbyte FastWriteMailboxMessage (int size, byte[] buffer);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='fastWriteMailboxMessage']"
		[global::Android.Runtime.Register ("fastWriteMailboxMessage", "(I[BB)B", "GetFastWriteMailboxMessage_IarrayBBHandler")]
		sbyte FastWriteMailboxMessage (int size, byte[] buffer, sbyte flag);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='readMailboxMessage']"
		[global::Android.Runtime.Register ("readMailboxMessage", "(II)[B", "GetReadMailboxMessage_IIHandler")]
		byte[] ReadMailboxMessage (int mbAddress, int size);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='readMailboxMessage']"
		[global::Android.Runtime.Register ("readMailboxMessage", "(IIB)[B", "GetReadMailboxMessage_IIBHandler")]
		byte[] ReadMailboxMessage (int mbAddress, int size, sbyte flag);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='readMailboxMessageLength']"
		[global::Android.Runtime.Register ("readMailboxMessageLength", "()I", "GetReadMailboxMessageLengthHandler")]
		int ReadMailboxMessageLength ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='writeMailboxMessage']"
		[global::Android.Runtime.Register ("writeMailboxMessage", "([B)B", "GetWriteMailboxMessage_arrayBHandler")]
		sbyte WriteMailboxMessage (byte[] buffer);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='writeMailboxMessage']"
		[global::Android.Runtime.Register ("writeMailboxMessage", "(I[B)B", "GetWriteMailboxMessage_IarrayBHandler")]
		sbyte WriteMailboxMessage (int size, byte[] buffer);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='FastTransferModeInterface']/method[@name='writeMailboxMessage']"
		[global::Android.Runtime.Register ("writeMailboxMessage", "(I[BB)B", "GetWriteMailboxMessage_IarrayBBHandler")]
		sbyte WriteMailboxMessage (int size, byte[] buffer, sbyte flag);
	}
}
