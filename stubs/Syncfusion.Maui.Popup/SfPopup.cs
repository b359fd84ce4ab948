// Stands in for SfPopup of the Syncfusion.Maui.Popup package: a plain view whose content is made
// from its ContentTemplate when it opens and dropped when it closes.
namespace Syncfusion.Maui.Popup
{
    public class SfPopup : ContentView
    {
        public static readonly BindableProperty IsOpenProperty =
            BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(SfPopup), false, propertyChanged: OnIsOpenChanged);

        public bool IsOpen
        {
            get => (bool)this.GetValue(IsOpenProperty);
            set => this.SetValue(IsOpenProperty, value);
        }

        public DataTemplate ContentTemplate { get; set; }

        private static void OnIsOpenChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var popup = (SfPopup)bindable;
            popup.Content = (bool)newValue ? popup.ContentTemplate?.CreateContent() as View : null;
        }
    }
}
