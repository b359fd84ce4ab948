/*
 * Hosts the monitor-selection screen and forwards its checkbox events to the view model, which is
 * also the binding context. Each checkbox handler acts only while the view model's IsAllChecked is
 * true. Appearing resets the select-all box and sets IsAllChecked; disappearing notifies the view
 * model and, when it asks, removes the page from navigation.
 */
using System.Runtime;
using TemptaleApp.ViewModels;
using Syncfusion.Maui.Buttons;
using TemptaleApp.Services.Navigation;

namespace TemptaleApp.Views;

public partial class SelectMonitorsPage : ContentPage
{
    SelectMonitorsPageViewModel vm ;
    private readonly INavigationService nav;

    public SelectMonitorsPage(SelectMonitorsPageViewModel viewModel, INavigationService navigationService)
	{
		InitializeComponent();
        // Both references point to the same instance, so the cast in checkBox_StateChanged
        // resolves to vm.
        BindingContext = vm = viewModel;
        nav = navigationService;
    }
    private void checkBox_StateChanged(object sender, StateChangedEventArgs e)
    {
        if (vm.IsAllChecked)
        {
            (BindingContext as SelectMonitorsPageViewModel)?.UpdateSelectedmonitors();
        }

    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        checkBoxAll.IsChecked = null;
        vm.IsAllChecked=true;
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        vm.OnDisappearing();
        if(vm.IsRemovePage)
        {
            nav.Remove(this); // Removes from stack
        }
    }

    private void checkBoxAll_StateChanged(object sender, StateChangedEventArgs e)
    {
        // While IsAllChecked is false, state changes here are ignored, so no select-all runs and
        // Checked stays unchanged.
        if (vm.IsAllChecked)
        {
            vm.SelectAllCommand();
            vm.Checked = true;
        }
    }
}
