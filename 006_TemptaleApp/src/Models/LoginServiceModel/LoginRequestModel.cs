/*
 * Holds a login request's user name, password, scope and grant type, all as strings.
 */
namespace TemptaleApp.Models.LoginServiceModel
{
	public class LoginRequestModel
	{
		public string  username { get; set; }
		public string password { get; set; }
		public string scope { get; set; }
		public string grant_type { get; set; }
	}
}
