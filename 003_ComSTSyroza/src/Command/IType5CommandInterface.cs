using System ;
using Android.Runtime ;
using Java.Interop ;

namespace Com.ST.Syroza.Command;

/// <summary>
/// Binds the Java Type 5 command interface. The constants below mirror Java static fields
/// registered by name.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/st/syroza/command/Type5CommandInterface", "", "Com.ST.Syroza.Command.IType5CommandInterfaceInvoker")]
public interface IType5CommandInterface : global::Android.Runtime.IJavaObject
{
	/// <summary>
	/// The constants are compile-time copies of the Java values. If the Java side changes its
	/// values, these must be updated to match.
	/// </summary>
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_SLPV")]
    public const sbyte NfcType5CmdSlpv = 2;
	/// <summary>
	/// The extended command codes 48–51 sit at the standard codes 32–35 plus 16 for read, write and
	/// lock single block and read multiple block.
	/// </summary>
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_EXTENDED_READ_SINGLE_BLOCK")]
    public const sbyte NfcType5CmdExtendedReadSingleBlock = 48;
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_EXTENDED_WRITE_SINGLE_BLOCK")]
    public const sbyte NfcType5CmdExtendedWriteSingleBlock = 49;
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_EXTENDED_LOCK_SINGLE_BLOCK")]
    public const sbyte NfcType5CmdExtendedLockSingleBlock = 50;
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_EXTENDED_READ_MULTIPLE_BLOCK")]
    public const sbyte NfcType5CmdExtendedReadMultipleBlock = 51;
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_READ_SINGLE_BLOCK")]
    public const sbyte NfcType5CmdReadSingleBlock = 32;
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_WRITE_SINGLE_BLOCK")]
    public const sbyte NfcType5CmdWriteSingleBlock = 33;
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_LOCK_SINGLE_BLOCK")]
    public const sbyte NfcType5CmdLockSingleBlock = 34;
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_READ_MULTIPLE_BLOCK")]
    public const sbyte NfcType5CmdReadMultipleBlock = 35;
	/// <summary>
	/// Unlike the read, write and lock commands, Select has no extended counterpart among these
	/// constants.
	/// </summary>
	[global::Android.Runtime.Register ("NFC_TYPE5_CMD_SELECT")]
    public const sbyte NfcType5CmdSelect = 37;
	
