/*
 * Declares the C# face of a Java interface from an Android library: each member is bound by its
 * Java name and JNI signature to a Java method, and calls made from C# go across JNI to the
 * wrapped Java object. Java byte parameters and results appear here as sbyte, and Java byte arrays
 * appear as byte[]. A result typed sbyte carries one byte, and a byte[] result carries a whole
 * buffer. Several Java names are overloaded, and only the JNI signature in each Register attribute
 * tells those overloads apart, so the C# parameter list, the signature string and the handler name
 * must change together.
 */
using Android.Runtime;

namespace Com.ST.Syroza.Command
{
	/// <summary>
	/// The attribute ties this interface to its Java type name and names the invoker class that
	/// wraps a Java object handed back as this interface; renaming either string breaks that lookup
	/// at runtime, not at compile time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/st/syroza/command/Iso15693CustomCommandInterface", "", "Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker")]
	public interface IIso15693CustomCommandInterface : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// "(B[B)[B" means one Java byte, then a byte array, returning a byte array; because Java
		/// bytes are signed, a value such as 0xA0 must be passed as unchecked((sbyte)0xA0), which
		/// is -96.
		/// </summary>
		[global::Android.Runtime.Register ("checkEHEn", "(B[B)[B", "GetCheckEHEn_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] CheckEHEn(sbyte p0, byte[] p1);

		/// <summary>
		/// Takes no arguments and returns the buffer the Java method gives back, so the caller must
		/// check its length before indexing it.
		/// </summary>
		[global::Android.Runtime.Register ("enableEAS", "()[B", "GetEnableEASHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] EnableEAS();

		/// <summary>
		/// "([B)B" returns a single Java byte, so a returned 0xFF reads as -1 here; cast it to byte
		/// to compare it with unsigned constants.
		/// </summary>
		[global::Android.Runtime.Register ("enableUntraceableMode", "([B)B", "GetEnableUntraceableMode_arrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte EnableUntraceableMode(byte[] p0);

		/// <summary>
		/// Both arguments are byte arrays, passed in the same order as the "([B[B)" signature lists
		/// them.
		/// </summary>
		[global::Android.Runtime.Register ("fastExtendedReadMultipleBlock", "([B[B)[B", "GetFastExtendedReadMultipleBlock_arrayBarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastExtendedReadMultipleBlock(byte[] p0, byte[] p1);

		[global::Android.Runtime.Register ("fastExtendedReadSingleBlock", "([B)[B", "GetFastExtendedReadSingleBlock_arrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastExtendedReadSingleBlock(byte[] p0);

		[global::Android.Runtime.Register ("fastInitiate", "(B)[B", "GetFastInitiate_BHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastInitiate(sbyte p0);

		/// <summary>
		/// First of four Java overloads named fastInventoryInitiated; they differ only in arity,
		/// shown by the signatures (B), (BB), (BB[B) and (BB[BB), and each has its own handler name
		/// so the invoker can tell them apart.
		/// </summary>
		[global::Android.Runtime.Register ("fastInventoryInitiated", "(B)[B", "GetFastInventoryInitiated_BHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastInventoryInitiated(sbyte p0);

		[global::Android.Runtime.Register ("fastInventoryInitiated", "(BB)[B", "GetFastInventoryInitiated_BBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastInventoryInitiated(sbyte p0, sbyte p1);

		[global::Android.Runtime.Register ("fastInventoryInitiated", "(BB[B)[B", "GetFastInventoryInitiated_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastInventoryInitiated(sbyte p0, sbyte p1, byte[] p2);

		/// <summary>
		/// The widest overload puts the byte array third and a trailing byte fourth; swapping p2
		/// and p3 in C# would not match "(BB[BB)" and the Java method could not be found.
		/// </summary>
		[global::Android.Runtime.Register ("fastInventoryInitiated", "(BB[BB)[B", "GetFastInventoryInitiated_BBarrayBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastInventoryInitiated(sbyte p0, sbyte p1, byte[] p2, sbyte p3);

		/// <summary>
		/// fastInventoryRead has four overloads, three or four single bytes, or two bytes, an
		/// array, then two or three more bytes; the Java name alone cannot pick one, only the
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("fastInventoryRead", "(BBB)[B", "GetFastInventoryRead_BBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastInventoryRead(sbyte p0, sbyte p1, sbyte p2);

		[global::Android.Runtime.Register ("fastInventoryRead", "(BBBB)[B", "GetFastInventoryRead_BBBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastInventoryRead(sbyte p0, sbyte p1, sbyte p2, sbyte p3);

		/// <summary>
		/// The array sits third among five parameters here, the same position as in the
		/// FastInventoryInitiated overloads that take an array.
		/// </summary>
		[global::Android.Runtime.Register ("fastInventoryRead", "(BB[BBB)[B", "GetFastInventoryRead_BBarrayBBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastInventoryRead(sbyte p0, sbyte p1, byte[] p2, sbyte p3, sbyte p4);

		[global::Android.Runtime.Register ("fastInventoryRead", "(BB[BBBB)[B", "GetFastInventoryRead_BBarrayBBBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastInventoryRead(sbyte p0, sbyte p1, byte[] p2, sbyte p3, sbyte p4, sbyte p5);

		[global::Android.Runtime.Register ("fastReadDynConfig", "(B)[B", "GetFastReadDynConfig_BHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastReadDynConfig(sbyte p0);

		[global::Android.Runtime.Register ("fastReadMsg", "(BB)[B", "GetFastReadMsg_BBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastReadMsg(sbyte p0, sbyte p1);

		[global::Android.Runtime.Register ("fastReadMsgLength", "()[B", "GetFastReadMsgLengthHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastReadMsgLength();

		[global::Android.Runtime.Register ("fastReadMultipleBlock", "(BB)[B", "GetFastReadMultipleBlock_BBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastReadMultipleBlock(sbyte p0, sbyte p1);

		[global::Android.Runtime.Register ("fastReadSingleBlock", "(B)[B", "GetFastReadSingleBlock_BHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] FastReadSingleBlock(sbyte p0);

		/// <summary>
		/// "(BB)B" takes two Java bytes and returns one, matching WriteDynConfig below signature
		/// for signature.
		/// </summary>
		[global::Android.Runtime.Register ("fastWriteDynConfig", "(BB)B", "GetFastWriteDynConfig_BBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte FastWriteDynConfig(sbyte p0, sbyte p1);

		[global::Android.Runtime.Register ("fastWriteMsg", "(B[B)B", "GetFastWriteMsg_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte FastWriteMsg(sbyte p0, byte[] p1);

		[global::Android.Runtime.Register ("getRandomNumber", "()[B", "GetGetRandomNumberHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] GetRandomNumber();

		/// <summary>
		/// Each plain command here that has a fast-prefixed twin, such as Initiate,
		/// InventoryInitiated, InventoryRead, ReadMsg, ReadMsgLength, ReadDynConfig, WriteDynConfig
		/// and WriteMsg, uses the same JNI signature as that twin and differs only in the Java
		/// method name it binds to.
		/// </summary>
		[global::Android.Runtime.Register ("initiate", "(B)[B", "GetInitiate_BHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] Initiate(sbyte p0);

		[global::Android.Runtime.Register ("inventoryInitiated", "(B)[B", "GetInventoryInitiated_BHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] InventoryInitiated(sbyte p0);

		[global::Android.Runtime.Register ("inventoryInitiated", "(BB)[B", "GetInventoryInitiated_BBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] InventoryInitiated(sbyte p0, sbyte p1);

		[global::Android.Runtime.Register ("inventoryInitiated", "(BB[B)[B", "GetInventoryInitiated_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] InventoryInitiated(sbyte p0, sbyte p1, byte[] p2);

		[global::Android.Runtime.Register ("inventoryInitiated", "(BB[BB)[B", "GetInventoryInitiated_BBarrayBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] InventoryInitiated(sbyte p0, sbyte p1, byte[] p2, sbyte p3);

		[global::Android.Runtime.Register ("inventoryRead", "(BBB)[B", "GetInventoryRead_BBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] InventoryRead(sbyte p0, sbyte p1, sbyte p2);

		[global::Android.Runtime.Register ("inventoryRead", "(BBBB)[B", "GetInventoryRead_BBBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] InventoryRead(sbyte p0, sbyte p1, sbyte p2, sbyte p3);

		[global::Android.Runtime.Register ("inventoryRead", "(BB[BBB)[B", "GetInventoryRead_BBarrayBBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] InventoryRead(sbyte p0, sbyte p1, byte[] p2, sbyte p3, sbyte p4);

		[global::Android.Runtime.Register ("inventoryRead", "(BB[BBBB)[B", "GetInventoryRead_BBarrayBBBBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] InventoryRead(sbyte p0, sbyte p1, byte[] p2, sbyte p3, sbyte p4, sbyte p5);

		/// <summary>
		/// Same Java name and "([B)B" signature as Kill in IIso15693CustomKillCommandInterface, but
		/// its connector points at this interface's invoker, so the two bindings are resolved
		/// separately.
		/// </summary>
		[global::Android.Runtime.Register ("kill", "([B)B", "GetKill_arrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte Kill(byte[] p0);

		[global::Android.Runtime.Register ("lockEas", "()B", "GetLockEasHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte LockEas();

		[global::Android.Runtime.Register ("lockKill", "()B", "GetLockKillHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte LockKill();

		[global::Android.Runtime.Register ("lockSector", "(BB)B", "GetLockSector_BBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte LockSector(sbyte p0, sbyte p1);

		/// <summary>
		/// "(BB[B)B" takes two bytes and then an array, and returns one byte; WriteDOCfg,
		/// WriteEHCfg and SetRstEHEn share this exact shape, so a call routed to the wrong one
		/// would still compile.
		/// </summary>
		[global::Android.Runtime.Register ("manageGpo", "(BB[B)B", "GetManageGpo_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte ManageGpo(sbyte p0, sbyte p1, byte[] p2);

		[global::Android.Runtime.Register ("presentPwd", "(B[B)B", "GetPresentPwd_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte PresentPwd(sbyte p0, byte[] p1);

		[global::Android.Runtime.Register ("readCfg", "()[B", "GetReadCfgHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] ReadCfg();

		[global::Android.Runtime.Register ("readConfig", "(B)[B", "GetReadConfig_BHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] ReadConfig(sbyte p0);

		[global::Android.Runtime.Register ("readDynConfig", "(B)[B", "GetReadDynConfig_BHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] ReadDynConfig(sbyte p0);

		[global::Android.Runtime.Register ("readMsg", "(BB)[B", "GetReadMsg_BBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] ReadMsg(sbyte p0, sbyte p1);

		[global::Android.Runtime.Register ("readMsgLength", "()[B", "GetReadMsgLengthHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] ReadMsgLength();

		/// <summary>
		/// readSignature is overloaded: this form takes nothing, while the next takes a byte and a
		/// byte array, and both return a byte array.
		/// </summary>
		[global::Android.Runtime.Register ("readSignature", "()[B", "GetReadSignatureHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] ReadSignature();

		[global::Android.Runtime.Register ("readSignature", "(B[B)[B", "GetReadSignature_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		byte[] ReadSignature(sbyte p0, byte[] p1);

		[global::Android.Runtime.Register ("resetEas", "()B", "GetResetEasHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte ResetEas();

		[global::Android.Runtime.Register ("setEas", "()B", "GetSetEasHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte SetEas();

		/// <summary>
		/// The single-byte result is signed, so any test on it for a value of 0x80 or more must
		/// first cast it to byte.
		/// </summary>
		[global::Android.Runtime.Register ("setRstEHEn", "(BB[B)B", "GetSetRstEHEn_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte SetRstEHEn(sbyte p0, sbyte p1, byte[] p2);

		[global::Android.Runtime.Register ("writeConfig", "(BB)B", "GetWriteConfig_BBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteConfig(sbyte p0, sbyte p1);

		[global::Android.Runtime.Register ("writeDOCfg", "(BB[B)B", "GetWriteDOCfg_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteDOCfg(sbyte p0, sbyte p1, byte[] p2);

		[global::Android.Runtime.Register ("writeDynConfig", "(BB)B", "GetWriteDynConfig_BBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteDynConfig(sbyte p0, sbyte p1);

		[global::Android.Runtime.Register ("writeEHCfg", "(BB[B)B", "GetWriteEHCfg_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteEHCfg(sbyte p0, sbyte p1, byte[] p2);

		/// <summary>
		/// The only member here that takes exactly one Java byte and returns one byte.
		/// </summary>
		[global::Android.Runtime.Register ("writeEasConfig", "(B)B", "GetWriteEasConfig_BHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteEasConfig(sbyte p0);

		[global::Android.Runtime.Register ("writeEasId", "([B)B", "GetWriteEasId_arrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteEasId(byte[] p0);

		[global::Android.Runtime.Register ("writeKill", "([B)B", "GetWriteKill_arrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteKill(byte[] p0);

		[global::Android.Runtime.Register ("writeMsg", "(B[B)B", "GetWriteMsg_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteMsg(sbyte p0, byte[] p1);

		/// <summary>
		/// "(B[B)B" is also the shape of PresentPwd, WriteMsg and FastWriteMsg, so only the Java
		/// name bound in the attribute separates these calls.
		/// </summary>
		[global::Android.Runtime.Register ("writePwd", "(B[B)B", "GetWritePwd_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CustomCommandInterfaceInvoker, TALSAVEL")]
		sbyte WritePwd(sbyte p0, byte[] p1);
	}
}
