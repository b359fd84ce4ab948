/*
 * Exposes a Java tag object to C# by forwarding each member over JNI. Every public method looks up
 * its Java method in the shared _members table by a "name.signature" key, packs its arguments into
 * a stack array, and calls the method virtually on the bound Java instance. Byte-array results are
 * copied into new managed byte[] values, and byte results are returned directly. For each
 * overridable method, a static handler getter and an n_ callback form the reverse path, so Java
 * can call into a managed subclass override through a cached delegate. Two protected properties
 * read and write Java instance fields directly and release the local references they create. The
 * public constructor creates and binds the Java peer, and every later call runs against that
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Type5 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/STType5Tag", DoNotGenerateAcw=true)]
	public partial class STType5Tag : global::Com.ST.Syroza.Type5.Type5Tag, global::Com.ST.Syroza.ICCFileInterface, global::Com.ST.Syroza.ISysFileInterface, global::Com.ST.Syroza.Command.INdefCommandInterface {
		/// <summary>
		/// Reads and writes the Java field mIso15693CustomCommand of this instance directly, with
		/// no Java getter or setter in between. The field is found by its name plus its JNI type
		/// descriptor, so a mismatch shows up at run time on first access, not at build time.
		/// </summary>
		[Register ("mIso15693CustomCommand")]
		protected global::Com.ST.Syroza.Command.Iso15693CustomCommand MIso15693CustomCommand {
			get {
				// The key joins the field name and its JNI descriptor with a dot. The L...; form
				// is how JNI spells an object type.
				const string __id = "mIso15693CustomCommand.Lcom/st/syroza/command/Iso15693CustomCommand;";
				// Fetches a local reference to whatever object the Java field holds right now.
				// Nothing is cached on the managed side, so each read sees the current Java state.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// repeated reads do not fill the JNI local reference table. The trailing ! only
				// silences the nullability warning and checks nothing.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693CustomCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			} set {
				const string __id = "mIso15693CustomCommand.Lcom/st/syroza/command/Iso15693CustomCommand;";
				// Creates a new local reference to the value's Java peer, which this setter owns
				// and must free.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the object, so the local one is no
					// longer needed once SetValue returns.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so a failed write still frees the local
					// reference instead of holding it until the native frame ends.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same direct field access as MIso15693CustomCommand, here for the mSysFile field
		/// of type SysFile. Each read wraps whatever object the Java field holds at that moment.
		/// </summary>
		[Register ("mSysFile")]
		protected global::Com.ST.Syroza.Type5.SysFile MSysFile {
			get {
				const string __id = "mSysFile.Lcom/st/syroza/type5/SysFile;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.SysFile> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			} set {
				const string __id = "mSysFile.Lcom/st/syroza/type5/SysFile;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches JNI class, method and field lookups for com/st/syroza/type5/STType5Tag, paired
		/// with the managed type STType5Tag. Every member below passes its key string here, so a
		/// key that does not match a real Java name and signature fails only when that member is
		/// first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/STType5Tag", typeof (STType5Tag));

		/// <summary>
		/// Hides the inherited class_ref with this class's own jclass handle. Code reaching
		/// class_ref through this type gets the STType5Tag Java class, not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table for instances of it. The two attributes keep
		/// it out of debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper level stands for. Both come from the same _members table, so they always
		/// describe the same pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type given to _members, which is typeof(STType5Tag), even when the
		/// instance is of a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. It binds to the given
		/// handle without creating a new Java object, and transfer says whether the wrapper takes
		/// over that reference.
		/// </summary>
		protected STType5Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isVICCCommandListSupported. It stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_isVICCCommandListSupported_IsVICCCommandListSupported_Z;
#pragma warning disable 0169
		static Delegate GetIsVICCCommandListSupportedHandler ()
		{
			// Builds the delegate only on the first request and reuses it afterwards.
			// JNINativeWrapper.CreateDelegate wraps n_IsVICCCommandListSupported so managed
			// exceptions are caught at the native boundary.
			if (cb_isVICCCommandListSupported_IsVICCCommandListSupported_Z == null)
				cb_isVICCCommandListSupported_IsVICCCommandListSupported_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVICCCommandListSupported);
			return cb_isVICCCommandListSupported_IsVICCCommandListSupported_Z;
		}

		/// <summary>
		/// Entry point when Java calls isVICCCommandListSupported on an object whose managed type
		/// overrides the property.
		/// </summary>
		static bool n_IsVICCCommandListSupported (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the this reference belongs to the Java caller's frame.
			// Reading the virtual property lets a managed override supply the value Java receives
			// as a JNI boolean.
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsVICCCommandListSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls the Java method again, and nothing is stored in the managed object, so
		/// the value can change between reads.
		/// </summary>
		public virtual unsafe bool IsVICCCommandListSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='isVICCCommandListSupported' and count(parameter)=0]"
			[Register ("isVICCCommandListSupported", "()Z", "GetIsVICCCommandListSupportedHandler")]
			get {
				// ()Z is the JNI signature of a method that takes no arguments and returns a
				// boolean.
				const string __id = "isVICCCommandListSupported.()Z";
				// Passes a null argument pointer because the Java method has no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Creates a new Java STType5Tag from a reader interface and a UID byte array, then binds
		/// it to this wrapper.
		/// </summary>
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe STType5Tag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the runtime is building this wrapper for a Java object
			// that already exists. In that case, creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies uid into a new Java byte array. For example, a managed {1, 2, 3} becomes a
			// Java byte[] of length 3 with the same values.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				// Two stack slots, one per constructor parameter, in the order fixed by the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null readerInterface is passed as a zero handle, which Java sees as null. The
				// cast to Java.Lang.Object is how the interface's Java handle is reached.
				__args [0] = new JniArgumentValue ((readerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// Allocates the Java object for this.GetType(). For a managed subclass, the Java
				// class registered for that subclass is used instead of STType5Tag.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType (), __args);
				// Binds the handle before the Java constructor runs, so any callback into managed
				// code during construction can find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments. If it throws,
				// the finally block still frees the array.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// native_uid is only created for a non-null uid, so both the copy-back and the
				// release are skipped when uid is null.
				if (uid != null) {
					// Copies the Java array back into uid, so any change the Java constructor made
					// to its byte[] shows up in the caller's array.
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps readerInterface and uid reachable until the native calls finish, so they
				// cannot be collected while only raw handles refer to them.
				GC.KeepAlive (readerInterface);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Cached callback delegate for the no-argument extendedGetSystemInfo. The two-byte
		/// overload has its own field because each Java signature needs its own handler.
		/// </summary>
		static Delegate? cb_extendedGetSystemInfo_ExtendedGetSystemInfo_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the Register attribute, built on first use, then reused for
		/// every later call.
		/// </summary>
		static Delegate GetExtendedGetSystemInfoHandler ()
		{
			if (cb_extendedGetSystemInfo_ExtendedGetSystemInfo_arrayB == null)
				cb_extendedGetSystemInfo_ExtendedGetSystemInfo_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExtendedGetSystemInfo);
			return cb_extendedGetSystemInfo_ExtendedGetSystemInfo_arrayB;
		}

		static IntPtr n_ExtendedGetSystemInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed override's byte[] into a new Java array and returns it as the
			// JNI result, so Java receives its own copy.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExtendedGetSystemInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='extendedGetSystemInfo' and count(parameter)=0]"
		[Register ("extendedGetSystemInfo", "()[B", "GetExtendedGetSystemInfoHandler")]
		public virtual unsafe byte[]? ExtendedGetSystemInfo ()
		{
			// ()[B means no arguments and a byte-array result.
			const string __id = "extendedGetSystemInfo.()[B";
			// The Java array comes back as a local reference, which the next line takes over.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java bytes into a new managed byte[], and TransferLocalRef frees
			// the local reference, so the result is independent of the Java array. A Java byte of
			// -1 arrives as 255 because the bits are kept.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Separate cache for the (BB) overload. Sharing the no-argument field would route Java
		/// calls to a delegate with the wrong parameter list.
		/// </summary>
		static Delegate? cb_extendedGetSystemInfo_ExtendedGetSystemInfo_BB_arrayB;
#pragma warning disable 0169
		static Delegate GetExtendedGetSystemInfo_BBHandler ()
		{
			if (cb_extendedGetSystemInfo_ExtendedGetSystemInfo_BB_arrayB == null)
				cb_extendedGetSystemInfo_ExtendedGetSystemInfo_BB_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, IntPtr>) n_ExtendedGetSystemInfo_BB);
			return cb_extendedGetSystemInfo_ExtendedGetSystemInfo_BB_arrayB;
		}

		static IntPtr n_ExtendedGetSystemInfo_BB (IntPtr jnienv, IntPtr native__this, sbyte parameter, sbyte flag)
		{
			// parameter and flag arrive as Java bytes mapped to sbyte and are passed to the
			// override unchanged.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExtendedGetSystemInfo (parameter, flag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='extendedGetSystemInfo' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("extendedGetSystemInfo", "(BB)[B", "GetExtendedGetSystemInfo_BBHandler")]
		public virtual unsafe byte[]? ExtendedGetSystemInfo (sbyte parameter, sbyte flag)
		{
			// (BB)[B means two Java bytes in and a byte array out.
			const string __id = "extendedGetSystemInfo.(BB)[B";
			// The slots are filled in Java parameter order. Because both are bytes, swapping them
			// would silently send flag as parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Java's byte is signed, so 0x80 must be given as unchecked((sbyte)0x80), which is
			// -128. The bits sent are the same.
			__args [0] = new JniArgumentValue (parameter);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is copied and the local reference released, as in the no-argument
			// overload.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for the two-int fastReadMultipleBlock.
		/// </summary>
		static Delegate? cb_fastReadMultipleBlock_FastReadMultipleBlock_II_arrayB;
#pragma warning disable 0169
		static Delegate GetFastReadMultipleBlock_IIHandler ()
		{
			if (cb_fastReadMultipleBlock_FastReadMultipleBlock_II_arrayB == null)
				cb_fastReadMultipleBlock_FastReadMultipleBlock_II_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_FastReadMultipleBlock_II);
			return cb_fastReadMultipleBlock_FastReadMultipleBlock_II_arrayB;
		}

		static IntPtr n_FastReadMultipleBlock_II (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks)
		{
			// Called from Java when a managed override exists. blockAddress and numberOfBlocks
			// pass through as plain ints.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FastReadMultipleBlock (blockAddress, numberOfBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='fastReadMultipleBlock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("fastReadMultipleBlock", "(II)[B", "GetFastReadMultipleBlock_IIHandler")]
		public virtual unsafe byte[]? FastReadMultipleBlock (int blockAddress, int numberOfBlocks)
		{
			// (II)[B means two ints in and a byte array out.
			const string __id = "fastReadMultipleBlock.(II)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// No range check happens on the managed side. blockAddress and numberOfBlocks reach
			// Java exactly as given, including negative values.
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (numberOfBlocks);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned length is whatever the Java method produced. Nothing here compares it
			// with numberOfBlocks.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for the overload that adds a flag byte.
		/// </summary>
		static Delegate? cb_fastReadMultipleBlock_FastReadMultipleBlock_IIB_arrayB;
#pragma warning disable 0169
		static Delegate GetFastReadMultipleBlock_IIBHandler ()
		{
			if (cb_fastReadMultipleBlock_FastReadMultipleBlock_IIB_arrayB == null)
				cb_fastReadMultipleBlock_FastReadMultipleBlock_IIB_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, sbyte, IntPtr>) n_FastReadMultipleBlock_IIB);
			return cb_fastReadMultipleBlock_FastReadMultipleBlock_IIB_arrayB;
		}

		static IntPtr n_FastReadMultipleBlock_IIB (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks, sbyte flag)
		{
			// Forwards all three values to the override in the same order Java supplied them.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FastReadMultipleBlock (blockAddress, numberOfBlocks, flag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='fastReadMultipleBlock' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte']]"
		[Register ("fastReadMultipleBlock", "(IIB)[B", "GetFastReadMultipleBlock_IIBHandler")]
		public virtual unsafe byte[]? FastReadMultipleBlock (int blockAddress, int numberOfBlocks, sbyte flag)
		{
			// (IIB)[B adds a trailing Java byte for flag to the two-int form.
			const string __id = "fastReadMultipleBlock.(IIB)[B";
			// Three slots, in the order blockAddress, numberOfBlocks, flag, matching the
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (numberOfBlocks);
			__args [2] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is copied into a fresh managed array, so changing it does not touch the
			// Java copy.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for the single-int fastReadSingleBlock.
		/// </summary>
		static Delegate? cb_fastReadSingleBlock_FastReadSingleBlock_I_arrayB;
#pragma warning disable 0169
		static Delegate GetFastReadSingleBlock_IHandler ()
		{
			if (cb_fastReadSingleBlock_FastReadSingleBlock_I_arrayB == null)
				cb_fastReadSingleBlock_FastReadSingleBlock_I_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FastReadSingleBlock_I);
			return cb_fastReadSingleBlock_FastReadSingleBlock_I_arrayB;
		}

		static IntPtr n_FastReadSingleBlock_I (IntPtr jnienv, IntPtr native__this, int blockAddress)
		{
			// Wraps the override's managed result in a new Java byte array for the caller.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FastReadSingleBlock (blockAddress));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='fastReadSingleBlock' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fastReadSingleBlock", "(I)[B", "GetFastReadSingleBlock_IHandler")]
		public virtual unsafe byte[]? FastReadSingleBlock (int blockAddress)
		{
			// (I)[B means one int in and a byte array out.
			const string __id = "fastReadSingleBlock.(I)[B";
			// One slot is enough for the block address.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (blockAddress);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_fastReadSingleBlock_FastReadSingleBlock_IB_arrayB;
#pragma warning disable 0169
		static Delegate GetFastReadSingleBlock_IBHandler ()
		{
			if (cb_fastReadSingleBlock_FastReadSingleBlock_IB_arrayB == null)
				cb_fastReadSingleBlock_FastReadSingleBlock_IB_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte, IntPtr>) n_FastReadSingleBlock_IB);
			return cb_fastReadSingleBlock_FastReadSingleBlock_IB_arrayB;
		}

		static IntPtr n_FastReadSingleBlock_IB (IntPtr jnienv, IntPtr native__this, int blockAddress, sbyte flag)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FastReadSingleBlock (blockAddress, flag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='fastReadSingleBlock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
		[Register ("fastReadSingleBlock", "(IB)[B", "GetFastReadSingleBlock_IBHandler")]
		public virtual unsafe byte[]? FastReadSingleBlock (int blockAddress, sbyte flag)
		{
			// (IB)[B means an int block address followed by a Java byte flag.
			const string __id = "fastReadSingleBlock.(IB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result handling matches the other array-returning members: copy into managed
			// memory, then release the reference.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for the two-int getMultipleBlockSecurityStatus.
		/// </summary>
		static Delegate? cb_getMultipleBlockSecurityStatus_GetMultipleBlockSecurityStatus_II_arrayB;
#pragma warning disable 0169
		static Delegate GetGetMultipleBlockSecurityStatus_IIHandler ()
		{
			if (cb_getMultipleBlockSecurityStatus_GetMultipleBlockSecurityStatus_II_arrayB == null)
				cb_getMultipleBlockSecurityStatus_GetMultipleBlockSecurityStatus_II_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetMultipleBlockSecurityStatus_II);
			return cb_getMultipleBlockSecurityStatus_GetMultipleBlockSecurityStatus_II_arrayB;
		}

		static IntPtr n_GetMultipleBlockSecurityStatus_II (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks)
		{
			// Passes the range arguments from Java straight to the managed override and returns
			// its array as a new Java array.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetMultipleBlockSecurityStatus (blockAddress, numberOfBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='getMultipleBlockSecurityStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getMultipleBlockSecurityStatus", "(II)[B", "GetGetMultipleBlockSecurityStatus_IIHandler")]
		public virtual unsafe byte[]? GetMultipleBlockSecurityStatus (int blockAddress, int numberOfBlocks)
		{
			// (II)[B means two ints in and a byte array out, the same shape as
			// fastReadMultipleBlock but a different Java method.
			const string __id = "getMultipleBlockSecurityStatus.(II)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (numberOfBlocks);
			// The virtual call lets a Java subclass override of getMultipleBlockSecurityStatus
			// decide the result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getMultipleBlockSecurityStatus_GetMultipleBlockSecurityStatus_IIB_arrayB;
#pragma warning disable 0169
		static Delegate GetGetMultipleBlockSecurityStatus_IIBHandler ()
		{
			if (cb_getMultipleBlockSecurityStatus_GetMultipleBlockSecurityStatus_IIB_arrayB == null)
				cb_getMultipleBlockSecurityStatus_GetMultipleBlockSecurityStatus_IIB_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, sbyte, IntPtr>) n_GetMultipleBlockSecurityStatus_IIB);
			return cb_getMultipleBlockSecurityStatus_GetMultipleBlockSecurityStatus_IIB_arrayB;
		}

		static IntPtr n_GetMultipleBlockSecurityStatus_IIB (IntPtr jnienv, IntPtr native__this, int blockAddress, int numberOfBlocks, sbyte flag)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetMultipleBlockSecurityStatus (blockAddress, numberOfBlocks, flag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='getMultipleBlockSecurityStatus' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte']]"
		[Register ("getMultipleBlockSecurityStatus", "(IIB)[B", "GetGetMultipleBlockSecurityStatus_IIBHandler")]
		public virtual unsafe byte[]? GetMultipleBlockSecurityStatus (int blockAddress, int numberOfBlocks, sbyte flag)
		{
			// (IIB)[B means the two-int form plus a trailing flag byte.
			const string __id = "getMultipleBlockSecurityStatus.(IIB)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (blockAddress);
			__args [1] = new JniArgumentValue (numberOfBlocks);
			__args [2] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned array's length comes only from Java and is not derived from
			// numberOfBlocks here.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for the no-argument getSystemInfo, separate from the one-byte overload's
		/// cache.
		/// </summary>
		static Delegate? cb_getSystemInfo_GetSystemInfo_arrayB;
#pragma warning disable 0169
		static Delegate GetGetSystemInfoHandler ()
		{
			if (cb_getSystemInfo_GetSystemInfo_arrayB == null)
				cb_getSystemInfo_GetSystemInfo_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemInfo);
			return cb_getSystemInfo_GetSystemInfo_arrayB;
		}

		static IntPtr n_GetSystemInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Java gets a fresh array built from whatever the managed override returns.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSystemInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='getSystemInfo' and count(parameter)=0]"
		[Register ("getSystemInfo", "()[B", "GetGetSystemInfoHandler")]
		public virtual unsafe byte[]? GetSystemInfo ()
		{
			// ()[B means no arguments and a byte-array result.
			const string __id = "getSystemInfo.()[B";
			// Passes a null argument pointer because there are no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getSystemInfo_GetSystemInfo_B_arrayB;
#pragma warning disable 0169
		static Delegate GetGetSystemInfo_BHandler ()
		{
			if (cb_getSystemInfo_GetSystemInfo_B_arrayB == null)
				cb_getSystemInfo_GetSystemInfo_B_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_GetSystemInfo_B);
			return cb_getSystemInfo_GetSystemInfo_B_arrayB;
		}

		static IntPtr n_GetSystemInfo_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSystemInfo (flag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='getSystemInfo' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("getSystemInfo", "(B)[B", "GetGetSystemInfo_BHandler")]
		public virtual unsafe byte[]? GetSystemInfo (sbyte flag)
		{
			// (B)[B means one Java byte in and a byte array out.
			const string __id = "getSystemInfo.(B)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The bytes are copied so later Java changes cannot reach the returned managed array.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for getVICCCommandList.
		/// </summary>
		static Delegate? cb_getVICCCommandList_GetVICCCommandList_arrayB;
#pragma warning disable 0169
		static Delegate GetGetVICCCommandListHandler ()
		{
			if (cb_getVICCCommandList_GetVICCCommandList_arrayB == null)
				cb_getVICCCommandList_GetVICCCommandList_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVICCCommandList);
			return cb_getVICCCommandList_GetVICCCommandList_arrayB;
		}

		static IntPtr n_GetVICCCommandList (IntPtr jnienv, IntPtr native__this)
		{
			// Lets a managed override supply the list as a byte[] that is copied into a new Java
			// array.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetVICCCommandList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='getVICCCommandList' and count(parameter)=0]"
		[Register ("getVICCCommandList", "()[B", "GetGetVICCCommandListHandler")]
		public virtual unsafe byte[]? GetVICCCommandList ()
		{
			// ()[B means no arguments and a byte-array result.
			const string __id = "getVICCCommandList.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Each call returns a new managed copy. Nothing is cached between calls, unlike
			// IsVICCCommandListSupported's delegate.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for the no-argument lockAFI, whose Java result is a single byte.
		/// </summary>
		static Delegate? cb_lockAFI_LockAFI_B;
#pragma warning disable 0169
		static Delegate GetLockAFIHandler ()
		{
			if (cb_lockAFI_LockAFI_B == null)
				cb_lockAFI_LockAFI_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_LockAFI);
			return cb_lockAFI_LockAFI_B;
		}

		static sbyte n_LockAFI (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's sbyte directly as the JNI byte result, so no array conversion
			// or reference handling is needed.
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LockAFI ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='lockAFI' and count(parameter)=0]"
		[Register ("lockAFI", "()B", "GetLockAFIHandler")]
		public virtual unsafe sbyte LockAFI ()
		{
			// ()B means no arguments and one Java byte returned.
			const string __id = "lockAFI.()B";
			// InvokeVirtualSByteMethod returns the primitive itself, so unlike the array-returning
			// members there is no local reference to release.
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			// A Java result of -1 arrives here as -1. Cast to byte to read it as 255.
			return __rm;
		}

		/// <summary>
		/// Separate cache for the one-byte lockAFI overload.
		/// </summary>
		static Delegate? cb_lockAFI_LockAFI_B_B;
#pragma warning disable 0169
		static Delegate GetLockAFI_BHandler ()
		{
			if (cb_lockAFI_LockAFI_B_B == null)
				cb_lockAFI_LockAFI_B_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte>) n_LockAFI_B);
			return cb_lockAFI_LockAFI_B_B;
		}

		static sbyte n_LockAFI_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			// The flag from Java goes to the override unchanged, and its sbyte result goes back
			// unchanged.
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LockAFI (flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='lockAFI' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("lockAFI", "(B)B", "GetLockAFI_BHandler")]
		public virtual unsafe sbyte LockAFI (sbyte flag)
		{
			// (B)B means one Java byte in and one Java byte out.
			const string __id = "lockAFI.(B)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Callback cache for the no-argument lockDSFID.
		/// </summary>
		static Delegate? cb_lockDSFID_LockDSFID_B;
#pragma warning disable 0169
		static Delegate GetLockDSFIDHandler ()
		{
			if (cb_lockDSFID_LockDSFID_B == null)
				cb_lockDSFID_LockDSFID_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_LockDSFID);
			return cb_lockDSFID_LockDSFID_B;
		}

		static sbyte n_LockDSFID (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed override's byte straight to the Java caller.
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LockDSFID ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='lockDSFID' and count(parameter)=0]"
		[Register ("lockDSFID", "()B", "GetLockDSFIDHandler")]
		public virtual unsafe sbyte LockDSFID ()
		{
			// ()B means no arguments and one Java byte returned.
			const string __id = "lockDSFID.()B";
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_lockDSFID_LockDSFID_B_B;
#pragma warning disable 0169
		static Delegate GetLockDSFID_BHandler ()
		{
			if (cb_lockDSFID_LockDSFID_B_B == null)
				cb_lockDSFID_LockDSFID_B_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte>) n_LockDSFID_B);
			return cb_lockDSFID_LockDSFID_B_B;
		}

		static sbyte n_LockDSFID_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LockDSFID (flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='lockDSFID' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("lockDSFID", "(B)B", "GetLockDSFID_BHandler")]
		public virtual unsafe sbyte LockDSFID (sbyte flag)
		{
			// (B)B means one flag byte in and one Java byte out, the same shape as the lockAFI
			// overload.
			const string __id = "lockDSFID.(B)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Callback cache for readSysFile. Only the flag form is declared in this class.
		/// </summary>
		static Delegate? cb_readSysFile_ReadSysFile_B_arrayB;
#pragma warning disable 0169
		static Delegate GetReadSysFile_BHandler ()
		{
			if (cb_readSysFile_ReadSysFile_B_arrayB == null)
				cb_readSysFile_ReadSysFile_B_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_ReadSysFile_B);
			return cb_readSysFile_ReadSysFile_B_arrayB;
		}

		static IntPtr n_ReadSysFile_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			// Converts the override's byte[] into a new Java array for the caller.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadSysFile (flag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='readSysFile' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("readSysFile", "(B)[B", "GetReadSysFile_BHandler")]
		public virtual unsafe byte[]? ReadSysFile (sbyte flag)
		{
			// (B)[B means one Java byte in and a byte array out.
			const string __id = "readSysFile.(B)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java array's contents are copied into a new managed byte[] before the local
			// reference is freed.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for the no-argument resetToReady.
		/// </summary>
		static Delegate? cb_resetToReady_ResetToReady_B;
#pragma warning disable 0169
		static Delegate GetResetToReadyHandler ()
		{
			if (cb_resetToReady_ResetToReady_B == null)
				cb_resetToReady_ResetToReady_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_ResetToReady);
			return cb_resetToReady_ResetToReady_B;
		}

		static sbyte n_ResetToReady (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's status byte to Java without conversion.
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ResetToReady ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='resetToReady' and count(parameter)=0]"
		[Register ("resetToReady", "()B", "GetResetToReadyHandler")]
		public virtual unsafe sbyte ResetToReady ()
		{
			// ()B means no arguments and one Java byte returned.
			const string __id = "resetToReady.()B";
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_resetToReady_ResetToReady_B_B;
#pragma warning disable 0169
		static Delegate GetResetToReady_BHandler ()
		{
			if (cb_resetToReady_ResetToReady_B_B == null)
				cb_resetToReady_ResetToReady_B_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte>) n_ResetToReady_B);
			return cb_resetToReady_ResetToReady_B_B;
		}

		static sbyte n_ResetToReady_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
		{
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ResetToReady (flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='resetToReady' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("resetToReady", "(B)B", "GetResetToReady_BHandler")]
		public virtual unsafe sbyte ResetToReady (sbyte flag)
		{
			// (B)B means one flag byte in and one Java byte out.
			const string __id = "resetToReady.(B)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Callback cache for the one-byte writeAFI. Its first byte is the value to write, not a
		/// flag.
		/// </summary>
		static Delegate? cb_writeAFI_WriteAFI_B_B;
#pragma warning disable 0169
		static Delegate GetWriteAFI_BHandler ()
		{
			if (cb_writeAFI_WriteAFI_B_B == null)
				cb_writeAFI_WriteAFI_B_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte>) n_WriteAFI_B);
			return cb_writeAFI_WriteAFI_B_B;
		}

		static sbyte n_WriteAFI_B (IntPtr jnienv, IntPtr native__this, sbyte value)
		{
			// The value byte from Java reaches the override with the same bits.
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteAFI (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='writeAFI' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("writeAFI", "(B)B", "GetWriteAFI_BHandler")]
		public virtual unsafe sbyte WriteAFI (sbyte value)
		{
			// (B)B means one Java byte in and one Java byte out.
			const string __id = "writeAFI.(B)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Values above 127 must be cast: 200 is passed as unchecked((sbyte)200), which is -56,
			// and Java receives the same bits 0xC8.
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Separate cache for the writeAFI overload that also takes a flag.
		/// </summary>
		static Delegate? cb_writeAFI_WriteAFI_BB_B;
#pragma warning disable 0169
		static Delegate GetWriteAFI_BBHandler ()
		{
			if (cb_writeAFI_WriteAFI_BB_B == null)
				cb_writeAFI_WriteAFI_BB_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte>) n_WriteAFI_BB);
			return cb_writeAFI_WriteAFI_BB_B;
		}

		static sbyte n_WriteAFI_BB (IntPtr jnienv, IntPtr native__this, sbyte value, sbyte flag)
		{
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteAFI (value, flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='writeAFI' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("writeAFI", "(BB)B", "GetWriteAFI_BBHandler")]
		public virtual unsafe sbyte WriteAFI (sbyte value, sbyte flag)
		{
			// (BB)B means two Java bytes in and one Java byte out.
			const string __id = "writeAFI.(BB)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// value goes in the first slot and flag in the second, matching the Java parameter
			// order. Both are bytes, so a swap would not be caught.
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Callback cache for the one-byte writeDSFID.
		/// </summary>
		static Delegate? cb_writeDSFID_WriteDSFID_B_B;
#pragma warning disable 0169
		static Delegate GetWriteDSFID_BHandler ()
		{
			if (cb_writeDSFID_WriteDSFID_B_B == null)
				cb_writeDSFID_WriteDSFID_B_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte>) n_WriteDSFID_B);
			return cb_writeDSFID_WriteDSFID_B_B;
		}

		static sbyte n_WriteDSFID_B (IntPtr jnienv, IntPtr native__this, sbyte value)
		{
			// Forwards the value byte to the override and returns its result byte to Java.
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteDSFID (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='writeDSFID' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("writeDSFID", "(B)B", "GetWriteDSFID_BHandler")]
		public virtual unsafe sbyte WriteDSFID (sbyte value)
		{
			// (B)B means one Java byte in and one Java byte out.
			const string __id = "writeDSFID.(B)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Separate cache for the writeDSFID overload with a flag.
		/// </summary>
		static Delegate? cb_writeDSFID_WriteDSFID_BB_B;
#pragma warning disable 0169
		static Delegate GetWriteDSFID_BBHandler ()
		{
			if (cb_writeDSFID_WriteDSFID_BB_B == null)
				cb_writeDSFID_WriteDSFID_BB_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte>) n_WriteDSFID_BB);
			return cb_writeDSFID_WriteDSFID_BB_B;
		}

		static sbyte n_WriteDSFID_BB (IntPtr jnienv, IntPtr native__this, sbyte value, sbyte flag)
		{
			// Forwards value and flag in the order Java supplied them.
			return Java.Lang.Object.GetObject<STType5Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteDSFID (value, flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5']/class[@name='STType5Tag']/method[@name='writeDSFID' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("writeDSFID", "(BB)B", "GetWriteDSFID_BBHandler")]
		public virtual unsafe sbyte WriteDSFID (sbyte value, sbyte flag)
		{
			// (BB)B means two Java bytes in and one Java byte out, the same shape as the two-byte
			// writeAFI.
			const string __id = "writeDSFID.(BB)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue (flag);
			// The result byte is returned as the Java method produced it. How to read it is left
			// to the caller.
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

	}
}
