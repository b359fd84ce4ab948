/*
 * Contract for showing a share prompt with a title, a message and file paths.
 */
namespace TemptaleApp.Interfaces;

public interface IShareService
{
	Task Show(string title, string message, string[] filePath);
}
