namespace ECO
{
	/// <summary>
	/// Start (S) and end (E) points of a trip, as the LOC field of the trip details.
	/// </summary>
	public class EcoLocation
	{
		public PolylineDecoder.Location S;
		public PolylineDecoder.Location E;
	}
}
