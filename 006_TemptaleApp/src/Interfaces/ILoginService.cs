/*
 * Contract for signing in with credentials, refreshing a token, and logging out.
 */
namespace TemptaleApp.Interfaces
{
	public interface ILoginService
	{
		Task<bool> Login(string username, string password);
		string Error { get; set; }

		Task RefreshToken();
		Task Logout();
	}
}
