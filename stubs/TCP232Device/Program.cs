// Stand-in for the TCP-232 module hardware, so the program has devices to find and configure.
// Usage: TCP232Device.exe 127.0.0.2 [127.0.0.3 ...]
// Listens on 127.0.0.1 port 5000 and emulates one device per address: each has its own MAC made
// from its address, keeps its parameters in memory and answers from a socket bound to its address.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TCP232Device
{
    public class Device
    {
        public string MAC;
        public UdpClient udp;
        public Dictionary<string, string> param;
        byte last;

        public Device(IPAddress address)
        {
            byte[] b = address.GetAddressBytes();
            last = b[3];
            MAC = string.Format("02:00:{0:X2}:{1:X2}:{2:X2}:{3:X2}", b[0], b[1], b[2], b[3]);
            udp = new UdpClient(new IPEndPoint(address, 0));
            Factory();
        }

        void Factory()
        {
            param = new Dictionary<string, string>
            {
                { "NAME", "TCP232-" + last }, { "PINGSTAT", last % 2 == 0 ? "CONNECTED" : "DISCONNECTED" },
                { "DHCP", "0" }, { "GATEWAY", "127.0.0.1" }, { "MASK", "255.0.0.0" }, { "IP", "127.0.0." + last },
                { "PORT", "20108" }, { "DYNPORT", "0" }, { "MODEL", "0" }, { "DNSEN", "0" },
                { "DIP", "127.0.0.1" }, { "DPORT", "8234" }, { "WID", "100" + last }, { "RESTIM", "3600" },
                { "TCPREG", "0" }, { "USRREG", "REG" + last }, { "THEARTEN", "1" }, { "THEARTIM", "30" },
                { "THEARTDT", "HEART" + last }, { "UART", "115200,8,1,0" }, { "PACKBYTE", "4" }, { "PACKLEN", "1024" },
                { "UHEARTEN", "0" }, { "UHEARTIM", "0" }, { "UHEARTDT", "UHEART" + last }
            };
        }

        /// <summary>Answers one command, given without its line end.</summary>
        public string Answer(string cmd)
        {
            if (cmd == "AT" || cmd == "AT+RST")
                return "OK\r\n";
            if (cmd == "AT+DEFAULT")
            {
                Factory();
                return "OK\r\n";
            }
            int eq = cmd.IndexOf('=');
            if (!cmd.StartsWith("AT+") || eq < 4)
                return "ERROR\r\n";
            string key = cmd.Substring(3, eq - 3);
            string val = cmd.Substring(eq + 1);
            // "AT+KEY=?" and "AT+KEY=args?" are queries; anything else sets the value.
            if (!val.EndsWith("?"))
            {
                param[key] = val;
                return "OK\r\n";
            }
            return param.ContainsKey(key) ? "+" + key + ":" + param[key] + "\r\n" : "ERROR\r\n";
        }
    }

    public class Program
    {
        public static void Main(string[] args)
        {
            List<Device> devices = new List<Device>();
            foreach (string a in args)
                devices.Add(new Device(IPAddress.Parse(a)));
            UdpClient listen = new UdpClient(new IPEndPoint(IPAddress.Loopback, 5000));
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                // A frame is "<TARGET-MAC>,<PC-MAC>,command"; the command may hold commas itself.
                string frame = Encoding.UTF8.GetString(listen.Receive(ref from));
                int first = frame.IndexOf(',');
                int second = first < 0 ? -1 : frame.IndexOf(',', first + 1);
                if (frame.Length < 18 || second < 0)
                    continue;
                string target = frame.Substring(1, 17);
                string cmd = frame.Substring(second + 1).TrimEnd('\r', '\n');
                foreach (Device d in devices)
                {
                    if (target != "00:00:00:00:00:00" && target != d.MAC)
                        continue;
                    byte[] reply = Encoding.UTF8.GetBytes("<" + d.MAC + ">," + d.Answer(cmd));
                    d.udp.Send(reply, reply.Length, from);
                }
            }
        }
    }
}
