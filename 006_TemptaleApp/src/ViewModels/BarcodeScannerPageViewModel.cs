using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using TemptaleApp.Models;
using TemptaleApp.Services.Navigation;

namespace TemptaleApp.ViewModels;

/// <summary>
/// The barcode scanner: each serial number read off a monitor's label (Result, then
/// ScanCommand) is added once to the scanned list, newest first. Done sends the list as
/// "BarcodeScanSearchTrigger", which the download list puts into the search of the tab the
/// scan was asked from, and goes back; cancel and back go back without searching. The torch
/// button flips the flash through TorchHandler.
/// </summary>
public class BarcodeScannerPageViewModel : ViewModelBase
{
    private readonly INavigationService navigation;
    private ObservableCollection<BarCodeScanMonitorModel> scannedMonitorList = new ObservableCollection<BarCodeScanMonitorModel>();
    private bool isFlashOn;

    public BarcodeScannerPageViewModel(INavigationService navigationService) : base(navigationService)
    {
        navigation = navigationService;
    }

    /// <summary>
    /// Raised when the torch is to be switched; the page flips the camera's torch.
    /// </summary>
    public event EventHandler TorchHandler;

    /// <summary>
    /// Set by the page: brings the newest scan into view.
    /// </summary>
    public Action ScrollToTOP { get; set; }

    /// <summary>
    /// The text the camera read last.
    /// </summary>
    public string Result { get; set; }

    public ObservableCollection<BarCodeScanMonitorModel> ScannedMonitorList
    {
        get => scannedMonitorList;
        set
        {
            if (SetValue(ref scannedMonitorList, value))
            {
                RaiseListChanged();
            }
        }
    }

    public int MonitorCount => ScannedMonitorList.Count;

    public bool EnableClearList => ScannedMonitorList.Count > 0;

    public bool IsEmptyView => ScannedMonitorList.Count == 0;

    public bool IsFlashOn
    {
        get => isFlashOn;
        set
        {
            if (SetValue(ref isFlashOn, value))
            {
                OnPropertyChanged(nameof(IsFlashOff));
            }
        }
    }

    public bool IsFlashOff => !IsFlashOn;

    public RelayCommand TorchCommand => new RelayCommand(() =>
    {
        IsFlashOn = !IsFlashOn;
        TorchHandler?.Invoke(this, EventArgs.Empty);
    });

    public RelayCommand ClearCommand => new RelayCommand(Clear);

    public AsyncRelayCommand DoneCommand => new AsyncRelayCommand(async () =>
    {
        var serialNumbers = ScannedMonitorList.Select(m => m.MonitorID).ToList();
        await navigation.GoBack();
        if (serialNumbers.Count > 0)
        {
            // The download list puts them into the search of the tab asked from and searches.
            MessagingCenter.Send<object, List<string>>(this, "BarcodeScanSearchTrigger", serialNumbers);
        }
    });

    public AsyncRelayCommand CancelButtonCommand => new AsyncRelayCommand(() => navigation.GoBack());

    public AsyncRelayCommand BackButtonCommand => new AsyncRelayCommand(() => navigation.GoBack());

    /// <summary>
    /// Adds the last read serial number (trimmed) to the top of the list, unless it is empty or
    /// already there.
    /// </summary>
    public void ScanCommand()
    {
        var serialNumber = Result?.Trim();
        Result = null;
        if (string.IsNullOrEmpty(serialNumber) || ScannedMonitorList.Any(m => string.Equals(m.MonitorID, serialNumber, StringComparison.OrdinalIgnoreCase)))
        {
            return;
        }
        ScannedMonitorList.Insert(0, new BarCodeScanMonitorModel(serialNumber, Remove));
        RaiseListChanged();
        ScrollToTOP?.Invoke();
    }

    /// <summary>
    /// Empties the scanned list (also when the page goes away).
    /// </summary>
    public void Clear()
    {
        ScannedMonitorList.Clear();
        RaiseListChanged();
    }

    private void Remove(string serialNumber)
    {
        var item = ScannedMonitorList.FirstOrDefault(m => m.MonitorID == serialNumber);
        if (item != null)
        {
            ScannedMonitorList.Remove(item);
            RaiseListChanged();
        }
    }

    private void RaiseListChanged()
    {
        OnPropertyChanged(nameof(MonitorCount));
        OnPropertyChanged(nameof(EnableClearList));
        OnPropertyChanged(nameof(IsEmptyView));
    }
}
