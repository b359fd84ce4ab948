// Stands in for Android.App.AlertDialog (with its Builder) and Android.Widget.Toast (Mono.Android).
// There is no screen: a dialog shown is answered as the host's other dialogs are (HostDialogs: the
// run's queued answer, else its first button), and a toast shown is recorded in Toast.Shown and in
// the host's records.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Content
{
	public class DialogClickEventArgs : EventArgs
	{
		internal DialogClickEventArgs(int which) => Which = which;

		/// <summary>-1 positive, -2 negative, -3 neutral, as DialogInterface.BUTTON_*.</summary>
		public int Which { get; }
	}
}

namespace Android.App
{
	public class AlertDialog
	{
		static readonly List<AlertDialog> showing = new List<AlertDialog>();

		readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)>();

		AlertDialog()
		{
		}

		/// <summary>Raised when a dialog is shown (the host prints it).</summary>
		public static event EventHandler Shown;

		/// <summary>The dialogs on screen, newest last.</summary>
		public static IReadOnlyList<AlertDialog> Showing
		{
			get { lock (showing) return showing.ToArray(); }
		}

		/// <summary>The dialog in front, or null.</summary>
		public static AlertDialog Current
		{
			get { lock (showing) return showing.Count == 0 ? null : showing[showing.Count - 1]; }
		}

		public string Title { get; private set; }

		public string Message { get; private set; }

		public bool Cancelable { get; private set; } = true;

		public IEnumerable<string> ButtonTexts
		{
			get
			{
				foreach (var button in buttons.Values)
					yield return button.Text;
			}
		}

		/// <summary>Presses the button with this text; false if the dialog has none.</summary>
		public bool Click(string buttonText)
		{
			foreach (var pair in buttons)
			{
				if (string.Equals(pair.Value.Text, buttonText, StringComparison.OrdinalIgnoreCase))
				{
					Dismiss();
					pair.Value.Handler?.Invoke(this, new DialogClickEventArgs(pair.Key));
					return true;
				}
			}
			return false;
		}

		/// <summary>The back key: closes a cancelable dialog without a button.</summary>
		public bool Cancel()
		{
			if (!Cancelable)
				return false;
			Dismiss();
			return true;
		}

		public void Dismiss()
		{
			lock (showing)
				showing.Remove(this);
		}

		public override string ToString() => $"{Title}: {Message} [{string.Join(" | ", ButtonTexts)}]";

		public class Builder : IDisposable
		{
			readonly AlertDialog dialog = new AlertDialog();

			public Builder(Context context)
			{
				Context = context ?? throw new ArgumentNullException(nameof(context));
			}

			public Context Context { get; }

			public Builder SetTitle(string title)
			{
				dialog.Title = title;
				return this;
			}

			public Builder SetMessage(string message)
			{
				dialog.Message = message;
				return this;
			}

			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.buttons[-1] = (text, handler);
				return this;
			}

			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.buttons[-2] = (text, handler);
				return this;
			}

			public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.buttons[-3] = (text, handler);
				return this;
			}

			public Builder SetCancelable(bool cancelable)
			{
				dialog.Cancelable = cancelable;
				return this;
			}

			public AlertDialog Create() => dialog;

			public AlertDialog Show()
			{
				lock (showing)
				{
					if (!showing.Contains(dialog))
						showing.Add(dialog);
				}
				Shown?.Invoke(dialog, EventArgs.Empty);
				// The person at the phone answers it as the run's other dialogs (HostDialogs): a
				// queued answer, or else the first button; a dialog already closed is left alone.
				var chosen = Microsoft.Maui.Headless.HostDialogs.Choose("android dialog", Context.GetType().Name, dialog.Title, dialog.Message, dialog.ButtonTexts, dialog.ButtonTexts.FirstOrDefault());
				if (Showing.Contains(dialog) && chosen != null)
					dialog.Click(chosen);
				return dialog;
			}

			public void Dispose()
			{
				// The Java builder is released; the dialog it showed stays on screen.
				GC.SuppressFinalize(this);
			}
		}
	}
}

namespace Android.Widget
{
	public enum ToastLength
	{
		Short = 0,
		Long = 1
	}

	public class Toast
	{
		static readonly List<Toast> shown = new List<Toast>();

		Toast(Context context, string text, ToastLength duration)
		{
			Context = context;
			Text = text;
			Duration = duration;
		}

		/// <summary>Every toast shown, oldest first.</summary>
		public static IReadOnlyList<Toast> Shown
		{
			get { lock (shown) return shown.ToArray(); }
		}

		public Context Context { get; }

		public string Text { get; }

		public ToastLength Duration { get; }

		public static Toast MakeText(Context context, string text, ToastLength duration) =>
			new Toast(context ?? throw new ArgumentNullException(nameof(context)), text, duration);

		public void Show()
		{
			lock (shown)
				shown.Add(this);
			Microsoft.Maui.Headless.HostEssentials.Record("toast", Text);
		}

		public override string ToString() => Text;
	}
}
