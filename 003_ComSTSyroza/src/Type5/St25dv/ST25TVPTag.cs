/*
 * Binds the Java ST25TVPTag class, which like ST25TVHighDensityTag extends ST25DVTag, and adds a
 * KillTag operation that takes its own nested KillMode enum. That KillMode is a separate type from
 * ST25TVHighDensityTag.KillMode, so a value of one cannot be passed to the other's KillTag. The
 * enum's constants are read from Java static fields, and valueOf and values call the Java enum's
 * static methods. The integer constants give the configuration password id 0 and passwords 1 to 3.
 * Managed calls go out through _members, and Java calls to killTag come back through a cached
 * native callback delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25TVPTag", DoNotGenerateAcw=true)]
	public class ST25TVPTag : global::Com.ST.Syroza.Type5.St25dv.ST25DVTag, IJavaObject, IJavaPeerable, global::Com.ST.Syroza.IMultiAreaInterface, IRegisterInterface, ISTType5PasswordInterface {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/class[@name='KillMode']"
		[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25TVPTag$KillMode", DoNotGenerateAcw=true)]
		public sealed class KillMode : global::Java.Lang.Enum {
			// Metadata.xml XPath Field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/class[@name='KillMode']/field[@name='KILL_ERROR']"
			[Register ("KILL_ERROR")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode KillError {
				get {
					// Fetches the static field anew on each access and wraps the returned
					// reference, taking ownership of it.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode> (_members.StaticFields.GetObjectValue ("KILL_ERROR.Lcom/st/syroza/type5/st25dv/ST25TVPTag$KillMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath Field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/class[@name='KillMode']/field[@name='KILL_MUTE']"
			[Register ("KILL_MUTE")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode KillMute {
				get {
					// Same pattern as KillError, for the KILL_MUTE constant.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode> (_members.StaticFields.GetObjectValue ("KILL_MUTE.Lcom/st/syroza/type5/st25dv/ST25TVPTag$KillMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Member table for the nested Java enum, which JNI names with a $ after the outer
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25TVPTag$KillMode", typeof (KillMode));

			/// <summary>
			/// Hides the base enum's class_ref, so it gives the JNI class handle of this enum.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes members inherited from Java.Lang.Enum resolve against this enum's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, this marks where this binding ends, so the base can tell whether
			/// an instance is a managed subclass.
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
			/// Only the runtime creates wrappers for the Java constants; code outside this assembly
			/// cannot add values.
			/// </summary>
			internal KillMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/class[@name='KillMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25TVPTag$KillMode;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode? ValueOf (string? name)
			{
				// The Java string made here is released in finally even if valueOf throws.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf throws for a name that matches no constant exactly; it does
					// not return null.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25TVPTag$KillMode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes only the argument's local reference; the result's reference now
					// belongs to the returned wrapper.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/class[@name='KillMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25TVPTag$KillMode;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode? []? Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25TVPTag$KillMode;";
				// No arguments are passed, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Turns the Java array into a managed KillMode array and takes ownership of the
				// array's local reference.
				return (global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode));
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/field[@name='ST25TVP_CONFIGURATION_PASSWORD_ID']"
		[Register ("ST25TVP_CONFIGURATION_PASSWORD_ID")]
		public const int St25tvpConfigurationPasswordId = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/field[@name='ST25TVP_PASSWORD_1']"
		[Register ("ST25TVP_PASSWORD_1")]
		public const int St25tvpPassword1 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/field[@name='ST25TVP_PASSWORD_2']"
		[Register ("ST25TVP_PASSWORD_2")]
		public const int St25tvpPassword2 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/field[@name='ST25TVP_PASSWORD_3']"
		[Register ("ST25TVP_PASSWORD_3")]
		public const int St25tvpPassword3 = (int) 3;

		/// <summary>
		/// Member table for ST25TVPTag; the constructor and KillTag resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25TVPTag", typeof (ST25TVPTag));

		/// <summary>
		/// Hides the base class_ref, so it gives the JNI class handle of ST25TVPTag.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this table makes inherited calls on this instance resolve against ST25TVPTag.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Runtime path for wrapping a Java object that already exists; transfer decides who owns
		/// the reference.
		/// </summary>
		protected ST25TVPTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/constructor[@name='ST25TVPTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TVPTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when the handle is already set, which happens when this peer is being attached
			// to a Java object created from the Java side.
			if (Handle != IntPtr.Zero)
				return;

			// The UID bytes are copied into a new Java array for the constructor.
			var native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast means a non-null readerInterface must be a Java.Lang.Object, or it
				// throws; null becomes a Java null.
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// GetType() is passed so that a managed subclass is created as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", GetType (), __args);
				// Registered before FinishCreateInstance so callbacks during the Java constructor
				// find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				if (uid != null) {
					// Writes back any bytes the Java side changed, then frees the array reference;
					// both are skipped for a null uid.
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps the arguments reachable until the native calls are finished.
				global::System.GC.KeepAlive (readerInterface);
				global::System.GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Lazily filled cache for the killTag callback delegate.
		/// </summary>
		static Delegate? cb_killTag_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVPTag_KillMode__V;
#pragma warning disable CS0169
		/// <summary>
		/// Looked up by name through the Register attribute on KillTag when the runtime registers a
		/// managed subclass that overrides it.
		/// </summary>
		static Delegate GetKillTag_Lcom_st_syroza_type5_st25dv_ST25TVPTag_KillMode_Handler ()
		{
			// Creates the delegate only on first use; the wrapper passes managed exceptions back
			// to Java.
			if (cb_killTag_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVPTag_KillMode__V == null)
				cb_killTag_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVPTag_KillMode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVPTag_KillMode_);
			return cb_killTag_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVPTag_KillMode__V;
		}

		/// <summary>
		/// Called from Java with the JNI environment, the target object and the mode argument as
		/// raw handles.
		/// </summary>
		static void n_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVPTag_KillMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			// DoNotTransfer because the JNI frame owns these references.
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mode = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so an override of KillTag in a managed subclass is the code that runs.
			__this.KillTag (mode);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVPTag']/method[@name='killTag' and count(parameter)=1 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25TVPTag.KillMode']]"
		[Register ("killTag", "(Lcom/st/syroza/type5/st25dv/ST25TVPTag$KillMode;)V", "GetKillTag_Lcom_st_syroza_type5_st25dv_ST25TVPTag_KillMode_Handler")]
		public virtual unsafe void KillTag (global::Com.ST.Syroza.Type5.St25dv.ST25TVPTag.KillMode? mode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends a null mode to Java as a null reference.
				__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// For a managed subclass this is a non-virtual call on ST25TVPTag, so an override
				// that calls base.KillTag reaches the Java method rather than recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("killTag.(Lcom/st/syroza/type5/st25dv/ST25TVPTag$KillMode;)V", this, __args);
			} finally {
				// Holds mode until the Java call returns, so its handle is not released mid-call.
				global::System.GC.KeepAlive (mode);
			}
		}

	}
}
