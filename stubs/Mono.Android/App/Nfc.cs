// Stands in for Android.Nfc (NfcAdapter, NfcManager, Tag, NdefMessage, NdefRecord, TagLostException),
// Android.Nfc.Tech (NfcV, Ndef), Android.App.PendingIntent and Android.Content.IntentFilter
// (Mono.Android). The phone's NFC reader is the run's (NfcAdapter.SetState), and a tag is built
// from a file the run names (Tag.Load), answering as the file says:
// {
//   "id": "E0022F0000000001",                       (the UID, hex)
//   "techs": [ "NfcV", "Ndef" ],                     (NfcV, Ndef; the tech list Android gives)
//   "intent": "ndef",                                (ndef, tech or tag: which discovery Android sends)
//   "ndef": [ { "tnf": 1, "type": "54", "id": "", "payload": "02656e..." } ],   (hex; or "text": "..." for the payload as UTF-8)
//   "nfcv": [ { "command": "22A9", "replies": [ "0080", "00..." ] } ]           (hex)
// }
// An NfcV frame is answered by the first entry whose command starts the frame: its replies in turn,
// the last one again once they run out; a frame no entry names loses the tag (TagLostException).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using Android.Content;
using Android.OS;

namespace Android.Nfc
{
	public class TagLostException : IOException
	{
		public TagLostException(string message) : base(message)
		{
		}
	}

	public class NdefRecord
	{
		public const short TnfEmpty = 0;
		public const short TnfWellKnown = 1;
		public const short TnfMimeMedia = 2;
		public const short TnfAbsoluteUri = 3;
		public const short TnfExternalType = 4;
		public const short TnfUnknown = 5;
		public const short TnfUnchanged = 6;

		public static readonly byte[] RtdText = { 0x54 };
		public static readonly byte[] RtdUri = { 0x55 };

		readonly byte[] type;
		readonly byte[] id;
		readonly byte[] payload;

		public NdefRecord(short tnf, byte[] type, byte[] id, byte[] payload)
		{
			if (tnf < 0 || tnf > 7)
				throw new ArgumentException("TNF out of range " + tnf, nameof(tnf));
			Tnf = tnf;
			this.type = type ?? Array.Empty<byte>();
			this.id = id ?? Array.Empty<byte>();
			this.payload = payload ?? Array.Empty<byte>();
		}

		public short Tnf { get; }

		public byte[] GetTypeInfo() => (byte[])type.Clone();

		public byte[] GetId() => (byte[])id.Clone();

		public byte[] GetPayload() => (byte[])payload.Clone();
	}

	public class NdefMessage : IParcelable
	{
		readonly NdefRecord[] records;

		public NdefMessage(NdefRecord[] records)
		{
			if (records == null || records.Length == 0)
				throw new ArgumentException("Must have at least one record", nameof(records));
			this.records = records.ToArray();
		}

		public NdefRecord[] GetRecords() => records.ToArray();
	}

	/// <summary>A tag in the field, as the run's tag file describes it.</summary>
	public class Tag : IParcelable
	{
		byte[] id;
		string[] techs;

		internal List<(byte[] Command, List<byte[]> Replies, int Next)> NfcVReplies { get; } = new List<(byte[], List<byte[]>, int)>();

		internal NdefMessage NdefMessage { get; private set; }

		/// <summary>Which discovery action Android sends for this tag.</summary>
		public string DiscoveryAction { get; private set; } = NfcAdapter.ActionTagDiscovered;

		/// <summary>False once the tag has left the field.</summary>
		public bool InField { get; set; } = true;

		public byte[] GetId() => (byte[])id.Clone();

		public string[] GetTechList() => techs.ToArray();

		internal static byte[] Hex(string text) => string.IsNullOrEmpty(text) ? Array.Empty<byte>() : Convert.FromHexString(text.Replace(" ", string.Empty).Replace("-", string.Empty));

