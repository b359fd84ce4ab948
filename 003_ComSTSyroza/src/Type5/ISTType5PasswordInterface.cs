/*
 * Declares the managed view of a Java interface for numbered passwords. A property and two queries
 * return ints, and three void calls present a password, write one or set a number. Every member
 * passes ints or byte arrays, and none uses the Java byte type.
 */
using System;

namespace Com.ST.Syroza.Type5;


[global::Android.Runtime.Register("com/st/syroza/type5/STType5PasswordInterface", "", "Com.ST.Syroza.Type5.ISTType5PasswordInterfaceInvoker")]
public interface ISTType5PasswordInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// A get-only property backed by the Java getConfigurationPasswordNumber, with no matching
	/// setter, unlike GetPasswordNumber and SetPasswordNumber.
	/// </summary>
	int ConfigurationPasswordNumber
	{
		[global::Android.Runtime.Register("getConfigurationPasswordNumber", "()I", "GetGetConfigurationPasswordNumberHandler:Com.ST.Syroza.Type5.ISTType5PasswordInterfaceInvoker, TALSAVEL")]
		get;
	}

	[global::Android.Runtime.Register("getPasswordLength", "(I)I", "GetGetPasswordLength_IHandler:Com.ST.Syroza.Type5.ISTType5PasswordInterfaceInvoker, TALSAVEL")]
	int GetPasswordLength(int p0);

	[global::Android.Runtime.Register("getPasswordNumber", "(I)I", "GetGetPasswordNumber_IHandler:Com.ST.Syroza.Type5.ISTType5PasswordInterfaceInvoker, TALSAVEL")]
	int GetPasswordNumber(int p0);

	[global::Android.Runtime.Register("presentPassword", "(I[B)V", "GetPresentPassword_IarrayBHandler:Com.ST.Syroza.Type5.ISTType5PasswordInterfaceInvoker, TALSAVEL")]
	void PresentPassword(int p0, byte[] p1);

	/// <summary>
	/// Takes two ints ((II)V), while GetPasswordNumber reads a value back from a single int
	/// argument.
	/// </summary>
	[global::Android.Runtime.Register("setPasswordNumber", "(II)V", "GetSetPasswordNumber_IIHandler:Com.ST.Syroza.Type5.ISTType5PasswordInterfaceInvoker, TALSAVEL")]
	void SetPasswordNumber(int p0, int p1);

	[global::Android.Runtime.Register("writePassword", "(I[B)V", "GetWritePassword_IarrayBHandler:Com.ST.Syroza.Type5.ISTType5PasswordInterfaceInvoker, TALSAVEL")]
	void WritePassword(int p0, byte[] p1);
}
