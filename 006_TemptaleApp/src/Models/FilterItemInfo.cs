using System.ComponentModel;
using Microsoft.Maui.Graphics;

namespace TemptaleApp.Models;

/// <summary>
/// One chip of the download list's status filter: its label, the state it filters on, the
/// number of monitors in that state and whether it is selected or shown.
/// </summary>
public class FilterItemInfo : INotifyPropertyChanged
{
    string name;
    public string Name
    {
        get => name;
        set { if (name == value) return; name = value; OnPropertyChanged(nameof(Name)); }
    }

    FilterType filterTypeItem;
    public FilterType FilterTypeItem
    {
        get => filterTypeItem;
        set { if (filterTypeItem == value) return; filterTypeItem = value; OnPropertyChanged(nameof(FilterTypeItem)); }
    }

    Color colorCode;
    public Color ColorCode
    {
        get => colorCode;
        set { if (Equals(colorCode, value)) return; colorCode = value; OnPropertyChanged(nameof(ColorCode)); }
    }

    int count;
    public int Count
    {
        get => count;
        set { if (count == value) return; count = value; OnPropertyChanged(nameof(Count)); }
    }

    bool isSelected;
    public bool IsSelected
    {
        get => isSelected;
        set { if (isSelected == value) return; isSelected = value; OnPropertyChanged(nameof(IsSelected)); }
    }

    bool isVisible = true;
    public bool IsVisible
    {
        get => isVisible;
        set { if (isVisible == value) return; isVisible = value; OnPropertyChanged(nameof(IsVisible)); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
