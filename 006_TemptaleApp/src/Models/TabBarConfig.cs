/*
 * Keeps the enabled state of the download list's bottom-bar tabs and buttons, plus two button
 * opacities, and raises PropertyChanged only for a property whose value really changes, so a bound
 * view can follow each one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TemptaleApp.Models;

/// <summary>
/// Which tabs and buttons of the download list's bottom bar are enabled, and the opacity the
/// download and delete-all buttons show.
/// </summary>
public class TabBarConfig : INotifyPropertyChanged
{
    /// <summary>
    /// All flags start false, so every tab and button is disabled until a caller switches it on.
    /// </summary>
    bool isNFCTabEnabled, isBLETabEnabled, isActionMenuTabEnabled, isDeleteTabEnabled, isDeleteAllTabEnabled,
        isDownloadAllTabEnabled, isFileShareTabEnabled, isEnableDownloadButton, isEnableDeleteButton;
    /// <summary>
    /// Both opacities start fully opaque (1) even though the buttons start disabled; a caller that
    /// wants them dimmed sets these on their own.
    /// </summary>
    double downloadButtonOpacity = 1, deleteAllButtonOpacity = 1;

    public bool IsNFCTabEnabled { get => isNFCTabEnabled; set => Set(ref isNFCTabEnabled, value); }
    public bool IsBLETabEnabled { get => isBLETabEnabled; set => Set(ref isBLETabEnabled, value); }
    public bool IsActionMenuTabEnabled { get => isActionMenuTabEnabled; set => Set(ref isActionMenuTabEnabled, value); }
    public bool IsDeleteTabEnabled { get => isDeleteTabEnabled; set => Set(ref isDeleteTabEnabled, value); }
    public bool IsDeleteAllTabEnabled { get => isDeleteAllTabEnabled; set => Set(ref isDeleteAllTabEnabled, value); }
    public bool IsDownloadAllTabEnabled { get => isDownloadAllTabEnabled; set => Set(ref isDownloadAllTabEnabled, value); }
    public bool IsFileShareTabEnabled { get => isFileShareTabEnabled; set => Set(ref isFileShareTabEnabled, value); }
    public bool IsEnableDownloadButton { get => isEnableDownloadButton; set => Set(ref isEnableDownloadButton, value); }
    public bool IsEnableDeleteButton { get => isEnableDeleteButton; set => Set(ref isEnableDeleteButton, value); }
    public double DownloadButtonOpacity { get => downloadButtonOpacity; set => Set(ref downloadButtonOpacity, value); }
    public double DeleteAllButtonOpacity { get => deleteAllButtonOpacity; set => Set(ref deleteAllButtonOpacity, value); }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Shared setter: Equals compares the boxed values, so setting a property to the value it
    /// already holds raises nothing; CallerMemberName supplies the calling property's name, e.g.
    /// setting IsBLETabEnabled from false to true notifies "IsBLETabEnabled".
    /// </summary>
    void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        if (Equals(field, value))
            return;
        field = value;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
