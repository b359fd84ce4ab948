/*
 * Lets managed code call a Java object that implements com/st/syroza/MultiAreaInterface through
 * the IMultiAreaInterface contract, and lets Java call back into a managed implementation. Each
 * public member sends its call into Java through the single static
 * _members_com_st_syroza_MultiAreaInterface table, naming the target by a JNI
 * "name.(arguments)result" string and passing arguments in a stack buffer. Each static n_ method
 * goes the other way: it is reached through a lazily cached handler delegate, finds the managed
 * peer for the Java "this" reference, and calls the matching interface member. Object arguments
 * and results are turned into JNI handles or managed peers, and byte arrays are copied in both
 * directions around the call.
 */
using Android.Runtime;
using Java.Interop;

using System;
using System.Collections.Generic;

namespace Com.ST.Syroza {

	/// <summary>
	/// No Java wrapper class is produced for this type. It only wraps Java objects that already
	/// implement com/st/syroza/MultiAreaInterface.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/MultiAreaInterface", DoNotGenerateAcw=true)]
	internal class IMultiAreaInterfaceInvoker : global::Java.Lang.Object, global::Com.ST.Syroza.IMultiAreaInterface {

		/// <summary>
		/// Handle of the Java interface class, read from the shared peer-member table instead of
		/// being looked up again on each access.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_st_syroza_MultiAreaInterface.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this interface's member table, so
		/// instance-method lookups resolve against com/st/syroza/MultiAreaInterface rather than a
		/// concrete Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members_com_st_syroza_MultiAreaInterface; }
		}

		/// <summary>
		/// Java class handle the base type uses as its threshold class; it comes from the same
		/// table as java_class_ref, so both always name the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members_com_st_syroza_MultiAreaInterface.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class, which is the type recorded in the member
		/// table when it is built at the end of the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members_com_st_syroza_MultiAreaInterface.ManagedPeerType; }
		}

		/// <summary>
		/// The handle is an existing Java object; transfer tells the base constructor whether this
		/// wrapper takes over that JNI reference or leaves it with the caller.
		/// </summary>
		public IMultiAreaInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}

		/// <summary>
		/// Holds the callback delegate for getMaxNumberOfAreas; it stays null until the handler is
		/// first requested and is reused after that.
		/// </summary>
		static Delegate? cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once through JNINativeWrapper.CreateDelegate around
		/// n_GetMaxNumberOfAreas and returns the cached copy on every later call, so repeated
		/// requests do not create new wrappers.
		/// </summary>
		static Delegate GetGetMaxNumberOfAreasHandler ()
		{
			if (cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I == null)
				cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxNumberOfAreas);
			return cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I;
		}

		/// <summary>
		/// Java-to-managed path: native__this is the Java object being called, and DoNotTransfer
		/// leaves that reference owned by the Java caller while the managed peer answers the
		/// property read.
		/// </summary>
		static int n_GetMaxNumberOfAreas (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxNumberOfAreas;
		}
