/*
 * Declares one operation that clears stored download items; it takes no arguments and returns
 * nothing.
 */
namespace TemptaleApp.Interfaces;

public interface ICleanUpService
{
	public void CleanDownloadItems();
}
