/*
 * Collects one word and its meaning for the caller, which reads the public word and meaning fields
 * once the dialog has closed with OK. Clicking OK copies the trimmed word and the untouched
 * meaning into those fields and then empties both boxes. Cancel does not touch the fields, so they
 * keep the values from the last OK.
 */
using System;
using System.Windows.Forms;

namespace Laitner_Box
{
	/// <summary>
	/// asks for a new word and its meaning
	/// </summary>
	public class AddWordWin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label wordlbl;
		private System.Windows.Forms.TextBox wordtxt;
		private System.Windows.Forms.Label meaninglbl;
		private System.Windows.Forms.TextBox meaningtxt;
		private System.Windows.Forms.Button okbtn;
		private System.Windows.Forms.Button cancelbtn;
		/// <summary>
		/// the word entered, read after OK
		/// </summary>
		public string word;
		/// <summary>
		/// the meaning entered, read after OK
		/// </summary>
		public string meaning;

		public AddWordWin()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Because okbtn's DialogResult is OK, a modal dialog closes only after this handler has
		/// filled the fields.
		/// </summary>
		private void okbtn_Click(object sender, System.EventArgs e)
		{
			// Words are trimmed as the converter trims them.
			word=wordtxt.Text.Trim();
			// The meaning is not trimmed, so its spaces are kept.
			meaning=meaningtxt.Text;
			// The same window is shown again for the next word, so it starts empty.
			wordtxt.Clear();
			meaningtxt.Clear();
			this.ActiveControl=wordtxt;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.wordlbl=new System.Windows.Forms.Label();
			this.wordtxt=new System.Windows.Forms.TextBox();
			this.meaninglbl=new System.Windows.Forms.Label();
			this.meaningtxt=new System.Windows.Forms.TextBox();
			this.okbtn=new System.Windows.Forms.Button();
			this.cancelbtn=new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// wordlbl
			// 
			this.wordlbl.AutoSize=true;
			this.wordlbl.Location=new System.Drawing.Point(12,15);
			this.wordlbl.Name="wordlbl";
			this.wordlbl.Text="&Word :";
			// 
			// wordtxt
			// 
			this.wordtxt.Location=new System.Drawing.Point(80,12);
			this.wordtxt.Name="wordtxt";
			this.wordtxt.Size=new System.Drawing.Size(220,20);
			this.wordtxt.TabIndex=0;
			// 
			// meaninglbl
			// 
			this.meaninglbl.AutoSize=true;
			this.meaninglbl.Location=new System.Drawing.Point(12,41);
			this.meaninglbl.Name="meaninglbl";
			this.meaninglbl.Text="&Meaning :";
			// 
			// meaningtxt
			// 
			this.meaningtxt.Location=new System.Drawing.Point(80,38);
			this.meaningtxt.Name="meaningtxt";
			this.meaningtxt.RightToLeft=System.Windows.Forms.RightToLeft.Yes;
			this.meaningtxt.Size=new System.Drawing.Size(220,20);
			this.meaningtxt.TabIndex=1;
			// 
			// okbtn
			// 
			this.okbtn.DialogResult=System.Windows.Forms.DialogResult.OK;
			this.okbtn.Location=new System.Drawing.Point(144,70);
			this.okbtn.Name="okbtn";
			this.okbtn.Size=new System.Drawing.Size(75,23);
			this.okbtn.TabIndex=2;
			this.okbtn.Text="OK";
			this.okbtn.Click+=new System.EventHandler(this.okbtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.DialogResult=System.Windows.Forms.DialogResult.Cancel;
			this.cancelbtn.Location=new System.Drawing.Point(225,70);
			this.cancelbtn.Name="cancelbtn";
			this.cancelbtn.Size=new System.Drawing.Size(75,23);
			this.cancelbtn.TabIndex=3;
			this.cancelbtn.Text="Cancel";
			// 
			// AddWordWin
			// 
			this.AcceptButton=this.okbtn;
			this.CancelButton=this.cancelbtn;
			this.ClientSize=new System.Drawing.Size(312,105);
			this.Controls.Add(this.wordlbl);
			this.Controls.Add(this.wordtxt);
			this.Controls.Add(this.meaninglbl);
			this.Controls.Add(this.meaningtxt);
			this.Controls.Add(this.okbtn);
			this.Controls.Add(this.cancelbtn);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="AddWordWin";
			this.ShowInTaskbar=false;
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text="Add Word";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
