// Stand-in for Realms.Realm (Realm package): a working store of records. Each file (one per
// DatabasePath) is read once and shared by every instance opened on it, so an object read is the
// stored one (live); Write runs a transaction and writes the whole file as JSON at its end:
// { "schemaVersion": 1, "tables": { "<class name>": [ { record }, ... ] } }
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using Realms.Exceptions;

namespace Realms
{
	public class Realm : IDisposable
	{
		static readonly Dictionary<string, Store> stores = new Dictionary<string, Store>();

		readonly Store store;

		/// <summary>
		/// Nothing ties an instance to the thread that opened it. Realm throws when an instance is
		/// used from another thread. Here any thread may use any instance, and a write on one
		/// thread waits until a write on another thread ends.
		/// </summary>
		Realm(RealmConfiguration config, Store store)
		{
			Config = config;
			this.store = store;
		}

		public RealmConfiguration Config { get; }

		public bool IsClosed { get; private set; }

		public bool IsInTransaction => store.WritingThread == Environment.CurrentManagedThreadId;

		public static Realm GetInstance(RealmConfiguration config = null)
		{
			config ??= RealmConfiguration.DefaultConfiguration;
			var path = Path.GetFullPath(config.DatabasePath);
			Store store;
			lock (stores)
			{
				if (!stores.TryGetValue(path, out store))
				{
					store = Store.Open(path);
					stores[path] = store;
				}
			}
			var realm = new Realm(config, store);
			store.Migrate(realm, config);
			return realm;
		}

		public IQueryable<T> All<T>() where T : RealmObject
		{
			ThrowIfClosed();
			// The query runs in memory over a copy of the rows taken on each enumeration, so any
			// LINQ operator works here. Realm translates queries itself and throws on operators it
			// does not support.
			return new Table<T>(this).AsQueryable();
		}

		public T Find<T>(string primaryKey) where T : RealmObject
		{
			ThrowIfClosed();
			var key = Store.KeyProperty(typeof(T)) ?? throw new RealmException($"{typeof(T).Name} does not have a primary key.");
			lock (store)
				return store.Rows<T>(this).FirstOrDefault(o => Equals(key.GetValue(o), primaryKey));
		}

		public T Add<T>(T obj, bool update = false) where T : RealmObject
		{
			if (obj == null)
				throw new ArgumentNullException(nameof(obj));
			ThrowIfNotWriting();
			if (obj.IsManaged)
				return obj;
			var key = Store.KeyProperty(typeof(T));
			lock (store)
			{
				var rows = store.Table(typeof(T), this);
				if (key != null)
				{
					var value = key.GetValue(obj);
					var existing = rows.FindIndex(o => Equals(key.GetValue(o), value));
					if (existing >= 0)
					{
						if (!update)
							throw new RealmDuplicatePrimaryKeyValueException($"Attempting to create an object of type '{typeof(T).Name}' with an existing primary key value '{value}'.");
						// Realm updates the stored record in place, and objects already read for
						// that key stay valid and show the new values. Here the old object is made
						// invalid and unmanaged instead, and only the object passed in is stored
						// from then on.
						rows[existing].IsValid = false;
						rows[existing].Realm = null;
						rows[existing] = obj;
						obj.Realm = this;
						return obj;
					}
				}
				rows.Add(obj);
				obj.Realm = this;
			}
			return obj;
		}

		public void Remove(RealmObject obj)
		{
			if (obj == null)
				throw new ArgumentNullException(nameof(obj));
			ThrowIfNotWriting();
			lock (store)
			{
				if (!obj.IsManaged || !store.Table(obj.GetType(), this).Remove(obj))
					throw new ArgumentException("Object is not managed by Realm, so it cannot be removed.", nameof(obj));
			}
			obj.IsValid = false;
			obj.Realm = null;
		}

		public void RemoveAll<T>() where T : RealmObject
		{
			ThrowIfNotWriting();
			lock (store)
			{
				var rows = store.Table(typeof(T), this);
				foreach (var obj in rows)
				{
					obj.IsValid = false;
					obj.Realm = null;
				}
				rows.Clear();
			}
		}

		/// <summary>Runs a write transaction: what the action adds, removes and changes is kept in the file.</summary>
		public void Write(Action action)
		{
			if (action == null)
				throw new ArgumentNullException(nameof(action));
			ThrowIfClosed();
			store.BeginWrite();
			try
			{
				action();
			}
			finally
			{
				// Realm rolls back a failed transaction; the stand-in keeps what was done before the
				// failure in memory but writes the file only after a whole transaction.
				store.EndWrite();
			}
		}

		public void Dispose()
		{
			IsClosed = true;
		}

		void ThrowIfClosed()
		{
			if (IsClosed)
				throw new ObjectDisposedException(nameof(Realm), "This realm instance has been closed.");
		}

