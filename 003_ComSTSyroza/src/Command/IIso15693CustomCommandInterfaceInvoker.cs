/*
 * Connects a Java interface to managed code in both directions. Each public method packs its sbyte
 * and byte[] arguments into a stack block of JNI values. It then calls the Java method named by a
 * name-plus-descriptor string on the wrapped Java object and turns the result back into managed
 * data. Each static n_ callback runs the other way: it finds the managed object behind a Java
 * reference and calls the same member on it. Static Delegate fields cache those callbacks, and
 * each is built on first request by its Get…Handler method. Byte arrays are copied across for
 * every call and copied back afterwards, so in-place edits show up on both sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {
	/// <summary>
	/// Maps this managed type to the Java interface name shown. DoNotGenerateAcw=true stops the
	/// build from emitting a Java callable wrapper class, because this type only wraps Java objects
	/// that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/command/Iso15693CustomCommandInterface", DoNotGenerateAcw=true)]
	internal class IIso15693CustomCommandInterfaceInvoker : global::Java.Lang.Object, IIso15693CustomCommandInterface {
		/// <summary>
		/// One shared cache of JNI class and method lookups for the interface. Every Invoke… call
		/// below finds its Java method through it by a name-plus-descriptor string, so a string
		/// that matches no Java method only fails when that method is first called, never at
		/// compile time.
		/// </summary>
		static readonly JniPeerMembers _members_com_st_syroza_command_Iso15693CustomCommandInterface = new XAPeerMembers ("com/st/syroza/command/Iso15693CustomCommandInterface", typeof (IIso15693CustomCommandInterfaceInvoker));

		/// <summary>
		/// Raw JNI handle of the interface's class, read from the shared peer-members cache. The
		/// cache keeps ownership of the handle, so a caller must not delete it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_st_syroza_command_Iso15693CustomCommandInterface.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member cache, so lookups the base makes
		/// through JniPeerMembers resolve against the interface and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_st_syroza_command_Iso15693CustomCommandInterface; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base type the Java class handle and the
		/// managed peer type it compares against when choosing how to dispatch. Both come from the
		/// same cache as every other lookup here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_st_syroza_command_Iso15693CustomCommandInterface.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_st_syroza_command_Iso15693CustomCommandInterface.ManagedPeerType; }
		}
        /// <summary>
        /// Wraps an existing Java object handle. The transfer value decides whether this instance
        /// takes over the given reference or makes its own, so a caller that passes
        /// TransferLocalRef must not delete handle afterwards.
        /// </summary>
        public IIso15693CustomCommandInterfaceInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

		/// <summary>
		/// Cached marshaling delegate for checkEHEn. Because the static field holds it, the
		/// delegate stays reachable for as long as the Java runtime may call through it, and it is
		/// created once rather than on every registration.
		/// </summary>
		static Delegate cb_checkEHEn_CheckEHEn_BarrayB_arrayB;
		/// <summary>
		/// Builds the delegate lazily on first request and returns the cached instance after that.
		/// The cast only compiles against a delegate type whose shape matches n_CheckEHEn_BarrayB:
		/// two IntPtr parameters, an sbyte and an IntPtr in, and an IntPtr out.
		/// </summary>
		static Delegate GetCheckEHEn_BarrayBHandler ()
		{
			if (cb_checkEHEn_CheckEHEn_BarrayB_arrayB == null)
				cb_checkEHEn_CheckEHEn_BarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_CheckEHEn_BarrayB);
			return cb_checkEHEn_CheckEHEn_BarrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for checkEHEn(byte, byte[]). It looks up the managed object behind
		/// native__this, copies the Java array into a managed byte[], calls CheckEHEn, and returns
		/// a new Java array built from the result.
		/// </summary>
		static IntPtr n_CheckEHEn_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because native__this is a local reference owned by the calling
			// JNI frame, so the lookup must neither take it over nor delete it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// p1 is a managed copy of the Java array. Writes to it reach the caller's Java array
			// only through the copy-back below.
			byte[] p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// NewArray creates a fresh Java array from the returned bytes. That local reference is
			// returned to the Java caller, which owns it from then on.
			IntPtr __ret = JNIEnv.NewArray (__this.CheckEHEn (p0, p1));
			// The copy-back gives the array in/out behaviour. If CheckEHEn changes p1 from {1,2,3}
			// to {9,2,3}, the Java caller's array also reads {9,2,3} afterwards. The step is
			// skipped when p1 is null.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
		/// <summary>
		/// Managed-to-Java call of checkEHEn with descriptor (B[B)[B: one Java byte and one byte[]
		/// in, one byte[] out. p0 crosses as a signed Java byte, so a raw value of 200 (0xC8) has
		/// to be passed as unchecked((sbyte)200), which is -56.
		/// </summary>
		public unsafe byte[] CheckEHEn (sbyte p0, byte[] p1)
		{
			// The Java copy of p1 is made before the try, so the finally block always has the
			// handle it copies back from and then releases.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// The argument block lives on the stack. Its length and slot order must match the
				// descriptor: slot 0 holds the B and slot 1 holds the [B handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Finds checkEHEn in the shared cache by name and descriptor and calls it through
				// the interface. __rm is a local reference to the Java array that comes back.
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("checkEHEn.(B[B)[B", this, __args);
				// TransferLocalRef makes GetArray free __rm after copying its bytes out, so
				// repeated calls don't build up local references. The byte[]? cast allows for a
				// null result.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// This runs after the return value has been built. It copies any changes the Java
				// side made to its array into the caller's p1, then deletes the local reference.
				// Both steps depend on p1 being non-null.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until this point, so the managed array cannot be collected
				// before the Java call and the copy-back have finished.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for enableEAS, whose Java method takes no arguments and returns a byte
		/// array.
		/// </summary>
		static Delegate cb_enableEAS_EnableEAS_arrayB;
		/// <summary>
		/// Creates the callback once. n_EnableEAS has only the two IntPtr parameters (JNI
		/// environment and target object) and returns an IntPtr, and the delegate type in the cast
		/// must have that shape.
		/// </summary>
		static Delegate GetEnableEASHandler ()
		{
			if (cb_enableEAS_EnableEAS_arrayB == null)
				cb_enableEAS_EnableEAS_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EnableEAS);
			return cb_enableEAS_EnableEAS_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for enableEAS(). No arrays come in, so there is nothing to copy
		/// back; the returned bytes leave as a fresh Java array.
		/// </summary>
		static IntPtr n_EnableEAS (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.EnableEAS ());
		}

		/// <summary>
		/// Calls enableEAS with descriptor ()[B. Because there are no parameters, the argument
		/// pointer is null and no stack block is allocated.
		/// </summary>
		public unsafe byte[] EnableEAS ()
		{
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("enableEAS.()[B", this, null);
			// The returned local reference is freed during conversion. The managed byte[] is a
			// separate copy of the Java array, so later changes on one side don't affect the
			// other.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for enableUntraceableMode, whose Java method takes one byte[] and returns
		/// a single byte instead of an array.
		/// </summary>
		static Delegate cb_enableUntraceableMode_EnableUntraceableMode_arrayB_B;
		/// <summary>
		/// n_EnableUntraceableMode_arrayB takes one array reference after the two pointers and
		/// returns an sbyte rather than a reference, and the delegate type in the cast has to match
		/// that.
		/// </summary>
		static Delegate GetEnableUntraceableMode_arrayBHandler ()
		{
			if (cb_enableUntraceableMode_EnableUntraceableMode_arrayB_B == null)
				cb_enableUntraceableMode_EnableUntraceableMode_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_EnableUntraceableMode_arrayB);
			return cb_enableUntraceableMode_EnableUntraceableMode_arrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry. The sbyte result goes back to Java as it is, with no array
		/// conversion on the way out.
		/// </summary>
		static sbyte n_EnableUntraceableMode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is held in __ret so that the copy-back of p0 can run before the method
			// returns.
			sbyte __ret = __this.EnableUntraceableMode (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Calls enableUntraceableMode with descriptor ([B)B. InvokeAbstractSByteMethod returns the
		/// Java byte directly, so a Java result of 0xFF arrives as -1, and (byte)(-1) turns it back
		/// into 255.
		/// </summary>
		public unsafe sbyte EnableUntraceableMode (byte[] p0)
		{
			// p0 is copied into a new Java array, and the Java method works on that copy, not on
			// p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The return value is read before the finally block runs, so copying p0 back never
				// changes what is returned.
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("enableUntraceableMode.([B)B", this, __args);
			} finally {
				if (p0 != null) {
					// Brings the Java side's edits back into p0 and then frees the Java copy.
					// Without the delete, each call would hold one more local reference until the
					// JNI frame ends.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for fastExtendedReadMultipleBlock, which takes two byte arrays.
		/// </summary>
		static Delegate cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for the two-array overload.
		/// n_FastExtendedReadMultipleBlock_arrayBarrayB receives each array as a separate IntPtr.
		/// </summary>
		static Delegate GetFastExtendedReadMultipleBlock_arrayBarrayBHandler ()
		{
			if (cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayB_arrayB == null)
				cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FastExtendedReadMultipleBlock_arrayBarrayB);
			return cb_fastExtendedReadMultipleBlock_FastExtendedReadMultipleBlock_arrayBarrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. Both Java arrays are copied in, the call runs, and then each
		/// array is copied back on its own; if one is null it is skipped without affecting the
		/// other.
		/// </summary>
		static IntPtr n_FastExtendedReadMultipleBlock_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The return value is converted before either copy-back runs.
			IntPtr __ret = JNIEnv.NewArray (__this.FastExtendedReadMultipleBlock (p0, p1));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastExtendedReadMultipleBlock with descriptor ([B[B)[B. Both arrays are copied to
		/// Java up front, and the slots follow parameter order: native_p0 first, then native_p1.
		/// </summary>
		public unsafe byte[] FastExtendedReadMultipleBlock (byte[] p0, byte[] p1)
		{
			// Two separate Java arrays are created, one per parameter, even when p0 and p1 refer
			// to the same managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastExtendedReadMultipleBlock.([B[B)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The copy-backs run in parameter order. If p0 and p1 are the same managed array,
				// the contents of native_p1 are written last and win over those of native_p0.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Both managed arrays stay reachable until their copy-backs have completed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for fastExtendedReadSingleBlock, the one-array counterpart of the
		/// two-array call above.
		/// </summary>
		static Delegate cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback lazily; every later request returns the same delegate instance.
		/// </summary>
		static Delegate GetFastExtendedReadSingleBlock_arrayBHandler ()
		{
			if (cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayB_arrayB == null)
				cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FastExtendedReadSingleBlock_arrayB);
			return cb_fastExtendedReadSingleBlock_FastExtendedReadSingleBlock_arrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. It copies one Java array in, calls the managed implementation,
		/// and then writes p0 back so that in-place edits reach Java.
		/// </summary>
		static IntPtr n_FastExtendedReadSingleBlock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.FastExtendedReadSingleBlock (p0));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastExtendedReadSingleBlock with descriptor ([B)[B on the wrapped Java object,
		/// with the array's handle as the only argument in slot 0.
		/// </summary>
		public unsafe byte[] FastExtendedReadSingleBlock (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastExtendedReadSingleBlock.([B)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back and release go together, and both depend on p0 being non-null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for fastInitiate, which takes a single Java byte.
		/// </summary>
		static Delegate cb_fastInitiate_FastInitiate_B_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastInitiate_B, whose only argument after the two pointers is
		/// an sbyte.
		/// </summary>
		static Delegate GetFastInitiate_BHandler ()
		{
			if (cb_fastInitiate_FastInitiate_B_arrayB == null)
				cb_fastInitiate_FastInitiate_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastInitiate_B);
			return cb_fastInitiate_FastInitiate_B_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. Scalar arguments arrive by value, so unlike the array overloads
		/// there is no copy-back step.
		/// </summary>
		static IntPtr n_FastInitiate_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastInitiate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastInitiate with descriptor (B)[B. A call with only scalar arguments needs no
		/// try/finally, because no Java array is created for its arguments.
		/// </summary>
		public unsafe byte[] FastInitiate (sbyte p0)
		{
			// One stack slot holds the one byte parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastInitiate.(B)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the one-byte fastInventoryInitiated overload. Each of its four
		/// overloads has its own field because each has its own descriptor and callback.
		/// </summary>
		static Delegate cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for the (B) overload only; the other overloads below are wired
		/// separately.
		/// </summary>
		static Delegate GetFastInventoryInitiated_BHandler ()
		{
			if (cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB == null)
				cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastInventoryInitiated_B);
			return cb_fastInventoryInitiated_FastInventoryInitiated_B_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for fastInventoryInitiated(byte). It forwards p0 to the
		/// one-argument managed overload.
		/// </summary>
		static IntPtr n_FastInventoryInitiated_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastInventoryInitiated (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastInventoryInitiated with descriptor (B)[B. The descriptor string, not the C#
		/// overload, decides which Java overload runs.
		/// </summary>
		public unsafe byte[] FastInventoryInitiated (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastInventoryInitiated.(B)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the two-byte fastInventoryInitiated overload.
		/// </summary>
		static Delegate cb_fastInventoryInitiated_FastInventoryInitiated_BB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastInventoryInitiated_BB, which takes two sbyte parameters
		/// after the pointers.
		/// </summary>
		static Delegate GetFastInventoryInitiated_BBHandler ()
		{
			if (cb_fastInventoryInitiated_FastInventoryInitiated_BB_arrayB == null)
				cb_fastInventoryInitiated_FastInventoryInitiated_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_FastInventoryInitiated_BB);
			return cb_fastInventoryInitiated_FastInventoryInitiated_BB_arrayB;
		}

		/// <summary>
		/// Forwards both bytes, in order, to the two-argument managed overload.
		/// </summary>
		static IntPtr n_FastInventoryInitiated_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastInventoryInitiated (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastInventoryInitiated with descriptor (BB)[B. p0 goes in slot 0 and p1 in slot 1,
		/// following the descriptor from left to right.
		/// </summary>
		public unsafe byte[] FastInventoryInitiated (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastInventoryInitiated.(BB)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the fastInventoryInitiated overload that adds a byte array after the
		/// two bytes.
		/// </summary>
		static Delegate cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback whose third argument is an array reference and not a byte.
		/// </summary>
		static Delegate GetFastInventoryInitiated_BBarrayBHandler ()
		{
			if (cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB == null)
				cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_FastInventoryInitiated_BBarrayB);
			return cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. Only p2 needs to be copied in and back; p0 and p1 are plain
		/// values.
		/// </summary>
		static IntPtr n_FastInventoryInitiated_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.FastInventoryInitiated (p0, p1, p2));
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastInventoryInitiated with descriptor (BB[B)[B. Only p2 crosses as a Java array,
		/// and it is created before the try so the finally block can always reach it.
		/// </summary>
		public unsafe byte[] FastInventoryInitiated (sbyte p0, sbyte p1, byte[] p2)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The array goes into slot 2 as its JNI handle, not as the managed array itself.
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastInventoryInitiated.(BB[B)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// After the Java call, edits to the array are copied back into p2 and its local
				// reference is freed. Both are skipped when p2 is null.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument fastInventoryInitiated overload, which has the
		/// array in third place.
		/// </summary>
		static Delegate cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastInventoryInitiated_BBarrayBB, in which a trailing byte
		/// follows the array reference.
		/// </summary>
		static Delegate GetFastInventoryInitiated_BBarrayBBHandler ()
		{
			if (cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB == null)
				cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLB_L) n_FastInventoryInitiated_BBarrayBB);
			return cb_fastInventoryInitiated_FastInventoryInitiated_BBarrayBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. p3 comes after the array, matching the order in the Java
		/// descriptor (BB[BB).
		/// </summary>
		static IntPtr n_FastInventoryInitiated_BBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2, sbyte p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.FastInventoryInitiated (p0, p1, p2, p3));
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastInventoryInitiated with descriptor (BB[BB)[B: four slots, with the array
		/// handle at index 2 between the two leading bytes and the trailing p3.
		/// </summary>
		public unsafe byte[] FastInventoryInitiated (sbyte p0, sbyte p1, byte[] p2, sbyte p3)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// p3 goes last. If it swapped places with the array slot, the Java side would read
				// a handle as a byte and a byte as a handle.
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastInventoryInitiated.(BB[BB)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for the three-byte fastInventoryRead overload.
		/// </summary>
		static Delegate cb_fastInventoryRead_FastInventoryRead_BBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastInventoryRead_BBB, which takes three sbyte parameters.
		/// </summary>
		static Delegate GetFastInventoryRead_BBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_FastInventoryRead_BBB);
			return cb_fastInventoryRead_FastInventoryRead_BBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. It forwards the three bytes to the matching managed overload and
		/// wraps the result in a new Java array.
		/// </summary>
		static IntPtr n_FastInventoryRead_BBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastInventoryRead (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastInventoryRead with descriptor (BBB)[B: three by-value slots and no array
		/// handling.
		/// </summary>
		public unsafe byte[] FastInventoryRead (sbyte p0, sbyte p1, sbyte p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastInventoryRead.(BBB)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the four-byte fastInventoryRead overload.
		/// </summary>
		static Delegate cb_fastInventoryRead_FastInventoryRead_BBBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastInventoryRead_BBBB, which takes four sbyte parameters
		/// after the pointers.
		/// </summary>
		static Delegate GetFastInventoryRead_BBBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBB_L) n_FastInventoryRead_BBBB);
			return cb_fastInventoryRead_FastInventoryRead_BBBB_arrayB;
		}

		/// <summary>
		/// Forwards the four bytes in order. There are no arrays, so nothing is copied back.
		/// </summary>
		static IntPtr n_FastInventoryRead_BBBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2, sbyte p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastInventoryRead (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastInventoryRead with descriptor (BBBB)[B, using four stack slots for four Java
		/// bytes.
		/// </summary>
		public unsafe byte[] FastInventoryRead (sbyte p0, sbyte p1, sbyte p2, sbyte p3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastInventoryRead.(BBBB)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the five-argument fastInventoryRead overload, which has an array in
		/// third place.
		/// </summary>
		static Delegate cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback whose third native argument is an array reference, followed by two
		/// more bytes.
		/// </summary>
		static Delegate GetFastInventoryRead_BBarrayBBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBB_L) n_FastInventoryRead_BBarrayBBB);
			return cb_fastInventoryRead_FastInventoryRead_BBarrayBBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. It converts the one array argument, calls the five-argument
		/// overload, and then copies p2 back.
		/// </summary>
		static IntPtr n_FastInventoryRead_BBarrayBBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2, sbyte p3, sbyte p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.FastInventoryRead (p0, p1, p2, p3, p4));
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastInventoryRead with descriptor (BB[BBB)[B: slots 0 and 1 hold bytes, slot 2
		/// holds the array handle, and slots 3 and 4 hold bytes.
		/// </summary>
		public unsafe byte[] FastInventoryRead (sbyte p0, sbyte p1, byte[] p2, sbyte p3, sbyte p4)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastInventoryRead.(BB[BBB)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Writes the Java side's edits back into p2 and drops the local reference.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for the six-argument fastInventoryRead overload.
		/// </summary>
		static Delegate cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastInventoryRead_BBarrayBBBB, which takes two bytes, an array
		/// reference and three bytes.
		/// </summary>
		static Delegate GetFastInventoryRead_BBarrayBBBBHandler ()
		{
			if (cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB == null)
				cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBBB_L) n_FastInventoryRead_BBarrayBBBB);
			return cb_fastInventoryRead_FastInventoryRead_BBarrayBBBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry with six arguments, of which only p2 is an array.
		/// </summary>
		static IntPtr n_FastInventoryRead_BBarrayBBBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2, sbyte p3, sbyte p4, sbyte p5)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.FastInventoryRead (p0, p1, p2, p3, p4, p5));
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastInventoryRead with descriptor (BB[BBBB)[B. The stackalloc size of 6 must equal
		/// the descriptor's parameter count, because the Java side reads as many values as the
		/// descriptor lists.
		/// </summary>
		public unsafe byte[] FastInventoryRead (sbyte p0, sbyte p1, byte[] p2, sbyte p3, sbyte p4, sbyte p5)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastInventoryRead.(BB[BBBB)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back and release apply only to p2; the five byte arguments were passed by
				// value and have nothing to return.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for fastReadDynConfig, which takes one byte and returns an array.
		/// </summary>
		static Delegate cb_fastReadDynConfig_FastReadDynConfig_B_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastReadDynConfig_B, which takes one sbyte after the pointers.
		/// </summary>
		static Delegate GetFastReadDynConfig_BHandler ()
		{
			if (cb_fastReadDynConfig_FastReadDynConfig_B_arrayB == null)
				cb_fastReadDynConfig_FastReadDynConfig_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastReadDynConfig_B);
			return cb_fastReadDynConfig_FastReadDynConfig_B_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards one byte and returns the result as a new Java array.
		/// </summary>
		static IntPtr n_FastReadDynConfig_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadDynConfig (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastReadDynConfig with descriptor (B)[B. A selector value above 127 must be passed
		/// as a negative sbyte; for example, 0x80 is -128.
		/// </summary>
		public unsafe byte[] FastReadDynConfig (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastReadDynConfig.(B)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for fastReadMsg, which takes two bytes.
		/// </summary>
		static Delegate cb_fastReadMsg_FastReadMsg_BB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastReadMsg_BB.
		/// </summary>
		static Delegate GetFastReadMsg_BBHandler ()
		{
			if (cb_fastReadMsg_FastReadMsg_BB_arrayB == null)
				cb_fastReadMsg_FastReadMsg_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_FastReadMsg_BB);
			return cb_fastReadMsg_FastReadMsg_BB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards both bytes to FastReadMsg.
		/// </summary>
		static IntPtr n_FastReadMsg_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadMsg (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastReadMsg with descriptor (BB)[B. The caller gets a managed copy of the returned
		/// array, and the Java local reference is released during conversion.
		/// </summary>
		public unsafe byte[] FastReadMsg (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastReadMsg.(BB)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for fastReadMsgLength, which has no parameters.
		/// </summary>
		static Delegate cb_fastReadMsgLength_FastReadMsgLength_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastReadMsgLength, which takes only the two pointers.
		/// </summary>
		static Delegate GetFastReadMsgLengthHandler ()
		{
			if (cb_fastReadMsgLength_FastReadMsgLength_arrayB == null)
				cb_fastReadMsgLength_FastReadMsgLength_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FastReadMsgLength);
			return cb_fastReadMsgLength_FastReadMsgLength_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry with no arguments to convert.
		/// </summary>
		static IntPtr n_FastReadMsgLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadMsgLength ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastReadMsgLength with descriptor ()[B. The result is a byte array, not a number,
		/// so the caller decides how to read it.
		/// </summary>
		public unsafe byte[] FastReadMsgLength ()
		{
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastReadMsgLength.()[B", this, null);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for fastReadMultipleBlock, which takes two bytes.
		/// </summary>
		static Delegate cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastReadMultipleBlock_BB.
		/// </summary>
		static Delegate GetFastReadMultipleBlock_BBHandler ()
		{
			if (cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB == null)
				cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_FastReadMultipleBlock_BB);
			return cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards p0 and p1 to FastReadMultipleBlock.
		/// </summary>
		static IntPtr n_FastReadMultipleBlock_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadMultipleBlock (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastReadMultipleBlock with descriptor (BB)[B. Unlike fastExtendedReadMultipleBlock
		/// above, it takes two scalar bytes instead of two arrays, so there is no try/finally.
		/// </summary>
		public unsafe byte[] FastReadMultipleBlock (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastReadMultipleBlock.(BB)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for fastReadSingleBlock.
		/// </summary>
		static Delegate cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastReadSingleBlock_B.
		/// </summary>
		static Delegate GetFastReadSingleBlock_BHandler ()
		{
			if (cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB == null)
				cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastReadSingleBlock_B);
			return cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards one byte.
		/// </summary>
		static IntPtr n_FastReadSingleBlock_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FastReadSingleBlock (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastReadSingleBlock with descriptor (B)[B. Passing 255 needs
		/// unchecked((sbyte)255), which is -1, because sbyte only holds -128 to 127.
		/// </summary>
		public unsafe byte[] FastReadSingleBlock (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("fastReadSingleBlock.(B)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for fastWriteDynConfig, whose Java method returns a single byte.
		/// </summary>
		static Delegate cb_fastWriteDynConfig_FastWriteDynConfig_BB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastWriteDynConfig_BB, which takes two sbytes and returns an
		/// sbyte.
		/// </summary>
		static Delegate GetFastWriteDynConfig_BBHandler ()
		{
			if (cb_fastWriteDynConfig_FastWriteDynConfig_BB_B == null)
				cb_fastWriteDynConfig_FastWriteDynConfig_BB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_B) n_FastWriteDynConfig_BB);
			return cb_fastWriteDynConfig_FastWriteDynConfig_BB_B;
		}

		/// <summary>
		/// Java-to-managed entry. The managed sbyte result is returned to Java directly, without
		/// any conversion step.
		/// </summary>
		static sbyte n_FastWriteDynConfig_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FastWriteDynConfig (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastWriteDynConfig with descriptor (BB)B. InvokeAbstractSByteMethod hands back the
		/// Java byte as an sbyte, so no array or reference is created on return.
		/// </summary>
		public unsafe sbyte FastWriteDynConfig (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("fastWriteDynConfig.(BB)B", this, __args);
		}

		/// <summary>
		/// Delegate cache for fastWriteMsg, which takes a byte and a byte array and returns a byte.
		/// </summary>
		static Delegate cb_fastWriteMsg_FastWriteMsg_BarrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_FastWriteMsg_BarrayB: one sbyte, then one array reference,
		/// returning an sbyte.
		/// </summary>
		static Delegate GetFastWriteMsg_BarrayBHandler ()
		{
			if (cb_fastWriteMsg_FastWriteMsg_BarrayB_B == null)
				cb_fastWriteMsg_FastWriteMsg_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_FastWriteMsg_BarrayB);
			return cb_fastWriteMsg_FastWriteMsg_BarrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry. The result is kept until p1 has been copied back into the Java
		/// array.
		/// </summary>
		static sbyte n_FastWriteMsg_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.FastWriteMsg (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fastWriteMsg with descriptor (B[B)B. The bytes in p1 are copied to Java before the
		/// call and copied back after it, so p1 reflects any change the Java side made.
		/// </summary>
		public unsafe sbyte FastWriteMsg (sbyte p0, byte[] p1)
		{
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("fastWriteMsg.(B[B)B", this, __args);
			} finally {
				// Runs on both normal return and exception, so the local reference for native_p1
				// is freed even when the Java call throws.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for getRandomNumber, which has no parameters.
		/// </summary>
		static Delegate cb_getRandomNumber_GetRandomNumber_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_GetRandomNumber.
		/// </summary>
		static Delegate GetGetRandomNumberHandler ()
		{
			if (cb_getRandomNumber_GetRandomNumber_arrayB == null)
				cb_getRandomNumber_GetRandomNumber_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRandomNumber);
			return cb_getRandomNumber_GetRandomNumber_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that calls GetRandomNumber and wraps its result in a new Java
		/// array.
		/// </summary>
		static IntPtr n_GetRandomNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetRandomNumber ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getRandomNumber with descriptor ()[B and returns a managed copy of whatever array
		/// the Java side produces.
		/// </summary>
		public unsafe byte[] GetRandomNumber ()
		{
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("getRandomNumber.()[B", this, null);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for initiate, which takes one byte.
		/// </summary>
		static Delegate cb_initiate_Initiate_B_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_Initiate_B.
		/// </summary>
		static Delegate GetInitiate_BHandler ()
		{
			if (cb_initiate_Initiate_B_arrayB == null)
				cb_initiate_Initiate_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_Initiate_B);
			return cb_initiate_Initiate_B_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards p0 to Initiate.
		/// </summary>
		static IntPtr n_Initiate_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Initiate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls initiate with descriptor (B)[B. It differs from fastInitiate above only in the
		/// Java method name it resolves.
		/// </summary>
		public unsafe byte[] Initiate (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("initiate.(B)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the one-byte inventoryInitiated overload. Its three other overloads
		/// have separate fields and handlers.
		/// </summary>
		static Delegate cb_inventoryInitiated_InventoryInitiated_B_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_InventoryInitiated_B.
		/// </summary>
		static Delegate GetInventoryInitiated_BHandler ()
		{
			if (cb_inventoryInitiated_InventoryInitiated_B_arrayB == null)
				cb_inventoryInitiated_InventoryInitiated_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_InventoryInitiated_B);
			return cb_inventoryInitiated_InventoryInitiated_B_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards one byte to the one-argument overload.
		/// </summary>
		static IntPtr n_InventoryInitiated_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.InventoryInitiated (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls inventoryInitiated with descriptor (B)[B. It has the same shape as the (B)
		/// fastInventoryInitiated call but resolves a different Java method.
		/// </summary>
		public unsafe byte[] InventoryInitiated (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("inventoryInitiated.(B)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the two-byte inventoryInitiated overload.
		/// </summary>
		static Delegate cb_inventoryInitiated_InventoryInitiated_BB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_InventoryInitiated_BB.
		/// </summary>
		static Delegate GetInventoryInitiated_BBHandler ()
		{
			if (cb_inventoryInitiated_InventoryInitiated_BB_arrayB == null)
				cb_inventoryInitiated_InventoryInitiated_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_InventoryInitiated_BB);
			return cb_inventoryInitiated_InventoryInitiated_BB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards both bytes in order.
		/// </summary>
		static IntPtr n_InventoryInitiated_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.InventoryInitiated (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls inventoryInitiated with descriptor (BB)[B, with p0 in slot 0 and p1 in slot 1.
		/// </summary>
		public unsafe byte[] InventoryInitiated (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("inventoryInitiated.(BB)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the inventoryInitiated overload that has a byte array in third place.
		/// </summary>
		static Delegate cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_InventoryInitiated_BBarrayB, whose third argument is an array
		/// reference.
		/// </summary>
		static Delegate GetInventoryInitiated_BBarrayBHandler ()
		{
			if (cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB == null)
				cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_InventoryInitiated_BBarrayB);
			return cb_inventoryInitiated_InventoryInitiated_BBarrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. It copies p2 in, runs the call, and copies p2 back if it is
		/// non-null.
		/// </summary>
		static IntPtr n_InventoryInitiated_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.InventoryInitiated (p0, p1, p2));
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls inventoryInitiated with descriptor (BB[B)[B. The managed p2 is copied into a Java
		/// array for the call, and that array's handle takes slot 2.
		/// </summary>
		public unsafe byte[] InventoryInitiated (sbyte p0, sbyte p1, byte[] p2)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("inventoryInitiated.(BB[B)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// If the Java side changed the array, for example from {0,0} to {5,0}, p2 reads
				// {5,0} after this copy-back.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument inventoryInitiated overload.
		/// </summary>
		static Delegate cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_InventoryInitiated_BBarrayBB, in which a trailing byte follows
		/// the array.
		/// </summary>
		static Delegate GetInventoryInitiated_BBarrayBBHandler ()
		{
			if (cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB == null)
				cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLB_L) n_InventoryInitiated_BBarrayBB);
			return cb_inventoryInitiated_InventoryInitiated_BBarrayBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that keeps the descriptor order (BB[BB) when forwarding to the
		/// managed overload.
		/// </summary>
		static IntPtr n_InventoryInitiated_BBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2, sbyte p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.InventoryInitiated (p0, p1, p2, p3));
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls inventoryInitiated with descriptor (BB[BB)[B. The array handle is at index 2 and
		/// the trailing byte p3 at index 3.
		/// </summary>
		public unsafe byte[] InventoryInitiated (sbyte p0, sbyte p1, byte[] p2, sbyte p3)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("inventoryInitiated.(BB[BB)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for the three-byte inventoryRead overload.
		/// </summary>
		static Delegate cb_inventoryRead_InventoryRead_BBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_InventoryRead_BBB.
		/// </summary>
		static Delegate GetInventoryRead_BBBHandler ()
		{
			if (cb_inventoryRead_InventoryRead_BBB_arrayB == null)
				cb_inventoryRead_InventoryRead_BBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_L) n_InventoryRead_BBB);
			return cb_inventoryRead_InventoryRead_BBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards three bytes.
		/// </summary>
		static IntPtr n_InventoryRead_BBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.InventoryRead (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls inventoryRead with descriptor (BBB)[B. It has the same shape as the three-byte
		/// fastInventoryRead but resolves a different Java method.
		/// </summary>
		public unsafe byte[] InventoryRead (sbyte p0, sbyte p1, sbyte p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("inventoryRead.(BBB)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the four-byte inventoryRead overload.
		/// </summary>
		static Delegate cb_inventoryRead_InventoryRead_BBBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_InventoryRead_BBBB.
		/// </summary>
		static Delegate GetInventoryRead_BBBBHandler ()
		{
			if (cb_inventoryRead_InventoryRead_BBBB_arrayB == null)
				cb_inventoryRead_InventoryRead_BBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBB_L) n_InventoryRead_BBBB);
			return cb_inventoryRead_InventoryRead_BBBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards four bytes in order.
		/// </summary>
		static IntPtr n_InventoryRead_BBBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2, sbyte p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.InventoryRead (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls inventoryRead with descriptor (BBBB)[B, with four by-value slots.
		/// </summary>
		public unsafe byte[] InventoryRead (sbyte p0, sbyte p1, sbyte p2, sbyte p3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("inventoryRead.(BBBB)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the five-argument inventoryRead overload, which has the array in
		/// third place.
		/// </summary>
		static Delegate cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_InventoryRead_BBarrayBBB.
		/// </summary>
		static Delegate GetInventoryRead_BBarrayBBBHandler ()
		{
			if (cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB == null)
				cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBB_L) n_InventoryRead_BBarrayBBB);
			return cb_inventoryRead_InventoryRead_BBarrayBBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. Only p2 is converted and copied back; the four bytes pass through
		/// unchanged.
		/// </summary>
		static IntPtr n_InventoryRead_BBarrayBBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2, sbyte p3, sbyte p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.InventoryRead (p0, p1, p2, p3, p4));
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls inventoryRead with descriptor (BB[BBB)[B. The slots run byte, byte, array handle,
		/// byte, byte.
		/// </summary>
		public unsafe byte[] InventoryRead (sbyte p0, sbyte p1, byte[] p2, sbyte p3, sbyte p4)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("inventoryRead.(BB[BBB)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java side's edits into p2 and then deletes the local reference, but
				// only when p2 is non-null.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for the six-argument inventoryRead overload.
		/// </summary>
		static Delegate cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_InventoryRead_BBarrayBBBB.
		/// </summary>
		static Delegate GetInventoryRead_BBarrayBBBBHandler ()
		{
			if (cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB == null)
				cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBBB_L) n_InventoryRead_BBarrayBBBB);
			return cb_inventoryRead_InventoryRead_BBarrayBBBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry with six arguments, of which the third is the only array.
		/// </summary>
		static IntPtr n_InventoryRead_BBarrayBBBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2, sbyte p3, sbyte p4, sbyte p5)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.InventoryRead (p0, p1, p2, p3, p4, p5));
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls inventoryRead with descriptor (BB[BBBB)[B. There are six slots, matching the six
		/// parameters in the descriptor.
		/// </summary>
		public unsafe byte[] InventoryRead (sbyte p0, sbyte p1, byte[] p2, sbyte p3, sbyte p4, sbyte p5)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("inventoryRead.(BB[BBBB)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for kill, which takes one byte array and returns a byte.
		/// </summary>
		static Delegate cb_kill_Kill_arrayB_B;
		/// <summary>
		/// Builds the callback for n_Kill_arrayB, which takes one array reference and returns an
		/// sbyte.
		/// </summary>
		static Delegate GetKill_arrayBHandler ()
		{
			if (cb_kill_Kill_arrayB_B == null)
				cb_kill_Kill_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_Kill_arrayB);
			return cb_kill_Kill_arrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry. It copies p0 in, calls Kill, copies p0 back, and returns the
		/// sbyte as it is.
		/// </summary>
		static sbyte n_Kill_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.Kill (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Calls kill with descriptor ([B)B. The Java method receives a copy of p0, and any change
		/// it makes is written back to p0 in the finally block.
		/// </summary>
		public unsafe sbyte Kill (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("kill.([B)B", this, __args);
			} finally {
				// The copy-back happens after the return value has been read, so the returned
				// sbyte and the updated array are independent results.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for lockEas, which has no parameters and returns a byte.
		/// </summary>
		static Delegate cb_lockEas_LockEas_B;
		/// <summary>
		/// Builds the callback for n_LockEas, which takes only the two pointers and returns an
		/// sbyte.
		/// </summary>
		static Delegate GetLockEasHandler ()
		{
			if (cb_lockEas_LockEas_B == null)
				cb_lockEas_LockEas_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_LockEas);
			return cb_lockEas_LockEas_B;
		}

		/// <summary>
		/// Java-to-managed entry. With no arguments and a scalar result, nothing needs converting
		/// in either direction.
		/// </summary>
		static sbyte n_LockEas (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.LockEas ();
		}

		/// <summary>
		/// Calls lockEas with descriptor ()B. It passes a null argument pointer, and the Java byte
		/// comes back as an sbyte.
		/// </summary>
		public unsafe sbyte LockEas ()
		{
			return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("lockEas.()B", this, null);
		}

		/// <summary>
		/// Delegate cache for lockKill, which has no parameters and returns a byte.
		/// </summary>
		static Delegate cb_lockKill_LockKill_B;
		/// <summary>
		/// Builds the callback for n_LockKill.
		/// </summary>
		static Delegate GetLockKillHandler ()
		{
			if (cb_lockKill_LockKill_B == null)
				cb_lockKill_LockKill_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_LockKill);
			return cb_lockKill_LockKill_B;
		}

		/// <summary>
		/// Java-to-managed entry that returns LockKill's sbyte directly.
		/// </summary>
		static sbyte n_LockKill (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.LockKill ();
		}

		/// <summary>
		/// Calls lockKill with descriptor ()B. A Java result of 0x80 arrives here as -128.
		/// </summary>
		public unsafe sbyte LockKill ()
		{
			return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("lockKill.()B", this, null);
		}

		/// <summary>
		/// Delegate cache for lockSector, which takes two bytes and returns a byte.
		/// </summary>
		static Delegate cb_lockSector_LockSector_BB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_LockSector_BB.
		/// </summary>
		static Delegate GetLockSector_BBHandler ()
		{
			if (cb_lockSector_LockSector_BB_B == null)
				cb_lockSector_LockSector_BB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_B) n_LockSector_BB);
			return cb_lockSector_LockSector_BB_B;
		}

		/// <summary>
		/// Java-to-managed entry that forwards both bytes and returns the sbyte result.
		/// </summary>
		static sbyte n_LockSector_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.LockSector (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls lockSector with descriptor (BB)B. Both arguments and the result are single signed
		/// bytes, so values above 127 need unchecked casts going in and (byte) casts coming out.
		/// </summary>
		public unsafe sbyte LockSector (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("lockSector.(BB)B", this, __args);
		}

		/// <summary>
		/// Delegate cache for manageGpo, which takes two bytes and a byte array and returns a byte.
		/// </summary>
		static Delegate cb_manageGpo_ManageGpo_BBarrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_ManageGpo_BBarrayB.
		/// </summary>
		static Delegate GetManageGpo_BBarrayBHandler ()
		{
			if (cb_manageGpo_ManageGpo_BBarrayB_B == null)
				cb_manageGpo_ManageGpo_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_ManageGpo_BBarrayB);
			return cb_manageGpo_ManageGpo_BBarrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry. It converts p2, calls ManageGpo, and copies p2 back before
		/// returning the sbyte.
		/// </summary>
		static sbyte n_ManageGpo_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.ManageGpo (p0, p1, p2);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls manageGpo with descriptor (BB[B)B. The array handle fills slot 2, after the two
		/// by-value bytes.
		/// </summary>
		public unsafe sbyte ManageGpo (sbyte p0, sbyte p1, byte[] p2)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("manageGpo.(BB[B)B", this, __args);
			} finally {
				// Frees the Java copy of p2 after writing its contents back, so the reference
				// count stays flat across repeated calls.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for presentPwd, which takes a byte and a byte array and returns a byte.
		/// </summary>
		static Delegate cb_presentPwd_PresentPwd_BarrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_PresentPwd_BarrayB.
		/// </summary>
		static Delegate GetPresentPwd_BarrayBHandler ()
		{
			if (cb_presentPwd_PresentPwd_BarrayB_B == null)
				cb_presentPwd_PresentPwd_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_PresentPwd_BarrayB);
			return cb_presentPwd_PresentPwd_BarrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry. p1 is copied back after the managed call, so the Java array ends
		/// up with whatever bytes the managed implementation left in it.
		/// </summary>
		static sbyte n_PresentPwd_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.PresentPwd (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls presentPwd with descriptor (B[B)B. The bytes of p1 are copied into a Java array
		/// for the call, and that array is deleted in the finally block.
		/// </summary>
		public unsafe sbyte PresentPwd (sbyte p0, byte[] p1)
		{
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("presentPwd.(B[B)B", this, __args);
			} finally {
				// After the call, p1 holds the Java array's contents, whether or not the Java side
				// changed them.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for readCfg, which has no parameters.
		/// </summary>
		static Delegate cb_readCfg_ReadCfg_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_ReadCfg.
		/// </summary>
		static Delegate GetReadCfgHandler ()
		{
			if (cb_readCfg_ReadCfg_arrayB == null)
				cb_readCfg_ReadCfg_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadCfg);
			return cb_readCfg_ReadCfg_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that wraps ReadCfg's result in a new Java array.
		/// </summary>
		static IntPtr n_ReadCfg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadCfg ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls readCfg with descriptor ()[B. This method name differs from readConfig below, so
		/// the two resolve to separate Java methods.
		/// </summary>
		public unsafe byte[] ReadCfg ()
		{
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("readCfg.()[B", this, null);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for readConfig, which takes one byte.
		/// </summary>
		static Delegate cb_readConfig_ReadConfig_B_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_ReadConfig_B.
		/// </summary>
		static Delegate GetReadConfig_BHandler ()
		{
			if (cb_readConfig_ReadConfig_B_arrayB == null)
				cb_readConfig_ReadConfig_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_ReadConfig_B);
			return cb_readConfig_ReadConfig_B_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards p0 to ReadConfig.
		/// </summary>
		static IntPtr n_ReadConfig_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadConfig (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls readConfig with descriptor (B)[B and returns a managed copy of the resulting
		/// array.
		/// </summary>
		public unsafe byte[] ReadConfig (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("readConfig.(B)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for readDynConfig, which takes one byte.
		/// </summary>
		static Delegate cb_readDynConfig_ReadDynConfig_B_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_ReadDynConfig_B.
		/// </summary>
		static Delegate GetReadDynConfig_BHandler ()
		{
			if (cb_readDynConfig_ReadDynConfig_B_arrayB == null)
				cb_readDynConfig_ReadDynConfig_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_ReadDynConfig_B);
			return cb_readDynConfig_ReadDynConfig_B_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards p0 to ReadDynConfig.
		/// </summary>
		static IntPtr n_ReadDynConfig_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadDynConfig (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls readDynConfig with descriptor (B)[B. It has the same shape as fastReadDynConfig
		/// but a different Java method name.
		/// </summary>
		public unsafe byte[] ReadDynConfig (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("readDynConfig.(B)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for readMsg, which takes two bytes.
		/// </summary>
		static Delegate cb_readMsg_ReadMsg_BB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_ReadMsg_BB.
		/// </summary>
		static Delegate GetReadMsg_BBHandler ()
		{
			if (cb_readMsg_ReadMsg_BB_arrayB == null)
				cb_readMsg_ReadMsg_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_ReadMsg_BB);
			return cb_readMsg_ReadMsg_BB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry that forwards both bytes to ReadMsg.
		/// </summary>
		static IntPtr n_ReadMsg_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadMsg (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls readMsg with descriptor (BB)[B, with p0 in slot 0 and p1 in slot 1.
		/// </summary>
		public unsafe byte[] ReadMsg (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("readMsg.(BB)[B", this, __args);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for readMsgLength, which has no parameters.
		/// </summary>
		static Delegate cb_readMsgLength_ReadMsgLength_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_ReadMsgLength.
		/// </summary>
		static Delegate GetReadMsgLengthHandler ()
		{
			if (cb_readMsgLength_ReadMsgLength_arrayB == null)
				cb_readMsgLength_ReadMsgLength_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadMsgLength);
			return cb_readMsgLength_ReadMsgLength_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry with no arguments to convert.
		/// </summary>
		static IntPtr n_ReadMsgLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadMsgLength ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls readMsgLength with descriptor ()[B, the counterpart of fastReadMsgLength with a
		/// different Java method name.
		/// </summary>
		public unsafe byte[] ReadMsgLength ()
		{
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("readMsgLength.()[B", this, null);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the no-argument readSignature overload. The (B[B) overload has its
		/// own field below.
		/// </summary>
		static Delegate cb_readSignature_ReadSignature_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_ReadSignature.
		/// </summary>
		static Delegate GetReadSignatureHandler ()
		{
			if (cb_readSignature_ReadSignature_arrayB == null)
				cb_readSignature_ReadSignature_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSignature);
			return cb_readSignature_ReadSignature_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for readSignature(). It calls the no-argument managed overload.
		/// </summary>
		static IntPtr n_ReadSignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadSignature ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls readSignature with descriptor ()[B. The empty parameter list in the descriptor
		/// picks this overload over the (B[B) one.
		/// </summary>
		public unsafe byte[] ReadSignature ()
		{
			var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("readSignature.()[B", this, null);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the readSignature overload that takes a byte and a byte array.
		/// </summary>
		static Delegate cb_readSignature_ReadSignature_BarrayB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_ReadSignature_BarrayB.
		/// </summary>
		static Delegate GetReadSignature_BarrayBHandler ()
		{
			if (cb_readSignature_ReadSignature_BarrayB_arrayB == null)
				cb_readSignature_ReadSignature_BarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_ReadSignature_BarrayB);
			return cb_readSignature_ReadSignature_BarrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. The returned array is converted first, and then p1 is copied back
		/// into the Java caller's array.
		/// </summary>
		static IntPtr n_ReadSignature_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.ReadSignature (p0, p1));
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls readSignature with descriptor (B[B)[B. The method returns a new array and also
		/// copies any changes to p1 back, so the caller gets two outputs.
		/// </summary>
		public unsafe byte[] ReadSignature (sbyte p0, byte[] p1)
		{
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractObjectMethod ("readSignature.(B[B)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Writes the Java side's edits to the argument array back into p1 and releases the
				// local reference.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for resetEas, which has no parameters and returns a byte.
		/// </summary>
		static Delegate cb_resetEas_ResetEas_B;
		/// <summary>
		/// Builds the callback for n_ResetEas.
		/// </summary>
		static Delegate GetResetEasHandler ()
		{
			if (cb_resetEas_ResetEas_B == null)
				cb_resetEas_ResetEas_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_ResetEas);
			return cb_resetEas_ResetEas_B;
		}

		/// <summary>
		/// Java-to-managed entry that returns ResetEas's sbyte directly.
		/// </summary>
		static sbyte n_ResetEas (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ResetEas ();
		}

		/// <summary>
		/// Calls resetEas with descriptor ()B, passing a null argument pointer.
		/// </summary>
		public unsafe sbyte ResetEas ()
		{
			return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("resetEas.()B", this, null);
		}

		/// <summary>
		/// Delegate cache for setEas, which has no parameters and returns a byte.
		/// </summary>
		static Delegate cb_setEas_SetEas_B;
		/// <summary>
		/// Builds the callback for n_SetEas.
		/// </summary>
		static Delegate GetSetEasHandler ()
		{
			if (cb_setEas_SetEas_B == null)
				cb_setEas_SetEas_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_SetEas);
			return cb_setEas_SetEas_B;
		}

		/// <summary>
		/// Java-to-managed entry that returns SetEas's sbyte directly.
		/// </summary>
		static sbyte n_SetEas (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SetEas ();
		}

		/// <summary>
		/// Calls setEas with descriptor ()B. Its shape is identical to resetEas; only the Java
		/// method name differs.
		/// </summary>
		public unsafe sbyte SetEas ()
		{
			return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("setEas.()B", this, null);
		}

		/// <summary>
		/// Delegate cache for setRstEHEn, which takes two bytes and a byte array and returns a
		/// byte.
		/// </summary>
		static Delegate cb_setRstEHEn_SetRstEHEn_BBarrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_SetRstEHEn_BBarrayB.
		/// </summary>
		static Delegate GetSetRstEHEn_BBarrayBHandler ()
		{
			if (cb_setRstEHEn_SetRstEHEn_BBarrayB_B == null)
				cb_setRstEHEn_SetRstEHEn_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_SetRstEHEn_BBarrayB);
			return cb_setRstEHEn_SetRstEHEn_BBarrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry. It converts p2, calls SetRstEHEn, and copies p2 back before
		/// returning the sbyte.
		/// </summary>
		static sbyte n_SetRstEHEn_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.SetRstEHEn (p0, p1, p2);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls setRstEHEn with descriptor (BB[B)B. The array handle is in slot 2, and the result
		/// is a single byte, not an array.
		/// </summary>
		public unsafe sbyte SetRstEHEn (sbyte p0, sbyte p1, byte[] p2)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("setRstEHEn.(BB[B)B", this, __args);
			} finally {
				// Copy-back and deletion both depend on p2 being non-null.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for writeConfig, which takes two bytes and returns a byte.
		/// </summary>
		static Delegate cb_writeConfig_WriteConfig_BB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_WriteConfig_BB.
		/// </summary>
		static Delegate GetWriteConfig_BBHandler ()
		{
			if (cb_writeConfig_WriteConfig_BB_B == null)
				cb_writeConfig_WriteConfig_BB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_B) n_WriteConfig_BB);
			return cb_writeConfig_WriteConfig_BB_B;
		}

		/// <summary>
		/// Java-to-managed entry that forwards both bytes and returns the sbyte result.
		/// </summary>
		static sbyte n_WriteConfig_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteConfig (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls writeConfig with descriptor (BB)B. To pass the unsigned values 0xF0 and 0x0F, use
		/// unchecked((sbyte)0xF0), which is -16, and (sbyte)0x0F, which is 15.
		/// </summary>
		public unsafe sbyte WriteConfig (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeConfig.(BB)B", this, __args);
		}

		/// <summary>
		/// Delegate cache for writeDOCfg, which takes two bytes and a byte array and returns a
		/// byte.
		/// </summary>
		static Delegate cb_writeDOCfg_WriteDOCfg_BBarrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_WriteDOCfg_BBarrayB.
		/// </summary>
		static Delegate GetWriteDOCfg_BBarrayBHandler ()
		{
			if (cb_writeDOCfg_WriteDOCfg_BBarrayB_B == null)
				cb_writeDOCfg_WriteDOCfg_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_WriteDOCfg_BBarrayB);
			return cb_writeDOCfg_WriteDOCfg_BBarrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry that copies p2 in and back around the call to WriteDOCfg.
		/// </summary>
		static sbyte n_WriteDOCfg_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteDOCfg (p0, p1, p2);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls writeDOCfg with descriptor (BB[B)B. The slots run byte, byte, array handle, in the
		/// descriptor's order.
		/// </summary>
		public unsafe sbyte WriteDOCfg (sbyte p0, sbyte p1, byte[] p2)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeDOCfg.(BB[B)B", this, __args);
			} finally {
				// The finally block frees native_p2 whether the Java call returned or threw.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for writeDynConfig, which takes two bytes and returns a byte.
		/// </summary>
		static Delegate cb_writeDynConfig_WriteDynConfig_BB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_WriteDynConfig_BB.
		/// </summary>
		static Delegate GetWriteDynConfig_BBHandler ()
		{
			if (cb_writeDynConfig_WriteDynConfig_BB_B == null)
				cb_writeDynConfig_WriteDynConfig_BB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_B) n_WriteDynConfig_BB);
			return cb_writeDynConfig_WriteDynConfig_BB_B;
		}

		/// <summary>
		/// Java-to-managed entry that returns WriteDynConfig's sbyte unchanged.
		/// </summary>
		static sbyte n_WriteDynConfig_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteDynConfig (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls writeDynConfig with descriptor (BB)B. It has the same shape as fastWriteDynConfig
		/// but a different Java method name.
		/// </summary>
		public unsafe sbyte WriteDynConfig (sbyte p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeDynConfig.(BB)B", this, __args);
		}

		/// <summary>
		/// Delegate cache for writeEHCfg, which takes two bytes and a byte array and returns a
		/// byte.
		/// </summary>
		static Delegate cb_writeEHCfg_WriteEHCfg_BBarrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_WriteEHCfg_BBarrayB.
		/// </summary>
		static Delegate GetWriteEHCfg_BBarrayBHandler ()
		{
			if (cb_writeEHCfg_WriteEHCfg_BBarrayB_B == null)
				cb_writeEHCfg_WriteEHCfg_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_WriteEHCfg_BBarrayB);
			return cb_writeEHCfg_WriteEHCfg_BBarrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry that copies p2 in and back around the call to WriteEHCfg.
		/// </summary>
		static sbyte n_WriteEHCfg_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteEHCfg (p0, p1, p2);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls writeEHCfg with descriptor (BB[B)B, placing the array handle in slot 2.
		/// </summary>
		public unsafe sbyte WriteEHCfg (sbyte p0, sbyte p1, byte[] p2)
		{
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeEHCfg.(BB[B)B", this, __args);
			} finally {
				// Brings any change to the Java array back into p2, then deletes the Java copy.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for writeEasConfig, which takes one byte and returns a byte.
		/// </summary>
		static Delegate cb_writeEasConfig_WriteEasConfig_B_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_WriteEasConfig_B.
		/// </summary>
		static Delegate GetWriteEasConfig_BHandler ()
		{
			if (cb_writeEasConfig_WriteEasConfig_B_B == null)
				cb_writeEasConfig_WriteEasConfig_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_WriteEasConfig_B);
			return cb_writeEasConfig_WriteEasConfig_B_B;
		}

		/// <summary>
		/// Java-to-managed entry that forwards one byte and returns the result directly.
		/// </summary>
		static sbyte n_WriteEasConfig_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteEasConfig (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls writeEasConfig with descriptor (B)B, which uses one slot and needs no array
		/// handling.
		/// </summary>
		public unsafe sbyte WriteEasConfig (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeEasConfig.(B)B", this, __args);
		}

		/// <summary>
		/// Delegate cache for writeEasId, which takes one byte array and returns a byte.
		/// </summary>
		static Delegate cb_writeEasId_WriteEasId_arrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_WriteEasId_arrayB.
		/// </summary>
		static Delegate GetWriteEasId_arrayBHandler ()
		{
			if (cb_writeEasId_WriteEasId_arrayB_B == null)
				cb_writeEasId_WriteEasId_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_WriteEasId_arrayB);
			return cb_writeEasId_WriteEasId_arrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry that copies p0 in, calls WriteEasId, and copies p0 back.
		/// </summary>
		static sbyte n_WriteEasId_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteEasId (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls writeEasId with descriptor ([B)B. p0 is copied to Java for the call and copied
		/// back afterwards.
		/// </summary>
		public unsafe sbyte WriteEasId (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeEasId.([B)B", this, __args);
			} finally {
				// Copy-back and deletion run only for a non-null p0.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeKill, which takes one byte array and returns a byte.
		/// </summary>
		static Delegate cb_writeKill_WriteKill_arrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_WriteKill_arrayB.
		/// </summary>
		static Delegate GetWriteKill_arrayBHandler ()
		{
			if (cb_writeKill_WriteKill_arrayB_B == null)
				cb_writeKill_WriteKill_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_WriteKill_arrayB);
			return cb_writeKill_WriteKill_arrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry that copies p0 in and back around the call to WriteKill.
		/// </summary>
		static sbyte n_WriteKill_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteKill (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls writeKill with descriptor ([B)B. It has the same shape as kill but resolves a
		/// separate Java method.
		/// </summary>
		public unsafe sbyte WriteKill (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeKill.([B)B", this, __args);
			} finally {
				// Writes the Java side's array contents back into p0 and frees the local
				// reference.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeMsg, which takes a byte and a byte array and returns a byte.
		/// </summary>
		static Delegate cb_writeMsg_WriteMsg_BarrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_WriteMsg_BarrayB.
		/// </summary>
		static Delegate GetWriteMsg_BarrayBHandler ()
		{
			if (cb_writeMsg_WriteMsg_BarrayB_B == null)
				cb_writeMsg_WriteMsg_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_WriteMsg_BarrayB);
			return cb_writeMsg_WriteMsg_BarrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry. __ret holds the result while p1 is copied back into the Java
		/// array.
		/// </summary>
		static sbyte n_WriteMsg_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WriteMsg (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls writeMsg with descriptor (B[B)B. It has the same shape as fastWriteMsg but a
		/// different Java method name.
		/// </summary>
		public unsafe sbyte WriteMsg (sbyte p0, byte[] p1)
		{
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writeMsg.(B[B)B", this, __args);
			} finally {
				// After the call, p1 mirrors the Java array, so a caller that reuses p1 sees any
				// change the Java side made.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writePwd, which takes a byte and a byte array and returns a byte.
		/// </summary>
		static Delegate cb_writePwd_WritePwd_BarrayB_B;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for n_WritePwd_BarrayB.
		/// </summary>
		static Delegate GetWritePwd_BarrayBHandler ()
		{
			if (cb_writePwd_WritePwd_BarrayB_B == null)
				cb_writePwd_WritePwd_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_WritePwd_BarrayB);
			return cb_writePwd_WritePwd_BarrayB_B;
		}

		/// <summary>
		/// Java-to-managed entry that copies p1 in and back around the call to WritePwd.
		/// </summary>
		static sbyte n_WritePwd_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.IIso15693CustomCommandInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			sbyte __ret = __this.WritePwd (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls writePwd with descriptor (B[B)B, with the byte in slot 0 and the array handle in
		/// slot 1.
		/// </summary>
		public unsafe sbyte WritePwd (sbyte p0, byte[] p1)
		{
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members_com_st_syroza_command_Iso15693CustomCommandInterface.InstanceMethods.InvokeAbstractSByteMethod ("writePwd.(B[B)B", this, __args);
			} finally {
				// Copies the Java array's contents back into p1 and deletes the Java copy, but
				// only when p1 is non-null.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the copy-back has finished.
				GC.KeepAlive (p1);
			}
		}

	}
}
