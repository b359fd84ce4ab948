using TemptaleApp.Views;

namespace TemptaleApp;

/// <summary>
/// The app's shell once the root check has passed. Its only item is TemptaleMainApp, the routing
/// screen that sends the user onward; every other page is reached through the routes registered
/// here.
/// </summary>
public class AppShell : Shell
{
    static bool routesRegistered;

    public AppShell()
    {
        RegisterRoutes();
        FlyoutBehavior = FlyoutBehavior.Disabled;
        Items.Add(new ShellContent
        {
            Route = nameof(TemptaleMainApp),
            ContentTemplate = new DataTemplate(typeof(TemptaleMainApp))
        });
    }

    /// <summary>
    /// Routes are global in MAUI, so they are registered once and also serve LoginShell, which
    /// replaces this shell after a logout. The route names are the ones the callers of GoToAsync
    /// and INavigationService.NavigateToAsync use.
    /// </summary>
    public static void RegisterRoutes()
    {
        if (routesRegistered)
            return;
        routesRegistered = true;
        Routing.RegisterRoute("welcomepage", typeof(WelcomePage));
        Routing.RegisterRoute("loginpage", typeof(LoginPage));
        Routing.RegisterRoute("temptalelegalpage", typeof(TempTaleLegalPage));
        Routing.RegisterRoute("userprofilepreferencepage", typeof(UserProfilePreferencePage));
        Routing.RegisterRoute(nameof(TagAlertDownloadsListPage), typeof(TagAlertDownloadsListPage));
        Routing.RegisterRoute("tagalertalarmdetailspage", typeof(TagAlertAlarmDetailsPage));
        Routing.RegisterRoute("selectmonitorspage", typeof(SelectMonitorsPage));
        Routing.RegisterRoute("tagalertexportdatapage", typeof(TagAlertExportDataPage));
        Routing.RegisterRoute("tagalertexportselectionpage", typeof(TagAlertExportSelectionPage));
        Routing.RegisterRoute("tagalertpreviewpage", typeof(TagAlertPreviewPage));
        Routing.RegisterRoute("temptalegraphpage", typeof(TempTaleGraphPage));
        Routing.RegisterRoute("previewmonitorreportpage", typeof(PreviewMonitorReportPage));
        Routing.RegisterRoute("edituserprofilepage", typeof(EditUserProfilePage));
        Routing.RegisterRoute("camerapermissionpage", typeof(CameraPermissionPage));
        Routing.RegisterRoute("biometricenablepage", typeof(BioMetricsEnablePage));
        Routing.RegisterRoute("barcodescannerpage", typeof(BarcodeScannerPage));
        Routing.RegisterRoute(nameof(LocationPermissionPage), typeof(LocationPermissionPage));
    }
}
