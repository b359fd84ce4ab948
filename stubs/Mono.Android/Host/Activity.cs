// Stand-in for Android.App.Activity (Mono.Android): the lifecycle methods Android calls on an
// activity. Android's system calls them; here the host (Microsoft.Maui.Headless.AndroidHost)
// does, through the Perform* methods, in Android's order.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public class Activity : Context
	{
		public Activity()
		{
		}

		/// <summary>The intent that started the activity (the launcher's MAIN intent here).</summary>
		public Intent Intent { get; set; }

		public bool IsFinishing { get; private set; }

		public bool IsDestroyed { get; private set; }

		/// <summary>Where in its lifecycle the activity is: Created, Started, Resumed, Paused, Stopped, Destroyed.</summary>
		public string LifecycleState { get; private set; } = "Initialized";

		public Application Application => Android.App.Application.Context as Application;

		/// <summary>The orientation the activity asks the system for.</summary>
		public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart()
		{
		}

		protected virtual void OnRestart()
		{
		}

		protected virtual void OnResume()
		{
		}

		protected virtual void OnPause()
		{
		}

		protected virtual void OnStop()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		protected virtual void OnNewIntent(Intent intent)
		{
		}

		/// <summary>Android's default: the activity is finished when nothing handles the back press.</summary>
		public virtual void OnBackPressed()
		{
			Finish();
		}

		public virtual void Finish()
		{
			IsFinishing = true;
		}

		// Called by the host, as Android's ActivityThread does.

		public void PerformCreate(Bundle savedInstanceState)
		{
			OnCreate(savedInstanceState);
			LifecycleState = "Created";
		}

		public void PerformStart()
		{
			OnStart();
			LifecycleState = "Started";
		}

		public void PerformRestart()
		{
			OnRestart();
			PerformStart();
		}

		public void PerformResume()
		{
			OnResume();
			LifecycleState = "Resumed";
		}

		public void PerformPause()
		{
			OnPause();
			LifecycleState = "Paused";
		}

		public void PerformStop()
		{
			OnStop();
			LifecycleState = "Stopped";
		}

		public void PerformDestroy()
		{
			OnDestroy();
			IsDestroyed = true;
			LifecycleState = "Destroyed";
		}

		/// <summary>A new intent for a running activity: Android pauses it, delivers the intent, then resumes it.</summary>
		public void PerformNewIntent(Intent intent)
		{
			bool wasResumed = LifecycleState == "Resumed";
			if (wasResumed)
				PerformPause();
			OnNewIntent(intent);
			if (wasResumed)
				PerformResume();
		}
	}
}
