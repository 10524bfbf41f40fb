using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Microsoft.Win32;
using MyLib2018;
using Xunit;

namespace Tests
{
    /// <summary>MyLib2018 as its other callers use it.</summary>
    public class MyLibTests
    {
        const string Mac3 = "02:00:7F:00:00:03";

        /// <summary>Points CNetMomitor at stand-in device 3 through a card with a hardware address.</summary>
        static void SelectDevice3()
        {
            // The PC card is chosen by description; GetLocalMACFormatsTheCardsAddressOrGivesZeros
            // shows that a description matching no card gives all zeros.
            CNetMomitor.csni.Description = Window.CardWithMac().adapter.Description;
            CNetMomitor._radioIP = "127.0.0.1";
            CNetMomitor._currSelectMac = Mac3;
            CNetMomitor.CreateRecThread();
            CNetMomitor.DisplayMsg = m => { };
        }

        [Fact]
        public void NetMomitorChainWritesEveryValueThenReadsItBack()
        {
            SelectDevice3();
            Dictionary<string, string> sent = new Dictionary<string, string> { { "DHCP", "1" }, { "GATEWAY", "127.0.0.9" },
                { "MASK", "255.255.0.0" }, { "IP", "127.0.0.8" }, { "PINGIP", "127.0.0.7" }, { "NAME", "VALVE" }, { "PINGPARAM", "5,60" } };
            Dictionary<string, string> read = new Dictionary<string, string>();
            // Each key gets a delegate closing over k: a non-null argument is recorded as the
            // value read, and the return is the value to write, so one delegate serves both
            // chains.
            CNetMomitor.SetGetDelegate[] fields = sent.Keys.Select(k => (CNetMomitor.SetGetDelegate)(v =>
            {
                if (v != null)
                    lock (read) read[k] = v;
                return sent[k];
            })).ToArray();
            CNetMomitor.SetGetDHCP = fields[0]; CNetMomitor.SetGetGateWay = fields[1]; CNetMomitor.SetGetMask = fields[2];
            CNetMomitor.SetGetIP = fields[3]; CNetMomitor.SetGetPingIP = fields[4]; CNetMomitor.SetGetName = fields[5];
            CNetMomitor.SetGetPingParam = fields[6];
            CNetMomitor.controlsEnable = f => { };
            CNetMomitor.ResetControls = f => { };

            // One call starts the chain; later steps run from replies on the receive thread, so
            // the test waits on read.
            CNetMomitor.SendSetCmd(Mac3, "127.0.0.1", enExeStatus.SETDHCPASK, "DHCP", CNetMomitor.SetGetDHCP);
            Window.Wait(() => read.ContainsKey("PINGPARAM"));
            Assert.Equal(sent.OrderBy(p => p.Key), read.OrderBy(p => p.Key));
            Assert.Equal("+PINGIP:127.0.0.7\r\n", Window.Ask(Mac3, "AT+PINGIP=?"));

            // AT+DEFAULT makes the device rebuild its factory table, where NAME is "TCP232-" plus
            // the last address byte, 3 here.
            CNetMomitor.SendGetCmd(Mac3, "127.0.0.1", "AT+DEFAULT\r\n", enExeStatus.DEFAULTASK);
            Window.Wait(() => read["NAME"] == "TCP232-3");
            Assert.Equal("TCP232-3", read["NAME"]);
        }

        [Fact]
        public void ReadTimeSwHandsTheReplyToTheDelegateOfItsMode()
        {
            SelectDevice3();
            // A write stores the whole text after "=" under TIMESW; any later AT+TIMESW query
            // ending in "?" returns it whatever its arguments, so both modes get the same string.
            Assert.Equal("OK\r\n", Window.Ask(Mac3, "AT+TIMESW=1,1,08:00-18:00"));
            List<string> got = new List<string>();
            CNetMomitor.SetGetTimeSw = v => { lock (got) got.Add("mode 1: " + v); return null; };
            CNetMomitor.SetGetTimeSw2 = v => { lock (got) got.Add("mode 3: " + v); return null; };

            CNetMomitor.ReadTimeSw();
            Window.Wait(() => got.Count == 1);
            // Without an argument the reply goes to SetGetTimeSw; "3" routes it to SetGetTimeSw2.
            CNetMomitor.ReadTimeSw("3");
            Window.Wait(() => got.Count == 2);
            Assert.Equal(new[] { "mode 1: 1,1,08:00-18:00", "mode 3: 1,1,08:00-18:00" }, got);
        }

        [Fact]
        public void GetStringValNeedsPlusColonAndCarriageReturn()
        {
            // The value is the text after "+NAME:" up to the CR, so the trailing OK is dropped; a
            // missing "+", ":" or CR gives "".
            Assert.Equal("Pump1", CNetMomitor.GetStringVal("<02:00:7F:00:00:02>,+NAME:Pump1\r\nOK"));
            Assert.Equal("", CNetMomitor.GetStringVal("<02>,NAME:Pump1\r\n"));
            Assert.Equal("", CNetMomitor.GetStringVal("<02>,+NAME Pump1\r\n"));
            Assert.Equal("", CNetMomitor.GetStringVal("<02>,+NAME:Pump1"));
        }

