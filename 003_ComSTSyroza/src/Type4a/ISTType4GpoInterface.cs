/*
 * Maps the Java interface com/st/syroza/type4a/STType4GpoInterface onto a .NET interface. Each
 * property accessor and method carries a Register attribute that gives the Java member name, its
 * JNI type signature and a connector naming a handler on an invoker type. The nested GpoMode class
 * mirrors a Java enum. Its static properties read the enum's static fields, and ValueOf and Values
 * call the enum's static methods. All of these lookups go through one shared JniPeerMembers
 * instance that holds the Java class reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.ST.Syroza.Type4a;
using Java.Interop;

namespace Com.ST.Syroza.Type4a
{
	/// <summary>
	/// The third argument names the invoker type that Android.Runtime looks up to wrap a Java
	/// object implementing this interface. It has to match that type's full name exactly.
	/// </summary>
	[global::Android.Runtime.Register ("com/st/syroza/type4a/STType4GpoInterface", "", "Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker")]
	public interface ISTType4GpoInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The JNI signature "()B" returns a Java byte, which surfaces as sbyte. A value the Java
		/// side treats as 0x80 therefore reads here as -128.
		/// </summary>
		sbyte Gpo {
			// Each connector string ends in the assembly name TALSAVEL. Renaming the invoker or the
			// assembly stops the handler from being found.
			[Register ("getGpo", "()B", "GetGetGpoHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
			get;

			// The setter has its own connector, distinct from the getter's, and its descriptor
			// "(B)V" takes one byte and returns nothing.
			[Register ("setGpo", "(B)V", "GetSetGpo_BHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
			set;
		}

		/// <summary>
		/// Each boolean query below uses the "()Z" signature, mapping a Java boolean return onto
		/// bool. None of them has a setter.
		/// </summary>
		bool IsGpoConfigurableByRf {
			[Register ("isGpoConfigurableByRf", "()Z", "GetIsGpoConfigurableByRfHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
			get;
		}

		bool IsGpoInInterruptedMode {
			[Register ("isGpoInInterruptedMode", "()Z", "GetIsGpoInInterruptedModeHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
			get;
		}

		bool IsGpoInStateControlMode {
			[Register ("isGpoInStateControlMode", "()Z", "GetIsGpoInStateControlModeHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
			get;
		}

		bool IsGpoLocked {
			[Register ("isGpoLocked", "()Z", "GetIsGpoLockedHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
			get;
		}

		/// <summary>
		/// The JNI signature declares only a raw java/util/List with no element type. That the
		/// elements are GpoMode rests solely on this managed declaration.
		/// </summary>
		global::System.Collections.Generic.IList<ISTType4GpoInterface.GpoMode> SupportedGpoModes {
			[Register ("getSupportedGpoModes", "()Ljava/util/List;", "GetGetSupportedGpoModesHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
			get;
		}

		/// <summary>
		/// The byte argument keeps the "(B)" descriptor. The return descriptor spells the nested
		/// enum with $, the JNI form for an inner class.
		/// </summary>
		[Register ("getGpoMode", "(B)Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;", "GetGetGpoMode_BHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
		global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GetGpoMode (sbyte p0);

		/// <summary>
		/// This method and the next are both registered as "lockGpo". They are told apart only by
		/// the descriptors "()V" and "(B)V" and by distinct connector names, so both must stay
		/// unique.
		/// </summary>
		[Register ("lockGpo", "()V", "GetLockGpoHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
		void LockGpo ();

		[Register ("lockGpo", "(B)V", "GetLockGpo_BHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
		void LockGpo (sbyte p0);

		[Register ("sendInterruptCommand", "()V", "GetSendInterruptCommandHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
		void SendInterruptCommand ();

		/// <summary>
		/// The connector name encodes the parameter descriptor, with slashes, $ and the trailing
		/// semicolon each turned into underscores.
		/// </summary>
		[Register ("setGpoMode", "(Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;)V", "GetSetGpoMode_Lcom_st_syroza_type4a_STType4GpoInterface_GpoMode_Handler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
		void SetGpoMode (global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode p0);

		/// <summary>
		/// The "(I)" descriptor passes a 32-bit Java int.
		/// </summary>
		[Register ("setStateControlCommand", "(I)V", "GetSetStateControlCommand_IHandler:Com.ST.Syroza.Type4a.ISTType4GpoInterfaceInvoker, TALSAVEL")]
		void SetStateControlCommand (int p0);

		/// <summary>
		/// DoNotGenerateAcw=true stops a Java wrapper class from being generated, because the Java
		/// enum already exists and only needs a managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/st/syroza/type4a/STType4GpoInterface$GpoMode", DoNotGenerateAcw=true)]
		public sealed class GpoMode : global::Java.Lang.Enum {
			/// <summary>
			/// Returns the handle of the Java class reference held by _members. _members is a
			/// static field initializer, so it is set before this getter can run.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Each access reads the static field named "NAME.descriptor" afresh through JNI and
			/// wraps the result. TransferLocalRef hands the local reference returned by the read to
			/// the wrapper. The eight constant properties below work the same way.
			/// </summary>
			[Register ("GPO_FIELD_DETECT")]
			public static global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GpoFieldDetect {
				get { return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (_members.StaticFields.GetObjectValue ("GPO_FIELD_DETECT.Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("GPO_HIGH_IMPEDANCE")]
			public static global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GpoHighImpedance {
				get { return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (_members.StaticFields.GetObjectValue ("GPO_HIGH_IMPEDANCE.Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("GPO_INTERRUPT")]
			public static global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GpoInterrupt {
				get { return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (_members.StaticFields.GetObjectValue ("GPO_INTERRUPT.Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("GPO_MIP")]
			public static global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GpoMip {
				get { return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (_members.StaticFields.GetObjectValue ("GPO_MIP.Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("GPO_NOT_USED")]
			public static global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GpoNotUsed {
				get { return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (_members.StaticFields.GetObjectValue ("GPO_NOT_USED.Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("GPO_RF_BUSY")]
			public static global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GpoRfBusy {
				get { return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (_members.StaticFields.GetObjectValue ("GPO_RF_BUSY.Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("GPO_SESSION_OPENED")]
			public static global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GpoSessionOpened {
				get { return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (_members.StaticFields.GetObjectValue ("GPO_SESSION_OPENED.Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("GPO_STATE_CONTROL")]
			public static global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GpoStateControl {
				get { return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (_members.StaticFields.GetObjectValue ("GPO_STATE_CONTROL.Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("GPO_WIP")]
			public static global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode GpoWip {
				get { return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (_members.StaticFields.GetObjectValue ("GPO_WIP.Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// A single instance binds the JNI class name to this managed type. Every field read,
			/// static call and threshold value in the class goes through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/STType4GpoInterface$GpoMode", typeof (GpoMode));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference. There is no public constructor, so instances arise
			/// only from references that already exist on the Java side.
			/// </summary>
			internal GpoMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;", "")]
			public static unsafe global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode ValueOf (string name)
			{
				// NewString creates a local reference to a Java string that must be deleted. The
				// finally block deletes it whether or not the Java call throws.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;";
				try {
					// One stack-allocated slot holds the single string argument for the static
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Java's valueOf throws for a name that matches no constant. The result handle
					// is wrapped with ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;", "")]
			public static unsafe global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode[] Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/type4a/STType4GpoInterface$GpoMode;";
				// The values call takes no arguments, so null is passed for the argument array.
				// GetArray turns the returned Java array into a managed GpoMode[], taking
				// ownership of the array's local reference.
				return (global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type4a.ISTType4GpoInterface.GpoMode));
			}

		}
	}

}
