/*
 * Page whose constructor only builds the visual tree declared in its XAML markup.
 */
#pragma warning disable CS0618
using Mopups.Interfaces;
using Mopups.Services;
using Syncfusion.Maui.Buttons;
using TemptaleApp.i18n;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using System.Net.Http.Json;
namespace TemptaleApp.Views;
#nullable disable

public partial class ConfigurationDetailPage : ContentPage
{
    ConfigurationDetailViewModel _viewModel;

    public ConfigurationDetailPage()
    {
        // Named XAML elements stay null until this generated call creates them.
        InitializeComponent();
    }
}