#pragma warning restore 0169

		/// <summary>
		/// The "()I" signature means no arguments and an int result, which is why a null argument
		/// pointer is passed instead of a stack buffer.
		/// </summary>
		public unsafe int MaxNumberOfAreas {
			get {
				const string __id = "getMaxNumberOfAreas.()I";
				return _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback for getNumberOfAreas; it is filled on the first handler request, like
		/// every other cb_ field here.
		/// </summary>
		static Delegate? cb_getNumberOfAreas_GetNumberOfAreas_I;
#pragma warning disable 0169
		static Delegate GetGetNumberOfAreasHandler ()
		{
			if (cb_getNumberOfAreas_GetNumberOfAreas_I == null)
				cb_getNumberOfAreas_GetNumberOfAreas_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfAreas);
			return cb_getNumberOfAreas_GetNumberOfAreas_I;
		}

		/// <summary>
		/// Reads the managed property, so a Java call to getNumberOfAreas on a managed
		/// implementation lands in its NumberOfAreas getter.
		/// </summary>
		static int n_GetNumberOfAreas (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumberOfAreas;
		}
#pragma warning restore 0169

		/// <summary>
		/// The trailing _V in the field name matches the void result of the setter's JNI signature,
		/// and the callback is an Action instead of a Func for the same reason.
		/// </summary>
		static Delegate? cb_setNumberOfAreas_SetNumberOfAreas_I_V;
#pragma warning disable 0169
		static Delegate GetSetNumberOfAreas_IHandler ()
		{
			if (cb_setNumberOfAreas_SetNumberOfAreas_I_V == null)
				cb_setNumberOfAreas_SetNumberOfAreas_I_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNumberOfAreas_I);
			return cb_setNumberOfAreas_SetNumberOfAreas_I_V;
		}

		/// <summary>
		/// The int p0 from Java is assigned straight to the managed property; it is not checked or
		/// changed on the way.
		/// </summary>
		static void n_SetNumberOfAreas_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NumberOfAreas = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes map to two separate Java methods, getNumberOfAreas and
		/// setNumberOfAreas, each with its own signature string.
		/// </summary>
		public unsafe int NumberOfAreas {
			get {
				const string __id = "getNumberOfAreas.()I";
				return _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			// One int argument needs one JniArgumentValue slot; the stackalloc buffer lives only
			// until the setter returns, which is long enough because the Java call is synchronous.
			set {
				const string __id = "setNumberOfAreas.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I;
#pragma warning disable 0169
		static Delegate GetGetAreaFromBlockAddress_IHandler ()
		{
			if (cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I == null)
				cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetAreaFromBlockAddress_I);
			return cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I;
		}

		/// <summary>
		/// Forwards the Java int argument to the managed implementation and returns its int result
		/// unchanged to Java.
		/// </summary>
		static int n_GetAreaFromBlockAddress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAreaFromBlockAddress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(I)I" takes one int and returns one int; p0 is packed into the single argument slot and
		/// the Java result is returned as is.
		/// </summary>
		public unsafe int GetAreaFromBlockAddress (int p0)
		{
			const string __id = "getAreaFromBlockAddress.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static Delegate? cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I;
#pragma warning disable 0169
		static Delegate GetGetAreaFromByteAddress_IHandler ()
		{
			if (cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I == null)
				cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetAreaFromByteAddress_I);
			return cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I;
		}

		/// <summary>
		/// Same callback shape as the block-address one, but it is bound to getAreaFromByteAddress.
		/// </summary>
		static int n_GetAreaFromByteAddress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAreaFromByteAddress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Identical call pattern to GetAreaFromBlockAddress, differing only in the Java method
		/// named by __id.
		/// </summary>
		public unsafe int GetAreaFromByteAddress (int p0)
		{
			const string __id = "getAreaFromByteAddress.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static Delegate? cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I;
#pragma warning disable 0169
		static Delegate GetGetAreaOffsetInBlocks_IHandler ()
		{
			if (cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I == null)
				cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetAreaOffsetInBlocks_I);
			return cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I;
		}

		/// <summary>
		/// Bridges a Java call of getAreaOffsetInBlocks to the managed implementation's member of
		/// the same name.
		/// </summary>
		static int n_GetAreaOffsetInBlocks_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAreaOffsetInBlocks (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// One int in, one int out; any Java exception from the call passes through
		/// InvokeAbstractInt32Method rather than being handled here.
		/// </summary>
		public unsafe int GetAreaOffsetInBlocks (int p0)
		{
			const string __id = "getAreaOffsetInBlocks.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static Delegate? cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I;
#pragma warning disable 0169
		static Delegate GetGetAreaOffsetInBytes_IHandler ()
		{
			if (cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I == null)
				cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetAreaOffsetInBytes_I);
			return cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I;
		}

		/// <summary>
		/// Bridges getAreaOffsetInBytes from Java to the managed implementation.
		/// </summary>
		static int n_GetAreaOffsetInBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAreaOffsetInBytes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same single-int argument layout as the other per-area int queries in this class.
		/// </summary>
		public unsafe int GetAreaOffsetInBytes (int p0)
		{
			const string __id = "getAreaOffsetInBytes.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static Delegate? cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
#pragma warning disable 0169
		static Delegate GetGetAreaPasswordLength_IHandler ()
		{
			if (cb_getAreaPasswordLength_GetAreaPasswordLength_I_I == null)
				cb_getAreaPasswordLength_GetAreaPasswordLength_I_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetAreaPasswordLength_I);
			return cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
		}

		/// <summary>
		/// Bridges getAreaPasswordLength from Java to the managed implementation, returning its int
		/// unchanged.
		/// </summary>
		static int n_GetAreaPasswordLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAreaPasswordLength (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards p0 to Java getAreaPasswordLength and returns the int Java produces.
		/// </summary>
		public unsafe int GetAreaPasswordLength (int p0)
		{
			const string __id = "getAreaPasswordLength.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static Delegate? cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I;
#pragma warning disable 0169
		static Delegate GetGetAreaSizeInBytes_IHandler ()
		{
			if (cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I == null)
				cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetAreaSizeInBytes_I);
			return cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I;
		}

		/// <summary>
		/// Bridges getAreaSizeInBytes from Java to the managed implementation.
		/// </summary>
		static int n_GetAreaSizeInBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAreaSizeInBytes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards p0 to Java getAreaSizeInBytes; the value is passed through with no conversion.
		/// </summary>
		public unsafe int GetAreaSizeInBytes (int p0)
		{
			const string __id = "getAreaSizeInBytes.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static Delegate? cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetPossibleReadWriteProtection_IHandler ()
		{
			if (cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ == null)
				cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPossibleReadWriteProtection_I);
			return cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
		}

		/// <summary>
		/// The result is a java/util/List, so the managed IList is turned into a local JNI handle
		/// that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetPossibleReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle builds a Java list from the managed IList of ReadWriteProtection
			// values and hands back a local reference to it.
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.ToLocalJniHandle (__this.GetPossibleReadWriteProtection (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java list comes back as an object reference; FromJniHandle with TransferLocalRef
		/// wraps it as a managed IList and takes over the local reference, so it is not left open
		/// in the caller's frame.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> GetPossibleReadWriteProtection (int p0)
		{
			const string __id = "getPossibleReadWriteProtection.(I)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Android.Runtime.JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
#pragma warning disable 0169
		static Delegate GetGetReadWriteProtection_IHandler ()
		{
			if (cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ == null)
				cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetReadWriteProtection_I);
			return cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
		}

		/// <summary>
		/// Returns a local JNI handle for the managed ReadWriteProtection object; Java receives it
		/// as TagHelper$ReadWriteProtection.
		/// </summary>
		static IntPtr n_GetReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetReadWriteProtection (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The "$" in the signature marks ReadWriteProtection as a nested Java class inside
		/// TagHelper.
		/// </summary>
		public unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection GetReadWriteProtection (int p0)
		{
			const string __id = "getReadWriteProtection.(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned local reference to the managed wrapper; the
			// trailing ! only silences the compiler's nullable warning and does not stop a null
			// Java result from coming back as null.
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_;
#pragma warning disable 0169
		static Delegate GetReadNdefMessage_IHandler ()
		{
			if (cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_ == null)
				cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReadNdefMessage_I);
			return cb_readNdefMessage_ReadNdefMessage_I_Lcom_st_syroza_ndef_NDEFMsg_;
		}

		/// <summary>
		/// Converts the managed NDEFMsg result into a local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_ReadNdefMessage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadNdefMessage (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same object-return pattern as GetReadWriteProtection, but the Java result is wrapped as
		/// an NDEFMsg peer.
		/// </summary>
		public unsafe global::Com.ST.Syroza.Ndef.NDEFMsg ReadNdefMessage (int p0)
		{
			const string __id = "readNdefMessage.(I)Lcom/st/syroza/ndef/NDEFMsg;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Two overloads of setReadWriteProtection exist; the field and handler names carry the
		/// full parameter list so each overload gets its own cached callback.
		/// </summary>
		static Delegate? cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
#pragma warning disable 0169
		static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler ()
		{
			if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V == null)
				cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_);
			return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
		}

		/// <summary>
		/// Both the target object and the ReadWriteProtection argument are looked up with
		/// DoNotTransfer, since those references belong to the Java caller.
		/// </summary>
		static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.TagHelper.ReadWriteProtection? p1 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetReadWriteProtection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two arguments need two slots: the int first, then the object handle, in the order the
		/// JNI signature lists them.
		/// </summary>
		public unsafe void SetReadWriteProtection (int p0, global::Com.ST.Syroza.TagHelper.ReadWriteProtection p1)
		{
			const string __id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 is sent as IntPtr.Zero, which Java sees as null; otherwise the cast to
				// Java.Lang.Object exposes the underlying handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p1 reachable until the Java call has returned, so its handle cannot be
				// released by collection while Java is still using it.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler ()
		{
			if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V == null)
				cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB);
			return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;
		}

		/// <summary>
		/// The Java byte array is copied into a new managed array before the call, because the
		/// managed implementation works on a managed byte[].
		/// </summary>
		static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.TagHelper.ReadWriteProtection? p1 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p2 = (byte[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetReadWriteProtection (p0, p1, p2);
			// After the call the managed array is copied back into the Java array, so any bytes
			// the implementation changed are seen by the Java caller.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// p2 is copied into a new Java byte array first; for a 4-byte p2, Java gets a 4-element
		/// array and its contents are copied back into p2 after the call.
		/// </summary>
		public unsafe void SetReadWriteProtection (int p0, global::Com.ST.Syroza.TagHelper.ReadWriteProtection p1, byte[] p2)
		{
			const string __id = "setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V";
			// The Java copy is made before the try, so the finally block always has native_p2
			// available to copy back and release.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// When p2 is null there is nothing to copy back, so the copy-back and the
				// DeleteLocalRef are both skipped.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					// The local reference to the temporary Java array is deleted here because
					// nothing else owns it once the copy-back is done.
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// Both managed arguments are kept alive until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;
#pragma warning disable 0169
		static Delegate GetWriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_Handler ()
		{
			if (cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V == null)
				cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_);
			return cb_writeNdefMessage_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg__V;
		}

		/// <summary>
		/// Wraps the Java NDEFMsg argument without taking over its reference, then hands it to the
		/// managed WriteNdefMessage.
		/// </summary>
		static void n_WriteNdefMessage_ILcom_st_syroza_ndef_NDEFMsg_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.ST.Syroza.IMultiAreaInterface __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IMultiAreaInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.ST.Syroza.Ndef.NDEFMsg? p1 = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Ndef.NDEFMsg> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteNdefMessage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// NDEFMsg exposes Handle directly, so no cast to Java.Lang.Object is needed here, unlike
		/// the ReadWriteProtection overloads.
		/// </summary>
		public unsafe void WriteNdefMessage (int p0, global::Com.ST.Syroza.Ndef.NDEFMsg p1)
		{
			const string __id = "writeNdefMessage.(ILcom/st/syroza/ndef/NDEFMsg;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members_com_st_syroza_MultiAreaInterface.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Prevents p1 from being collected before the Java method has finished reading its
				// handle.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Built once per process from the JNI class name and this wrapper type; every property,
		/// method and threshold override above reads through this one table.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_MultiAreaInterface = new XAPeerMembers ("com/st/syroza/MultiAreaInterface", typeof (IMultiAreaInterfaceInvoker));
	}
}
