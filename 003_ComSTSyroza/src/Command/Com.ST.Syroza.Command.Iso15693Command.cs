/*
 * Lets C# code drive a Java command object across JNI. Each public member packs its arguments into
 * JNI values, finds the Java method by a name-and-signature string in the shared _members table,
 * invokes it on this object's Java handle and converts the Java result back. Byte arrays cross as
 * fresh Java copies, which are written back into the caller's managed arrays when the call ends,
 * so changes Java makes in place reach the caller. Each virtual method also has a return path, a
 * lazily cached delegate plus a static n_ method, through which Java reaches an override in a C#
 * subclass; those arrays are copied the other way. A Java object has to exist before any method
 * runs, and the public constructors create one and attach its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {
    /// <summary>
    /// Managed peer of the Java class com/st/syroza/command/Iso15693Command. Every public method
    /// forwards its arguments to the Java method of the same name through JNI and returns what Java
    /// returns; no command logic runs on the C# side. DoNotGenerateAcw=true keeps the build from
    /// emitting a Java wrapper class for this type, because the Java class already exists in the
    /// bound library. The command codes below are sbyte because a Java byte is signed. Each is
    /// below 128, so it reads the same signed or unsigned. They are const, so their values are
    /// copied into calling assemblies at compile time, and a changed value only reaches a caller
    /// once that caller is rebuilt.
    /// </summary>
    [global::Android.Runtime.Register("com/st/syroza/command/Iso15693Command", DoNotGenerateAcw=true)]
    public class Iso15693Command : global::Com.ST.Syroza.Command.Iso15693Protocol, global::Com.ST.Syroza.Command.IIso15693CommandInterface {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_EXTENDED_GET_MULTIPLE_BLOCK_SEC_STATUS']"
        [Register ("ISO15693_CMD_EXTENDED_GET_MULTIPLE_BLOCK_SEC_STATUS")]
        public const sbyte Iso15693CmdExtendedGetMultipleBlockSecStatus = (sbyte) 60;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_EXTENDED_GET_SYSTEM_INFO']"
        [Register ("ISO15693_CMD_EXTENDED_GET_SYSTEM_INFO")]
        public const sbyte Iso15693CmdExtendedGetSystemInfo = (sbyte) 59;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_EXTENDED_LOCK_SINGLE_BLOCK']"
        [Register ("ISO15693_CMD_EXTENDED_LOCK_SINGLE_BLOCK")]
        public const sbyte Iso15693CmdExtendedLockSingleBlock = (sbyte) 50;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_EXTENDED_READ_MULTIPLE_BLOCK']"
        [Register ("ISO15693_CMD_EXTENDED_READ_MULTIPLE_BLOCK")]
        public const sbyte Iso15693CmdExtendedReadMultipleBlock = (sbyte) 51;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_EXTENDED_READ_SINGLE_BLOCK']"
        [Register ("ISO15693_CMD_EXTENDED_READ_SINGLE_BLOCK")]
        public const sbyte Iso15693CmdExtendedReadSingleBlock = (sbyte) 48;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_EXTENDED_WRITE_MULTIPLE_BLOCK']"
        [Register ("ISO15693_CMD_EXTENDED_WRITE_MULTIPLE_BLOCK")]
        public const sbyte Iso15693CmdExtendedWriteMultipleBlock = (sbyte) 52;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_EXTENDED_WRITE_SINGLE_BLOCK']"
        [Register ("ISO15693_CMD_EXTENDED_WRITE_SINGLE_BLOCK")]
        public const sbyte Iso15693CmdExtendedWriteSingleBlock = (sbyte) 49;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_GET_MULTIPLE_BLOCK_SEC_STATUS']"
        [Register ("ISO15693_CMD_GET_MULTIPLE_BLOCK_SEC_STATUS")]
        public const sbyte Iso15693CmdGetMultipleBlockSecStatus = (sbyte) 44;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_GET_SYSTEM_INFO']"
        [Register ("ISO15693_CMD_GET_SYSTEM_INFO")]
        public const sbyte Iso15693CmdGetSystemInfo = (sbyte) 43;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_INVENTORY']"
        [Register ("ISO15693_CMD_INVENTORY")]
        public const sbyte Iso15693CmdInventory = (sbyte) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_LOCK_AFI']"
        [Register ("ISO15693_CMD_LOCK_AFI")]
        public const sbyte Iso15693CmdLockAfi = (sbyte) 40;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_LOCK_BLOCK']"
        [Register ("ISO15693_CMD_LOCK_BLOCK")]
        public const sbyte Iso15693CmdLockBlock = (sbyte) 34;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_LOCK_DSFID']"
        [Register ("ISO15693_CMD_LOCK_DSFID")]
        public const sbyte Iso15693CmdLockDsfid = (sbyte) 42;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_READ_MULTIPLE_BLOCK']"
        [Register ("ISO15693_CMD_READ_MULTIPLE_BLOCK")]
        public const sbyte Iso15693CmdReadMultipleBlock = (sbyte) 35;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_READ_SINGLE_BLOCK']"
        [Register ("ISO15693_CMD_READ_SINGLE_BLOCK")]
        public const sbyte Iso15693CmdReadSingleBlock = (sbyte) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_RESET_TO_READY']"
        [Register ("ISO15693_CMD_RESET_TO_READY")]
        public const sbyte Iso15693CmdResetToReady = (sbyte) 38;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_SELECT']"
        [Register ("ISO15693_CMD_SELECT")]
        public const sbyte Iso15693CmdSelect = (sbyte) 37;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_STAY_QUIET']"
        [Register ("ISO15693_CMD_STAY_QUIET")]
        public const sbyte Iso15693CmdStayQuiet = (sbyte) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_WRITE_AFI']"
        [Register ("ISO15693_CMD_WRITE_AFI")]
        public const sbyte Iso15693CmdWriteAfi = (sbyte) 39;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_WRITE_DSFID']"
        [Register ("ISO15693_CMD_WRITE_DSFID")]
        public const sbyte Iso15693CmdWriteDsfid = (sbyte) 41;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_WRITE_MULTIPLE_BLOCK']"
        [Register ("ISO15693_CMD_WRITE_MULTIPLE_BLOCK")]
        public const sbyte Iso15693CmdWriteMultipleBlock = (sbyte) 36;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/field[@name='ISO15693_CMD_WRITE_SINGLE_BLOCK']"
        [Register ("ISO15693_CMD_WRITE_SINGLE_BLOCK")]
        public const sbyte Iso15693CmdWriteSingleBlock = (sbyte) 33;

        /// <summary>
        /// Binds the JNI class name com/st/syroza/command/Iso15693Command to this managed type in
        /// one static table shared by all instances. Every constructor and method below finds its
        /// Java counterpart here by passing a signature string. A mistyped name or signature is
        /// therefore not caught at build time; it only fails when that member is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso15693Command", typeof (Iso15693Command));

        /// <summary>
        /// Declared with new to hide the base type's class_ref, so code that asks this type gets
        /// the handle of its own Java class and not the base class's. The handle belongs to
        /// _members, so a caller only borrows it and must not delete it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Inherited marshalling code reads this property, so overriding it makes members reached
        /// through the base class resolve against this Java class. The two attributes only hide the
        /// property from the debugger and from code completion and change nothing at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Names this type's own Java class for inherited code that compares it with the class an
        /// instance really belongs to. It is the same handle class_ref returns, taken from
        /// _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the managed type registered in _members, which is Iso15693Command itself, so
        /// inherited code can tell a direct instance apart from an instance of a C# subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example one handed back from Java, without
        /// running any Java constructor. The transfer value says whether this wrapper takes over
        /// javaReference or only makes its own reference from it.
        /// </summary>
        protected Iso15693Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/constructor[@name='Iso15693Command' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
        public unsafe Iso15693Command (global::Com.ST.Syroza.IRFReaderInterface reader, byte[] uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes no handle, so Handle is normally still zero here. It is already
            // set when the runtime builds this C# object around a Java object that was created
            // first. Carrying on in that case would run the Java constructor again and attach a
            // second, unrelated Java object.
            if (Handle != IntPtr.Zero)
                return;

            // The Java constructor receives this copy of uid, not the managed array itself, which
            // is why the finally block writes the copy back afterwards.
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                // The argument block lives on the stack and is valid only during this call. Its
                // slot order must follow the signature: reader first, then uid.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null reader becomes a null Java reference. Any other reader is cast to
                // Java.Lang.Object to reach its handle. An IRFReaderInterface implemented by a C#
                // class that does not derive from Java.Lang.Object therefore throws
                // InvalidCastException here, before any Java object is made.
                __args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
                __args [1] = new JniArgumentValue (native_uid);
                // StartCreateInstance is given the actual runtime type, so a C# subclass is backed
                // by its own Java class rather than by a bare Iso15693Command. SetHandle must sit
                // between this call and FinishCreateInstance. That way, by the time construction
                // completes, the Java object is already mapped to this C# instance, and any call
                // back into managed code during construction finds it.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", ((object) this).GetType (), __args);
                // TransferLocalRef lets this wrapper take over the reference just returned and
                // keep it as its handle for its lifetime, so that reference must not be deleted
                // separately.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
            } finally {
                // Runs whether or not construction throws. The copy goes from the Java array into
                // uid and has to come before DeleteLocalRef, because once it is deleted native_uid
                // no longer names an array. A null uid has nothing to copy back or release.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                // Keeps reader reachable until the JNI calls are done, so a finalizer cannot
                // release its Java object while Java may still be using the handle passed in slot
                // 0. uid is marked in use for the same span.
                GC.KeepAlive (reader);
                GC.KeepAlive (uid);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/constructor[@name='Iso15693Command' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte']]"
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BB)V", "")]
        public unsafe Iso15693Command (global::Com.ST.Syroza.IRFReaderInterface reader, byte[] uid, sbyte flag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same sequence as the two-argument constructor with one more value. flag is sent as a
            // Java byte in third position to match (Lcom/st/syroza/RFReaderInterface;[BB)V, where
            // the last B before the closing parenthesis is that byte and V is the void return of a
            // JNI constructor.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
                __args [1] = new JniArgumentValue (native_uid);
                // flag is passed by value, so unlike uid it needs no copy-back. Its bits reach
                // Java unchanged; for example (sbyte)-1 arrives as the Java byte -1.
                __args [2] = new JniArgumentValue (flag);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BB)V", this, __args);
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (reader);
                GC.KeepAlive (uid);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/constructor[@name='Iso15693Command' and count(parameter)=4 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='int']]"
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BBI)V", "")]
        public unsafe Iso15693Command (global::Com.ST.Syroza.IRFReaderInterface reader, byte[] uid, sbyte flag, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
                __args [1] = new JniArgumentValue (native_uid);
                __args [2] = new JniArgumentValue (flag);
                // The int is placed last, after flag, matching [BBI in the signature. Swapping
                // slots 2 and 3 would hand Java values of the wrong JNI type.
                __args [3] = new JniArgumentValue (nbrOfBytesPerBlock);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BBI)V", this, __args);
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (reader);
                GC.KeepAlive (uid);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/constructor[@name='Iso15693Command' and count(parameter)=3 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[BI)V", "")]
        public unsafe Iso15693Command (global::Com.ST.Syroza.IRFReaderInterface reader, byte[] uid, int nbrOfBytesPerBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Differs from the flag overload only in the type of the third parameter, and C# picks
            // between them by argument type. new Iso15693Command(r, u, 16) binds here because 16
            // is an int literal and an exact match. new Iso15693Command(r, u, (sbyte)16) binds to
            // the flag overload instead.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
                __args [1] = new JniArgumentValue (native_uid);
                // Here the int is the third slot, [BI in the signature, with no flag in front of
                // it.
                __args [2] = new JniArgumentValue (nbrOfBytesPerBlock);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[BI)V", this, __args);
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (reader);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Caches the delegate through which Java reaches a C# override of
        /// ExtendedGetMultipleBlockSecStatus(byte[], byte[]). It stays null until the handler below
        /// first runs. Holding it in a static field keeps the delegate alive for as long as native
        /// code may call through it.
        /// </summary>
        static Delegate? cb_extendedGetMultipleBlockSecStatus_ExtendedGetMultipleBlockSecStatus_arrayBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on the public method names this handler, and the runtime calls it
        /// when registering native methods for a C# subclass that overrides that method.
        /// JNINativeWrapper.CreateDelegate wraps n_ExtendedGetMultipleBlockSecStatus_arrayBarrayB
        /// so that a managed exception raised inside it becomes a Java exception rather than
        /// escaping across JNI.
        /// </summary>
        static Delegate GetExtendedGetMultipleBlockSecStatus_arrayBarrayBHandler ()
        {
            // Created on the first request and reused afterwards, so later registrations get the
            // same delegate object.
            if (cb_extendedGetMultipleBlockSecStatus_ExtendedGetMultipleBlockSecStatus_arrayBarrayB_arrayB == null)
                cb_extendedGetMultipleBlockSecStatus_ExtendedGetMultipleBlockSecStatus_arrayBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ExtendedGetMultipleBlockSecStatus_arrayBarrayB);
            return cb_extendedGetMultipleBlockSecStatus_ExtendedGetMultipleBlockSecStatus_arrayBarrayB_arrayB;
        }

        /// <summary>
        /// Called from Java when Java invokes extendedGetMultipleBlockSecStatus on an object whose
        /// C# peer overrides it. The receiver and both arrays are read without taking ownership,
        /// since those references belong to the Java caller. The arrays become managed copies and
        /// the virtual C# method runs on them. Its byte[] result is turned into a new Java array
        /// that is handed back as the return value.
        /// </summary>
        static IntPtr n_ExtendedGetMultipleBlockSecStatus_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_firstBlock, IntPtr native_nbOfBlocks)
        {
            // Finds the existing C# peer for the Java receiver; DoNotTransfer leaves native__this
            // owned by the JNI frame.
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // When Java passes null the local is null. The ! on the call below only silences the
            // nullable warning and checks nothing, so the override receives the null.
            byte[]? firstBlock = (byte[]?) JNIEnv.GetArray (native_firstBlock, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? nbOfBlocks = (byte[]?) JNIEnv.GetArray (native_nbOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The override's result is converted before any copy-back. If the override throws, the
            // copy-back lines below are skipped and the exception goes through the wrapper made by
            // CreateDelegate.
            var __ret = JNIEnv.NewArray (__this.ExtendedGetMultipleBlockSecStatus (firstBlock!, nbOfBlocks!));
            // Writes each argument the override may have changed back into the caller's Java
            // array, so in-place edits made in C# are seen by Java after the call returns.
            if (firstBlock != null)
                JNIEnv.CopyArray (firstBlock, native_firstBlock);
            if (nbOfBlocks != null)
                JNIEnv.CopyArray (nbOfBlocks, native_nbOfBlocks);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedGetMultipleBlockSecStatus' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
        [Register ("extendedGetMultipleBlockSecStatus", "([B[B)[B", "GetExtendedGetMultipleBlockSecStatus_arrayBarrayBHandler")]
        public virtual unsafe byte[] ExtendedGetMultipleBlockSecStatus (byte[] firstBlock, byte[] nbOfBlocks)
        {
            // The id joins the Java method name with its JNI signature. ([B[B)[B reads as two byte
            // arrays in and a byte array out. One wrong character makes the lookup in _members
            // fail the first time this method is called.
            const string __id = "extendedGetMultipleBlockSecStatus.([B[B)[B";
            // Java receives new arrays holding copies of firstBlock and nbOfBlocks. No length is
            // checked here, so whatever length the caller supplies is what Java sees.
            IntPtr native_firstBlock = JNIEnv.NewArray (firstBlock);
            IntPtr native_nbOfBlocks = JNIEnv.NewArray (nbOfBlocks);
            try {
                // Two slots, in signature order: firstBlock, then nbOfBlocks.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_firstBlock);
                __args [1] = new JniArgumentValue (native_nbOfBlocks);
                // Returns a local reference to Java's result array. When this object's runtime
                // type is a C# subclass, _members calls the Java method non-virtually on this
                // class, so Java does not dispatch back into the C# override and recurse.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetArray copies the Java bytes into a new managed byte[] and, because of
                // TransferLocalRef, releases the local reference it was given. The bits are kept:
                // a Java element of -1 reads as 255 in the managed array, while 0x7F stays 127.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Runs after the result has been read, and also when the Java call throws. For
                // each non-null argument the Java copy is first written back into the caller's
                // array and only then deleted. Reversing the two steps would copy from a reference
                // that no longer exists.
                if (firstBlock != null) {
                    JNIEnv.CopyArray (native_firstBlock, firstBlock);
                    JNIEnv.DeleteLocalRef (native_firstBlock);
                }
                if (nbOfBlocks != null) {
                    JNIEnv.CopyArray (native_nbOfBlocks, nbOfBlocks);
                    JNIEnv.DeleteLocalRef (native_nbOfBlocks);
                }

                // Marks both managed arrays as in use up to this point, after every JNI call on
                // their Java copies has finished.
                GC.KeepAlive (firstBlock);
                GC.KeepAlive (nbOfBlocks);
            }
        }

        /// <summary>
        /// Delegate cache for the four-argument overload. It is kept apart from the two-argument
        /// one because Java treats ([B[BB[B)[B as a different method.
        /// </summary>
        static Delegate? cb_extendedGetMultipleBlockSecStatus_ExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern as the two-argument handler, but bound to
        /// n_ExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayB, which takes a byte flag and a
        /// uid array after the two block arrays.
        /// </summary>
        static Delegate GetExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayBHandler ()
        {
            if (cb_extendedGetMultipleBlockSecStatus_ExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayB_arrayB == null)
                cb_extendedGetMultipleBlockSecStatus_ExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLBL_L) n_ExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayB);
            return cb_extendedGetMultipleBlockSecStatus_ExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayB_arrayB;
        }

        /// <summary>
        /// Java-side entry for the four-argument override. flag arrives as a plain sbyte and needs
        /// no conversion. firstBlock, nbrOfBlocks and uid are copied into managed arrays before the
        /// override runs.
        /// </summary>
        static IntPtr n_ExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_firstBlock, IntPtr native_nbrOfBlocks, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? firstBlock = (byte[]?) JNIEnv.GetArray (native_firstBlock, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? nbrOfBlocks = (byte[]?) JNIEnv.GetArray (native_nbrOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // uid is read the same way as the two block arrays, so a null uid from Java reaches
            // the override as null.
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Arguments reach the override in Java's order: firstBlock, nbrOfBlocks, flag, uid.
            var __ret = JNIEnv.NewArray (__this.ExtendedGetMultipleBlockSecStatus (firstBlock!, nbrOfBlocks!, flag, uid!));
            // All three arrays are written back; flag is a value and has nothing to return.
            if (firstBlock != null)
                JNIEnv.CopyArray (firstBlock, native_firstBlock);
            if (nbrOfBlocks != null)
                JNIEnv.CopyArray (nbrOfBlocks, native_nbrOfBlocks);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedGetMultipleBlockSecStatus' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [Register ("extendedGetMultipleBlockSecStatus", "([B[BB[B)[B", "GetExtendedGetMultipleBlockSecStatus_arrayBarrayBBarrayBHandler")]
        public virtual unsafe byte[] ExtendedGetMultipleBlockSecStatus (byte[] firstBlock, byte[] nbrOfBlocks, sbyte flag, byte[] uid)
        {
            // Signature ([B[BB[B)[B: two byte arrays, a single byte and another byte array in, a
            // byte array out.
            const string __id = "extendedGetMultipleBlockSecStatus.([B[BB[B)[B";
            IntPtr native_firstBlock = JNIEnv.NewArray (firstBlock);
            IntPtr native_nbrOfBlocks = JNIEnv.NewArray (nbrOfBlocks);
            // Three local references are now open. The finally block releases each one that
            // belongs to a non-null argument.
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                // Four slots. flag goes third, between the array handles, exactly where the lone B
                // sits in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_firstBlock);
                __args [1] = new JniArgumentValue (native_nbrOfBlocks);
                // flag is stored as a value, not a reference, so it is never copied back.
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Result conversion is the same as in the two-argument form: a new managed copy,
                // with the local reference released.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Copy-back and release, one array at a time and in argument order. Each step is
                // skipped for a null argument.
                if (firstBlock != null) {
                    JNIEnv.CopyArray (native_firstBlock, firstBlock);
                    JNIEnv.DeleteLocalRef (native_firstBlock);
                }
                if (nbrOfBlocks != null) {
                    JNIEnv.CopyArray (native_nbrOfBlocks, nbrOfBlocks);
                    JNIEnv.DeleteLocalRef (native_nbrOfBlocks);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                // Marks the three arrays as in use until every copy-back has finished.
                GC.KeepAlive (firstBlock);
                GC.KeepAlive (nbrOfBlocks);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for the parameterless extendedGetSystemInfo()[B, kept separate from its
        /// two overloads.
        /// </summary>
        static Delegate? cb_extendedGetSystemInfo_ExtendedGetSystemInfo_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds and keeps the delegate the runtime registers for a C# override of
        /// ExtendedGetSystemInfo().
        /// </summary>
        static Delegate GetExtendedGetSystemInfoHandler ()
        {
            if (cb_extendedGetSystemInfo_ExtendedGetSystemInfo_arrayB == null)
                cb_extendedGetSystemInfo_ExtendedGetSystemInfo_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExtendedGetSystemInfo);
            return cb_extendedGetSystemInfo_ExtendedGetSystemInfo_arrayB;
        }

        /// <summary>
        /// Java entry for an override with no arguments. It finds the C# peer, runs the override
        /// and returns a new Java array made from the byte[] the override returns; there is nothing
        /// to copy back.
        /// </summary>
        static IntPtr n_ExtendedGetSystemInfo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The result array is created here and returned to Java as a new reference.
            return JNIEnv.NewArray (__this.ExtendedGetSystemInfo ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedGetSystemInfo' and count(parameter)=0]"
        [Register ("extendedGetSystemInfo", "()[B", "GetExtendedGetSystemInfoHandler")]
        public virtual unsafe byte[] ExtendedGetSystemInfo ()
        {
            // ()[B: no arguments, a byte array back.
            const string __id = "extendedGetSystemInfo.()[B";
            // With no arguments a null argument pointer is passed, so no stack block is needed.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The returned local reference is consumed by GetArray, which hands back a new managed
            // copy of the Java bytes.
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for extendedGetSystemInfo(B)[B, kept apart from the parameterless
        /// overload.
        /// </summary>
        static Delegate? cb_extendedGetSystemInfo_ExtendedGetSystemInfo_B_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_ExtendedGetSystemInfo_B, which receives the byte argument parameters
        /// directly.
        /// </summary>
        static Delegate GetExtendedGetSystemInfo_BHandler ()
        {
            if (cb_extendedGetSystemInfo_ExtendedGetSystemInfo_B_arrayB == null)
                cb_extendedGetSystemInfo_ExtendedGetSystemInfo_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_ExtendedGetSystemInfo_B);
            return cb_extendedGetSystemInfo_ExtendedGetSystemInfo_B_arrayB;
        }

        /// <summary>
        /// parameters arrives as an sbyte and is handed to the override unchanged; only the result
        /// needs converting.
        /// </summary>
        static IntPtr n_ExtendedGetSystemInfo_B (IntPtr jnienv, IntPtr native__this, sbyte parameters)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // There are no array arguments, so nothing is copied back before returning.
            return JNIEnv.NewArray (__this.ExtendedGetSystemInfo (parameters));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedGetSystemInfo' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register ("extendedGetSystemInfo", "(B)[B", "GetExtendedGetSystemInfo_BHandler")]
        public virtual unsafe byte[] ExtendedGetSystemInfo (sbyte parameters)
        {
            // (B)[B: one Java byte in, a byte array out.
            const string __id = "extendedGetSystemInfo.(B)[B";
            // A one-slot stack block is enough, since parameters is the only argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The sbyte is passed as is. A caller wanting the bit pattern 0x80 passes
            // unchecked((sbyte)0x80), which is -128, and Java sees the same bits as its byte -128.
            __args [0] = new JniArgumentValue (parameters);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Converted to a fresh managed array, as in the other array-returning methods.
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for extendedGetSystemInfo(BB[B)[B, the overload that adds flag and uid.
        /// </summary>
        static Delegate? cb_extendedGetSystemInfo_ExtendedGetSystemInfo_BBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ExtendedGetSystemInfo_BBarrayB on first use and keeps it in
        /// the static field.
        /// </summary>
        static Delegate GetExtendedGetSystemInfo_BBarrayBHandler ()
        {
            if (cb_extendedGetSystemInfo_ExtendedGetSystemInfo_BBarrayB_arrayB == null)
                cb_extendedGetSystemInfo_ExtendedGetSystemInfo_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_ExtendedGetSystemInfo_BBarrayB);
            return cb_extendedGetSystemInfo_ExtendedGetSystemInfo_BBarrayB_arrayB;
        }

        /// <summary>
        /// parameters and flag arrive as values. Only uid is a reference, so only uid is copied
        /// into a managed array and back out again.
        /// </summary>
        static IntPtr n_ExtendedGetSystemInfo_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte parameters, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null uid from Java stays null when handed to the override.
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.ExtendedGetSystemInfo (parameters, flag, uid!));
            // Only uid can carry changes made by the override back to Java.
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedGetSystemInfo' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register ("extendedGetSystemInfo", "(BB[B)[B", "GetExtendedGetSystemInfo_BBarrayBHandler")]
        public virtual unsafe byte[] ExtendedGetSystemInfo (sbyte parameters, sbyte flag, byte[] uid)
        {
            // (BB[B)[B: two bytes and a byte array in, a byte array out. The order parameters,
            // flag, uid must be kept.
            const string __id = "extendedGetSystemInfo.(BB[B)[B";
            // The only array in this call; Java works on this copy of uid.
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Slot order mirrors the signature: parameters, flag, native_uid.
                __args [0] = new JniArgumentValue (parameters);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Result conversion happens inside the try, so the finally block below still runs
                // after it.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // uid is restored and its Java copy released even if the Java method throws.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                // Keeps uid marked in use until its copy-back is complete.
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for extendedLockSingleBlock([B)B, a method that returns a single Java
        /// byte.
        /// </summary>
        static Delegate? cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_ExtendedLockSingleBlock_arrayB, whose result is a plain sbyte
        /// rather than an array reference.
        /// </summary>
        static Delegate GetExtendedLockSingleBlock_arrayBHandler ()
        {
            if (cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayB_B == null)
                cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_ExtendedLockSingleBlock_arrayB);
            return cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayB_B;
        }

        /// <summary>
        /// Java entry for an override taking only blockAddress. The sbyte the override returns goes
        /// straight back to Java with no conversion.
        /// </summary>
        static sbyte n_ExtendedLockSingleBlock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The override may modify blockAddress; the next step carries such changes back to the
            // Java array.
            var __ret = __this.ExtendedLockSingleBlock (blockAddress!);
            // The copy-back happens only when Java passed a real array.
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedLockSingleBlock' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("extendedLockSingleBlock", "([B)B", "GetExtendedLockSingleBlock_arrayBHandler")]
        public virtual unsafe sbyte ExtendedLockSingleBlock (byte[] blockAddress)
        {
            // ([B)B: a byte array in, one byte out. The single byte maps to sbyte, so a Java
            // result of (byte)0xFF arrives here as -1; cast it to byte to read it as 255.
            const string __id = "extendedLockSingleBlock.([B)B";
            // Java gets a copy of blockAddress, with whatever length the caller chose.
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_blockAddress);
                // InvokeVirtualSByteMethod returns the Java byte directly, so no local reference
                // has to be released for the result.
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                // Returning from inside try still runs the finally block, so blockAddress is
                // copied back before the caller sees the result.
                return __rm;
            } finally {
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }

                GC.KeepAlive (blockAddress);
            }
        }

        /// <summary>
        /// Delegate cache for the flag-and-uid overload extendedLockSingleBlock([BB[B)B.
        /// </summary>
        static Delegate? cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayBBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the delegate for n_ExtendedLockSingleBlock_arrayBBarrayB.
        /// </summary>
        static Delegate GetExtendedLockSingleBlock_arrayBBarrayBHandler ()
        {
            if (cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayBBarrayB_B == null)
                cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_B) n_ExtendedLockSingleBlock_arrayBBarrayB);
            return cb_extendedLockSingleBlock_ExtendedLockSingleBlock_arrayBBarrayB_B;
        }

        /// <summary>
        /// Two arrays, blockAddress and uid, are read into managed copies and flag stays a value.
        /// The override's sbyte result is returned unchanged.
        /// </summary>
        static sbyte n_ExtendedLockSingleBlock_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Arguments are passed in Java order: blockAddress, flag, uid.
            var __ret = __this.ExtendedLockSingleBlock (blockAddress!, flag, uid!);
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedLockSingleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register ("extendedLockSingleBlock", "([BB[B)B", "GetExtendedLockSingleBlock_arrayBBarrayBHandler")]
        public virtual unsafe sbyte ExtendedLockSingleBlock (byte[] blockAddress, sbyte flag, byte[] uid)
        {
            // ([BB[B)B: a byte array, a byte and a byte array in, one byte out.
            const string __id = "extendedLockSingleBlock.([BB[B)B";
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                // Three slots, with flag sitting between the two array handles.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                // The Java byte result is returned as an sbyte with its bits unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                // blockAddress and then uid are each copied back and released, when non-null.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (blockAddress);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for extendedReadMultipleBlock([B[B)[B.
        /// </summary>
        static Delegate? cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ExtendedReadMultipleBlock_arrayBarrayB the first time the
        /// runtime asks for it.
        /// </summary>
        static Delegate GetExtendedReadMultipleBlock_arrayBarrayBHandler ()
        {
            if (cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayB_arrayB == null)
                cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ExtendedReadMultipleBlock_arrayBarrayB);
            return cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayB_arrayB;
        }

        /// <summary>
        /// Java entry for a two-array override. Both arrays are copied in and the override's byte[]
        /// result is turned into a new Java array. Both inputs are written back before that array
        /// is returned.
        /// </summary>
        static IntPtr n_ExtendedReadMultipleBlock_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_nbrOfBlocks)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? nbrOfBlocks = (byte[]?) JNIEnv.GetArray (native_nbrOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The result comes first and the copy-back second, so a throw in the override skips
            // the copy-back.
            var __ret = JNIEnv.NewArray (__this.ExtendedReadMultipleBlock (blockAddress!, nbrOfBlocks!));
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (nbrOfBlocks != null)
                JNIEnv.CopyArray (nbrOfBlocks, native_nbrOfBlocks);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedReadMultipleBlock' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
        [Register ("extendedReadMultipleBlock", "([B[B)[B", "GetExtendedReadMultipleBlock_arrayBarrayBHandler")]
        public virtual unsafe byte[] ExtendedReadMultipleBlock (byte[] blockAddress, byte[] nbrOfBlocks)
        {
            // ([B[B)[B: blockAddress and nbrOfBlocks are both byte arrays here. In
            // ReadMultipleBlock each of them is a single sbyte.
            const string __id = "extendedReadMultipleBlock.([B[B)[B";
            // Both arrays are copied out before the try, and Java works only on these copies.
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            IntPtr native_nbrOfBlocks = JNIEnv.NewArray (nbrOfBlocks);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (native_nbrOfBlocks);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The managed result is a new array, so changing it later does not affect Java.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Restores and releases each array that is not null, blockAddress first.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                if (nbrOfBlocks != null) {
                    JNIEnv.CopyArray (native_nbrOfBlocks, nbrOfBlocks);
                    JNIEnv.DeleteLocalRef (native_nbrOfBlocks);
                }

                GC.KeepAlive (blockAddress);
                GC.KeepAlive (nbrOfBlocks);
            }
        }

        /// <summary>
        /// Delegate cache for extendedReadMultipleBlock([B[BB[B)[B.
        /// </summary>
        static Delegate? cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the delegate for n_ExtendedReadMultipleBlock_arrayBarrayBBarrayB.
        /// </summary>
        static Delegate GetExtendedReadMultipleBlock_arrayBarrayBBarrayBHandler ()
        {
            if (cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB == null)
                cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLBL_L) n_ExtendedReadMultipleBlock_arrayBarrayBBarrayB);
            return cb_extendedReadMultipleBlock_ExtendedReadMultipleBlock_arrayBarrayBBarrayB_arrayB;
        }

        /// <summary>
        /// Three arrays, blockAddress, nbrOfBlocks and uid, are copied in and later written back;
        /// flag stays a value.
        /// </summary>
        static IntPtr n_ExtendedReadMultipleBlock_arrayBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_nbrOfBlocks, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? nbrOfBlocks = (byte[]?) JNIEnv.GetArray (native_nbrOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The override receives the arguments in Java order, with flag third.
            var __ret = JNIEnv.NewArray (__this.ExtendedReadMultipleBlock (blockAddress!, nbrOfBlocks!, flag, uid!));
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (nbrOfBlocks != null)
                JNIEnv.CopyArray (nbrOfBlocks, native_nbrOfBlocks);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedReadMultipleBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [Register ("extendedReadMultipleBlock", "([B[BB[B)[B", "GetExtendedReadMultipleBlock_arrayBarrayBBarrayBHandler")]
        public virtual unsafe byte[] ExtendedReadMultipleBlock (byte[] blockAddress, byte[] nbrOfBlocks, sbyte flag, byte[] uid)
        {
            // ([B[BB[B)[B, the same shape as the four-argument extendedGetMultipleBlockSecStatus.
            const string __id = "extendedReadMultipleBlock.([B[BB[B)[B";
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            IntPtr native_nbrOfBlocks = JNIEnv.NewArray (nbrOfBlocks);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                // Four slots, and flag is the only value argument among them.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (native_nbrOfBlocks);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetArray takes over the local reference and returns a managed copy.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Each of the three arrays is restored and then released, in argument order.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                if (nbrOfBlocks != null) {
                    JNIEnv.CopyArray (native_nbrOfBlocks, nbrOfBlocks);
                    JNIEnv.DeleteLocalRef (native_nbrOfBlocks);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (blockAddress);
                GC.KeepAlive (nbrOfBlocks);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for extendedReadSingleBlock([B)[B.
        /// </summary>
        static Delegate? cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_ExtendedReadSingleBlock_arrayB on first use.
        /// </summary>
        static Delegate GetExtendedReadSingleBlock_arrayBHandler ()
        {
            if (cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayB_arrayB == null)
                cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExtendedReadSingleBlock_arrayB);
            return cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayB_arrayB;
        }

        /// <summary>
        /// One array in, one array out. blockAddress is copied in, the override's result is made
        /// into a Java array, and blockAddress is written back.
        /// </summary>
        static IntPtr n_ExtendedReadSingleBlock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The override's return value is converted here, before blockAddress is copied back.
            var __ret = JNIEnv.NewArray (__this.ExtendedReadSingleBlock (blockAddress!));
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedReadSingleBlock' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("extendedReadSingleBlock", "([B)[B", "GetExtendedReadSingleBlock_arrayBHandler")]
        public virtual unsafe byte[] ExtendedReadSingleBlock (byte[] blockAddress)
        {
            // ([B)[B: the address is a byte array here, while ReadSingleBlock takes it as a single
            // sbyte.
            const string __id = "extendedReadSingleBlock.([B)[B";
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_blockAddress);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The Java result array is read into a new managed array, and its local reference
                // is released.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // blockAddress is restored and its Java copy deleted, even if the call threw.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }

                GC.KeepAlive (blockAddress);
            }
        }

        /// <summary>
        /// Delegate cache for extendedReadSingleBlock([BB[B)[B.
        /// </summary>
        static Delegate? cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayBBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ExtendedReadSingleBlock_arrayBBarrayB on the first request.
        /// </summary>
        static Delegate GetExtendedReadSingleBlock_arrayBBarrayBHandler ()
        {
            if (cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayBBarrayB_arrayB == null)
                cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBL_L) n_ExtendedReadSingleBlock_arrayBBarrayB);
            return cb_extendedReadSingleBlock_ExtendedReadSingleBlock_arrayBBarrayB_arrayB;
        }

        /// <summary>
        /// blockAddress and uid are copied in and back; flag passes through as a value.
        /// </summary>
        static IntPtr n_ExtendedReadSingleBlock_arrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Arguments are passed in the order blockAddress, flag, uid.
            var __ret = JNIEnv.NewArray (__this.ExtendedReadSingleBlock (blockAddress!, flag, uid!));
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedReadSingleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register ("extendedReadSingleBlock", "([BB[B)[B", "GetExtendedReadSingleBlock_arrayBBarrayBHandler")]
        public virtual unsafe byte[] ExtendedReadSingleBlock (byte[] blockAddress, sbyte flag, byte[] uid)
        {
            // ([BB[B)[B: a byte array, a byte and a byte array in, a byte array out.
            const string __id = "extendedReadSingleBlock.([BB[B)[B";
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Converted inside the try, so the finally block still restores both arrays.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // blockAddress first, then uid; each is copied back before its reference is
                // deleted.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (blockAddress);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for extendedWriteMultipleBlock([B[B[B)B, which returns a single byte.
        /// </summary>
        static Delegate? cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_arrayBarrayBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the delegate for n_ExtendedWriteMultipleBlock_arrayBarrayBarrayB.
        /// </summary>
        static Delegate GetExtendedWriteMultipleBlock_arrayBarrayBarrayBHandler ()
        {
            if (cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_arrayBarrayBarrayB_B == null)
                cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_arrayBarrayBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_B) n_ExtendedWriteMultipleBlock_arrayBarrayBarrayB);
            return cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_arrayBarrayBarrayB_B;
        }

        /// <summary>
        /// Java entry for a three-array override. blockAddress, nbrOfBlocks and buffer are copied
        /// in, the override runs, all three are written back, and the override's sbyte result
        /// returns to Java as it is.
        /// </summary>
        static sbyte n_ExtendedWriteMultipleBlock_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_nbrOfBlocks, IntPtr native_buffer)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? nbrOfBlocks = (byte[]?) JNIEnv.GetArray (native_nbrOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // buffer is passed as a managed copy, so changes the override makes to it reach Java
            // only through the copy-back below.
            var __ret = __this.ExtendedWriteMultipleBlock (blockAddress!, nbrOfBlocks!, buffer!);
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (nbrOfBlocks != null)
                JNIEnv.CopyArray (nbrOfBlocks, native_nbrOfBlocks);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedWriteMultipleBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
        [Register ("extendedWriteMultipleBlock", "([B[B[B)B", "GetExtendedWriteMultipleBlock_arrayBarrayBarrayBHandler")]
        public virtual unsafe sbyte ExtendedWriteMultipleBlock (byte[] blockAddress, byte[] nbrOfBlocks, byte[] buffer)
        {
            // ([B[B[B)B: three byte arrays in, one byte out.
            const string __id = "extendedWriteMultipleBlock.([B[B[B)B";
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            IntPtr native_nbrOfBlocks = JNIEnv.NewArray (nbrOfBlocks);
            // buffer is copied in full, and nothing here compares its length with nbrOfBlocks.
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (native_nbrOfBlocks);
                __args [2] = new JniArgumentValue (native_buffer);
                // The byte result comes back as an sbyte, with no local reference to release.
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                if (nbrOfBlocks != null) {
                    JNIEnv.CopyArray (native_nbrOfBlocks, nbrOfBlocks);
                    JNIEnv.DeleteLocalRef (native_nbrOfBlocks);
                }
                // buffer is copied back last, so the caller's buffer ends up holding whatever the
                // Java copy held when the call ended.
                if (buffer != null) {
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }

                GC.KeepAlive (blockAddress);
                GC.KeepAlive (nbrOfBlocks);
                GC.KeepAlive (buffer);
            }
        }

        /// <summary>
        /// Delegate cache for extendedWriteMultipleBlock([B[B[BB[B)B.
        /// </summary>
        static Delegate? cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_ExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayB on first
        /// use.
        /// </summary>
        static Delegate GetExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayBHandler ()
        {
            if (cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayB_B == null)
                cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLBL_B) n_ExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayB);
            return cb_extendedWriteMultipleBlock_ExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayB_B;
        }

        /// <summary>
        /// Four arrays are read into managed copies and flag stays a value. Each array is written
        /// back after the override returns, and the override's sbyte goes back to Java.
        /// </summary>
        static sbyte n_ExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_nbrOfBlocks, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? nbrOfBlocks = (byte[]?) JNIEnv.GetArray (native_nbrOfBlocks, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Argument order: blockAddress, nbrOfBlocks, buffer, flag, uid.
            var __ret = __this.ExtendedWriteMultipleBlock (blockAddress!, nbrOfBlocks!, buffer!, flag, uid!);
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (nbrOfBlocks != null)
                JNIEnv.CopyArray (nbrOfBlocks, native_nbrOfBlocks);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedWriteMultipleBlock' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte[]']]"
        [Register ("extendedWriteMultipleBlock", "([B[B[BB[B)B", "GetExtendedWriteMultipleBlock_arrayBarrayBarrayBBarrayBHandler")]
        public virtual unsafe sbyte ExtendedWriteMultipleBlock (byte[] blockAddress, byte[] nbrOfBlocks, byte[] buffer, sbyte flag, byte[] uid)
        {
            // ([B[B[BB[B)B: three byte arrays, a byte and a byte array in, one byte out.
            const string __id = "extendedWriteMultipleBlock.([B[B[BB[B)B";
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            IntPtr native_nbrOfBlocks = JNIEnv.NewArray (nbrOfBlocks);
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                // Five slots, with flag in the fourth, between buffer and uid.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (native_nbrOfBlocks);
                __args [2] = new JniArgumentValue (native_buffer);
                __args [3] = new JniArgumentValue (flag);
                __args [4] = new JniArgumentValue (native_uid);
                // Returned directly; the finally block runs before the caller sees the value.
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                // Four copy-backs, each followed by its release, in argument order.
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                if (nbrOfBlocks != null) {
                    JNIEnv.CopyArray (native_nbrOfBlocks, nbrOfBlocks);
                    JNIEnv.DeleteLocalRef (native_nbrOfBlocks);
                }
                if (buffer != null) {
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (blockAddress);
                GC.KeepAlive (nbrOfBlocks);
                GC.KeepAlive (buffer);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for extendedWriteSingleBlock([B[B)B.
        /// </summary>
        static Delegate? cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ExtendedWriteSingleBlock_arrayBarrayB on first use.
        /// </summary>
        static Delegate GetExtendedWriteSingleBlock_arrayBarrayBHandler ()
        {
            if (cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayB_B == null)
                cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_B) n_ExtendedWriteSingleBlock_arrayBarrayB);
            return cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayB_B;
        }

        /// <summary>
        /// blockAddress and buffer are copied in and back around the override call, and the sbyte
        /// result is returned directly.
        /// </summary>
        static sbyte n_ExtendedWriteSingleBlock_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_buffer)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Arguments are passed in the order blockAddress, then buffer.
            var __ret = __this.ExtendedWriteSingleBlock (blockAddress!, buffer!);
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedWriteSingleBlock' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
        [Register ("extendedWriteSingleBlock", "([B[B)B", "GetExtendedWriteSingleBlock_arrayBarrayBHandler")]
        public virtual unsafe sbyte ExtendedWriteSingleBlock (byte[] blockAddress, byte[] buffer)
        {
            // ([B[B)B: two byte arrays in, one byte out.
            const string __id = "extendedWriteSingleBlock.([B[B)B";
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (native_buffer);
                // The Java byte result keeps its bits, so 0x80 from Java is -128 here.
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                // buffer is restored and released after blockAddress.
                if (buffer != null) {
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }

                GC.KeepAlive (blockAddress);
                GC.KeepAlive (buffer);
            }
        }

        /// <summary>
        /// Delegate cache for extendedWriteSingleBlock([B[BB[B)B.
        /// </summary>
        static Delegate? cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayBBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the delegate for n_ExtendedWriteSingleBlock_arrayBarrayBBarrayB.
        /// </summary>
        static Delegate GetExtendedWriteSingleBlock_arrayBarrayBBarrayBHandler ()
        {
            if (cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayBBarrayB_B == null)
                cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLBL_B) n_ExtendedWriteSingleBlock_arrayBarrayBBarrayB);
            return cb_extendedWriteSingleBlock_ExtendedWriteSingleBlock_arrayBarrayBBarrayB_B;
        }

        /// <summary>
        /// Three arrays are copied in and written back; flag stays a value.
        /// </summary>
        static sbyte n_ExtendedWriteSingleBlock_arrayBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAddress, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? blockAddress = (byte[]?) JNIEnv.GetArray (native_blockAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Arguments are passed in the order blockAddress, buffer, flag, uid.
            var __ret = __this.ExtendedWriteSingleBlock (blockAddress!, buffer!, flag, uid!);
            if (blockAddress != null)
                JNIEnv.CopyArray (blockAddress, native_blockAddress);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='extendedWriteSingleBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [Register ("extendedWriteSingleBlock", "([B[BB[B)B", "GetExtendedWriteSingleBlock_arrayBarrayBBarrayBHandler")]
        public virtual unsafe sbyte ExtendedWriteSingleBlock (byte[] blockAddress, byte[] buffer, sbyte flag, byte[] uid)
        {
            // ([B[BB[B)B: two byte arrays, a byte and a byte array in, one byte out.
            const string __id = "extendedWriteSingleBlock.([B[BB[B)B";
            IntPtr native_blockAddress = JNIEnv.NewArray (blockAddress);
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_blockAddress);
                __args [1] = new JniArgumentValue (native_buffer);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                // Returned as is; the finally block restores blockAddress, buffer and uid before
                // the caller gets the value.
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (blockAddress != null) {
                    JNIEnv.CopyArray (native_blockAddress, blockAddress);
                    JNIEnv.DeleteLocalRef (native_blockAddress);
                }
                if (buffer != null) {
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (blockAddress);
                GC.KeepAlive (buffer);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for getMultipleBlockSecStatus(BB)[B.
        /// </summary>
        static Delegate? cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_BB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_GetMultipleBlockSecStatus_BB when it is first requested.
        /// </summary>
        static Delegate GetGetMultipleBlockSecStatus_BBHandler ()
        {
            if (cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_BB_arrayB == null)
                cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_GetMultipleBlockSecStatus_BB);
            return cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_BB_arrayB;
        }

        /// <summary>
        /// Both inputs are values, so the only work is finding the C# peer and turning the
        /// override's byte[] into a Java array.
        /// </summary>
        static IntPtr n_GetMultipleBlockSecStatus_BB (IntPtr jnienv, IntPtr native__this, sbyte firstBlock, sbyte nbOfBlocks)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // There are no array arguments, so nothing needs writing back.
            return JNIEnv.NewArray (__this.GetMultipleBlockSecStatus (firstBlock, nbOfBlocks));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='getMultipleBlockSecStatus' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
        [Register ("getMultipleBlockSecStatus", "(BB)[B", "GetGetMultipleBlockSecStatus_BBHandler")]
        public virtual unsafe byte[] GetMultipleBlockSecStatus (sbyte firstBlock, sbyte nbOfBlocks)
        {
            // (BB)[B: two single bytes in, a byte array out. Unlike the extended form, firstBlock
            // and nbOfBlocks are one sbyte each, so a number above 127 has to be sent as its bit
            // pattern; for example unchecked((sbyte)200) is -56.
            const string __id = "getMultipleBlockSecStatus.(BB)[B";
            // Two value slots. No try/finally is needed because no local array reference is
            // created.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (firstBlock);
            __args [1] = new JniArgumentValue (nbOfBlocks);
            // The result reference is handed to GetArray on the next line, which releases it.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for getMultipleBlockSecStatus(BBB[B)[B.
        /// </summary>
        static Delegate? cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_BBBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_GetMultipleBlockSecStatus_BBBarrayB on first use.
        /// </summary>
        static Delegate GetGetMultipleBlockSecStatus_BBBarrayBHandler ()
        {
            if (cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_BBBarrayB_arrayB == null)
                cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_BBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBL_L) n_GetMultipleBlockSecStatus_BBBarrayB);
            return cb_getMultipleBlockSecStatus_GetMultipleBlockSecStatus_BBBarrayB_arrayB;
        }

        /// <summary>
        /// Three values and one array, so only uid is copied into a managed array and back.
        /// </summary>
        static IntPtr n_GetMultipleBlockSecStatus_BBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte firstBlock, sbyte nbOfBlocks, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Arguments are passed in the order firstBlock, nbOfBlocks, flag, uid.
            var __ret = JNIEnv.NewArray (__this.GetMultipleBlockSecStatus (firstBlock, nbOfBlocks, flag, uid!));
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='getMultipleBlockSecStatus' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [Register ("getMultipleBlockSecStatus", "(BBB[B)[B", "GetGetMultipleBlockSecStatus_BBBarrayBHandler")]
        public virtual unsafe byte[] GetMultipleBlockSecStatus (sbyte firstBlock, sbyte nbOfBlocks, sbyte flag, byte[] uid)
        {
            // (BBB[B)[B: three bytes and a byte array in, a byte array out.
            const string __id = "getMultipleBlockSecStatus.(BBB[B)[B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                // Four slots; the three values come first and uid last.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (firstBlock);
                __args [1] = new JniArgumentValue (nbOfBlocks);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Only uid has a Java copy to restore and release.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for getSystemInfo()[B.
        /// </summary>
        static Delegate? cb_getSystemInfo_GetSystemInfo_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_GetSystemInfo and keeps it in the static field.
        /// </summary>
        static Delegate GetGetSystemInfoHandler ()
        {
            if (cb_getSystemInfo_GetSystemInfo_arrayB == null)
                cb_getSystemInfo_GetSystemInfo_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemInfo);
            return cb_getSystemInfo_GetSystemInfo_arrayB;
        }

        /// <summary>
        /// Java entry for a parameterless override. It returns a new Java array made from the
        /// override's result.
        /// </summary>
        static IntPtr n_GetSystemInfo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetSystemInfo ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='getSystemInfo' and count(parameter)=0]"
        [Register ("getSystemInfo", "()[B", "GetGetSystemInfoHandler")]
        public virtual unsafe byte[] GetSystemInfo ()
        {
            // ()[B: no arguments, a byte array back.
            const string __id = "getSystemInfo.()[B";
            // A null argument pointer is passed, since there are no arguments.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for getSystemInfo(B[B)[B.
        /// </summary>
        static Delegate? cb_getSystemInfo_GetSystemInfo_BarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_GetSystemInfo_BarrayB on the first request.
        /// </summary>
        static Delegate GetGetSystemInfo_BarrayBHandler ()
        {
            if (cb_getSystemInfo_GetSystemInfo_BarrayB_arrayB == null)
                cb_getSystemInfo_GetSystemInfo_BarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_GetSystemInfo_BarrayB);
            return cb_getSystemInfo_GetSystemInfo_BarrayB_arrayB;
        }

        /// <summary>
        /// flag is a value. uid is copied into a managed array, passed to the override and written
        /// back.
        /// </summary>
        static IntPtr n_GetSystemInfo_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.GetSystemInfo (flag, uid!));
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='getSystemInfo' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register ("getSystemInfo", "(B[B)[B", "GetGetSystemInfo_BarrayBHandler")]
        public virtual unsafe byte[] GetSystemInfo (sbyte flag, byte[] uid)
        {
            // (B[B)[B: a byte and a byte array in, a byte array out.
            const string __id = "getSystemInfo.(B[B)[B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (flag);
                __args [1] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Converted inside the try, so uid is still restored afterwards.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // uid is copied back before its local reference is deleted.
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for inventory(B)[B, the one-argument form among the four inventory
        /// overloads.
        /// </summary>
        static Delegate? cb_inventory_Inventory_B_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for n_Inventory_B when it is first needed.
        /// </summary>
        static Delegate GetInventory_BHandler ()
        {
            if (cb_inventory_Inventory_B_arrayB == null)
                cb_inventory_Inventory_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_Inventory_B);
            return cb_inventory_Inventory_B_arrayB;
        }

        /// <summary>
        /// flag alone arrives, as a value, and the override's byte[] becomes a new Java array.
        /// </summary>
        static IntPtr n_Inventory_B (IntPtr jnienv, IntPtr native__this, sbyte flag)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.Inventory (flag));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='inventory' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register ("inventory", "(B)[B", "GetInventory_BHandler")]
        public virtual unsafe byte[] Inventory (sbyte flag)
        {
            // (B)[B: one byte in, a byte array out.
            const string __id = "inventory.(B)[B";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // flag is passed as its bit pattern, unchanged.
            __args [0] = new JniArgumentValue (flag);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for inventory(BB)[B.
        /// </summary>
        static Delegate? cb_inventory_Inventory_BB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_Inventory_BB on first use.
        /// </summary>
        static Delegate GetInventory_BBHandler ()
        {
            if (cb_inventory_Inventory_BB_arrayB == null)
                cb_inventory_Inventory_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_Inventory_BB);
            return cb_inventory_Inventory_BB_arrayB;
        }

        /// <summary>
        /// Two values, flag then afiField, and no arrays to copy back.
        /// </summary>
        static IntPtr n_Inventory_BB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte afiField)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.Inventory (flag, afiField));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='inventory' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
        [Register ("inventory", "(BB)[B", "GetInventory_BBHandler")]
        public virtual unsafe byte[] Inventory (sbyte flag, sbyte afiField)
        {
            // (BB)[B: two bytes in, a byte array out.
            const string __id = "inventory.(BB)[B";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (flag);
            // afiField goes second, after flag.
            __args [1] = new JniArgumentValue (afiField);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for inventory(BB[B)[B.
        /// </summary>
        static Delegate? cb_inventory_Inventory_BBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_Inventory_BBarrayB on first use.
        /// </summary>
        static Delegate GetInventory_BBarrayBHandler ()
        {
            if (cb_inventory_Inventory_BBarrayB_arrayB == null)
                cb_inventory_Inventory_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_Inventory_BBarrayB);
            return cb_inventory_Inventory_BBarrayB_arrayB;
        }

        /// <summary>
        /// flag and maskLengthInBits are values. maskValue is copied in, handed to the override and
        /// written back.
        /// </summary>
        static IntPtr n_Inventory_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Arguments are passed in the order flag, maskLengthInBits, maskValue.
            var __ret = JNIEnv.NewArray (__this.Inventory (flag, maskLengthInBits, maskValue!));
            if (maskValue != null)
                JNIEnv.CopyArray (maskValue, native_maskValue);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='inventory' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register ("inventory", "(BB[B)[B", "GetInventory_BBarrayBHandler")]
        public virtual unsafe byte[] Inventory (sbyte flag, sbyte maskLengthInBits, byte[] maskValue)
        {
            // (BB[B)[B. maskLengthInBits is a single sbyte and is not compared with the length of
            // maskValue here, so a bit length of 16 with a one-byte array reaches Java unchanged.
            const string __id = "inventory.(BB[B)[B";
            IntPtr native_maskValue = JNIEnv.NewArray (maskValue);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (flag);
                // maskLengthInBits is an sbyte, so values above 127 must be passed by bit pattern;
                // for example unchecked((sbyte)128) is -128.
                __args [1] = new JniArgumentValue (maskLengthInBits);
                __args [2] = new JniArgumentValue (native_maskValue);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // maskValue is restored and then released.
                if (maskValue != null) {
                    JNIEnv.CopyArray (native_maskValue, maskValue);
                    JNIEnv.DeleteLocalRef (native_maskValue);
                }

                GC.KeepAlive (maskValue);
            }
        }

        /// <summary>
        /// Delegate cache for inventory(BB[BB)[B, the only inventory overload whose array argument
        /// is followed by a value.
        /// </summary>
        static Delegate? cb_inventory_Inventory_BBarrayBB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_Inventory_BBarrayBB on first use.
        /// </summary>
        static Delegate GetInventory_BBarrayBBHandler ()
        {
            if (cb_inventory_Inventory_BBarrayBB_arrayB == null)
                cb_inventory_Inventory_BBarrayBB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLB_L) n_Inventory_BBarrayBB);
            return cb_inventory_Inventory_BBarrayBB_arrayB;
        }

        /// <summary>
        /// maskValue is the only array; flag, maskLengthInBits and afiField are values.
        /// </summary>
        static IntPtr n_Inventory_BBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte flag, sbyte maskLengthInBits, IntPtr native_maskValue, sbyte afiField)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? maskValue = (byte[]?) JNIEnv.GetArray (native_maskValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.Inventory (flag, maskLengthInBits, maskValue!, afiField));
            if (maskValue != null)
                JNIEnv.CopyArray (maskValue, native_maskValue);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='inventory' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte']]"
        [Register ("inventory", "(BB[BB)[B", "GetInventory_BBarrayBBHandler")]
        public virtual unsafe byte[] Inventory (sbyte flag, sbyte maskLengthInBits, byte[] maskValue, sbyte afiField)
        {
            // (BB[BB)[B: a byte, a byte, a byte array and a byte in, a byte array out.
            const string __id = "inventory.(BB[BB)[B";
            IntPtr native_maskValue = JNIEnv.NewArray (maskValue);
            try {
                // Four slots, with afiField placed after the array.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (flag);
                __args [1] = new JniArgumentValue (maskLengthInBits);
                __args [2] = new JniArgumentValue (native_maskValue);
                // afiField goes last, matching the final B before the closing parenthesis.
                __args [3] = new JniArgumentValue (afiField);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (maskValue != null) {
                    JNIEnv.CopyArray (native_maskValue, maskValue);
                    JNIEnv.DeleteLocalRef (native_maskValue);
                }

                GC.KeepAlive (maskValue);
            }
        }

        /// <summary>
        /// Delegate cache for lockAFI()B.
        /// </summary>
        static Delegate? cb_lockAFI_LockAFI_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_LockAFI on the first request.
        /// </summary>
        static Delegate GetLockAFIHandler ()
        {
            if (cb_lockAFI_LockAFI_B == null)
                cb_lockAFI_LockAFI_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_LockAFI);
            return cb_lockAFI_LockAFI_B;
        }

        /// <summary>
        /// No arguments and a byte result, so the override's sbyte goes straight back to Java.
        /// </summary>
        static sbyte n_LockAFI (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.LockAFI ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='lockAFI' and count(parameter)=0]"
        [Register ("lockAFI", "()B", "GetLockAFIHandler")]
        public virtual unsafe sbyte LockAFI ()
        {
            // ()B: no arguments, one byte back.
            const string __id = "lockAFI.()B";
            // A null argument pointer is passed, and the Java byte is returned as an sbyte.
            var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for lockAFI(B[B)B.
        /// </summary>
        static Delegate? cb_lockAFI_LockAFI_BarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_LockAFI_BarrayB on first use.
        /// </summary>
        static Delegate GetLockAFI_BarrayBHandler ()
        {
            if (cb_lockAFI_LockAFI_BarrayB_B == null)
                cb_lockAFI_LockAFI_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_LockAFI_BarrayB);
            return cb_lockAFI_LockAFI_BarrayB_B;
        }

        /// <summary>
        /// flag is passed as a value and uid as a managed copy, which is written back after the
        /// override returns.
        /// </summary>
        static sbyte n_LockAFI_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.LockAFI (flag, uid!);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='lockAFI' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register ("lockAFI", "(B[B)B", "GetLockAFI_BarrayBHandler")]
        public virtual unsafe sbyte LockAFI (sbyte flag, byte[] uid)
        {
            // (B[B)B: a byte and a byte array in, one byte out.
            const string __id = "lockAFI.(B[B)B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (flag);
                __args [1] = new JniArgumentValue (native_uid);
                // The byte result is returned as an sbyte, and uid is still restored by the
                // finally block.
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for lockBlock(B)B.
        /// </summary>
        static Delegate? cb_lockBlock_LockBlock_B_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_LockBlock_B on first use.
        /// </summary>
        static Delegate GetLockBlock_BHandler ()
        {
            if (cb_lockBlock_LockBlock_B_B == null)
                cb_lockBlock_LockBlock_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_LockBlock_B);
            return cb_lockBlock_LockBlock_B_B;
        }

        /// <summary>
        /// A value in and a value out, so there is nothing to copy.
        /// </summary>
        static sbyte n_LockBlock_B (IntPtr jnienv, IntPtr native__this, sbyte blockAddress)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.LockBlock (blockAddress);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='lockBlock' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register ("lockBlock", "(B)B", "GetLockBlock_BHandler")]
        public virtual unsafe sbyte LockBlock (sbyte blockAddress)
        {
            // (B)B: one byte in, one byte out.
            const string __id = "lockBlock.(B)B";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // blockAddress is one sbyte, so block numbers above 127 go over by bit pattern: block
            // 130 is sent as unchecked((sbyte)130), which is -126.
            __args [0] = new JniArgumentValue (blockAddress);
            var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for lockBlock(BB[B)B.
        /// </summary>
        static Delegate? cb_lockBlock_LockBlock_BBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_LockBlock_BBarrayB on first use.
        /// </summary>
        static Delegate GetLockBlock_BBarrayBHandler ()
        {
            if (cb_lockBlock_LockBlock_BBarrayB_B == null)
                cb_lockBlock_LockBlock_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_LockBlock_BBarrayB);
            return cb_lockBlock_LockBlock_BBarrayB_B;
        }

        /// <summary>
        /// blockAddress and flag are values; uid is copied in and back.
        /// </summary>
        static sbyte n_LockBlock_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.LockBlock (blockAddress, flag, uid!);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='lockBlock' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register ("lockBlock", "(BB[B)B", "GetLockBlock_BBarrayBHandler")]
        public virtual unsafe sbyte LockBlock (sbyte blockAddress, sbyte flag, byte[] uid)
        {
            // (BB[B)B: two bytes and a byte array in, one byte out.
            const string __id = "lockBlock.(BB[B)B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Arguments are passed in the order blockAddress, flag, uid.
                __args [0] = new JniArgumentValue (blockAddress);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for lockDSFID()B.
        /// </summary>
        static Delegate? cb_lockDSFID_LockDSFID_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_LockDSFID on first use.
        /// </summary>
        static Delegate GetLockDSFIDHandler ()
        {
            if (cb_lockDSFID_LockDSFID_B == null)
                cb_lockDSFID_LockDSFID_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_LockDSFID);
            return cb_lockDSFID_LockDSFID_B;
        }

        /// <summary>
        /// Returns the override's sbyte to Java unchanged.
        /// </summary>
        static sbyte n_LockDSFID (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.LockDSFID ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='lockDSFID' and count(parameter)=0]"
        [Register ("lockDSFID", "()B", "GetLockDSFIDHandler")]
        public virtual unsafe sbyte LockDSFID ()
        {
            // ()B: no arguments, one byte back, called with a null argument pointer.
            const string __id = "lockDSFID.()B";
            var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for lockDSFID(B[B)B.
        /// </summary>
        static Delegate? cb_lockDSFID_LockDSFID_BarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_LockDSFID_BarrayB on first use.
        /// </summary>
        static Delegate GetLockDSFID_BarrayBHandler ()
        {
            if (cb_lockDSFID_LockDSFID_BarrayB_B == null)
                cb_lockDSFID_LockDSFID_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_LockDSFID_BarrayB);
            return cb_lockDSFID_LockDSFID_BarrayB_B;
        }

        /// <summary>
        /// uid is copied in and written back, while flag is passed through.
        /// </summary>
        static sbyte n_LockDSFID_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.LockDSFID (flag, uid!);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='lockDSFID' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register ("lockDSFID", "(B[B)B", "GetLockDSFID_BarrayBHandler")]
        public virtual unsafe sbyte LockDSFID (sbyte flag, byte[] uid)
        {
            // (B[B)B: a byte and a byte array in, one byte out.
            const string __id = "lockDSFID.(B[B)B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (flag);
                __args [1] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for readMultipleBlock(BB)[B.
        /// </summary>
        static Delegate? cb_readMultipleBlock_ReadMultipleBlock_BB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ReadMultipleBlock_BB on first use.
        /// </summary>
        static Delegate GetReadMultipleBlock_BBHandler ()
        {
            if (cb_readMultipleBlock_ReadMultipleBlock_BB_arrayB == null)
                cb_readMultipleBlock_ReadMultipleBlock_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_ReadMultipleBlock_BB);
            return cb_readMultipleBlock_ReadMultipleBlock_BB_arrayB;
        }

        /// <summary>
        /// Two values come in, so only the result needs converting.
        /// </summary>
        static IntPtr n_ReadMultipleBlock_BB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte nbrOfBlocks)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.ReadMultipleBlock (blockAddress, nbrOfBlocks));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='readMultipleBlock' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
        [Register ("readMultipleBlock", "(BB)[B", "GetReadMultipleBlock_BBHandler")]
        public virtual unsafe byte[] ReadMultipleBlock (sbyte blockAddress, sbyte nbrOfBlocks)
        {
            // (BB)[B: two single bytes in, blockAddress then nbrOfBlocks, and a byte array out.
            const string __id = "readMultipleBlock.(BB)[B";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (blockAddress);
            // nbrOfBlocks is forwarded as given; zero or a negative sbyte is not rejected here.
            __args [1] = new JniArgumentValue (nbrOfBlocks);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for readMultipleBlock(BBB[B)[B.
        /// </summary>
        static Delegate? cb_readMultipleBlock_ReadMultipleBlock_BBBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ReadMultipleBlock_BBBarrayB on first use.
        /// </summary>
        static Delegate GetReadMultipleBlock_BBBarrayBHandler ()
        {
            if (cb_readMultipleBlock_ReadMultipleBlock_BBBarrayB_arrayB == null)
                cb_readMultipleBlock_ReadMultipleBlock_BBBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBL_L) n_ReadMultipleBlock_BBBarrayB);
            return cb_readMultipleBlock_ReadMultipleBlock_BBBarrayB_arrayB;
        }

        /// <summary>
        /// Three values and uid; uid is the only array copied back.
        /// </summary>
        static IntPtr n_ReadMultipleBlock_BBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte nbrOfBlocks, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.ReadMultipleBlock (blockAddress, nbrOfBlocks, flag, uid!));
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='readMultipleBlock' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [Register ("readMultipleBlock", "(BBB[B)[B", "GetReadMultipleBlock_BBBarrayBHandler")]
        public virtual unsafe byte[] ReadMultipleBlock (sbyte blockAddress, sbyte nbrOfBlocks, sbyte flag, byte[] uid)
        {
            // (BBB[B)[B: three bytes and a byte array in, a byte array out.
            const string __id = "readMultipleBlock.(BBB[B)[B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (blockAddress);
                __args [1] = new JniArgumentValue (nbrOfBlocks);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Converted inside the try, so uid is restored afterwards.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for readSingleBlock(B)[B.
        /// </summary>
        static Delegate? cb_readSingleBlock_ReadSingleBlock_B_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ReadSingleBlock_B on first use.
        /// </summary>
        static Delegate GetReadSingleBlock_BHandler ()
        {
            if (cb_readSingleBlock_ReadSingleBlock_B_arrayB == null)
                cb_readSingleBlock_ReadSingleBlock_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_ReadSingleBlock_B);
            return cb_readSingleBlock_ReadSingleBlock_B_arrayB;
        }

        /// <summary>
        /// blockAddress arrives as a value, and the override's result becomes a new Java array.
        /// </summary>
        static IntPtr n_ReadSingleBlock_B (IntPtr jnienv, IntPtr native__this, sbyte blockAddress)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.ReadSingleBlock (blockAddress));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='readSingleBlock' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register ("readSingleBlock", "(B)[B", "GetReadSingleBlock_BHandler")]
        public virtual unsafe byte[] ReadSingleBlock (sbyte blockAddress)
        {
            // (B)[B: one byte in, a byte array out. There are no local argument references, so
            // there is no finally block.
            const string __id = "readSingleBlock.(B)[B";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (blockAddress);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for readSingleBlock(BB[B)[B.
        /// </summary>
        static Delegate? cb_readSingleBlock_ReadSingleBlock_BBarrayB_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ReadSingleBlock_BBarrayB on first use.
        /// </summary>
        static Delegate GetReadSingleBlock_BBarrayBHandler ()
        {
            if (cb_readSingleBlock_ReadSingleBlock_BBarrayB_arrayB == null)
                cb_readSingleBlock_ReadSingleBlock_BBarrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_L) n_ReadSingleBlock_BBarrayB);
            return cb_readSingleBlock_ReadSingleBlock_BBarrayB_arrayB;
        }

        /// <summary>
        /// uid is copied in and back; blockAddress and flag stay values.
        /// </summary>
        static IntPtr n_ReadSingleBlock_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.ReadSingleBlock (blockAddress, flag, uid!));
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='readSingleBlock' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register ("readSingleBlock", "(BB[B)[B", "GetReadSingleBlock_BBarrayBHandler")]
        public virtual unsafe byte[] ReadSingleBlock (sbyte blockAddress, sbyte flag, byte[] uid)
        {
            // (BB[B)[B: two bytes and a byte array in, a byte array out.
            const string __id = "readSingleBlock.(BB[B)[B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (blockAddress);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for resetToReady()B.
        /// </summary>
        static Delegate? cb_resetToReady_ResetToReady_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ResetToReady on first use.
        /// </summary>
        static Delegate GetResetToReadyHandler ()
        {
            if (cb_resetToReady_ResetToReady_B == null)
                cb_resetToReady_ResetToReady_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_ResetToReady);
            return cb_resetToReady_ResetToReady_B;
        }

        /// <summary>
        /// No arguments, and the override's sbyte is returned as is.
        /// </summary>
        static sbyte n_ResetToReady (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ResetToReady ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='resetToReady' and count(parameter)=0]"
        [Register ("resetToReady", "()B", "GetResetToReadyHandler")]
        public virtual unsafe sbyte ResetToReady ()
        {
            // ()B, called with a null argument pointer.
            const string __id = "resetToReady.()B";
            var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for resetToReady(B[B)B.
        /// </summary>
        static Delegate? cb_resetToReady_ResetToReady_BarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ResetToReady_BarrayB on first use.
        /// </summary>
        static Delegate GetResetToReady_BarrayBHandler ()
        {
            if (cb_resetToReady_ResetToReady_BarrayB_B == null)
                cb_resetToReady_ResetToReady_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_ResetToReady_BarrayB);
            return cb_resetToReady_ResetToReady_BarrayB_B;
        }

        /// <summary>
        /// uid is copied in and written back around the override call.
        /// </summary>
        static sbyte n_ResetToReady_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.ResetToReady (flag, uid!);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='resetToReady' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register ("resetToReady", "(B[B)B", "GetResetToReady_BarrayBHandler")]
        public virtual unsafe sbyte ResetToReady (sbyte flag, byte[] uid)
        {
            // (B[B)B: flag and uid in, one byte out.
            const string __id = "resetToReady.(B[B)B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (flag);
                __args [1] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for select()B.
        /// </summary>
        static Delegate? cb_select_Select_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_Select on first use.
        /// </summary>
        static Delegate GetSelectHandler ()
        {
            if (cb_select_Select_B == null)
                cb_select_Select_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_Select);
            return cb_select_Select_B;
        }

        /// <summary>
        /// Returns the override's sbyte to Java.
        /// </summary>
        static sbyte n_Select (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Select ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='select' and count(parameter)=0]"
        [Register ("select", "()B", "GetSelectHandler")]
        public virtual unsafe sbyte Select ()
        {
            // ()B: no arguments, one byte back.
            const string __id = "select.()B";
            var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for select(B[B)B.
        /// </summary>
        static Delegate? cb_select_Select_BarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_Select_BarrayB on first use.
        /// </summary>
        static Delegate GetSelect_BarrayBHandler ()
        {
            if (cb_select_Select_BarrayB_B == null)
                cb_select_Select_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_Select_BarrayB);
            return cb_select_Select_BarrayB_B;
        }

        /// <summary>
        /// uid is the only array, and the only argument written back.
        /// </summary>
        static sbyte n_Select_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.Select (flag, uid!);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='select' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register ("select", "(B[B)B", "GetSelect_BarrayBHandler")]
        public virtual unsafe sbyte Select (sbyte flag, byte[] uid)
        {
            // (B[B)B: flag then uid in, one byte back.
            const string __id = "select.(B[B)B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (flag);
                __args [1] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for stayQuiet()B.
        /// </summary>
        static Delegate? cb_stayQuiet_StayQuiet_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_StayQuiet on first use.
        /// </summary>
        static Delegate GetStayQuietHandler ()
        {
            if (cb_stayQuiet_StayQuiet_B == null)
                cb_stayQuiet_StayQuiet_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_StayQuiet);
            return cb_stayQuiet_StayQuiet_B;
        }

        /// <summary>
        /// No arguments, and the override's sbyte is returned unchanged.
        /// </summary>
        static sbyte n_StayQuiet (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.StayQuiet ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='stayQuiet' and count(parameter)=0]"
        [Register ("stayQuiet", "()B", "GetStayQuietHandler")]
        public virtual unsafe sbyte StayQuiet ()
        {
            // ()B: no arguments, one byte back.
            const string __id = "stayQuiet.()B";
            var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for stayQuiet(B[B)B.
        /// </summary>
        static Delegate? cb_stayQuiet_StayQuiet_BarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_StayQuiet_BarrayB on first use.
        /// </summary>
        static Delegate GetStayQuiet_BarrayBHandler ()
        {
            if (cb_stayQuiet_StayQuiet_BarrayB_B == null)
                cb_stayQuiet_StayQuiet_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_StayQuiet_BarrayB);
            return cb_stayQuiet_StayQuiet_BarrayB_B;
        }

        /// <summary>
        /// uid is copied in and back, and flag is passed as a value.
        /// </summary>
        static sbyte n_StayQuiet_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.StayQuiet (flag, uid!);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='stayQuiet' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register ("stayQuiet", "(B[B)B", "GetStayQuiet_BarrayBHandler")]
        public virtual unsafe sbyte StayQuiet (sbyte flag, byte[] uid)
        {
            // (B[B)B: flag then uid in, one byte back.
            const string __id = "stayQuiet.(B[B)B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (flag);
                __args [1] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for writeAFI(B)B.
        /// </summary>
        static Delegate? cb_writeAFI_WriteAFI_B_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_WriteAFI_B on first use.
        /// </summary>
        static Delegate GetWriteAFI_BHandler ()
        {
            if (cb_writeAFI_WriteAFI_B_B == null)
                cb_writeAFI_WriteAFI_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_WriteAFI_B);
            return cb_writeAFI_WriteAFI_B_B;
        }

        /// <summary>
        /// value goes in and an sbyte comes out, so there is nothing to copy.
        /// </summary>
        static sbyte n_WriteAFI_B (IntPtr jnienv, IntPtr native__this, sbyte value)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.WriteAFI (value);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='writeAFI' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register ("writeAFI", "(B)B", "GetWriteAFI_BHandler")]
        public virtual unsafe sbyte WriteAFI (sbyte value)
        {
            // (B)B. The value is sent as its bit pattern, so unchecked((sbyte)0xC0), which is -64,
            // reaches Java as the byte 0xC0.
            const string __id = "writeAFI.(B)B";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for writeAFI(BB[B)B.
        /// </summary>
        static Delegate? cb_writeAFI_WriteAFI_BBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_WriteAFI_BBarrayB on first use.
        /// </summary>
        static Delegate GetWriteAFI_BBarrayBHandler ()
        {
            if (cb_writeAFI_WriteAFI_BBarrayB_B == null)
                cb_writeAFI_WriteAFI_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_WriteAFI_BBarrayB);
            return cb_writeAFI_WriteAFI_BBarrayB_B;
        }

        /// <summary>
        /// value and flag are values; uid is copied in and written back after the override returns.
        /// </summary>
        static sbyte n_WriteAFI_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte value, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.WriteAFI (value, flag, uid!);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='writeAFI' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register ("writeAFI", "(BB[B)B", "GetWriteAFI_BBarrayBHandler")]
        public virtual unsafe sbyte WriteAFI (sbyte value, sbyte flag, byte[] uid)
        {
            // (BB[B)B: value, flag and uid in, one byte out; the slots below follow that order.
            const string __id = "writeAFI.(BB[B)B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (value);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for writeDSFID(B)B.
        /// </summary>
        static Delegate? cb_writeDSFID_WriteDSFID_B_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_WriteDSFID_B on first use.
        /// </summary>
        static Delegate GetWriteDSFID_BHandler ()
        {
            if (cb_writeDSFID_WriteDSFID_B_B == null)
                cb_writeDSFID_WriteDSFID_B_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_B) n_WriteDSFID_B);
            return cb_writeDSFID_WriteDSFID_B_B;
        }

        /// <summary>
        /// A single value in and the override's sbyte out, with nothing to copy.
        /// </summary>
        static sbyte n_WriteDSFID_B (IntPtr jnienv, IntPtr native__this, sbyte value)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.WriteDSFID (value);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='writeDSFID' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register ("writeDSFID", "(B)B", "GetWriteDSFID_BHandler")]
        public virtual unsafe sbyte WriteDSFID (sbyte value)
        {
            // (B)B: value is passed as its bit pattern and the Java byte result is returned as an
            // sbyte.
            const string __id = "writeDSFID.(B)B";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for writeDSFID(BB[B)B.
        /// </summary>
        static Delegate? cb_writeDSFID_WriteDSFID_BBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_WriteDSFID_BBarrayB on first use.
        /// </summary>
        static Delegate GetWriteDSFID_BBarrayBHandler ()
        {
            if (cb_writeDSFID_WriteDSFID_BBarrayB_B == null)
                cb_writeDSFID_WriteDSFID_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_WriteDSFID_BBarrayB);
            return cb_writeDSFID_WriteDSFID_BBarrayB_B;
        }

        /// <summary>
        /// uid is the only array and is written back to Java after the override returns.
        /// </summary>
        static sbyte n_WriteDSFID_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte value, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.WriteDSFID (value, flag, uid!);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='writeDSFID' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register ("writeDSFID", "(BB[B)B", "GetWriteDSFID_BBarrayBHandler")]
        public virtual unsafe sbyte WriteDSFID (sbyte value, sbyte flag, byte[] uid)
        {
            // (BB[B)B: value, flag and uid in, one byte out.
            const string __id = "writeDSFID.(BB[B)B";
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (value);
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for writeMultipleBlock(BB[B)B.
        /// </summary>
        static Delegate? cb_writeMultipleBlock_WriteMultipleBlock_BBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_WriteMultipleBlock_BBarrayB on first use.
        /// </summary>
        static Delegate GetWriteMultipleBlock_BBarrayBHandler ()
        {
            if (cb_writeMultipleBlock_WriteMultipleBlock_BBarrayB_B == null)
                cb_writeMultipleBlock_WriteMultipleBlock_BBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBL_B) n_WriteMultipleBlock_BBarrayB);
            return cb_writeMultipleBlock_WriteMultipleBlock_BBarrayB_B;
        }

        /// <summary>
        /// blockAddress and nbrOfBlocks are values; buffer is copied in and written back after the
        /// override returns.
        /// </summary>
        static sbyte n_WriteMultipleBlock_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte nbrOfBlocks, IntPtr native_buffer)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.WriteMultipleBlock (blockAddress, nbrOfBlocks, buffer!);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='writeMultipleBlock' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]']]"
        [Register ("writeMultipleBlock", "(BB[B)B", "GetWriteMultipleBlock_BBarrayBHandler")]
        public virtual unsafe sbyte WriteMultipleBlock (sbyte blockAddress, sbyte nbrOfBlocks, byte[] buffer)
        {
            // (BB[B)B: two bytes and a byte array in, one byte out. The length of buffer is not
            // checked against nbrOfBlocks here.
            const string __id = "writeMultipleBlock.(BB[B)B";
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (blockAddress);
                __args [1] = new JniArgumentValue (nbrOfBlocks);
                __args [2] = new JniArgumentValue (native_buffer);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (buffer != null) {
                    // buffer is copied back before its Java copy is released, even when the Java
                    // call throws.
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }

                GC.KeepAlive (buffer);
            }
        }

        /// <summary>
        /// Delegate cache for writeMultipleBlock(BB[BB[B)B.
        /// </summary>
        static Delegate? cb_writeMultipleBlock_WriteMultipleBlock_BBarrayBBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_WriteMultipleBlock_BBarrayBBarrayB on first use.
        /// </summary>
        static Delegate GetWriteMultipleBlock_BBarrayBBarrayBHandler ()
        {
            if (cb_writeMultipleBlock_WriteMultipleBlock_BBarrayBBarrayB_B == null)
                cb_writeMultipleBlock_WriteMultipleBlock_BBarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBLBL_B) n_WriteMultipleBlock_BBarrayBBarrayB);
            return cb_writeMultipleBlock_WriteMultipleBlock_BBarrayBBarrayB_B;
        }

        /// <summary>
        /// Two values, then buffer, flag and uid. Only buffer and uid are copied into managed
        /// arrays and back.
        /// </summary>
        static sbyte n_WriteMultipleBlock_BBarrayBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, sbyte nbrOfBlocks, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.WriteMultipleBlock (blockAddress, nbrOfBlocks, buffer!, flag, uid!);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='writeMultipleBlock' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte'] and parameter[5][@type='byte[]']]"
        [Register ("writeMultipleBlock", "(BB[BB[B)B", "GetWriteMultipleBlock_BBarrayBBarrayBHandler")]
        public virtual unsafe sbyte WriteMultipleBlock (sbyte blockAddress, sbyte nbrOfBlocks, byte[] buffer, sbyte flag, byte[] uid)
        {
            // (BB[BB[B)B: byte, byte, byte array, byte and byte array in, one byte out, across
            // five slots.
            const string __id = "writeMultipleBlock.(BB[BB[B)B";
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (blockAddress);
                __args [1] = new JniArgumentValue (nbrOfBlocks);
                __args [2] = new JniArgumentValue (native_buffer);
                __args [3] = new JniArgumentValue (flag);
                __args [4] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                // buffer is restored first, then uid, and each Java copy is deleted right after
                // its copy-back.
                if (buffer != null) {
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (buffer);
                GC.KeepAlive (uid);
            }
        }

        /// <summary>
        /// Delegate cache for writeSingleBlock(B[B)B.
        /// </summary>
        static Delegate? cb_writeSingleBlock_WriteSingleBlock_BarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_WriteSingleBlock_BarrayB on first use.
        /// </summary>
        static Delegate GetWriteSingleBlock_BarrayBHandler ()
        {
            if (cb_writeSingleBlock_WriteSingleBlock_BarrayB_B == null)
                cb_writeSingleBlock_WriteSingleBlock_BarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_B) n_WriteSingleBlock_BarrayB);
            return cb_writeSingleBlock_WriteSingleBlock_BarrayB_B;
        }

        /// <summary>
        /// blockAddress is a value, and buffer is copied in and written back.
        /// </summary>
        static sbyte n_WriteSingleBlock_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, IntPtr native_buffer)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.WriteSingleBlock (blockAddress, buffer!);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='writeSingleBlock' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
        [Register ("writeSingleBlock", "(B[B)B", "GetWriteSingleBlock_BarrayBHandler")]
        public virtual unsafe sbyte WriteSingleBlock (sbyte blockAddress, byte[] buffer)
        {
            // (B[B)B: one byte and a byte array in, one byte out.
            const string __id = "writeSingleBlock.(B[B)B";
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (blockAddress);
                __args [1] = new JniArgumentValue (native_buffer);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                if (buffer != null) {
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }

                GC.KeepAlive (buffer);
            }
        }

        /// <summary>
        /// Delegate cache for writeSingleBlock(B[BB[B)B.
        /// </summary>
        static Delegate? cb_writeSingleBlock_WriteSingleBlock_BarrayBBarrayB_B;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_WriteSingleBlock_BarrayBBarrayB on first use.
        /// </summary>
        static Delegate GetWriteSingleBlock_BarrayBBarrayBHandler ()
        {
            if (cb_writeSingleBlock_WriteSingleBlock_BarrayBBarrayB_B == null)
                cb_writeSingleBlock_WriteSingleBlock_BarrayBBarrayB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLBL_B) n_WriteSingleBlock_BarrayBBarrayB);
            return cb_writeSingleBlock_WriteSingleBlock_BarrayBBarrayB_B;
        }

        /// <summary>
        /// buffer and uid are copied in and back, while blockAddress and flag stay values.
        /// </summary>
        static sbyte n_WriteSingleBlock_BarrayBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte blockAddress, IntPtr native_buffer, sbyte flag, IntPtr native_uid)
        {
            global::Com.ST.Syroza.Command.Iso15693Command __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso15693Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = __this.WriteSingleBlock (blockAddress, buffer!, flag, uid!);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            if (uid != null)
                JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso15693Command']/method[@name='writeSingleBlock' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [Register ("writeSingleBlock", "(B[BB[B)B", "GetWriteSingleBlock_BarrayBBarrayBHandler")]
        public virtual unsafe sbyte WriteSingleBlock (sbyte blockAddress, byte[] buffer, sbyte flag, byte[] uid)
        {
            // (B[BB[B)B: a byte, a byte array, a byte and a byte array in, one byte out.
            const string __id = "writeSingleBlock.(B[BB[B)B";
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (blockAddress);
                __args [1] = new JniArgumentValue (native_buffer);
                __args [2] = new JniArgumentValue (flag);
                __args [3] = new JniArgumentValue (native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
                return __rm;
            } finally {
                // buffer and then uid are restored and released before the result reaches the
                // caller.
                if (buffer != null) {
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }

                GC.KeepAlive (buffer);
                GC.KeepAlive (uid);
            }
        }

    }
}
