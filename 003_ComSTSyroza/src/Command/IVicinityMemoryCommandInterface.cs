/*
 * Declares the managed view of a Java interface with the same eight members and JNI signatures as
 * IType5MemoryCommandInterface, bound to a different Java interface and invoker. Its leading
 * arguments are ints, unlike the byte-array arguments of IVicinityCommandInterface. Each connector
 * names this interface's own invoker, so handlers are not shared with the other interface even
 * where the signatures match.
 */
using System;

namespace Com.ST.Syroza.Command;


/// <summary>
/// The Java path differs from the Type5 memory interface, so an object that implements one of them
/// does not thereby implement the other, even though the members match.
/// </summary>
[global::Android.Runtime.Register("com/st/syroza/command/VicinityMemoryCommandInterface", "", "Com.ST.Syroza.Command.IVicinityMemoryCommandInterfaceInvoker")]
public interface IVicinityMemoryCommandInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// Returns the bound ReadBlockResult wrapper rather than raw bytes; its JNI return type must
	/// stay "Lcom/st/syroza/type5/ReadBlockResult;" to match.
	/// </summary>
	[global::Android.Runtime.Register("readBlocks", "(II)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIHandler:Com.ST.Syroza.Command.IVicinityMemoryCommandInterfaceInvoker, TALSAVEL")]
	global::Com.ST.Syroza.Type5.ReadBlockResult ReadBlocks(int p0, int p1);

	/// <summary>
	/// The extended form adds a Java byte and a byte array after the two ints, and the return type
	/// is still the bound ReadBlockResult.
	/// </summary>
	[global::Android.Runtime.Register("readBlocks", "(IIB[B)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIBarrayBHandler:Com.ST.Syroza.Command.IVicinityMemoryCommandInterfaceInvoker, TALSAVEL")]
	global::Com.ST.Syroza.Type5.ReadBlockResult ReadBlocks(int p0, int p1, sbyte p2, byte[] p3);

	/// <summary>
	/// Takes the same ints as ReadBlocks but returns a plain byte array ([B), so interpretation is
	/// left to the caller.
	/// </summary>
	[global::Android.Runtime.Register("readBytes", "(II)[B", "GetReadBytes_IIHandler:Com.ST.Syroza.Command.IVicinityMemoryCommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadBytes(int p0, int p1);

	[global::Android.Runtime.Register("readBytes", "(IIB[B)[B", "GetReadBytes_IIBarrayBHandler:Com.ST.Syroza.Command.IVicinityMemoryCommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadBytes(int p0, int p1, sbyte p2, byte[] p3);

	/// <summary>
	/// Writes return void (V), so the call gives back no status value.
	/// </summary>
	[global::Android.Runtime.Register("writeBlocks", "(I[B)V", "GetWriteBlocks_IarrayBHandler:Com.ST.Syroza.Command.IVicinityMemoryCommandInterfaceInvoker, TALSAVEL")]
	void WriteBlocks(int p0, byte[] p1);

	[global::Android.Runtime.Register("writeBlocks", "(I[BB[B)V", "GetWriteBlocks_IarrayBBarrayBHandler:Com.ST.Syroza.Command.IVicinityMemoryCommandInterfaceInvoker, TALSAVEL")]
	void WriteBlocks(int p0, byte[] p1, sbyte p2, byte[] p3);

	/// <summary>
	/// WriteBytes has exactly the same signatures as WriteBlocks, so only the Java method name
	/// tells the two apart when binding.
	/// </summary>
	[global::Android.Runtime.Register("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler:Com.ST.Syroza.Command.IVicinityMemoryCommandInterfaceInvoker, TALSAVEL")]
	void WriteBytes(int p0, byte[] p1);

	[global::Android.Runtime.Register("writeBytes", "(I[BB[B)V", "GetWriteBytes_IarrayBBarrayBHandler:Com.ST.Syroza.Command.IVicinityMemoryCommandInterfaceInvoker, TALSAVEL")]
	void WriteBytes(int p0, byte[] p1, sbyte p2, byte[] p3);
}
