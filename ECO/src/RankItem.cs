/*
 * One ranking entry; POSITION is both the displayed rank and the adapter's row id.
 */
namespace ECO
{
	public class RankItem
	{
		public long POSITION;
		public string NAME;
		public string ID;
		public string ECO;
	}
}
