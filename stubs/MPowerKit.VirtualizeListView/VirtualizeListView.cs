// Stand-in for MPowerKit.VirtualizeListView (MPowerKit.VirtualizeListView package): its list view,
// here MAUI's own CollectionView (items, template, selection, scrolling), and the builder hook.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace MPowerKit.VirtualizeListView
{
	/// <summary>A virtualizing list: MAUI's CollectionView gives the same items, template, selection and scrolling.</summary>
	public class VirtualizeListView : CollectionView
	{
	}

	public static class BuilderExtensions
	{
		/// <summary>The package registers its platform scroll handler here; its stand-in is a plain
		/// CollectionView, whose handler MAUI itself has, so the builder is returned as it is.</summary>
		public static MauiAppBuilder UseMPowerKitListView(this MauiAppBuilder builder) => builder;
	}
}
