using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class DeviceTests
    {
        const string Mac3 = "02:00:7F:00:00:03";

        [Fact]
        public void ClickingARowFillsEveryFieldFromTheDevice()
        {
            using (Window w = new Window())
            {
                w.Select("127.0.0.2");
                w.AssertFields(Window.Factory(2));
                Assert.True(w.Read(() => w.Get<Button>("btnCfg").Enabled));
            }
        }

        [Fact]
        public void WriteLeavesTheDeviceHoldingTheFieldsAndReadsThemBack()
        {
            using (Window w = new Window())
            {
                w.Select("127.0.0.3");
                w.Do(() =>
                {
                    w.Get<TextBox>("tbName").Text = "PUMP";
                    w.Get<TextBox>("tbPort").Text = "9999";
                    w.Get<ComboBox>("cmbModel").SelectedIndex = 2;
                    w.Get<ComboBox>("cmbRS485Baud").Text = "9600";
                    w.Get<ListBox>("lstMsg").Items.Clear();
                    w.Get<Button>("btnCfg").PerformClick();
                });
                // "+UHEARTDT:" is the last reply of the reread CTCP232 starts after the final
                // write, so by then the device holds every value.
                w.UntilMessage("+UHEARTDT:");
                Assert.Equal("+NAME:PUMP\r\n", Window.Ask(Mac3, "AT+NAME=?"));
                Assert.Equal("+PORT:9999\r\n", Window.Ask(Mac3, "AT+PORT=?"));
                Assert.Equal("+MODEL:2\r\n", Window.Ask(Mac3, "AT+MODEL=?"));
                // Only the baud part of UART changes; 8,1,0 stays as in the factory value
                // 115200,8,1,0.
                Assert.Equal("+UART:9600,8,1,0\r\n", Window.Ask(Mac3, "AT+UART=?"));
                w.AssertFields(new[] { new[] { "tbName", "PUMP" }, new[] { "tbPort", "9999" }, new[] { "cmbModel", "2" }, new[] { "cmbRS485Baud", "9600" } });
            }
        }

        [Fact]
        public void DefaultBringsBackTheFactoryValues()
        {
            using (Window w = new Window())
            {
                w.Select("127.0.0.3");
                // These writes go straight to the device, not through the form, so only the device
                // differs from factory values before Default runs.
                Window.Ask(Mac3, "AT+NAME=CHANGED");
                Window.Ask(Mac3, "AT+MODEL=3");
                w.Do(() =>
                {
                    w.Get<ListBox>("lstMsg").Items.Clear();
                    w.Get<Button>("btnDefault").PerformClick();
                });
                w.UntilMessage("+UHEARTDT:");
                w.AssertFields(Window.Factory(3));
            }
        }

        [Fact]
        public void TypedCommandReachesTheDeviceAsTypedAndItsReplyIsShown()
        {
            using (Window w = new Window())
            {
                w.Select("127.0.0.2");
                w.Do(() =>
                {
                    w.Get<ListBox>("lstMsg").Items.Clear();
                    w.Get<TextBox>("tbAtCmd").Text = "AT+NAME=?";
                    w.Get<Button>("btnSendAtCmd").PerformClick();
                });
                w.UntilMessage("+NAME:");
                w.Do(() =>
                {
                    w.Get<TextBox>("tbAtCmd").Text = "AT+NOSUCH";
                    w.Get<Button>("btnSendAtCmd").PerformClick();
                });
                w.UntilMessage("ERROR");
                // The typed text is listed without a line end, the reply six spaces in with its CR
                // LF kept; AT+NOSUCH has no "=", so the device answers ERROR.
                Assert.Equal(new[] { "AT+NAME=?", "      +NAME:TCP232-2\r\n", "AT+NOSUCH", "      ERROR\r\n" }, w.Messages());
            }
        }

        [Fact]
        public void ResetEchoesTheDevicesReply()
        {
            using (Window w = new Window())
            {
                w.Select("127.0.0.2");
                w.Do(() =>
                {
                    w.Get<ListBox>("lstMsg").Items.Clear();
                    w.Get<Button>("btnReset").PerformClick();
                });
                w.UntilMessage("OK");
                // AT+RST is listed with its line end and nothing follows the OK, since CTCP232
                // rereads only after Default.
                Assert.Equal(new[] { "AT+RST\r\n", "      OK\r\n" }, w.Messages());
            }
        }
    }
}
