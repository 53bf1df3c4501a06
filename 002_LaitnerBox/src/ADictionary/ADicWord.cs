namespace Laitner_Box.ADictionary
{
	/// <summary>
	/// a word of the dictionary with its meaning
	/// </summary>
	public class ADicWord
	{
		public string Word { get; }
		public string Meaning { get; }

		public ADicWord(string word,string meaning)
		{
			Word=word;
			Meaning=meaning;
		}
	}
}
