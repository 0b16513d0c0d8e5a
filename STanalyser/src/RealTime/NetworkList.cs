/*
 * Lists the machine's network adapters at construction time and copies each adapter's details into
 * a NetworkInfo record of strings, flags and string lists. The NetworkList constructor does all
 * the work through System.Net.NetworkInformation, and AvailableNetworks exposes the result
 * afterwards. Each field read on an adapter has its own try/catch, so a failing read stores the
 * "-?-" placeholder, false or an empty list, and the adapter is still listed. Only a failure
 * outside these guards stops the scan, and adapters already added stay in the list.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net;
using System.Net.Sockets;

namespace STanalyser.RealTime
{
    /// <summary>
    /// A plain data record for one adapter, filled in field by field by the NetworkList
    /// constructor; its string fields stay null when the constructor never reaches or skips their
    /// assignment.
    /// </summary>
    public class NetworkInfo
    {
        private string _id;

        private string _name;

        private string _description;

        private string _status;

        private string _type;

        private string _subnetAddress;

        private string _familyAddress;

        private string _ipAddress;

        private List<string> _dhcpAddress;

        private List<string> _dnsAddress;

        private List<string> _gatewayAddress;

        private bool _usable;

        private bool _dhcpEnabled;

        /// <summary>
        /// Gets or sets the unique identifier for the network interface.
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets or sets the name of the network interface.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the description of the network interface.
        /// 
        /// A description is a text string describing the network interface.
        /// Examples include the vendor's name, the model name, and the software version.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets the status represents the operational status of the network interface.
        /// 
        /// The operational status for a network interface indicates whether the network interface is functioning and able to pass packets. 
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Gets or sets the type of network connected with the interface.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Gets or sets the IP address of the network interface.
        /// </summary>
        public string IpAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        /// <summary>
        /// Gets or sets the subnet mask of the network interface.
        /// </summary>
        public string SubnetAddress
        {
            get { return _subnetAddress; }
            set { _subnetAddress = value; }
        }

        /// <summary>
        /// Gets or sets the family address type of the network interface.
        /// </summary>
        public string FamilyAddress
        {
            get { return _familyAddress; }
            set { _familyAddress = value; }
        }

        /// <summary>
        /// Gets or sets the DHCP addresses of the network interface (Can me multiple).
        /// </summary>
        public List<string> DhcpAddress
        {
            get { return this._dhcpAddress; }
            set { _dhcpAddress = value; }
        }

        /// <summary>
        /// Gets or sets the DNS addresses of the DHCP network interface
        /// </summary>
        public List<string> DnsAddress
        {
            get { return this._dnsAddress; }
            set { _dnsAddress = value; }
        }

        /// <summary>
        /// Gets or sets the gateway addresses of the network interface.
        /// </summary>
        public List<string> GatewayAddress
        {
            get { return this._gatewayAddress; }
            set { _gatewayAddress = value; }
        }

        /// <summary>
        /// Gets or sets the flag that determines the availability of the network interface.
        /// </summary>
        public bool Usable 
        { 
            get 
            { 
                return this._usable; 
            } 
            set 
            { 
                _usable = value; 
            } 
        }

        /// <summary>
        /// Gets or sets the flag that determines if a network interface uses DHCP.
        /// </summary>
        public bool DhcpEnabled 
        { 
            get 
            { 
                return this._dhcpEnabled; 
            } 
            set 
            { 
                _dhcpEnabled = value; 
            } 
        }

        /// <summary>
        /// Creates the three address lists up front, so the constructor in NetworkList can call Add
        /// and Clear on them without null checks.
        /// </summary>
        public NetworkInfo()
        {
            _dnsAddress = new List<string>();
            _dhcpAddress = new List<string>();
            _gatewayAddress = new List<string>();
        }
    }

    public class NetworkList
    {
        private List<NetworkInfo> _availableNetworks;

        /// <summary>
        /// Gets the list of available network interfaces.
        /// </summary>
        public List<NetworkInfo> AvailableNetworks
        {
            // Returns the internal list itself, so changes a caller makes to it are visible to
            // every other reader.
            get
            {
                return _availableNetworks;
            }
        }

        public NetworkList()
        {
            // Receives the value parsed by each TryParse check below; only the bool result decides
            // whether an address is kept.
            IPAddress testIp = null;
            // Declared outside the loop but reassigned at the start of every adapter, so no values
            // carry over from the previous adapter.
            IPInterfaceProperties adapterProperties = null;
            IPv4InterfaceProperties ipv4Properties = null;

            _availableNetworks = new List<NetworkInfo>();
            // Catches any failure from GetAllNetworkInterfaces or from the type filter and ends
            // the scan quietly, keeping whatever adapters were added before it.
            try
            {
                foreach (var networkAdapter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Keeps an adapter only when its interface type name, lowercased, begins with
                    // "ethernet", "wireless" or "loopback". For example, Wireless80211 and
                    // Ethernet3Megabit pass, while GigabitEthernet is skipped because its name
                    // starts with "gigabit".
                    if (!networkAdapter.NetworkInterfaceType.ToString().ToLower().StartsWith("ethernet") &&
                        !networkAdapter.NetworkInterfaceType.ToString().ToLower().StartsWith("wireless") &&
                        !networkAdapter.NetworkInterfaceType.ToString().ToLower().StartsWith("loopback"))
                        continue;

                    NetworkInfo netInfo = new NetworkInfo();

                    try
                    {
                        // When GetIPProperties throws, adapterProperties becomes null. The IPv4
                        // call below then fails and is caught as well, and the address, gateway,
                        // DHCP and DNS blocks fall back to placeholders or empty lists.
                        adapterProperties = networkAdapter.GetIPProperties();
                    }
                    catch
                    {
                        adapterProperties = null;
                    }
                    
                    try
                    {
                        ipv4Properties = adapterProperties.GetIPv4Properties();
                    }
                    catch
                    {
                        ipv4Properties = null;
                    }


                    try
                    {
                        // The same pattern repeats for Id, Name, Description, Type and Status:
                        // each value is read in its own guard, and "-?-" marks a value that could
                        // not be read.
                        netInfo.Id = networkAdapter.Id;
                    }
                    catch
                    {
                        netInfo.Id = "-?-";
                    }

                    try
                    {
                        netInfo.Name = networkAdapter.Name;
                    }
                    catch
                    {
                        netInfo.Name = "-?-";
                    }


                    try
                    {
                        netInfo.Description =networkAdapter.Description;
                    }
                    catch
                    {
                        netInfo.Description = "-?-";
                    }


                    try
                    {
                        netInfo.Type = networkAdapter.NetworkInterfaceType.ToString();
                    }
                    catch
                    {
                        netInfo.Type = "-?-";
                    }


                    try
                    {
                        netInfo.Status = networkAdapter.OperationalStatus.ToString();
                    }
                    catch
                    {
                        netInfo.Status = "-?-";
                    }


                    try
                    {
                        if (ipv4Properties != null)
                        {
                            // With no IPv4 properties this is skipped, and DhcpEnabled keeps its
                            // default of false.
                            netInfo.DhcpEnabled = ipv4Properties.IsDhcpEnabled;
                        }
                    }
                    catch
                    {
                        netInfo.DhcpEnabled = false;
                    }


                    try
                    {
                        // An adapter counts as usable only when its status is Up and it can send,
                        // not just receive. A down or receive-only adapter is still listed, just
                        // with Usable false.
                        if ((networkAdapter.OperationalStatus == OperationalStatus.Up) && !networkAdapter.IsReceiveOnly)
                        {
                            netInfo.Usable = true;
                        }
                        else
                        {
                            netInfo.Usable = false;
                        }
                    }
                    catch
                    {
                        netInfo.Usable = false;
                    }

                    
                    try
                    {
                        // When the properties are available but hold no unicast addresses,
                        // IpAddress, FamilyAddress and SubnetAddress are all left null rather than
                        // set to "-?-".
                        if (adapterProperties != null)
                        {
                            if (adapterProperties.UnicastAddresses.Count > 0)
                            {
                                try
                                {
                                    netInfo.IpAddress = adapterProperties.UnicastAddresses[adapterProperties.UnicastAddresses.Count - 1].Address.ToString();
                                }
                                catch
                                {
                                    netInfo.IpAddress = "-?-";
                                }

                                try
                                {
                                    // Classifies that same last address. A family other than
                                    // InterNetwork or InterNetworkV6 leaves FamilyAddress and
                                    // SubnetAddress null.
                                    if (adapterProperties.UnicastAddresses[adapterProperties.UnicastAddresses.Count - 1].Address.AddressFamily == AddressFamily.InterNetwork)
                                    {
                                        netInfo.FamilyAddress = "IPv4";
                                        try
                                        {
                                            // A failure reading the mask does not undo the "IPv4"
                                            // family just set; only SubnetAddress gets the
                                            // placeholder.
                                            netInfo.SubnetAddress = adapterProperties.UnicastAddresses[adapterProperties.UnicastAddresses.Count - 1].IPv4Mask.ToString();
                                        }
                                        catch
                                        {
                                            netInfo.SubnetAddress = "-?-";
                                        }
                                    }
                                    else if (adapterProperties.UnicastAddresses[adapterProperties.UnicastAddresses.Count - 1].Address.AddressFamily == AddressFamily.InterNetworkV6)
                                    {
                                        netInfo.FamilyAddress = "IPv6";
                                        // IPv6 addresses get an empty subnet string rather than a
                                        // mask, because IPv4Mask is only read in the IPv4 branch.
                                        netInfo.SubnetAddress = string.Empty;
                                    }
                                }
                                catch
                                {
                                    // Here IpAddress keeps whatever the earlier guard stored, and
                                    // only FamilyAddress is marked unknown.
                                    netInfo.FamilyAddress = "-?-";
                                }
                            }
                        }
                        else
                        {
                            // A null adapterProperties marks both the address and its family as
                            // unknown, and SubnetAddress stays null.
                            netInfo.IpAddress = "-?-";
                            netInfo.FamilyAddress = "-?-";
                        }
                    }
                    catch
                    {
                        netInfo.IpAddress = "-?-";
                        netInfo.FamilyAddress = "-?-";
                    }


                    try
                    {
                        // Throws when adapterProperties is null, which sends control to the catch
                        // and leaves the list empty.
                        foreach (GatewayIPAddressInformation gatewayAddress in adapterProperties.GatewayAddresses)
                        {
                            // Each address is turned into text and parsed back, and it is added
                            // only when that text parses as an IPAddress.
                            if (IPAddress.TryParse(gatewayAddress.Address.ToString(), out testIp))
                            {
                                netInfo.GatewayAddress.Add(gatewayAddress.Address.ToString());
                            }

                        }
                    }
                    catch
                    {
                        // Clearing on failure means a half-read collection is never kept: the
                        // gateway list ends up either complete or empty. The DHCP and DNS blocks
                        // below do the same.
                        netInfo.GatewayAddress.Clear();
                    }

                    try
                    {
                        // DHCP server addresses are collected in the same way, whether or not
                        // DhcpEnabled was set to true above.
                        foreach (IPAddress dhcpAddress in adapterProperties.DhcpServerAddresses)
                        {
                            if (IPAddress.TryParse(dhcpAddress.ToString(), out testIp))
                            {
                                netInfo.DhcpAddress.Add(dhcpAddress.ToString());
                            }
                        }
                    }
                    catch
                    {
                        netInfo.DhcpAddress.Clear();
                    }

                    try
                    {
                        // DNS server addresses follow the same parse-then-add and clear-on-failure
                        // pattern.
                        foreach (IPAddress dnsAddress in adapterProperties.DnsAddresses)
                        {
                            if (IPAddress.TryParse(dnsAddress.ToString(), out testIp))
                            {
                                netInfo.DnsAddress.Add(dnsAddress.ToString());
                            }
                        }
                    }
                    catch
                    {
                        netInfo.DnsAddress.Clear();
                    }

                    // The record is added even when some fields hold placeholders or are null, so
                    // callers should check Usable and the field values rather than rely on an
                    // adapter being listed.
                    _availableNetworks.Add(netInfo);
                }
            }
            catch
            {
            }
        }
    }
}
