/*
 * Declares the managed view of a Java interface for read and write passwords: changing, verifying,
 * locking and unlocking, plus queries for length and whether a password is requested. Read and
 * write operations come in matching pairs with identical signatures, so only the Java method name
 * selects which one runs. Most overloads take a leading int. The change and verify calls also have
 * a shorter overload that takes a single byte array.
 */
using System;

namespace Com.ST.Syroza.Type4a;


[global::Android.Runtime.Register("com/st/syroza/type4a/STType4PasswordInterface", "", "Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker")]
public interface ISTType4PasswordInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// This short form takes one byte array, while the (I[B[B) overload adds a leading int and a
	/// second array.
	/// </summary>
	[global::Android.Runtime.Register("changeReadPassword", "([B)V", "GetChangeReadPassword_arrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void ChangeReadPassword(byte[] p0);

	/// <summary>
	/// The two byte arrays after the int have the same JNI type, so swapping them still compiles
	/// and binds; the argument order must match the Java method.
	/// </summary>
	[global::Android.Runtime.Register("changeReadPassword", "(I[B[B)V", "GetChangeReadPassword_IarrayBarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void ChangeReadPassword(int p0, byte[] p1, byte[] p2);

	[global::Android.Runtime.Register("changeWritePassword", "([B)V", "GetChangeWritePassword_arrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void ChangeWritePassword(byte[] p0);

	[global::Android.Runtime.Register("changeWritePassword", "(I[B[B)V", "GetChangeWritePassword_IarrayBarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void ChangeWritePassword(int p0, byte[] p1, byte[] p2);

	/// <summary>
	/// Takes an int and returns an int ((I)I), the same shape as GetWritePasswordLengthInBytes.
	/// </summary>
	[global::Android.Runtime.Register("getReadPasswordLengthInBytes", "(I)I", "GetGetReadPasswordLengthInBytes_IHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	int GetReadPasswordLengthInBytes(int p0);

	[global::Android.Runtime.Register("getWritePasswordLengthInBytes", "(I)I", "GetGetWritePasswordLengthInBytes_IHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	int GetWritePasswordLengthInBytes(int p0);

	/// <summary>
	/// Returns a Java boolean (Z) for the given int, with the same shape as
	/// IsWritePasswordRequested.
	/// </summary>
	[global::Android.Runtime.Register("isReadPasswordRequested", "(I)Z", "GetIsReadPasswordRequested_IHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	bool IsReadPasswordRequested(int p0);

	[global::Android.Runtime.Register("isWritePasswordRequested", "(I)Z", "GetIsWritePasswordRequested_IHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	bool IsWritePasswordRequested(int p0);

	/// <summary>
	/// LockRead, LockReadPermanently, LockWrite, LockWritePermanently, UnlockRead and UnlockWrite
	/// all have the signature (I[B)V, so a call to the wrong one still binds and runs.
	/// </summary>
	[global::Android.Runtime.Register("lockRead", "(I[B)V", "GetLockRead_IarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void LockRead(int p0, byte[] p1);

	[global::Android.Runtime.Register("lockReadPermanently", "(I[B)V", "GetLockReadPermanently_IarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void LockReadPermanently(int p0, byte[] p1);

	[global::Android.Runtime.Register("lockWrite", "(I[B)V", "GetLockWrite_IarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void LockWrite(int p0, byte[] p1);

	[global::Android.Runtime.Register("lockWritePermanently", "(I[B)V", "GetLockWritePermanently_IarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void LockWritePermanently(int p0, byte[] p1);

	[global::Android.Runtime.Register("unlockRead", "(I[B)V", "GetUnlockRead_IarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void UnlockRead(int p0, byte[] p1);

	[global::Android.Runtime.Register("unlockWrite", "(I[B)V", "GetUnlockWrite_IarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void UnlockWrite(int p0, byte[] p1);

	/// <summary>
	/// The ([B) overload leaves out the int taken by the (I[B) overload, and both return void.
	/// </summary>
	[global::Android.Runtime.Register("verifyReadPassword", "([B)V", "GetVerifyReadPassword_arrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void VerifyReadPassword(byte[] p0);

	[global::Android.Runtime.Register("verifyReadPassword", "(I[B)V", "GetVerifyReadPassword_IarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void VerifyReadPassword(int p0, byte[] p1);

	[global::Android.Runtime.Register("verifyWritePassword", "([B)V", "GetVerifyWritePassword_arrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void VerifyWritePassword(byte[] p0);

	[global::Android.Runtime.Register("verifyWritePassword", "(I[B)V", "GetVerifyWritePassword_IarrayBHandler:Com.ST.Syroza.Type4a.ISTType4PasswordInterfaceInvoker, TALSAVEL")]
	void VerifyWritePassword(int p0, byte[] p1);
}
