using System.Text.RegularExpressions;

namespace TemptaleApp.Helpers
{
	public static class RegexHelper
	{
		static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

		/// <summary>
		/// One '@', no spaces, and a dot in the domain part.
		/// </summary>
		public static bool IsValidEmail(string email)
		{
			return !string.IsNullOrWhiteSpace(email) && EmailRegex.IsMatch(email.Trim());
		}
	}
}
