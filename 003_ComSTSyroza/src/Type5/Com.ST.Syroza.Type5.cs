/*
 * Lets managed code work with three Java types over JNI: two invoker classes wrap Java objects
 * that implement a password interface or a vicinity-config interface, and a peer class wraps a
 * Java result object that holds block data and block security status. Each invoker calls Java by a
 * "name.(signature)" string through its own static JniPeerMembers table. Each n_ method runs the
 * other way, turning a JNI call into a call on the managed implementation. Get...Handler methods
 * build and cache the delegate for each n_ method on first request. Byte arrays cross the boundary
 * as copies, and are copied back after the call so edits made by the callee reach the caller's
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5 {
	/// <summary>
	/// Binds this invoker to the Java interface name; DoNotGenerateAcw stops the build from
	/// emitting a Java callable wrapper, because this type only wraps Java instances that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/type5/STType5PasswordInterface", DoNotGenerateAcw=true)]
	internal class ISTType5PasswordInterfaceInvoker : global::Java.Lang.Object, ISTType5PasswordInterface {
		/// <summary>
		/// One table per class, keyed by the Java interface name; every Invoke call below looks up
		/// its Java method here by the "name.(signature)" string rather than holding method ids of
		/// its own.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_type5_STType5PasswordInterface = new XAPeerMembers ("com/st/syroza/type5/STType5PasswordInterface", typeof (ISTType5PasswordInterfaceInvoker));

		/// <summary>
		/// Points the base class's member lookups at the interface table instead of the one for
		/// java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_st_syroza_type5_STType5PasswordInterface;

		/// <summary>
		/// The JNI class handle of the interface, read from the same table as ThresholdClass.
		/// </summary>
		static nint java_class_ref => _members_com_st_syroza_type5_STType5PasswordInterface.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// ThresholdClass and ThresholdType report the interface class and this managed type to the
		/// Java.Lang.Object base, which uses them when it dispatches calls to this peer.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members_com_st_syroza_type5_STType5PasswordInterface.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_st_syroza_type5_STType5PasswordInterface.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this peer takes over
		/// the given local reference or leaves it with the caller.
		/// </summary>
		public ISTType5PasswordInterfaceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{}

#pragma warning disable CS0169
		/// <summary>
		/// Cache for the callback delegate; null until GetGetConfigurationPasswordNumberHandler
		/// first runs, then reused on every later request.
		/// </summary>
		static Delegate? cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
#pragma warning restore CS0169

		/// <summary>
		/// Creates the delegate only on first request. JNINativeWrapper.CreateDelegate wraps
		/// n_GetConfigurationPasswordNumber so a managed exception is handled before control goes
		/// back into Java.
		/// </summary>
		static Delegate GetGetConfigurationPasswordNumberHandler ()
		{
			if (cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I == null)
				cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConfigurationPasswordNumber);
			return cb_getConfigurationPasswordNumber_GetConfigurationPasswordNumber_I;
		}

		/// <summary>
		/// Entry point for calls from Java: it finds the managed object behind native__this and
		/// returns its property value as the JNI int result.
		/// </summary>
		static int n_GetConfigurationPasswordNumber (nint jnienv, nint native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the ! asserts that a
			// managed peer exists for it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTType5PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ConfigurationPasswordNumber;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STType5PasswordInterface']/method[@name='getConfigurationPasswordNumber' and count(parameter)=0]"
		public unsafe int ConfigurationPasswordNumber {
			get {
				// "()I" selects the no-argument Java method that returns int, so the argument
				// pointer is null.
				return _members_com_st_syroza_type5_STType5PasswordInterface.InstanceMethods.InvokeAbstractInt32Method ("getConfigurationPasswordNumber.()I", this, null);
			}
		}

#pragma warning disable CS0169
		static Delegate? cb_getPasswordLength_GetPasswordLength_I_I;
#pragma warning restore CS0169

		static Delegate GetGetPasswordLength_IHandler ()
		{
			if (cb_getPasswordLength_GetPasswordLength_I_I == null)
				cb_getPasswordLength_GetPasswordLength_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPasswordLength_I);
			return cb_getPasswordLength_GetPasswordLength_I_I;
		}

		/// <summary>
		/// Forwards p0 unchanged to the managed GetPasswordLength and returns its int to Java.
		/// </summary>
		static int n_GetPasswordLength_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTType5PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPasswordLength (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STType5PasswordInterface']/method[@name='getPasswordLength' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int GetPasswordLength (int p0)
		{
			// A one-slot argument block on the stack; it lives only for this call, so nothing is
			// allocated on the heap.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The "(I)I" signature must match the single JniArgumentValue above: one int in, one
			// int out.
			return _members_com_st_syroza_type5_STType5PasswordInterface.InstanceMethods.InvokeAbstractInt32Method ("getPasswordLength.(I)I", this, __args);
		}

#pragma warning disable CS0169
		static Delegate? cb_getPasswordNumber_GetPasswordNumber_I_I;
#pragma warning restore CS0169

		static Delegate GetGetPasswordNumber_IHandler ()
		{
			if (cb_getPasswordNumber_GetPasswordNumber_I_I == null)
				cb_getPasswordNumber_GetPasswordNumber_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPasswordNumber_I);
			return cb_getPasswordNumber_GetPasswordNumber_I_I;
		}

		/// <summary>
		/// Same pattern as n_GetPasswordLength_I: resolve the managed peer and pass p0 through.
		/// </summary>
		static int n_GetPasswordNumber_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTType5PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPasswordNumber (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STType5PasswordInterface']/method[@name='getPasswordNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int GetPasswordNumber (int p0)
		{
			// Packs p0 as the only argument for the "(I)I" call below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_type5_STType5PasswordInterface.InstanceMethods.InvokeAbstractInt32Method ("getPasswordNumber.(I)I", this, __args);
		}

#pragma warning disable CS0169
		static Delegate? cb_presentPassword_PresentPassword_IarrayB_V;
#pragma warning restore CS0169

		static Delegate GetPresentPassword_IarrayBHandler ()
		{
			if (cb_presentPassword_PresentPassword_IarrayB_V == null)
				cb_presentPassword_PresentPassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_PresentPassword_IarrayB);
			return cb_presentPassword_PresentPassword_IarrayB_V;
		}

		/// <summary>
		/// For presentPassword called from Java: the Java byte array is copied into a new managed
		/// array, the managed method runs on that copy, and the bytes are then copied back so the
		/// Java caller sees any changes.
		/// </summary>
		static void n_PresentPassword_IarrayB (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTType5PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The cast is to byte[]? because a null Java array gives no managed array; the null
			// check two lines down then skips the copy back.
			byte[] p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PresentPassword (p0, p1);
			// Without this copy back, writes that the managed implementation makes to p1 would be
			// lost, because p1 is a separate managed copy.
			if (p1 != null) global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STType5PasswordInterface']/method[@name='presentPassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		public unsafe void PresentPassword (int p0, byte[] p1)
		{
			// Makes a local Java array that holds a copy of p1's bytes, because the Java method
			// cannot use the managed array directly.
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// "(I[B)V" passes an int and a byte array and returns nothing; the order of the
				// two argument slots must match it.
				_members_com_st_syroza_type5_STType5PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("presentPassword.(I[B)V", this, __args);
			} finally {
				// Runs even if the Java call throws: the bytes go back into p1 so that Java-side
				// writes show up in the caller's array, and then the local reference is freed so
				// local references do not pile up over repeated calls.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the native call and the copy back are done.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable CS0169
		static Delegate? cb_setPasswordNumber_SetPasswordNumber_II_V;
#pragma warning restore CS0169

		static Delegate GetSetPasswordNumber_IIHandler ()
		{
			if (cb_setPasswordNumber_SetPasswordNumber_II_V == null)
				cb_setPasswordNumber_SetPasswordNumber_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPasswordNumber_II);
			return cb_setPasswordNumber_SetPasswordNumber_II_V;
		}

		/// <summary>
		/// Two int arguments and no arrays, so there is no copying or reference cleanup.
		/// </summary>
		static void n_SetPasswordNumber_II (nint jnienv, nint native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTType5PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPasswordNumber (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STType5PasswordInterface']/method[@name='setPasswordNumber' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		public unsafe void SetPasswordNumber (int p0, int p1)
		{
			// Two argument slots, in the order that the "(II)V" signature expects.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members_com_st_syroza_type5_STType5PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("setPasswordNumber.(II)V", this, __args);
		}

#pragma warning disable CS0169
		static Delegate? cb_writePassword_WritePassword_IarrayB_V;
#pragma warning restore CS0169

		static Delegate GetWritePassword_IarrayBHandler ()
		{
			if (cb_writePassword_WritePassword_IarrayB_V == null)
				cb_writePassword_WritePassword_IarrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WritePassword_IarrayB);
			return cb_writePassword_WritePassword_IarrayB_V;
		}

		/// <summary>
		/// Same copy-in, call, copy-back flow as n_PresentPassword_IarrayB, applied to
		/// writePassword.
		/// </summary>
		static void n_WritePassword_IarrayB (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTType5PasswordInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WritePassword (p0, p1);
			if (p1 != null) global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STType5PasswordInterface']/method[@name='writePassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		public unsafe void WritePassword (int p0, byte[] p1)
		{
			// Same as PresentPassword: copy the bytes out, call Java, then copy them back and free
			// the local array in the finally block.
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members_com_st_syroza_type5_STType5PasswordInterface.InstanceMethods.InvokeAbstractVoidMethod ("writePassword.(I[B)V", this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

	}
}

namespace Com.ST.Syroza.Type5 {
	/// <summary>
	/// Invoker for the vicinity-config interface; its layout matches the password invoker, but its
	/// methods pass single Java bytes or return byte arrays.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/type5/STVicinityConfigInterface", DoNotGenerateAcw=true)]
	internal class ISTVicinityConfigInterfaceInvoker : global::Java.Lang.Object, ISTVicinityConfigInterface {
		/// <summary>
		/// The member table for this interface; all Java calls in this class resolve their method
		/// ids here.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_type5_STVicinityConfigInterface = new XAPeerMembers ("com/st/syroza/type5/STVicinityConfigInterface", typeof (ISTVicinityConfigInterfaceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_st_syroza_type5_STVicinityConfigInterface;

		static nint java_class_ref => _members_com_st_syroza_type5_STVicinityConfigInterface.JniPeerType.PeerReference.Handle;

		protected override nint ThresholdClass {
			get { return _members_com_st_syroza_type5_STVicinityConfigInterface.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_st_syroza_type5_STVicinityConfigInterface.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with the same ownership rules as the password invoker.
		/// </summary>
		public ISTVicinityConfigInterfaceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{}

#pragma warning disable CS0169
		static Delegate? cb_checkEHEn_CheckEHEn_arrayB;
#pragma warning restore CS0169

		/// <summary>
		/// Creates the delegate for n_CheckEHEn on first request and caches it in
		/// cb_checkEHEn_CheckEHEn_arrayB.
		/// </summary>
		static Delegate GetCheckEHEnHandler ()
		{
			if (cb_checkEHEn_CheckEHEn_arrayB == null)
				cb_checkEHEn_CheckEHEn_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CheckEHEn);
			return cb_checkEHEn_CheckEHEn_arrayB;
		}

		/// <summary>
		/// Returns a new Java local array built from the managed result; that handle becomes the
		/// JNI return value of checkEHEn.
		/// </summary>
		static nint n_CheckEHEn (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTVicinityConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.CheckEHEn ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STVicinityConfigInterface']/method[@name='checkEHEn' and count(parameter)=0]"
		public unsafe byte[]? CheckEHEn ()
		{
			// The Java method returns a local reference. TransferLocalRef gives that reference to
			// GetArray, which copies the bytes into a managed array. A null Java result makes the
			// method return null.
			return (byte[]?) JNIEnv.GetArray (_members_com_st_syroza_type5_STVicinityConfigInterface.InstanceMethods.InvokeAbstractObjectMethod ("checkEHEn.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable CS0169
		static Delegate? cb_readCfg_ReadCfg_arrayB;
#pragma warning restore CS0169

		static Delegate GetReadCfgHandler ()
		{
			if (cb_readCfg_ReadCfg_arrayB == null)
				cb_readCfg_ReadCfg_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadCfg);
			return cb_readCfg_ReadCfg_arrayB;
		}

		/// <summary>
		/// Same as n_CheckEHEn, but for readCfg: the managed byte array is copied into a fresh Java
		/// array for the return.
		/// </summary>
		static nint n_ReadCfg (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTVicinityConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadCfg ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STVicinityConfigInterface']/method[@name='readCfg' and count(parameter)=0]"
		public unsafe byte[]? ReadCfg ()
		{
			// "()[B" takes no arguments and returns a byte array, which is copied into managed
			// memory the same way as in CheckEHEn.
			return (byte[]?) JNIEnv.GetArray (_members_com_st_syroza_type5_STVicinityConfigInterface.InstanceMethods.InvokeAbstractObjectMethod ("readCfg.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable CS0169
		static Delegate? cb_setRstEHEn_SetRstEHEn_B_B;
#pragma warning restore CS0169

		static Delegate GetSetRstEHEn_BHandler ()
		{
			if (cb_setRstEHEn_SetRstEHEn_B_B == null)
				cb_setRstEHEn_SetRstEHEn_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_SetRstEHEn_B);
			return cb_setRstEHEn_SetRstEHEn_B_B;
		}

		/// <summary>
		/// Java's byte is signed, so it is sbyte here: the bit pattern 0xFF arrives as -1, and 0x80
		/// arrives as -128.
		/// </summary>
		static sbyte n_SetRstEHEn_B (nint jnienv, nint native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTVicinityConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRstEHEn (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STVicinityConfigInterface']/method[@name='setRstEHEn' and count(parameter)=1 and parameter[1][@type='byte']]"
		public unsafe sbyte SetRstEHEn (sbyte p0)
		{
			// Holds the single byte argument for "(B)B".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java method's byte result as sbyte, with no conversion.
			return _members_com_st_syroza_type5_STVicinityConfigInterface.InstanceMethods.InvokeAbstractSByteMethod ("setRstEHEn.(B)B", this, __args);
		}

#pragma warning disable CS0169
		static Delegate? cb_writeDOCfg_WriteDOCfg_B_B;
#pragma warning restore CS0169

		static Delegate GetWriteDOCfg_BHandler ()
		{
			if (cb_writeDOCfg_WriteDOCfg_B_B == null)
				cb_writeDOCfg_WriteDOCfg_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_WriteDOCfg_B);
			return cb_writeDOCfg_WriteDOCfg_B_B;
		}

		/// <summary>
		/// Forwards the Java byte to the managed WriteDOCfg and returns its result byte to Java
		/// unchanged.
		/// </summary>
		static sbyte n_WriteDOCfg_B (nint jnienv, nint native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTVicinityConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteDOCfg (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STVicinityConfigInterface']/method[@name='writeDOCfg' and count(parameter)=1 and parameter[1][@type='byte']]"
		public unsafe sbyte WriteDOCfg (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// "(B)B": one byte in, one byte out, as with SetRstEHEn.
			return _members_com_st_syroza_type5_STVicinityConfigInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeDOCfg.(B)B", this, __args);
		}

#pragma warning disable CS0169
		static Delegate? cb_writeEHCfg_WriteEHCfg_B_B;
#pragma warning restore CS0169

		static Delegate GetWriteEHCfg_BHandler ()
		{
			if (cb_writeEHCfg_WriteEHCfg_B_B == null)
				cb_writeEHCfg_WriteEHCfg_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_WriteEHCfg_B);
			return cb_writeEHCfg_WriteEHCfg_B_B;
		}

		/// <summary>
		/// Same pass-through as n_WriteDOCfg_B, for writeEHCfg.
		/// </summary>
		static sbyte n_WriteEHCfg_B (nint jnienv, nint native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.ISTVicinityConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteEHCfg (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/interface[@name='STVicinityConfigInterface']/method[@name='writeEHCfg' and count(parameter)=1 and parameter[1][@type='byte']]"
		public unsafe sbyte WriteEHCfg (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Sends p0 to the Java writeEHCfg method and returns its byte result.
			return _members_com_st_syroza_type5_STVicinityConfigInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeEHCfg.(B)B", this, __args);
		}

	}
}

namespace Com.ST.Syroza.Type5 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='ReadBlockResult']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/ReadBlockResult", DoNotGenerateAcw=true)]
	public class ReadBlockResult : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='ReadBlockResult']/field[@name='blockSecurityStatus']"
		[global::Android.Runtime.Register ("blockSecurityStatus")]
		public global::System.Collections.Generic.IList<byte>? BlockSecurityStatus {
			// Reads the Java field on every access, so the result reflects the Java object's
			// current array rather than a cached copy.
			get {
				const string __id = "blockSecurityStatus.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives FromJniHandle ownership of the local reference from
				// GetObjectValue, so this getter does not leave it behind.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Turns the value into a new local Java array and stores it in the field; the field
			// holds its own reference, so deleting the local one in finally frees only the JNI
			// slot, not the array.
			set {
				const string __id = "blockSecurityStatus.[B";
			nint native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='ReadBlockResult']/field[@name='data']"
		[global::Android.Runtime.Register ("data")]
		public global::System.Collections.Generic.IList<byte>? Data {
			// Same field access as BlockSecurityStatus, for the "data" byte-array field.
			get {
				const string __id = "data.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a fresh Java copy of value into the "data" field and then releases the
			// temporary local reference.
			set {
				const string __id = "data.[B";
			nint native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		}

		/// <summary>
		/// Hides the base class_ref so code in this assembly gets the ReadBlockResult class handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The member table for ReadBlockResult; the field accessors and the constructor all look
		/// up their Java ids here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/ReadBlockResult", typeof (ReadBlockResult));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance already exists and only needs a managed peer to wrap it.
		/// </summary>
		protected ReadBlockResult (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='ReadBlockResult']/constructor[@name='ReadBlockResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe ReadBlockResult (int numberOfBlocks, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object was created first and this peer was made
			// for it, so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (numberOfBlocks);
			__args [1] = new JniArgumentValue (nbrOfBytesPerBlock);
			// StartCreateInstance allocates the Java object for the runtime type, so a managed
			// subclass maps to its own Java class, and it uses the "(II)V" constructor with the
			// two block counts.
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", ((object) this).GetType (), __args);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so any
			// callback during construction finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

	}
}
