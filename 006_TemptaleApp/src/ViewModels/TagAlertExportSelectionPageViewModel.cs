/*
 * Lets the user pick which stored downloads to export. Only downloads whose device type is in the
 * "supportedTypes" navigation parameter are shown, and any items passed back in "selectedItems"
 * are checked again. Each tap on an item flips its Checked flag, and UpdateSelectedmonitors then
 * applies the export cap. Once the number of checked items equals the configured limit, every
 * unchecked item is disabled; any other count re-enables them. The export command sends the
 * checked view models to listeners in a MessagingCenter "ExportSelection" message and navigates
 * back, or shows a no-selection alert when nothing is checked.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Mopups.Interfaces;
using TemptaleApp.Interfaces;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services.Navigation;
using static TemptaleApp.Resources.Resx.Resources;
using System.Linq;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.ViewModels
{
    public class TagAlertExportSelectionPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        private App app = (App)Application.Current;
        ObservableCollection<TagAlertNfcDownloadViewModel> downloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>();

        private ITagAlertDataService DataService;
        private INavigationService navigationService;

        /// <summary>
        /// Holds the list received as "selectedItems". Its entries are matched to DownloadVMs by
        /// UniqueId, not by reference.
        /// </summary>
        private List<TagAlertNfcDownloadViewModel> SelectedItemList = new List<TagAlertNfcDownloadViewModel>();
        /// <summary>
        /// Maximum number of items that can be checked at once, enforced by UpdateSelectedmonitors.
        /// </summary>
        private int BLE_Limit = TemptaleApp.Core.Config.ExportLimit;


        public App App
        {
            get { return app; }
            set
            {
                if (Equals(app, value))
                {
                    return;
                }
                app = value;
                OnPropertyChanged(nameof(App));
            }
        }

        public ObservableCollection<TagAlertNfcDownloadViewModel> DownloadVMs
        {
            get => downloadVMs;
            set
            {
                if (Equals(downloadVMs, value))
                {
                    return;
                }

                downloadVMs = value;
                // Raises a change for AlarmTappedCommand as well as for the collection, so
                // bindings that read the command fetch it again when the collection is replaced.
                OnPropertyChanged(nameof(AlarmTappedCommand));
                OnPropertyChanged(nameof(DownloadVMs));
            }
        }

        public TagAlertExportSelectionPageViewModel(
            INavigationService navigationService,
            IBluetoothLEService bluetoothLEService,
            IPopupNavigation popupNavigation,
            IDataApiService dataApiServie,
            ITagAlertDataService tagAlertDataService,
            ITagAlertDocumentService tagAlertDocumentService,
            INavigationService navigation,
            INfcService nfcService) : base(navigationService, bluetoothLEService)
        {
            DataService = tagAlertDataService;
            this.navigationService = navigationService;
            DownloadVMs = new ObservableCollection<TagAlertNfcDownloadViewModel>();
        }

        public void ApplyQueryAttributes(IDictionary<string, object> parameters)
        {
            // A null parameter set or a missing key yields an empty type list, so no downloads are
            // shown.
            List<DeviceType> supportedTypes = parameters != null && parameters.ContainsKey("supportedTypes")
                ? (List<DeviceType>)parameters["supportedTypes"]
                : new List<DeviceType>();
            foreach (TagAlertNfcDownload tagAlertNfcDownload in DataService.Downloads)
            {
                if (supportedTypes.Contains(tagAlertNfcDownload.DeviceConfig.DeviceType))
                    DownloadVMs.Add(new TagAlertNfcDownloadViewModel(tagAlertNfcDownload, true, tagAlertNfcDownload.IsDownload));
            }
            if (parameters != null && parameters.ContainsKey("selectedItems") && DownloadVMs.Count != 0)
            {
                // Restoring the previous selection is posted to the main thread. The inner loop
                // stops at the first view model with the same UniqueId, so each selected item
                // checks at most one row.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.SelectedItemList = (List<TagAlertNfcDownloadViewModel>)parameters["selectedItems"];
                    foreach (TagAlertNfcDownloadViewModel selectedItem in this.SelectedItemList)
                    {
                        foreach (TagAlertNfcDownloadViewModel downloadVm in DownloadVMs)
                        {
                            if (selectedItem.Data.UniqueId == downloadVm.Data.UniqueId)
                            {
                                downloadVm.Checked = new bool?(true);
                                break;
                            }
                        }
                    }
                });
            }
            // Runs now, before the restore posted above has run on the main thread.
            UpdateSelectedmonitors();
        }

        // Command to handle export button click
        public RelayCommand ExportButtonCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    List<TagAlertNfcDownloadViewModel> source = new List<TagAlertNfcDownloadViewModel>();
                    // A null Checked counts as unchecked here.
                    source = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(DownloadVMs, x =>  x.Checked.GetValueOrDefault()));
                    if (source.Count > 0)
                    {
                        MessagingCenter.Send(source, "ExportSelection");
                        await navigationService.GoBack();
                    }
                    else 
                        await TemptaleApp.App.Current.MainPage.DisplayAlert(TemptaleApp.Resources.Resx.Resources.NoSelectionTitle, TemptaleApp.Resources.Resx.Resources.NoSelectionDescription, TemptaleApp.Resources.Resx.Resources.OK);
                });
            }
        }

        public void UpdateSelectedmonitors()
        {
            // Example with a limit of 3: checking the third item makes the count 3, so every row
            // whose Checked is false is disabled. Unchecking one drops the count to 2, and the
            // else branch re-enables them. Rows whose Checked is null are never disabled by this
            // step, because null does not compare equal to false.
            if (System.Linq.Enumerable.ToList(DownloadVMs).FindAll(X =>  X.Checked.GetValueOrDefault()).Count == this.BLE_Limit)
            {
                System.Linq.Enumerable.ToList(DownloadVMs).FindAll(X =>  X.Checked == new bool?(false)).ForEach(X => X.IsEnabled = false);
            }
            else
            {
                // Returns early when nothing is disabled, so no IsEnabled writes happen.
                if (!System.Linq.Enumerable.Any(DownloadVMs, X => !X.IsEnabled))
                    return;
                System.Linq.Enumerable.ToList(DownloadVMs).FindAll(X => !X.IsEnabled).ForEach(X => X.IsEnabled = true);
            }
        }

        public RelayCommand<TagAlertNfcDownloadViewModel> AlarmTappedCommand
        {
            get
            {
                return new RelayCommand<TagAlertNfcDownloadViewModel>(vm =>
                {
                    // Disabled rows ignore taps, so no extra item can be checked once the limit is
                    // reached.
                    if (!vm.IsEnabled)
                        return;
                    // Toggles between true and false. A null Checked stays null, so tapping can
                    // never select such a row.
                    vm.Checked = vm.Checked.HasValue ? new bool?(!vm.Checked.GetValueOrDefault()) : new bool?();
                    this.UpdateSelectedmonitors();
                });
            }
        }

        public RelayCommand BackButtonCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    await navigationService.GoBack();
                });
            }
        }

    }
}
