namespace MyLib2018
{
   /// <summary>
   /// The TCP-232 module's side of CNetMomitor: the same socket, receive thread and device list,
   /// with the delegates of this device.
   /// </summary>
   public class CTCP232 : CNetMomitor
    {
        public static SetGetDelegate SetGetDIPandDomainName = null;
        public static SetGetDelegate SetGetTheartEn = null;
        public static SetGetDelegate SetGetTheartIM = null;
        public static SetGetDelegate SetGetRestIM = null;
        public static SetGetDelegate SetGetPackByte = null;
        public static SetGetDelegate SetGetPackLen = null;
        public static SetGetDelegate SetGetUheartEn = null;
        public static SetGetDelegate SetGetUheartIm = null;
        public static SetGetDelegate SetGetUhearTDT = null;
    }
}