		/// <summary>Builds a tag from a tag file (format at the top of this file).</summary>
		public static Tag Load(string path)
		{
			using var document = JsonDocument.Parse(File.ReadAllText(path));
			var root = document.RootElement;
			var tag = new Tag { id = Hex(root.GetProperty("id").GetString()) };
			var techs = new List<string>();
			if (root.TryGetProperty("techs", out var techList))
				techs.AddRange(techList.EnumerateArray().Select(t => "android.nfc.tech." + t.GetString()));
			if (root.TryGetProperty("ndef", out var ndef) && ndef.GetArrayLength() > 0)
			{
				tag.NdefMessage = new NdefMessage(ndef.EnumerateArray().Select(r => new NdefRecord(
					r.TryGetProperty("tnf", out var tnf) ? tnf.GetInt16() : NdefRecord.TnfWellKnown,
					Hex(r.TryGetProperty("type", out var type) ? type.GetString() : null),
					Hex(r.TryGetProperty("id", out var rid) ? rid.GetString() : null),
					r.TryGetProperty("text", out var text) ? Encoding.UTF8.GetBytes(text.GetString()) : Hex(r.GetProperty("payload").GetString()))).ToArray());
				if (!techs.Contains("android.nfc.tech.Ndef"))
					techs.Add("android.nfc.tech.Ndef");
			}
			if (root.TryGetProperty("nfcv", out var nfcv))
			{
				foreach (var entry in nfcv.EnumerateArray())
					tag.NfcVReplies.Add((Hex(entry.GetProperty("command").GetString()), entry.GetProperty("replies").EnumerateArray().Select(r => Hex(r.GetString())).ToList(), 0));
				if (!techs.Contains("android.nfc.tech.NfcV"))
					techs.Add("android.nfc.tech.NfcV");
			}
			tag.techs = techs.ToArray();
			var action = root.TryGetProperty("intent", out var intent) ? intent.GetString() : tag.NdefMessage != null ? "ndef" : "tag";
			tag.DiscoveryAction = action switch
			{
				"ndef" => NfcAdapter.ActionNdefDiscovered,
				"tech" => NfcAdapter.ActionTechDiscovered,
				"tag" => NfcAdapter.ActionTagDiscovered,
				_ => throw new InvalidDataException("intent must be ndef, tech or tag: " + action)
			};
			return tag;
		}

		internal byte[] Answer(byte[] frame)
		{
			if (!InField)
				throw new TagLostException("Tag was lost.");
			for (int i = 0; i < NfcVReplies.Count; i++)
			{
				var (command, replies, next) = NfcVReplies[i];
				if (frame.Length < command.Length || !frame.Take(command.Length).SequenceEqual(command))
					continue;
				var reply = replies[Math.Min(next, replies.Count - 1)];
				NfcVReplies[i] = (command, replies, next + 1);
				return reply;
			}
			throw new TagLostException("Tag was lost.");
		}
	}

	/// <summary>The "nfc" system service.</summary>
	public class NfcManager
	{
		internal NfcManager()
		{
		}

		public NfcAdapter DefaultAdapter => NfcAdapter.Current;
	}

	public class NfcAdapter
	{
		public const string ActionNdefDiscovered = "android.nfc.action.NDEF_DISCOVERED";
		public const string ActionTechDiscovered = "android.nfc.action.TECH_DISCOVERED";
		public const string ActionTagDiscovered = "android.nfc.action.TAG_DISCOVERED";
		public const string ExtraTag = "android.nfc.extra.TAG";
		public const string ExtraId = "android.nfc.extra.ID";
		public const string ExtraNdefMessages = "android.nfc.extra.NDEF_MESSAGES";

		NfcAdapter()
		{
		}

		internal static NfcAdapter Current { get; private set; }

		public bool IsEnabled { get; private set; }

		/// <summary>The activity that gets discovered tags first (EnableForegroundDispatch), or null.</summary>
		public Android.App.Activity ForegroundActivity { get; private set; }

		/// <summary>The run gives the phone an NFC reader (or none) and sets whether it is on.</summary>
		public static void SetState(bool present, bool enabled)
		{
			if (!present)
			{
				Current = null;
				return;
			}
			Current ??= new NfcAdapter();
			Current.IsEnabled = enabled;
		}

		/// <summary>The phone's reader, or null on a phone without NFC.</summary>
		public static NfcAdapter GetDefaultAdapter(Context context) => Current;

		public void EnableForegroundDispatch(Android.App.Activity activity, Android.App.PendingIntent intent, IntentFilter[] filters, string[][] techLists)
		{
			ForegroundActivity = activity ?? throw new ArgumentNullException(nameof(activity));
		}

		public void DisableForegroundDispatch(Android.App.Activity activity)
		{
			if (ForegroundActivity == activity)
				ForegroundActivity = null;
		}

