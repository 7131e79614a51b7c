namespace VelmeRix
{
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    partial class frmMAIN
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMAIN));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.RX_Timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbASCI = new System.Windows.Forms.TabPage();
            this.tbOUTPUT = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.tbDEC = new System.Windows.Forms.TabPage();
            this.tbDEC_OP = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tbHEX = new System.Windows.Forms.TabPage();
            this.tbHEX_OP = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tbCMD_OP = new System.Windows.Forms.TabPage();
            this.tbCMD_Output = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnCD = new System.Windows.Forms.Button();
            this.btnCA = new System.Windows.Forms.Button();
            this.btnCY = new System.Windows.Forms.Button();
            this.btnCC = new System.Windows.Forms.Button();
            this.btnCV = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnSR = new System.Windows.Forms.Button();
            this.btnCR = new System.Windows.Forms.Button();
            this.btnDLEENQ = new System.Windows.Forms.Button();
            this.btnENQ = new System.Windows.Forms.Button();
            this.gbMECH = new System.Windows.Forms.GroupBox();
            this.gbRESETS = new System.Windows.Forms.GroupBox();
            this.btnRST_and_CAPT = new System.Windows.Forms.Button();
            this.btnRESET_ACCEPT = new System.Windows.Forms.Button();
            this.btnRESET_STUCK = new System.Windows.Forms.Button();
            this.btnRESET_TAMPER = new System.Windows.Forms.Button();
            this.btnACCPT_CANCEL = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbOBBEBEX_ADDRESS = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnOBBEBEX_CMD = new System.Windows.Forms.Button();
            this.tbOBBEBEX_CMD = new System.Windows.Forms.TextBox();
            this.cbOBBEBEX_CND = new System.Windows.Forms.ComboBox();
            this.btnCLR_OBBEBEX = new System.Windows.Forms.Button();
            this.gbCONFIG = new System.Windows.Forms.GroupBox();
            this.btnVIEW_CONFIG = new System.Windows.Forms.Button();
            this.btnOBBEBEX_DATA = new System.Windows.Forms.Button();
            this.lbOBBEBEX_STOPBITS = new System.Windows.Forms.Label();
            this.lbOBBEBEX_PAR = new System.Windows.Forms.Label();
            this.lbOBBEBEX_BAUD = new System.Windows.Forms.Label();
            this.lbOBBEBEX1 = new System.Windows.Forms.Label();
            this.lbOBBEBEX2 = new System.Windows.Forms.Label();
            this.lbOBBEBEX3 = new System.Windows.Forms.Label();
            this.gbCYCLE = new System.Windows.Forms.GroupBox();
            this.cbLOOP = new System.Windows.Forms.CheckBox();
            this.cbAUTO_CPTR = new System.Windows.Forms.CheckBox();
            this.cbAUTO_EJCT = new System.Windows.Forms.CheckBox();
            this.cbAUTO_ACCPT = new System.Windows.Forms.CheckBox();
            this.cbAUTO_DISP = new System.Windows.Forms.CheckBox();
            this.gBSTATUS = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbLLS = new System.Windows.Forms.TextBox();
            this.tbPWR_FLG = new System.Windows.Forms.TextBox();
            this.tbLOCK_PIN = new System.Windows.Forms.TextBox();
            this.tbCASS_LVL = new System.Windows.Forms.TextBox();
            this.tbCARD_POS = new System.Windows.Forms.TextBox();
            this.tbSTATE = new System.Windows.Forms.TextBox();
            this.cbAUTO_STATUS = new System.Windows.Forms.CheckBox();
            this.AutoUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tbMIFARE_OUTPUT = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tbDEC_MIFARE = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tbHEX_MIFARE = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tbCMD_MIFARE = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.gbMIFARE = new System.Windows.Forms.GroupBox();
            this.rb_BLOCK5 = new System.Windows.Forms.RadioButton();
            this.rb_BLOCK4 = new System.Windows.Forms.RadioButton();
            this.gbCARD_DATA_MIF = new System.Windows.Forms.GroupBox();
            this.tbMIFARE_DATA2_WRITE = new System.Windows.Forms.TextBox();
            this.tbMIFARE_CARD_DATA = new System.Windows.Forms.TextBox();
            this.btnWRITE_MIF = new System.Windows.Forms.Button();
            this.btnREAD_MIF = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnCLR_MIF = new System.Windows.Forms.Button();
            this.btnLOGIN = new System.Windows.Forms.Button();
            this.btnSELECT = new System.Windows.Forms.Button();
            this.btnCONTINUOUS = new System.Windows.Forms.Button();
            this.gbGEMCORE = new System.Windows.Forms.GroupBox();
            this.btn_GEM_CODE = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnGEM_OFF = new System.Windows.Forms.Button();
            this.bntGEM_ON = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbGEMCORE_DATA2WRITE = new System.Windows.Forms.TextBox();
            this.btn_GEM_WRITE = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.tbGEMCORE_DATA_2READ = new System.Windows.Forms.TextBox();
            this.btn_GEM_READ = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCLR_GEM = new System.Windows.Forms.Button();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tbGEMCORE_OUTPUT = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tbDEC_GEM = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tbHEX_GEM = new System.Windows.Forms.ListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.tbCMD_GEM = new System.Windows.Forms.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.lbINFO = new System.Windows.Forms.Label();
            this.SplashTime = new System.Windows.Forms.Timer(this.components);
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.tbPOP_UP = new System.Windows.Forms.TextBox();
            this.cbHELP = new System.Windows.Forms.CheckBox();
            this.TimeOutTimer = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tbASCI.SuspendLayout();
            this.tbDEC.SuspendLayout();
            this.tbHEX.SuspendLayout();
            this.tbCMD_OP.SuspendLayout();
            this.gbMECH.SuspendLayout();
            this.gbRESETS.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gbCONFIG.SuspendLayout();
            this.gbCYCLE.SuspendLayout();
            this.gBSTATUS.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.gbMIFARE.SuspendLayout();
            this.gbCARD_DATA_MIF.SuspendLayout();
            this.gbGEMCORE.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RX_Timer1
            // 
            this.RX_Timer1.Interval = 10;
            this.RX_Timer1.Tick += new System.EventHandler(this.RX_Timer1_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbASCI);
            this.tabControl1.Controls.Add(this.tbDEC);
            this.tabControl1.Controls.Add(this.tbHEX);
            this.tabControl1.Controls.Add(this.tbCMD_OP);
            this.tabControl1.Location = new System.Drawing.Point(87, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(389, 316);
            this.tabControl1.TabIndex = 24;
            // 
            // tbASCI
            // 
            this.tbASCI.Controls.Add(this.tbOUTPUT);
            this.tbASCI.Location = new System.Drawing.Point(4, 22);
            this.tbASCI.Name = "tbASCI";
            this.tbASCI.Padding = new System.Windows.Forms.Padding(3);
            this.tbASCI.Size = new System.Drawing.Size(381, 290);
            this.tbASCI.TabIndex = 0;
            this.tbASCI.Text = "ASCII";
            this.tbASCI.UseVisualStyleBackColor = true;
            // 
            // tbOUTPUT
            // 
            this.tbOUTPUT.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.tbOUTPUT.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbOUTPUT.Location = new System.Drawing.Point(2, 2);
            this.tbOUTPUT.Name = "tbOUTPUT";
            this.tbOUTPUT.Size = new System.Drawing.Size(376, 285);
            this.tbOUTPUT.TabIndex = 48;
            this.tbOUTPUT.UseCompatibleStateImageBehavior = false;
            this.tbOUTPUT.View = System.Windows.Forms.View.Details;
            this.tbOUTPUT.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbOUTPUT.MouseHover += new System.EventHandler(this.tbOUTPUT_MouseHover);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 320;
            // 
            // tbDEC
            // 
            this.tbDEC.Controls.Add(this.tbDEC_OP);
            this.tbDEC.Location = new System.Drawing.Point(4, 22);
            this.tbDEC.Name = "tbDEC";
            this.tbDEC.Padding = new System.Windows.Forms.Padding(3);
            this.tbDEC.Size = new System.Drawing.Size(381, 290);
            this.tbDEC.TabIndex = 1;
            this.tbDEC.Text = "DEC";
            this.tbDEC.UseVisualStyleBackColor = true;
            // 
            // tbDEC_OP
            // 
            this.tbDEC_OP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.tbDEC_OP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbDEC_OP.Location = new System.Drawing.Point(2, 2);
            this.tbDEC_OP.Name = "tbDEC_OP";
            this.tbDEC_OP.Size = new System.Drawing.Size(376, 285);
            this.tbDEC_OP.TabIndex = 49;
            this.tbDEC_OP.UseCompatibleStateImageBehavior = false;
            this.tbDEC_OP.View = System.Windows.Forms.View.Details;
            this.tbDEC_OP.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbDEC_OP.MouseHover += new System.EventHandler(this.tbDEC_OP_MouseHover);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 320;
            // 
            // tbHEX
            // 
            this.tbHEX.Controls.Add(this.tbHEX_OP);
            this.tbHEX.Location = new System.Drawing.Point(4, 22);
            this.tbHEX.Name = "tbHEX";
            this.tbHEX.Padding = new System.Windows.Forms.Padding(3);
            this.tbHEX.Size = new System.Drawing.Size(381, 290);
            this.tbHEX.TabIndex = 2;
            this.tbHEX.Text = "HEX";
            this.tbHEX.UseVisualStyleBackColor = true;
            // 
            // tbHEX_OP
            // 
            this.tbHEX_OP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.tbHEX_OP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbHEX_OP.Location = new System.Drawing.Point(2, 2);
            this.tbHEX_OP.Name = "tbHEX_OP";
            this.tbHEX_OP.Size = new System.Drawing.Size(376, 285);
            this.tbHEX_OP.TabIndex = 49;
            this.tbHEX_OP.UseCompatibleStateImageBehavior = false;
            this.tbHEX_OP.View = System.Windows.Forms.View.Details;
            this.tbHEX_OP.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbHEX_OP.MouseHover += new System.EventHandler(this.tbHEX_OP_MouseHover);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 320;
            // 
            // tbCMD_OP
            // 
            this.tbCMD_OP.Controls.Add(this.tbCMD_Output);
            this.tbCMD_OP.Location = new System.Drawing.Point(4, 22);
            this.tbCMD_OP.Name = "tbCMD_OP";
            this.tbCMD_OP.Padding = new System.Windows.Forms.Padding(3);
            this.tbCMD_OP.Size = new System.Drawing.Size(381, 290);
            this.tbCMD_OP.TabIndex = 3;
            this.tbCMD_OP.Text = "CMD";
            this.tbCMD_OP.UseVisualStyleBackColor = true;
            // 
            // tbCMD_Output
            // 
            this.tbCMD_Output.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.tbCMD_Output.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbCMD_Output.Location = new System.Drawing.Point(2, 2);
            this.tbCMD_Output.Name = "tbCMD_Output";
            this.tbCMD_Output.Size = new System.Drawing.Size(376, 285);
            this.tbCMD_Output.TabIndex = 49;
            this.tbCMD_Output.UseCompatibleStateImageBehavior = false;
            this.tbCMD_Output.View = System.Windows.Forms.View.Details;
            this.tbCMD_Output.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbCMD_Output.MouseHover += new System.EventHandler(this.tbCMD_Output_MouseHover);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 320;
            // 
            // btnCD
            // 
            this.btnCD.Location = new System.Drawing.Point(6, 72);
            this.btnCD.Name = "btnCD";
            this.btnCD.Size = new System.Drawing.Size(75, 23);
            this.btnCD.TabIndex = 2;
            this.btnCD.Text = "Dispense";
            this.btnCD.UseVisualStyleBackColor = true;
            this.btnCD.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCD.Click += new System.EventHandler(this.btnCD_Click);
            this.btnCD.MouseHover += new System.EventHandler(this.btnCD_MouseHover);
            // 
            // btnCA
            // 
            this.btnCA.Location = new System.Drawing.Point(6, 101);
            this.btnCA.Name = "btnCA";
            this.btnCA.Size = new System.Drawing.Size(75, 23);
            this.btnCA.TabIndex = 3;
            this.btnCA.Text = "Accept ON";
            this.btnCA.UseVisualStyleBackColor = true;
            this.btnCA.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCA.Click += new System.EventHandler(this.btnCA_Click);
            this.btnCA.MouseHover += new System.EventHandler(this.btnCA_MouseHover);
            // 
            // btnCY
            // 
            this.btnCY.Location = new System.Drawing.Point(6, 217);
            this.btnCY.Name = "btnCY";
            this.btnCY.Size = new System.Drawing.Size(75, 23);
            this.btnCY.TabIndex = 6;
            this.btnCY.Text = "Cycle";
            this.btnCY.UseVisualStyleBackColor = true;
            this.btnCY.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCY.Click += new System.EventHandler(this.btnCY_Click);
            this.btnCY.MouseHover += new System.EventHandler(this.btnCY_MouseHover);
            // 
            // btnCC
            // 
            this.btnCC.Location = new System.Drawing.Point(6, 188);
            this.btnCC.Name = "btnCC";
            this.btnCC.Size = new System.Drawing.Size(75, 23);
            this.btnCC.TabIndex = 5;
            this.btnCC.Text = "Capture";
            this.btnCC.UseVisualStyleBackColor = true;
            this.btnCC.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCC.Click += new System.EventHandler(this.btnCC_Click);
            this.btnCC.MouseHover += new System.EventHandler(this.btnCC_MouseHover);
            // 
            // btnCV
            // 
            this.btnCV.Location = new System.Drawing.Point(6, 246);
            this.btnCV.Name = "btnCV";
            this.btnCV.Size = new System.Drawing.Size(75, 23);
            this.btnCV.TabIndex = 7;
            this.btnCV.Text = "Card Vend";
            this.btnCV.UseVisualStyleBackColor = true;
            this.btnCV.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCV.Click += new System.EventHandler(this.btnCV_Click);
            this.btnCV.MouseHover += new System.EventHandler(this.btnCV_MouseHover);
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(6, 159);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(75, 23);
            this.btnCE.TabIndex = 4;
            this.btnCE.Text = "Card Eject";
            this.btnCE.UseVisualStyleBackColor = true;
            this.btnCE.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            this.btnCE.MouseHover += new System.EventHandler(this.btnCE_MouseHover);
            // 
            // btnSR
            // 
            this.btnSR.Location = new System.Drawing.Point(6, 304);
            this.btnSR.Name = "btnSR";
            this.btnSR.Size = new System.Drawing.Size(75, 23);
            this.btnSR.TabIndex = 9;
            this.btnSR.Text = "Status Req";
            this.btnSR.UseVisualStyleBackColor = true;
            this.btnSR.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnSR.Click += new System.EventHandler(this.btnSR_Click);
            this.btnSR.MouseHover += new System.EventHandler(this.btnSR_MouseHover);
            // 
            // btnCR
            // 
            this.btnCR.Location = new System.Drawing.Point(6, 275);
            this.btnCR.Name = "btnCR";
            this.btnCR.Size = new System.Drawing.Size(75, 23);
            this.btnCR.TabIndex = 8;
            this.btnCR.Text = "Config Req";
            this.btnCR.UseVisualStyleBackColor = true;
            this.btnCR.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCR.Click += new System.EventHandler(this.btnCR_Click);
            this.btnCR.MouseHover += new System.EventHandler(this.btnCR_MouseHover);
            // 
            // btnDLEENQ
            // 
            this.btnDLEENQ.Location = new System.Drawing.Point(6, 44);
            this.btnDLEENQ.Name = "btnDLEENQ";
            this.btnDLEENQ.Size = new System.Drawing.Size(75, 23);
            this.btnDLEENQ.TabIndex = 1;
            this.btnDLEENQ.Text = "DLE - ENQ";
            this.btnDLEENQ.UseVisualStyleBackColor = true;
            this.btnDLEENQ.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnDLEENQ.Click += new System.EventHandler(this.btnDLEENQ_Click);
            this.btnDLEENQ.MouseHover += new System.EventHandler(this.btnDLEENQ_MouseHover);
            // 
            // btnENQ
            // 
            this.btnENQ.Location = new System.Drawing.Point(6, 20);
            this.btnENQ.Name = "btnENQ";
            this.btnENQ.Size = new System.Drawing.Size(75, 23);
            this.btnENQ.TabIndex = 0;
            this.btnENQ.Text = "ENQ";
            this.btnENQ.UseVisualStyleBackColor = true;
            this.btnENQ.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnENQ.Click += new System.EventHandler(this.btnENQ_Click);
            this.btnENQ.MouseHover += new System.EventHandler(this.btnENQ_MouseHover);
            // 
            // gbMECH
            // 
            this.gbMECH.Controls.Add(this.gbRESETS);
            this.gbMECH.Controls.Add(this.btnACCPT_CANCEL);
            this.gbMECH.Controls.Add(this.groupBox5);
            this.gbMECH.Controls.Add(this.btnCLR_OBBEBEX);
            this.gbMECH.Controls.Add(this.gbCONFIG);
            this.gbMECH.Controls.Add(this.gbCYCLE);
            this.gbMECH.Controls.Add(this.gBSTATUS);
            this.gbMECH.Controls.Add(this.tabControl1);
            this.gbMECH.Controls.Add(this.btnENQ);
            this.gbMECH.Controls.Add(this.btnCD);
            this.gbMECH.Controls.Add(this.btnCA);
            this.gbMECH.Controls.Add(this.btnCY);
            this.gbMECH.Controls.Add(this.btnCC);
            this.gbMECH.Controls.Add(this.btnCV);
            this.gbMECH.Controls.Add(this.btnCE);
            this.gbMECH.Controls.Add(this.btnSR);
            this.gbMECH.Controls.Add(this.btnCR);
            this.gbMECH.Controls.Add(this.btnDLEENQ);
            this.gbMECH.Enabled = false;
            this.gbMECH.Location = new System.Drawing.Point(12, 15);
            this.gbMECH.Name = "gbMECH";
            this.gbMECH.Size = new System.Drawing.Size(482, 692);
            this.gbMECH.TabIndex = 25;
            this.gbMECH.TabStop = false;
            this.gbMECH.Text = "Mechanism";
            this.gbMECH.Visible = false;
            // 
            // gbRESETS
            // 
            this.gbRESETS.Controls.Add(this.btnRST_and_CAPT);
            this.gbRESETS.Controls.Add(this.btnRESET_ACCEPT);
            this.gbRESETS.Controls.Add(this.btnRESET_STUCK);
            this.gbRESETS.Controls.Add(this.btnRESET_TAMPER);
            this.gbRESETS.Location = new System.Drawing.Point(6, 403);
            this.gbRESETS.Name = "gbRESETS";
            this.gbRESETS.Size = new System.Drawing.Size(76, 138);
            this.gbRESETS.TabIndex = 48;
            this.gbRESETS.TabStop = false;
            this.gbRESETS.Text = "Resets";
            // 
            // btnRST_and_CAPT
            // 
            this.btnRST_and_CAPT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnRST_and_CAPT.Location = new System.Drawing.Point(12, 48);
            this.btnRST_and_CAPT.Name = "btnRST_and_CAPT";
            this.btnRST_and_CAPT.Size = new System.Drawing.Size(52, 23);
            this.btnRST_and_CAPT.TabIndex = 51;
            this.btnRST_and_CAPT.Text = "Capture";
            this.btnRST_and_CAPT.UseVisualStyleBackColor = false;
            this.btnRST_and_CAPT.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnRST_and_CAPT.Click += new System.EventHandler(this.btnRST_and_CAPT_Click);
            this.btnRST_and_CAPT.MouseHover += new System.EventHandler(this.btnRST_and_CAPT_MouseHover);
            // 
            // btnRESET_ACCEPT
            // 
            this.btnRESET_ACCEPT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnRESET_ACCEPT.Location = new System.Drawing.Point(12, 106);
            this.btnRESET_ACCEPT.Name = "btnRESET_ACCEPT";
            this.btnRESET_ACCEPT.Size = new System.Drawing.Size(52, 23);
            this.btnRESET_ACCEPT.TabIndex = 50;
            this.btnRESET_ACCEPT.Text = "Accept";
            this.btnRESET_ACCEPT.UseVisualStyleBackColor = false;
            this.btnRESET_ACCEPT.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnRESET_ACCEPT.Click += new System.EventHandler(this.btnRESET_ACCEPT_Click);
            this.btnRESET_ACCEPT.MouseHover += new System.EventHandler(this.btnRESET_ACCEPT_MouseHover);
            // 
            // btnRESET_STUCK
            // 
            this.btnRESET_STUCK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnRESET_STUCK.Location = new System.Drawing.Point(12, 77);
            this.btnRESET_STUCK.Name = "btnRESET_STUCK";
            this.btnRESET_STUCK.Size = new System.Drawing.Size(52, 23);
            this.btnRESET_STUCK.TabIndex = 11;
            this.btnRESET_STUCK.Text = "Eject";
            this.btnRESET_STUCK.UseVisualStyleBackColor = false;
            this.btnRESET_STUCK.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnRESET_STUCK.Click += new System.EventHandler(this.btnRESET_STUCK_Click);
            this.btnRESET_STUCK.MouseHover += new System.EventHandler(this.btnRESET_STUCK_MouseHover);
            // 
            // btnRESET_TAMPER
            // 
            this.btnRESET_TAMPER.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnRESET_TAMPER.Location = new System.Drawing.Point(12, 19);
            this.btnRESET_TAMPER.Name = "btnRESET_TAMPER";
            this.btnRESET_TAMPER.Size = new System.Drawing.Size(52, 23);
            this.btnRESET_TAMPER.TabIndex = 10;
            this.btnRESET_TAMPER.Text = "Tamper";
            this.btnRESET_TAMPER.UseVisualStyleBackColor = false;
            this.btnRESET_TAMPER.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnRESET_TAMPER.Click += new System.EventHandler(this.btnRESET_TAMPER_Click);
            this.btnRESET_TAMPER.MouseHover += new System.EventHandler(this.btnRESET_TAMPER_MouseHover);
            // 
            // btnACCPT_CANCEL
            // 
            this.btnACCPT_CANCEL.Location = new System.Drawing.Point(6, 130);
            this.btnACCPT_CANCEL.Name = "btnACCPT_CANCEL";
            this.btnACCPT_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.btnACCPT_CANCEL.TabIndex = 51;
            this.btnACCPT_CANCEL.Text = "Accept OFF";
            this.btnACCPT_CANCEL.UseVisualStyleBackColor = true;
            this.btnACCPT_CANCEL.Click += new System.EventHandler(this.btnACCPT_CANCEL_Click);
            this.btnACCPT_CANCEL.MouseHover += new System.EventHandler(this.btnACCPT_CANCEL_MouseHover);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.tbOBBEBEX_ADDRESS);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.btnOBBEBEX_CMD);
            this.groupBox5.Controls.Add(this.tbOBBEBEX_CMD);
            this.groupBox5.Controls.Add(this.cbOBBEBEX_CND);
            this.groupBox5.Location = new System.Drawing.Point(6, 338);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(463, 59);
            this.groupBox5.TabIndex = 49;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Manual";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.SystemColors.Control;
            this.label13.Location = new System.Drawing.Point(148, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 51;
            this.label13.Text = "Address:";
            // 
            // tbOBBEBEX_ADDRESS
            // 
            this.tbOBBEBEX_ADDRESS.Enabled = false;
            this.tbOBBEBEX_ADDRESS.Location = new System.Drawing.Point(198, 23);
            this.tbOBBEBEX_ADDRESS.Name = "tbOBBEBEX_ADDRESS";
            this.tbOBBEBEX_ADDRESS.Size = new System.Drawing.Size(53, 20);
            this.tbOBBEBEX_ADDRESS.TabIndex = 1;
            this.tbOBBEBEX_ADDRESS.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbOBBEBEX_ADDRESS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOBBEBEX_ADDRESS_KeyPress);
            this.tbOBBEBEX_ADDRESS.MouseHover += new System.EventHandler(this.tbOBBEBEX_ADDRESS_MouseHover);
            this.tbOBBEBEX_ADDRESS.TextChanged += new System.EventHandler(this.tbOBBEBEX_ADDRESS_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.SystemColors.Control;
            this.label12.Location = new System.Drawing.Point(265, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 49;
            this.label12.Text = "Value:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.SystemColors.Control;
            this.label11.Location = new System.Drawing.Point(13, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 36;
            this.label11.Text = "Command:";
            // 
            // btnOBBEBEX_CMD
            // 
            this.btnOBBEBEX_CMD.Enabled = false;
            this.btnOBBEBEX_CMD.Location = new System.Drawing.Point(376, 22);
            this.btnOBBEBEX_CMD.Name = "btnOBBEBEX_CMD";
            this.btnOBBEBEX_CMD.Size = new System.Drawing.Size(75, 23);
            this.btnOBBEBEX_CMD.TabIndex = 3;
            this.btnOBBEBEX_CMD.Text = "OK";
            this.btnOBBEBEX_CMD.UseVisualStyleBackColor = true;
            this.btnOBBEBEX_CMD.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnOBBEBEX_CMD.Click += new System.EventHandler(this.btnOBBEBEX_CMD_Click);
            this.btnOBBEBEX_CMD.MouseHover += new System.EventHandler(this.btnOBBEBEX_CMD_MouseHover);
            // 
            // tbOBBEBEX_CMD
            // 
            this.tbOBBEBEX_CMD.Enabled = false;
            this.tbOBBEBEX_CMD.Location = new System.Drawing.Point(303, 23);
            this.tbOBBEBEX_CMD.Name = "tbOBBEBEX_CMD";
            this.tbOBBEBEX_CMD.Size = new System.Drawing.Size(53, 20);
            this.tbOBBEBEX_CMD.TabIndex = 2;
            this.tbOBBEBEX_CMD.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbOBBEBEX_CMD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOBBEBEX_CMD_KeyPress);
            this.tbOBBEBEX_CMD.MouseHover += new System.EventHandler(this.tbOBBEBEX_CMD_MouseHover);
            this.tbOBBEBEX_CMD.TextChanged += new System.EventHandler(this.tbOBBEBEX_CMD_TextChanged);
            // 
            // cbOBBEBEX_CND
            // 
            this.cbOBBEBEX_CND.FormattingEnabled = true;
            this.cbOBBEBEX_CND.Items.AddRange(new object[] {
            "RU",
            "WU",
            "LC",
            "RO",
            "CM",
            "SS"});
            this.cbOBBEBEX_CND.Location = new System.Drawing.Point(73, 23);
            this.cbOBBEBEX_CND.Name = "cbOBBEBEX_CND";
            this.cbOBBEBEX_CND.Size = new System.Drawing.Size(57, 21);
            this.cbOBBEBEX_CND.TabIndex = 0;
            this.cbOBBEBEX_CND.Text = "Select";
            this.cbOBBEBEX_CND.MouseHover += new System.EventHandler(this.cbOBBEBEX_CND_MouseHover);
            this.cbOBBEBEX_CND.SelectedIndexChanged += new System.EventHandler(this.cbOBBEBEX_CND_SelectedIndexChanged);
            this.cbOBBEBEX_CND.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            // 
            // btnCLR_OBBEBEX
            // 
            this.btnCLR_OBBEBEX.BackColor = System.Drawing.SystemColors.Control;
            this.btnCLR_OBBEBEX.Location = new System.Drawing.Point(265, 14);
            this.btnCLR_OBBEBEX.Name = "btnCLR_OBBEBEX";
            this.btnCLR_OBBEBEX.Size = new System.Drawing.Size(198, 23);
            this.btnCLR_OBBEBEX.TabIndex = 12;
            this.btnCLR_OBBEBEX.Text = "Clear Comms Window";
            this.btnCLR_OBBEBEX.UseVisualStyleBackColor = false;
            this.btnCLR_OBBEBEX.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCLR_OBBEBEX.Click += new System.EventHandler(this.btnCLR_OBBEBEX_Click);
            this.btnCLR_OBBEBEX.MouseHover += new System.EventHandler(this.btnCLR_OBBEBEX_MouseHover);
            // 
            // gbCONFIG
            // 
            this.gbCONFIG.Controls.Add(this.btnVIEW_CONFIG);
            this.gbCONFIG.Controls.Add(this.btnOBBEBEX_DATA);
            this.gbCONFIG.Controls.Add(this.lbOBBEBEX_STOPBITS);
            this.gbCONFIG.Controls.Add(this.lbOBBEBEX_PAR);
            this.gbCONFIG.Controls.Add(this.lbOBBEBEX_BAUD);
            this.gbCONFIG.Controls.Add(this.lbOBBEBEX1);
            this.gbCONFIG.Controls.Add(this.lbOBBEBEX2);
            this.gbCONFIG.Controls.Add(this.lbOBBEBEX3);
            this.gbCONFIG.Location = new System.Drawing.Point(6, 542);
            this.gbCONFIG.Name = "gbCONFIG";
            this.gbCONFIG.Size = new System.Drawing.Size(463, 79);
            this.gbCONFIG.TabIndex = 30;
            this.gbCONFIG.TabStop = false;
            this.gbCONFIG.Text = "Configuration";
            // 
            // btnVIEW_CONFIG
            // 
            this.btnVIEW_CONFIG.Location = new System.Drawing.Point(16, 48);
            this.btnVIEW_CONFIG.Name = "btnVIEW_CONFIG";
            this.btnVIEW_CONFIG.Size = new System.Drawing.Size(75, 23);
            this.btnVIEW_CONFIG.TabIndex = 1;
            this.btnVIEW_CONFIG.Text = "View All";
            this.btnVIEW_CONFIG.UseVisualStyleBackColor = true;
            this.btnVIEW_CONFIG.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnVIEW_CONFIG.Click += new System.EventHandler(this.btnVIEW_CONFIG_Click);
            this.btnVIEW_CONFIG.MouseHover += new System.EventHandler(this.btnVIEW_CONFIG_MouseHover);
            // 
            // btnOBBEBEX_DATA
            // 
            this.btnOBBEBEX_DATA.Location = new System.Drawing.Point(16, 21);
            this.btnOBBEBEX_DATA.Name = "btnOBBEBEX_DATA";
            this.btnOBBEBEX_DATA.Size = new System.Drawing.Size(75, 23);
            this.btnOBBEBEX_DATA.TabIndex = 0;
            this.btnOBBEBEX_DATA.Text = "EEPROM";
            this.btnOBBEBEX_DATA.UseVisualStyleBackColor = true;
            this.btnOBBEBEX_DATA.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnOBBEBEX_DATA.Click += new System.EventHandler(this.btnOBBEBEX_DATA_Click);
            this.btnOBBEBEX_DATA.MouseHover += new System.EventHandler(this.btnOBBEBEX_DATA_MouseHover);
            // 
            // lbOBBEBEX_STOPBITS
            // 
            this.lbOBBEBEX_STOPBITS.AutoSize = true;
            this.lbOBBEBEX_STOPBITS.BackColor = System.Drawing.SystemColors.Control;
            this.lbOBBEBEX_STOPBITS.Location = new System.Drawing.Point(344, 55);
            this.lbOBBEBEX_STOPBITS.Name = "lbOBBEBEX_STOPBITS";
            this.lbOBBEBEX_STOPBITS.Size = new System.Drawing.Size(55, 13);
            this.lbOBBEBEX_STOPBITS.TabIndex = 30;
            this.lbOBBEBEX_STOPBITS.Text = "Stop Bits: ";
            // 
            // lbOBBEBEX_PAR
            // 
            this.lbOBBEBEX_PAR.AutoSize = true;
            this.lbOBBEBEX_PAR.BackColor = System.Drawing.SystemColors.Control;
            this.lbOBBEBEX_PAR.Location = new System.Drawing.Point(360, 42);
            this.lbOBBEBEX_PAR.Name = "lbOBBEBEX_PAR";
            this.lbOBBEBEX_PAR.Size = new System.Drawing.Size(39, 13);
            this.lbOBBEBEX_PAR.TabIndex = 29;
            this.lbOBBEBEX_PAR.Text = "Parity: ";
            // 
            // lbOBBEBEX_BAUD
            // 
            this.lbOBBEBEX_BAUD.AutoSize = true;
            this.lbOBBEBEX_BAUD.BackColor = System.Drawing.SystemColors.Control;
            this.lbOBBEBEX_BAUD.Location = new System.Drawing.Point(360, 27);
            this.lbOBBEBEX_BAUD.Name = "lbOBBEBEX_BAUD";
            this.lbOBBEBEX_BAUD.Size = new System.Drawing.Size(38, 13);
            this.lbOBBEBEX_BAUD.TabIndex = 28;
            this.lbOBBEBEX_BAUD.Text = "Baud: ";
            // 
            // lbOBBEBEX1
            // 
            this.lbOBBEBEX1.AutoSize = true;
            this.lbOBBEBEX1.BackColor = System.Drawing.SystemColors.Control;
            this.lbOBBEBEX1.Location = new System.Drawing.Point(126, 27);
            this.lbOBBEBEX1.Name = "lbOBBEBEX1";
            this.lbOBBEBEX1.Size = new System.Drawing.Size(42, 13);
            this.lbOBBEBEX1.TabIndex = 25;
            this.lbOBBEBEX1.Text = "Model: ";
            // 
            // lbOBBEBEX2
            // 
            this.lbOBBEBEX2.AutoSize = true;
            this.lbOBBEBEX2.Location = new System.Drawing.Point(114, 42);
            this.lbOBBEBEX2.Name = "lbOBBEBEX2";
            this.lbOBBEBEX2.Size = new System.Drawing.Size(54, 13);
            this.lbOBBEBEX2.TabIndex = 26;
            this.lbOBBEBEX2.Text = "Revision: ";
            this.lbOBBEBEX2.Click += new System.EventHandler(this.lbOBBEBEX2_Click);
            // 
            // lbOBBEBEX3
            // 
            this.lbOBBEBEX3.AutoSize = true;
            this.lbOBBEBEX3.Location = new System.Drawing.Point(136, 55);
            this.lbOBBEBEX3.Name = "lbOBBEBEX3";
            this.lbOBBEBEX3.Size = new System.Drawing.Size(32, 13);
            this.lbOBBEBEX3.TabIndex = 27;
            this.lbOBBEBEX3.Text = "Port: ";
            this.lbOBBEBEX3.Click += new System.EventHandler(this.lbOBBEBEX3_Click);
            // 
            // gbCYCLE
            // 
            this.gbCYCLE.Controls.Add(this.cbLOOP);
            this.gbCYCLE.Controls.Add(this.cbAUTO_CPTR);
            this.gbCYCLE.Controls.Add(this.cbAUTO_EJCT);
            this.gbCYCLE.Controls.Add(this.cbAUTO_ACCPT);
            this.gbCYCLE.Controls.Add(this.cbAUTO_DISP);
            this.gbCYCLE.Location = new System.Drawing.Point(6, 625);
            this.gbCYCLE.Name = "gbCYCLE";
            this.gbCYCLE.Size = new System.Drawing.Size(463, 57);
            this.gbCYCLE.TabIndex = 29;
            this.gbCYCLE.TabStop = false;
            this.gbCYCLE.Text = "Testing";
            // 
            // cbLOOP
            // 
            this.cbLOOP.AutoSize = true;
            this.cbLOOP.Location = new System.Drawing.Point(368, 28);
            this.cbLOOP.Name = "cbLOOP";
            this.cbLOOP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbLOOP.Size = new System.Drawing.Size(77, 17);
            this.cbLOOP.TabIndex = 4;
            this.cbLOOP.Text = "Auto Cycle";
            this.cbLOOP.UseVisualStyleBackColor = true;
            this.cbLOOP.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.cbLOOP.CheckedChanged += new System.EventHandler(this.cbLOOP_CheckedChanged);
            this.cbLOOP.MouseHover += new System.EventHandler(this.cbLOOP_MouseHover);
            // 
            // cbAUTO_CPTR
            // 
            this.cbAUTO_CPTR.AutoSize = true;
            this.cbAUTO_CPTR.Location = new System.Drawing.Point(278, 28);
            this.cbAUTO_CPTR.Name = "cbAUTO_CPTR";
            this.cbAUTO_CPTR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbAUTO_CPTR.Size = new System.Drawing.Size(88, 17);
            this.cbAUTO_CPTR.TabIndex = 3;
            this.cbAUTO_CPTR.Text = "Auto Capture";
            this.cbAUTO_CPTR.UseVisualStyleBackColor = true;
            this.cbAUTO_CPTR.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.cbAUTO_CPTR.CheckedChanged += new System.EventHandler(this.cbAUTO_CPTR_CheckedChanged);
            this.cbAUTO_CPTR.MouseHover += new System.EventHandler(this.cbAUTO_CPTR_MouseHover);
            // 
            // cbAUTO_EJCT
            // 
            this.cbAUTO_EJCT.AutoSize = true;
            this.cbAUTO_EJCT.Location = new System.Drawing.Point(201, 28);
            this.cbAUTO_EJCT.Name = "cbAUTO_EJCT";
            this.cbAUTO_EJCT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbAUTO_EJCT.Size = new System.Drawing.Size(75, 17);
            this.cbAUTO_EJCT.TabIndex = 2;
            this.cbAUTO_EJCT.Text = "Auto Eject";
            this.cbAUTO_EJCT.UseVisualStyleBackColor = true;
            this.cbAUTO_EJCT.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.cbAUTO_EJCT.CheckedChanged += new System.EventHandler(this.cbAUTO_EJCT_CheckedChanged);
            this.cbAUTO_EJCT.MouseHover += new System.EventHandler(this.cbAUTO_EJCT_MouseHover);
            // 
            // cbAUTO_ACCPT
            // 
            this.cbAUTO_ACCPT.AutoSize = true;
            this.cbAUTO_ACCPT.Location = new System.Drawing.Point(114, 28);
            this.cbAUTO_ACCPT.Name = "cbAUTO_ACCPT";
            this.cbAUTO_ACCPT.Size = new System.Drawing.Size(85, 17);
            this.cbAUTO_ACCPT.TabIndex = 1;
            this.cbAUTO_ACCPT.Text = "Auto Accept";
            this.cbAUTO_ACCPT.UseVisualStyleBackColor = true;
            this.cbAUTO_ACCPT.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.cbAUTO_ACCPT.CheckedChanged += new System.EventHandler(this.cbAUTO_ACCPT_CheckedChanged);
            this.cbAUTO_ACCPT.MouseHover += new System.EventHandler(this.cbAUTO_ACCPT_MouseHover);
            // 
            // cbAUTO_DISP
            // 
            this.cbAUTO_DISP.AutoSize = true;
            this.cbAUTO_DISP.Location = new System.Drawing.Point(17, 28);
            this.cbAUTO_DISP.Name = "cbAUTO_DISP";
            this.cbAUTO_DISP.Size = new System.Drawing.Size(95, 17);
            this.cbAUTO_DISP.TabIndex = 0;
            this.cbAUTO_DISP.Text = "Auto Dispense";
            this.cbAUTO_DISP.UseVisualStyleBackColor = true;
            this.cbAUTO_DISP.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.cbAUTO_DISP.CheckedChanged += new System.EventHandler(this.cbAUTO_DISP_CheckedChanged);
            this.cbAUTO_DISP.MouseHover += new System.EventHandler(this.cbAUTO_DISP_MouseHover);
            // 
            // gBSTATUS
            // 
            this.gBSTATUS.Controls.Add(this.progressBar1);
            this.gBSTATUS.Controls.Add(this.label6);
            this.gBSTATUS.Controls.Add(this.label5);
            this.gBSTATUS.Controls.Add(this.label4);
            this.gBSTATUS.Controls.Add(this.label3);
            this.gBSTATUS.Controls.Add(this.label2);
            this.gBSTATUS.Controls.Add(this.label1);
            this.gBSTATUS.Controls.Add(this.tbLLS);
            this.gBSTATUS.Controls.Add(this.tbPWR_FLG);
            this.gBSTATUS.Controls.Add(this.tbLOCK_PIN);
            this.gBSTATUS.Controls.Add(this.tbCASS_LVL);
            this.gBSTATUS.Controls.Add(this.tbCARD_POS);
            this.gBSTATUS.Controls.Add(this.tbSTATE);
            this.gBSTATUS.Controls.Add(this.cbAUTO_STATUS);
            this.gBSTATUS.Location = new System.Drawing.Point(87, 403);
            this.gBSTATUS.Name = "gBSTATUS";
            this.gBSTATUS.Size = new System.Drawing.Size(382, 138);
            this.gBSTATUS.TabIndex = 28;
            this.gBSTATUS.TabStop = false;
            this.gBSTATUS.Text = "Status";
            // 
            // progressBar1
            // 
            this.progressBar1.Enabled = false;
            this.progressBar1.Location = new System.Drawing.Point(87, 22);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 10);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 35;
            this.progressBar1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Location = new System.Drawing.Point(214, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Low Level";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Location = new System.Drawing.Point(193, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Power Up Flag";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Location = new System.Drawing.Point(201, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Lock Out Pin";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Location = new System.Drawing.Point(4, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Cassette Level";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(12, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Card Position";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(49, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "State";
            // 
            // tbLLS
            // 
            this.tbLLS.Location = new System.Drawing.Point(276, 106);
            this.tbLLS.Name = "tbLLS";
            this.tbLLS.Size = new System.Drawing.Size(100, 20);
            this.tbLLS.TabIndex = 6;
            this.tbLLS.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbLLS.MouseHover += new System.EventHandler(this.tbLLS_MouseHover);
            // 
            // tbPWR_FLG
            // 
            this.tbPWR_FLG.Location = new System.Drawing.Point(276, 76);
            this.tbPWR_FLG.Name = "tbPWR_FLG";
            this.tbPWR_FLG.Size = new System.Drawing.Size(100, 20);
            this.tbPWR_FLG.TabIndex = 5;
            this.tbPWR_FLG.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbPWR_FLG.MouseHover += new System.EventHandler(this.tbPWR_FLG_MouseHover);
            // 
            // tbLOCK_PIN
            // 
            this.tbLOCK_PIN.Location = new System.Drawing.Point(276, 46);
            this.tbLOCK_PIN.Name = "tbLOCK_PIN";
            this.tbLOCK_PIN.Size = new System.Drawing.Size(100, 20);
            this.tbLOCK_PIN.TabIndex = 4;
            this.tbLOCK_PIN.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbLOCK_PIN.MouseHover += new System.EventHandler(this.tbLOCK_PIN_MouseHover);
            // 
            // tbCASS_LVL
            // 
            this.tbCASS_LVL.Location = new System.Drawing.Point(87, 106);
            this.tbCASS_LVL.Name = "tbCASS_LVL";
            this.tbCASS_LVL.Size = new System.Drawing.Size(100, 20);
            this.tbCASS_LVL.TabIndex = 3;
            this.tbCASS_LVL.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbCASS_LVL.MouseHover += new System.EventHandler(this.tbCASS_LVL_MouseHover);
            // 
            // tbCARD_POS
            // 
            this.tbCARD_POS.Location = new System.Drawing.Point(87, 76);
            this.tbCARD_POS.Name = "tbCARD_POS";
            this.tbCARD_POS.Size = new System.Drawing.Size(100, 20);
            this.tbCARD_POS.TabIndex = 2;
            this.tbCARD_POS.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbCARD_POS.MouseHover += new System.EventHandler(this.tbCARD_POS_MouseHover);
            // 
            // tbSTATE
            // 
            this.tbSTATE.Location = new System.Drawing.Point(87, 46);
            this.tbSTATE.Name = "tbSTATE";
            this.tbSTATE.Size = new System.Drawing.Size(100, 20);
            this.tbSTATE.TabIndex = 1;
            this.tbSTATE.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbSTATE.MouseHover += new System.EventHandler(this.tbSTATE_MouseHover);
            // 
            // cbAUTO_STATUS
            // 
            this.cbAUTO_STATUS.AutoSize = true;
            this.cbAUTO_STATUS.Location = new System.Drawing.Point(255, 19);
            this.cbAUTO_STATUS.Name = "cbAUTO_STATUS";
            this.cbAUTO_STATUS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbAUTO_STATUS.Size = new System.Drawing.Size(119, 17);
            this.cbAUTO_STATUS.TabIndex = 0;
            this.cbAUTO_STATUS.Text = "Auto Status Update";
            this.cbAUTO_STATUS.UseVisualStyleBackColor = true;
            this.cbAUTO_STATUS.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.cbAUTO_STATUS.CheckedChanged += new System.EventHandler(this.cbAUTO_STATUS_CheckedChanged);
            this.cbAUTO_STATUS.MouseHover += new System.EventHandler(this.cbAUTO_STATUS_MouseHover);
            // 
            // AutoUpdateTimer
            // 
            this.AutoUpdateTimer.Interval = 500;
            this.AutoUpdateTimer.Tick += new System.EventHandler(this.AutoUpdateTimer_Tick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(381, 315);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ASCII";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBox1.Location = new System.Drawing.Point(2, 2);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(376, 310);
            this.textBox1.TabIndex = 23;
            this.textBox1.WordWrap = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(381, 315);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "DEC";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBox2.Location = new System.Drawing.Point(2, 2);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox2.Size = new System.Drawing.Size(376, 310);
            this.textBox2.TabIndex = 26;
            this.textBox2.WordWrap = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.textBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(381, 315);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "HEX";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBox3.Location = new System.Drawing.Point(2, 2);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox3.Size = new System.Drawing.Size(376, 310);
            this.textBox3.TabIndex = 24;
            this.textBox3.WordWrap = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.textBox4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(381, 315);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "CMD";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBox4.Location = new System.Drawing.Point(2, 2);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox4.Size = new System.Drawing.Size(376, 310);
            this.textBox4.TabIndex = 25;
            this.textBox4.WordWrap = false;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Location = new System.Drawing.Point(87, 20);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(389, 227);
            this.tabControl2.TabIndex = 26;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tbMIFARE_OUTPUT);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(381, 201);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "ASCII";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tbMIFARE_OUTPUT
            // 
            this.tbMIFARE_OUTPUT.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.tbMIFARE_OUTPUT.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbMIFARE_OUTPUT.Location = new System.Drawing.Point(2, 2);
            this.tbMIFARE_OUTPUT.Name = "tbMIFARE_OUTPUT";
            this.tbMIFARE_OUTPUT.Size = new System.Drawing.Size(376, 196);
            this.tbMIFARE_OUTPUT.TabIndex = 49;
            this.tbMIFARE_OUTPUT.UseCompatibleStateImageBehavior = false;
            this.tbMIFARE_OUTPUT.View = System.Windows.Forms.View.Details;
            this.tbMIFARE_OUTPUT.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbMIFARE_OUTPUT.MouseHover += new System.EventHandler(this.tbMIFARE_OUTPUT_MouseHover);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 320;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tbDEC_MIFARE);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(381, 201);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "DEC";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tbDEC_MIFARE
            // 
            this.tbDEC_MIFARE.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.tbDEC_MIFARE.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbDEC_MIFARE.Location = new System.Drawing.Point(2, 2);
            this.tbDEC_MIFARE.Name = "tbDEC_MIFARE";
            this.tbDEC_MIFARE.Size = new System.Drawing.Size(376, 196);
            this.tbDEC_MIFARE.TabIndex = 50;
            this.tbDEC_MIFARE.UseCompatibleStateImageBehavior = false;
            this.tbDEC_MIFARE.View = System.Windows.Forms.View.Details;
            this.tbDEC_MIFARE.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbDEC_MIFARE.MouseHover += new System.EventHandler(this.tbDEC_MIFARE_MouseHover);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 320;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.tbHEX_MIFARE);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(381, 201);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "HEX";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tbHEX_MIFARE
            // 
            this.tbHEX_MIFARE.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
            this.tbHEX_MIFARE.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbHEX_MIFARE.Location = new System.Drawing.Point(2, 2);
            this.tbHEX_MIFARE.Name = "tbHEX_MIFARE";
            this.tbHEX_MIFARE.Size = new System.Drawing.Size(376, 196);
            this.tbHEX_MIFARE.TabIndex = 50;
            this.tbHEX_MIFARE.UseCompatibleStateImageBehavior = false;
            this.tbHEX_MIFARE.View = System.Windows.Forms.View.Details;
            this.tbHEX_MIFARE.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbHEX_MIFARE.MouseHover += new System.EventHandler(this.tbHEX_MIFARE_MouseHover);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 320;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.tbCMD_MIFARE);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(381, 201);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "CMD";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tbCMD_MIFARE
            // 
            this.tbCMD_MIFARE.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8});
            this.tbCMD_MIFARE.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbCMD_MIFARE.Location = new System.Drawing.Point(2, 2);
            this.tbCMD_MIFARE.Name = "tbCMD_MIFARE";
            this.tbCMD_MIFARE.Size = new System.Drawing.Size(376, 196);
            this.tbCMD_MIFARE.TabIndex = 50;
            this.tbCMD_MIFARE.UseCompatibleStateImageBehavior = false;
            this.tbCMD_MIFARE.View = System.Windows.Forms.View.Details;
            this.tbCMD_MIFARE.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbCMD_MIFARE.MouseHover += new System.EventHandler(this.tbCMD_MIFARE_MouseHover);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Width = 320;
            // 
            // gbMIFARE
            // 
            this.gbMIFARE.Controls.Add(this.rb_BLOCK5);
            this.gbMIFARE.Controls.Add(this.rb_BLOCK4);
            this.gbMIFARE.Controls.Add(this.gbCARD_DATA_MIF);
            this.gbMIFARE.Controls.Add(this.btnCLR_MIF);
            this.gbMIFARE.Controls.Add(this.btnLOGIN);
            this.gbMIFARE.Controls.Add(this.btnSELECT);
            this.gbMIFARE.Controls.Add(this.btnCONTINUOUS);
            this.gbMIFARE.Controls.Add(this.tabControl2);
            this.gbMIFARE.Enabled = false;
            this.gbMIFARE.Location = new System.Drawing.Point(522, 15);
            this.gbMIFARE.Name = "gbMIFARE";
            this.gbMIFARE.Size = new System.Drawing.Size(482, 336);
            this.gbMIFARE.TabIndex = 27;
            this.gbMIFARE.TabStop = false;
            this.gbMIFARE.Text = "Mifare";
            this.gbMIFARE.Visible = false;
            // 
            // rb_BLOCK5
            // 
            this.rb_BLOCK5.AutoSize = true;
            this.rb_BLOCK5.Location = new System.Drawing.Point(17, 195);
            this.rb_BLOCK5.Name = "rb_BLOCK5";
            this.rb_BLOCK5.Size = new System.Drawing.Size(61, 17);
            this.rb_BLOCK5.TabIndex = 4;
            this.rb_BLOCK5.Text = "Block 5";
            this.rb_BLOCK5.UseVisualStyleBackColor = true;
            this.rb_BLOCK5.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.rb_BLOCK5.MouseHover += new System.EventHandler(this.rb_BLOCK5_MouseHover);
            // 
            // rb_BLOCK4
            // 
            this.rb_BLOCK4.AutoSize = true;
            this.rb_BLOCK4.Checked = true;
            this.rb_BLOCK4.Location = new System.Drawing.Point(17, 172);
            this.rb_BLOCK4.Name = "rb_BLOCK4";
            this.rb_BLOCK4.Size = new System.Drawing.Size(61, 17);
            this.rb_BLOCK4.TabIndex = 3;
            this.rb_BLOCK4.TabStop = true;
            this.rb_BLOCK4.Text = "Block 4";
            this.rb_BLOCK4.UseVisualStyleBackColor = true;
            this.rb_BLOCK4.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.rb_BLOCK4.MouseHover += new System.EventHandler(this.rb_BLOCK4_MouseHover);
            // 
            // gbCARD_DATA_MIF
            // 
            this.gbCARD_DATA_MIF.Controls.Add(this.tbMIFARE_DATA2_WRITE);
            this.gbCARD_DATA_MIF.Controls.Add(this.tbMIFARE_CARD_DATA);
            this.gbCARD_DATA_MIF.Controls.Add(this.btnWRITE_MIF);
            this.gbCARD_DATA_MIF.Controls.Add(this.btnREAD_MIF);
            this.gbCARD_DATA_MIF.Controls.Add(this.label9);
            this.gbCARD_DATA_MIF.Controls.Add(this.label10);
            this.gbCARD_DATA_MIF.Location = new System.Drawing.Point(6, 247);
            this.gbCARD_DATA_MIF.Name = "gbCARD_DATA_MIF";
            this.gbCARD_DATA_MIF.Size = new System.Drawing.Size(466, 81);
            this.gbCARD_DATA_MIF.TabIndex = 47;
            this.gbCARD_DATA_MIF.TabStop = false;
            this.gbCARD_DATA_MIF.Text = "Card Data";
            // 
            // tbMIFARE_DATA2_WRITE
            // 
            this.tbMIFARE_DATA2_WRITE.Location = new System.Drawing.Point(87, 50);
            this.tbMIFARE_DATA2_WRITE.Name = "tbMIFARE_DATA2_WRITE";
            this.tbMIFARE_DATA2_WRITE.Size = new System.Drawing.Size(370, 20);
            this.tbMIFARE_DATA2_WRITE.TabIndex = 3;
            this.tbMIFARE_DATA2_WRITE.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbMIFARE_DATA2_WRITE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMIFARE_DATA2_WRITE_KeyPress);
            this.tbMIFARE_DATA2_WRITE.MouseHover += new System.EventHandler(this.tbMIFARE_DATA2_WRITE_MouseHover);
            this.tbMIFARE_DATA2_WRITE.TextChanged += new System.EventHandler(this.tbMIFARE_DATA2_WRITE_TextChanged);
            // 
            // tbMIFARE_CARD_DATA
            // 
            this.tbMIFARE_CARD_DATA.Location = new System.Drawing.Point(87, 21);
            this.tbMIFARE_CARD_DATA.Name = "tbMIFARE_CARD_DATA";
            this.tbMIFARE_CARD_DATA.Size = new System.Drawing.Size(370, 20);
            this.tbMIFARE_CARD_DATA.TabIndex = 2;
            this.tbMIFARE_CARD_DATA.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbMIFARE_CARD_DATA.MouseHover += new System.EventHandler(this.tbMIFARE_CARD_DATA_MouseHover);
            // 
            // btnWRITE_MIF
            // 
            this.btnWRITE_MIF.Location = new System.Drawing.Point(11, 48);
            this.btnWRITE_MIF.Name = "btnWRITE_MIF";
            this.btnWRITE_MIF.Size = new System.Drawing.Size(52, 23);
            this.btnWRITE_MIF.TabIndex = 1;
            this.btnWRITE_MIF.Text = "Write";
            this.btnWRITE_MIF.UseVisualStyleBackColor = true;
            this.btnWRITE_MIF.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnWRITE_MIF.Click += new System.EventHandler(this.btnWRITE_MIF_Click);
            this.btnWRITE_MIF.MouseHover += new System.EventHandler(this.btnWRITE_MIF_MouseHover);
            // 
            // btnREAD_MIF
            // 
            this.btnREAD_MIF.Location = new System.Drawing.Point(11, 19);
            this.btnREAD_MIF.Name = "btnREAD_MIF";
            this.btnREAD_MIF.Size = new System.Drawing.Size(52, 23);
            this.btnREAD_MIF.TabIndex = 0;
            this.btnREAD_MIF.Text = "Read";
            this.btnREAD_MIF.UseVisualStyleBackColor = true;
            this.btnREAD_MIF.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnREAD_MIF.Click += new System.EventHandler(this.btnREAD_MIF_Click);
            this.btnREAD_MIF.MouseHover += new System.EventHandler(this.btnREAD_MIF_MouseHover);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Location = new System.Drawing.Point(62, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 47;
            this.label9.Text = "<<<";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.SystemColors.Control;
            this.label10.Location = new System.Drawing.Point(62, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 46;
            this.label10.Text = ">>>";
            // 
            // btnCLR_MIF
            // 
            this.btnCLR_MIF.BackColor = System.Drawing.SystemColors.Control;
            this.btnCLR_MIF.Location = new System.Drawing.Point(265, 14);
            this.btnCLR_MIF.Name = "btnCLR_MIF";
            this.btnCLR_MIF.Size = new System.Drawing.Size(198, 23);
            this.btnCLR_MIF.TabIndex = 5;
            this.btnCLR_MIF.Text = "Clear Comms Window";
            this.btnCLR_MIF.UseVisualStyleBackColor = false;
            this.btnCLR_MIF.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCLR_MIF.Click += new System.EventHandler(this.btnCLR_MIF_Click);
            this.btnCLR_MIF.MouseHover += new System.EventHandler(this.btnCLR_MIF_MouseHover);
            // 
            // btnLOGIN
            // 
            this.btnLOGIN.Location = new System.Drawing.Point(17, 123);
            this.btnLOGIN.Name = "btnLOGIN";
            this.btnLOGIN.Size = new System.Drawing.Size(52, 23);
            this.btnLOGIN.TabIndex = 2;
            this.btnLOGIN.Text = "Login";
            this.btnLOGIN.UseVisualStyleBackColor = true;
            this.btnLOGIN.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnLOGIN.Click += new System.EventHandler(this.btnLOGIN_Click);
            this.btnLOGIN.MouseHover += new System.EventHandler(this.btnLOGIN_MouseHover);
            // 
            // btnSELECT
            // 
            this.btnSELECT.Location = new System.Drawing.Point(17, 94);
            this.btnSELECT.Name = "btnSELECT";
            this.btnSELECT.Size = new System.Drawing.Size(52, 23);
            this.btnSELECT.TabIndex = 1;
            this.btnSELECT.Text = "Select";
            this.btnSELECT.UseVisualStyleBackColor = true;
            this.btnSELECT.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnSELECT.Click += new System.EventHandler(this.btnSELECT_Click);
            this.btnSELECT.MouseHover += new System.EventHandler(this.btnSELECT_MouseHover);
            // 
            // btnCONTINUOUS
            // 
            this.btnCONTINUOUS.Location = new System.Drawing.Point(17, 65);
            this.btnCONTINUOUS.Name = "btnCONTINUOUS";
            this.btnCONTINUOUS.Size = new System.Drawing.Size(52, 23);
            this.btnCONTINUOUS.TabIndex = 0;
            this.btnCONTINUOUS.Text = "Cont";
            this.btnCONTINUOUS.UseVisualStyleBackColor = true;
            this.btnCONTINUOUS.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCONTINUOUS.Click += new System.EventHandler(this.btnCONTINUOUS_Click);
            this.btnCONTINUOUS.MouseHover += new System.EventHandler(this.btnCONTINUOUS_MouseHover);
            // 
            // gbGEMCORE
            // 
            this.gbGEMCORE.Controls.Add(this.btn_GEM_CODE);
            this.gbGEMCORE.Controls.Add(this.groupBox4);
            this.gbGEMCORE.Controls.Add(this.groupBox3);
            this.gbGEMCORE.Controls.Add(this.btnCLR_GEM);
            this.gbGEMCORE.Controls.Add(this.tabControl3);
            this.gbGEMCORE.Enabled = false;
            this.gbGEMCORE.Location = new System.Drawing.Point(522, 371);
            this.gbGEMCORE.Name = "gbGEMCORE";
            this.gbGEMCORE.Size = new System.Drawing.Size(482, 336);
            this.gbGEMCORE.TabIndex = 28;
            this.gbGEMCORE.TabStop = false;
            this.gbGEMCORE.Text = "GemCore";
            this.gbGEMCORE.Visible = false;
            // 
            // btn_GEM_CODE
            // 
            this.btn_GEM_CODE.Location = new System.Drawing.Point(17, 163);
            this.btn_GEM_CODE.Name = "btn_GEM_CODE";
            this.btn_GEM_CODE.Size = new System.Drawing.Size(52, 23);
            this.btn_GEM_CODE.TabIndex = 0;
            this.btn_GEM_CODE.Text = "PIN";
            this.btn_GEM_CODE.UseVisualStyleBackColor = true;
            this.btn_GEM_CODE.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btn_GEM_CODE.Click += new System.EventHandler(this.btn_GEM_CODE_Click);
            this.btn_GEM_CODE.MouseHover += new System.EventHandler(this.btn_GEM_CODE_MouseHover);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnGEM_OFF);
            this.groupBox4.Controls.Add(this.bntGEM_ON);
            this.groupBox4.Location = new System.Drawing.Point(6, 37);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(76, 93);
            this.groupBox4.TabIndex = 47;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Card Power";
            // 
            // btnGEM_OFF
            // 
            this.btnGEM_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnGEM_OFF.Location = new System.Drawing.Point(11, 57);
            this.btnGEM_OFF.Name = "btnGEM_OFF";
            this.btnGEM_OFF.Size = new System.Drawing.Size(52, 23);
            this.btnGEM_OFF.TabIndex = 1;
            this.btnGEM_OFF.Text = "OFF";
            this.btnGEM_OFF.UseVisualStyleBackColor = false;
            this.btnGEM_OFF.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnGEM_OFF.Click += new System.EventHandler(this.btnGEM_OFF_Click);
            this.btnGEM_OFF.MouseHover += new System.EventHandler(this.btnGEM_OFF_MouseHover);
            // 
            // bntGEM_ON
            // 
            this.bntGEM_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bntGEM_ON.Location = new System.Drawing.Point(11, 28);
            this.bntGEM_ON.Name = "bntGEM_ON";
            this.bntGEM_ON.Size = new System.Drawing.Size(52, 23);
            this.bntGEM_ON.TabIndex = 0;
            this.bntGEM_ON.Text = "ON";
            this.bntGEM_ON.UseVisualStyleBackColor = false;
            this.bntGEM_ON.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.bntGEM_ON.Click += new System.EventHandler(this.bntGEM_ON_Click);
            this.bntGEM_ON.MouseHover += new System.EventHandler(this.bntGEM_ON_MouseHover);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbGEMCORE_DATA2WRITE);
            this.groupBox3.Controls.Add(this.btn_GEM_WRITE);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.tbGEMCORE_DATA_2READ);
            this.groupBox3.Controls.Add(this.btn_GEM_READ);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(6, 247);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(466, 81);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Card Data";
            // 
            // tbGEMCORE_DATA2WRITE
            // 
            this.tbGEMCORE_DATA2WRITE.Location = new System.Drawing.Point(87, 50);
            this.tbGEMCORE_DATA2WRITE.Name = "tbGEMCORE_DATA2WRITE";
            this.tbGEMCORE_DATA2WRITE.Size = new System.Drawing.Size(370, 20);
            this.tbGEMCORE_DATA2WRITE.TabIndex = 3;
            this.tbGEMCORE_DATA2WRITE.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbGEMCORE_DATA2WRITE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbGEMCORE_DATA2WRITE_KeyPress);
            this.tbGEMCORE_DATA2WRITE.MouseHover += new System.EventHandler(this.tbGEMCORE_DATA2WRITE_MouseHover);
            this.tbGEMCORE_DATA2WRITE.TextChanged += new System.EventHandler(this.tbGEMCORE_DATA2WRITE_TextChanged);
            // 
            // btn_GEM_WRITE
            // 
            this.btn_GEM_WRITE.Location = new System.Drawing.Point(11, 48);
            this.btn_GEM_WRITE.Name = "btn_GEM_WRITE";
            this.btn_GEM_WRITE.Size = new System.Drawing.Size(52, 23);
            this.btn_GEM_WRITE.TabIndex = 1;
            this.btn_GEM_WRITE.Text = "Write";
            this.btn_GEM_WRITE.UseVisualStyleBackColor = true;
            this.btn_GEM_WRITE.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btn_GEM_WRITE.Click += new System.EventHandler(this.btn_GEM_WRITE_Click);
            this.btn_GEM_WRITE.MouseHover += new System.EventHandler(this.btn_GEM_WRITE_MouseHover);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.Location = new System.Drawing.Point(62, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 13);
            this.label8.TabIndex = 45;
            this.label8.Text = "<<<";
            // 
            // tbGEMCORE_DATA_2READ
            // 
            this.tbGEMCORE_DATA_2READ.Location = new System.Drawing.Point(87, 21);
            this.tbGEMCORE_DATA_2READ.Name = "tbGEMCORE_DATA_2READ";
            this.tbGEMCORE_DATA_2READ.Size = new System.Drawing.Size(370, 20);
            this.tbGEMCORE_DATA_2READ.TabIndex = 2;
            this.tbGEMCORE_DATA_2READ.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbGEMCORE_DATA_2READ.MouseHover += new System.EventHandler(this.tbGEMCORE_DATA_2READ_MouseHover);
            // 
            // btn_GEM_READ
            // 
            this.btn_GEM_READ.Location = new System.Drawing.Point(11, 19);
            this.btn_GEM_READ.Name = "btn_GEM_READ";
            this.btn_GEM_READ.Size = new System.Drawing.Size(52, 23);
            this.btn_GEM_READ.TabIndex = 0;
            this.btn_GEM_READ.Text = "Read";
            this.btn_GEM_READ.UseVisualStyleBackColor = true;
            this.btn_GEM_READ.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btn_GEM_READ.Click += new System.EventHandler(this.btn_GEM_READ_Click);
            this.btn_GEM_READ.MouseHover += new System.EventHandler(this.btn_GEM_READ_MouseHover);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.SystemColors.Control;
            this.label7.Location = new System.Drawing.Point(62, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = ">>>";
            // 
            // btnCLR_GEM
            // 
            this.btnCLR_GEM.BackColor = System.Drawing.SystemColors.Control;
            this.btnCLR_GEM.Location = new System.Drawing.Point(265, 14);
            this.btnCLR_GEM.Name = "btnCLR_GEM";
            this.btnCLR_GEM.Size = new System.Drawing.Size(198, 23);
            this.btnCLR_GEM.TabIndex = 1;
            this.btnCLR_GEM.Text = "Clear Comms Window";
            this.btnCLR_GEM.UseVisualStyleBackColor = false;
            this.btnCLR_GEM.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.btnCLR_GEM.Click += new System.EventHandler(this.btnCLR_GEM_Click);
            this.btnCLR_GEM.MouseHover += new System.EventHandler(this.btnCLR_GEM_MouseHover);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage13);
            this.tabControl3.Controls.Add(this.tabPage14);
            this.tabControl3.Controls.Add(this.tabPage15);
            this.tabControl3.Controls.Add(this.tabPage16);
            this.tabControl3.Location = new System.Drawing.Point(87, 20);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(389, 227);
            this.tabControl3.TabIndex = 44;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.tbGEMCORE_OUTPUT);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(381, 201);
            this.tabPage13.TabIndex = 0;
            this.tabPage13.Text = "ASCII";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // tbGEMCORE_OUTPUT
            // 
            this.tbGEMCORE_OUTPUT.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9});
            this.tbGEMCORE_OUTPUT.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbGEMCORE_OUTPUT.Location = new System.Drawing.Point(2, 2);
            this.tbGEMCORE_OUTPUT.Name = "tbGEMCORE_OUTPUT";
            this.tbGEMCORE_OUTPUT.Size = new System.Drawing.Size(376, 196);
            this.tbGEMCORE_OUTPUT.TabIndex = 50;
            this.tbGEMCORE_OUTPUT.UseCompatibleStateImageBehavior = false;
            this.tbGEMCORE_OUTPUT.View = System.Windows.Forms.View.Details;
            this.tbGEMCORE_OUTPUT.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbGEMCORE_OUTPUT.MouseHover += new System.EventHandler(this.tbGEMCORE_OUTPUT_MouseHover);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 320;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.tbDEC_GEM);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(381, 201);
            this.tabPage14.TabIndex = 1;
            this.tabPage14.Text = "DEC";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // tbDEC_GEM
            // 
            this.tbDEC_GEM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11});
            this.tbDEC_GEM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbDEC_GEM.Location = new System.Drawing.Point(2, 2);
            this.tbDEC_GEM.Name = "tbDEC_GEM";
            this.tbDEC_GEM.Size = new System.Drawing.Size(376, 196);
            this.tbDEC_GEM.TabIndex = 50;
            this.tbDEC_GEM.UseCompatibleStateImageBehavior = false;
            this.tbDEC_GEM.View = System.Windows.Forms.View.Details;
            this.tbDEC_GEM.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbDEC_GEM.MouseHover += new System.EventHandler(this.tbDEC_GEM_MouseHover);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Width = 320;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.tbHEX_GEM);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(381, 201);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Text = "HEX";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // tbHEX_GEM
            // 
            this.tbHEX_GEM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12});
            this.tbHEX_GEM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbHEX_GEM.Location = new System.Drawing.Point(2, 2);
            this.tbHEX_GEM.Name = "tbHEX_GEM";
            this.tbHEX_GEM.Size = new System.Drawing.Size(376, 196);
            this.tbHEX_GEM.TabIndex = 50;
            this.tbHEX_GEM.UseCompatibleStateImageBehavior = false;
            this.tbHEX_GEM.View = System.Windows.Forms.View.Details;
            this.tbHEX_GEM.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbHEX_GEM.MouseHover += new System.EventHandler(this.tbHEX_GEM_MouseHover);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Width = 320;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.tbCMD_GEM);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(381, 201);
            this.tabPage16.TabIndex = 3;
            this.tabPage16.Text = "CMD";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // tbCMD_GEM
            // 
            this.tbCMD_GEM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13});
            this.tbCMD_GEM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.tbCMD_GEM.Location = new System.Drawing.Point(2, 2);
            this.tbCMD_GEM.Name = "tbCMD_GEM";
            this.tbCMD_GEM.Size = new System.Drawing.Size(376, 196);
            this.tbCMD_GEM.TabIndex = 50;
            this.tbCMD_GEM.UseCompatibleStateImageBehavior = false;
            this.tbCMD_GEM.View = System.Windows.Forms.View.Details;
            this.tbCMD_GEM.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.tbCMD_GEM.MouseHover += new System.EventHandler(this.tbCMD_GEM_MouseHover);
            // 
            // columnHeader13
            // 
            this.columnHeader13.Width = 320;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.textBox5);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(381, 258);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "ASCII";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBox5.Location = new System.Drawing.Point(2, 2);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox5.Size = new System.Drawing.Size(376, 253);
            this.textBox5.TabIndex = 23;
            this.textBox5.WordWrap = false;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.textBox6);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(381, 258);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "DEC";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBox6.Location = new System.Drawing.Point(2, 2);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox6.Size = new System.Drawing.Size(376, 253);
            this.textBox6.TabIndex = 26;
            this.textBox6.WordWrap = false;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.textBox7);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(381, 258);
            this.tabPage11.TabIndex = 2;
            this.tabPage11.Text = "HEX";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBox7.Location = new System.Drawing.Point(2, 2);
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox7.Size = new System.Drawing.Size(376, 253);
            this.textBox7.TabIndex = 24;
            this.textBox7.WordWrap = false;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.textBox8);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(381, 258);
            this.tabPage12.TabIndex = 3;
            this.tabPage12.Text = "CMD";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBox8.Location = new System.Drawing.Point(2, 2);
            this.textBox8.Multiline = true;
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox8.Size = new System.Drawing.Size(376, 253);
            this.textBox8.TabIndex = 25;
            this.textBox8.WordWrap = false;
            // 
            // lbINFO
            // 
            this.lbINFO.AutoSize = true;
            this.lbINFO.Location = new System.Drawing.Point(12, 715);
            this.lbINFO.Name = "lbINFO";
            this.lbINFO.Size = new System.Drawing.Size(61, 13);
            this.lbINFO.TabIndex = 29;
            this.lbINFO.Text = "<<<Info>>>";
            // 
            // SplashTime
            // 
            this.SplashTime.Enabled = true;
            this.SplashTime.Tick += new System.EventHandler(this.SplashTime_Tick);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 320;
            // 
            // tbPOP_UP
            // 
            this.tbPOP_UP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(215)))), ((int)(((byte)(130)))));
            this.tbPOP_UP.Location = new System.Drawing.Point(386, 12);
            this.tbPOP_UP.Multiline = true;
            this.tbPOP_UP.Name = "tbPOP_UP";
            this.tbPOP_UP.Size = new System.Drawing.Size(266, 35);
            this.tbPOP_UP.TabIndex = 50;
            this.tbPOP_UP.Text = "Line1\r\nLine2\r\nLine3\r\nLine4\r\nLine5\r\nLine6\r\nLine7\r\nLine8\r\nLine9\r\nLineA";
            this.tbPOP_UP.Visible = false;
            // 
            // cbHELP
            // 
            this.cbHELP.AutoSize = true;
            this.cbHELP.Checked = true;
            this.cbHELP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHELP.Location = new System.Drawing.Point(917, 713);
            this.cbHELP.Name = "cbHELP";
            this.cbHELP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbHELP.Size = new System.Drawing.Size(81, 17);
            this.cbHELP.TabIndex = 5;
            this.cbHELP.Text = "Active Help";
            this.cbHELP.UseVisualStyleBackColor = true;
            this.cbHELP.Visible = false;
            this.cbHELP.MouseLeave += new System.EventHandler(this.Mouse_Leaves_Control);
            this.cbHELP.CheckedChanged += new System.EventHandler(this.cbHELP_CheckedChanged);
            this.cbHELP.MouseHover += new System.EventHandler(this.cbHELP_MouseHover);
            // 
            // TimeOutTimer
            // 
            this.TimeOutTimer.Interval = 10;
            this.TimeOutTimer.Tick += new System.EventHandler(this.TimeOutTimer_Tick);
            // 
            // frmMAIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.cbHELP);
            this.Controls.Add(this.tbPOP_UP);
            this.Controls.Add(this.lbINFO);
            this.Controls.Add(this.gbGEMCORE);
            this.Controls.Add(this.gbMIFARE);
            this.Controls.Add(this.gbMECH);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMAIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OBBEBEX/MCE Control - Midano Ixvomex (Europe) Ltd";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMAIN_Paint);
            this.SizeChanged += new System.EventHandler(this.frmMAIN_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMAIN_FormClosing);
            this.Load += new System.EventHandler(this.frmMAIN_Load);
            this.tabControl1.ResumeLayout(false);
            this.tbASCI.ResumeLayout(false);
            this.tbDEC.ResumeLayout(false);
            this.tbHEX.ResumeLayout(false);
            this.tbCMD_OP.ResumeLayout(false);
            this.gbMECH.ResumeLayout(false);
            this.gbRESETS.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gbCONFIG.ResumeLayout(false);
            this.gbCONFIG.PerformLayout();
            this.gbCYCLE.ResumeLayout(false);
            this.gbCYCLE.PerformLayout();
            this.gBSTATUS.ResumeLayout(false);
            this.gBSTATUS.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.gbMIFARE.ResumeLayout(false);
            this.gbMIFARE.PerformLayout();
            this.gbCARD_DATA_MIF.ResumeLayout(false);
            this.gbCARD_DATA_MIF.PerformLayout();
            this.gbGEMCORE.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage16.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer RX_Timer1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbASCI;
        private System.Windows.Forms.ListView tbOUTPUT;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TabPage tbDEC;
        private System.Windows.Forms.ListView tbDEC_OP;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TabPage tbHEX;
        private System.Windows.Forms.ListView tbHEX_OP;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TabPage tbCMD_OP;
        private System.Windows.Forms.ListView tbCMD_Output;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnCD;
        private System.Windows.Forms.Button btnCA;
        private System.Windows.Forms.Button btnCY;
        private System.Windows.Forms.Button btnCC;
        private System.Windows.Forms.Button btnCV;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnSR;
        private System.Windows.Forms.Button btnCR;
        private System.Windows.Forms.Button btnDLEENQ;
        private System.Windows.Forms.Button btnENQ;
        private System.Windows.Forms.GroupBox gbMECH;
        private System.Windows.Forms.GroupBox gbRESETS;
        private System.Windows.Forms.Button btnRST_and_CAPT;
        private System.Windows.Forms.Button btnRESET_ACCEPT;
        private System.Windows.Forms.Button btnRESET_STUCK;
        private System.Windows.Forms.Button btnRESET_TAMPER;
        private System.Windows.Forms.Button btnACCPT_CANCEL;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbOBBEBEX_ADDRESS;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnOBBEBEX_CMD;
        private System.Windows.Forms.TextBox tbOBBEBEX_CMD;
        private System.Windows.Forms.ComboBox cbOBBEBEX_CND;
        private System.Windows.Forms.Button btnCLR_OBBEBEX;
        private System.Windows.Forms.GroupBox gbCONFIG;
        private System.Windows.Forms.Button btnVIEW_CONFIG;
        private System.Windows.Forms.Button btnOBBEBEX_DATA;
        private System.Windows.Forms.Label lbOBBEBEX_STOPBITS;
        private System.Windows.Forms.Label lbOBBEBEX_PAR;
        private System.Windows.Forms.Label lbOBBEBEX_BAUD;
        private System.Windows.Forms.Label lbOBBEBEX1;
        private System.Windows.Forms.Label lbOBBEBEX2;
        private System.Windows.Forms.Label lbOBBEBEX3;
        private System.Windows.Forms.GroupBox gbCYCLE;
        private System.Windows.Forms.CheckBox cbLOOP;
        private System.Windows.Forms.CheckBox cbAUTO_CPTR;
        private System.Windows.Forms.CheckBox cbAUTO_EJCT;
        private System.Windows.Forms.CheckBox cbAUTO_ACCPT;
        private System.Windows.Forms.CheckBox cbAUTO_DISP;
        private System.Windows.Forms.GroupBox gBSTATUS;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbLLS;
        private System.Windows.Forms.TextBox tbPWR_FLG;
        private System.Windows.Forms.TextBox tbLOCK_PIN;
        private System.Windows.Forms.TextBox tbCASS_LVL;
        private System.Windows.Forms.TextBox tbCARD_POS;
        private System.Windows.Forms.TextBox tbSTATE;
        private System.Windows.Forms.CheckBox cbAUTO_STATUS;
        private System.Windows.Forms.Timer AutoUpdateTimer;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ListView tbMIFARE_OUTPUT;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ListView tbDEC_MIFARE;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.ListView tbHEX_MIFARE;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.ListView tbCMD_MIFARE;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.GroupBox gbMIFARE;
        private System.Windows.Forms.RadioButton rb_BLOCK5;
        private System.Windows.Forms.RadioButton rb_BLOCK4;
        private System.Windows.Forms.GroupBox gbCARD_DATA_MIF;
        private System.Windows.Forms.TextBox tbMIFARE_DATA2_WRITE;
        private System.Windows.Forms.TextBox tbMIFARE_CARD_DATA;
        private System.Windows.Forms.Button btnWRITE_MIF;
        private System.Windows.Forms.Button btnREAD_MIF;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnCLR_MIF;
        private System.Windows.Forms.Button btnLOGIN;
        private System.Windows.Forms.Button btnSELECT;
        private System.Windows.Forms.Button btnCONTINUOUS;
        private System.Windows.Forms.GroupBox gbGEMCORE;
        private System.Windows.Forms.Button btn_GEM_CODE;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnGEM_OFF;
        private System.Windows.Forms.Button bntGEM_ON;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbGEMCORE_DATA2WRITE;
        private System.Windows.Forms.Button btn_GEM_WRITE;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbGEMCORE_DATA_2READ;
        private System.Windows.Forms.Button btn_GEM_READ;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnCLR_GEM;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.ListView tbGEMCORE_OUTPUT;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.ListView tbDEC_GEM;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.ListView tbHEX_GEM;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.ListView tbCMD_GEM;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label lbINFO;
        private System.Windows.Forms.Timer SplashTime;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.TextBox tbPOP_UP;
        private System.Windows.Forms.CheckBox cbHELP;
        private System.Windows.Forms.Timer TimeOutTimer;
    }
}
