using System.Diagnostics;
using System.Text;

namespace MyLib2018
{
   /// <summary>
   /// Turns the datagrams' text into bytes and back, and opens web addresses.
   /// </summary>
   public class MyConvert
    {
       public static string ByteArrayToString(byte[] data)
       {
           return Encoding.UTF8.GetString(data);
       }

       public static byte[] StringToByteArray(string str)
       {
           return Encoding.UTF8.GetBytes(str);
       }

       /// <summary>
       /// Opens the address in the default browser.
       /// </summary>
       public static void OpenLink(string url)
       {
           Process.Start(url);
       }
    }
}
