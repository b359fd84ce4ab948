/*
 * Wraps the Java class ST25TVRegisterTamperConfiguration, a subclass of STRegister, so .NET code
 * can read whether a tamper event was detected and Java can call a managed override of that
 * property. Outgoing calls use _members to find the Java method by its name and signature and
 * invoke it on this object's handle. Incoming calls use GetIsTamperDetectedHandler, which builds a
 * delegate once and forwards the call to the virtual property. Objects are made by the public
 * constructor, by NewInstance, which takes only a command object, or by wrapping an existing
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25tv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterTamperConfiguration']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25tv/ST25TVRegisterTamperConfiguration", DoNotGenerateAcw=true)]
	public class ST25TVRegisterTamperConfiguration : global::Com.ST.Syroza.STRegister {
		/// <summary>
		/// Cached callback delegate for isTamperDetected; it stays null until
		/// GetIsTamperDetectedHandler first runs.
		/// </summary>
		static Delegate? cb_isTamperDetected_IsTamperDetected_Z;
		/// <summary>
		/// Ties method lookups to this Java class name, which must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25tv/ST25TVRegisterTamperConfiguration", typeof (ST25TVRegisterTamperConfiguration));

		/// <summary>
		/// Hides STRegister's class_ref so that code using this type gets this class's JNI handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this class's member table so inherited calls resolve against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and managed type for this binding level, which the base uses to tell
		/// this class apart from managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding ownership; NewInstance relies
		/// on this when it wraps its result.
		/// </summary>
		protected ST25TVRegisterTamperConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Begins with a zero handle so that the body creates and binds the Java object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25TVRegisterTamperConfiguration (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, return rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Local string references, which are released in the finally block whether or not
			// construction succeeds.
			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			try {
				// Null managed objects become zero handles, which Java sees as null, and the
				// arguments follow the constructor signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				__args [4] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object)registerAccessRights).Handle);
				__args [5] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object)registerDataSize).Handle);
				// The handle is set between the start and finish of creation so the wrapper is
				// bound before the Java constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", this, __args);
			} finally {
				// Releases the string references and keeps the managed arguments alive until the
				// JNI call has finished with their handles.
				JNIEnv.DeleteLocalRef (native_registerName);
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				GC.KeepAlive (iso15693CustomCommand);
				GC.KeepAlive (registerAccessRights);
				GC.KeepAlive (registerDataSize);
			}
		}

		/// <summary>
		/// Named in the Register attribute on IsTamperDetected, which lets the runtime obtain the
		/// cached callback delegate.
		/// </summary>
		static Delegate GetIsTamperDetectedHandler ()
		{
			if (cb_isTamperDetected_IsTamperDetected_Z == null)
				cb_isTamperDetected_IsTamperDetected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTamperDetected);
			return cb_isTamperDetected_IsTamperDetected_Z;
		}

		/// <summary>
		/// Resolves the wrapper without taking ownership of the reference and reads the virtual
		/// property so that a managed override supplies the answer.
		/// </summary>
		static bool n_IsTamperDetected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterTamperConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterTamperConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTamperDetected;
		}

		public virtual unsafe bool IsTamperDetected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterTamperConfiguration']/method[@name='isTamperDetected' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isTamperDetected", "()Z", "GetIsTamperDetectedHandler")]
			get {
				// "()Z" marks a Java method with no arguments and a boolean result.
				const string __id = "isTamperDetected.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterTamperConfiguration']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
		[global::Android.Runtime.Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25tv/ST25TVRegisterTamperConfiguration;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterTamperConfiguration? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
		{
			// Calls the one-argument Java factory and wraps the returned local reference, taking
			// ownership of it; KeepAlive holds the command wrapper until the call has finished.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25tv/ST25TVRegisterTamperConfiguration;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterTamperConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (iso15693CustomCommand);
			}
		}
	}
}
