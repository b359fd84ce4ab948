// Stand-in for Microsoft.Maui.Controls.MessagingCenter (internal in MAUI 10): a working replacement
// that delivers Send to the callbacks registered with Subscribe until Unsubscribe, as MAUI's did.
// Subscribers are held weakly, as MAUI's were, so a page that is gone no longer receives messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Maui.Controls
{
	/// <summary>
	/// Only the static Send, Subscribe and Unsubscribe members are given here; MAUI's
	/// MessagingCenter also implements IMessagingCenter and exposes an instance through its static
	/// Instance property, which this stub does not have.
	/// </summary>
	public class MessagingCenter
	{
		sealed class Subscription
		{
			public WeakReference Subscriber;
			public object Source;
			public Action<object, object> Callback;
		}

		static readonly Dictionary<(string, Type, Type), List<Subscription>> subscriptions = new Dictionary<(string, Type, Type), List<Subscription>>();

		public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
		{
			if (sender == null)
				throw new ArgumentNullException(nameof(sender));
			Deliver(message, typeof(TSender), typeof(TArgs), sender, args);
		}

		public static void Send<TSender>(TSender sender, string message) where TSender : class
		{
			if (sender == null)
				throw new ArgumentNullException(nameof(sender));
			Deliver(message, typeof(TSender), null, sender, null);
		}

		public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback, TSender source = null) where TSender : class
		{
			if (callback == null)
				throw new ArgumentNullException(nameof(callback));
			Add(subscriber, message, typeof(TSender), typeof(TArgs), source, (s, a) => callback((TSender)s, (TArgs)a));
		}

		public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class
		{
			if (callback == null)
				throw new ArgumentNullException(nameof(callback));
			Add(subscriber, message, typeof(TSender), null, source, (s, a) => callback((TSender)s));
		}

		public static void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class
		{
			Remove(subscriber, message, typeof(TSender), typeof(TArgs));
		}

		public static void Unsubscribe<TSender>(object subscriber, string message) where TSender : class
		{
			Remove(subscriber, message, typeof(TSender), null);
		}

		static void Add(object subscriber, string message, Type senderType, Type argType, object source, Action<object, object> callback)
		{
			if (subscriber == null)
				throw new ArgumentNullException(nameof(subscriber));
			if (message == null)
				throw new ArgumentNullException(nameof(message));
			lock (subscriptions)
			{
				var key = (message, senderType, argType);
				if (!subscriptions.TryGetValue(key, out var list))
					subscriptions[key] = list = new List<Subscription>();
				list.Add(new Subscription { Subscriber = new WeakReference(subscriber), Source = source, Callback = callback });
			}
		}

		static void Remove(object subscriber, string message, Type senderType, Type argType)
		{
			if (subscriber == null)
				throw new ArgumentNullException(nameof(subscriber));
			lock (subscriptions)
			{
				var key = (message, senderType, argType);
				if (!subscriptions.TryGetValue(key, out var list))
					return;
				list.RemoveAll(s => !s.Subscriber.IsAlive || ReferenceEquals(s.Subscriber.Target, subscriber));
				if (list.Count == 0)
					subscriptions.Remove(key);
			}
		}

		static void Deliver(string message, Type senderType, Type argType, object sender, object args)
		{
			if (message == null)
				throw new ArgumentNullException(nameof(message));
			List<Subscription> targets;
			lock (subscriptions)
			{
				if (!subscriptions.TryGetValue((message, senderType, argType), out var list))
					return;
				list.RemoveAll(s => !s.Subscriber.IsAlive);
				targets = list.ToList();
			}
			foreach (var subscription in targets)
			{
				// A callback may unsubscribe others: deliver only to those still subscribed.
				bool stillSubscribed;
				lock (subscriptions)
					stillSubscribed = subscriptions.TryGetValue((message, senderType, argType), out var current) && current.Contains(subscription);
				if (!stillSubscribed || !subscription.Subscriber.IsAlive)
					continue;
				if (subscription.Source != null && !ReferenceEquals(subscription.Source, sender))
					continue;
				subscription.Callback(sender, args);
			}
		}
	}
}
