/*
 * Backs the profile-and-preferences form. It holds the user's name, email and a confirmation copy,
 * facility location, temperature unit, download auto-delete period and PDF language; it validates
 * them and writes them to device Preferences. The constructor prefills the form through
 * OnNavigatedTo, first from encrypted values in Preferences and, when those are missing, from two
 * data API calls. Email checks run through VerifyEmailCommand and VerifyConfirmEmailCommand, and
 * both commands, like the FullName setter, end in validateUserForms, which sets IsSubmitEnabled
 * and through it ButtonBackgroundColor. SubmitButtonCommand saves only while IsSubmitEnabled is
 * true, then moves to the location-permission page, back, or the downloads list depending on
 * permission and EULA state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Syncfusion.Maui.Buttons;
using Syncfusion.Maui.DataGrid;
using TemptaleApp.Models;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Services.Navigation;
using TemptaleApp.Helpers;
using TemptaleApp.i18n;
using TemptaleApp.Interfaces;
using TemptaleApp.Core;
using Microsoft.Maui.Graphics;
using Task = System.Threading.Tasks.Task;

namespace TemptaleApp.ViewModels
{
    /// <summary>
    /// The `this is EditUserProfilePageViewModel` checks in SubmitButtonCommand let a derived edit
    /// page share this logic while changing how the stored per-user list is updated and where
    /// navigation goes.
    /// </summary>
    public class UserProfilePreferencePageViewModel :ViewModelBase, INotifyPropertyChanged
    {
        public App app;
        private string ok;
        public string OK
        {
            get
            {
                return ok;
            }
            set
            {
                if (string.Equals(ok, value, StringComparison.Ordinal))
                    return;
                ok = value;
                OnPropertyChanged(nameof(OK));
            }
        }
        /// <summary>
        /// True when RegexHelper.IsValidEmail rejects a non-empty email; validateEmail returns
        /// before touching it when the address is empty, so it then keeps its previous value.
        /// </summary>
        private bool hasEmailError;
        public bool HasEmailError
        {
            get
            {
                return hasEmailError;
            }
            set
            {
                if (this.hasEmailError == value)
                    return;

                this.hasEmailError = value;
                OnPropertyChanged(nameof(HasEmailError));
            }
        }
        /// <summary>
        /// True when the regex rejects a non-empty confirmation; an empty confirmation leaves it
        /// unchanged.
        /// </summary>
        private bool hasConfirmError;
        public bool HasConfirmError
        {
            get
            {
                return hasConfirmError;
            }
            set
            {
                if (this.hasConfirmError == value)
                    return;

                this.hasConfirmError = value;
                OnPropertyChanged(nameof(HasConfirmError));
            }
        }


        private string cancel;
        public string Cancel
        {
            get
            {
                return cancel;
            }
            set
            {
                if (string.Equals(cancel, value, StringComparison.Ordinal))
                    return;
                cancel = value;
                OnPropertyChanged(nameof(Cancel));
            }
        }
        private string autoDeleteDownloadsTitle;
        public string AutoDeleteDownloadsTitle
        {
            get
            {
                return autoDeleteDownloadsTitle;
            }
            set
            {
                if (string.Equals(autoDeleteDownloadsTitle, value, StringComparison.Ordinal))
                    return;
                autoDeleteDownloadsTitle = value;
                OnPropertyChanged(nameof(AutoDeleteDownloadsTitle));
            }
        }

        private string saveProfileBtnText;
        public string SaveProfileBtnText
        {
            get
            {
                return saveProfileBtnText;
            }
            set
            {
                if (string.Equals(saveProfileBtnText, value, StringComparison.Ordinal))
                    return;
                saveProfileBtnText = value;
                OnPropertyChanged(nameof(SaveProfileBtnText));
            }
        }

        private string temperatureDataSetting;
        public string TemperatureDataSetting
        {
            get
            {
                return temperatureDataSetting;
            }
            set
            {
                if (string.Equals(temperatureDataSetting, value, StringComparison.Ordinal))
                    return;
                temperatureDataSetting = value;
                OnPropertyChanged(nameof(TemperatureDataSetting));
            }
        }
        /// <summary>
        /// 0 means Celsius and 1 Fahrenheit: SubmitButtonCommand sets UseCelsius from
        /// TempDataSetting == 0, and OnNavigatedTo maps stored and fetched settings onto exactly
        /// these two values.
        /// </summary>
        private int tempDataSetting;
        public int TempDataSetting
        {
            get
            {
                return tempDataSetting;
            }
            set
            {
                if (this.tempDataSetting == value)
                    return;

                this.tempDataSetting = value;
                OnPropertyChanged(nameof(TempDataSetting));
            }
        }

        /// <summary>
        /// Starts on one of the DeleteDownloads entries; the text is turned into a stored key by
        /// DataHelpers.GetDeleteDownloadKey only at submit.
        /// </summary>
        private string mSelectedDeleteOption = Resources.Resx.Resources.After30Days;

        private string invalidEmailMessage;

        /// <summary>
        /// The message properties are private and set in the constructor. Each setter also raises
        /// change for both Verify commands, whose getters build a new RelayCommand on every read,
        /// so a listener that re-reads them receives fresh instances.
        /// </summary>
        private string InvalidEmailMessage
        {
            get
            {
                return invalidEmailMessage;
            }
            set
            {
                if (string.Equals(invalidEmailMessage, value, StringComparison.Ordinal))
                    return;

                invalidEmailMessage = value;
                OnPropertyChanged(nameof(VerifyConfirmEmailCommand));
                OnPropertyChanged(nameof(VerifyEmailCommand));
                OnPropertyChanged(nameof(InvalidEmailMessage));
            }
        }


        private string fieldEmptyErrorMessage;
        private string FieldEmptyErrorMessage
        {
            get
            {
                return fieldEmptyErrorMessage;
            }
            set
            {
                if (string.Equals(fieldEmptyErrorMessage, value, StringComparison.Ordinal))
                    return;

                fieldEmptyErrorMessage = value;
                OnPropertyChanged(nameof(VerifyConfirmEmailCommand));
                OnPropertyChanged(nameof(VerifyEmailCommand));
                OnPropertyChanged(nameof(FieldEmptyErrorMessage));
            }
        }
        private string confirmEmailErrorMessage;
        private string ConfirmEmailErrorMessage
        {
            get
            {
                return confirmEmailErrorMessage;
            }
            set
            {
                if (string.Equals(confirmEmailErrorMessage, value, StringComparison.Ordinal))
                    return;

                confirmEmailErrorMessage = value;
                OnPropertyChanged(nameof(VerifyConfirmEmailCommand));
                OnPropertyChanged(nameof(VerifyEmailCommand));
                OnPropertyChanged(nameof(ConfirmEmailErrorMessage));
            }
        }

        /// <summary>
        /// An empty string means the name passed; validateUserForms treats any non-empty text here
        /// as blocking submit.
        /// </summary>
        private string fullNameError;
        public string FullNameError
        {
            get
            {
                return fullNameError;
            }
            set
            {
                if (string.Equals(fullNameError, value, StringComparison.Ordinal))
                    return;

                fullNameError = value;
                OnPropertyChanged(nameof(VerifyConfirmEmailCommand));
                OnPropertyChanged(nameof(VerifyEmailCommand));
                OnPropertyChanged(nameof(FullNameError));
            }
        }

        /// <summary>
        /// An empty string means the email passed; any other text, including the empty-field
        /// message, blocks submit.
        /// </summary>
        private string _emailError;
        public string EmailError
        {
            get
            {
                return _emailError;
            }
            set
            {
                if (string.Equals(_emailError, value, StringComparison.Ordinal))
                    return;

                _emailError = value;
                OnPropertyChanged(nameof(VerifyConfirmEmailCommand));
                OnPropertyChanged(nameof(VerifyEmailCommand));
                OnPropertyChanged(nameof(EmailError));
            }
        }
        private bool isVisibleUserInfo;

        public bool IsVisibleUserInfo
        {
            get { return isVisibleUserInfo; }
            set
            {
                if (isVisibleUserInfo == value)
                    return;

                isVisibleUserInfo = value;
                OnPropertyChanged(nameof(IsVisibleUserInfo));
            }
        }

        private Color _fullNameErrorColor;

        public Color FullNameErrorColor
        {
            get { return _fullNameErrorColor; }
            set
            {
                if (_fullNameErrorColor != value)
                {
                    _fullNameErrorColor = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Both email colours start as the same grey; the setters raise change under the caller's
        /// property name.
        /// </summary>
        private Color _emailErrorColor = Color.FromArgb("#999999");

        public Color EmailErrorColor
        {
            get { return _emailErrorColor; }
            set
            {
                if (_emailErrorColor != value)
                {
                    _emailErrorColor = value;
                    OnPropertyChanged();
                }
            }
        }

        private Color _confirmEmailErrorColor = Color.FromArgb("#999999");

        public Color ConfirmEmailErrorColor
        {
            get { return _confirmEmailErrorColor; }
            set
            {
                if (_confirmEmailErrorColor != value)
                {
                    _confirmEmailErrorColor = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _confirmEmail;
        /// <summary>
        /// Holds the confirmation error text, not the address; empty means the confirmation is
        /// valid and matches EmailAddress.
        /// </summary>
        public string ConfirmEmailError
        {
            get
            {
                return _confirmEmail;
            }
            set
            {
                if (string.Equals(_confirmEmail, value, StringComparison.Ordinal))
                    return;

                _confirmEmail = value;
                OnPropertyChanged(nameof(VerifyConfirmEmailCommand));
                OnPropertyChanged(nameof(VerifyEmailCommand));
                OnPropertyChanged(nameof(ConfirmEmailError));
            }
        }
        private string pdfLanguageLabel;
        public string PDFLanguageLabel
        {
            get
            {
                return pdfLanguageLabel;
            }
            set
            {
                if (string.Equals(pdfLanguageLabel, value, StringComparison.Ordinal))
                    return;
                pdfLanguageLabel = value;
                OnPropertyChanged(nameof(PDFLanguageLabel));
            }
        }

        /// <summary>
        /// Bound text must be one of the DeleteDownloads strings for GetDeleteDownloadKey to map it
        /// at submit.
        /// </summary>
        public string SelectedDeleteOption
        {
            get
            {
                return mSelectedDeleteOption;
            }
            set
            {
                if (string.Equals(mSelectedDeleteOption, value, StringComparison.Ordinal))
                    return;
                mSelectedDeleteOption = value;
                OnPropertyChanged(nameof(SelectedDeleteOption));
            }
        }

        private List<KeyValue> languageList;

        public List<KeyValue> LanguageList
        {
            get
            {
                return languageList;
            }
            set
            {
                if (Equals(languageList, value))
                    return;

                languageList = value;
                OnPropertyChanged(nameof(LanguageList));
            }
        }
        /// <summary>
        /// Items are Celsius then Fahrenheit, so their positions line up with the 0 and 1 values of
        /// TempDataSetting.
        /// </summary>
        private ObservableCollection<SfSegmentItem> tempItemCollection;
        public ObservableCollection<SfSegmentItem> TempItemCollection
        {
            get
            {
                return tempItemCollection;
            }
            set
            {
                if (Equals(tempItemCollection, value))
                    return;

                tempItemCollection = value;
                OnPropertyChanged(nameof(TempItemCollection));
            }
        }
        /// <summary>
        /// Options run from Never to ninety days; SelectedDeleteOption stores the chosen text
        /// itself, not its index.
        /// </summary>
        private ObservableCollection<string> deleteDownloads = new ObservableCollection<string>() { Resources.Resx.Resources.Never, Resources.Resx.Resources.After1Day, Resources.Resx.Resources.After7Days, Resources.Resx.Resources.After30Days, Resources.Resx.Resources.After60Days, Resources.Resx.Resources.After90Days };

        public ObservableCollection<string> DeleteDownloads
        {
            get
            {
                return deleteDownloads;
            }
            set
            {
                if (Equals(deleteDownloads, value))
                    return;

                deleteDownloads = value;
                OnPropertyChanged(nameof(DeleteDownloads));
            }
        }

        public INavigationService navigation;

        /// <summary>
        /// Order matters here. The data service is stored before OnNavigatedTo, which may call it,
        /// and OnNavigatedTo runs synchronously up to its first await, so values read from
        /// Preferences are already set when the first validateUserForms runs below.
        /// </summary>
        public UserProfilePreferencePageViewModel(INavigationService navigationService, ILocalize localize, IDataApiService _dataApiService) : base(navigationService)
        {
            navigation = navigationService;
            Localize = localize;
            this._dataApiService = _dataApiService;
            TempDataSetting = 0;
            OnNavigatedTo();
            app = (App)Application.Current;
            InvalidEmailMessage = Resources.Resx.Resources.EMailError;
            ConfirmEmailErrorMessage = Resources.Resx.Resources.EmailAddressDoNotMatch;
            FieldEmptyErrorMessage = Resources.Resx.Resources.FieldCannotBeEmpty;
            // Sets the initial submit state from whatever OnNavigatedTo has filled in so far; the
            // API fallback, if it runs, validates again when it finishes.
            validateUserForms();
            IsVisibleUserInfo = !Config.IsChinaBuildEnabled;
            TempItemCollection = new ObservableCollection<SfSegmentItem>()
            {
                new SfSegmentItem()
                {
                    Text = Resources.Resx.Resources.TempCelciusLabel
                },
                new SfSegmentItem()
                {
                    Text = Resources.Resx.Resources.TempFahrenheitLabel
                }
            };
            LanguageList = DataHelpers.GetLanguagesList();
            // Falls back to "en" when the current culture is null.
            var languageISOCode = Localize.GetCurrentCultureInfo()?.TwoLetterISOLanguageName ?? "en";
            // Picks the entry whose key equals the two-letter code; with no match the first entry
            // is used, so GetLanguagesList must return at least one item or the indexer throws.
            SelectedLanguage = LanguageList.FirstOrDefault(i => i.Key.Equals(languageISOCode)) ?? LanguageList[0];
        }

        /// <summary>
        /// Sets ConfirmEmailError to one of four outcomes: empty-field message, invalid-format
        /// message, mismatch message, or empty when the confirmation is valid and equal to
        /// EmailAddress.
        /// </summary>
        private void validateConfirmEmail()
        {
            // Returns before HasConfirmError is set, so an emptied confirmation keeps the flag
            // from the last check.
            if (string.IsNullOrEmpty(_confirmEmailAddress))
            {
                ConfirmEmailError = FieldEmptyErrorMessage;
                return;
            }

            // Despite its name, isValidEmail is true when the regex rejects the address.
            var isValidEmail = !RegexHelper.IsValidEmail(_confirmEmailAddress);
            HasConfirmError = isValidEmail;
            if (_confirmEmailAddress?.Length > 0 && !isValidEmail)
            {
                ConfirmEmailError = string.Equals(_emailAddress, _confirmEmailAddress) ? "" : ConfirmEmailErrorMessage;
            }
            else
            {
                ConfirmEmailError = InvalidEmailMessage;
            }
        }

        /// <summary>
        /// Validates the first email field and, when that passes, re-checks the confirmation
        /// against it; it does not touch the submit state, which the command recomputes afterwards.
        /// </summary>
        private void validateEmail()
        {
            if (string.IsNullOrEmpty(_emailAddress))
            {
                EmailError = FieldEmptyErrorMessage;
                return;
            }

            var isValidEmail = !RegexHelper.IsValidEmail(_emailAddress);
            HasEmailError = isValidEmail;
            // Clears the error only for a non-empty address the regex accepts; a rejected one gets
            // the invalid-format message.
            EmailError = _emailAddress?.Length > 0 && !isValidEmail ? "" : InvalidEmailMessage;
            // An invalid email leaves ConfirmEmailError as it was, while a valid one re-evaluates
            // a non-empty confirmation, so editing the first field can clear or raise the mismatch
            // message.
            if (string.IsNullOrEmpty(EmailError)  && !string.IsNullOrEmpty(_confirmEmailAddress))
            {
                ConfirmEmailError = _emailAddress.Equals(_confirmEmailAddress) ? "" : ConfirmEmailErrorMessage;
            }
        }

        /// <summary>
        /// Each read returns a new command. Running it validates the confirmation and then
        /// recomputes IsSubmitEnabled, and the order matters because validateUserForms reads
        /// ConfirmEmailError.
        /// </summary>
        public RelayCommand VerifyConfirmEmailCommand => new RelayCommand(() =>
        {
            validateConfirmEmail();
            validateUserForms();
        });
        /// <summary>
        /// Runs validateEmail before validateUserForms, so the submit state sees both EmailError
        /// and any refreshed ConfirmEmailError.
        /// </summary>
        public RelayCommand VerifyEmailCommand => new RelayCommand(() =>
        {
            validateEmail();
            validateUserForms();
        });


        /// <summary>
        /// In China builds submit is always enabled and nothing is checked. Otherwise all six
        /// conditions must hold: name, email and confirmation non-empty, and their three error
        /// strings empty. FacilityLocation plays no part.
        /// </summary>
        public void validateUserForms()
        {
            if (Config.IsChinaBuildEnabled)
            {
                IsSubmitEnabled = true;
            }
            else
            {
                IsSubmitEnabled = (!string.IsNullOrEmpty(ConfirmEmailAddress) && string.IsNullOrEmpty(ConfirmEmailError) && !string.IsNullOrEmpty(EmailAddress) && string.IsNullOrEmpty(EmailError) && !string.IsNullOrEmpty(FullName) && string.IsNullOrEmpty(FullNameError));
            }

        }
        bool isLoggedInUser;

        public bool IsLoggedInUser
        {
            get
            {
                return isLoggedInUser;
            }
            set
            {
                if (isLoggedInUser != value)
                {
                    isLoggedInUser = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Callers cannot await this method; the constructor regains control at the first
        /// incomplete await, which is the Task.Run below.
        /// </summary>
        public async void OnNavigatedTo()
        {
           
            IsLoggedInUser = DataHelpers.IsLoggedInUser();

            // Prefill happens only for a logged-in user, outside China builds, with internet
            // access; otherwise the fields stay as the constructor left them, with TempDataSetting
            // at 0.
            if (IsLoggedInUser && !Config.IsChinaBuildEnabled && (Connectivity.NetworkAccess == NetworkAccess.Internet))
            {
                // Email and name are stored AES-encrypted under Config.ProdSubscriptionKey, the
                // same key SubmitButtonCommand encrypts with. The confirmation is set equal to the
                // email so the pair starts out matching.
                ConfirmEmailAddress = EmailAddress = AesOperation.DecryptString(Config.ProdSubscriptionKey, Preferences.Get("LoggedInUserEmail", null));
                FullName = AesOperation.DecryptString(Config.ProdSubscriptionKey, Preferences.Get("LoggedInUserFullName", null));
                // A missing setting reads as true, giving 0 (Celsius); a stored false gives 1.
                bool useCelsius = Preferences.Get("LoggedInUserUseCelsius", true);
                var tempSetting = useCelsius ? 0 : 1;
                if (tempSetting == 1)
                {
                    TempDataSetting = 1;

                }
                else
                {
                    TempDataSetting = 0;
                }
                // The API fallback runs when either the confirmation or the name is still null
                // after decryption.
                if ((ConfirmEmailAddress == null) || (FullName == null))
                {
                    try
                    {
                    await Task.Run(async () =>
                    {
                        // The preferences request needs userID from the first response, so the two
                        // calls run one after the other.
                        var myinfoData = await _dataApiService.GetData<MyInfoModel>(ApiHelper.MyinfoURL);
                        var userPrefData = await _dataApiService.GetData<UserPreferences>(ApiHelper.PreferencesURL, myinfoData.userID.ToString());
                        // Given name and family name are joined with a single space; both fields
                        // are overwritten even if one of them was decrypted successfully.
                        FullName = myinfoData.givenName + " " + myinfoData.familyName;
                        ConfirmEmailAddress = EmailAddress = myinfoData.email;
                        // The email setters don't validate, and an unchanged name doesn't either.
                        validateUserForms();
                        // Any unit type id other than 1 falls back to Celsius (0).
                        tempSetting = userPrefData.temperatureUnitTypeId;
                        if (tempSetting == 1)
                        {
                            TempDataSetting = 1;
                        }
                        else
                        {
                            TempDataSetting = 0;
                        }
                    });
                    }
                    catch (Exception)
                    {
                        // The fields keep their current values when the profile cannot be fetched.
                    }

                }

            }

        }

        /// <summary>
        /// Does nothing unless IsSubmitEnabled. It updates the per-user JSON list for logged-in
        /// users outside China builds, writes the single-value keys, sets the App's UseCelsius,
        /// then picks a page to navigate to.
        /// </summary>
        public RelayCommand SubmitButtonCommand => new RelayCommand(async () =>
        {
            // This local shadows the Application class name, so Application.UseCelsius below
            // refers to the current App instance.
            var Application = (App)Microsoft.Maui.Controls.Application.Current;
            if (IsSubmitEnabled)
            {


                if (IsLoggedInUser && !Config.IsChinaBuildEnabled)
                {
                    // Holds a JSON array of UserModel entries keyed by UserID.
                    string myinspectoruserpref = Preferences.Get("UserPreferences", null);
                    if (myinspectoruserpref != null)
                    {
                        List<UserModel> userpreflist = JsonConvert.DeserializeObject<List<UserModel>>(myinspectoruserpref);
                        // The edit page replaces the user's own entry (a first-run save is reached only without one).
                        if (this is EditUserProfilePageViewModel)
                        {
                            // Drops every entry for the current user so the edit does not leave a
                            // duplicate behind.
                            userpreflist.RemoveAll(x => x.UserID == DataHelpers.GetUserID());
                        }
                        // Only a list of exactly two loses its last entry before the append. For
                        // example, 0 entries become 1, 1 become 2, and 2 become 2. A list starting
                        // at two or fewer never grows past two.
                        if (userpreflist.Count == 2)
                        {
                            userpreflist.RemoveAt(userpreflist.Count - 1);
                        }
                       
                           var userPref = new UserModel()
                            {
                                UserID = DataHelpers.GetUserID(),
                                UserPreference = new UserPreferenceModel()
                                {
                                    DeleteDownloadAfter = DataHelpers.GetDeleteDownloadKey(SelectedDeleteOption),
                                    EmailAddress = EmailAddress,
                                    FullName = FullName,
                                    Location = FacilityLocation,
                                    PDFLanguage = SelectedLanguage.Key,
                                    UseCelsius = Application.UseCelsius
                                }
                            };
                            userpreflist.Add(userPref);
                            Preferences.Set("UserPreferences", JsonConvert.SerializeObject(userpreflist));

                    }
                    else
                    {
                        // With nothing stored yet, the list starts with this user's entry alone.
                        var userprefList = new List<UserModel>();
                            var userPref = new UserModel()
                            {
                                UserID = DataHelpers.GetUserID(),
                                UserPreference = new UserPreferenceModel()
                                {
                                    DeleteDownloadAfter = DataHelpers.GetDeleteDownloadKey(SelectedDeleteOption),
                                    EmailAddress = EmailAddress,
                                    FullName = FullName,
                                    Location = FacilityLocation,
                                    PDFLanguage = SelectedLanguage.Key,
                                    UseCelsius = Application.UseCelsius
                                }
                            };
                            userprefList.Add(userPref);
                            Preferences.Set("UserPreferences", JsonConvert.SerializeObject(userprefList));
                        

                    }
                }
                // Logged-in users write keys prefixed LoggedInUser, so their values and guest
                // values live side by side. Email, name and location are encrypted with the key
                // OnNavigatedTo decrypts with.
                Preferences.Set(IsLoggedInUser ? "LoggedInUserEmail" : "Email", AesOperation.EncryptString(Config.ProdSubscriptionKey, EmailAddress));
                Preferences.Set(IsLoggedInUser ? "LoggedInUserFullName" : "FullName", AesOperation.EncryptString(Config.ProdSubscriptionKey, FullName));
                Preferences.Set(IsLoggedInUser ? "LoggedInUserLocation" : "Location", AesOperation.EncryptString(Config.ProdSubscriptionKey, FacilityLocation));
                // Segment index 0 is Celsius, so any other TempDataSetting value means Fahrenheit.
                Application.UseCelsius = (TempDataSetting == 0);
                Preferences.Set(IsLoggedInUser ? "LoggedInUserUseCelsius" : "UseCelsius", Application.UseCelsius);
                Preferences.Set(IsLoggedInUser ? "LoggedInUserDeleteDownloadAfter" : "DeleteDownloadAfter", DataHelpers.GetDeleteDownloadKey(SelectedDeleteOption));
                Preferences.Set(IsLoggedInUser ? "LoggedInUserPDFLanguage" : "PDFLanguage", SelectedLanguage.Key);
                // Only Android checks location permission; on other platforms the flag stays false
                // and the permission page is never shown.
                bool notificationflag = false;
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    // Any status other than Granted, including Denied or Unknown, sends the user
                    // to the permission page.
                    notificationflag = (await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.LocationWhenInUse>() != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted) ? true : false;
                }
                // A missing permission wins first. Otherwise the page moves on only once the EULA
                // is accepted, which is always true for a logged-in user in a China build. If
                // neither holds, the page stays put after saving.
                if (notificationflag)
                {
                    await navigation.NavigateToAsync(nameof(PageNames.LocationPermissionPage));
                }
                else if (IsLoggedInUser ? (Config.IsChinaBuildEnabled || Preferences.Get("LoggedInUserAcceptedEula", false)) : Preferences.Get("AcceptedEula", false))
                {
                    // The edit page goes back to the list it was opened from.
                    await (this is EditUserProfilePageViewModel ? navigation.GoBack() : navigation.NavigateToAsync(nameof(PageNames.TagAlertDownloadsListPage)));
                }
            }
        });
        #region Properties
        /// <summary>
        /// SubmitButtonCommand reads SelectedLanguage.Key for both the stored list and the
        /// PDFLanguage key, so this must not be null at submit.
        /// </summary>
        private KeyValue _selectedLanguage;
        public KeyValue SelectedLanguage
        {
            get { return _selectedLanguage; }
            set
            {
                if (Equals(_selectedLanguage, value))
                    return;

                _selectedLanguage = value;
                OnPropertyChanged(nameof(SelectedLanguage));
            }
        }

        private string _emailAddress;
        /// <summary>
        /// Setting the email does not validate it; errors and submit state change only when
        /// VerifyEmailCommand or VerifyConfirmEmailCommand runs.
        /// </summary>
        public string EmailAddress
        {
            get { return _emailAddress; }
            set
            {
                if (string.Equals(_emailAddress, value, StringComparison.Ordinal))
                    return;

                _emailAddress = value;
                OnPropertyChanged(nameof(VerifyConfirmEmailCommand));
                OnPropertyChanged(nameof(VerifyEmailCommand));
                OnPropertyChanged(nameof(EmailAddress));
            }
        }

        private string _confirmEmailAddress;
        /// <summary>
        /// Like EmailAddress, this setter leaves validation to the Verify commands.
        /// </summary>
        public string ConfirmEmailAddress
        {
            get { return _confirmEmailAddress; }
            set
            {
                if (string.Equals(_confirmEmailAddress, value, StringComparison.Ordinal))
                    return;

                _confirmEmailAddress = value;
                OnPropertyChanged(nameof(VerifyConfirmEmailCommand));
                OnPropertyChanged(nameof(VerifyEmailCommand));
                OnPropertyChanged(nameof(ConfirmEmailAddress));
            }
        }

        /// <summary>
        /// Starts from the app resource colour and keeps it until IsSubmitEnabled first changes
        /// value.
        /// </summary>
        public string _buttonBackgroundColor = Application.Current.Resources["ActivityOverlayTextColor"].ToString();

        private bool _isSubmitEnabled = false;
        /// <summary>
        /// True sets the blue button colour and false the grey one. Because the field starts false,
        /// a false result before any true leaves the resource colour in place.
        /// </summary>
        public bool IsSubmitEnabled
        {
            get
            {
                return _isSubmitEnabled;
            }
            set
            {
                if (_isSubmitEnabled != value)
                {
                    _isSubmitEnabled = value;
                    if (_isSubmitEnabled)
                    {
                        ButtonBackgroundColor = "#0094D0";
                    }
                    else
                    {
                        ButtonBackgroundColor = "#CCCCCC";
                    }
                    OnPropertyChanged();
                }

            }
        }

        public string ButtonBackgroundColor
        {
            get
            {
                return _buttonBackgroundColor;
            }
            set
            {
                if (string.Equals(_buttonBackgroundColor, value, StringComparison.Ordinal))
                    return;

                _buttonBackgroundColor = value;
                OnPropertyChanged(nameof(ButtonBackgroundColor));
            }
        }

        private string _fullName;
        /// <summary>
        /// Unlike the email setters, this one updates its own error and the submit state at once.
        /// For example, clearing the name sets FullNameError to the empty-field message, and
        /// validateUserForms then disables submit outside China builds.
        /// </summary>
        public string FullName
        {
            get { return _fullName; }
            set
            {
                if (string.Equals(_fullName, value, StringComparison.Ordinal))
                    return;

                _fullName = value;
                OnPropertyChanged(nameof(VerifyConfirmEmailCommand));
                OnPropertyChanged(nameof(VerifyEmailCommand));
                FullNameError = string.IsNullOrEmpty(_fullName) ? FieldEmptyErrorMessage : "";
                validateUserForms();
                // Raised without a name, so listeners see FullName through the caller-name
                // default.
                OnPropertyChanged();
            }
        }

        private string _facilityLocation;
        /// <summary>
        /// Location is optional for submission; the setter re-runs validateUserForms, but that
        /// check does not read it.
        /// </summary>
        public string FacilityLocation
        {
            get { return _facilityLocation; }
            set
            {
                if (string.Equals(_facilityLocation, value, StringComparison.Ordinal))
                    return;

                _facilityLocation = value;
                OnPropertyChanged(nameof(FacilityLocation));
                validateUserForms();
            }
        }
        #endregion


        #region private variable
        /// <summary>
        /// Set in the constructor and used there to read the current culture for the language
        /// default.
        /// </summary>
        ILocalize Localize;
        /// <summary>
        /// Used by OnNavigatedTo for the profile and preferences requests in the API fallback.
        /// </summary>
        IDataApiService _dataApiService;
        #endregion
    }
}
