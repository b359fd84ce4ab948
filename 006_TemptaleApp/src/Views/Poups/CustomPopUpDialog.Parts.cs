using Microsoft.Maui.Controls;

namespace TemptaleApp.Views.Poups;

/// <summary>
/// The dialog's named frame and the row of its action list (built by ActionRowTemplate, the list's item template).
/// </summary>
public partial class CustomPopUpDialog
{
    private Frame theCustomPopupDialogControl;

    private object LoadDataTemplate() => new ActionRowTemplate().LoadDataTemplate();
}
