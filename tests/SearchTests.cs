using System.Linq;
using System.Threading;
using System.Windows.Forms;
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
                for (int i = 0; i < 2; i++)
                {
                    DataGridViewRowCollection rows = w.Search();
                    Thread.Sleep(500);
                    string[] listed = w.Read(() => rows.Cast<DataGridViewRow>().Select(r => string.Join("|",
                        r.Cells["Col_Name"].Value, r.Cells["Col_IP"].Value, r.Cells["Col_MAC"].Value, r.Cells["col_linkstat"].Value)).OrderBy(r => r).ToArray());
                    Assert.Equal(new[] { "TCP232-2|127.0.0.2|02:00:7F:00:00:02|CONNECTED",
                                         "TCP232-3|127.0.0.3|02:00:7F:00:00:03|DISCONNECTED" }, listed);
                }
            }
        }
    }
}
