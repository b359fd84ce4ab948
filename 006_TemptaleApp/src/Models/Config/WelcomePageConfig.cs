/*
 * Extends PageConfig with four file names (welcome, summary, EULA and privacy) for the welcome
 * page, each using the same change-notifying setter pattern as the base class. The setters raise
 * PropertyChanged through the base class's protected OnPropertyChanged, so a single subscription
 * to a WelcomePageConfig receives both its own changes and those of the inherited page settings.
 */
namespace TemptaleApp.Models.Config;

using System;
using System.ComponentModel;

using CommunityToolkit.Mvvm.Input;

using TemptaleApp.Enums;

public class WelcomePageConfig : PageConfig
{
    private string welcomeFile;

    /// <summary>Gets or sets the welcome file.</summary>
    /// <value>The welcome file.</value>
    public string WelcomeFile
    {
        get
        {
            return this.welcomeFile;
        }

        set
        {
            // Ordinal, case-sensitive comparison: reassigning the same file name is ignored, but a
            // change only in letter case still notifies listeners.
            if (string.Equals(this.welcomeFile, value, StringComparison.Ordinal))
            {
                return;
            }
            
            this.welcomeFile = value;
            // Goes through the inherited helper because a derived class cannot invoke a base
            // class's field-like event directly.
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.WelcomeFile)));
        }
    }
    
    private string summaryFile;

    /// <summary>Gets or sets the summary file.</summary>
    /// <value>The summary file.</value>
    public string SummaryFile
    {
        get
        {
            return this.summaryFile;
        }

        set
        {
            if (string.Equals(this.summaryFile, value, StringComparison.Ordinal))
            {
                return;
            }
           
            this.summaryFile = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.SummaryFile)));
        }
    }
    
    private string eulaFile;

    /// <summary>Gets or sets the eula file.</summary>
    /// <value>The eula file.</value>
    public string EulaFile
    {
        get
        {
            return this.eulaFile;
        }

        set
        {
            if (string.Equals(this.eulaFile, value, StringComparison.Ordinal))
            {
                return;
            }
           
            this.eulaFile = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.EulaFile)));
        }
    }
    
    private string privacyFile;

    /// <summary>Gets or sets the privacy file.</summary>
    /// <value>The privacy file.</value>
    public string PrivacyFile
    {
        get
        {
            return this.privacyFile;
        }

        set
        {
            if (string.Equals(this.privacyFile, value, StringComparison.Ordinal))
            {
                return;
            }
           
            this.privacyFile = value;
            this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.PrivacyFile)));
        }
    }
}
