using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TemptaleApp.Controls;

/// <summary>
/// The footer toolbar of the alarm details page (TagAlertAlarmDetailsPage.xaml names it): home,
/// NFC scan, graph, export and the action menu of the monitor shown, each a button bound to the
/// page view model's command. Scan waits for ActionBarPanelIsEnabled (a live BLE monitor, no
/// download running); graph and export read the stored download only, so they stay usable for
/// every monitor (NFC ones never enable the panel) and their commands check the permissions.
/// </summary>
public class TempTaleBLEToolbarView : ContentView
{
    public TempTaleBLEToolbarView()
    {
        var bar = new Grid { ColumnSpacing = 0, HeightRequest = 56 };
        AddButton(bar, 0, "Home", "tt_home", "HomeButtonCommand", false);
        AddButton(bar, 1, "Scan", "tt_nfc", "ScanButtonCommand", true);
        AddButton(bar, 2, "Graph", "tt_graph", "GraphButtonCommand", false);
        AddButton(bar, 3, TemptaleApp.Resources.Resx.Resources.Export, "tt_share", "ExportButtonCommand", false);
        AddButton(bar, 4, "More", "tt_more", "ShowActionMenuCommand", false);
        Content = bar;
    }

    private static void AddButton(Grid bar, int column, string text, string icon, string commandPath, bool needsIdlePanel)
    {
        bar.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        var button = new Button
        {
            Text = text,
            AutomationId = text,
            ImageSource = ImageSource.FromFile(icon),
            ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Top, 2),
            BackgroundColor = Colors.Transparent,
            FontSize = 11,
            Padding = new Thickness(0)
        };
        button.SetDynamicResource(Button.TextColorProperty, "NavBarTextColor");
        button.SetBinding(Button.CommandProperty, commandPath);
        if (needsIdlePanel)
        {
            button.SetBinding(VisualElement.IsEnabledProperty, "ActionBarPanelIsEnabled");
        }
        bar.Add(button, column, 0);
    }
}
