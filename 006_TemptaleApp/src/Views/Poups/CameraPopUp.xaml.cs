/*
 * Popup page whose XAML binds to the page itself and whose cancel button closes it through the
 * injected Mopups popup navigation.
 */
using Mopups.Interfaces;
using Mopups.Pages;
using Mopups.Services;
using System;
using System.ComponentModel;
using TemptaleApp.Services.Navigation;
namespace TemptaleApp.Views.Poups;

public partial class CameraPopUp : PopupPage, INotifyPropertyChanged
{
    IPopupNavigation PopupNavigation;
    INavigationService navigation;
    public CameraPopUp(IPopupNavigation popupNavigation, INavigationService navigationService)
    {
        InitializeComponent();
        PopupNavigation = popupNavigation;
        navigation = navigationService;
        // XAML bindings resolve against this page's own properties.
        this.BindingContext = this;
    }
    private void Cancel_Clicked(object sender, EventArgs e)
    {
        // PopAsync removes the topmost popup on the Mopups stack, which is this page while it is
        // shown.
        PopupNavigation.PopAsync();
    }
    private void EnableCamera_Clicked(object sender, EventArgs e)
    {
    }
}
