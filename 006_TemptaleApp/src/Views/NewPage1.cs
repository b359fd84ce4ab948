// To learn more about using XAML, see https://go.microsoft.com/fwlink/?linkid=2209521
namespace TemptaleApp.Views;

public partial class NewPage1 : Microsoft.Maui.Controls.ContentPage
{
	public NewPage1()
	{
		// Builds the page from NewPage1.xaml; until then it has no content.
		InitializeComponent();
	}
}
