/*
 * Lets managed code use a Java object whose class is the abstract
 * com/st/syroza/type5/STType5MultiAreaTag, by giving the abstract C# base a concrete subclass that
 * wraps an existing Java handle. Each override looks up its Java method by a
 * name-plus-JNI-signature key in the shared _members table and invokes it on the wrapped instance.
 * The wrapper packs arguments into JniArgumentValue slots and turns results back into managed
 * types. A byte array is copied into a new Java array before the call and copied back afterwards,
 * so bytes the Java side changes reach the caller's array.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5MultiAreaTag']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/STType5MultiAreaTag", DoNotGenerateAcw=true)]
	internal class STType5MultiAreaTagInvoker : STType5MultiAreaTag {

		/// <java-name>com/st/syroza/type5/STType5MultiAreaTag</java-name>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/STType5MultiAreaTag", typeof (STType5MultiAreaTagInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, so all instances dispatch through the same class
			// binding.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered with _members, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base whether this object
		/// takes over that reference or makes its own.
		/// </summary>
		public STType5MultiAreaTagInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("getAreaPasswordLength", "(I)I", "GetGetAreaPasswordLength_IHandler")]
		public override unsafe int GetAreaPasswordLength (int p0)
		{
			const string __id = "getAreaPasswordLength.(I)I";
			// One slot because the signature "(I)I" has a single int parameter; the buffer is
			// stack memory and is only valid during this call.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The abstract-method invoke dispatches virtually on the Java object, so the Java
			// subclass's implementation is what runs.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[global::Android.Runtime.RegisterAttribute ("getPossibleReadWriteProtection", "(I)Ljava/util/List;", "GetGetPossibleReadWriteProtection_IHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection?> GetPossibleReadWriteProtection (int p0)
		{
			const string __id = "getPossibleReadWriteProtection.(I)Ljava/util/List;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// TransferLocalRef hands the returned local reference to the JavaList wrapper, which
			// then owns it; the caller must not delete it separately.
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection?>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("getReadWriteProtection", "(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetReadWriteProtection_IHandler")]
		public override unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection? GetReadWriteProtection (int p0)
		{
			const string __id = "getReadWriteProtection.(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same ownership rule as the list case: the local reference returned by Java is given
			// to the managed wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
		public override unsafe void SetReadWriteProtection (int p0, global::Com.ST.Syroza.TagHelper.ReadWriteProtection? p1)
		{
			const string __id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 is sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p1 reachable until the Java call returns, so its handle stays valid while
				// Java is using it.
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler")]
		public override unsafe void SetReadWriteProtection (int p0, global::Com.ST.Syroza.TagHelper.ReadWriteProtection? p1, byte[]? p2)
		{
			const string __id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V";
			// Copies the managed bytes into a new Java byte[] held by a local reference, which the
			// finally block releases.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release run only when a managed array was passed. Example: if Java
				// sets index 0 of a 4-byte array, p2[0] holds that value when this method returns.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		public override unsafe int ConfigurationPasswordNumber {
			[global::Android.Runtime.RegisterAttribute ("getConfigurationPasswordNumber", "()I", "GetGetConfigurationPasswordNumberHandler")]
			get {
				const string __id = "getConfigurationPasswordNumber.()I";
				// The Java getter takes no arguments, so no argument buffer is passed.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getPasswordLength", "(I)I", "GetGetPasswordLength_IHandler")]
		public override unsafe int GetPasswordLength (int p0)
		{
			const string __id = "getPasswordLength.(I)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[global::Android.Runtime.RegisterAttribute ("getPasswordNumber", "(I)I", "GetGetPasswordNumber_IHandler")]
		public override unsafe int GetPasswordNumber (int p0)
		{
			const string __id = "getPasswordNumber.(I)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[global::Android.Runtime.RegisterAttribute ("presentPassword", "(I[B)V", "GetPresentPassword_IarrayBHandler")]
		public override unsafe void PresentPassword (int p0, byte[]? p1)
		{
			const string __id = "presentPassword.(I[B)V";
			// The caller's password bytes are copied into a new Java array. The finally block
			// copies them back into p1 and releases the local reference.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("setPasswordNumber", "(II)V", "GetSetPasswordNumber_IIHandler")]
		public override unsafe void SetPasswordNumber (int p0, int p1)
		{
			const string __id = "setPasswordNumber.(II)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Slot order must follow "(II)V": p0 fills the first int parameter and p1 the second.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.RegisterAttribute ("writePassword", "(I[B)V", "GetWritePassword_IarrayBHandler")]
		public override unsafe void WritePassword (int p0, byte[]? p1)
		{
			const string __id = "writePassword.(I[B)V";
			// The copy-in and copy-out are the same as in PresentPassword, so any change the Java
			// side makes to the password bytes shows up in p1 afterwards.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 alive past the Java call, including when p1 is null and no copy-back
				// took place.
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
