using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyLib2018;
using TCP_232_ConfigSoft;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs FrmMain on its own STA thread, pointed at 127.0.0.1 as the start command points it, and
    /// reaches its controls and handlers through Invoke. The two stand-in devices, 127.0.0.2 and
    /// 127.0.0.3, run in this process from the first window on.
    /// </summary>
    public class Window : IDisposable
    {
        public FrmMain Form;
        readonly Thread thread;
        static Thread devices;

        public static void StartDevices()
        {
            if (devices != null)
                return;
            devices = new Thread(() => TCP232Device.Program.Main(new[] { "127.0.0.2", "127.0.0.3" }));
            devices.IsBackground = true;
            devices.Start();
            Thread.Sleep(200);
        }

        public Window()
        {
            StartDevices();
            CTCP232._radioIP = "127.0.0.1";
            ManualResetEvent shown = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Form = new FrmMain();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(shown.WaitOne(30000), "the window did not open");
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FrmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public T Read<T>(Func<T> read)
        {
            return (T)Form.Invoke(read);
        }

        public void Do(Action action)
        {
            Form.Invoke(action);
        }

        public void Until(Func<bool> done)
        {
            for (int i = 0; i < 200 && !Read(done); i++)
                Thread.Sleep(50);
            Assert.True(Read(done), "timed out");
        }

        /// <summary>Chooses the first listed card that has a hardware address.</summary>
        public void ChooseCard()
        {
            Do(() =>
            {
                ComboBox cmb = Get<ComboBox>("cmbSelectIP");
                cmb.SelectedIndex = cmb.Items.Cast<string>().ToList().FindIndex(c => CReadNetCard._nciList.Any(
                    n => c.StartsWith(n.adapter.Description + ":") && n.adapter.GetPhysicalAddress.Length == 12));
            });
        }

        public DataGridViewRowCollection Search()
        {
            ChooseCard();
            DataGridView dgv = Get<DataGridView>("dgvDeviceList");
            Do(() => Get<Button>("btnFindDevice").PerformClick());
            Until(() => dgv.Rows.Count == 2);
            return dgv.Rows;
        }

        public void Dispose()
        {
            Do(Form.Close);
            thread.Join();
        }
    }
}
