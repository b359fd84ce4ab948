/*
 * Drives the export preview screen for tag alert downloads, configured through navigation
 * parameters. "type" chooses pdf, csv or coc output, "includeCOC" and "comment" are passed on to
 * the document service, and either one "download" or a list under "Vms" supplies the data. A
 * single TagAlertNFC download is rendered straight away, as a PDF in a MemoryStream or as CSV
 * rows. Other device types first get a chart built by the document service, sent to the view as
 * "LoadChart" and followed a second later by "LoadStream". SetGraphstreams copies GraphStreams
 * onto the download view models by position, then shows the combined PDF or goes back with
 * "exportitem". ExportButtonCommand writes the files, opens the share sheet and sends "SendAudit"
 * messages.
 */
#nullable disable
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Mopups.Interfaces;
using System.Runtime.CompilerServices;
using TemptaleApp.Interfaces;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services.Navigation;
using Syncfusion.Maui.Charts;
using static TemptaleApp.Resources.Resx.Resources;
using static TemptaleApp.Models.AuditHelper;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.ViewModels
{
    public class TagAlertPreviewPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        /// <summary>
        /// One of "pdf", "csv" or "coc". Any other value makes the preview switches do nothing.
        /// </summary>
        private string currentType;
        private bool includeCOC;
        private string userComment;
        private bool showPDF;
        private bool showCSV;
        private TagAlertNfcDownloadViewModel download;
        private List<TagAlertNfcDownloadViewModel> _vms;
        /// <summary>
        /// Filled from outside through the GraphStreams setter. SetGraphstreams reads entry i for
        /// download i.
        /// </summary>
        private List<Stream> graphStreams = new List<Stream>();
        private ObservableCollection<TagAlertCsvModel> _csvmodels;
        private bool showActivityOverlay = false;
        private bool isExporting = false;
        
        /// <summary>
        /// Replaced by a new MemoryStream on each PDF preview and handed to the view after being
        /// rewound.
        /// </summary>
        private Stream memStream=null;
        private ITagAlertDocumentService DocumentService;
        private IShareService ShareService;
        private INavigationService _navigation;

        private string CurrentType
        {
            get => currentType;
            set
            {
                if (string.Equals(currentType, value, StringComparison.Ordinal))
                {
                    return;
                }
                currentType = value;
                OnPropertyChanged(nameof (CurrentType));
            }
        }

        private bool IncludeCOC
        {
            get => includeCOC;
            set
            {
                if (includeCOC == value)
                {
                    return;
                }
                includeCOC = value;
                OnPropertyChanged(nameof (IncludeCOC));
            }
        }

        private string UserComment
        {
            get => userComment;
            set
            {
                if (string.Equals(userComment, value, StringComparison.Ordinal))
                {
                    return;
                }
                userComment = value;
                OnPropertyChanged(nameof (UserComment));
            }
        }

        public bool ShowPDF
        {
            get => showPDF;
            set
            {
                if (showPDF == value)
                {
                    return;
                }
                showPDF = value;
                OnPropertyChanged(nameof (ShowPDF));
            }
        }

        public bool ShowCSV
        {
            get => showCSV;
            set
            {
                if (showCSV == value)
                {
                    return;
                }
                showCSV = value;
                OnPropertyChanged(nameof (ShowCSV));
            }
        }

        public TagAlertNfcDownloadViewModel Download
        {
            get => download;
            set
            {
                if (Equals(download, value))
                {
                    return;
                }
                download = value;
                OnPropertyChanged(nameof (Download));
            }
        }

        public List<TagAlertNfcDownloadViewModel> VMS
        {
            get => _vms;
            set
            {
                if (Equals(_vms, value))
                {
                    return;
                }
                _vms = value;
                OnPropertyChanged(nameof (VMS));
            }
        }

        public List<Stream> GraphStreams
        {
            get => graphStreams;
            set
            {
                if (Equals(graphStreams, value))
                {
                    return;
                }
                graphStreams = value;
                OnPropertyChanged(nameof (GraphStreams));
            }
        }

        public ObservableCollection<TagAlertCsvModel> CsvModels
        {
            get => _csvmodels;
            set
            {
                if (Equals(_csvmodels, value))
                {
                    return;
                }
                _csvmodels = value;
                OnPropertyChanged(nameof (CsvModels));
            }
        }

        public bool ShowActivityOverlay
        {
            get => showActivityOverlay;
            set
            {
                if (showActivityOverlay == value)
                {
                    return;
                }
                showActivityOverlay = value;
                OnPropertyChanged(nameof (ShowActivityOverlay));
            }
        }

        public bool IsExporting
        {
            get => isExporting;
            set
            {
                if (isExporting == value)
                {
                    return;
                }
                isExporting = value;
                OnPropertyChanged(nameof (IsExporting));
            }
        }

        public TagAlertPreviewPageViewModel(
            INavigationService navigationService,
            IBluetoothLEService bluetoothLEService,
            IPopupNavigation popupNavigation,
            IDataApiService dataApiServie,
            ITagAlertDataService tagAlertDataService,
            ITagAlertDocumentService tagAlertDocumentService,
            INavigationService navigation,
            INfcService nfcService,
            IShareService shareService)
	  : base(navigationService, bluetoothLEService)
        {
            
            Console.WriteLine($"{DateTime.Now.Ticks} TagAlertPreviewPageViewModel: Ctor Begin");

            DocumentService = tagAlertDocumentService;
            ShareService = shareService;
            // Navigation from this view model uses this navigation argument, not the
            // navigationService given to the base class.
            _navigation = navigation;

            Console.WriteLine($"{DateTime.Now.Ticks} TagAlertPreviewPageViewModel: Ctor End");
        }

        /// <summary>
        /// Runs as async void, so the navigation caller does not wait for it. Previews and chart
        /// messages continue after the method's first await.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, object> parameters)
        {
            
            Console.WriteLine($"{DateTime.Now.Ticks} TagAlertPreviewPageViewModel: OnNavigatedTo Begin");

            if (parameters != null)
            {
                if (parameters.ContainsKey("type"))
                    CurrentType = parameters["type"].ToString();
                if (parameters.ContainsKey("includeCOC"))
                    IncludeCOC = parameters["includeCOC"]?.ToString().ToUpper() == "TRUE";
                if (parameters.ContainsKey("comment"))
                    UserComment = parameters["comment"].ToString();
                if (parameters.ContainsKey("download"))
                {
                    // Marks a single-download export as in progress before any preview work
                    // starts.
                    IsExporting = true;
                    Download = (TagAlertNfcDownloadViewModel)parameters["download"];
                    DeviceType deviceType = Download.Data.DeviceConfig.DeviceType;
                    // Handle TA NFC exports that are not subject to viewing a graph
                    if (deviceType.Equals(DeviceType.TagAlertNFC))
                    {
                        // coc uses the same PDF preview as pdf. No chart stream is passed here,
                        // and GraphChartInit leaves TagAlertNFC downloads unchanged.
                        switch (CurrentType)
                        {
                            case "pdf":
                                await ShowPdfPreview();
                                break;
                            case "csv":
                                await ShowCsvPreview();
                                break;
                            case "coc":
                                await ShowPdfPreview();
                                break;
                        }
                    }
                    else
                    {
                        // Other device types need a chart first. The one-second wait separates the
                        // LoadChart message from the LoadStream message sent to the view.
                        CreateChartstream(Download);

                        await Task.Delay(millisecondsDelay: 1000);
                        MessagingCenter.Send((object)this, "LoadStream");
                    }
                }
                // A "Vms" list only turns on the overlay and stores the list. Charts for it are
                // created in LoadGraphs.
                if (parameters.ContainsKey("Vms"))
                {
                    ShowActivityOverlay = true;
                    VMS = (List<TagAlertNfcDownloadViewModel>)parameters["Vms"];
                }
            }
            
            Console.WriteLine($"{DateTime.Now.Ticks} TagAlertPreviewPageViewModel: OnNavigatedTo End");
        }

        /// <summary>
        /// Does nothing when VMS is null or empty. Otherwise one LoadChart message per view model
        /// comes before a single LoadStream, sent after a one-second pause.
        /// </summary>
        public async void LoadGraphs()
        {
            if (VMS != null)
            {
                if (VMS.Count > 0)
                {
                    foreach (TagAlertNfcDownloadViewModel vm in VMS)
                    {
                        CreateChartstream(vm);
                    }

                    await Task.Delay(millisecondsDelay: 1000);
                    MessagingCenter.Send((object)this, "LoadStream");
                }
            }
        }

        /// <summary>
        /// TempTaleUltraBLE uses the single-sensor chart setup; every other type goes through the
        /// dual-sensor setup and CreateGEOXChartStream. The chart object itself is the LoadChart
        /// payload.
        /// </summary>
        void CreateChartstream(TagAlertNfcDownloadViewModel download)
        {

            SfCartesianChart GraphChart = null;

            if (download.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
            {
                DocumentService.GraphChartInit(download);
                GraphChart = DocumentService.CreateChartStream(download);
            }
            else
            {
                DocumentService.Graph_DualSensor_ChartInit(download);
                GraphChart = DocumentService.CreateGEOXChartStream(download);
            }
            
            MessagingCenter.Send((object)this, "LoadChart", GraphChart);
        }

        /// <summary>
        /// Builds the same ordering the chart messages used: just Download when it is set,
        /// otherwise VMS. GraphStreams must hold at least as many entries as this list, in the same
        /// order, or the indexer throws. A null view model is skipped but still uses up its index;
        /// for example, with VMS [a, null, c], a gets stream 0 and c gets stream 2.
        /// </summary>
        public async void SetGraphstreams()
        {
            List<TagAlertNfcDownloadViewModel> list = Download != null ? new List<TagAlertNfcDownloadViewModel>() : VMS;
            if (Download != null)
                list.Add(Download);
            
            for(int i = 0;i< list.Count;i++)
                if (list[i] != null)
                   list[i].chartStream = GraphStreams[i];
            
            // A single download continues to the combined PDF preview, while a list returns to the
            // previous page with "exportitem" set to true.
            if (Download != null)
                await ShowPdfPreviewList();
            else 
                await _navigation.GoBack(new Dictionary<string, object>(){{"exportitem", true}}); 
        }

        /// <summary>
        /// Only the PDF paths use the stream; the csv path builds rows from Download and ignores
        /// it.
        /// </summary>
        public async void Show(Stream stream)
        {
            switch (CurrentType)
            {
                case "pdf":
                    await this.ShowPdfPreview(stream);
                    break;
                case "csv":
                    await this.ShowCsvPreview();
                    break;
                case "coc":
                    await this.ShowPdfPreview(stream);
                    break;
            }
        }
        
        public RelayCommand BackButtonCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    await _navigation.GoBack();
                });
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    await _navigation.GoBack();
                });
            }
        }

        /// <summary>
        /// This is a method, not a RelayCommand. With Download set, CreateFileBatch runs on a
        /// background thread after the culture is applied, and the lambda captures the filenames it
        /// returns before the share sheet opens. Without Download, no files are created or shared
        /// here.
        /// </summary>
        public async void ExportButtonCommand()
        {
            ShowActivityOverlay = true;
            List<string> filenames = new List<string>();
            DocumentService.SetCultureInfo();
            if (Download != null)
            {
                await Task.Run((Action)(() => filenames = DocumentService.CreateFileBatch(new List<TagAlertNfcDownloadViewModel>()
                  {
                    Download
                  }, CurrentType, IncludeCOC, UserComment ?? "")));

                await ShareService.Show(TemptaleApp.Resources.Resx.Resources.ExportTitle, TemptaleApp.Resources.Resx.Resources.ExportBody, filenames.ToArray());
            }

            ShowActivityOverlay = false;

            // The single download always gets one Audit_PdfExport record. In the list case only
            // TempTaleUltraBLE view models get one, and VMS must be non-null.
            if (Download != null)
                MessagingCenter.Send<object, AuditHelper>(this, "SendAudit", GetAuditRecord(Audit_PdfExport, Download.Data.SerialNumber));
            else
            {
                foreach (TagAlertNfcDownloadViewModel vm in VMS)
                {
                    if (vm.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
                        MessagingCenter.Send<object, AuditHelper>(this, "SendAudit", GetAuditRecord(Audit_PdfExport, vm.Data.SerialNumber));
                }
            }
        }

        /// <summary>
        /// Contains no await, so it completes synchronously. Only TempTaleUltraBLE and
        /// TempTaleGeoUltraBLE downloads get their chart initialised and chartStream assigned,
        /// which may be null when no stream was passed. For any other type, including TagAlertNFC,
        /// nothing changes.
        /// </summary>
        private async Task GraphChartInit(Stream stream)
        {
            if (Download != null && Download.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
            {
                this.DocumentService.GraphChartInit(this.Download);
                this.Download.chartStream = stream;
            }
            else if (Download != null && Download.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
            {
                DocumentService.Graph_DualSensor_ChartInit(Download);
                Download.chartStream = stream;
            }
        }

        /// <summary>
        /// Requires Download to be set. The PDF is written into a fresh MemoryStream on a
        /// background thread, then the position is reset to 0 so the view reads it from the start.
        /// </summary>
        private async Task ShowPdfPreview(Stream stream = null)
        {
            this.Title = this.Download.Data.PdfFileName;
            memStream = new MemoryStream();
            ShowActivityOverlay = true;
            this.DocumentService.SetCultureInfo();
            await GraphChartInit(stream);
            await Task.Run((Action)(() => this.DocumentService.CreatePdfFile(this.Download, this.CurrentType, this.IncludeCOC, this.UserComment, memStream)));
            memStream.Position = 0;
            this.ShowActivityOverlay = false;
            this.ShowPDF = true;
	        MessagingCenter.Send((object)this, "LoadPdfDocumentFromStream", memStream);
        }

        private async Task ShowPdfPreviewList()
        {
            // Uses the same Download-or-VMS list as SetGraphstreams. The title comes from the
            // first entry, so the list must not be empty, and CreatePdfFiles writes every entry
            // into one stream.
            List<TagAlertNfcDownloadViewModel> list = Download!=null ? new List<TagAlertNfcDownloadViewModel>() : VMS;
            if (Download!=null) list.Add(Download);
            Title = list[0].Data.PdfFileName;
            memStream = new MemoryStream();
            ShowActivityOverlay = true;
            DocumentService.SetCultureInfo();
            await Task.Run((Action)(() => this.DocumentService.CreatePdfFiles(list, this.CurrentType, this.IncludeCOC, this.UserComment, memStream)));
            memStream.Position = 0;
            ShowActivityOverlay = false;
            ShowPDF = true;
	        MessagingCenter.Send((object)this, "LoadPdfDocumentFromStream", memStream);
        }


        private async Task ShowCsvPreview()
        {
            Title = Download.Data.CsvFileName;
            IsBusy = true;
            // GetCsvModels runs on a background thread. ShowCSV is set only after the rows are in
            // CsvModels.
            await Task.Run((() => CsvModels = new ObservableCollection<TagAlertCsvModel>(DocumentService.GetCsvModels(Download))));
            IsBusy = false;
            ShowCSV = true;
        }
    }
}
