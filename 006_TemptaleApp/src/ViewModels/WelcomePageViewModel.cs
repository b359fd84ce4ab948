using CommunityToolkit.Mvvm.Input;
using TemptaleApp.Helpers;
using TemptaleApp.i18n;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models.Config;
using TemptaleApp.Services.Navigation;
using System;
using System.Threading.Tasks;
using TemptaleApp.Resources.Resx;

namespace TemptaleApp.ViewModels
{
    public partial class WelcomePageViewModel : ViewModelBase, System.ComponentModel.INotifyPropertyChanged
    {
        private string getStartedButtonText;
        public string GetStartedButtonText
        {
            get { return getStartedButtonText; }
            set
            {
                if (string.Equals(getStartedButtonText, value, StringComparison.Ordinal))
                    return;

                getStartedButtonText = value; OnPropertyChanged(nameof(GetStartedButtonText));
            }
        }

        private bool tapsProcessing = false;
        private DateTime? LastTap;
        private byte NumberOfTaps = 0;
        private const int NumberOfTapsRequired = 11;
        private const int ToleranceInMs = 1000;

        private bool welcomeSynced = false;
        public bool WelcomeSynced
        {
            get { return welcomeSynced; }
            set
            {
                if (welcomeSynced == value)
                    return;

                welcomeSynced = value;
                OnPropertyChanged(nameof(WelcomeSynced));
            }
        }

        private string welcomeTitle;
        public string WebViewTitle
        {
            get { return welcomeTitle; }
            set
            {
                if (string.Equals(welcomeTitle, value, StringComparison.Ordinal))
                    return;

                welcomeTitle = value; OnPropertyChanged(nameof(WebViewTitle));
            }
        }

        private string versionString;
        public string VersionString
        {
            get { return versionString; }
            set
            {
                if (string.Equals(versionString, value, StringComparison.Ordinal))
                    return;

                versionString = value; OnPropertyChanged(nameof(VersionString));
            }
        }

        private bool showLegalAgreement;
        public bool ShowLegalAgreement
        {
            get { return showLegalAgreement; }
            set
            {
                if (showLegalAgreement == value)
                    return;

                showLegalAgreement = value;
                OnPropertyChanged(nameof(ShowLegalAgreement));
            }
        }

        private bool showAboutLink;
        public bool ShowAboutLink
        {
            get { return showAboutLink; }
            set
            {
                if (showAboutLink == value)
                    return;

                showAboutLink = value;
                OnPropertyChanged(nameof(ShowAboutLink));
            }
        }

        private bool isNavBarVisible;
        public new bool IsNavBarVisible
        {
            get { return isNavBarVisible; }
            set
            {
                if (isNavBarVisible != value)
                {
                    isNavBarVisible = value;
                    OnPropertyChanged(nameof(IsNavBarVisible));
                }
            }
        }

        private Microsoft.Maui.Controls.UrlWebViewSource _welcomeSource;
        public Microsoft.Maui.Controls.UrlWebViewSource WelcomeSource
        {
            get { return _welcomeSource; }
            set
            {
                if (_welcomeSource != value)
                {
                    _welcomeSource = value;
                    OnPropertyChanged(nameof(WelcomeSource));
                }
            }
        }

        private WelcomePageConfig config;
        public WelcomePageConfig Config
        {
            get { return config; }
            set
            {
                if (Equals(config, value))
                    return;

                config = value;
                OnPropertyChanged(nameof(Config));
            }
        }


        private TemptaleApp.Models.Config.Config appConfig;
        public TemptaleApp.Models.Config.Config _config
        {
            get { return appConfig; }
            set
            {
                if (Equals(appConfig, value))
                    return;

                appConfig = value;
                OnPropertyChanged(nameof(_config));
            }
        }

        private IBluetoothLEService bluetoothLEService;
        private ILocalize localize;

        public WelcomePageViewModel(INavigationService navigationService, IBluetoothLEService bluetoothLEService, ILocalize localize) : base(navigationService)
        {

            this.bluetoothLEService = bluetoothLEService;
            GetStartedButtonText = Resources.Resx.Resources.GetStartedButtonText;
            this.localize = localize;
            Config = new WelcomePageConfig();
            _config = new TemptaleApp.Models.Config.Config();
            ShowLegalAgreement = false;

            ShowAboutLink = false;
            VersionString = AppInfo.VersionString + (_config.IsProdBuildEnabled ? " " : " (" + AppInfo.BuildString + ")");

            WelcomeSource = this.GetWelcome();

            if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
            {
                bluetoothLEService.StartScanning();
            }
        }

        private Microsoft.Maui.Controls.UrlWebViewSource GetWelcome()
        {
            string cultureString = localize.GetCurrentCultureInfo().TwoLetterISOLanguageName;

            if (DataHelpers.SupportedCultures.Contains(cultureString))
            {
                if (!Core.Config.IsChinaBuildEnabled)
                {
                    return new Microsoft.Maui.Controls.UrlWebViewSource { Url = "Resources/Raw/welcome-" + cultureString + ".html" };
                }
                if (cultureString == "zh")
                {
                    return new Microsoft.Maui.Controls.UrlWebViewSource { Url = "Resources/Raw/welcomechina-" + cultureString + ".html" };
                }        
                return new Microsoft.Maui.Controls.UrlWebViewSource { Url = "Resources/Raw/welcomechina.html" };
          
            }

            if (!Core.Config.IsChinaBuildEnabled)
            {
                return new Microsoft.Maui.Controls.UrlWebViewSource { Url = "Resources/Raw/welcome.html" };
            }
            return new Microsoft.Maui.Controls.UrlWebViewSource { Url = "Resources/Raw/welcomechina.html" };

        }

        [RelayCommand]
        public async Task GetStartedButton()
        {
            Preferences.Set("getStarted", true);
            var _alwaysUseGoogleMap = false;
#if ANDROID
            if (!Core.Config.IsChinaBuildEnabled)
            {
                if (Preferences.Get("AcceptedEula", false))
                {
                    if (DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android && _alwaysUseGoogleMap == false)
                    {
                        await NavigationService.NavigateToAsync("loginpage");
                    }
                    else
                    {
                        await NavigationService.NavigateToAsync("loginpage");
                    }

                }
                else
                {
                    await NavigationService.NavigateToAsync("loginpage");
                }
            }
            else
            {
                await NavigationService.NavigateToAsync("temptalelegalpage");
            }
#else
            if (Core.Config.IsChinaBuildEnabled)
                await NavigationService.NavigateToAsync("temptalelegalpage");
            else
                await NavigationService.NavigateToAsync("loginpage");
#endif

            if (DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
            {
                await bluetoothLEService.StopScanning();
            }
        }
    }
}
