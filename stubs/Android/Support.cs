// Stand-in of the Android Support Library v4 parts the app uses: support fragments and their activity,
// ViewPager and FragmentPagerAdapter (fragments tagged "android:switcher:{pager id}:{position}").
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Host;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Support.V4.App
{
	public class Fragment : HostedFragment
	{
		public FragmentActivity Activity => (FragmentActivity)HostActivity;

		public virtual void OnActivityResult(int requestCode, int resultCode, Intent data)
		{
		}

		internal override void DispatchActivityResult(int requestCode, int resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

		public void StartActivityForResult(Intent intent, int requestCode)
		{
			if (HostActivity == null)
				throw new IllegalStateException("Fragment " + GetType().Name + " not attached to Activity");
			Device.Current.StartActivity(intent, HostActivity, requestCode, this);
		}
	}

	public class FragmentActivity : Android.App.Activity
	{
		internal readonly FragmentHost SupportFragments;
		FragmentManager supportFragmentManager;

		public FragmentActivity()
		{
			SupportFragments = new FragmentHost(this);
		}

		public FragmentManager SupportFragmentManager => supportFragmentManager ??= new FragmentManager(SupportFragments);

		internal override IEnumerable<FragmentHost> FragmentHosts => new[] { AppFragments, SupportFragments };
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly FragmentHost host;

		internal FragmentManager(FragmentHost host)
		{
			this.host = host;
		}

		public FragmentTransaction BeginTransaction() => new FragmentTransaction(host);
		public Fragment FindFragmentByTag(string tag) => host.FindByTag(tag) as Fragment;
		public Fragment FindFragmentById(int id) => host.FindById(id) as Fragment;
		public bool ExecutePendingTransactions() => host.ExecutePending();
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentHost host;
		readonly List<Action> ops = new List<Action>();

		internal FragmentTransaction(FragmentHost host)
		{
			this.host = host;
		}

		public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
		{
			ops.Add(() => host.Add(containerViewId, fragment, tag));
			return this;
		}

		public FragmentTransaction Replace(int containerViewId, Fragment fragment)
		{
			ops.Add(() => host.Replace(containerViewId, fragment, null));
			return this;
		}

		public int Commit() => host.Commit(ops);
	}

	/// <summary>Each page is a fragment added to the pager's manager under its switcher tag, found again by that tag.</summary>
	public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		readonly FragmentManager fragmentManager;
		FragmentTransaction current;

		protected FragmentPagerAdapter(FragmentManager fm)
		{
			fragmentManager = fm;
		}

		public abstract Fragment GetItem(int position);

		public virtual long GetItemId(int position) => position;

		public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
		{
			current ??= fragmentManager.BeginTransaction();
			var name = "android:switcher:" + container.Id + ":" + GetItemId(position);
			var fragment = fragmentManager.FindFragmentByTag(name);
			if (fragment == null) {
				fragment = GetItem(position);
				current.Add(container.Id, fragment, name);
			}
			return fragment;
		}

		public override void FinishUpdate(ViewGroup container)
		{
			if (current == null)
				return;
			current.Commit();
			current = null;
			fragmentManager.ExecutePendingTransactions();
		}

		public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
	}
}

namespace Android.Support.V4.View
{
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }

		public virtual ICharSequence GetPageTitleFormatted(int position) => null;

		public abstract Java.Lang.Object InstantiateItem(ViewGroup container, int position);

		public virtual void FinishUpdate(ViewGroup container)
		{
		}

		public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);
	}

	/// <summary>Pages are instantiated when the pager is first laid out, the current one and those within the offscreen limit.</summary>
	public class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		int currentItem;
		readonly Dictionary<int, Java.Lang.Object> items = new Dictionary<int, Java.Lang.Object>();
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();

		public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public PagerAdapter Adapter {
			get => adapter;
			set {
				// A new adapter drops the old items without calling the old adapter. The real
				// pager first destroys them through the old adapter.
				adapter = value;
				items.Clear();
				currentItem = 0;
				RequestLayout();
			}
		}

		/// <summary>
		/// Values below 1 are kept here and only treated as 1 in Layout. The real setter stores 1
		/// in their place.
		/// </summary>
		public int OffscreenPageLimit { get; set; } = 1;

		public int CurrentItem {
			get => currentItem;
			set {
				// Out-of-range values are ignored here. The real pager clamps them, so -1 selects
				// page 0 and Count selects the last page.
				if (adapter == null || value < 0 || value >= adapter.Count || value == currentItem)
					return;
				currentItem = value;
				RequestLayout();
				foreach (var listener in listeners.ToArray())
					listener.OnPageSelected(value);
			}
		}

		public void SetOnPageChangeListener(IOnPageChangeListener listener)
		{
			listeners.Clear();
			if (listener != null)
				listeners.Add(listener);
		}

		internal override void Layout(int parentWidth)
		{
			if (adapter != null) {
				var wanted = Enumerable.Range(0, adapter.Count)
					.Where(p => System.Math.Abs(p - currentItem) <= System.Math.Max(1, OffscreenPageLimit) && !items.ContainsKey(p)).ToArray();
				if (wanted.Length > 0) {
					foreach (var position in wanted)
						items[position] = adapter.InstantiateItem(this, position);
					adapter.FinishUpdate(this);
				}
			}
			base.Layout(parentWidth);
		}

		internal override IEnumerable<Android.Views.View> VisibleChildren {
			get {
				if (adapter == null || !items.TryGetValue(currentItem, out var item))
					return Enumerable.Empty<Android.Views.View>();
				return Children.Where(c => c.Visibility == ViewStates.Visible && adapter.IsViewFromObject(c, item));
			}
		}

		public interface IOnPageChangeListener
		{
			void OnPageScrollStateChanged(int state);
			void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected(int position);
		}
	}
}

namespace Android.Support.V4.Widget
{
	public class DrawerLayout : ViewGroup
	{
		public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}
}
