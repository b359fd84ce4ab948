/*
 * Wraps an existing Java NDEFRecord object so C# code can hold it and pass it on; the class also
 * implements Java's Serializable marker interface. It declares no callable members of its own
 * beyond the peer plumbing. _members names the Java class for handle lookups, and the
 * JniPeerMembers, ThresholdClass and ThresholdType overrides point the runtime at this class
 * rather than at the base Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Ndef {

	/// <summary>
	/// One record of an NDEF message: header flags, TNF, type, ID and payload.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.ndef']/class[@name='NDEFRecord']"
	[global::Android.Runtime.Register ("com/st/syroza/ndef/NDEFRecord", DoNotGenerateAcw=true)]
	public class NDEFRecord : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/ndef/NDEFRecord", typeof (NDEFRecord));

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
		/// The only constructor adopts a Java reference handed over by the runtime; transfer says
		/// whether this wrapper takes over, and later releases, that reference.
		/// </summary>
		protected NDEFRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
