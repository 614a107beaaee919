/*
 * Alarm record; AlarmsAdapter turns TYPE into text and icon, IS_READ into a marker.
 */
namespace ECO
{
	public class AlarmItem
	{
		public long ID;
		public int TYPE;
		public string DESC;
		public string DATE;
		public bool IS_READ;
	}
}
