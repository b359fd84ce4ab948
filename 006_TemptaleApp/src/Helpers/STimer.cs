using System;
using System.Threading;

namespace TemptaleApp.Helpers
{
	/// <summary>
	/// A repeating timer that calls its action every interval from Start until Stop. Starting it
	/// again restarts the interval.
	/// </summary>
	public class STimer
	{
		readonly TimeSpan interval;
		readonly Action callback;
		Timer timer;

		public STimer(TimeSpan interval, Action callback)
		{
			this.interval = interval;
			this.callback = callback;
		}

		public bool IsRunning => timer != null;

		public void Start()
		{
			Stop();
			timer = new Timer(_ => callback?.Invoke(), null, interval, interval);
		}

		public void Stop()
		{
			timer?.Dispose();
			timer = null;
		}
	}
}
