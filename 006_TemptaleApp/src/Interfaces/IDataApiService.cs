/*
 * Contract for URL-based data calls that return a typed result or a bool, plus a fetch of app
 * update versions.
 */
using TemptaleApp.Models;

namespace TemptaleApp.Interfaces;

public interface IDataApiService
{
	Task<T> GetData<T>(string URL, string suffix = null);
	Task<T> PostData<T>(string URL, string model);
	Task<bool> PostBooleanData(string URL, string requestModel);
	Task<AppUpdateModel> GetAppUpdateVersions();
}
