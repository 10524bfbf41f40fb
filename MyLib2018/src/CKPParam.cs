namespace MyLib2018
{
   /// <summary>
   /// Parameters read from or written to the selected device.
   /// </summary>
   public class CKPParam
    {
       public string name;
    }
}
