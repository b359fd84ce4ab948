// Stand-in for CommunityToolkit.Maui.AppBuilderExtensions (CommunityToolkit.Maui package).
using Microsoft.Maui.Hosting;

[assembly: Microsoft.Maui.Controls.XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Behaviors")]
[assembly: Microsoft.Maui.Controls.XmlnsPrefix("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "toolkit")]

namespace CommunityToolkit.Maui
{
	public static class AppBuilderExtensions
	{
		/// <summary>The toolkit registers its platform handlers here; its stand-in's behaviors and alerts
		/// need none, so the builder is handed back as it is.</summary>
		public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder)
		{
			return builder;
		}
	}
}
