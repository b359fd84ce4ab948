/*
 * Holds the application's runtime settings as one observable object: page addresses, page
 * configurations, drawer menu entries, storage and backend endpoints, per-environment keys, build
 * flags and limits. Every property setter on Config follows one pattern. It compares the incoming
 * value with the stored field and returns if they match; otherwise it stores the value and raises
 * PropertyChanged with the property's name. Listeners therefore hear only real changes. Changes
 * made inside a held collection or sub-object go unreported, because the reference stays the same.
 * DrawerMenuData and DrawerMenuItem at the end are plain holders with auto-properties and raise no
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TemptaleApp.Models.Config
{
	/// <summary>
	/// Implements INotifyPropertyChanged directly, so a binding or listener subscribes to its
	/// single PropertyChanged event, which fires only through RaisePropertyChanged.
	/// </summary>
	public class Config : System.ComponentModel.INotifyPropertyChanged
	{
		bool pushEnabled;
		public bool PushEnabled
		{
			get { return pushEnabled; }
			set
			{
				// Skipping equal values means a repeated assignment, such as true and then true
				// again, raises no second event.
				if (pushEnabled == value)
					return;

				pushEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(PushEnabled)));
			}
		}

		string firstRunPageUrl;
		public string FirstRunPageUrl
		{
			get { return firstRunPageUrl; }
			set
			{
				// Ordinal comparison is case-sensitive and culture-free, so changing a value from
				// a to A counts as a change and raises the event, while two nulls compare equal
				// and raise nothing.
				if (string.Equals(firstRunPageUrl, value, StringComparison.Ordinal))
					return;

				firstRunPageUrl = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(FirstRunPageUrl)));
			}
		}

		string userPreferenceUrl;
		public string UserPreferenceUrl
		{
			get { return userPreferenceUrl; }
			set
			{
				if (string.Equals(userPreferenceUrl, value, StringComparison.Ordinal))
					return;

				userPreferenceUrl = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(UserPreferenceUrl)));
			}
		}

		string mainPageUrl;
		public string MainPageUrl
		{
			get { return mainPageUrl; }
			set
			{
				if (string.Equals(mainPageUrl, value, StringComparison.Ordinal))
					return;

				mainPageUrl = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(MainPageUrl)));
			}
		}

		AboutPageConfig aboutPage;
		public AboutPageConfig AboutPage
		{
			get { return aboutPage; }
			set
			{
				// Object.Equals with two arguments treats two nulls as equal and otherwise defers
				// to the stored object's instance Equals. Setting the same instance again is
				// ignored, and whether a different instance counts as a change depends on how
				// AboutPageConfig defines equality.
				if (Equals(aboutPage, value))
					return;

				aboutPage = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AboutPage)));
			}
		}

		WelcomePageConfig welcomePage;
		public WelcomePageConfig WelcomePage
		{
			get { return welcomePage; }
			set
			{
				if (Equals(welcomePage, value))
					return;

				welcomePage = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(WelcomePage)));
			}
		}

		/// <summary>
		/// Dictionary does not override Equals, so this is a reference comparison. Assigning a new
		/// dictionary with identical entries raises the event, while adding or removing entries in
		/// the existing one raises nothing.
		/// </summary>
		Dictionary<string, PageConfig> pageConfigs;
		public Dictionary<string, PageConfig> PageConfigs
		{
			get { return pageConfigs; }
			set
			{
				if (Equals(pageConfigs, value))
					return;

				pageConfigs = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(PageConfigs)));
			}
		}

		DrawerMenuData drawerMenuData;
		public DrawerMenuData DrawerMenuData
		{
			get { return drawerMenuData; }
			set
			{
				// DrawerMenuData defines no Equals of its own, so only the same instance is
				// treated as unchanged, and edits to its DrawerMenuItems list are never reported
				// by Config.
				if (Equals(drawerMenuData, value))
					return;

				drawerMenuData = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(DrawerMenuData)));
			}
		}

		string cloudStorageAccountName;
		public string CloudStorageAccountName
		{
			get { return cloudStorageAccountName; }
			set
			{
				if (string.Equals(cloudStorageAccountName, value, StringComparison.Ordinal))
					return;

				cloudStorageAccountName = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(CloudStorageAccountName)));
			}
		}

		string cloudStorageAccount;
		/// <summary>
		/// The Obsolete attribute makes the compiler warn wherever this property is referenced, but
		/// it still stores and notifies like the other properties.
		/// </summary>
		[Obsolete("We moved to SAS Token")]
		public string CloudStorageAccount
		{
			get { return cloudStorageAccount; }
			set
			{
				if (string.Equals(cloudStorageAccount, value, StringComparison.Ordinal))
					return;

				cloudStorageAccount = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(CloudStorageAccount)));
			}
		}

		string cloudStorageSASToken;
		public string CloudStorageSASToken
		{
			get { return cloudStorageSASToken; }
			set
			{
				if (string.Equals(cloudStorageSASToken, value, StringComparison.Ordinal))
					return;

				cloudStorageSASToken = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(CloudStorageSASToken)));
			}
		}

		string blobContainer;
		public string BlobContainer
		{
			get { return blobContainer; }
			set
			{
				if (string.Equals(blobContainer, value, StringComparison.Ordinal))
					return;

				blobContainer = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(BlobContainer)));
			}
		}

		Dictionary<string, string> urls;
		public Dictionary<string, string> Urls
		{
			get { return urls; }
			set
			{
				// Same reference-equality rule as PageConfigs: only replacing the dictionary
				// object raises the event.
				if (Equals(urls, value))
					return;

				urls = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Urls)));
			}
		}

		string azureBackendUrl;
		public string AzureBackendUrl
		{
			get { return azureBackendUrl; }
			set
			{
				if (string.Equals(azureBackendUrl, value, StringComparison.Ordinal))
					return;

				azureBackendUrl = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AzureBackendUrl)));
			}
		}

		string azureBackendQAUrl;
		public string AzureBackendQAUrl
		{
			get { return azureBackendQAUrl; }
			set
			{
				if (string.Equals(azureBackendQAUrl, value, StringComparison.Ordinal))
					return;

				azureBackendQAUrl = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AzureBackendQAUrl)));
			}
		}

		string devSubscriptionKey;
		public string DevSubscriptionKey
		{
			get { return devSubscriptionKey; }
			set
			{
				if (string.Equals(devSubscriptionKey, value, StringComparison.Ordinal))
					return;

				devSubscriptionKey = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(DevSubscriptionKey)));
			}
		}

		string qASubscriptionKey;
		public string QASubscriptionKey
		{
			get { return qASubscriptionKey; }
			set
			{
				if (string.Equals(qASubscriptionKey, value, StringComparison.Ordinal))
					return;

				qASubscriptionKey = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(QASubscriptionKey)));
			}
		}

		string uATSubscriptionKey;
		public string UATSubscriptionKey
		{
			get { return uATSubscriptionKey; }
			set
			{
				if (string.Equals(uATSubscriptionKey, value, StringComparison.Ordinal))
					return;

				uATSubscriptionKey = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(UATSubscriptionKey)));
			}
		}

		string prodSubscriptionKey;
		public string ProdSubscriptionKey
		{
			get { return prodSubscriptionKey; }
			set
			{
				if (string.Equals(prodSubscriptionKey, value, StringComparison.Ordinal))
					return;

				prodSubscriptionKey = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(ProdSubscriptionKey)));
			}
		}

		string performanceSubscriptionKey;
		public string PerformanceSubscriptionKey
		{
			get { return performanceSubscriptionKey; }
			set
			{
				if (string.Equals(performanceSubscriptionKey, value, StringComparison.Ordinal))
					return;

				performanceSubscriptionKey = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(PerformanceSubscriptionKey)));
			}
		}

		string cSSPublicUploadUrl;

		public string CSSPublicUploadUrl
		{
			get { return cSSPublicUploadUrl; }
			set
			{
				if (string.Equals(cSSPublicUploadUrl, value, StringComparison.Ordinal))
					return;

				cSSPublicUploadUrl = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(CSSPublicUploadUrl)));
			}
		}

		string cSSPublicUploadTestUrl;
		public string CSSPublicUploadTestUrl
		{
			get { return cSSPublicUploadTestUrl; }
			set
			{
				if (string.Equals(cSSPublicUploadTestUrl, value, StringComparison.Ordinal))
					return;

				cSSPublicUploadTestUrl = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(CSSPublicUploadTestUrl)));
			}
		}
		bool isProdBuildEnabled;
		public bool IsProdBuildEnabled
		{
			get { return isProdBuildEnabled; }
			set
			{
				if (isProdBuildEnabled == value)
					return;

				isProdBuildEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsProdBuildEnabled)));
			}
		}
		bool isAmberBuildEnabled;
		public bool IsAmberBuildEnabled
		{
			get { return isAmberBuildEnabled; }
			set
			{
				if (isAmberBuildEnabled == value)
					return;

				isAmberBuildEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsAmberBuildEnabled)));
			}
		}
		string amberSubscriptionKey;
		public string AmberSubscriptionKey
		{
			get { return amberSubscriptionKey; }
			set
			{
				if (string.Equals(amberSubscriptionKey, value, StringComparison.Ordinal))
					return;

				amberSubscriptionKey = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AmberSubscriptionKey)));
			}
		}
		string amberBackendURL;
		public string AmberBackendURL
		{
			get { return amberBackendURL; }
			set
			{
				if (string.Equals(amberBackendURL, value, StringComparison.Ordinal))
					return;

				amberBackendURL = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(AmberBackendURL)));
			}
		}

		/// <summary>
		/// No range check is applied, so zero, a negative number or any other int is stored as
		/// given and reported if it differs.
		/// </summary>
		int downloadLimit;
		public int DownloadLimit
		{
			get { return downloadLimit; }
			set
			{
				if (downloadLimit == value)
					return;

				downloadLimit = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(DownloadLimit)));
			}
		}
		string loginAuthorizationKey;
		public string LoginAuthorizationKey
		{
			get { return loginAuthorizationKey; }
			set
			{
				if (string.Equals(loginAuthorizationKey, value, StringComparison.Ordinal))
					return;

				loginAuthorizationKey = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(LoginAuthorizationKey)));
			}
		}

		bool isChinaBuildEnabled;
		public bool IsChinaBuildEnabled
		{
			get { return isChinaBuildEnabled; }
			set
			{
				if (isChinaBuildEnabled == value)
					return;

				isChinaBuildEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsChinaBuildEnabled)));
			}
		}

		/// <summary>
		/// Stored without validation, like DownloadLimit; it is 0 before any assignment, so
		/// assigning 0 first raises nothing.
		/// </summary>
		int exportLimit;
		public int ExportLimit
		{
			get { return exportLimit; }
			set
			{
				if (exportLimit == value)
					return;

				exportLimit = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(ExportLimit)));
			}
		}

		/// <summary>
		/// Null until a handler subscribes; each handler receives this Config as the sender and
		/// event args naming the changed property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// The null-conditional call reads the delegate once. With no subscribers it does
			// nothing, and a handler removed on another thread after that read is still invoked
			// this once.
			PropertyChanged?.Invoke(this, eventArgs);
		}
	}


	/// <summary>
	/// Plain container for the drawer menu list; DrawerMenuItems is null until assigned and raises
	/// no change events.
	/// </summary>
	public class DrawerMenuData
	{
		public List<DrawerMenuItem> DrawerMenuItems { get; set; }
	}

	/// <summary>
	/// One drawer entry stored as four strings; none is validated or defaulted, so each is null
	/// until set.
	/// </summary>
	public class DrawerMenuItem
	{
		public string Icon { get; set; }
		public string Text { get; set; }
		public string Link { get; set; }
		public string Type { get; set; }
	}
}
