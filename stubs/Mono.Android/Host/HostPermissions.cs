// Stand-in for Android's runtime permissions as MAUI Essentials' Permissions asks them (on plain
// net10.0 its platform part throws, and it has no setter: its checks are answered here through a
// runtime patch). A permission Android grants at install (network state, vibrate, ...) is granted;
// any other is denied until requested, and a request shows Android's permission dialog, answered
// like any dialog of the run ("Allow" / "Don't allow"; with no answer queued, its first button).
// As Android keeps them for the app across starts, the states set are kept in a file of the app's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using HarmonyLib;
using Microsoft.Maui.ApplicationModel;

namespace Microsoft.Maui.Headless
{
	public static class HostPermissions
	{
		const string Allow = "Allow";
		const string DontAllow = "Don't allow";

		static readonly HashSet<string> grantedAtInstall = new HashSet<string> { "NetworkState", "Vibrate", "Flashlight", "Battery", "LaunchApp" };
		static readonly Dictionary<string, PermissionStatus> status = new Dictionary<string, PermissionStatus>();
		static bool patched;
		static string file;

		/// <summary>Sets a permission's state, as the user would in the phone's settings (permission class name, e.g. "Camera").</summary>
		public static void Set(string permission, PermissionStatus value)
		{
			lock (status)
			{
				status[permission] = value;
				File.WriteAllText(file, JsonSerializer.Serialize(status));
			}
		}

		public static PermissionStatus Get(string permission)
		{
			lock (status)
			{
				if (status.TryGetValue(permission, out var value))
					return value;
			}
			return grantedAtInstall.Contains(permission) ? PermissionStatus.Granted : PermissionStatus.Denied;
		}

		internal static void Reset(string stateFile)
		{
			lock (status)
			{
				status.Clear();
				file = stateFile;
				if (File.Exists(file))
					foreach (var kept in JsonSerializer.Deserialize<Dictionary<string, PermissionStatus>>(File.ReadAllText(file)))
						status[kept.Key] = kept.Value;
			}
		}

		internal static void Install()
		{
			if (patched)
				return;
			patched = true;
			var harmony = new Harmony("Microsoft.Maui.Headless.HostPermissions");
			var type = typeof(Permissions.BasePlatformPermission);
			Patch(harmony, type.GetMethod(nameof(Permissions.BasePlatformPermission.CheckStatusAsync)), nameof(CheckStatusPrefix));
			Patch(harmony, type.GetMethod(nameof(Permissions.BasePlatformPermission.RequestAsync)), nameof(RequestPrefix));
			Patch(harmony, type.GetMethod(nameof(Permissions.BasePlatformPermission.ShouldShowRationale)), nameof(ShouldShowRationalePrefix));
			Patch(harmony, type.GetMethod(nameof(Permissions.BasePlatformPermission.EnsureDeclared)), nameof(EnsureDeclaredPrefix));
		}

		static void Patch(Harmony harmony, MethodInfo target, string prefix)
		{
			if (target == null)
				throw new MissingMethodException(typeof(Permissions.BasePlatformPermission).FullName, prefix.Replace("Prefix", ""));
			harmony.Patch(target, prefix: new HarmonyMethod(typeof(HostPermissions).GetMethod(prefix, BindingFlags.NonPublic | BindingFlags.Static)));
		}

		static bool CheckStatusPrefix(object __instance, ref Task<PermissionStatus> __result)
		{
			__result = Task.FromResult(Get(__instance.GetType().Name));
			return false;
		}

		static bool RequestPrefix(object __instance, ref Task<PermissionStatus> __result)
		{
			var name = __instance.GetType().Name;
			var current = Get(name);
			if (current != PermissionStatus.Granted)
			{
				var chosen = HostDialogs.Choose("permission", null, "Allow the app to use " + name + "?", null, new[] { Allow, DontAllow }, Allow);
				current = chosen == Allow ? PermissionStatus.Granted : PermissionStatus.Denied;
				Set(name, current);
			}
			__result = Task.FromResult(current);
			return false;
		}

		static bool ShouldShowRationalePrefix(ref bool __result)
		{
			__result = false;
			return false;
		}

		static bool EnsureDeclaredPrefix()
		{
			return false;
		}
	}
}
