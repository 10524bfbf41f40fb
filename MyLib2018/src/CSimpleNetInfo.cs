/*
 * Names the chosen local adapter; GetLocalMAC matches its Description.
 */
namespace MyLib2018
{
   public class CSimpleNetInfo
    {
       public string Description;
       public string IPStr;
    }
}
