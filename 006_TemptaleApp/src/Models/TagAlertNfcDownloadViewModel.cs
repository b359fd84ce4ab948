/*
 * View model behind one monitor's card in a list, wrapping a TagAlertNfcDownload record and
 * turning its timestamps, readings, device type and permission flags into display strings, colours
 * and icon names for data binding. The constructor copies the record's state in, builds one alarm
 * view model per alarm, and fills the temperature or sensor-summary strings once. Most display
 * properties are computed getters with no backing field, so a setter or UpdateUIProperties must
 * raise their names again whenever the record changes in place. Notifications go out either on the
 * caller's thread through OnPropertyChanged or are sent to the main thread through
 * InvokePropertyChangeEvent. Several getters also write back to the record: the alarm image, the
 * device state and the download-label flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Microsoft.Maui.ApplicationModel;
using TemptaleApp.Helpers;
using TemptaleApp.Models.TagAlert;
using Resx = TemptaleApp.Resources.Resx;

namespace TemptaleApp.Models;

public class TagAlertNfcDownloadViewModel : INotifyPropertyChanged
{
    /// <summary>
    /// Starts with a no-op handler, so InvokePropertyChangeEvent can call Invoke directly without
    /// the null check that OnPropertyChanged keeps.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged = (s, e) => { };

    /// <summary>
    /// Passed to DataHelpers.AdjustTime by every time string and by Duration. It is a plain field,
    /// so changing it raises no notification and bound time strings keep their old text until
    /// something raises their names again.
    /// </summary>
    public bool UseGMT = false;
    /// <summary>
    /// Cutoff for unset timestamps: any start, stop or configured time at or before this value is
    /// treated as missing, and the matching getter shows "--" or the not-configured text instead of
    /// a date.
    /// </summary>
    private DateTime gmt = new DateTime(1970, 1, 1);
    private bool _IsEnabled = true;
    private MenuType _DownloadSelectedStatus = MenuType.None;

    TagAlertNfcDownload _Data;
    public TagAlertNfcDownload Data
    {
        get => _Data;
        set
        {
            // Reference or Equals comparison: assigning the same record again raises nothing.
            // Fields changed inside the existing record are picked up only through
            // UpdateUIProperties or UpdateBLEUIProperties.
            if (Equals(_Data, value))
                return;
            _Data = value;

            // Every computed getter below reads Data, so each one is raised again here. The list
            // does not include IsVisibleDownloadLabel, which DownloadStatus sets as a side effect
            // when a binding reads it.
            OnPropertyChanged(nameof(SerialNumberWithCRC));
            OnPropertyChanged(nameof(Duration));
            OnPropertyChanged(nameof(DurationString));
            OnPropertyChanged(nameof(TimeConfiguredString));
            OnPropertyChanged(nameof(TimeStartedString));
            OnPropertyChanged(nameof(TimeStoppedString));
            OnPropertyChanged(nameof(TimeDownloadedString));
            OnPropertyChanged(nameof(CardDesignBackgroundColor));
            OnPropertyChanged(nameof(BorderColor));
            OnPropertyChanged(nameof(ActionBarBackgroundColor));
            OnPropertyChanged(nameof(DownloadStatusTextColor));
            OnPropertyChanged(nameof(LabelTextColor));
            OnPropertyChanged(nameof(ActionBarIcon));
            OnPropertyChanged(nameof(SummaryStatusString));
            OnPropertyChanged(nameof(OriginatorNotes));
            OnPropertyChanged(nameof(MonitorStatusForPDFReport));
            OnPropertyChanged(nameof(DownloadStatus));
            OnPropertyChanged(nameof(DownloadLabel));
            OnPropertyChanged(nameof(DeviceStatusImage));
            OnPropertyChanged(nameof(Data));
        }
    }

    List<TagAlertAlarmDataViewModel> _FormattedAlarms;
    public List<TagAlertAlarmDataViewModel> FormattedAlarms
    {
        get => _FormattedAlarms;
        set
        {
            if (Equals(_FormattedAlarms, value))
                return;
            _FormattedAlarms = value;

            // SummaryStatusString reads FormattedAlarms for the plain TagAlert types (it returns
            // "Unknown" while the list is null), so replacing the list must refresh it as well.
            OnPropertyChanged(nameof(SummaryStatusString));
            OnPropertyChanged(nameof(FormattedAlarms));
        }
    }

    bool _IsExpanded;
    public bool IsExpanded
    {
        get => _IsExpanded;
        set
        {
            if (_IsExpanded == value)
                return;
            _IsExpanded = value;
            OnPropertyChanged(nameof(IsExpanded));
        }
    }

    bool _IsUIUpdateInProgress = false;
    public bool IsUIUpdateInProgress
    {
        get => _IsUIUpdateInProgress;
        set
        {
            if (_IsUIUpdateInProgress == value)
                return;
            _IsUIUpdateInProgress = value;
            OnPropertyChanged(nameof(IsUIUpdateInProgress));
        }
    }

    Stream _chartStream;
    public Stream chartStream
    {
        get => _chartStream;
        set
        {
            if (Equals(_chartStream, value))
                return;
            _chartStream = value;
            OnPropertyChanged(nameof(chartStream));
        }
    }

    bool _IsResetTriggered;
    public bool IsResetTriggered
    {
        get => _IsResetTriggered;
        set
        {
            if (_IsResetTriggered == value)
                return;
            _IsResetTriggered = value;
            OnPropertyChanged(nameof(IsResetTriggered));
        }
    }

    bool _isBLEDownloadInProgress;
    public bool IsBLEDownloadInProgress
    {
        get => _isBLEDownloadInProgress;
        set
        {
            if (_isBLEDownloadInProgress == value)
                return;
            _isBLEDownloadInProgress = value;
            OnPropertyChanged(nameof(IsBLEDownloadInProgress));
        }
    }

    bool isVisible;
    public bool IsVisible
    {
        get => isVisible;
        set
        {
            if (isVisible == value)
                return;
            isVisible = value;
            OnPropertyChanged(nameof(IsVisible));
            // Raises IsVisible twice: once on the current thread and once through the main-thread
            // path. A listener on a background thread may therefore see the change twice.
            InvokePropertyChangeEvent(new List<string>() { nameof(IsVisible) });
        }
    }

    bool _IsSelected;
    public bool IsSelected
    {
        get => _IsSelected;
        set
        {
            if (_IsSelected == value)
                return;
            _IsSelected = value;
            OnPropertyChanged(nameof(IsSelected));
        }
    }

    /// <summary>
    /// The monitor's tick in the list's multiple selection (Checked), so a queued action
    /// includes it.
    /// </summary>
    public bool? IsMonitorSelected => Checked;

    bool? _isChecked;
    public bool? Checked
    {
        get => _isChecked;
        set
        {
            // Compares against the current value, so switching between null, false and true each
            // raises the event once, and assigning the same value raises nothing.
            if (Equals(Checked, value))
                return;
            _isChecked = value;
            // Raised through both paths like IsVisible; the constructor's assignment of false
            // happens before any listener can be attached.
            this.InvokePropertyChangeEvent(nameof(Checked));
            OnPropertyChanged(nameof(Checked));
        }
    }

    public bool IsEnabled
    {
        get => _IsEnabled;
        set
        {
            if (_IsEnabled == value)
                return;
            _IsEnabled = value;
            OnPropertyChanged(nameof(IsEnabled));
        }
    }

    bool _IsDeleteEnabled;
    public bool IsDeleteEnabled
    {
        get => _IsDeleteEnabled;
        set
        {
            if (_IsDeleteEnabled == value)
                return;
            _IsDeleteEnabled = value;
            OnPropertyChanged(nameof(IsDeleteEnabled));
        }
    }

    bool _isDownloading;
    public bool IsDownloading
    {
        get => _isDownloading;
        set
        {
            if (_isDownloading == value)
                return;
            _isDownloading = value;

            // The BLE card colour, the action bar colour and the status text all branch on
            // IsDownloading. For example, turning it on makes DownloadStatus switch from the
            // waiting or downloaded text to the percentage line.
            OnPropertyChanged(nameof(CardDesignBackgroundColor));
            OnPropertyChanged(nameof(ActionBarBackgroundColor));
            OnPropertyChanged(nameof(DownloadStatus));
            OnPropertyChanged(nameof(IsDownloading));
        }
    }

    bool _isDownloadFailed;
    public bool IsDownloadFailed
    {
        get => _isDownloadFailed;
        set
        {
            if (_isDownloadFailed == value)
                return;
            _isDownloadFailed = value;
            OnPropertyChanged(nameof(IsDownloadFailed));
        }
    }

    bool _IsFromMultiSelectionScreen;
    public bool IsFromMultiSelectionScreen
    {
        get => _IsFromMultiSelectionScreen;
        set
        {
            if (_IsFromMultiSelectionScreen == value)
                return;
            _IsFromMultiSelectionScreen = value;
            OnPropertyChanged(nameof(IsFromMultiSelectionScreen));
        }
    }

    bool showDownloadButton;
    public bool ShowDownloadButton
    {
        get => showDownloadButton;
        set
        {
            if (showDownloadButton == value)
                return;
            showDownloadButton = value;
            OnPropertyChanged(nameof(ShowDownloadButton));
        }
    }

    bool _enableDownloadButton;
    public bool EnableDownloadButton
    {
        get => _enableDownloadButton;
        set
        {
            if (_enableDownloadButton == value)
                return;
            _enableDownloadButton = value;
            OnPropertyChanged(nameof(EnableDownloadButton));
        }
    }

    string _downloadButtonText;
    public string DownloadButtonText
    {
        get => _downloadButtonText;
        set
        {
            if (string.Equals(_downloadButtonText, value, StringComparison.Ordinal))
                return;
            _downloadButtonText = value;
            OnPropertyChanged(nameof(DownloadButtonText));
        }
    }

    double _downloadProgressPercent;
    public double DownloadProgressPercent
    {
        get => _downloadProgressPercent;
        set
        {
            // Exact double comparison: any change in progress, however small, raises the
            // notifications below.
            if (_downloadProgressPercent == value)
                return;
            _downloadProgressPercent = value;

            // DownloadStatus builds its percentage from this value. It is raised on the caller's
            // thread and again through the main-thread list, so progress sent from a background
            // transfer still reaches the UI.
            OnPropertyChanged(nameof(DownloadStatus));
            OnPropertyChanged(nameof(DownloadProgressPercent));
            InvokePropertyChangeEvent(new List<string>() { nameof(DownloadProgressPercent), nameof(DownloadStatus) });
        }
    }

    bool _priorDownload;
    public bool PriorDownload
    {
        get => _priorDownload;
        set
        {
            if (_priorDownload == value)
                return;
            _priorDownload = value;
            OnPropertyChanged(nameof(PriorDownload));
        }
    }

    public MenuType DownloadSelectedStatus
    {
        get => _DownloadSelectedStatus;
        set
        {
            if (_DownloadSelectedStatus == value)
                return;
            _DownloadSelectedStatus = value;

            OnPropertyChanged(nameof(DownloadSelectedStatus));
        }
    }

    ActionBarType _actionType = ActionBarType.Download;
    public ActionBarType ActionType
    {
        get => _actionType;
        set
        {
            if (_actionType == value)
                return;
            _actionType = value;
            // BorderColor and DownloadStatus both branch on ActionType for BLE cards that are not
            // yet downloaded, for example failed-start versus failed-download text.
            OnPropertyChanged(nameof(BorderColor));
            OnPropertyChanged(nameof(DownloadStatus));
            OnPropertyChanged(nameof(ActionType));
        }
    }

    int signalStrength;
    public int SignalStrength
    {
        get => signalStrength;
        set
        {
            if (value == signalStrength)
                return;
            signalStrength = value;
            OnPropertyChanged(nameof(SignalStrength));
            // Raised on both paths so a reading coming from a background scan callback still
            // reaches the bound view.
            InvokePropertyChangeEvent(nameof(SignalStrength));
        }
    }

    TagAlertOperatingState deviceState;
    public TagAlertOperatingState DeviceState
    {
        get => deviceState;
        set
        {
            if (deviceState == value)
                return;

            // Only this view model's copy is changed; Data.DeviceState stays as it was. Getters
            // such as TimeStartedString and GetUltraBLEMonitorStatus read Data.DeviceState, not
            // this property.
            deviceState = value;

            OnPropertyChanged(nameof(DeviceState));
            InvokePropertyChangeEvent(nameof(DeviceState));
        }
    }

    public string SerialNumberWithCRC
    {
        get
        {
            string serialNumberWithCrc = Data.SerialNumber;
            // Only a multi-use TempTaleUltraBLE record that has been downloaded gets the reset
            // count appended. For example, a serial of A123 with 2 resets is shown as "A123 - 2";
            // every other record shows the bare serial.
            if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleUltraBLE && Data.IsMultiUse && Data.IsDownload)
            {
                serialNumberWithCrc = Data.SerialNumber + " - " + Data.NumberOfCustomerResets;
            }

            return serialNumberWithCrc;
        }
    }

    /// <summary>
    /// Leaves Data and FormattedAlarms null; UpdateSummaryData and UpdateTemps return at once in
    /// that state, but every other Data-reading getter needs Data to be set first.
    /// </summary>
    public TagAlertNfcDownloadViewModel() { }

    public TagAlertNfcDownloadViewModel(TagAlertNfcDownload download, bool useGMT = false, bool priorDownload = false)
    {
        // Each assignment goes through its setter. At this point no listener can be subscribed
        // yet, so these calls only set the starting values.
        IsSelected = false;
        IsExpanded = false;
        Checked = false;
        ShowDownloadButton = false;
        EnableDownloadButton = false;
        DownloadProgressPercent = 0d;
        // Data must be assigned before DeviceState and IsDownload below, because both read from or
        // write to the record.
        this.Data = download;
        this.UseGMT = useGMT;
        this.PriorDownload = priorDownload;
        this.DeviceState = download.DeviceState;
        // Overwrites the record's own IsDownload with the caller's priorDownload flag. This makes
        // the card's downloaded or not-downloaded styling follow the list that built it, whatever
        // value the record held before.
        Data.IsDownload = priorDownload;

        // An UltraBLE record whose TimeDownloaded is still DateTime.MinValue has never been read,
        // so the card offers a download button. PriorDownload has to be set above first, because
        // SetDownloadButtonText picks "update" or "download" text from it.
        if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleUltraBLE && Data.TimeDownloaded == DateTime.MinValue)
        {
            ShowDownloadButton = true;
            EnableDownloadButton = true;
            SetDownloadButtonText();
        }

        FormattedAlarms = new List<TagAlertAlarmDataViewModel>();
        if ((download.Alarms != null))
        {
            // Every alarm view model gets the whole download record as well as its own alarm. For
            // example, with three alarms ShowSeparator comes out true, true, false, so no divider
            // is drawn under the last row.
            for (int i = 0; i < (Data.Alarms.Count); i++)
            {
                TagAlertAlarmDataViewModel formattedAlarm = new TagAlertAlarmDataViewModel(Data.Alarms[i], download);
                formattedAlarm.ShowSeparator = i < Data.Alarms.Count - 1;
                FormattedAlarms.Add(formattedAlarm);
            }

            // GeoUltraBLE records carry raw BLE sensor arrays, which are summarised here. All
            // other types use the aggregate readings already stored on the record. Records with no
            // alarm list skip both steps, so their summary strings stay null.
            if (Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleGeoUltraBLE))
            {
                UpdateSummaryData();
            }
            else
            {
                UpdateTemps();
            }
        }

        // Called for its side effects only: it sets Data.AlarmImage and may promote
        // Data.DeviceState to an alarm state. The returned status text is discarded here.
        GetUltraBLEMonitorStatus();
    }

    private void GetHumidityData()
    {
        // Expects the humidity sensor to be present and to have at least one reading. Find returns
        // null when there is no match, and LINQ Min, Max and Average throw on an empty list.
        var sensor = Data.BLEData.DenaliSensor.Find(X => X.index == (int)SensorType.Humidity);
        var sensorDataArray = sensor.sensor_value.Select(obj => obj.value).ToList();
        int min = sensorDataArray.Min();
        int max = sensorDataArray.Max();
        float avg = (float)sensorDataArray.Average();
        // Population standard deviation: the square root of the mean squared distance from the
        // average. For example, readings 40, 50 and 60 average to 50, the squared distances are
        // 100, 0 and 100, their mean is 66.67, and the square root gives 8.16.
        double stdDev = Math.Sqrt(sensorDataArray.Average(v => (v - (double)avg) * (v - (double)avg)));

        // Raw integer values go straight to ConvertToPercentage. The average and the deviation are
        // first rounded by Convert.ToInt32, so in the example above 8.16 becomes 8.
        Sensor2MinimumString = DataHelpers.ConvertToPercentage(min);
        Sensor2MaximumString = DataHelpers.ConvertToPercentage(max);
        Sensor2AverageString = DataHelpers.ConvertToPercentage(Convert.ToInt32(avg));
        Sensor2STDDev = DataHelpers.ConvertToPercentage(Convert.ToInt32(stdDev));
    }

    /// <summary>
    /// isProbe chooses the probe sensor or the ambient sensor as the data source; isPrimary chooses
    /// whether the results go into the Sensor1 strings or the Sensor2 strings.
    /// </summary>
    private void GetAmbientData(bool isProbe, bool isPrimary)
    {
        // The same precondition as GetHumidityData applies: the chosen sensor must exist and have
        // at least one reading, or Find or Min fails.
        var sensor = Data.BLEData.DenaliSensor.Find(X => X.index == (isProbe ? (int)SensorType.Probe : (int)SensorType.Ambient));
        var sensorDataArray = sensor.sensor_value.Select(obj => obj.value).ToList();
        int min = sensorDataArray.Min();
        int max = sensorDataArray.Max();
        float avg = (float)sensorDataArray.Average();
        double stdDev = Math.Sqrt(sensorDataArray.Average(v => (v - (double)avg) * (v - (double)avg)));

        if (isPrimary)
        {
            // Raw values are in tenths, so for example 253 becomes 25.3 before conversion to the
            // display unit.
            Sensor1MinimumString = DataHelpers.GetConvertedTemperature(min / 10f, true);
            Sensor1MaximumString = DataHelpers.GetConvertedTemperature(max / 10f, true);
            Sensor1AverageString = DataHelpers.GetConvertedTemperature(avg / 10f, true);
            // The deviation is formatted from the raw tenths without the divide by 10 and without
            // temperature conversion. For example, a deviation of 12.345 is shown as "12.35 %".
            Sensor1STDDev = stdDev.ToString("0.00") + " %";
            // The primary sensor's MKT also fills FullTripMKTString, the value the non-BLE path
            // fills in UpdateTemps; the secondary sensor's MKT only sets Sensor2MKTVal.
            Sensor1MKTVal = FullTripMKTString = DataHelpers.GetMKT(sensor.sensor_value);
        }
        else
        {
            Sensor2MinimumString = DataHelpers.GetConvertedTemperature(min / 10f, true);
            Sensor2MaximumString = DataHelpers.GetConvertedTemperature(max / 10f, true);
            Sensor2AverageString = DataHelpers.GetConvertedTemperature(avg / 10f, true);
            Sensor2STDDev = stdDev.ToString("0.00") + " %";
            Sensor2MKTVal = DataHelpers.GetMKT(sensor.sensor_value);
        }
    }

    public void UpdateSummaryData()
    {
        if (Data == null)
        {
            return;
        }
        // Reads only the first configuration entry. A primary index other than internal ambient or
        // external input 1 leaves the Sensor1 strings unchanged.
        var config = Data.BLEData.DenaliConfigurations[0];

        if (config.PRIMARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
        {
            GetAmbientData(false, true);
        }
        else if (config.PRIMARY_SENSOR_INDEX == (int)DenaliSensors.ExternalInput1)
        {
            GetAmbientData(true, true);
        }
        // The secondary index is used only when its Specified flag is set. Humidity goes to the
        // Sensor2 percentage strings, and a secondary internal ambient sensor goes to the Sensor2
        // temperature strings.
        if (config.SECONDARY_SENSOR_INDEXSpecified)
        {
            if (config.SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalHumidity)
            {
                GetHumidityData();
            }
            else if (config.SECONDARY_SENSOR_INDEX == (int)DenaliSensors.InternalAmbient)
            {
                GetAmbientData(false, false);
            }
        }
    }

    public void UpdateTemps()
    {
        if (Data == null)
        {
            return;
        }
        // These five summary values are refreshed in every operating state. The Sensor1 strings
        // below are instead gated by state, so they can show "--" while these still hold numbers.
        ReadTemp = DataHelpers.GetConvertedTemperature(Data.Sensor1CurrentReading, false, false);
        AverageTemp = DataHelpers.GetConvertedTemperature(Data.Sensor1Average, false, false);
        MinimumTemp = DataHelpers.GetConvertedTemperature(Data.Sensor1Minimum, false, false);
        MaximumTemp = DataHelpers.GetConvertedTemperature(Data.Sensor1Maximum, false, false);
        MeanKineticTemp = DataHelpers.GetConvertedTemperature(Data.FullTripMKT, false, false);
        switch (Data.OperatingState)
        {
            case TagAlertOperatingState.StartupDelay:
            case TagAlertOperatingState.Running:
                ReadTempLabel = Resx.Resources.ReadTempLabel;
                Sensor1CurrentReadingString = DataHelpers.GetConvertedTemperature(Data.Sensor1CurrentReading, false, false);
                break;
            case TagAlertOperatingState.Stopped:
                ReadTempLabel = Resx.Resources.LastReadTempLabel;
                // The stored last data point is in hundredths, so for example 2150 is shown as
                // 21.5 after conversion.
                Sensor1CurrentReadingString = DataHelpers.GetConvertedTemperature((float)Data.Sensor1LastDataPointTaken / 100, false, false);
                break;
            default:
                ReadTempLabel = Resx.Resources.ReadTempLabel;
                // Any state other than startup delay, running or stopped, including the alarm
                // states, falls to the default case and shows "--" for the current reading.
                Sensor1CurrentReadingString = "--";
                break;
        }


        // Running and Stopped only: a monitor in startup delay shows a current reading but "--"
        // for its average, minimum, maximum and MKT.
        if (Data.OperatingState == TagAlertOperatingState.Running || Data.OperatingState == TagAlertOperatingState.Stopped)
        {
            Sensor1AverageString = DataHelpers.GetConvertedTemperature(Data.Sensor1Average, false, false);
            Sensor1MinimumString = DataHelpers.GetConvertedTemperature(Data.Sensor1Minimum, false, false);
            Sensor1MaximumString = DataHelpers.GetConvertedTemperature(Data.Sensor1Maximum, false, false);
            FullTripMKTString = DataHelpers.GetConvertedTemperature(Data.FullTripMKT, false, false);
        }
        else
        {
            Sensor1AverageString = "--";
            Sensor1MinimumString = "--";
            Sensor1MaximumString = "--";
            FullTripMKTString = "--";
        }

        // Cascades to each alarm view model so that its thresholds and readings are converted
        // again too. FormattedAlarms must be non-null here, as the main constructor ensures.
        foreach (TagAlertAlarmDataViewModel dataModel in FormattedAlarms)
        {
            dataModel.UpdateTemps();
        }
    }

    string _readTemp;
    public string ReadTemp
    {
        get => _readTemp;
        set
        {
            if (string.Equals(_readTemp, value, StringComparison.Ordinal))
                return;
            _readTemp = value;
            OnPropertyChanged(nameof(ReadTemp));
        }
    }

    private string _readTempLabel;
    public string ReadTempLabel
    {
        get => _readTempLabel;
        set
        {
            if (string.Equals(_readTempLabel, value, StringComparison.Ordinal))
                return;
            _readTempLabel = value;
            OnPropertyChanged(nameof(ReadTempLabel));
        }
    }

    string _averageTemp;
    public string AverageTemp
    {
        get => _averageTemp;
        set
        {
            if (string.Equals(_averageTemp, value, StringComparison.Ordinal))
                return;
            _averageTemp = value;
            OnPropertyChanged(nameof(AverageTemp));
        }
    }

    string _minimumTemp;
    public string MinimumTemp
    {
        get => _minimumTemp;
        set
        {
            if (string.Equals(_minimumTemp, value, StringComparison.Ordinal))
                return;
            _minimumTemp = value;
            OnPropertyChanged(nameof(MinimumTemp));
        }
    }

    string _maximumTemp;
    public string MaximumTemp
    {
        get => _maximumTemp;
        set
        {
            if (string.Equals(_maximumTemp, value, StringComparison.Ordinal))
                return;
            _maximumTemp = value;
            OnPropertyChanged(nameof(MaximumTemp));
        }
    }

    string _meanKineticTemp;
    public string MeanKineticTemp
    {
        get => _meanKineticTemp;
        set
        {
            if (string.Equals(_meanKineticTemp, value, StringComparison.Ordinal))
                return;
            _meanKineticTemp = value;
            OnPropertyChanged(nameof(MeanKineticTemp));
        }
    }

    string _Sensor1CurrentReadingString;
    public string Sensor1CurrentReadingString
    {
        get => _Sensor1CurrentReadingString;
        set
        {
            if (string.Equals(_Sensor1CurrentReadingString, value, StringComparison.Ordinal))
                return;
            _Sensor1CurrentReadingString = value;
            OnPropertyChanged(nameof(Sensor1CurrentReadingString));
        }
    }

    string _Sensor1AverageString;
    public string Sensor1AverageString
    {
        get => _Sensor1AverageString;
        set
        {
            if (string.Equals(_Sensor1AverageString, value, StringComparison.Ordinal))
                return;
            _Sensor1AverageString = value;
            OnPropertyChanged(nameof(Sensor1AverageString));
        }
    }

    string _Sensor1MinimumString;
    public string Sensor1MinimumString
    {
        get => _Sensor1MinimumString;
        set
        {
            if (string.Equals(_Sensor1MinimumString, value, StringComparison.Ordinal))
                return;
            _Sensor1MinimumString = value;
            OnPropertyChanged(nameof(Sensor1MinimumString));
        }
    }

    string _Sensor1MaximumString;
    public string Sensor1MaximumString
    {
        get => _Sensor1MaximumString;
        set
        {
            if (string.Equals(_Sensor1MaximumString, value, StringComparison.Ordinal))
                return;
            _Sensor1MaximumString = value;
            OnPropertyChanged(nameof(Sensor1MaximumString));
        }
    }

    string _Sensor1STDDev;
    public string Sensor1STDDev
    {
        get => _Sensor1STDDev;
        set
        {
            if (string.Equals(_Sensor1STDDev, value, StringComparison.Ordinal))
                return;
            _Sensor1STDDev = value;
            OnPropertyChanged(nameof(Sensor1STDDev));
        }
    }

    string _FullTripMKTString;
    public string FullTripMKTString
    {
        get => _FullTripMKTString;
        set
        {
            if (string.Equals(_FullTripMKTString, value, StringComparison.Ordinal))
                return;
            _FullTripMKTString = value;
            OnPropertyChanged(nameof(FullTripMKTString));
        }
    }

    string _Sensor2AverageString;
    public string Sensor2AverageString
    {
        get => _Sensor2AverageString;
        set
        {
            if (string.Equals(_Sensor2AverageString, value, StringComparison.Ordinal))
                return;
            _Sensor2AverageString = value;
            OnPropertyChanged(nameof(Sensor2AverageString));
        }
    }

    string _Sensor2STDDev;
    public string Sensor2STDDev
    {
        get => _Sensor2STDDev;
        set
        {
            if (string.Equals(_Sensor2STDDev, value, StringComparison.Ordinal))
                return;
            _Sensor2STDDev = value;
            OnPropertyChanged(nameof(Sensor2STDDev));
        }
    }

    string _Sensor2MinimumString;
    public string Sensor2MinimumString
    {
        get => _Sensor2MinimumString;
        set
        {
            if (string.Equals(_Sensor2MinimumString, value, StringComparison.Ordinal))
                return;
            _Sensor2MinimumString = value;
            OnPropertyChanged(nameof(Sensor2MinimumString));
        }
    }

    string _Sensor2MaximumString;
    public string Sensor2MaximumString
    {
       get => _Sensor2MaximumString;
        set
        {
            if (string.Equals(_Sensor2MaximumString, value, StringComparison.Ordinal))
                return;
            _Sensor2MaximumString = value;
            OnPropertyChanged(nameof(Sensor2MaximumString));
        }
    }

   string _Sensor1MKTVal;
    public string Sensor1MKTVal
    {
        get => _Sensor1MKTVal;
        set
        {
            if (string.Equals(_Sensor1MKTVal, value, StringComparison.Ordinal))
                return;
            _Sensor1MKTVal = value;
            OnPropertyChanged(nameof(Sensor1MKTVal));
        }
    }

    string _Sensor2MKTVal;
    public string Sensor2MKTVal
    {
        get => _Sensor2MKTVal;
        set
        {
            if (string.Equals(_Sensor2MKTVal, value, StringComparison.Ordinal))
                return;
            _Sensor2MKTVal = value;
            OnPropertyChanged(nameof(Sensor2MKTVal));
        }
    }

    public TimeSpan Duration
    {
        get
        {
            // A record with a set stop time returns points times interval in seconds. For example,
            // 96 points at a 900-second interval give 86,400 seconds, which is 1 day. A record
            // that has started but not stopped returns the elapsed time from start until now, and
            // one with no start returns zero.
            if (Data.TimeStarted > gmt)
            {
                if (Data.TimeStopped > gmt)
                {
                    return new TimeSpan(0, 0, (int)Data.NumberOfDataPoints * Data.SamplingInterval);
                }

                // The start is adjusted with the same UseGMT flag that chooses between local now
                // and UTC now, so both sides of the subtraction use the same clock.
                DateTime timeStarted = DataHelpers.AdjustTime(Data.TimeStarted, UseGMT);
                if (!UseGMT)
                {
                    return DateTime.Now.Subtract(timeStarted);
                }
                else
                {
                    return DateTime.UtcNow.Subtract(timeStarted);
                }
            }
            return new TimeSpan(0);
        }
    }

    public string TimeConfiguredString
    {
        get
        {
            // At or before the gmt cutoff counts as never configured and shows the localized
            // not-configured text instead of a date.
            if (Data.TimeConfigured <= gmt)
            {
                return Resx.Resources.NotConfigured;
            }
            return DataHelpers.AdjustTime(Data.TimeConfigured, UseGMT).ToString(DataHelpers.DateTimeFormat());
        }
    }

    public string TimeStartedString
    {
        get
        {
            // UltraBLE cards go by Data.DeviceState and include the two alarm states. Other types
            // go by OperatingState, where the alarm states fall through to "--".
            if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleUltraBLE)
            {
                string strTimeStart = "--";
                switch (Data.DeviceState)
                {
                    case TagAlertOperatingState.StartupDelay:
                    case TagAlertOperatingState.Running:
                    case TagAlertOperatingState.Stopped:
                    case TagAlertOperatingState.AlarmRunning:
                    case TagAlertOperatingState.AlarmStopped:
                        strTimeStart = (Data.TimeStarted > gmt) ? DataHelpers.AdjustTime(Data.TimeStarted, UseGMT).ToString(DataHelpers.DateTimeFormat()) : "--";
                        break;
                }
                return strTimeStart;
            }
            else
            {
                if (Data.OperatingState == TagAlertOperatingState.StartupDelay || Data.OperatingState == TagAlertOperatingState.Running || Data.OperatingState == TagAlertOperatingState.Stopped)
                {
                    if (Data.TimeStarted <= gmt)
                    {
                        return "--";
                    }
                    return DataHelpers.AdjustTime(Data.TimeStarted, UseGMT).ToString(DataHelpers.DateTimeFormat());
                }
                return "--";
            }
        }
    }

    public string TimeStoppedString
    {
        get
        {
            if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleUltraBLE)
            {
                // UltraBLE shows a stop time only in Stopped or AlarmStopped. Other types show it
                // only in Stopped. In both cases the stored time must also be past the gmt cutoff.
                if ((Data.DeviceState == TagAlertOperatingState.Stopped || Data.DeviceState == TagAlertOperatingState.AlarmStopped) && Data.TimeStopped > gmt)
                    return DataHelpers.AdjustTime(Data.TimeStopped, UseGMT).ToString(DataHelpers.DateTimeFormat());

                return "--";
            }

            if (Data.OperatingState == TagAlertOperatingState.Stopped && Data.TimeStopped > gmt)
                return DataHelpers.AdjustTime(Data.TimeStopped, UseGMT).ToString(DataHelpers.DateTimeFormat());

            return "--";
        }
    }

    public string TimeDownloadedString
    {
        get
        {
            // Formats the time with no unset check, so a record that was never downloaded shows
            // its stored value, such as DateTime.MinValue, as a formatted date.
            return DataHelpers.AdjustTime(Data.TimeDownloaded, UseGMT).ToString(DataHelpers.DateTimeFormat());
        }
    }

    public string DurationString
    {
        get
        {
            string duration = "";
            // Only Running and Stopped get a duration; every other state, including the alarm
            // states, shows "--".
            switch (Data.OperatingState)
            {
                case TagAlertOperatingState.Running:
                case TagAlertOperatingState.Stopped:
                    if (Duration.Days > 0)
                    {
                        duration += $"{Duration.Days}d ";
                    }

                    // Hours are written when non-zero, or when days were already written and some
                    // smaller unit follows, to keep the sequence unbroken. For example, 1 day 0 h
                    // 5 min 0 s builds "1d 0h 5m ", and exactly 2 hours builds "2h ".
                    if (Duration.Hours > 0 || (duration.Length > 0 && (Duration.Minutes > 0 || Duration.Seconds > 0)))
                    {
                        duration += $"{Duration.Hours}h ";
                    }

                    // The same rule one unit lower: a zero minute count is written only when
                    // something larger was written and seconds follow, so 1 h 0 m 7 s becomes "1h
                    // 0m 7s".
                    if (Duration.Minutes > 0 || (duration.Length > 0 && Duration.Seconds > 0))
                    {
                        duration += $"{Duration.Minutes}m ";
                    }

                    if (Duration.Seconds > 0)
                    {
                        duration += $"{Duration.Seconds}s";
                    }

                    // A zero duration leaves every part unwritten, so "0s" is used to avoid an
                    // empty label.
                    if (string.IsNullOrEmpty(duration))
                    {
                        duration += "0s";
                    }

                    break;
                default:
                    duration = "--";
                    break;
            }
            return duration;
        }
    }

    public string CardDesignBackgroundColor
    {
        get
        {
            string color = DataHelpers.ActionBar_BackGround_Color;
            // The only colour getter that guards against a missing record or config; it falls back
            // to the action-bar background colour.
            if (Data != null && Data.DeviceConfig != null)
            {
                switch (Data.DeviceConfig.DeviceType)
                {
                    case DeviceType.TempTaleGeoUltra:
                        color = DataHelpers.GeoUltra_CardBackground_Color;
                        break;
                    case DeviceType.TempTaleUltraBLE:
                    case DeviceType.TempTaleGeoUltraBLE:
                        // Grey wins only for a card that has been downloaded and is either
                        // disabled for its type or lacks permission. Otherwise a card that is
                        // downloading gets its own colour, a card not yet downloaded is white, and
                        // a downloaded card keeps the default colour.
                        if ((DataHelpers.DisableBLECard(Data.DeviceConfig.DeviceType) || Data.IsMonitorHasNoPermission()) && Data.IsDownload)
                        {
                            return DataHelpers.Grey_Color;
                        }

                        if (IsDownloading)
                        {
                            color = DataHelpers.UltraBLE_IsDownloadingCard_Color;
                        }
                        else if (!Data.IsDownload) 
                        {
                            color = DataHelpers.White_Color;
                        }
                        break;
                }
            }
            return color;
        }
    }

    public string BorderColor
    {
        get
        {
            // Disabled or unpermitted cards get a grey border for a logged-in user and a yellow
            // border otherwise, whatever the device type.
            if (DataHelpers.DisableBLECard(Data.DeviceConfig.DeviceType) || Data.IsMonitorHasNoPermission())
            {
                if (DataHelpers.IsLoggedInUser())
                {
                    return DataHelpers.Grey_Color;
                }
                return DataHelpers.Yellow_Color;
            }
            switch (Data.DeviceConfig.DeviceType)
            {
                case DeviceType.TempTaleUltraBLE:
                case DeviceType.TempTaleGeoUltraBLE:
                    // The error border appears only on a BLE card that has not been downloaded,
                    // whose queued action failed, and whose pending action is something other than
                    // a download.
                    if (Data.IsQueueActionFailedMonitors && ActionType != ActionBarType.Download && !Data.IsDownload)
                    {
                        return DataHelpers.ActionBar_DeviceUploadError_Color;
                    }
                    return DataHelpers.Card_Border_Color;
                default:
                    return DataHelpers.Card_Border_Color;
            }
        }
    }

    public string ActionBarBackgroundColor
    {
        get
        {
            string color = DataHelpers.ActionBar_BackGround_Color;
            switch (Data.DeviceConfig.DeviceType)
            {
                case DeviceType.TempTaleUltraBLE:
                case DeviceType.TempTaleGeoUltraBLE:
                    // The disabled colour chosen here can still be replaced by the later checks.
                    // The last assignment wins, and a failed queued action returns at once.
                    if (DataHelpers.DisableBLECard(Data.DeviceConfig.DeviceType) || Data.IsMonitorHasNoPermission())
                    {
                        color = DataHelpers.GetDisabledColor();
                    }
                    if (Data.IsQueueActionFailedMonitors)
                    {
                        return DataHelpers.ActionBar_DeviceUploadError_Color;
                    }

                    // On a downloaded card that is not downloading right now, a changed device
                    // state takes precedence over an incomplete cloud upload when choosing the
                    // colour.
                    if (Data.IsDownload && !IsDownloading)
                    {
                        if (Data.DeviceStateChanged)
                        {
                            color = DataHelpers.ActionBar_DeviceStateChanged_Color;
                        }
                        else if (!Data.IsUploadedToCloud && !Data.IsUIUpdateWhileUpload)
                        {
                            color = DataHelpers.ActionBar_DeviceUploadError_Color;
                        }
                    }

                    // The permission flag for the bar's current action is checked last. For
                    // example, a Start bar without start permission shows the disabled colour even
                    // when a state-change colour was picked above.
                    switch (Data.ActionBarState)
                    {
                        case ActionBarType.Download:
                            if (!Data.isDownloadAndUploadMonitorDataEnabled)
                            {
                                color = DataHelpers.GetDisabledColor();
                            }
                            break;
                        case ActionBarType.Start:
                            if (!Data.isStartMonitorEnabled)
                            {
                                color = DataHelpers.GetDisabledColor();
                            }
                            break;
                    }
                    break;
            }
            return color;
        }
    }

    public string DownloadStatusTextColor
    {
        get
        {
            if (DataHelpers.DisableBLECard(Data.DeviceConfig.DeviceType) || Data.IsMonitorHasNoPermission())
            {
                return DataHelpers.Black_Color;
            }

            string color = DataHelpers.White_Color;
            switch (Data.DeviceConfig.DeviceType)
            {
                case DeviceType.TempTaleUltraBLE:
                case DeviceType.TempTaleGeoUltraBLE:
                    // Only BLE cards that have not been downloaded change from white text: they
                    // show the error colour when their queued action failed and black otherwise.
                    if (!Data.IsDownload)
                    {
                        if(Data.IsQueueActionFailedMonitors)
                        {
                            color = DataHelpers.ActionBar_DeviceUploadError_Color;
                        }
                        else
                        {
                            color = DataHelpers.Black_Color;
                        }
                    }
                    break;
                case DeviceType.TempTaleGeoUltra:
                    color = DataHelpers.Black_Color;
                    break;
            }

            return color;
        }
    }

    public string LabelTextColor
    {
        get
        {
            if (DataHelpers.DisableBLECard(Data.DeviceConfig.DeviceType) || Data.IsMonitorHasNoPermission())
            {
                return DataHelpers.Black_Color;
            }

            String color = DataHelpers.White_Color;
            switch (Data.DeviceConfig.DeviceType)
            {
                case DeviceType.TempTaleUltraBLE:
                case DeviceType.TempTaleGeoUltraBLE:
                    // Downloaded BLE cards keep white labels and not-yet-downloaded ones switch to
                    // black; GeoUltra cards are always black.
                    if (!Data.IsDownload)
                    {
                        color = DataHelpers.Black_Color;
                    }
                    break;
                case DeviceType.TempTaleGeoUltra:
                    color = DataHelpers.Black_Color;
                    break;
            }

            return color;
        }
    }

    public string ActionBarIcon
    {
        get
        {
            // A missing permission, or an UltraBLE card with no internet access outside the China
            // build, hides every action. A logged-in user sees the slashed-eye icon and everyone
            // else the protected-monitor icon.
            if (!Data.IsPermissionsPresent || (Microsoft.Maui.Networking.Connectivity.NetworkAccess != Microsoft.Maui.Networking.NetworkAccess.Internet && !Core.Config.IsChinaBuildEnabled && Data.DeviceConfig.DeviceType.Equals(DeviceType.TempTaleUltraBLE)))
            {
                if (DataHelpers.IsLoggedInUser())
                {
                    return "tt_eye_slash";
                }

                return "tt_protected_monitor";
            }

            string icon = "tt_start";
            // Each action shows its own icon only when its matching permission flag is set and the
            // slashed eye otherwise. A Download bar for a user who is not logged in shows the
            // protected icon instead, Delete has no permission check, and unlisted actions fall
            // back to the download icon.
            switch (Data.ActionBarState)
            {
                case ActionBarType.Download:
                    if (Data.isDownloadAndUploadMonitorDataEnabled)
                    {
                        icon = "tt_download";
                    }
                    else if (DataHelpers.IsLoggedInUser())
                    {
                        icon = "tt_eye_slash";
                    }
                    else
                    {
                        icon = "tt_protected_monitor";
                    }
                    break;
                case ActionBarType.Stop:
                    if (Data.isStopAndResetMonitorEnabled)
                    {
                        icon = "tt_stop";
                    }
                    else
                    {
                        icon = "tt_eye_slash";
                    }
                    break;
                case ActionBarType.Start:
                    if (Data.isStartMonitorEnabled)
                    {
                        icon = "tt_start";
                    }
                    else
                    {
                        icon = "tt_eye_slash";
                    }
                    break;
                case ActionBarType.Export:
                    if (Data.isExportPdfAndTtvEnabled)
                    {
                        icon = "tt_share";
                    }
                    else
                    {
                        icon = "tt_eye_slash";
                    }
                    break;
                case ActionBarType.Update:
                    if (Data.isDownloadAndUploadMonitorDataEnabled)
                    {
                        icon = "tt_update";
                    }
                    else
                    {
                        icon = "tt_eye_slash";
                    }
                    break;
                case ActionBarType.ViewDetail:
                    if (Data.isViewDetailsAndSensorGraphEnabled)
                    {
                        icon = "tt_viewdetails";
                    }
                    else
                    {
                        icon = "tt_eye_slash";
                    }
                    break;
                case ActionBarType.Delete:
                    icon = "tt_trash";
                    break;
                default:
                    icon = "tt_download";
                    break;
            }

            return icon;
        }
    }

    public string SummaryStatusString
    {
        get
        {
            if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltra)
            {
                if (Data.IsUploadedToCloud)
                {
                    // Reading this getter writes Data.AlarmImage, so the image shown elsewhere
                    // depends on this getter having been evaluated.
                    Data.AlarmImage = "uploaded.png";
                    return Resx.Resources.Uploaded;
                }
                else
                {
                    Data.AlarmImage = "waiting.png";
                    return Resx.Resources.WaitingToUpload;
                }
            }
            else if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleUltraBLE || Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
            {
                // For BLE types this may also promote Data.DeviceState to an alarm state and
                // change AlarmImage; see GetUltraBLEMonitorStatus.
                return GetUltraBLEMonitorStatus();
            }
            else
            {
                // Plain TagAlert monitors return a literal, unlocalized "Unknown" only while the
                // alarm list is missing.
                if (FormattedAlarms == null)
                {
                    return "Unknown";
                }
                return GetTagAlertMonitorStatus();
            }
        }
    }

    public string OriginatorNotes
    {
        get
        {
            // Prefixes the localized notes label; an empty or null note yields an empty string so
            // the bound label shows nothing.
            if (Data.OriginatorNotes != null && Data.OriginatorNotes.Length > 0)
            {
                return Resx.Resources.NotesLabel + " " + Data.OriginatorNotes;
            }

            return "";
        }
    }

    public string MonitorStatusForPDFReport
    {
        get
        {
            string downloadStatus = "";
            switch (Data.DeviceState)
            {
                case TagAlertOperatingState.Stopped:
                case TagAlertOperatingState.AlarmStopped:
                    // Only stopped monitors get a verdict: any set alarm bit gives the alarm text,
                    // and zero gives OK. Running and other states leave the report field empty.
                    downloadStatus = ((Data.AlarmStatusByte > 0) ? Resx.Resources.Alarm : Resx.Resources.OK) ?? "";
                    break;
            }
            return downloadStatus;
        }
    }

    public string DownloadStatus
    {
        get
        {
            if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleUltraBLE || Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
            {
                // Side effect: reading the status of any BLE card hides the separate download
                // label, which DownloadLabel only fills for GeoUltraBLE.
                IsVisibleDownloadLabel = false;
                if (IsDownloading)
                {
                    // Progress is a fraction scaled to a percentage, capped at 100 and truncated.
                    // For example, 0.437 becomes 43.7 and is shown as 43%, and 1.2 is shown as
                    // 100%.
                    double downloadPercentage = ((DownloadProgressPercent * 100) < 100) ? (DownloadProgressPercent * 100) : 100;

                    return $"{Resx.Resources.DownloadingLabel}: {(uint)downloadPercentage}%";
                }
                else if (Data.IsDownload)
                {
                    // An incomplete upload hides the download date. The UTC-to-local round trip
                    // shows a UTC-kind time in local time and leaves a local or unspecified time
                    // at the same wall-clock value.
                    return ( (!Data.IsUploadedToCloud && !Data.IsUIUpdateWhileUpload) ? Resx.Resources.UploadIncompleteLabel : Resx.Resources.DownloadedLabel + ": " + DataHelpers.GetFormattedDate(Data.TimeDownloaded.ToUniversalTime().ToLocalTime())) ?? "";
                }
                else
                {
                    // A BLE card that has not been downloaded shows either a waiting message or a
                    // failure message for its pending action; any other action type falls through
                    // to the not-downloaded text.
                    switch (ActionType)
                    {
                        case ActionBarType.Start:
                            return ((Data.IsQueueActionFailedMonitors) ? Resx.Resources.StartFailedlLabel : Resx.Resources.WaitingToStartLabel) ?? "";
                        case ActionBarType.Stop:
                            return ((Data.IsQueueActionFailedMonitors) ? Resx.Resources.StopFailedLabel : Resx.Resources.WaitingToStopLabel) ?? "";
                        case ActionBarType.Download:
                            return ((Data.IsQueueActionFailedMonitors) ? Resx.Resources.DownloadFailedLabel : Resx.Resources.WaitingToDownloadLabel) ?? "";
                        default:
                            break;
                    }
                    return Resx.Resources.NotDownloadedLabel ?? "";
                }
            }
            else if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltra)
            {
                // GeoUltra cards show the upload date once uploaded and the download date until
                // then; any other type shows the download date.
                if (Data.IsUploadedToCloud)
                {
                    return Resx.Resources.Uploaded + ": " + DataHelpers.GetFormattedDate(Data.UploadedTocloudDate);
                }
                else
                {
                    return Resx.Resources.DownloadedLabel + ": " + DataHelpers.GetFormattedDate(Data.TimeDownloaded);
                }
            }
            return Resx.Resources.DownloadedLabel + ": " + DataHelpers.GetFormattedDate(Data.TimeDownloaded);
        }
    }

    bool _isVisibleDownloadLabel;
    public bool IsVisibleDownloadLabel
    {
        get => _isVisibleDownloadLabel;
        set
        {
            if (_isVisibleDownloadLabel == value)
                return;
            _isVisibleDownloadLabel = value;
            OnPropertyChanged(nameof(IsVisibleDownloadLabel));
        }
    }

    public string DownloadLabel
    {
        get
        {
            // Only GeoUltraBLE cards get this second date line, built the same way as the
            // downloaded text in DownloadStatus.
            if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltraBLE)
            {
                return Resx.Resources.DownloadedLabel + ": " + DataHelpers.GetFormattedDate(Data.TimeDownloaded.ToUniversalTime().ToLocalTime());
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Maps the BLE device state to localized text and sets Data.AlarmImage to match. States not
    /// listed return an empty string and leave the image unchanged.
    /// </summary>
    string GetUltraBLEMonitorStatus()
    {
        string monitorStatus = "";
        switch (Data.DeviceState)
        {
            case TagAlertOperatingState.Unknown:
                Data.AlarmImage = "sleeping.png";
                monitorStatus = Resx.Resources.NotConfigured;
                break;
            case TagAlertOperatingState.Unconfigured:
                Data.AlarmImage = "sleeping.png";
                monitorStatus = Resx.Resources.NotConfigured;
                break;
            case TagAlertOperatingState.NotStarted:
                Data.AlarmImage = "sleeping.png";
                monitorStatus = Resx.Resources.NotStarted;
                break;
            case TagAlertOperatingState.StartupDelay:
                Data.AlarmImage = "delay.png";
                monitorStatus = Resx.Resources.StartupDelay;
                break;
            case TagAlertOperatingState.Stopped:
            case TagAlertOperatingState.AlarmStopped:
                // Any set alarm bit promotes a stopped monitor to AlarmStopped on the record
                // itself. An AlarmStopped monitor whose bits are all clear keeps that state but
                // shows the OK image.
                if (Data.AlarmStatusByte > 0)
                {
                    Data.DeviceState = TagAlertOperatingState.AlarmStopped;
                    Data.AlarmImage = "alarm.png";

                }
                else
                {
                    Data.AlarmImage = "okay.png";
                }
                // When the card is disabled or alarm display is not permitted, the alarm verdict
                // is hidden by replacing the image, while the stopped or running text is still
                // returned.
                if (DataHelpers.DisableBLECard(Data.DeviceConfig.DeviceType) || !Data.isDisplayAlarmStatusEnabled)
                {
                    if (DataHelpers.IsLoggedInUser())
                    {
                        Data.AlarmImage = "tt_eye_slash.png";
                    }
                    else
                    {
                        Data.AlarmImage = "tt_protected_monitor.png";
                    }
                }

                monitorStatus = Resx.Resources.Stopped;
                break;
            case TagAlertOperatingState.Running:
            case TagAlertOperatingState.AlarmRunning:
                if (Data.AlarmStatusByte > 0)
                {
                    Data.DeviceState = TagAlertOperatingState.AlarmRunning;
                    Data.AlarmImage = "alarm.png";
                }
                else
                {
                    Data.AlarmImage = "okay.png";
                }
                if (DataHelpers.DisableBLECard(Data.DeviceConfig.DeviceType) || !Data.isDisplayAlarmStatusEnabled)
                {
                    if (DataHelpers.IsLoggedInUser())
                    {
                        Data.AlarmImage = "tt_eye_slash.png";
                    }
                    else
                    {
                        Data.AlarmImage = "tt_protected_monitor.png";
                    }
                }

                monitorStatus = Resx.Resources.Running ?? "";
                break;
        }
        return monitorStatus;
    }

    /// <summary>
    /// Status text for the non-BLE TagAlert types, built from OperatingState; it changes neither
    /// the record nor its image.
    /// </summary>
    string GetTagAlertMonitorStatus()
    {
        string monitorStatus = "";
        switch (Data.OperatingState)
        {
            case TagAlertOperatingState.Unknown:
                monitorStatus += Resx.Resources.Unknown;
                break;
            case TagAlertOperatingState.Unconfigured:
                monitorStatus += Resx.Resources.NotConfigured;
                break;
            case TagAlertOperatingState.NotStarted:
                monitorStatus += Resx.Resources.NotStarted;
                break;
            case TagAlertOperatingState.StartupDelay:
                monitorStatus += Resx.Resources.StartupDelay;
                // Startup delay appends the abbreviated remaining delay after the startup-delay
                // label, followed by the delay-remaining text.
                monitorStatus += DataHelpers.GetTimeThresholdString(Data.StartupDelayRemainingTime, abbreviateTime: true) + " " + Resx.Resources.DelayRemaining;
                break;
            case TagAlertOperatingState.Stopped:
            case TagAlertOperatingState.AlarmStopped:
                monitorStatus += Resx.Resources.Stopped;
                break;
            case TagAlertOperatingState.Running:
            case TagAlertOperatingState.AlarmRunning:
                // A running monitor with no alarm bits reads as OK followed by " / " and the
                // running text; with any bit set only the running text is shown.
                if (Data.AlarmStatusByte == 0)
                {
                    monitorStatus += Resx.Resources.OK + " / ";
                }
                monitorStatus += Resx.Resources.Running;
                break;
        }
        return monitorStatus;
    }

    /// <summary>
    /// Lists the 1-based numbers of the set alarm bits in AlarmStatusByte, separated by commas.
    /// BitArray puts the lowest bit at index 0, so for example 37 (binary 00100101) gives "1,3,6".
    /// Bits 6 and 7 are not read.
    /// </summary>
    string GetTriggeredList()
    {
        string flaggedList = "";
        bool addComma = false;

        BitArray flaggedArray = new BitArray(new byte[] { Data.AlarmStatusByte });
        for (int i = 0; i < 6; i++)
        {
            if (flaggedArray[i])
            {
                if (addComma)
                    flaggedList += ",";

                flaggedList += (i + 1).ToString();
                addComma = true;
            }
        }

        return flaggedList;
    }

    public string DeviceStatusImage
    {
        get
        {
            if (Data.DeviceConfig.DeviceType == DeviceType.TempTaleGeoUltra)
            {
                if (Data.IsUploadedToCloud)
                {
                    return "uploaded.png";
                }
                else
                {
                    return "waiting.png";
                }
            }

            return "okay_stopped.png";
        }
    }

    private void SetDownloadButtonText()
    {
        // Reads PriorDownload, so it must run after that flag is set: it gives update text for a
        // card that was downloaded before and download text otherwise.
        DownloadButtonText = PriorDownload ? Resx.Resources.UpdateButtonText : Resx.Resources.DownloadButtonText;
    }

    /// <summary>
    /// Re-announces the computed card properties after the record's fields change in place; the
    /// setters alone cannot detect such changes. The notices go through the main-thread path, so
    /// background callers may use this method.
    /// </summary>
    public void UpdateUIProperties()
    {
        InvokePropertyChangeEvent(new List<string>()
        {
            nameof(Data),
            nameof(DeviceStatusImage),
            nameof(DownloadStatus),
            nameof(OriginatorNotes),
            nameof(ActionBarBackgroundColor),
            nameof(CardDesignBackgroundColor),
            nameof(DurationString),
            nameof(LabelTextColor),
            nameof(BorderColor),
            nameof(IsVisibleDownloadLabel),
            nameof(DownloadLabel),
            nameof(DownloadStatusTextColor),
            nameof(ActionBarIcon)
        });
    }

    /// <summary>
    /// Lighter refresh after a BLE status change. Raising SummaryStatusString makes bindings read
    /// it again, which updates the alarm image and may promote the record's device state.
    /// </summary>
    public void UpdateBLEUIProperties()
    {
        InvokePropertyChangeEvent(new List<string>()
        {
            nameof(Data),
            nameof(SummaryStatusString)
        });
    }

    void InvokePropertyChangeEvent(string property)
    {
        InvokePropertyChangeEvent(new List<string>() { property });
    }

    void InvokePropertyChangeEvent(List<string> properties)
    {
        // Already on the main thread the events are raised synchronously. Otherwise they are
        // queued there without awaiting, so the caller continues before listeners run.
        if (MainThread.IsMainThread)
        {
            properties.ForEach(prop => { PropertyChanged.Invoke(this, new PropertyChangedEventArgs(prop)); });
        }
        else
        {
            MainThread.InvokeOnMainThreadAsync(() => { properties.ForEach(prop => { PropertyChanged.Invoke(this, new PropertyChangedEventArgs(prop)); }); });
        }
    }

    /// <summary>
    /// Raises on the caller's thread. Setters that also call InvokePropertyChangeEvent therefore
    /// notify listeners twice for the same name.
    /// </summary>
    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
