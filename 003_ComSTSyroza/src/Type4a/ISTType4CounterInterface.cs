/*
 * Declares the managed view of a Java interface for a counter: get-only properties report its
 * value and flags, and void methods change its settings. Each property carries its Register
 * attribute on the getter, so a Java get- or is-method backs the C# property. The state-changing
 * methods take no arguments and return nothing, so re-reading the properties is how this interface
 * shows their effect.
 */
using System;

namespace Com.ST.Syroza.Type4a;


[global::Android.Runtime.Register("com/st/syroza/type4a/STType4CounterInterface", "", "Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker")]
public interface ISTType4CounterInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// JNI ()I: a Java int read through getCounterValue, exposed as a get-only property.
	/// </summary>
	int CounterValue
	{
		[global::Android.Runtime.Register("getCounterValue", "()I", "GetGetCounterValueHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
		get;
	}

	/// <summary>
	/// A Java byte (B) is signed, so values above 127 read back as negative: 0xC8 arrives as -56,
	/// and casting to byte gives 200.
	/// </summary>
	sbyte EventCounter
	{
		[global::Android.Runtime.Register("getEventCounter", "()B", "GetGetEventCounterHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
		get;
	}

	/// <summary>
	/// Z in the signature is a Java boolean, mapped to bool, and the is-prefixed Java name becomes
	/// the property name.
	/// </summary>
	bool IsCounterEnabled
	{
		[global::Android.Runtime.Register("isCounterEnabled", "()Z", "GetIsCounterEnabledHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
		get;
	}

	bool IsCounterIncrementedOnRead
	{
		[global::Android.Runtime.Register("isCounterIncrementedOnRead", "()Z", "GetIsCounterIncrementedOnReadHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
		get;
	}

	bool IsCounterIncrementedOnWrite
	{
		[global::Android.Runtime.Register("isCounterIncrementedOnWrite", "()Z", "GetIsCounterIncrementedOnWriteHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
		get;
	}

	bool IsCounterLocked
	{
		[global::Android.Runtime.Register("isCounterLocked", "()Z", "GetIsCounterLockedHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
		get;
	}

	[global::Android.Runtime.Register("disableCounter", "()V", "GetDisableCounterHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
	void DisableCounter();

	[global::Android.Runtime.Register("enableCounter", "()V", "GetEnableCounterHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
	void EnableCounter();

	/// <summary>
	/// Returns the counter as a raw byte array, next to the int CounterValue; this declaration
	/// fixes no byte order.
	/// </summary>
	[global::Android.Runtime.Register("getCounterBytes", "()[B", "GetGetCounterBytesHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
	byte[] GetCounterBytes();

	[global::Android.Runtime.Register("incrementCounterOnRead", "()V", "GetIncrementCounterOnReadHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
	void IncrementCounterOnRead();

	[global::Android.Runtime.Register("incrementCounterOnWrite", "()V", "GetIncrementCounterOnWriteHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
	void IncrementCounterOnWrite();

	[global::Android.Runtime.Register("lockCounter", "()V", "GetLockCounterHandler:Com.ST.Syroza.Type4a.ISTType4CounterInterfaceInvoker, TALSAVEL")]
	void LockCounter();
}
