namespace ECO
{
	/// <summary>
	/// Implemented by the activity that holds LeftMenuFragment; the fragment asks it for the ranking.
	/// </summary>
	public interface RankListener
	{
		void DownloadRank ();
	}
}
