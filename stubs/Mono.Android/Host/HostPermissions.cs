// Stand-in for Android's runtime permissions as MAUI Essentials' Permissions sees them. On plain
// net10.0 MAUI's platform permissions throw and have no setter, so their CheckStatusAsync and
// RequestAsync are patched (Harmony) to answer as Android does: a permission not yet granted is
// Denied; a request shows the system permission dialog (answered like any host dialog, the
// script's `answer <button>`: "While using the app", "Only this time" or "Don't allow"); a grant
// is kept in the app data folder ("Only this time" lasts until the process ends); after two
// refusals Android shows no dialog any more and the request is Denied.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using HarmonyLib;
using Microsoft.Maui.ApplicationModel;

namespace Microsoft.Maui.Headless
{
	public static class HostPermissions
	{
		const string Allow = "While using the app", OnlyThisTime = "Only this time", DontAllow = "Don't allow";

		// What the system dialog says the app wants, per MAUI permission.
		static readonly Dictionary<string, string> purposes = new Dictionary<string, string>
		{
			["Camera"] = "take pictures and record video",
			["LocationWhenInUse"] = "access this device's location",
			["LocationAlways"] = "access this device's location",
		};

		static readonly object gate = new object();
		static readonly HashSet<string> grantedThisRun = new HashSet<string>();
		static string file;
		static bool patched;

		/// <summary>Stored state per permission: "Granted" or the number of refusals.</summary>
		static Dictionary<string, string> states = new Dictionary<string, string>();

		internal static void Install(string dataDirectory)
		{
			lock (gate)
			{
				file = Path.Combine(dataDirectory, "permissions.json");
				states = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
				grantedThisRun.Clear();
				if (patched)
					return;
				var harmony = new Harmony("Microsoft.Maui.Headless.HostPermissions");
				var type = typeof(Permissions.BasePlatformPermission);
				harmony.Patch(AccessTools.Method(type, nameof(Permissions.BasePlatformPermission.CheckStatusAsync)), prefix: new HarmonyMethod(typeof(HostPermissions), nameof(CheckPrefix)));
				harmony.Patch(AccessTools.Method(type, nameof(Permissions.BasePlatformPermission.RequestAsync)), prefix: new HarmonyMethod(typeof(HostPermissions), nameof(RequestPrefix)));
				patched = true;
			}
		}

		/// <summary>What Android answers now for the permission (e.g. "Camera").</summary>
		public static PermissionStatus Status(string permission)
		{
			lock (gate)
				return grantedThisRun.Contains(permission) || (states.TryGetValue(permission, out var state) && state == "Granted")
					? PermissionStatus.Granted
					: PermissionStatus.Denied;
		}

		static bool CheckPrefix(Permissions.BasePermission __instance, ref Task<PermissionStatus> __result)
		{
			__result = Task.FromResult(Status(__instance.GetType().Name));
			return false;
		}

		static bool RequestPrefix(Permissions.BasePermission __instance, ref Task<PermissionStatus> __result)
		{
			__result = Task.FromResult(Request(__instance.GetType().Name));
			return false;
		}

		static PermissionStatus Request(string permission)
		{
			if (Status(permission) == PermissionStatus.Granted)
				return PermissionStatus.Granted;
			int refusals;
			lock (gate)
				refusals = states.TryGetValue(permission, out var state) && int.TryParse(state, out var n) ? n : 0;
			if (refusals >= 2)
				return PermissionStatus.Denied;
			var purpose = purposes.TryGetValue(permission, out var text) ? text : "use " + permission;
			var title = "Allow " + AppInfo.Current.Name + " to " + purpose + "?";
			var chosen = HostDialogs.Choose("permission", AndroidHost.CurrentPage?.GetType().Name, title, null, new[] { Allow, OnlyThisTime, DontAllow }, Allow);
			lock (gate)
			{
				if (chosen == OnlyThisTime)
				{
					grantedThisRun.Add(permission);
					return PermissionStatus.Granted;
				}
				states[permission] = chosen == Allow ? "Granted" : (refusals + 1).ToString();
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				File.WriteAllText(file, JsonSerializer.Serialize(states));
			}
			return chosen == Allow ? PermissionStatus.Granted : PermissionStatus.Denied;
		}
	}
}
