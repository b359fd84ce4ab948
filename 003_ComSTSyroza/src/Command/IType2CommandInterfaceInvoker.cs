/*
 * Presents a Java object that implements the Java Type2CommandInterface as the managed
 * IType2CommandInterface, and carries calls across JNI in both directions. A managed call packs
 * its arguments into JniArgumentValue slots. It then invokes the abstract Java method by its
 * name-and-signature key and copies the Java byte[] that comes back into a managed array. For
 * Java-to-managed calls, each handler getter supplies a cached delegate to an n_ method. That
 * method finds the managed implementation behind a Java reference and returns its result as a new
 * Java array. All paths share the static peer-members table declared at the end of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type2CommandInterface']"
	[Register ("com/st/syroza/command/Type2CommandInterface", DoNotGenerateAcw=true)]
	internal class IType2CommandInterfaceInvoker : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IType2CommandInterface {
		/// <summary>
		/// Gives the JNI class handle of the Java interface, taken from the same peer-members table
		/// that every invoke call uses.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_st_syroza_command_Type2CommandInterface.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base class at this interface's member table, so instance
		/// calls are looked up on Type2CommandInterface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_st_syroza_command_Type2CommandInterface;
			}
		}

		/// <summary>
		/// Reports the interface's class handle to the base class; ThresholdType below reports the
		/// managed peer type recorded in the same table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_com_st_syroza_command_Type2CommandInterface.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_com_st_syroza_command_Type2CommandInterface.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether to copy the
		/// incoming JNI reference, take it over, or leave it alone.
		/// </summary>
		public IType2CommandInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_read_Read_B_arrayB;
		/// <summary>
		/// Builds the JNI callback delegate on the first request and returns the cached one after
		/// that. The Register attribute on Read names this getter, which is how Java's read is
		/// bound to n_Read_B.
		/// </summary>
		static Delegate GetRead_BHandler ()
		{
			if (cb_read_Read_B_arrayB == null)
				cb_read_Read_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_Read_B);
			return cb_read_Read_B_arrayB;
		}

		/// <summary>
		/// Runs when Java calls read on a managed implementation. It resolves the managed object
		/// without taking over the caller's reference, calls Read, and hands back a fresh Java copy
		/// of the result.
		/// </summary>
		static IntPtr n_Read_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType2CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Read (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type2CommandInterface']/method[@name='read' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("read", "(B)[B", "GetRead_BHandler")]
		public unsafe byte[] Read (sbyte p0)
		{
			// The key selects the Java method by name and JNI signature: one Java byte in, byte[]
			// out. Java bytes are signed, so a value of 0xFF is passed as unchecked((sbyte)0xFF),
			// which is -1 with the same bit pattern.
			const global::System.String __id = "read.(B)[B";
			// A single argument slot on the stack, so the call allocates nothing on the heap for
			// its arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// With TransferLocalRef, GetArray copies the returned Java array into a managed byte[]
			// and releases the local reference. Repeated calls therefore do not pile up JNI local
			// references.
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type2CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_sectorSelect_SectorSelect_B_arrayB;
		static Delegate GetSectorSelect_BHandler ()
		{
			if (cb_sectorSelect_SectorSelect_B_arrayB == null)
				cb_sectorSelect_SectorSelect_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SectorSelect_B);
			return cb_sectorSelect_SectorSelect_B_arrayB;
		}

		static IntPtr n_SectorSelect_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType2CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.SectorSelect (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type2CommandInterface']/method[@name='sectorSelect' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("sectorSelect", "(B)[B", "GetSectorSelect_BHandler")]
		public unsafe byte[] SectorSelect (sbyte p0)
		{
			// Same call shape as Read; only this name-and-signature string decides which Java
			// method runs.
			const global::System.String __id = "sectorSelect.(B)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type2CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_sectorSelectCmdPacket1_SectorSelectCmdPacket1_arrayB;
		static Delegate GetSectorSelectCmdPacket1Handler ()
		{
			if (cb_sectorSelectCmdPacket1_SectorSelectCmdPacket1_arrayB == null)
				cb_sectorSelectCmdPacket1_SectorSelectCmdPacket1_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SectorSelectCmdPacket1);
			return cb_sectorSelectCmdPacket1_SectorSelectCmdPacket1_arrayB;
		}

		/// <summary>
		/// The delegate type has no byte parameter, matching the ()[B signature of this no-argument
		/// method.
		/// </summary>
		static IntPtr n_SectorSelectCmdPacket1 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType2CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.SectorSelectCmdPacket1 ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type2CommandInterface']/method[@name='sectorSelectCmdPacket1' and count(parameter)=0]"
		[Register ("sectorSelectCmdPacket1", "()[B", "GetSectorSelectCmdPacket1Handler")]
		public unsafe byte[] SectorSelectCmdPacket1 ()
		{
			const global::System.String __id = "sectorSelectCmdPacket1.()[B";
			// Passes null for the argument pointer because the Java method takes no parameters.
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type2CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_sectorSelectCmdPacket2_SectorSelectCmdPacket2_B_arrayB;
		static Delegate GetSectorSelectCmdPacket2_BHandler ()
		{
			if (cb_sectorSelectCmdPacket2_SectorSelectCmdPacket2_B_arrayB == null)
				cb_sectorSelectCmdPacket2_SectorSelectCmdPacket2_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SectorSelectCmdPacket2_B);
			return cb_sectorSelectCmdPacket2_SectorSelectCmdPacket2_B_arrayB;
		}

		static IntPtr n_SectorSelectCmdPacket2_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType2CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.SectorSelectCmdPacket2 (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type2CommandInterface']/method[@name='sectorSelectCmdPacket2' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("sectorSelectCmdPacket2", "(B)[B", "GetSectorSelectCmdPacket2_BHandler")]
		public unsafe byte[] SectorSelectCmdPacket2 (sbyte p0)
		{
			const global::System.String __id = "sectorSelectCmdPacket2.(B)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type2CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_write_Write_BarrayB_arrayB;
		static Delegate GetWrite_BarrayBHandler ()
		{
			if (cb_write_Write_BarrayB_arrayB == null)
				cb_write_Write_BarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_Write_BarrayB);
			return cb_write_Write_BarrayB_arrayB;
		}

		/// <summary>
		/// Copies the incoming Java array into a managed one and calls Write. It then copies the
		/// managed contents back, so the Java caller sees any change the implementation made to p1.
		/// </summary>
		static IntPtr n_Write_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType2CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Java caller still owns native_p1; only a managed copy is
			// made here.
			var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is built before the copy-back, so Java receives both the return
			// value and the updated argument.
			var __ret = JNIEnv.NewArray (__this.Write (p0, p1));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type2CommandInterface']/method[@name='write' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("write", "(B[B)[B", "GetWrite_BarrayBHandler")]
		public unsafe byte[] Write (sbyte p0, byte[] p1)
		{
			const global::System.String __id = "write.(B[B)[B";
			// Java works on this new Java copy of p1, not on the managed array itself.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members_com_st_syroza_command_Type2CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the native call and the copy-back have finished.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// One table of class and method lookups behind every member above; the string is the JNI
		/// class name, and the invoker type is recorded as the managed peer.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_command_Type2CommandInterface = new XAPeerMembers ("com/st/syroza/command/Type2CommandInterface", typeof (IType2CommandInterfaceInvoker));
	}
}
