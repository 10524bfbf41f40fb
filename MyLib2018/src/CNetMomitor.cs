/*
 * Runs an AT-command dialogue over UDP with devices reached through _radioIP port 5000, framing
 * each command as "<target MAC>,<local MAC>,command". One static UdpClient sends, and it also
 * receives on a background thread that CreateRecThread starts. Each reply is routed by the shared
 * exeStatus, which every send sets just before transmitting. In RADIO state, replies build
 * _dicCDviceInfo through an OK, name and link-status exchange; in other states ProssData walks
 * read or write chains of parameters through the SetGetDelegate hooks. GetLocalMAC needs
 * CReadNetCard._nciList filled and csni.Description set first.
 */
using System;
using System.Collections.Generic;

using System.Threading;
using System.Net;
using System.Net.Sockets;

namespace MyLib2018
{
   public class CNetMomitor
    {

        /// <summary>
        /// Pause in milliseconds before each next write in ProssData's write chain; it runs on the
        /// receive thread, so no reply is read during it.
        /// </summary>
        public static int dlyTimems = 250;
        public static int readDkyTimems=100;
        /// <summary>
        /// Bound to port 0, so the OS picks a free local port; the same socket sends commands and
        /// receives the replies in ClientRecThread.
        /// </summary>
        public static UdpClient udp =new UdpClient(0);//发送
       
        /// <summary>
        /// Target MAC for the write chain, the reread after a default reset, and manual or
        /// time-switch commands.
        /// </summary>
        public static string _currSelectMac = "";
        /// <summary>
        /// Destination of every send; the default is the IPv4 limited broadcast address.
        /// </summary>
        public static string _radioIP = "255.255.255.255";
         public static Thread _clientRecThread = null;
         /// <summary>
         /// GetLocalMAC picks the local adapter whose Description equals this one's.
         /// </summary>
         public static CSimpleNetInfo csni=new CSimpleNetInfo();

       
        /// <summary>
        /// Read and written by both the calling thread and the receive thread; it decides how the
        /// next reply is interpreted.
        /// </summary>
        public static enExeStatus exeStatus = enExeStatus.FREE;
        public static enSoftSystemType softSystemType = enSoftSystemType.UpgradeFirmware433Soft;
        public delegate void Showdgv(string mac);
        /// <summary>
        /// Devices found in RADIO state, keyed by the 17-character MAC taken from each reply.
        /// </summary>
        public static Dictionary<string, CDeviceInfo> _dicCDviceInfo = new Dictionary<string, CDeviceInfo>();
        public static List<CDeviceInfo> listDevice = new List<CDeviceInfo>();
   
       

        
        public static bool extFlag = true;
        public static bool queryOneFlag=false;
       
        public static CKPParam cKPParamGet = new CKPParam();
        public static CKPParam cKPParamSet = new CKPParam();
        public static int readAllTimeSwFlag = 0;
        public static int timeSwCh = 0;

        /// <summary>
        /// Called with a MAC once its link status is stored, with no null check, so it must be set
        /// before discovery replies arrive.
        /// </summary>
        public static CNetMomitor.Showdgv ShowdgvDeviceList = null;
        /// <summary>
        /// Receives outgoing commands and, indented by six spaces, incoming replies.
        /// </summary>
        public static Showdgv DisplayMsg=null;

        /// <summary>
        /// Used both ways: called with null it returns the value to send, as in SendSetCmd; called
        /// with a string it shows a value read from a device, as in AskGetCmd.
        /// </summary>
        public delegate string SetGetDelegate(string val=null);
       

        public delegate void QueryDelegate();
      

        public static SetGetDelegate SetGetGateWay=null;
        public static SetGetDelegate SetGetMask=null;
        public static SetGetDelegate SetGetIP=null;
        public static SetGetDelegate SetGetPort=null;
        public static SetGetDelegate SetGetDHCP=null;
        public static SetGetDelegate SetGetDynPort=null;
        public static SetGetDelegate SetGetModel=null;
        public static SetGetDelegate SetGetDNSEN=null;
        public static SetGetDelegate SetGetPingIP=null;
        public static SetGetDelegate SetGetDPort=null;
        public static SetGetDelegate SetGetGangCon=null;
        public static SetGetDelegate SetGetKpkeep=null;
        public static SetGetDelegate SetGetLinkStat=null;
        public static SetGetDelegate SetGetName=null;
        public static SetGetDelegate SetGetTcpreg=null;
        public static SetGetDelegate SetGetUsrreg=null;
        public static SetGetDelegate GetTimeSW = null;
        public static SetGetDelegate SetTimeSW = null;
        public static SetGetDelegate GetTimeSW2 = null;
        public static SetGetDelegate SetTimeSW2 = null;
        public static SetGetDelegate SetGetHeart=null;
        public static SetGetDelegate SetGetTHearTDT=null;
        public static SetGetDelegate SetGetTime=null;
        public static SetGetDelegate SetGetOCMOD=null;
        public static SetGetDelegate SetGetUART=null;
        public static SetGetDelegate SetGetUARTMod=null;
        public static SetGetDelegate SetGetWID=null;
        public static SetGetDelegate SetGetPingParam=null;
        public static SetGetDelegate SetGetTimeSw=null;
        public static SetGetDelegate SetGetTimeSw2=null;

