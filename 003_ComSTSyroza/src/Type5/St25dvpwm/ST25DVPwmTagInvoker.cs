/*
 * Gives the Java ST25DVPwmTag class a concrete managed wrapper built from an existing JNI handle,
 * with its own member table so lookups target that Java class.
 */
using System;
using Android.Runtime;

namespace Com.ST.Syroza.Type5.St25dvpwm
{
    [global::Android.Runtime.Register("com/st/syroza/type5/st25dvpwm/ST25DVPwmTag", DoNotGenerateAcw=true)]
    internal class ST25DVPwmTagInvoker : global::Com.ST.Syroza.Type5.St25dvpwm.ST25DVPwmTag {

        /// <summary>
        /// Only wraps a handle it is given. The transfer value states who owns, and later frees,
        /// that reference.
        /// </summary>
        public ST25DVPwmTagInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Registers the invoker as the managed peer type, so ThresholdType reports the invoker and
        /// not ST25DVPwmTag.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers ("com/st/syroza/type5/st25dvpwm/ST25DVPwmTag", typeof (ST25DVPwmTagInvoker));
    }
}
