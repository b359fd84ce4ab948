using Microsoft.Maui.Controls;

namespace TemptaleApp.Views;

/// <summary>
/// The few plain controls the pages written in code (pages that have no XAML) are built from,
/// each bound to its view model's member.
/// </summary>
internal static class PageParts
{
    public static Label BoundLabel(string path, double fontSize = 14, FontAttributes attributes = FontAttributes.None)
    {
        var label = new Label { FontSize = fontSize, FontAttributes = attributes };
        label.SetBinding(Label.TextProperty, path);
        return label;
    }

    public static Label TextLabel(string text, double fontSize = 14, FontAttributes attributes = FontAttributes.None)
    {
        return new Label { Text = text, FontSize = fontSize, FontAttributes = attributes };
    }

    public static Button CommandButton(string text, string commandPath, string textPath = null, string automationId = null)
    {
        // AutomationId can be set once only: the text names the button unless the page gives a name.
        var button = new Button { Text = text, AutomationId = automationId ?? text };
        button.SetBinding(Button.CommandProperty, commandPath);
        if (textPath != null)
        {
            button.SetBinding(Button.TextProperty, textPath);
        }
        return button;
    }

    public static Entry BoundEntry(string placeholder, string textPath, bool isPassword = false)
    {
        var entry = new Entry { Placeholder = placeholder, AutomationId = placeholder, IsPassword = isPassword };
        entry.SetBinding(Entry.TextProperty, textPath, BindingMode.TwoWay);
        return entry;
    }

    public static VerticalStackLayout Column(params View[] children)
    {
        var layout = new VerticalStackLayout { Padding = new Thickness(20), Spacing = 12 };
        foreach (var child in children)
        {
            layout.Children.Add(child);
        }
        return layout;
    }
}
