/*
 * Code-behind for a MAUI content view whose layout the paired XAML defines.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TemptaleApp;

namespace TemptaleApp.Controls;

public partial class DownloadListView : ContentView
{
	public DownloadListView()
	{
		InitializeComponent();
	}
}
