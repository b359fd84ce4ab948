/*
 * Exposes the Java SRi4KTag class to managed code, letting SR4K tag objects be built from a reader
 * interface and a uid. Every JNI-facing property reads the one static _members table, which pairs
 * the Java class name with this managed type. The public constructor packs its two arguments for
 * JNI, creates the Java object, attaches its handle to this instance and then runs the Java
 * constructor. The protected constructor wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Iso14443sr
{
    /// <summary>
    /// Provides tag and memory specificities of SR4K tags.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/st/syroza/iso14443sr/SRi4KTag", DoNotGenerateAcw = true)]
    public class SRi4KTag : global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag
    {
        /// <summary>
        /// Hides the inherited class_ref, returning the handle for SRi4KTag rather than its parent
        /// class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplying this table makes calls routed through the base look up members on the SRi4KTag
        /// Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Taken from _members like class_ref, so the threshold class and type stay consistent with
        /// each other.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference already in hand; transfer decides whether this instance takes
        /// ownership.
        /// </summary>
        protected SRi4KTag(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The class name here is what the JNI signature in the public constructor is resolved
        /// against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/iso14443sr/SRi4KTag", typeof(SRi4KTag));

        [global::Android.Runtime.Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
        public unsafe SRi4KTag(global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the base call has already produced a Java object, avoiding a
            // duplicate.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Makes a Java byte array from uid and holds it as a local reference.
            var native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null readerInterface is sent as a zero handle, meaning Java null.
                __args[0] = new JniArgumentValue((readerInterface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)readerInterface).Handle);
                __args[1] = new JniArgumentValue(native_uid);
                // StartCreateInstance allocates, SetHandle binds the new local reference to this
                // instance, and only then FinishCreateInstance runs the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    // Writes the Java array's contents back into uid, then releases the local
                    // reference so it does not linger.
                    if (uid != null) global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                // Prevents collection of the arguments while their raw handles are still in use by
                // JNI.
                global::System.GC.KeepAlive(readerInterface);
                global::System.GC.KeepAlive(uid);
            }
        }
    }
}
