// Stand-in for the device query library (mcwin32): reads the CPU, board, disk and network
// details that the machine lets an ordinary process read, and gives an empty string for any
// it cannot read. It never throws.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

public static class mcwin32
{
	// The first processor's vendor, family, model and stepping from /proc/cpuinfo; where that
	// file does not exist, the processor description Windows puts in the environment.
	public static string GetCPUProcessorId()
	{
		try
		{
			if (File.Exists("/proc/cpuinfo"))
			{
				Dictionary<string, string> dicField = new Dictionary<string, string>();
				foreach (string line in File.ReadLines("/proc/cpuinfo"))
				{
					if (line.Trim().Length == 0)
					{
						break;
					}
					int iColon = line.IndexOf(':');
					if (iColon > 0)
					{
						dicField[line.Substring(0, iColon).Trim()] = line.Substring(iColon + 1).Trim();
					}
				}
				string[] arrKey = { "vendor_id", "cpu family", "model", "stepping" };
				return string.Join("-", arrKey.Where(dicField.ContainsKey).Select(k => dicField[k]));
			}
			return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? string.Empty;
		}
		catch (Exception)
		{
			return string.Empty;
		}
	}

	// Readable by ordinary users on few machines; empty where it is not.
	public static string GetBaseBoardSerialNumber()
	{
		try
		{
			return File.ReadAllText("/sys/class/dmi/id/board_serial").Trim();
		}
		catch (Exception)
		{
			return string.Empty;
		}
	}

	// The drive holding the program's folder: its name and total size in bytes.
	public static string GetHDDInfo()
	{
		try
		{
			string stRoot = Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory);
			DriveInfo drive = DriveInfo.GetDrives()
				.Where(d => d.IsReady && AppDomain.CurrentDomain.BaseDirectory.StartsWith(d.Name, StringComparison.OrdinalIgnoreCase))
				.OrderByDescending(d => d.Name.Length)
				.FirstOrDefault() ?? new DriveInfo(stRoot);
			return drive.Name + " " + drive.TotalSize;
		}
		catch (Exception)
		{
			return string.Empty;
		}
	}

	public static string GetNetworkMAC()
	{
		return FromAdapter(n => string.Join(":", n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))));
	}

	public static string GetNetworkName()
	{
		return FromAdapter(n => n.Description);
	}

	// The adapter's IPv4 addresses, comma-separated.
	public static string GetNetworkInfo()
	{
		return FromAdapter(n => string.Join(",", n.GetIPProperties().UnicastAddresses
			.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
			.Select(a => a.Address.ToString())));
	}

	// The first working adapter that has a hardware address and is not the loopback one.
	private static string FromAdapter(Func<NetworkInterface, string> read)
	{
		try
		{
			NetworkInterface adapter = NetworkInterface.GetAllNetworkInterfaces()
				.FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback
					&& n.OperationalStatus == OperationalStatus.Up
					&& n.GetPhysicalAddress().GetAddressBytes().Length > 0);
			return adapter == null ? string.Empty : (read(adapter) ?? string.Empty);
		}
		catch (Exception)
		{
			return string.Empty;
		}
	}
}
