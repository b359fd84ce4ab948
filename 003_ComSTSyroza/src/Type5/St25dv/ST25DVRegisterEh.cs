/*
 * Binds the Java ST25DVRegisterEh as a subclass of STRegister with no members of its own, so all
 * register access goes through the inherited STRegister wrappers. Its static _members makes this
 * type's lookups and threshold properties resolve against this Java class rather than the base
 * one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5.St25dv {

	/// <summary>
	/// ST25DV energy harvesting mode register (the tag's mRegisterEhMode).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterEh']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterEh", DoNotGenerateAcw=true)]
	public class ST25DVRegisterEh : global::Com.ST.Syroza.STRegister {
		/// <summary>
		/// One lookup table for this type. class_ref, JniPeerMembers, ThresholdClass and
		/// ThresholdType all read it, which keeps them consistent with each other.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterEh", typeof (ST25DVRegisterEh));

		/// <summary>
		/// Returns the JNI handle of com/st/syroza/type5/st25dv/ST25DVRegisterEh and hides the base
		/// class's class_ref.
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
		/// Used when the runtime wraps a Java register object. transfer decides who owns
		/// javaReference.
		/// </summary>
		protected ST25DVRegisterEh (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
