using System;
using System.Globalization;

namespace ECO
{
	public class GoogleMapGenerator
	{
		/// <summary>
		/// Static map picture of a trip: start and end markers and the route drawn from its encoded
		/// polyline. The 640x300 size keeps the 0.46875 ratio the trip screen gives the picture.
		/// </summary>
		public static string GetGoogleMapUrl (PolylineDecoder.Location start, PolylineDecoder.Location end, string polyline)
		{
			return string.Format (CultureInfo.InvariantCulture,
				"http://maps.googleapis.com/maps/api/staticmap?size=640x300&markers=color:green|label:S|{0},{1}&markers=color:red|label:E|{2},{3}&path=weight:5|color:0xff0000ff|enc:{4}&sensor=false",
				start.Latitude, start.Longitude, end.Latitude, end.Longitude, Uri.EscapeDataString (polyline ?? string.Empty));
		}
	}
}
