/*
 * Driver fields from a login reply, copied onto EcoApp.
 */
namespace ECO
{
	public class DriverData
	{
		public int DRIVER_ID;
		public string NAME;
		public bool MONITOR;
	}
}
