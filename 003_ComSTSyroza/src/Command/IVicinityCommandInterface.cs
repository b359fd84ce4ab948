/*
 * Declares the managed view of a Java interface for single- and multiple-block reads and writes, a
 * sector lock and information queries, with data exchanged as byte arrays. Unlike the memory
 * interfaces, arguments here are byte arrays and Java bytes (sbyte) rather than ints. Results come
 * back as raw byte arrays or a single sbyte, which callers must parse themselves. Five of the nine
 * operations also have a longer overload that appends an sbyte and a byte array, and each overload
 * is bound to its own JNI signature.
 */
using System;

namespace Com.ST.Syroza.Command;


[global::Android.Runtime.Register("com/st/syroza/command/VicinityCommandInterface", "", "Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker")]
public interface IVicinityCommandInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// The first overload takes two Java bytes (BB) and no array; the next takes a byte array in
	/// place of the first byte ([BB), so only the first parameter's type tells them apart.
	/// </summary>
	[global::Android.Runtime.Register("fastReadMultipleBlock", "(BB)[B", "GetFastReadMultipleBlock_BBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] FastReadMultipleBlock(sbyte p0, sbyte p1);

	[global::Android.Runtime.Register("fastReadMultipleBlock", "([BB)[B", "GetFastReadMultipleBlock_arrayBBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] FastReadMultipleBlock(byte[] p0, sbyte p1);

	/// <summary>
	/// The four-argument form ([BBB[B) keeps the array and byte of the ([BB) overload, then appends
	/// one more sbyte and a byte array.
	/// </summary>
	[global::Android.Runtime.Register("fastReadMultipleBlock", "([BBB[B)[B", "GetFastReadMultipleBlock_arrayBBBarrayBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] FastReadMultipleBlock(byte[] p0, sbyte p1, sbyte p2, byte[] p3);

	/// <summary>
	/// Its (B) signature makes this the only single-block read whose first argument is a lone Java
	/// byte rather than an array.
	/// </summary>
	[global::Android.Runtime.Register("fastReadSingleBlock", "(B)[B", "GetFastReadSingleBlock_BHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] FastReadSingleBlock(sbyte p0);

	[global::Android.Runtime.Register("fastReadSingleBlock", "([B)[B", "GetFastReadSingleBlock_arrayBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] FastReadSingleBlock(byte[] p0);

	[global::Android.Runtime.Register("fastReadSingleBlock", "([BB[B)[B", "GetFastReadSingleBlock_arrayBBarrayBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] FastReadSingleBlock(byte[] p0, sbyte p1, byte[] p2);

	/// <summary>
	/// Takes two byte arrays ([B[B) and, unlike the block reads, has no extended overload.
	/// </summary>
	[global::Android.Runtime.Register("getMultipleBlockSecStatus", "([B[B)[B", "GetGetMultipleBlockSecStatus_arrayBarrayBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] GetMultipleBlockSecStatus(byte[] p0, byte[] p1);

	/// <summary>
	/// Takes no arguments (()[B) and returns the response as raw bytes for the caller to parse.
	/// </summary>
	[global::Android.Runtime.Register("getSystemInfo", "()[B", "GetGetSystemInfoHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] GetSystemInfo();

	/// <summary>
	/// Returns one Java byte (B) rather than an array, so the whole result is a single sbyte.
	/// </summary>
	[global::Android.Runtime.Register("lockSector", "([BB)B", "GetLockSector_arrayBBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	sbyte LockSector(byte[] p0, sbyte p1);

	[global::Android.Runtime.Register("readMultipleBlock", "([BB)[B", "GetReadMultipleBlock_arrayBBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadMultipleBlock(byte[] p0, sbyte p1);

	[global::Android.Runtime.Register("readMultipleBlock", "([BBB[B)[B", "GetReadMultipleBlock_arrayBBBarrayBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadMultipleBlock(byte[] p0, sbyte p1, sbyte p2, byte[] p3);

	[global::Android.Runtime.Register("readSingleBlock", "([B)[B", "GetReadSingleBlock_arrayBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadSingleBlock(byte[] p0);

	[global::Android.Runtime.Register("readSingleBlock", "([BB[B)[B", "GetReadSingleBlock_arrayBBarrayBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	byte[] ReadSingleBlock(byte[] p0, sbyte p1, byte[] p2);

	/// <summary>
	/// Like LockSector, returns a single sbyte, whereas the writes in the memory interfaces return
	/// void.
	/// </summary>
	[global::Android.Runtime.Register("writeSingleBlock", "([B[B)B", "GetWriteSingleBlock_arrayBarrayBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	sbyte WriteSingleBlock(byte[] p0, byte[] p1);

	[global::Android.Runtime.Register("writeSingleBlock", "([B[BB[B)B", "GetWriteSingleBlock_arrayBarrayBBarrayBHandler:Com.ST.Syroza.Command.IVicinityCommandInterfaceInvoker, TALSAVEL")]
	sbyte WriteSingleBlock(byte[] p0, byte[] p1, sbyte p2, byte[] p3);
}
