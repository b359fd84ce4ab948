namespace TemptaleApp.Views;

/// <summary>
/// The scanned-monitor row of the page's list (the item template the code-built layout names).
/// </summary>
public partial class BarcodeScannerPage
{
    private object LoadDataTemplate() => CreateMonitorItemTemplate().CreateContent();
}
