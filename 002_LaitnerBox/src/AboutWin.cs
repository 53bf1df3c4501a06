/*
 * A small fixed-size dialog, centred on screen, that shows the program's name; okbtn is its accept
 * button, so pressing Enter runs the same Click handler as clicking it.
 */
using System;
using System.Windows.Forms;

namespace Laitner_Box
{
	/// <summary>
	/// shows the name of the program
	/// </summary>
	public class AboutWin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label namelbl;
		private System.Windows.Forms.Button okbtn;

		public AboutWin()
		{
			InitializeComponent();
		}

		private void okbtn_Click(object sender, System.EventArgs e)
		{
			// The window is shown modeless, so the button closes it itself.
			this.Close();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.namelbl=new System.Windows.Forms.Label();
			this.okbtn=new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// namelbl
			// 
			this.namelbl.AutoSize=true;
			this.namelbl.Location=new System.Drawing.Point(12,15);
			this.namelbl.Name="namelbl";
			this.namelbl.Text="Norvale Leitner Box";
			// 
			// okbtn
			// 
			this.okbtn.Location=new System.Drawing.Point(145,45);
			this.okbtn.Name="okbtn";
			this.okbtn.Size=new System.Drawing.Size(75,23);
			this.okbtn.TabIndex=0;
			this.okbtn.Text="OK";
			this.okbtn.Click+=new System.EventHandler(this.okbtn_Click);
			// 
			// AboutWin
			// 
			this.AcceptButton=this.okbtn;
			this.ClientSize=new System.Drawing.Size(232,80);
			this.Controls.Add(this.namelbl);
			this.Controls.Add(this.okbtn);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="AboutWin";
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text="About";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
