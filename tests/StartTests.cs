/*
 * Opens the main window and checks its start state. The card list must hold only cards that have
 * an IPv4 address, the message list must open with the hint line, the config button must be
 * disabled, and the icon and title must be set. It also checks that the clear menu item empties
 * the message list, and that a header click adds no message, leaves the selected MAC empty and
 * leaves the name box empty.
 */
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
                // Each entry must equal some card's Description, a colon, and its first IPv4
                // address.
                Assert.All(cards, c => Assert.Contains(CReadNetCard._nciList, n => n.IPv4List.Count > 0 && c == n.adapter.Description + ":" + n.IPv4List[0]));
                Assert.Equal("提示：", w.Read(() => w.Get<ListBox>("lstMsg").Items[0]));
                Assert.False(w.Read(() => w.Get<Button>("btnCfg").Enabled));
                Assert.NotNull(w.Read(() => w.Form.Icon));
                Assert.StartsWith("TCP-232配置软件", w.Read(() => w.Form.Text));
            }
        }

        [Fact]
        public void ClearEmptiesTheMessageList()
        {
            using (Window w = new Window())
            {
                w.Do(() => w.Get<ToolStripMenuItem>("smtClearlstMsg").PerformClick());
                Assert.Empty(w.Messages());
            }
        }

        [Fact]
        public void HeaderClickSendsNothingAndLeavesTheFieldsEmpty()
        {
            using (Window w = new Window())
            {
                // Clearing the MAC first makes the check below show that the header click set
                // none.
                CTCP232._currSelectMac = "";
                int before = w.Messages().Length;
                w.ClickRow(-1);
                Assert.Equal(before, w.Messages().Length);
                Assert.Equal("", CTCP232._currSelectMac);
                Assert.Equal("", w.Value("tbName"));
            }
        }
    }
}
