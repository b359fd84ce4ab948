// Stands in for Java.IO and Java.Util (Mono.Android): the Java library types the binding names in its
// signatures. They only wrap references; their Java members are not bound here.
#nullable enable
using System;
using Android.Runtime;

namespace Java.IO
{
	public interface ISerializable : IJavaObject
	{
	}

	/// <summary>
	/// Mono.Android's Java.IO.File also has public constructors, such as File(string), that create
	/// the Java file object; this stub has only the protected handle constructor.
	/// </summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/ByteArrayInputStream", DoNotGenerateAcw = true)]
	public class ByteArrayInputStream : Java.Lang.Object
	{
		protected ByteArrayInputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public class Hashtable : Java.Lang.Object
	{
		protected Hashtable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
	public class LinkedHashMap : Java.Lang.Object
	{
		protected LinkedHashMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		internal Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util.Concurrent.Locks
{
	[Register ("java/util/concurrent/locks/Lock", "", "Java.Util.Concurrent.Locks.ILockInvoker")]
	public interface ILock : IJavaObject
	{
	}

	[Register ("java/util/concurrent/locks/Lock", DoNotGenerateAcw = true)]
	internal sealed class ILockInvoker : Java.Lang.Object, ILock
	{
		public ILockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
