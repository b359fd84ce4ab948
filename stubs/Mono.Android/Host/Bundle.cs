// Stand-in for Android.OS.Bundle (Mono.Android): a map of keys to values, as an Intent's extras
// and an activity's saved state carry them.
using System.Collections.Generic;

namespace Android.OS
{
	/// <summary>
	/// Keeps entries in one dictionary; GetString gives null for a missing key or a value that is
	/// not a string.
	/// </summary>
	public sealed class Bundle
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public Bundle()
		{
		}

		public Bundle(Bundle other)
		{
			if (other != null)
				foreach (var pair in other.values)
					values[pair.Key] = pair.Value;
		}

		public int Size() => values.Count;

		public bool IsEmpty => values.Count == 0;

		public ICollection<string> KeySet() => values.Keys;

		public bool ContainsKey(string key) => key != null && values.ContainsKey(key);

		public object Get(string key) => key != null && values.TryGetValue(key, out var value) ? value : null;

		public void Remove(string key) => values.Remove(key);

		public void PutString(string key, string value) => values[key] = value;

		public string GetString(string key) => Get(key) as string;

		public void PutParcelable(string key, IParcelable value) => values[key] = value;

		public void PutParcelableArray(string key, IParcelable[] value) => values[key] = value;

		public void PutAll(Bundle other)
		{
			if (other != null)
				foreach (var pair in other.values)
					values[pair.Key] = pair.Value;
		}
	}
}
