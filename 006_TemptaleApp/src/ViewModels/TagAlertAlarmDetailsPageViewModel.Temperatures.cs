using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using TemptaleApp.Helpers;
using TemptaleApp.Models;
using TemptaleApp.Models.TagAlert;
using TemptaleApp.Resources.Resx;
using TemptaleApp.Views.Poups;
using Color = Microsoft.Maui.Graphics.Color;
using Microsoft.Maui.Networking;
using MenuType = TemptaleApp.Models.MenuType;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.ViewModels;

public partial class TagAlertAlarmDetailsPageViewModel : ViewModelBase
{
    /// <summary>
    /// Each read of this property builds a new RelayCommand, so the menu is rebuilt from the
    /// current Data and state every time it is invoked.
    /// </summary>
    public RelayCommand ShowActionMenuCommand
    {
        get
        {
            return new RelayCommand(async () =>
            {
                if (Data == null) return;

                var actions = new List<ActionMenuType>();

                // State-changing entries (stop, start, reset, update) are offered only for
                // multi-use or multi-drop tags and only while signalStrength is non-zero; other
                // tags get just Export and Delete.
                if (Data.IsMultiUse || Data.IsMultiDrop)
                {
                    if (signalStrength != default(int))
                    {
                        switch (Data.OperatingState)
                        {


                            // Running and AlarmRunning both offer Stop, gated by the stop/reset
                            // permission flag.
                            case TagAlertOperatingState.Running or TagAlertOperatingState.AlarmRunning:

                                if (Data.isStopAndResetMonitorEnabled) actions.Add(new ActionMenuType { DisplayName = TemptaleApp.Resources.Resx.Resources.StopMenuLabel, Type = MenuType.Stop, IconPath = "tt_stop" });

                                break;
                            // Start needs both the device's remote-start capability and the start
                            // permission.
                            case TagAlertOperatingState.NotStarted: { if (Data.BLEDevice.RemoteStartEnable && Data.isStartMonitorEnabled) actions.Add(new ActionMenuType { DisplayName = TemptaleApp.Resources.Resx.Resources.StartMenuLabel, Type = MenuType.Start, IconPath = "tt_start" }); }
                                break;
                            case TagAlertOperatingState.Stopped or TagAlertOperatingState.AlarmStopped:
                                {
                                    // Reset needs remote configuration, the stop/reset permission,
                                    // data already uploaded to the cloud, and no reset currently
                                    // running, so a second reset cannot be offered while one is in
                                    // progress.
                                    if (Data.BLEDevice.RemoteConfigEnable && Data.isStopAndResetMonitorEnabled && Data.IsUploadedToCloud && !IsResetInProgress) actions.Add(new ActionMenuType
                                    {
                                        DisplayName = TemptaleApp.Resources.Resx.Resources.ResetMenuLabel,
                                        Type = MenuType.Reset,
                                        IconPath = "tt_reset"
                                    });
                                    break;
                                }
                        }

                        // Update is added for multi-drop tags whatever the operating state, but
                        // still only when signalStrength is non-zero.
                        if (Data.IsMultiDrop)
                        {
                            actions.Add(new ActionMenuType { DisplayName = TemptaleApp.Resources.Resx.Resources.UpdateMenuLabel, Type = MenuType.Update, IconPath = "tt_update" });
                        }
                    }
                }

                if (Data.isExportPdfAndTtvEnabled) actions.Add(new ActionMenuType { DisplayName = TemptaleApp.Resources.Resx.Resources.Export, Type = MenuType.Export, IconPath = "tt_share" });


                // Delete is appended unconditionally, so the menu is never empty and Delete is
                // always the last entry.
                actions.Add(new ActionMenuType { DisplayName = TemptaleApp.Resources.Resx.Resources.DeleteMenuLabel, Type = MenuType.Delete, IconPath = "tt_trash" });

                // The "AlarmDetail" argument is handed to the dialog together with the list built
                // above.
                await popupNavigation.PushAsync(new ActionMenuDialog(popupNavigation, actions, "AlarmDetail"), true);
            });
        }
    }


    public RelayCommand BackButtonCommand
    {
        get
        {
            return new RelayCommand(async () =>
            {
                // An Ultra BLE download still in progress is cancelled before leaving, so it does
                // not keep running for a page that is gone.
                if (IsUltraBLEDownloading) CancelDownloadBLECommand?.Execute(null);


                await navigation.GoBack();
            });
        }
    }

