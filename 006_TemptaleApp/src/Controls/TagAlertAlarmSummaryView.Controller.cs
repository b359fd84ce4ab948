/*
 * Declares the summary view's bindable properties and the static callbacks that react when they
 * change. Most properties are plain GetValue/SetValue wrappers. StackDetailItem, EventStatusLabel
 * and CanEditOriginatorNotes share OnPropertyChanged, which recomputes the visibility of the edit
 * button, the notes section and the notes label. PopPageOnViewHide installs or clears
 * PopPageAsyncHandler as the frame's swipe-hide callback. The callbacks use fields such as
 * btn_edit, originatorNotesStack and ViewFrame, which InitializeComponent assigns; the constructor
 * calls InitializeComponent first.
 */
using CommunityToolkit.Maui.Alerts;
using System;
using System.Net.Sockets;
using System.Reflection.Metadata.Ecma335;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TemptaleApp.Controls;

partial class TagAlertAlarmSummaryView
{
    public static readonly BindableProperty ShowBackButtonProperty = BindableProperty.Create(
        nameof(ShowBackButton),
        typeof(bool),
        typeof(TagAlertAlarmSummaryView),
        propertyChanged: OnShowBackButtonPropertyChanged);

    public static readonly BindableProperty PopPageOnViewHideProperty = BindableProperty.Create(
        nameof(PopPageOnViewHide),
        typeof(bool),
        typeof(TagAlertAlarmSummaryView),
        propertyChanged: OnPopPageOnViewHidePropertyChanged);

    public static readonly BindableProperty StackDetailItemProperty = BindableProperty.Create(
        nameof(StackDetailItem),
        typeof(TT_Tag_Detail),
        typeof(TagAlertAlarmSummaryView),
        propertyChanged: OnPropertyChanged);

    public static readonly BindableProperty EventStatusLabelProperty = BindableProperty.Create(
        nameof(EventStatusLabel),
        typeof(string),
        typeof(TagAlertAlarmSummaryView),
        propertyChanged: OnPropertyChanged);

    /// <summary>
    /// Defaults to true and has no change callback, so setting it triggers no recomputation in this
    /// class.
    /// </summary>
    public static readonly BindableProperty ShowEditSummaryIconProperty = BindableProperty.Create(
        nameof(ShowEditSummaryIcon),
        typeof(bool),
        typeof(TagAlertAlarmSummaryView),
        true);

    /// <summary>
    /// The defaultValueCreator runs per view instance, so each view gets its own data object with
    /// OriginatorNotes set to the literal "OriginatorNotes". SummaryListData is therefore non-null
    /// until someone sets it to null.
    /// </summary>
    public static readonly BindableProperty SummaryListDataProperty = BindableProperty.Create(
        nameof(SummaryListData),
        typeof(TT_Tag_Detail_SummaryViewData),
        typeof(TagAlertAlarmSummaryView),
        defaultValueCreator: bindable => new TT_Tag_Detail_SummaryViewData
        {
            OriginatorNotes = "OriginatorNotes"
        });

    /// <summary>
    /// Defaults to true; each change reruns OnPropertyChanged, so btn_edit visibility follows this
    /// value.
    /// </summary>
    public static readonly BindableProperty CanEditOriginatorNotesProperty = BindableProperty.Create(
        nameof(CanEditOriginatorNotes),
        typeof(bool),
        typeof(TagAlertAlarmSummaryView),
        true,
        propertyChanged: OnPropertyChanged);

    /// <summary>
    /// Defaults to false and has no callback of its own; OnPropertyChanged reads it only when one
    /// of the other watched properties changes.
    /// </summary>
    public static readonly BindableProperty HasOriginatorNotesProperty = BindableProperty.Create(
        nameof(HasOriginatorNotes),
        typeof(bool),
        typeof(TagAlertAlarmSummaryView),
        false);

    /// <summary>
    /// InitializeComponent binds this to the BindingContext's SwipeTagAlertDetailCommand, and both
    /// swipe recognizers bind their Command to this property.
    /// </summary>
    public static readonly BindableProperty SwipeTagAlertDetailCommandProperty = BindableProperty.Create(
        nameof(SwipeTagAlertDetailCommand),
        typeof(ICommand),
        typeof(TagAlertAlarmSummaryView));

