namespace TemptaleApp.Models;

/// <summary>
/// One entry of the action menu: what it shows and which action it stands for.
/// </summary>
public class ActionMenuType
{
    public string DisplayName { get; set; }
    public MenuType Type { get; set; }
    public string IconPath { get; set; }
    public bool Enabled { get; set; } = true;
}
