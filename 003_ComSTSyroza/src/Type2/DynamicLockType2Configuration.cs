/*
 * Gives C# a handle to a Java DynamicLockType2Configuration instance, with no callable members of
 * its own beyond what Java.Lang.Object provides. _members binds the type to its Java class name,
 * and the three overridden properties return that binding, so the runtime resolves this object
 * against its own Java class. No managed state is kept, so everything about the object lives on
 * the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type2 {

	/// <summary>
	/// Layout of the dynamic lock bits of a Type 2 tag, given to DynamicLockType2.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type2']/class[@name='DynamicLockType2Configuration']"
	[global::Android.Runtime.Register ("com/st/syroza/type2/DynamicLockType2Configuration", DoNotGenerateAcw=true)]
	public class DynamicLockType2Configuration : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type, when the class is first used; its JniPeerType holds the Java class
		/// reference that both class_ref and ThresholdClass return.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type2/DynamicLockType2Configuration", typeof (DynamicLockType2Configuration));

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

		protected DynamicLockType2Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
