/*
 * Holds display settings for one page (title, logo and background image names, page type, link,
 * alert text, a nested configuration and an external-browser flag) and reports changes to bound
 * listeners through INotifyPropertyChanged. Every setter follows the same pattern: compare the
 * incoming value with the backing field, return early when they match, otherwise store it and
 * raise PropertyChanged with the property's name via OnPropertyChanged. Because the event fires
 * only on an actual change, assigning the same value again causes no refresh in bound views.
 */
namespace TemptaleApp.Models.Config;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using CommunityToolkit.Mvvm.Input;

using TemptaleApp.Enums;

/// <summary>
/// Derived classes such as WelcomePageConfig reuse the protected OnPropertyChanged, so their own
/// properties notify through this same PropertyChanged event.
/// </summary>
public class PageConfig : INotifyPropertyChanged
{
    private string pageTitle;

    public string PageTitle
    {
        get
        {
            return this.pageTitle;
        }

        set
        {
            // Ordinal comparison is case-sensitive and culture-free: changing "Home" to "home"
            // counts as a change and raises the event, null to null does not, and null to an empty
            // string does.
            if (string.Equals(this.pageTitle, value, StringComparison.Ordinal))
            {
                return;
            }
            
            this.pageTitle = value;
            // nameof keeps the reported property name in step with the property if it is ever
            // renamed, which bindings rely on to match the change.
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.PageTitle)));
        }
    }

    private string logoImage;

    /// <summary>Gets or sets the logo image.</summary>
    /// <value>The logo image.</value>
    public string LogoImage
    {
        get
        {
            return this.logoImage;
        }

        set
        {
            if (string.Equals(this.logoImage, value, StringComparison.Ordinal))
            {
                return;
            }
            
            this.logoImage = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.LogoImage)));
        }
    }

    private string pageBackgroundImage;

    /// <summary>Gets or sets the page background image.</summary>
    /// <value>The page background image.</value>
    public string PageBackgroundImage
    {
        get
        {
            return this.pageBackgroundImage;
        }

        set
        {
            if (string.Equals(this.pageBackgroundImage, value, StringComparison.Ordinal))
            {
                return;
            }

            this.pageBackgroundImage = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.PageBackgroundImage)));
        }
    }

    private RennerexPageType pageType;

    /// <summary>Gets or sets the type of the page.</summary>
    /// <value>The type of the page.</value>
    public RennerexPageType PageType
    {
        get
        {
            return this.pageType;
        }

        set
        {
            // Enum values compare by their underlying number, so only assigning a different member
            // triggers notification.
            if (this.pageType == value)
            {
                return;
            }

            this.pageType = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.PageType)));
        }
    }

    private string pageLink;

    /// <summary>Gets or sets the page link.</summary>
    /// <value>The page link.</value>
    public string PageLink
    {
        get
        {
            return this.pageLink;
        }

        set
        {
            if (string.Equals(this.pageLink, value, StringComparison.Ordinal))
            {
                return;
            }

            this.pageLink = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.PageLink)));
        }
    }

    private string pageAlert;

    /// <summary>Gets or sets the page alert.</summary>
    /// <value>The page alert.</value>
    public string PageAlert
    {
        get
        {
            return this.pageAlert;
        }

        set
        {
            if (string.Equals(this.pageAlert, value, StringComparison.Ordinal))
            {
                return;
            }

            this.pageAlert = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.PageAlert)));
        }
    }

    /// <summary>
    /// A nested PageConfig of the same type, so configurations can be chained or nested one inside
    /// another.
    /// </summary>
    private PageConfig config;

    public PageConfig Config
    {
        get
        {
            return this.config;
        }

        set
        {
            // Static object.Equals copes with null on either side; PageConfig does not override
            // Equals, so this is a reference check and assigning a different instance with
            // identical contents still raises the event.
            if (Equals(this.config, value))
            {
                return;
            }
            
            this.config = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Config)));
        }
    }
    
    private bool redirectToExternalBrowser;

    /// <summary>Gets or sets a value indicating whether [redirect external browser].</summary>
    /// <value><c>true</c> if [redirect external browser]; otherwise, <c>false</c>.</value>
    public bool RedirectToExternalBrowser
    {
        get
        {
            return this.redirectToExternalBrowser;
        }

        set
        {
            if (this.redirectToExternalBrowser == value)
            {
                return;
            }

            this.redirectToExternalBrowser = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.RedirectToExternalBrowser)));
        }
    }
    
    /// <summary>Occurs when a property value changes.</summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>Called when [property changed].</summary>
    /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
    protected void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        // The null-conditional call skips raising when no handler is attached; the sender is this
        // instance, so listeners on a derived object receive that derived object.
        this.PropertyChanged?.Invoke(this, e);
    }
}
