/*
 * Handles one device reply per call, choosing the case from the shared static exeStatus. A case
 * deals with the reply it names and, except at the ends of the chains, sends the next AT command.
 * Through that same call it names the state that will handle the next reply. Read cases pass the
 * reply, its expected prefix and the field's delegate to AskGetCmd, then query the next key at the
 * mac and ip they were given. Write cases acknowledge through AskSendSetCmd, wait dlyTimems and
 * write the next key with SendSetCmd, addressed to _currSelectMac through _radioIP rather than the
 * arguments. Delegates not declared here, such as SetGetDHCP, come from CNetMomitor.
 */
using System.Threading;

namespace MyLib2018
{
   /// <summary>
   /// The TCP-232 module's side of CNetMomitor: the same socket, receive thread and device list,
   /// with the delegates and the parameter chain of this device.
   /// </summary>
   public class CTCP232 : CNetMomitor
    {
        /// <summary>
        /// The chains read each delegate only when its case runs, so assigning one later takes
        /// effect on the next read or write; until then null is what AskGetCmd or SendSetCmd is
        /// handed.
        /// </summary>
        public static SetGetDelegate SetGetDIPandDomainName = null;
        public static SetGetDelegate SetGetTheartEn = null;
        public static SetGetDelegate SetGetTheartIM = null;
        public static SetGetDelegate SetGetRestIM = null;
        public static SetGetDelegate SetGetPackByte = null;
        public static SetGetDelegate SetGetPackLen = null;
        public static SetGetDelegate SetGetUheartEn = null;
        public static SetGetDelegate SetGetUheartIm = null;
        public static SetGetDelegate SetGetUhearTDT = null;

