/*
 * Wraps the Java ST25TATag object, which extends STType4Tag, adding only its own class binding so
 * the runtime can create a wrapper of the exact type. Every tag operation it supports comes from
 * STType4Tag and that class's bases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a.St25ta {

	/// <summary>
	/// Common part of the ST25TA Type 4 tags.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a.st25ta']/class[@name='ST25TATag']"
	[global::Android.Runtime.Register ("com/st/syroza/type4a/st25ta/ST25TATag", DoNotGenerateAcw=true)]
	public class ST25TATag : global::Com.ST.Syroza.Type4a.STType4Tag {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/st25ta/ST25TATag", typeof (ST25TATag));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides report this class's binding instead of the base class's; the runtime
		/// reads them when it chooses how to dispatch calls made on a managed subclass of
		/// ST25TATag.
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

		protected ST25TATag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
