namespace TCP_232_ConfigSoft
{
    partial class FrmMain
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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.label40 = new System.Windows.Forms.Label();
            this.cmbRS485ParityBit = new System.Windows.Forms.ComboBox();
            this.cmbRS485StopBit = new System.Windows.Forms.ComboBox();
            this.tbThearTDT = new System.Windows.Forms.TextBox();
            this.cmbRS485DataBit = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.cmbRS485Baud = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.tbSendTime = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tbUsrreg = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbTcpreg = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnSendAtCmd = new System.Windows.Forms.Button();
            this.tbAtCmd = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label53 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tbDoMainName = new System.Windows.Forms.TextBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.OutputFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smtClearlstMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsClearDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lstMsg = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Cmb_HeartEnable = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tbUhearTDT = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbUheartIm = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbUheartEn = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbPackLen = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbPackByte = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbWID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCfg = new System.Windows.Forms.Button();
            this.btnExt = new System.Windows.Forms.Button();
            this.btnFindDevice = new System.Windows.Forms.Button();
            this.GetTimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetTimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.RSTMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.DefaultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.col_linkstat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_MAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceList = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AboutMeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LinkMeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbSelectIP = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbRestIM = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbDIP = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbSelectLinkMode = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbDynPortEnable = new System.Windows.Forms.CheckBox();
            this.cbDHCPEnable = new System.Windows.Forms.CheckBox();
            this.tbMask = new System.Windows.Forms.TextBox();
            this.tbGateWay = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbDPort = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.cmsClearDis.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(413, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 12);
            this.label40.TabIndex = 18;
            this.label40.Text = "秒";
            // 
            // cmbRS485ParityBit
            // 
            this.cmbRS485ParityBit.FormattingEnabled = true;
            this.cmbRS485ParityBit.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.cmbRS485ParityBit.Location = new System.Drawing.Point(298, 74);
            this.cmbRS485ParityBit.Name = "cmbRS485ParityBit";
            this.cmbRS485ParityBit.Size = new System.Drawing.Size(121, 20);
            this.cmbRS485ParityBit.TabIndex = 15;
            // 
            // cmbRS485StopBit
            // 
            this.cmbRS485StopBit.FormattingEnabled = true;
            this.cmbRS485StopBit.Items.AddRange(new object[] {
            "0.5bit",
            "1bit",
            "2bit",
            "3bit"});
            this.cmbRS485StopBit.Location = new System.Drawing.Point(74, 74);
            this.cmbRS485StopBit.Name = "cmbRS485StopBit";
            this.cmbRS485StopBit.Size = new System.Drawing.Size(121, 20);
            this.cmbRS485StopBit.TabIndex = 14;
            // 
            // tbThearTDT
            // 
            this.tbThearTDT.Location = new System.Drawing.Point(78, 55);
            this.tbThearTDT.Name = "tbThearTDT";
            this.tbThearTDT.Size = new System.Drawing.Size(120, 21);
            this.tbThearTDT.TabIndex = 20;
            // 
            // cmbRS485DataBit
            // 
            this.cmbRS485DataBit.FormattingEnabled = true;
            this.cmbRS485DataBit.Items.AddRange(new object[] {
            "8",
            "9"});
            this.cmbRS485DataBit.Location = new System.Drawing.Point(298, 37);
            this.cmbRS485DataBit.Name = "cmbRS485DataBit";
            this.cmbRS485DataBit.Size = new System.Drawing.Size(121, 20);
            this.cmbRS485DataBit.TabIndex = 13;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(13, 60);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(65, 12);
            this.label55.TabIndex = 21;
            this.label55.Text = "自定内容：";
            // 
            // cmbRS485Baud
            // 
            this.cmbRS485Baud.AutoCompleteCustomSource.AddRange(new string[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.cmbRS485Baud.FormattingEnabled = true;
            this.cmbRS485Baud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200",
            "128000",
            "256000",
            "230400",
            "460800"});
            this.cmbRS485Baud.Location = new System.Drawing.Point(74, 36);
            this.cmbRS485Baud.Name = "cmbRS485Baud";
            this.cmbRS485Baud.Size = new System.Drawing.Size(121, 20);
            this.cmbRS485Baud.TabIndex = 12;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(15, 78);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 10;
            this.label52.Text = "停 止 位：";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(240, 41);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 9;
            this.label51.Text = "数 据 位：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 40);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 8;
            this.label50.Text = "波 特 率：";
            // 
            // tbSendTime
            // 
            this.tbSendTime.Location = new System.Drawing.Point(295, 19);
            this.tbSendTime.Name = "tbSendTime";
            this.tbSendTime.Size = new System.Drawing.Size(111, 21);
            this.tbSendTime.TabIndex = 15;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tbUsrreg);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.cmbTcpreg);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Location = new System.Drawing.Point(6, 127);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(454, 58);
            this.groupBox7.TabIndex = 21;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "网络注册包：";
            // 
            // tbUsrreg
            // 
            this.tbUsrreg.Location = new System.Drawing.Point(290, 22);
            this.tbUsrreg.Name = "tbUsrreg";
            this.tbUsrreg.Size = new System.Drawing.Size(122, 21);
            this.tbUsrreg.TabIndex = 17;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(226, 26);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 12);
            this.label35.TabIndex = 16;
            this.label35.Text = "自定内容：";
            // 
            // cmbTcpreg
            // 
            this.cmbTcpreg.FormattingEnabled = true;
            this.cmbTcpreg.Items.AddRange(new object[] {
            "不执行",
            "设备ID",
            "设备MAC地址",
            "自定义内容"});
            this.cmbTcpreg.Location = new System.Drawing.Point(76, 23);
            this.cmbTcpreg.Name = "cmbTcpreg";
            this.cmbTcpreg.Size = new System.Drawing.Size(123, 20);
            this.cmbTcpreg.TabIndex = 15;
            this.cmbTcpreg.SelectedIndexChanged += new System.EventHandler(this.cmbTcpreg_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(14, 26);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 14;
            this.label34.Text = "执行方式：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnSendAtCmd);
            this.groupBox6.Controls.Add(this.tbAtCmd);
            this.groupBox6.Location = new System.Drawing.Point(6, 545);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(457, 118);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "手动发送指令：";
            // 
            // btnSendAtCmd
            // 
            this.btnSendAtCmd.Location = new System.Drawing.Point(364, 37);
            this.btnSendAtCmd.Name = "btnSendAtCmd";
            this.btnSendAtCmd.Size = new System.Drawing.Size(75, 55);
            this.btnSendAtCmd.TabIndex = 1;
            this.btnSendAtCmd.Text = "发送";
            this.btnSendAtCmd.UseVisualStyleBackColor = true;
            this.btnSendAtCmd.Click += new System.EventHandler(this.btnSendAtCmd_Click);
            // 
            // tbAtCmd
            // 
            this.tbAtCmd.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbAtCmd.Location = new System.Drawing.Point(3, 17);
            this.tbAtCmd.Multiline = true;
            this.tbAtCmd.Name = "tbAtCmd";
            this.tbAtCmd.Size = new System.Drawing.Size(345, 98);
            this.tbAtCmd.TabIndex = 0;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(240, 78);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(65, 12);
            this.label53.TabIndex = 11;
            this.label53.Text = "校 验 位：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(235, 23);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 14;
            this.label38.Text = "发送间隔：";
            // 
            // tbDoMainName
            // 
            this.tbDoMainName.Location = new System.Drawing.Point(317, 493);
            this.tbDoMainName.Name = "tbDoMainName";
            this.tbDoMainName.Size = new System.Drawing.Size(122, 21);
            this.tbDoMainName.TabIndex = 60;
            this.tbDoMainName.Text = "www.baidu.com";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(237, 379);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(190, 34);
            this.btnReset.TabIndex = 59;
            this.btnReset.Text = "软件复位";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(15, 379);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(190, 34);
            this.btnDefault.TabIndex = 58;
            this.btnDefault.Text = "恢复出厂设置";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // OutputFileMenuItem
            // 
            this.OutputFileMenuItem.Name = "OutputFileMenuItem";
            this.OutputFileMenuItem.Size = new System.Drawing.Size(136, 22);
            this.OutputFileMenuItem.Text = "导出到文件";
            this.OutputFileMenuItem.Click += new System.EventHandler(this.OutputFileMenuItem_Click);
            // 
            // smtClearlstMsg
            // 
            this.smtClearlstMsg.Name = "smtClearlstMsg";
            this.smtClearlstMsg.Size = new System.Drawing.Size(136, 22);
            this.smtClearlstMsg.Text = "清除显示";
            this.smtClearlstMsg.Click += new System.EventHandler(this.smtClearlstMsg_Click);
            // 
            // cmsClearDis
            // 
            this.cmsClearDis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smtClearlstMsg,
            this.OutputFileMenuItem});
            this.cmsClearDis.Name = "cmsClearDis";
            this.cmsClearDis.Size = new System.Drawing.Size(137, 48);
            // 
            // lstMsg
            // 
            this.lstMsg.ContextMenuStrip = this.cmsClearDis;
            this.lstMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMsg.FormattingEnabled = true;
            this.lstMsg.ItemHeight = 12;
            this.lstMsg.Location = new System.Drawing.Point(3, 17);
            this.lstMsg.Name = "lstMsg";
            this.lstMsg.Size = new System.Drawing.Size(406, 103);
            this.lstMsg.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lstMsg);
            this.groupBox3.Location = new System.Drawing.Point(15, 575);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(412, 123);
            this.groupBox3.TabIndex = 57;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "信息显示：";
            // 
            // Cmb_HeartEnable
            // 
            this.Cmb_HeartEnable.FormattingEnabled = true;
            this.Cmb_HeartEnable.Items.AddRange(new object[] {
            "禁止",
            "使能"});
            this.Cmb_HeartEnable.Location = new System.Drawing.Point(78, 20);
            this.Cmb_HeartEnable.Name = "Cmb_HeartEnable";
            this.Cmb_HeartEnable.Size = new System.Drawing.Size(120, 20);
            this.Cmb_HeartEnable.TabIndex = 11;
            this.Cmb_HeartEnable.SelectedIndexChanged += new System.EventHandler(this.Cmb_HeartEnable_SelectedIndexChanged_1);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(13, 24);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 10;
            this.label36.Text = "心跳方式：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.tbUhearTDT);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.tbUheartIm);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.cmbUheartEn);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.tbPackLen);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.tbPackByte);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.cmbRS485ParityBit);
            this.groupBox4.Controls.Add(this.cmbRS485StopBit);
            this.groupBox4.Controls.Add(this.cmbRS485DataBit);
            this.groupBox4.Controls.Add(this.cmbRS485Baud);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.label52);
            this.groupBox4.Controls.Add(this.label51);
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Location = new System.Drawing.Point(3, 306);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(457, 233);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "串口参数：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(404, 155);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 28;
            this.label19.Text = "秒";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(402, 116);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 27;
            this.label18.Text = "字节";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(157, 116);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 26;
            this.label17.Text = "字节时间";
            // 
            // tbUhearTDT
            // 
            this.tbUhearTDT.Location = new System.Drawing.Point(74, 189);
            this.tbUhearTDT.Name = "tbUhearTDT";
            this.tbUhearTDT.Size = new System.Drawing.Size(121, 21);
            this.tbUhearTDT.TabIndex = 25;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 193);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 24;
            this.label15.Text = "自定内容：";
            // 
            // tbUheartIm
            // 
            this.tbUheartIm.Location = new System.Drawing.Point(298, 151);
            this.tbUheartIm.Name = "tbUheartIm";
            this.tbUheartIm.Size = new System.Drawing.Size(98, 21);
            this.tbUheartIm.TabIndex = 23;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(240, 155);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 22;
            this.label14.Text = "发送间隔：";
            // 
            // cmbUheartEn
            // 
            this.cmbUheartEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUheartEn.FormattingEnabled = true;
            this.cmbUheartEn.Items.AddRange(new object[] {
            "关闭",
            "打开"});
            this.cmbUheartEn.Location = new System.Drawing.Point(74, 151);
            this.cmbUheartEn.Name = "cmbUheartEn";
            this.cmbUheartEn.Size = new System.Drawing.Size(121, 20);
            this.cmbUheartEn.TabIndex = 21;
            this.cmbUheartEn.SelectedIndexChanged += new System.EventHandler(this.cmbUheartEn_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 20;
            this.label13.Text = "心跳使能：";
            // 
            // tbPackLen
            // 
            this.tbPackLen.Location = new System.Drawing.Point(298, 111);
            this.tbPackLen.Name = "tbPackLen";
            this.tbPackLen.Size = new System.Drawing.Size(98, 21);
            this.tbPackLen.TabIndex = 19;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(240, 115);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 18;
            this.label12.Text = "打包长度：";
            // 
            // tbPackByte
            // 
            this.tbPackByte.Location = new System.Drawing.Point(74, 112);
            this.tbPackByte.Name = "tbPackByte";
            this.tbPackByte.Size = new System.Drawing.Size(79, 21);
            this.tbPackByte.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 16;
            this.label11.Text = "打包时间：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 498);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "IP地址:";
            // 
            // tbWID
            // 
            this.tbWID.Location = new System.Drawing.Point(288, 25);
            this.tbWID.Name = "tbWID";
            this.tbWID.Size = new System.Drawing.Size(122, 21);
            this.tbWID.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(237, 423);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 38;
            this.label2.Text = "工作模式:";
            // 
            // btnCfg
            // 
            this.btnCfg.Location = new System.Drawing.Point(237, 336);
            this.btnCfg.Name = "btnCfg";
            this.btnCfg.Size = new System.Drawing.Size(190, 34);
            this.btnCfg.TabIndex = 37;
            this.btnCfg.Text = "参数写入";
            this.btnCfg.UseVisualStyleBackColor = true;
            this.btnCfg.Click += new System.EventHandler(this.btnCfg_Click);
            // 
            // btnExt
            // 
            this.btnExt.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnExt.FlatAppearance.BorderSize = 0;
            this.btnExt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExt.Location = new System.Drawing.Point(377, 336);
            this.btnExt.Name = "btnExt";
            this.btnExt.Size = new System.Drawing.Size(50, 34);
            this.btnExt.TabIndex = 36;
            this.btnExt.Text = ">>>";
            this.btnExt.UseVisualStyleBackColor = false;
            this.btnExt.Visible = false;
            // 
            // btnFindDevice
            // 
            this.btnFindDevice.Location = new System.Drawing.Point(15, 336);
            this.btnFindDevice.Name = "btnFindDevice";
            this.btnFindDevice.Size = new System.Drawing.Size(190, 34);
            this.btnFindDevice.TabIndex = 35;
            this.btnFindDevice.Text = "设备搜索";
            this.btnFindDevice.UseVisualStyleBackColor = true;
            this.btnFindDevice.Click += new System.EventHandler(this.btnFindDevice_Click);
            // 
            // GetTimeMenuItem
            // 
            this.GetTimeMenuItem.Name = "GetTimeMenuItem";
            this.GetTimeMenuItem.Size = new System.Drawing.Size(136, 22);
            this.GetTimeMenuItem.Text = "读取时间";
            // 
            // SetTimeMenuItem
            // 
            this.SetTimeMenuItem.Name = "SetTimeMenuItem";
            this.SetTimeMenuItem.Size = new System.Drawing.Size(136, 22);
            this.SetTimeMenuItem.Text = "设置时间";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label55);
            this.groupBox12.Controls.Add(this.tbThearTDT);
            this.groupBox12.Controls.Add(this.label40);
            this.groupBox12.Controls.Add(this.tbSendTime);
            this.groupBox12.Controls.Add(this.label38);
            this.groupBox12.Controls.Add(this.Cmb_HeartEnable);
            this.groupBox12.Controls.Add(this.label36);
            this.groupBox12.Location = new System.Drawing.Point(3, 198);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(457, 93);
            this.groupBox12.TabIndex = 17;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "网络心跳包：";
            // 
            // RSTMenuItem
            // 
            this.RSTMenuItem.Name = "RSTMenuItem";
            this.RSTMenuItem.Size = new System.Drawing.Size(136, 22);
            this.RSTMenuItem.Text = "复位";
            // 
            // cmbModel
            // 
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Items.AddRange(new object[] {
            "TCP_Server",
            "TCP_Client",
            "UDP",
            "UDP_Server"});
            this.cmbModel.Location = new System.Drawing.Point(296, 420);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(131, 20);
            this.cmbModel.TabIndex = 39;
            this.cmbModel.SelectedIndexChanged += new System.EventHandler(this.cmbModel_SelectedIndexChanged);
            // 
            // DefaultMenuItem
            // 
            this.DefaultMenuItem.Name = "DefaultMenuItem";
            this.DefaultMenuItem.Size = new System.Drawing.Size(136, 22);
            this.DefaultMenuItem.Text = "恢复默认值";
            // 
            // col_linkstat
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_linkstat.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_linkstat.HeaderText = "连接状态";
            this.col_linkstat.Name = "col_linkstat";
            this.col_linkstat.ReadOnly = true;
            // 
            // Col_MAC
            // 
            this.Col_MAC.DataPropertyName = "mac";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_MAC.DefaultCellStyle = dataGridViewCellStyle2;
            this.Col_MAC.HeaderText = "MAC地址";
            this.Col_MAC.Name = "Col_MAC";
            this.Col_MAC.ReadOnly = true;
            this.Col_MAC.Width = 110;
            // 
            // Col_IP
            // 
            this.Col_IP.DataPropertyName = "ip";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_IP.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col_IP.HeaderText = "IP地址";
            this.Col_IP.Name = "Col_IP";
            this.Col_IP.ReadOnly = true;
            this.Col_IP.Width = 90;
            // 
            // Col_Name
            // 
            this.Col_Name.DataPropertyName = "deviceName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Name.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col_Name.HeaderText = "设备名称";
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.ReadOnly = true;
            this.Col_Name.Width = 110;
            // 
            // dgvDeviceList
            // 
            this.dgvDeviceList.AllowUserToAddRows = false;
            this.dgvDeviceList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDeviceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDeviceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeviceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Name,
            this.Col_IP,
            this.Col_MAC,
            this.col_linkstat});
            this.dgvDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeviceList.Location = new System.Drawing.Point(3, 17);
            this.dgvDeviceList.Name = "dgvDeviceList";
            this.dgvDeviceList.ReadOnly = true;
            this.dgvDeviceList.RowHeadersVisible = false;
            this.dgvDeviceList.RowTemplate.Height = 23;
            this.dgvDeviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeviceList.Size = new System.Drawing.Size(412, 252);
            this.dgvDeviceList.TabIndex = 0;
            this.dgvDeviceList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeviceList_CellClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDeviceList);
            this.groupBox1.Location = new System.Drawing.Point(12, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 272);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备列表：";
            // 
            // AboutMeMenuItem
            // 
            this.AboutMeMenuItem.Name = "AboutMeMenuItem";
            this.AboutMeMenuItem.Size = new System.Drawing.Size(44, 21);
            this.AboutMeMenuItem.Text = "关于";
            this.AboutMeMenuItem.Click += new System.EventHandler(this.AboutMeMenuItem_Click);
            // 
            // LinkMeMenuItem
            // 
            this.LinkMeMenuItem.Name = "LinkMeMenuItem";
            this.LinkMeMenuItem.Size = new System.Drawing.Size(68, 21);
            this.LinkMeMenuItem.Text = "联系我们";
            this.LinkMeMenuItem.Click += new System.EventHandler(this.LinkMeMenuItem_Click);
            // 
            // cmbSelectIP
            // 
            this.cmbSelectIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectIP.FormattingEnabled = true;
            this.cmbSelectIP.Location = new System.Drawing.Point(74, 30);
            this.cmbSelectIP.Name = "cmbSelectIP";
            this.cmbSelectIP.Size = new System.Drawing.Size(356, 20);
            this.cmbSelectIP.TabIndex = 32;
            this.cmbSelectIP.SelectedIndexChanged += new System.EventHandler(this.cmbSelectIP_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LinkMeMenuItem,
            this.AboutMeMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(918, 25);
            this.menuStrip1.TabIndex = 33;
            this.menuStrip1.Text = "国家德比";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DefaultMenuItem,
            this.RSTMenuItem,
            this.SetTimeMenuItem,
            this.GetTimeMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 92);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "选择网卡：";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(226, 29);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(59, 12);
            this.label54.TabIndex = 15;
            this.label54.Text = "设备ID号:";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(77, 25);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(124, 21);
            this.tbName.TabIndex = 5;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(13, 29);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 4;
            this.label31.Text = "设备名称：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox12);
            this.groupBox2.Controls.Add(this.tbWID);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.tbName);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Location = new System.Drawing.Point(449, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(463, 668);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "扩展参数：";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.tbRestIM);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Location = new System.Drawing.Point(3, 56);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(457, 57);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "网络空闲重启：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(195, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 12);
            this.label16.TabIndex = 2;
            this.label16.Text = "秒(0或60~65535)";
            // 
            // tbRestIM
            // 
            this.tbRestIM.Location = new System.Drawing.Point(68, 21);
            this.tbRestIM.Name = "tbRestIM";
            this.tbRestIM.Size = new System.Drawing.Size(121, 21);
            this.tbRestIM.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "重启时间：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(237, 537);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 54;
            this.label9.Text = "目的端口:";
            // 
            // tbDIP
            // 
            this.tbDIP.Location = new System.Drawing.Point(296, 494);
            this.tbDIP.Name = "tbDIP";
            this.tbDIP.Size = new System.Drawing.Size(131, 21);
            this.tbDIP.TabIndex = 53;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(237, 499);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 52;
            this.label8.Text = "目的IP:";
            // 
            // cmbSelectLinkMode
            // 
            this.cmbSelectLinkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectLinkMode.FormattingEnabled = true;
            this.cmbSelectLinkMode.Items.AddRange(new object[] {
            "IP",
            "DNS域名"});
            this.cmbSelectLinkMode.Location = new System.Drawing.Point(296, 457);
            this.cmbSelectLinkMode.Name = "cmbSelectLinkMode";
            this.cmbSelectLinkMode.Size = new System.Drawing.Size(131, 20);
            this.cmbSelectLinkMode.TabIndex = 51;
            this.cmbSelectLinkMode.SelectedIndexChanged += new System.EventHandler(this.cmbSelectLinkMode_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 461);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 50;
            this.label7.Text = "连接方式:";
            // 
            // cbDynPortEnable
            // 
            this.cbDynPortEnable.AutoSize = true;
            this.cbDynPortEnable.Location = new System.Drawing.Point(179, 535);
            this.cbDynPortEnable.Name = "cbDynPortEnable";
            this.cbDynPortEnable.Size = new System.Drawing.Size(48, 16);
            this.cbDynPortEnable.TabIndex = 49;
            this.cbDynPortEnable.Text = "动态";
            this.cbDynPortEnable.UseVisualStyleBackColor = true;
            this.cbDynPortEnable.CheckedChanged += new System.EventHandler(this.cbDynPortEnable_CheckedChanged);
            // 
            // cbDHCPEnable
            // 
            this.cbDHCPEnable.AutoSize = true;
            this.cbDHCPEnable.Location = new System.Drawing.Point(178, 498);
            this.cbDHCPEnable.Name = "cbDHCPEnable";
            this.cbDHCPEnable.Size = new System.Drawing.Size(48, 16);
            this.cbDHCPEnable.TabIndex = 48;
            this.cbDHCPEnable.Text = "DHCP";
            this.cbDHCPEnable.UseVisualStyleBackColor = true;
            this.cbDHCPEnable.CheckedChanged += new System.EventHandler(this.cbDHCPEnable_CheckedChanged);
            // 
            // tbMask
            // 
            this.tbMask.Location = new System.Drawing.Point(73, 457);
            this.tbMask.Name = "tbMask";
            this.tbMask.Size = new System.Drawing.Size(132, 21);
            this.tbMask.TabIndex = 47;
            // 
            // tbGateWay
            // 
            this.tbGateWay.Location = new System.Drawing.Point(73, 420);
            this.tbGateWay.Name = "tbGateWay";
            this.tbGateWay.Size = new System.Drawing.Size(132, 21);
            this.tbGateWay.TabIndex = 46;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 461);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "子网掩码:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 535);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 41;
            this.label4.Text = "设备端口:";
            // 
            // tbDPort
            // 
            this.tbDPort.Location = new System.Drawing.Point(296, 532);
            this.tbDPort.Name = "tbDPort";
            this.tbDPort.Size = new System.Drawing.Size(131, 21);
            this.tbDPort.TabIndex = 55;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 424);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 44;
            this.label5.Text = "网关IP:";
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(73, 494);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(100, 21);
            this.tbIP.TabIndex = 42;
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(73, 530);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(100, 21);
            this.tbPort.TabIndex = 61;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 701);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(this.tbDoMainName);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCfg);
            this.Controls.Add(this.btnExt);
            this.Controls.Add(this.btnFindDevice);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbSelectIP);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbDIP);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbSelectLinkMode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbDynPortEnable);
            this.Controls.Add(this.cbDHCPEnable);
            this.Controls.Add(this.tbMask);
            this.Controls.Add(this.tbGateWay);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbDPort);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbIP);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TCP-232配置软件 V1.0.3";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.cmsClearDis.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbRS485ParityBit;
        private System.Windows.Forms.ComboBox cmbRS485StopBit;
        private System.Windows.Forms.TextBox tbThearTDT;
        private System.Windows.Forms.ComboBox cmbRS485DataBit;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox cmbRS485Baud;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tbSendTime;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox tbUsrreg;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cmbTcpreg;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnSendAtCmd;
        private System.Windows.Forms.TextBox tbAtCmd;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbDoMainName;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.ToolStripMenuItem OutputFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smtClearlstMsg;
        private System.Windows.Forms.ContextMenuStrip cmsClearDis;
        private System.Windows.Forms.ListBox lstMsg;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox Cmb_HeartEnable;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbWID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCfg;
        private System.Windows.Forms.Button btnExt;
        private System.Windows.Forms.Button btnFindDevice;
        private System.Windows.Forms.ToolStripMenuItem GetTimeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetTimeMenuItem;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ToolStripMenuItem RSTMenuItem;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.ToolStripMenuItem DefaultMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_linkstat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_MAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Name;
        private System.Windows.Forms.DataGridView dgvDeviceList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem AboutMeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LinkMeMenuItem;
        private System.Windows.Forms.ComboBox cmbSelectIP;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbDIP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbSelectLinkMode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbDynPortEnable;
        private System.Windows.Forms.CheckBox cbDHCPEnable;
        private System.Windows.Forms.TextBox tbMask;
        private System.Windows.Forms.TextBox tbGateWay;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbDPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbIP;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox tbRestIM;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbPackLen;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbPackByte;
        private System.Windows.Forms.ComboBox cmbUheartEn;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbUheartIm;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbUhearTDT;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
    }
}
