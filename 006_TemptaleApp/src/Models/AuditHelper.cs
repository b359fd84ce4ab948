namespace TemptaleApp.Models;

/// <summary>
/// One audit-trail event (what was done to which monitor), sent with the "SendAudit" message to
/// the download list, which posts it to the server.
/// </summary>
public class AuditHelper
{
    public const string Audit_Download = "Download";
    public const string Audit_Upload = "Upload";
    public const string Audit_PdfExport = "PdfExport";
    public const string Audit_TtvExport = "TtvExport";

    public string eventType { get; set; }
    public string SerialNo { get; set; }

    public static AuditHelper GetAuditRecord(string eventType, string serialNo)
    {
        return new AuditHelper { eventType = eventType, SerialNo = serialNo };
    }
}
