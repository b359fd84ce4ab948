/*
 * Wraps a Java register class and its nested Java enum so .NET code can call them: each member
 * packs its arguments into JNI values, calls the Java member by name and JNI signature through the
 * static _members table, and wraps any returned Java reference as a managed peer. Calls from Java
 * into overridable methods go the other way: a cached delegate, built on demand by the handler
 * method named in each Register attribute, unwraps the raw handles and calls the managed virtual
 * method. Every outgoing call keeps its managed arguments alive with GC.KeepAlive until Java
 * returns, and deletes its temporary string references in a finally block. The two sbyte masks, 7
 * and -8, are bitwise complements that split a byte into its low three bits and its high five
 * bits.
 */
using System;

using Android.Runtime;

using System.Diagnostics;

using Com.ST.Syroza.Command;

using Java.Interop;
namespace Com.ST.Syroza.Type5.St25dv {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime']"
	[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterITTime", DoNotGenerateAcw=true)]
	public class ST25DVRegisterITTime : global::Com.ST.Syroza.STRegister {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime']/field[@name='IT_TIME_BIT_MASK']"
		[Register ("IT_TIME_BIT_MASK")]
		public const sbyte ItTimeBitMask = (sbyte) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime']/field[@name='RFU_BIT_MASK']"
		[Register ("RFU_BIT_MASK")]
		public const sbyte RfuBitMask = (sbyte) -8;
		/// <summary>
		/// Gives the JNI class handle of this Java class from _members; the new modifier hides the
		/// STRegister member of the same name, so code that names this type gets this class and not
		/// the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the peer table, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's own member table, so lookups
		/// resolve against this Java class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "Herein lies our generated constructor.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static table that every call in this class uses.
			get { return _members; }
		}

		/// <summary>
		/// Reports which Java class this binding stands for, for use by the base Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "Herein lies our generated constructor.")]
		protected override IntPtr ThresholdClass {
			// The same handle that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that was paired with the Java class when _members was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "Herein lies our generated constructor.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed back from Java; transfer
		/// says whether this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected ST25DVRegisterITTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime']/constructor[@name='ST25DVRegisterITTime' and count(parameter)=6]"
		[Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
		public unsafe ST25DVRegisterITTime (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature must match the Java constructor exactly, or the lookup fails: a
			// command object, an int (I), two Strings, the two nested STRegister types, and a V
			// return as every constructor has.
			const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_registerName = JNIEnv.NewString (registerName);
			IntPtr native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
			// The try ensures the string references and kept-alive objects are handled even when
			// the Java constructor throws.
			try {
				// Six stack slots in Java parameter order; they live only for this call and need
				// no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null managed argument is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : iso15693CustomCommand.Handle);
				// The int travels by value, with no reference to manage.
				__args [1] = new JniArgumentValue (registerAddress);
				__args [2] = new JniArgumentValue (native_registerName);
				__args [3] = new JniArgumentValue (native_registerContentDescription);
				// The cast to Java.Lang.Object exposes the Handle of the nested access-rights
				// wrapper; null again becomes a zero handle.
				__args [4] = new JniArgumentValue ((registerAccessRights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
				// Same null rule for the data-size argument.
				__args [5] = new JniArgumentValue ((registerDataSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
				// Creates the Java object for the runtime type of this instance, so a managed
				// subclass is created as its own Java class rather than as the base binding.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes the Java string references whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_registerName);
				// Second string reference, released the same way.
				JNIEnv.DeleteLocalRef (native_registerContentDescription);
				// Keeps the wrapper, and so its Java reference, from being collected while its raw
				// handle sat in __args.
				GC.KeepAlive (iso15693CustomCommand);
				// Same reason for the access-rights wrapper.
				GC.KeepAlive (registerAccessRights);
				// Same reason for the data-size wrapper.
				GC.KeepAlive (registerDataSize);
			}
		}

		/// <summary>
		/// Cache for the delegate Java calls when it runs isITTimeControlFieldEnabled on a managed
		/// subclass; it stays null until the handler below first runs.
		/// </summary>
		static Delegate? cb_isITTimeControlFieldEnabled_IsITTimeControlFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl__Z;
#pragma warning disable format
		/// <summary>
		/// Named in the Register attribute of IsITTimeControlFieldEnabled; it builds the delegate
		/// on the first call that finds the cache null and returns the cached one after that.
		/// </summary>
		static Delegate GetIsITTimeControlFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl_Handler ()
		{
			// Only a null cache triggers wrapping n_IsITTimeControlFieldEnabled..., whose
			// parameter pattern matches _JniMarshal_PPL_Z: two pointers, one object, boolean
			// result.
			if (cb_isITTimeControlFieldEnabled_IsITTimeControlFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl__Z == null)
				cb_isITTimeControlFieldEnabled_IsITTimeControlFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsITTimeControlFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl_);
			// Later calls return the same delegate without building it again.
			return cb_isITTimeControlFieldEnabled_IsITTimeControlFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl__Z;
		}

		/// <summary>
		/// Entry point when Java calls the method: jnienv, the handle of the Java this, and the
		/// argument handle; the boolean result goes back to Java as Z.
		/// </summary>
		static bool n_IsITTimeControlFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iTTimeControl)
		{
			// Finds the managed peer for the Java this; DoNotTransfer leaves the reference with
			// Java, and the ! assumes a peer exists.
			ST25DVRegisterITTime __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument may be a zero handle when Java passed null; the result is then a null
			// wrapper.
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl? iTTimeControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (native_iTTimeControl, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override runs; the ! only silences the nullable
			// warning, and a null argument still passes through.
			bool __ret = __this.IsITTimeControlFieldEnabled (iTTimeControl!);
			return __ret;
		}
#pragma warning restore format

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime']/method[@name='isITTimeControlFieldEnabled' and count(parameter)=1 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVRegisterITTime.ST25DVITTimeControl']]"
		[Register ("isITTimeControlFieldEnabled", "(Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;)Z", "GetIsITTimeControlFieldEnabled_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "Looked up at runtime.")]
		public virtual unsafe bool IsITTimeControlFieldEnabled (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl? iTTimeControl)
		{
			// Method name and JNI signature joined by a dot; Z marks the boolean return.
			const string __id = "isITTimeControlFieldEnabled.(Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle, i.e. Java null.
				__args [0] = new JniArgumentValue ((iTTimeControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iTTimeControl).Handle);
				// Runs the Java method on this object with Java's virtual dispatch and returns its
				// boolean.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the argument wrapper alive until Java has returned.
				GC.KeepAlive (iTTimeControl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
		[Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime;", "")]
		public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
		{
			// Static factory taking only the command object and returning this class.
			const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null command is passed to Java as null.
				__args [0] = new JniArgumentValue ((iso15693CustomCommand == null) ? IntPtr.Zero : iso15693CustomCommand.Handle);
				// Calls the static Java method; the result is a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference and takes over the local reference; the nullable
				// return type lets a null Java result come back as null.
				return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the command wrapper alive for the whole call.
				GC.KeepAlive (iso15693CustomCommand);
			}
		}

		static Delegate? cb_setITTimeControl_SetITTimeControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl__V;
#pragma warning disable format
		/// <summary>
		/// Named in the Register attribute of SetITTimeControl; builds the delegate once and reuses
		/// it.
		/// </summary>
		static Delegate GetSetITTimeControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl_Handler ()
		{
			// _JniMarshal_PPL_V matches two pointers, one object and a void result.
			if (cb_setITTimeControl_SetITTimeControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl__V == null)
				cb_setITTimeControl_SetITTimeControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetITTimeControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl_);
			// Returns the cached delegate.
			return cb_setITTimeControl_SetITTimeControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl__V;
		}

		/// <summary>
		/// Java-to-.NET entry for setITTimeControl; nothing is returned, matching V.
		/// </summary>
		static void n_SetITTimeControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iTTimeControl)
		{
			// Looks up the peer without taking over Java's reference.
			ST25DVRegisterITTime __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero argument handle yields a null wrapper.
			global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl? iTTimeControl = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (native_iTTimeControl, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override handle the value.
			__this.SetITTimeControl (iTTimeControl!);
		}
#pragma warning restore format

		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime']/method[@name='setITTimeControl' and count(parameter)=1 and parameter[1][@type='com.st.syroza.type5.st25dv.ST25DVRegisterITTime.ST25DVITTimeControl']]"
		[Register ("setITTimeControl", "(Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;)V", "GetSetITTimeControl_Lcom_st_syroza_type5_st25dv_ST25DVRegisterITTime_ST25DVITTimeControl_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "Looked up at runtime.")]
		public virtual unsafe void SetITTimeControl (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl? iTTimeControl)
		{
			// V marks a void return.
			const string __id = "setITTimeControl.(Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null again maps to a zero handle.
				__args [0] = new JniArgumentValue ((iTTimeControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iTTimeControl).Handle);
				// Runs the Java setter with virtual dispatch; any Java exception surfaces from
				// this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument alive until the call has finished.
				GC.KeepAlive (iTTimeControl);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterITTime", typeof (ST25DVRegisterITTime));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Design", "CA1034:Nested types should not be visible", Justification = "Required to pose as Android.Runtime.IJavaObject.")]
		[global::Android.Runtime.Register ("com/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl", DoNotGenerateAcw=true)]
		public sealed class ST25DVITTimeControl : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/field[@name='ITIME_000']"
			[Register ("ITIME_000")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl Itime000 {
				// Each read asks Java for the static field again, with no managed caching.
				get {
					// Field name and JNI type descriptor joined by a dot; the $ marks the nested
					// class.
					const string __id = "ITIME_000.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
					// Returns a local reference to the enum constant.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant and takes over the local reference; the ! assumes the
					// Java field is never null.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/field[@name='ITIME_001']"
			[Register ("ITIME_001")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl Itime001 {
				// Same pattern as Itime000, reading the ITIME_001 static field.
				get {
					const string __id = "ITIME_001.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/field[@name='ITIME_010']"
			[Register ("ITIME_010")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl Itime010 {
				// Reads the ITIME_010 field on every access.
				get {
					const string __id = "ITIME_010.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/field[@name='ITIME_011']"
			[Register ("ITIME_011")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl Itime011 {
				// Reads the ITIME_011 field on every access.
				get {
					const string __id = "ITIME_011.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/field[@name='ITIME_100']"
			[Register ("ITIME_100")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl Itime100 {
				// Reads the ITIME_100 field on every access.
				get {
					const string __id = "ITIME_100.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/field[@name='ITIME_101']"
			[Register ("ITIME_101")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl Itime101 {
				// Reads the ITIME_101 field on every access.
				get {
					const string __id = "ITIME_101.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/field[@name='ITIME_110']"
			[Register ("ITIME_110")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl Itime110 {
				// Reads the ITIME_110 field on every access.
				get {
					const string __id = "ITIME_110.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/field[@name='ITIME_111']"
			[Register ("ITIME_111")]
			public static global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl Itime111 {
				// Reads the ITIME_111 field on every access.
				get {
					const string __id = "ITIME_111.Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// JNI class handle of the nested Java enum, resolved through the nested _members
			/// rather than the outer class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "Herein lies our generated constructor.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The nested enum's own member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "Herein lies our generated constructor.")]
			protected override IntPtr ThresholdClass {
				// Same handle as the nested class_ref.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "Herein lies our generated constructor.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so outside code can only get instances that Java already holds, which
			/// matches Java enums not being creatable by callers.
			/// </summary>
			internal ST25DVITTimeControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl? ValueOf (string? name)
			{
				// Java's valueOf looks up a constant by its exact name, so "ITIME_010" yields the
				// object that Itime010 returns.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's Enum.valueOf throws IllegalArgumentException when no constant has
					// that name, and that reaches the caller as a Java exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned constant and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the string reference even if the lookup threw.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25dv']/class[@name='ST25DVRegisterITTime.ST25DVITTimeControl']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;", "")]
			public static unsafe global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl[] Values ()
			{
				// Takes no arguments and returns an array of the enum.
				const string __id = "values.()[Lcom/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl;";
				// Null arguments, because values takes none; Java returns a new array on each
				// call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a managed array of wrappers in the same order, taking
				// over the local reference.
				return (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.Type5.St25dv.ST25DVRegisterITTime.ST25DVITTimeControl))!;
			}

			/// <summary>
			/// Member table for the nested enum class, used by its constant getters, ValueOf and
			/// Values.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25dv/ST25DVRegisterITTime$ST25DVITTimeControl", typeof (ST25DVITTimeControl));
		}
	}
}