		void ThrowIfNotWriting()
		{
			ThrowIfClosed();
			if (!IsInTransaction)
				throw new RealmInvalidTransactionException("Cannot modify managed objects outside of a write transaction.");
		}

		/// <summary>The rows of one class, read when enumerated (as a live Realm query is).</summary>
		sealed class Table<T> : IEnumerable<T> where T : RealmObject
		{
			readonly Realm realm;

			public Table(Realm realm) => this.realm = realm;

			public IEnumerator<T> GetEnumerator()
			{
				List<T> rows;
				lock (realm.store)
					rows = realm.store.Rows<T>(realm).ToList();
				return rows.GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
		}

		/// <summary>The records of one file.</summary>
		sealed class Store
		{
			static readonly JsonSerializerOptions json = new JsonSerializerOptions
			{
				WriteIndented = true,
				TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { SkipIgnored } }
			};

			readonly string path;
			readonly Dictionary<string, List<RealmObject>> tables = new Dictionary<string, List<RealmObject>>();
			readonly Dictionary<string, JsonArray> unread = new Dictionary<string, JsonArray>();
			readonly object writeGate = new object();
			ulong schemaVersion;
			bool created;
			bool migrated;

			Store(string path) => this.path = path;

			public int WritingThread { get; private set; } = -1;

			public static Store Open(string path)
			{
				var store = new Store(path);
				if (File.Exists(path) && new FileInfo(path).Length > 0)
				{
					var root = JsonNode.Parse(File.ReadAllText(path));
					store.schemaVersion = root["schemaVersion"]?.GetValue<ulong>() ?? 0;
					if (root["tables"] is JsonObject tables)
					{
						foreach (var table in tables)
							store.unread[table.Key] = (JsonArray)table.Value;
					}
				}
				else
					store.created = true;
				return store;
			}

			public void Migrate(Realm realm, RealmConfiguration config)
			{
				lock (this)
				{
					if (migrated)
						return;
					migrated = true;
					if (created)
					{
						schemaVersion = config.SchemaVersion;
						return;
					}
					if (config.SchemaVersion < schemaVersion)
						throw new RealmException($"Provided schema version {config.SchemaVersion} is less than last set version {schemaVersion}.");
					if (config.SchemaVersion == schemaVersion)
						return;
				}
				var oldVersion = schemaVersion;
				// The old realm holds the records as the file had them; the new one starts from them too.
				var oldStore = Open(path);
				oldStore.migrated = true;
				var oldRealm = new Realm(config, oldStore);
				realm.Write(() =>
				{
					config.MigrationCallback?.Invoke(new Migration(oldRealm, realm), oldVersion);
					schemaVersion = config.SchemaVersion;
				});
			}

			public static PropertyInfo KeyProperty(Type type) =>
				type.GetProperties().FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);

			public IEnumerable<T> Rows<T>(Realm realm) where T : RealmObject => Table(typeof(T), realm).Cast<T>();

			public List<RealmObject> Table(Type type, Realm realm)
			{
				if (tables.TryGetValue(type.Name, out var rows))
					return rows;
				rows = new List<RealmObject>();
				if (unread.Remove(type.Name, out var stored))
				{
					foreach (var node in stored)
					{
						var obj = (RealmObject)node.Deserialize(type, json);
						obj.Realm = realm;
						rows.Add(obj);
					}
				}
				tables[type.Name] = rows;
				return rows;
			}

			public void BeginWrite()
			{
				if (WritingThread == Environment.CurrentManagedThreadId)
					throw new RealmInvalidTransactionException("The Realm is already in a write transaction");
				Monitor.Enter(writeGate);
				WritingThread = Environment.CurrentManagedThreadId;
			}

			public void EndWrite()
			{
				try
				{
					Save();
				}
				finally
				{
					WritingThread = -1;
					Monitor.Exit(writeGate);
				}
			}

			void Save()
			{
				var root = new JsonObject { ["schemaVersion"] = schemaVersion };
				var tablesNode = new JsonObject();
				lock (this)
				{
					foreach (var table in tables)
					{
						var array = new JsonArray();
						foreach (var obj in table.Value)
							array.Add(JsonSerializer.SerializeToNode(obj, obj.GetType(), json));
						tablesNode[table.Key] = array;
					}
					foreach (var table in unread)
						tablesNode[table.Key] = table.Value.DeepClone();
				}
				root["tables"] = tablesNode;
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				var temp = path + ".tmp";
				File.WriteAllText(temp, root.ToJsonString(json));
				File.Move(temp, path, true);
				created = false;
			}

			static void SkipIgnored(JsonTypeInfo info)
			{
				if (info.Kind != JsonTypeInfoKind.Object)
					return;
				foreach (var property in info.Properties)
				{
					if (property.AttributeProvider is MemberInfo member && member.GetCustomAttribute<IgnoredAttribute>() != null)
						property.ShouldSerialize = (_, _) => false;
				}
			}
		}
	}
}
