using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using TemptaleApp.Interfaces.Bluetooth;
using TemptaleApp.Models.TagAlert;

namespace TemptaleApp.Models.Bluetooth;

using System.Collections.Generic;

/// <summary>Bluetooth device entry.</summary>
public class BLEDevice : IBLEDevice, INotifyPropertyChanged
{
    /// <summary>
    /// Every setter returns early on an equal value. A scan that reports the same name, signal or
    /// state again raises no PropertyChanged and causes no screen refresh.
    /// </summary>
    private string name;

    /// <summary>Gets or sets the name.</summary>
    /// <value>The name.</value>
    public string Name
    {
        get
        {
            return this.name;
        }

        set
        {
            if (string.Equals(this.name, value, StringComparison.Ordinal))
            {
                return;
            }

            this.name = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Name)));
        }
    }

    private Guid uuid;

    /// <summary>Gets or sets the uuid.</summary>
    /// <value>The uuid.</value>
    public Guid Uuid
    {
        get
        {
            return this.uuid;
        }

        set
        {
            // Guid compares by value, so a different Guid instance with the same 128 bits counts
            // as unchanged.
            if (this.uuid == value)
            {
                return;
            }

            this.uuid = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Uuid)));
        }
    }

    /// <summary>The device's id: its uuid.</summary>
    [Newtonsoft.Json.JsonIgnore]
    public Guid Id => Uuid;

    private string serialNumber;

    /// <summary>Gets or sets the serial number.</summary>
    /// <value>The serial number.</value>
    public string SerialNumber
    {
        get
        {
            return this.serialNumber;
        }

        set
        {
            if (string.Equals(this.serialNumber, value, StringComparison.Ordinal))
            {
                return;
            }

            this.serialNumber = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.SerialNumber)));
        }
    }

    private int rssi;

    /// <summary>Gets or sets the rssi.</summary>
    /// <value>The rssi.</value>
    public int Rssi
    {
        get
        {
            return this.rssi;
        }

        set
        {
            // The event is raised only when the integer changes. A reading of -70 followed by
            // another -70 raises once, and a following -71 raises again.
            if (this.rssi == value)
            {
                return;
            }

            this.rssi = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Rssi)));
        }
    }

    private DateTimeOffset foundDateTime;

    /// <summary>Gets or sets the found date time.</summary>
    /// <value>The found date time.</value>
    public DateTimeOffset FoundDateTime
    {
        get
        {
            return this.foundDateTime;
        }

        set
        {
            // DateTimeOffset equality compares the instant and ignores the offset. 10:00 +00:00
            // and 12:00 +02:00 are equal, so the second is not stored and the field keeps the
            // first offset.
            if (this.foundDateTime == value)
            {
                return;
            }

            this.foundDateTime = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.FoundDateTime)));
        }
    }

    private List<BLEAdvertisementRecord> advertisementRecords;

    /// <summary>Gets or sets the advertisement records.</summary>
    /// <value>The advertisement records.</value>
    public List<BLEAdvertisementRecord> AdvertisementRecords
    {
        get
        {
            return this.advertisementRecords;
        }

        set
        {
            // List<T> does not override Equals, so this compares references. Adding or removing
            // records in the current list raises nothing, while assigning a different list raises
            // the event even when its contents match.
            if (Equals(this.advertisementRecords, value))
            {
                return;
            }

            this.advertisementRecords = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.AdvertisementRecords)));
        }
    }
    
    private bool isConnected;

    /// <summary>Gets or sets a value indicating whether this instance is connected.</summary>
    /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
    public bool IsConnected
    {
        get
        {
            return this.isConnected;
        }

        set
        {
            if (this.isConnected == value)
            {
                return;
            }

            this.isConnected = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.IsConnected)));
        }
    }

    private IList<BLECharacteristic> characteristics;

    /// <summary>Gets or sets the characteristics.</summary>
    /// <value>The characteristics.</value>
    public IList<BLECharacteristic> Characteristics
    {
        get
        {
            return this.characteristics;
        }

        set
        {
            // Equals(object, object) returns true for the same reference. Otherwise it defers to
            // the stored collection's own Equals, which for a List<T> is also reference identity,
            // so in-place edits raise nothing.
            if (Equals(this.characteristics, value))
            {
                return;
            }

            this.characteristics = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Characteristics)));
        }
    }

    private TagAlertOperatingState deviceState;

    /// <summary>Gets or sets the state of the device.</summary>
    /// <value>The state of the device.</value>
    public TagAlertOperatingState DeviceState
    {
        get
        {
            return this.deviceState;
        }

        set
        {
            // Enum values compare by their underlying number, so two state names sharing a number
            // count as no change.
            if (this.deviceState == value)
            {
                return;
            }

            this.deviceState = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.DeviceState)));
        }
    }
    
    private byte alarmStatus;

    /// <summary>Gets or sets the alarm status.</summary>
    /// <value>The alarm status.</value>
    public byte AlarmStatus
    {
        get
        {
            return this.alarmStatus;
        }

        set
        {
            // The whole byte, 0 to 255, is compared, so a change in any single bit raises
            // AlarmStatus.
            if (this.alarmStatus == value)
            {
                return;
            }

            this.alarmStatus = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.AlarmStatus)));
        }
    }
    
    private bool isMultiDrop;

    /// <summary>Gets or sets a value indicating whether this instance is multi drop.</summary>
    /// <value><c>true</c> if this instance is multi drop; otherwise, <c>false</c>.</value>
    public bool IsMultiDrop
    {
        get
        {
            return this.isMultiDrop;
        }

        set
        {
            if (this.isMultiDrop == value)
            {
                return;
            }

            this.isMultiDrop = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.IsMultiDrop)));
        }
    }

    private bool remoteConfigEnable;

    /// <summary>Gets or sets a value indicating whether the tag has remote configuration enabled.</summary>
    /// <value><c>true</c> if [remote configuration enable]; otherwise, <c>false</c>.</value>
    public bool RemoteConfigEnable
    {
        get
        {
            return this.remoteConfigEnable;
        }

        set
        {
            if (this.remoteConfigEnable == value)
            {
                return;
            }

            this.remoteConfigEnable = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.RemoteConfigEnable)));
        }
    }
    
    private bool remoteStartEnable;

    /// <summary>Gets or sets a value indicating whether the tag can be remotely started.</summary>
    /// <value><c>true</c> if [remote start enable]; otherwise, <c>false</c>.</value>
    public bool RemoteStartEnable
    {
        get
        {
            return this.remoteStartEnable;
        }

        set
        {
            if (this.remoteStartEnable == value)
            {
                return;
            }

            this.remoteStartEnable = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.RemoteStartEnable)));
        }
    }
    
    private bool remoteStopEnable;

    /// <summary>Gets or sets a value indicating whether the tag can be remotely stopped.</summary>
    /// <value><c>true</c> if [remote stop enable]; otherwise, <c>false</c>.</value>
    public bool RemoteStopEnable
    {
        get
        {
            return this.remoteStopEnable;
        }

        set
        {
            if (this.remoteStopEnable == value)
            {
                return;
            }

            this.remoteStopEnable = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.RemoteStopEnable)));
        }
    }
    
    private bool suppressAlarmDataEnable;

    /// <summary>Gets or sets a value indicating whether alarm data can be suppressed.</summary>
    /// <value><c>true</c> if [suppress alarm data enable]; otherwise, <c>false</c>.</value>
    public bool SuppressAlarmDataEnable
    {
        get
        {
            return this.suppressAlarmDataEnable;
        }

        set
        {
            if (this.suppressAlarmDataEnable == value)
            {
                return;
            }

            this.suppressAlarmDataEnable = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.SuppressAlarmDataEnable)));
        }
    }
    
    private bool deviceNotConfigured;

    /// <summary>Gets or sets a value indicating whether the tag is not configured.</summary>
    /// <value><c>true</c> if the tag is not configured; otherwise, <c>false</c>.</value>
    public bool DeviceNotConfigured
    {
        get
        {
            return this.deviceNotConfigured;
        }

        set
        {
            if (this.deviceNotConfigured == value)
            {
                return;
            }

            this.deviceNotConfigured = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.DeviceNotConfigured)));
        }
    }

    /// <summary>Occurs when a property value changes.</summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>Called when [property changed].</summary>
    /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
    protected void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        // The delegate is read once before invoking, and with no subscribers the notification is
        // dropped. Handlers run synchronously on the thread that called the setter.
        this.PropertyChanged?.Invoke(this, e);
    }
}
