/*
 * Adds an AboutFile setting to a page configuration and raises the base class notification only
 * when the new value differs ordinally.
 */
using System;
using System.ComponentModel;

namespace TemptaleApp.Models.Config
{
	public class AboutPageConfig : PageConfig
	{
		string aboutFile;
		public string AboutFile
		{
			get { return aboutFile; }
			set
			{
				if (string.Equals(aboutFile, value, StringComparison.Ordinal))
					return;

				aboutFile = value;
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(AboutFile)));
			}
		}
	}
}
