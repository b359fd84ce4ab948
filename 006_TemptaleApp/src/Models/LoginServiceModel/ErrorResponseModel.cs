/*
 * Holds an error code and its description as strings, both null until set.
 */
namespace TemptaleApp.Models.LoginServiceModel
{
	public  class ErrorResponseModel
	{
		public string error { get; set; }
		public string error_description { get; set; }
	}
}
