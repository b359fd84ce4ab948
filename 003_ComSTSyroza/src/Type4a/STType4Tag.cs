/*
 * Exposes a Java tag object to managed code and lets managed subclasses override its methods. Each
 * public method packs its arguments into JNI values, calls the Java method by its
 * name-and-signature key through the shared _members table, and converts any returned Java array
 * into a managed byte[]. The reverse path runs when Java calls a method that a managed subclass
 * overrides: the runtime asks a Get…Handler method for a cached callback delegate, and the
 * matching n_ method finds the managed peer, converts the arguments, calls the managed virtual
 * method and copies changed arrays back. Byte array arguments are copied into Java before each
 * call and copied back afterwards in both directions, so in-place changes are seen by the caller.
 * Three protected properties read and write Java instance fields directly through the same
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a
{
	/// <summary>
	/// Binds the existing Java class com.st.syroza.type4a.STType4Tag. DoNotGenerateAcw means no
	/// Java wrapper class is generated for this type itself; only managed subclasses get one. Each
	/// public method forwards to the Java method of the same name through JNI.
	/// </summary>
	[Register("com/st/syroza/type4a/STType4Tag", DoNotGenerateAcw = true)]
	public class STType4Tag : Type4aTag, ICacheInterface, ISTType4PasswordInterface
	{
		/// <summary>
		/// Holds the JNI class handle for the Java class and caches field and method IDs looked up
		/// by their "name.signature" strings. Every field access, constructor call and method call
		/// in this class goes through it, so the strings used with it must match the Java
		/// declarations exactly or the lookup fails at run time.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/type4a/STType4Tag", typeof(STType4Tag));

		/// <summary>
		/// Callback delegates, one per overridable Java method overload. Each stays null until its
		/// Get…Handler method first runs, and is then kept for the process lifetime so the delegate
		/// handed to native code is not collected.
		/// </summary>
		private static Delegate cb_changeReadPassword_ChangeReadPassword_arrayB_V;
		private static Delegate cb_changeReadPassword_ChangeReadPassword_IarrayBarrayB_V;
		private static Delegate cb_changeReferenceData_ChangeReferenceData_BBarrayB_V;
		private static Delegate cb_changeWritePassword_ChangeWritePassword_arrayB_V;
		private static Delegate cb_changeWritePassword_ChangeWritePassword_IarrayBarrayB_V;
		private static Delegate cb_disableVerificationReq_DisableVerificationReq_BBB_V;
		private static Delegate cb_enablePermanentState_EnablePermanentState_BB_arrayB;
		private static Delegate cb_enableVerificationReq_EnableVerificationReq_BBB_arrayB;
		private static Delegate cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB;
		private static Delegate cb_getReadPasswordLengthInBytes_GetReadPasswordLengthInBytes_I_I;
		private static Delegate cb_getWritePasswordLengthInBytes_GetWritePasswordLengthInBytes_I_I;
		private static Delegate cb_isReadPasswordRequested_IsReadPasswordRequested_I_Z;
		private static Delegate cb_isWritePasswordRequested_IsWritePasswordRequested_I_Z;
		private static Delegate cb_lockRead_LockRead_V;
		private static Delegate cb_lockRead_LockRead_IarrayB_V;
		private static Delegate cb_lockReadPermanently_LockReadPermanently_V;
		private static Delegate cb_lockReadPermanently_LockReadPermanently_IarrayB_V;
		private static Delegate cb_lockWrite_LockWrite_V;
		private static Delegate cb_lockWrite_LockWrite_IarrayB_V;
		private static Delegate cb_lockWritePermanently_LockWritePermanently_V;
		private static Delegate cb_lockWritePermanently_LockWritePermanently_IarrayB_V;
		private static Delegate cb_readBytes_ReadBytes_IIIarrayB_arrayB;
		private static Delegate cb_setFileType_SetFileType_ILcom_st_syroza_type4a_Type4Tag_Type4FileType__V;
		private static Delegate cb_unlockRead_UnlockRead_V;
		private static Delegate cb_unlockRead_UnlockRead_IarrayB_V;
		private static Delegate cb_unlockWrite_UnlockWrite_V;
		private static Delegate cb_unlockWrite_UnlockWrite_IarrayB_V;
		private static Delegate cb_updateFileType_UpdateFileType_B_arrayB;
		private static Delegate cb_verify_Verify_BBBarrayB_V;
		private static Delegate cb_verifyReadPassword_VerifyReadPassword_arrayB_V;
		private static Delegate cb_verifyReadPassword_VerifyReadPassword_IarrayB_V;
		private static Delegate cb_verifyWritePassword_VerifyWritePassword_arrayB_V;
		private static Delegate cb_verifyWritePassword_VerifyWritePassword_IarrayB_V;
		private static Delegate cb_writeBytes_WriteBytes_IIarrayBarrayB_V;

		/// <summary>
		/// Exposes a protected Java instance field, so only subclasses see it; each read or write
		/// is a JNI field access on the Java object, not a managed copy.
		/// </summary>
		[Register("mIso7816Cmd")]
		protected Com.ST.Syroza.Command.Iso7816Command MIso7816Cmd
		{
			get
			{
				// The field lookup yields a new local reference; TransferLocalRef lets GetObject
				// take ownership of it, so the wrapper it returns (new or already registered) is
				// responsible for that reference.
				return Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso7816Command>(_members.InstanceFields.GetObjectValue("mIso7816Cmd.Lcom/st/syroza/command/Iso7816Command;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set
			{
				// Java needs a JNI reference to store in the field; a local one is made from the
				// managed wrapper just for this assignment.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("mIso7816Cmd.Lcom/st/syroza/command/Iso7816Command;", this, new JniObjectReference(nativeValue));
				}
				finally
				{
					// Runs even if SetValue throws, so the temporary local reference is always
					// released; the field keeps its own reference inside the Java object.
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Same read-and-write pattern as MIso7816Cmd, for a field holding a different command
		/// object type; the key string must match the Java field type descriptor exactly.
		/// </summary>
		[Register("mSTType4Cmd")]
		protected Com.ST.Syroza.Command.Type4CustomCommand MSTType4Cmd
		{
			get
			{
				return Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Type4CustomCommand>(_members.InstanceFields.GetObjectValue("mSTType4Cmd.Lcom/st/syroza/command/Type4CustomCommand;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set
			{
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("mSTType4Cmd.Lcom/st/syroza/command/Type4CustomCommand;", this, new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Same pattern again for a protected Java field of type STSysFileType4.
		/// </summary>
		[Register("mSysFile")]
		protected STSysFileType4 MSysFile
		{
			get
			{
				return Java.Lang.Object.GetObject<STSysFileType4>(_members.InstanceFields.GetObjectValue("mSysFile.Lcom/st/syroza/type4a/STSysFileType4;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set
			{
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("mSysFile.Lcom/st/syroza/type4a/STSysFileType4;", this, new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Gives other code in this assembly the JNI class handle for the Java class; it is owned
		/// by _members and must not be deleted by callers.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object machinery reach this class's member table; the attributes
		/// only hide it from the debugger and the editor.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, tells the base class which Java class marks the boundary between
		/// this binding and a managed subclass when choosing how to dispatch calls.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type recorded in _members; base-class dispatch compares the runtime type of
		/// the instance against it.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Compile-time copies of Java static constants; callers compile in their values, so they
		/// do not follow any change on the Java side unless rebuilt.
		/// </summary>
		[Register("READ_PASSWORD")]
		public const int ReadPassword = 1;
		/// <summary>
		/// Held as a decimal int here, exactly as the Java constant it mirrors.
		/// </summary>
		[Register("SYS_FILE_IDENTIFIER")]
		public const int SysFileIdentifier = 57601;
		[Register("WRITE_PASSWORD")]
		public const int WritePassword = 2;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected STType4Tag(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the Java constructor taking a reader interface and a
		/// uid byte array.
		/// </summary>
		[Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe STType4Tag(Com.ST.Syroza.IRFReaderInterface readerInterface, byte[] uid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the runtime is creating this managed object for a
			// Java object that already exists; making a second Java object would then be wrong, so
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
			{
				return;
			}
			// The uid is copied into a fresh Java byte array for the call; changes the Java
			// constructor makes to it are copied back in the finally block.
			IntPtr nativeUid = JNIEnv.NewArray(uid);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// A null reader is passed to Java as a null reference; otherwise the interface is
				// cast to Java.Lang.Object to reach its JNI handle.
				args[0] = new JniArgumentValue(readerInterface == null ? IntPtr.Zero : ((Java.Lang.Object)readerInterface).Handle);
				args[1] = new JniArgumentValue(nativeUid);
				// GetType() is passed so that, for a managed subclass, the object created is the
				// subclass's Java wrapper class rather than this Java class.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", GetType(), args);
				// Binding the new Java object to this managed instance before FinishCreateInstance
				// means Java callbacks made while the Java constructor runs can already find this
				// managed peer.
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments as the start call;
				// the two signature strings must stay identical.
				_members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this, args);
			}
			finally
			{
				// Only a non-null uid had a Java array made for it, so only then is data copied
				// back and the local reference freed.
				if (uid != null)
				{
					JNIEnv.CopyArray(nativeUid, uid);
					JNIEnv.DeleteLocalRef(nativeUid);
				}
				// Keeps both arguments reachable until the JNI calls are done, so the garbage
				// collector cannot finalize the reader wrapper or move the uid array's owner away
				// mid-call.
				GC.KeepAlive(readerInterface);
				GC.KeepAlive(uid);
			}
		}

		/// <summary>
		/// Named in the Register attribute of ChangeReadPassword(byte[]); the runtime calls it when
		/// registering native methods for a Java wrapper of a managed subclass. The delegate is
		/// made on the first call and reused after that, and CreateDelegate adds the runtime's
		/// exception handling around the callback.
		/// </summary>
		private static Delegate GetChangeReadPassword_arrayBHandler()
		{
			if (cb_changeReadPassword_ChangeReadPassword_arrayB_V == null)
			{
				cb_changeReadPassword_ChangeReadPassword_arrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ChangeReadPassword_arrayB));
			}
			return cb_changeReadPassword_ChangeReadPassword_arrayB_V;
		}

		/// <summary>
		/// Entry point used when Java calls changeReadPassword on an object whose managed class
		/// overrides it. The jnienv and native__this pointers come first, followed by the Java
		/// arguments as raw handles.
		/// </summary>
		private static void n_ChangeReadPassword_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_newReadPassword)
		{
			// DoNotTransfer because the references belong to the Java caller's frame; this code
			// only borrows them and must not release them.
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] newReadPassword = (byte[])JNIEnv.GetArray(native_newReadPassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.ChangeReadPassword(newReadPassword);
			// The managed override may have edited the password array in place; writing it back to
			// the Java array lets the Java caller see those edits, just as the managed wrapper
			// does in the other direction.
			if (newReadPassword != null)
			{
				JNIEnv.CopyArray(newReadPassword, native_newReadPassword);
			}
		}

		/// <summary>
		/// Calls the Java changeReadPassword with a single byte array.
		/// </summary>
		[Register("changeReadPassword", "([B)V", "GetChangeReadPassword_arrayBHandler")]
		public virtual unsafe void ChangeReadPassword(byte[] newReadPassword)
		{
			// Java cannot read a managed array, so the password bytes are copied into a new Java
			// byte array first.
			IntPtr nativeNewReadPassword = JNIEnv.NewArray(newReadPassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeNewReadPassword);
				// Dispatch is chosen by the runtime type: for this exact class the Java method is
				// called virtually; for a managed subclass it is called non-virtually on this Java
				// class, so an override calling base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod("changeReadPassword.([B)V", this, args);
			}
			finally
			{
				// Copies the Java array's contents back into the caller's array, so any change
				// Java made in place shows up in managed code, then releases the local reference;
				// both steps are skipped for a null argument.
				if (newReadPassword != null)
				{
					JNIEnv.CopyArray(nativeNewReadPassword, newReadPassword);
					JNIEnv.DeleteLocalRef(nativeNewReadPassword);
				}
				// Keeps the managed array reachable until the Java call has returned.
				GC.KeepAlive(newReadPassword);
			}
		}

		/// <summary>
		/// Handler for the three-argument changeReadPassword overload, cached in its own field so
		/// the two overloads never share a delegate.
		/// </summary>
		private static Delegate GetChangeReadPassword_IarrayBarrayBHandler()
		{
			if (cb_changeReadPassword_ChangeReadPassword_IarrayBarrayB_V == null)
			{
				cb_changeReadPassword_ChangeReadPassword_IarrayBarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILL_V(n_ChangeReadPassword_IarrayBarrayB));
			}
			return cb_changeReadPassword_ChangeReadPassword_IarrayBarrayB_V;
		}

		/// <summary>
		/// Converts both Java arrays to managed copies, calls the managed overload, then writes
		/// each non-null copy back so the Java caller sees any in-place change.
		/// </summary>
		private static void n_ChangeReadPassword_IarrayBarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_newReadPassword, IntPtr native_currentWritePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] newReadPassword = (byte[])JNIEnv.GetArray(native_newReadPassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			byte[] currentWritePassword = (byte[])JNIEnv.GetArray(native_currentWritePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.ChangeReadPassword(fileId, newReadPassword, currentWritePassword);
			if (newReadPassword != null)
			{
				JNIEnv.CopyArray(newReadPassword, native_newReadPassword);
			}
			if (currentWritePassword != null)
			{
				JNIEnv.CopyArray(currentWritePassword, native_currentWritePassword);
			}
		}

		/// <summary>
		/// The fileId int goes by value; both arrays go as Java copies and are copied back
		/// afterwards, each on its own.
		/// </summary>
		[Register("changeReadPassword", "(I[B[B)V", "GetChangeReadPassword_IarrayBarrayBHandler")]
		public virtual unsafe void ChangeReadPassword(int fileId, byte[] newReadPassword, byte[] currentWritePassword)
		{
			IntPtr nativeNewReadPassword = JNIEnv.NewArray(newReadPassword);
			// Two separate Java arrays are created; if either argument is null its copy-back and
			// release are skipped in the finally block without affecting the other.
			IntPtr nativeCurrentWritePassword = JNIEnv.NewArray(currentWritePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeNewReadPassword);
				args[2] = new JniArgumentValue(nativeCurrentWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("changeReadPassword.(I[B[B)V", this, args);
			}
			finally
			{
				if (newReadPassword != null)
				{
					JNIEnv.CopyArray(nativeNewReadPassword, newReadPassword);
					JNIEnv.DeleteLocalRef(nativeNewReadPassword);
				}
				if (currentWritePassword != null)
				{
					JNIEnv.CopyArray(nativeCurrentWritePassword, currentWritePassword);
					JNIEnv.DeleteLocalRef(nativeCurrentWritePassword);
				}
				GC.KeepAlive(newReadPassword);
				GC.KeepAlive(currentWritePassword);
			}
		}

		/// <summary>
		/// Handler for ChangeReferenceData, made on the first request and cached.
		/// </summary>
		private static Delegate GetChangeReferenceData_BBarrayBHandler()
		{
			if (cb_changeReferenceData_ChangeReferenceData_BBarrayB_V == null)
			{
				cb_changeReferenceData_ChangeReferenceData_BBarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPBBL_V(n_ChangeReferenceData_BBarrayB));
			}
			return cb_changeReferenceData_ChangeReferenceData_BBarrayB_V;
		}

		/// <summary>
		/// Java byte arguments arrive as sbyte values, so a managed override receives the signed
		/// form of each byte.
		/// </summary>
		private static void n_ChangeReferenceData_BBarrayB(IntPtr jnienv, IntPtr native__this, sbyte p1, sbyte p2, IntPtr native_newPassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] newPassword = (byte[])JNIEnv.GetArray(native_newPassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.ChangeReferenceData(p1, p2, newPassword);
			if (newPassword != null)
			{
				JNIEnv.CopyArray(newPassword, native_newPassword);
			}
		}

		/// <summary>
		/// The sbyte parameters follow Java's signed byte: a byte value such as 0xA4 (164) must be
		/// passed as unchecked((sbyte)0xA4), which is 164 − 256 = −92, and Java receives the same
		/// bit pattern.
		/// </summary>
		[Register("changeReferenceData", "(BB[B)V", "GetChangeReferenceData_BBarrayBHandler")]
		public virtual unsafe void ChangeReferenceData(sbyte p1, sbyte p2, byte[] newPassword)
		{
			IntPtr nativeNewPassword = JNIEnv.NewArray(newPassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(p1);
				args[1] = new JniArgumentValue(p2);
				args[2] = new JniArgumentValue(nativeNewPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("changeReferenceData.(BB[B)V", this, args);
			}
			finally
			{
				// Copy-back happens whether or not the Java call threw, because it sits in
				// finally.
				if (newPassword != null)
				{
					JNIEnv.CopyArray(nativeNewPassword, newPassword);
					JNIEnv.DeleteLocalRef(nativeNewPassword);
				}
				GC.KeepAlive(newPassword);
			}
		}

		/// <summary>
		/// Handler for the one-argument changeWritePassword overload.
		/// </summary>
		private static Delegate GetChangeWritePassword_arrayBHandler()
		{
			if (cb_changeWritePassword_ChangeWritePassword_arrayB_V == null)
			{
				cb_changeWritePassword_ChangeWritePassword_arrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ChangeWritePassword_arrayB));
			}
			return cb_changeWritePassword_ChangeWritePassword_arrayB_V;
		}

		/// <summary>
		/// Same borrow, call and copy-back sequence as n_ChangeReadPassword_arrayB, aimed at
		/// ChangeWritePassword.
		/// </summary>
		private static void n_ChangeWritePassword_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_newWritePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] newWritePassword = (byte[])JNIEnv.GetArray(native_newWritePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.ChangeWritePassword(newWritePassword);
			if (newWritePassword != null)
			{
				JNIEnv.CopyArray(newWritePassword, native_newWritePassword);
			}
		}

		/// <summary>
		/// One-array overload; the array is copied to Java and back around the call.
		/// </summary>
		[Register("changeWritePassword", "([B)V", "GetChangeWritePassword_arrayBHandler")]
		public virtual unsafe void ChangeWritePassword(byte[] newWritePassword)
		{
			IntPtr nativeNewWritePassword = JNIEnv.NewArray(newWritePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeNewWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("changeWritePassword.([B)V", this, args);
			}
			finally
			{
				if (newWritePassword != null)
				{
					JNIEnv.CopyArray(nativeNewWritePassword, newWritePassword);
					JNIEnv.DeleteLocalRef(nativeNewWritePassword);
				}
				GC.KeepAlive(newWritePassword);
			}
		}

		/// <summary>
		/// Handler for the three-argument changeWritePassword overload.
		/// </summary>
		private static Delegate GetChangeWritePassword_IarrayBarrayBHandler()
		{
			if (cb_changeWritePassword_ChangeWritePassword_IarrayBarrayB_V == null)
			{
				cb_changeWritePassword_ChangeWritePassword_IarrayBarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILL_V(n_ChangeWritePassword_IarrayBarrayB));
			}
			return cb_changeWritePassword_ChangeWritePassword_IarrayBarrayB_V;
		}

		/// <summary>
		/// Both arrays are copied back to Java after the managed call, in argument order.
		/// </summary>
		private static void n_ChangeWritePassword_IarrayBarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_newWritePassword, IntPtr native_currentWritePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] newWritePassword = (byte[])JNIEnv.GetArray(native_newWritePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			byte[] currentWritePassword = (byte[])JNIEnv.GetArray(native_currentWritePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.ChangeWritePassword(fileId, newWritePassword, currentWritePassword);
			if (newWritePassword != null)
			{
				JNIEnv.CopyArray(newWritePassword, native_newWritePassword);
			}
			if (currentWritePassword != null)
			{
				JNIEnv.CopyArray(currentWritePassword, native_currentWritePassword);
			}
		}

		/// <summary>
		/// Parallel to the three-argument ChangeReadPassword: an int file id plus two arrays, each
		/// given its own Java copy.
		/// </summary>
		[Register("changeWritePassword", "(I[B[B)V", "GetChangeWritePassword_IarrayBarrayBHandler")]
		public virtual unsafe void ChangeWritePassword(int fileId, byte[] newWritePassword, byte[] currentWritePassword)
		{
			IntPtr nativeNewWritePassword = JNIEnv.NewArray(newWritePassword);
			IntPtr nativeCurrentWritePassword = JNIEnv.NewArray(currentWritePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeNewWritePassword);
				args[2] = new JniArgumentValue(nativeCurrentWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("changeWritePassword.(I[B[B)V", this, args);
			}
			finally
			{
				if (newWritePassword != null)
				{
					JNIEnv.CopyArray(nativeNewWritePassword, newWritePassword);
					JNIEnv.DeleteLocalRef(nativeNewWritePassword);
				}
				if (currentWritePassword != null)
				{
					JNIEnv.CopyArray(nativeCurrentWritePassword, currentWritePassword);
					JNIEnv.DeleteLocalRef(nativeCurrentWritePassword);
				}
				GC.KeepAlive(newWritePassword);
				GC.KeepAlive(currentWritePassword);
			}
		}

		/// <summary>
		/// Handler for DisableVerificationReq; it has no arrays, so its callback needs no copy-back
		/// step.
		/// </summary>
		private static Delegate GetDisableVerificationReq_BBBHandler()
		{
			if (cb_disableVerificationReq_DisableVerificationReq_BBB_V == null)
			{
				cb_disableVerificationReq_DisableVerificationReq_BBB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPBBB_V(n_DisableVerificationReq_BBB));
			}
			return cb_disableVerificationReq_DisableVerificationReq_BBB_V;
		}

		/// <summary>
		/// Finds the managed peer and forwards the three signed bytes unchanged.
		/// </summary>
		private static void n_DisableVerificationReq_BBB(IntPtr jnienv, IntPtr native__this, sbyte cla, sbyte p1, sbyte p2)
		{
			Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisableVerificationReq(cla, p1, p2);
		}

		/// <summary>
		/// Only value arguments, so no Java objects are made and no try/finally is needed; the
		/// stackalloc buffer lives only for this call.
		/// </summary>
		[Register("disableVerificationReq", "(BBB)V", "GetDisableVerificationReq_BBBHandler")]
		public virtual unsafe void DisableVerificationReq(sbyte cla, sbyte p1, sbyte p2)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(cla);
			args[1] = new JniArgumentValue(p1);
			args[2] = new JniArgumentValue(p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod("disableVerificationReq.(BBB)V", this, args);
		}

		/// <summary>
		/// Handler for EnablePermanentState; its callback must hand a Java array back to the
		/// caller.
		/// </summary>
		private static Delegate GetEnablePermanentState_BBHandler()
		{
			if (cb_enablePermanentState_EnablePermanentState_BB_arrayB == null)
			{
				cb_enablePermanentState_EnablePermanentState_BB_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPBB_L(n_EnablePermanentState_BB));
			}
			return cb_enablePermanentState_EnablePermanentState_BB_arrayB;
		}

		/// <summary>
		/// The managed override's result is copied into a new Java array whose local reference
		/// becomes the return value for the Java caller.
		/// </summary>
		private static IntPtr n_EnablePermanentState_BB(IntPtr jnienv, IntPtr native__this, sbyte p1, sbyte p2)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(self.EnablePermanentState(p1, p2));
		}

		/// <summary>
		/// Returns the Java method's byte array as a managed copy.
		/// </summary>
		[Register("enablePermanentState", "(BB)[B", "GetEnablePermanentState_BBHandler")]
		public virtual unsafe byte[] EnablePermanentState(sbyte p1, sbyte p2)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(p1);
			args[1] = new JniArgumentValue(p2);
			// The returned reference is a local reference that this method now owns.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("enablePermanentState.(BB)[B", this, args);
			// GetArray copies the Java array into a managed byte[] and, by TransferLocalRef,
			// releases the local reference afterwards.
			return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
		}

		/// <summary>
		/// Handler for EnableVerificationReq, built from the same three-byte-in, array-out callback
		/// shape as ExtendedReadBinary.
		/// </summary>
		private static Delegate GetEnableVerificationReq_BBBHandler()
		{
			if (cb_enableVerificationReq_EnableVerificationReq_BBB_arrayB == null)
			{
				cb_enableVerificationReq_EnableVerificationReq_BBB_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPBBB_L(n_EnableVerificationReq_BBB));
			}
			return cb_enableVerificationReq_EnableVerificationReq_BBB_arrayB;
		}

		/// <summary>
		/// Forwards cla, p1 and p2 and turns the managed result into a new Java array for the
		/// caller.
		/// </summary>
		private static IntPtr n_EnableVerificationReq_BBB(IntPtr jnienv, IntPtr native__this, sbyte cla, sbyte p1, sbyte p2)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(self.EnableVerificationReq(cla, p1, p2));
		}

		/// <summary>
		/// Three signed bytes in, a managed copy of the Java result array out.
		/// </summary>
		[Register("enableVerificationReq", "(BBB)[B", "GetEnableVerificationReq_BBBHandler")]
		public virtual unsafe byte[] EnableVerificationReq(sbyte cla, sbyte p1, sbyte p2)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(cla);
			args[1] = new JniArgumentValue(p1);
			args[2] = new JniArgumentValue(p2);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("enableVerificationReq.(BBB)[B", this, args);
			return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
		}

		/// <summary>
		/// Handler for ExtendedReadBinary.
		/// </summary>
		private static Delegate GetExtendedReadBinary_BBBHandler()
		{
			if (cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB == null)
			{
				cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPBBB_L(n_ExtendedReadBinary_BBB));
			}
			return cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB;
		}

		/// <summary>
		/// The third byte is forwarded as is; a count above 127 reaches the managed override as a
		/// negative sbyte.
		/// </summary>
		private static IntPtr n_ExtendedReadBinary_BBB(IntPtr jnienv, IntPtr native__this, sbyte p1, sbyte p2, sbyte length)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(self.ExtendedReadBinary(p1, p2, length));
		}

		/// <summary>
		/// length is an sbyte, so a count of 200 has to be passed as unchecked((sbyte)200), which
		/// is −56.
		/// </summary>
		[Register("extendedReadBinary", "(BBB)[B", "GetExtendedReadBinary_BBBHandler")]
		public virtual unsafe byte[] ExtendedReadBinary(sbyte p1, sbyte p2, sbyte length)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(p1);
			args[1] = new JniArgumentValue(p2);
			args[2] = new JniArgumentValue(length);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("extendedReadBinary.(BBB)[B", this, args);
			return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
		}

		/// <summary>
		/// Handler for GetReadPasswordLengthInBytes.
		/// </summary>
		private static Delegate GetGetReadPasswordLengthInBytes_IHandler()
		{
			if (cb_getReadPasswordLengthInBytes_GetReadPasswordLengthInBytes_I_I == null)
			{
				cb_getReadPasswordLengthInBytes_GetReadPasswordLengthInBytes_I_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetReadPasswordLengthInBytes_I));
			}
			return cb_getReadPasswordLengthInBytes_GetReadPasswordLengthInBytes_I_I;
		}

		/// <summary>
		/// An int in and an int out need no conversion, so the callback forwards both directly.
		/// </summary>
		private static int n_GetReadPasswordLengthInBytes_I(IntPtr jnienv, IntPtr native__this, int fileId)
		{
			return Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetReadPasswordLengthInBytes(fileId);
		}

		/// <summary>
		/// Returns the Java int result unchanged.
		/// </summary>
		[Register("getReadPasswordLengthInBytes", "(I)I", "GetGetReadPasswordLengthInBytes_IHandler")]
		public virtual unsafe int GetReadPasswordLengthInBytes(int fileId)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(fileId);
			return _members.InstanceMethods.InvokeVirtualInt32Method("getReadPasswordLengthInBytes.(I)I", this, args);
		}

		/// <summary>
		/// Handler for GetWritePasswordLengthInBytes.
		/// </summary>
		private static Delegate GetGetWritePasswordLengthInBytes_IHandler()
		{
			if (cb_getWritePasswordLengthInBytes_GetWritePasswordLengthInBytes_I_I == null)
			{
				cb_getWritePasswordLengthInBytes_GetWritePasswordLengthInBytes_I_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetWritePasswordLengthInBytes_I));
			}
			return cb_getWritePasswordLengthInBytes_GetWritePasswordLengthInBytes_I_I;
		}

		/// <summary>
		/// Plain int forwarding to the managed override.
		/// </summary>
		private static int n_GetWritePasswordLengthInBytes_I(IntPtr jnienv, IntPtr native__this, int fileId)
		{
			return Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetWritePasswordLengthInBytes(fileId);
		}

		/// <summary>
		/// Same call shape as GetReadPasswordLengthInBytes, under a different Java method key.
		/// </summary>
		[Register("getWritePasswordLengthInBytes", "(I)I", "GetGetWritePasswordLengthInBytes_IHandler")]
		public virtual unsafe int GetWritePasswordLengthInBytes(int fileId)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(fileId);
			return _members.InstanceMethods.InvokeVirtualInt32Method("getWritePasswordLengthInBytes.(I)I", this, args);
		}

		/// <summary>
		/// Handler for IsReadPasswordRequested.
		/// </summary>
		private static Delegate GetIsReadPasswordRequested_IHandler()
		{
			if (cb_isReadPasswordRequested_IsReadPasswordRequested_I_Z == null)
			{
				cb_isReadPasswordRequested_IsReadPasswordRequested_I_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_Z(n_IsReadPasswordRequested_I));
			}
			return cb_isReadPasswordRequested_IsReadPasswordRequested_I_Z;
		}

		/// <summary>
		/// The bool from the managed override is returned to Java as its boolean result.
		/// </summary>
		private static bool n_IsReadPasswordRequested_I(IntPtr jnienv, IntPtr native__this, int fileId)
		{
			return Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsReadPasswordRequested(fileId);
		}

		/// <summary>
		/// Calls the Java boolean method for the given file id.
		/// </summary>
		[Register("isReadPasswordRequested", "(I)Z", "GetIsReadPasswordRequested_IHandler")]
		public virtual unsafe bool IsReadPasswordRequested(int fileId)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(fileId);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("isReadPasswordRequested.(I)Z", this, args);
		}

		/// <summary>
		/// Handler for IsWritePasswordRequested.
		/// </summary>
		private static Delegate GetIsWritePasswordRequested_IHandler()
		{
			if (cb_isWritePasswordRequested_IsWritePasswordRequested_I_Z == null)
			{
				cb_isWritePasswordRequested_IsWritePasswordRequested_I_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_Z(n_IsWritePasswordRequested_I));
			}
			return cb_isWritePasswordRequested_IsWritePasswordRequested_I_Z;
		}

		/// <summary>
		/// Forwards the file id and returns the managed override's answer.
		/// </summary>
		private static bool n_IsWritePasswordRequested_I(IntPtr jnienv, IntPtr native__this, int fileId)
		{
			return Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsWritePasswordRequested(fileId);
		}

		/// <summary>
		/// Boolean counterpart of IsReadPasswordRequested for the write side.
		/// </summary>
		[Register("isWritePasswordRequested", "(I)Z", "GetIsWritePasswordRequested_IHandler")]
		public virtual unsafe bool IsWritePasswordRequested(int fileId)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(fileId);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("isWritePasswordRequested.(I)Z", this, args);
		}

		/// <summary>
		/// Handler for the parameterless LockRead overload.
		/// </summary>
		private static Delegate GetLockReadHandler()
		{
			if (cb_lockRead_LockRead_V == null)
			{
				cb_lockRead_LockRead_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_LockRead));
			}
			return cb_lockRead_LockRead_V;
		}

		/// <summary>
		/// No arguments, so the callback only resolves the managed peer and calls it.
		/// </summary>
		private static void n_LockRead(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LockRead();
		}

		/// <summary>
		/// Calls the Java lockRead that takes no arguments.
		/// </summary>
		[Register("lockRead", "()V", "GetLockReadHandler")]
		public virtual unsafe void LockRead()
		{
			// A null argument pointer is passed because the signature "()V" takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod("lockRead.()V", this, null);
		}

		/// <summary>
		/// Handler for LockRead(int, byte[]), kept apart from the parameterless overload's handler.
		/// </summary>
		private static Delegate GetLockRead_IarrayBHandler()
		{
			if (cb_lockRead_LockRead_IarrayB_V == null)
			{
				cb_lockRead_LockRead_IarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_LockRead_IarrayB));
			}
			return cb_lockRead_LockRead_IarrayB_V;
		}

		/// <summary>
		/// Converts the password array, calls the managed overload, then copies the array back to
		/// Java if it is non-null.
		/// </summary>
		private static void n_LockRead_IarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_writePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writePassword = (byte[])JNIEnv.GetArray(native_writePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.LockRead(fileId, writePassword);
			if (writePassword != null)
			{
				JNIEnv.CopyArray(writePassword, native_writePassword);
			}
		}

		/// <summary>
		/// The password is copied to Java and back around the call, like every byte[] parameter in
		/// this class.
		/// </summary>
		[Register("lockRead", "(I[B)V", "GetLockRead_IarrayBHandler")]
		public virtual unsafe void LockRead(int fileId, byte[] writePassword)
		{
			IntPtr nativeWritePassword = JNIEnv.NewArray(writePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("lockRead.(I[B)V", this, args);
			}
			finally
			{
				if (writePassword != null)
				{
					JNIEnv.CopyArray(nativeWritePassword, writePassword);
					JNIEnv.DeleteLocalRef(nativeWritePassword);
				}
				GC.KeepAlive(writePassword);
			}
		}

		/// <summary>
		/// Handler for the parameterless LockReadPermanently.
		/// </summary>
		private static Delegate GetLockReadPermanentlyHandler()
		{
			if (cb_lockReadPermanently_LockReadPermanently_V == null)
			{
				cb_lockReadPermanently_LockReadPermanently_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_LockReadPermanently));
			}
			return cb_lockReadPermanently_LockReadPermanently_V;
		}

		/// <summary>
		/// Forwards to the managed override with no arguments.
		/// </summary>
		private static void n_LockReadPermanently(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LockReadPermanently();
		}

		/// <summary>
		/// Calls the no-argument Java lockReadPermanently.
		/// </summary>
		[Register("lockReadPermanently", "()V", "GetLockReadPermanentlyHandler")]
		public virtual unsafe void LockReadPermanently()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("lockReadPermanently.()V", this, null);
		}

		/// <summary>
		/// Handler for LockReadPermanently(int, byte[]).
		/// </summary>
		private static Delegate GetLockReadPermanently_IarrayBHandler()
		{
			if (cb_lockReadPermanently_LockReadPermanently_IarrayB_V == null)
			{
				cb_lockReadPermanently_LockReadPermanently_IarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_LockReadPermanently_IarrayB));
			}
			return cb_lockReadPermanently_LockReadPermanently_IarrayB_V;
		}

		/// <summary>
		/// Same borrow, call and copy-back steps as n_LockRead_IarrayB.
		/// </summary>
		private static void n_LockReadPermanently_IarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_writePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writePassword = (byte[])JNIEnv.GetArray(native_writePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.LockReadPermanently(fileId, writePassword);
			if (writePassword != null)
			{
				JNIEnv.CopyArray(writePassword, native_writePassword);
			}
		}

		/// <summary>
		/// Calls the Java lockReadPermanently that takes a file id and a password array.
		/// </summary>
		[Register("lockReadPermanently", "(I[B)V", "GetLockReadPermanently_IarrayBHandler")]
		public virtual unsafe void LockReadPermanently(int fileId, byte[] writePassword)
		{
			IntPtr nativeWritePassword = JNIEnv.NewArray(writePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("lockReadPermanently.(I[B)V", this, args);
			}
			finally
			{
				if (writePassword != null)
				{
					JNIEnv.CopyArray(nativeWritePassword, writePassword);
					JNIEnv.DeleteLocalRef(nativeWritePassword);
				}
				GC.KeepAlive(writePassword);
			}
		}

		/// <summary>
		/// Handler for the parameterless LockWrite.
		/// </summary>
		private static Delegate GetLockWriteHandler()
		{
			if (cb_lockWrite_LockWrite_V == null)
			{
				cb_lockWrite_LockWrite_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_LockWrite));
			}
			return cb_lockWrite_LockWrite_V;
		}

		/// <summary>
		/// Forwards a call with no arguments to the managed override.
		/// </summary>
		private static void n_LockWrite(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LockWrite();
		}

		/// <summary>
		/// Calls the no-argument Java lockWrite.
		/// </summary>
		[Register("lockWrite", "()V", "GetLockWriteHandler")]
		public virtual unsafe void LockWrite()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("lockWrite.()V", this, null);
		}

		/// <summary>
		/// Handler for LockWrite(int, byte[]).
		/// </summary>
		private static Delegate GetLockWrite_IarrayBHandler()
		{
			if (cb_lockWrite_LockWrite_IarrayB_V == null)
			{
				cb_lockWrite_LockWrite_IarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_LockWrite_IarrayB));
			}
			return cb_lockWrite_LockWrite_IarrayB_V;
		}

		/// <summary>
		/// The password array is copied back to Java after the managed call.
		/// </summary>
		private static void n_LockWrite_IarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_writePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writePassword = (byte[])JNIEnv.GetArray(native_writePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.LockWrite(fileId, writePassword);
			if (writePassword != null)
			{
				JNIEnv.CopyArray(writePassword, native_writePassword);
			}
		}

		/// <summary>
		/// A file id plus a password array, copied to Java and back.
		/// </summary>
		[Register("lockWrite", "(I[B)V", "GetLockWrite_IarrayBHandler")]
		public virtual unsafe void LockWrite(int fileId, byte[] writePassword)
		{
			IntPtr nativeWritePassword = JNIEnv.NewArray(writePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("lockWrite.(I[B)V", this, args);
			}
			finally
			{
				if (writePassword != null)
				{
					JNIEnv.CopyArray(nativeWritePassword, writePassword);
					JNIEnv.DeleteLocalRef(nativeWritePassword);
				}
				GC.KeepAlive(writePassword);
			}
		}

		/// <summary>
		/// Handler for the parameterless LockWritePermanently.
		/// </summary>
		private static Delegate GetLockWritePermanentlyHandler()
		{
			if (cb_lockWritePermanently_LockWritePermanently_V == null)
			{
				cb_lockWritePermanently_LockWritePermanently_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_LockWritePermanently));
			}
			return cb_lockWritePermanently_LockWritePermanently_V;
		}

		/// <summary>
		/// Forwards with no arguments.
		/// </summary>
		private static void n_LockWritePermanently(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LockWritePermanently();
		}

		/// <summary>
		/// Calls the no-argument Java lockWritePermanently.
		/// </summary>
		[Register("lockWritePermanently", "()V", "GetLockWritePermanentlyHandler")]
		public virtual unsafe void LockWritePermanently()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("lockWritePermanently.()V", this, null);
		}

		/// <summary>
		/// Handler for LockWritePermanently(int, byte[]).
		/// </summary>
		private static Delegate GetLockWritePermanently_IarrayBHandler()
		{
			if (cb_lockWritePermanently_LockWritePermanently_IarrayB_V == null)
			{
				cb_lockWritePermanently_LockWritePermanently_IarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_LockWritePermanently_IarrayB));
			}
			return cb_lockWritePermanently_LockWritePermanently_IarrayB_V;
		}

		/// <summary>
		/// Same sequence as the other file-id-and-password callbacks.
		/// </summary>
		private static void n_LockWritePermanently_IarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_writePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writePassword = (byte[])JNIEnv.GetArray(native_writePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.LockWritePermanently(fileId, writePassword);
			if (writePassword != null)
			{
				JNIEnv.CopyArray(writePassword, native_writePassword);
			}
		}

		/// <summary>
		/// Calls the Java lockWritePermanently with a file id and a password copy.
		/// </summary>
		[Register("lockWritePermanently", "(I[B)V", "GetLockWritePermanently_IarrayBHandler")]
		public virtual unsafe void LockWritePermanently(int fileId, byte[] writePassword)
		{
			IntPtr nativeWritePassword = JNIEnv.NewArray(writePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("lockWritePermanently.(I[B)V", this, args);
			}
			finally
			{
				if (writePassword != null)
				{
					JNIEnv.CopyArray(nativeWritePassword, writePassword);
					JNIEnv.DeleteLocalRef(nativeWritePassword);
				}
				GC.KeepAlive(writePassword);
			}
		}

		/// <summary>
		/// Handler for ReadBytes, the only callback with three ints, one array in and an array out.
		/// </summary>
		private static Delegate GetReadBytes_IIIarrayBHandler()
		{
			if (cb_readBytes_ReadBytes_IIIarrayB_arrayB == null)
			{
				cb_readBytes_ReadBytes_IIIarrayB_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIIL_L(n_ReadBytes_IIIarrayB));
			}
			return cb_readBytes_ReadBytes_IIIarrayB_arrayB;
		}

		/// <summary>
		/// Both directions of array handling occur here: the password comes in as a borrowed Java
		/// array and the result goes out as a new one.
		/// </summary>
		private static IntPtr n_ReadBytes_IIIarrayB(IntPtr jnienv, IntPtr native__this, int fileId, int byteAddress, int sizeInBytes, IntPtr native_readPassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] readPassword = (byte[])JNIEnv.GetArray(native_readPassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			// The managed result is turned into a Java array before the password copy-back, so the
			// returned reference is already in hand when the method exits.
			IntPtr result = JNIEnv.NewArray(self.ReadBytes(fileId, byteAddress, sizeInBytes, readPassword));
			if (readPassword != null)
			{
				JNIEnv.CopyArray(readPassword, native_readPassword);
			}
			return result;
		}

		/// <summary>
		/// Reads sizeInBytes bytes starting at byteAddress of the given file through Java, passing
		/// the read password as a Java array copy.
		/// </summary>
		[Register("readBytes", "(III[B)[B", "GetReadBytes_IIIarrayBHandler")]
		public virtual unsafe byte[] ReadBytes(int fileId, int byteAddress, int sizeInBytes, byte[] readPassword)
		{
			IntPtr nativeReadPassword = JNIEnv.NewArray(readPassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(byteAddress);
				args[2] = new JniArgumentValue(sizeInBytes);
				args[3] = new JniArgumentValue(nativeReadPassword);
				// A throw from the Java call skips the conversion below, but the finally block
				// still copies back and releases the password array.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("readBytes.(III[B)[B", this, args);
				// The result is converted inside try, so the password copy-back in finally runs
				// after the return value has been built.
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			}
			finally
			{
				if (readPassword != null)
				{
					JNIEnv.CopyArray(nativeReadPassword, readPassword);
					JNIEnv.DeleteLocalRef(nativeReadPassword);
				}
				GC.KeepAlive(readPassword);
			}
		}

		/// <summary>
		/// Handler for SetFileType, whose second argument is a Java object rather than an array.
		/// </summary>
		private static Delegate GetSetFileType_ILcom_st_syroza_type4a_Type4Tag_Type4FileType_Handler()
		{
			if (cb_setFileType_SetFileType_ILcom_st_syroza_type4a_Type4Tag_Type4FileType__V == null)
			{
				cb_setFileType_SetFileType_ILcom_st_syroza_type4a_Type4Tag_Type4FileType__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_SetFileType_ILcom_st_syroza_type4a_Type4Tag_Type4FileType_));
			}
			return cb_setFileType_SetFileType_ILcom_st_syroza_type4a_Type4Tag_Type4FileType__V;
		}

		/// <summary>
		/// The Java object argument is wrapped as a Type4Tag.Type4FileType with DoNotTransfer,
		/// since the caller keeps ownership of the reference.
		/// </summary>
		private static void n_SetFileType_ILcom_st_syroza_type4a_Type4Tag_Type4FileType_(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_fileType)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or makes the managed wrapper for the Java value; no copy-back is
			// needed because it is a reference, not an array copy.
			Type4Tag.Type4FileType fileType = Java.Lang.Object.GetObject<Type4Tag.Type4FileType>(native_fileType, JniHandleOwnership.DoNotTransfer);
			self.SetFileType(fileId, fileType);
		}

		/// <summary>
		/// The Java signature names the nested type with a '$', as JNI spells nested classes.
		/// </summary>
		[Register("setFileType", "(ILcom/st/syroza/type4a/Type4Tag$Type4FileType;)V", "GetSetFileType_ILcom_st_syroza_type4a_Type4Tag_Type4FileType_Handler")]
		public virtual unsafe void SetFileType(int fileId, Type4Tag.Type4FileType fileType)
		{
			// try/finally exists only to keep fileType alive; no local reference is created here
			// that would need releasing.
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(fileId);
				// A null fileType is sent as a null Java reference; otherwise its existing handle
				// is passed as is.
				args[1] = new JniArgumentValue(fileType == null ? IntPtr.Zero : ((Java.Lang.Object)fileType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setFileType.(ILcom/st/syroza/type4a/Type4Tag$Type4FileType;)V", this, args);
			}
			finally
			{
				// Keeps the wrapper, and with it the handle passed to Java, alive until the call
				// returns.
				GC.KeepAlive(fileType);
			}
		}

		/// <summary>
		/// Handler for the parameterless UnlockRead.
		/// </summary>
		private static Delegate GetUnlockReadHandler()
		{
			if (cb_unlockRead_UnlockRead_V == null)
			{
				cb_unlockRead_UnlockRead_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UnlockRead));
			}
			return cb_unlockRead_UnlockRead_V;
		}

		/// <summary>
		/// Forwards a call with no arguments.
		/// </summary>
		private static void n_UnlockRead(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnlockRead();
		}

		/// <summary>
		/// Calls the no-argument Java unlockRead.
		/// </summary>
		[Register("unlockRead", "()V", "GetUnlockReadHandler")]
		public virtual unsafe void UnlockRead()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("unlockRead.()V", this, null);
		}

		/// <summary>
		/// Handler for UnlockRead(int, byte[]).
		/// </summary>
		private static Delegate GetUnlockRead_IarrayBHandler()
		{
			if (cb_unlockRead_UnlockRead_IarrayB_V == null)
			{
				cb_unlockRead_UnlockRead_IarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_UnlockRead_IarrayB));
			}
			return cb_unlockRead_UnlockRead_IarrayB_V;
		}

		/// <summary>
		/// Copies the password array back to Java after the managed call.
		/// </summary>
		private static void n_UnlockRead_IarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_writePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writePassword = (byte[])JNIEnv.GetArray(native_writePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.UnlockRead(fileId, writePassword);
			if (writePassword != null)
			{
				JNIEnv.CopyArray(writePassword, native_writePassword);
			}
		}

		/// <summary>
		/// Calls the Java unlockRead with a file id and a password array copy.
		/// </summary>
		[Register("unlockRead", "(I[B)V", "GetUnlockRead_IarrayBHandler")]
		public virtual unsafe void UnlockRead(int fileId, byte[] writePassword)
		{
			IntPtr nativeWritePassword = JNIEnv.NewArray(writePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("unlockRead.(I[B)V", this, args);
			}
			finally
			{
				if (writePassword != null)
				{
					JNIEnv.CopyArray(nativeWritePassword, writePassword);
					JNIEnv.DeleteLocalRef(nativeWritePassword);
				}
				GC.KeepAlive(writePassword);
			}
		}

		/// <summary>
		/// Handler for the parameterless UnlockWrite.
		/// </summary>
		private static Delegate GetUnlockWriteHandler()
		{
			if (cb_unlockWrite_UnlockWrite_V == null)
			{
				cb_unlockWrite_UnlockWrite_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UnlockWrite));
			}
			return cb_unlockWrite_UnlockWrite_V;
		}

		/// <summary>
		/// Forwards with no arguments.
		/// </summary>
		private static void n_UnlockWrite(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnlockWrite();
		}

		/// <summary>
		/// Calls the no-argument Java unlockWrite.
		/// </summary>
		[Register("unlockWrite", "()V", "GetUnlockWriteHandler")]
		public virtual unsafe void UnlockWrite()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("unlockWrite.()V", this, null);
		}

		/// <summary>
		/// Handler for UnlockWrite(int, byte[]).
		/// </summary>
		private static Delegate GetUnlockWrite_IarrayBHandler()
		{
			if (cb_unlockWrite_UnlockWrite_IarrayB_V == null)
			{
				cb_unlockWrite_UnlockWrite_IarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_UnlockWrite_IarrayB));
			}
			return cb_unlockWrite_UnlockWrite_IarrayB_V;
		}

		/// <summary>
		/// Borrow, call, copy back, as in the other password callbacks.
		/// </summary>
		private static void n_UnlockWrite_IarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_writePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writePassword = (byte[])JNIEnv.GetArray(native_writePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.UnlockWrite(fileId, writePassword);
			if (writePassword != null)
			{
				JNIEnv.CopyArray(writePassword, native_writePassword);
			}
		}

		/// <summary>
		/// Calls the Java unlockWrite with a file id and password copy.
		/// </summary>
		[Register("unlockWrite", "(I[B)V", "GetUnlockWrite_IarrayBHandler")]
		public virtual unsafe void UnlockWrite(int fileId, byte[] writePassword)
		{
			IntPtr nativeWritePassword = JNIEnv.NewArray(writePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("unlockWrite.(I[B)V", this, args);
			}
			finally
			{
				if (writePassword != null)
				{
					JNIEnv.CopyArray(nativeWritePassword, writePassword);
					JNIEnv.DeleteLocalRef(nativeWritePassword);
				}
				GC.KeepAlive(writePassword);
			}
		}

		/// <summary>
		/// Handler for UpdateFileType, one signed byte in and an array out.
		/// </summary>
		private static Delegate GetUpdateFileType_BHandler()
		{
			if (cb_updateFileType_UpdateFileType_B_arrayB == null)
			{
				cb_updateFileType_UpdateFileType_B_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPB_L(n_UpdateFileType_B));
			}
			return cb_updateFileType_UpdateFileType_B_arrayB;
		}

		/// <summary>
		/// The managed result becomes a new Java array returned to the caller.
		/// </summary>
		private static IntPtr n_UpdateFileType_B(IntPtr jnienv, IntPtr native__this, sbyte data)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(self.UpdateFileType(data));
		}

		/// <summary>
		/// The byte argument follows Java's signed range, −128 to 127; the Java array result comes
		/// back as a managed copy.
		/// </summary>
		[Register("updateFileType", "(B)[B", "GetUpdateFileType_BHandler")]
		public virtual unsafe byte[] UpdateFileType(sbyte data)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(data);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("updateFileType.(B)[B", this, args);
			return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
		}

		/// <summary>
		/// Handler for Verify, three signed bytes plus a password array.
		/// </summary>
		private static Delegate GetVerify_BBBarrayBHandler()
		{
			if (cb_verify_Verify_BBBarrayB_V == null)
			{
				cb_verify_Verify_BBBarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPBBBL_V(n_Verify_BBBarrayB));
			}
			return cb_verify_Verify_BBBarrayB_V;
		}

		/// <summary>
		/// The password array is the only argument that needs converting and copying back.
		/// </summary>
		private static void n_Verify_BBBarrayB(IntPtr jnienv, IntPtr native__this, sbyte cla, sbyte p1, sbyte p2, IntPtr native_password)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] password = (byte[])JNIEnv.GetArray(native_password, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.Verify(cla, p1, p2, password);
			if (password != null)
			{
				JNIEnv.CopyArray(password, native_password);
			}
		}

		/// <summary>
		/// Calls the Java verify with three bytes and a copy of the password.
		/// </summary>
		[Register("verify", "(BBB[B)V", "GetVerify_BBBarrayBHandler")]
		public virtual unsafe void Verify(sbyte cla, sbyte p1, sbyte p2, byte[] password)
		{
			IntPtr nativePassword = JNIEnv.NewArray(password);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(cla);
				args[1] = new JniArgumentValue(p1);
				args[2] = new JniArgumentValue(p2);
				args[3] = new JniArgumentValue(nativePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("verify.(BBB[B)V", this, args);
			}
			finally
			{
				if (password != null)
				{
					JNIEnv.CopyArray(nativePassword, password);
					JNIEnv.DeleteLocalRef(nativePassword);
				}
				GC.KeepAlive(password);
			}
		}

		/// <summary>
		/// Handler for the one-argument VerifyReadPassword.
		/// </summary>
		private static Delegate GetVerifyReadPassword_arrayBHandler()
		{
			if (cb_verifyReadPassword_VerifyReadPassword_arrayB_V == null)
			{
				cb_verifyReadPassword_VerifyReadPassword_arrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_VerifyReadPassword_arrayB));
			}
			return cb_verifyReadPassword_VerifyReadPassword_arrayB_V;
		}

		/// <summary>
		/// Same single-array callback shape as n_ChangeReadPassword_arrayB, aimed at
		/// VerifyReadPassword.
		/// </summary>
		private static void n_VerifyReadPassword_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_readPassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] readPassword = (byte[])JNIEnv.GetArray(native_readPassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.VerifyReadPassword(readPassword);
			if (readPassword != null)
			{
				JNIEnv.CopyArray(readPassword, native_readPassword);
			}
		}

		/// <summary>
		/// Calls the Java verifyReadPassword with only a password copy.
		/// </summary>
		[Register("verifyReadPassword", "([B)V", "GetVerifyReadPassword_arrayBHandler")]
		public virtual unsafe void VerifyReadPassword(byte[] readPassword)
		{
			IntPtr nativeReadPassword = JNIEnv.NewArray(readPassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeReadPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("verifyReadPassword.([B)V", this, args);
			}
			finally
			{
				if (readPassword != null)
				{
					JNIEnv.CopyArray(nativeReadPassword, readPassword);
					JNIEnv.DeleteLocalRef(nativeReadPassword);
				}
				GC.KeepAlive(readPassword);
			}
		}

		/// <summary>
		/// Handler for VerifyReadPassword(int, byte[]).
		/// </summary>
		private static Delegate GetVerifyReadPassword_IarrayBHandler()
		{
			if (cb_verifyReadPassword_VerifyReadPassword_IarrayB_V == null)
			{
				cb_verifyReadPassword_VerifyReadPassword_IarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_VerifyReadPassword_IarrayB));
			}
			return cb_verifyReadPassword_VerifyReadPassword_IarrayB_V;
		}

		/// <summary>
		/// Forwards the file id and the converted password, then copies the password back.
		/// </summary>
		private static void n_VerifyReadPassword_IarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_readPassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] readPassword = (byte[])JNIEnv.GetArray(native_readPassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.VerifyReadPassword(fileId, readPassword);
			if (readPassword != null)
			{
				JNIEnv.CopyArray(readPassword, native_readPassword);
			}
		}

		/// <summary>
		/// Calls the Java verifyReadPassword overload that also takes a file id.
		/// </summary>
		[Register("verifyReadPassword", "(I[B)V", "GetVerifyReadPassword_IarrayBHandler")]
		public virtual unsafe void VerifyReadPassword(int fileId, byte[] readPassword)
		{
			IntPtr nativeReadPassword = JNIEnv.NewArray(readPassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeReadPassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("verifyReadPassword.(I[B)V", this, args);
			}
			finally
			{
				if (readPassword != null)
				{
					JNIEnv.CopyArray(nativeReadPassword, readPassword);
					JNIEnv.DeleteLocalRef(nativeReadPassword);
				}
				GC.KeepAlive(readPassword);
			}
		}

		/// <summary>
		/// Handler for the one-argument VerifyWritePassword.
		/// </summary>
		private static Delegate GetVerifyWritePassword_arrayBHandler()
		{
			if (cb_verifyWritePassword_VerifyWritePassword_arrayB_V == null)
			{
				cb_verifyWritePassword_VerifyWritePassword_arrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_VerifyWritePassword_arrayB));
			}
			return cb_verifyWritePassword_VerifyWritePassword_arrayB_V;
		}

		/// <summary>
		/// Converts, forwards and copies back a single password array.
		/// </summary>
		private static void n_VerifyWritePassword_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_writePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writePassword = (byte[])JNIEnv.GetArray(native_writePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.VerifyWritePassword(writePassword);
			if (writePassword != null)
			{
				JNIEnv.CopyArray(writePassword, native_writePassword);
			}
		}

		/// <summary>
		/// Calls the Java verifyWritePassword with only a password copy.
		/// </summary>
		[Register("verifyWritePassword", "([B)V", "GetVerifyWritePassword_arrayBHandler")]
		public virtual unsafe void VerifyWritePassword(byte[] writePassword)
		{
			IntPtr nativeWritePassword = JNIEnv.NewArray(writePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("verifyWritePassword.([B)V", this, args);
			}
			finally
			{
				if (writePassword != null)
				{
					JNIEnv.CopyArray(nativeWritePassword, writePassword);
					JNIEnv.DeleteLocalRef(nativeWritePassword);
				}
				GC.KeepAlive(writePassword);
			}
		}

		/// <summary>
		/// Handler for VerifyWritePassword(int, byte[]).
		/// </summary>
		private static Delegate GetVerifyWritePassword_IarrayBHandler()
		{
			if (cb_verifyWritePassword_VerifyWritePassword_IarrayB_V == null)
			{
				cb_verifyWritePassword_VerifyWritePassword_IarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_VerifyWritePassword_IarrayB));
			}
			return cb_verifyWritePassword_VerifyWritePassword_IarrayB_V;
		}

		/// <summary>
		/// File id and password callback; the password is copied back to Java afterwards.
		/// </summary>
		private static void n_VerifyWritePassword_IarrayB(IntPtr jnienv, IntPtr native__this, int fileId, IntPtr native_writePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writePassword = (byte[])JNIEnv.GetArray(native_writePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.VerifyWritePassword(fileId, writePassword);
			if (writePassword != null)
			{
				JNIEnv.CopyArray(writePassword, native_writePassword);
			}
		}

		/// <summary>
		/// Calls the Java verifyWritePassword with a file id and password copy.
		/// </summary>
		[Register("verifyWritePassword", "(I[B)V", "GetVerifyWritePassword_IarrayBHandler")]
		public virtual unsafe void VerifyWritePassword(int fileId, byte[] writePassword)
		{
			IntPtr nativeWritePassword = JNIEnv.NewArray(writePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(nativeWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("verifyWritePassword.(I[B)V", this, args);
			}
			finally
			{
				if (writePassword != null)
				{
					JNIEnv.CopyArray(nativeWritePassword, writePassword);
					JNIEnv.DeleteLocalRef(nativeWritePassword);
				}
				GC.KeepAlive(writePassword);
			}
		}

		/// <summary>
		/// Handler for WriteBytes, two ints followed by two arrays.
		/// </summary>
		private static Delegate GetWriteBytes_IIarrayBarrayBHandler()
		{
			if (cb_writeBytes_WriteBytes_IIarrayBarrayB_V == null)
			{
				cb_writeBytes_WriteBytes_IIarrayBarrayB_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIILL_V(n_WriteBytes_IIarrayBarrayB));
			}
			return cb_writeBytes_WriteBytes_IIarrayBarrayB_V;
		}

		/// <summary>
		/// Both data and writePassword are converted on entry and copied back separately on exit,
		/// so a null in one does not skip the other.
		/// </summary>
		private static void n_WriteBytes_IIarrayBarrayB(IntPtr jnienv, IntPtr native__this, int fileId, int byteAddress, IntPtr native_data, IntPtr native_writePassword)
		{
			STType4Tag self = Java.Lang.Object.GetObject<STType4Tag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
			byte[] writePassword = (byte[])JNIEnv.GetArray(native_writePassword, JniHandleOwnership.DoNotTransfer, typeof(byte));
			self.WriteBytes(fileId, byteAddress, data, writePassword);
			if (data != null)
			{
				JNIEnv.CopyArray(data, native_data);
			}
			if (writePassword != null)
			{
				JNIEnv.CopyArray(writePassword, native_writePassword);
			}
		}

		/// <summary>
		/// Writes data into the given file at byteAddress through Java; both arrays are copied into
		/// Java and back around the call.
		/// </summary>
		[Register("writeBytes", "(II[B[B)V", "GetWriteBytes_IIarrayBarrayBHandler")]
		public virtual unsafe void WriteBytes(int fileId, int byteAddress, byte[] data, byte[] writePassword)
		{
			// Two Java arrays are created up front; the order matches the argument slots filled
			// below.
			IntPtr nativeData = JNIEnv.NewArray(data);
			IntPtr nativeWritePassword = JNIEnv.NewArray(writePassword);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(fileId);
				args[1] = new JniArgumentValue(byteAddress);
				args[2] = new JniArgumentValue(nativeData);
				args[3] = new JniArgumentValue(nativeWritePassword);
				_members.InstanceMethods.InvokeVirtualVoidMethod("writeBytes.(II[B[B)V", this, args);
			}
			finally
			{
				// Each array is copied back and released on its own, so a null data or password
				// skips only its own cleanup.
				if (data != null)
				{
					JNIEnv.CopyArray(nativeData, data);
					JNIEnv.DeleteLocalRef(nativeData);
				}
				if (writePassword != null)
				{
					JNIEnv.CopyArray(nativeWritePassword, writePassword);
					JNIEnv.DeleteLocalRef(nativeWritePassword);
				}
				// Both managed arrays stay reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive(data);
				GC.KeepAlive(writePassword);
			}
		}
	}
}
