/*
 * Aggregate payload holding an eco summary, routes, tags and two flags.
 */
using System.Collections.Generic;

namespace ECO
{
	public class ResponseData
	{
		public EcoItem ECO;
		public List<RouteItem> ROUTES;
		public List<Tag> TAGS;
		public bool ON_ROUTE;
		public bool MONITOR;
	}
}
