/*
 * The main window collects the Access database path, password, table name and output path, checks
 * them, and hands them to a DBConverter that works on a background thread. The converter's events
 * arrive on that thread and are re-posted to the UI thread. There they update the word count, the
 * progress bar and the status text. Each outcome shows a message box and then calls EndConverting
 * to restore the buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Access_DB_To_LaitnerB_DB.DBConverter;

namespace Access_DB_To_LaitnerB_DB
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// One converter serves the form for its whole lifetime; its outcome flags are reset at the
        /// start of each run.
        /// </summary>
        DBConverter.DBConverter dbconverter = new DBConverter.DBConverter();
        public MainForm()
        {
            InitializeComponent();
            // These events are raised from the conversion thread, so each handler is invoked on the
            // UI thread.
            dbconverter.ProgressChanged += e => Invoke(new DBConverter.DBConverter.progresschanged(dbconverter_ProgressChanged), e);
            dbconverter.ProgressCompleted += () => Invoke(new DBConverter.DBConverter.progresscompleted(dbconverter_ProgressCompleted));
            dbconverter.ProgressCancel += () => Invoke(new DBConverter.DBConverter.progresscancel(dbconverter_ProgressCancel));
            dbconverter.ProgressError += message => Invoke(new DBConverter.DBConverter.progresserror(dbconverter_ProgressError), message);
            dbconverter.ProgressStart += count => Invoke(new DBConverter.DBConverter.progressstart(dbconverter_ProgressStart), count);
        }
        /// <summary>
        /// Shows the row count, which is read before the first row is written.
        /// </summary>
        void dbconverter_ProgressStart(int WordsCount)
        {
            wordslbl.Text = "Words Found: " + WordsCount.ToString();
            wordslbl.Visible = true;
        }
        /// <summary>
        /// Receives the exception message the converter recorded when opening, querying or writing
        /// failed.
        /// </summary>
        void dbconverter_ProgressError(string ErrorMessage)
        {
            MessageBox.Show("Converting error\r\n\r\nError message :\r\n" + ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            EndConverting();
        }
        /// <summary>
        /// Returns the form to its idle state. It is called after every outcome, and when starting
        /// the conversion throws.
        /// </summary>
        void EndConverting()
        {
            stopbtn.Enabled = false;
            convertbtn.Enabled = true;
            wordslbl.Visible = false;
            statuslbl.Text = "Ready";
        }
        void dbconverter_ProgressCancel()
        {
            MessageBox.Show("Canceled");
            EndConverting();
        }

        void dbconverter_ProgressCompleted()
        {
            MessageBox.Show("Compeleted");
            EndConverting();
        }

        /// <summary>
        /// The bar keeps its default range of 0 to 100, which the converter's percentage is
        /// computed against.
        /// </summary>
        void dbconverter_ProgressChanged(DBConverter.ProgressChangedEventArgs e)
        {
            progressBar.Value = e.Progress;
            statuslbl.Text = "Converting " + e.Progress.ToString() + " %"; 
        }

        private void adbopenbtn_Click(object sender, EventArgs e)
        {
            if (accessopendg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                adbpathtxt.Text = accessopendg.FileName;
            }
        }

        private void ldbsavebtn_Click(object sender, EventArgs e)
        {
            if (laitnersavedg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ldbpathtxt.Text = laitnersavedg.FileName;
            }
        }

        private void convertbtn_Click(object sender, EventArgs e)
        {
            // The checks run in field order and stop at the first failure, focusing the box at
            // fault. The path box is read-only, so its value comes from the open dialog.
            if (adbpathtxt.Text.Equals(string.Empty))
            {
                MessageBox.Show("Please select an access database path","Access Database",MessageBoxButtons.OK,MessageBoxIcon.Error);
                adbpathtxt.Focus();
                return;
            }
            // A rooted path is required, so a bare file name such as "words.mdb" is rejected.
            if (!System.IO.Path.IsPathRooted(adbpathtxt.Text))
            {
                MessageBox.Show("Access database is not a file path", "Access Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                adbpathtxt.Focus();
                return;
            }
            if (!System.IO.File.Exists(adbpathtxt.Text))
            {
                MessageBox.Show("Access database is not exist", "Access Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                adbpathtxt.Focus();
                return;
            }
            // The table name may contain brackets; the converter drops closing brackets before
            // quoting it.
            if (adbtabletxt.Text == string.Empty)
            {
                MessageBox.Show("Please enter access databse table name. this table should have 2 columns for words first column for one language and another column for other language", "Access Database Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
                adbtabletxt.Focus();
                return;
            }
            if (ldbpathtxt.Text.Equals(string.Empty))
            {
                MessageBox.Show("Please fill Laitner database path", "Laitner Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ldbpathtxt.Focus();
                return;
            }
            // The output path is only checked for being rooted, not for existence, and an existing
            // file is overwritten.
            if (!System.IO.Path.IsPathRooted(ldbpathtxt.Text))
            {
                MessageBox.Show("Laitner database is not a path", "Laitner Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ldbpathtxt.Focus();
                return;
            }

            // The buttons switch before the start, so a second conversion cannot be launched while
            // one runs.
            convertbtn.Enabled = false;
            stopbtn.Enabled = true;
            // This catch only sees failures while the background call is being started. Failures
            // during the conversion arrive later through ProgressError.
            try
            {
                dbconverter.ConvertAsync(adbpathtxt.Text,adbpasstxt.Text, adbtabletxt.Text, ldbpathtxt.Text);
            }
            catch (Exception exx)
            {

                MessageBox.Show(exx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EndConverting();
            }

        }

        /// <summary>
        /// The request takes effect at the converter's next row. If the last row has already been
        /// written, the run still ends as completed.
        /// </summary>
        private void stopbtn_Click(object sender, EventArgs e)
        {
            dbconverter.StopConverting();
        }

    }
}
