/*
 * Presents a Java object that implements the Java Type4CommandInterface as the managed
 * IType4CommandInterface, carrying calls across JNI in both directions. Each managed method places
 * its byte, int or array arguments in JniArgumentValue slots. It invokes the abstract Java method
 * by its name-and-signature key and copies the returned Java byte[] into a managed array.
 * Java-to-managed calls go through delegates cached by the handler getters, which forward to n_
 * methods. Those methods find the managed implementation, call it, and return a new Java array.
 * Methods that take a byte[] copy it back after the call in both directions, so changes made on
 * the other side are kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type4CommandInterface']"
	[Register ("com/st/syroza/command/Type4CommandInterface", DoNotGenerateAcw=true)]
	internal class IType4CommandInterfaceInvoker : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IType4CommandInterface {
		/// <summary>
		/// Gives the JNI class handle of the Java interface from the shared peer-members table used
		/// by every call below.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_st_syroza_command_Type4CommandInterface.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base class at this interface's member table, so instance
		/// lookups resolve on Type4CommandInterface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_st_syroza_command_Type4CommandInterface;
			}
		}

		/// <summary>
		/// Reports the interface's class handle to the base class; ThresholdType below gives the
		/// managed peer type from the same table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_com_st_syroza_command_Type4CommandInterface.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_com_st_syroza_command_Type4CommandInterface.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the base class copies the
		/// incoming JNI reference, takes it over, or leaves it to the caller.
		/// </summary>
		public IType4CommandInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_readBinary_ReadBinary_BBB_arrayB;
		/// <summary>
		/// Creates the callback delegate once and returns the cached instance on later requests.
		/// The Register attribute on ReadBinary names this getter so Java's readBinary binds to
		/// n_ReadBinary_BBB.
		/// </summary>
		static Delegate GetReadBinary_BBBHandler ()
		{
			if (cb_readBinary_ReadBinary_BBB_arrayB == null)
				cb_readBinary_ReadBinary_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_ReadBinary_BBB);
			return cb_readBinary_ReadBinary_BBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for readBinary. It looks up the managed object behind native__this
		/// without owning that reference, passes the three bytes through unchanged, and returns a
		/// new Java array holding the result.
		/// </summary>
		static IntPtr n_ReadBinary_BBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadBinary (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type4CommandInterface']/method[@name='readBinary' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[Register ("readBinary", "(BBB)[B", "GetReadBinary_BBBHandler")]
		public unsafe byte[] ReadBinary (sbyte p0, sbyte p1, sbyte p2)
		{
			// The signature (BBB)[B means three Java bytes in and a byte[] out. Each byte is
			// signed, ranging from -128 to 127, so a value of 0x80 arrives in Java as -128.
			const global::System.String __id = "readBinary.(BBB)[B";
			// Three stack slots, filled in the order the Java parameters appear; swapping them
			// would change which Java argument gets which value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// TransferLocalRef lets GetArray copy the Java result into a managed byte[] and then
			// release the local reference.
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type4CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_select_Select_BBarrayB_arrayB;
		static Delegate GetSelect_BBarrayBHandler ()
		{
			if (cb_select_Select_BBarrayB_arrayB == null)
				cb_select_Select_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_Select_BBarrayB);
			return cb_select_Select_BBarrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed select. It copies native_p2 into a managed array and calls Select. It
		/// then copies that array back, so edits the implementation made to p2 reach the Java
		/// caller.
		/// </summary>
		static IntPtr n_Select_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Java caller keeps ownership of native_p2; only the
			// contents are copied.
			var p2 = (byte[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is turned into a Java array before the copy-back; both are complete when
			// control returns to Java.
			var __ret = JNIEnv.NewArray (__this.Select (p0, p1, p2));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type4CommandInterface']/method[@name='select' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("select", "(BB[B)[B", "GetSelect_BBarrayBHandler")]
		public unsafe byte[] Select (sbyte p0, sbyte p1, byte[] p2)
		{
			const global::System.String __id = "select.(BB[B)[B";
			// Makes a Java copy of p2; the Java method reads and may modify this copy, not the
			// managed array.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The array goes in the third slot as a JNI reference, while the two bytes above
				// go in as plain values.
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members_com_st_syroza_command_Type4CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps p2 from being collected before the native call and copy-back end.
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_selectFile_SelectFile_I_arrayB;
		static Delegate GetSelectFile_IHandler ()
		{
			if (cb_selectFile_SelectFile_I_arrayB == null)
				cb_selectFile_SelectFile_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SelectFile_I);
			return cb_selectFile_SelectFile_I_arrayB;
		}

		/// <summary>
		/// Java-to-managed selectFile: the 32-bit Java int arrives as a C# int with no sign change,
		/// unlike the byte arguments elsewhere.
		/// </summary>
		static IntPtr n_SelectFile_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.SelectFile (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type4CommandInterface']/method[@name='selectFile' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("selectFile", "(I)[B", "GetSelectFile_IHandler")]
		public unsafe byte[] SelectFile (int p0)
		{
			// The signature (I)[B takes one Java int, so a value such as 0x1234 arrives in Java as
			// 4660 across the full 32-bit range.
			const global::System.String __id = "selectFile.(I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type4CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_selectNdefTagApplication_SelectNdefTagApplication_arrayB;
		/// <summary>
		/// The no-argument delegate type matches the ()[B signature; the same pattern serves each
		/// parameterless select method below.
		/// </summary>
		static Delegate GetSelectNdefTagApplicationHandler ()
		{
			if (cb_selectNdefTagApplication_SelectNdefTagApplication_arrayB == null)
				cb_selectNdefTagApplication_SelectNdefTagApplication_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SelectNdefTagApplication);
			return cb_selectNdefTagApplication_SelectNdefTagApplication_arrayB;
		}

		/// <summary>
		/// Resolves the managed implementation for the Java reference, calls it with no arguments,
		/// and wraps its result in a new Java array.
		/// </summary>
		static IntPtr n_SelectNdefTagApplication (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.SelectNdefTagApplication ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type4CommandInterface']/method[@name='selectNdefTagApplication' and count(parameter)=0]"
		[Register ("selectNdefTagApplication", "()[B", "GetSelectNdefTagApplicationHandler")]
		public unsafe byte[] SelectNdefTagApplication ()
		{
			const global::System.String __id = "selectNdefTagApplication.()[B";
			// Passes null for the argument pointer because the Java method takes no parameters;
			// the key alone picks the method.
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type4CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_selectNdefTagApplicationMappingVersion1_SelectNdefTagApplicationMappingVersion1_arrayB;
		static Delegate GetSelectNdefTagApplicationMappingVersion1Handler ()
		{
			if (cb_selectNdefTagApplicationMappingVersion1_SelectNdefTagApplicationMappingVersion1_arrayB == null)
				cb_selectNdefTagApplicationMappingVersion1_SelectNdefTagApplicationMappingVersion1_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SelectNdefTagApplicationMappingVersion1);
			return cb_selectNdefTagApplicationMappingVersion1_SelectNdefTagApplicationMappingVersion1_arrayB;
		}

		static IntPtr n_SelectNdefTagApplicationMappingVersion1 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.SelectNdefTagApplicationMappingVersion1 ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type4CommandInterface']/method[@name='selectNdefTagApplicationMappingVersion1' and count(parameter)=0]"
		[Register ("selectNdefTagApplicationMappingVersion1", "()[B", "GetSelectNdefTagApplicationMappingVersion1Handler")]
		public unsafe byte[] SelectNdefTagApplicationMappingVersion1 ()
		{
			const global::System.String __id = "selectNdefTagApplicationMappingVersion1.()[B";
			// Same no-argument shape as SelectNdefTagApplication; only the method name in the key
			// differs.
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type4CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_selectNdefTagApplicationMappingVersion2_SelectNdefTagApplicationMappingVersion2_arrayB;
		static Delegate GetSelectNdefTagApplicationMappingVersion2Handler ()
		{
			if (cb_selectNdefTagApplicationMappingVersion2_SelectNdefTagApplicationMappingVersion2_arrayB == null)
				cb_selectNdefTagApplicationMappingVersion2_SelectNdefTagApplicationMappingVersion2_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SelectNdefTagApplicationMappingVersion2);
			return cb_selectNdefTagApplicationMappingVersion2_SelectNdefTagApplicationMappingVersion2_arrayB;
		}

		static IntPtr n_SelectNdefTagApplicationMappingVersion2 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.SelectNdefTagApplicationMappingVersion2 ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type4CommandInterface']/method[@name='selectNdefTagApplicationMappingVersion2' and count(parameter)=0]"
		[Register ("selectNdefTagApplicationMappingVersion2", "()[B", "GetSelectNdefTagApplicationMappingVersion2Handler")]
		public unsafe byte[] SelectNdefTagApplicationMappingVersion2 ()
		{
			const global::System.String __id = "selectNdefTagApplicationMappingVersion2.()[B";
			// Same pattern again; a typo in the key string would make the method lookup fail at
			// run time, not at build time.
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type4CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_selectNdefTagApplicationSequence_SelectNdefTagApplicationSequence_arrayB;
		static Delegate GetSelectNdefTagApplicationSequenceHandler ()
		{
			if (cb_selectNdefTagApplicationSequence_SelectNdefTagApplicationSequence_arrayB == null)
				cb_selectNdefTagApplicationSequence_SelectNdefTagApplicationSequence_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SelectNdefTagApplicationSequence);
			return cb_selectNdefTagApplicationSequence_SelectNdefTagApplicationSequence_arrayB;
		}

		static IntPtr n_SelectNdefTagApplicationSequence (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.SelectNdefTagApplicationSequence ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type4CommandInterface']/method[@name='selectNdefTagApplicationSequence' and count(parameter)=0]"
		[Register ("selectNdefTagApplicationSequence", "()[B", "GetSelectNdefTagApplicationSequenceHandler")]
		public unsafe byte[] SelectNdefTagApplicationSequence ()
		{
			const global::System.String __id = "selectNdefTagApplicationSequence.()[B";
			// Reuses the no-argument invoke pattern; the returned array is copied and its local
			// reference released by TransferLocalRef.
			return (byte[]) JNIEnv.GetArray (_members_com_st_syroza_command_Type4CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_updateBinary_UpdateBinary_BBarrayB_arrayB;
		static Delegate GetUpdateBinary_BBarrayBHandler ()
		{
			if (cb_updateBinary_UpdateBinary_BBarrayB_arrayB == null)
				cb_updateBinary_UpdateBinary_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_UpdateBinary_BBarrayB);
			return cb_updateBinary_UpdateBinary_BBarrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed updateBinary, handled like select. The incoming array is copied in, the
		/// managed method runs, and the array contents are written back to native_p2 afterwards.
		/// </summary>
		static IntPtr n_UpdateBinary_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = (byte[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.UpdateBinary (p0, p1, p2));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/interface[@name='Type4CommandInterface']/method[@name='updateBinary' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("updateBinary", "(BB[B)[B", "GetUpdateBinary_BBarrayBHandler")]
		public unsafe byte[] UpdateBinary (sbyte p0, sbyte p1, byte[] p2)
		{
			const global::System.String __id = "updateBinary.(BB[B)[B";
			// Makes the Java-side copy of p2 that Java will see; it stays valid until the finally
			// block deletes it.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Invokes the Java method through the interface's abstract-method lookup, so the
				// call is dispatched to whichever class implements the interface.
				var __rm = _members_com_st_syroza_command_Type4CommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// One lookup table shared by every member above, created with the JNI class name and the
		/// invoker type as its managed peer.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_command_Type4CommandInterface = new XAPeerMembers ("com/st/syroza/command/Type4CommandInterface", typeof (IType4CommandInterfaceInvoker));
	}
}
