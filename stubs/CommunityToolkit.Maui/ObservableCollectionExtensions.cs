// Stand-in for CommunityToolkit.Maui.Core.Extensions.ObservableCollectionExtensions (CommunityToolkit.Maui package).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CommunityToolkit.Maui.Core.Extensions
{
	public static class ObservableCollectionExtensions
	{
		public static ObservableCollection<TSource> ToObservableCollection<TSource>(this IEnumerable<TSource> source)
		{
			if (source == null)
				throw new ArgumentNullException(nameof(source));
			return new ObservableCollection<TSource>(source);
		}
	}
}
