/*
 * Binds the Java class com/st/syroza/type4a/Type4aTag to C# as a subclass of Type4Tag and adds no
 * members of its own, so every call goes through the inherited wrappers. Instances only come about
 * by wrapping an existing Java object through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a {

	/// <summary>
	/// Type 4 tag reached over ISO 14443-A.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='Type4aTag']"
	[global::Android.Runtime.Register ("com/st/syroza/type4a/Type4aTag", DoNotGenerateAcw=true)]
	public class Type4aTag : global::Com.ST.Syroza.Type4a.Type4Tag {
		/// <summary>
		/// Per-class JNI lookup table. class_ref, JniPeerMembers and both threshold properties read
		/// from it, so the Java class name here must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/Type4aTag", typeof (Type4aTag));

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
		/// Wraps an existing Java object. transfer tells the base class whether to take over
		/// javaReference or leave it with the caller.
		/// </summary>
		protected Type4aTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
