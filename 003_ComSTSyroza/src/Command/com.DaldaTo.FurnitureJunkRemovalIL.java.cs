/*
 * Exposes the Java class com/st/syroza/command/VicinityCommand to C#, so managed code can build
 * that Java object and call its block read, block write, sector lock, security-status and
 * system-info operations. Each public method packs its arguments into a JniArgumentValue buffer,
 * copies managed byte arrays into fresh Java arrays, and calls the Java method through the shared
 * _members table. It then copies those Java arrays back into the caller's arrays and frees them.
 * Every Java-visible method also has a static n_ entry point, reached through a lazily cached
 * delegate, so a call made on the Java side lands on the managed virtual method and a managed
 * override runs. All method and constructor lookups go through the one static _members object,
 * keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']"
	[global::Android.Runtime.Register ("com/st/syroza/command/VicinityCommand", DoNotGenerateAcw=true)]
	public class VicinityCommand : global::Com.ST.Syroza.Command.Iso15693Protocol, global::Com.ST.Syroza.Command.IVicinityCommandInterface {

		/// <summary>
		/// Declared with new so that each bound class reports its own Java class handle instead of
		/// the base class one. Method lookups made through this class must resolve against
		/// com/st/syroza/command/VicinityCommand.
		/// </summary>
		internal static new IntPtr class_ref {
			// Returns the JNI class handle that _members holds for the Java VicinityCommand class,
			// the same value ThresholdClass gives, so code in this class that asks for class_ref
			// never gets the base class handle.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class binding code this class's member table, so lookups made through
		/// inherited helpers resolve against VicinityCommand rather than against Iso15693Protocol.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the runtime's base-class code compares against when it
		/// dispatches; it reads the same _members entry as class_ref, so the two cannot drift
		/// apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. _members was built with
		/// typeof(VicinityCommand), so this stays VicinityCommand even when the instance is a
		/// managed subclass, which is how the runtime tells a subclass instance from a plain one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one handed back
		/// from a Java call; transfer says whether this wrapper takes over the given reference or
		/// must leave it alone. No Java constructor runs on this path.
		/// </summary>
		protected VicinityCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single member table for the class: it ties the Java class name to this managed type and
		/// caches method IDs under the name.signature keys used in each __id constant. It is static
		/// readonly, so every instance and every subclass shares it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/st/syroza/command/VicinityCommand", typeof (VicinityCommand));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/constructor[@name='VicinityCommand' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
		public unsafe VicinityCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[] uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero Handle here means a Java peer was
			// attached before this body ran, for instance when the Java side created the object
			// and then activated its managed half; returning early keeps a second Java object from
			// being made.
			if (Handle != IntPtr.Zero)
				return;

			// Copies uid into a new Java byte array held as a local reference; a null uid gives
			// IntPtr.Zero, which the Java constructor receives as null.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Two argument slots on the stack, in the order of the
				// (Lcom/st/syroza/RFReaderInterface;[B)V signature: reader first, then the uid
				// array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null reader goes to Java as a null reference. A non-null reader is cast to
				// Java.Lang.Object to read its handle, so an IRFReaderInterface implementation
				// that is not a Java.Lang.Object subclass throws InvalidCastException here, before
				// any Java object exists; the finally block still frees native_uid.
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// Starts building the Java object for the class that matches GetType(), which for
				// a managed subclass is that subclass's own Java counterpart, using the
				// constructor chosen by this signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", GetType (), __args);
				// Attaches the new Java object to this wrapper before construction is finished, so
				// the managed peer already exists when FinishCreateInstance runs; TransferLocalRef
				// hands the reference to the wrapper, which owns it from then on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and argument buffer given to
				// StartCreateInstance; both calls must name the same constructor, since __args
				// still points at the reader handle and native_uid.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
			} finally {
				// Runs whether construction succeeds or throws. It copies the Java array back into
				// uid, so any change the Java constructor made to those bytes shows up in the
				// caller's array, and then deletes the local reference. With a null uid no Java
				// array was made, so there is nothing to copy or free.
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps reader and uid reachable until the JNI calls above have returned, since
				// once their handles have been read nothing later in the method refers to them.
				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/constructor[@name='VicinityCommand' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BB)V", "")]
		public unsafe VicinityCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[] uid, sbyte flag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the two-argument constructor; this overload differs only in also
			// sending flag to the Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Three slots, in signature order: reader, uid array, flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// flag travels as a Java byte, which is signed. A flag of 0x22 is passed as 34,
				// while 0xA0 has to be written (sbyte)0xA0, which is -96 in C# but reaches Java
				// with the same eight bits.
				__args [2] = new JniArgumentValue (flag);
				// The signature ends in B, which selects the Java constructor whose third
				// parameter is a byte; it must match the three values placed in __args.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", this, __args);
			} finally {
				// Copies any change made by the Java constructor back into uid and releases the
				// local array reference, skipping both when uid was null.
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/constructor[@name='VicinityCommand' and count(parameter)=4 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BBI)V", "")]
		public unsafe VicinityCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[] uid, sbyte flag, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other public constructors; a wrapper that already has a Java
			// peer does not build another.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Four slots, in signature order: reader, uid array, flag, nbrOfBytesPerBlock.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				__args [2] = new JniArgumentValue (flag);
				// nbrOfBytesPerBlock goes as a Java int. No range check is made on the managed
				// side, so zero, negative or very large values reach the Java constructor
				// unchanged.
				__args [3] = new JniArgumentValue (nbrOfBytesPerBlock);
				// The signature [BBI picks the Java constructor taking array, byte and int,
				// matching the order of the four arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", this, __args);
			} finally {
				// Copies the Java array back into uid and frees it; reader and uid are then kept
				// alive until this point.
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/constructor[@name='VicinityCommand' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BI)V", "")]
		public unsafe VicinityCommand (global::Com.ST.Syroza.IRFReaderInterface? reader, byte[] uid, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other public constructors; construction is skipped when
			// Handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				// The block size goes as a Java int in the third slot; no flag is sent, so the
				// Java constructor taking only reader, uid and an int decides what flag value
				// applies.
				__args [2] = new JniArgumentValue (nbrOfBytesPerBlock);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", this, __args);
			} finally {
				// Copies the Java array back into uid and frees it, as in the other constructors.
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (reader);
				GC.KeepAlive (uid);
			}
		}
		/// <summary>
		/// Cache for the delegate that Java calls when fastReadMultipleBlock(byte, byte) runs on an
		/// object whose managed side can override it; it stays null until
		/// GetFastReadMultipleBlock_BBHandler first runs.
		/// </summary>
		static Delegate cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB;
		/// <summary>
		/// Named as the third argument of the Register attribute on FastReadMultipleBlock(sbyte,
		/// sbyte), so the runtime finds it by name when it registers native methods for a Java
		/// class that stands for a managed subclass.
		/// </summary>
		static Delegate GetFastReadMultipleBlock_BBHandler ()
		{
			// Builds the wrapper once and reuses it after that. JNINativeWrapper.CreateDelegate
			// wraps n_FastReadMultipleBlock_BB with the runtime's handling for calls coming from
			// Java, so a managed exception is dealt with at that boundary.
			if (cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB == null)
				cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_FastReadMultipleBlock_BB);
			return cb_fastReadMultipleBlock_FastReadMultipleBlock_BB_arrayB;
		}

		/// <summary>
		/// Entry point reached from Java. Both byte arguments arrive as sbyte and need no
		/// conversion.
		/// </summary>
		static IntPtr n_FastReadMultipleBlock_BB (IntPtr jnienv, IntPtr native__this, sbyte blockOffset, sbyte nbrOfBlocks)
		{
			// Finds the managed object for native__this. DoNotTransfer leaves the reference with
			// JNI, because Java owns an argument reference for the length of the call.
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so an override in a managed subclass runs, and copies its
			// returned array into a new Java array for the caller; a null result becomes a null
			// Java reference.
			return global::Android.Runtime.JNIEnv.NewArray (__this.FastReadMultipleBlock (blockOffset, nbrOfBlocks));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='fastReadMultipleBlock' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("fastReadMultipleBlock", "(BB)[B", "GetFastReadMultipleBlock_BBHandler")]
		public virtual unsafe byte[] FastReadMultipleBlock (sbyte blockOffset, sbyte nbrOfBlocks)
		{
			// __id joins the Java method name and its JNI signature. _members uses it as the key
			// to find and cache the Java method ID, so it must name a method the Java class really
			// has.
			const string __id = "fastReadMultipleBlock.(BB)[B";

			// blockOffset and nbrOfBlocks are Java bytes, so values from 128 to 255 must be passed
			// as negative sbytes: an offset of 200 is written (sbyte)200, which is -56.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (blockOffset);
			__args [1] = new JniArgumentValue (nbrOfBlocks);
			// When this object is a managed subclass, the runtime makes the Java call
			// nonvirtually, so an override that calls base reaches the Java code instead of
			// calling itself again.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Copies the returned Java array into a new managed byte[] and, with TransferLocalRef,
			// frees the local reference. A null Java result comes back as null.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cache for the delegate behind fastReadMultipleBlock(byte[], byte); it is separate from
		/// the (byte, byte) overload's cache because each JNI signature is registered on its own.
		/// </summary>
		static Delegate cb_fastReadMultipleBlock_FastReadMultipleBlock_arrayBB_arrayB;
		static Delegate GetFastReadMultipleBlock_arrayBBHandler ()
		{
			// Built on first request and reused after that, as with the other handler getters in
			// this class.
			if (cb_fastReadMultipleBlock_FastReadMultipleBlock_arrayBB_arrayB == null)
				cb_fastReadMultipleBlock_FastReadMultipleBlock_arrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_L) n_FastReadMultipleBlock_arrayBB);
			return cb_fastReadMultipleBlock_FastReadMultipleBlock_arrayBB_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for the array-address overload. The Java array is copied into a
		/// fresh managed array, so the managed method never touches Java memory directly.
		/// </summary>
		static IntPtr n_FastReadMultipleBlock_arrayBB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is created before the copy-back below, so it is separate from the
			// Java caller's blockAddress array. If the managed call throws, neither the result nor
			// the copy-back is made.
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.FastReadMultipleBlock (__arg_blockAddress, nbrOfBlocks));
			// Writes the managed array back into the Java array the caller passed, so if the
			// managed implementation changed blockAddress, the Java caller sees the change.
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='fastReadMultipleBlock' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte']]"
		[Register ("fastReadMultipleBlock", "([BB)[B", "GetFastReadMultipleBlock_arrayBBHandler")]
		public virtual unsafe byte[] FastReadMultipleBlock (byte[] blockAddress, sbyte nbrOfBlocks)
		{
			// Key for the ([BB)[B overload. It differs from the (BB)[B overload only in taking the
			// address as an array, and C# chooses between the two by the type of the first
			// argument.
			const string __id = "fastReadMultipleBlock.([BB)[B";
			// blockAddress is copied into a new Java array, and the Java method works on that
			// copy, not on the caller's array.
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (nbrOfBlocks);
				// Array address and block count, in that order, as the ([BB)[B signature expects.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs on success and on failure. The Java copy is written back into blockAddress,
				// so if the Java method altered the address bytes the caller's array holds the
				// altered values, and then the local reference is freed. A null blockAddress was
				// sent as a Java null and needs neither step.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				GC.KeepAlive (blockAddress);
			}
		}

		/// <summary>
		/// Cache for the four-argument fastReadMultipleBlock delegate, the one that also carries
		/// flag and uid.
		/// </summary>
		static Delegate cb_fastReadMultipleBlock_FastReadMultipleBlock_arrayBBBarrayB_arrayB;
		static Delegate GetFastReadMultipleBlock_arrayBBBarrayBHandler ()
		{
			// Built on first use and then reused; the runtime asks for it by the name in the
			// Register attribute below.
			if (cb_fastReadMultipleBlock_FastReadMultipleBlock_arrayBBBarrayB_arrayB == null)
				cb_fastReadMultipleBlock_FastReadMultipleBlock_arrayBBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBBL_L) n_FastReadMultipleBlock_arrayBBBarrayB);
			return cb_fastReadMultipleBlock_FastReadMultipleBlock_arrayBBBarrayB_arrayB;
		}

		/// <summary>
		/// Both blockAddress and uid arrive as Java arrays and are copied into managed arrays
		/// before the call, while nbrOfBlocks and flag pass by value.
		/// </summary>
		static IntPtr n_FastReadMultipleBlock_arrayBBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte nbrOfBlocks, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.FastReadMultipleBlock (__arg_blockAddress, nbrOfBlocks, flag, __arg_uid));
			// Each array is copied back only when its managed copy exists, so a null uid from Java
			// still lets blockAddress be written back, and the reverse.
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			if (__arg_uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='fastReadMultipleBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("fastReadMultipleBlock", "([BBB[B)[B", "GetFastReadMultipleBlock_arrayBBBarrayBHandler")]
		public virtual unsafe byte[] FastReadMultipleBlock (byte[] blockAddress, sbyte nbrOfBlocks, sbyte flag, byte[] uid)
		{
			// Key for the ([BBB[B)[B overload; the order of its parameters is address array, block
			// count, flag, uid array.
			const string __id = "fastReadMultipleBlock.([BBB[B)[B";
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			// A separate Java copy is made for uid; a null uid becomes a Java null, as with
			// blockAddress above.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Four slots in signature order. Swapping nbrOfBlocks and flag would still
				// compile, since both are sbyte, but the Java side would read them the other way
				// round.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (nbrOfBlocks);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Each array is copied back and released on its own. If the Java method rewrote
				// uid, the caller's uid array gets the new bytes too.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps both managed arrays alive until the Java call and the copy-back have
				// finished with them.
				GC.KeepAlive (blockAddress);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Cache for the fastReadSingleBlock(byte) delegate, built on first request.
		/// </summary>
		static Delegate cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB;
		static Delegate GetFastReadSingleBlock_BHandler ()
		{
			// Creates the wrapper once; the other fastReadSingleBlock overloads each keep their
			// own cache because their JNI signatures differ.
			if (cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB == null)
				cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_FastReadSingleBlock_B);
			return cb_fastReadSingleBlock_FastReadSingleBlock_B_arrayB;
		}

		/// <summary>
		/// Only the returned array needs converting on this path, because a single byte argument
		/// passes straight through.
		/// </summary>
		static IntPtr n_FastReadSingleBlock_B (IntPtr jnienv, IntPtr native__this, sbyte blockOffset)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java array; a null result gives Java a null
			// reference.
			return global::Android.Runtime.JNIEnv.NewArray (__this.FastReadSingleBlock (blockOffset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='fastReadSingleBlock' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("fastReadSingleBlock", "(B)[B", "GetFastReadSingleBlock_BHandler")]
		public virtual unsafe byte[] FastReadSingleBlock (sbyte blockOffset)
		{
			// Key for the (B)[B overload. C# picks it over FastReadSingleBlock(byte[]) when the
			// argument is an sbyte, and a null argument can only bind to the byte[] overload.
			const string __id = "fastReadSingleBlock.(B)[B";

			// One slot, holding the signed block offset: offset 255 is passed as (sbyte)255, which
			// is -1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (blockOffset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Java array is copied into a new managed array and its local reference
			// is freed.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cache for the fastReadSingleBlock(byte[]) delegate, built on first request.
		/// </summary>
		static Delegate cb_fastReadSingleBlock_FastReadSingleBlock_arrayB_arrayB;
		static Delegate GetFastReadSingleBlock_arrayBHandler ()
		{
			if (cb_fastReadSingleBlock_FastReadSingleBlock_arrayB_arrayB == null)
				cb_fastReadSingleBlock_FastReadSingleBlock_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FastReadSingleBlock_arrayB);
			return cb_fastReadSingleBlock_FastReadSingleBlock_arrayB_arrayB;
		}

		/// <summary>
		/// Copies the Java address array in, runs the managed method, builds the Java result, and
		/// then writes the managed address array back to Java.
		/// </summary>
		static IntPtr n_FastReadSingleBlock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the Java argument reference belongs to the caller's frame and must
			// not be freed here.
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.FastReadSingleBlock (__arg_blockAddress));
			// Skipped when Java passed a null array, since there is then no Java array to write
			// into.
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='fastReadSingleBlock' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("fastReadSingleBlock", "([B)[B", "GetFastReadSingleBlock_arrayBHandler")]
		public virtual unsafe byte[] FastReadSingleBlock (byte[] blockAddress)
		{
			// Key for the ([B)[B overload, which takes the block address as an array rather than
			// as a single byte offset.
			const string __id = "fastReadSingleBlock.([B)[B";
			// Java copy of the address; a null blockAddress reaches Java as null.
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_blockAddress);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java array is copied into a managed one and its local reference
				// freed; a null Java result becomes null.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Writes any change the Java side made to its copy back into blockAddress, then
				// frees that copy.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				GC.KeepAlive (blockAddress);
			}
		}

		/// <summary>
		/// Cache for the three-argument fastReadSingleBlock delegate that carries flag and uid.
		/// </summary>
		static Delegate cb_fastReadSingleBlock_FastReadSingleBlock_arrayBBarrayB_arrayB;
		static Delegate GetFastReadSingleBlock_arrayBBarrayBHandler ()
		{
			if (cb_fastReadSingleBlock_FastReadSingleBlock_arrayBBarrayB_arrayB == null)
				cb_fastReadSingleBlock_FastReadSingleBlock_arrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_L) n_FastReadSingleBlock_arrayBBarrayB);
			return cb_fastReadSingleBlock_FastReadSingleBlock_arrayBBarrayB_arrayB;
		}

		/// <summary>
		/// Copies both Java arrays into managed arrays, calls the managed override, and copies both
		/// back afterwards; flag passes through unchanged.
		/// </summary>
		static IntPtr n_FastReadSingleBlock_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// If the managed call throws, this line ends the method early, so neither array is
			// written back to Java.
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.FastReadSingleBlock (__arg_blockAddress, flag, __arg_uid));
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			if (__arg_uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='fastReadSingleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("fastReadSingleBlock", "([BB[B)[B", "GetFastReadSingleBlock_arrayBBarrayBHandler")]
		public virtual unsafe byte[] FastReadSingleBlock (byte[] blockAddress, sbyte flag, byte[] uid)
		{
			// Key for the ([BB[B)[B overload: address array, flag byte, uid array.
			const string __id = "fastReadSingleBlock.([BB[B)[B";
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			// The uid array is copied to Java the same way as the address; both copies are
			// released in the finally block.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Three slots in signature order; flag sits between the two arrays.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies both Java arrays back into the caller's arrays and frees them, each one
				// only when the matching managed array was not null.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (blockAddress);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Cache for the two-array getMultipleBlockSecStatus delegate.
		/// </summary>
		static Delegate cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_arrayBarrayB_arrayB;
		static Delegate GetGetMultipleBlockSecStatus_arrayBarrayBHandler ()
		{
			// Built on first use and then reused, like every other handler getter in this class.
			if (cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_arrayBarrayB_arrayB == null)
				cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_arrayBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMultipleBlockSecStatus_arrayBarrayB);
			return cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_arrayBarrayB_arrayB;
		}

		/// <summary>
		/// Here both the first-block value and the block count arrive as Java arrays, not as single
		/// bytes as in the read methods, and each is copied in and back out on its own.
		/// </summary>
		static IntPtr n_GetMultipleBlockSecStatus_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_firstBlock, IntPtr native_nbOfBlocks)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_firstBlock = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_firstBlock, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_nbOfBlocks = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_nbOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is made before the two copy-backs, so it is independent of both
			// argument arrays.
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetMultipleBlockSecStatus (__arg_firstBlock, __arg_nbOfBlocks));
			if (__arg_firstBlock != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_firstBlock, native_firstBlock);
			if (__arg_nbOfBlocks != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_nbOfBlocks, native_nbOfBlocks);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='getMultipleBlockSecStatus' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("getMultipleBlockSecStatus", "([B[B)[B", "GetGetMultipleBlockSecStatus_arrayBarrayBHandler")]
		public virtual unsafe byte[] GetMultipleBlockSecStatus (byte[] firstBlock, byte[] nbOfBlocks)
		{
			// Key for getMultipleBlockSecStatus([B[B)[B; both parameters are byte arrays, so
			// passing them in the wrong order still compiles.
			const string __id = "getMultipleBlockSecStatus.([B[B)[B";
			IntPtr native_firstBlock = global::Android.Runtime.JNIEnv.NewArray (firstBlock);
			// Second Java copy, for the block count; each copy is freed on its own in the finally
			// block.
			IntPtr native_nbOfBlocks = global::Android.Runtime.JNIEnv.NewArray (nbOfBlocks);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_firstBlock);
				__args [1] = new JniArgumentValue (native_nbOfBlocks);
				// The call returns an object reference, which the next line turns into a managed
				// byte array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Writes the Java copies back into firstBlock and then nbOfBlocks, each guarded by
				// its own null check, and frees them.
				if (firstBlock != null) {
					if (firstBlock != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_firstBlock, firstBlock);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_firstBlock);
				}
				if (nbOfBlocks != null) {
					if (nbOfBlocks != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_nbOfBlocks, nbOfBlocks);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nbOfBlocks);
				}
				GC.KeepAlive (firstBlock);
				GC.KeepAlive (nbOfBlocks);
			}
		}

		/// <summary>
		/// Cache for the four-argument getMultipleBlockSecStatus delegate that also carries flag
		/// and uid.
		/// </summary>
		static Delegate cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_arrayBarrayBBarrayB_arrayB;
		static Delegate GetGetMultipleBlockSecStatus_arrayBarrayBBarrayBHandler ()
		{
			if (cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_arrayBarrayBBarrayB_arrayB == null)
				cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_arrayBarrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLBL_L) n_GetMultipleBlockSecStatus_arrayBarrayBBarrayB);
			return cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_arrayBarrayBBarrayB_arrayB;
		}

		/// <summary>
		/// Three Java arrays are copied in and back; flag is the only argument passed by value.
		/// </summary>
		static IntPtr n_GetMultipleBlockSecStatus_arrayBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_firstBlock, IntPtr native_nbrOfBlocks, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_firstBlock = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_firstBlock, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_nbrOfBlocks = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_nbrOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetMultipleBlockSecStatus (__arg_firstBlock, __arg_nbrOfBlocks, flag, __arg_uid));
			// The three copy-backs happen in argument order, and each one is skipped when Java
			// passed null for that array.
			if (__arg_firstBlock != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_firstBlock, native_firstBlock);
			if (__arg_nbrOfBlocks != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_nbrOfBlocks, native_nbrOfBlocks);
			if (__arg_uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='getMultipleBlockSecStatus' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("getMultipleBlockSecStatus", "([B[BB[B)[B", "GetGetMultipleBlockSecStatus_arrayBarrayBBarrayBHandler")]
		public virtual unsafe byte[] GetMultipleBlockSecStatus (byte[] firstBlock, byte[] nbrOfBlocks, sbyte flag, byte[] uid)
		{
			// Key for getMultipleBlockSecStatus([B[BB[B)[B: first-block array, count array, flag,
			// uid array.
			const string __id = "getMultipleBlockSecStatus.([B[BB[B)[B";
			IntPtr native_firstBlock = global::Android.Runtime.JNIEnv.NewArray (firstBlock);
			IntPtr native_nbrOfBlocks = global::Android.Runtime.JNIEnv.NewArray (nbrOfBlocks);
			// Third Java copy. All three local references are freed in the finally block whenever
			// their managed arrays were non-null.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Four slots in the order of the JNI signature; flag goes third, between the count
				// array and the uid array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_firstBlock);
				__args [1] = new JniArgumentValue (native_nbrOfBlocks);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Each of the three arrays is written back from its Java copy and released; a null
				// one is skipped without affecting the others.
				if (firstBlock != null) {
					if (firstBlock != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_firstBlock, firstBlock);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_firstBlock);
				}
				if (nbrOfBlocks != null) {
					if (nbrOfBlocks != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_nbrOfBlocks, nbrOfBlocks);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nbrOfBlocks);
				}
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps all three managed arrays alive until the Java call and every copy-back
				// have completed.
				GC.KeepAlive (firstBlock);
				GC.KeepAlive (nbrOfBlocks);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Cache for the getSystemInfo() delegate, which takes no arguments.
		/// </summary>
		static Delegate cb_getSystemInfo_GetSystemInfo_arrayB;
		static Delegate GetGetSystemInfoHandler ()
		{
			// Built on first request and then reused.
			if (cb_getSystemInfo_GetSystemInfo_arrayB == null)
				cb_getSystemInfo_GetSystemInfo_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemInfo);
			return cb_getSystemInfo_GetSystemInfo_arrayB;
		}

		/// <summary>
		/// No arguments to convert, so the managed result is the only thing marshaled back to Java.
		/// </summary>
		static IntPtr n_GetSystemInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSystemInfo ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='getSystemInfo' and count(parameter)=0]"
		[Register ("getSystemInfo", "()[B", "GetGetSystemInfoHandler")]
		public virtual unsafe byte[] GetSystemInfo ()
		{
			// Key for getSystemInfo()[B, the overload without flag and uid.
			const string __id = "getSystemInfo.()[B";

			// There are no arguments, so null is passed where the other methods pass a stack
			// buffer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the returned Java array into a managed one; a null Java result gives null.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cache for the getSystemInfo(byte, byte[]) delegate.
		/// </summary>
		static Delegate cb_getSystemInfo_GetSystemInfo_BarrayB_arrayB;
		static Delegate GetGetSystemInfo_BarrayBHandler ()
		{
			if (cb_getSystemInfo_GetSystemInfo_BarrayB_arrayB == null)
				cb_getSystemInfo_GetSystemInfo_BarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_GetSystemInfo_BarrayB);
			return cb_getSystemInfo_GetSystemInfo_BarrayB_arrayB;
		}

		/// <summary>
		/// Copies uid into a managed array, calls the override with flag and that array, then
		/// writes the managed uid back into the Java array.
		/// </summary>
		static IntPtr n_GetSystemInfo_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result becomes a new Java array before uid is copied back, so the result
			// and uid stay separate arrays.
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetSystemInfo (flag, __arg_uid));
			if (__arg_uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='getSystemInfo' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("getSystemInfo", "(B[B)[B", "GetGetSystemInfo_BarrayBHandler")]
		public virtual unsafe byte[] GetSystemInfo (sbyte flag, byte[] uid)
		{
			// Key for getSystemInfo(B[B)[B: flag first, then the uid array.
			const string __id = "getSystemInfo.(B[B)[B";
			// Java copy of uid; a null uid reaches Java as null.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Two slots: flag, then the uid array, matching the signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (flag);
				__args [1] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java uid back into the caller's array and frees the copy, only when
				// uid was non-null.
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Cache for the lockSector([BB)B delegate; this method returns a single byte, not an
		/// array.
		/// </summary>
		static Delegate cb_lockSector_LockSector_arrayBB_B;
		static Delegate GetLockSector_arrayBBHandler ()
		{
			// Built once, on the first request, and reused after that.
			if (cb_lockSector_LockSector_arrayBB_B == null)
				cb_lockSector_LockSector_arrayBB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_B) n_LockSector_arrayBB);
			return cb_lockSector_LockSector_arrayBB_B;
		}

		/// <summary>
		/// Returns the managed result straight to Java as a byte, with no array conversion, once
		/// blockAddress has been copied back.
		/// </summary>
		static sbyte n_LockSector_arrayBB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte securityStatus)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The status is kept in __ret while the copy-back runs, and is then returned
			// unchanged.
			sbyte __ret = __this.LockSector (__arg_blockAddress, securityStatus);
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='lockSector' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte']]"
		[Register ("lockSector", "([BB)B", "GetLockSector_arrayBBHandler")]
		public virtual unsafe sbyte LockSector (byte[] blockAddress, sbyte securityStatus)
		{
			// Key for lockSector([BB)B: address array and securityStatus byte in, one byte out.
			const string __id = "lockSector.([BB)B";
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The address array goes first and securityStatus second; securityStatus is
				// signed, so a value of 0x80 is passed as (sbyte)0x80, which is -128.
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (securityStatus);
				// Returns the Java byte as it is: a Java result of -1 comes back as (sbyte)-1,
				// which is 0xFF when read as an unsigned byte, so compare it against sbyte values
				// or cast it to byte first.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				// Runs after the return value has been taken. It writes the Java copy back into
				// blockAddress and frees it.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				GC.KeepAlive (blockAddress);
			}
		}

		/// <summary>
		/// Cache for the four-argument lockSector delegate that carries flag and uid.
		/// </summary>
		static Delegate cb_lockSector_LockSector_arrayBBBarrayB_B;
		static Delegate GetLockSector_arrayBBBarrayBHandler ()
		{
			if (cb_lockSector_LockSector_arrayBBBarrayB_B == null)
				cb_lockSector_LockSector_arrayBBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBBL_B) n_LockSector_arrayBBBarrayB);
			return cb_lockSector_LockSector_arrayBBBarrayB_B;
		}

		/// <summary>
		/// Copies blockAddress and uid in and back around the managed call, and returns its byte
		/// result to Java.
		/// </summary>
		static sbyte n_LockSector_arrayBBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte securityStatus, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// If this call throws, both copy-backs are skipped and the exception goes to the
			// wrapper made by CreateDelegate.
			sbyte __ret = __this.LockSector (__arg_blockAddress, securityStatus, flag, __arg_uid);
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			if (__arg_uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='lockSector' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("lockSector", "([BBB[B)B", "GetLockSector_arrayBBBarrayBHandler")]
		public virtual unsafe sbyte LockSector (byte[] blockAddress, sbyte securityStatus, sbyte flag, byte[] uid)
		{
			// Key for lockSector([BBB[B)B: address array, securityStatus, flag, uid array.
			const string __id = "lockSector.([BBB[B)B";
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Four slots in signature order. securityStatus and flag are both sbyte, so
				// swapping them still compiles but changes what Java receives.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (securityStatus);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				// The byte result is returned as is; the finally block below still runs before the
				// caller sees it.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				// Each array is written back from its Java copy and freed on its own, so a null
				// uid does not stop blockAddress from being written back.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (blockAddress);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Cache for the readMultipleBlock([BB)[B delegate.
		/// </summary>
		static Delegate cb_readMultipleBlock_ReadMultipleBlock_arrayBB_arrayB;
		static Delegate GetReadMultipleBlock_arrayBBHandler ()
		{
			// Built on first request, then reused.
			if (cb_readMultipleBlock_ReadMultipleBlock_arrayBB_arrayB == null)
				cb_readMultipleBlock_ReadMultipleBlock_arrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_L) n_ReadMultipleBlock_arrayBB);
			return cb_readMultipleBlock_ReadMultipleBlock_arrayBB_arrayB;
		}

		/// <summary>
		/// Copies the Java address array in, calls the managed override with nbrOfBlocks, and
		/// returns its result as a new Java array after writing the address back.
		/// </summary>
		static IntPtr n_ReadMultipleBlock_arrayBB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte nbrOfBlocks)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadMultipleBlock (__arg_blockAddress, nbrOfBlocks));
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='readMultipleBlock' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte']]"
		[Register ("readMultipleBlock", "([BB)[B", "GetReadMultipleBlock_arrayBBHandler")]
		public virtual unsafe byte[] ReadMultipleBlock (byte[] blockAddress, sbyte nbrOfBlocks)
		{
			// Key for readMultipleBlock([BB)[B. Unlike fastReadMultipleBlock(byte, byte), no
			// overload here takes the address as a single byte.
			const string __id = "readMultipleBlock.([BB)[B";
			// Java copy of the address; a null blockAddress is sent as a null reference.
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_blockAddress);
				// nbrOfBlocks is a signed Java byte, so a count of 200 must be passed as
				// (sbyte)200, which is -56.
				__args [1] = new JniArgumentValue (nbrOfBlocks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result array is copied into a managed array and its local reference
				// freed.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Writes the Java copy back into blockAddress and frees it, only when the caller
				// supplied an array.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				GC.KeepAlive (blockAddress);
			}
		}

		/// <summary>
		/// Cache for the four-argument readMultipleBlock delegate that also carries flag and uid.
		/// </summary>
		static Delegate cb_readMultipleBlock_ReadMultipleBlock_arrayBBBarrayB_arrayB;
		static Delegate GetReadMultipleBlock_arrayBBBarrayBHandler ()
		{
			if (cb_readMultipleBlock_ReadMultipleBlock_arrayBBBarrayB_arrayB == null)
				cb_readMultipleBlock_ReadMultipleBlock_arrayBBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBBL_L) n_ReadMultipleBlock_arrayBBBarrayB);
			return cb_readMultipleBlock_ReadMultipleBlock_arrayBBBarrayB_arrayB;
		}

		/// <summary>
		/// Copies both Java arrays in and back around the managed call; nbrOfBlocks and flag pass
		/// by value.
		/// </summary>
		static IntPtr n_ReadMultipleBlock_arrayBBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte nbrOfBlocks, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is made before the argument arrays are copied back, so all three
			// are distinct.
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadMultipleBlock (__arg_blockAddress, nbrOfBlocks, flag, __arg_uid));
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			if (__arg_uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='readMultipleBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("readMultipleBlock", "([BBB[B)[B", "GetReadMultipleBlock_arrayBBBarrayBHandler")]
		public virtual unsafe byte[] ReadMultipleBlock (byte[] blockAddress, sbyte nbrOfBlocks, sbyte flag, byte[] uid)
		{
			// Key for readMultipleBlock([BBB[B)[B: address array, count, flag, uid array.
			const string __id = "readMultipleBlock.([BBB[B)[B";
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			// Java copy of uid, freed in the finally block along with the address copy.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Four slots in signature order; the two sbyte arguments must not be swapped,
				// since both would still compile.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (nbrOfBlocks);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies both Java arrays back into the caller's arrays and frees them, each only
				// if its managed array was non-null.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (blockAddress);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Cache for the readSingleBlock([B)[B delegate.
		/// </summary>
		static Delegate cb_readSingleBlock_ReadSingleBlock_arrayB_arrayB;
		static Delegate GetReadSingleBlock_arrayBHandler ()
		{
			// Built once and then reused.
			if (cb_readSingleBlock_ReadSingleBlock_arrayB_arrayB == null)
				cb_readSingleBlock_ReadSingleBlock_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReadSingleBlock_arrayB);
			return cb_readSingleBlock_ReadSingleBlock_arrayB_arrayB;
		}

		/// <summary>
		/// Copies the Java address array in, calls the override, and writes the address back after
		/// building the Java result.
		/// </summary>
		static IntPtr n_ReadSingleBlock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadSingleBlock (__arg_blockAddress));
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='readSingleBlock' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("readSingleBlock", "([B)[B", "GetReadSingleBlock_arrayBHandler")]
		public virtual unsafe byte[] ReadSingleBlock (byte[] blockAddress)
		{
			// Key for readSingleBlock([B)[B; the address is always an array in this method family,
			// never a single byte.
			const string __id = "readSingleBlock.([B)[B";
			// Java copy of the address; a null blockAddress becomes a null reference.
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_blockAddress);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java array into a new managed array; a null Java result
				// gives null.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Writes the Java copy back into blockAddress and frees it, skipping both when
				// blockAddress was null.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				GC.KeepAlive (blockAddress);
			}
		}

		/// <summary>
		/// Cache for the three-argument readSingleBlock delegate that also carries flag and uid.
		/// </summary>
		static Delegate cb_readSingleBlock_ReadSingleBlock_arrayBBarrayB_arrayB;
		static Delegate GetReadSingleBlock_arrayBBarrayBHandler ()
		{
			if (cb_readSingleBlock_ReadSingleBlock_arrayBBarrayB_arrayB == null)
				cb_readSingleBlock_ReadSingleBlock_arrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_L) n_ReadSingleBlock_arrayBBarrayB);
			return cb_readSingleBlock_ReadSingleBlock_arrayBBarrayB_arrayB;
		}

		/// <summary>
		/// Copies blockAddress and uid in, calls the override with flag, then writes both managed
		/// arrays back into the Java arrays.
		/// </summary>
		static IntPtr n_ReadSingleBlock_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Made before the copy-backs; if the override throws, the copy-backs do not run.
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadSingleBlock (__arg_blockAddress, flag, __arg_uid));
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			if (__arg_uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='readSingleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
		[Register ("readSingleBlock", "([BB[B)[B", "GetReadSingleBlock_arrayBBarrayBHandler")]
		public virtual unsafe byte[] ReadSingleBlock (byte[] blockAddress, sbyte flag, byte[] uid)
		{
			// Key for readSingleBlock([BB[B)[B: address array, flag, uid array.
			const string __id = "readSingleBlock.([BB[B)[B";
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			// Second Java copy; each copy is freed in the finally block when its managed array was
			// non-null.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Three slots in signature order, with flag between the two arrays.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies each Java array back into the caller's array, then frees it.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				GC.KeepAlive (blockAddress);
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Cache for the writeSingleBlock([B[B)B delegate, whose result is a single byte.
		/// </summary>
		static Delegate cb_writeSingleBlock_WriteSingleBlock_arrayBarrayB_B;
		static Delegate GetWriteSingleBlock_arrayBarrayBHandler ()
		{
			// Built on first request, then reused.
			if (cb_writeSingleBlock_WriteSingleBlock_arrayBarrayB_B == null)
				cb_writeSingleBlock_WriteSingleBlock_arrayBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_B) n_WriteSingleBlock_arrayBarrayB);
			return cb_writeSingleBlock_WriteSingleBlock_arrayBarrayB_B;
		}

		/// <summary>
		/// Copies both the address and the data buffer from Java, calls the override, and writes
		/// both managed arrays back before returning its byte result.
		/// </summary>
		static sbyte n_WriteSingleBlock_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_buffer)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The byte result is kept in __ret while both arrays are copied back to Java.
			sbyte __ret = __this.WriteSingleBlock (__arg_blockAddress, __arg_buffer);
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			if (__arg_buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_buffer, native_buffer);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='writeSingleBlock' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("writeSingleBlock", "([B[B)B", "GetWriteSingleBlock_arrayBarrayBHandler")]
		public virtual unsafe sbyte WriteSingleBlock (byte[] blockAddress, byte[] buffer)
		{
			// Key for writeSingleBlock([B[B)B: address array and data array in, one status byte
			// out.
			const string __id = "writeSingleBlock.([B[B)B";
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			// The data to write gets its own Java copy; the Java method reads that copy, not the
			// caller's buffer.
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);
			try {
				// Two slots, address then data; both are byte[], so swapping them still compiles
				// but sends the data as the address.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				// The byte status is returned as is, so a Java -1 arrives as (sbyte)-1; the
				// finally block runs before the caller receives it.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				// Writes the Java address copy back into blockAddress and frees it.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				// buffer is also written back from its Java copy, so if the Java method changed
				// the data bytes, the caller's buffer now holds those changed bytes.
				if (buffer != null) {
					if (buffer != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps both managed arrays alive until the Java call and both copy-backs have
				// finished.
				GC.KeepAlive (blockAddress);
				GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Cache for the four-argument writeSingleBlock delegate that also carries flag and uid.
		/// </summary>
		static Delegate cb_writeSingleBlock_WriteSingleBlock_arrayBarrayBBarrayB_B;
		static Delegate GetWriteSingleBlock_arrayBarrayBBarrayBHandler ()
		{
			if (cb_writeSingleBlock_WriteSingleBlock_arrayBarrayBBarrayB_B == null)
				cb_writeSingleBlock_WriteSingleBlock_arrayBarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLBL_B) n_WriteSingleBlock_arrayBarrayBBarrayB);
			return cb_writeSingleBlock_WriteSingleBlock_arrayBarrayBBarrayB_B;
		}

		/// <summary>
		/// Three Java arrays are copied in and back around the managed call; flag is the only
		/// argument passed by value.
		/// </summary>
		static sbyte n_WriteSingleBlock_arrayBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
		{
			global::Com.ST.Syroza.Command.VicinityCommand __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.VicinityCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? __arg_blockAddress = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __arg_uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// If the override throws, none of the three copy-backs below runs.
			sbyte __ret = __this.WriteSingleBlock (__arg_blockAddress, __arg_buffer, flag, __arg_uid);
			// Copy-backs run in argument order, address, buffer, uid, and each is skipped when
			// Java passed null for that array.
			if (__arg_blockAddress != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_blockAddress, native_blockAddress);
			if (__arg_buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_buffer, native_buffer);
			if (__arg_uid != null)
				global::Android.Runtime.JNIEnv.CopyArray (__arg_uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='VicinityCommand']/method[@name='writeSingleBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("writeSingleBlock", "([B[BB[B)B", "GetWriteSingleBlock_arrayBarrayBBarrayBHandler")]
		public virtual unsafe sbyte WriteSingleBlock (byte[] blockAddress, byte[] buffer, sbyte flag, byte[] uid)
		{
			// Key for writeSingleBlock([B[BB[B)B: address array, data array, flag, uid array,
			// returning one byte.
			const string __id = "writeSingleBlock.([B[BB[B)B";
			IntPtr native_blockAddress = global::Android.Runtime.JNIEnv.NewArray (blockAddress);
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);
			// Third Java copy, for uid; all three are released in the finally block when their
			// managed arrays were non-null.
			IntPtr native_uid = global::Android.Runtime.JNIEnv.NewArray (uid);
			try {
				// Four slots in signature order; flag goes third, between the data array and the
				// uid array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_blockAddress);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (flag);
				__args [3] = new JniArgumentValue (native_uid);
				// The byte result is returned as is; the three copy-backs in the finally block
				// still run before the caller gets it.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				// Each of the three arrays is written back from its Java copy and freed on its
				// own, so a null uid does not stop blockAddress or buffer from being written back.
				if (blockAddress != null) {
					if (blockAddress != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_blockAddress, blockAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blockAddress);
				}
				if (buffer != null) {
					if (buffer != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				if (uid != null) {
					if (uid != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_uid, uid);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps all three managed arrays alive until the Java call and every copy-back
				// have completed.
				GC.KeepAlive (blockAddress);
				GC.KeepAlive (buffer);
				GC.KeepAlive (uid);
			}
		}

	}
}
