// Stand-in for Microsoft.Maui.MauiAppCompatActivity (MAUI's Android head): the activity that
// holds the app's window. OnCreate creates the window through the app's CreateWindow, gives it a
// window handler and subscribes its alert manager (so DisplayAlert, DisplayActionSheet and
// DisplayPrompt reach the host); Android's lifecycle calls reach the window as MAUI maps them:
// OnResume = Activated, OnPause = Deactivated, OnStop = Stopped (the app's OnSleep), OnRestart =
// Resumed (the app's OnResume), OnDestroy = Destroying; back goes to Window.BackButtonClicked.
using System;
using System.Reflection;
using Android.OS;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Headless;

namespace Microsoft.Maui
{
	public class MauiAppCompatActivity : global::Android.App.Activity
	{
		/// <summary>The app's window this activity shows.</summary>
		public IWindow Window { get; private set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			var app = MauiApplication.Current ?? throw new InvalidOperationException("No MauiApplication has been created: start it through AndroidHost.");
			var context = new MauiContext(app.Services);
			var window = app.Application.CreateWindow(new ActivationState(context));
			var handler = new HeadlessElementHandler<IWindow>();
			handler.SetMauiContext(context);
			window.Handler = handler;
			SubscribeAlerts(window);
			Window = window;
			AndroidHost.Activity = this;
			window.Created();
		}

		// MAUI's window shows alerts only once its AlertManager has subscribed (an internal member).
		static void SubscribeAlerts(IWindow window)
		{
			var manager = typeof(Microsoft.Maui.Controls.Window).GetProperty("AlertManager", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(window);
			var subscribe = manager?.GetType().GetMethod("Subscribe", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (subscribe == null)
				throw new MissingMethodException("Microsoft.Maui.Controls.Window.AlertManager", "Subscribe");
			subscribe.Invoke(manager, null);
		}

		protected override void OnRestart()
		{
			base.OnRestart();
			Window?.Resumed();
		}

		protected override void OnResume()
		{
			base.OnResume();
			Window?.Activated();
		}

		protected override void OnPause()
		{
			Window?.Deactivated();
			base.OnPause();
		}

		protected override void OnStop()
		{
			Window?.Stopped();
			base.OnStop();
		}

		protected override void OnDestroy()
		{
			Window?.Destroying();
			base.OnDestroy();
		}

		protected override void OnNewIntent(global::Android.Content.Intent intent)
		{
			base.OnNewIntent(intent);
		}

		public override void OnBackPressed()
		{
			if (Window != null && Window.BackButtonClicked())
				return;
			base.OnBackPressed();
		}
	}
}
