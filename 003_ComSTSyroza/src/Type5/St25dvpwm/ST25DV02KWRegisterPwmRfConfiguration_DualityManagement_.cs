/*
 * Exposes the Java enum of duality management modes as a managed class whose instances wrap the
 * Java constants. Each static property reads one Java static field every time it is accessed and
 * wraps the result, while ValueOf and Values call the enum's static Java methods. All of them
 * share the _members table declared at the bottom of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dvpwm;

public partial class ST25DV02KWRegisterPwmRfConfiguration
{
	/// <summary>
	/// Sealed, and instances are made only through the internal constructor, so each one wraps a
	/// constant that already exists in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement", DoNotGenerateAcw=true)]
	public sealed class DualityManagement : global::Java.Lang.Enum {

		/// <summary>
		/// Each read fetches the Java static field again and takes ownership of the returned local
		/// reference. The ! relies on Java enum constants being set once their class is loaded, and
		/// reading the value into a local avoids repeated JNI calls inside a loop.
		/// </summary>
		[global::Android.Runtime.Register ("FULL_DUPLEX")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement FullDuplex {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (_members.StaticFields.GetObjectValue ("FULL_DUPLEX.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PWM_FREQ_REDUCED")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement PwmFreqReduced {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (_members.StaticFields.GetObjectValue ("PWM_FREQ_REDUCED.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PWM_FREQ_REDUCED_AND_ONE_QUARTER_FULL_POWER_WHILE_RF_CMD")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement PwmFreqReducedAndOneQuarterFullPowerWhileRfCmd {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (_members.StaticFields.GetObjectValue ("PWM_FREQ_REDUCED_AND_ONE_QUARTER_FULL_POWER_WHILE_RF_CMD.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PWM_IN_HZ_WHILE_RF_CMD")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement PwmInHzWhileRfCmd {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (_members.StaticFields.GetObjectValue ("PWM_IN_HZ_WHILE_RF_CMD.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PWM_ONE_QUARTER_FULL_POWER_WHILE_RF_CMD")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement PwmOneQuarterFullPowerWhileRfCmd {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (_members.StaticFields.GetObjectValue ("PWM_ONE_QUARTER_FULL_POWER_WHILE_RF_CMD.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the enum's Java class, read from the shared table.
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
		/// GetObject uses this to wrap a constant's handle. Because it is internal, callers can
		/// only get instances from the properties, ValueOf or Values.
		/// </summary>
		internal DualityManagement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Looks up a constant by its Java name, which is the Register name such as "FULL_DUPLEX"
		/// and not the managed property name FullDuplex. Java's valueOf throws when the name
		/// matches no constant.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement? ValueOf (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;", __args);
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement?[]? Values ()
		{
			// Copies the array from Java's values() into a new managed array that keeps Java
			// declaration order, and frees the Java array reference once it has been converted.
			return (global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.DualityManagement));
		}

		/// <summary>
		/// Declared last but set up during type initialization, before any member above reads it,
		/// so its position in the class does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$DualityManagement", typeof (DualityManagement));
	}
}
