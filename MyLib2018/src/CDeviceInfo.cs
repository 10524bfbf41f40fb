namespace MyLib2018
{
   /// <summary>
   /// One device found by the search, keyed by its MAC.
   /// </summary>
   public class CDeviceInfo
    {
       public string MAC;
       public string IP;
       public string Ver;
       public string DeviceName;
       public string linkStat;
    }
}
