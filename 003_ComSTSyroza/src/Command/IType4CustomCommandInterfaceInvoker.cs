/*
 * Lets managed code call a Java object that implements
 * com/st/syroza/command/Type4CustomCommandInterface, and lets Java call back into a managed
 * implementation. Going out, each public method packs its sbyte arguments into a stack-allocated
 * JNI argument block, invokes the abstract Java method by its name-and-descriptor string, and
 * copies the returned Java byte array into a managed byte[]. Coming in, each Get…Handler method
 * lazily builds and caches a delegate whose native callback finds the managed peer for the Java
 * this reference, calls the matching managed method and wraps its byte[] in a new Java array. Both
 * directions share the one static peer-members table declared at the bottom.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command;

[global::Android.Runtime.Register ("com/st/syroza/command/Type4CustomCommandInterface", DoNotGenerateAcw=true)]
internal class IType4CustomCommandInterfaceInvoker : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IType4CustomCommandInterface {
	/// <summary>
	/// Raw JNI class reference, read from the shared peer-members table rather than looked up
	/// separately.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members_com_st_syroza_command_Type4CustomCommandInterface.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Pointing the base Java.Lang.Object at this table makes its member lookups resolve against
	/// the interface's Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_st_syroza_command_Type4CustomCommandInterface; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base class which Java class and managed type this
	/// peer stands for.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_com_st_syroza_command_Type4CustomCommandInterface.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_st_syroza_command_Type4CustomCommandInterface.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer says what this object does with the caller's JNI
	/// reference.
	/// </summary>
	public IType4CustomCommandInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// Cached callback delegate; it stays null until the first call to
	/// GetExtendedReadBinary_BBBHandler builds it.
	/// </summary>
	static Delegate? cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB;
#pragma warning disable 0169
	static Delegate GetExtendedReadBinary_BBBHandler ()
	{
		if (cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB == null)
			cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_ExtendedReadBinary_BBB);
		return cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB!;

		// Runs when Java calls extendedReadBinary on a managed implementation; DoNotTransfer
		// leaves the this reference with the JNI frame, and NewArray turns the managed result into
		// a Java byte[] handle for Java.
		static IntPtr n_ExtendedReadBinary_BBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExtendedReadBinary (p0, p1, p2));
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Java byte is signed like sbyte, so a byte value such as 0xB0 is passed as -80; the
	/// descriptor (BBB)[B records three byte parameters and a byte[] result.
	/// </summary>
	public unsafe byte[] ExtendedReadBinary (sbyte p0, sbyte p1, sbyte p2)
	{
		const string __id = "extendedReadBinary.(BBB)[B";
		JniArgumentValue* __args = stackalloc JniArgumentValue [3];
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		__args [2] = new JniArgumentValue (p2);
		// Dispatches virtually on the wrapped Java object, so the Java implementation's own method
		// runs.
		var __rm = _members_com_st_syroza_command_Type4CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		// TransferLocalRef lets GetArray release the returned local reference after copying its
		// contents; the ! only silences the compiler and adds no null check.
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
	}

	static Delegate? cb_sendInterrupt_SendInterrupt_arrayB;
#pragma warning disable 0169
	static Delegate GetSendInterruptHandler ()
	{
		if (cb_sendInterrupt_SendInterrupt_arrayB == null)
			cb_sendInterrupt_SendInterrupt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SendInterrupt);
		return cb_sendInterrupt_SendInterrupt_arrayB!;

		static IntPtr n_SendInterrupt (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SendInterrupt ());
		}
	}
#pragma warning restore 0169

	public unsafe byte[] SendInterrupt ()
	{
		// With no parameters the descriptor is ()[B and the argument pointer is passed as null
		// instead of an empty block.
		const string __id = "sendInterrupt.()[B";
		var __rm = _members_com_st_syroza_command_Type4CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
	}

	static Delegate? cb_setConfigCounter_SetConfigCounter_B_arrayB;
#pragma warning disable 0169
	/// <summary>
	/// The handlers for the three one-byte methods follow the same pattern, differing only in the
	/// managed method they call.
	/// </summary>
	static Delegate GetSetConfigCounter_BHandler ()
	{
		if (cb_setConfigCounter_SetConfigCounter_B_arrayB == null)
			cb_setConfigCounter_SetConfigCounter_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SetConfigCounter_B);
		return cb_setConfigCounter_SetConfigCounter_B_arrayB!;

		static IntPtr n_SetConfigCounter_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetConfigCounter (p0));
		}
	}
#pragma warning restore 0169

	public unsafe byte[] SetConfigCounter (sbyte p0)
	{
		// A one-slot argument block suffices; the descriptor (B)[B must match the Java signature
		// exactly or the method lookup fails.
		const string __id = "setConfigCounter.(B)[B";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members_com_st_syroza_command_Type4CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
	}

	static Delegate? cb_setStateControl_SetStateControl_B_arrayB;
#pragma warning disable 0169
	static Delegate GetSetStateControl_BHandler ()
	{
		if (cb_setStateControl_SetStateControl_B_arrayB == null)
			cb_setStateControl_SetStateControl_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SetStateControl_B);
		return cb_setStateControl_SetStateControl_B_arrayB!;

		static IntPtr n_SetStateControl_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetStateControl (p0));
		}
	}
#pragma warning restore 0169

	public unsafe byte[] SetStateControl (sbyte p0)
	{
		const string __id = "setStateControl.(B)[B";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members_com_st_syroza_command_Type4CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
	}

	static Delegate? cb_updateFileType_UpdateFileType_B_arrayB;
#pragma warning disable 0169
	static Delegate GetUpdateFileType_BHandler ()
	{
		if (cb_updateFileType_UpdateFileType_B_arrayB == null)
			cb_updateFileType_UpdateFileType_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_UpdateFileType_B);
		return cb_updateFileType_UpdateFileType_B_arrayB!;

		static IntPtr n_UpdateFileType_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IType4CustomCommandInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpdateFileType (p0));
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Like SetConfigCounter and SetStateControl, this sends one signed byte and returns whatever
	/// byte[] the Java implementation produces.
	/// </summary>
	public unsafe byte[] UpdateFileType (sbyte p0)
	{
		const string __id = "updateFileType.(B)[B";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members_com_st_syroza_command_Type4CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
	}

	/// <summary>
	/// Created once during type initialization; its class path matches the Register attribute
	/// above, so calls in both directions resolve to the same Java interface.
	/// </summary>
	static readonly JniPeerMembers _members_com_st_syroza_command_Type4CustomCommandInterface = new XAPeerMembers ("com/st/syroza/command/Type4CustomCommandInterface", typeof (IType4CustomCommandInterfaceInvoker));
}
