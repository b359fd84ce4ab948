// Stands in for Java.Lang (Mono.Android): the base classes of bound Java objects. A peer made from a
// reference (GetObject) works; creating or calling the Java object behind it needs the VM.
#nullable enable
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>Creates a java.lang.Object (of the subclass's Java type): needs the VM.</summary>
		public unsafe Object ()
		{
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Takes its own reference to the Java object and registers this wrapper as its peer.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaPeers.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaPeers.Unbind (handle);
			handle = IntPtr.Zero;
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> JavaPeers.GetObject<T> (handle, transfer);

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> JavaPeers.GetObject<T> (handle, transfer);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IDisposable, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaPeers.Bind (this, value, transfer);
		}

		/// <summary>Java prints the Java stack trace of the exception: needs the VM.</summary>
		[Register ("printStackTrace", "()V", "GetPrintStackTraceHandler")]
		public virtual unsafe void PrintStackTrace ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("printStackTrace.()V", this, null);
		}

		public void Dispose ()
		{
			JavaPeers.Unbind (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>Binds wrappers to references and finds or makes the wrapper of a reference.</summary>
	static class JavaPeers
	{
		internal static IntPtr Bind (IJavaObject peer, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			IntPtr own = JniReferences.NewRef (value);
			JniReferences.Release (value, transfer);
			JniReferences.RegisterPeer (own, peer);
			return own;
		}

		internal static void Unbind (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			JniReferences.UnregisterPeer (handle);
			JniReferences.Delete (handle);
		}

		internal static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JniReferences.PeerOf (handle) is T existing) {
				JniReferences.Release (handle, transfer);
				return existing;
			}
			return (T) CreatePeer (typeof (T), handle, transfer);
		}

		/// <summary>
		/// Makes the wrapper of type (for an interface or abstract class, its Invoker: the Register
		/// connector names it, else the type name with "Invoker") through its (IntPtr, JniHandleOwnership) constructor.
		/// </summary>
		static object CreatePeer (Type type, IntPtr handle, JniHandleOwnership transfer)
		{
			Type? concrete = type;
			if (type.IsInterface || type.IsAbstract) {
				string? connector = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				concrete = !string.IsNullOrEmpty (connector)
					? type.Assembly.GetType (connector.Split (',') [0].Trim ().Replace ('/', '+'))
					: type.Assembly.GetType (type.FullName + "Invoker") ?? type.Assembly.GetType (type.Namespace + "." + type.Name + "Invoker");
			}
			var ctor = concrete?.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new NotSupportedException ($"No wrapper type with an (IntPtr, JniHandleOwnership) constructor for {type.FullName}.");
			return ctor.Invoke (new object [] { handle, transfer });
		}
	}
}
