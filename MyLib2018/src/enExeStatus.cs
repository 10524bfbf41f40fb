namespace MyLib2018
{
   /// <summary>
   /// Names the reply the receive thread expects next; CNetMomitor's own chain uses the upper-case
   /// names, CTCP232's chain the Get/Set names after its delegates.
   /// </summary>
   public enum enExeStatus
    {
       FREE,
       RADIO,
       GETDHCPASK, GETGATEWAYASK, GETMASKASK, GETIPASK, GETDIPASK, GETNAMEASK, GETPINGPARAM, GETLINKSTATASK,
       SETDHCPASK, SETGATEWAYASK, SETMASKASK, SETIPASK, SETDIPASK, SETNAMEASK, SETPINGPARAM,
       DEFAULTASK, RSTASK, MANUALSENDASK,
       GETGANGCONASK, SETGANGCONASK, GETKPKEEPASK, SETKPKEEPASK, GETMODELASK, SETMODELASK,
       GETPORTASK, SETPORTASK, GETDYNPORTASK, SETDYNPORTASK, GETTIMESWASK, GETTIMESW2ASK,
       GetDHCP, GetGateWay, GetMask, GetIP, GetPort, GetDynPort, GetModel, GetDNSEN, GetDIPandDomainName, GetDPort,
       GetName, GetWID, GetRestIM, GetTcpreg, GetUsrreg, GetTheartEn, GetTheartIM, GetTHearTDT, GetUART,
       GetPackByte, GetPackLen, GetUheartEn, GetUheartIm, GetUhearTDT,
       SetDHCP, SetGateWay, SetMask, SetIP, SetPort, SetDynPort, SetModel, SetDNSEN, SetDIPandDomainName, SetDPort,
       SetName, SetWID, SetRestIM, SetTcpreg, SetUsrreg, SetTheartEn, SetTheartIM, SetTHearTDT, SetUART,
       SetPackByte, SetPackLen, SetUheartEn, SetUheartIm, SetUhearTDT,
       Default,
       Reset
    }
}
