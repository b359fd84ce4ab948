/*
 * Exposes a Java ISO 14443-B command class and its nested frame-mode enum to C# over JNI. Each
 * public virtual method packs its arguments into JNI values, calls the Java method by a
 * "name.signature" id through the shared static _members table, and converts the returned
 * reference back to a managed value. When Java calls one of these methods on an object created
 * from a C# subclass, the lazily built delegates from the Get...Handler methods route the call
 * into the n_ callbacks, which call the managed override. Byte arrays are copied in both
 * directions around each call, so changes made by either side to the array reach the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza.Command {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']"
	[global::Android.Runtime.Register ("com/st/syroza/command/Iso14443bCommand", DoNotGenerateAcw=true)]
	public class Iso14443bCommand : global::Java.Lang.Object, global::Com.ST.Syroza.Command.IIso14443bCommandInterface {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/enum[@name='iso14443bFrameMode']"
		[global::Android.Runtime.Register ("com/st/syroza/command/Iso14443bCommand$iso14443bFrameMode", DoNotGenerateAcw=true)]
		public sealed class Iso14443bFrameMode : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/enum[@name='iso14443bFrameMode']/field[@name='ISO14443B_STANDARD_FRAME']"
			[Register ("ISO14443B_STANDARD_FRAME")]
			public static global::Com.ST.Syroza.Command.Iso14443bCommand.Iso14443bFrameMode? Iso14443bStandardFrame {
				// Reads the Java static enum constant each time the property is read; no managed
				// copy is cached.
				get {
					// The id joins the Java field name and its JNI type signature with a dot,
					// which is the form the _members lookup expects.
					const string __id = "ISO14443B_STANDARD_FRAME.Lcom/st/syroza/command/Iso14443bCommand$iso14443bFrameMode;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference to the returned wrapper, which
					// then owns it, so no separate DeleteLocalRef is needed here.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso14443bCommand.Iso14443bFrameMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java enum class, resolved through the same _members table that every
			/// call in this nested type uses.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base class this type's own member table, so field and method lookups
			/// resolve against the nested enum class and not the outer command class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is a property, not a method.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle that the base class compares with the runtime type when it
			/// dispatches calls.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is a property, not a method.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass; both come from _members, so they always
			/// describe the same class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is a property, not a method.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum instance; transfer states whether this wrapper takes
			/// over the given reference.
			/// </summary>
			internal Iso14443bFrameMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/enum[@name='iso14443bFrameMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/command/Iso14443bCommand$iso14443bFrameMode;", "")]
			public static unsafe global::Com.ST.Syroza.Command.Iso14443bCommand.Iso14443bFrameMode? ValueOf (string? name)
			{
				// NewString allocates a Java string as a local reference; the finally block frees
				// it whether or not valueOf throws.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/command/Iso14443bCommand$iso14443bFrameMode;";
					// One stack slot, matching the single String parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call: valueOf is invoked on the enum class itself, so no instance
					// handle is passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso14443bCommand.Iso14443bFrameMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the local string here is needed because local references are
					// limited per JNI frame; the returned enum does not depend on it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/enum[@name='iso14443bFrameMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/command/Iso14443bCommand$iso14443bFrameMode;", "")]
			public static unsafe global::Com.ST.Syroza.Command.Iso14443bCommand.Iso14443bFrameMode?[]? Values ()
			{
			// values takes no arguments, so null is passed in place of an argument buffer below.
			const string __id = "values.()[Lcom/st/syroza/command/Iso14443bCommand$iso14443bFrameMode;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the returned Java array into a managed array whose elements
				// are Iso14443bFrameMode wrappers, taking ownership of the array reference.
				return (global::Com.ST.Syroza.Command.Iso14443bCommand.Iso14443bFrameMode?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Command.Iso14443bCommand.Iso14443bFrameMode));
			}

			/// <summary>
			/// Single member table for the enum class; it binds the JNI class name to this type and
			/// serves every field, method and class-handle lookup above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso14443bCommand$iso14443bFrameMode", typeof (Iso14443bFrameMode));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/field[@name='ISO14443B_ATQB_1ST_RESPONSE_BYTE']"
		[Register ("ISO14443B_ATQB_1ST_RESPONSE_BYTE")]
		public const sbyte Iso14443bAtqb1stResponseByte = (sbyte) 80;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/field[@name='ISO14443B_CMD_ATTRIB']"
		[Register ("ISO14443B_CMD_ATTRIB")]
		public const sbyte Iso14443bCmdAttrib = (sbyte) 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/field[@name='ISO14443B_CMD_DESELECT']"
		[Register ("ISO14443B_CMD_DESELECT")]
		public const sbyte Iso14443bCmdDeselect = (sbyte) -62;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/field[@name='ISO14443B_CMD_HLTB']"
		[Register ("ISO14443B_CMD_HLTB")]
		public const sbyte Iso14443bCmdHltb = (sbyte) 80;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/field[@name='ISO14443B_CMD_REQB_WUPB']"
		[Register ("ISO14443B_CMD_REQB_WUPB")]
		public const sbyte Iso14443bCmdReqbWupb = (sbyte) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/field[@name='ISO14443B_CMD_SLOT_MARKER']"
		[Register ("ISO14443B_CMD_SLOT_MARKER")]
		public const sbyte Iso14443bCmdSlotMarker = (sbyte) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/field[@name='mFrameMode']"
		[Register ("mFrameMode")]
		protected unsafe Iso14443bCommand.Iso14443bFrameMode? MFrameMode {
			// Reads the protected Java instance field on this object; the result is a wrapper
			// around the Java enum value, or null if the field is unset.
			get {
				const string __id = "mFrameMode.Lcom/st/syroza/command/Iso14443bCommand$iso14443bFrameMode;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Command.Iso14443bCommand.Iso14443bFrameMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field on this object; a null value produces a zero handle.
			set {
				const string __id = "mFrameMode.Lcom/st/syroza/command/Iso14443bCommand$iso14443bFrameMode;";
				// ToLocalJniHandle makes a temporary local reference just for the SetValue call;
				// the Java field keeps its own reference, so the local one is freed in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/field[@name='mReaderInterface']"
		[Register ("mReaderInterface")]
		protected unsafe global::Com.ST.Syroza.IRFReaderInterface? MReaderInterface {
			// Reads the reader object stored in the Java field and wraps it as the managed
			// interface type.
			get {
				const string __id = "mReaderInterface.Lcom/st/syroza/RFReaderInterface;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same temporary-reference pattern as the MFrameMode setter: create a local handle,
			// store it in the field, then free it even if SetValue throws.
			set {
				const string __id = "mReaderInterface.Lcom/st/syroza/RFReaderInterface;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the outer Java command class, taken from this class's own _members table,
		/// which is separate from the nested enum's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the member table for the command class, so every field and method id in this
		/// class resolves against it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is a property, not a method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that the base class compares with the runtime type when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is a property, not a method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is a property, not a method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java instance without creating a new one; subclasses chain to
		/// it.
		/// </summary>
		protected Iso14443bCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/constructor[@name='Iso14443bCommand' and count(parameter)=1 and parameter[1][@type='com.st.syroza.RFReaderInterface']]"
		[Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface " +
			"implementations or overrides.", Justification = "<Pending>")]
		public unsafe Iso14443bCommand (global::Com.ST.Syroza.IRFReaderInterface? reader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer, so creating a
			// second Java object here would orphan one of them.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation runs in two steps: StartCreateInstance allocates the Java object for the
			// runtime type, and FinishCreateInstance runs the Java constructor with the reader
			// argument.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reader is passed to Java as a null reference instead of dereferencing it.
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				// Passing GetType() lets a C# subclass get a Java object of its own matching type
				// instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", ((object) this).GetType (), __args);
				// The handle is attached before the Java constructor runs, so any call back into
				// managed code during construction finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;)V", this, __args);
			} finally {
				// Keeps the managed reader reachable until the Java constructor has used its
				// handle; otherwise the collector could release it mid-call.
				global::System.GC.KeepAlive (reader);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed anticollision callback; it stays null until the
		/// handler method first builds it.
		/// </summary>
		static Delegate? cb_anticollision_iso14443b_Anticollision_iso14443b_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Anticollision_iso14443b; the delegate is built on
		/// first request and the same instance is returned afterwards.
		/// </summary>
		static Delegate GetAnticollision_iso14443bHandler ()
		{
			if (cb_anticollision_iso14443b_Anticollision_iso14443b_Ljava_util_List_ == null)
				cb_anticollision_iso14443b_Anticollision_iso14443b_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Anticollision_iso14443b);
			return cb_anticollision_iso14443b_Anticollision_iso14443b_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls the method on a managed subclass: it looks up the existing
		/// managed peer without taking ownership, calls the virtual method (so an override runs),
		/// and returns the list as a new local JNI reference.
		/// </summary>
		static IntPtr n_Anticollision_iso14443b (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443bCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Anticollision_iso14443b ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/method[@name='anticollision_iso14443b' and count(parameter)=0]"
		[Register ("anticollision_iso14443b", "()Ljava/util/List;", "GetAnticollision_iso14443bHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? Anticollision_iso14443b ()
		{
			// The signature ()Ljava/util/List; means no arguments and a Java List result.
			const string __id = "anticollision_iso14443b.()Ljava/util/List;";
			// A virtual invocation, so a Java subclass override of anticollision_iso14443b also
			// runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java list as an IList<string>; the wrapper takes over the local
			// reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for attriB, filled in on first use by GetAttriB_arrayBHandler.
		/// </summary>
		static Delegate? cb_attriB_AttriB_arrayB_arrayB;
#pragma warning disable 0169
		static Delegate GetAttriB_arrayBHandler ()
		{
			if (cb_attriB_AttriB_arrayB_arrayB == null)
				cb_attriB_AttriB_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AttriB_arrayB);
			return cb_attriB_AttriB_arrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for attriB: the Java array is copied into a managed array, the
		/// managed method runs, and the result is returned as a new Java array.
		/// </summary>
		static IntPtr n_AttriB_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_param)
		{
			global::Com.ST.Syroza.Command.Iso14443bCommand __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443bCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the incoming array reference belongs to the Java caller.
			byte[] param = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_param, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			// The result array is created before the copy-back, so the returned value reflects
			// what AttriB returned, not the argument.
			IntPtr __ret = JNIEnv.NewArray (__this.AttriB (param));
			// Writes any changes the managed override made to param back into the caller's Java
			// array; skipped when the incoming array was null.
			if (param != null)
				JNIEnv.CopyArray (param, native_param);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/method[@name='attriB' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("attriB", "([B)[B", "GetAttriB_arrayBHandler")]
		public virtual unsafe byte[] AttriB (byte[] param)
		{
			// Signature ([B)[B: one byte array in, one byte array out.
			const string __id = "attriB.([B)[B";
			// NewArray copies the managed bytes into a fresh Java array for the call.
			IntPtr native_param = JNIEnv.NewArray (param);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_param);
				// Virtual invocation, so a Java subclass's attriB runs if one exists.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java byte array to a managed byte[] and releases its local
				// reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// After the call, Java's view of the argument is copied back into the caller's
				// array, so changes made on the Java side become visible; then the temporary Java
				// array is deleted.
				if (param != null) {
					JNIEnv.CopyArray (native_param, param);
					JNIEnv.DeleteLocalRef (native_param);
				}
				// Keeps the managed argument alive until the copy-back has finished.
				global::System.GC.KeepAlive (param);
			}
		}

		/// <summary>
		/// Cached callback delegate for deselect.
		/// </summary>
		static Delegate? cb_deselect_Deselect_arrayB;
#pragma warning disable 0169
		static Delegate GetDeselectHandler ()
		{
			if (cb_deselect_Deselect_arrayB == null)
				cb_deselect_Deselect_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Deselect);
			return cb_deselect_Deselect_arrayB;
		}

		/// <summary>
		/// Calls the managed Deselect on the peer and returns its bytes as a new Java array; there
		/// are no arguments, so nothing needs copying back.
		/// </summary>
		static IntPtr n_Deselect (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443bCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Deselect ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/method[@name='deselect' and count(parameter)=0]"
		[Register ("deselect", "()[B", "GetDeselectHandler")]
		public virtual unsafe byte[] Deselect ()
		{
			// Signature ()[B: no arguments, byte array result.
			const string __id = "deselect.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned Java array is copied into a new managed byte[].
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached callback delegate for hltB, which returns nothing.
		/// </summary>
		static Delegate? cb_hltB_HltB_arrayB_V;
#pragma warning disable 0169
		static Delegate GetHltB_arrayBHandler ()
		{
			if (cb_hltB_HltB_arrayB_V == null)
				cb_hltB_HltB_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HltB_arrayB);
			return cb_hltB_HltB_arrayB_V;
		}

		/// <summary>
		/// Java-to-managed path for hltB: copy the identifier in, call the managed method, then
		/// copy the identifier back so Java sees any change.
		/// </summary>
		static void n_HltB_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			global::Com.ST.Syroza.Command.Iso14443bCommand __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443bCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller's array is read without taking ownership, so it is not freed here.
			byte[] identifier = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_identifier, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			__this.HltB (identifier);
			// Since hltB returns nothing, this copy-back is the only way changes to identifier
			// reach the Java caller.
			if (identifier != null)
				JNIEnv.CopyArray (identifier, native_identifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/method[@name='hltB' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("hltB", "([B)V", "GetHltB_arrayBHandler")]
		public virtual unsafe void HltB (byte[] identifier)
		{
			// Signature ([B)V: takes a byte array and returns void.
			const string __id = "hltB.([B)V";
			// The identifier bytes are copied into a temporary Java array for the duration of the
			// call.
			IntPtr native_identifier = JNIEnv.NewArray (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				// InvokeVirtualVoidMethod because no result is expected; an override in a Java
				// subclass runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java's version of the identifier back into the managed array, then
				// deletes the temporary Java array; the copy has to happen before the delete.
				if (identifier != null) {
					JNIEnv.CopyArray (native_identifier, identifier);
					JNIEnv.DeleteLocalRef (native_identifier);
				}				global::System.GC.KeepAlive (identifier);
			}
		}

		/// <summary>
		/// Cached callback delegate for iso14443bSelectTag.
		/// </summary>
		static Delegate? cb_iso14443bSelectTag_Iso14443bSelectTag_arrayB_arrayB;
#pragma warning disable 0169
		static Delegate GetIso14443bSelectTag_arrayBHandler ()
		{
			if (cb_iso14443bSelectTag_Iso14443bSelectTag_arrayB_arrayB == null)
				cb_iso14443bSelectTag_Iso14443bSelectTag_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Iso14443bSelectTag_arrayB);
			return cb_iso14443bSelectTag_Iso14443bSelectTag_arrayB_arrayB;
		}

		/// <summary>
		/// Java-to-managed path: the pupi array is copied in, the managed method runs, its result
		/// becomes a new Java array, and pupi is copied back.
		/// </summary>
		static IntPtr n_Iso14443bSelectTag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pupi)
		{
			global::Com.ST.Syroza.Command.Iso14443bCommand __this = global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443bCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pupi = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_pupi, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			// The return array is built first; the copy-back afterwards only changes the caller's
			// argument array.
			IntPtr __ret = JNIEnv.NewArray (__this.Iso14443bSelectTag (pupi));
			if (pupi != null)
				JNIEnv.CopyArray (pupi, native_pupi);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/method[@name='iso14443bSelectTag' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("iso14443bSelectTag", "([B)[B", "GetIso14443bSelectTag_arrayBHandler")]
		public virtual unsafe byte[] Iso14443bSelectTag (byte[] pupi)
		{
			// Signature ([B)[B: the pupi bytes in, a byte array out.
			const string __id = "iso14443bSelectTag.([B)[B";
			// Temporary Java copy of pupi; it is freed in finally once its contents have been
			// copied back.
			IntPtr native_pupi = JNIEnv.NewArray (pupi);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pupi);
				// Virtual call, so a Java subclass override of iso14443bSelectTag runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Changes made by Java to the pupi array are copied back into the caller's array
				// before the temporary is deleted.
				if (pupi != null) {
					JNIEnv.CopyArray (native_pupi, pupi);
					JNIEnv.DeleteLocalRef (native_pupi);
				}
				global::System.GC.KeepAlive (pupi);
			}
		}

		/// <summary>
		/// Cached callback delegate for reqB, which takes two byte parameters.
		/// </summary>
		static Delegate? cb_reqB_ReqB_BB_arrayB;
#pragma warning disable 0169
		static Delegate GetReqB_BBHandler ()
		{
			if (cb_reqB_ReqB_BB_arrayB == null)
				cb_reqB_ReqB_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_ReqB_BB);
			return cb_reqB_ReqB_BB_arrayB;
		}

		/// <summary>
		/// Both bytes arrive as plain values, so no arrays or references need managing; only the
		/// result is converted into a new Java array.
		/// </summary>
		static IntPtr n_ReqB_BB (IntPtr jnienv, IntPtr native__this, sbyte afi, sbyte param)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443bCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReqB (afi, param));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/method[@name='reqB' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("reqB", "(BB)[B", "GetReqB_BBHandler")]
		public virtual unsafe byte[] ReqB (sbyte afi, sbyte param)
		{
			// Signature (BB)[B: two Java bytes in, byte array out.
			const string __id = "reqB.(BB)[B";
			// Two stack slots whose order has to match the signature: afi first, param second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (afi);
			__args [1] = new JniArgumentValue (param);
			// Virtual invocation of reqB; primitive arguments need no cleanup, so there is no
			// try/finally.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached callback delegate for slotMarker.
		/// </summary>
		static Delegate? cb_slotMarker_SlotMarker_B_arrayB;
#pragma warning disable 0169
		static Delegate GetSlotMarker_BHandler ()
		{
			if (cb_slotMarker_SlotMarker_B_arrayB == null)
				cb_slotMarker_SlotMarker_B_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_L) n_SlotMarker_B);
			return cb_slotMarker_SlotMarker_B_arrayB;
		}

		/// <summary>
		/// Passes the Java byte slot number straight to the managed SlotMarker and returns its
		/// bytes as a new Java array.
		/// </summary>
		static IntPtr n_SlotMarker_B (IntPtr jnienv, IntPtr native__this, sbyte slotNumber)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443bCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SlotMarker (slotNumber));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/method[@name='slotMarker' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("slotMarker", "(B)[B", "GetSlotMarker_BHandler")]
		public virtual unsafe byte[] SlotMarker (sbyte slotNumber)
		{
			// Signature (B)[B: one byte in, byte array out.
			const string __id = "slotMarker.(B)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (slotNumber);
			// Virtual invocation; the single byte is passed by value.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Java array is copied to managed memory and its local reference is
			// released.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached callback delegate for wupB.
		/// </summary>
		static Delegate? cb_wupB_WupB_BB_arrayB;
#pragma warning disable 0169
		static Delegate GetWupB_BBHandler ()
		{
			if (cb_wupB_WupB_BB_arrayB == null)
				cb_wupB_WupB_BB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_L) n_WupB_BB);
			return cb_wupB_WupB_BB_arrayB;
		}

		/// <summary>
		/// Same shape as n_ReqB_BB, but it dispatches to WupB.
		/// </summary>
		static IntPtr n_WupB_BB (IntPtr jnienv, IntPtr native__this, sbyte afi, sbyte param)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.ST.Syroza.Command.Iso14443bCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WupB (afi, param));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.command']/class[@name='Iso14443bCommand']/method[@name='wupB' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("wupB", "(BB)[B", "GetWupB_BBHandler")]
		public virtual unsafe byte[] WupB (sbyte afi, sbyte param)
		{
			// Same (BB)[B signature as reqB but a different Java method name, so the two calls
			// resolve to different methods.
			const string __id = "wupB.(BB)[B";
			// Argument order afi then param, matching the Java parameter order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (afi);
			__args [1] = new JniArgumentValue (param);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the Java byte array result into a managed byte[].
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Member table for the outer Java class; every field, constructor and method id in this
		/// class is resolved through it against com/st/syroza/command/Iso14443bCommand.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/command/Iso14443bCommand", typeof (Iso14443bCommand));
	}
}
