/*
 * Code-behind for a .NET MAUI ContentView whose constructor loads its XAML markup.
 */
using CommunityToolkit.Maui.Core;
using System.Runtime.CompilerServices;

namespace TemptaleApp.Controls;

public partial class SelectionBottomToolbarView : ContentView
{
	public SelectionBottomToolbarView()
	{
		// Builds the XAML-declared children; without this call the view shows nothing.
		InitializeComponent();
	}
}
