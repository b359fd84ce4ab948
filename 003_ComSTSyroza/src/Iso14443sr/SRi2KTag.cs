/*
 * Wraps the Java SRi2KTag class so managed code can create and hold SR2K tag objects backed by a
 * Java peer. A single static _members table, built from the Java class name and this managed type,
 * feeds every JNI-facing property below. The public constructor turns a reader interface and a uid
 * array into JNI arguments, allocates the Java object, binds its handle to this instance, then
 * runs the Java constructor. The protected constructor instead adopts a reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Iso14443sr
{
    /// <summary>
    /// Provides tag and memory specificities of SR2K tags.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/st/syroza/iso14443sr/SRi2KTag", DoNotGenerateAcw = true)]
    public class SRi2KTag : global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag
    {
        /// <summary>
        /// Hides the base class_ref so callers get the handle of this Java class, not the parent's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's own table makes member lookups inherited from the base resolve
        /// against the SRi2KTag Java class.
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
        /// Both threshold values come from the same _members as class_ref, so they always describe
        /// one Java and managed class pair.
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
        /// Adopts an existing Java reference; transfer tells the base whether this instance now
        /// owns it.
        /// </summary>
        protected SRi2KTag(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Java class name must match the real class for the constructor signature below to
        /// resolve.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/iso14443sr/SRi2KTag", typeof(SRi2KTag));

        [global::Android.Runtime.Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
        public unsafe SRi2KTag(global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base construction has already bound a Java object, no second one is created.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Copies the managed uid into a new Java byte array held as a local reference.
            var native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null reader goes in as a zero handle, which JNI reads as Java null.
                __args[0] = new JniArgumentValue((readerInterface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)readerInterface).Handle);
                __args[1] = new JniArgumentValue(native_uid);
                // Order matters: allocate the Java instance, take ownership of its local reference
                // with SetHandle, then run the Java constructor with the same two arguments.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    // Copies the Java array back into uid, so changes made on the Java side appear
                    // in the caller's array, then frees the local reference.
                    if (uid != null) global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                // Keeps both arguments reachable until the JNI calls finish, since __args holds
                // only raw handles.
                global::System.GC.KeepAlive(readerInterface);
                global::System.GC.KeepAlive(uid);
            }
        }
    }
}
