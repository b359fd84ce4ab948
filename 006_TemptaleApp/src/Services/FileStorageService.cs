/*
 * Reads and writes device files as UTF-8 text or raw streams, and deletes them. ReadAsString goes
 * through ReadAsBytes, which removes a leading UTF-8 byte order mark so the decoded text does not
 * begin with an invisible U+FEFF character. Both write methods replace any existing file.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using TemptaleApp.Interfaces;

namespace TemptaleApp.Services
{
    public class FileStorageService : IFileStorageService
    {
        public async Task<string> ReadAsString(string filename)
        {
            var fileBytes = await ReadAsBytes(filename);
            if (fileBytes == null) { return string.Empty; }
            return System.Text.Encoding.UTF8.GetString(fileBytes);
        }

        private Task<byte[]> ReadAsBytes(string filename)
        {
            // File.ReadAllBytes runs synchronously and throws if the file is missing. The Task
            // only adapts the result to the async signature.
            var result = File.ReadAllBytes(filename);
            if (result != null) { result = CleanByteOrderMark(result); }
            return Task.FromResult(result);
        }

        private byte[] CleanByteOrderMark(byte[] bytes)
        {
            var BOM = new byte[] { 0xEF, 0xBB, 0xBF };
            // Only a mark at the very start is removed. Input shorter than three bytes fails the
            // comparison and is returned as is.
            if (bytes.Take(3).SequenceEqual(BOM)) { return bytes.Skip(3).ToArray(); }
            return bytes;
        }

        public async Task WriteFromString(string filename, string input)
        {
            // File.CreateText creates or truncates the file and writes UTF-8 without a BOM, so
            // text written here reads back unchanged through ReadAsString.
            using (var writer = File.CreateText(filename))
            {
                await writer.WriteAsync(input);
                await writer.FlushAsync();
                writer.Close();
            }
        }

        public async Task WriteFromStream(string filename, Stream input)
        {
            using (var output = File.Open(filename, FileMode.Create))
            {
                // Copying starts at the input stream's current position, so the caller must
                // position the stream first.
                await input.CopyToAsync(output);
                await output.FlushAsync();
                output.Close();
            }
        }

        public IEnumerable<string> GetResourceNames(Assembly assembly, string folder, string? filename = null, string language = "en", string locale = "")
        {
            var ext = "";
            if (filename != null && filename.Contains(".")) { ext = filename.Substring(filename.IndexOf('.')+1); }
            var name = filename != null && filename.Contains(".") ? filename.Substring(0, filename.IndexOf('.')) : filename;            
            var folderName = assembly.GetName().Name + "." + folder;
            var names = assembly.GetManifestResourceNames().Where(r => r.StartsWith($"{folderName}.{filename}", StringComparison.CurrentCulture)
            && r.EndsWith("." + ext, StringComparison.CurrentCulture));
            return null;
        }

        /// <summary>
        /// A missing path is skipped rather than raising an error.
        /// </summary>
        public void DeleteItem(string path) { if (File.Exists(path)) { System.IO.File.Delete(path); } }
    }
}
