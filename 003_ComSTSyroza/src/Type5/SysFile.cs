/*
 * Binds the Java class com/st/syroza/type5/SysFile as a wrapper over Java.Lang.Object with no
 * public members of its own. Its one static _members supplies the JNI class handle, the
 * peer-member table and the managed type, so every lookup for this type targets the Java SysFile
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5 {

	/// <summary>
	/// System information of a Type 5 tag, as the tag keeps it in its mSysFile field.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='SysFile']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/SysFile", DoNotGenerateAcw=true)]
	public class SysFile : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table created once from the JNI class name and typeof SysFile. class_ref and
		/// ThresholdClass both return its class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/SysFile", typeof (SysFile));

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
		/// The only way a SysFile wrapper comes to exist is by wrapping a Java object; transfer
		/// says whether that reference now belongs to the wrapper.
		/// </summary>
		protected SysFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
