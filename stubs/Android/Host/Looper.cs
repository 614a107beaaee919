// Part of the Android stand-in: the UI thread's message queue and its SynchronizationContext.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace Android.Host
{
	/// <summary>
	/// One queue of messages run on the thread that pumps it. Awaits resume through the context here, and
	/// async void methods count as outstanding until they complete, so a pump waits for them.
	/// </summary>
	public sealed class Looper
	{
		readonly Device device;
		readonly object gate = new object();
		readonly List<(long Due, long Seq, Action Action)> queue = new List<(long, long, Action)>();
		readonly Stopwatch clock = Stopwatch.StartNew();
		readonly UiSynchronizationContext context;
		long seq;
		int outstanding;
		bool dead;
		Thread thread;

		internal Looper(Device device)
		{
			this.device = device;
			context = new UiSynchronizationContext(this);
		}

		public bool IsUiThread => Thread.CurrentThread == thread;

		public void Post(Action action, long delayMillis)
		{
			lock (gate) {
				if (dead)
					return;
				queue.Add((clock.ElapsedMilliseconds + System.Math.Max(0, delayMillis), seq++, action));
				Monitor.PulseAll(gate);
			}
		}

		public void RunOnUiThread(Action action)
		{
			if (IsUiThread)
				action();
			else
				Post(action, 0);
		}

		internal void OperationStarted()
		{
			lock (gate)
				outstanding++;
		}

		internal void OperationCompleted()
		{
			lock (gate) {
				outstanding--;
				Monitor.PulseAll(gate);
			}
		}

		/// <summary>The process has died: nothing more runs here.</summary>
		internal void Kill()
		{
			lock (gate) {
				dead = true;
				queue.Clear();
				Monitor.PulseAll(gate);
			}
		}

		/// <summary>Runs messages on the calling thread until none is waiting and no async operation is open, or the limit passes.</summary>
		public void Pump(TimeSpan limit)
		{
			var previous = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext(context);
			thread = Thread.CurrentThread;
			var deadline = clock.ElapsedMilliseconds + (long)limit.TotalMilliseconds;
			try {
				while (true) {
					Action next;
					lock (gate) {
						if (dead)
							return;
						var now = clock.ElapsedMilliseconds;
						var due = queue.Where(m => m.Due <= now).OrderBy(m => m.Due).ThenBy(m => m.Seq).FirstOrDefault();
						if (due.Action == null) {
							if (queue.Count == 0 && outstanding <= 0 || now >= deadline)
								return;
							var wait = queue.Count > 0 ? System.Math.Min(queue.Min(m => m.Due) - now, deadline - now) : deadline - now;
							Monitor.Wait(gate, TimeSpan.FromMilliseconds(System.Math.Max(1, wait)));
							continue;
						}
						queue.Remove(due);
						next = due.Action;
					}
					device.Dispatch(next);
				}
			} finally {
				SynchronizationContext.SetSynchronizationContext(previous);
			}
		}

		sealed class UiSynchronizationContext : SynchronizationContext
		{
			readonly Looper looper;

			public UiSynchronizationContext(Looper looper)
			{
				this.looper = looper;
			}

			public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state), 0);

			public override void Send(SendOrPostCallback d, object state)
			{
				if (looper.IsUiThread) {
					d(state);
					return;
				}
				using var done = new ManualResetEventSlim();
				looper.Post(() => { try { d(state); } finally { done.Set(); } }, 0);
				done.Wait();
			}

			public override void OperationStarted() => looper.OperationStarted();
			public override void OperationCompleted() => looper.OperationCompleted();
			public override SynchronizationContext CreateCopy() => this;
		}
	}
}