       /// <summary>
       /// Handles the states CNetMomitor.ProssData does not name: the read chain runs from DHCP to
       /// UHEARTDT, the write chain the same order, then rereads from DHCP to show the stored values.
       /// DNSEN comes before DIP, since the link mode decides which box takes the address.
       /// </summary>
       public static new void ProssData(string mac, string ip, string recCmd)
       {
           // exeStatus is static and shared with CNetMomitor's own handling; a state not named
           // here, such as FREE or any upper-case one, matches no case and this method does
           // nothing with the reply.
           switch (exeStatus)
           {
               // Reached from a read started elsewhere and from the two SendGetCmd calls below
               // that restart at DHCP, so every full read begins by enabling and clearing the
               // controls.
               case enExeStatus.GetDHCP:
                   // Enables and resets the controls before the first value is shown, as GETDHCPASK does.
                   controlsEnable.Invoke(true);
                   ResetControls.Invoke();
                   AskGetCmd(recCmd, "+DHCP:", SetGetDHCP);
                   SendGetCmd(mac, ip, "AT+GATEWAY=?\r\n", enExeStatus.GetGateWay);
                   break;
               case enExeStatus.GetGateWay:
                   AskGetCmd(recCmd, "+GATEWAY:", SetGetGateWay);
                   SendGetCmd(mac, ip, "AT+MASK=?\r\n", enExeStatus.GetMask);
                   break;
               case enExeStatus.GetMask:
                   AskGetCmd(recCmd, "+MASK:", SetGetMask);
                   SendGetCmd(mac, ip, "AT+IP=?\r\n", enExeStatus.GetIP);
                   break;
               case enExeStatus.GetIP:
                   AskGetCmd(recCmd, "+IP:", SetGetIP);
                   SendGetCmd(mac, ip, "AT+PORT=?\r\n", enExeStatus.GetPort);
                   break;
               case enExeStatus.GetPort:
                   AskGetCmd(recCmd, "+PORT:", SetGetPort);
                   SendGetCmd(mac, ip, "AT+DYNPORT=?\r\n", enExeStatus.GetDynPort);
                   break;
               case enExeStatus.GetDynPort:
                   AskGetCmd(recCmd, "+DYNPORT:", SetGetDynPort);
                   SendGetCmd(mac, ip, "AT+MODEL=?\r\n", enExeStatus.GetModel);
                   break;
               case enExeStatus.GetModel:
                   AskGetCmd(recCmd, "+MODEL:", SetGetModel);
                   SendGetCmd(mac, ip, "AT+DNSEN=?\r\n", enExeStatus.GetDNSEN);
                   break;
               case enExeStatus.GetDNSEN:
                   AskGetCmd(recCmd, "+DNSEN:", SetGetDNSEN);
                   SendGetCmd(mac, ip, "AT+DIP=?\r\n", enExeStatus.GetDIPandDomainName);
                   break;
               // Only "+DIP:" is expected here and the one delegate receives it whatever DNSEN
               // chose; no separate domain-name query is sent.
               case enExeStatus.GetDIPandDomainName:
                   AskGetCmd(recCmd, "+DIP:", SetGetDIPandDomainName);
                   SendGetCmd(mac, ip, "AT+DPORT=?\r\n", enExeStatus.GetDPort);
                   break;
               case enExeStatus.GetDPort:
                   AskGetCmd(recCmd, "+DPORT:", SetGetDPort);
                   SendGetCmd(mac, ip, "AT+NAME=?\r\n", enExeStatus.GetName);
                   break;
               case enExeStatus.GetName:
                   AskGetCmd(recCmd, "+NAME:", SetGetName);
                   SendGetCmd(mac, ip, "AT+WID=?\r\n", enExeStatus.GetWID);
                   break;
               case enExeStatus.GetWID:
                   AskGetCmd(recCmd, "+WID:", SetGetWID);
                   SendGetCmd(mac, ip, "AT+RESTIM=?\r\n", enExeStatus.GetRestIM);
                   break;
               case enExeStatus.GetRestIM:
                   AskGetCmd(recCmd, "+RESTIM:", SetGetRestIM);
                   SendGetCmd(mac, ip, "AT+TCPREG=?\r\n", enExeStatus.GetTcpreg);
                   break;
               case enExeStatus.GetTcpreg:
                   AskGetCmd(recCmd, "+TCPREG:", SetGetTcpreg);
                   SendGetCmd(mac, ip, "AT+USRREG=?\r\n", enExeStatus.GetUsrreg);
                   break;
               case enExeStatus.GetUsrreg:
                   AskGetCmd(recCmd, "+USRREG:", SetGetUsrreg);
                   SendGetCmd(mac, ip, "AT+THEARTEN=?\r\n", enExeStatus.GetTheartEn);
                   break;
               case enExeStatus.GetTheartEn:
                   AskGetCmd(recCmd, "+THEARTEN:", SetGetTheartEn);
                   SendGetCmd(mac, ip, "AT+THEARTIM=?\r\n", enExeStatus.GetTheartIM);
                   break;
               case enExeStatus.GetTheartIM:
                   AskGetCmd(recCmd, "+THEARTIM:", SetGetTheartIM);
                   SendGetCmd(mac, ip, "AT+THEARTDT=?\r\n", enExeStatus.GetTHearTDT);
                   break;
               case enExeStatus.GetTHearTDT:
                   AskGetCmd(recCmd, "+THEARTDT:", SetGetTHearTDT);
                   // The UART value comes back whole as one comma-separated string, for the
                   // factory settings "115200,8,1,0".
                   SendGetCmd(mac, ip, "AT+UART=?\r\n", enExeStatus.GetUART);
                   break;
               case enExeStatus.GetUART:
                   AskGetCmd(recCmd, "+UART:", SetGetUART);
                   SendGetCmd(mac, ip, "AT+PACKBYTE=?\r\n", enExeStatus.GetPackByte);
                   break;
               case enExeStatus.GetPackByte:
                   AskGetCmd(recCmd, "+PACKBYTE:", SetGetPackByte);
                   SendGetCmd(mac, ip, "AT+PACKLEN=?\r\n", enExeStatus.GetPackLen);
                   break;
               case enExeStatus.GetPackLen:
                   AskGetCmd(recCmd, "+PACKLEN:", SetGetPackLen);
                   SendGetCmd(mac, ip, "AT+UHEARTEN=?\r\n", enExeStatus.GetUheartEn);
                   break;
               case enExeStatus.GetUheartEn:
                   AskGetCmd(recCmd, "+UHEARTEN:", SetGetUheartEn);
                   SendGetCmd(mac, ip, "AT+UHEARTIM=?\r\n", enExeStatus.GetUheartIm);
                   break;
               case enExeStatus.GetUheartIm:
                   AskGetCmd(recCmd, "+UHEARTIM:", SetGetUheartIm);
                   SendGetCmd(mac, ip, "AT+UHEARTDT=?\r\n", enExeStatus.GetUhearTDT);
                   break;
               // No query follows, so the read chain stops after this reply and this method leaves
               // exeStatus as it found it; callers wait for "+UHEARTDT:" to know the read is
               // complete.
               case enExeStatus.GetUhearTDT:
                   AskGetCmd(recCmd, "+UHEARTDT:", SetGetUhearTDT);
                   break;
               // Each Set case receives the acknowledgement of the key written just before it:
               // SetDHCP answers the DHCP write, its case writes GATEWAY with the state
               // SetGateWay, whose case then writes MASK, and so on down the list.
               case enExeStatus.SetDHCP:
                   AskSendSetCmd(recCmd);
                   // Thread.Sleep blocks the thread running ProssData, so each write is spaced at
                   // least dlyTimems after the previous acknowledgement and no reply is handled
                   // here meanwhile.
                   Thread.Sleep(dlyTimems);
                   // The key string becomes the AT key of the write and the state names the case
                   // that takes its acknowledgement; changing one without the other breaks the
                   // order of the chain.
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetGateWay, "GATEWAY", SetGetGateWay);
                   break;
               case enExeStatus.SetGateWay:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetMask, "MASK", SetGetMask);
                   break;
               case enExeStatus.SetMask:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetIP, "IP", SetGetIP);
                   break;
               case enExeStatus.SetIP:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetPort, "PORT", SetGetPort);
                   break;
               case enExeStatus.SetPort:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetDynPort, "DYNPORT", SetGetDynPort);
                   break;
               case enExeStatus.SetDynPort:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetModel, "MODEL", SetGetModel);
                   break;
               case enExeStatus.SetModel:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetDNSEN, "DNSEN", SetGetDNSEN);
                   break;
               case enExeStatus.SetDNSEN:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetDIPandDomainName, "DIP", SetGetDIPandDomainName);
                   break;
               case enExeStatus.SetDIPandDomainName:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetDPort, "DPORT", SetGetDPort);
                   break;
               case enExeStatus.SetDPort:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetName, "NAME", SetGetName);
                   break;
               case enExeStatus.SetName:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetWID, "WID", SetGetWID);
                   break;
               case enExeStatus.SetWID:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetRestIM, "RESTIM", SetGetRestIM);
                   break;
               case enExeStatus.SetRestIM:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetTcpreg, "TCPREG", SetGetTcpreg);
                   break;
               case enExeStatus.SetTcpreg:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetUsrreg, "USRREG", SetGetUsrreg);
                   break;
               case enExeStatus.SetUsrreg:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetTheartEn, "THEARTEN", SetGetTheartEn);
                   break;
               case enExeStatus.SetTheartEn:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetTheartIM, "THEARTIM", SetGetTheartIM);
                   break;
               case enExeStatus.SetTheartIM:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetTHearTDT, "THEARTDT", SetGetTHearTDT);
                   break;
               case enExeStatus.SetTHearTDT:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetUART, "UART", SetGetUART);
                   break;
               case enExeStatus.SetUART:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetPackByte, "PACKBYTE", SetGetPackByte);
                   break;
               case enExeStatus.SetPackByte:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetPackLen, "PACKLEN", SetGetPackLen);
                   break;
               case enExeStatus.SetPackLen:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetUheartEn, "UHEARTEN", SetGetUheartEn);
                   break;
               case enExeStatus.SetUheartEn:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetUheartIm, "UHEARTIM", SetGetUheartIm);
                   break;
               case enExeStatus.SetUheartIm:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   SendSetCmd(_currSelectMac, _radioIP, enExeStatus.SetUhearTDT, "UHEARTDT", SetGetUhearTDT);
                   break;
               // The last acknowledgement leads into a read instead of another write, so the form
               // shows what the device actually stored.
               case enExeStatus.SetUhearTDT:
                   AskSendSetCmd(recCmd);
                   Thread.Sleep(dlyTimems);
                   // Reading starts at GetDHCP, whose case enables and clears the controls, so the
                   // fields are refilled from the device rather than left as typed.
                   SendGetCmd(_currSelectMac, _radioIP, "AT+DHCP=?\r\n", enExeStatus.GetDHCP);
                   break;
               // Both replies go to AskSendSetCmd alike; the check below keeps the reread for
               // Default only, so after Reset the messages are just the command and its OK, as
               // ResetEchoesTheDevicesReply expects.
               case enExeStatus.Default:
               case enExeStatus.Reset:
                   AskSendSetCmd(recCmd);
                   if (exeStatus == enExeStatus.Default)
                   {
                       // A fixed 2000 ms, not dlyTimems, passes before the DHCP query that rereads
                       // the restored values; for device 3, NAME then comes back as TCP232-3.
                       Thread.Sleep(2000);
                       SendGetCmd(_currSelectMac, _radioIP, "AT+DHCP=?\r\n", enExeStatus.GetDHCP);
                   }
                   break;
           }
       }
    }
}
