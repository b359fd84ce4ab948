using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TemptaleApp.i18n;

/// <summary>
/// {i18n:Translate Key}: the text of a string resource in the current language; a key with no
/// text shows as the key itself, so a missing translation is visible rather than blank.
/// </summary>
[ContentProperty(nameof(Text))]
[AcceptEmptyServiceProvider]
public class TranslateExtension : IMarkupExtension<string>
{
	public string Text { get; set; }

	public string ProvideValue(IServiceProvider serviceProvider)
	{
		return GetTranslationValueFromKey(Text);
	}

	object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
	{
		return ProvideValue(serviceProvider);
	}

	public string GetTranslationValueFromKey(string key)
	{
		if (string.IsNullOrEmpty(key))
			return string.Empty;
		var culture = TemptaleApp.Resources.Resx.Resources.Culture ?? CultureInfo.CurrentUICulture;
		return TemptaleApp.Resources.Resx.Resources.ResourceManager.GetString(key, culture) ?? key;
	}
}
