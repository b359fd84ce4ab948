/*
 * Wraps four Java register classes from the ST25TV package as managed peers over JNI: counter
 * configuration, counter value, EAS security activation and key id. Each derives from STRegister
 * and routes every call through its own static JniPeerMembers table, keyed by "name.signature"
 * strings, so a managed property or method forwards to the Java method with that signature. An
 * instance comes either from the six-argument constructor, which creates a new Java object, or
 * from the static NewInstance factory, which wraps the object Java returns. When Java calls an
 * overridable member, it reaches managed overrides through static n_ callbacks whose delegates are
 * created once and cached per class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.ST.Syroza.Type5.St25tv;

namespace Com.ST.Syroza.Type5.St25tv {
  /// <summary>
  /// Maps this managed type onto the Java class named in the attribute; DoNotGenerateAcw means no
  /// Java callable wrapper is produced for this type itself, because the Java class already exists.
  /// </summary>
  [Android.Runtime.RegisterAttribute("com/st/syroza/type5/st25tv/ST25TVRegisterCounterConfiguration", DoNotGenerateAcw=true)]
  public class ST25TVRegisterCounterConfiguration : global::Com.ST.Syroza.STRegister {
    /// <summary>
    /// Hides STRegister's class_ref with the JNI class handle held by _members, so code that asks
    /// this type for its class gets this Java class and not the parent's.
    /// </summary>
    internal new static System.IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Returning this class's own table makes lookups through JniPeerMembers resolve against this
    /// Java class instead of STRegister's.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType tell the runtime where the Java implementation for this
    /// type begins, which it uses to decide whether a call on a managed subclass goes to an
    /// override or to Java.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Used when the runtime wraps an existing Java object, such as a NewInstance result or the
    /// receiver of a callback; the reference and its ownership rule pass straight to STRegister.
    /// </summary>
    protected ST25TVRegisterCounterConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterCounterConfiguration']/constructor[@name='ST25TVRegisterCounterConfiguration' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
    [Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
    public unsafe ST25TVRegisterCounterConfiguration (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // JNI signature of the six-argument Java constructor; it must list the Java parameter types
      // exactly and in order, or the constructor lookup fails.
      const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";

      // A non-zero handle means a Java object is already bound to this managed instance, and
      // creating another would give it a second Java peer, so the constructor stops here.
      if (Handle != IntPtr.Zero)
        return;

      // Both managed strings are copied into new Java strings; these are JNI local references
      // owned by this method and released in the finally block.
      var native_registerName = JNIEnv.NewString (registerName);
      var native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
      try {
        // Six stack slots, one per Java parameter in declaration order; a null command,
        // access-rights or data-size wrapper is sent as a zero handle, which Java receives as
        // null.
        JniArgumentValue* __args = stackalloc JniArgumentValue [6];
        __args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
        __args [1] = new JniArgumentValue (registerAddress);
        __args [2] = new JniArgumentValue (native_registerName);
        __args [3] = new JniArgumentValue (native_registerContentDescription);
        __args [4] = new JniArgumentValue (registerAccessRights == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
        __args [5] = new JniArgumentValue (registerDataSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
        // StartCreateInstance creates the Java object for the runtime type of this, and
        // FinishCreateInstance completes construction when that type is a managed subclass;
        // SetHandle sits between them so the peer is bound and owns the local reference before
        // constructor code can call back into managed overrides.
        var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
      } finally {
        // Runs whether or not construction succeeds, so a throwing Java constructor still leaves
        // no local string references behind.
        JNIEnv.DeleteLocalRef (native_registerName);
        JNIEnv.DeleteLocalRef (native_registerContentDescription);
        // Keeps the three wrappers reachable until the JNI call has finished with their handles,
        // so a garbage collection during construction cannot release a handle that is still in the
        // argument array.
        global::System.GC.KeepAlive (iso15693CustomCommand);
        global::System.GC.KeepAlive (registerAccessRights);
        global::System.GC.KeepAlive (registerDataSize);
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed isCounterEnabled callback; the static field builds
    /// it once and keeps it alive while Java may still call through it.
    /// </summary>
    static Delegate? cb_isCounterEnabled_IsCounterEnabled_Z;
    /// <summary>
    /// Named as the third value of the getter's Register attribute; the runtime asks for it when it
    /// connects a managed subclass to Java, and the null check makes every later call return the
    /// same delegate.
    /// </summary>
    static Delegate GetIsCounterEnabledHandler ()
    {
      if (cb_isCounterEnabled_IsCounterEnabled_Z is null)
        cb_isCounterEnabled_IsCounterEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCounterEnabled);
      return cb_isCounterEnabled_IsCounterEnabled_Z;
    }

    /// <summary>
    /// Java reaches this when isCounterEnabled is called on the Java peer of a managed subclass; it
    /// finds the managed object for native__this without taking ownership of that reference and
    /// reads the virtual property, so a managed override supplies the answer.
    /// </summary>
    static bool n_IsCounterEnabled (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return __this.IsCounterEnabled;
    }

    /// <summary>
    /// Same lazy caching as for the getter, here for the setIsCounterEnabled callback, which
    /// carries one boolean besides the environment and receiver pointers.
    /// </summary>
    static Delegate? cb_setIsCounterEnabled_SetIsCounterEnabled_Z_V;
    static Delegate GetSetIsCounterEnabled_ZHandler ()
    {
      if (cb_setIsCounterEnabled_SetIsCounterEnabled_Z_V is null)
        cb_setIsCounterEnabled_SetIsCounterEnabled_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsCounterEnabled_Z);
      return cb_setIsCounterEnabled_SetIsCounterEnabled_Z_V;
    }

    /// <summary>
    /// Looks up the managed peer without owning its reference, then assigns through the virtual
    /// setter so a managed override sees the value Java passed.
    /// </summary>
    static void n_SetIsCounterEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isCounterEnabled)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.IsCounterEnabled = isCounterEnabled;
    }

    /// <summary>
    /// The getter and setter forward to isCounterEnabled and setIsCounterEnabled on the Java
    /// object; the flag lives on the Java side and nothing is cached here, so each read is a JNI
    /// call.
    /// </summary>
    public virtual unsafe bool IsCounterEnabled {
      // The third value must match the handler method's name above; renaming either one cuts
      // managed overrides off from Java callers.
      [Register ("isCounterEnabled", "()Z", "GetIsCounterEnabledHandler")]
      get {
        const string __id = "isCounterEnabled.()Z";
        // Java.Interop picks a virtual or non-virtual JNI call depending on whether this is an
        // instance of a managed subclass, which stops an override that calls base from looping
        // back into itself.
        var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        return __rm;
      }

      [Register ("setIsCounterEnabled", "(Z)V", "GetSetIsCounterEnabled_ZHandler")]
      set {
        const string __id = "setIsCounterEnabled.(Z)V";
        // One stack slot for the new boolean; the Java method returns nothing.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (value);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterCounterConfiguration']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
    [Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25tv/ST25TVRegisterCounterConfiguration;", "")]
    public static unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterConfiguration? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
    {
      // Signature of the static Java factory that builds this register from a custom command
      // alone; no address, names or access settings are passed from here.
      const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25tv/ST25TVRegisterCounterConfiguration;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null command becomes a zero handle, a Java null; how the factory treats it is decided
        // on the Java side.
        __args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
        // A static call, so no receiver is involved; the returned object arrives as a JNI local
        // reference.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        // TransferLocalRef hands that local reference to the returned wrapper, which then owns and
        // releases it; an existing managed peer for the same Java object may be returned instead
        // of a new one.
        return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps the command wrapper alive until the static call has finished with its handle.
        global::System.GC.KeepAlive (iso15693CustomCommand);
      }
    }

    /// <summary>
    /// Cached delegate for the resetCounter callback, which takes no argument and returns nothing.
    /// </summary>
    static Delegate? cb_resetCounter_ResetCounter_V;
    static Delegate GetResetCounterHandler ()
    {
      if (cb_resetCounter_ResetCounter_V is null)
        cb_resetCounter_ResetCounter_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetCounter);
      return cb_resetCounter_ResetCounter_V;
    }

    /// <summary>
    /// Calls the virtual ResetCounter on the managed peer, so a managed override replaces the Java
    /// behaviour when Java invokes resetCounter.
    /// </summary>
    static void n_ResetCounter (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.ResetCounter ();
    }

    /// <summary>
    /// Forwards to the Java resetCounter with no arguments; any change happens on the Java side,
    /// because this managed class holds no counter state of its own.
    /// </summary>
    [Register ("resetCounter", "()V", "GetResetCounterHandler")]
    public virtual unsafe void ResetCounter ()
    {
      const string __id = "resetCounter.()V";
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
    }

    /// <summary>
    /// Per-class lookup table built from the Java class name and this managed type; method IDs for
    /// the __id strings above are resolved through it on first use, so a misspelled name or
    /// signature fails at the call that uses it, not at load time.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25tv/ST25TVRegisterCounterConfiguration", typeof (ST25TVRegisterCounterConfiguration));
  }
}

namespace Com.ST.Syroza.Type5.St25tv {
  /// <summary>
  /// Binds ST25TVRegisterCounterValue to its Java class; apart from the construction members shared
  /// with the other registers, it exposes only a read-only counter value.
  /// </summary>
  [Android.Runtime.RegisterAttribute("com/st/syroza/type5/st25tv/ST25TVRegisterCounterValue", DoNotGenerateAcw=true)]
  public class ST25TVRegisterCounterValue : global::Com.ST.Syroza.STRegister {
    /// <summary>
    /// JNI class handle for this Java class, hiding the one STRegister provides.
    /// </summary>
    internal new static System.IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Gives the runtime this class's member table in place of the parent's.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// This Java class's handle, marking where Java code takes over from managed overrides for
    /// calls on this type.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// The managed type recorded in _members, paired with the class handle above.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java reference that already exists; what happens to that reference follows the
    /// transfer value.
    /// </summary>
    protected ST25TVRegisterCounterValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterCounterValue']/constructor[@name='ST25TVRegisterCounterValue' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
    [Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
    public unsafe ST25TVRegisterCounterValue (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // The same six-parameter constructor signature as the other registers here; the order of the
      // argument slots below must follow it.
      const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";

      // Returns at once when a Java peer is already attached, so no second Java object is created.
      if (Handle != IntPtr.Zero)
        return;

      // Two local string references, deleted in the finally block below.
      var native_registerName = JNIEnv.NewString (registerName);
      var native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [6];
        // The command, access-rights and data-size wrappers each become their handle, or zero for
        // null.
        __args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
        __args [1] = new JniArgumentValue (registerAddress);
        __args [2] = new JniArgumentValue (native_registerName);
        __args [3] = new JniArgumentValue (native_registerContentDescription);
        __args [4] = new JniArgumentValue (registerAccessRights == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
        __args [5] = new JniArgumentValue (registerDataSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
        // Create, bind, then finish, in that order, so the handle is set before any callback from
        // Java construction reaches this object.
        var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
      } finally {
        // Cleanup runs even if construction throws.
        JNIEnv.DeleteLocalRef (native_registerName);
        JNIEnv.DeleteLocalRef (native_registerContentDescription);
        // Holds the wrappers until the JNI call no longer needs their handles.
        global::System.GC.KeepAlive (iso15693CustomCommand);
        global::System.GC.KeepAlive (registerAccessRights);
        global::System.GC.KeepAlive (registerDataSize);
      }
    }

    /// <summary>
    /// Delegate cache for the getCounterValue callback, filled on first request and reused
    /// afterwards.
    /// </summary>
    static Delegate? cb_getCounterValue_GetCounterValue_I;
    static Delegate GetGetCounterValueHandler ()
    {
      if (cb_getCounterValue_GetCounterValue_I is null)
        cb_getCounterValue_GetCounterValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCounterValue);
      return cb_getCounterValue_GetCounterValue_I;
    }

    /// <summary>
    /// Reads the virtual CounterValue on the managed peer for a Java caller and returns that int
    /// unchanged.
    /// </summary>
    static int n_GetCounterValue (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return __this.CounterValue;
    }

    /// <summary>
    /// Read-only: only getCounterValue is connected, so there is no setter and no setter callback;
    /// each read calls Java and returns its int as it is.
    /// </summary>
    public virtual unsafe int CounterValue {
      [Register ("getCounterValue", "()I", "GetGetCounterValueHandler")]
      get {
        const string __id = "getCounterValue.()I";
        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        return __rm;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterCounterValue']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
    [Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25tv/ST25TVRegisterCounterValue;", "")]
    public static unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterValue? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
    {
      // Factory that takes only the custom command; no register address is passed from here.
      const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25tv/ST25TVRegisterCounterValue;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
        // Static Java call; its local-reference result is wrapped on the next line and owned by
        // the returned object.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterCounterValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps the command reachable until the call returns.
        global::System.GC.KeepAlive (iso15693CustomCommand);
      }
    }

    /// <summary>
    /// Lookup table for this class; every __id above resolves through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25tv/ST25TVRegisterCounterValue", typeof (ST25TVRegisterCounterValue));
  }
}

namespace Com.ST.Syroza.Type5.St25tv {
  /// <summary>
  /// Binds ST25TVRegisterEasSecurityActivation; its own member is a readable and writable boolean
  /// that forwards to isEasWriteProtected and setIsEasWriteProtected.
  /// </summary>
  [Android.Runtime.RegisterAttribute("com/st/syroza/type5/st25tv/ST25TVRegisterEasSecurityActivation", DoNotGenerateAcw=true)]
  public class ST25TVRegisterEasSecurityActivation : global::Com.ST.Syroza.STRegister {
    /// <summary>
    /// Returns this Java class's handle rather than STRegister's.
    /// </summary>
    internal new static System.IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Member table used for all JNI lookups on this type.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Class handle where managed overriding stops and Java code answers.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Managed counterpart of the threshold class above.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java reference under the given ownership rule.
    /// </summary>
    protected ST25TVRegisterEasSecurityActivation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterEasSecurityActivation']/constructor[@name='ST25TVRegisterEasSecurityActivation' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
    [Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
    public unsafe ST25TVRegisterEasSecurityActivation (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Must stay identical to the Java constructor's descriptor, one type per slot below.
      const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";

      // An instance that already has a Java peer is left as it is.
      if (Handle != IntPtr.Zero)
        return;

      // Local string references owned here until the finally block deletes them.
      var native_registerName = JNIEnv.NewString (registerName);
      var native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
      try {
        // Null wrappers are passed as zero handles, which Java reads as null.
        JniArgumentValue* __args = stackalloc JniArgumentValue [6];
        __args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
        __args [1] = new JniArgumentValue (registerAddress);
        __args [2] = new JniArgumentValue (native_registerName);
        __args [3] = new JniArgumentValue (native_registerContentDescription);
        __args [4] = new JniArgumentValue (registerAccessRights == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
        __args [5] = new JniArgumentValue (registerDataSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
        // The handle is bound between the two creation steps, so managed overrides are reachable
        // during Java construction.
        var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
      } finally {
        // Frees the string references on success and on failure alike.
        JNIEnv.DeleteLocalRef (native_registerName);
        JNIEnv.DeleteLocalRef (native_registerContentDescription);
        // Holds the wrappers until their handles are no longer needed.
        global::System.GC.KeepAlive (iso15693CustomCommand);
        global::System.GC.KeepAlive (registerAccessRights);
        global::System.GC.KeepAlive (registerDataSize);
      }
    }

    /// <summary>
    /// Lazily built and cached delegate for the isEasWriteProtected callback.
    /// </summary>
    static Delegate? cb_isEasWriteProtected_IsEasWriteProtected_Z;
    /// <summary>
    /// Found by the name given in the getter's Register attribute.
    /// </summary>
    static Delegate GetIsEasWriteProtectedHandler ()
    {
      if (cb_isEasWriteProtected_IsEasWriteProtected_Z is null)
        cb_isEasWriteProtected_IsEasWriteProtected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEasWriteProtected);
      return cb_isEasWriteProtected_IsEasWriteProtected_Z;
    }

    /// <summary>
    /// Java entry that reads the virtual IsEasWriteProtected on the managed peer, so a subclass
    /// override answers.
    /// </summary>
    static bool n_IsEasWriteProtected (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterEasSecurityActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return __this.IsEasWriteProtected;
    }

    /// <summary>
    /// Delegate cache for the setIsEasWriteProtected callback, which carries one boolean.
    /// </summary>
    static Delegate? cb_setIsEasWriteProtected_SetIsEasWriteProtected_Z_V;
    static Delegate GetSetIsEasWriteProtected_ZHandler ()
    {
      if (cb_setIsEasWriteProtected_SetIsEasWriteProtected_Z_V is null)
        cb_setIsEasWriteProtected_SetIsEasWriteProtected_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsEasWriteProtected_Z);
      return cb_setIsEasWriteProtected_SetIsEasWriteProtected_Z_V;
    }

    /// <summary>
    /// Passes the flag from Java into the virtual setter of the managed peer.
    /// </summary>
    static void n_SetIsEasWriteProtected_Z (IntPtr jnienv, IntPtr native__this, bool isEasWriteProtected)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterEasSecurityActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.IsEasWriteProtected = isEasWriteProtected;
    }

    /// <summary>
    /// Reading or writing the flag is always a JNI call to the Java object; the managed side keeps
    /// no copy of it.
    /// </summary>
    public virtual unsafe bool IsEasWriteProtected {
      [Register ("isEasWriteProtected", "()Z", "GetIsEasWriteProtectedHandler")]
      get {
        const string __id = "isEasWriteProtected.()Z";
        // Returns the boolean the Java getter reports.
        var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        return __rm;
      }

      [Register ("setIsEasWriteProtected", "(Z)V", "GetSetIsEasWriteProtected_ZHandler")]
      set {
        // One boolean argument for the Java setter, which returns nothing.
        const string __id = "setIsEasWriteProtected.(Z)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (value);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterEasSecurityActivation']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand']]"
    [Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25tv/ST25TVRegisterEasSecurityActivation;", "")]
    public static unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterEasSecurityActivation? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand)
    {
      // Static factory signature taking only the custom command.
      const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;)Lcom/st/syroza/type5/st25tv/ST25TVRegisterEasSecurityActivation;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
        // The returned local reference is wrapped and owned by the result on the next line.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterEasSecurityActivation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps the command alive for the duration of the static call.
        global::System.GC.KeepAlive (iso15693CustomCommand);
      }
    }

    /// <summary>
    /// Lookup table for ST25TVRegisterEasSecurityActivation.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25tv/ST25TVRegisterEasSecurityActivation", typeof (ST25TVRegisterEasSecurityActivation));
  }
}

namespace Com.ST.Syroza.Type5.St25tv {
  /// <summary>
  /// Binds ST25TVRegisterKeyId; it exposes a read-only key id, and unlike the other three registers
  /// here its factory also takes a register address.
  /// </summary>
  [Android.Runtime.RegisterAttribute("com/st/syroza/type5/st25tv/ST25TVRegisterKeyId", DoNotGenerateAcw=true)]
  public class ST25TVRegisterKeyId : global::Com.ST.Syroza.STRegister {
    /// <summary>
    /// This Java class's handle, in place of STRegister's.
    /// </summary>
    internal new static System.IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Supplies this class's member table to the runtime.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Boundary class handle between managed overrides and Java code.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Managed type paired with that handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java object under the given ownership rule.
    /// </summary>
    protected ST25TVRegisterKeyId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterKeyId']/constructor[@name='ST25TVRegisterKeyId' and count(parameter)=6 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.st.syroza.STRegister.RegisterAccessRights'] and parameter[6][@type='com.st.syroza.STRegister.RegisterDataSize']]"
    [Register (".ctor", "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V", "")]
    public unsafe ST25TVRegisterKeyId (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress, string? registerName, string? registerContentDescription, global::Com.ST.Syroza.STRegister.RegisterAccessRights? registerAccessRights, global::Com.ST.Syroza.STRegister.RegisterDataSize? registerDataSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Descriptor for the six-argument Java constructor; the slots below follow its order.
      const string __id = "(Lcom/st/syroza/command/Iso15693CustomCommand;ILjava/lang/String;Ljava/lang/String;Lcom/st/syroza/STRegister$RegisterAccessRights;Lcom/st/syroza/STRegister$RegisterDataSize;)V";

      // No second Java object is created when a peer is already bound.
      if (Handle != IntPtr.Zero)
        return;

      // Java copies of the two strings, freed in the finally block.
      var native_registerName = JNIEnv.NewString (registerName);
      var native_registerContentDescription = JNIEnv.NewString (registerContentDescription);
      try {
        // Command, address, two strings, access rights and data size, in Java parameter order.
        JniArgumentValue* __args = stackalloc JniArgumentValue [6];
        __args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
        __args [1] = new JniArgumentValue (registerAddress);
        __args [2] = new JniArgumentValue (native_registerName);
        __args [3] = new JniArgumentValue (native_registerContentDescription);
        __args [4] = new JniArgumentValue (registerAccessRights == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerAccessRights).Handle);
        __args [5] = new JniArgumentValue (registerDataSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerDataSize).Handle);
        // Object creation and handle binding happen in the same order as in the other register
        // constructors.
        var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
      } finally {
        // Deletes the string references even when construction fails.
        JNIEnv.DeleteLocalRef (native_registerName);
        JNIEnv.DeleteLocalRef (native_registerContentDescription);
        // Keeps the three wrappers reachable through the call.
        global::System.GC.KeepAlive (iso15693CustomCommand);
        global::System.GC.KeepAlive (registerAccessRights);
        global::System.GC.KeepAlive (registerDataSize);
      }
    }

    /// <summary>
    /// Cache for the getKeyId callback delegate, created on first request.
    /// </summary>
    static Delegate? cb_getKeyId_GetKeyId_I;
    static Delegate GetGetKeyIdHandler ()
    {
      if (cb_getKeyId_GetKeyId_I is null)
        cb_getKeyId_GetKeyId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetKeyId);
      return cb_getKeyId_GetKeyId_I;
    }

    /// <summary>
    /// Returns the virtual KeyId of the managed peer to a Java caller.
    /// </summary>
    static int n_GetKeyId (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterKeyId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return __this.KeyId;
    }

    /// <summary>
    /// Read-only int from the Java getKeyId, fetched anew on every access; no setter exists on this
    /// type.
    /// </summary>
    public virtual unsafe int KeyId {
      [Register ("getKeyId", "()I", "GetGetKeyIdHandler")]
      get {
        const string __id = "getKeyId.()I";
        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        return __rm;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type5.st25tv']/class[@name='ST25TVRegisterKeyId']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.st.syroza.command.Iso15693CustomCommand'] and parameter[2][@type='int']]"
    [Register ("newInstance", "(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25tv/ST25TVRegisterKeyId;", "")]
    public static unsafe global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterKeyId? NewInstance (global::Com.ST.Syroza.Command.Iso15693CustomCommand? iso15693CustomCommand, int registerAddress)
    {
      // This factory takes the command and an int address, unlike the single-argument factories
      // above, so the descriptor carries an extra I.
      const string __id = "newInstance.(Lcom/st/syroza/command/Iso15693CustomCommand;I)Lcom/st/syroza/type5/st25tv/ST25TVRegisterKeyId;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (iso15693CustomCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) iso15693CustomCommand).Handle);
        // The address goes to Java as a plain int, with no range check on this side.
        __args [1] = new JniArgumentValue (registerAddress);
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        // The result's local reference is handed to the returned wrapper, which owns it from then
        // on.
        return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type5.St25tv.ST25TVRegisterKeyId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps the command wrapper alive until the factory call has returned.
        global::System.GC.KeepAlive (iso15693CustomCommand);
      }
    }

    /// <summary>
    /// Lookup table for ST25TVRegisterKeyId, resolving the __id strings of this class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type5/st25tv/ST25TVRegisterKeyId", typeof (ST25TVRegisterKeyId));
  }
}
