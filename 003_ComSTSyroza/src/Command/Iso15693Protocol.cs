/*
 * Wraps the Java class com/st/syroza/command/Iso15693Protocol as a managed peer that declares no
 * callable members of its own, only the plumbing the binding runtime needs. _members names the
 * Java class and pairs it with this managed type. class_ref, ThresholdClass and ThresholdType hand
 * that class handle and type to the runtime. The protected handle constructor wraps a Java
 * instance that already exists. DoNotGenerateAcw=true stops a Java callable wrapper from being
 * emitted, so Java code works with the Java class itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {

	/// <summary>
	/// ISO 15693 framing shared by the Type 5 and vicinity commands: the reader interface, the tag UID
	/// and the request flags every command is sent with.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Protocol']"
	[global::Android.Runtime.Register ("com/st/syroza/command/Iso15693Protocol", DoNotGenerateAcw=true)]
	public class Iso15693Protocol : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso15693Protocol", typeof (Iso15693Protocol));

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
		/// transfer states whether the new wrapper takes over javaReference or leaves it with its
		/// current owner.
		/// </summary>
		protected Iso15693Protocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
