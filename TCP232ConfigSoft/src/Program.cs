using System;
using System.Windows.Forms;

using MyLib2018;
namespace TCP_232_ConfigSoft
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // An optional first argument replaces the address every command goes to.
            if (args.Length > 0)
                CTCP232._radioIP = args[0];
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
