namespace ECO
{
	/// <summary>
	/// A trip tag; ID 0 and -1 are the app's own "all" and "without tags" entries.
	/// </summary>
	public class Tag
	{
		public long ID;
		public string NAME;
	}
}