    public ICommand? SwipeTagAlertDetailCommand
    {
        // The property has no default, so this returns null until a value is bound or set.
        get { return (ICommand)GetValue(SwipeTagAlertDetailCommandProperty); }
        set { SetValue(SwipeTagAlertDetailCommandProperty, value); }
    }

    public bool HasOriginatorNotes
    {
        get { return (bool)GetValue(HasOriginatorNotesProperty); }
        set { SetValue(HasOriginatorNotesProperty, value); }
    }

    public bool CanEditOriginatorNotes
    {
        get { return (bool)GetValue(CanEditOriginatorNotesProperty); }
        set { SetValue(CanEditOriginatorNotesProperty, value); }
    }

    public bool ShowEditSummaryIcon
    {
        get { return (bool)GetValue(ShowEditSummaryIconProperty); }
        set { SetValue(ShowEditSummaryIconProperty, value); }
    }

    public TT_Tag_Detail_SummaryViewData SummaryListData
    {
        get { return (TT_Tag_Detail_SummaryViewData)GetValue(SummaryListDataProperty); }
        set { SetValue(SummaryListDataProperty, value); }
    }

    public bool ShowBackButton
    {
        get { return (bool)GetValue(ShowBackButtonProperty); }
        set { SetValue(ShowBackButtonProperty, value); }
    }

    public bool PopPageOnViewHide
    {
        get { return (bool)GetValue(PopPageOnViewHideProperty); }
        set { SetValue(PopPageOnViewHideProperty, value); }
    }

    public TT_Tag_Detail StackDetailItem
    {
        get { return (TT_Tag_Detail)GetValue(StackDetailItemProperty); }
        set { SetValue(StackDetailItemProperty, value); }
    }

    public string EventStatusLabel
    {
        get { return (string)GetValue(EventStatusLabelProperty); }
        set { SetValue(EventStatusLabelProperty, value); }
    }

    public static readonly BindableProperty TagProperty = BindableProperty.Create(
        nameof(Tag),
        typeof(TT_Tag),
        typeof(TagAlertAlarmSummaryView));

    public TT_Tag Tag
    {
        get => (TT_Tag)GetValue(TagProperty);
        set => SetValue(TagProperty, value);
    }

#pragma warning disable AsyncFixer02, U2U1012
    static void OnShowBackButtonPropertyChanged(BindableObject sender, object oldValue, object newValue)
    {
    }

    /// <summary>
    /// Reads the property after the change: true installs PopPageAsyncHandler as the frame's
    /// SwipeHidePopupCallback, false sets it to null.
    /// </summary>
    static void OnPopPageOnViewHidePropertyChanged(BindableObject sender, object oldValue, object newValue)
    {
        var thisobj = (TagAlertAlarmSummaryView)sender;
        thisobj.ViewFrame.SwipeHidePopupCallback = thisobj.PopPageOnViewHide ? thisobj.PopPageAsyncHandler : null;
    }

    /// <summary>
    /// Shared by StackDetailItem, EventStatusLabel and CanEditOriginatorNotes; each run recomputes
    /// the visibility from the current values, not from oldValue or newValue.
    /// </summary>
    static void OnPropertyChanged(BindableObject sender, object oldValue, object newValue)
    {
        var thisobj = (TagAlertAlarmSummaryView)sender;

        if (thisobj.SummaryListData == null)
        {
            //probably during initialization, just return
            return;
        }

        thisobj.btn_edit.IsVisible = thisobj.CanEditOriginatorNotes;
        // The section shows only when the data has items and HasOriginatorNotes is true. Example:
        // Count 0 hides it whatever the flag; Count 3 with the flag true shows it.
        thisobj.originatorNotesStack.IsVisible = (thisobj.SummaryListData.Count > 0) ? thisobj.HasOriginatorNotes : false;

        // While the entry has focus, notes_label keeps the visibility that EditOriginatorNote gave
        // it.
        if (thisobj.originatorNotes.IsFocused)
            return;

        // Example: null or "" hides the label; any other text shows it.
        thisobj.notes_label.IsVisible = !String.IsNullOrEmpty(thisobj.notes_label.Text);
    }

    /// <summary>
    /// Returns an already completed task, so the swipe-hide callback finishes at once without doing
    /// anything.
    /// </summary>
    private Task PopPageAsyncHandler()
    {
        return Task.CompletedTask;
    }
#pragma warning restore AsyncFixer02, U2U1012

}
