/*
 * Wraps a Java tag object so that managed code can read and change its areas: how many there are,
 * where each one starts, how large it is, its password length and its read/write protection. Each
 * public member packs its arguments into a JNI argument block and invokes the Java method named by
 * its "name.signature" string through the shared `_members` table. Each static `Get…Handler`
 * method builds and caches a delegate the other way round: Java calls the delegate, which finds
 * the managed peer and calls the virtual member, so managed subclasses can override Java
 * behaviour. Objects are created through the Java constructor that takes a reader interface and a
 * byte array.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.ST.Syroza.Type4a;

/// <summary>
/// <para>This class represents a NFC Tag or Inventory following the NFC forum Type 4 protocols.</para>
/// 
/// <para>This class describes all the custom commands to manage those tags features.<br />These features consist of: </para>
/// <list type="bullet">
/// <item>
/// <description>Multi-area</description>
/// </item>
/// </list>
/// </summary>
[global::Android.Runtime.Register("com/st/syroza/type4a/STType4MultiAreaTag", DoNotGenerateAcw=true)]
public partial class STType4MultiAreaTag : global::Com.ST.Syroza.Type4a.STType4Tag, global::Com.ST.Syroza.IMultiAreaInterface
{
	/// <summary>
	/// Mirrors the Java interface's integer constants by name through Register: `Area1` to `Area4`
	/// hold the values 1 to 4. Callers can pass these as the `area` argument of the per-area
	/// methods below.
	/// </summary>
	public static class InterfaceConsts {
		[global::Android.Runtime.Register ("AREA1")]
		public const int Area1 = 1;

		[global::Android.Runtime.Register ("AREA2")]
		public const int Area2 = 2;

		[global::Android.Runtime.Register ("AREA3")]
		public const int Area3 = 3;

		[global::Android.Runtime.Register ("AREA4")]
		public const int Area4 = 4;
	}

	/// <summary>
	/// One lazily filled delegate slot per Java-callable member. Each slot is set on the first call
	/// to its matching handler method and reused after that, so each callback delegate is built at
	/// most once and stays referenced by a static field while Java may hold it.
	/// </summary>
	static Delegate? cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I;
	static Delegate? cb_getNumberOfAreas_GetNumberOfAreas_I;
	static Delegate? cb_setNumberOfAreas_SetNumberOfAreas_I_V;
	static Delegate? cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I;
	static Delegate? cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I;
	static Delegate? cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I;
	static Delegate? cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I;
	static Delegate? cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;
	static Delegate? cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I;
	static Delegate? cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;
	static Delegate? cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;
	static Delegate? cb_isAreaNumberValid_IsAreaNumberValid_I_Z;
	static Delegate? cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;
	static Delegate? cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;

	/// <summary>
	/// The single JNI member table for this class, keyed by the Java class name. Every instance
	/// call below resolves its Java method through this table by the "name.signature" string.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/type4a/STType4MultiAreaTag", typeof (STType4MultiAreaTag));

	/// <inheritdoc />
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			// Returns the static table rather than the base class's, so method lookups resolve
			// against this Java class.
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Gives the runtime the Java class handle that this wrapper binds to. `ThresholdClass` and
		// `ThresholdType` together let the invoke helpers tell whether `this` is exactly this
		// class or a managed subclass.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Gives the managed type paired with `ThresholdClass`. A managed subclass that overrides a
		// member and calls base must reach the Java implementation, not its own override again,
		// and this type is part of how that dispatch is chosen.
		get { return _members.ManagedPeerType; }
	}

	internal static new IntPtr class_ref {
		get {
			// Hides the base class's `class_ref` with this class's own Java class handle, so code
			// in this assembly that asks for the class reference gets `STType4MultiAreaTag` rather
			// than its parent.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Used when the runtime wraps an existing Java object. `transfer` says whether the wrapper
	/// takes over the JNI reference it is given or leaves it with the caller.
	/// </summary>
	protected STType4MultiAreaTag (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/constructor[@name='STType4MultiAreaTag' and count(parameter)=2 and parameter[1][@type='com.st.syroza.RFReaderInterface'] and parameter[2][@type='byte[]']]"
	[global::Android.Runtime.Register (".ctor", "(Lcom/st/syroza/RFReaderInterface;[B)V", "")]
	public unsafe STType4MultiAreaTag (global::Com.ST.Syroza.IRFReaderInterface? readerInterface, byte[] uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The handle is already set when the Java side created the object first and is now
		// building its managed peer. Returning here stops a second Java object from being
		// constructed.
		if (Handle != IntPtr.Zero)
			return;

		// The managed `uid` array is copied into a new Java byte array, because the Java
		// constructor can only take a JNI array reference.
		global::System.IntPtr native_uid = JNIEnv.NewArray (uid);
		try {
			// The two JNI arguments live on the stack for this call only. Their order must match
			// the signature string: reader first, then the byte array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null reader is passed to Java as a null reference. Otherwise the wrapper's
			// underlying Java handle is passed.
			__args [0] = new JniArgumentValue ((object?) readerInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) readerInterface).Handle);
			__args [1] = new JniArgumentValue (native_uid);
			// Passing `GetType()` lets a managed subclass get an instance of its own Java
			// counterpart instead of this class. The same signature string picks the constructor
			// in both the start and the finish step.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", GetType (), __args);
			// The new object's local reference is handed to this wrapper, which then owns it. This
			// must happen before the finish step so that `this` already has a handle when the Java
			// constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object started above, using the same argument
			// block.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/st/syroza/RFReaderInterface;[B)V", this, __args);
		} finally {
			// Any change the Java constructor made to the array is copied back into the caller's
			// `uid`. The temporary Java array's local reference is then released, so repeated
			// constructions do not pile up local references.
			if (uid != null) {
				JNIEnv.CopyArray (native_uid, uid);
				JNIEnv.DeleteLocalRef (native_uid);
			}
			// Keeps both managed arguments reachable until the JNI calls above have finished with
			// their handles.
			GC.KeepAlive (readerInterface);
			GC.KeepAlive (uid);
		}
	}

	#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate that Java calls when `getMaxNumberOfAreas` is invoked on an object with
	/// a managed peer. The handler's name is the third argument of that method's Register
	/// attribute.
	/// </summary>
	static Delegate GetGetMaxNumberOfAreasHandler ()
	{
		// This is the lazy cache: the first call wraps `n_GetMaxNumberOfAreas` and stores it, and
		// later calls return the same delegate.
		if (cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I is null)
			cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxNumberOfAreas);
		return cb_getMaxNumberOfAreas_GetMaxNumberOfAreas_I;

		// Entry point from Java. It receives the JNI environment and the Java `this`, and returns
		// the managed property's value as a JNI int.
		static int n_GetMaxNumberOfAreas (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java object. `DoNotTransfer` is used
			// because the reference belongs to the running JNI call, not to this code.
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxNumberOfAreas;
		}
	}
#pragma warning restore 0169

	public virtual unsafe int MaxNumberOfAreas {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getMaxNumberOfAreas' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMaxNumberOfAreas", "()I", "GetGetMaxNumberOfAreasHandler")]
		get {
			// No arguments are passed, so the argument block is null. The int result comes
			// straight from the Java method.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxNumberOfAreas.()I", this, null);
		}
	}

	#pragma warning disable 0169
	/// <summary>
	/// Java-to-managed bridge for `getNumberOfAreas`, cached in the same way as the other handlers.
	/// </summary>
	static Delegate GetGetNumberOfAreasHandler ()
	{
		if (cb_getNumberOfAreas_GetNumberOfAreas_I is null)
			cb_getNumberOfAreas_GetNumberOfAreas_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberOfAreas);
		return cb_getNumberOfAreas_GetNumberOfAreas_I;

		static int n_GetNumberOfAreas (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed override of the getter answers the
			// Java call.
			return __this.NumberOfAreas;
		}
	}
#pragma warning restore 0169

	#pragma warning disable 0169
	/// <summary>
	/// Java-to-managed bridge for `setNumberOfAreas`. It is kept apart from the getter's handler
	/// because Java sees two separate methods.
	/// </summary>
	static Delegate GetSetNumberOfAreas_IHandler ()
	{
		if (cb_setNumberOfAreas_SetNumberOfAreas_I_V is null)
			cb_setNumberOfAreas_SetNumberOfAreas_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumberOfAreas_I);
		return cb_setNumberOfAreas_SetNumberOfAreas_I_V;

		static void n_SetNumberOfAreas_I (IntPtr jnienv, IntPtr native__this, int nbOfAreas)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property runs the virtual setter. In a managed subclass that
			// overrides it, the override handles the Java call.
			__this.NumberOfAreas = nbOfAreas;
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// One property maps to two Java methods: the getter to `getNumberOfAreas()I` and the setter to
	/// `setNumberOfAreas(I)V`. Each is registered and dispatched on its own.
	/// </summary>
	public virtual unsafe int NumberOfAreas {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getNumberOfAreas' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getNumberOfAreas", "()I", "GetGetNumberOfAreasHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getNumberOfAreas.()I", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='setNumberOfAreas' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setNumberOfAreas", "(I)V", "GetSetNumberOfAreas_IHandler")]
		set {
			// Setting `NumberOfAreas = 3` puts 3 into the single int slot, which becomes the
			// `nbOfAreas` argument on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The Java method returns nothing. Whatever it does with an unsupported count is
			// decided on the Java side and is not checked here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNumberOfAreas.(I)V", this, __args);
		}
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge so that Java calls of `getAreaFromBlockAddress` reach a managed override.
	/// </summary>
	static Delegate GetGetAreaFromBlockAddress_IHandler ()
	{
		if (cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I is null)
			cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetAreaFromBlockAddress_I);
		return cb_getAreaFromBlockAddress_GetAreaFromBlockAddress_I_I;

		static int n_GetAreaFromBlockAddress_I (IntPtr jnienv, IntPtr native__this, int blockOffset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java block offset is passed unchanged to the managed method, and its int result
			// is returned to Java.
			return __this.GetAreaFromBlockAddress (blockOffset);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getAreaFromBlockAddress' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getAreaFromBlockAddress", "(I)I", "GetGetAreaFromBlockAddress_IHandler")]
	public virtual unsafe int GetAreaFromBlockAddress (int blockOffset)
	{
		// The block offset is sent unchanged as the one int argument. The Java method maps it to
		// an area number and returns that.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (blockOffset);
		return _members.InstanceMethods.InvokeVirtualInt32Method ("getAreaFromBlockAddress.(I)I", this, __args);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for `getAreaFromByteAddress`, which takes a byte address rather than a block offset.
	/// </summary>
	static Delegate GetGetAreaFromByteAddress_IHandler ()
	{
		if (cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I is null)
			cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetAreaFromByteAddress_I);
		return cb_getAreaFromByteAddress_GetAreaFromByteAddress_I_I;

		static int n_GetAreaFromByteAddress_I (IntPtr jnienv, IntPtr native__this, int address)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte address goes straight to the virtual method, so an override sees the
			// same value Java passed.
			return __this.GetAreaFromByteAddress (address);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getAreaFromByteAddress' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getAreaFromByteAddress", "(I)I", "GetGetAreaFromByteAddress_IHandler")]
	public virtual unsafe int GetAreaFromByteAddress (int address)
	{
		// Same one-argument pattern as the block variant. Only the Java method name, and so the
		// unit of `address`, differs.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (address);
		return _members.InstanceMethods.InvokeVirtualInt32Method ("getAreaFromByteAddress.(I)I", this, __args);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for `getAreaOffsetInBlocks`. Its delegate type takes one int and returns an int, like
	/// the other per-area getters.
	/// </summary>
	static Delegate GetGetAreaOffsetInBlocks_IHandler ()
	{
		if (cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I is null)
			cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetAreaOffsetInBlocks_I);
		return cb_getAreaOffsetInBlocks_GetAreaOffsetInBlocks_I_I;

		static int n_GetAreaOffsetInBlocks_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the area number as received. Area values such as `InterfaceConsts.Area2`
			// (2) pass through without change.
			return __this.GetAreaOffsetInBlocks (area);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getAreaOffsetInBlocks' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getAreaOffsetInBlocks", "(I)I", "GetGetAreaOffsetInBlocks_IHandler")]
	public virtual unsafe int GetAreaOffsetInBlocks (int area)
	{
		// Asks Java where `area` starts, counted in blocks. Compare `GetAreaOffsetInBytes`, which
		// asks the same question in bytes.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		return _members.InstanceMethods.InvokeVirtualInt32Method ("getAreaOffsetInBlocks.(I)I", this, __args);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for `getAreaOffsetInBytes`, cached in its own static slot.
	/// </summary>
	static Delegate GetGetAreaOffsetInBytes_IHandler ()
	{
		if (cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I is null)
			cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetAreaOffsetInBytes_I);
		return cb_getAreaOffsetInBytes_GetAreaOffsetInBytes_I_I;

		static int n_GetAreaOffsetInBytes_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so that a managed override decides the byte offset Java
			// receives.
			return __this.GetAreaOffsetInBytes (area);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getAreaOffsetInBytes' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getAreaOffsetInBytes", "(I)I", "GetGetAreaOffsetInBytes_IHandler")]
	public virtual unsafe int GetAreaOffsetInBytes (int area)
	{
		// Packs the area number as the single int argument and returns the Java result unchanged.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		return _members.InstanceMethods.InvokeVirtualInt32Method ("getAreaOffsetInBytes.(I)I", this, __args);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for `getAreaPasswordLength`, used when Java calls it on an object with a managed
	/// peer.
	/// </summary>
	static Delegate GetGetAreaPasswordLength_IHandler ()
	{
		if (cb_getAreaPasswordLength_GetAreaPasswordLength_I_I is null)
			cb_getAreaPasswordLength_GetAreaPasswordLength_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetAreaPasswordLength_I);
		return cb_getAreaPasswordLength_GetAreaPasswordLength_I_I;

		static int n_GetAreaPasswordLength_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the area number to the managed method and returns its int result to Java as it
			// is.
			return __this.GetAreaPasswordLength (area);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getAreaPasswordLength' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getAreaPasswordLength", "(I)I", "GetGetAreaPasswordLength_IHandler")]
	public virtual unsafe int GetAreaPasswordLength (int area)
	{
		// Asks Java for the password length used by the given area. No range check is done here;
		// the area number goes through as given.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		return _members.InstanceMethods.InvokeVirtualInt32Method ("getAreaPasswordLength.(I)I", this, __args);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for `getAreaSizeInBytes`, cached like the other handlers.
	/// </summary>
	static Delegate GetGetAreaSizeInBytes_IHandler ()
	{
		if (cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I is null)
			cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetAreaSizeInBytes_I);
		return cb_getAreaSizeInBytes_GetAreaSizeInBytes_I_I;

		static int n_GetAreaSizeInBytes_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so a managed subclass can report its own area size.
			return __this.GetAreaSizeInBytes (area);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getAreaSizeInBytes' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getAreaSizeInBytes", "(I)I", "GetGetAreaSizeInBytes_IHandler")]
	public virtual unsafe int GetAreaSizeInBytes (int area)
	{
		// Packs the area number and returns the size reported by the Java method.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		return _members.InstanceMethods.InvokeVirtualInt32Method ("getAreaSizeInBytes.(I)I", this, __args);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for `getPossibleReadWriteProtection`. Its delegate returns a JNI handle because the
	/// Java method returns a `java.util.List`.
	/// </summary>
	static Delegate GetGetPossibleReadWriteProtection_IHandler ()
	{
		if (cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ is null)
			cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPossibleReadWriteProtection_I);
		return cb_getPossibleReadWriteProtection_GetPossibleReadWriteProtection_I_Ljava_util_List_;

		static IntPtr n_GetPossibleReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list returned by the override is turned back into a local Java list
			// reference. That reference is what Java receives as the method's return value.
			return JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.ToLocalJniHandle (__this.GetPossibleReadWriteProtection (area));
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getPossibleReadWriteProtection' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getPossibleReadWriteProtection", "(I)Ljava/util/List;", "GetGetPossibleReadWriteProtection_IHandler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>? GetPossibleReadWriteProtection (int area)
	{
		// One int argument selects the area whose allowed protection settings are wanted.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		// Returns an object reference, so the object-returning invoke is used rather than an int
		// one.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPossibleReadWriteProtection.(I)Ljava/util/List;", this, __args);
		// Wraps the returned Java list as an `IList`. `TransferLocalRef` makes the wrapper the
		// owner of the local reference, so nothing else here needs to delete it.
		return JavaList<global::Com.ST.Syroza.TagHelper.ReadWriteProtection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for `getReadWriteProtection`. It returns a Java object handle for the protection
	/// value.
	/// </summary>
	static Delegate GetGetReadWriteProtection_IHandler ()
	{
		if (cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ is null)
			cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetReadWriteProtection_I);
		return cb_getReadWriteProtection_GetReadWriteProtection_I_Lcom_st_syroza_TagHelper_ReadWriteProtection_;

		static IntPtr n_GetReadWriteProtection_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed protection object back into a local JNI reference so it can be
			// returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetReadWriteProtection (area));
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='getReadWriteProtection' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getReadWriteProtection", "(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;", "GetGetReadWriteProtection_IHandler")]
	public virtual unsafe global::Com.ST.Syroza.TagHelper.ReadWriteProtection? GetReadWriteProtection (int area)
	{
		// The area number is the only argument. The result is the protection currently set for
		// that area.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReadWriteProtection.(I)Lcom/st/syroza/TagHelper$ReadWriteProtection;", this, __args);
		// Wraps the returned handle as a `ReadWriteProtection`, and the wrapper takes over the
		// local reference.
		return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for `isAreaNumberValid`. Its delegate returns a JNI boolean.
	/// </summary>
	static Delegate GetIsAreaNumberValid_IHandler ()
	{
		if (cb_isAreaNumberValid_IsAreaNumberValid_I_Z is null)
			cb_isAreaNumberValid_IsAreaNumberValid_I_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsAreaNumberValid_I);
		return cb_isAreaNumberValid_IsAreaNumberValid_I_Z;

		static bool n_IsAreaNumberValid_I (IntPtr jnienv, IntPtr native__this, int area)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the protected virtual method, which a managed subclass can override to change
			// which area numbers Java accepts.
			return __this.IsAreaNumberValid (area);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='isAreaNumberValid' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("isAreaNumberValid", "(I)Z", "GetIsAreaNumberValid_IHandler")]
	protected virtual unsafe bool IsAreaNumberValid (int area)
	{
		// This protected check lets subclasses ask Java whether an area number is acceptable
		// before they use it.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (area);
		// The boolean result from Java is returned unchanged. The public per-area methods above do
		// not call this check themselves.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAreaNumberValid.(I)Z", this, __args);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for the two-argument `setReadWriteProtection`. It is kept apart from the
	/// three-argument overload because the Java signatures differ.
	/// </summary>
	static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler ()
	{
		if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V is null)
			cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_);
		return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection__V;

		static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_ (IntPtr jnienv, IntPtr native__this, int area, IntPtr native_readWriteProtection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The protection argument is wrapped without taking over its reference. The override
			// then receives a managed object for the Java value.
			var readWriteProtection = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_readWriteProtection, JniHandleOwnership.DoNotTransfer)!;
			__this.SetReadWriteProtection (area, readWriteProtection);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='setReadWriteProtection' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.st.syroza.TagHelper.ReadWriteProtection']]"
	[global::Android.Runtime.Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_Handler")]
	public virtual unsafe void SetReadWriteProtection (int area, global::Com.ST.Syroza.TagHelper.ReadWriteProtection? readWriteProtection)
	{
		// try/finally makes sure the protection object stays alive until the JNI call is done,
		// even if the Java method throws.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (area);
			// A null protection becomes a null Java reference. Otherwise the existing Java
			// object's handle is passed, so nothing is copied.
			__args [1] = new JniArgumentValue ((object?) readWriteProtection == null ? IntPtr.Zero : ((global::Java.Lang.Object) readWriteProtection).Handle);
			// Calls the Java method that matches the two-argument signature. The overload is
			// chosen by the signature string, not by argument count.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (readWriteProtection);
		}
	}

	#pragma warning disable 0169
	/// <summary>
	/// Bridge for the three-argument `setReadWriteProtection` that also takes a write password byte
	/// array.
	/// </summary>
	static Delegate GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler ()
	{
		if (cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V is null)
			cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB);
		return cb_setReadWriteProtection_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB_V;

		static void n_SetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayB (IntPtr jnienv, IntPtr native__this, int area, IntPtr native_protection, IntPtr native_writePassword)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.Type4a.STType4MultiAreaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var protection = global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.TagHelper.ReadWriteProtection> (native_protection, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java password array into a managed array so the override can read it.
			byte[]? writePassword = (byte[]?) JNIEnv.GetArray (native_writePassword, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetReadWriteProtection (area, protection, writePassword);
			// After the override runs, its changes to the password array are copied back into the
			// Java array, so the Java caller sees the same bytes.
			if (writePassword is not null)
				JNIEnv.CopyArray (writePassword, native_writePassword);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza.type4a']/class[@name='STType4MultiAreaTag']/method[@name='setReadWriteProtection' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.st.syroza.TagHelper.ReadWriteProtection'] and parameter[3][@type='byte[]']]"
	[global::Android.Runtime.Register ("setReadWriteProtection", "(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V", "GetSetReadWriteProtection_ILcom_st_syroza_TagHelper_ReadWriteProtection_arrayBHandler")]
	public virtual unsafe void SetReadWriteProtection (int area, global::Com.ST.Syroza.TagHelper.ReadWriteProtection? protection, byte[]? writePassword)
	{
		// The password bytes are copied into a Java array before the call, because the Java method
		// takes a `byte[]` reference.
		global::System.IntPtr native_writePassword = JNIEnv.NewArray (writePassword);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (area);
			// As in the two-argument overload, protection is passed by handle, with null mapped to
			// a null reference.
			__args [1] = new JniArgumentValue ((object?) protection == null ? IntPtr.Zero : ((global::Java.Lang.Object) protection).Handle);
			__args [2] = new JniArgumentValue (native_writePassword);
			// The third argument is the Java array made above, not the managed array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setReadWriteProtection.(ILcom/st/syroza/TagHelper$ReadWriteProtection;[B)V", this, __args);
		} finally {
			if (writePassword != null) {
				// Copies any change Java made to the array back into the caller's `writePassword`.
				// The temporary local reference is then freed.
				JNIEnv.CopyArray (native_writePassword, writePassword);
				JNIEnv.DeleteLocalRef (native_writePassword);
			}
			// Keeps both managed arguments reachable until the Java call above has returned.
			global::System.GC.KeepAlive (protection);
			global::System.GC.KeepAlive (writePassword);
		}
	}
}
