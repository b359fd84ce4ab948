using Microsoft.Maui.Graphics;

namespace TemptaleApp.ViewModels;

/// <summary>
/// The download list's state that its pieces read and set and that none of them declares.
/// </summary>
public partial class TagAlertDownloadListPageViewModel
{
    private string selectedTab;
    private bool isActionQueueInProgress;
    private bool showNearbyActivityIndicator;
    private Color iconColor;

    /// <summary>
    /// The tab shown: "download" (my downloads) or "nearby" (Bluetooth monitors in range).
    /// </summary>
    public string SelectedTab
    {
        get => selectedTab;
        set => SetValue(ref selectedTab, value);
    }

    /// <summary>
    /// True while a queue of monitors is being started, stopped or downloaded one after another.
    /// </summary>
    public bool IsActionQueueInProgress
    {
        get => isActionQueueInProgress;
        set => SetValue(ref isActionQueueInProgress, value);
    }

    /// <summary>
    /// The busy indicator of the nearby monitors tab (a Bluetooth scan or search running).
    /// </summary>
    public bool ShowNearbyActivityIndicator
    {
        get => showNearbyActivityIndicator;
        set => SetValue(ref showNearbyActivityIndicator, value);
    }

    /// <summary>
    /// The tint of the page's toolbar icons.
    /// </summary>
    public Color IconColor
    {
        get => iconColor;
        set => SetValue(ref iconColor, value);
    }
}
