using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MyLib2018;
using Xunit;

namespace Tests
{
    public class SearchTests
    {
        [Fact]
        public void SearchListsEveryDeviceOnceWithNameIPMACAndLinkStatus()
        {
            using (Window w = new Window())
            {
                DataGridView dgv = w.Get<DataGridView>("dgvDeviceList");
                // Each row's four cells are joined and the rows sorted, so the comparison does not
                // depend on grid order; stubs is already in that order.
                Func<string[]> listed = () => w.Read(() => dgv.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|",
                    r.Cells["Col_Name"].Value, r.Cells["Col_IP"].Value, r.Cells["Col_MAC"].Value, r.Cells["col_linkstat"].Value)).OrderBy(r => r).ToArray());
                string[] stubs = { "TCP232-2|127.0.0.2|02:00:7F:00:00:02|CONNECTED", "TCP232-3|127.0.0.3|02:00:7F:00:00:03|DISCONNECTED" };
                // The second round shows that repeating a search adds no duplicate rows.
                for (int i = 0; i < 2; i++)
                {
                    w.Search();
                    // Search returns as soon as two rows exist, so this pause lets any later
                    // replies add rows before the check.
                    Thread.Sleep(500);
                    Assert.Equal(stubs, listed());
                }

                // A device whose query replies end with an OK line is listed with its name and link status too.
                using (UdpClient device = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.9"), 0)))
                {
                    // Replies go to loopback, at the port CTCP232.udp is bound to.
                    IPEndPoint program = new IPEndPoint(IPAddress.Loopback, ((IPEndPoint)CTCP232.udp.Client.LocalEndPoint).Port);
                    foreach (string body in new[] { "OK\r\n", "+NAME:TCP232-9\r\nOK\r\n", "+PINGSTAT:CONNECTED\r\nOK\r\n" })
                    {
                        byte[] frame = MyConvert.StringToByteArray("<02:00:7F:00:00:09>," + body);
                        device.Send(frame, frame.Length, program);
                    }
                }
                // Until polls on the UI thread for up to 10 s.
                w.Until(() => dgv.Rows.Count == 3);
                Assert.Equal(stubs.Concat(new[] { "TCP232-9|127.0.0.9|02:00:7F:00:00:09|CONNECTED" }), listed());
            }
        }
    }
}
