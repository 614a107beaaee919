using Android.Views;
using Android.Widget;

namespace ECO
{
	/// <summary>
	/// Modal multi-select on the trip list: the tags of EcoApp.Tags are offered as actions and the
	/// chosen tag's id is handed to the listener, which marks the checked trips.
	/// </summary>
	public class MultipleChoiceListener : Java.Lang.Object, AbsListView.IMultiChoiceModeListener
	{
		public interface ISelectedActionListener
		{
			void selectedAction (long action_id);

			void enableSelection ();

			void disableSelection ();
		}

		private ListView _list;
		private ISelectedActionListener _listener;
		private MainActivity _activity;

		public MultipleChoiceListener (ListView list, ISelectedActionListener listener, MainActivity activity)
		{
			_list = list;
			_listener = listener;
			_activity = activity;
		}

		public bool OnCreateActionMode (ActionMode mode, IMenu menu)
		{
			for (int i = 0; i < EcoApp.Tags.Count; i++) {
				menu.Add (0, (int)EcoApp.Tags [i].ID, i, EcoApp.Tags [i].NAME);
			}
			_listener.enableSelection ();
			return true;
		}

		public bool OnPrepareActionMode (ActionMode mode, IMenu menu)
		{
			return false;
		}

		public bool OnActionItemClicked (ActionMode mode, IMenuItem item)
		{
			_listener.selectedAction (item.ItemId);
			return true;
		}

		public void OnDestroyActionMode (ActionMode mode)
		{
			_listener.disableSelection ();
		}

		public void OnItemCheckedStateChanged (ActionMode mode, int position, long id, bool @checked)
		{
			mode.Title = _list.CheckedItemCount.ToString ();
		}
	}
}
