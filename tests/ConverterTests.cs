/*
 * Runs DBConverter end to end on a small SQLite file, which the OleDb classes open as the Access
 * database, using a fresh temporary folder for each test. Convert starts ConvertAsync and blocks
 * until the completed, canceled or error event fires, and turns that event into a string the tests
 * compare. The tests check the written word^@^meaning lines, that ADictionary loads them, that
 * engine errors reach ProgressError, that a failed run releases the output file, and that
 * StopConverting ends a run with a cancel.
 */
using System;
using System.IO;
using System.Threading;
using Access_DB_To_LaitnerB_DB.DBConverter;
using Mono.Data.Sqlite;
using Xunit;

namespace LeitnerBox.Tests
{
    public class ConverterTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder, and Dispose
        /// deletes it.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly DBConverter converter = new DBConverter();

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Makes an SQLite file, which the engine stand-in opens as the Access database, with a
        /// table "words" of the given word and meaning pairs.
        /// </summary>
        private string MakeDatabase(params string[] pairs)
        {
            // The file has an .mdb name but holds an SQLite database.
            string path = Path.Combine(folder, "words.mdb");
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                new SqliteCommand("CREATE TABLE words (english TEXT, persian TEXT)", connection).ExecuteNonQuery();
                // The pairs alternate word and meaning, so an odd count would read past the end at
                // pairs[i + 1].
                for (int i = 0; i < pairs.Length; i += 2)
                {
                    SqliteCommand insert = new SqliteCommand("INSERT INTO words VALUES (@word, @meaning)", connection);
                    insert.Parameters.AddWithValue("@word", pairs[i]);
                    insert.Parameters.AddWithValue("@meaning", pairs[i + 1]);
                    insert.ExecuteNonQuery();
                }
            }
            return path;
        }

        /// <summary>
        /// Starts the conversion as MainForm does and waits for the event that ends it.
        /// </summary>
        private string Convert(string database, string table, string output)
        {
            string outcome = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // Each call adds handlers to the shared converter, so each test calls Convert once.
            converter.ProgressCompleted += () => { outcome = "completed"; done.Set(); };
            converter.ProgressCancel += () => { outcome = "canceled"; done.Set(); };
            converter.ProgressError += message => { outcome = "error: " + message; done.Set(); };
            converter.ConvertAsync(database, "", table, output);
            // Waits up to 20 seconds, so a run that raises none of the three events fails the test
            // instead of hanging.
            Assert.True(done.WaitOne(20000));
            return outcome;
        }

        [Fact]
        public void TableConvertsToOneLineARow()
        {
            int found = -1;
            converter.ProgressStart += count => found = count;
            string output = Path.Combine(folder, "out.lbdb");

            // The word is trimmed, so "  book " becomes "book", while the meaning keeps its
            // trailing space as "ketab ".
            Assert.Equal("completed", Convert(MakeDatabase("  book ", "ketab ", "pen", "ghalam"), "words", output));
            // ProgressStart passes the row count, which is the two pairs here.
            Assert.Equal(2, found);
            Assert.Equal(new[] { "book^@^ketab ", "pen^@^ghalam" }, File.ReadAllLines(output));
        }

        [Fact]
        public void ConverterOutputLoadsIntoTheLeitnerBox()
        {
            string output = Path.Combine(folder, "LeitnerBoxDB.lbdb");
            Convert(MakeDatabase("book ", "ketab", "pen", "ghalam"), "words", output);

            Laitner_Box.ADictionary.ADictionary dictionary = new Laitner_Box.ADictionary.ADictionary(output);
            // The trailing space of "book " must be gone from the file, or the lookup by "book"
            // would return null.
            Assert.Equal(2, DictionaryTests.Load(dictionary));
            Assert.Equal("ketab", dictionary["book"].Meaning);
        }

        [Fact]
        public void MissingTableRaisesTheEngineError()
        {
            string outcome = Convert(MakeDatabase("book", "ketab"), "nothere", Path.Combine(folder, "out.lbdb"));

            Assert.StartsWith("error: ", outcome);
            // SQLite's own wording for the missing table appears inside the message.
            Assert.Contains("no such table: nothere", outcome);
        }

        [Fact]
        public void RowErrorReleasesTheOutputFile()
        {
            string output = Path.Combine(folder, "out.lbdb");

            // The null meaning in the second row is expected to end the run with an error.
            Assert.StartsWith("error: ", Convert(MakeDatabase("book", "ketab", "pen", null), "words", output));
            // Opening with FileShare.None throws if any handle to the output is still open, so
            // this checks that the failed run closed the file.
            new FileStream(output, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void StopEndsTheRunWithCancel()
        {
            // The stop is requested from the ProgressStart handler, so it arrives once the row
            // count is known.
            converter.ProgressStart += count => converter.StopConverting();

            Assert.Equal("canceled", Convert(MakeDatabase("book", "ketab", "pen", "ghalam"), "words", Path.Combine(folder, "out.lbdb")));
        }
    }
}
