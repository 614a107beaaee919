// Stand-in of Android.Views: the view tree that the device lays out, draws into a transform-only canvas and
// prints; the inflater reads the app's layout and menu XML.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Util;
using Android.Views.Animations;
using Java.Lang;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}

	public enum WindowFeatures
	{
		IndeterminateProgress = 5
	}

	public class InflateException : RuntimeException
	{
		public InflateException(string message) : base(message)
		{
		}
	}

	public class View : Java.Lang.Object
	{
		readonly Dictionary<int, Java.Lang.Object> keyedTags = new Dictionary<int, Java.Lang.Object>();
		ViewGroup.LayoutParams layoutParameters;

		public View(Context context)
		{
			Context = context;
		}

		public View(Context context, IAttributeSet attrs) : this(context)
		{
			(attrs as XmlAttributes)?.ApplyTo(this);
		}

		public Context Context { get; }
		public int Id { get; set; } = -1;
		public ViewStates Visibility { get; set; }
		public ViewGroup Parent { get; internal set; }
		public int Width { get; internal set; }
		public bool Activated { get; set; }
		public Animation Animation { get; private set; }
		internal int BackgroundResource { get; private set; }
		/// <summary>A name for views that have no resource id, so the console can still reach them.</summary>
		internal string DebugName { get; set; }

		public ViewGroup.LayoutParams LayoutParameters {
			get => layoutParameters;
			set {
				layoutParameters = value;
				RequestLayout();
			}
		}

		public event EventHandler Click;

		internal bool HasClickHandlers => Click != null;

		public bool PerformClick()
		{
			if (Click == null)
				return false;
			Click(this, EventArgs.Empty);
			return true;
		}

		public void SetTag(int key, Java.Lang.Object tag)
		{
			if ((uint)key >> 24 < 2)
				throw new IllegalArgumentException("The key must be an application-specific resource id.");
			keyedTags[key] = tag;
		}

		public Java.Lang.Object GetTag(int key) => keyedTags.TryGetValue(key, out var tag) ? tag : null;

		public void SetBackgroundResource(int resid) => BackgroundResource = resid;
		public void SetBackgroundDrawable(Drawable background) => BackgroundResource = background?.ResourceId ?? 0;
		/// <summary>
		/// Padding is ignored here. Android's View stores it and uses it in measuring and drawing.
		/// </summary>
		public void SetPadding(int left, int top, int right, int bottom)
		{
		}

		/// <summary>
		/// The animation is only recorded and never runs. On Android, it plays and later ends.
		/// </summary>
		public void StartAnimation(Animation animation) => Animation = animation;
		public void ClearAnimation() => Animation = null;

		public void RequestLayout() => Device.Current?.RequestLayout();

		public virtual View FindViewById(int id) => Id == id ? this : null;
		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

		public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

		/// <summary>
		/// Only OnDraw runs here. Android's Draw also paints the background and draws the children.
		/// </summary>
		public void Draw(Canvas canvas) => OnDraw(canvas);

		protected virtual void OnDraw(Canvas canvas)
		{
		}

		/// <summary>Measures this view against its parent's width and lays out what it holds.</summary>
		internal virtual void Layout(int parentWidth)
		{
			var lp = LayoutParameters;
			Width = lp != null && lp.Width >= 0 ? lp.Width : parentWidth;
		}

		internal virtual IEnumerable<View> VisibleChildren => Enumerable.Empty<View>();
	}

	public class ViewGroup : View
	{
		internal readonly List<View> Children = new List<View>();

		public ViewGroup(Context context) : base(context)
		{
		}

		public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public int ChildCount => Children.Count;
		public View GetChildAt(int index) => index >= 0 && index < Children.Count ? Children[index] : null;

		public void AddView(View child) => AddView(child, -1);

		public void AddView(View child, LayoutParams @params)
		{
			child.LayoutParameters = @params;
			AddView(child, -1);
		}

		public virtual void AddView(View child, int index)
		{
			if (child.Parent != null)
				throw new IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters ??= GenerateDefaultLayoutParams();
			child.Parent = this;
			if (index < 0)
				Children.Add(child);
			else
				Children.Insert(index, child);
			RequestLayout();
		}

		public void RemoveView(View view)
		{
			if (Children.Remove(view))
				view.Parent = null;
			RequestLayout();
		}

		public void RemoveAllViews()
		{
			foreach (var child in Children)
				child.Parent = null;
			Children.Clear();
			RequestLayout();
		}

		internal virtual LayoutParams GenerateLayoutParams(int width, int height) => new LayoutParams(width, height);
		internal LayoutParams GenerateDefaultLayoutParams() => GenerateLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

		public override View FindViewById(int id)
		{
			if (Id == id)
				return this;
			foreach (var child in Children.ToArray()) {
				var found = child.FindViewById(id);
				if (found != null)
					return found;
			}
			return null;
		}

		internal override void Layout(int parentWidth)
		{
			base.Layout(parentWidth);
			foreach (var child in Children.ToArray())
				if (child.Visibility != ViewStates.Gone)
					child.Layout(Width);
		}

		internal override IEnumerable<View> VisibleChildren => Children.Where(c => c.Visibility == ViewStates.Visible);

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams(int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams(int width, int height) : base(width, height)
			{
			}
		}
	}

	public class LayoutInflater : Java.Lang.Object
	{
		LayoutInflater(Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public static LayoutInflater From(Context context) => new LayoutInflater(context);
		public static LayoutInflater FromContext(Context context) => From(context);

		public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

		public View Inflate(int resource, ViewGroup root, bool attachToRoot) =>
			Device.Current.ResourceTable.Inflate(resource, Context, root, attachToRoot);

		public interface IFactory
		{
			View OnCreateView(string name, Context context, IAttributeSet attrs);
		}
	}

	public interface IMenu
	{
		IMenuItem Add(ICharSequence title);
		IMenuItem Add(int groupId, int itemId, int order, string title);
		void Clear();
		IMenuItem FindItem(int id);
	}

	public interface IMenuItem
	{
		int ItemId { get; }
		ICharSequence TitleFormatted { get; }
		bool IsVisible { get; }
		View ActionView { get; }
		IMenuItem SetVisible(bool visible);
		IMenuItem SetActionView(View view);
	}

	public class MenuInflater : Java.Lang.Object
	{
		readonly Context context;

		internal MenuInflater(Context context)
		{
			this.context = context;
		}

		public void Inflate(int menuRes, IMenu menu) => Device.Current.ResourceTable.InflateMenu(menuRes, (HostMenu)menu);
	}

	public abstract class ActionMode : Java.Lang.Object
	{
		public abstract IMenu Menu { get; }
		public abstract string Title { get; set; }
		public abstract void Finish();

		public interface ICallback
		{
			bool OnActionItemClicked(ActionMode mode, IMenuItem item);
			bool OnCreateActionMode(ActionMode mode, IMenu menu);
			void OnDestroyActionMode(ActionMode mode);
			bool OnPrepareActionMode(ActionMode mode, IMenu menu);
		}
	}
}

namespace Android.Views.Animations
{
	public class Animation : Java.Lang.Object
	{
		internal Animation(int resourceId)
		{
			ResourceId = resourceId;
		}

		internal int ResourceId { get; }

		public class AnimationEndEventArgs : EventArgs
		{
		}
	}

	public static class AnimationUtils
	{
		public static Animation LoadAnimation(Context context, int id)
		{
			Device.Current.ResourceTable.NameOf(id);
			return new Animation(id);
		}
	}
}

namespace Java.Lang
{
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException(string message) : base(message)
		{
		}
	}
}
