/*
 * Drives a legal-consent page that shows a license summary, a full EULA and a privacy notice as
 * local HTML files, and records whether the user agrees. The constructor reads the device culture
 * once, builds all three sources from it and the China build flag, and shows the summary first.
 * ViewEula and ViewPrivacy swap the shown source, title and link styling, and BackButton restores
 * the summary or, at the summary, leaves the page when it was opened from settings.
 * ApplyQueryAttributes sets that settings flag from navigation. The two acceptance checkboxes gate
 * the Agree command, which writes acceptance to Preferences before navigating on, while Decline
 * logs out and returns to the login shell.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Newtonsoft.Json;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Services.Navigation;
using TemptaleApp.Core;
using TemptaleApp.i18n;

namespace TemptaleApp.ViewModels
{
    public partial class TempTaleLegalPageViewModel : ViewModelBase, INotifyPropertyChanged, IQueryAttributable
    {
        /// <summary>
        /// Kept separately from the base class so BackButton can call GoBack when the page was
        /// reached from settings.
        /// </summary>
        public INavigationService navigation;
        ILoginService Loginservice;
        private TranslateExtension _translate;
        ILocalize Localize;
        /// <summary>
        /// Two-letter ISO language code captured once in the constructor; the three source builders
        /// all branch on it, so a later culture change does not alter the loaded files.
        /// </summary>
        string CurrentCulture;
        private Page _page;

        public Page page
        {
            get => _page;

            set
            {
                if (Equals(_page, value)) return;
                _page = value;
                OnPropertyChanged(nameof(page));
            }
        }

        Color _agreeButtonColor = Colors.LightGray;
        public Color AgreeButtonColor
        {
            get => _agreeButtonColor;
            set
            {
                if (_agreeButtonColor != value)
                {
                    _agreeButtonColor = value;
                    OnPropertyChanged(nameof(AgreeButtonColor));
                }
            }
        }
       
        /// <summary>
        /// Read from the application resources when the view model is created, so
        /// Application.Current must exist and define PrimaryButtonBackgroundColor by then;
        /// ViewPrivacy and BackButton restore this same resource colour.
        /// </summary>
        Color licenseTxtColor = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"];
        public Color LicenseTxtColor
        {
            get => licenseTxtColor;
            set
            {
                if (licenseTxtColor != value)
                {
                    licenseTxtColor = value;
                    OnPropertyChanged(nameof(LicenseTxtColor));
                }
            }
        }

        private bool _isUserAcceptedEula;

        public bool IsUserAcceptedEula
        {
            get => _isUserAcceptedEula;

            set
            {
                if (_isUserAcceptedEula == value) return;
                _isUserAcceptedEula = value;
                OnPropertyChanged(nameof(IsUserAcceptedEula));
            }
        }

        private bool _isFromSettings;

        public bool IsFromSettings
        {
            get => _isFromSettings;

            set
            {
                if (_isFromSettings == value) return;
                _isFromSettings = value;
                // Also announces BackButtonCommand so bindings refresh the command whose outcome
                // depends on IsFromSettings.
                OnPropertyChanged(nameof(BackButtonCommand));
                OnPropertyChanged(nameof(IsFromSettings));
            }
        }

        bool _isAgreeEnabled = false;
        public bool IsAgreeEnabled
        {
            get => _isAgreeEnabled;
            set
            {
                if (_isAgreeEnabled != value)
                {
                    _isAgreeEnabled = value;
                    // Any change, including to false, sets the enabled blue; callers that turn
                    // this off must set the grey colour afterwards, as the AcceptLicense and
                    // AcceptPrivacy setters do.
                    AgreeButtonColor = Color.FromArgb("#0094D0");
                    OnPropertyChanged(nameof(IsAgreeEnabled));
                }
            }
        }
       
        bool mAcceptLicense;
        /// <summary>
        /// Bound to the license checkbox; together with AcceptPrivacy it decides both
        /// IsAgreeEnabled and whether AcceptButtonCommand can run.
        /// </summary>
        public bool AcceptLicense
        {
            get => mAcceptLicense;
            set
            {
                if (mAcceptLicense == value) return;
                mAcceptLicense = value;
                // AcceptButtonCommand builds a new RelayCommand on every get, so announcing it
                // makes bindings fetch a fresh instance whose can-execute check reads the current
                // AcceptLicense and AcceptPrivacy.
                OnPropertyChanged(nameof(AcceptButtonCommand));
                if (mAcceptLicense && AcceptPrivacy)
                {
                    IsAgreeEnabled = true;
                }
                else
                {
                    IsAgreeEnabled = false;
                    // Set after IsAgreeEnabled because that setter paints the button blue on any
                    // change; reversing the order would leave a disabled button blue.
                    AgreeButtonColor = Color.FromArgb("#CCCCCC");
                }
                OnPropertyChanged(nameof(AcceptLicense));
                AcceptButtonCommand.NotifyCanExecuteChanged();
            }
        }

        bool mAcceptPrivacy;
        public bool AcceptPrivacy
        {
            get => mAcceptPrivacy;
            set
            {
                if (mAcceptPrivacy == value) return;
                mAcceptPrivacy = value;
                OnPropertyChanged(nameof(AcceptButtonCommand));
                // Mirrors AcceptLicense: Agree is enabled only when both checkboxes are ticked,
                // e.g. license true and privacy false leaves it disabled and grey.
                if (mAcceptPrivacy && AcceptLicense)
                {
                    IsAgreeEnabled = true;
                }
                else
                {
                    IsAgreeEnabled = false;
                    AgreeButtonColor = Color.FromArgb("#CCCCCC");
                }
                OnPropertyChanged(nameof(AcceptPrivacy));
                AcceptButtonCommand.NotifyCanExecuteChanged();
            }
        }

        private WebViewSource _htmlSource;
        /// <summary>
        /// The single source the web view shows; BackButton compares it by reference with
        /// SummarySource to decide whether the summary is on screen.
        /// </summary>
        public WebViewSource HtmlSource
        {
            get { return _htmlSource; }
            set
            {
                if (_htmlSource != value)
                {
                    _htmlSource = value;
                    OnPropertyChanged(nameof(BackButtonCommand));
                    OnPropertyChanged(nameof(HtmlSource));
                }
            }
        }

        string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged(nameof(Title));
                }
            }
        }

        FontAttributes _licenseTxtAttr;
        public FontAttributes LicenseTxtAttr
        {
            get { return _licenseTxtAttr; }
            set
            {
                if (_licenseTxtAttr != value)
                {
                    _licenseTxtAttr = value;
                    OnPropertyChanged(nameof(LicenseTxtAttr));
                }
            }
        }

        FontAttributes _privacyTxtAttr;
        public FontAttributes PrivacyTxtAttr
        {
            get { return _privacyTxtAttr; }
            set
            {
                if (_privacyTxtAttr != value)
                {
                    _privacyTxtAttr = value;
                    OnPropertyChanged(nameof(PrivacyTxtAttr));
                }
            }
        }

        private bool _isBackVisible;
        public bool IsBackVisible
        {
            get => _isBackVisible;
            set
            {
                if (_isBackVisible != value)
                {
                    _isBackVisible = value;
                    OnPropertyChanged(nameof(IsBackVisible));
                }
            }
        }

        Color privacyTxtColor = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"];
        public Color PrivacyTxtColor
        {
            get => privacyTxtColor;
            set
            {
                if (privacyTxtColor != value)
                {
                    privacyTxtColor = value;
                    OnPropertyChanged(nameof(PrivacyTxtColor));
                }
            }
        }

        private bool _eulaSynced;
        private bool EulaSynced
        {
            get { return _eulaSynced; }
            set
            {
                if (_eulaSynced == value)
                    return;
                _eulaSynced = value;
                OnPropertyChanged(nameof(EulaSynced));
            }
        }

        private bool _privacySynced;
        private bool PrivacySynced
        {
            get { return _privacySynced; }
            set
            {
                if (_privacySynced == value)
                    return;
                _privacySynced = value;
                OnPropertyChanged(nameof(PrivacySynced));
            }
        }


        private UrlWebViewSource _fullEulaSource;
        /// <summary>
        /// Built once in the constructor and assigned to HtmlSource by ViewEula.
        /// </summary>
        private UrlWebViewSource FullEulaSource
        {
            get { return _fullEulaSource; }
            set
            {
                if (Equals(_fullEulaSource, value)) return;
                _fullEulaSource = value;
                OnPropertyChanged(nameof(FullEulaSource));
            }
        }

        private UrlWebViewSource _fullPrivacySource;
        private UrlWebViewSource FullPrivacySource
        {
            get { return _fullPrivacySource; }
            set
            {
                if (Equals(_fullPrivacySource, value)) return;
                _fullPrivacySource = value;
                OnPropertyChanged(nameof(FullPrivacySource));
            }
        }

        private UrlWebViewSource _summarySource;
        /// <summary>
        /// Also announces BackButtonCommand since BackButton's branch depends on whether HtmlSource
        /// is this instance.
        /// </summary>
        private UrlWebViewSource SummarySource
        {
            get { return _summarySource; }
            set
            {
                if (Equals(_summarySource, value)) return;
                _summarySource = value;
                OnPropertyChanged(nameof(BackButtonCommand));
                OnPropertyChanged(nameof(SummarySource));
            }
        }

        public TempTaleLegalPageViewModel(INavigationService navigationService, ILoginService loginService, ILocalize localize)
            : base(navigationService)
        {
            navigation = navigationService;
            Loginservice = loginService;
            Localize = localize;
            // Must run before the Get* calls below, which all read CurrentCulture.
            CurrentCulture = Localize.GetCurrentCultureInfo().TwoLetterISOLanguageName;
            _translate = new TranslateExtension();
            SummarySource = GetSummary();
            FullPrivacySource = GetPrivacy();
            FullEulaSource = GetEULA();
            Title = _translate.GetTranslationValueFromKey("LicenseSummaryTitle");
            IsBackVisible = false;
            // Assigning the same SummarySource instance, not a new one, is what lets BackButton's
            // reference comparison recognise the summary later.
            HtmlSource = SummarySource;
        }

        /// <summary>
        /// Picks the summary HTML: with a culture in SupportedCultures and no China build, e.g.
        /// "fr", this gives Resources/Raw/summary-fr.html; China builds use summarychina-zh.html
        /// for "zh" and summarychina.html otherwise; unsupported cultures fall back to
        /// summary-enGB.html or summarychina.html.
        /// </summary>
        UrlWebViewSource GetSummary()
        {
            if (DataHelpers.SupportedCultures.Contains(CurrentCulture))
            {
                if (!Config.IsChinaBuildEnabled)
                {
                    return new UrlWebViewSource { Url = "Resources/Raw/summary-" + CurrentCulture + ".html" };
                }
                else
                {
                    if(CurrentCulture != "zh")
                    {
                        return new UrlWebViewSource { Url = "Resources/Raw/summarychina.html" };
                    }
                    else
                    {
                        return new UrlWebViewSource { Url = "Resources/Raw/summarychina-zh.html" };
                    }
                }
            }
            else
            {
                if (!Config.IsChinaBuildEnabled)
                {
                    return new UrlWebViewSource { Url = "Resources/Raw/summary-enGB.html" };
                }
                else
                {
                    return new UrlWebViewSource { Url = "Resources/Raw/summarychina.html" };
                }
            }
        }

        /// <summary>
        /// Same culture and China branching as GetSummary, but the fallback for an unsupported
        /// culture outside China builds also depends on the platform: eula_android.html on Android,
        /// eula_ios.html elsewhere.
        /// </summary>
        UrlWebViewSource GetEULA()
        {
            if (DataHelpers.SupportedCultures.Contains(CurrentCulture))
            {
                if(!Config.IsChinaBuildEnabled)
                {
                    return new UrlWebViewSource { Url = "Resources/Raw/eula_android-" + CurrentCulture + ".html" };
                }
                else
                {
                    if (CurrentCulture != "zh")
                    {
                        return new UrlWebViewSource { Url = "Resources/Raw/eulachina.html" };
                    }
                    else
                    {
                        return new UrlWebViewSource { Url = "Resources/Raw/eulachina-zh.html" };
                    }
                }
            }
            else
            {
                if (!Config.IsChinaBuildEnabled)
                {
                    if (!IsAndroidDevice)
                    {
                        return new UrlWebViewSource { Url = "Resources/Raw/eula_ios.html" };
                    }
                    else
                    {
                        return new UrlWebViewSource { Url = "Resources/Raw/eula_android.html" };
                    }
                }
                else
                {
                    return new UrlWebViewSource { Url = "Resources/Raw/eulachina.html" };
                }
            }
        }

        /// <summary>
        /// Same branching as GetSummary, with privacy.html as the non-China fallback for an
        /// unsupported culture.
        /// </summary>
        UrlWebViewSource GetPrivacy()
        {
            if (DataHelpers.SupportedCultures.Contains(CurrentCulture))
            {
                if (!Config.IsChinaBuildEnabled)
                {
                    return new UrlWebViewSource { Url = "Resources/Raw/privacy-" + CurrentCulture + ".html" };
                }
                else
                {
                    if(CurrentCulture != "zh")
                    {
                        return new UrlWebViewSource { Url = "Resources/Raw/privacychina.html" };
                    }
                    else
                    {
                        return new UrlWebViewSource { Url = "Resources/Raw/privacychina-zh.html" };
                    }
                }
            }
            else
            {
                if(!Config.IsChinaBuildEnabled)
                {
                    return new UrlWebViewSource { Url = "Resources/Raw/privacy.html" };
                }
                else
                {
                    return new UrlWebViewSource { Url = "Resources/Raw/privacychina.html" };
                }
            }
        }

        /// <summary>
        /// Shows the full EULA with a back control, bolds the license link and unbolds the privacy
        /// one; link colours change only when opened from settings, where the active link turns
        /// black and the other keeps the resource colour.
        /// </summary>
        public async void ViewEula()
        {
            IsBackVisible = true;
            Title = _translate.GetTranslationValueFromKey("LicenseAgreementTitle");
            HtmlSource = FullEulaSource;

            LicenseTxtAttr = FontAttributes.Bold;
            PrivacyTxtAttr = FontAttributes.None;
            if (IsFromSettings)
            {
                PrivacyTxtColor = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"];
                LicenseTxtColor = Colors.Black;
            }
        }

        /// <summary>
        /// Counterpart of ViewEula for the privacy notice, swapping which link is bold and, from
        /// settings, which one is black.
        /// </summary>
        public async void ViewPrivacy()
        {
            IsBackVisible = true;
            LicenseTxtAttr = FontAttributes.None;
            Title = _translate.GetTranslationValueFromKey("PrivacyNoticeTitle");
            HtmlSource = FullPrivacySource;

            PrivacyTxtAttr = FontAttributes.Bold;
            if (IsFromSettings)
            {
                LicenseTxtColor = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"];
                PrivacyTxtColor = Colors.Black;
            }
        }

        /// <summary>
        /// Declines the terms: starts a server logout when a user is logged in and the device has
        /// internet, clears the stored user, unticks both checkboxes and replaces the main page
        /// with a new LoginShell.
        /// </summary>
        public RelayCommand DeclineButtonCommand => new(async () =>
        {
            if(DataHelpers.IsLoggedInUser() && Microsoft.Maui.Networking.Connectivity.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet)
            {
                // The logout runs on a background task that is not awaited, so the preferences
                // below are cleared and the shell replaced without waiting for it to finish.
                Task.Run(async () =>
                {
                    await Loginservice.Logout();
                });
            }

            Preferences.Set("LoggedInUser", null);
            Preferences.Set("LoggedInUserName", null);
            // Resetting through the setters also disables and greys the Agree button.
            AcceptLicense = false;
            AcceptPrivacy = false;
            Application.Current.MainPage = new LoginShell();

        });

        /// <summary>
        /// Runs only while both checkboxes are ticked; a new command instance is created on every
        /// get.
        /// </summary>
        public RelayCommand AcceptButtonCommand => new(async () =>
        {
            // For a logged-in user outside China builds, acceptance is stored per user: a flag
            // plus a JSON list of user IDs under UserPreferencesEULA; everything else stores only
            // the global AcceptedEula flag.
            if (DataHelpers.IsLoggedInUser() && !Config.IsChinaBuildEnabled)
            {
                Preferences.Set("LoggedInUserAcceptedEula", true);
                var userLegalPreference = Preferences.Get("UserPreferencesEULA", null);

                if (userLegalPreference != null)
                {
                    var legalPref = JsonConvert.DeserializeObject<List<string>>(userLegalPreference);

                    // When the list holds exactly two IDs the last one is dropped before the
                    // current ID is appended, so ["A","B"] accepted by user C becomes ["A","C"]
                    // and the first entry is kept.
                    if (legalPref.Count == 2)
                    {
                        legalPref.RemoveAt(legalPref.Count - 1);
                    }

                    legalPref.Add(DataHelpers.GetUserID());
                    Preferences.Set("UserPreferencesEULA", JsonConvert.SerializeObject(legalPref));
                }
                else
                {
                    // No stored list yet, so start one holding only the current user ID.
                    var prefsList = new List<string>();
                    prefsList.Add(DataHelpers.GetUserID());
                    Preferences.Set("UserPreferencesEULA", JsonConvert.SerializeObject(prefsList));
                }
            }
            else
            {
                Preferences.Set("AcceptedEula", true);
            }
            // Both branches continue to the profile preferences route after saving.
            await Shell.Current.GoToAsync("userprofilepreferencepage");
        }, () => { return AcceptLicense && AcceptPrivacy; });

        /// <summary>
        /// The toolkit source generator exposes this method as BackButtonCommand, the name the
        /// setters above announce.
        /// </summary>
        [RelayCommand]
        public void BackButton()
        {
            // Reference check against the summary instance; while a full document is shown this
            // returns to the summary and resets both link styles to normal weight and the resource
            // colour.
            if (HtmlSource != SummarySource)
            {
                Title = _translate.GetTranslationValueFromKey("LicenseSummaryTitle");
                HtmlSource = SummarySource;
                IsBackVisible = false;
                LicenseTxtAttr = FontAttributes.None;
                LicenseTxtColor = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"];
                PrivacyTxtAttr = FontAttributes.None;
                PrivacyTxtColor = (Color)Application.Current.Resources["PrimaryButtonBackgroundColor"];
            }
            else
            {
                // Already on the summary: leave only when reached from settings; otherwise the tap
                // does nothing.
                if (IsFromSettings)
                {
                    navigation.GoBack();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name; every setter in this class calls it only
        /// after the value actually changes.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [RelayCommand]
        public void ViewPrivacyButton()
        {
            ViewPrivacy();
        }

        [RelayCommand]
        public void ViewEulaButton()
        {
            ViewEula();
        }

        async Task SyncEula(string file)
        {
        }

        async Task SyncPrivacy(string file)
        {
        }

        /// <summary>
        /// Navigation hands the query here; a non-empty query must contain "isFromSettings" holding
        /// a bool, or the lookup or cast throws, while a null or empty query leaves IsFromSettings
        /// false.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            if (query?.Count > 0)
            {
                IsFromSettings = (bool)query["isFromSettings"];
                if (IsFromSettings)
                {
                    // From settings the back control is shown even on the summary, because
                    // BackButton then navigates away instead of doing nothing.
                    IsBackVisible = true;
                }
            }
        }

        /// <summary>
        /// A new command on every get; ".." asks Shell to go back one level in the navigation
        /// stack.
        /// </summary>
        public RelayCommand HomeButtonCommand => new(async () =>
        {
            await Shell.Current.GoToAsync("..");
        });
    }
}
