/*
 * Runs the main window of a configuration tool for devices that have both network and serial-port
 * settings. It lists the local network adapters, shows the devices that CTCP232 reports in a grid,
 * and mirrors the settings of one selected device in the form's controls. On load the form
 * registers many delegates with CTCP232. Each SetGet delegate writes a value into its control on
 * the UI thread when it is given one, and returns the control's current value when called without
 * one, so a single method serves both reads and writes. Device controls start disabled through
 * ControlsEnable and are re-enabled only through the controlsEnable delegate handed to CTCP232,
 * while the change handlers keep dependent fields in step with the DHCP, dynamic port, work mode
 * and heartbeat choices.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

using MyLib2018;
namespace TCP_232_ConfigSoft
{
    public partial class FrmMain : Form
    {
        #region=======控件声明===========
        List<TextBox> tbDataList2 = new List<TextBox>();
        List<TextBox> tbTimeList = new List<TextBox>();
        List<TextBox> tbTimeList2 = new List<TextBox>();
        List<ComboBox> cmbActionList = new List<ComboBox>();
        List<ComboBox> cmbActionList2 = new List<ComboBox>();
        #endregion
        public FrmMain()
        {
            InitializeComponent();
        }
        #region=======ShowNetCardInfo()=========
        private void ShowNetCardInfo()
        {
            // Refreshes CTCP232._nciList before it is read. Adapters typed as virtual or unknown
            // are skipped, and so are adapters with no IPv4 address. Each remaining adapter adds
            // one "Description:FirstIPv4" entry, so only its first IPv4 address is offered.
            CReadNetCard.GetNetworkInterfaceMessage();
            foreach (NetCardInfo inf in CReadNetCard._nciList)
            {
                if (inf.fCardType != NetCardType.虚拟网卡.ToString())
                {
                    if (inf.fCardType != NetCardType.未知网卡.ToString() && inf.IPv4List.Count>0)
                    {
                        cmbSelectIP.Items.Add(inf.adapter.Description + ":" + inf.IPv4List[0]);
                    }
                }
            }
            // Selecting index 0 raises cmbSelectIP_SelectedIndexChanged, which already parses the
            // entry. The explicit call below also runs when the list is empty, and then it leaves
            // CTCP232.csni untouched because the text is empty.
            if (cmbSelectIP.Items.Count > 0)
                cmbSelectIP.SelectedIndex = 0;
            ParsingNetCardInfo();
        }
        #endregion
        #region======ParsingNetCardInfo()===
        /// <summary>
        /// Splits the selected combo entry back into the adapter description and its IP text, then
        /// stores both on CTCP232.csni.
        /// </summary>
        private void ParsingNetCardInfo()
        {
            string name = cmbSelectIP.Text;
            if (name != "")
            {
                // The split is at the first colon. For "A:B", Description becomes "A" and IPStr
                // becomes "B". A colon inside the description would move the split point, because
                // IndexOf finds the earliest one.
                CTCP232.csni.Description = name.Substring(0, name.IndexOf(':'));
                CTCP232.csni.IPStr = name.Substring(name.IndexOf(':') + 1);
            }
        }
        #endregion
        #region=========窗体装载=========
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // ControlsEnable() with its default false disables every device-setting control, so
            // nothing can be edited or written before a device is chosen from the grid.
            AddList();
            //=========设置默认设备操作控件状态===========
            ControlsEnable();
            //===============设置lstMsg横向滚动条==========
            lstMsg.HorizontalScrollbar = true;
            //===========禁止dgvDeviceList自动产生列=========
            dgvDeviceList.AutoGenerateColumns = false;
            //============显示可用IP---并通过ParsingNetCardInfo()选出所在网卡信息=========
            ShowNetCardInfo();
            //=========定义软件类型=====================
            CTCP232.softSystemType = enSoftSystemType.TCP_232MonitorSoft;
            //===========启动接收数据线程===============
            CTCP232.CreateRecThread();

            //===========传送委托更新设备列表===========
            CTCP232.ShowdgvDeviceList = new CTCP232.Showdgv(ShowdgvDeviceList);
            // The grid and message delegates both marshal onto the UI thread with Invoke, so
            // CTCP232 can call them from a thread other than the form's.
            CTCP232.DisplayMsg= new CTCP232.Showdgv(DisplayInfo);
            //==========参数查询返回数据更新============ 
            CTCP232.SetGetGateWay=new CTCP232.SetGetDelegate(SetGetGateWay);
            // Each SetGet delegate below is the only path in this form through which CTCP232
            // reaches the matching control; the name pairs each delegate with one control or group
            // of controls.
            CTCP232.SetGetMask =new CTCP232.SetGetDelegate(SetGetMask);
            CTCP232.SetGetIP =new  CTCP232.SetGetDelegate(SetGetIP);        
            CTCP232.SetGetPort =new  CTCP232.SetGetDelegate(SetGetPort); 
            CTCP232.SetGetDHCP =new CTCP232.SetGetDelegate(SetGetDHCP);
            CTCP232.SetGetDynPort =new  CTCP232.SetGetDelegate(SetGetDynPort);
            CTCP232.SetGetModel= new CTCP232.SetGetDelegate(SetGetModel);
            CTCP232.SetGetDNSEN=new CTCP232.SetGetDelegate(SetGetDNSEN);
            CTCP232.SetGetDIPandDomainName=new CTCP232.SetGetDelegate(SetGetDIPandDomainName);
            CTCP232.SetGetDPort=new CTCP232.SetGetDelegate(SetGetDPort);
            CTCP232.SetGetName = new CTCP232.SetGetDelegate(SetGetName);
            CTCP232.SetGetTcpreg = new CTCP232.SetGetDelegate(SetGetTcpreg);
            CTCP232.SetGetUsrreg = new CTCP232.SetGetDelegate(SetGetUsrreg);
            CTCP232.SetGetHeart = new CTCP232.SetGetDelegate(SetGetHeart);
            CTCP232.SetGetTHearTDT = new CTCP232.SetGetDelegate(SetGetTHearTDT);
            CTCP232.SetGetUART = new CTCP232.SetGetDelegate(SetGetUART);
            CTCP232.SetGetWID = new CTCP232.SetGetDelegate(SetGetWID);
            // These two delegates let CTCP232 switch the device controls on or off and restore the
            // preset dropdown choices.
            CTCP232.controlsEnable = new CTCP232.ControlDelegate(ControlsEnable);
            CTCP232.ResetControls = new CTCP232.ControlDelegate(ResetControls);
            CTCP232.SetGetTheartEn = new CTCP232.SetGetDelegate(SetGetTheartEn);
            CTCP232.SetGetTheartIM = new CTCP232.SetGetDelegate(SetGetTheartIM);
            CTCP232.SetGetRestIM = new CTCP232.SetGetDelegate(SetGetRestIM);
            CTCP232.SetGetPackByte = new CTCP232.SetGetDelegate(SetGetPackByte);
            CTCP232.SetGetPackLen = new CTCP232.SetGetDelegate(SetGetPackLen);
            CTCP232.SetGetUheartEn = new CTCP232.SetGetDelegate(SetGetUheartEn);
            CTCP232.SetGetUheartIm = new CTCP232.SetGetDelegate(SetGetUheartIm);
            CTCP232.SetGetUhearTDT = new CTCP232.SetGetDelegate(SetGetUhearTDT);

            // Setting SelectedIndex raises the matching SelectedIndexChanged handlers. For
            // example, cmbModel index 1 with the dynamic port unchecked copies cmbModel.Enabled
            // (false after ControlsEnable) onto the destination fields, so they also start
            // disabled.
            cmbSelectLinkMode.SelectedIndex = 0;
            cmbModel.SelectedIndex = 1;
            cmbSelectLinkMode.SelectedIndex = 0;
            cmbTcpreg.SelectedIndex = 0;
            cmbUheartEn.SelectedIndex = 0;
            Cmb_HeartEnable.SelectedIndex = 0;
            ShowlstMsgCaption();
            // tbDoMainName is placed exactly over tbDIP, so the link-mode handler can swap between
            // IP entry and domain entry by toggling visibility alone.
            tbDoMainName.Left = tbDIP.Left;
            tbDoMainName.Top = tbDIP.Top;
            tbDoMainName.Width = tbDIP.Width;
        }
        #endregion
        private void ShowlstMsgCaption()
        {
            lstMsg.Items.Add("提示：");
            lstMsg.Items.Add("1、点击“设备搜索”搜索网络中的设备！");
            lstMsg.Items.Add("2、在“设备列表”中，先选中指定设备，再读取、配置参数！");
        }
        #region=========ShowdgvDeviceList======
        /// <summary>
        /// Adds a grid row for each known device that has a non-null linkStat and whose IP is not
        /// already in the grid. Existing rows are never updated or removed here.
        /// </summary>
        private void ShowdgvDeviceList(string mac)
        {
            foreach (CDeviceInfo cdif in CTCP232._dicCDviceInfo.Values)
            {
                if (cdif.linkStat != null)
                {
                    int count = 0;
                    int index = 0;
                    // Invoke is synchronous, so count and index are set before the check below
                    // runs. With 2 rows and no IP match, the loop ends with index 2 >= count 2 and
                    // a new row is added. A match stops the loop early with index < count.
                    this.Invoke(new EventHandler(delegate
                    {
                        count = dgvDeviceList.Rows.Count;
                        index = 0;
                        while (index < count)
                        {
                            if (dgvDeviceList.Rows[index].Cells["Col_IP"].Value.ToString() == cdif.IP)
                                break;
                            index = index + 1;
                        }
                    }));
                    if (index >= count)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            int i = dgvDeviceList.Rows.Add();
                            dgvDeviceList.Rows[i].Cells["Col_MAC"].Value = cdif.MAC;
                            dgvDeviceList.Rows[i].Cells["Col_IP"].Value = cdif.IP;
                            dgvDeviceList.Rows[i].Cells["Col_Name"].Value = cdif.DeviceName;
                            dgvDeviceList.Rows[i].Cells["col_linkStat"].Value = cdif.linkStat;
                        }));
                    }
                }
            }
            // Clears the selection the grid makes automatically, so no device looks chosen until
            // the user clicks a row.
            this.Invoke(new EventHandler(delegate
            {
                dgvDeviceList.ClearSelection();
            }));
        }
        #endregion
        #region======搜索设备=======
        /// <summary>
        /// A new search disables the device controls and empties both the device dictionary and the
        /// grid before CTCP232.RadioAT is called, so only devices reported after this click are
        /// listed.
        /// </summary>
        private void btnFindDevice_Click(object sender, EventArgs e)
        {
            ControlsEnable();
            CTCP232.ClearDicCDviceInfo();
            if (dgvDeviceList.Rows.Count > 0)
                dgvDeviceList.Rows.Clear();
            CTCP232.RadioAT();
        }
        #endregion
        private void btnExt_Paint(object sender, PaintEventArgs e)
        {
        }
        #region=======窗体收放展开======
        private void btnExt_Click(object sender, EventArgs e)
        {
            if (btnExt.Text == ">>>")
            {
                btnExt.Text = "<<<";
                CTCP232.extFlag = true;
                this.Size = new System.Drawing.Size(900+30, 740);            
            }
            else if (btnExt.Text == "<<<")
            {
                btnExt.Text = ">>>";
                CTCP232.extFlag = false;
                this.Size = new System.Drawing.Size(426+30, 740);
            }
        }
        #endregion
        #region==========cmbSelectIP_SelectedIndexChanged==========
        private void cmbSelectIP_SelectedIndexChanged(object sender, EventArgs e)
        {
            ParsingNetCardInfo();
        }
        #endregion
        #region=======dgvDeviceList_CellClick=======
        /// <summary>
        /// RowIndex is -1 for header clicks, which are ignored.
        /// </summary>
        private void dgvDeviceList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The old device's text and checkboxes are blanked first, so stale values are not
            // shown against the newly selected MAC. Unchecking DHCP and dynamic port here also
            // raises their CheckedChanged handlers.
            ClearControlsDisplay();
            CTCP232._currSelectMac = dgvDeviceList.Rows[e.RowIndex].Cells["Col_MAC"].Value.ToString();
            // Only the DHCP query is sent from here. Any other fields reach the form only through
            // the SetGet delegates registered in FrmMain_Load.
            CTCP232.SendGetCmd(CTCP232._currSelectMac,CTCP232._radioIP, "AT+DHCP=?\r\n", enExeStatus.GetDHCP);
        }
        #endregion
        #region=====菜单======
        private void AboutMeMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("此软件只能用于学习使用，严禁用于商业活动！软件使用有任何异常可联系我们！");
        }
        #endregion
        #region============btnCfg_Click========
        private void btnCfg_Click(object sender, EventArgs e)
        {
            // Passes SetGetDHCP with the SetDHCP status. Called without a value, that delegate
            // returns "1" or "0" from the checkbox, which is the form's side of the write.
            CTCP232.SendSetCmd(CTCP232._currSelectMac,CTCP232._radioIP,enExeStatus.SetDHCP,"DHCP",CTCP232.SetGetDHCP);
        }
        #endregion
        #region========cmbSelectLinkMode_SelectedIndexChanged===========
        private void cmbSelectLinkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects an IP destination and index 1 a domain name. Because the two boxes
            // overlap, exactly one of them is visible for either choice.
            if (cmbSelectLinkMode.SelectedIndex == 0)
            {
                label8.Text = "目的IP:";
                tbDIP.Visible = true;
                tbDoMainName.Visible = false;
            }
            else if (cmbSelectLinkMode.SelectedIndex == 1)
            {
                label8.Text = "域名:";
                tbDIP.Visible = false;
                tbDoMainName.Visible = true;
            }
        }
        #endregion
        #region=======AddList()=====
        private void AddList()
        {

        }
        #endregion
        #region=====显示返回信息=====
        private void DisplayInfo(string msg)
        {
            this.Invoke(new EventHandler(delegate
            {
 
                    // Selecting the last item scrolls the list to the newest message, and clearing
                    // the selection right after removes the highlight.
                    lstMsg.Items.Add(msg);
                    lstMsg.SelectedIndex = lstMsg.Items.Count - 1;
                    lstMsg.ClearSelected();
    
            }));

        }
        #endregion
        #region====清除显示菜单事件====
        private void smtClearlstMsg_Click(object sender, EventArgs e)
        {
            if (lstMsg.Items.Count > 0)
                lstMsg.Items.Clear();
        }
        #endregion
        #region====委托与获取函数========
        /// <summary>
        /// Every SetGet method below follows one rule. A non-null val is written into the control
        /// on the UI thread, and the return value is the control's current content as a string
        /// (trimmed text, or SelectedIndex as text). An empty combo selection returns "-1".
        /// </summary>
        string SetGetGateWay(string val = null)
        {
            if (val != null)
                this.Invoke(new EventHandler(delegate { tbGateWay.Text = val; }));
            return tbGateWay.Text.Trim();
        }
        string SetGetMask(string val = null)
        {
            if (val != null)
                this.Invoke(new EventHandler(delegate { tbMask.Text = val; }));
            return tbMask.Text.Trim();
        }
        string SetGetIP(string val = null)
        {
            if (val != null)
                this.Invoke(new EventHandler(delegate { tbIP.Text = val; }));
            return tbIP.Text.Trim();
        }

        string SetGetPort(string val = null)
        {
            if (val != null)
                this.Invoke(new EventHandler(delegate { tbPort.Text = val; }));
            return tbPort.Text.Trim();
        }
        /// <summary>
        /// Only "1" checks the box, and every other non-null value unchecks it. The return is
        /// always "1" or "0", never the raw input.
        /// </summary>
        string SetGetDHCP(string val = null)
        {
            if (val != null)
            {
                this.Invoke(new EventHandler(delegate
                {
                    if (val == "1")
                        cbDHCPEnable.Checked = true;
                    else
                        cbDHCPEnable.Checked = false;
                }));
            }
            if (cbDHCPEnable.Checked)
                return "1";
            return "0";
        }
        string SetGetDynPort(string val = null)
        {
            if (val != null)
            {
                this.Invoke(new EventHandler(delegate
                {
                    if (val == "1")
                        cbDynPortEnable.Checked = true;
                    else
                        cbDynPortEnable.Checked = false;
                }));
            }
            if(cbDynPortEnable.Checked)
                return "1";
            return "0";
        }
        /// <summary>
        /// Both the write and the read run inside Invoke, so the returned index is the one just
        /// applied. Non-numeric input makes Convert.ToInt32 throw, and an index outside the item
        /// range makes the SelectedIndex setter throw.
        /// </summary>
        string SetGetModel(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    cmbModel.SelectedIndex = Convert.ToInt32(val);
                rtstr = cmbModel.SelectedIndex.ToString();
            }));
            return rtstr;
        }
        string SetGetDNSEN(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    cmbSelectLinkMode.SelectedIndex = Convert.ToInt32(val);
                rtstr = cmbSelectLinkMode.SelectedIndex.ToString();
            }));
            return rtstr;
        }
        /// <summary>
        /// The target box depends on the current link mode: index 0 uses tbDIP and any other index
        /// uses tbDoMainName. For a read to land in the right box, SetGetDNSEN has to be applied
        /// before this call.
        /// </summary>
        string SetGetDIPandDomainName(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (cmbSelectLinkMode.SelectedIndex == 0)
                {
                    if (val != null)
                        tbDIP.Text = val;
                    rtstr = tbDIP.Text.Trim();
                }
                else
                {
                    if (val != null)
                        tbDoMainName.Text = val;
                    rtstr = tbDoMainName.Text.Trim();
                }
            }));
            return rtstr;
        }
        string SetGetDPort(string val = null)
        {
            if (val != null)
                this.Invoke(new EventHandler(delegate { tbDPort.Text = val; }));
            return tbDPort.Text.Trim();
        }
        string SetGetName(string val = null)
        {
            if (val != null)
                this.Invoke(new EventHandler(delegate { tbName.Text = val; }));
            return tbName.Text.Trim();
        }
        string SetGetTcpreg(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    cmbTcpreg.SelectedIndex = Convert.ToInt32(val);
                rtstr = cmbTcpreg.SelectedIndex.ToString();
            }));
            return rtstr;
        }
        string SetGetUsrreg(string val = null)
        {
            if (val != null)
                this.Invoke(new EventHandler(delegate { tbUsrreg.Text = val; }));
            return tbUsrreg.Text.Trim();
        }
        string SetGetWID(string val = null)
        {
            if (val != null)
                this.Invoke(new EventHandler(delegate { tbWID.Text = val; }));
            return tbWID.Text.Trim();
        }
        /// <summary>
        /// The value format is "enable,interval". For "1,30", Cmb_HeartEnable gets index 1 and
        /// tbSendTime gets "30". The return inside the delegate leaves rtstr as the enable part
        /// only, "1", instead of the full pair.
        /// </summary>
        string SetGetHeart(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                {
                    // A value without a comma makes IndexOf return -1, and Substring then throws.
                    rtstr = val.Substring(0,val.IndexOf(','));
                    Cmb_HeartEnable.SelectedIndex= Convert.ToInt32(rtstr);
                    val = val.Substring(val.IndexOf(',') + 1, val.Length - (val.IndexOf(',') + 1));
                    tbSendTime.Text = val;
                    return;
                }
                rtstr = Cmb_HeartEnable.SelectedIndex + "," + tbSendTime.Text.Trim();
            }));
            return rtstr;
        }
        string SetGetTHearTDT(string val = null)
        {
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    tbThearTDT.Text = val;
            }));

            return tbThearTDT.Text.Trim();
        }
        /// <summary>
        /// The value format is "baud,databits,stopIndex,parityIndex". For "115200,8,1,0", baud text
        /// "115200", data bit text "8", stop bit index 1 ("1bit") and parity index 0 ("None") are
        /// set. The return uses the same four-field format.
        /// </summary>
        string SetGetUART(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                {
                    // Baud and data bits are set by text, so values not in the item lists still
                    // show as typed text. Stop and parity bits are set by index, so those fields
                    // must be numbers within the item range.
                    cmbRS485Baud.Text = val.Substring(0, val.IndexOf(','));
                    val = val.Substring(val.IndexOf(',') + 1, val.Length - (val.IndexOf(',') + 1));
                    cmbRS485DataBit.Text = val.Substring(0, val.IndexOf(','));
                    val = val.Substring(val.IndexOf(',') + 1, val.Length - (val.IndexOf(',') + 1));
                    cmbRS485StopBit.SelectedIndex = Convert.ToInt32(val.Substring(0, val.IndexOf(',')));
                    val = val.Substring(val.IndexOf(',') + 1, val.Length - (val.IndexOf(',') + 1));
                    cmbRS485ParityBit.SelectedIndex = Convert.ToInt32(val);
                }
                rtstr = cmbRS485Baud.Text.Trim() + "," + cmbRS485DataBit.Text.Trim() + "," + cmbRS485StopBit.SelectedIndex  + "," + cmbRS485ParityBit.SelectedIndex ;

            }));
            return rtstr;
        }
        string SetGetTheartEn(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    Cmb_HeartEnable.SelectedIndex = Convert.ToInt32(val);
                rtstr = Cmb_HeartEnable.SelectedIndex.ToString();
            }));
            return rtstr;
        }
        string SetGetTheartIM(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    tbSendTime.Text = val;
                    rtstr = tbSendTime.Text.Trim();
            }));
            return rtstr;
        }
        string SetGetRestIM(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    tbRestIM.Text = val;
                rtstr = tbRestIM.Text.Trim();
            }));
            return rtstr;
        }
        string SetGetPackByte(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    tbPackByte.Text = val;
                rtstr = tbPackByte.Text.Trim();
            }));
            return rtstr;
        }
        string SetGetPackLen(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    tbPackLen.Text = val;
                rtstr = tbPackLen.Text.Trim();
            }));
            return rtstr;
        }
        string SetGetUheartEn(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    cmbUheartEn.SelectedIndex = Convert.ToInt32(val);
                rtstr = cmbUheartEn.SelectedIndex.ToString();
            }));
            return rtstr;
        }
        string SetGetUheartIm(string val = null)
        {
            string rtstr = "";

            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    tbUheartIm.Text = val;
                rtstr = tbUheartIm.Text.Trim();
            }));
            return rtstr;
        }
        string SetGetUhearTDT(string val = null)
        {
            string rtstr = "";
            this.Invoke(new EventHandler(delegate
            {
                if (val != null)
                    tbUhearTDT.Text = val;
                rtstr = tbUhearTDT.Text.Trim();
            }));
            return rtstr;
        }
        #endregion
        #region===========Cmb_HeartEnable_SelectedIndexChanged=======
        private void Cmb_HeartEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cmb_HeartEnable.SelectedIndex == 0)
                tbSendTime.Text = "0";
            else
            {
                if (tbSendTime.Text.Trim() == "0")
                {
                    tbSendTime.Text = "3";
                }
            }
        }
        #endregion
        #region========Cmb_NoAck_SelectedIndexChanged========
        private void Cmb_NoAck_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region=======恢复出场设置=====
        private void btnDefault_Click(object sender, EventArgs e)
        {
            CTCP232.SendGetCmd(CTCP232._currSelectMac, CTCP232._radioIP, "AT+DEFAULT\r\n",enExeStatus.Default);
        }
        #endregion
        #region======软件复位=======
        private void btnReset_Click(object sender, EventArgs e)
        {
            CTCP232.SendGetCmd(CTCP232._currSelectMac, CTCP232._radioIP,"AT+RST\r\n",enExeStatus.Reset);
        }
        #endregion
        #region==============LinkMeMenuItem_Click=============
        private void LinkMeMenuItem_Click(object sender, EventArgs e)
        {
            MyConvert.OpenLink("https://shop.example/");
        }
        #endregion
        #region===============ShowText==============
        private void ShowText(object obj, string txt)
        {
            toolTip1.SetToolTip((Control)obj, txt);
        }
        #endregion
        private void btnExt_MouseLeave(object sender, EventArgs e)
        {
            ShowText(btnExt, "点击展开或收回！");
        }
        #region============修改控件通常状态=============
        /// <summary>
        /// The same flag drives every listed control. tbDoMainName is not in this list; its enabled
        /// state is set only by cmbModel_SelectedIndexChanged.
        /// </summary>
        private void ControlsEnable(bool flag=false)
        {
            this.Invoke(new EventHandler(delegate
            {
                btnCfg.Enabled = flag;
                btnDefault.Enabled = flag;
                btnReset.Enabled = flag;
                tbGateWay.Enabled = flag;
                tbMask.Enabled = flag;
                tbIP.Enabled = flag;
                cbDHCPEnable.Enabled = flag;
                tbPort.Enabled = flag;
                cbDynPortEnable.Enabled = flag;
                cmbModel.Enabled = flag;
                cmbSelectLinkMode.Enabled = flag;
                tbDIP.Enabled = flag;
                tbDPort.Enabled = flag;
                cmbTcpreg.Enabled = flag;
                tbName.Enabled = flag;
                tbUsrreg.Enabled = flag;
                tbWID.Enabled = flag;
                Cmb_HeartEnable.Enabled = flag;
                tbThearTDT.Enabled = flag;
                tbSendTime.Enabled = flag;
                cmbRS485Baud.Enabled = flag;
                cmbRS485DataBit.Enabled = flag;
                cmbRS485StopBit.Enabled = flag;
                cmbRS485ParityBit.Enabled = flag;
                btnSendAtCmd.Enabled = flag;
                tbAtCmd.Enabled = flag;
                tbRestIM.Enabled = flag;
                tbPackByte.Enabled = flag;
                tbPackLen.Enabled = flag;
                cmbUheartEn.Enabled = flag;
                tbUheartIm.Enabled = flag;
                tbUhearTDT.Enabled = flag;     
            }));
        }
        #endregion
        #region=======保存lstMsg=======
        private void OutputFileMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog writes nothing.
            SaveFileDialog dlg = new SaveFileDialog();//保存文件内容函数
            dlg.Filter = "文本文档(*.txt)|*.txt|所有文件(*.*)|*.*";
            string str="";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Each message becomes one CRLF-terminated line, in list order.
                for (int i = 0; i < lstMsg.Items.Count; i++)
                    str +=  lstMsg.Items[i]+"\r\n";
                System.IO.StreamWriter w = new System.IO.StreamWriter(dlg.FileName);
                w.Write(str);
                w.Flush();
                w.Close();
            }
        }
        #endregion
        #region=======btnSendAtCmd_Click=====
        private void btnSendAtCmd_Click(object sender, EventArgs e)
        {
            CTCP232.ManualSendAtCmd(tbAtCmd.Text);
        }
        #endregion
        #region=======cbDynPortEnable_CheckedChanged======
        /// <summary>
        /// Checking the dynamic port forces work mode index 1 (TCP_Client) and locks the local port
        /// box. Because Checked is already true when cmbModel's handler runs, that handler then
        /// enables the destination fields.
        /// </summary>
        private void cbDynPortEnable_CheckedChanged(object sender, EventArgs e)
        {
            if(cbDynPortEnable.Checked==true)
            {
                cmbModel.SelectedIndex = 1;
                tbPort.Enabled = false;
            }
            else
            {
                tbPort.Enabled = true;
            }
        }
        #endregion
        #region========cbDHCPEnable_CheckedChanged=======
        private void cbDHCPEnable_CheckedChanged(object sender, EventArgs e)
        {
            // With DHCP on, the static IP, mask and gateway boxes are locked. ControlsEnable(true)
            // enables them again whatever the checkbox says.
            if (cbDHCPEnable.Checked == true)
            {
                tbGateWay.Enabled = false;
                tbMask.Enabled = false;
                tbIP.Enabled = false;
            }
            else
            {
                tbGateWay.Enabled = true;
                tbMask.Enabled = true;
                tbIP.Enabled = true;
            }
        }
        #endregion

        private void label32_Click(object sender, EventArgs e)
        {

        }
        #region======ResetControls======
        /// <summary>
        /// Resets both checkboxes to flag and presets the dropdowns. Each assignment raises its
        /// handler. For example, cmbTcpreg index 1 disables tbUsrreg, and heartbeat index 1 enables
        /// the interval box and turns an interval of "0" into "3".
        /// </summary>
        private void ResetControls(bool flag=false)
        {//下拉列表预置位
            this.Invoke(new EventHandler(delegate{cbDHCPEnable.Checked = flag;
            cbDynPortEnable.Checked = flag;
            cmbModel.SelectedIndex = 1;
            cmbTcpreg.SelectedIndex = 1;
            Cmb_HeartEnable.SelectedIndex = 1;
            cmbUheartEn.SelectedIndex = 1;
            }));
            
        }
        #endregion

        private void cmbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With a dynamic port only TCP_Client (1) and UDP (2) are allowed. Any other index is
            // forced to 1, which re-enters this handler once and then passes the check.
            if (cbDynPortEnable.Checked==true)
            {
                cmbSelectLinkMode.Enabled = true;
                tbDIP.Enabled = true;
                tbDoMainName.Enabled = true;
                tbDPort.Enabled = true;
                if (cmbModel.SelectedIndex != 1 && cmbModel.SelectedIndex != 2)
                {
                    cmbModel.SelectedIndex = 1;
                }
            }
            else
            {
                // Without a dynamic port, the server modes 0 and 3 disable the destination fields.
                // Modes 1 and 2 enable them again while the device controls are enabled.
                if (cmbModel.SelectedIndex == 0 || cmbModel.SelectedIndex == 3)
                {
                    cmbSelectLinkMode.Enabled = false;
                    tbDIP.Enabled = false;
                    tbDoMainName.Enabled = false;
                    tbDPort.Enabled = false;
                }
                else
                {
                    cmbSelectLinkMode.Enabled = cmbModel.Enabled;
                    tbDIP.Enabled = cmbModel.Enabled;
                    tbDoMainName.Enabled = cmbModel.Enabled;
                    tbDPort.Enabled = cmbModel.Enabled;
                }
            }
        }

        private void cmbTcpreg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 3 ("自定义内容", custom content) uses a custom registration string, so
            // tbUsrreg is editable only then.
            if (cmbTcpreg.SelectedIndex == 3)
            {
                tbUsrreg.Enabled = true;
            }
            else
            {
                tbUsrreg.Enabled = false;
            }
        }

        private void Cmb_HeartEnable_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // An interval of "0" is first replaced by "3", so switching the heartbeat on never
            // keeps a zero interval. Switching it off then sets "0" again and locks both fields.
            // Going from off to on with "0" gives "3".
            if (tbSendTime.Text == "0")
                tbSendTime.Text = "3";
            if (Cmb_HeartEnable.SelectedIndex == 0)
            {//关闭心跳
                tbSendTime.Text = "0";
                tbSendTime.Enabled = false;
                tbThearTDT.Enabled = false;
            }
            else
            {//打开心跳
                tbSendTime.Enabled = true;
                tbThearTDT.Enabled = true;
            }
        }

        private void cmbUheartEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the network heartbeat handler, applied to the serial-side interval and
            // content boxes. Index 0 stores "0" and locks both boxes, and index 1 turns a "0" into
            // "3".
            if (tbUheartIm.Text == "0")
                tbUheartIm.Text = "3";
            if (cmbUheartEn.SelectedIndex == 0)
            {//关闭心跳
                tbUheartIm.Text = "0";
                tbUheartIm.Enabled = false;
                tbUhearTDT.Enabled = false;
            }
            else
            {//打开心跳
                tbUheartIm.Enabled = true;
                tbUhearTDT.Enabled = true;
            }
        }
        /// <summary>
        /// Only text boxes and checkboxes are cleared. Dropdown selections keep the previous
        /// device's values until a SetGet delegate or the user changes them.
        /// </summary>
        private void ClearControlsDisplay()
        {
            this.tbGateWay.Text = "";
            this.tbMask.Text = "";
            this.tbIP.Text = "";
            this.tbPort.Text = "";
            // Unchecking raises the CheckedChanged handlers, which enable the IP, mask, gateway
            // and port boxes even while the other device controls are disabled.
            this.cbDHCPEnable.Checked = false;
            this.cbDynPortEnable.Checked = false;
            this.tbDIP.Text = "";
            this.tbDoMainName.Text = "";
            this.tbDPort.Text = "";
            this.tbName.Text = "";
            this.tbWID.Text = "";
            this.tbRestIM.Text = "";
            this.tbUsrreg.Text = "";
            this.tbSendTime.Text ="";
            this.tbThearTDT.Text =  "";
            this.tbPackByte.Text = "";
            this.tbPackLen.Text = "";
            this.tbUheartIm.Text = "";
            this.tbUhearTDT.Text = "";
        }
   }    
}
