namespace MyLib2018
{
   /// <summary>
   /// The program that uses the library.
   /// </summary>
   public enum enSoftSystemType
    {
       UpgradeFirmware433Soft,
       TCP_232MonitorSoft
    }
}
