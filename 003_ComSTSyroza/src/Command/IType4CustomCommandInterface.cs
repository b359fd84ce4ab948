using System ;
using Android.Runtime ;
using Java.Interop ;

namespace Com.ST.Syroza.Command;


/// <summary>
/// Binds the vendor-specific Type 4 command interface, which sits alongside IType4CommandInterface.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/st/syroza/command/Type4CustomCommandInterface", "", "Com.ST.Syroza.Command.IType4CustomCommandInterfaceInvoker")]
public interface IType4CustomCommandInterface : global::Android.Runtime.IJavaObject
{
	/// <summary>
	/// Sends the Extende Read Binary command
	/// </summary>
	/// <param name="p0">Cla</param>
	/// <param name="p1">Extended Read Binary command Instruction byte</param>
	/// <param name="p2">Offset of the first byte to read within the file identified by the last Select Command executed before.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Extended Read Binary command.
	/// 
	/// NLEN: The two first bytes returned by the Type 4 Tag, if the selected file is the NDEF Tag Application NDEF File.</returns>
	[global::Android.Runtime.Register ("extendedReadBinary", "(BBB)[B", "GetExtendedReadBinary_BBBHandler:Com.ST.Syroza.Command.IType4CustomCommandInterfaceInvoker, TALSAVEL")]
	byte[] ExtendedReadBinary(sbyte p0, sbyte p1, sbyte p2);

	/// <summary>
	/// Sends the Type 4 Tag - ST Standard-Send Interrupt command
	/// </summary>
	/// <exception cref="T:Com.ST.Syroza.STException">if  the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Type 4 Tag - ST Standard-Send Interrupt command
	/// </returns>
	[global::Android.Runtime.Register ("sendInterrupt", "()[B", "GetSendInterruptHandler:Com.ST.Syroza.Command.IType4CustomCommandInterfaceInvoker, TALSAVEL")]
	byte[] SendInterrupt();

	/// <summary>
	/// Sends the Type 4 Tag - ST Standard-Set Config_Counter command
	/// </summary>
	/// <param name="p0">Must be E2.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">if  the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Type 4 Tag - ST Standard-Set Config_Counter command
	/// </returns>
	[global::Android.Runtime.Register ("setConfigCounter", "(B)[B", "GetSetConfigCounter_BHandler:Com.ST.Syroza.Command.IType4CustomCommandInterfaceInvoker, TALSAVEL")]
	byte[] SetConfigCounter(sbyte p0);

	/// <summary>
	/// Sends the Set State Control command
	/// </summary>
	/// <param name="p0">sate control of the tag</param>
	/// <returns>
	/// The response to the Type 4 Tag - ST Proprietary-Set State Control command.
	/// </returns>
	/// <exception cref="T:Com.ST.Syroza.STException">if  the request could not be sent or the response to the request is an invalid packet.</exception>
	[global::Android.Runtime.Register ("setStateControl", "(B)[B", "GetSetStateControl_BHandler:Com.ST.Syroza.Command.IType4CustomCommandInterfaceInvoker, TALSAVEL")]
	byte[] SetStateControl(sbyte p0);

	/// <summary>
	/// Sends the Update Binary command with fileType
	/// </summary>
	/// <param name="p0">Type of file to update (fileType RFU - DA - DE)</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Update Binary command.
	/// </returns>
	[global::Android.Runtime.Register ("updateFileType", "(B)[B", "GetUpdateFileType_BHandler:Com.ST.Syroza.Command.IType4CustomCommandInterfaceInvoker, TALSAVEL")]
	byte[] UpdateFileType(sbyte p0);
}
