// Stand-in for Android.App.Application (Mono.Android): the process-wide application object. The
// host (Microsoft.Maui.Headless.AndroidHost) creates it through the constructor Android's runtime
// uses and calls OnCreate, as Android does when the process starts.
using System;
using Android.Runtime;

namespace Android.App
{
	public class Application : Android.Content.Context
	{
		static Application current;

		public Application()
		{
		}

		/// <summary>The constructor Android's runtime calls; there is no Java peer here, the handle is kept only.</summary>
		public Application(IntPtr javaReference, JniHandleOwnership transfer)
		{
			Handle = javaReference;
		}

		public IntPtr Handle { get; }

		/// <summary>The application's context, as Android.App.Application.Context gives it.</summary>
		public static Android.Content.Context Context => current ?? throw new InvalidOperationException("The application has not been created yet: start it through AndroidHost.");

		public virtual void OnCreate()
		{
			current = this;
		}

		public virtual void OnTerminate()
		{
			if (current == this)
				current = null;
		}
	}
}
