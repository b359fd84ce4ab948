// Stand-in for Microsoft.Maui.MauiApplication (MAUI's Android head): the Android application of
// a MAUI app. OnCreate does what MAUI's does on Android: installs the Essentials platform
// services and the dispatcher, builds the MauiApp through CreateMauiApp, creates the app's
// IApplication and gives it an application handler holding a MauiContext.
using System;
using System.Linq;
using Android.Runtime;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Headless;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
	public abstract class MauiApplication : global::Android.App.Application, IPlatformApplication
	{
		protected MauiApplication()
		{
		}

		protected MauiApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
		{
		}

		protected abstract MauiApp CreateMauiApp();

		public static MauiApplication Current { get; private set; }

		public IServiceProvider Services { get; protected set; }

		public IApplication Application { get; protected set; }

		/// <summary>The MauiContext of the application handler.</summary>
		public IMauiContext ApplicationContext { get; private set; }

		public override void OnCreate()
		{
			Current = this;
			IPlatformApplication.Current = this;
			var looper = AndroidHost.EnsureLooper();

			HostEssentials.Install(AndroidHost.DataDirectory, AndroidHost.PackageFilesDirectory, AndroidHost.AndroidVersion, GetType().Assembly, looper);
			DispatcherProvider.SetCurrent(new HeadlessDispatcherProvider(new HeadlessDispatcher(looper)));
			AndroidHost.OnPlatformReady?.Invoke();

			var mauiApp = CreateMauiApp();
			Services = new HostServiceProvider(mauiApp.Services);
			ApplicationContext = new MauiContext(Services);

			Application = Services.GetRequiredService<IApplication>();
			if (Application is Controls.Application app)
				ResolveOnPlatform(app.Resources);
			var handler = new HeadlessElementHandler<IApplication>();
			handler.SetMauiContext(ApplicationContext);
			Application.Handler = handler;

			base.OnCreate();
		}

		// XamlC turns an OnPlatform resource into its Android value when the app is built; the XAML
		// read at run time here keeps the OnPlatform object, so it is turned into its value here.
		static void ResolveOnPlatform(ResourceDictionary resources)
		{
			foreach (var key in resources.Keys.ToList())
			{
				var type = resources[key]?.GetType();
				if (type != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(OnPlatform<>))
					resources[key] = type.GetMethods().First(m => m.Name == "op_Implicit" && m.ReturnType == type.GetGenericArguments()[0]).Invoke(null, new[] { resources[key] });
			}
			foreach (var merged in resources.MergedDictionaries)
				ResolveOnPlatform(merged);
		}
	}
}
