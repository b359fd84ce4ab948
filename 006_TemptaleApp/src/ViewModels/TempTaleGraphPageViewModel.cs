using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Services.Navigation;
using DataPoint = TemptaleApp.Models.Bluetooth.DataPoint;

namespace TemptaleApp.ViewModels;

/// <summary>
/// The graph of one monitor's readings, opened from its details page with the monitor under
/// the "download" key. The series are the readings as the PDF report plots them (converted to
/// the user's temperature unit): the temperature (ambient) readings, and for a GEO-X the probe
/// and humidity readings when it recorded them.
/// </summary>
public class TempTaleGraphPageViewModel : ViewModelBase, IQueryAttributable
{
    private readonly INavigationService navigation;
    private TagAlertNfcDownloadViewModel download;
    private List<DataPoint> dataPoints = new List<DataPoint>();
    private List<DataPoint> probeDataPoints = new List<DataPoint>();
    private List<DataPoint> humidityDataPoints = new List<DataPoint>();

    public TempTaleGraphPageViewModel(INavigationService navigationService) : base(navigationService)
    {
        navigation = navigationService;
    }

    public TagAlertNfcDownloadViewModel Download
    {
        get => download;
        set => SetValue(ref download, value);
    }

    public List<DataPoint> DataPoints
    {
        get => dataPoints;
        set => SetValue(ref dataPoints, value);
    }

    public List<DataPoint> ProbeDataPoints
    {
        get => probeDataPoints;
        set => SetValue(ref probeDataPoints, value);
    }

    public List<DataPoint> HumidityDataPoints
    {
        get => humidityDataPoints;
        set => SetValue(ref humidityDataPoints, value);
    }

    public bool HasProbeData => ProbeDataPoints.Count > 0;

    public bool HasHumidityData => HumidityDataPoints.Count > 0;

    /// <summary>
    /// The lowest and highest reading plotted (of all series), for the value axis.
    /// </summary>
    public double Minimum => AllPoints().Select(p => p.Value).DefaultIfEmpty(0).Min();

    public double Maximum => AllPoints().Select(p => p.Value).DefaultIfEmpty(0).Max();

    public AsyncRelayCommand BackButtonCommand => new AsyncRelayCommand(() => navigation.GoBack());

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query == null || !query.TryGetValue("download", out object value) || value is not TagAlertNfcDownloadViewModel vm)
        {
            return;
        }
        Download = vm;
        Title = vm.Data?.SerialNumber;
        var bleData = vm.Data?.BLEData;
        DataPoints = DataHelpers.GetConvertedDataPoints(bleData?.GraphDataPoint, true);
        ProbeDataPoints = DataHelpers.GetConvertedGEOXDataPoints(bleData?.ProbeGraphDataPoint, true);
        HumidityDataPoints = DataHelpers.GetConvertedHumidityDataPoints(bleData?.HumidityGraphDataPoint, true);
        OnPropertyChanged(nameof(HasProbeData));
        OnPropertyChanged(nameof(HasHumidityData));
        OnPropertyChanged(nameof(Minimum));
        OnPropertyChanged(nameof(Maximum));
    }

    private IEnumerable<DataPoint> AllPoints()
    {
        return DataPoints.Concat(ProbeDataPoints).Concat(HumidityDataPoints);
    }
}
