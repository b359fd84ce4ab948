// The services the Android head of MAUI adds under the app's own: the alert, action-sheet and
// prompt plumbing that MAUI's Window.AlertManager looks up as keyed services. The app's MauiApp
// is already built when the host gets it, so the host's services are answered by this provider,
// which hands every other request on to the app's.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.Maui.Headless
{
	public sealed class HostServiceProvider : IServiceProvider, IKeyedServiceProvider, ISupportRequiredService, IServiceProviderIsService, IServiceProviderIsKeyedService
	{
		const string AlertKey = "Microsoft.Maui.Controls.DisplayAlert";
		const string ActionSheetKey = "Microsoft.Maui.Controls.DisplayActionSheet";
		const string PromptKey = "Microsoft.Maui.Controls.DisplayPrompt";

		readonly IServiceProvider inner;
		/// <summary>
		/// Each delegate records the dialog and returns an already completed task, so the app gets
		/// its answer at once, where MAUI on Android completes the task only after the user taps a
		/// button.
		/// </summary>
		readonly Func<Page, AlertArguments, Task<bool>> alert = (page, args) => Task.FromResult(HostDialogs.ShowAlert(page, args));
		readonly Func<Page, ActionSheetArguments, Task<string>> actionSheet = (page, args) => Task.FromResult(HostDialogs.ShowActionSheet(page, args));
		readonly Func<Page, PromptArguments, Task<string>> prompt = (page, args) => Task.FromResult(HostDialogs.ShowPrompt(page, args));

		public HostServiceProvider(IServiceProvider inner)
		{
			this.inner = inner ?? throw new ArgumentNullException(nameof(inner));
		}

		public IServiceProvider Inner => inner;

		object HostKeyed(Type serviceType, object serviceKey)
		{
			switch (serviceKey as string)
			{
				case AlertKey when serviceType.IsInstanceOfType(alert):
					return alert;
				case ActionSheetKey when serviceType.IsInstanceOfType(actionSheet):
					return actionSheet;
				case PromptKey when serviceType.IsInstanceOfType(prompt):
					return prompt;
			}
			return null;
		}

		public object GetService(Type serviceType)
		{
			if (serviceType == typeof(IServiceProvider) || serviceType == typeof(IKeyedServiceProvider) || serviceType == typeof(IServiceProviderIsService) || serviceType == typeof(IServiceProviderIsKeyedService))
				return this;
			return inner.GetService(serviceType);
		}

		public object GetRequiredService(Type serviceType)
		{
			var service = GetService(serviceType);
			if (service == null)
				throw new InvalidOperationException("No service for type '" + serviceType + "' has been registered.");
			return service;
		}

		public object GetKeyedService(Type serviceType, object serviceKey)
		{
			return HostKeyed(serviceType, serviceKey) ?? (inner as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey);
		}

		public object GetRequiredKeyedService(Type serviceType, object serviceKey)
		{
			var service = GetKeyedService(serviceType, serviceKey);
			if (service == null)
				throw new InvalidOperationException("No service for type '" + serviceType + "' and key '" + serviceKey + "' has been registered.");
			return service;
		}

		public bool IsService(Type serviceType)
		{
			if (serviceType == typeof(IServiceProvider))
				return true;
			return (inner.GetService(typeof(IServiceProviderIsService)) as IServiceProviderIsService)?.IsService(serviceType) ?? false;
		}

		public bool IsKeyedService(Type serviceType, object serviceKey)
		{
			if (HostKeyed(serviceType, serviceKey) != null)
				return true;
			return (inner.GetService(typeof(IServiceProviderIsKeyedService)) as IServiceProviderIsKeyedService)?.IsKeyedService(serviceType, serviceKey) ?? false;
		}
	}
}
