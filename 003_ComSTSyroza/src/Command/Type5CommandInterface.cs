/*
 * Holds the Type5 command codes as sbyte constants on an abstract Java.Lang.Object subclass, each
 * tied by its Register attribute to the Java field of the same upper-case name. The class is
 * marked obsolete, and each constant's attribute points to the matching member of
 * IType5CommandInterface.
 */
using Android.Runtime;

namespace Com.ST.Syroza.Command;

/// <summary>
/// DoNotGenerateAcw keeps the build from generating a Java wrapper class for this type.
/// </summary>
[global::Android.Runtime.Register ("mono/internal/com/st/syroza/command/Type5CommandInterface", DoNotGenerateAcw=true)]
[global::System.Obsolete ("Use the 'Com.ST.Syroza.Command.IType5CommandInterface' type. This class will be removed in a future release.")]
public abstract class Type5CommandInterface : global::Java.Lang.Object {
	/// <summary>
	/// Each extended code is its plain counterpart plus 16: read single block 32 becomes 48, write
	/// 33 becomes 49, lock 34 becomes 50 and read multiple 35 becomes 51.
	/// </summary>
	[Register ("NFC_TYPE5_CMD_EXTENDED_LOCK_SINGLE_BLOCK")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdExtendedLockSingleBlock'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdExtendedLockSingleBlock = (sbyte) 50;
	[Register ("NFC_TYPE5_CMD_EXTENDED_READ_MULTIPLE_BLOCK")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdExtendedReadMultipleBlock'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdExtendedReadMultipleBlock = (sbyte) 51;
	[Register ("NFC_TYPE5_CMD_EXTENDED_READ_SINGLE_BLOCK")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdExtendedReadSingleBlock'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdExtendedReadSingleBlock = (sbyte) 48;
	[Register ("NFC_TYPE5_CMD_EXTENDED_WRITE_SINGLE_BLOCK")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdExtendedWriteSingleBlock'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdExtendedWriteSingleBlock = (sbyte) 49;
	[Register ("NFC_TYPE5_CMD_LOCK_SINGLE_BLOCK")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdLockSingleBlock'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdLockSingleBlock = (sbyte) 34;
	[Register ("NFC_TYPE5_CMD_READ_MULTIPLE_BLOCK")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdReadMultipleBlock'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdReadMultipleBlock = (sbyte) 35;
	/// <summary>
	/// All values are below 128, so the (sbyte) casts leave them unchanged, and as constants they
	/// can serve as switch case labels.
	/// </summary>
	[Register ("NFC_TYPE5_CMD_READ_SINGLE_BLOCK")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdReadSingleBlock'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdReadSingleBlock = (sbyte) 32;
	[Register ("NFC_TYPE5_CMD_SELECT")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdSelect'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdSelect = (sbyte) 37;
	[Register ("NFC_TYPE5_CMD_SLPV")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdSlpv'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdSlpv = (sbyte) 2;
	[Register ("NFC_TYPE5_CMD_WRITE_SINGLE_BLOCK")]
	[global::System.Obsolete ("Use 'Com.ST.Syroza.Command.IType5CommandInterface.NfcType5CmdWriteSingleBlock'. This class will be removed in a future release.")]
	public const sbyte NfcType5CmdWriteSingleBlock = (sbyte) 33;

	/// <summary>
	/// The internal constructor stops code outside this assembly from subclassing, so the type
	/// serves only as a holder for the constants.
	/// </summary>
	internal Type5CommandInterface () {}
}
