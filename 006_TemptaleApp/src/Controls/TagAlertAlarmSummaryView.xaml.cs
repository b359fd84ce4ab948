/*
 * Runs the originator-notes editing flow and the popup lifecycle. EditOriginatorNote switches
 * between showing the label with its edit button and showing the focused entry. Closing, pressing
 * Done on the entry, or the entry losing focus returns the view to label mode. Closing and Done
 * also save changed notes and complete the task that ShowAsync started.
 */
using Camera.MAUI;
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Maui.Controls;
using Realms;
using System;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using TemptaleApp.i18n;
using TemptaleApp.Services;
using Font = Microsoft.Maui.Font;

namespace TemptaleApp.Controls;

public partial class TagAlertAlarmSummaryView : ContentView
{
    /// <summary>
    /// Non-null only while the popup is shown: ShowAsync creates it, and ImageButton_Clicked
    /// completes it and clears it.
    /// </summary>
    TaskCompletionSource<object?> _hidetcs;

    public TagAlertAlarmSummaryView()
	{
		InitializeComponent();
    }

    private void ImageButton_Clicked_1(object? sender, EventArgs e)
    {
        EditOriginatorNote(false);
    }

    void EditOriginatorNote(bool toEdit)
    {
        originatorNotesStack.IsVisible = SummaryListData.Count > 0;

        // Notes longer than 50 characters, for example 60, force the alarm-details link visible;
        // shorter notes leave its visibility unchanged.
        if (notes_label?.Text != null && notes_label.Text.Length > 50)
        {
            alarmDetailsLink.IsVisible = true;
        }

        // True hides the label and the edit button and shows and focuses the entry; false reverses
        // that.
        if (toEdit)
        {
            btn_edit.IsVisible = false;
            notes_label.IsVisible = false;
            originatorNotes.IsVisible = true;
            originatorNotes?.Focus();
        }
        else
        {
            btn_edit.IsVisible = true;
            notes_label.IsVisible = true;
            originatorNotes.IsVisible = false;
        }
    }

    public Task ShowAsync()
    {
        // A second call while the popup is open returns a completed task, so no second overlay is
        // started.
        if (_hidetcs != null)
        {
            //this page is already showing
            return Task.CompletedTask;
        }

        // Passes the view and a new completion source to the overlay command as a tuple; _hidetcs
        // is assigned before the command runs.
        return TempTaleCommands.ShowPopupFadeOverlayCommand.ExecuteAsync((this, _hidetcs = new()));
    }

    private async void ImageButton_Clicked(object? sender, EventArgs e)
    {
        var lastValueHolder = tempTaleStackDetail_Servicelife;
        lastValueHolder.skipPageReload = false;

        if (!string.IsNullOrEmpty(lastValueHolder.AlarmID) && !string.IsNullOrEmpty(originatorNotes.Text))
        {
            // Saves only when there is an alarm id and non-empty typed text that differs from the
            // stored notes, then reloads the summary data.
            if (!lastValueHolder.OriginatorNotesFixed.Equals(originatorNotes.Text)) // If the originator notes doesn't match the from the scanned tag then update
            {
                await lastValueHolder.UpdateOriginatorNotesAsync();
                GetAlarmSummaryData(lastValueHolder);
            }
        }

        EditOriginatorNote(false);

        // Completes any pending ShowAsync and clears the source, so a later ShowAsync can open the
        // popup again.
        _hidetcs?.TrySetResult(null);
        _hidetcs = null;
    }

    void editor_Completed(System.Object sender, System.EventArgs e)
    {
        ImageButton_Clicked(sender, e);
    }

    private void OnEditIconClicked(object sender, EventArgs e)
    {
        EditOriginatorNote(true);
    }
}
