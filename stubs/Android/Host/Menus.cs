// Part of the Android stand-in: options, popup and action-mode menus.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Android.Host
{
	sealed class HostMenu : Java.Lang.Object, IMenu
	{
		internal readonly List<HostMenuItem> Items = new List<HostMenuItem>();

		public IMenuItem Add(ICharSequence title) => Add(0, 0, 0, title);
		public IMenuItem Add(int groupId, int itemId, int order, string title) => Add(groupId, itemId, order, new Java.Lang.String(title));

		/// <summary>
		/// groupId and order are ignored in this stub, so items keep the order they were added in,
		/// unlike Android, which sorts a menu's items by their order value.
		/// </summary>
		IMenuItem Add(int groupId, int itemId, int order, ICharSequence title)
		{
			var item = new HostMenuItem(itemId, title);
			Items.Add(item);
			return item;
		}

		public void Clear() => Items.Clear();
		public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
	}

	sealed class HostMenuItem : Java.Lang.Object, IMenuItem
	{
		public HostMenuItem(int itemId, ICharSequence title)
		{
			ItemId = itemId;
			TitleFormatted = title;
		}

		public int ItemId { get; }
		public ICharSequence TitleFormatted { get; }
		public bool IsVisible { get; private set; } = true;
		public View ActionView { get; private set; }

		public IMenuItem SetVisible(bool visible)
		{
			IsVisible = visible;
			return this;
		}

		public IMenuItem SetActionView(View view)
		{
			ActionView = view;
			return this;
		}
	}

	sealed class HostActionMode : ActionMode
	{
		readonly ListView list;
		readonly HostMenu menu = new HostMenu();
		bool finished;

		public HostActionMode(Context context, ListView list)
		{
			this.list = list;
		}

		public override IMenu Menu => menu;
		public override string Title { get; set; }

		internal void Choose(IMenuItem item) => list.ChooseAction(item);

		public override void Finish()
		{
			if (finished)
				return;
			finished = true;
			list.OnActionModeFinished(this);
		}
	}
}
