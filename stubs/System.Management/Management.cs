// 替身 (stand-in) for System.Management (WMI), whose Mono build throws NotImplementedException.
// Plain stand-in: answers the program's WQL queries for Win32_NetworkAdapter and
// Win32_NetworkAdapterConfiguration from this machine's interfaces (System.Net.NetworkInformation).
// Changes the program asks for (EnableStatic, SetGateways, SetDNSServerSearchOrder, EnableDHCP,
// Enable, Disable) are kept in memory for the life of the process, so a later query shows them;
// the operating system's settings are not changed. Other WMI classes throw NotSupportedException.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            // An unknown property name gives null in this stub. System.Management's indexer throws
            // ManagementException for a property the object does not have.
            get => Properties.TryGetValue(propertyName, out object value) ? value : null;
            set => Properties[propertyName] = value;
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        private readonly NetworkAdapters.State card;
        private readonly string className;

        internal ManagementObject(string className, NetworkAdapters.State card)
        {
            this.className = className;
            this.card = card;
            NetworkAdapters.Fill(this, className, card);
        }

        public object GetPropertyValue(string propertyName) => this[propertyName];

        /// <summary>
        /// Returns an empty object whatever the method name. System.Management returns an object
        /// carrying the named method's input parameters.
        /// </summary>
        public ManagementBaseObject GetMethodParameters(string methodName) => new ManagementBaseObject();

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            var result = new ManagementBaseObject();
            result["ReturnValue"] = InvokeMethod(methodName, new object[] { inParameters });
            return result;
        }

        public object InvokeMethod(string methodName, object[] args)
        {
            var inParameters = args?.FirstOrDefault() as ManagementBaseObject ?? new ManagementBaseObject();
            NetworkAdapters.Invoke(className, card, methodName, inParameters);
            NetworkAdapters.Fill(this, className, card);
            // Always reports 0, unlike WMI, where the value returned is the invoked method's own
            // return code.
            return 0u;
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>, IDisposable
    {
        private readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(IEnumerable<ManagementBaseObject> items)
        {
            this.items = items.ToList();
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>SELECT * FROM 类 [WHERE 属性 = 值]</summary>
        public ManagementObjectCollection Get()
        {
            // Accepts only SELECT * with at most one equality test. Other WQL forms that
            // System.Management hands to WMI, such as column lists, AND or LIKE, throw
            // NotSupportedException here.
            Match m = Regex.Match(queryString, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s*=\s*(?:'((?:[^'\\]|\\.)*)'|(\S+)))?\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new NotSupportedException("WQL: " + queryString);
            }
            IEnumerable<ManagementObject> objects = NetworkAdapters.Instances(m.Groups[1].Value);
            if (m.Groups[2].Success)
            {
                string value = m.Groups[3].Success ? Regex.Replace(m.Groups[3].Value, @"\\(.)", "$1") : m.Groups[4].Value;
                objects = objects.Where(o => string.Equals(Convert.ToString(o[m.Groups[2].Value]), value, StringComparison.OrdinalIgnoreCase));
            }
            return new ManagementObjectCollection(objects);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementClass : IDisposable
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The path is compared as a bare class name. A namespace path such as
        /// root\cimv2:Win32_NetworkAdapter, which System.Management accepts, throws
        /// NotSupportedException in this stub.
        /// </summary>
        public ManagementObjectCollection GetInstances() => new ManagementObjectCollection(NetworkAdapters.Instances(path));

        public void Dispose()
        {
        }
    }

    /// <summary>本机网卡 (System.Net.NetworkInformation) 与程序在本进程内所做的修改</summary>
    internal static class NetworkAdapters
    {
        internal class State
        {
            public string Id;
            public bool Disabled;
            public bool? Dhcp;
            public string[] IPAddress, SubnetMask, Gateways, Dns;
        }

        private static readonly Dictionary<string, State> states = new Dictionary<string, State>();

        internal static IEnumerable<ManagementObject> Instances(string className)
        {
            if (!className.Equals("Win32_NetworkAdapter", StringComparison.OrdinalIgnoreCase) && !className.Equals("Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("WMI class " + className);
            }
            lock (states)
            {
                return NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback).Select(n =>
                {
                    if (!states.TryGetValue(n.Id, out State state))
                    {
                        states[n.Id] = state = new State { Id = n.Id };
                    }
                    return new ManagementObject(className, state);
                }).ToList();
            }
        }

        internal static void Fill(ManagementObject obj, string className, State card)
        {
            NetworkInterface n = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(x => x.Id == card.Id);
            if (n == null)
            {
                return;
            }
            IPInterfaceProperties ip = n.GetIPProperties();
            var v4 = ip.UnicastAddresses.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork).ToList();
            obj["Description"] = n.Description;
            obj["Name"] = n.Description;
            obj["MACAddress"] = string.Join(":", n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
            if (className.Equals("Win32_NetworkAdapter", StringComparison.OrdinalIgnoreCase))
            {
                obj["NetConnectionID"] = n.Name;
                obj["NetEnabled"] = !card.Disabled;
                // 2 已连接, 7 媒体断开, 0 已断开 (禁用)
                obj["NetConnectionStatus"] = (ushort)(card.Disabled ? 0 : n.OperationalStatus == OperationalStatus.Up ? 2 : 7);
                return;
            }
            obj["IPEnabled"] = !card.Disabled && n.Supports(NetworkInterfaceComponent.IPv4);
            obj["DHCPEnabled"] = card.Dhcp ?? SafeDhcp(ip);
            obj["IPAddress"] = card.IPAddress ?? v4.Select(a => a.Address.ToString()).ToArray();
            obj["IPSubnet"] = card.SubnetMask ?? v4.Select(a => a.IPv4Mask.ToString()).ToArray();
            obj["DefaultIPGateway"] = card.Gateways ?? ip.GatewayAddresses.Where(g => g.Address.AddressFamily == AddressFamily.InterNetwork).Select(g => g.Address.ToString()).ToArray();
            obj["DNSServerSearchOrder"] = card.Dns ?? ip.DnsAddresses.Where(d => d.AddressFamily == AddressFamily.InterNetwork).Select(d => d.ToString()).ToArray();
        }

        private static bool SafeDhcp(IPInterfaceProperties ip)
        {
            try
            {
                return ip.GetIPv4Properties().IsDhcpEnabled;
            }
            catch (NetworkInformationException)
            {
                return false;
            }
        }

        internal static void Invoke(string className, State card, string methodName, ManagementBaseObject args)
        {
            lock (states)
            {
                switch (methodName)
                {
                    case "Enable":
                        card.Disabled = false;
                        break;
                    case "Disable":
                        card.Disabled = true;
                        break;
                    case "EnableStatic":
                        card.Dhcp = false;
                        card.IPAddress = (string[])args["IPAddress"];
                        card.SubnetMask = (string[])args["SubnetMask"];
                        break;
                    case "SetGateways":
                        card.Gateways = (string[])args["DefaultIPGateway"];
                        break;
                    case "SetDNSServerSearchOrder":
                        // null: DNS 由 DHCP 提供 (显示本机当前的 DNS)
                        card.Dns = (string[])args["DNSServerSearchOrder"];
                        break;
                    case "EnableDHCP":
                        card.Dhcp = true;
                        card.IPAddress = card.SubnetMask = card.Gateways = null;
                        break;
                    default:
                        throw new NotSupportedException(className + "." + methodName);
                }
            }
        }
    }
}
