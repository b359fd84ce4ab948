// Stand-in for Android's main thread (its Looper) as MAUI sees it through IDispatcher and
// MainThread: one thread runs the app's UI work in order; work posted from other threads and
// the continuations of awaits started on it are queued and run there. The host pumps the queue
// until the app has nothing more to do (RunUntilIdle).
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Maui.Dispatching;

namespace Microsoft.Maui.Headless
{
	public sealed class HeadlessLooper : SynchronizationContext
	{
		readonly Queue<(SendOrPostCallback callback, object state)> queue = new Queue<(SendOrPostCallback, object)>();
		readonly AutoResetEvent posted = new AutoResetEvent(false);
		int pendingDelayed;

		public HeadlessLooper(Thread thread)
		{
			Thread = thread;
		}

		/// <summary>The app's main thread.</summary>
		public Thread Thread { get; }

		public bool IsMainThread => System.Threading.Thread.CurrentThread == Thread;

		/// <summary>Exceptions the app's work threw on the main thread (as Android would crash on, here kept and printed).</summary>
		public List<Exception> Errors { get; } = new List<Exception>();

		/// <summary>Called with each exception as it is caught.</summary>
		public Action<Exception> OnError { get; set; }

		public override void Post(SendOrPostCallback d, object state)
		{
			lock (queue)
				queue.Enqueue((d, state));
			posted.Set();
		}

		public override void Send(SendOrPostCallback d, object state)
		{
			if (IsMainThread)
			{
				d(state);
				return;
			}
			using var done = new ManualResetEventSlim();
			Exception error = null;
			Post(_ =>
			{
				try { d(state); }
				catch (Exception e) { error = e; }
				finally { done.Set(); }
			}, null);
			done.Wait();
			if (error != null)
				throw error;
		}

		public override SynchronizationContext CreateCopy() => this;

		/// <summary>Runs the action after the delay; until then the looper counts as busy (short UI delays, not timers).</summary>
		public void PostDelayed(TimeSpan delay, Action action)
		{
			Interlocked.Increment(ref pendingDelayed);
			System.Threading.Tasks.Task.Delay(delay < TimeSpan.Zero ? TimeSpan.Zero : delay).ContinueWith(_ =>
			{
				Post(__ =>
				{
					Interlocked.Decrement(ref pendingDelayed);
					action();
				}, null);
			});
		}

		bool RunOne()
		{
			(SendOrPostCallback callback, object state) item;
			lock (queue)
			{
				if (queue.Count == 0)
					return false;
				item = queue.Dequeue();
			}
			var previous = Current;
			SetSynchronizationContext(this);
			try
			{
				item.callback(item.state);
			}
			catch (Exception e)
			{
				Errors.Add(e);
				OnError?.Invoke(e);
			}
			finally
			{
				SetSynchronizationContext(previous);
			}
			return true;
		}

		/// <summary>
		/// Runs the queued work on this (the main) thread until nothing has arrived for the quiet
		/// time and no short delayed work is pending, or until the longest time has passed.
		/// </summary>
		public void RunUntilIdle(TimeSpan quiet, TimeSpan longest)
		{
			if (!IsMainThread)
				throw new InvalidOperationException("The looper runs on the app's main thread only.");
			var end = DateTime.UtcNow + longest;
			while (DateTime.UtcNow < end)
			{
				while (RunOne())
				{
					if (DateTime.UtcNow >= end)
						return;
				}
				if (!posted.WaitOne(quiet) && Volatile.Read(ref pendingDelayed) == 0)
				{
					lock (queue)
						if (queue.Count == 0)
							return;
				}
			}
		}

		/// <summary>Runs work on the main thread and pumps until the given task is done (or the longest time has passed).</summary>
		public void RunUntil(Func<bool> done, TimeSpan longest)
		{
			var end = DateTime.UtcNow + longest;
			while (!done() && DateTime.UtcNow < end)
			{
				if (!RunOne())
					posted.WaitOne(TimeSpan.FromMilliseconds(20));
			}
		}
	}

	/// <summary>MAUI's dispatcher on the host's main thread.</summary>
	public sealed class HeadlessDispatcher : IDispatcher
	{
		readonly HeadlessLooper looper;

		public HeadlessDispatcher(HeadlessLooper looper)
		{
			this.looper = looper;
		}

		public bool IsDispatchRequired => !looper.IsMainThread;

		public bool Dispatch(Action action)
		{
			looper.Post(_ => action(), null);
			return true;
		}

		public bool DispatchDelayed(TimeSpan delay, Action action)
		{
			looper.PostDelayed(delay, action);
			return true;
		}

		public IDispatcherTimer CreateTimer() => new HeadlessDispatcherTimer(looper);
	}

	/// <summary>A dispatcher timer whose ticks run on the host's main thread.</summary>
	public sealed class HeadlessDispatcherTimer : IDispatcherTimer
	{
		readonly HeadlessLooper looper;
		Timer timer;

		public HeadlessDispatcherTimer(HeadlessLooper looper)
		{
			this.looper = looper;
		}

		public TimeSpan Interval { get; set; }

		public bool IsRepeating { get; set; } = true;

		public bool IsRunning => timer != null;

		public event EventHandler Tick;

		public void Start()
		{
			Stop();
			var period = Interval <= TimeSpan.Zero ? TimeSpan.FromMilliseconds(1) : Interval;
			timer = new Timer(_ => looper.Post(__ =>
			{
				if (timer == null)
					return;
				if (!IsRepeating)
					Stop();
				Tick?.Invoke(this, EventArgs.Empty);
			}, null), null, period, IsRepeating ? period : Timeout.InfiniteTimeSpan);
		}

		public void Stop()
		{
			timer?.Dispose();
			timer = null;
		}
	}

	/// <summary>Gives MAUI the host's dispatcher, on whichever thread asks (MAUI objects made off the main thread still dispatch to it).</summary>
	public sealed class HeadlessDispatcherProvider : IDispatcherProvider
	{
		readonly HeadlessDispatcher dispatcher;

		public HeadlessDispatcherProvider(HeadlessDispatcher dispatcher)
		{
			this.dispatcher = dispatcher;
		}

		public IDispatcher GetForCurrentThread() => dispatcher;
	}
}
