/*
 * Binds the Java class com/st/syroza/type5/CCFileVicinity as a plain Java.Lang.Object wrapper that
 * exposes no tag-specific members. The lookup table, the class handle and both threshold
 * properties all come from one static _members, so lookups for this type resolve against this Java
 * class rather than against Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5 {

	/// <summary>
	/// Capability container of a vicinity (Type 5) tag, held in the tag's mCCFile field.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='CCFileVicinity']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/CCFileVicinity", DoNotGenerateAcw=true)]
	public class CCFileVicinity : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type from the JNI class name and the managed type. Its JniPeerType handle
		/// backs both class_ref and ThresholdClass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/CCFileVicinity", typeof (CCFileVicinity));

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
		/// The only constructor, and it is protected: a managed instance exists only as a wrapper
		/// for a Java object, whose reference is kept or left with the caller as transfer says.
		/// </summary>
		protected CCFileVicinity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
