using Microsoft.Maui.Controls;

namespace TemptaleApp.Views.Poups;

/// <summary>
/// The dialog's named frame and the row of its action list (built by dz, the list's item template).
/// </summary>
public partial class CustomPopUpDialog
{
    private Frame theCustomPopupDialogControl;

    private object LoadDataTemplate() => new dz().LoadDataTemplate();
}
