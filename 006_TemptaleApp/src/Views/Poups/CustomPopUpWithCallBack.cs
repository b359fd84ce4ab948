using System;
using System.Collections.Generic;
using Mopups.Interfaces;
using Mopups.Pages;

namespace TemptaleApp.Views.Poups;

/// <summary>
/// A Yes/No popup whose answer calls back: ONYes or OnNO runs after the popup is closed. The texts
/// come from the dictionary: "title", "body" (or "boldbody" with "part1" to "part3", the middle part
/// bold), "leftright" with "left" and "right" (a label and its value), "yesText", "noText", and
/// "ShowYesORNo" ("true" shows both buttons, else only Yes).
/// </summary>
public class CustomPopUpWithCallBack : PopupPage
{
    private readonly IPopupNavigation popupNavigation;

    public Action ONYes { get; set; }

    public Action OnNO { get; set; }

    public CustomPopUpWithCallBack(Dictionary<string, string> data, IPopupNavigation popupNavigation)
    {
        this.popupNavigation = popupNavigation;
        string Text(string key) => data.TryGetValue(key, out var value) ? value : null;
        bool Flag(string key) => string.Equals(Text(key), "true", StringComparison.OrdinalIgnoreCase);

        var layout = new VerticalStackLayout { Spacing = 10, Padding = new Thickness(20) };
        if (Text("title") != null)
            layout.Add(new Label { Text = Text("title"), FontAttributes = FontAttributes.Bold });
        if (Text("body") != null)
            layout.Add(new Label { Text = Text("body") });
        if (Flag("boldbody"))
        {
            var body = new FormattedString();
            body.Spans.Add(new Span { Text = Text("part1") });
            body.Spans.Add(new Span { Text = Text("part2"), FontAttributes = FontAttributes.Bold });
            body.Spans.Add(new Span { Text = Text("part3") });
            layout.Add(new Label { FormattedText = body });
        }
        if (Flag("leftright"))
            layout.Add(new HorizontalStackLayout { Spacing = 5, Children = { new Label { Text = Text("left") }, new Label { Text = Text("right"), FontAttributes = FontAttributes.Bold } } });

        var buttons = new HorizontalStackLayout { Spacing = 10, HorizontalOptions = LayoutOptions.End };
        if (Flag("ShowYesORNo"))
            buttons.Add(AnswerButton(Text("noText") ?? TemptaleApp.Resources.Resx.Resources.No, () => OnNO));
        buttons.Add(AnswerButton(Text("yesText") ?? TemptaleApp.Resources.Resx.Resources.Yes, () => ONYes));
        layout.Add(buttons);
        Content = new Frame { Content = layout, VerticalOptions = LayoutOptions.Center, Margin = new Thickness(30) };
    }

    private Button AnswerButton(string text, Func<Action> answer)
    {
        var button = new Button { Text = text };
        button.Clicked += async (s, e) =>
        {
            await popupNavigation.PopAsync(true);
            answer()?.Invoke();
        };
        return button;
    }
}
