/*
 * Wraps a Java class from the com.st.syroza.command package so managed code can send its custom
 * Type 4 commands, and so Java can call back into managed subclasses that override them. Each
 * public method packs its arguments into JNI values and calls the Java method with the matching
 * registered name through the shared _members table. It then copies the returned Java byte array
 * into a managed byte[]. For the reverse direction, a static connector delegate is built lazily
 * the first time it is requested; its n_ callback finds the managed instance for the Java handle
 * and hands the result back as a new Java array. An instance either wraps an existing Java handle
 * or creates its own Java object from a reader and two maximum APDU sizes, and every call is
 * dispatched on that handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4CustomCommand']"
	[global::Android.Runtime.Register ("com/st/syroza/command/Type4CustomCommand", DoNotGenerateAcw=true)]
	public class Type4CustomCommand : global::Com.ST.Syroza.Command.Type4Command, global::Com.ST.Syroza.Command.IType4CustomCommandInterface {

		/// <summary>
		/// The Register attribute links each constant to the Java static field named in it; the
		/// values are sbyte because a Java byte is signed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE4_CUSTOM_CMD_CLA_ST")]
		public const /* sbyte */ sbyte Type4CustomCmdClaSt = (sbyte) -94;

		[global::Android.Runtime.RegisterAttribute ("TYPE4_CUSTOM_CMD_EXTENDED_READ")]
		public const /* sbyte */ sbyte Type4CustomCmdExtendedRead = (sbyte) -80;

		[global::Android.Runtime.RegisterAttribute ("TYPE4_CUSTOM_CMD_SEND_INTERRUPT")]
		public const /* sbyte */ sbyte Type4CustomCmdSendInterrupt = (sbyte) -42;

		[global::Android.Runtime.RegisterAttribute ("TYPE4_CUSTOM_CMD_STATE_CONTROL")]
		public const /* sbyte */ sbyte Type4CustomCmdStateControl = (sbyte) -42;

		[global::Android.Runtime.RegisterAttribute ("TYPE4_CUSTOM_CMD_UPDATE_FILE_TYPE")]
		public const /* sbyte */ sbyte Type4CustomCmdUpdateFileType = (sbyte) -42;

		[global::Android.Runtime.RegisterAttribute ("TYPE4_CUSTOM_HEADER_SIZE")]
		public const /* int */ int Type4CustomHeaderSize = (int) 4;

		/// <summary>
		/// This single peer-member table is shared by every instance: it resolves the Java class by
		/// its JNI name and caches method IDs by their "name.signature" keys, so each lookup is
		/// paid only once per method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Type4CustomCommand", typeof (Type4CustomCommand));

		/// <summary>
		/// Returns the JNI class handle of the Java class; the new modifier hides the base class's
		/// own class_ref, so code in this type resolves to this class rather than to Type4Command.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table, not the base one, makes the InstanceMethods calls below
			// look up methods on com/st/syroza/command/Type4CustomCommand.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this gives the Java class that the runtime treats as
			// the boundary for this managed type when it dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members; calls are compared against it to decide how a
			// Java method is dispatched for subclasses.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands an existing object to managed code; transfer states whether this
		/// wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected Type4CustomCommand (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4CustomCommand']/constructor[@name='Type4CustomCommand' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;II)V", "")]
		public unsafe Type4CustomCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, int maxRApduSize, int maxCApduSize) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java peer already exists, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three argument slots live on the stack only for this call, and their order
				// must match the JNI signature (reader, int, int).
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null reader is passed to Java as a null reference (IntPtr.Zero). Any other
				// reader is cast to Java.Lang.Object to get its handle, so it must be a
				// Java-backed object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (maxRApduSize);
				__args [2] = new global::Java.Interop.JniArgumentValue (maxCApduSize);
				// Allocates the Java object using the constructor signature and this.GetType(), so
				// a managed subclass gets a peer of the matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;II)V", this.GetType (), __args);
				// The handle is stored before FinishCreateInstance runs. This way, if the Java
				// constructor calls back into overridden methods, it finds this wrapper already
				// bound.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body with the same arguments after the handle is in
				// place.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;II)V", this, __args);
			} finally {
				// Keeps the reader wrapper alive until the Java call has returned, so its handle
				// is not collected while the JNI call is still using it.
				global::System.GC.KeepAlive (reader);
			}
		}

		/// <summary>
		/// Cached connector for extendedReadBinary. It stays null until the runtime asks for it
		/// through GetExtendedReadBinary_BBBHandler, and later requests reuse the same delegate.
		/// </summary>
		static Delegate? cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB;
