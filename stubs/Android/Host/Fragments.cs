// Part of the Android stand-in: the fragment machinery shared by platform and support fragments.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Host
{
	public enum ActivityState
	{
		Initial,
		Created,
		Started,
		Resumed,
		Paused,
		Stopped,
		Destroyed
	}

	/// <summary>What platform and support fragments share: their lifecycle calls and the host they live in.</summary>
	public abstract class HostedFragment : Java.Lang.Object
	{
		internal Activity HostActivity { get; set; }
		internal View HostView { get; set; }
		internal int ContainerId { get; set; }
		internal string Tag { get; set; }
		internal ActivityState State { get; set; }

		public bool RetainInstance { get; set; }
		public View View => HostView;

		public Android.Content.Res.Resources Resources {
			get {
				if (HostActivity == null)
					throw new Java.Lang.IllegalStateException("Fragment " + GetType().Name + " not attached to Activity");
				return HostActivity.Resources;
			}
		}

		public string GetString(int resId) => Resources.GetString(resId);

		public virtual void OnAttach(Activity activity)
		{
		}

		public virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

		public virtual void OnActivityCreated(Bundle savedInstanceState)
		{
		}

		public virtual void OnStart()
		{
		}

		public virtual void OnResume()
		{
		}

		public virtual void OnPause()
		{
		}

		public virtual void OnStop()
		{
		}

		public virtual void OnDestroyView()
		{
		}

		public virtual void OnDestroy()
		{
		}

		public virtual void OnDetach()
		{
		}

		internal virtual void DispatchActivityResult(int requestCode, int resultCode, Intent data)
		{
		}
	}

	/// <summary>One activity's fragments: committed transactions run at the activity's start or from the queue.</summary>
	public sealed class FragmentHost
	{
		readonly Activity activity;
		readonly List<HostedFragment> fragments = new List<HostedFragment>();
		readonly List<List<Action>> pending = new List<List<Action>>();

		internal FragmentHost(Activity activity)
		{
			this.activity = activity;
		}

		internal IEnumerable<HostedFragment> Fragments => fragments;

		internal int Commit(List<Action> ops)
		{
			pending.Add(ops);
			Device.Current.Looper.Post(() => ExecutePending(), 0);
			// This returns the number of queued transactions, unlike Android, whose commit gives a
			// back-stack id, or a negative number when the transaction was not added to the back
			// stack.
			return pending.Count;
		}

		internal bool ExecutePending()
		{
			if (pending.Count == 0 || activity.State == ActivityState.Destroyed)
				return false;
			while (pending.Count > 0) {
				var ops = pending[0];
				pending.RemoveAt(0);
				foreach (var op in ops)
					op();
			}
			return true;
		}

		internal HostedFragment FindByTag(string tag) => fragments.LastOrDefault(f => f.Tag == tag);
		internal HostedFragment FindById(int id) => fragments.LastOrDefault(f => f.ContainerId == id);

		internal void Add(int containerId, HostedFragment fragment, string tag)
		{
			// Adding a fragment that is already held is silently ignored here, unlike Android,
			// which throws IllegalStateException.
			if (fragments.Contains(fragment))
				return;
			var container = containerId == 0 ? null : activity.FindViewById(containerId) as ViewGroup;
			if (containerId != 0 && container == null)
				throw new Java.Lang.IllegalArgumentException("No view found for id 0x" + containerId.ToString("x") + " for fragment " + fragment.GetType().Name);
			fragment.HostActivity = activity;
			fragment.ContainerId = containerId;
			fragment.Tag = tag;
			fragments.Add(fragment);
			fragment.OnAttach(activity);
			// Saved state is always null in this stub because fragments are never restored,
			// whereas Android passes the saved bundle when it recreates one.
			fragment.OnCreate(null);
			var view = fragment.OnCreateView(activity.LayoutInflater, container, null);
			fragment.HostView = view;
			if (view != null && container != null)
				container.AddView(view);
			fragment.OnActivityCreated(null);
			fragment.State = ActivityState.Created;
			if (activity.State == ActivityState.Started || activity.State == ActivityState.Resumed || activity.State == ActivityState.Paused)
				Bring(fragment, ActivityState.Started);
			if (activity.State == ActivityState.Resumed)
				Bring(fragment, ActivityState.Resumed);
		}

		internal void Replace(int containerId, HostedFragment fragment, string tag)
		{
			foreach (var old in fragments.Where(f => f.ContainerId == containerId && f != fragment).ToArray())
				Remove(old);
			Add(containerId, fragment, tag);
		}

		internal void Remove(HostedFragment fragment)
		{
			if (!fragments.Remove(fragment))
				return;
			Bring(fragment, ActivityState.Destroyed);
		}

		internal void MoveTo(ActivityState state)
		{
			foreach (var fragment in fragments.ToArray())
				Bring(fragment, state);
		}

		static void Bring(HostedFragment f, ActivityState target)
		{
			switch (target) {
			case ActivityState.Started:
				if (f.State == ActivityState.Created || f.State == ActivityState.Stopped) {
					f.OnStart();
					f.State = ActivityState.Started;
				}
				break;
			case ActivityState.Resumed:
				if (f.State == ActivityState.Started || f.State == ActivityState.Paused) {
					f.OnResume();
					f.State = ActivityState.Resumed;
				}
				break;
			case ActivityState.Paused:
				if (f.State == ActivityState.Resumed) {
					f.OnPause();
					f.State = ActivityState.Paused;
				}
				break;
			case ActivityState.Stopped:
				Bring(f, ActivityState.Paused);
				if (f.State == ActivityState.Paused || f.State == ActivityState.Started) {
					f.OnStop();
					f.State = ActivityState.Stopped;
				}
				break;
			case ActivityState.Destroyed:
				if (f.State == ActivityState.Destroyed)
					return;
				Bring(f, ActivityState.Stopped);
				f.OnDestroyView();
				f.HostView?.Parent?.RemoveView(f.HostView);
				f.OnDestroy();
				f.OnDetach();
				f.State = ActivityState.Destroyed;
				break;
			}
		}
	}
}
