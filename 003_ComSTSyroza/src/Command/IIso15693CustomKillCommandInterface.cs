/*
 * Binds a smaller Java interface holding only kill, lockKill and writeKill, with the same JNI
 * signatures as the members of the same names in IIso15693CustomCommandInterface but with its own
 * invoker for the connectors.
 */
using Android.Runtime;

namespace Com.ST.Syroza.Command
{
	[global::Android.Runtime.RegisterAttribute ("com/st/syroza/command/Iso15693CustomKillCommandInterface", "", "Com.ST.Syroza.Command.IIso15693CustomKillCommandInterfaceInvoker")]
	public interface IIso15693CustomKillCommandInterface : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Returns one signed byte, so a result of 0x80 or more arrives negative.
		/// </summary>
		[global::Android.Runtime.Register ("kill", "([B)B", "GetKill_arrayBHandler:Com.ST.Syroza.Command.IIso15693CustomKillCommandInterfaceInvoker, TALSAVEL")]
		sbyte Kill(byte[] p0);

		[global::Android.Runtime.Register ("lockKill", "()B", "GetLockKillHandler:Com.ST.Syroza.Command.IIso15693CustomKillCommandInterfaceInvoker, TALSAVEL")]
		sbyte LockKill();

		[global::Android.Runtime.Register ("writeKill", "([B)B", "GetWriteKill_arrayBHandler:Com.ST.Syroza.Command.IIso15693CustomKillCommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteKill(byte[] p0);
	}
}
