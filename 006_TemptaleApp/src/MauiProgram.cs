using System.Reflection;
using CommunityToolkit.Maui;
using Camera.MAUI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;
using Mopups.Hosting;
using Mopups.Interfaces;
using Mopups.Services;
using MPowerKit.VirtualizeListView;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Syncfusion.Maui.Core.Hosting;
using TemptaleApp.Handlers;
using TemptaleApp.Helpers;
using TemptaleApp.i18n;
using TemptaleApp.Interfaces;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Services;
using TemptaleApp.Services.Navigation;
using TemptaleApp.ViewModels;
using TemptaleApp.Views;
#if ANDROID
using TemptaleApp.Platforms.Android;
#endif

namespace TemptaleApp
{
    public static class MauiProgram
	{
		public static MauiApp CreateMauiApp()
		{
			var builder = MauiApp.CreateBuilder();
#if PROD
            banditoth.MAUI.JailbreakDetector.MauiAppBuilderExtension.ConfigureJailbreakProtection(builder, configuration =>
			{
                configuration.MaximumPossibilityPercentage = 20.0;
                configuration.MaximumWarningCount = 1;
                configuration.CanThrowException = true;
            });
#endif
			builder
				.UseMauiCameraView()
                .UseMauiCommunityToolkit()
                .UseMPowerKitListView()
                .UseMauiApp<App>()
                .ConfigureSyncfusionCore()
                .ConfigureMopups()
                .ConfigureMauiHandlers(Handlers =>
                {
                    SPickerHandler.RemoveBorders();

                    Handlers.AddHandler<SearchBar, SearchBarhandler>();
                })
                .ConfigureFonts(fonts =>
				{
					fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
					fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
				});

			Core.Config.Init(typeof(TemptaleMainApp).GetTypeInfo().Assembly, "TemptaleApp");

			RegisterServices(builder);
            RegisterViews(builder);
            RegisterViewModels(builder);

            return builder.Build();
		}

		public static void RegisterServices(MauiAppBuilder builder)
		{
			builder.Services.AddSingleton<ILoginService, LoginService>();
			builder.Services.AddSingleton<INavigationService, NavigationService>();
            builder.Services.AddSingleton<ILocalize, Localize>();
            builder.Services.AddSingleton<IDataApiService, DataApiService>();
            builder.Services.AddSingleton<ITagAlertDataService, TagAlertDataService>();
            builder.Services.AddSingleton<IBluetoothLEService, BluetoothLEService>();
            builder.Services.AddSingleton<IVerifyRennerexDevice, VerifyDeviceService>();
            builder.Services.AddSingleton<IPopupNavigation>(MopupService.Instance);
            builder.Services.AddSingleton<ITagAlertDocumentService, TagAlertDocumentService>();
			builder.Services.AddSingleton<IFileStorageService, FileStorageService>();
#if ANDROID
            builder.Services.AddTransient<IRootDetectionService, RootDetectionService>();
            builder.Services.AddSingleton<INfcService, NfcServiceDroid>();
			builder.Services.AddSingleton<IOrientationService, OrientationService_android>();
			builder.Services.AddSingleton<IShareService, ShareServiceDroid>();
        
#elif IOS
            builder.Services.AddSingleton<INfcService, NfcServiceIOS>();
			builder.Services.AddSingleton<IOrientationService, OrientationService_iOS>();
			builder.Services.AddSingleton<IShareService, ShareService_iOS>();
#elif WINDOWS
            builder.Services.AddSingleton<INfcService, NullNfcService>();
			builder.Services.AddSingleton<IShareService, ShareService>();
#endif

            builder.Services.AddSingleton(typeof(IFingerprint), CrossFingerprint.Current);
        }
        public static void RegisterViews(MauiAppBuilder builder)
        {
            builder.Services.AddTransient<LoginPage>();
            builder.Services.AddTransient<TempTaleLegalPage>();
            builder.Services.AddTransient<WelcomePage>();
            builder.Services.AddTransient<CameraPermissionPage>();
            builder.Services.AddTransient<LocationPermissionPage>();
            builder.Services.AddTransient<UserProfilePreferencePage>();
            builder.Services.AddTransient<EditUserProfilePage>();
            builder.Services.AddTransient<ConfigurationDetailPage>();
            builder.Services.AddTransient<TagAlertAlarmDetailsPage>();
            builder.Services.AddTransient<TagAlertDownloadsListPage>();
            builder.Services.AddTransient<TagAlertExportSelectionPage>();
            builder.Services.AddTransient<TagAlertPreviewPage>();
            builder.Services.AddTransient<BarcodeScannerPage>();
            builder.Services.AddTransient<SelectMonitorsPage>();
            builder.Services.AddTransient<TagAlertExportDataPage>();
            builder.Services.AddTransient<TagAlertExportSelectionPage>();
            builder.Services.AddTransient<TagAlertPreviewPage>();
            builder.Services.AddTransient<TempTaleGraphPage>();
            builder.Services.AddTransient<PreviewMonitorReportPage>();
            builder.Services.AddTransient<TemptaleMainApp>();
            builder.Services.AddTransient<BioMetricsEnablePage>();
        }
        public static void RegisterViewModels(MauiAppBuilder builder)
        {
            builder.Services.AddTransient<LoginPageViewModel>();
            builder.Services.AddTransient<TempTaleLegalPageViewModel>();
            builder.Services.AddTransient<WelcomePageViewModel>();
            builder.Services.AddTransient<UserProfilePreferencePageViewModel>();
            builder.Services.AddTransient<LocationPermissionPageViewModel>();
            builder.Services.AddTransient<SelectMonitorsPageViewModel>();
            builder.Services.AddTransient<BarcodeScannerPageViewModel>();
            builder.Services.AddTransient<CameraPermissionPageViewModel>();
            builder.Services.AddTransient<TagAlertDownloadListPageViewModel>();
            builder.Services.AddTransient<EditUserProfilePageViewModel>();
            builder.Services.AddTransient<TagAlertAlarmDetailsPageViewModel>();
            builder.Services.AddTransient<CustomPopUpDialogViewModel>();
            builder.Services.AddTransient<TagAlertExportDataPageViewModel>();
            builder.Services.AddTransient<TagAlertExportSelectionPageViewModel>();
            builder.Services.AddTransient<TagAlertPreviewPageViewModel>();
            builder.Services.AddTransient<TempTaleGraphPageViewModel>();
            builder.Services.AddTransient<PreviewMonitorReportPageViewModel>();
            builder.Services.AddTransient<BioMetricsEnablePageViewModel>();
        }
    }
}
