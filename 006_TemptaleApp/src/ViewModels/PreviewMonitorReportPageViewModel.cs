/*
 * Builds a PDF list of the selected monitors, either for an on-screen preview or as an encrypted
 * file to share. ApplyQueryAttributes receives the monitors and starts the preview pass.
 * SendButtonCommand runs the save pass, which writes the file and opens the share sheet. Both
 * passes go through CreateORSavePdf, which draws a header, one row per monitor and a footer on
 * each page. The fonts, brush and the x/y drawing cursor are shared fields, so DrawHeader, DrawRow
 * and DrawFooter depend on y having been advanced by earlier calls. Setup runs once, before the
 * first document is drawn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using TemptaleApp.Interfaces;
using TemptaleApp.Models;
using TemptaleApp.Services.Navigation;
using Color = Microsoft.Maui.Graphics.Color;
using TemptaleApp.Helpers;
using Mopups.Services;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Resources.Resx;
using Path = System.IO.Path;
using Syncfusion.Pdf.Security;
using System.Reflection;
using System.Threading.Tasks;
using PointF = Syncfusion.Drawing.PointF;
using SizeF = Syncfusion.Drawing.SizeF;

namespace TemptaleApp.ViewModels;

public class PreviewMonitorReportPageViewModel : ViewModelBase, IQueryAttributable
{
    private readonly IFileStorageService FileStorageService;
    private IShareService ShareService;
    private INavigationService navigationService;
    private string titleLabel;
    private bool showActivityOverlay;
    /// <summary>
    /// Monitors passed in under the "selectedItems" query key; CreateORSavePdf assumes this list is
    /// set.
    /// </summary>
    private List<TagAlertNfcDownloadViewModel> VMS;
    private PdfFont fontTitle;
    private PdfFont fontTitleBold;
    private PdfFont fontFinePrint;
    private PdfFont Boldtext;
    /// <summary>
    /// Drawing cursor shared by every draw method; only y moves, and x stays at 10.
    /// </summary>
    private float y = 10;
    private float x = 10;
    private PdfSolidBrush customBrush;
    /// <summary>
    /// Set by Setup so that the fonts and brush are built only once.
    /// </summary>
    private bool intialised = false;
    private const string OwnerPassword = "<owner-password>";

    /// <summary>
    /// Sort order for report rows: a monitor's position in this list is its sort key, so NotStarted
    /// (0) comes before Stopped (3). A state missing from the list gets IndexOf -1 and sorts ahead
    /// of all of them.
    /// </summary>
    private List<TagAlertOperatingState> FilterList = new() {
       TagAlertOperatingState.NotStarted,
       TagAlertOperatingState.StartupDelay,
       TagAlertOperatingState.Running,
       TagAlertOperatingState.Stopped
   };

    public PreviewMonitorReportPageViewModel(INavigationService navigationService, IFileStorageService FileStorageService, IShareService ShareService) : base(navigationService)
    {
        this.FileStorageService = FileStorageService;
        this.navigationService = navigationService;
        this.ShareService = ShareService;
    }

    public string TitleLabel
    {
        get => titleLabel;
        set
        {
            if (string.Equals(titleLabel, value, StringComparison.Ordinal))
            {
                return;
            }

            titleLabel = value;
            // FileName is built from titleLabel, so bindings on it are notified as well.
            OnPropertyChanged(nameof(FileName));
            OnPropertyChanged(nameof(TitleLabel));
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
            OnPropertyChanged(nameof(ShowActivityOverlay));
        }
    }

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The file name carries a minute-resolution local timestamp, and both the preview and any
        // saved file use this name.
        TitleLabel = "TempTaleMonitorList_" + DateTime.Now.ToString("yyyy-MM-dd_HH.mm") + ".pdf";
        if (query != null)
        {
            if (query.ContainsKey("selectedItems"))
            {
                VMS = query["selectedItems"] as List<TagAlertNfcDownloadViewModel>;
                ShowActivityOverlay = true;
                // Preview pass (IsSave false); the overlay is cleared inside CreateORSavePdf on
                // the main thread once the stream is sent or drawing fails.
                await Task.Run(async () => { await CreateORSavePdf(); });

            }

        }
    }

    public void OnDisappearing()
    {
        // Removes the file written by the save pass, if any, from the documents folder.
        FileStorageService.DeleteItem(FileName);
    }

    private void Setup()
    {
        intialised = true;
        var assembly = Assembly.GetAssembly(typeof(App));
        // All four fonts below are created from this one embedded Arial Unicode stream at
        // different sizes and styles.
        var fontStream = assembly.GetManifestResourceStream("TemptaleApp.Resources.Fonts.Arial_Unicode.ttf");
        fontTitle = new PdfTrueTypeFont(fontStream, 12);
        fontTitleBold = new PdfTrueTypeFont(fontStream, 14, PdfFontStyle.Bold);
        fontFinePrint = new PdfTrueTypeFont(fontStream, 7);
        Boldtext = new PdfTrueTypeFont(fontStream, 12, PdfFontStyle.Bold);

        var MauiColor = Color.FromArgb("#333333");
        // MAUI colour channels are 0–1 floats, so they are scaled to bytes: 0x33 gives 0.2, and
        // 0.2 × 255 = 51 for each channel.
        var PdfColor = new Syncfusion.Pdf.Graphics.PdfColor((byte)(MauiColor.Red * 255), (byte)(MauiColor.Green * 255), (byte)(MauiColor.Blue * 255));

        customBrush = new PdfSolidBrush(PdfColor);
    }

    public RelayCommand SendButtonCommand => new RelayCommand(async () =>
    {
        // The preview pass left y advanced past its last row, so the cursor is reset before the
        // document is drawn again.
        x = 10;
        y = 10;
        ShowActivityOverlay = true;
        await Task.Delay(100);
        // Save pass: writes the encrypted file and opens the share sheet before the overlay is
        // hidden.
        await CreateORSavePdf(true);
        ShowActivityOverlay = false;
    });

    private string FileName => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), titleLabel);

    private async Task CreateORSavePdf(bool IsSave = false)
    {
        if (!intialised)
        {
            Setup();
        }
        MemoryStream outputStream = new MemoryStream();
        using (PdfDocument document = new PdfDocument())
        {
            try
            {
                document.PageSettings.SetMargins(25);
                document.PageSettings.Size = new SizeF(680, 1110);

                var page = document.Pages.Add();
                PdfPage current_page = page;
                DrawHeader(page);
                // Rows are grouped by operating state in FilterList order, and then ordered by
                // serial number within each state.
                foreach (var item in VMS.OrderBy(p => FilterList.IndexOf(p.Data.OperatingState)).ThenBy(p => p.Data.SerialNumber).ToList())
                {
                    // Once fewer than 100 units remain above the client bottom, the page gets its
                    // footer and the cursor resets. Drawing then continues on a fresh page with
                    // its own header.
                    if (y >= current_page.GetClientSize().Height - 100)
                    {
                        DrawFooter(current_page);
                        y = 10;
                        x = 10;
                        current_page = document.Pages.Add();
                        DrawHeader(current_page);
                    }
                    DrawRow(current_page, item);
                }
                // The last page also needs its footer, because the loop only adds footers when it
                // breaks to a new page.
                DrawFooter(current_page);
                if (IsSave)
                {
                    // The saved copy is AES-encrypted with an owner password and grants only the
                    // print permission.
                    document.Security.Algorithm = PdfEncryptionAlgorithm.AES;
                    document.Security.OwnerPassword = OwnerPassword;
                    document.Security.SetPermissions(PdfPermissionsFlags.Print);

                    using (outputStream)
                    {
                        document.Save(outputStream);
                        outputStream.Position = 0;
                        // Rewound so the storage service reads the PDF from its start.
                        await FileStorageService.WriteFromStream(FileName, outputStream);
                    }
                    // Shares the path just written; OnDisappearing later deletes that same file.
                    await ShareService.Show(Resources.Resx.Resources.ExportTitle, Resources.Resx.Resources.ExportBody, new List<string> { FileName }.ToArray());
                }
                else
                {
                    // In the preview path the stream stays open after this method returns, because
                    // its receiver reads it.
                    document.Save(outputStream);
                    document.Close(true);
                    if (outputStream.CanSeek)
                    {
                        outputStream.Position = 0;
                    }
                    // The stream is sent over MessagingCenter under "LoadPdfDocument" and the
                    // overlay is hidden. Both steps are marshalled to the UI thread because this
                    // path runs inside Task.Run.
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        MessagingCenter.Send<object, Stream>(this, "LoadPdfDocument", outputStream);
                        ShowActivityOverlay = false;
                    });

                }

            }
            catch (Exception)
            {
                // Any drawing or saving failure only clears the overlay, so no preview or file
                // appears.
                MainThread.BeginInvokeOnMainThread(() => ShowActivityOverlay = false);
            }
        }

    }


    private void DrawHeader(PdfPage page)
    {

        // The logo is drawn as a 100×50 box at the cursor and skipped if the resource stream is
        // missing.
        using (Stream fileStream = Assembly.GetAssembly(typeof(App)).GetManifestResourceStream("TemptaleApp.Resources.Images.rennerex_logo.png"))
        {
            if (fileStream != null)
            {
                page.Graphics.DrawImage(new PdfBitmap(fileStream), new RectangleF(x, y, 100, 50));
            }
        }

        var title = Resources.Resx.Resources.TemptaleMonitorList;

        // The title sits 20 units below the cursor and is centred across the client width.
        page.Graphics.DrawString(
            title,
            fontTitleBold,
            customBrush,
            new RectangleF(x, y + 20, page.GetClientSize().Width, 20),
            new PdfStringFormat { Alignment = PdfTextAlignment.Center });

        DrawColumnHeader(page);

    }

    private void DrawColumnHeader(PdfPage page)
    {
        // Starting from y = 10, the column labels land at y = 80, and the first row then lands at
        // 130.
        y += 70;
        var graphics = page.Graphics;
        // Column offsets 0, 150, 270, 390 and 510 must match those in DrawRow so that values line
        // up under their labels.
        graphics.DrawString(Resources.Resx.Resources.MonitorTypeText, Boldtext,
                customBrush, new PointF(x, y));
        graphics.DrawString(Resources.Resx.Resources.SerialNoText, Boldtext,
                customBrush, new PointF(x + 150, y));
        graphics.DrawString(Resources.Resx.Resources.CsvHeaderAlarmStatus, Boldtext,
                customBrush, new PointF(x + 270, y));
        graphics.DrawString(Resources.Resx.Resources.MonitorStatusText, Boldtext,
                customBrush, new PointF(x + 390, y));
        graphics.DrawString(Resources.Resx.Resources.DownloadedLabel, Boldtext,
                customBrush, new PointF(x + 510, y));
    }

    private void DrawRow(PdfPage page, TagAlertNfcDownloadViewModel monitor)
    {
        // Each row advances the cursor 50 units before drawing, so y always points at the row just
        // drawn.
        y += 50;
        var graphics = page.Graphics;
        graphics.DrawString(
                monitor.Data.Device_Type,
                fontTitle,
                customBrush,
                new PointF(x, y));
        graphics.DrawString(
                monitor.Data.SerialNumber,
                fontTitle,
                customBrush,
                new PointF(x + 150, y));
        // Shows "--" when alarm display is off or the monitor has not started; otherwise any
        // non-zero alarm byte shows Alarm, and zero shows OK.
        graphics.DrawString(
            monitor.Data.isDisplayAlarmStatusEnabled && monitor.Data.OperatingState != TagAlertOperatingState.NotStarted ? monitor.Data.AlarmStatusByte > 0 ? Resources.Resx.Resources.Alarm : Resources.Resx.Resources.OK : "--",
            fontTitle,
            customBrush,
            new PointF(x + 270, y));
        graphics.DrawString(
            monitor.SummaryStatusString,
            fontTitle,
            customBrush,
            new PointF(x + 390, y));
        // Download time uses a month-first 24-hour format; undownloaded monitors show a fixed
        // label instead.
        graphics.DrawString(monitor.Data.IsDownload ? monitor.Data.TimeDownloaded.ToString("MM/dd/yyyy HH:mm") : Resources.Resx.Resources.NotDownloadedLabel,
                fontTitle,
                customBrush,
                new PointF(x + 510, y));

        if (monitor.Data.OriginatorNotes != null && !string.IsNullOrEmpty(monitor.Data.OriginatorNotes))
        {
            y += 20;
            // The notes title text is stripped out, and the notes are laid out 20 units below the
            // row across the client width.
            PdfTextElement element = new PdfTextElement(monitor.OriginatorNotes.Replace(Resources.Resx.Resources.NotesTitle, string.Empty), fontTitle, customBrush);
            PdfLayoutResult result = element.Draw(page, new RectangleF(x, y, page.GetClientSize().Width, page.GetClientSize().Height));
            // Advances y by the laid-out height so that the next row starts below multi-line
            // notes.
            y += result.Bounds.Height;
        }

    }

    private void DrawFooter(PdfPage page)
    {
        string strFooter = string.Empty;
        if (DataHelpers.IsLoggedInUser())
        {
            strFooter = Resources.Resx.Resources.CreatedbyText + " " + GetName() + " " + Resources.Resx.Resources.OnText;
        }
        else
        {
            strFooter = Resources.Resx.Resources.FileCreated + ":";
        }
        // Right-aligned fine print 20 units above the client bottom, stamped in UTC with 12-hour
        // time and AM/PM.
        page.Graphics.DrawString(strFooter + " " + DateTime.UtcNow.ToString("yyyy-MM-dd. hh:mm:ss tt"), fontFinePrint, customBrush, new RectangleF(0, page.GetClientSize().Height - 20, page.GetClientSize().Width - 10, 10),
                new PdfStringFormat { Alignment = PdfTextAlignment.Right });
    }

    public RelayCommand CancelCommand => new(() =>
    {
        navigationService.GoBack();
    });

    private string GetName()
    {
        var Name = DataHelpers.GetUserFullName();
        if (Name != null)
        {
            // A two-word name such as "First Last" becomes "< Last,First >"; any other word count
            // yields an empty string.
            var names = Name.Split(' ');
            if (names.Length == 2)
            {
                return $"< {names[1]},{names[0]} >";
            }
            return "";
        }
        else
        {
            return "";
        }

    }



}
