/*
 * Holds one named integer constant, ZeroValue, set to 0.
 */
namespace TemptaleApp.Helpers
{
	public static class AppConstants
	{
		public const int ZeroValue = 0;
	}
}
