using System;
using CommunityToolkit.Mvvm.Input;

namespace TemptaleApp.Models;

/// <summary>
/// One serial number in the barcode scanner's list, with the command that takes it out of the
/// list again (its parameter is the serial number the row shows).
/// </summary>
public class BarCodeScanMonitorModel
{
    private readonly Action<string> remove;

    public BarCodeScanMonitorModel(string monitorId, Action<string> remove)
    {
        MonitorID = monitorId;
        this.remove = remove;
        DeleteMonitorCommand = new RelayCommand<string>(id => this.remove?.Invoke(id ?? MonitorID));
    }

    public string MonitorID { get; }

    public RelayCommand<string> DeleteMonitorCommand { get; }
}
