// Stand-in for Android itself as far as a MAUI app sees it: it starts the application and the
// launcher activity, drives their lifecycle (sleep, resume, back, a new intent), runs the main
// thread, puts a plain handler on each page shown (and tells it it appeared), and delivers the
// user's touches: a tap on a text or AutomationId, typing into an entry. Runs and tests use it
// (see example/AndroidHost).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Runtime;
using Microsoft.Maui.Controls;

namespace Microsoft.Maui.Headless
{
	public static class AndroidHost
	{
		/// <summary>The app's private folder (preferences, files, cache). Set before starting.</summary>
		public static string DataDirectory { get; set; } = Path.Combine(Environment.CurrentDirectory, "androidhost-data");

		/// <summary>The app's package files (what Android reads from the APK's assets: the app's Resources/Raw).</summary>
		public static string PackageFilesDirectory { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources", "Raw");

		/// <summary>The Android version the phone runs (DeviceInfo.Version).</summary>
		public static Version AndroidVersion { get; set; } = new Version(14, 0);

		/// <summary>How long the main thread must stay without work before the app counts as settled.</summary>
		public static TimeSpan QuietTime { get; set; } = TimeSpan.FromMilliseconds(300);

		/// <summary>The longest the host waits for the app to settle after one event.</summary>
		public static TimeSpan LongestWait { get; set; } = TimeSpan.FromSeconds(30);

		public static HeadlessLooper Looper { get; private set; }

		public static MauiApplication Application { get; private set; }

		/// <summary>The activity in front (Platform.CurrentActivity).</summary>
		public static Activity Activity { get; internal set; }

		/// <summary>Pages shown over the window's own (popups of a popup library): the run gives them, top last.</summary>
		public static Func<IEnumerable<Page>> OverlayPages { get; set; }

		/// <summary>Asked first on a back press (a popup library closing its top popup); true when handled.</summary>
		public static List<Func<bool>> BackHandlers { get; } = new List<Func<bool>>();

		/// <summary>Intents the app started (Context.StartActivity): no activity answers them here.</summary>
		public static List<Intent> StartedActivities { get; } = new List<Intent>();

		/// <summary>
		/// Called when the platform services are in place, before the app is built: a run or test
		/// puts here what an earlier session of the app left (its preferences, its files).
		/// </summary>
		public static Action OnPlatformReady { get; set; }

		/// <summary>Told of each exception the app's main-thread work throws.</summary>
		public static Action<Exception> OnError { get; set; }

		static Page shownPage;

		internal static HeadlessLooper EnsureLooper()
		{
			if (Looper == null || Looper.Thread != Thread.CurrentThread)
			{
				Looper = new HeadlessLooper(Thread.CurrentThread) { OnError = e => OnError?.Invoke(e) };
				SynchronizationContext.SetSynchronizationContext(Looper);
			}
			return Looper;
		}

		internal static void RecordStartedActivity(Context context, Intent intent)
		{
			lock (StartedActivities)
				StartedActivities.Add(intent);
			HostEssentials.Record("activity", intent.ToString());
		}

		/// <summary>Android starts the app's process: creates the application through the runtime's constructor and calls OnCreate.</summary>
		public static TApplication StartApplication<TApplication>() where TApplication : MauiApplication
		{
			Looper = null;
			EnsureLooper();
			HostDialogs.Reset();
			HostEssentials.ResetRecords();
			lock (StartedActivities)
				StartedActivities.Clear();
			shownPage = null;
			Activity = null;
			Directory.CreateDirectory(DataDirectory);
			// Android's MyDocuments is the app's files folder (Environment reads XDG_DOCUMENTS_DIR here).
			Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Directory.CreateDirectory(Path.Combine(DataDirectory, "files")).FullName);
			var type = typeof(TApplication);
			var runtimeConstructor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
			var app = runtimeConstructor != null
				? (TApplication)runtimeConstructor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer })
				: (TApplication)Activator.CreateInstance(type, nonPublic: true);
			Application = app;
			Run(app.OnCreate);
			return app;
		}

		/// <summary>The launcher starts the main activity: created, started, resumed.</summary>
		public static TActivity StartActivity<TActivity>() where TActivity : Activity, new()
		{
			var activity = new TActivity { Intent = new Intent("android.intent.action.MAIN") };
			Activity = activity;
			Run(() => activity.PerformCreate(null));
			Run(activity.PerformStart);
			Run(activity.PerformResume);
			return activity;
		}

		/// <summary>The user leaves the app (home button): the activity pauses and stops.</summary>
		public static void Sleep()
		{
			var activity = RequireActivity();
			Run(activity.PerformPause);
			Run(activity.PerformStop);
		}

		/// <summary>The user comes back to the app: the activity restarts, starts and resumes.</summary>
		public static void Resume()
		{
			var activity = RequireActivity();
			Run(activity.PerformRestart);
			Run(activity.PerformResume);
		}

		/// <summary>An intent for the running activity (an NFC tag, for instance).</summary>
		public static void DeliverIntent(Intent intent)
		{
			var activity = RequireActivity();
			Run(() => activity.PerformNewIntent(intent));
		}

		/// <summary>The back button. Returns false when the app closed (nothing handled it).</summary>
		public static bool Back()
		{
			var activity = RequireActivity();
			bool handled = false;
			Run(() =>
			{
				foreach (var handler in BackHandlers.ToList())
					if (handler())
					{
						handled = true;
						return;
					}
				activity.OnBackPressed();
			});
			if (handled || !activity.IsFinishing)
				return true;
			Run(activity.PerformPause);
			Run(activity.PerformStop);
			Run(activity.PerformDestroy);
			return false;
		}

		/// <summary>Queues the answer to the next dialog.</summary>
		public static void Answer(string button) => HostDialogs.Enqueue(button);

		static Activity RequireActivity() => Activity ?? throw new InvalidOperationException("No activity is running.");

		/// <summary>Runs an action on the main thread and lets the app settle.</summary>
		public static void Run(Action action)
		{
			var looper = EnsureLooper();
			looper.Post(_ => action(), null);
			Settle();
		}

		/// <summary>Runs the main thread until the app has nothing more to do, showing each page that comes to the front.</summary>
		public static void Settle()
		{
			var looper = EnsureLooper();
			var end = DateTime.UtcNow + LongestWait;
			do
			{
				looper.RunUntilIdle(QuietTime, end - DateTime.UtcNow);
			}
			while (ShowFrontPage() && DateTime.UtcNow < end);
		}

		// ---- what is on the screen ----

		public static Controls.Window Window => (Activity as MauiAppCompatActivity)?.Window as Controls.Window;

		/// <summary>The page in front: the top modal page, else the Shell's or navigation page's current page, else the window's page.</summary>
		public static Page CurrentPage
		{
			get
			{
				var window = Window;
				if (window?.Page == null)
					return null;
				var modal = window.Page.Navigation.ModalStack.LastOrDefault();
				if (modal != null)
					return Innermost(modal);
				return Innermost(window.Page);
			}
		}

		static Page Innermost(Page page)
		{
			switch (page)
			{
				case Shell shell:
					var content = shell.CurrentItem?.CurrentItem?.CurrentItem;
					if (content != null && shell.CurrentItem.CurrentItem.Navigation.NavigationStack.Count <= 1)
						return ((IShellContentController)content).GetOrCreateContent();
					return shell.CurrentPage ?? (content != null ? ((IShellContentController)content).GetOrCreateContent() : null);
				case NavigationPage navigation:
					return navigation.CurrentPage == null ? navigation : Innermost(navigation.CurrentPage);
				case FlyoutPage flyout:
					return flyout.Detail == null ? flyout : Innermost(flyout.Detail);
				case TabbedPage tabs:
					return tabs.CurrentPage == null ? tabs : Innermost(tabs.CurrentPage);
				default:
					return page;
			}
		}

		/// <summary>The Shell's route now shown ("//..." for its items, then pushed routes), or null without a Shell.</summary>
		public static string CurrentRoute => (Window?.Page as Shell)?.CurrentState?.Location?.ToString();

		/// <summary>The popups shown over the page, top last.</summary>
		public static IReadOnlyList<Page> Overlays => OverlayPages?.Invoke()?.Where(p => p != null).ToList() ?? new List<Page>();

		// Gives the page in front a handler and its Appearing (and the one it replaced its
		// Disappearing), as Android's MAUI head does when a page's view is attached. Returns true
		// when a page came to the front.
		static bool ShowFrontPage()
		{
			var window = Window;
			if (window == null)
				return false;
			EnsureHandler(window.Page);
			var page = CurrentPage;
			if (page == null || page == shownPage)
				return false;
			var previous = shownPage;
			shownPage = page;
			EnsureHandler(page);
			if (previous != null)
				Invoke(previous, "SendDisappearing");
			Invoke(page, "SendAppearing");
			return true;
		}

		static void EnsureHandler(Page page)
		{
			if (page == null || page.Handler != null)
				return;
			var handler = new HeadlessViewHandler();
			var context = Window?.Handler?.MauiContext ?? Application?.ApplicationContext;
			if (context != null)
				handler.SetMauiContext(context);
			page.Handler = handler;
			// What the page was asked to do before it was shown (an alert) runs once it is loaded.
			var pending = typeof(Page).GetField("_pendingActions", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(page) as IList;
			if (pending != null && pending.Count > 0)
				typeof(Page).GetMethod("FlushPendingActions", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(page, new object[] { page, EventArgs.Empty });
		}

		static void Invoke(object target, string method)
		{
			target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, System.Type.EmptyTypes, null)?.Invoke(target, null);
		}

		// ---- touches ----

		static IEnumerable<Element> Roots()
		{
			foreach (var overlay in Overlays.Reverse())
				yield return overlay;
			var page = CurrentPage;
			if (page != null)
				yield return page;
		}

		/// <summary>Every element under the root, templated items (collection views) realized for their items.</summary>
		public static IEnumerable<Element> Descendants(Element root)
		{
			var stack = new Stack<Element>();
			stack.Push(root);
			while (stack.Count > 0)
			{
				var element = stack.Pop();
				yield return element;
				var children = new List<Element>();
				if (element is IVisualTreeElement tree)
					children.AddRange(tree.GetVisualChildren().OfType<Element>());
				if (element is Page page)
					children.AddRange(page.ToolbarItems);
				if (element is Label label && label.FormattedText != null)
					children.AddRange(label.FormattedText.Spans);
				if (element is ItemsView || element is ListView)
					children.AddRange(RealizeItems(element).Select(r => r.content));
				for (int i = children.Count - 1; i >= 0; i--)
					if (children[i] != null && !children.Skip(i + 1).Contains(children[i]))
						stack.Push(children[i]);
			}
		}

		static readonly Dictionary<Element, List<(object item, Element content)>> realized = new Dictionary<Element, List<(object, Element)>>();

		// A collection view draws its items from its template only on a screen; here each item is
		// made once from the template, bound to the item, and kept while the item is in the source.
		static List<(object item, Element content)> RealizeItems(Element view)
		{
			var source = view.GetType().GetProperty("ItemsSource")?.GetValue(view) as IEnumerable;
			var template = view.GetType().GetProperty("ItemTemplate")?.GetValue(view) as DataTemplate;
			var result = new List<(object, Element)>();
			if (source == null || template == null)
				return result;
			realized.TryGetValue(view, out var before);
			foreach (var item in source)
			{
				var kept = before?.FirstOrDefault(r => Equals(r.item, item));
				if (kept?.content != null)
				{
					result.Add(kept.Value);
					continue;
				}
				var chosen = template is DataTemplateSelector selector ? selector.SelectTemplate(item, view) : template;
				var content = chosen?.CreateContent();
				if (content is ViewCell cell)
					content = cell.View;
				if (content is Element element)
				{
					element.BindingContext = item;
					element.Parent = view;
					result.Add((item, element));
				}
			}
			realized[view] = result;
			return result;
		}

		static string TextOf(Element element)
		{
			switch (element)
			{
				case Button button:
					return button.Text;
				case Label label:
					return label.Text ?? label.FormattedText?.ToString();
				case Span span:
					return span.Text;
				case MenuItem menu:
					return menu.Text;
				case RadioButton radio:
					return radio.Content as string;
			}
			var property = element.GetType().GetProperty("Text", BindingFlags.Public | BindingFlags.Instance);
			return property?.PropertyType == typeof(string) ? property.GetValue(element) as string : null;
		}

		static bool Same(string a, string b) => a != null && b != null && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);

		static bool IsShown(Element element)
		{
			for (var e = element; e != null; e = e.Parent)
				if (e is VisualElement visual && !visual.IsVisible)
					return false;
			return true;
		}

		/// <summary>Finds the element shown with this AutomationId or text (popups first, then the page).</summary>
		public static Element Find(string textOrId)
		{
			foreach (var root in Roots())
			{
				var all = Descendants(root).Where(IsShown).ToList();
				var found = all.FirstOrDefault(e => e.AutomationId == textOrId)
					?? all.FirstOrDefault(e => Same(TextOf(e), textOrId))
					?? all.FirstOrDefault(e => TextOf(e)?.Trim().StartsWith(textOrId.Trim(), StringComparison.OrdinalIgnoreCase) == true);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>A tap on the element shown with this text or AutomationId: the nearest tappable element from it upwards acts.</summary>
		public static Element Tap(string textOrId)
		{
			var target = Find(textOrId) ?? throw new InvalidOperationException("Nothing shown has the text or AutomationId \"" + textOrId + "\" (page " + CurrentPage?.GetType().Name + ").");
			Run(() =>
			{
				for (var e = target; e != null; e = e.Parent)
				{
					// A list row with a clear, textless button laid over it: the finger lands on that button.
					if (e.Parent is ItemsView && e is Layout row && row.Children.OfType<Button>().FirstOrDefault(b => b.Opacity < 0.1 && string.IsNullOrEmpty(b.Text)) is Button overlay && overlay != target && Activate(overlay))
						return;
					if (Activate(e))
						return;
				}
				throw new InvalidOperationException("\"" + textOrId + "\" is shown but nothing there answers a tap.");
			});
			return target;
		}

		static bool Activate(Element element)
		{
			switch (element)
			{
				case Button button:
					if (!button.IsEnabled)
						throw new InvalidOperationException("Button \"" + button.Text + "\" is disabled.");
					((IButtonController)button).SendClicked();
					return true;
				case ImageButton imageButton:
					((IButtonController)imageButton).SendClicked();
					return true;
				case MenuItem menu:
					((IMenuItemController)menu).Activate();
					return true;
				case CheckBox checkBox:
					checkBox.IsChecked = !checkBox.IsChecked;
					return true;
				case Switch toggle:
					toggle.IsToggled = !toggle.IsToggled;
					return true;
				case RadioButton radio:
					radio.IsChecked = true;
					return true;
			}
			if (element is GestureElement gestures && gestures.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
			{
				foreach (var tap in gestures.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
					SendTapped(tap, element as View);
				return true;
			}
			if (element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
			{
				foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
					SendTapped(tap, view);
				return true;
			}
			if (element.Parent is ItemsView || element.Parent is ListView)
				return SelectItem(element.Parent, element.BindingContext);
			// A control of another library: its Command, else its Clicked/Tapped event.
			var command = element.GetType().GetProperty("Command", BindingFlags.Public | BindingFlags.Instance)?.GetValue(element) as ICommand;
			var parameter = element.GetType().GetProperty("CommandParameter", BindingFlags.Public | BindingFlags.Instance)?.GetValue(element);
			bool acted = false;
			foreach (var name in new[] { "Clicked", "Tapped" })
				acted |= RaiseEvent(element, name);
			if (command != null && command.CanExecute(parameter))
			{
				command.Execute(parameter);
				acted = true;
			}
			return acted;
		}

		static void SendTapped(TapGestureRecognizer tap, View view)
		{
			var send = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.NonPublic | BindingFlags.Instance);
			if (send != null && view != null)
			{
				send.Invoke(tap, new object[] { view, null });
				return;
			}
			if (tap.Command?.CanExecute(tap.CommandParameter) == true)
				tap.Command.Execute(tap.CommandParameter);
		}

		static bool RaiseEvent(object target, string name)
		{
			for (var type = target.GetType(); type != null; type = type.BaseType)
			{
				var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
				if (field?.GetValue(target) is Delegate handler)
				{
					var parameters = handler.Method.GetParameters();
					var args = parameters.Length == 2 ? Activator.CreateInstance(parameters[1].ParameterType.IsAbstract ? typeof(System.EventArgs) : parameters[1].ParameterType, nonPublic: true) : null;
					handler.DynamicInvoke(parameters.Length == 2 ? new[] { target, args } : new object[0]);
					return true;
				}
			}
			return false;
		}

		static bool SelectItem(Element view, object item)
		{
			switch (view)
			{
				case SelectableItemsView selectable:
					if (selectable.SelectionMode == SelectionMode.Multiple)
					{
						if (selectable.SelectedItems.Contains(item))
							selectable.SelectedItems.Remove(item);
						else
							selectable.SelectedItems.Add(item);
					}
					else
					{
						selectable.SelectedItem = item;
					}
					return true;
				case ListView list:
					list.SelectedItem = item;
					var tapped = typeof(ListView).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).FirstOrDefault(m => m.Name == "NotifyRowTapped" && m.GetParameters().Length == 3 && m.GetParameters()[0].ParameterType == typeof(int) && m.GetParameters()[1].ParameterType == typeof(int));
					var index = list.ItemsSource?.Cast<object>().ToList().IndexOf(item) ?? -1;
					if (tapped != null && index >= 0)
						tapped.Invoke(list, new object[] { 0, index, null });
					return true;
			}
			return false;
		}

		/// <summary>Typing into the entry shown with this AutomationId or placeholder (or inside a field with that hint).</summary>
		public static InputView Type(string idOrPlaceholder, string text)
		{
			InputView input = null;
			foreach (var root in Roots())
			{
				var all = Descendants(root).Where(IsShown).ToList();
				input = all.OfType<InputView>().FirstOrDefault(e => e.AutomationId == idOrPlaceholder || Same(e.Placeholder, idOrPlaceholder))
					?? all.Where(e => e.AutomationId == idOrPlaceholder || Same(HintOf(e), idOrPlaceholder))
						.Select(e => Descendants(e).OfType<InputView>().FirstOrDefault()).FirstOrDefault(e => e != null);
				if (input != null)
					break;
			}
			if (input == null)
				throw new InvalidOperationException("No entry shown has the AutomationId or placeholder \"" + idOrPlaceholder + "\" (page " + CurrentPage?.GetType().Name + ").");
			Run(() =>
			{
				// The touch moves the focus: the entry that had it loses it (its Unfocused runs).
				foreach (var other in Roots().SelectMany(Descendants).OfType<InputView>().Where(e => e != input && e.IsFocused).ToList())
					((Microsoft.Maui.IView)other).IsFocused = false;
				if (!input.Focus())
					((Microsoft.Maui.IView)input).IsFocused = true;
				input.Text = text;
			});
			return input;
		}

		static string HintOf(Element element)
		{
			foreach (var name in new[] { "Hint", "Placeholder" })
			{
				var property = element.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
				if (property?.PropertyType == typeof(string))
					return property.GetValue(element) as string;
			}
			return null;
		}
	}
}
