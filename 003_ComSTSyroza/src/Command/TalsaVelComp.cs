/*
 * Links NdefVicinityCommand to its Java class through the peer table that every call uses, and
 * adds the cached callback delegates and the constructor for wrapping an existing Java object.
 */
using System;
using Android.Runtime;

namespace Com.ST.Syroza.Command {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='NdefVicinityCommand']"
	[global::Android.Runtime.Register ("com/st/syroza/command/NdefVicinityCommand", DoNotGenerateAcw=true)]
	public partial class NdefVicinityCommand : global::Com.ST.Syroza.Command.VicinityCommand {
		/// <summary>
		/// Maps this type to the Java class com/st/syroza/command/NdefVicinityCommand, and the
		/// constructors and methods resolve their Java members through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/NdefVicinityCommand", typeof (NdefVicinityCommand));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Filled by the handler getters on first use and reused after that.
		/// </summary>
		static Delegate? cb_readNdefMessage_ReadNdefMessage_IBarrayB_Lcom_st_syroza_ndef_NDEFMsg_;
		static Delegate? cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_BarrayB_V;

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
		/// Wraps an existing Java object; transfer states whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected NdefVicinityCommand (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
