using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
    /// 127.0.0.3, run in this process from the first window on. Mono's registry emulation is pointed at
    /// a folder of the tests' own before anything reads it.
    /// </summary>
    public class Window : IDisposable
    {
        public FrmMain Form;
        readonly Thread thread;
        static Thread devices;
        public static readonly string RegistryPath = Path.Combine(Path.GetTempPath(), "tcp232-tests-" + Guid.NewGuid());

        static Window()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryPath);
        }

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
            // Every window meets the devices with their factory values.
            Ask("02:00:7F:00:00:02", "AT+DEFAULT");
            Ask("02:00:7F:00:00:03", "AT+DEFAULT");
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

        /// <summary>Waits up to 10 s until done holds.</summary>
        public static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
                Thread.Sleep(50);
            Assert.True(done(), "timed out");
        }

        public void Until(Func<bool> done)
        {
            Wait(() => Read(done));
        }

        /// <summary>The first card with an IPv4 address and a hardware address, read once if none is listed yet.</summary>
        public static NetCardInfo CardWithMac()
        {
            StartDevices();
            if (CReadNetCard._nciList.Count == 0)
                CReadNetCard.GetNetworkInterfaceMessage();
            return CReadNetCard._nciList.First(n => n.adapter.GetPhysicalAddress.Length == 12 && n.IPv4List.Count > 0);
        }

        /// <summary>Chooses that card in "选择网卡", as listed there.</summary>
        public void ChooseCard()
        {
            NetCardInfo card = CardWithMac();
            Do(() =>
            {
                ComboBox cmb = Get<ComboBox>("cmbSelectIP");
                cmb.SelectedIndex = cmb.Items.IndexOf(card.adapter.Description + ":" + card.IPv4List[0]);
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

        /// <summary>Raises the device list's CellClick for a row; -1 is the header row.</summary>
        public void ClickRow(int row)
        {
            Do(() => typeof(FrmMain).GetMethod("dgvDeviceList_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form,
                new object[] { Get<DataGridView>("dgvDeviceList"), new DataGridViewCellEventArgs(0, row) }));
        }

        /// <summary>Clicks the row of the device at ip, as a user selects a device.</summary>
        public void Click(string ip)
        {
            DataGridView dgv = Get<DataGridView>("dgvDeviceList");
            ClickRow(Read(() => dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Col_IP"].Value == ip).Index));
        }

        /// <summary>Searches, clicks the device at ip and waits until its last field is read.</summary>
        public void Select(string ip)
        {
            Search();
            Click(ip);
            Until(() => Get<TextBox>("tbUhearTDT").Text != "");
        }

        /// <summary>A field as the device holds it: a box's text, a check box's 1 or 0, a list's index.</summary>
        public string Value(string name)
        {
            return Read(() =>
            {
                object c = Get<object>(name);
                if (c is CheckBox)
                    return ((CheckBox)c).Checked ? "1" : "0";
                if (c is ComboBox && name != "cmbRS485Baud" && name != "cmbRS485DataBit")
                    return ((ComboBox)c).SelectedIndex.ToString();
                return ((Control)c).Text;
            });
        }

        public string[] Messages()
        {
            return Read(() => Get<ListBox>("lstMsg").Items.Cast<string>().ToArray());
        }

        /// <summary>Waits until the message list holds a line that contains text.</summary>
        public void UntilMessage(string text)
        {
            Until(() => Get<ListBox>("lstMsg").Items.Cast<string>().Any(m => m.Contains(text)));
        }

        /// <summary>Sends one command to a device straight from the test and returns its reply.</summary>
        public static string Ask(string mac, string cmd)
        {
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                udp.Client.ReceiveTimeout = 5000;
                byte[] frame = MyConvert.StringToByteArray("<" + mac + ">,<00:00:00:00:00:01>," + cmd + "\r\n");
                udp.Send(frame, frame.Length, new IPEndPoint(IPAddress.Loopback, 5000));
                IPEndPoint from = null;
                return MyConvert.ByteArrayToString(udp.Receive(ref from)).Substring(20);
            }
        }

        /// <summary>The stand-in device's factory values at 127.0.0.last, by the control that shows each.</summary>
        public static string[][] Factory(int last)
        {
            return new[]
            {
                new[] { "cbDHCPEnable", "0" }, new[] { "tbGateWay", "127.0.0.1" }, new[] { "tbMask", "255.0.0.0" },
                new[] { "tbIP", "127.0.0." + last }, new[] { "tbPort", "20108" }, new[] { "cbDynPortEnable", "0" },
                new[] { "cmbModel", "0" }, new[] { "cmbSelectLinkMode", "0" }, new[] { "tbDIP", "127.0.0.1" },
                new[] { "tbDPort", "8234" }, new[] { "tbName", "TCP232-" + last }, new[] { "tbWID", "100" + last },
                new[] { "tbRestIM", "3600" }, new[] { "cmbTcpreg", "0" }, new[] { "tbUsrreg", "REG" + last },
                new[] { "Cmb_HeartEnable", "1" }, new[] { "tbSendTime", "30" }, new[] { "tbThearTDT", "HEART" + last },
                new[] { "cmbRS485Baud", "115200" }, new[] { "cmbRS485DataBit", "8" }, new[] { "cmbRS485StopBit", "1" },
                new[] { "cmbRS485ParityBit", "0" }, new[] { "tbPackByte", "4" }, new[] { "tbPackLen", "1024" },
                new[] { "cmbUheartEn", "0" }, new[] { "tbUheartIm", "0" }, new[] { "tbUhearTDT", "UHEART" + last }
            };
        }

        public void AssertFields(string[][] expected)
        {
            foreach (string[] f in expected)
                Assert.Equal(f[0] + "=" + f[1], f[0] + "=" + Value(f[0]));
        }

        public void Dispose()
        {
            Do(Form.Close);
            thread.Join();
        }
    }
}
