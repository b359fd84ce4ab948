using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TemptaleApp.Helpers
{
	/// <summary>
	/// AES-256 (CBC, PKCS7) of strings. The key is the SHA-256 of the key text; each encryption
	/// takes a fresh random IV, written before the cipher text, and the whole is Base64.
	/// A null or empty text passes through unchanged, so unset preferences stay unset.
	/// </summary>
	public static class AesOperation
	{
		public static string EncryptString(string key, string plainText)
		{
			if (string.IsNullOrEmpty(plainText))
				return plainText;

			using Aes aes = Aes.Create();
			aes.Key = DeriveKey(key);
			aes.GenerateIV();
			using var memoryStream = new MemoryStream();
			memoryStream.Write(aes.IV, 0, aes.IV.Length);
			using (var cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
			{
				byte[] bytes = Encoding.UTF8.GetBytes(plainText);
				cryptoStream.Write(bytes, 0, bytes.Length);
			}
			return Convert.ToBase64String(memoryStream.ToArray());
		}

		/// <summary>
		/// Text that isn't Base64 of this scheme, or was written with another key, gives null.
		/// </summary>
		public static string DecryptString(string key, string cipherText)
		{
			if (string.IsNullOrEmpty(cipherText))
				return cipherText;

			try
			{
				byte[] buffer = Convert.FromBase64String(cipherText);
				using Aes aes = Aes.Create();
				aes.Key = DeriveKey(key);
				int ivLength = aes.BlockSize / 8;
				if (buffer.Length <= ivLength)
					return null;
				aes.IV = buffer.AsSpan(0, ivLength).ToArray();
				using var memoryStream = new MemoryStream(buffer, ivLength, buffer.Length - ivLength);
				using var cryptoStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), CryptoStreamMode.Read);
				using var reader = new StreamReader(cryptoStream, Encoding.UTF8);
				return reader.ReadToEnd();
			}
			catch (FormatException)
			{
				return null;
			}
			catch (CryptographicException)
			{
				return null;
			}
		}

		static byte[] DeriveKey(string key)
		{
			return SHA256.HashData(Encoding.UTF8.GetBytes(key ?? string.Empty));
		}
	}
}
