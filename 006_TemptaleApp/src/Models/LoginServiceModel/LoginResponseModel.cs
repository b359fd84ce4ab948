/*
 * Holds the returned access and refresh tokens, the token type and an int expiry value.
 */
namespace TemptaleApp.Models.LoginServiceModel
{
	public class LoginResponseModel
	{
		public string access_token { get; set; }
		public int expires_in { get; set; }
		public string token_type { get; set; }
		public string refresh_token { get; set; }
	}
}
