using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Mopups.Services;
using TemptaleApp.Models;

namespace TemptaleApp.ViewModels;

/// <summary>
/// The app's own dialog (CustomPopUpDialog): a title, subtitles, and either a list of actions,
/// Yes/No (OK/Cancel) buttons or one cancel button, all set by the parameters the caller gives
/// ("ScreenName", "Title", "SubTitle", "SubTitle1" to "SubTitle3", "ActionMenuItems",
/// "OKBtnString", "CancelBtnString", "ShowCancelButton", "ShowYesAndNoButton",
/// "CloseOnBackgroundTapped", "ImageResourcePath"). The answer goes out as the
/// "CustomPopupDialogSelected" message with the view model as sender (so a page can tell the
/// dialog by its ScreenName) and the MenuType chosen: the action's type, Yes for OK, No for
/// cancel, None when closed without a choice; the dialog then closes.
/// </summary>
public class CustomPopUpDialogViewModel : ViewModelBase
{
    /// <summary>
    /// The height of one action row of the list, for the list's height.
    /// </summary>
    private const double ActionRowHeight = 50;

    private ActionMenuType selectedActionMenu;
    private bool answered;

    public CustomPopUpDialogViewModel()
    {
    }

    public CustomPopUpDialogViewModel(IDictionary<string, object> parameters)
    {
        Apply(parameters ?? new Dictionary<string, object>());
    }

    public string ScreenName { get; private set; } = string.Empty;

    public string TitleName { get; private set; }

    public string SubTitleName { get; private set; }

    public string SubTitleName1 { get; private set; }

    public string SubTitleName2 { get; private set; }

    public string SubTitleName3 { get; private set; }

    public string OKBtnString { get; private set; } = Resources.Resx.Resources.Yes;

    public string CancelBtnString { get; private set; } = Resources.Resx.Resources.No;

    public bool ShowCancelButton { get; private set; }

    public bool ShowYesAndNoButton { get; private set; }

    public bool CloseOnBackgroundTapped { get; private set; }

    public string ImageResourcePath { get; private set; }

    public bool IsCustomImageVisible => !string.IsNullOrEmpty(ImageResourcePath);

    public List<ActionMenuType> ActionMenuItems { get; private set; } = new List<ActionMenuType>();

    public bool IsVisibleActionMenuitems => ActionMenuItems.Count > 0;

    public double TableHeight => ActionMenuItems.Count * ActionRowHeight;

    /// <summary>
    /// The plain subtitle ("SubTitle").
    /// </summary>
    public bool IsSubTitleNameVisible => !string.IsNullOrEmpty(SubTitleName);

    /// <summary>
    /// The three-part subtitle ("SubTitle1" to "SubTitle3").
    /// </summary>
    public bool IsSubtitleVisible => !string.IsNullOrEmpty(SubTitleName1) || !string.IsNullOrEmpty(SubTitleName2) || !string.IsNullOrEmpty(SubTitleName3);

    public bool IsShowSubTitle => IsSubTitleNameVisible || IsSubtitleVisible;

    public bool IsSubTitleName2Visible => !string.IsNullOrEmpty(SubTitleName2);

    /// <summary>
    /// Choosing an action from the list answers with its type, if the action is enabled.
    /// </summary>
    public ActionMenuType SelectedActionMenu
    {
        get => selectedActionMenu;
        set
        {
            if (!SetValue(ref selectedActionMenu, value) || value == null || !value.Enabled)
            {
                return;
            }
            _ = AnswerAsync(value.Type);
        }
    }

    public AsyncRelayCommand OkCommand => new AsyncRelayCommand(() => AnswerAsync(MenuType.Yes));

    public AsyncRelayCommand NoCommand => new AsyncRelayCommand(() => AnswerAsync(MenuType.No));

    public AsyncRelayCommand CloseCommand => new AsyncRelayCommand(() => AnswerAsync(MenuType.None));

    private void Apply(IDictionary<string, object> parameters)
    {
        ScreenName = Text(parameters, "ScreenName") ?? string.Empty;
        TitleName = Text(parameters, "Title");
        SubTitleName = Text(parameters, "SubTitle");
        SubTitleName1 = Text(parameters, "SubTitle1");
        SubTitleName2 = Text(parameters, "SubTitle2");
        SubTitleName3 = Text(parameters, "SubTitle3");
        OKBtnString = Text(parameters, "OKBtnString") ?? OKBtnString;
        CancelBtnString = Text(parameters, "CancelBtnString") ?? CancelBtnString;
        ShowCancelButton = Flag(parameters, "ShowCancelButton");
        ShowYesAndNoButton = Flag(parameters, "ShowYesAndNoButton");
        CloseOnBackgroundTapped = Flag(parameters, "CloseOnBackgroundTapped");
        ImageResourcePath = Text(parameters, "ImageResourcePath");
        if (parameters.TryGetValue("ActionMenuItems", out object items) && items is IEnumerable<ActionMenuType> menu)
        {
            ActionMenuItems = menu.ToList();
        }
    }

    private static string Text(IDictionary<string, object> parameters, string key)
    {
        return parameters.TryGetValue(key, out object value) ? value?.ToString() : null;
    }

    private static bool Flag(IDictionary<string, object> parameters, string key)
    {
        if (!parameters.TryGetValue(key, out object value))
        {
            return false;
        }
        return value is bool flag ? flag : bool.TryParse(value?.ToString(), out bool parsed) && parsed;
    }

    /// <summary>
    /// Sends the answer once and closes the dialog.
    /// </summary>
    private async Task AnswerAsync(MenuType answer)
    {
        if (answered)
        {
            return;
        }
        answered = true;
        MessagingCenter.Send<object, MenuType>(this, "CustomPopupDialogSelected", answer);
        if (MopupService.Instance.PopupStack.Count > 0)
        {
            await MopupService.Instance.PopAsync(true);
        }
    }
}
