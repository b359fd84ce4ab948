using Microsoft.Maui.Controls;
using Syncfusion.Maui.Charts;
using TemptaleApp.ViewModels;
using static TemptaleApp.Views.PageParts;

namespace TemptaleApp.Views;

/// <summary>
/// The graph of a monitor's readings: time along the bottom, the readings (temperature, and a
/// GEO-X's probe and humidity when recorded) as lines. The chart is fed when the page appears,
/// after the view model has taken the monitor from the navigation. (No XAML.)
/// </summary>
public class TempTaleGraphPage : ContentPage
{
    private readonly TempTaleGraphPageViewModel vm;
    private readonly SfCartesianChart chart;

    public TempTaleGraphPage(TempTaleGraphPageViewModel viewModel)
    {
        BindingContext = vm = viewModel;
        chart = new SfCartesianChart { VerticalOptions = LayoutOptions.Fill, HeightRequest = 500 };
        chart.XAxes.Add(new DateTimeAxis());
        chart.YAxes.Add(new NumericalAxis());
        this.SetBinding(TitleProperty, nameof(TempTaleGraphPageViewModel.Title));
        Content = Column(
            BoundLabel(nameof(TempTaleGraphPageViewModel.Title), 18, FontAttributes.Bold),
            chart,
            CommandButton("Back", nameof(TempTaleGraphPageViewModel.BackButtonCommand)));
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        chart.Series.Clear();
        chart.Series.Add(new LineSeries { ItemsSource = vm.DataPoints, XBindingPath = "DateTime", YBindingPath = "Value" });
        if (vm.HasProbeData)
        {
            chart.Series.Add(new LineSeries { ItemsSource = vm.ProbeDataPoints, XBindingPath = "DateTime", YBindingPath = "Value" });
        }
        if (vm.HasHumidityData)
        {
            chart.Series.Add(new SplineSeries { ItemsSource = vm.HumidityDataPoints, XBindingPath = "DateTime", YBindingPath = "Value" });
        }
    }
}
