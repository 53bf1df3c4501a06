/*
 * Checks ADictionary and Settings against real files in a temporary folder made for each test.
 * Load wraps the background loading: it subscribes to LoadingCompelete, starts Load and blocks
 * until the event gives the word count, so tests read the words only after they are in memory. The
 * cases cover a UTF-8 file with a byte order mark, a missing file, adding words and reloading
 * them, and a settings round trip.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Laitner_Box.ADictionary;
using Laitner_Box.Properties;
using Xunit;

namespace LeitnerBox.Tests
{
    public class DictionaryTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Loads the dictionary as MainForm does and returns the count that LoadingCompelete gives.
        /// </summary>
        internal static int Load(ADictionary dictionary)
        {
            int count = -1;
            ManualResetEvent done = new ManualResetEvent(false);
            // The event is raised on a thread-pool thread, and the ManualResetEvent hands control
            // back to the test thread.
            dictionary.LoadingCompelete += WordsCount => { count = WordsCount; done.Set(); };
            dictionary.Load();
            Assert.True(done.WaitOne(20000));
            return count;
        }

        [Fact]
        public void FileWithByteOrderMarkLoads()
        {
            string path = Path.Combine(folder, "LeitnerBoxDB.lbdb");
            // Encoding.UTF8 writes a byte order mark first, so if the mark were read as text the
            // first word would not equal "book".
            File.WriteAllText(path, "book^@^ketab\npen^@^ghalam\n", Encoding.UTF8);
            ADictionary dictionary = new ADictionary(path);

            Assert.Equal(2, Load(dictionary));
            Assert.Equal("book", dictionary[0].Word);
            Assert.Equal("ghalam", dictionary["pen"].Meaning);
            Assert.Contains(dictionary.GetRandomWord().Word, new[] { "book", "pen" });
        }

        [Fact]
        public void NoFileGivesAnEmptyDictionary()
        {
            Assert.Equal(0, Load(new ADictionary(Path.Combine(folder, "LeitnerBoxDB.lbdb"))));
        }

        [Fact]
        public void AddedWordIsKeptInTheFileOnce()
        {
            string path = Path.Combine(folder, "LeitnerBoxDB.lbdb");
            File.WriteAllText(path, "book^@^ketab\n", Encoding.UTF8);
            ADictionary dictionary = new ADictionary(path);
            Load(dictionary);

            Assert.True(dictionary.AddWord("pen", "ghalam"));
            // A second "pen" is refused, and so is an empty word, so the file keeps a single pen
            // line.
            Assert.False(dictionary.AddWord("pen", "khodkar"));
            Assert.False(dictionary.AddWord("", "hich"));

            ADictionary reloaded = new ADictionary(path);
            // Getting two words on reload shows that AddWord appended exactly one line after the
            // original.
            Assert.Equal(2, Load(reloaded));
            Assert.Equal("ghalam", reloaded["pen"].Meaning);
        }

        [Fact]
        public void SettingsComeBackFromTheFile()
        {
            string path = Path.Combine(folder, "Settings.xml");
            new Settings { IsRemembererActive = true, RemembererTimeout = 30 }.Save(path);

            Settings settings = Settings.Load(path);
            Assert.True(settings.IsRemembererActive);
            Assert.Equal(30, settings.RemembererTimeout);
        }
    }
}
