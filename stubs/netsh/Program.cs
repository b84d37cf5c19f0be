// Stand-in for Windows' netsh.exe. It carries out the command lines that the program's Commands
// classes build, on the adapter named by its connection name, through the WMI stand-in's store:
//   interface ip set address name="N" source=dhcp
//   interface ip set address name="N" source=static addr=A mask=M gateway=G|none
//   interface ip delete address name="N" addr=0.0.0.0 gateway=all
//   interface set interface "N" enable|disabled
//   interface set interface name="N" newname="M"
//   interface ip set wins name="N" source=static address=A|none
//   interface ip add wins name="N" address=A index=I
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using Microsoft.Win32;

static class Netsh
{
    static int Main(string[] args)
    {
        try
        {
            return Run(args);
        }
        catch (Exception e) when (e is ArgumentException || e is KeyNotFoundException)
        {
            Console.Error.WriteLine(e is KeyNotFoundException ? "The following command was not found: " + string.Join(" ", args) : e.Message);
            return 1;
        }
    }

    static int Run(string[] args)
    {
        var named = args.Where(a => a.Contains('=')).ToDictionary(a => a.Split('=')[0].ToLowerInvariant(), a => a.Substring(a.IndexOf('=') + 1));
        // Only the full words of the first four arguments are recognised, while netsh also accepts
        // abbreviations such as int ip.
        string command = string.Join(" ", args.Take(4)).ToLowerInvariant();
        if (command.StartsWith("interface set interface"))
            return named.ContainsKey("newname") ? Rename(named["name"], named["newname"]) : Link(args[3], args[4]);
        ManagementObject config = Configuration(Adapter(named["name"]));
        switch (command)
        {
            case "interface ip set address":
                if (named["source"] == "dhcp")
                    return Invoke(config, "EnableDHCP");
                Invoke(config, "EnableStatic", "IPAddress", new[] { named["addr"] }, "SubnetMask", new[] { named["mask"] });
                // The gateway always gets metric 0 (automatic), and no gwmetric argument is read,
                // unlike netsh.
                return Invoke(config, "SetGateways", "DefaultIPGateway", named["gateway"] == "none" ? null : new[] { named["gateway"] }, "GatewayCostMetric", new ushort[] { 0 });
            case "interface ip delete address":
                if (named["gateway"] != "all") break;
                return Invoke(config, "SetGateways", "DefaultIPGateway", null, "GatewayCostMetric", null);
            case "interface ip set wins":
                return SetWins(config, named["address"] == "none" ? new List<string>() : new List<string> { named["address"] });
            case "interface ip add wins":
                List<string> servers = Wins(config);
                servers.Insert(Math.Min(Math.Max(int.Parse(named["index"]) - 1, 0), servers.Count), named["address"]);
                return SetWins(config, servers);
        }
        throw new KeyNotFoundException();
    }

    /// <summary>The adapter whose connection name this is.</summary>
    static ManagementObject Adapter(string name)
    {
        // Apostrophes are removed from the name before the query, so a connection name that
        // contains one matches no adapter.
        foreach (ManagementObject adapter in new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter WHERE NetConnectionID = '" + name.Replace("'", "") + "'").Get())
            return adapter;
        throw new ArgumentException("The interface \"" + name + "\" was not found.");
    }

    static ManagementObject Configuration(ManagementObject adapter)
    {
        foreach (ManagementObject config in new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE SettingID = '" + adapter["GUID"] + "'").Get())
            return config;
        throw new ArgumentException("The interface has no IP configuration.");
    }

    static int Link(string name, string state)
    {
        if (state != "enable" && state != "disabled") throw new KeyNotFoundException();
        ManagementObject adapter = Adapter(name);
        adapter["NetEnabled"] = state == "enable";
        adapter.Put();
        return 0;
    }

    static int Rename(string name, string newName)
    {
        if (newName.Length == 0) throw new ArgumentException("The new name of the interface must not be empty.");
        ManagementObject adapter = Adapter(name);
        adapter["NetConnectionID"] = newName;
        adapter.Put();
        return 0;
    }

    static int Invoke(ManagementObject config, string method, params object[] parameters)
    {
        ManagementBaseObject inParams = config.GetMethodParameters(method);
        for (int i = 0; i < parameters.Length; i += 2)
            inParams[(string)parameters[i]] = parameters[i + 1];
        return (int)(uint)config.InvokeMethod(method, inParams, null)["ReturnValue"];
    }

    static string NetBTKey(ManagementObject config)
    {
        return @"SYSTEM\CurrentControlSet\services\NetBT\Parameters\Interfaces\Tcpip_" + config["SettingID"];
    }

    static List<string> Wins(ManagementObject config)
    {
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(NetBTKey(config)))
            return ((string[])key.GetValue("NameServerList") ?? new string[0]).ToList();
    }

    /// <summary>Windows keeps the whole list under NetBT; WMI shows its first two.</summary>
    static int SetWins(ManagementObject config, List<string> servers)
    {
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(NetBTKey(config)))
            key.SetValue("NameServerList", servers.ToArray(), RegistryValueKind.MultiString);
        config["WINSPrimaryServer"] = servers.ElementAtOrDefault(0);
        config["WINSSecondaryServer"] = servers.ElementAtOrDefault(1);
        config.Put();
        return 0;
    }
}
