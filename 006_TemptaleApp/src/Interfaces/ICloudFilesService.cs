/*
 * Contract for fetching files from cloud storage and syncing embedded copies with their cloud
 * versions, once Init has been given a connection string and reported success.
 */
using System;

namespace TemptaleApp.Interfaces;

public interface ICloudFilesService
{
	bool Init(string connectionString);
	Task<string> GetCloudFile(string folder, string fileName, DateTime? changedSince = null, string language = "en");
	Task<string> SyncEmbeddedFile(string filename,
		 string cloudfolder,
		 Stream embedded,
		 string lastUpdateKey = null,
		 int intervalInSeconds = 60 * 60, // default one hour
		 bool force = false,
		 string language = "en");
}
