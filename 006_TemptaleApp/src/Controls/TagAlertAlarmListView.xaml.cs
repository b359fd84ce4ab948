/*
 * A content view whose layout is built from its companion XAML markup.
 */
using TemptaleApp.ViewModels;

namespace TemptaleApp.Controls;

public partial class TagAlertAlarmListView : ContentView
{
	public TagAlertAlarmListView()
	{
		InitializeComponent();
	}
}
