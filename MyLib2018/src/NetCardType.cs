namespace MyLib2018
{
   /// <summary>
   /// Card types whose names CReadNetCard writes into NetCardInfo.fCardType.
   /// </summary>
   public enum NetCardType
    {
       虚拟网卡,
       未知网卡
    }
}
