/*
 * Declares the managed view of a Java interface with paired read and write operations over memory,
 * and the Register attributes route each call through JNI. At run time the binding finds the Java
 * method from the name and JNI signature in each attribute. The connector string names the handler
 * on the invoker type that is used when Java calls into a managed implementation. Each operation
 * comes in a two-argument form and a four-argument form that adds an sbyte and a byte array.
 */
using System;

namespace Com.ST.Syroza.Command;


/// <summary>
/// The empty second argument gives the type itself no connector, and the third names the invoker
/// class that wraps a Java object implementing this interface; renaming the Java path or the
/// invoker breaks that lookup at run time.
/// </summary>
[global::Android.Runtime.Register("com/st/syroza/command/Type5MemoryCommandInterface", "", "Com.ST.Syroza.Command.IType5MemoryCommandInterfaceInvoker")]
public interface IType5MemoryCommandInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{

	[global::Android.Runtime.Register("readBlocks", "(II)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIHandler:Com.ST.Syroza.Command.IType5MemoryCommandInterfaceInvoker, TALSAVEL")]
	global::Com.ST.Syroza.Type5.ReadBlockResult ReadBlocks(int p0, int p1);

	/// <summary>
	/// The JNI signature (IIB[B) reads as int, int, Java byte, byte array; Java bytes are signed,
	/// so the third parameter is sbyte.
	/// </summary>
	[global::Android.Runtime.Register("readBlocks", "(IIB[B)Lcom/st/syroza/type5/ReadBlockResult;", "GetReadBlocks_IIBarrayBHandler:Com.ST.Syroza.Command.IType5MemoryCommandInterfaceInvoker, TALSAVEL")]
	global::Com.ST.Syroza.Type5.ReadBlockResult ReadBlocks(int p0, int p1, sbyte p2, byte[] p3);

	/// <summary>
	/// Returns a raw byte array ([B) rather than the bound ReadBlockResult, so the caller must
	/// interpret the bytes.
	/// </summary>
	[global::Android.Runtime.Register("readBytes", "(II)[B", "GetReadBytes_IIHandler:Com.ST.Syroza.Command.IType5MemoryCommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadBytes(int p0, int p1);

	[global::Android.Runtime.Register("readBytes", "(IIB[B)[B", "GetReadBytes_IIBarrayBHandler:Com.ST.Syroza.Command.IType5MemoryCommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadBytes(int p0, int p1, sbyte p2, byte[] p3);

	/// <summary>
	/// The V in the signature means void, so there is no status value to check after the call.
	/// </summary>
	[global::Android.Runtime.Register("writeBlocks", "(I[B)V", "GetWriteBlocks_IarrayBHandler:Com.ST.Syroza.Command.IType5MemoryCommandInterfaceInvoker, TALSAVEL")]
	void WriteBlocks(int p0, byte[] p1);

	[global::Android.Runtime.Register("writeBlocks", "(I[BB[B)V", "GetWriteBlocks_IarrayBBarrayBHandler:Com.ST.Syroza.Command.IType5MemoryCommandInterfaceInvoker, TALSAVEL")]
	void WriteBlocks(int p0, byte[] p1, sbyte p2, byte[] p3);

	[global::Android.Runtime.Register("writeBytes", "(I[B)V", "GetWriteBytes_IarrayBHandler:Com.ST.Syroza.Command.IType5MemoryCommandInterfaceInvoker, TALSAVEL")]
	void WriteBytes(int p0, byte[] p1);

	[global::Android.Runtime.Register("writeBytes", "(I[BB[B)V", "GetWriteBytes_IarrayBBarrayBHandler:Com.ST.Syroza.Command.IType5MemoryCommandInterfaceInvoker, TALSAVEL")]
	void WriteBytes(int p0, byte[] p1, sbyte p2, byte[] p3);
}
