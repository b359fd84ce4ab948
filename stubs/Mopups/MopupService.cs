// Stand-in for Mopups.Services.MopupService (Mopups package): the one popup navigation of the app,
// keeping a real stack of the popups shown (newest last), as Mopups does over the platform window.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Mopups.Interfaces;
using Mopups.Pages;

namespace Mopups.Services
{
	public class MopupService : IPopupNavigation
	{
		static readonly Lazy<MopupService> instance = new Lazy<MopupService>(() => new MopupService());

		public static IPopupNavigation Instance => instance.Value;

		internal static MopupService Current => instance.Value;

		readonly List<PopupPage> stack = new List<PopupPage>();

		public IReadOnlyList<PopupPage> PopupStack
		{
			get { lock (stack) return stack.ToArray(); }
		}

		public Task PushAsync(PopupPage page, bool animate = true)
		{
			if (page == null)
				throw new ArgumentNullException(nameof(page));
			lock (stack)
			{
				if (stack.Contains(page))
					throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before to push it again");
				stack.Add(page);
			}
			// A popup lives over the application's window: it finds the app's resources through it.
			if (page.Parent == null && Application.Current != null)
				page.Parent = Application.Current;
			page.SendAppearingToPopup();
			return Task.CompletedTask;
		}

		public Task PopAsync(bool animate = true)
		{
			PopupPage page;
			lock (stack)
			{
				if (stack.Count == 0)
					throw new InvalidOperationException("No Page in PopupStack");
				page = stack[stack.Count - 1];
			}
			return RemovePageAsync(page, animate);
		}

		internal Task RemovePageAsync(PopupPage page, bool animate = true)
		{
			lock (stack)
			{
				if (!stack.Remove(page))
					throw new InvalidOperationException("The page has not been pushed yet or has been removed already");
			}
			page.SendDisappearingToPopup();
			if (page.Parent == Application.Current)
				page.Parent = null;
			return Task.CompletedTask;
		}
	}
}
