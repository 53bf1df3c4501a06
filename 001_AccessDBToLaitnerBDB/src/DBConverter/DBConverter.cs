/*
 * Reads every row of one table of an Access database through the Jet OLE DB provider and writes
 * the first two columns as text lines into a new file. It reports the start, the progress and the
 * outcome through events. ConvertAsync runs ConvertmdbToldb on a thread-pool thread. That method
 * records its outcome in the iscompleted, iserrored and converterror fields instead of throwing,
 * and the PComplete callback reads those fields afterwards to raise one of the completed, error or
 * cancel events. StopConverting sets a flag that the row loop checks, so a stop takes effect
 * before the next row is written.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.IO;

namespace Access_DB_To_LaitnerB_DB.DBConverter
{
    public class DBConverter
    {
        /// <summary>
        /// Matches ConvertmdbToldb's signature so that method can be started with BeginInvoke.
        /// </summary>
        private delegate void StartConvertAsync(string accessdbpath, string accessdbpass,string accesstable, string laitnerdbpath);

        public delegate void progresschanged(ProgressChangedEventArgs e);
        // The event.
        public event progresschanged ProgressChanged
        {
            add { onProgressChanged += new progresschanged(value); }
            remove { onProgressChanged -= new progresschanged(value); }
        }
        /// <summary>
        /// Each backing delegate starts with an empty static handler, so the converter can invoke
        /// it directly without a null check when nobody has subscribed. The other four events use
        /// the same pattern.
        /// </summary>
        progresschanged onProgressChanged = new progresschanged(pchanged);
        static void pchanged(ProgressChangedEventArgs e)
        {

        }

        public delegate void progresscompleted();
        public event progresscompleted ProgressCompleted
        {
            add { onProgressCompleted += new progresscompleted(value); }
            remove { onProgressCompleted -= new progresscompleted(value); }
        }
        progresscompleted onProgressCompleted = new progresscompleted(pcomplete);
        static void pcomplete()
        {

        }

        public delegate void progresscancel();
        public event progresscancel ProgressCancel
        {
            add { onProgressCancel += new progresscancel(value); }
            remove { onProgressCancel -= new progresscancel(value); }
        }
        progresscancel onProgressCancel = new progresscancel(pcancel);
        static void pcancel()
        {

        }

        public delegate void progresserror(string ErrorMessage);
        public event progresserror ProgressError
        {
            add { onProgressError += new progresserror(value); }
            remove { onProgressError -= new progresserror(value); }
        }
        progresserror onProgressError = new progresserror(perror);
        static void perror(string ErrorMessage)
        {

        }

        public delegate void progressstart(int WordsCount);
        public event progressstart ProgressStart
        {
            add { onProgressStart += new progressstart(value); }
            remove { onProgressStart -= new progressstart(value); }
        }
        progressstart onProgressStart = new progressstart(pstart);
        static void pstart(int WordsCount)
        {

        }

        /// <summary>
        /// If true it should stop converting
        /// </summary>
        bool shouldstop = false;
        /// <summary>
        /// If true converting is completed
        /// </summary>
        bool iscompleted = false;
        /// <summary>
        /// Converting error
        /// </summary>
        string converterror = "";
        /// <summary>
        /// Check if has a error
        /// </summary>
        bool iserrored = false;
        /// <summary>
        /// Stop converting
        /// </summary>
        public void StopConverting()
        {
            // Only sets the flag; the conversion thread sees it at its next row and returns.
            // PComplete then reports a cancel, because neither iscompleted nor iserrored is set.
            shouldstop = true;
        }
        /// <summary>
        /// Convert Access Database To Leitner
        /// </summary>
        /// <param name="accessdbpath">The path of access database .mdb</param>
        /// <param name="accessdbpass">The password of access database</param>
        /// <param name="accesstable">Table of access database</param>
        /// <param name="laitnerdbpath">The save path of leitner database</param>
        public void ConvertmdbToldb(string accessdbpath , string accessdbpass , string accesstable , string laitnerdbpath)
        {
            // Declared out here so that the finally block closes them whichever way the run ends.
            OleDbConnection conn = new OleDbConnection();
            Stream save = null;
            try
            {
                // Reset at the start so a second run on the same instance does not report the
                // previous run's outcome.
                iscompleted = false;
                shouldstop = false;
                iserrored = false;

                try
                {
                    OleDbConnectionStringBuilder connbuilder = new OleDbConnectionStringBuilder();
                    connbuilder.Provider = "Microsoft.Jet.OLEDB.4.0";
                    connbuilder.DataSource = accessdbpath;
                    // The password key is added only when a password was given. A null password
                    // throws here and is reported as an error, like a failed open.
                    if (!accessdbpass.Equals(string.Empty))
                        connbuilder["Jet OLEDB:Database Password"] = accessdbpass;
                    conn.ConnectionString = connbuilder.ConnectionString;
                    conn.Open();
                }
                catch (Exception ex)
                {
                    // An open failure is recorded and the method returns. The finally block still
                    // closes the connection, and PComplete raises ProgressError.
                    converterror = ex.Message;
                    iserrored = true;
                    return;
                }
                // The name is wrapped in brackets after every closing bracket is dropped, so it
                // cannot end the quoted identifier early; for example "my]words" becomes
                // "[mywords]".
                string tablename = "[" + accesstable.Replace("]", "") + "]";
                OleDbCommand getcmd = new OleDbCommand("SELECT * FROM " + tablename, conn);
                getcmd.CommandType = CommandType.Text;

                OleDbCommand countcmd = new OleDbCommand("SELECT COUNT(*) FROM " + tablename, conn);
                countcmd.CommandType = CommandType.Text;

                OleDbDataReader reader = getcmd.ExecuteReader();

                // The row count is read once, before the loop, and is the divisor for every
                // progress value.
                int maxnum = (int)countcmd.ExecuteScalar();
                onProgressStart(maxnum);

                int num = 0;

                // FileMode.Create replaces an existing file of that name. On a stop or an error,
                // the lines already written remain in it.
                save = new FileStream(laitnerdbpath, FileMode.Create);
                StreamWriter writer = new StreamWriter(save, System.Text.Encoding.UTF8);
                while (reader.Read())
                {
                    // On a stop the method returns with iscompleted false and iserrored false,
                    // which PComplete turns into a cancel.
                    if (shouldstop)
                    {
                        conn.Close();
                        save.Dispose();
                        iscompleted = false;
                        return;
                    }
                    // Writes one line per row: the first column trimmed, the "^@^" separator, then
                    // the second column as read. A null or non-string value in either column
                    // throws, and the run ends as an error.
                    writer.WriteLine(((string)reader[0]).Trim() + "^@^" + (string)reader[1]);
                    num++;
                    // An integer percentage; after row 3 of 8 it is 300 / 8 = 37.
                    onProgressChanged(new ProgressChangedEventArgs(num * 100 / maxnum));
                }
                conn.Close();
                // Flush pushes the writer's buffered text into the stream before the stream is
                // disposed.
                writer.Flush();
                save.Dispose();

                // Set only after the whole table was written and the file closed.
                iscompleted = true;
            }
            catch (Exception ex)
            {
                // Later failures, such as a query, cast or file error, are recorded here for
                // PComplete rather than rethrown.
                converterror = ex.Message;
                iserrored = true;
            }
            finally
            {
                conn.Close();
                if (save != null)
                    save.Dispose();
            }
        }
        /// <summary>
        /// Convert Access Database To Leitner
        /// </summary>
        /// <param name="accessdbpath">The path of access database .mdb</param>
        /// <param name="accessdbpass">The password of access database</param>
        /// <param name="accesstable">Table of access database</param>
        /// <param name="laitnerdbpath">The save path of leitner database</param>
        public void ConvertAsync(string accessdbpath, string accessdbpass, string accesstable, string laitnerdbpath)
        {
            StartConvertAsync acs = new StartConvertAsync(ConvertmdbToldb);
            AsyncCallback cb = new AsyncCallback(PComplete);
            // BeginInvoke runs ConvertmdbToldb on a thread-pool thread and returns at once.
            // PComplete is called on that thread after the conversion returns, so event handlers
            // run off the caller's thread.
            acs.BeginInvoke(accessdbpath, accessdbpass, accesstable, laitnerdbpath, cb, null);
        }
        void PComplete(IAsyncResult result)
        {
            // Order matters: completion is checked first, then an error, and any other ending
            // counts as a cancel.
            if (iscompleted)
            {
                onProgressCompleted();
            }
            else
            {
                if (iserrored)
                    onProgressError(converterror);
                else
                    onProgressCancel();
            }
        }

    }
}
