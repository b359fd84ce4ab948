/*
 * Models a user with an ID and preferences, where the email, location and full name are kept
 * encrypted in their backing fields and decrypted on every read.
 */
using TemptaleApp.Helpers;

namespace TemptaleApp.Models
{
	public class UserModel
	{
		public string UserID { get; set; }
		public UserPreferenceModel UserPreference { get; set; }

	}
	public class UserPreferenceModel
	{
        private string email;
		public string EmailAddress { get
			{
				// Each get and set reads the key from Core.Config.ProdSubscriptionKey at that
				// moment, so a value reads back correctly only if the same key was in place when
				// it was set.
				return AesOperation.DecryptString(Core.Config.ProdSubscriptionKey, email);
			} set
			{
				email = AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, value);
			}
		}

		private string location;
		public string Location { get
			{
				return AesOperation.DecryptString(Core.Config.ProdSubscriptionKey, location);
			} set
			{
				location = AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, value);
			}
		}

		private string fullName;
		public string FullName { get
			{return AesOperation.DecryptString(Core.Config.ProdSubscriptionKey, fullName);
			} set
			{
				fullName=AesOperation.EncryptString(Core.Config.ProdSubscriptionKey, value);
			}
		}

		public bool UseCelsius { get; set; }
		public string DeleteDownloadAfter { get; set; }
		public string PDFLanguage { get; set; }
	}
}
