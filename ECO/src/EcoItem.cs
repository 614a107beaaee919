/*
 * Plain data record for an eco-driving summary, carried in ResponseData. The index, event count,
 * time, distance and route count are strings; the seven category values and seven C_-prefixed
 * companions are integers.
 */
namespace ECO
{
	public class EcoItem
	{
		public string ECO_DRIVING_INDEX;
		public int ECO_DRIVING_INDEX_CHANGE;
		public string EVENT_COUNT;
		public string DRIVING_TIME;
		public string DISTANCE;
		public string ROUTES_COUNT;

		public int ACCELERATION;
		public int BRAKING;
		public int CURVE;
		public int SPEED;
		public int IDLING;
		public int WEARINESS;
		public int RPM;
		public int C_ACC;
		public int C_BR;
		public int C_CUR;
		public int C_SP;
		public int C_RPM;
		public int C_IDL;
		public int C_W;


	}
}