        public static QueryDelegate QueryTimeSw = null;
        public static QueryDelegate QueryTimeSw2 = null;


        /// <summary>
        /// controlsEnable(true) and ResetControls() are invoked without null checks on the first
        /// reply of the read chain.
        /// </summary>
        public delegate void ControlDelegate(bool flag=false);
        public static ControlDelegate controlsEnable=null;
        public static ControlDelegate ResetControls =null;

      /// <summary>
      /// Example: a stored address "001A2B3C4D5E" becomes "00:1A:2B:3C:4D:5E". The first adapter in
      /// CReadNetCard._nciList whose Description matches wins, and with no match the default string
      /// is returned. The stored address must hold at least 12 characters.
      /// </summary>
      public static string GetLocalMAC(CSimpleNetInfo sni)
       {
           string mac = "00:00:00:00:00:00";
           foreach (NetCardInfo nci in CReadNetCard._nciList)
           {
               if (sni.Description == nci.adapter.Description)
               {
                   string address= nci.adapter.GetPhysicalAddress;
                   mac = address.Substring(0, 2) + ":"
                        + address.Substring(2, 2) + ":"
                        + address.Substring(4, 2) + ":"
                        + address.Substring(6, 2) + ":"
                        + address.Substring(8, 2) + ":"
                        + address.Substring(10, 2);

                   break;
               }
           }
           return mac;
       }

      public static void ClearDicCDviceInfo()
      {
          if (CNetMomitor._dicCDviceInfo.Count > 0)
          {
              CNetMomitor._dicCDviceInfo.Clear();
          }
      }

       /// <summary>
       /// Takes the text between the first colon after the first '+' and the next carriage return.
       /// Example: "...,+NAME:dev1\r\nOK\r\n" gives "dev1". It returns "" when there is no '+', no
       /// colon after it, or no '\r' after the colon, and "+NAME:\r\n" also yields "".
       /// </summary>
       public static string GetStringVal(string recCmd)
       {
           int start = recCmd.IndexOf('+');
           if (start < 0)
           {
               return "";
           }
           string val = recCmd.Substring(start);
           int colon = val.IndexOf(':');
           if (colon < 0)
           {
               return "";
           }
           int end = val.IndexOf('\r', colon + 1);
           if (end < 0)
           {
               return "";
           }
           val = val.Substring(colon + 1, end - colon - 1);
           return val;
       }

       
       /// <summary>
       /// Starts the receive loop at most once; as a background thread it does not keep the process
       /// alive.
       /// </summary>
       public static void CreateRecThread()
       {
           if (_clientRecThread == null)
           {
               _clientRecThread = new Thread(ClientRecThread);
               _clientRecThread.IsBackground = true;
               _clientRecThread.Start();
           }
       }


       //总线上挂的设备发送来的数据在此处理
       public static void ClientRecThread()
       {
           // Receive overwrites this with each sender's address, which is used as the device IP.
           IPEndPoint point = new IPEndPoint(IPAddress.Any, 0);
           // 对获取到的数据进行分离
           while (true)
           {
               // Receive blocks until a datagram arrives; the loop has no exit.
               string recCmd = MyConvert.ByteArrayToString(udp.Receive(ref point));
               // A reply must hold '<' plus a 17-character MAC; shorter data is dropped.
               if (recCmd == null || recCmd.Length < 18)
               {
                   continue;
               }
               // Characters 1 to 17, the MAC inside the reply's leading "<...>", identify the
               // replying device.
               string mac = recCmd.Substring(1, 17);
               if (exeStatus == enExeStatus.RADIO)
               {
                   // During discovery an "OK" reply registers the device, then its name is asked
                   // for; the name reply in turn triggers the link status query. A query reply may
                   // end with an OK line too, so only a reply without a "+" value counts as OK.
                   if (recCmd.Contains("OK\r\n") && !recCmd.Contains("+"))
                   {
                       AskRadioAT(recCmd, mac, point.Address.ToString());

                       Thread.Sleep(10);
                       // exeStatus stays RADIO, so the name reply comes back into the branch
                       // below.
                       GetDeviceName(mac, point.Address.ToString());
                   }
                   else if (recCmd.Contains("+NAME:"))
                   {
                       Thread.Sleep(10);
                       AskGetDeviceName(recCmd, mac);
                   }
                   else if (recCmd.Contains("+PINGSTAT:"))
                   {
                       AskGetLinkStat(recCmd,mac);
                   }
               }
               else
               {
                   // Outside discovery, the reply is handled under whatever exeStatus the last
                   // send set.
                   ProssData(mac, point.Address.ToString(), recCmd);
               }
           }
       }

