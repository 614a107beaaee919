/*
 * Loads a word-of-the-day XML feed and copies the first channel item's title, description and link
 * into a WordEntry. Any failure, such as a network error or a missing element, yields an entry
 * titled "Error" that holds the exception message. Callers therefore always receive an object.
 */
using System;
using System.Xml.Linq;

 
namespace ECO
{
	class WordEntry
	{
		public WordEntry()
		{
			// Fields start empty rather than null, so the link stays empty on the error path.
			Title = string.Empty;
			Description = string.Empty;
			Link = string.Empty;
		}

		public string Title { get; set; }

		public string Description { get; set; }

		public string Link { get; set; }

		public static WordEntry GetWordOfTheDay()
		{
			WordEntry word = new WordEntry ();

			try
			{
				string wotdUrl = "http://toolserver.org/~enwikt/wotd/";

				XDocument wordOfTheDay = XDocument.Load(wotdUrl);

				XElement wotd = wordOfTheDay.Root.Element("channel").Element("item");

				word.Title = wotd.Element("title").Value;
				word.Description = wotd.Element("description").Value;
				word.Link = wotd.Element("link").Value;

				// Keeps the trimmed text after the first colon, so "Word: foo" becomes "foo". If
				// there is no colon, IndexOf returns -1 and the whole title is kept.
				word.Title = word.Title.Substring(word.Title.IndexOf(':')+1).Trim();

			}
			catch (Exception e)
			{
				word.Title = "Error";
				word.Description = e.Message;
			}

			return word;
		}
	}
}
