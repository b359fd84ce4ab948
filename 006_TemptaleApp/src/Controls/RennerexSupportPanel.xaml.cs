/*
 * Code-behind for a support panel whose tap handlers open the displayed URL, email address and
 * phone number with the platform browser, mail composer and dialer, plus a bindable LegalCommand
 * the host page can supply.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Controls;

namespace TemptaleApp.Controls;

public partial class RennerexSupportPanel : ContentView
{
    public RennerexSupportPanel()
    {
        InitializeComponent();
    }

    public async void OnSupportUrlTapped(object sender, EventArgs e)
    {
        // The text currently shown in urlSpan is passed straight to the system browser as the
        // address.
        await Browser.OpenAsync(this.urlSpan.Text);
    }

    public async void OnEmailTapped(object sender, EventArgs e)
    {
        try
        {
            // The only recipient is the text of emailSpan; no subject or body is set.
            var message = new EmailMessage
            {
                To = new List<string> { this.emailSpan.Text }
            };

            await Email.ComposeAsync(message);
        }
        catch (FeatureNotSupportedException)
        {
            // 邮件功能不支持
        }
        catch (Exception)
        {
            // 其他异常
        }
    }

    public void OnTelephoneTapped(object sender, EventArgs e)
    {
        // The span text follows the tel: scheme, so 123 becomes tel:123 for the dialer.
        Launcher.OpenAsync(new Uri($"tel:{this.telephoneSpan.Text}"));
    }

    public void OnAboutTempTaleTapped(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Backs LegalCommand so it can be set by binding; with nothing bound it stays null.
    /// </summary>
    public static readonly BindableProperty LegalCommandProperty = BindableProperty.Create(
        nameof(LegalCommand),
        typeof(RelayCommand),
        typeof(RennerexSupportPanel),
        default(RelayCommand)
    );

    public RelayCommand LegalCommand
    {
        get => (RelayCommand)GetValue(LegalCommandProperty);

        set
        {
            // Assigning the same command again skips SetValue and the change notification.
            if (Equals(LegalCommand, value)) return;
            SetValue(LegalCommandProperty, value);
            OnPropertyChanged();
        }
    }
}
