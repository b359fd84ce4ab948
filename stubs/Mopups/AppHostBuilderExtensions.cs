// Stand-in for Mopups.Hosting.AppHostBuilderExtensions (Mopups package): ConfigureMopups on the builder.
using Microsoft.Maui.Hosting;
using Mopups.Interfaces;
using Mopups.Services;

namespace Mopups.Hosting
{
	public static class AppHostBuilderExtensions
	{
		/// <summary>Mopups hooks the platform's window and back button here; the stand-in's popups need
		/// no platform hook, so this only makes the popup navigation reachable through the services.</summary>
		public static MauiAppBuilder ConfigureMopups(this MauiAppBuilder builder)
		{
			builder.Services.Add(new Microsoft.Extensions.DependencyInjection.ServiceDescriptor(typeof(MopupService), MopupService.Current));
			return builder;
		}
	}
}
