// Stand-in of Android.Widget: the views keep what the code sets; lists and spinners draw their rows through
// the adapter when the device lays them out.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Host;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
	public enum ChoiceMode
	{
		None = 0,
		Single = 1,
		Multiple = 2,
		MultipleModal = 3
	}

	public class TextView : View
	{
		ICharSequence text = new Java.Lang.String(string.Empty);

		public TextView(Context context) : base(context)
		{
		}

		public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			var value = (attrs as XmlAttributes)?.Text;
			if (value != null)
				Text = value;
		}

		public string Text {
			get => text.ToString();
			set => text = new Java.Lang.String(value);
		}

		public ICharSequence TextFormatted {
			get => text;
			set => text = value ?? new Java.Lang.String(string.Empty);
		}

		public Typeface Typeface { get; private set; }
		internal Color? TextColor { get; private set; }

		/// <summary>
		/// The style argument is ignored in this stub and only the typeface is kept, unlike
		/// Android, where this overload also applies the requested bold or italic style.
		/// </summary>
		public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;
		public void SetTextColor(Color color) => TextColor = color;
		public void SetText(int resid) => Text = Context.GetString(resid);
		/// <summary>
		/// Empty in this stub, so the size and unit are ignored, whereas Android converts the size
		/// by the given unit and resizes the text.
		/// </summary>
		public void SetTextSize(ComplexUnitType unit, float size)
		{
		}
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context)
		{
		}

		public Button(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context)
		{
		}

		public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context)
		{
		}

		public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		internal int ImageResource { get; private set; }
		/// <summary>The address an image loader was asked to show here.</summary>
		internal string ImageUri { get; set; }

		/// <summary>
		/// Only records the resource id in this stub, whereas Android loads that drawable and
		/// displays it.
		/// </summary>
		public void SetImageResource(int resId) => ImageResource = resId;
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context) : base(context)
		{
		}

		public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context)
		{
		}

		public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context)
		{
		}

		public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView(Context context) : base(context)
		{
		}

		public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView(Context context) : base(context)
		{
		}

		public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context)
		{
		}

		public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		internal override ViewGroup.LayoutParams GenerateLayoutParams(int width, int height) => new LayoutParams(width, height);

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height)
			{
			}

			public LayoutParams(int width, int height, float weight) : base(width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }
		}
	}

	public interface IAdapter
	{
		int Count { get; }
		Java.Lang.Object GetItem(int position);
		long GetItemId(int position);
		View GetView(int position, View convertView, ViewGroup parent);
		void RegisterDataSetObserver(DataSetObserver observer);
		void UnregisterDataSetObserver(DataSetObserver observer);
	}

	public interface IListAdapter : IAdapter
	{
	}

	public interface ISpinnerAdapter : IAdapter
	{
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		readonly List<DataSetObserver> observers = new List<DataSetObserver>();

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem(int position);
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public void RegisterDataSetObserver(DataSetObserver observer) => observers.Add(observer);
		public void UnregisterDataSetObserver(DataSetObserver observer) => observers.Remove(observer);

		public void NotifyDataSetChanged()
		{
			foreach (var observer in observers.ToArray())
				observer.OnChanged();
		}
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		internal void RaiseItemClick(int position, long id) => ItemClick?.Invoke(this, new ItemClickEventArgs(position, id));
		internal void RaiseItemSelected(int position, long id) => ItemSelected?.Invoke(this, new ItemSelectedEventArgs(position, id));

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs(int position, long id)
			{
				Position = position;
				Id = id;
			}

			public int Position { get; }
			public long Id { get; }
		}

		public class ItemSelectedEventArgs : ItemClickEventArgs
		{
			public ItemSelectedEventArgs(int position, long id) : base(position, id)
			{
			}
		}

		/// <summary>Marks the view for a new layout whenever its adapter's data changes.</summary>
		internal sealed class Observer : DataSetObserver
		{
			readonly Action changed;

			public Observer(Action changed)
			{
				this.changed = changed;
			}

			public override void OnChanged() => changed();
		}
	}

	public abstract class AbsListView : AdapterView
	{
		protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public interface IMultiChoiceModeListener : ActionMode.ICallback
		{
			void OnItemCheckedStateChanged(ActionMode mode, int position, long id, bool @checked);
		}
	}

	public class ListView : AbsListView
	{
		IListAdapter adapter;
		readonly Observer observer;
		bool dirty;
		ChoiceMode choiceMode;
		SparseBooleanArray checkStates;
		IMultiChoiceModeListener multiChoiceListener;
		HostActionMode actionMode;

		public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			observer = new Observer(() => { dirty = true; RequestLayout(); });
		}

		public IListAdapter Adapter {
			get => adapter;
			set {
				adapter?.UnregisterDataSetObserver(observer);
				adapter = value;
				adapter?.RegisterDataSetObserver(observer);
				Children.Clear();
				dirty = true;
				RequestLayout();
			}
		}

		public bool ItemsCanFocus { get; set; }
		public int DividerHeight { get; set; }

		public ChoiceMode ChoiceMode {
			get => choiceMode;
			set {
				choiceMode = value;
				actionMode?.Finish();
				if (value != ChoiceMode.None)
					checkStates ??= new SparseBooleanArray();
			}
		}

		public SparseBooleanArray CheckedItemPositions => choiceMode == ChoiceMode.None ? null : checkStates;

		public int CheckedItemCount {
			get {
				if (checkStates == null)
					return 0;
				int count = 0;
				for (int i = 0; i < checkStates.Size(); i++)
					if (checkStates.ValueAt(i))
						count++;
				return count;
			}
		}

		public void SetMultiChoiceModeListener(IMultiChoiceModeListener listener) => multiChoiceListener = listener;

		public void ClearChoices()
		{
			checkStates?.Clear();
			dirty = true;
		}

		/// <summary>
		/// Empty in this stub, whereas Android moves the list's selection to the first item after
		/// any header views.
		/// </summary>
		public void SetSelectionAfterHeaderView()
		{
		}

		internal bool IsItemChecked(int position) => checkStates != null && checkStates.Get(position);

		/// <summary>A tap on a row: it toggles the row while the selection mode runs, otherwise it clicks the item.</summary>
		internal void PerformItemClick(int position)
		{
			CheckPosition(position);
			if (actionMode != null) {
				SetItemChecked(position, !IsItemChecked(position));
				return;
			}
			RaiseItemClick(position, adapter.GetItemId(position));
		}

		/// <summary>A long press starts the modal selection through the multi-choice listener and checks the row.</summary>
		internal void PerformLongPress(int position)
		{
			CheckPosition(position);
			if (choiceMode != ChoiceMode.MultipleModal || actionMode != null || multiChoiceListener == null)
				return;
			var mode = new HostActionMode(Context, this);
			if (!multiChoiceListener.OnCreateActionMode(mode, mode.Menu))
				return;
			actionMode = mode;
			Device.Current.FindActivity(Context).ActionMode = mode;
			multiChoiceListener.OnPrepareActionMode(mode, mode.Menu);
			SetItemChecked(position, true);
		}

		internal void ChooseAction(IMenuItem item) => multiChoiceListener?.OnActionItemClicked(actionMode, item);

		void SetItemChecked(int position, bool value)
		{
			checkStates.Put(position, value);
			dirty = true;
			multiChoiceListener?.OnItemCheckedStateChanged(actionMode, position, adapter.GetItemId(position), value);
			if (CheckedItemCount == 0)
				actionMode?.Finish();
		}

		internal void OnActionModeFinished(HostActionMode mode)
		{
			if (mode != actionMode)
				return;
			multiChoiceListener?.OnDestroyActionMode(mode);
			actionMode = null;
			var activity = Device.Current.FindActivity(Context);
			if (activity != null && activity.ActionMode == mode)
				activity.ActionMode = null;
			ClearChoices();
		}

		void CheckPosition(int position)
		{
			if (adapter == null || position < 0 || position >= adapter.Count)
				throw new ArgumentOutOfRangeException(nameof(position), $"no row {position} in a list of {adapter?.Count ?? 0}");
		}

		internal override void Layout(int parentWidth)
		{
			Width = LayoutParameters != null && LayoutParameters.Width >= 0 ? LayoutParameters.Width : parentWidth;
			if (dirty && adapter != null) {
				dirty = false;
				var old = Children.ToArray();
				Children.Clear();
				// Every row from 0 to Count - 1 is built on each refresh, reusing the old child at
				// the same index as the convert view, whereas Android builds only the rows that
				// fit on screen and recycles views as they scroll.
				for (int i = 0; i < adapter.Count; i++) {
					var row = adapter.GetView(i, i < old.Length ? old[i] : null, this);
					row.Parent = this;
					row.LayoutParameters ??= GenerateDefaultLayoutParams();
					row.Activated = IsItemChecked(i);
					Children.Add(row);
				}
			}
			foreach (var row in Children.ToArray())
				if (row.Visibility != ViewStates.Gone)
					row.Layout(Width);
		}
	}

	public class Spinner : AdapterView
	{
		ISpinnerAdapter adapter;
		readonly Observer observer;
		int selected = -1;
		int notified = -1;
		bool dirty;

		public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			observer = new Observer(() => { dirty = true; RequestLayout(); });
		}

		public ISpinnerAdapter Adapter {
			get => adapter;
			set {
				adapter?.UnregisterDataSetObserver(observer);
				adapter = value;
				adapter?.RegisterDataSetObserver(observer);
				selected = adapter != null && adapter.Count > 0 ? 0 : -1;
				notified = -1;
				Children.Clear();
				dirty = true;
				RequestLayout();
			}
		}

		public int SelectedItemPosition => selected;

		public void SetSelection(int position)
		{
			if (adapter == null || position < 0 || position >= adapter.Count)
				throw new ArgumentOutOfRangeException(nameof(position), $"no item {position} in a spinner of {adapter?.Count ?? 0}");
			selected = position;
			dirty = true;
			RequestLayout();
		}

		/// <summary>Draws the chosen item and, after layout, tells the listener when the selection changed.</summary>
		internal override void Layout(int parentWidth)
		{
			Width = LayoutParameters != null && LayoutParameters.Width >= 0 ? LayoutParameters.Width : parentWidth;
			if (dirty && adapter != null && selected >= 0) {
				dirty = false;
				var row = adapter.GetView(selected, Children.FirstOrDefault(), this);
				row.Parent = this;
				row.LayoutParameters ??= GenerateDefaultLayoutParams();
				Children.Clear();
				Children.Add(row);
				if (notified != selected) {
					notified = selected;
					int position = selected;
					Device.Current.Looper.Post(() => RaiseItemSelected(position, adapter.GetItemId(position)), 0);
				}
			}
			foreach (var child in Children.ToArray())
				child.Layout(Width);
		}
	}

	public class PopupMenu : Java.Lang.Object
	{
		readonly Context context;

		/// <summary>
		/// The anchor is ignored in this stub, whereas Android shows the popup next to that view.
		/// </summary>
		public PopupMenu(Context context, View anchor)
		{
			this.context = context;
			Menu = new HostMenu();
		}

		public IMenu Menu { get; }
		public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

		public void Show() => Device.Current.FindActivity(context).Popup = this;

		public void Dismiss()
		{
			var activity = Device.Current.FindActivity(context);
			if (activity?.Popup == this)
				activity.Popup = null;
		}

		internal void Choose(IMenuItem item)
		{
			Dismiss();
			MenuItemClick?.Invoke(this, new MenuItemClickEventArgs(true, item));
		}

		public class MenuItemClickEventArgs : EventArgs
		{
			public MenuItemClickEventArgs(bool handled, IMenuItem item)
			{
				Handled = handled;
				Item = item;
			}

			public bool Handled { get; set; }
			public IMenuItem Item { get; }
		}
	}

	public class RemoteViews : Java.Lang.Object
	{
		internal readonly Dictionary<int, string> Texts = new Dictionary<int, string>();

		/// <summary>
		/// The package name is ignored in this stub, whereas Android keeps it to find and inflate
		/// the layout from that package.
		/// </summary>
		public RemoteViews(string packageName, int layoutId)
		{
			Device.Current.ResourceTable.NameOf(layoutId);
		}

		public void SetTextViewText(int viewId, string text) => Texts[viewId] = text;
	}
}
