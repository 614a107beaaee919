/*
 * Record for one route. Apart from the numeric ID and the IS_PRIVATE flag, every value, dates
 * included, is kept as text.
 */
namespace ECO
{
	public class RouteItem
	{
		public long ID;
		public string DATE_START;
		public string DATE_END;
		public string DRIVING_TIME;
		public string DISTANCE;
		public string ADDRESS_START;
		public string ADDRESS_END;
		public string FUEL_COST;
		public string EVENTS;
		public string AVG_SPEED;
		public string AVG_FUEL_CONSUMPTION;
		public bool IS_PRIVATE;
		public string TAG;
		public string HEADER;
	}
}
