/*
 * Edits the rememberer's interval in seconds. The constructor seeds both the timeout field and the
 * spinner, and OK copies the spinner back into the field, so Cancel leaves the value that was
 * passed in.
 */
using System;
using System.Windows.Forms;

namespace Laitner_Box
{
	/// <summary>
	/// asks for the seconds between two words of the rememberer
	/// </summary>
	public class SetTimeoutWin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label timeoutlbl;
		private System.Windows.Forms.NumericUpDown timeoutnum;
		private System.Windows.Forms.Button okbtn;
		private System.Windows.Forms.Button cancelbtn;
		/// <summary>
		/// seconds between two words, read after OK
		/// </summary>
		public int timeout;

		public SetTimeoutWin(int timeout)
		{
			InitializeComponent();
			this.timeout=timeout;
			// This runs after InitializeComponent has created the spinner and set its 1 to 86400
			// range, and a value outside that range throws.
			this.timeoutnum.Value=timeout;
		}

		private void okbtn_Click(object sender, System.EventArgs e)
		{
			timeout=(int)timeoutnum.Value;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.timeoutlbl=new System.Windows.Forms.Label();
			this.timeoutnum=new System.Windows.Forms.NumericUpDown();
			this.okbtn=new System.Windows.Forms.Button();
			this.cancelbtn=new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.timeoutnum)).BeginInit();
			this.SuspendLayout();
			// 
			// timeoutlbl
			// 
			this.timeoutlbl.AutoSize=true;
			this.timeoutlbl.Location=new System.Drawing.Point(12,15);
			this.timeoutlbl.Name="timeoutlbl";
			this.timeoutlbl.Text="&Seconds between words :";
			// 
			// timeoutnum
			// 
			// Timer.Interval must be positive, so at least one second.
			this.timeoutnum.Location=new System.Drawing.Point(160,12);
			this.timeoutnum.Maximum=new decimal(86400);
			this.timeoutnum.Minimum=new decimal(1);
			this.timeoutnum.Name="timeoutnum";
			this.timeoutnum.Size=new System.Drawing.Size(70,20);
			this.timeoutnum.TabIndex=0;
			// 
			// okbtn
			// 
			this.okbtn.DialogResult=System.Windows.Forms.DialogResult.OK;
			this.okbtn.Location=new System.Drawing.Point(74,45);
			this.okbtn.Name="okbtn";
			this.okbtn.Size=new System.Drawing.Size(75,23);
			this.okbtn.TabIndex=1;
			this.okbtn.Text="OK";
			this.okbtn.Click+=new System.EventHandler(this.okbtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.DialogResult=System.Windows.Forms.DialogResult.Cancel;
			this.cancelbtn.Location=new System.Drawing.Point(155,45);
			this.cancelbtn.Name="cancelbtn";
			this.cancelbtn.Size=new System.Drawing.Size(75,23);
			this.cancelbtn.TabIndex=2;
			this.cancelbtn.Text="Cancel";
			// 
			// SetTimeoutWin
			// 
			this.AcceptButton=this.okbtn;
			this.CancelButton=this.cancelbtn;
			this.ClientSize=new System.Drawing.Size(242,80);
			this.Controls.Add(this.timeoutlbl);
			this.Controls.Add(this.timeoutnum);
			this.Controls.Add(this.okbtn);
			this.Controls.Add(this.cancelbtn);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="SetTimeoutWin";
			this.ShowInTaskbar=false;
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text="Set Timeout";
			((System.ComponentModel.ISupportInitialize)(this.timeoutnum)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
