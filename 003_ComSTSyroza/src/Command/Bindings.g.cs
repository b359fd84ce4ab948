using Android.Runtime;

namespace Com.ST.Syroza.Command {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']"
	[Register ("com/st/syroza/command/Iso14443aCommandInterface", "", "Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker")]
	public interface IIso14443aCommandInterface : IJavaObject {

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='anticollision1' and count(parameter)=0]"
		[Register ("anticollision1", "()[B", "GetAnticollision1Handler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Anticollision1 ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='anticollision2' and count(parameter)=0]"
		[Register ("anticollision2", "()[B", "GetAnticollision2Handler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Anticollision2 ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='anticollision3' and count(parameter)=0]"
		[Register ("anticollision3", "()[B", "GetAnticollision3Handler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Anticollision3 ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='deselect' and count(parameter)=0]"
		[Register ("deselect", "()[B", "GetDeselectHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Deselect ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='hltA' and count(parameter)=0]"
		[Register ("hltA", "()V", "GetHltAHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		void HltA ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='iso14443aSelectTag' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("iso14443aSelectTag", "([B)[B", "GetIso14443aSelectTag_arrayBHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Iso14443aSelectTag (byte[]? p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='iso14443aSelectTag' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte']]"
		[Register ("iso14443aSelectTag", "([BB)[B", "GetIso14443aSelectTag_arrayBBHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Iso14443aSelectTag (byte[]? p0, sbyte p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='iso14443aSelectTag' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("iso14443aSelectTag", "([BBB[B)[B", "GetIso14443aSelectTag_arrayBBBarrayBHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Iso14443aSelectTag (byte[]? p0, sbyte p1, sbyte p2, byte[]? p3);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='pps' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("pps", "(B[B)[B", "GetPps_BarrayBHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Pps (sbyte p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='rats' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("rats", "(B)[B", "GetRats_BHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Rats (sbyte p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='rats' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("rats", "(BB)[B", "GetRats_BBHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Rats (sbyte p0, sbyte p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='reqA' and count(parameter)=0]"
		[Register ("reqA", "()[B", "GetReqAHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? ReqA ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='select1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("select1", "([B)[B", "GetSelect1_arrayBHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Select1 (byte[]? p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='select2' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("select2", "([B)[B", "GetSelect2_arrayBHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Select2 (byte[]? p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='select3' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("select3", "([B)[B", "GetSelect3_arrayBHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Select3 (byte[]? p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443aCommandInterface']/method[@name='wupA' and count(parameter)=0]"
		[Register ("wupA", "()[B", "GetWupAHandler:Com.ST.Syroza.Command.IIso14443aCommandInterfaceInvoker, TALSAVEL")]
		byte[]? WupA ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443bCommandInterface']"
	[Register ("com/st/syroza/command/Iso14443bCommandInterface", "", "Com.ST.Syroza.Command.IIso14443bCommandInterfaceInvoker")]
	public interface IIso14443bCommandInterface : IJavaObject {

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443bCommandInterface']/method[@name='anticollision_iso14443b' and count(parameter)=0]"
		[Register ("anticollision_iso14443b", "()Ljava/util/List;", "GetAnticollision_iso14443bHandler:Com.ST.Syroza.Command.IIso14443bCommandInterfaceInvoker, TALSAVEL")]
		System.Collections.Generic.IList<string>? Anticollision_iso14443b ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443bCommandInterface']/method[@name='attriB' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("attriB", "([B)[B", "GetAttriB_arrayBHandler:Com.ST.Syroza.Command.IIso14443bCommandInterfaceInvoker, TALSAVEL")]
		byte[]? AttriB (byte[]? p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443bCommandInterface']/method[@name='deselect' and count(parameter)=0]"
		[Register ("deselect", "()[B", "GetDeselectHandler:Com.ST.Syroza.Command.IIso14443bCommandInterfaceInvoker, TALSAVEL")]
		byte[]? Deselect ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443bCommandInterface']/method[@name='hltB' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("hltB", "([B)V", "GetHltB_arrayBHandler:Com.ST.Syroza.Command.IIso14443bCommandInterfaceInvoker, TALSAVEL")]
		void HltB (byte[]? p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443bCommandInterface']/method[@name='reqB' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("reqB", "(BB)[B", "GetReqB_BBHandler:Com.ST.Syroza.Command.IIso14443bCommandInterfaceInvoker, TALSAVEL")]
		byte[]? ReqB (sbyte p0, sbyte p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443bCommandInterface']/method[@name='slotMarker' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("slotMarker", "(B)[B", "GetSlotMarker_BHandler:Com.ST.Syroza.Command.IIso14443bCommandInterfaceInvoker, TALSAVEL")]
		byte[]? SlotMarker (sbyte p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso14443bCommandInterface']/method[@name='wupB' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("wupB", "(BB)[B", "GetWupB_BBHandler:Com.ST.Syroza.Command.IIso14443bCommandInterfaceInvoker, TALSAVEL")]
		byte[]? WupB (sbyte p0, sbyte p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']"
	[Register ("com/st/syroza/command/Iso15693CommandInterface", "", "Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker")]
	public interface IIso15693CommandInterface : IJavaObject {

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedGetMultipleBlockSecStatus' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("extendedGetMultipleBlockSecStatus", "([B[B)[B", "GetExtendedGetMultipleBlockSecStatus_arrayBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ExtendedGetMultipleBlockSecStatus (byte[]? p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedGetMultipleBlockSecStatus' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("extendedGetMultipleBlockSecStatus", "([B[BB[B)[B", "GetExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ExtendedGetMultipleBlockSecStatus (byte[]? p0, byte[]? p1, sbyte p2, byte[]? p3);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedGetSystemInfo' and count(parameter)=0]"
		[Register ("extendedGetSystemInfo", "()[B", "GetExtendedGetSystemInfoHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ExtendedGetSystemInfo ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedGetSystemInfo' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("extendedGetSystemInfo", "(B)[B", "GetExtendedGetSystemInfo_BHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ExtendedGetSystemInfo (sbyte p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedGetSystemInfo' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("extendedGetSystemInfo", "(BB[B)[B", "GetExtendedGetSystemInfo_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ExtendedGetSystemInfo (sbyte p0, sbyte p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedLockSingleBlock' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("extendedLockSingleBlock", "([B)B", "GetExtendedLockSingleBlock_arrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte ExtendedLockSingleBlock (byte[]? p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedLockSingleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("extendedLockSingleBlock", "([BB[B)B", "GetExtendedLockSingleBlock_arrayBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte ExtendedLockSingleBlock (byte[]? p0, sbyte p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedReadMultipleBlock' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("extendedReadMultipleBlock", "([B[B)[B", "GetExtendedReadMultipleBlock_arrayBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ExtendedReadMultipleBlock (byte[]? p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedReadMultipleBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("extendedReadMultipleBlock", "([B[BB[B)[B", "GetExtendedReadMultipleBlock_arrayBarrayBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ExtendedReadMultipleBlock (byte[]? p0, byte[]? p1, sbyte p2, byte[]? p3);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedReadSingleBlock' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("extendedReadSingleBlock", "([B)[B", "GetExtendedReadSingleBlock_arrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ExtendedReadSingleBlock (byte[]? p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedReadSingleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("extendedReadSingleBlock", "([BB[B)[B", "GetExtendedReadSingleBlock_arrayBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ExtendedReadSingleBlock (byte[]? p0, sbyte p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedWriteMultipleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("extendedWriteMultipleBlock", "([B[B[B)B", "GetExtendedWriteMultipleBlock_arrayBarrayBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte ExtendedWriteMultipleBlock (byte[]? p0, byte[]? p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedWriteMultipleBlock' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte[]']]"
		[Register ("extendedWriteMultipleBlock", "([B[B[BB[B)B", "GetExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte ExtendedWriteMultipleBlock (byte[]? p0, byte[]? p1, byte[]? p2, sbyte p3, byte[]? p4);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedWriteSingleBlock' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("extendedWriteSingleBlock", "([B[B)B", "GetExtendedWriteSingleBlock_arrayBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte ExtendedWriteSingleBlock (byte[]? p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='extendedWriteSingleBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("extendedWriteSingleBlock", "([B[BB[B)B", "GetExtendedWriteSingleBlock_arrayBarrayBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte ExtendedWriteSingleBlock (byte[]? p0, byte[]? p1, sbyte p2, byte[]? p3);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='getMultipleBlockSecStatus' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("getMultipleBlockSecStatus", "(BB)[B", "GetGetMultipleBlockSecStatus_BBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? GetMultipleBlockSecStatus (sbyte p0, sbyte p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='getMultipleBlockSecStatus' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("getMultipleBlockSecStatus", "(BBB[B)[B", "GetGetMultipleBlockSecStatus_BBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? GetMultipleBlockSecStatus (sbyte p0, sbyte p1, sbyte p2, byte[]? p3);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='getSystemInfo' and count(parameter)=0]"
		[Register ("getSystemInfo", "()[B", "GetGetSystemInfoHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? GetSystemInfo ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='getSystemInfo' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("getSystemInfo", "(B[B)[B", "GetGetSystemInfo_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? GetSystemInfo (sbyte p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='inventory' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("inventory", "(B)[B", "GetInventory_BHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? Inventory (sbyte p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='inventory' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("inventory", "(BB)[B", "GetInventory_BBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? Inventory (sbyte p0, sbyte p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='inventory' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("inventory", "(BB[B)[B", "GetInventory_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? Inventory (sbyte p0, sbyte p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='inventory' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte']]"
		[Register ("inventory", "(BB[BB)[B", "GetInventory_BBarrayBBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? Inventory (sbyte p0, sbyte p1, byte[]? p2, sbyte p3);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='lockAFI' and count(parameter)=0]"
		[Register ("lockAFI", "()B", "GetLockAFIHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte LockAFI ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='lockAFI' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("lockAFI", "(B[B)B", "GetLockAFI_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte LockAFI (sbyte p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='lockBlock' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("lockBlock", "(B)B", "GetLockBlock_BHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte LockBlock (sbyte p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='lockBlock' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("lockBlock", "(BB[B)B", "GetLockBlock_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte LockBlock (sbyte p0, sbyte p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='lockDSFID' and count(parameter)=0]"
		[Register ("lockDSFID", "()B", "GetLockDSFIDHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte LockDSFID ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='lockDSFID' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("lockDSFID", "(B[B)B", "GetLockDSFID_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte LockDSFID (sbyte p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='readMultipleBlock' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("readMultipleBlock", "(BB)[B", "GetReadMultipleBlock_BBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ReadMultipleBlock (sbyte p0, sbyte p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='readMultipleBlock' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("readMultipleBlock", "(BBB[B)[B", "GetReadMultipleBlock_BBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ReadMultipleBlock (sbyte p0, sbyte p1, sbyte p2, byte[]? p3);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='readSingleBlock' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("readSingleBlock", "(B)[B", "GetReadSingleBlock_BHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ReadSingleBlock (sbyte p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='readSingleBlock' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("readSingleBlock", "(BB[B)[B", "GetReadSingleBlock_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		byte[]? ReadSingleBlock (sbyte p0, sbyte p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='resetToReady' and count(parameter)=0]"
		[Register ("resetToReady", "()B", "GetResetToReadyHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte ResetToReady ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='resetToReady' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("resetToReady", "(B[B)B", "GetResetToReady_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte ResetToReady (sbyte p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='select' and count(parameter)=0]"
		[Register ("select", "()B", "GetSelectHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte Select ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='select' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("select", "(B[B)B", "GetSelect_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte Select (sbyte p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='stayQuiet' and count(parameter)=0]"
		[Register ("stayQuiet", "()B", "GetStayQuietHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte StayQuiet ();

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='stayQuiet' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("stayQuiet", "(B[B)B", "GetStayQuiet_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte StayQuiet (sbyte p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='writeAFI' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("writeAFI", "(B)B", "GetWriteAFI_BHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteAFI (sbyte p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='writeAFI' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("writeAFI", "(BB[B)B", "GetWriteAFI_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteAFI (sbyte p0, sbyte p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='writeDSFID' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("writeDSFID", "(B)B", "GetWriteDSFID_BHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteDSFID (sbyte p0);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='writeDSFID' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("writeDSFID", "(BB[B)B", "GetWriteDSFID_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteDSFID (sbyte p0, sbyte p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='writeMultipleBlock' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("writeMultipleBlock", "(BB[B)B", "GetWriteMultipleBlock_BBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteMultipleBlock (sbyte p0, sbyte p1, byte[]? p2);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='writeMultipleBlock' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte[]']]"
		[Register ("writeMultipleBlock", "(BB[BB[B)B", "GetWriteMultipleBlock_BBarrayBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteMultipleBlock (sbyte p0, sbyte p1, byte[]? p2, sbyte p3, byte[]? p4);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='writeSingleBlock' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("writeSingleBlock", "(B[B)B", "GetWriteSingleBlock_BarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteSingleBlock (sbyte p0, byte[]? p1);

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Iso15693CommandInterface']/method[@name='writeSingleBlock' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("writeSingleBlock", "(B[BB[B)B", "GetWriteSingleBlock_BarrayBBarrayBHandler:Com.ST.Syroza.Command.IIso15693CommandInterfaceInvoker, TALSAVEL")]
		sbyte WriteSingleBlock (sbyte p0, byte[]? p1, sbyte p2, byte[]? p3);
	}
}
