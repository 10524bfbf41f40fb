using System;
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
       /// Opens the address in the default browser: through the shell on Windows, through xdg-open
       /// under Mono elsewhere, whose shell does not take web addresses.
       /// </summary>
       public static void OpenLink(string url)
       {
           if (Environment.OSVersion.Platform == PlatformID.Unix)
               Process.Start("xdg-open", url);
           else
               Process.Start(url);
       }
    }
}
