/*
 * Exposes a Java command object to managed code. Each public method packs its arguments into JNI
 * argument values and calls the Java method through the shared _members lookups. The returned Java
 * byte array is converted into a managed byte[]. Arrays passed in are copied into fresh Java
 * arrays and copied back after the call, so writes made on the Java side reach the caller's array.
 * Each virtual method is paired with a lazily built delegate and an n_ callback that let Java
 * calls reach a managed subclass override. The sbyte and int constants are C# constants, so their
 * values are built into calling code rather than read from the Java class at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {
	/// <java-name>com/st/syroza/command/Iso7816Command</java-name>
	[global::Android.Runtime.Register ("com/st/syroza/command/Iso7816Command", DoNotGenerateAcw=true)]
	public class Iso7816Command : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type that _members resolves. It is
		/// not a new reference, so callers must not delete it.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>ISO7816_CMD_CHANGE_REF_DATA</java-name>
		[global::Android.Runtime.Register ("ISO7816_CMD_CHANGE_REF_DATA")]
		public const sbyte Iso7816CmdChangeRefData = (sbyte) 36;
		/// <java-name>ISO7816_CMD_DISABLE_VERIFY_REQ</java-name>
		[global::Android.Runtime.Register ("ISO7816_CMD_DISABLE_VERIFY_REQ")]
		public const sbyte Iso7816CmdDisableVerifyReq = (sbyte) 38;
		/// <java-name>ISO7816_CMD_ENABLE_VERIFY_REQ</java-name>
		[global::Android.Runtime.Register ("ISO7816_CMD_ENABLE_VERIFY_REQ")]
		public const sbyte Iso7816CmdEnableVerifyReq = (sbyte) 40;
		/// <java-name>ISO7816_CMD_VERIFY</java-name>
		[global::Android.Runtime.Register ("ISO7816_CMD_VERIFY")]
		public const sbyte Iso7816CmdVerify = (sbyte) 32;
		/// <java-name>ISO7816_HEADER_SIZE</java-name>
		[global::Android.Runtime.Register ("ISO7816_HEADER_SIZE")]
		public const int Iso7816HeaderSize = 4;
		/// <summary>
		/// Per-class cache of the Java class name, the managed type, and the field and method
		/// lookups that every accessor and call below uses. The JNI signature strings passed to it
		/// must match the Java declarations exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso7816Command", typeof (Iso7816Command));

		/// <summary>
		/// Gives the Java.Lang.Object base the same peer members, so base-class calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding level stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one. The transfer value says whether
		/// this wrapper takes over the given reference and so becomes responsible for releasing it.
		/// </summary>
		protected Iso7816Command (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Command']/field[@name='mReaderInterface']"
		[Register ("mReaderInterface")]
		protected global::Com.ST.Syroza.IRFReaderInterface MReaderInterface {
			// Reads the Java field on every access, and no managed copy is kept. The local
			// reference returned by the field read is handed to the wrapper through
			// TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (_members.InstanceFields.GetObjectValue ("mReaderInterface.Lcom/st/syroza/RFReaderInterface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary local reference for JNI and deletes it in finally, even if the
				// field write throws. The Java field holds its own reference to the object.
				var __v = JNIEnv.ToLocalJniHandle ((Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue ("mReaderInterface.Lcom/st/syroza/RFReaderInterface;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Command']/field[@name='OK']"
		[Register ("OK")]
		public static global::System.Collections.Generic.IList<byte> Ok {
			// Static Java field read through JNI on every get. Each read converts the Java array
			// currently stored in the field.
			get {
				return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("OK.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Copies the managed list into a new Java array, stores that array in the static
				// field, then drops the temporary local reference.
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("OK.[B", new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Command']/constructor[@name='Iso7816Command' and count(parameter)=1 and parameter[1][@type='com.st.syroza.RFReaderInterface']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;)V", "")]
		public unsafe Iso7816Command (global::Com.ST.Syroza.IRFReaderInterface reader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached by the time this body runs, it is kept and no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reader reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				// Passing GetType() rather than this fixed class lets a managed subclass get an
				// instance of its own Java counterpart. The handle must be set before
				// FinishCreateInstance runs the Java constructor on this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", this, __args);
			} finally {
				// Keeps reader reachable until the Java constructor has returned, because only its
				// raw handle was passed to JNI.
				global::System.GC.KeepAlive (reader);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_changeReferenceData_ChangeReferenceData_BBBarrayB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ChangeReferenceData. The runtime asks for it when a
		/// managed subclass overrides that method, so Java calls are routed to
		/// n_ChangeReferenceData_BBBarrayB.
		/// </summary>
		static Delegate GetChangeReferenceData_BBBarrayBHandler ()
		{
			if (cb_changeReferenceData_ChangeReferenceData_BBBarrayB_arrayB == null)
				cb_changeReferenceData_ChangeReferenceData_BBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBL_L) n_ChangeReferenceData_BBBarrayB);
			return cb_changeReferenceData_ChangeReferenceData_BBBarrayB_arrayB;
		}

		/// <summary>
		/// Runs when Java calls changeReferenceData on an object backed by a managed subclass. It
		/// recovers the managed instance, copies the Java array into a managed one, calls the
		/// override, and returns its result as a new Java array.
		/// </summary>
		static IntPtr n_ChangeReferenceData_BBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte cla, sbyte p1, sbyte p2, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso7816Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ChangeReferenceData (cla, p1, p2, data!));
			// Writes any changes the override made to data back into the caller's Java array. This
			// step is skipped when Java passed null.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Command']/method[@name='changeReferenceData' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("changeReferenceData", "(BBB[B)[B", "GetChangeReferenceData_BBBarrayBHandler")]
		public virtual unsafe byte[]? ChangeReferenceData (sbyte cla, sbyte p1, sbyte p2, byte[]? data)
		{
			// Copies data into a new Java array and invokes the Java method virtually, so a
			// Java-side override runs. The returned Java array is converted into a new managed
			// byte[].
			var native_data = JNIEnv.NewArray (data);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (cla);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("changeReferenceData.(BBB[B)[B", this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (data != null) {
					// The copy-back runs even when the call throws, so the caller's array reflects
					// whatever the Java method wrote into it. When data is null nothing is copied
					// or deleted.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate? cb_disableVerificationReq_DisableVerificationReq_BBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy callback pattern as ChangeReferenceData, here routing Java calls of
		/// disableVerificationReq to n_DisableVerificationReq_BBB.
		/// </summary>
		static Delegate GetDisableVerificationReq_BBBHandler ()
		{
			if (cb_disableVerificationReq_DisableVerificationReq_BBB_arrayB == null)
				cb_disableVerificationReq_DisableVerificationReq_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_DisableVerificationReq_BBB);
			return cb_disableVerificationReq_DisableVerificationReq_BBB_arrayB;
		}

		static IntPtr n_DisableVerificationReq_BBB (IntPtr jnienv, IntPtr native__this, sbyte cla, sbyte p1, sbyte p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso7816Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's managed result is turned into a new Java array that is returned to
			// the Java caller.
			return JNIEnv.NewArray (__this.DisableVerificationReq (cla, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Command']/method[@name='disableVerificationReq' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[global::Android.Runtime.Register ("disableVerificationReq", "(BBB)[B", "GetDisableVerificationReq_BBBHandler")]
		public virtual unsafe byte[]? DisableVerificationReq (sbyte cla, sbyte p1, sbyte p2)
		{
			// Only primitive bytes go to Java, so there is nothing to copy back or release. Java
			// bytes are signed, so an unsigned value such as 200 is passed as (sbyte)200, which is
			// -56.
			const string __id = "disableVerificationReq.(BBB)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (cla);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_enableVerificationReq_EnableVerificationReq_BBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy callback pattern, routing Java calls of enableVerificationReq to
		/// n_EnableVerificationReq_BBB.
		/// </summary>
		static Delegate GetEnableVerificationReq_BBBHandler ()
		{
			if (cb_enableVerificationReq_EnableVerificationReq_BBB_arrayB == null)
				cb_enableVerificationReq_EnableVerificationReq_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_EnableVerificationReq_BBB);
			return cb_enableVerificationReq_EnableVerificationReq_BBB_arrayB;
		}

		static IntPtr n_EnableVerificationReq_BBB (IntPtr jnienv, IntPtr native__this, sbyte cla, sbyte p1, sbyte p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso7816Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.EnableVerificationReq (cla, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Command']/method[@name='enableVerificationReq' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[global::Android.Runtime.Register ("enableVerificationReq", "(BBB)[B", "GetEnableVerificationReq_BBBHandler")]
		public virtual unsafe byte[]? EnableVerificationReq (sbyte cla, sbyte p1, sbyte p2)
		{
			// Mirrors DisableVerificationReq, but names enableVerificationReq and takes the same
			// three bytes.
			const string __id = "enableVerificationReq.(BBB)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (cla);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy callback pattern, here for the string-and-array method transceive.
		/// </summary>
		static Delegate GetTransceive_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB == null)
				cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Transceive_Ljava_lang_String_arrayB);
			return cb_transceive_Transceive_Ljava_lang_String_arrayB_arrayB;
		}

		/// <summary>
		/// Converts the Java string and array into managed values before calling the override. Only
		/// the array is written back afterwards, not the string.
		/// </summary>
		static IntPtr n_Transceive_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_commandName, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso7816Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var commandName = global::Android.Runtime.JNIEnv.GetString (native_commandName, JniHandleOwnership.DoNotTransfer);
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Transceive (commandName, data!));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Command']/method[@name='transceive' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("transceive", "(Ljava/lang/String;[B)[B", "GetTransceive_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe byte[]? Transceive (string? commandName, byte[]? data)
		{
			// Both arguments become new Java objects. In finally, the string's local reference is
			// always released, while the array is first copied back into data and then released.
			var native_commandName = JNIEnv.NewString (commandName);
			var native_data = JNIEnv.NewArray (data);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_commandName);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transceive.(Ljava/lang/String;[B)[B", this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_commandName);
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate? cb_verify_Verify_BBBarrayB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy callback pattern, for verify, which shares the (BBB[B)[B signature with
		/// changeReferenceData.
		/// </summary>
		static Delegate GetVerify_BBBarrayBHandler ()
		{
			if (cb_verify_Verify_BBBarrayB_arrayB == null)
				cb_verify_Verify_BBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBL_L) n_Verify_BBBarrayB);
			return cb_verify_Verify_BBBarrayB_arrayB;
		}

		/// <summary>
		/// Same flow as n_ChangeReferenceData_BBBarrayB: the override's writes to data are copied
		/// back into the Java array passed in.
		/// </summary>
		static IntPtr n_Verify_BBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte cla, sbyte p1, sbyte p2, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso7816Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Verify (cla, p1, p2, data!));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso7816Command']/method[@name='verify' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("verify", "(BBB[B)[B", "GetVerify_BBBarrayBHandler")]
		public virtual unsafe byte[]? Verify (sbyte cla, sbyte p1, sbyte p2, byte[]? data)
		{
			// Follows ChangeReferenceData step for step; only the Java method named in the invoke
			// differs.
			var native_data = JNIEnv.NewArray (data);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (cla);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("verify.(BBB[B)[B", this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (data != null) {
					// Copy-back and release happen even if verify throws, and only when a managed
					// array was supplied.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}
	}
}
