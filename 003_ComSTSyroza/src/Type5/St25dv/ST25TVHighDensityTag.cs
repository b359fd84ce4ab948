/*
 * Exposes the Java ST25TVHighDensityTag class, a subclass of ST25DVTag, to managed code, and
 * serves as the base of the 16K and 64K tag wrappers. Its one tag operation, KillTag, passes a
 * KillMode value to the Java killTag method. The nested KillMode class wraps that Java enum: it
 * reads its two constants as static fields and offers valueOf and values. Four integer constants
 * give the password ids 0 to 3. A registered callback path lets Java code that calls killTag reach
 * the virtual managed KillTag, so a managed override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25TVHighDensityTag", DoNotGenerateAcw=true)]
	public class ST25TVHighDensityTag : global::Com.ST.Syroza.Type5.St25dv.ST25DVTag, IJavaObject, IJavaPeerable, global::Com.ST.Syroza.IMultiAreaInterface, IRegisterInterface, ISTType5PasswordInterface {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/class[@name='KillMode']"
		[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode", DoNotGenerateAcw=true)]
		public sealed class KillMode : global::Java.Lang.Enum {
			// Metadata.xml XPath Field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/class[@name='KillMode']/field[@name='KILL_ERROR']"
			[Register ("KILL_ERROR")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode KillError {
				get {
					// Reads the static field on every access; GetObject takes ownership of the
					// returned local reference and gives back a managed wrapper for that Java enum
					// constant.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode> (_members.StaticFields.GetObjectValue ("KILL_ERROR.Lcom/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath Field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/class[@name='KillMode']/field[@name='KILL_MUTE']"
			[Register ("KILL_MUTE")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode KillMute {
				// Same lookup as KillError, for the KILL_MUTE constant.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode> (_members.StaticFields.GetObjectValue ("KILL_MUTE.Lcom/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Member table for the nested Java enum; the $ in the name is how JNI names a nested
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode", typeof (KillMode));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the enum's own table makes calls made through the base Java.Lang.Enum
			/// machinery resolve against the KillMode class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the base peer which Java class and managed
			/// type this binding stands for, so it can tell a plain wrapper from a managed
			/// subclass.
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
			/// Lets the runtime wrap a Java enum constant it already holds; because it is internal,
			/// code outside this assembly cannot create KillMode values.
			/// </summary>
			internal KillMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/class[@name='KillMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode? ValueOf (string? name)
			{
				// name becomes a Java string whose local reference is deleted in the finally block
				// whether or not valueOf throws.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the Java enum's static valueOf; a name that matches no constant
					// exactly makes Java throw rather than return null.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode;", __args);
					// The caller's wrapper takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/class[@name='KillMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode? []? Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode;";
				// values takes no arguments, so null is passed for the argument list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed KillMode array, taking ownership
				// of the array's local reference.
				return (global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode));
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/field[@name='ST25TVHighDensity_CONFIGURATION_PASSWORD_ID']"
		[Register ("ST25TVHighDensity_CONFIGURATION_PASSWORD_ID")]
		public const int ST25TVHighDensityCONFIGURATIONPASSWORDID = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/field[@name='ST25TVHighDensity_PASSWORD_1']"
		[Register ("ST25TVHighDensity_PASSWORD_1")]
		public const int ST25TVHighDensityPASSWORD1 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/field[@name='ST25TVHighDensity_PASSWORD_2']"
		[Register ("ST25TVHighDensity_PASSWORD_2")]
		public const int ST25TVHighDensityPASSWORD2 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/field[@name='ST25TVHighDensity_PASSWORD_3']"
		[Register ("ST25TVHighDensity_PASSWORD_3")]
		public const int ST25TVHighDensityPASSWORD3 = (int) 3;

		/// <summary>
		/// Member table for ST25TVHighDensityTag; KillTag's method lookup also goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25TVHighDensityTag", typeof (ST25TVHighDensityTag));

		/// <summary>
		/// new hides the base class's class_ref, so code in this class gets the JNI class handle
		/// for ST25TVHighDensityTag and not the one for ST25DVTag.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Lets the runtime wrap an existing Java object; transfer says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected ST25TVHighDensityTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/constructor[@name='ST25TVHighDensityTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe ST25TVHighDensityTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this peer is being built for an object that Java
			// created, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The managed uid is copied into a fresh Java byte array for the constructor call.
			var native_uid = JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null readerInterface is passed to Java as a null reference; otherwise the cast
				// to Java.Lang.Object supplies its handle, and the cast throws if the instance is
				// not a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// Passing GetType() lets a managed subclass be created as its own Java class
				// rather than as this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, because Java constructor
				// code may call overridden methods that look up this peer by its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				if (uid != null) {
					// Copies any change the Java side made back into uid, then deletes the local
					// array reference; both steps only run when uid is non-null.
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps the arguments alive until every native call that uses them has returned.
				global::System.GC.KeepAlive (readerInterface);
				global::System.GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Caches the delegate used by the native killTag callback; it stays null until the handler
		/// is first requested.
		/// </summary>
		static Delegate? cb_killTag_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVHighDensityTag_KillMode__V;
#pragma warning disable CS0169
		/// <summary>
		/// Named in the Register attribute on KillTag, so the runtime finds it by name when it
		/// registers a managed subclass that overrides KillTag; nothing in C# calls it directly.
		/// </summary>
		static Delegate GetKillTag_Lcom_st_syroza_type5_st25dv_ST25TVHighDensityTag_KillMode_Handler ()
		{
			// Builds the delegate once and reuses it; CreateDelegate wraps the target so that a
			// managed exception is passed back to Java instead of unwinding through native frames.
			if (cb_killTag_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVHighDensityTag_KillMode__V == null)
				cb_killTag_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVHighDensityTag_KillMode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVHighDensityTag_KillMode_);
			return cb_killTag_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVHighDensityTag_KillMode__V;
		}

		/// <summary>
		/// Entry point that Java calls for killTag; jnienv and both handles come from the JNI call.
		/// </summary>
		static void n_KillTag_Lcom_st_syroza_type5_st25dv_ST25TVHighDensityTag_KillMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			// DoNotTransfer because these references belong to the JNI call frame, so the wrappers
			// must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mode = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a managed override of KillTag runs.
			__this.KillTag (mode);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25TVHighDensityTag']/method[@name='killTag' and count(parameter)=1 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25TVHighDensityTag.KillMode']]"
		[Register ("killTag", "(Lcom/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode;)V", "GetKillTag_Lcom_st_syroza_type5_st25dv_ST25TVHighDensityTag_KillMode_Handler")]
		public virtual unsafe void KillTag (global::Com.ST.Syroza.Type5.St25dv.ST25TVHighDensityTag.KillMode? mode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode is sent to Java as a null reference; what happens then is decided by
				// the Java method.
				__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// When the instance is a managed subclass, this call is made non-virtually on
				// ST25TVHighDensityTag, so an override that calls base.KillTag does not loop back
				// into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("killTag.(Lcom/st/syroza/type5/st25dv/ST25TVHighDensityTag$KillMode;)V", this, __args);
			} finally {
				// Keeps mode alive until the Java call returns, so its handle stays valid during
				// the call.
				global::System.GC.KeepAlive (mode);
			}
		}

	}
}
