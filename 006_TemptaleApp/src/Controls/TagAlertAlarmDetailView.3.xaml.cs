/*
 * Declares bindable inputs for an alarm detail view: a command, two flags and a command parameter,
 * each registered as a BindableProperty under its property name so XAML bindings can target it.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Controls;

public partial class TagAlertAlarmDetailView : ContentView
{
    public RelayCommand ToggleMoreDataCommand { get; set; }
    public bool ShowMoreData { get; set; }
    public bool ShowOriginatorNotes { get; set; }

    public Models.TagAlertNfcDownloadViewModel OriginatorNotesCommandParameter { get; set; }

    /// <summary>
    /// No default value is given, so this property starts as null.
    /// </summary>
    public static readonly BindableProperty ToggleMoreDataCommandProperty = BindableProperty.Create(nameof(ToggleMoreDataCommand), typeof(RelayCommand), typeof(TagAlertAlarmDetailView));
    /// <summary>
    /// Both flags default to false.
    /// </summary>
    public static readonly BindableProperty ShowMoreDataProperty = BindableProperty.Create(nameof(ShowMoreData), typeof(bool), typeof(TagAlertAlarmDetailView), false);
    public static readonly BindableProperty ShowOriginatorNotesProperty = BindableProperty.Create(nameof(ShowOriginatorNotes), typeof(bool), typeof(TagAlertAlarmDetailView), false);

    /// <summary>
    /// The registered type is TagAlertNfcDownloadViewModel, and the property starts as null.
    /// </summary>
    public static readonly BindableProperty OriginatorNotesCommandParameterProperty = BindableProperty.Create(nameof(OriginatorNotesCommandParameter), typeof(Models.TagAlertNfcDownloadViewModel), typeof(TagAlertAlarmDetailView));
}
