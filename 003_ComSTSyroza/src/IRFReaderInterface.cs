/*
 * Adds to the managed form of Java's com/st/syroza/RFReaderInterface its methods, matched by name
 * and JNI signature with handlers on IRFReaderInterfaceInvoker in assembly TALSAVEL. It also adds
 * the two Java enums nested inside that interface. Each enum is a sealed Java.Lang.Enum peer. A
 * static _members names its nested Java class, and an internal handle constructor wraps constants
 * Java returns. ValueOf and Values call Java's static valueOf and values on every use, so no
 * constant is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.ST.Syroza {

	// The methods of RFReaderInterface and its two nested enums, beside the properties in TALSAVEL.cs.
	public partial interface IRFReaderInterface {

		/// <summary>
		/// Signature "([B)Lcom/st/syroza/NFCTag$NfcTagTypes;": a byte array goes in, and a constant
		/// of the enum nested in NFCTag comes back as its managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("decodeTagType", "([B)Lcom/st/syroza/NFCTag$NfcTagTypes;", "GetDecodeTagType_arrayBHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		global::Com.ST.Syroza.NFCTag.NfcTagTypes DecodeTagType (byte[] p0);

		[global::Android.Runtime.Register ("getLastTransceivedData", "()[B", "GetGetLastTransceivedDataHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		byte[] GetLastTransceivedData ();

		/// <summary>
		/// The Java result "[Ljava/lang/String;", an array of Java Strings, surfaces as a C#
		/// string[].
		/// </summary>
		[global::Android.Runtime.Register ("getTechList", "([B)[Ljava/lang/String;", "GetGetTechList_arrayBHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		string[] GetTechList (byte[] p0);

		[global::Android.Runtime.Register ("getTransceiveMode", "()Lcom/st/syroza/RFReaderInterface$TransceiveMode;", "GetGetTransceiveModeHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode GetTransceiveMode ();

		/// <summary>
		/// Both the InventoryMode argument and the returned list are marked nullable, so callers
		/// must allow for a null list.
		/// </summary>
		[global::Android.Runtime.Register ("inventory", "(Lcom/st/syroza/RFReaderInterface$InventoryMode;)Ljava/util/List;", "GetInventory_Lcom_st_syroza_RFReaderInterface_InventoryMode_Handler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		global::System.Collections.Generic.IList<byte[]>? Inventory (global::Com.ST.Syroza.IRFReaderInterface.InventoryMode? p0);

		/// <summary>
		/// Signature "([B)B" returns a Java byte, which is signed, so it surfaces as sbyte. For
		/// example, a Java result of 0xFF reads here as -1, and a (byte) cast turns it into 255.
		/// </summary>
		[global::Android.Runtime.Register ("iso14443aDeSelectTag", "([B)B", "GetIso14443aDeSelectTag_arrayBHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		sbyte Iso14443aDeSelectTag (byte[] p0);

		[global::Android.Runtime.Register ("iso14443aSelectTag", "([B)B", "GetIso14443aSelectTag_arrayBHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		sbyte Iso14443aSelectTag (byte[] p0);

		[global::Android.Runtime.Register ("iso14443bDeSelectTag", "([B)B", "GetIso14443bDeSelectTag_arrayBHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		sbyte Iso14443bDeSelectTag (byte[] p0);

		[global::Android.Runtime.Register ("iso14443bSelectTag", "([B)B", "GetIso14443bSelectTag_arrayBHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		sbyte Iso14443bSelectTag (byte[] p0);

		[global::Android.Runtime.Register ("setTransceiveMode", "(Lcom/st/syroza/RFReaderInterface$TransceiveMode;)V", "GetSetTransceiveMode_Lcom_st_syroza_RFReaderInterface_TransceiveMode_Handler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		void SetTransceiveMode (global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode? p0);

		/// <summary>
		/// Signature "(Ljava/lang/Object;Ljava/lang/String;[B)[B": any Java object, a String and a
		/// byte array go in, and a byte array comes out. All three parameters are nullable.
		/// </summary>
		[global::Android.Runtime.Register ("transceive", "(Ljava/lang/Object;Ljava/lang/String;[B)[B", "GetTransceive_Ljava_lang_Object_Ljava_lang_String_arrayBHandler:Com.ST.Syroza.IRFReaderInterfaceInvoker, TALSAVEL")]
		byte[] Transceive (global::Java.Lang.Object? p0, string? p1, byte[]? p2);
	

		/// <summary>
		/// Peer for the Java enum RFReaderInterface$InventoryMode. DoNotGenerateAcw=true stops a
		/// Java callable wrapper from being emitted, because the Java class already exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/st/syroza/RFReaderInterface$InventoryMode", DoNotGenerateAcw=true)]
		public sealed class InventoryMode : global::Java.Lang.Enum {
			/// <summary>
			/// Holds the nested Java class name and the managed type. ValueOf and Values call
			/// through its StaticMethods, and class_ref reads the class handle from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/RFReaderInterface$InventoryMode", typeof (InventoryMode));

			/// <summary>
			/// new hides Java.Lang.Enum's class_ref, so code in this assembly gets this enum's own
			/// class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Internal, so code outside this assembly gets constants through ValueOf, Values or
			/// methods that return them, not by constructing them.
			/// </summary>
			internal InventoryMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='RFReaderInterface.InventoryMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/RFReaderInterface$InventoryMode;", "")]
			public static unsafe global::Com.ST.Syroza.IRFReaderInterface.InventoryMode ValueOf (string name)
			{
				// The JNI id has the form "name.signature": the static valueOf, taking a Java
				// String and returning an InventoryMode.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/RFReaderInterface$InventoryMode;";
				// Copies name into a new Java String and returns a local reference that this
				// method owns and must free.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One stack slot holds the single String argument and is released when the
					// method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the static Java method. Java's Enum.valueOf throws for a name that
					// matches no constant, and that exception reaches the caller from here after
					// the finally block runs.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef hands the returned local reference to the wrapper, so no
					// separate delete is needed. The ! asserts that the result is not null.
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface.InventoryMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Runs even when valueOf throws, so the String's local reference is not left
					// behind.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='RFReaderInterface.InventoryMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/RFReaderInterface$InventoryMode;", "")]
			public static unsafe global::Com.ST.Syroza.IRFReaderInterface.InventoryMode[] Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/RFReaderInterface$InventoryMode;";
				// values() takes no arguments, so null is passed in place of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray returns Array, hence the cast. It copies the Java array of constants
				// into a new managed array and frees the returned local reference, so each call
				// yields a fresh array.
				return (global::Com.ST.Syroza.IRFReaderInterface.InventoryMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.IRFReaderInterface.InventoryMode))!;
			}
		}

		/// <summary>
		/// TransceiveMode mirrors InventoryMode member for member. Only the Java class name and the
		/// managed type differ.
		/// </summary>
		[global::Android.Runtime.Register ("com/st/syroza/RFReaderInterface$TransceiveMode", DoNotGenerateAcw=true)]
		public sealed class TransceiveMode : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/st/syroza/RFReaderInterface$TransceiveMode", typeof (TransceiveMode));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Internal as in InventoryMode: constants come from ValueOf, from Values or from
			/// methods such as GetTransceiveMode.
			/// </summary>
			internal TransceiveMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='RFReaderInterface.TransceiveMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/st/syroza/RFReaderInterface$TransceiveMode;", "")]
			public static unsafe global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/st/syroza/RFReaderInterface$TransceiveMode;";
				// The String is created before the try block, so the finally block deletes exactly
				// the reference made here.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/class[@name='RFReaderInterface.TransceiveMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/st/syroza/RFReaderInterface$TransceiveMode;", "")]
			public static unsafe global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode[] Values ()
			{
				const string __id = "values.()[Lcom/st/syroza/RFReaderInterface$TransceiveMode;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// With TransceiveMode as the element type, GetArray builds a managed peer for each
				// constant in the returned Java array.
				return (global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.ST.Syroza.IRFReaderInterface.TransceiveMode))!;
			}
		}
	}
}
