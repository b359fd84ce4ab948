/*
 * Adds SelectSysFile to the partial STType5Tag. Calls from C# forward to the Java selectSysFile
 * through the class's shared _members, and a lazily built delegate lets Java reach a managed
 * override through n_SelectSysFile.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5 {

	// selectSysFile, the member of SysFileInterface that STType5Tag.cs lacks.
	public partial class STType5Tag {

		static Delegate? cb_selectSysFile_SelectSysFile_V;

		static Delegate GetSelectSysFileHandler ()
		{
			if (cb_selectSysFile_SelectSysFile_V == null)
				cb_selectSysFile_SelectSysFile_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SelectSysFile);
			return cb_selectSysFile_SelectSysFile_V;
		}

		static void n_SelectSysFile (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java this without taking its reference, which stays with the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectSysFile ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='selectSysFile' and count(parameter)=0]"
		[Register ("selectSysFile", "()V", "GetSelectSysFileHandler")]
		public virtual unsafe void SelectSysFile ()
		{
			const string __id = "selectSysFile.()V";
			try {
				// The method takes no arguments, so null is passed instead of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
