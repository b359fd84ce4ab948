// Stand-in for the platform handlers MAUI's Android head puts on the application, the window and
// each page shown: plain handlers whose platform object is a plain object (nothing is drawn). A
// page with a handler counts as shown (platform-enabled), which MAUI's alerts need.
using System;
using Microsoft.Maui.Handlers;

namespace Microsoft.Maui.Headless
{
	public sealed class HeadlessElementHandler<T> : ElementHandler<T, object> where T : class, IElement
	{
		public HeadlessElementHandler() : base(new PropertyMapper<T, HeadlessElementHandler<T>>(), null)
		{
		}

		protected override object CreatePlatformElement() => new object();
	}

	public sealed class HeadlessViewHandler : ViewHandler<IView, object>
	{
		public HeadlessViewHandler() : base(new PropertyMapper<IView, HeadlessViewHandler>(), null)
		{
		}

		protected override object CreatePlatformView() => new object();
	}
}
