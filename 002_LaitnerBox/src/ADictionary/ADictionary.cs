using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Laitner_Box.ADictionary
{
	/// <summary>
	/// the words of a Leitner box dictionary file, UTF-8 text with one "word^@^meaning" line a word
	/// as the converter writes it
	/// </summary>
	public class ADictionary
	{
		/// <summary>
		/// separates the word from its meaning on a line
		/// </summary>
		private const string separator="^@^";
		private string dbpath;
		private List<ADicWord> words=new List<ADicWord>();
		private Random random=new Random();

		public delegate void eloadingdictionarycomplete(int WordsCount);
		/// <summary>
		/// raised from the loading thread when Load has read the file
		/// </summary>
		public event eloadingdictionarycomplete LoadingCompelete;

		/// <param name="dbPath">path to the dictionary file, which need not exist yet</param>
		public ADictionary(string dbPath)
		{
			dbpath=dbPath;
		}

		public int WordsCount
		{
			get { return words.Count; }
		}

		public ADicWord this[int index]
		{
			get { return words[index]; }
		}

		/// <summary>
		/// the word with this text, or null
		/// </summary>
		public ADicWord this[string word]
		{
			get { return words.Find(w => w.Word==word); }
		}

		/// <summary>
		/// matches ReadWords so that BeginInvoke can run it on a thread-pool thread
		/// </summary>
		private delegate void readwords();

		/// <summary>
		/// reads the file in the background and raises LoadingCompelete when done;
		/// with no file the dictionary stays empty
		/// </summary>
		public void Load()
		{
			readwords read=new readwords(ReadWords);
			read.BeginInvoke(new AsyncCallback(loadingcomplete),null);
		}

		private void ReadWords()
		{
			List<ADicWord> loaded=new List<ADicWord>();
			if(File.Exists(dbpath))
			{
				foreach(string line in File.ReadAllLines(dbpath,Encoding.UTF8))
				{
					int at=line.IndexOf(separator);
					if(at>=0)
						loaded.Add(new ADicWord(line.Substring(0,at),line.Substring(at+separator.Length)));
				}
			}
			words=loaded;
		}

		private void loadingcomplete(IAsyncResult result)
		{
			if(LoadingCompelete!=null)
				LoadingCompelete(WordsCount);
		}

		/// <summary>
		/// adds the word and appends its line to the file
		/// </summary>
		/// <returns>false, adding nothing, for an empty word or one the dictionary holds</returns>
		public bool AddWord(string word,string meaning)
		{
			if(string.IsNullOrEmpty(word) || this[word]!=null)
				return false;
			File.AppendAllText(dbpath,word+separator+meaning+Environment.NewLine,Encoding.UTF8);
			words.Add(new ADicWord(word,meaning));
			return true;
		}

		/// <summary>
		/// empties the words in memory; the file is left to the caller
		/// </summary>
		public void Clear()
		{
			words.Clear();
		}

		public ADicWord GetRandomWord()
		{
			return words[random.Next(words.Count)];
		}
	}
}
