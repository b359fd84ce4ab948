// Stand-in for CommunityToolkit.Maui.Behaviors (IconTintColorBehavior, StatusBarBehavior),
// CommunityToolkit.Maui.Core.StatusBarStyle and CommunityToolkit.Maui.Core.Platform.StatusBar
// (CommunityToolkit.Maui package). No platform draws here: the tint is kept on the behavior and its
// view, and the status bar's colour and style are kept in StatusBar for the host run to read.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Platform;

namespace CommunityToolkit.Maui.Core
{
	public enum StatusBarStyle
	{
		Default,
		LightContent,
		DarkContent
	}
}

namespace CommunityToolkit.Maui.Core.Platform
{
	public static class StatusBar
	{
		public static Color Color { get; private set; }

		public static StatusBarStyle Style { get; private set; }

		public static void SetColor(Color color) => Color = color;

		public static void SetStyle(StatusBarStyle style) => Style = style;
	}
}

namespace CommunityToolkit.Maui.Behaviors
{
	/// <summary>Tints the icon of the Image or ImageButton it is attached to.</summary>
	public class IconTintColorBehavior : Behavior<View>
	{
		public static readonly BindableProperty TintColorProperty =
			BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(IconTintColorBehavior), null);

		public Color TintColor
		{
			get => (Color)GetValue(TintColorProperty);
			set => SetValue(TintColorProperty, value);
		}

		/// <summary>The view whose icon this behavior tints.</summary>
		public View View { get; private set; }

		protected override void OnAttachedTo(View bindable)
		{
			base.OnAttachedTo(bindable);
			View = bindable;
			// A behavior bound in XAML takes its binding context from its view, as the toolkit's does.
			BindingContext = bindable.BindingContext;
			bindable.BindingContextChanged += OnViewBindingContextChanged;
		}

		protected override void OnDetachingFrom(View bindable)
		{
			bindable.BindingContextChanged -= OnViewBindingContextChanged;
			View = null;
			base.OnDetachingFrom(bindable);
		}

		void OnViewBindingContextChanged(object sender, System.EventArgs e) => BindingContext = ((BindableObject)sender).BindingContext;
	}

	/// <summary>Sets the status bar's colour and style while its page is shown.</summary>
	public class StatusBarBehavior : Behavior<Page>
	{
		public static readonly BindableProperty StatusBarColorProperty =
			BindableProperty.Create(nameof(StatusBarColor), typeof(Color), typeof(StatusBarBehavior), Colors.Transparent, propertyChanged: OnStatusBarChanged);

		public static readonly BindableProperty StatusBarStyleProperty =
			BindableProperty.Create(nameof(StatusBarStyle), typeof(StatusBarStyle), typeof(StatusBarBehavior), StatusBarStyle.Default, propertyChanged: OnStatusBarChanged);

		Page page;

		public Color StatusBarColor
		{
			get => (Color)GetValue(StatusBarColorProperty);
			set => SetValue(StatusBarColorProperty, value);
		}

		public StatusBarStyle StatusBarStyle
		{
			get => (StatusBarStyle)GetValue(StatusBarStyleProperty);
			set => SetValue(StatusBarStyleProperty, value);
		}

		protected override void OnAttachedTo(Page bindable)
		{
			base.OnAttachedTo(bindable);
			page = bindable;
			bindable.Appearing += OnPageAppearing;
		}

		protected override void OnDetachingFrom(Page bindable)
		{
			bindable.Appearing -= OnPageAppearing;
			page = null;
			base.OnDetachingFrom(bindable);
		}

		void OnPageAppearing(object sender, System.EventArgs e) => Apply();

		static void OnStatusBarChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var behavior = (StatusBarBehavior)bindable;
			if (behavior.page != null)
				behavior.Apply();
		}

		void Apply()
		{
			StatusBar.SetColor(StatusBarColor);
			StatusBar.SetStyle(StatusBarStyle);
		}
	}
}
