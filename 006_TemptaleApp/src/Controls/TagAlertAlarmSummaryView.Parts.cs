using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Mopups.Pages;
using Mopups.Services;
using TemptaleApp.Models;
using TemptaleApp.ViewModels;

namespace TemptaleApp.Controls;

/// <summary>
/// The summary cards of a monitor (the detail page's SummaryListData) with the originator notes
/// typed for them; Count tells whether there is any card to show the notes block with.
/// </summary>
public class TT_Tag_Detail_SummaryViewData : List<SummaryDataModel>
{
    public TT_Tag_Detail_SummaryViewData()
    {
    }

    public TT_Tag_Detail_SummaryViewData(IEnumerable<SummaryDataModel> items) : base(items ?? Array.Empty<SummaryDataModel>())
    {
    }

    public string OriginatorNotes { get; set; }
}

/// <summary>
/// A frame that hides the popup it is shown in when swiped down: SwipeHidePopupCallback, when set,
/// runs on the swipe.
/// </summary>
public class SwipeHideFrame : Frame
{
    public SwipeHideFrame()
    {
        var swipeDown = new SwipeGestureRecognizer { Direction = SwipeDirection.Down };
        swipeDown.Swiped += async (s, e) =>
        {
            if (SwipeHidePopupCallback != null)
                await SwipeHidePopupCallback();
        };
        GestureRecognizers.Add(swipeDown);
    }

    public Func<Task> SwipeHidePopupCallback { get; set; }
}

/// <summary>
/// Commands shared by the app's views.
/// </summary>
public static class TempTaleCommands
{
    /// <summary>
    /// Shows a view over the app in a popup that fades in, keeps it until the given completion
    /// source completes (the view completes it when it hides), then fades it out and closes it.
    /// </summary>
    public static AsyncRelayCommand<(View View, TaskCompletionSource<object> Hidden)> ShowPopupFadeOverlayCommand { get; } = new(async args =>
    {
        var page = new PopupPage { Content = args.View, BackgroundColor = Colors.Black.WithAlpha(0.4f), Opacity = 0 };
        await MopupService.Instance.PushAsync(page, false);
        await page.FadeTo(1, 250);
        await args.Hidden.Task;
        await page.FadeTo(0, 250);
        page.Content = null;
        await MopupService.Instance.PopAsync(false);
    });
}

public partial class TagAlertAlarmSummaryView
{
    SwipeHideFrame ViewFrame;

    public static readonly BindableProperty AlarmDetailsCommandProperty = BindableProperty.Create(
        nameof(AlarmDetailsCommand),
        typeof(ICommand),
        typeof(TagAlertAlarmSummaryView));

    /// <summary>Run by the alarm details link, with the binding context as parameter.</summary>
    public ICommand AlarmDetailsCommand
    {
        get => (ICommand)GetValue(AlarmDetailsCommandProperty);
        set => SetValue(AlarmDetailsCommandProperty, value);
    }

    /// <summary>Whether the alarm details link shows (a view that lists the alarms itself hides it).</summary>
    public bool ShowAlarmDetailsLink
    {
        get => alarmDetailsLink.IsVisible;
        set => alarmDetailsLink.IsVisible = value;
    }

    /// <summary>
    /// The monitor detail the notes belong to: StackDetailItem when set, else the binding context.
    /// </summary>
    TT_Tag_Detail tempTaleStackDetail_Servicelife => StackDetailItem ?? BindingContext as TT_Tag_Detail;

    /// <summary>Rebuilds the detail's summary cards and shows them with its notes.</summary>
    void GetAlarmSummaryData(TT_Tag_Detail detail)
    {
        detail.UpdateSummaryData();
        SummaryListData = new TT_Tag_Detail_SummaryViewData(detail.SummaryListData) { OriginatorNotes = detail.OriginatorNotesFixed };
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        if (BindingContext is TT_Tag_Detail detail)
        {
            SummaryListData = new TT_Tag_Detail_SummaryViewData(detail.SummaryListData) { OriginatorNotes = detail.OriginatorNotesFixed };
            detail.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(detail.SummaryListData) && ReferenceEquals(BindingContext, detail))
                    SummaryListData = new TT_Tag_Detail_SummaryViewData(detail.SummaryListData) { OriginatorNotes = detail.OriginatorNotesFixed };
            };
        }
    }

    public partial class TT_Tag_Detail_SummaryViewContextActions
    {
        /// <summary>The detail the actions work on; null when there is none.</summary>
        readonly StrongBox<TT_Tag_Detail> detailBox;

        public TT_Tag_Detail_SummaryViewContextActions(TT_Tag_Detail detail)
        {
            detailBox = detail == null ? null : new StrongBox<TT_Tag_Detail>(detail);
        }
    }
}
