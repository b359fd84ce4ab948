using System ;
using Android.Runtime ;
using Java.Interop ;

namespace Com.ST.Syroza.Command;

/// <summary>
/// Binds the Java Type 4 command interface. Its methods return raw response bytes, including the
/// status word described in the comments below.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/st/syroza/command/Type4CommandInterface", "", "Com.ST.Syroza.Command.IType4CommandInterfaceInvoker")]
public interface IType4CommandInterface : global::Android.Runtime.IJavaObject
{
	/// <summary>
	/// Sends the Select Application ID command
	/// </summary>
	/// <param name="p0">Cla</param>
	/// <param name="p1">Select Application ID Instruction byte for the request.</param>
	/// <param name="p2">Application ID</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.
	/// </exception>
	/// <returns>
	/// The response to the Select Application ID command
	/// 
	/// SW12: 2-byte Status word returned by the T4T in response to the command.
	/// </returns>
	[global::Android.Runtime.Register ("select", "(BB[B)[B", "GetSelect_BBarrayBHandler:Com.ST.Syroza.Command.IType4CommandInterfaceInvoker, TALSAVEL")]
	byte[] Select(sbyte p0, sbyte p1, byte[] p2);

	/// <summary>
	/// Sends the Read Binary command
	/// </summary>
	/// <param name="p0">Cla</param>
	/// <param name="p1">Read Binary command Instruction byte</param>
	/// <param name="p2">Offset of the first byte to read within the file identified by the last Select Command executed before.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Read Binary command.
	/// 
	/// NLEN: The two first bytes returned by the Type 4 Tag, if the selected file is the NDEF Tag Application NDEF File.</returns>
	[global::Android.Runtime.Register ("readBinary", "(BBB)[B", "GetReadBinary_BBBHandler:Com.ST.Syroza.Command.IType4CommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadBinary(sbyte p0, sbyte p1, sbyte p2);

	/// <summary>
	/// Returns the Select command to select the NDEF Tag Application sequence defined in NFC forum Type4 Tag Technical Specification.
	/// </summary>
	/// <returns>
	/// The sequence of SELECT_FILE command to select the NDEF Tag Application.
	/// </returns>
	[global::Android.Runtime.Register ("selectNdefTagApplicationMappingVersion1", "()[B", "GetSelectNdefTagApplicationMappingVersion1Handler:Com.ST.Syroza.Command.IType4CommandInterfaceInvoker, TALSAVEL")]
	byte[] SelectNdefTagApplicationMappingVersion1();

	/// <summary>
	/// Returns the Select command to select the NDEF Tag Application sequence defined in NFC forum Type4 Tag Technical Specification.
	/// </summary>
	/// <returns>
	/// The sequence of SELECT_FILE command to select the NDEF Tag Application.
	/// </returns>
	[global::Android.Runtime.Register ("selectNdefTagApplicationMappingVersion2", "()[B", "GetSelectNdefTagApplicationMappingVersion2Handler:Com.ST.Syroza.Command.IType4CommandInterfaceInvoker, TALSAVEL")]
	byte[] SelectNdefTagApplicationMappingVersion2();

	/// <summary>
	/// Selects the EF file specified in argument (CC file or NDEF file). The CC file must be selected before the NDEF file has been selected once.
	/// </summary>
	/// <param name="p0">File Identifier specified in the NDEF Tag Application: E104 for CC file, EXXXX for NDEF file.</param>
	/// <returns>
	/// The response to the Select command.
	/// 
	/// SW12 : 2-byte Status word returned by the T4T in response to the command.
	/// </returns>
	[global::Android.Runtime.Register ("selectFile", "(I)[B", "GetSelectFile_IHandler:Com.ST.Syroza.Command.IType4CommandInterfaceInvoker, TALSAVEL")]
	byte[] SelectFile(int p0);

	/// <summary>
	/// Returns the Select command to select the NDEF Tag Application
	/// </summary>
	/// <returns>
	/// The response to the Select command
	/// 
	/// SW12 : 2-byte Status word returned by the T4T in response to the command.
	/// </returns>
	[global::Android.Runtime.Register ("selectNdefTagApplication", "()[B", "GetSelectNdefTagApplicationHandler:Com.ST.Syroza.Command.IType4CommandInterfaceInvoker, TALSAVEL")]
	byte[] SelectNdefTagApplication();

	/// <summary>
	/// Returns the Select command to select the NDEF Tag Application sequence defined in NFC forum Type4 Tag Technical Specification.
	/// </summary>
	/// <returns>
	/// The sequence of SELECT_FILE command to select the NDEF Tag Application.
	/// </returns>
	[global::Android.Runtime.Register ("selectNdefTagApplicationSequence", "()[B", "GetSelectNdefTagApplicationSequenceHandler:Com.ST.Syroza.Command.IType4CommandInterfaceInvoker, TALSAVEL")]
	byte[] SelectNdefTagApplicationSequence();
	

	/// <summary>
	/// Sends the Update Binary command
	/// </summary>
	/// <param name="p0">Cla</param>
	/// <param name="p1">Update Binary command Instruction byte</param>
	/// <param name="p2">byte[] buffer that will contains the data that will be written to the CC or NDEF file previously selected.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Update Binary command.
	/// </returns>
	[global::Android.Runtime.Register ("updateBinary", "(BB[B)[B", "GetUpdateBinary_BBarrayBHandler:Com.ST.Syroza.Command.IType4CommandInterfaceInvoker, TALSAVEL")]
	byte[] UpdateBinary(sbyte p0, sbyte p1, byte[] p2);
}
