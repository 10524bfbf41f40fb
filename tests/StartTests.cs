using System.Linq;
using System.Windows.Forms;
using MyLib2018;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void StartListsCardsWithIPv4AndShowsHints()
        {
            using (Window w = new Window())
            {
                string[] cards = w.Read(() => w.Get<ComboBox>("cmbSelectIP").Items.Cast<string>().ToArray());
                Assert.NotEmpty(cards);
                Assert.All(cards, c => Assert.Contains(CReadNetCard._nciList, n => n.IPv4List.Count > 0 && c == n.adapter.Description + ":" + n.IPv4List[0]));
                Assert.Equal("提示：", w.Read(() => w.Get<ListBox>("lstMsg").Items[0]));
                Assert.False(w.Read(() => w.Get<Button>("btnCfg").Enabled));
                Assert.NotNull(w.Read(() => w.Form.Icon));
                Assert.StartsWith("TCP-232配置软件", w.Read(() => w.Form.Text));
            }
        }
    }
}
