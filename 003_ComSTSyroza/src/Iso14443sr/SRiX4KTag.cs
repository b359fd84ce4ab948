/*
 * Makes the Java SRiX4KTag class usable from managed code, creating SRX4K tag objects from a
 * reader interface and a uid. One static _members table, holding the Java class name and this
 * managed type, backs the class handle, threshold values and member lookups. The public
 * constructor prepares two JNI arguments, allocates the Java object, ties its handle to this
 * instance, and then invokes the Java constructor. The protected constructor adopts an existing
 * reference instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Iso14443sr
{
    /// <summary>
    /// Provides tag and memory specificities of SRX4K tags.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/st/syroza/iso14443sr/SRiX4KTag", DoNotGenerateAcw = true)]
    public class SRiX4KTag : global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag
    {
        /// <summary>
        /// Hides the base class_ref to return the SRiX4KTag Java class handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this table makes inherited member lookups target the SRiX4KTag Java class.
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
        /// Shares its source, _members, with class_ref, so threshold class and type agree.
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
        /// Wraps an existing Java reference; transfer says whether ownership passes to this
        /// instance.
        /// </summary>
        protected SRiX4KTag(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The constructor signature used below is resolved on the Java class named here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/iso14443sr/SRiX4KTag", typeof(SRiX4KTag));

        [global::Android.Runtime.Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
        public unsafe SRiX4KTag(global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Leaves at once if base construction has already bound a Java object.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Creates a Java byte array from uid as a local reference for the call.
            var native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A missing readerInterface is passed as a zero handle, seen by Java as null.
                __args[0] = new JniArgumentValue((readerInterface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)readerInterface).Handle);
                __args[1] = new JniArgumentValue(native_uid);
                // The object is allocated first, its local reference bound with SetHandle, and the
                // Java constructor run last with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    // Reflects any Java-side edits back into uid, then deletes the local
                    // reference.
                    if (uid != null) global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                // Holds both arguments reachable until JNI is done with their raw handles.
                global::System.GC.KeepAlive(readerInterface);
                global::System.GC.KeepAlive(uid);
            }
        }
    }
}
