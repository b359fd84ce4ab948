/*
 * Holds on/off flags for each tab of a navigation screen, plus enable flags and opacities for its
 * download and delete buttons, as an observable object. Each setter stores a value only when it
 * differs from the current one, then raises PropertyChanged with the property's name, so bound
 * views refresh only on real changes. All flags start false and both opacities start at 0.5, so a
 * first assignment of those same values raises nothing.
 */
using System.ComponentModel;

namespace TemptaleApp.Models.Config
{
	/// <summary>
	/// Not derived from PageConfig; it carries its own PropertyChanged event and
	/// RaisePropertyChanged helper.
	/// </summary>
	public class NavigationPageConfig :System.ComponentModel.INotifyPropertyChanged
	{

		private bool isHomeTabEnabled;
		public bool IsHomeTabEnabled
		{
			get { return isHomeTabEnabled; }
			set
			{
				// Equal values return early, so setting true and then true again notifies once,
				// not twice.
				if (isHomeTabEnabled == value)
					return;

				isHomeTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsHomeTabEnabled)));
			}
		}

		private bool isBLETabEnabled;
		public bool IsBLETabEnabled
		{
			get { return isBLETabEnabled; }
			set
			{
				if (isBLETabEnabled == value)
					return;

				isBLETabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsBLETabEnabled)));
			}
		}
		private bool isNFCTabEnabled;
		public bool IsNFCTabEnabled
		{
			get { return isNFCTabEnabled; }
			set
			{
				if (isNFCTabEnabled == value)
					return;

				isNFCTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsNFCTabEnabled)));
			}
		}
		private bool isDownloadTabEnabled;
		public bool IsDownloadTabEnabled
		{
			get { return isDownloadTabEnabled; }
			set
			{
				if (isDownloadTabEnabled == value)
					return;

				isDownloadTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsDownloadTabEnabled)));
			}
		}
		private bool isDownloadAllTabEnabled;
		public bool IsDownloadAllTabEnabled
		{
			get { return isDownloadAllTabEnabled; }
			set
			{
				if (isDownloadAllTabEnabled == value)
					return;

				isDownloadAllTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsDownloadAllTabEnabled)));
			}
		}
		private bool isDeleteTabEnabled;
		public bool IsDeleteTabEnabled
		{
			get { return isDeleteTabEnabled; }
			set
			{
				if (isDeleteTabEnabled == value)
					return;

				isDeleteTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsDeleteTabEnabled)));
			}
		}
		private bool isDeleteAllTabEnabled;
		public bool IsDeleteAllTabEnabled
		{
			get { return isDeleteAllTabEnabled; }
			set
			{
				if (isDeleteAllTabEnabled == value)
					return;

				isDeleteAllTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsDeleteAllTabEnabled)));
			}
		}
		private bool isActionMenuTabEnabled;
		public bool IsActionMenuTabEnabled
		{
			get { return isActionMenuTabEnabled; }
			set
			{
				if (isActionMenuTabEnabled == value)
					return;

				isActionMenuTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsActionMenuTabEnabled)));
			}
		}
		private bool isExportTabEnabled;
		public bool IsExportTabEnabled
		{
			get { return isExportTabEnabled; }
			set
			{
				if (isExportTabEnabled == value)
					return;

				isExportTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsExportTabEnabled)));
			}
		}
		private bool isGraphTabEnabled;
		public bool IsGraphTabEnabled
		{
			get { return isGraphTabEnabled; }
			set
			{
				if (isGraphTabEnabled == value)
					return;

				isGraphTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsGraphTabEnabled)));
			}
		}

		private bool isFileShareTabEnabled;
		public bool IsFileShareTabEnabled
		{
			get { return isFileShareTabEnabled; }
			set
			{
				if (isFileShareTabEnabled == value)
					return;

				isFileShareTabEnabled = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsFileShareTabEnabled)));
			}
		}



		/// <summary>
		/// The button enable flags and the opacities are independent fields, and setting
		/// IsEnableDownloadButton leaves DownloadButtonOpacity unchanged. A caller that wants the
		/// opacity to follow the flag has to set both.
		/// </summary>
		private bool isEnableDownloadButton;
		public bool IsEnableDownloadButton
		{
			get { return isEnableDownloadButton; }
			set
			{
				if (isEnableDownloadButton == value)
					return;

				isEnableDownloadButton = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsEnableDownloadButton)));
			}
		}

		/// <summary>
		/// Starts at 0.5 rather than the double default of 0, so reading it before any assignment
		/// gives 0.5; no clamp keeps later values within 0 to 1.
		/// </summary>
		private double downloadButtonOpacity = 0.5;
		public double DownloadButtonOpacity
		{
			get { return downloadButtonOpacity; }
			set
			{
				// This is an exact == comparison on doubles, so 0.5 and 0.50000001 count as
				// different and raise the event. Because NaN never equals NaN, assigning NaN
				// raises the event on every set.
				if (downloadButtonOpacity == value)
					return;

				downloadButtonOpacity = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(DownloadButtonOpacity)));
			}
		}

		private bool isEnableDeleteButton;
		public bool IsEnableDeleteButton
		{
			get { return isEnableDeleteButton; }
			set
			{
				if (isEnableDeleteButton == value)
					return;

				isEnableDeleteButton = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsEnableDeleteButton)));
			}
		}

		/// <summary>
		/// Paired by name with IsEnableDeleteButton but set separately; it has the same 0.5 default
		/// and exact comparison as DownloadButtonOpacity.
		/// </summary>
		private double deleteAllButtonOpacity = 0.5;
		public double DeleteAllButtonOpacity
		{
			get { return deleteAllButtonOpacity; }
			set
			{
				if (deleteAllButtonOpacity == value)
					return;

				deleteAllButtonOpacity = value;
				RaisePropertyChanged(new PropertyChangedEventArgs(nameof(DeleteAllButtonOpacity)));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected, so a subclass can raise notifications for its own properties; with no
		/// subscribers, the null-conditional call does nothing.
		/// </summary>
		protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChanged?.Invoke(this, eventArgs);
		}

	}

}
