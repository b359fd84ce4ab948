/*
 * Contract for reading and writing named files as strings or streams, deleting a path, and listing
 * an assembly's resource names within a folder, optionally narrowed by file name, language and
 * locale.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace TemptaleApp.Interfaces;

public interface IFileStorageService
{
	Task<string> ReadAsString(string filename);
	Task WriteFromString(string filename, string data);
	Task WriteFromStream(string filename, Stream resource);
	IEnumerable<string> GetResourceNames(Assembly assembly, string folder, string filename = null, string language = "en", string locale = "");
	void DeleteItem(string path);
}
