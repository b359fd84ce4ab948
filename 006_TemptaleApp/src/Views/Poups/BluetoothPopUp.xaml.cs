/*
 * Popup asking the user to turn Bluetooth on: the enable button closes it and opens Android's
 * system enable-Bluetooth request, while cancel only closes it.
 */
using Android.Bluetooth;
using Mopups.Interfaces;

namespace TemptaleApp.Views.Poups;

public partial class BluetoothPopUp
{
    readonly IPopupNavigation popupNavigation;
    public BluetoothPopUp(IPopupNavigation popupNavigation)
    {
        InitializeComponent();
        this.popupNavigation = popupNavigation;
    }

    private void EnableBLE_Clicked(object sender, EventArgs e)
    {
        // PopAsync is not awaited, so the system request starts without waiting for the popup to
        // close.
        popupNavigation.PopAsync();
        var enableBluetoothIntent = new Android.Content.Intent(BluetoothAdapter.ActionRequestEnable);
        // Starting an activity from the application context rather than an activity requires the
        // NewTask flag.
        enableBluetoothIntent.SetFlags(Android.Content.ActivityFlags.NewTask);

        BluetoothAdapter? bluetoothAdapter =
            ((BluetoothManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.BluetoothService)).Adapter;

        Android.App.Application.Context.StartActivity(enableBluetoothIntent);
    }
    
    private void Cancel_Clicked(object sender, EventArgs e)
    {
        popupNavigation.PopAsync();
    }
}