	/// <summary>
	/// Sends the Type 5 Tag - StayQuiet request
	/// </summary>
	/// <param name="p0">Flags.</param>
	/// <param name="p1">UID of the Tag.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the StayQuiet request.
	/// </returns>
	[global::Android.Runtime.Register ("stayQuiet", "(B[B)B", "GetStayQuiet_BarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	sbyte StayQuiet(sbyte p0, byte[] p1);

	/// <summary>
	/// Sends the Type 5 Tag - Select request
	/// </summary>
	/// <param name="p0">Flags.</param>
	/// <param name="p1">UID of the Tag.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Select request.
	/// </returns>
	[global::Android.Runtime.Register ("select", "(B[B)B", "GetSelect_BarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	sbyte Select(sbyte p0, byte[] p1);

	/// <summary>
	/// Sends the Type 5 Tag - Read Single Block request
	/// </summary>
	/// <param name="p0">Flags.</param>
	/// <param name="p1">The number of the block to read.</param>
	/// <param name="p2">UID of the Tag, optional.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Read Single Block request.
	/// </returns>
	[global::Android.Runtime.Register ("readSingleBlock", "(BB[B)[B", "GetReadSingleBlock_BBarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadSingleBlock(sbyte p0, sbyte p1, byte[] p2);

	/// <summary>
	/// Sends the Type 5 Tag - Write Single Block request
	/// </summary>
	[global::Android.Runtime.Register ("writeSingleBlock", "(B[BB[B)B", "GetWriteSingleBlock_BarrayBBarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	sbyte WriteSingleBlock(sbyte p0, byte[] p1, sbyte p2, byte[] p3);

	/// <summary>
	/// Sends the Type 5 Tag - Lock Single Block request
	/// </summary>
	/// <param name="p0">Flags.</param>
	/// <param name="p1">The number of the block to lock</param>
	/// <param name="p2">UID of the Tag, optional.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Lock Single Block request.
	/// </returns>
	[global::Android.Runtime.Register ("lockSingleBlock", "(BB[B)B", "GetLockSingleBlock_BBarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	sbyte LockSingleBlock(sbyte p0, sbyte p1, byte[] p2);

	/// <summary>
	/// Sends the Type 5 Tag - Read Multiple Block request
	/// </summary>
	/// <param name="p0">Flags.</param>
	/// <param name="p1">The number of the block to read.</param>
	/// <param name="p2">The number of block to read.</param>
	/// <param name="p3">UID of the Tag, optional.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Read Multiple Block request.
	/// </returns>
	[global::Android.Runtime.Register ("readMultipleBlock", "(BBB[B)[B", "GetReadMultipleBlock_BBBarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadMultipleBlock(sbyte p0, sbyte p1, sbyte p2, byte[] p3);

	/// <summary>
	/// Sends the Type 5 Tag - Full Read Single block extended command request
	/// </summary>
	/// <param name="p0">UID of the Tag.</param>
	/// <param name="p1">Flags.</param>
	/// <param name="p2">The number of the block to read</param>
	/// <exception cref="T:Com.ST.Syroza.STException">if an error occurred during the discussion with the tag.</exception>
	/// <returns>
	/// The response to the Full Read Single block extended command request
	/// </returns>
	[global::Android.Runtime.Register ("extendedReadSingleBlock", "([BB[B)[B", "GetExtendedReadSingleBlock_arrayBBarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	byte[] ExtendedReadSingleBlock(byte[] p0, sbyte p1, byte[] p2);

	/// <summary>
	/// Sends the Type 5 Tag - Full Write Single Block extended command request
	/// </summary>
	/// <param name="p0">UID of the Tag.</param>
	/// <param name="p1">Data to write on tag.</param>
	/// <param name="p2">Flags.</param>
	/// <param name="p3">Num block to write</param>
	/// <exception cref="T:Com.ST.Syroza.STException">if an error occurred during the discussion with the tag.</exception>
	/// <returns>
	/// The response to the Type 5 Tag - Full Write Single Block extended command request
	/// </returns>
	[global::Android.Runtime.Register ("extendedWriteSingleBlock", "([B[BB[B)B", "GetExtendedWriteSingleBlock_arrayBarrayBBarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	sbyte ExtendedWriteSingleBlock(byte[] p0, byte[] p1, sbyte p2, byte[] p3);

	/// <summary>
	/// Sends the Type 5 Tag - Full Extended Lock Single Block request
	/// </summary>
	/// <param name="p0">UID of the Tag.</param>
	/// <param name="p1">Flags</param>
	/// <param name="p2">The number of the block to lock.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">If the request could not be sent or the response to the request is an invalid packet.</exception>
	/// <returns>
	/// The response to the Extended Lock Single Block request.
	/// </returns>
	[global::Android.Runtime.Register ("extendedLockSingleBlock", "([BB[B)B", "GetExtendedLockSingleBlock_arrayBBarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	sbyte ExtendedLockSingleBlock(byte[] p0, sbyte p1, byte[] p2);

	/// <summary>
	/// Sends the Type 5 Tag - Full Read Multiple Block extended command request
	/// </summary>
	/// <param name="p0">UID of the Tag.</param>
	/// <param name="p1">The number of the first block to read</param>
	/// <param name="p2">Flags.</param>
	/// <param name="p3">the number of block to read.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">if an error occurred during the discussion with the tag.</exception>
	/// <returns>
	/// The response to the Type 5 Tag - Full Read Multiple Block extended command request
	/// </returns>
	[global::Android.Runtime.Register ("extendedReadMultipleBlock", "([B[BB[B)[B", "GetExtendedReadMultipleBlock_arrayBarrayBBarrayBHandler:Com.ST.Syroza.Command.IType5CommandInterfaceInvoker, TALSAVEL")]
	byte[] ExtendedReadMultipleBlock(byte[] p0, byte[] p1, sbyte p2, byte[] p3);
}
