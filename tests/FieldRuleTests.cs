using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class FieldRuleTests
    {
        [Fact]
        public void FieldHandlersLockSwapAndResetTheirFields()
        {
            using (Window w = new Window())
            {
                // With no device selected, these rules act on the form's initial values alone.
                w.Do(() =>
                {
                    // DHCP locks the static address, and unlocks it when off.
                    w.Get<CheckBox>("cbDHCPEnable").Checked = true;
                    Assert.False(w.Get<TextBox>("tbGateWay").Enabled || w.Get<TextBox>("tbMask").Enabled || w.Get<TextBox>("tbIP").Enabled);
                    w.Get<CheckBox>("cbDHCPEnable").Checked = false;
                    Assert.True(w.Get<TextBox>("tbGateWay").Enabled && w.Get<TextBox>("tbMask").Enabled && w.Get<TextBox>("tbIP").Enabled);

                    // Without a dynamic port the server modes lock the destination fields.
                    foreach (int mode in new[] { 0, 3 })
                    {
                        // Each pass starts from mode 2 with tbDPort forced on, so the assertion
                        // sees the server mode turn the fields off rather than a state left from
                        // before.
                        w.Get<ComboBox>("cmbModel").SelectedIndex = 2;
                        w.Get<TextBox>("tbDPort").Enabled = true;
                        w.Get<ComboBox>("cmbModel").SelectedIndex = mode;
                        Assert.False(w.Get<TextBox>("tbDIP").Enabled || w.Get<TextBox>("tbDPort").Enabled || w.Get<ComboBox>("cmbSelectLinkMode").Enabled);
                    }

                    // A dynamic port forces TCP_Client, locks the device port and opens the destination.
                    w.Get<CheckBox>("cbDynPortEnable").Checked = true;
                    Assert.Equal(1, w.Get<ComboBox>("cmbModel").SelectedIndex);
                    Assert.False(w.Get<TextBox>("tbPort").Enabled);
                    Assert.True(w.Get<TextBox>("tbDPort").Enabled);
                    w.Get<ComboBox>("cmbModel").SelectedIndex = 3;
                    // While the box stays checked, choosing mode 3 is undone and index 1 returns.
                    Assert.Equal(1, w.Get<ComboBox>("cmbModel").SelectedIndex);
                    w.Get<CheckBox>("cbDynPortEnable").Checked = false;
                    Assert.True(w.Get<TextBox>("tbPort").Enabled);

                    // The DNS mode shows the domain box in place of the destination IP.
                    w.Get<ComboBox>("cmbSelectLinkMode").SelectedIndex = 1;
                    Assert.True(w.Get<TextBox>("tbDoMainName").Visible && !w.Get<TextBox>("tbDIP").Visible);
                    w.Get<ComboBox>("cmbSelectLinkMode").SelectedIndex = 0;
                    Assert.True(!w.Get<TextBox>("tbDoMainName").Visible && w.Get<TextBox>("tbDIP").Visible);

                    // Only custom content takes registration text.
                    for (int i = 0; i < 4; i++)
                    {
                        w.Get<ComboBox>("cmbTcpreg").SelectedIndex = i;
                        Assert.Equal(i == 3, w.Get<TextBox>("tbUsrreg").Enabled);
                    }

                    // Heartbeats off force the interval to 0 and lock it; on, 0 becomes 3.
                    foreach (string[] hb in new[] { new[] { "Cmb_HeartEnable", "tbSendTime", "tbThearTDT" }, new[] { "cmbUheartEn", "tbUheartIm", "tbUhearTDT" } })
                    {
                        // Each triple is the enable combo, its interval box and its data box, for
                        // the THEART fields and then the UHEART fields.
                        w.Get<ComboBox>(hb[0]).SelectedIndex = 1;
                        // The interval is set to 20 first so that the switch to 0 is visible.
                        w.Get<TextBox>(hb[1]).Text = "20";
                        w.Get<ComboBox>(hb[0]).SelectedIndex = 0;
                        Assert.Equal("0", w.Get<TextBox>(hb[1]).Text);
                        Assert.False(w.Get<TextBox>(hb[1]).Enabled || w.Get<TextBox>(hb[2]).Enabled);
                        w.Get<ComboBox>(hb[0]).SelectedIndex = 1;
                        // Turning back on does not restore 20: the 0 written when off becomes 3.
                        Assert.Equal("3", w.Get<TextBox>(hb[1]).Text);
                        Assert.True(w.Get<TextBox>(hb[1]).Enabled && w.Get<TextBox>(hb[2]).Enabled);
                    }
                });

                // Read from a device in a server mode, the destination opens again in client and UDP mode.
                w.Select("127.0.0.2");
                w.Do(() =>
                {
                    foreach (int mode in new[] { 1, 2 })
                    {
                        // Index 0 locks the destination fields again on each pass, so every switch
                        // to 1 or 2 is checked from a locked state.
                        w.Get<ComboBox>("cmbModel").SelectedIndex = 0;
                        Assert.False(w.Get<TextBox>("tbDIP").Enabled || w.Get<TextBox>("tbDPort").Enabled || w.Get<ComboBox>("cmbSelectLinkMode").Enabled);
                        w.Get<ComboBox>("cmbModel").SelectedIndex = mode;
                        Assert.True(w.Get<TextBox>("tbDIP").Enabled && w.Get<TextBox>("tbDPort").Enabled && w.Get<ComboBox>("cmbSelectLinkMode").Enabled);
                    }
                });
            }
        }
    }
}
