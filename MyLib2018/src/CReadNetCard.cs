/*
 * Builds a static list of local network adapters, each with its properties as strings, its IPv4
 * addresses and a card-type label taken from registry values under the adapter's Id.
 * CNetMomitor.GetLocalMAC searches this list by Description, so GetNetworkInterfaceMessage must
 * run before any command is sent. GetPhysicsNetworkCardIP reads the same registry values
 * separately and returns only the IPv4 addresses of adapters whose PnpInstanceID starts with
 * "PCI".
 */
using System;
using System.Collections.Generic;

using System.Net.NetworkInformation;
using System.Net.Sockets;

using Microsoft.Win32;

namespace MyLib2018
{
    public class CReadNetCard
    {
        /// <summary>
        /// Each call to GetNetworkInterfaceMessage appends and nothing clears the list, so a second
        /// call repeats every adapter.
        /// </summary>
        public static List<NetCardInfo> _nciList = new List<NetCardInfo>();

        
        public static void GetNetworkInterfaceMessage()
        {
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in adapters)
            {  
                NetCardInfo nci = new NetCardInfo();
                
                // Label kept when no branch below matches.
                string netType = "未知网卡";

                string path = "SYSTEM\\CurrentControlSet\\Control\\Network\\" +
                              "{4D36E972-E325-11CE-BFC1-08002BE10318}\\" +
                              adapter.Id + "\\Connection";
                // Opened read-only; adapters without this key get no fCardType assignment but are
                // still added to the list.
                RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, false);
                
                if (rk != null)
                {
                    string pnpInstanceID = rk.GetValue("PnpInstanceID", "").ToString();
                    // A missing MediaSubType reads as 0, which matches neither branch below.
                    int mediaSubType = Convert.ToInt32(rk.GetValue("MediaSubType", 0));
                    rk.Close();

                    // && binds tighter than ||, so this tests for a PCI or a USB prefix on an ID
                    // longer than 3 characters. It runs before the MediaSubType tests, so a USB
                    // wireless card gets the physical label.
                    if (pnpInstanceID.Length > 3 &&
                        pnpInstanceID.Substring(0, 3) == "PCI"||
                        pnpInstanceID.Length > 3 &&
                        pnpInstanceID.Substring(0, 3) == "USB")
                    {
                        netType = "物理网卡";
                    }
                        
                        
                    else if (mediaSubType == 1)
                    {
                        netType = "虚拟网卡";
                    }
                        
                    else if (mediaSubType == 2)
                    {
                        netType = "无线网卡";
                    }
                       nci.fCardType = netType;
                }
               
                nci.adapter.Id = adapter.Id;
                nci.adapter.Name = adapter.Name;
                nci.adapter.Description = adapter.Description;
                nci.adapter.NetworkInterfaceType = adapter.NetworkInterfaceType.ToString();
                nci.adapter.IsReceiveOnly = adapter.IsReceiveOnly.ToString();
                nci.adapter.SupportsMulticast = adapter.SupportsMulticast.ToString();
                nci.adapter.Speed = adapter.Speed.ToString();
                // PhysicalAddress.ToString gives hex digits without separators, the form
                // GetLocalMAC splits into pairs.
                nci.adapter.GetPhysicalAddress = adapter.GetPhysicalAddress().ToString();
                UnicastIPAddressInformationCollection addr = adapter.GetIPProperties().UnicastAddresses;
                foreach (UnicastIPAddressInformation ipinfo in addr)
                {
                    // Only IPv4 addresses are kept.
                    if (ipinfo.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        nci.IPv4List.Add(ipinfo.Address.ToString());
                    }
                }

                _nciList.Add(nci);
            }
        }



        public static IList<string> GetPhysicsNetworkCardIP()
        {
            List<string> ipList = new List<string>();
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in adapters)
            {
                string path = "SYSTEM\\CurrentControlSet\\Control\\Network\\" +
                "{4D36E972-E325-11CE-BFC1-08002BE10318}\\" +
                adapter.Id + "\\Connection";
                RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, false);

                if (rk != null)
                {
                    string pnpInstanceID = rk.GetValue("PnpInstanceID", "").ToString();
                    int mediaSubType = Convert.ToInt32(rk.GetValue("MediaSubType", 0));
                    rk.Close();

                    // Unlike the classification above, a USB prefix does not qualify here.
                    if (pnpInstanceID.Length > 3 &&
                        pnpInstanceID.Substring(0, 3) == "PCI")
                    {
                        UnicastIPAddressInformationCollection addr = adapter.GetIPProperties().UnicastAddresses;
                        foreach (UnicastIPAddressInformation ipinfo in addr)
                        {
                            if (ipinfo.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                ipList.Add(ipinfo.Address.ToString());
                            }
                        }

                    }    
                }
            }
            return ipList;
        }


       

    }
}
