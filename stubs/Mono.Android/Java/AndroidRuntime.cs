// Stands in for Android.Runtime (Mono.Android): the attributes, handle helpers and collection marshalers the
// generated binding uses. Arrays, strings, lists and streams passed "to Java" are kept in this process
// (see JniReferences); calls into Java itself fail with Java.Interop.JavaVMNotAvailableException.
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>Ties a managed type or member to its Java name (and for members, JNI signature and connector).</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Android wraps a callback so a managed exception is handed to Java; with no Java caller
		/// here there is nothing to hand it to, so the callback is used as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	/// <summary>JNI handle helpers: arrays and strings copied into and out of references.</summary>
	public static class JNIEnv
	{
		public static void DeleteLocalRef (IntPtr handle) => JniReferences.Delete (handle);

		public static IntPtr NewString (string? text) => JniReferences.Add (text);

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = (string?) JniReferences.Get (handle);
			JniReferences.Release (handle, transfer);
			return text;
		}

		/// <summary>A Java array is its own copy of the managed one.</summary>
		public static IntPtr NewArray (byte[]? array) => JniReferences.Add (array?.Clone ());

		public static IntPtr NewArray (string?[]? array) => JniReferences.Add (array?.Clone ());

		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var source = (Array?) JniReferences.Get (handle);
			JniReferences.Release (handle, transfer);
			if (source == null)
				return null;
			var copy = Array.CreateInstance (elementType, source.Length);
			Array.Copy (source, copy, source.Length);
			return copy;
		}

		public static T[]? GetArray<T> (IntPtr handle) => (T[]?) GetArray (handle, JniHandleOwnership.DoNotTransfer, typeof (T));

		/// <summary>Copies the Java array back into dest (after a call that may have changed it).</summary>
		public static void CopyArray (IntPtr src, byte[]? dest) => CopyArray (src, dest, typeof (byte));

		public static void CopyArray (IntPtr src, Array? dest, Type? elementType = null)
		{
			if (dest == null)
				throw new ArgumentNullException (nameof (dest));
			var source = (Array) JniReferences.Get (src)!;
			Array.Copy (source, dest, Math.Min (source.Length, dest.Length));
		}

		public static void CopyArray (byte[]? src, IntPtr dest)
		{
			if (src == null)
				throw new ArgumentNullException (nameof (src));
			var target = (Array) JniReferences.Get (dest)!;
			Array.Copy (src, target, Math.Min (src.Length, target.Length));
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : JniReferences.NewRef (value.Handle);

		/// <summary>The Java name of a bound type, as its Register attribute gives it.</summary>
		public static string GetJniName (Type? type)
		{
			if (type == null)
				throw new ArgumentNullException (nameof (type));
			return type.GetCustomAttribute<RegisterAttribute> (false)?.Name
				?? throw new ArgumentException ($"{type.FullName} has no Java name (no [Register]).", nameof (type));
		}
	}

	public class JavaList
	{
		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (IList?) JniReferences.Get (handle);
			JniReferences.Release (handle, transfer);
			return list == null ? null : new ArrayList (list);
		}

		public static IntPtr ToLocalJniHandle (IList? items) => JniReferences.Add (items == null ? null : new ArrayList (items));
	}

	public class JavaList<T>
	{
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaCollections.ToList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items) => JniReferences.Add (items == null ? null : new List<T> (items));
	}

	public class JavaArray<T>
	{
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaCollections.ToList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items) => JniReferences.Add (items == null ? null : new List<T> (items).ToArray ());
	}

	public class JavaSet<T>
	{
		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = (IEnumerable?) JniReferences.Get (handle);
			JniReferences.Release (handle, transfer);
			if (items == null)
				return null;
			var set = new HashSet<T> ();
			foreach (T item in items)
				set.Add (item);
			return set;
		}
	}

	static class JavaCollections
	{
		internal static IList<T>? ToList<T> (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = (IEnumerable?) JniReferences.Get (handle);
			JniReferences.Release (handle, transfer);
			if (items == null)
				return null;
			var list = new List<T> ();
			foreach (T item in items)
				list.Add (item);
			return list;
		}
	}

	/// <summary>A java.io.InputStream seen from C#: the stream that was handed across.</summary>
	public class InputStreamInvoker
	{
		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var stream = (Stream?) JniReferences.Get (handle);
			JniReferences.Release (handle, transfer);
			return stream;
		}
	}

	/// <summary>A C# stream handed to Java as a java.io.InputStream.</summary>
	public class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream? stream) => JniReferences.Add (stream);
	}
}
