// Stands in for Java.Interop (Mono.Android): the member tables the generated binding calls through, the JNI
// value types, and the type and event helpers. Every call that would reach the Java VM throws
// JavaVMNotAvailableException naming the Java class, member and JNI signature.
#nullable enable
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniPeerMembers JniPeerMembers { get; }
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	/// <summary>One JNI argument (jvalue): a union of the Java primitive types and an object reference.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] readonly bool z;
		[FieldOffset (0)] readonly sbyte b;
		[FieldOffset (0)] readonly char c;
		[FieldOffset (0)] readonly short s;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly long j;
		[FieldOffset (0)] readonly float f;
		[FieldOffset (0)] readonly double d;
		[FieldOffset (0)] readonly IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable? value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	/// <summary>A Java class, found by its JNI name. Looking the class up needs the VM.</summary>
	public sealed class JniType
	{
		public JniType (string name)
		{
			Name = name;
		}

		public string Name { get; }

		public JniObjectReference PeerReference => throw new JavaVMNotAvailableException (Name, "<class>", null);
	}

	/// <summary>The Java members of one bound class, reached by name and JNI signature ("name.signature").</summary>
	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		/// <summary>The one way out of every member below: the Java member can't be reached.</summary>
		JavaVMNotAvailableException NoVM (string encodedMember) => JavaVMNotAvailableException.ForMember (JniPeerTypeName, encodedMember);

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>Allocates the Java object of declaringType (its own Java class when it is a managed subclass).</summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				string javaClass = declaringType == members.ManagedPeerType
					? members.JniPeerTypeName
					: declaringType.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false)?.Name ?? members.JniPeerTypeName;
				throw new JavaVMNotAvailableException (javaClass, "<init>", constructorSignature);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM ("<init>." + constructorSignature);

			/// <summary>
			/// Only void, bool, sbyte, int and object results have Invoke methods here, while
			/// Java.Interop's JniInstanceMethods also has char, short, long, float and double ones.
			/// </summary>
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Instance fields here can be read and set only as bool, sbyte, int or object, while
			/// Java.Interop's JniInstanceFields covers every Java primitive type.
			/// </summary>
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => throw members.NoVM (encodedMember);
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => throw members.NoVM (encodedMember);
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => throw members.NoVM (encodedMember);
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => throw members.NoVM (encodedMember);
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => throw members.NoVM (encodedMember);
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) => throw members.NoVM (encodedMember);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => throw members.NoVM (encodedMember);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => throw members.NoVM (encodedMember);
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Static calls here return only void, sbyte, int, long or object, while Java.Interop's
			/// JniStaticMethods has a method for each Java primitive type.
			/// </summary>
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => throw members.NoVM (encodedMember);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public bool GetBooleanValue (string encodedMember) => throw members.NoVM (encodedMember);
			public JniObjectReference GetObjectValue (string encodedMember) => throw members.NoVM (encodedMember);
			public void SetValue (string encodedMember, bool value) => throw members.NoVM (encodedMember);
			public void SetValue (string encodedMember, JniObjectReference value) => throw members.NoVM (encodedMember);
		}
	}

	/// <summary>Maps Java type names to managed ones for the packages a binding registers.</summary>
	public static class TypeManager
	{
		/// <summary>
		/// Nothing in this stub reads these lookups after RegisterPackages stores them;
		/// Mono.Android consults them when it resolves a Java class name to a managed type.
		/// </summary>
		static readonly Dictionary<string, Converter<string, Type?>> packageLookups = new Dictionary<string, Converter<string, Type?>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type?>[] lookups)
		{
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("Each package needs one lookup.", nameof (lookups));
			lock (packageLookups) {
				for (int i = 0; i < packages.Length; i++)
					packageLookups [packages [i]] = lookups [i];
			}
		}

		/// <summary>Finds javaType in mappings of the form "java/Type:Managed.Type" and gives the managed name.</summary>
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (var mapping in mappings) {
				if (mapping.StartsWith (prefix, StringComparison.Ordinal))
					return mapping.Substring (prefix.Length).Replace ('/', '+');
			}
			return null;
		}
	}

	/// <summary>Keeps one listener object per event source, adding and removing handlers on it.</summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor? impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface?> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (!empty (impl))
				return;
			unsetListener (impl);
			implementor = null;
			impl.Dispose ();
		}
	}
}
