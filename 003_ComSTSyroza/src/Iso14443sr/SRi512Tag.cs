/*
 * Binds the Java SRi512Tag class for managed use, so SR512 tag objects can be made from a reader
 * interface and a uid. The static _members table, keyed by the Java class name and this managed
 * type, supplies the class handle, threshold values and member lookups. Creating an instance
 * converts both arguments for JNI, allocates the Java object, attaches its handle here and then
 * runs the Java constructor. The protected constructor simply wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Iso14443sr
{
    /// <summary>
    /// Provides tag and memory specificities of SR512 tags.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/st/syroza/iso14443sr/SRi512Tag", DoNotGenerateAcw = true)]
    public class SRi512Tag : global::Com.ST.Syroza.Iso14443sr.STIso14443SRTag
    {
        /// <summary>
        /// Hides the base class_ref so it yields the SRi512Tag Java class handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Handing back this table sends base-class member lookups to the SRi512Tag Java class.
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
        /// Reads from the same _members as class_ref, keeping threshold class and type matched.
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
        /// Wraps a Java reference already created; transfer states who owns it afterwards.
        /// </summary>
        protected SRi512Tag(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This Java class name is where the constructor signature below is looked up.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/st/syroza/iso14443sr/SRi512Tag", typeof(SRi512Tag));

        [global::Android.Runtime.Register(".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
        public unsafe SRi512Tag(global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[]? uid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object was already bound during base construction.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Builds a Java byte array holding a copy of uid, kept as a local reference.
            var native_uid = global::Android.Runtime.JNIEnv.NewArray(uid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Passing a zero handle for a null readerInterface gives Java a null argument.
                __args[0] = new JniArgumentValue((readerInterface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)readerInterface).Handle);
                __args[1] = new JniArgumentValue(native_uid);
                // Allocation, handle binding and the Java constructor call must happen in this
                // order so the constructor runs on the object this instance now owns.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
            }
            finally
            {
                if (uid != null)
                {
                    // Copies Java-side changes back into uid before the local reference is
                    // deleted.
                    if (uid != null) global::Android.Runtime.JNIEnv.CopyArray(native_uid, uid);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
                }

                // Keeps the managed arguments alive until here, since JNI got only their raw
                // handles.
                global::System.GC.KeepAlive(readerInterface);
                global::System.GC.KeepAlive(uid);
            }
        }
    }
}
