/*
 * Exposes the Java enum that selects a PWM drive as a managed class. Its values pick which drive
 * the register's trimming getter and setter act on. The two properties read Java static fields on
 * each access, and ValueOf and Values call the enum's static Java methods through the shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dvpwm;

public partial class ST25DV02KWRegisterPwmRfConfiguration
{
	/// <summary>
	/// Sealed, with an internal constructor, so every instance wraps an existing Java constant.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive", DoNotGenerateAcw=true)]
	public sealed class PwmDrive : global::Java.Lang.Enum {

		/// <summary>
		/// Fetches the PWM1_DRIVE static field from Java on each read and takes ownership of the
		/// local reference.
		/// </summary>
		[global::Android.Runtime.Register ("PWM1_DRIVE")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive Pwm1Drive {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive> (_members.StaticFields.GetObjectValue ("PWM1_DRIVE.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PWM2_DRIVE")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive Pwm2Drive {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive> (_members.StaticFields.GetObjectValue ("PWM2_DRIVE.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of this enum's Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the enum's Java class and managed type to the
		/// runtime.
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
		/// Used by GetObject to wrap a drive constant's handle.
		/// </summary>
		internal PwmDrive (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Expects the Java constant name, such as "PWM1_DRIVE" rather than "Pwm1Drive". Java's
		/// valueOf throws for any name that matches no constant.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive? ValueOf (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;", __args);
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string whether or not the lookup succeeds.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive?[]? Values ()
		{
			// Converts Java's values() array into a new managed array in declaration order and
			// frees the Java array reference.
			return (global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.PwmDrive));
		}

		/// <summary>
		/// Set during type initialization, before any member above uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$PwmDrive", typeof (PwmDrive));
	}
}