       /// <summary>
       /// Each case handles the reply to the command that set the current state and usually sends
       /// the next command, which sets the next state. The read chain goes DHCP, GATEWAY, MASK, IP,
       /// PINGIP, NAME, PINGPARAM and stops. The write chain goes through the same parameters and
       /// then restarts the read chain at DHCP, which reads the values back. Read steps address the
       /// replying mac; write steps address _currSelectMac.
       /// </summary>
       public static void ProssData(string mac, string ip, string recCmd)
       {
           switch (exeStatus)
           {
               case enExeStatus.GETDHCPASK:
                   // Only the first reply of the read chain re-enables and resets the controls.
                   controlsEnable.Invoke(true);
                   ResetControls.Invoke();
                   AskGetCmd(recCmd, "+DHCP:", SetGetDHCP);
                   SendGetCmd(mac, ip, "AT+GATEWAY=?\r\n", enExeStatus.GETGATEWAYASK);
                   break;
               case enExeStatus.GETGATEWAYASK:
                   AskGetCmd(recCmd, "+GATEWAY:", SetGetGateWay);
                   SendGetCmd(mac, ip, "AT+MASK=?\r\n", enExeStatus.GETMASKASK);
                   break;
               case enExeStatus.GETMASKASK:
                   AskGetCmd(recCmd, "+MASK:", SetGetMask);
                   SendGetCmd(mac, ip, "AT+IP=?\r\n", enExeStatus.GETIPASK);
                   break;
               case enExeStatus.GETIPASK:
                   AskGetCmd(recCmd, "+IP:", SetGetIP);
                   SendGetCmd(mac, ip, "AT+PINGIP=?\r\n", enExeStatus.GETDIPASK);
                   break;
               case enExeStatus.GETDIPASK:
                   AskGetCmd(recCmd, "+PINGIP:", SetGetPingIP);
                   SendGetCmd(mac, ip, "AT+NAME=?\r\n", enExeStatus.GETNAMEASK);
                   break;
               case enExeStatus.GETNAMEASK:

                   AskGetCmd(recCmd, "+NAME:", SetGetName);
                   SendGetCmd(mac, ip, "AT+PINGPARAM=?\r\n", enExeStatus.GETPINGPARAM);
                   break;
               case enExeStatus.GETPINGPARAM:
                   AskGetCmd(recCmd, "+PINGPARAM:", SetGetPingParam);
                   // End of the read chain; no further command is sent.
                   break;
               case enExeStatus.GETLINKSTATASK:
                   AskGetCmd(recCmd, "+PINGSTAT:", SetGetLinkStat);
                   break;
               // Both time-switch states match "+TIMESW:" but feed different delegates, chosen by
               // which ReadTimeSw branch set the state.
               case enExeStatus.GETTIMESWASK:
                   AskGetCmd(recCmd, "+TIMESW:", SetGetTimeSw);
                   break;
               case enExeStatus.GETTIMESW2ASK:
                   AskGetCmd(recCmd, "+TIMESW:", SetGetTimeSw2);
                   break;
               case enExeStatus.SETDHCPASK:
                   AskSendSetCmd(recCmd);
                   // Blocks this receive thread for dlyTimems before the next write.
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SETGATEWAYASK, "GATEWAY", SetGetGateWay);
                   break;
               case enExeStatus.SETGATEWAYASK:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SETMASKASK, "MASK", SetGetMask);
                   break;
               case enExeStatus.SETMASKASK:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SETIPASK, "IP", SetGetIP);
                   break;
               case enExeStatus.SETIPASK:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SETDIPASK, "PINGIP", SetGetPingIP);
                   break;
               case enExeStatus.SETDIPASK:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SETNAMEASK, "NAME", SetGetName);
                   break;
               case enExeStatus.SETNAMEASK:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SETPINGPARAM, "PINGPARAM", SetGetPingParam);
                   break;
               case enExeStatus.SETPINGPARAM:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   // After the last write, the whole read chain runs again from DHCP.
                   SendGetCmd(_currSelectMac, _radioIP, "AT+DHCP=?\r\n", enExeStatus.GETDHCPASK);
                   break;

               case enExeStatus.DEFAULTASK:
               case enExeStatus.RSTASK:
               case enExeStatus.MANUALSENDASK:
                   AskSendSetCmd(recCmd);
                   // Only a default reset rereads the parameters, after a 2000 ms wait; reset and
                   // manual replies are only displayed.
                   if (exeStatus == enExeStatus.DEFAULTASK)
                   {
                       Thread.Sleep(2000);
                       SendGetCmd(_currSelectMac, _radioIP, "AT+DHCP=?\r\n", enExeStatus.GETDHCPASK);
                   }
                  
                   break;
            
               // Replies in these states are dropped without display.
               case enExeStatus.GETGANGCONASK:
               case enExeStatus.SETGANGCONASK:
               case enExeStatus.GETKPKEEPASK:
               case enExeStatus.SETKPKEEPASK:
               case enExeStatus.GETMODELASK:
               case enExeStatus.SETMODELASK:
               case enExeStatus.GETPORTASK:
               case enExeStatus.SETPORTASK:
               case enExeStatus.GETDYNPORTASK:
               case enExeStatus.SETDYNPORTASK:
                   break;
               default:
                   // Any other state, including FREE, is passed to CTCP232.ProssData.
                   CTCP232.ProssData(mac, ip, recCmd);
                   break;
          
           }
       }

       /// <summary>
       /// Starts discovery: RADIO is set before the send so every reply lands in the discovery
       /// branch of ClientRecThread, where devices answering "OK" are then asked for name and link
       /// status.
       /// </summary>
       public static void RadioAT()
       {
           IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(_radioIP), 5000);
           exeStatus = enExeStatus.RADIO;

            byte[] bytes = MyConvert.StringToByteArray("<00:00:00:00:00:00>,<" + GetLocalMAC(csni) + ">,AT\r\n");
           udp.Send(bytes, bytes.Length, endPoint);

       }

       /// <summary>
       /// timeSwCh is always 1 here. With atCmd null it sends "AT+TIMESW=1,1?" and sets
       /// GETTIMESWASK; with any other value it sends "AT+TIMESW=1,3?" and sets GETTIMESW2ASK, and
       /// the content of atCmd is otherwise unused.
       /// </summary>
       public static void ReadTimeSw(string atCmd=null)
       {
           timeSwCh = 1;
           if (atCmd == null)
           {
               SendGetCmd(_currSelectMac, _radioIP, "AT+TIMESW=" + timeSwCh.ToString() + ",1?\r\n", enExeStatus.GETTIMESWASK);
           }
           else
           {
               SendGetCmd(_currSelectMac, _radioIP, "AT+TIMESW=" + timeSwCh.ToString() + ",3?\r\n", enExeStatus.GETTIMESW2ASK);
           }
       }

       /// <summary>
       /// Registers only the first OK reply from a MAC; later ones leave the entry as is. Name and
       /// version start as " " and linkStat as null until the later replies fill them.
       /// </summary>
       public static void AskRadioAT(string recCmd, string mac, string ip) 
       {
           if (recCmd.Contains("OK\r\n") && (!_dicCDviceInfo.ContainsKey(mac)))
           {
               CDeviceInfo cdi = new CDeviceInfo();
               cdi.MAC = mac;
               cdi.IP = ip;
               cdi.Ver = " ";
               cdi.DeviceName = " ";
               cdi.linkStat = null;
               if (!_dicCDviceInfo.ContainsKey(mac))
               {
                   _dicCDviceInfo.Add(mac, cdi);
               }
           }
       }

       /// <summary>
       /// Leaves exeStatus at RADIO; like every send here, it goes to _radioIP whatever ip is.
       /// </summary>
       public static void GetDeviceName(string mac, string ip)
       {
           IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(_radioIP), 5000);

            byte[] bytes = MyConvert.StringToByteArray("<" + mac + ">,<" + GetLocalMAC(csni) + ">,AT+NAME=?\r\n");
           udp.Send(bytes, bytes.Length, endPoint);
       }

       /// <summary>
       /// In RADIO state a reply from an unregistered MAC is ignored; otherwise the name is stored
       /// and the link status is requested without leaving RADIO. In other states the name goes to
       /// cKPParamGet and SetGetName, which must then be set.
       /// </summary>
       public static void AskGetDeviceName(string recCmd,string mac)
       {
           if (exeStatus == enExeStatus.RADIO)
           {
               CDeviceInfo cdi;
               if (!_dicCDviceInfo.TryGetValue(mac, out cdi))
               {
                   return;
               }
               cdi.DeviceName = GetStringVal(recCmd);
               SendGetCmd(mac, _radioIP, "AT+PINGSTAT=?\r\n", enExeStatus.RADIO);
           }
           else
           {
               if (recCmd.Contains("+NAME:"))
               {
                   cKPParamGet.name = GetStringVal(recCmd);
                   SetGetName(cKPParamGet.name);
               }
           }
       }
       /// <summary>
       /// Last discovery step for a device: ShowdgvDeviceList is called for each registered MAC
       /// that reports its link status.
       /// </summary>
       public static void AskGetLinkStat(string recCmd, string mac)
       {

           CDeviceInfo cdi;
           if (!_dicCDviceInfo.TryGetValue(mac, out cdi))
           {
               return;
           }
           cdi.linkStat = GetStringVal(recCmd);

           ShowdgvDeviceList(mac);
       }

       /// <summary>
       /// The reply is only displayed; see MANUALSENDASK in ProssData.
       /// </summary>
       public static void ManualSendAtCmd(string atCmd)
       {
           SendGetCmd(_currSelectMac, _radioIP, atCmd, enExeStatus.MANUALSENDASK);
       }

       /// <summary>
       /// exeStatus is set before the datagram goes out, so the reply cannot be read under the old
       /// state. In RADIO state the command is not shown through DisplayMsg.
       /// </summary>
       public static void SendGetCmd(string mac, string ip, string atCmd, enExeStatus stat)
       {
           IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(_radioIP), 5000);
           
            byte[] bytes = MyConvert.StringToByteArray("<" + mac + ">,<" + GetLocalMAC(csni) + ">," + atCmd);
           exeStatus = stat;
           if (stat != enExeStatus.RADIO)
           {
               if (DisplayMsg != null)
               {
                   DisplayMsg(atCmd);
               }
           }
           udp.Send(bytes, bytes.Length, endPoint);
         
       }

       public static void AskGetCmd(string recCmd,string JudgeStr,SetGetDelegate showDisplay)
       {
           if (DisplayMsg != null)//有委托则必须调用委托
               DisplayMsg("      " + recCmd.Substring(recCmd.IndexOf(',') + 1, recCmd.Length - (recCmd.IndexOf(',')+1)));
           if (recCmd.Contains(JudgeStr))
           {
               string val = GetStringVal(recCmd);
               if (showDisplay!= null)
               {
                   showDisplay(val);
               }
           }
       }

       public static void SendSetCmd(string mac, string ip, enExeStatus stat, string atCmd, SetGetDelegate getParam)
       {
           exeStatus = stat;
           IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(_radioIP), 5000);
           string _atcmd = "<" + mac + ">,<" + GetLocalMAC(csni) + ">,AT+" + atCmd + "=" + getParam(null) + "\r\n";
            byte[] bytes = MyConvert.StringToByteArray(_atcmd);
           // Starts one character before the first 'T', the 'A' of "AT", as long as neither
           // bracketed MAC contains a 'T'.
           DisplayMsg(_atcmd.Substring(_atcmd.IndexOf('T') - 1, _atcmd.Length - (_atcmd.IndexOf('T') - 1)));

           udp.Send(bytes, bytes.Length, endPoint);
       }

       /// <summary>
       /// Same as the overload above, except that getParam receives action instead of null.
       /// </summary>
       public static void SendSetCmd(string mac, string ip, enExeStatus stat, string atCmd, SetGetDelegate getParam,string action=null)
       {
           exeStatus = stat;
           IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(_radioIP), 5000);
           string _atcmd = "<" + mac + ">,<" + GetLocalMAC(csni) + ">,AT+" + atCmd + "=" + getParam(action) + "\r\n";
            byte[] bytes = MyConvert.StringToByteArray(_atcmd);
           DisplayMsg(_atcmd.Substring(_atcmd.IndexOf('T') - 1, _atcmd.Length - (_atcmd.IndexOf('T') - 1)));

           udp.Send(bytes, bytes.Length, endPoint);
       }

       /// <summary>
       /// Shows the reply from its first comma on, indented; DisplayMsg must be set.
       /// </summary>
       public static void AskSendSetCmd(string recCmd)
       {
           DisplayMsg("      " + recCmd.Substring(recCmd.IndexOf(',') + 1, recCmd.Length - (recCmd.IndexOf(',') + 1)));

                       recCmd.Contains("OK\r\n");
       }

    }
}
