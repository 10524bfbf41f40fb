using System.Collections.Generic;

namespace MyLib2018
{
   /// <summary>
   /// One PC network card as CReadNetCard reads it; fCardType stays null when the registry has no
   /// key for the card.
   /// </summary>
   public class NetCardInfo
    {
       public string fCardType;
       public NetAdapterInfo adapter = new NetAdapterInfo();
       public List<string> IPv4List = new List<string>();
    }

   /// <summary>
   /// The adapter's properties, each as a string.
   /// </summary>
   public class NetAdapterInfo
    {
       public string Id;
       public string Name;
       public string Description;
       public string NetworkInterfaceType;
       public string IsReceiveOnly;
       public string SupportsMulticast;
       public string Speed;
       public string GetPhysicalAddress;
    }
}
