// Stand-in for Plugin.Fingerprint.CrossFingerprint and its reader (Plugin.Fingerprint package).
// There is no fingerprint reader on this machine: the reader answers "not available" unless a
// caller (a test or the host run) sets Availability, and a prompt is answered by what the caller
// sets in PromptAnswer (no one to touch the sensor: with none set, the prompt is dismissed).
using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint
{
	public static class CrossFingerprint
	{
		static readonly Lazy<FingerprintImplementation> implementation = new Lazy<FingerprintImplementation>(() => new FingerprintImplementation());

		static Func<object> currentActivityResolver;

		public static IFingerprint Current => implementation.Value;

		/// <summary>The stand-in's reader, for a caller that sets what it answers.</summary>
		public static FingerprintImplementation Reader => implementation.Value;

		public static void SetCurrentActivityResolver(Func<object> resolver)
		{
			currentActivityResolver = resolver ?? throw new ArgumentNullException(nameof(resolver));
		}

		internal static object CurrentActivity => currentActivityResolver?.Invoke();
	}

	public class FingerprintImplementation : IFingerprint
	{
		/// <summary>What the device offers; no sensor unless a caller says otherwise.</summary>
		public FingerprintAvailability Availability { get; set; } = FingerprintAvailability.NoSensor;

		/// <summary>Whether a PIN or pattern is set up, which counts when alternative authentication is allowed.</summary>
		public bool HasDeviceCredential { get; set; }

		/// <summary>What the user does at the prompt, given the request shown.</summary>
		public Func<AuthenticationRequestConfiguration, FingerprintAuthenticationResultStatus> PromptAnswer { get; set; }

		/// <summary>The requests shown, last one last.</summary>
		public System.Collections.Generic.List<AuthenticationRequestConfiguration> Prompts { get; } = new System.Collections.Generic.List<AuthenticationRequestConfiguration>();

		public Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false)
		{
			if (Availability != FingerprintAvailability.Available && allowAlternativeAuthentication && HasDeviceCredential)
				return Task.FromResult(FingerprintAvailability.Available);
			return Task.FromResult(Availability);
		}

		public async Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
		{
			return await GetAvailabilityAsync(allowAlternativeAuthentication) == FingerprintAvailability.Available;
		}

		public async Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
		{
			if (authRequestConfig == null)
				throw new ArgumentNullException(nameof(authRequestConfig));
			var availability = await GetAvailabilityAsync(authRequestConfig.AllowAlternativeAuthentication);
			if (availability != FingerprintAvailability.Available)
			{
				var status = availability == FingerprintAvailability.Denied ? FingerprintAuthenticationResultStatus.Denied : FingerprintAuthenticationResultStatus.NotAvailable;
				return new FingerprintAuthenticationResult { Status = status, ErrorMessage = availability.ToString() };
			}
			if (cancellationToken.IsCancellationRequested)
				return new FingerprintAuthenticationResult { Status = FingerprintAuthenticationResultStatus.Canceled };
			Prompts.Add(authRequestConfig);
			var answer = PromptAnswer?.Invoke(authRequestConfig) ?? FingerprintAuthenticationResultStatus.Canceled;
			return new FingerprintAuthenticationResult { Status = answer };
		}
	}
}
