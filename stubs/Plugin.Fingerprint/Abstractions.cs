// Stand-in for Plugin.Fingerprint.Abstractions (Plugin.Fingerprint package): the reader interface,
// the request the app builds and the result it reads.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.Fingerprint.Abstractions
{
	/// <summary>
	/// Unlike the package's interface, this one has no GetAvailabilityAsync, so code that holds
	/// only IFingerprint can learn whether a reader is available but not why it is not.
	/// </summary>
	public interface IFingerprint
	{
		Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);

		Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default);
	}

	public enum FingerprintAvailability
	{
		Available,
		NoImplementation,
		NoSensor,
		NoApi,
		NoPermission,
		NoFingerprint,
		Denied,
		Unknown
	}

	public enum FingerprintAuthenticationResultStatus
	{
		Unknown,
		Succeeded,
		FallbackRequested,
		Failed,
		Canceled,
		TooManyAttempts,
		UnknownError,
		NotAvailable,
		Denied
	}

	public class AuthenticationRequestConfiguration
	{
		public AuthenticationRequestConfiguration(string title, string description)
		{
			if (string.IsNullOrWhiteSpace(title))
				throw new ArgumentException("Title must not be null or empty.", nameof(title));
			if (string.IsNullOrWhiteSpace(description))
				throw new ArgumentException("Description must not be null or empty.", nameof(description));
			Title = title;
			Reason = description;
		}

		public string Title { get; }

		public string Reason { get; }

		public string FallbackTitle { get; set; }

		public bool AllowAlternativeAuthentication { get; set; }
	}

	public class FingerprintAuthenticationResult
	{
		public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;

		public FingerprintAuthenticationResultStatus Status { get; set; }

		public string ErrorMessage { get; set; }
	}
}