#pragma warning disable 0169
		static Delegate GetExtendedReadBinary_BBBHandler ()
		{
			// Lazy creation: the delegate is built on first request only.
			// JNINativeWrapper.CreateDelegate wraps n_ExtendedReadBinary_BBB so that a managed
			// exception does not cross into Java unhandled.
			if (cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB == null)
				cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_ExtendedReadBinary_BBB);
			return cb_extendedReadBinary_ExtendedReadBinary_BBB_arrayB;
		}

		/// <summary>
		/// Entry point Java reaches when extendedReadBinary is called on an object whose managed
		/// type overrides ExtendedReadBinary. The three bytes arrive exactly as Java sent them.
		/// </summary>
		static IntPtr n_ExtendedReadBinary_BBB (IntPtr jnienv, IntPtr native__this, sbyte p1, sbyte p2, sbyte length)
		{
			// Looks up the existing managed wrapper for the Java object without taking ownership
			// of the handle, because Java still owns that reference.
			global::Com.ST.Syroza.Command.Type4CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type4CustomCommand> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so an override runs, then copies the managed byte[] into a
			// new Java byte array whose handle goes back to Java.
			return global::Android.Runtime.JNIEnv.NewArray (__this.ExtendedReadBinary (p1, p2, length));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4CustomCommand']/method[@name='extendedReadBinary' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[global::Android.Runtime.Register ("extendedReadBinary", "(BBB)[B", "GetExtendedReadBinary_BBBHandler")]
		public virtual unsafe byte[] ExtendedReadBinary (sbyte p1, sbyte p2, sbyte length)
		{
			// The key combines the Java method name with its JNI signature, three bytes in and a
			// byte array out, and _members caches the method ID under it.
			const string __id = "extendedReadBinary.(BBB)[B";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Java byte values from 128 to 255 must be passed as negative sbyte. For example,
				// 0xFF is passed as -1, and Java sees the same bit pattern.
				__args [0] = new global::Java.Interop.JniArgumentValue (p1);
				__args [1] = new global::Java.Interop.JniArgumentValue (p2);
				__args [2] = new global::Java.Interop.JniArgumentValue (length);
				// Invokes the Java method virtually on this object's handle, so a Java subclass
				// override is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java array into a managed byte[]. TransferLocalRef releases
				// the JNI local reference afterwards, so repeated calls do not build up local
				// references.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		static Delegate? cb_extendedReadData_ExtendedReadData_II_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached connector pattern as for extendedReadBinary, but for the two-int
		/// variant.
		/// </summary>
		static Delegate GetExtendedReadData_IIHandler ()
		{
			if (cb_extendedReadData_ExtendedReadData_II_arrayB == null)
				cb_extendedReadData_ExtendedReadData_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ExtendedReadData_II);
			return cb_extendedReadData_ExtendedReadData_II_arrayB;
		}

		/// <summary>
		/// Java callback for extendedReadData: the file offset and size arrive as Java ints and are
		/// passed unchanged to the managed override.
		/// </summary>
		static IntPtr n_ExtendedReadData_II (IntPtr jnienv, IntPtr native__this, int fileOffset, int sizeInBytes)
		{
			global::Com.ST.Syroza.Command.Type4CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type4CustomCommand> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.ExtendedReadData (fileOffset, sizeInBytes));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4CustomCommand']/method[@name='extendedReadData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("extendedReadData", "(II)[B", "GetExtendedReadData_IIHandler")]
		public virtual unsafe byte[] ExtendedReadData (int fileOffset, int sizeInBytes)
		{
			// The signature (II)[B means two Java ints in and a byte array out, which matches the
			// two-slot argument buffer below.
			const string __id = "extendedReadData.(II)[B";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Slot order is fileOffset first, then sizeInBytes; swapping them would still
				// match the signature, so the Java side would silently read the wrong range.
				__args [0] = new global::Java.Interop.JniArgumentValue (fileOffset);
				__args [1] = new global::Java.Interop.JniArgumentValue (sizeInBytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		static Delegate? cb_sendInterrupt_SendInterrupt_arrayB;
#pragma warning disable 0169
		static Delegate GetSendInterruptHandler ()
		{
			// The delegate type for this callback has no extra parameters, only the JNI
			// environment and the object handle.
			if (cb_sendInterrupt_SendInterrupt_arrayB == null)
				cb_sendInterrupt_SendInterrupt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SendInterrupt);
			return cb_sendInterrupt_SendInterrupt_arrayB;
		}

		/// <summary>
		/// Java callback for sendInterrupt: no arguments to marshal, only the instance lookup and
		/// the conversion of the returned array.
		/// </summary>
		static IntPtr n_SendInterrupt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Command.Type4CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type4CustomCommand> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.SendInterrupt ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4CustomCommand']/method[@name='sendInterrupt' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendInterrupt", "()[B", "GetSendInterruptHandler")]
		public virtual unsafe byte[] SendInterrupt ()
		{
			const string __id = "sendInterrupt.()[B";

			try {
				// With no arguments, null is passed in place of an argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		/// <summary>
		/// Cached connector for setConfigCounter, built on first request like the others.
		/// </summary>
		static Delegate? cb_setConfigCounter_SetConfigCounter_B_arrayB;
#pragma warning disable 0169
		static Delegate GetSetConfigCounter_BHandler ()
		{
			if (cb_setConfigCounter_SetConfigCounter_B_arrayB == null)
				cb_setConfigCounter_SetConfigCounter_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SetConfigCounter_B);
			return cb_setConfigCounter_SetConfigCounter_B_arrayB;
		}

		/// <summary>
		/// The counter configuration byte arrives signed from Java and is forwarded to the managed
		/// override without change.
		/// </summary>
		static IntPtr n_SetConfigCounter_B (IntPtr jnienv, IntPtr native__this, sbyte counterConfigurationValue)
		{
			global::Com.ST.Syroza.Command.Type4CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type4CustomCommand> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.SetConfigCounter (counterConfigurationValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4CustomCommand']/method[@name='setConfigCounter' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("setConfigCounter", "(B)[B", "GetSetConfigCounter_BHandler")]
		public virtual unsafe byte[] SetConfigCounter (sbyte counterConfigurationValue)
		{
			const string __id = "setConfigCounter.(B)[B";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// One-slot buffer: the single sbyte is the whole argument list of the (B)[B
				// signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (counterConfigurationValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		/// <summary>
		/// Cached connector for setGpo.
		/// </summary>
		static Delegate? cb_setGpo_SetGpo_B_arrayB;
#pragma warning disable 0169
		static Delegate GetSetGpo_BHandler ()
		{
			if (cb_setGpo_SetGpo_B_arrayB == null)
				cb_setGpo_SetGpo_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SetGpo_B);
			return cb_setGpo_SetGpo_B_arrayB;
		}

		/// <summary>
		/// Java callback for setGpo; it forwards the single byte and returns the override's result
		/// as a new Java byte array.
		/// </summary>
		static IntPtr n_SetGpo_B (IntPtr jnienv, IntPtr native__this, sbyte data)
		{
			global::Com.ST.Syroza.Command.Type4CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type4CustomCommand> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.SetGpo (data));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4CustomCommand']/method[@name='setGpo' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("setGpo", "(B)[B", "GetSetGpo_BHandler")]
		public virtual unsafe byte[] SetGpo (sbyte data)
		{
			const string __id = "setGpo.(B)[B";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The data byte is passed as is; no range check happens on the managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue (data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		/// <summary>
		/// Cached connector for setStateControl.
		/// </summary>
		static Delegate? cb_setStateControl_SetStateControl_B_arrayB;
#pragma warning disable 0169
		static Delegate GetSetStateControl_BHandler ()
		{
			if (cb_setStateControl_SetStateControl_B_arrayB == null)
				cb_setStateControl_SetStateControl_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SetStateControl_B);
			return cb_setStateControl_SetStateControl_B_arrayB;
		}

		/// <summary>
		/// Java callback for setStateControl, using the same lookup and array-conversion steps as
		/// the other single-byte methods.
		/// </summary>
		static IntPtr n_SetStateControl_B (IntPtr jnienv, IntPtr native__this, sbyte data)
		{
			global::Com.ST.Syroza.Command.Type4CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type4CustomCommand> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.SetStateControl (data));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4CustomCommand']/method[@name='setStateControl' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("setStateControl", "(B)[B", "GetSetStateControl_BHandler")]
		public virtual unsafe byte[] SetStateControl (sbyte data)
		{
			const string __id = "setStateControl.(B)[B";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The single data byte fills the one argument slot that the (B)[B signature
				// expects.
				__args [0] = new global::Java.Interop.JniArgumentValue (data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		/// <summary>
		/// Cached connector for updateFileType.
		/// </summary>
		static Delegate? cb_updateFileType_UpdateFileType_B_arrayB;
#pragma warning disable 0169
		static Delegate GetUpdateFileType_BHandler ()
		{
			if (cb_updateFileType_UpdateFileType_B_arrayB == null)
				cb_updateFileType_UpdateFileType_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_UpdateFileType_B);
			return cb_updateFileType_UpdateFileType_B_arrayB;
		}

		/// <summary>
		/// Java callback for updateFileType; the signed byte is forwarded unchanged to the managed
		/// override.
		/// </summary>
		static IntPtr n_UpdateFileType_B (IntPtr jnienv, IntPtr native__this, sbyte data)
		{
			global::Com.ST.Syroza.Command.Type4CustomCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Type4CustomCommand> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.UpdateFileType (data));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Type4CustomCommand']/method[@name='updateFileType' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("updateFileType", "(B)[B", "GetUpdateFileType_BHandler")]
		public virtual unsafe byte[] UpdateFileType (sbyte data)
		{
			const string __id = "updateFileType.(B)[B";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The data byte is the only argument; any meaning given to its value is decided on
				// the Java side.
				__args [0] = new global::Java.Interop.JniArgumentValue (data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in the other methods, the Java result is copied into a managed array and its
				// local reference is released.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

	}
}
