/*
 * Shows a popup list of action menu items and acts as its own binding source, so the XAML binds
 * straight to its properties. When an item is tapped, it finds the matching item by comparing type
 * strings and ignores missing or disabled items. For a valid item it sends the item's MenuType
 * through MessagingCenter and closes itself through the injected popup navigation. The message key
 * depends on whether a screen name was supplied, and the list and dialog heights are computed from
 * the number of items.
 */
namespace TemptaleApp.Views.Poups;

using Mopups.Interfaces;
using Mopups.Pages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using TemptaleApp.Models;
using TemptaleApp.Views;

// Custom Popup to display the menu options
public partial class ActionMenuDialog : PopupPage, INotifyPropertyChanged
{
    /// <summary>
    /// Popup navigation service that OnCloseTapped uses to pop this page off the popup stack.
    /// </summary>
    IPopupNavigation PopupNavigation;

    public event PropertyChangedEventHandler PropertyChanged;
 
    // Constructor
    bool isVisible = true;
    /// <summary>
    /// When screenName is null it is never assigned, so ScreenName stays null and the tap handler
    /// sends the general message key.
    /// </summary>
    public ActionMenuDialog(IPopupNavigation popupNavigation, List<ActionMenuType> actionMenuItems, string screenName = null)
    {
        InitializeComponent();
        PopupNavigation = popupNavigation;
        ActionMenuItems = actionMenuItems;

        if (screenName != null)
        {
            ScreenName = screenName;
        }

        // Set after the properties are assigned, so the bindings read the values already in place
        // when the context is applied.
        BindingContext = this; // Set the binding context for data binding
    }

    // Property to hold the title of the dialog
    string displayname; // Field to hold the display name of the dialog
    public string DisplayName
    {
        get => displayname;
        set
        {
            if (string.Equals(displayname, value))
                return;

            displayname = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Enabled is backed by isVisible, and MenuItemColor is also notified because that color is
    /// computed from this value.
    /// </summary>
    public bool Enabled
    {
        get => isVisible;
        set
        {
            if (isVisible == value) { return; }
            isVisible = value;
            OnPropertyChanged(nameof(MenuItemColor));
            OnPropertyChanged();
        }
    }

    string iconPath;
    public string IconPath
    {
        get => iconPath;
        set
        {
            if (string.Equals(iconPath, value))
                return;

            iconPath = value;
            OnPropertyChanged();
        }
    }

    public string MenuItemColor
    {
        get
        {
            if (!Enabled)
            {
                return "#aecfdc";
            }
            return "#0094D0";
        }
    }

    List<ActionMenuType> _actionMenuItems;

    public List<ActionMenuType> ActionMenuItems
    {
        get => _actionMenuItems;

        set
        {
            // Equals compares list references here, so changing the same list in place raises no
            // notifications and the heights are not re-read.
            if (Equals(_actionMenuItems, value))
                return;

            _actionMenuItems = value;
            OnPropertyChanged(nameof(TableHeight));
            OnPropertyChanged(nameof(DialogHeight));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each item takes 50 units plus 10 of padding, so 3 items give 160 and DialogHeight gives 260;
    /// ActionMenuItems must not be null.
    /// </summary>
    public int TableHeight
    {
        get
        {
            return ActionMenuItems.Count * 50 + 10;
        }
    }

    public int DialogHeight
    {
        get
        {
            return TableHeight + 100;
        }
    }

    ActionMenuType _selectedActionMenu = null;
    public ActionMenuType SelectedActionMenu
    {
        get => _selectedActionMenu;

        set
        {
            if (Equals(_selectedActionMenu, value))
                return;

            _selectedActionMenu = value;
            OnPropertyChanged();
        }
    }

    bool closeOnTap = false;
    public bool CloseOnTap
    {
        get => closeOnTap;

        set
        {
            if (closeOnTap == value) { return; }
            closeOnTap = value;
            OnPropertyChanged();
        }
    }

    object screenName;
    public object ScreenName
    {
        get => screenName;
        // Only code inside this assembly can change the screen name after construction.
        internal set
        {
            if (Equals(screenName, value))
                return;
            screenName = value;
            OnPropertyChanged();
        }
    }

    #region Commands
    void OnCloseTapped()
    {
        PopupNavigation.PopAsync(true);
    }
    #endregion

    void CloseButton_Clicked(object sender, EventArgs e)
    {
        OnCloseTapped();
    }

    /// <summary>
    /// Items are matched on the string form of their Type against the tap parameter, so the
    /// parameter must render the same text as the enum value.
    /// </summary>
    void ActionsListView_ItemTapped(System.Object sender, TappedEventArgs e)
    {
        // Disable the menu list while processing
        Menulist.IsEnabled = false;

        // Find the selected item based on its type
        SelectedActionMenu = ActionMenuItems.FirstOrDefault(itm => itm.Type.ToString() == e.Parameter.ToString());

        // If no valid menu item is selected or it is not enabled, re-enable the menu and exit
        if (SelectedActionMenu == null || !SelectedActionMenu.Enabled)
        {
            // The list is re-enabled only when the tap matches nothing or a disabled item; after a
            // valid tap it stays disabled while the popup closes, which blocks a second selection.
            Menulist.IsEnabled = true;
            return;
        }

        // Send a message to handle the selected action
        if (ScreenName != null) // Check if this is related to the AlarmDetail screen
        {
            // Subscribers tell the alarm-detail case apart by this key; the payload in both
            // branches is the selected item's MenuType.
            MessagingCenter.Send<object, MenuType>(this, "ActionMenuItemSelected_AlarmDetail", SelectedActionMenu.Type);
        }
        else
        {
            MessagingCenter.Send<object, MenuType>(this, "ActionMenuItemSelected", SelectedActionMenu.Type);
        }

        // Close the popup after sending the message
        OnCloseTapped();
    }

    /// <summary>
    /// The new modifier hides the base page's method, so these notifications go to the
    /// PropertyChanged event declared in this class.
    /// </summary>
    protected new void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }

    protected virtual void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
        PropertyChanged?.Invoke(this, eventArgs);
    }
}
