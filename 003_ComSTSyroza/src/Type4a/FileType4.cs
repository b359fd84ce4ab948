/*
 * Wraps a Java FileType4 object for C#, adding nothing but the runtime plumbing. STSysFileType4
 * derives from it, so a system-file wrapper can be passed wherever a FileType4 is expected. C#
 * code cannot create one with new, since its sole constructor is protected and takes an existing
 * Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type4a {

	/// <summary>
	/// One file of a Type 4 tag, selected by its file ID.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='FileType4']"
	[global::Android.Runtime.Register ("com/st/syroza/type4a/FileType4", DoNotGenerateAcw=true)]
	public class FileType4 : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/FileType4", typeof (FileType4));

		/// <summary>
		/// Hides the inherited class_ref with new, so FileType4.class_ref yields this Java class's
		/// handle and not Java.Lang.Object's.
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
		/// Subclass constructors such as STSysFileType4's chain here with the same handle and
		/// ownership flag.
		/// </summary>
		protected FileType4 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
