// Stand-in for CommunityToolkit.Maui.Alerts.Toast and CommunityToolkit.Maui.Core.ToastDuration
// (CommunityToolkit.Maui package). There is no screen: a toast shown is recorded in Toast.Shown,
// with the time it was shown, for the host run to print.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Core
{
	public enum ToastDuration
	{
		Short,
		Long
	}

	public interface IToast
	{
		string Text { get; }

		ToastDuration Duration { get; }

		double TextSize { get; }

		Task Show(CancellationToken token = default);

		Task Dismiss(CancellationToken token = default);
	}
}

namespace CommunityToolkit.Maui.Alerts
{
	public class Toast : IToast
	{
		static readonly List<(DateTime Time, IToast Toast)> shown = new List<(DateTime, IToast)>();

		/// <summary>Every toast shown, oldest first.</summary>
		public static IReadOnlyList<(DateTime Time, IToast Toast)> Shown
		{
			get { lock (shown) return shown.ToArray(); }
		}

		/// <summary>The toast on screen now (a short one stays 2 s, a long one 3.5 s, as on Android), or null.</summary>
		public static IToast Current
		{
			get
			{
				lock (shown)
				{
					if (shown.Count == 0)
						return null;
					var last = shown[shown.Count - 1];
					var (time, toast) = last;
					var length = toast.Duration == ToastDuration.Long ? 3.5 : 2.0;
					return (DateTime.Now - time).TotalSeconds < length && !((Toast)toast).dismissed ? toast : null;
				}
			}
		}

		bool dismissed;

		public string Text { get; private set; } = string.Empty;

		public ToastDuration Duration { get; private set; } = ToastDuration.Short;

		public double TextSize { get; private set; } = 14;

		public static IToast Make(string message, ToastDuration duration = ToastDuration.Short, double textSize = 14)
		{
			if (message == null)
				throw new ArgumentNullException(nameof(message));
			if (textSize <= 0)
				throw new ArgumentOutOfRangeException(nameof(textSize), "Toast font size must be positive");
			return new Toast { Text = message, Duration = duration, TextSize = textSize };
		}

		public Task Show(CancellationToken token = default)
		{
			token.ThrowIfCancellationRequested();
			dismissed = false;
			lock (shown)
				shown.Add((DateTime.Now, this));
			return Task.CompletedTask;
		}

		public Task Dismiss(CancellationToken token = default)
		{
			token.ThrowIfCancellationRequested();
			dismissed = true;
			return Task.CompletedTask;
		}

		public override string ToString() => Text;
	}
}
