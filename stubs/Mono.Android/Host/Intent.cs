// Stand-in for Android.Content.Intent (Mono.Android): an action with extras, handed to an
// activity (OnNewIntent) or to Context.StartActivity. Also Android.OS.IParcelable, the kind of
// value an intent carries in its extras (an NFC tag, NDEF messages), and ActivityFlags.
using System;
using System.Linq;
using Android.OS;

namespace Android.OS
{
	/// <summary>A value that can travel in an Intent's extras.</summary>
	public interface IParcelable
	{
	}
}

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		NewTask = 0x10000000,
		ClearTop = 0x04000000,
		SingleTop = 0x20000000,
	}

	public class Intent
	{
		Bundle extras;

		public Intent()
		{
		}

		public Intent(string action)
		{
			Action = action;
		}

		public string Action { get; set; }

		public ActivityFlags Flags { get; set; }

		/// <summary>As Android gives it: null while nothing was put in.</summary>
		public Bundle Extras => extras == null || extras.IsEmpty ? null : new Bundle(extras);

		public Intent SetAction(string action)
		{
			Action = action;
			return this;
		}

		public Intent SetFlags(ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent AddFlags(ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		Bundle EnsureExtras() => extras ??= new Bundle();

		public Intent PutExtra(string name, string value)
		{
			EnsureExtras().PutString(name, value);
			return this;
		}

		public Intent PutExtra(string name, IParcelable value)
		{
			EnsureExtras().PutParcelable(name, value);
			return this;
		}

		public Intent PutExtra(string name, IParcelable[] value)
		{
			EnsureExtras().PutParcelableArray(name, value);
			return this;
		}

		public Intent PutExtras(Bundle bundle)
		{
			EnsureExtras().PutAll(bundle);
			return this;
		}

		public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);

		public string GetStringExtra(string name) => extras?.Get(name) as string;

		public IParcelable GetParcelableExtra(string name) => extras?.Get(name) as IParcelable;

		public IParcelable[] GetParcelableArrayExtra(string name)
		{
			var value = extras?.Get(name);
			if (value is IParcelable[] array)
				return array;
			if (value is System.Collections.IEnumerable items && value is not string)
				return items.OfType<IParcelable>().ToArray();
			return null;
		}

		public override string ToString()
		{
			var keys = extras == null ? "" : string.Join(",", extras.KeySet());
			return "Intent { act=" + Action + (Flags != 0 ? " flg=" + Flags : "") + (keys.Length > 0 ? " extras={" + keys + "}" : "") + " }";
		}
	}
}
