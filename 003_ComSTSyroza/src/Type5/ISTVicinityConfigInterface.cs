/*
 * Declares the managed view of a Java interface of configuration calls: two take no arguments and
 * return raw byte arrays, and three each take one Java byte and return one. Java byte maps to
 * sbyte, so values above 127 must be passed as negatives; for example, unchecked((sbyte)0x80) is
 * -128.
 */
using System;

namespace Com.ST.Syroza.Type5;


[global::Android.Runtime.Register("com/st/syroza/type5/STVicinityConfigInterface", "", "Com.ST.Syroza.Type5.ISTVicinityConfigInterfaceInvoker")]
public interface ISTVicinityConfigInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{

	[global::Android.Runtime.Register("checkEHEn", "()[B", "GetCheckEHEnHandler:Com.ST.Syroza.Type5.ISTVicinityConfigInterfaceInvoker, TALSAVEL")]
	byte[] CheckEHEn();

	[global::Android.Runtime.Register("readCfg", "()[B", "GetReadCfgHandler:Com.ST.Syroza.Type5.ISTVicinityConfigInterfaceInvoker, TALSAVEL")]
	byte[] ReadCfg();

	/// <summary>
	/// (B)B: both the sbyte argument and the result cross JNI as Java bytes, and the returned sbyte
	/// is the call's only output.
	/// </summary>
	[global::Android.Runtime.Register("setRstEHEn", "(B)B", "GetSetRstEHEn_BHandler:Com.ST.Syroza.Type5.ISTVicinityConfigInterfaceInvoker, TALSAVEL")]
	sbyte SetRstEHEn(sbyte p0);

	[global::Android.Runtime.Register("writeDOCfg", "(B)B", "GetWriteDOCfg_BHandler:Com.ST.Syroza.Type5.ISTVicinityConfigInterfaceInvoker, TALSAVEL")]
	sbyte WriteDOCfg(sbyte p0);

	[global::Android.Runtime.Register("writeEHCfg", "(B)B", "GetWriteEHCfg_BHandler:Com.ST.Syroza.Type5.ISTVicinityConfigInterfaceInvoker, TALSAVEL")]
	sbyte WriteEHCfg(sbyte p0);
}
