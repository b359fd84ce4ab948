/*
 * Binds a Java interface of five commands that each return a byte array: read, sectorSelect and
 * sectorSelectCmdPacket2 take one Java byte, write takes a byte and a byte array, and
 * sectorSelectCmdPacket1 takes nothing.
 */
using Android.Runtime ;
using Java.Interop ;

namespace Com.ST.Syroza.Command;

[global::Android.Runtime.RegisterAttribute ("com/st/syroza/command/Type2CommandInterface", "", "Com.ST.Syroza.Command.IType2CommandInterfaceInvoker")]
public interface IType2CommandInterface : global::Android.Runtime.IJavaObject
{
	[global::Android.Runtime.Register ("read", "(B)[B", "GetRead_BHandler:Com.ST.Syroza.Command.IType2CommandInterfaceInvoker, TALSAVEL")]
	byte[] Read(sbyte p0);

	[global::Android.Runtime.Register ("sectorSelect", "(B)[B", "GetSectorSelect_BHandler:Com.ST.Syroza.Command.IType2CommandInterfaceInvoker, TALSAVEL")]
	byte[] SectorSelect(sbyte p0);

	[global::Android.Runtime.Register ("sectorSelectCmdPacket1", "()[B", "GetSectorSelectCmdPacket1Handler:Com.ST.Syroza.Command.IType2CommandInterfaceInvoker, TALSAVEL")]
	byte[] SectorSelectCmdPacket1();

	/// <summary>
	/// Has the same "(B)[B" shape as SectorSelect but binds a separate Java method; an argument
	/// above 127 must be passed as a negative sbyte, so 200 becomes -56.
	/// </summary>
	[global::Android.Runtime.Register ("sectorSelectCmdPacket2", "(B)[B", "GetSectorSelectCmdPacket2_BHandler:Com.ST.Syroza.Command.IType2CommandInterfaceInvoker, TALSAVEL")]
	byte[] SectorSelectCmdPacket2(sbyte p0);

	/// <summary>
	/// The byte comes before the array, as "(B[B)" requires, and the result is a whole buffer
	/// rather than the single byte some other write methods return.
	/// </summary>
	[global::Android.Runtime.Register ("write", "(B[B)[B", "GetWrite_BarrayBHandler:Com.ST.Syroza.Command.IType2CommandInterfaceInvoker, TALSAVEL")]
	byte[] Write(sbyte p0, byte[] p1);
}