		/// <summary>The intent Android sends when this tag is discovered: the tag's discovery action
		/// with the tag, its id and (for an NDEF tag) its NDEF messages as extras. Null while the reader
		/// is off (Android sends nothing).</summary>
		public Intent CreateDiscoveryIntent(Tag tag)
		{
			if (tag == null)
				throw new ArgumentNullException(nameof(tag));
			if (!IsEnabled)
				return null;
			var intent = new Intent(tag.DiscoveryAction);
			intent.PutExtra(ExtraTag, tag);
			if (tag.NdefMessage != null)
				intent.PutExtra(ExtraNdefMessages, new IParcelable[] { tag.NdefMessage });
			return intent;
		}
	}
}

namespace Android.Nfc.Tech
{
	public class NfcV
	{
		readonly Tag tag;

		NfcV(Tag tag) => this.tag = tag;

		public bool IsConnected { get; private set; }

		public Tag Tag => tag;

		public static NfcV Get(Tag tag) =>
			tag != null && tag.GetTechList().Contains("android.nfc.tech.NfcV") ? new NfcV(tag) : null;

		public void Connect()
		{
			if (!tag.InField)
				throw new TagLostException("Tag was lost.");
			IsConnected = true;
		}

		public void Close() => IsConnected = false;

		public byte[] Transceive(byte[] data)
		{
			if (data == null)
				throw new ArgumentNullException(nameof(data));
			if (!IsConnected)
				throw new InvalidOperationException("Not connected");
			return tag.Answer(data);
		}
	}

	public class Ndef
	{
		readonly Tag tag;

		Ndef(Tag tag) => this.tag = tag;

		public bool IsConnected { get; private set; }

		public Tag Tag => tag;

		/// <summary>The NDEF message read when the tag was discovered.</summary>
		public NdefMessage CachedNdefMessage => tag.NdefMessage;

		public static Ndef Get(Tag tag) =>
			tag != null && tag.GetTechList().Contains("android.nfc.tech.Ndef") ? new Ndef(tag) : null;

		public void Connect()
		{
			if (!tag.InField)
				throw new TagLostException("Tag was lost.");
			IsConnected = true;
		}

		public void Close() => IsConnected = false;

		public NdefMessage GetNdefMessage()
		{
			if (!IsConnected)
				throw new InvalidOperationException("Not connected");
			if (!tag.InField)
				throw new TagLostException("Tag was lost.");
			return tag.NdefMessage;
		}
	}
}

namespace Android.App
{
	[Flags]
	public enum PendingIntentFlags
	{
		OneShot = 0x40000000,
		NoCreate = 0x20000000,
		CancelCurrent = 0x10000000,
		UpdateCurrent = 0x08000000,
		Immutable = 0x04000000,
		Mutable = 0x02000000
	}

	/// <summary>An intent to be delivered to an activity later (the NFC foreground dispatch).</summary>
	public class PendingIntent
	{
		PendingIntent(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			Context = context;
			RequestCode = requestCode;
			Intent = intent;
			Flags = flags;
		}

		public Context Context { get; }

		public int RequestCode { get; }

		public Intent Intent { get; }

		public PendingIntentFlags Flags { get; }

		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			if ((int)Android.OS.Build.VERSION.SdkInt >= 31 && (flags & (PendingIntentFlags.Immutable | PendingIntentFlags.Mutable)) == 0)
				throw new ArgumentException("Targeting S+ (version 31 and above) requires that one of FLAG_IMMUTABLE or FLAG_MUTABLE be specified when creating a PendingIntent.");
			return new PendingIntent(context, requestCode, intent, flags);
		}
	}
}

namespace Android.Content
{
	/// <summary>Which intents an activity answers (actions, categories, data types).</summary>
	public class IntentFilter
	{
		readonly List<string> actions = new List<string>();
		readonly List<string> categories = new List<string>();
		readonly List<string> dataTypes = new List<string>();

		public IntentFilter(string action) => actions.Add(action);

		public IReadOnlyList<string> Actions => actions;

		public void AddAction(string action) => actions.Add(action);

		public void AddCategory(string category) => categories.Add(category);

		public void AddDataType(string type) => dataTypes.Add(type);

		public bool Matches(Intent intent) => intent != null && actions.Contains(intent.Action);
	}
}
