using System;
using System.Collections.Generic;

namespace TemptaleApp.Models;

/// <summary>The app versions the update endpoint announces.</summary>
public class AppUpdateModel
{
    public string Current_Android_Version { get; set; }
    public string Current_iOS_Version { get; set; }
    public bool IsForceUpdateRequired { get; set; }
}

/// <summary>The signed-in user as the my-info endpoint gives it.</summary>
public class MyInfoModel
{
    public int userID { get; set; }
    public string givenName { get; set; }
    public string familyName { get; set; }
    public string email { get; set; }
}

/// <summary>A user's preferences on the server; temperatureUnitTypeId 1 is Fahrenheit.</summary>
public class UserPreferences
{
    public int userID { get; set; }
    public int temperatureUnitTypeId { get; set; }
    public string languageCode { get; set; }
}

/// <summary>One audit-trail event posted to the server.</summary>
public class AuditTrailRequestModel
{
    public string eventType { get; set; }
    public string itemId { get; set; }
    public string itemType { get; set; }
    public string itemName { get; set; }
    public string requesterCode { get; set; }
    public DateTime eventTime { get; set; }
    public string userToken { get; set; }
}

/// <summary>Asks the server what the user may do with these monitors.</summary>
public class PermissionsRequestModel
{
    public string token { get; set; }
    public List<string> serialNumbers { get; set; }
}

/// <summary>The permissions of one monitor.</summary>
public class PermissionsResponseModel
{
    public string serialNumber { get; set; }
    public PemissionsModel permissions { get; set; }
}

/// <summary>What the user may do with a monitor, flag by flag.</summary>
public class PemissionsModel
{
    public bool isDisplayAlarmStatusEnabled { get; set; }
    public bool isDownloadAndUploadMonitorDataEnabled { get; set; }
    public bool isExportPdfAndTtvEnabled { get; set; }
    public bool isStartMonitorEnabled { get; set; }
    public bool isStopAndResetMonitorEnabled { get; set; }
    public bool isViewDetailsAndSensorGraphEnabled { get; set; }
}

/// <summary>A GEO-X download sent to the server: its messages, one per line.</summary>
public class GeoXRequestModel
{
    public string protobuf { get; set; }
}
