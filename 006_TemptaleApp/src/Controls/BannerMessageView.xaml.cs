/*
 * Code-behind for a MAUI ContentView with no logic beyond construction.
 */
namespace TemptaleApp.Controls {
    public partial class BannerMessageView : global::Microsoft.Maui.Controls.ContentView {
        
        public BannerMessageView() {
            // Builds the view's child elements from its paired XAML markup.
            this.InitializeComponent();
        }
    }
}