    public RelayCommand CancelScanCommand
    {
        get
        {
            return new RelayCommand(async () =>
            {
                await Task.CompletedTask;
            });
        }
    }

    public RelayCommand CancelDownloadBLECommand
    {
        get
        {
            return new RelayCommand(async () =>
            {
                // With a live connection the download is ended by running the failure handler
                // directly for this tag's UniqueId. Otherwise only a flag is set, and the flag is
                // left alone once it is already true.
                if (IsBLEConnectedWhileDownload)
                {
                    BleService_DownloadFailed(null, DownloadMonitor.Data.UniqueId);
                }
                else if (!IsBLECancledDownload)
                {
                    IsBLECancledDownload = true;
                }
            });
        }
    }

    /// <summary>
    /// async void: the caller cannot await the reset or catch its exceptions. The reset uses the
    /// downloaded record's UniqueId and serial number, plus a protocol version derived from that
    /// serial number.
    /// </summary>
    async void Reset()
    {
        var resetSucceeded = await ResetDevice(DownloadMonitor.Data.UniqueId, DataHelpers.GetProtocolVersion(DownloadMonitor.Data.SerialNumber), DownloadMonitor.Data.SerialNumber);

        if (resetSucceeded)
        {
            // On success the page is switched off (action bar disabled, signal strength zeroed,
            // timer stopped) before the local download record is deleted, so no timer tick or menu
            // action runs against a deleted record.
            ActionBarPanelIsEnabled = false;
            SignalStrength = default(int);
            IncrementalDownloadTimer?.Stop();

            dataService.DeleteDownload(CurrentVM.Data);

            // Navigation and the "TagAlertRecordDeleted" message are queued to the UI thread.
            // IsResetDeviceInProgress is therefore cleared below before they have run.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                BackButtonCommand?.Execute(null);
                MessagingCenter.Send(DownloadMonitor, "TagAlertRecordDeleted");
            });
            IsResetDeviceInProgress = false;
        }

        // The activity indicator is hidden whether or not the reset succeeded.
        // IsResetDeviceInProgress is cleared only on success.
        ShowActivityIndicator = false;
    }

    /// <summary>
    /// A first call creates and starts a timer with a five-minute interval. Later calls stop and
    /// restart it, which restarts the interval rather than adding a second timer.
    /// </summary>
    private void StartIncrementalDownload()
    {
        if (IncrementalDownloadTimer == null)
        {
            IncrementalDownloadTimer = new STimer(TimeSpan.FromMinutes(5), IncrementalDownloadTriggered);
            IncrementalDownloadTimer.Start();
        }
        else
        {
            IncrementalDownloadTimer.Stop();
            IncrementalDownloadTimer.Start();
        }
    }

    /// <summary>
    /// Only the first device configuration is read, so DenaliConfigurations must hold at least one
    /// entry. Primary sensor index 2 gives an ambient entry and 12 gives a probe entry. Any other
    /// index adds no primary entry, and the list can end up empty.
    /// </summary>
    public void UpdateSummaryData()
    {
        if (Data == null) return;
        var tempList = new List<SummaryDataModel>();
        var config = Data?.BLEData.DenaliConfigurations[0];

        if (config.PRIMARY_SENSOR_INDEX == 2u)
        {
            tempList.Add(GetAmbientData(false, true));
        }
        else if (config.PRIMARY_SENSOR_INDEX == 12u)
        {
            tempList.Add(GetAmbientData(true, true));
        }

        // The secondary sensor is read only when its index is marked as specified. Index 6 adds
        // humidity and index 2 adds a second ambient entry. The order of the summary list is
        // primary first, then secondary.
        if (config.SECONDARY_SENSOR_INDEXSpecified)
        {
            if (config.SECONDARY_SENSOR_INDEX == 6u) tempList.Add(GetHumidityData());
            else if (config.SECONDARY_SENSOR_INDEX == 2u) tempList.Add(GetAmbientData(false, false));
        }
        SummaryListData = tempList;
        ShowActivityIndicator = false;
    }

    #region PropertiesForUI

    /// <summary>
    /// Every setter in this region returns early when the new string is ordinally equal to the old
    /// one, so no change notification is raised. Most of them also raise a change for
    /// SwipeTagAlertDetailCommand, so bindings re-read that command whenever a displayed value
    /// changes.
    /// </summary>
    public string ReadTemp
    {
        get => readTemp;
        set
        {
            if (string.Equals(readTemp, value, StringComparison.Ordinal))
            {
                return;
            }

            readTemp = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(ReadTemp));
        }
    }

    /// <summary>
    /// Private setter: the label is chosen only inside this class, by UpdateTemps and the summary
    /// builders.
    /// </summary>
    public string ReadTempLabel
    {
        get => readTempLabel;
        private set
        {
            if (string.Equals(readTempLabel, value, StringComparison.Ordinal))
            {
                return;
            }

            readTempLabel = value;
            OnPropertyChanged(nameof(ReadTempLabel));
        }
    }

    public string AverageTemp
    {
        get => averageTemp;
        set
        {
            if (string.Equals(averageTemp, value, StringComparison.Ordinal))
            {
                return;
            }

            averageTemp = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(AverageTemp));
        }
    }

    public string MinimumTemp
    {
        get => minimumTemp;
        set
        {
            if (string.Equals(minimumTemp, value, StringComparison.Ordinal))
            {
                return;
            }

            minimumTemp = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(MinimumTemp));
        }
    }

    public string MaximumTemp
    {
        get => maximumTemp;
        set
        {
            if (string.Equals(maximumTemp, value, StringComparison.Ordinal))
            {
                return;
            }

            maximumTemp = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(MaximumTemp));
        }
    }

    /// <summary>
    /// Unlike its siblings, this setter does not re-raise SwipeTagAlertDetailCommand.
    /// </summary>
    public string MeanKineticTemp
    {
        get => meanKineticTemp;
        set
        {
            if (string.Equals(meanKineticTemp, value, StringComparison.Ordinal))
            {
                return;
            }

            meanKineticTemp = value;
            OnPropertyChanged(nameof(MeanKineticTemp));
        }
    }

    /// <summary>
    /// This setter does not re-raise SwipeTagAlertDetailCommand either.
    /// </summary>
    public string Sensor1CurrentReadingString
    {
        get => sensor1CurrentReadingString;
        set
        {
            if (string.Equals(sensor1CurrentReadingString, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor1CurrentReadingString = value;
            OnPropertyChanged(nameof(Sensor1CurrentReadingString));
        }
    }

    public string Sensor1AverageString
    {
        get => sensor1AverageString;
        set
        {
            if (string.Equals(sensor1AverageString, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor1AverageString = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor1AverageString));
        }
    }

    public string Sensor1STDDev
    {
        get => sensor1STDDev;
        set
        {
            if (string.Equals(sensor1STDDev, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor1STDDev = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor1STDDev));
        }
    }
    public string Sensor1MinimumString
    {
        get => sensor1MinimumString;
        set
        {
            if (string.Equals(sensor1MinimumString, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor1MinimumString = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor1MinimumString));
        }
    }

    public string Sensor1MaximumString
    {
        get => sensor1MaximumString;
        set
        {
            if (string.Equals(sensor1MaximumString, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor1MaximumString = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor1MaximumString));
        }
    }

    public string FullTripMKTString
    {
        get => fullTripMKTString;
        set
        {
            if (string.Equals(fullTripMKTString, value, StringComparison.Ordinal))
            {
                return;
            }

            fullTripMKTString = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(FullTripMKTString));
        }
    }

    public string Sensor2AverageString
    {
        get => sensor2AverageString;
        set
        {
            if (string.Equals(sensor2AverageString, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor2AverageString = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor2AverageString));
        }
    }

    public string Sensor2STDDev
    {
        get => sensor2STDDev;
        set
        {
            if (string.Equals(sensor2STDDev, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor2STDDev = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor2STDDev));
        }
    }
    public string Sensor2MinimumString
    {
        get => sensor2MinimumString;
        set
        {
            if (string.Equals(sensor2MinimumString, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor2MinimumString = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor2MinimumString));
        }
    }

    public string Sensor2MaximumString
    {
        get => sensor2MaximumString;
        set
        {
            if (string.Equals(sensor2MaximumString, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor2MaximumString = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor2MaximumString));
        }
    }
    public string Sensor1MKTVal
    {
        get => sensor1MKTVal;
        set
        {
            if (string.Equals(sensor1MKTVal, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor1MKTVal = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor1MKTVal));
        }
    }
    public string Sensor2MKTVal
    {
        get => sensor2MKTVal;
        set
        {
            if (string.Equals(sensor2MKTVal, value, StringComparison.Ordinal))
            {
                return;
            }

            sensor2MKTVal = value;
            OnPropertyChanged(nameof(SwipeTagAlertDetailCommand));
            OnPropertyChanged(nameof(Sensor2MKTVal));
        }
    }
    #endregion

    /// <summary>
    /// Converts the tag's stored Sensor1 statistics into display strings, picks the current-reading
    /// label by state, refreshes each formatted alarm, and then replaces SummaryListData with a
    /// single temperature entry.
    /// </summary>
    public void UpdateTemps()
    {
        if (Data == null) return;
        var tempList = new List<SummaryDataModel>();
        ReadTemp = DataHelpers.GetConvertedTemperature(Data.Sensor1CurrentReading);
        AverageTemp = DataHelpers.GetConvertedTemperature(Data.Sensor1Average);
        MinimumTemp = DataHelpers.GetConvertedTemperature(Data.Sensor1Minimum);
        MaximumTemp = DataHelpers.GetConvertedTemperature(Data.Sensor1Maximum);
        MeanKineticTemp = DataHelpers.GetConvertedTemperature(Data.FullTripMKT);

        switch (Data.OperatingState)
        {
            // In StartupDelay or Running the live reading is shown. In Stopped the last recorded
            // data point is shown, scaled by 1/100 (2350 becomes 23.5 before conversion). Every
            // other state shows "--".
            case TagAlertOperatingState.StartupDelay or TagAlertOperatingState.Running:
                ReadTempLabel = TemptaleApp.Resources.Resx.Resources.ReadTempLabel;
                Sensor1CurrentReadingString = DataHelpers.GetConvertedTemperature(Data.Sensor1CurrentReading);
                break;
            case TagAlertOperatingState.Stopped:
                ReadTempLabel = TemptaleApp.Resources.Resx.Resources.LastReadTempLabel;
                Sensor1CurrentReadingString = DataHelpers.GetConvertedTemperature(Data.Sensor1LastDataPointTaken / 100f);
                break;
            default:
                ReadTempLabel = TemptaleApp.Resources.Resx.Resources.ReadTempLabel;
                Sensor1CurrentReadingString = "--";
                break;
        }

        // Aggregate statistics are shown only for Running and Stopped. AlarmRunning, AlarmStopped,
        // StartupDelay and NotStarted all show "--".
        if (Data.OperatingState is TagAlertOperatingState.Running or TagAlertOperatingState.Stopped)
        {
            Sensor1AverageString = DataHelpers.GetConvertedTemperature(Data.Sensor1Average);
            Sensor1MinimumString = DataHelpers.GetConvertedTemperature(Data.Sensor1Minimum);
            Sensor1MaximumString = DataHelpers.GetConvertedTemperature(Data.Sensor1Maximum);
            FullTripMKTString = DataHelpers.GetConvertedTemperature(Data.FullTripMKT);
        }
        else
        {
            Sensor1AverageString = "--";
            Sensor1MinimumString = "--";
            Sensor1MaximumString = "--";
            FullTripMKTString = "--";
        }


        if (FormattedAlarms != null)
        {
            // Each formatted alarm recomputes its own temperatures, so they follow the same
            // conversion as the summary.
            foreach (var value in FormattedAlarms)
            {
                value.UpdateTemps();
            }
        }

        // The single-entry list overwrites anything UpdateSummaryData built earlier. Its values
        // come from the properties set above, so those assignments must run first.
        tempList = new List<SummaryDataModel>
        {
            new () {
                SummaryDataName = TemptaleApp.Resources.Resx.Resources.SummaryDataLabel,
                Image = "tt_sensor_temperature",
                Color = Color.FromHex(DataHelpers.Ambient_Icon_Color),
                DetailModel = new Sensor_Summary_Data_Detail_Model
                {
                    Sensor_LastRecoreded_Label = TemptaleApp.Resources.Resx.Resources.LastReadTempLabel + ":",
                    Sensor_LastRecoreded_Value = ReadTemp,
                    Sensor_Min_Label = TemptaleApp.Resources.Resx.Resources.MinimumTempLabel,
                    Sensor_Min_Value = MinimumTemp,
                    Sensor_Max_Label = TemptaleApp.Resources.Resx.Resources.MaximumTempLabel,
                    Sensor_Max_Value = MaximumTemp,
                    Sensor_Avg_Label = TemptaleApp.Resources.Resx.Resources.AverageTempLabel,
                    Sensor_Avg_Value =  AverageTemp,
                    Sensor_StdDev_Label = TemptaleApp.Resources.Resx.Resources.StdDev,
                    Sensor_StdDev_Value = GetSTDDeviation(false),
                    Sensor_MKT = TemptaleApp.Resources.Resx.Resources.MeanKineticTemperatureLabel,
                    Sensor_MKT_Value = FullTripMKTString
                }
            }
        };
        SummaryListData = tempList;
        // The indicator is left on only while a device reset is in progress and internet access is
        // available.
        if (!IsResetDeviceInProgress)
        {
            ShowActivityIndicator = false;
        }
        else if (Connectivity.NetworkAccess != NetworkAccess.Internet)
        {
            ShowActivityIndicator = false;
        }
    }

    /// <summary>
    /// Requires a sensor with index 6 that has at least one sample: Find returning null, or Min on
    /// an empty list, throws.
    /// </summary>
    SummaryDataModel GetHumidityData()
    {
        var sensor = Data.BLEData.DenaliSensor.Find(x => x.index == 6);
        var testData = sensor.sensor_value.Select(obj => obj.value).ToList();
        int minimum = testData.Min();
        int maximum = testData.Max();
        var average = (float)testData.Average();
        int lastHumidity = sensor.sensor_value.Last().value;
        // Population standard deviation: divide by the sample count, not count − 1. For samples 40
        // and 60, the average is 50 and the deviation is sqrt((100 + 100) / 2) = 10.
        double stdDeviation = Math.Sqrt((double)sensor.sensor_value.Sum(d => Math.Pow((d.value - average), 2)) / sensor.sensor_value.Count());

        Sensor2MinimumString = DataHelpers.ConvertToPercentage(minimum, 1);
        Sensor2MaximumString = DataHelpers.ConvertToPercentage(maximum, 1);
        // Convert.ToInt32 rounds the average and deviation to the nearest integer, with halves
        // going to the even integer, before formatting. For example, 50.5 becomes 50.
        Sensor2AverageString = DataHelpers.ConvertToPercentage(Convert.ToInt32(average), 1);
        Sensor2STDDev = DataHelpers.ConvertToPercentage(Convert.ToInt32(stdDeviation), 1);
        ReadTempLabel = TemptaleApp.Resources.Resx.Resources.ReadTempLabel;
        return new SummaryDataModel
        {
            SummaryDataName = TemptaleApp.Resources.Resx.Resources.SummaryHumidity,
            Image = "tt_sensor_humidity",
            Color = Color.FromHex(DataHelpers.Humidity_Icon_Color),
            DetailModel = new Sensor_Summary_Data_Detail_Model
            {
                Sensor_LastRecoreded_Label = TemptaleApp.Resources.Resx.Resources.LastRecordHumidity,
                Sensor_LastRecoreded_Value =  DataHelpers.ConvertToPercentage(lastHumidity, 1),
                Sensor_Min_Label = TemptaleApp.Resources.Resx.Resources.MinHumidity,
                Sensor_Min_Value = Sensor2MinimumString,
                Sensor_Max_Label = TemptaleApp.Resources.Resx.Resources.MaxHumidity,
                Sensor_Max_Value = Sensor2MaximumString,
                Sensor_Avg_Label = TemptaleApp.Resources.Resx.Resources.AvgHumidity,
                Sensor_Avg_Value =  Sensor2AverageString,
                Sensor_StdDev_Label = TemptaleApp.Resources.Resx.Resources.StdDev,
                Sensor_StdDev_Value = Sensor2STDDev
            }
        };
    }
    /// <summary>
    /// isProbe chooses sensor index 12 over 2, and isPrimary chooses whether the Sensor1* or
    /// Sensor2* properties receive the results. The sensor must exist and hold at least one sample,
    /// or Find or Min fails.
    /// </summary>
    SummaryDataModel GetAmbientData(bool isProbe, bool isPrimary)
    {
        var sensor = Data.BLEData.DenaliSensor.Find(x => x.index == (isProbe ? 12 : 2));
        var testData = sensor.sensor_value.Select(obj => obj.value).ToList();
        int minimum = testData.Min();
        int maximum = testData.Max();
        var average = (float)testData.Average();
        float lastAmbient = sensor.sensor_value.Last().value;
        ReadTempLabel = TemptaleApp.Resources.Resx.Resources.ReadTempLabel;

        if (isPrimary)
        {
            // Raw samples are in tenths of a degree, so a minimum of 235 becomes 23.5 before
            // conversion.
            Sensor1MinimumString = DataHelpers.GetConvertedTemperature(minimum / 10f, true);
            Sensor1MaximumString = DataHelpers.GetConvertedTemperature(maximum / 10f, true);
            Sensor1AverageString = DataHelpers.GetConvertedTemperature(average / 10f, true);
            // The deviation here comes from GetSTDDeviation(true) for both primary and secondary,
            // not from this sensor's own samples.
            Sensor1STDDev = GetSTDDeviation(true);
            Sensor1MKTVal = DataHelpers.GetMKT(sensor.sensor_value);
        }
        else
        {
            Sensor2MinimumString = DataHelpers.GetConvertedTemperature(minimum / 10f, true);
            Sensor2MaximumString = DataHelpers.GetConvertedTemperature(maximum / 10f, true);
            Sensor2AverageString = DataHelpers.GetConvertedTemperature(average / 10f, true);
            Sensor2STDDev = GetSTDDeviation(true);
            Sensor2MKTVal = DataHelpers.GetMKT(sensor.sensor_value);
        }
        return new SummaryDataModel
        {
            SummaryDataName = (Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE ? (isProbe ? TemptaleApp.Resources.Resx.Resources.SummaryTempProbeDataLabel : TemptaleApp.Resources.Resx.Resources.SummaryTempDataLabel) : TemptaleApp.Resources.Resx.Resources.SummaryDataLabel),
            Image = isProbe ? "tt_sensor_probetemp" : "tt_sensor_temperature",
            Color = isProbe ? Color.FromHex(DataHelpers.Probe_Icon_Color) : Color.FromHex(DataHelpers.Ambient_Icon_Color),
            DetailModel = new Sensor_Summary_Data_Detail_Model
            {
                Sensor_LastRecoreded_Label = TemptaleApp.Resources.Resx.Resources.LastReadTempLabel + ":",
                Sensor_LastRecoreded_Value = DataHelpers.GetConvertedTemperature(lastAmbient / 10f, true),
                Sensor_Min_Label = TemptaleApp.Resources.Resx.Resources.MinimumTempLabel,
                Sensor_Min_Value = isPrimary ? Sensor1MinimumString : Sensor2MinimumString,
                Sensor_Max_Label = TemptaleApp.Resources.Resx.Resources.MaximumTempLabel,
                Sensor_Max_Value = isPrimary ? Sensor1MaximumString : Sensor2MaximumString,
                Sensor_Avg_Label = TemptaleApp.Resources.Resx.Resources.AverageTempLabel,
                Sensor_Avg_Value = isPrimary ? Sensor1AverageString : Sensor2AverageString,
                Sensor_StdDev_Label = TemptaleApp.Resources.Resx.Resources.StdDev,
                Sensor_StdDev_Value = isPrimary ? Sensor1STDDev : Sensor2STDDev,
                Sensor_MKT = TemptaleApp.Resources.Resx.Resources.MeanKineticTemperatureLabel,
                Sensor_MKT_Value = isPrimary ? Sensor1MKTVal : Sensor2MKTVal
            }
        };
    }


    /// <summary>
    /// Runs on each timer tick. Because the timer stops itself once any condition fails,
    /// StartIncrementalDownload must be called again to resume.
    /// </summary>
    void IncrementalDownloadTriggered()
    {

        if (ActionBarPanelIsEnabled && _currentVM != null)
        {

            if (_currentVM.Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE) && _currentVM.Data.OperatingState.Equals(TagAlertOperatingState.Running))
            {
                // The download is started on the thread pool and not awaited, so a tick never
                // blocks. Exceptions from it are not observed here.
                _ = Task.Run(() => DownloadMonitorData());
            }
            else
            {
                IncrementalDownloadTimer.Stop();
            }

        }
        else
        {
            IncrementalDownloadTimer.Stop();
        }

    }
}
