// Stands in for the JNI reference tables of Java.Interop (Mono.Android): with no Java VM, the values the
// binding hands across (arrays, strings, lists, streams, peers) are kept in this process under a handle.
#nullable enable
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	/// <summary>
	/// Handle table standing in for JNI local and global references. A handle names one entry;
	/// two handles may name the same object, as two JNI references may name one Java object.
	/// </summary>
	internal static class JniReferences
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> targets = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, WeakReference<Android.Runtime.IJavaObject>> peers =
			new Dictionary<object, WeakReference<Android.Runtime.IJavaObject>> (ReferenceEqualityComparer.Instance);
		static long next;

		internal static IntPtr Add (object? target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = new IntPtr (++next * 8);
				targets [handle] = target;
				return handle;
			}
		}

		internal static object? Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (targets.TryGetValue (handle, out var target))
					return target;
			}
			throw new ArgumentException ($"0x{handle:x} is not a live reference.", nameof (handle));
		}

		/// <summary>A second reference to the object that handle names (NewLocalRef / NewGlobalRef).</summary>
		internal static IntPtr NewRef (IntPtr handle) => handle == IntPtr.Zero ? IntPtr.Zero : Add (Get (handle));

		internal static void Delete (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				targets.Remove (handle);
		}

		/// <summary>Releases handle when the caller was given ownership of it.</summary>
		internal static void Release (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			if (transfer != Android.Runtime.JniHandleOwnership.DoNotTransfer)
				Delete (handle);
		}

		internal static void RegisterPeer (IntPtr handle, Android.Runtime.IJavaObject peer)
		{
			var target = Get (handle)!;
			lock (gate)
				peers [target] = new WeakReference<Android.Runtime.IJavaObject> (peer);
		}

		internal static void UnregisterPeer (IntPtr handle)
		{
			lock (gate) {
				if (targets.TryGetValue (handle, out var target))
					peers.Remove (target);
			}
		}

		internal static Android.Runtime.IJavaObject? PeerOf (IntPtr handle)
		{
			var target = Get (handle)!;
			lock (gate)
				return peers.TryGetValue (target, out var weak) && weak.TryGetTarget (out var peer) ? peer : null;
		}
	}
}