        [Fact]
        public void GetLocalMACFormatsTheCardsAddressOrGivesZeros()
        {
            NetCardInfo card = Window.CardWithMac();
            string hex = card.adapter.GetPhysicalAddress;
            // Pairs of the hex digits joined by ":" give the expected form, e.g. A1B2C3D4E5F6
            // becomes A1:B2:C3:D4:E5:F6.
            string mac = string.Join(":", Enumerable.Range(0, 6).Select(i => hex.Substring(2 * i, 2)));
            Assert.Equal(mac, CNetMomitor.GetLocalMAC(new CSimpleNetInfo { Description = card.adapter.Description }));
            Assert.Equal("00:00:00:00:00:00", CNetMomitor.GetLocalMAC(new CSimpleNetInfo { Description = "no such card" }));
        }

        static string KeyPath(string id)
        {
            return "SYSTEM\\CurrentControlSet\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\" + id + "\\Connection";
        }

        static void SetCard(string id, string pnp, int subType)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(KeyPath(id)))
            {
                k.SetValue("PnpInstanceID", pnp);
                k.SetValue("MediaSubType", subType);
            }
            Assert.True(Directory.Exists(Path.Combine(Window.RegistryPath, "LocalMachine")), "not the tests' own registry");
        }

        [Fact]
        public void CardTypesComeFromTheRegistry()
        {
            Window.CardWithMac();
            // Cards with an IPv4 address; the test uses the first one and, for the physical-IP
            // check, the second.
            NetworkInterface[] cards = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.GetIPProperties().UnicastAddresses
                .Any(a => a.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)).ToArray();
            string id = cards[0].Id;
            try
            {
                // Each row is PnpInstanceID, MediaSubType and the expected fCardType; the PCI and
                // USB rows expect the same type, while under ROOT the subtypes 1, 2 and 0 each
                // expect a different one.
                foreach (string[] c in new[] { new[] { "PCI\\VEN_1", "2", "物理网卡" }, new[] { "USB\\VID_1", "1", "物理网卡" },
                    new[] { "ROOT\\NET", "1", "虚拟网卡" }, new[] { "ROOT\\NET", "2", "无线网卡" }, new[] { "ROOT\\NET", "0", "未知网卡" } })
                {
                    SetCard(id, c[0], int.Parse(c[1]));
                    // Cleared so First finds only the entry read under the values just written.
                    CReadNetCard._nciList.Clear();
                    CReadNetCard.GetNetworkInterfaceMessage();
                    Assert.Equal(c[2], CReadNetCard._nciList.First(n => n.adapter.Id == id).fCardType);
                }
                Registry.LocalMachine.DeleteSubKeyTree(KeyPath(id));
                CReadNetCard._nciList.Clear();
                CReadNetCard.GetNetworkInterfaceMessage();
                Assert.Null(CReadNetCard._nciList.First(n => n.adapter.Id == id).fCardType);

                // Only PCI cards count as physical here; a USB card is left out.
                SetCard(cards[0].Id, "PCI\\VEN_1", 0);
                SetCard(cards[1].Id, "USB\\VID_1", 0);
                IList<string> ips = CReadNetCard.GetPhysicsNetworkCardIP();
                Assert.Contains(CReadNetCard._nciList.First(n => n.adapter.Id == cards[0].Id).IPv4List[0], ips);
                Assert.DoesNotContain(CReadNetCard._nciList.First(n => n.adapter.Id == cards[1].Id).IPv4List[0], ips);
            }
            finally
            {
                // Passing false skips cards the test never wrote a key for.
                foreach (NetworkInterface n in cards)
                    Registry.LocalMachine.DeleteSubKeyTree(KeyPath(n.Id), false);
            }
        }

        [Fact]
        public void WindowLeavesOutAVirtualCard()
        {
            NetCardInfo card = Window.CardWithMac();
            try
            {
                // ROOT with subtype 1 matches the third row of the table in
                // CardTypesComeFromTheRegistry.
                SetCard(card.adapter.Id, "ROOT\\NET", 1);
                CReadNetCard._nciList.Clear();
                using (Window w = new Window())
                {
                    string[] listed = w.Read(() => w.Get<ComboBox>("cmbSelectIP").Items.Cast<string>().ToArray());
                    // Items begin with a card's description and ":"; NotEmpty checks that other
                    // cards are still listed.
                    Assert.DoesNotContain(listed, c => c.StartsWith(card.adapter.Description + ":"));
                    Assert.NotEmpty(listed);
                }
            }
            finally
            {
                // Cleared again so later tests read the cards without this key.
                Registry.LocalMachine.DeleteSubKeyTree(KeyPath(card.adapter.Id), false);
                CReadNetCard._nciList.Clear();
            }
        }
    }
}
