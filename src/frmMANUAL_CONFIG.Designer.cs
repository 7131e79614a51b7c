namespace VelmeRix
{
    partial class frmMANUAL_CONFIG
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMANUAL_CONFIG));
            this.gbOBBEBEX = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbOBBEBEX_STOPBITS = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbOBBEBEX_PARITY = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbOBBEBEX_BAUDRATE = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbOBBEBEX_PORTNAME = new System.Windows.Forms.ComboBox();
            this.chkOBBEBEX = new System.Windows.Forms.CheckBox();
            this.gbMIFARE = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbMIFARE_PORTNAME = new System.Windows.Forms.ComboBox();
            this.chkMIFARE = new System.Windows.Forms.CheckBox();
            this.gbGEMCORE = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbGEMCORE_PORTNAME = new System.Windows.Forms.ComboBox();
            this.chkGEMCORE = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCANCEL = new System.Windows.Forms.Button();
            this.gbOBBEBEX.SuspendLayout();
            this.gbMIFARE.SuspendLayout();
            this.gbGEMCORE.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOBBEBEX
            // 
            this.gbOBBEBEX.Controls.Add(this.label4);
            this.gbOBBEBEX.Controls.Add(this.cbOBBEBEX_STOPBITS);
            this.gbOBBEBEX.Controls.Add(this.label3);
            this.gbOBBEBEX.Controls.Add(this.cbOBBEBEX_PARITY);
            this.gbOBBEBEX.Controls.Add(this.label2);
            this.gbOBBEBEX.Controls.Add(this.cbOBBEBEX_BAUDRATE);
            this.gbOBBEBEX.Controls.Add(this.label1);
            this.gbOBBEBEX.Controls.Add(this.cbOBBEBEX_PORTNAME);
            this.gbOBBEBEX.Controls.Add(this.chkOBBEBEX);
            this.gbOBBEBEX.Location = new System.Drawing.Point(12, 12);
            this.gbOBBEBEX.Name = "gbOBBEBEX";
            this.gbOBBEBEX.Size = new System.Drawing.Size(353, 152);
            this.gbOBBEBEX.TabIndex = 0;
            this.gbOBBEBEX.TabStop = false;
            this.gbOBBEBEX.Text = "OBBEBEX/MCE";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(121, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Stop Bits";
            // 
            // cbOBBEBEX_STOPBITS
            // 
            this.cbOBBEBEX_STOPBITS.Enabled = false;
            this.cbOBBEBEX_STOPBITS.FormattingEnabled = true;
            this.cbOBBEBEX_STOPBITS.Items.AddRange(new object[] {
            "One",
            "Two"});
            this.cbOBBEBEX_STOPBITS.Location = new System.Drawing.Point(195, 106);
            this.cbOBBEBEX_STOPBITS.Name = "cbOBBEBEX_STOPBITS";
            this.cbOBBEBEX_STOPBITS.Size = new System.Drawing.Size(121, 21);
            this.cbOBBEBEX_STOPBITS.TabIndex = 3;
            this.cbOBBEBEX_STOPBITS.Text = "Select";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(121, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Parity";
            // 
            // cbOBBEBEX_PARITY
            // 
            this.cbOBBEBEX_PARITY.Enabled = false;
            this.cbOBBEBEX_PARITY.FormattingEnabled = true;
            this.cbOBBEBEX_PARITY.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.cbOBBEBEX_PARITY.Location = new System.Drawing.Point(195, 79);
            this.cbOBBEBEX_PARITY.Name = "cbOBBEBEX_PARITY";
            this.cbOBBEBEX_PARITY.Size = new System.Drawing.Size(121, 21);
            this.cbOBBEBEX_PARITY.TabIndex = 2;
            this.cbOBBEBEX_PARITY.Text = "Select";
            this.cbOBBEBEX_PARITY.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(121, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Baud Rate";
            // 
            // cbOBBEBEX_BAUDRATE
            // 
            this.cbOBBEBEX_BAUDRATE.Enabled = false;
            this.cbOBBEBEX_BAUDRATE.FormattingEnabled = true;
            this.cbOBBEBEX_BAUDRATE.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600"});
            this.cbOBBEBEX_BAUDRATE.Location = new System.Drawing.Point(195, 52);
            this.cbOBBEBEX_BAUDRATE.Name = "cbOBBEBEX_BAUDRATE";
            this.cbOBBEBEX_BAUDRATE.Size = new System.Drawing.Size(121, 21);
            this.cbOBBEBEX_BAUDRATE.TabIndex = 1;
            this.cbOBBEBEX_BAUDRATE.Text = "Select";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(121, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Comm Port";
            // 
            // cbOBBEBEX_PORTNAME
            // 
            this.cbOBBEBEX_PORTNAME.Enabled = false;
            this.cbOBBEBEX_PORTNAME.FormattingEnabled = true;
            this.cbOBBEBEX_PORTNAME.Location = new System.Drawing.Point(195, 25);
            this.cbOBBEBEX_PORTNAME.Name = "cbOBBEBEX_PORTNAME";
            this.cbOBBEBEX_PORTNAME.Size = new System.Drawing.Size(121, 21);
            this.cbOBBEBEX_PORTNAME.TabIndex = 0;
            this.cbOBBEBEX_PORTNAME.Text = "Select";
            // 
            // chkOBBEBEX
            // 
            this.chkOBBEBEX.AutoSize = true;
            this.chkOBBEBEX.Location = new System.Drawing.Point(25, 27);
            this.chkOBBEBEX.Name = "chkOBBEBEX";
            this.chkOBBEBEX.Size = new System.Drawing.Size(76, 17);
            this.chkOBBEBEX.TabIndex = 0;
            this.chkOBBEBEX.Text = "OBBEBEX/MCE";
            this.chkOBBEBEX.UseVisualStyleBackColor = true;
            this.chkOBBEBEX.CheckedChanged += new System.EventHandler(this.chkOBBEBEX_CheckedChanged);
            // 
            // gbMIFARE
            // 
            this.gbMIFARE.Controls.Add(this.label8);
            this.gbMIFARE.Controls.Add(this.cbMIFARE_PORTNAME);
            this.gbMIFARE.Controls.Add(this.chkMIFARE);
            this.gbMIFARE.Location = new System.Drawing.Point(12, 170);
            this.gbMIFARE.Name = "gbMIFARE";
            this.gbMIFARE.Size = new System.Drawing.Size(353, 67);
            this.gbMIFARE.TabIndex = 9;
            this.gbMIFARE.TabStop = false;
            this.gbMIFARE.Text = "MIFARE";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(121, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Comm Port";
            // 
            // cbMIFARE_PORTNAME
            // 
            this.cbMIFARE_PORTNAME.Enabled = false;
            this.cbMIFARE_PORTNAME.FormattingEnabled = true;
            this.cbMIFARE_PORTNAME.Location = new System.Drawing.Point(195, 25);
            this.cbMIFARE_PORTNAME.Name = "cbMIFARE_PORTNAME";
            this.cbMIFARE_PORTNAME.Size = new System.Drawing.Size(121, 21);
            this.cbMIFARE_PORTNAME.TabIndex = 0;
            this.cbMIFARE_PORTNAME.Text = "Select";
            // 
            // chkMIFARE
            // 
            this.chkMIFARE.AutoSize = true;
            this.chkMIFARE.Location = new System.Drawing.Point(25, 27);
            this.chkMIFARE.Name = "chkMIFARE";
            this.chkMIFARE.Size = new System.Drawing.Size(66, 17);
            this.chkMIFARE.TabIndex = 0;
            this.chkMIFARE.Text = "MIFARE";
            this.chkMIFARE.UseVisualStyleBackColor = true;
            this.chkMIFARE.CheckedChanged += new System.EventHandler(this.chkMIFARE_CheckedChanged);
            // 
            // gbGEMCORE
            // 
            this.gbGEMCORE.Controls.Add(this.label5);
            this.gbGEMCORE.Controls.Add(this.cbGEMCORE_PORTNAME);
            this.gbGEMCORE.Controls.Add(this.chkGEMCORE);
            this.gbGEMCORE.Location = new System.Drawing.Point(12, 243);
            this.gbGEMCORE.Name = "gbGEMCORE";
            this.gbGEMCORE.Size = new System.Drawing.Size(353, 67);
            this.gbGEMCORE.TabIndex = 10;
            this.gbGEMCORE.TabStop = false;
            this.gbGEMCORE.Text = "GEMCORE";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(121, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Comm Port";
            // 
            // cbGEMCORE_PORTNAME
            // 
            this.cbGEMCORE_PORTNAME.Enabled = false;
            this.cbGEMCORE_PORTNAME.FormattingEnabled = true;
            this.cbGEMCORE_PORTNAME.Location = new System.Drawing.Point(195, 25);
            this.cbGEMCORE_PORTNAME.Name = "cbGEMCORE_PORTNAME";
            this.cbGEMCORE_PORTNAME.Size = new System.Drawing.Size(121, 21);
            this.cbGEMCORE_PORTNAME.TabIndex = 0;
            this.cbGEMCORE_PORTNAME.Text = "Select";
            // 
            // chkGEMCORE
            // 
            this.chkGEMCORE.AutoSize = true;
            this.chkGEMCORE.Location = new System.Drawing.Point(25, 27);
            this.chkGEMCORE.Name = "chkGEMCORE";
            this.chkGEMCORE.Size = new System.Drawing.Size(80, 17);
            this.chkGEMCORE.TabIndex = 0;
            this.chkGEMCORE.Text = "GEMCORE";
            this.chkGEMCORE.UseVisualStyleBackColor = true;
            this.chkGEMCORE.CheckedChanged += new System.EventHandler(this.chkGEMCORE_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(233, 337);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Location = new System.Drawing.Point(68, 337);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(75, 23);
            this.btnCANCEL.TabIndex = 0;
            this.btnCANCEL.Text = "&Cancel";
            this.btnCANCEL.UseVisualStyleBackColor = true;
            this.btnCANCEL.Click += new System.EventHandler(this.btnCANCEL_Click);
            // 
            // frmMANUAL_CONFIG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 404);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbGEMCORE);
            this.Controls.Add(this.gbMIFARE);
            this.Controls.Add(this.gbOBBEBEX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMANUAL_CONFIG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manual Configuration";
            this.Load += new System.EventHandler(this.frmMANUAL_CONFIG_Load);
            this.gbOBBEBEX.ResumeLayout(false);
            this.gbOBBEBEX.PerformLayout();
            this.gbMIFARE.ResumeLayout(false);
            this.gbMIFARE.PerformLayout();
            this.gbGEMCORE.ResumeLayout(false);
            this.gbGEMCORE.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbOBBEBEX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbOBBEBEX_STOPBITS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbOBBEBEX_PARITY;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbOBBEBEX_BAUDRATE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbOBBEBEX_PORTNAME;
        private System.Windows.Forms.CheckBox chkOBBEBEX;
        private System.Windows.Forms.GroupBox gbMIFARE;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbMIFARE_PORTNAME;
        private System.Windows.Forms.CheckBox chkMIFARE;
        private System.Windows.Forms.GroupBox gbGEMCORE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbGEMCORE_PORTNAME;
        private System.Windows.Forms.CheckBox chkGEMCORE;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCANCEL;
    }
}
