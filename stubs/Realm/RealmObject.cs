// Stand-in for Realms.RealmObject, its attributes and exceptions (Realm package).
using System;

namespace Realms
{
	/// <summary>Base of a stored record. An object read from a realm is the stored one itself (live):
	/// its changes made inside Write are kept.</summary>
	public abstract class RealmObject
	{
		[System.Text.Json.Serialization.JsonIgnore]
		public bool IsManaged => Realm != null;

		[System.Text.Json.Serialization.JsonIgnore]
		public bool IsValid { get; internal set; } = true;

		[System.Text.Json.Serialization.JsonIgnore]
		public Realm Realm { get; internal set; }
	}

	/// <summary>The property that identifies a record: Find looks it up, and Add refuses a second record with the same value.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PrimaryKeyAttribute : Attribute
	{
	}

	/// <summary>A property that is not stored.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class IgnoredAttribute : Attribute
	{
	}

	public delegate void MigrationCallbackDelegate(Migration migration, ulong oldSchemaVersion);

	/// <summary>What a migration sees: the records as they were, and the realm being opened.</summary>
	public class Migration
	{
		internal Migration(Realm oldRealm, Realm newRealm)
		{
			OldRealm = oldRealm;
			NewRealm = newRealm;
		}

		public Realm OldRealm { get; }

		public Realm NewRealm { get; }
	}
}

namespace Realms.Exceptions
{
	public class RealmException : Exception
	{
		public RealmException(string message) : base(message)
		{
		}
	}

	public class RealmInvalidTransactionException : RealmException
	{
		public RealmInvalidTransactionException(string message) : base(message)
		{
		}
	}

	public class RealmDuplicatePrimaryKeyValueException : RealmException
	{
		public RealmDuplicatePrimaryKeyValueException(string message) : base(message)
		{
		}
	}
}
