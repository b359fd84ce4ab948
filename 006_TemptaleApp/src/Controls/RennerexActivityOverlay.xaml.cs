/*
 * Provides a content view whose overlay color is a bindable property, defaulting to translucent
 * black; assigning it stores the value, repaints the XAML-defined overlay element and raises a
 * change notification.
 */
namespace TemptaleApp.Controls;

public partial class RennerexActivityOverlay : ContentView
{
    public static readonly BindableProperty OverlayColorProperty = BindableProperty.Create(nameof(OverlayColor), typeof(Color), typeof(RennerexActivityOverlay), defaultValue: Color.FromHex("#77000000"));

    public RennerexActivityOverlay()
    {
        InitializeComponent();
    }
    public Color OverlayColor
    {
        get => (Color)GetValue(OverlayColorProperty);
        set
        {
            // An equal color returns early, so the store, the repaint and the notification are all
            // skipped.
            if(Equals(this.OverlayColor, value))
                return;

            SetValue(OverlayColorProperty, value);
            // Relies on InitializeComponent having already created the overlay element from the
            // XAML.
            this.overlay.BackgroundColor = value;
            OnPropertyChanged();
        }
    }
}
