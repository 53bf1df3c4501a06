namespace Access_DB_To_LaitnerB_DB
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            adbpathtxt = new System.Windows.Forms.TextBox();
            adbopenbtn = new System.Windows.Forms.Button();
            ldbpathtxt = new System.Windows.Forms.TextBox();
            ldbsavebtn = new System.Windows.Forms.Button();
            convertbtn = new System.Windows.Forms.Button();
            progressBar = new System.Windows.Forms.ProgressBar();
            stopbtn = new System.Windows.Forms.Button();
            accessopendg = new System.Windows.Forms.OpenFileDialog();
            laitnersavedg = new System.Windows.Forms.SaveFileDialog();
            label3 = new System.Windows.Forms.Label();
            adbpasstxt = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            adbtabletxt = new System.Windows.Forms.TextBox();
            statusStrip = new System.Windows.Forms.StatusStrip();
            statuslbl = new System.Windows.Forms.ToolStripStatusLabel();
            wordslbl = new System.Windows.Forms.ToolStripStatusLabel();
            statusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(97, 13);
            label1.TabIndex = 0;
            label1.Text = "&Access Database :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 111);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(94, 13);
            label2.TabIndex = 7;
            label2.Text = "&Leitner Database :";
            // 
            // adbpathtxt
            // 
            adbpathtxt.Location = new System.Drawing.Point(116, 10);
            adbpathtxt.Name = "adbpathtxt";
            adbpathtxt.ReadOnly = true;
            adbpathtxt.Size = new System.Drawing.Size(229, 20);
            adbpathtxt.TabIndex = 1;
            // 
            // adbopenbtn
            // 
            adbopenbtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            adbopenbtn.Location = new System.Drawing.Point(351, 8);
            adbopenbtn.Name = "adbopenbtn";
            adbopenbtn.Size = new System.Drawing.Size(26, 23);
            adbopenbtn.TabIndex = 2;
            adbopenbtn.Text = "...";
            adbopenbtn.UseVisualStyleBackColor = true;
            adbopenbtn.Click += new System.EventHandler(adbopenbtn_Click);
            // 
            // ldbpathtxt
            // 
            ldbpathtxt.Location = new System.Drawing.Point(116, 108);
            ldbpathtxt.Name = "ldbpathtxt";
            ldbpathtxt.Size = new System.Drawing.Size(229, 20);
            ldbpathtxt.TabIndex = 8;
            // 
            // ldbsavebtn
            // 
            ldbsavebtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            ldbsavebtn.Location = new System.Drawing.Point(351, 106);
            ldbsavebtn.Name = "ldbsavebtn";
            ldbsavebtn.Size = new System.Drawing.Size(26, 23);
            ldbsavebtn.TabIndex = 9;
            ldbsavebtn.Text = "...";
            ldbsavebtn.UseVisualStyleBackColor = true;
            ldbsavebtn.Click += new System.EventHandler(ldbsavebtn_Click);
            // 
            // convertbtn
            // 
            convertbtn.Location = new System.Drawing.Point(35, 134);
            convertbtn.Name = "convertbtn";
            convertbtn.Size = new System.Drawing.Size(75, 23);
            convertbtn.TabIndex = 10;
            convertbtn.Text = "&Convert";
            convertbtn.UseVisualStyleBackColor = true;
            convertbtn.Click += new System.EventHandler(convertbtn_Click);
            // 
            // progressBar
            // 
            progressBar.Location = new System.Drawing.Point(16, 173);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(360, 23);
            progressBar.TabIndex = 12;
            // 
            // stopbtn
            // 
            stopbtn.Enabled = false;
            stopbtn.Location = new System.Drawing.Point(270, 134);
            stopbtn.Name = "stopbtn";
            stopbtn.Size = new System.Drawing.Size(75, 23);
            stopbtn.TabIndex = 11;
            stopbtn.Text = "&Stop";
            stopbtn.UseVisualStyleBackColor = true;
            stopbtn.Click += new System.EventHandler(stopbtn_Click);
            // 
            // accessopendg
            // 
            accessopendg.Filter = "Access Database Files (*.mdb)|*.mdb|All Files (*.*)|*.*";
            // 
            // laitnersavedg
            // 
            laitnersavedg.Filter = "Leitner Box Database Files (*.lbdb)|*.lbdb|All Files (*.*)|*.*";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 39);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(146, 13);
            label3.TabIndex = 3;
            label3.Text = "&Access Database Password :";
            // 
            // adbpasstxt
            // 
            adbpasstxt.Location = new System.Drawing.Point(165, 36);
            adbpasstxt.Name = "adbpasstxt";
            adbpasstxt.PasswordChar = '*';
            adbpasstxt.Size = new System.Drawing.Size(180, 20);
            adbpasstxt.TabIndex = 4;
            adbpasstxt.UseSystemPasswordChar = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(13, 65);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(127, 13);
            label4.TabIndex = 5;
            label4.Text = "&Access Database Table :";
            // 
            // adbtabletxt
            // 
            adbtabletxt.Location = new System.Drawing.Point(165, 62);
            adbtabletxt.Name = "adbtabletxt";
            adbtabletxt.Size = new System.Drawing.Size(180, 20);
            adbtabletxt.TabIndex = 6;
            adbtabletxt.Text = "words";
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            statuslbl,
            wordslbl});
            statusStrip.Location = new System.Drawing.Point(0, 198);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(388, 22);
            statusStrip.TabIndex = 13;
            statusStrip.Text = "statusStrip1";
            // 
            // statuslbl
            // 
            statuslbl.Name = "statuslbl";
            statuslbl.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            statuslbl.Size = new System.Drawing.Size(58, 17);
            statuslbl.Text = "Ready";
            statuslbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wordslbl
            // 
            wordslbl.Name = "wordslbl";
            wordslbl.Size = new System.Drawing.Size(75, 17);
            wordslbl.Text = "Words Found:";
            wordslbl.Visible = false;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(388, 220);
            Controls.Add(statusStrip);
            Controls.Add(stopbtn);
            Controls.Add(progressBar);
            Controls.Add(convertbtn);
            Controls.Add(ldbsavebtn);
            Controls.Add(adbopenbtn);
            Controls.Add(ldbpathtxt);
            Controls.Add(adbtabletxt);
            Controls.Add(adbpasstxt);
            Controls.Add(adbpathtxt);
            Controls.Add(label2);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "MainForm";
            Text = "TALSAZO Access Database To Leitner Box Database";
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox adbpathtxt;
        private System.Windows.Forms.Button adbopenbtn;
        private System.Windows.Forms.TextBox ldbpathtxt;
        private System.Windows.Forms.Button ldbsavebtn;
        private System.Windows.Forms.Button convertbtn;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button stopbtn;
        private System.Windows.Forms.OpenFileDialog accessopendg;
        private System.Windows.Forms.SaveFileDialog laitnersavedg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox adbpasstxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox adbtabletxt;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statuslbl;
        private System.Windows.Forms.ToolStripStatusLabel wordslbl;
    }
}
