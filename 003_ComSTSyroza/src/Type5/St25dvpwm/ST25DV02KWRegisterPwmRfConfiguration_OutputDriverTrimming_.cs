/*
 * Exposes the Java enum of output driver trimming levels as a managed class, with one static
 * property per Java constant plus ValueOf and Values. Every member goes through the _members table
 * at the bottom of the class, and the values obtained here are what the register's trimming getter
 * returns and its setter accepts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dvpwm;

public partial class ST25DV02KWRegisterPwmRfConfiguration
{
	/// <summary>
	/// Sealed, with only an internal constructor, so instances come from the runtime wrapping
	/// existing Java constants.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming", DoNotGenerateAcw=true)]
	public sealed class OutputDriverTrimming : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the FULL_POWER static field from Java on every access and wraps it, taking
		/// ownership of the local reference. Holding the result in a local spares the repeated JNI
		/// lookups.
		/// </summary>
		[global::Android.Runtime.Register ("FULL_POWER")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming FullPower {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (_members.StaticFields.GetObjectValue ("FULL_POWER.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("HALF_FULL_POWER")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming HalfFullPower {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (_members.StaticFields.GetObjectValue ("HALF_FULL_POWER.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("ONE_QUARTER_FULL_POWER")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming OneQuarterFullPower {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (_members.StaticFields.GetObjectValue ("ONE_QUARTER_FULL_POWER.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("THREE_QUARTER_FULL_POWER")]
		public static global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming ThreeQuarterFullPower {
			get {
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (_members.StaticFields.GetObjectValue ("THREE_QUARTER_FULL_POWER.Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of this enum's Java class, taken from the shared table.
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
		/// ThresholdClass and ThresholdType let the runtime match a wrapper against the enum's Java
		/// class and managed type.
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
		/// Only the runtime calls this, through GetObject, when it wraps a trimming constant.
		/// </summary>
		internal OutputDriverTrimming (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Takes the Java constant name. For example, "HALF_FULL_POWER" finds the constant that
		/// HalfFullPower returns, while "HalfFullPower" matches nothing and Java's valueOf throws.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming? ValueOf (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;", __args);
				return global::Java.Lang.Object.GetObject<Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string is released in finally, so a failed lookup does not leave a
				// local reference behind.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming?[]? Values ()
		{
			// Returns a fresh managed array, in Java declaration order, converted from Java's
			// values() array. The Java array reference is freed after the copy.
			return (global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dvpwm.ST25DV02KWRegisterPwmRfConfiguration.OutputDriverTrimming));
		}

		/// <summary>
		/// Initialized with the type's other statics before any member runs, so the properties and
		/// methods above can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dvpwm/ST25DV02KWRegisterPwmRfConfiguration$OutputDriverTrimming", typeof (OutputDriverTrimming));
	}
}
