/*
 * Gives .NET code access to a Java class's static version and feature queries by forwarding each
 * property read through the JNI member table in _members. Each getter names its Java method with a
 * name-plus-signature string, calls it statically, and converts the result into a set wrapper, a
 * string or a plain int. Instances can be made either by wrapping an existing Java reference or by
 * building a new Java object, but no instance members are exposed here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza']/class[@name='About']"
	[global::Android.Runtime.Register ("com/st/syroza/About", DoNotGenerateAcw=true)]
	public class About : global::Java.Lang.Object {
		/// <summary>
		/// One static table shared by every member. The Java class path passed here must match
		/// exactly, because every method lookup and the class handle come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/About", typeof (About));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected About (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza']/class[@name='About']/constructor[@name='About' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe About () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so building
			// a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation happens in two phases. The Java object is made for the runtime type,
			// SetHandle binds it and takes over the local reference, and the object is then
			// finished with the same signature.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe global::System.Collections.Generic.ICollection<string> ExtraFeatureList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='About']/method[@name='getExtraFeatureList' and count(parameter)=0]"
			[Register ("getExtraFeatureList", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getExtraFeatureList.()Ljava/util/Set;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets the set wrapper own, and later release, the returned
				// reference. Every read calls Java again and yields a new wrapper.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string FullVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='About']/method[@name='getFullVersion' and count(parameter)=0]"
			[Register ("getFullVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFullVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java string is copied into a managed string, and its local reference is
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe int MajorVersionNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='About']/method[@name='getMajorVersionNumber' and count(parameter)=0]"
			[Register ("getMajorVersionNumber", "()I", "")]
			get {
				const string __id = "getMajorVersionNumber.()I";
				// An int comes back by value, so there is no reference to release; the minor and
				// patch numbers below work the same way.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe int MinorVersionNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='About']/method[@name='getMinorVersionNumber' and count(parameter)=0]"
			[Register ("getMinorVersionNumber", "()I", "")]
			get {
				const string __id = "getMinorVersionNumber.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe int PatchVersionNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='About']/method[@name='getPatchVersionNumber' and count(parameter)=0]"
			[Register ("getPatchVersionNumber", "()I", "")]
			get {
				const string __id = "getPatchVersionNumber.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}
	}
}
