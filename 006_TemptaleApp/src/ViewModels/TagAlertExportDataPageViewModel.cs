/*
 * Backs the export screen for downloaded logger records. It turns a list of downloads into rows
 * that can be exported as PDF, CSV, TTV or COC. ApplyQueryAttributes loads the first list passed
 * by navigation, and the "ExportSelection" message replaces it later. Records without BLE data are
 * first expanded into detailed records through the data service. The "FileTypeChanged" message
 * switches the format string and the allowed device types. GetFileNameViewModels then filters
 * Downloads down to those types and rebuilds the rows, so SupportedTypes must be set before it
 * runs. Exporting either builds files through the document service and opens the share sheet, or
 * navigates to the preview page.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Mopups.Interfaces;
using Syncfusion.Maui.Buttons;
using TemptaleApp.Interfaces;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models;
using TemptaleApp.Services.Navigation;
using DeviceType = TemptaleApp.Models.DeviceType;
using static TemptaleApp.Models.AuditHelper;

namespace TemptaleApp.ViewModels;

public class TagAlertExportDataPageViewModel : ViewModelBase, IQueryAttributable
{
    private bool initDone;
    /// <summary>
    /// Index of the last segment picked through "FileTypeChanged" (0 PDF, 1 CSV/TTV, 2 COC).
    /// ExportSelection, RemoveSavedPDF and getFileName read it.
    /// </summary>
    private int typeIndex;
    /// <summary>
    /// Output format handed to the document service and the row view models: "pdf", "csv", "ttv" or
    /// "coc".
    /// </summary>
    private string typeString = "pdf";
    private bool showPDFExtras = true;
    private string userComment;
    /// <summary>
    /// Nullable for the check box binding; exports read it through GetValueOrDefault, so null
    /// counts as false.
    /// </summary>
    private bool? includeCOC = false;
    private bool isVisibleCOC;
    private bool isEnableExport = true;
    private string exportDescription = Resources.Resx.Resources.ExportPDFDescription;
    private List<TagAlertNfcDownloadViewModel> downloads;
    private List<TagAlertFileNameViewModel> fileNameVMs;
    private ObservableCollection<SfSegmentItem> exportTypeCollection;
    private TagAlertNfcDownloadViewModel previewDownload;
    private int selectedExportOption;
    private bool showActivityOverlay;
    /// <summary>
    /// Device types that may stay in Downloads. ApplyQueryAttributes removes entries from this list
    /// in place, and the type handler replaces it with a new list.
    /// </summary>
    private List<DeviceType> supportedTypes = new List<DeviceType> { DeviceType.TagAlertNFC, DeviceType.TempTaleUltraBLE, DeviceType.TempTaleGeoUltraBLE };
    private TagAlertFileNameViewModel? selectedItem;
    private double listViewHeight;

    private ITagAlertDocumentService DocumentService;
    private IShareService ShareService;
    private INavigationService navigation;
    private IFileStorageService fileStorageService;
    private ITagAlertDataService tagAlertDataService;

    public bool ShowPDFExtras { get => showPDFExtras; set { if (showPDFExtras == value) return; showPDFExtras = value; OnPropertyChanged(nameof(ShowPDFExtras)); } }


    public string UserComment { get => userComment; set { if (userComment == value)  return; userComment = value; OnPropertyChanged(nameof(UserComment)); } }

    public bool? IncludeCOC { get => includeCOC; set { if (includeCOC == value) return; includeCOC = value; OnPropertyChanged(nameof(IncludeCOC)); } }

    public bool IsVisibleCOC { get => isVisibleCOC; set { if (isVisibleCOC == value) return; isVisibleCOC = value; OnPropertyChanged(nameof(IsVisibleCOC)); } }
    public bool IsEnableExport { get => isEnableExport; set { if (isEnableExport == value) return; isEnableExport = value; OnPropertyChanged(nameof(IsEnableExport)); } }


    public string ExportDescription { get => exportDescription; set { { if (exportDescription == value) return; exportDescription = value; OnPropertyChanged(nameof(ExportDescription)); } } }
    public List<TagAlertNfcDownloadViewModel> Downloads { get => downloads; set { if (downloads == value) return; downloads = value; OnPropertyChanged(nameof(Downloads)); } }
    public List<TagAlertFileNameViewModel> FileNameVMs { get => fileNameVMs; set { if (fileNameVMs == value) return; fileNameVMs = value; OnPropertyChanged(nameof(FileNameVMs)); } }

    public ObservableCollection<SfSegmentItem> ExportTypeCollection { get => exportTypeCollection; set { if (exportTypeCollection == value) return; exportTypeCollection = value; OnPropertyChanged(nameof(ExportTypeCollection)); } }
    public int SelectedExportOption { get => selectedExportOption; set { if (selectedExportOption == value) return; selectedExportOption = value; OnPropertyChanged(nameof(SelectedExportOption)); } }
    public bool ShowActivityOverlay { get => showActivityOverlay; set { if (showActivityOverlay == value) return; showActivityOverlay = value; OnPropertyChanged(nameof(ShowActivityOverlay)); } }

    List<DeviceType> SupportedTypes { get => supportedTypes; set { if (supportedTypes == value) return; supportedTypes = value; OnPropertyChanged(nameof(SupportedTypes)); } }
    /// <summary>
    /// The setter never stores the value, so no row stays selected. A non-null pick outside TTV
    /// mode remembers that row's download, then resets the binding and queues the preview. The
    /// inner null assignment returns early because the field is still null.
    /// </summary>
    public TagAlertFileNameViewModel? SelectedItem { get => selectedItem; set{ 
            if (Equals(selectedItem, value)) return;
            if (value != null && typeString != "ttv")
            {
                previewDownload = value.DownloadVM;
                SelectedItem = null;
                // The preview navigation is queued on the main thread, so it runs after the setter
                // has returned.
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await ShowPreview(previewDownload);
                });
            }
            OnPropertyChanged(nameof(SelectedItem));
    } }

    public double ListViewHeight { get => listViewHeight; set { if (listViewHeight == value) return; listViewHeight = value; OnPropertyChanged(nameof(ListViewHeight)); } }

    public TagAlertExportDataPageViewModel(INavigationService navigationService, IBluetoothLEService bluetoothLEService, IPopupNavigation popupNavigation,
        IDataApiService dataApiServie, ITagAlertDataService tagAlertDataService, ITagAlertDocumentService tagAlertDocumentService, INavigationService navigation, INfcService nfcService, IShareService shareService, IFileStorageService fileStorageService)
        : base(navigationService, bluetoothLEService)
    {
        // The base class receives navigationService, while this class navigates through the
        // separate navigation parameter.
        DocumentService = tagAlertDocumentService;

        ShareService = shareService;
        this.navigation = navigation;
        this.fileStorageService = fileStorageService;

        this.tagAlertDataService = tagAlertDataService;

        // Removing this instance's subscription first keeps at most one handler for it.
        MessagingCenter.Unsubscribe<object, int>(this, "FileTypeChanged");
        // Runs when the user picks a format segment. Each case sets SupportedTypes before
        // GetFileNameViewModels, because that call also narrows Downloads to the allowed types.
        // Records dropped under a narrow set, such as CSV's TagAlertNFC only, are not brought back
        // when a wider format is picked later.
        MessagingCenter.Subscribe<object, int>(this, "FileTypeChanged", (sender, index) => {
            typeIndex = index;
            switch (index)
            {
                case 0: //PDF
                    // For TempTale Ultra BLE sources the description is reset. Other sources keep
                    // whatever description the last format set.
                    if (ViewModelBase.FromDeviceType == (int)DeviceType.TempTaleUltraBLE || ViewModelBase.FromDeviceType == (int)DeviceType.TempTaleGeoUltraBLE)
                    {
                        ExportDescription = Resources.Resx.Resources.ExportPDFDescription; 
                    }
                    
                    ShowPDFExtras = true;
                    SupportedTypes = new List<DeviceType> { DeviceType.TagAlertNFC, DeviceType.TempTaleUltraBLE, DeviceType.TempTaleGeoUltraBLE };
                    typeString = "pdf";
                    FileNameVMs = GetFileNameViewModels(typeString);
                    break;
                case 1: //CSV for TagAlert || TTV for TempTale Ultra
                    // Index 1 means TTV for Ultra BLE sources and CSV for everything else,
                    // matching the segment lists built below.
                    if (ViewModelBase.FromDeviceType == (int)DeviceType.TempTaleUltraBLE || ViewModelBase.FromDeviceType == (int)DeviceType.TempTaleGeoUltraBLE)
                    {
                        ExportDescription = Resources.Resx.Resources.ExportTTVDescription;
                        typeString = "ttv";
                        SupportedTypes = new List<DeviceType> { DeviceType.TempTaleUltraBLE, DeviceType.TempTaleGeoUltraBLE };

                    }
                    else
                    {
                        ExportDescription = Resources.Resx.Resources.ExportCSVDescription;
                        typeString = "csv";
                        SupportedTypes = new List<DeviceType> { DeviceType.TagAlertNFC };
                    }
                    ShowPDFExtras = false;
                    Downloads = Downloads;
                    FileNameVMs = GetFileNameViewModels(typeString);
                    // COC inclusion only applies to PDF, so leaving PDF clears it.
                    IncludeCOC = false;
                    break;
                case 2:  //COC
                    ExportDescription = Resources.Resx.Resources.ExportCOCDescription;
                    ShowPDFExtras = false;
                    Downloads = Downloads;
                    SupportedTypes = new List<DeviceType> { DeviceType.TagAlertNFC };
                    typeString = "coc";
                    FileNameVMs = GetFileNameViewModels(typeString);
                    IncludeCOC = false;
                    break;
                default:
                    break;
            }

        }, null);

        // Builds the segment list from the device type the user came from: three formats for
        // TagAlert NFC and TempTale Geo Ultra, PDF and TTV for the Ultra BLE models. Any other
        // type leaves ExportTypeCollection null.
        switch (ViewModelBase.FromDeviceType)
        {
            case (int)DeviceType.TagAlertNFC:
            case (int)DeviceType.TempTaleGeoUltra:
                ExportTypeCollection = new ObservableCollection<SfSegmentItem>
                {
                    new SfSegmentItem() { Text = "PDF"},
                    new SfSegmentItem() { Text = "CSV"},
                    new SfSegmentItem() { Text = "COC"},
                };
                break;
            case (int)DeviceType.TempTaleUltraBLE:
            case (int)DeviceType.TempTaleGeoUltraBLE:
                ExportTypeCollection = new ObservableCollection<SfSegmentItem>
                {
                    new SfSegmentItem() { Text = "PDF"},
                    new SfSegmentItem() { Text = "TTV"}
                };
                break;
            default:
                break;
        }

        MessagingCenter.Unsubscribe<List<TagAlertNfcDownloadViewModel>>(this, "ExportSelection");
        // Takes a new selection of downloads and rebuilds the rows off the UI thread while the
        // overlay is shown. The current typeString is kept, so the new rows match the selected
        // format.
        MessagingCenter.Subscribe<List<TagAlertNfcDownloadViewModel>>(this, "ExportSelection", async (downloadVMs) => {

            ShowActivityOverlay = true;

            await Task.Run(() =>
            {
                List<TagAlertNfcDownloadViewModel> tempDownloadDetailVMList = new List<TagAlertNfcDownloadViewModel>();

                foreach (var downloads in downloadVMs)
                {
                    // A record without BLE data is swapped for a detailed record loaded from the
                    // data service. BLE records are reused as they are.
                    if (downloads.Data.BLEData == null)
                    {
                        tempDownloadDetailVMList.Add(new TagAlertNfcDownloadViewModel(tagAlertDataService.GetDownloadedRecordDetails(downloads.Data), true, true));
                        continue;
                    }

                    tempDownloadDetailVMList.Add(downloads);
                }

                Downloads = tempDownloadDetailVMList;

                // The COC option is shown if any selected record has COC enabled.
                if (Downloads.Find(X => X.Data.CocEnabled) != null)
                {
                    IsVisibleCOC = true;
                }
                else
                {
                    IsVisibleCOC = false;
                }

                // The PDF extras are hidden while the rows are rebuilt and shown again only when
                // the PDF segment is active.
                ShowPDFExtras = false;

                FileNameVMs = GetFileNameViewModels(typeString);

                // Rows are 35 units tall, capped at 180 once there are more than five. For
                // example, 3 records give 105 and 7 give 180.
                ListViewHeight = Downloads.Count > 5 ? 180 : (Downloads.Count * 35);

                if(typeIndex == 0)
                {
                    ShowPDFExtras = true;
                }
            });

            ShowActivityOverlay = false;
        },null);
    }

    /// <summary>
    /// A new command is built on each read of the property. The export button stays disabled until
    /// the whole run finishes. The first record's device type picks the path, so Downloads must not
    /// be empty.
    /// </summary>
    public RelayCommand ExportButtonCommand => new(async () =>
                                        {
                                            IsEnableExport = false;
                                            // TagAlert NFC records and any TTV export are built
                                            // here and shared directly. An Ultra BLE PDF instead
                                            // goes through the preview page. An Ultra BLE export
                                            // in another format only toggles the button.
                                            if (Downloads[0].Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC) || typeString == "ttv")
                                            {
                                                ShowActivityOverlay = true;

                                                await Task.Delay(1000);
                                           
                                                List<string> filenames;
                                                if (typeString == "pdf" || typeString == "coc")
                                                {
                                                    // For PDF and COC, the culture is set and chart data
                                                    // is prepared before CreateFileBatch. Single-sensor
                                                    // Ultra BLE records use the plain graph and Geo
                                                    // Ultra BLE records use the dual-sensor graph.
                                                    DocumentService.SetCultureInfo();

                                                    foreach (var data in Downloads)
                                                    {
                                                        if (data.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
                                                        {
                                                            DocumentService.GraphChartInit(data);

                                                            continue;
                                                        }

                                                        if (data.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
                                                        {
                                                            DocumentService.Graph_DualSensor_ChartInit(data);

                                                            continue;
                                                        }
                                                    }
                                                }

                                                filenames = DocumentService.CreateFileBatch(Downloads, typeString, IncludeCOC.GetValueOrDefault(), UserComment ?? "");

                                                await ShareService.Show(Resources.Resx.Resources.ExportTitle, Resources.Resx.Resources.ExportBody, filenames.ToArray());

                                                ShowActivityOverlay = false;

                                                // An audit message is sent per exported TempTale
                                                // Ultra BLE record for PDF and TTV exports. Geo
                                                // Ultra BLE and TagAlert records send none.
                                                if (typeString == "pdf" || typeString == "ttv")
                                                {
                                                    var auditMsg = typeString == "pdf" ? Audit_PdfExport : Audit_TtvExport;
                                                    foreach (var data in Downloads)
                                                    {
                                                        
                                                        if (data.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
                                                            MessagingCenter.Send<object, AuditHelper>(this, "SendAudit", GetAuditRecord(auditMsg, data.Data.SerialNumber));
                                                    }
                                                }
                                            }
                                            else if (typeString == "pdf")
                                            {
                                                // Hands the whole list, format, COC flag and comment
                                                // to the preview page. BLE scanning is stopped
                                                // before leaving; Exporting restarts it.
                                                Dictionary<string, object> dict = new Dictionary<string, object>
                                                {
                                                    { "type", typeString },
                                                    { "includeCOC", IncludeCOC },
                                                    { "Vms", Downloads},
                                                    { "comment", UserComment ?? "" }
                                                };
                                                await navigation.NavigateToAsync("tagalertpreviewpage", dict);

                                                await BleService.StopScanning();
                                            }

                                            IsEnableExport = true;
                                        });

    /// <summary>
    /// Builds the file batch on a worker thread, opens the share sheet, sends audit records and
    /// restarts BLE scanning. Unlike the export button, it does no chart setup before building.
    /// ApplyQueryAttributes calls it when the query carries "exportitem".
    /// </summary>
    private async Task Exporting()
    {
        List<string> filenames = new List<string>();
        ShowActivityOverlay = true;
        await Task.Run(() =>
        {
            DocumentService.SetCultureInfo();

            filenames = DocumentService.CreateFileBatch(Downloads, typeString, IncludeCOC.GetValueOrDefault(), UserComment ?? "");

           
        });

        await ShareService.Show(Resources.Resx.Resources.ExportTitle, Resources.Resx.Resources.ExportBody, filenames.ToArray());

        ShowActivityOverlay = false;

        if (typeString == "pdf" || typeString == "ttv")
        {
            var auditMsg = typeString == "pdf" ? Audit_PdfExport : Audit_TtvExport;
            foreach (var data in Downloads)
            {
                if (data.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
                    MessagingCenter.Send<object, AuditHelper>(this, "SendAudit", GetAuditRecord(auditMsg, data.Data.SerialNumber));
            }
        }

        await BleService.StartScanning();
    }

    /// <summary>
    /// Shares the back command's cleanup: message unsubscription and deletion of saved files.
    /// </summary>
    public RelayCommand CancelCommand => new(async () =>
    {
        BackButtonCommand?.Execute(null);//The same behavior of the back button
    });

    /// <summary>
    /// Picks the allowed device types from the first record alone: the two Ultra BLE types
    /// together, or TagAlert NFC only. It expects Downloads to hold at least one item.
    /// </summary>
    List<DeviceType> getSupportedTypes()
    {
        var firstItemType = Downloads.FirstOrDefault().Data.DeviceConfig.DeviceType;
        if (firstItemType == DeviceType.TempTaleUltraBLE || firstItemType == DeviceType.TempTaleGeoUltraBLE)
        {
            return new List<DeviceType> { DeviceType.TempTaleUltraBLE, DeviceType.TempTaleGeoUltraBLE };
        }
        else
        {
            return new List<DeviceType> { DeviceType.TagAlertNFC };
        }
    }

    /// <summary>
    /// Opens the selection page with the current list and the types it may offer.
    /// </summary>
    public RelayCommand ExportSelectionCommand => new RelayCommand(async () =>
    {
        Dictionary<string, object> dict = new Dictionary<string, object>
        {
            {"selectedItems", Downloads },
            {"supportedTypes", getSupportedTypes() }
        };
        await navigation.NavigateToAsync("tagalertexportselectionpage", dict);
    });

    /// <summary>
    /// When only one download is loaded, that one is previewed whatever row was tapped. Otherwise
    /// the tapped row's download is sent.
    /// </summary>
    private async Task ShowPreview(TagAlertNfcDownloadViewModel download)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>
        {
            { "type", typeString },
            { "includeCOC", IncludeCOC },
            { "download", Downloads.Count == 1 ? Downloads[0] : download },
            { "comment", UserComment ?? "" }
        };
        await navigation.NavigateToAsync("tagalertpreviewpage", dict);
    }

    /// <summary>
    /// Only the first call loads downloads, guarded by initDone. Later calls only check for the
    /// "exportitem" key and then clear the parameters.
    /// </summary>
    public async void ApplyQueryAttributes(IDictionary<string, object> parameters)
    {
        await Task.Run(() =>
        {
            if (!initDone)
            {
                ShowActivityOverlay = true;
                OnPropertyChanged(nameof(ShowActivityOverlay));
                if (parameters.ContainsKey("downloads"))
                {
                    // Records are added to this new list in place, which raises no change. The
                    // FileNameVMs assignment below is what refreshes the rows.
                    Downloads = new List<TagAlertNfcDownloadViewModel>();

                    List<TagAlertNfcDownloadViewModel> tempDownloadDetailVMList = new List<TagAlertNfcDownloadViewModel>();

                    // The value is cast directly, so "downloads" must hold a List of download view
                    // models.
                    List<TagAlertNfcDownloadViewModel> vms = (List<TagAlertNfcDownloadViewModel>)parameters["downloads"];
                    for (int i = 0; i < vms.Count; i++)
                    {
                        TagAlertNfcDownloadViewModel dataVM = vms[i];
                        if (dataVM.Data.BLEData == null)
                        {
                            tempDownloadDetailVMList.Add(new TagAlertNfcDownloadViewModel(tagAlertDataService.GetDownloadedRecordDetails(dataVM.Data), true, true));
                            continue;
                        }

                        tempDownloadDetailVMList.Add(dataVM);
                    }

                    // The first record decides which device family stays in SupportedTypes, so the
                    // list must not be empty.
                    var initialItem = tempDownloadDetailVMList[0];

                    if (initialItem.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE) || initialItem.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE))
                    {
                        // Removing the other family from the shared list means later
                        // GetFileNameViewModels calls drop mixed-in records of that family.
                        SupportedTypes.Remove(DeviceType.TagAlertNFC);
                    }
                    else if (initialItem.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC))
                    {
                        SupportedTypes.Remove(DeviceType.TempTaleGeoUltraBLE);
                        SupportedTypes.Remove(DeviceType.TempTaleUltraBLE);
                    }

                    foreach (var download in tempDownloadDetailVMList)
                    {
                        // Each record is rewrapped in a fresh view model built from its data,
                        // carrying its IsDownload flag.
                        Downloads.Add(new(download.Data, true, download.Data.IsDownload));
                        // Overwritten on each pass, so only the last record's COC setting survives
                        // the loop.
                        IsVisibleCOC = download.Data.CocEnabled;
                    }

                    // A null output type is passed here, unlike the format-specific calls made on
                    // later changes.
                    FileNameVMs = GetFileNameViewModels(null);
                    // Here rows are 30 units tall, capped at 180; for example, 4 records give 120.
                    // The selection handler uses 35 instead.
                    ListViewHeight = Downloads.Count > 5 ? 180 : (Downloads.Count * 30);

                    // The COC option stays hidden whenever the first record is a TagAlert NFC.
                    if (initialItem.Data.DeviceConfig.DeviceType.Equals(DeviceType.TagAlertNFC))
                    {
                        IsVisibleCOC = false;
                    }


                }

                initDone = true;

                ShowActivityOverlay = false;
                OnPropertyChanged(nameof(ShowActivityOverlay));
            }

        });

        // Remove returns true only when the key was present, so the export runs once per such
        // request.
        if (parameters.Remove("exportitem"))
        {
            await Exporting();
        }

        // Clearing stops the same attributes from being handled again.
        parameters.Clear();
    }

    /// <summary>
    /// Keeps only the downloads whose device type is in SupportedTypes and numbers the kept rows
    /// from 1 without gaps. It replaces Downloads with the kept items. For example, [NFC, Ultra,
    /// NFC] with only NFC allowed gives rows 1 and 2, and Downloads shrinks to the two NFC records.
    /// A null Downloads returns an empty list and is left null.
    /// </summary>
    private List<TagAlertFileNameViewModel> GetFileNameViewModels(string outputType = null)
    {
        var results = new List<TagAlertFileNameViewModel>();

        var newDownload = new List<TagAlertNfcDownloadViewModel>();

        if (Downloads == null)
        {
            return results;
        }

        int index = 0;

        foreach (var download in Downloads)
        {
            if (SupportedTypes.Contains(download.Data.DeviceConfig.DeviceType))
            {
                results.Add(new TagAlertFileNameViewModel(download, index + 1, outputType));
                newDownload.Add(download);
                index += 1;
            }
        }

        Downloads = newDownload;

        return results;
    }

    /// <summary>
    /// Drops both message subscriptions before leaving, so this instance no longer reacts to format
    /// or selection messages. Saved files are deleted first.
    /// </summary>
    public RelayCommand BackButtonCommand => new(async () => {
        MessagingCenter.Unsubscribe<object, int>(this, "FileTypeChanged");
        MessagingCenter.Unsubscribe<List<TagAlertNfcDownloadViewModel>>(this, "ExportSelection");

        RemoveSavedPDF();
        await navigation.GoBack();
    });


    /// <summary>
    /// Only the PDF and COC segments delete anything. Each record's file is looked up by name in
    /// MyDocuments.
    /// </summary>
    void RemoveSavedPDF()
    {

        if (typeIndex == 0 || typeIndex == 2) //PDF, COC
        {
            foreach (TagAlertNfcDownloadViewModel data in Downloads)
            {
                // A failed delete is ignored, so the remaining files are still tried and the page
                // can still go back.
                try
                {
                    string docPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), getFileName(data));
                    fileStorageService.DeleteItem(docPath);
                }
                catch (Exception)
                {

                }
            }
        }

    }

    /// <summary>
    /// The COC segment uses the COC file name. PDF and every other index fall back to the PDF file
    /// name.
    /// </summary>
    private string getFileName(TagAlertNfcDownloadViewModel download)
    {

        if (typeIndex == 0)
        {
            return download.Data.PdfFileName;
        }
        else if (typeIndex == 2)
        {
            return download.Data.CocFileName;
        }
        else
            return download.Data.PdfFileName;
    }
}
