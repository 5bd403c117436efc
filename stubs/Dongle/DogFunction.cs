// Stand-in for DogFunction, the driver wrapper of the xydog USB licence dongle (hardware and a
// vendor DLL that cannot be had here). It looks for the dongle among the machine's USB devices
// (a device whose product name is "xydog" under /sys/bus/usb/devices); the user PIN and the
// dongle's stored MD5 can only be read through the vendor driver, which is absent, so an opened
// dongle still fails Check_UserPin and Hard_MD5 throws. No dongle, no licence.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

public static class DogFunction
{
    private const string UsbDevices = "/sys/bus/usb/devices";
    private static string opened;

    private static List<string> FindDogs()
    {
        List<string> dogs = new List<string>();
        if (!Directory.Exists(UsbDevices)) return dogs;
        foreach (string dev in Directory.GetDirectories(UsbDevices))
        {
            string product = Path.Combine(dev, "product");
            if (File.Exists(product) && File.ReadAllText(product).Trim().IndexOf("xydog", StringComparison.OrdinalIgnoreCase) >= 0)
                dogs.Add(dev);
        }
        return dogs;
    }

    /// <summary>Number of dongles plugged in.</summary>
    public static int FindDog() { return FindDogs().Count; }

    /// <summary>Opens the first dongle found.</summary>
    public static bool OpenDog()
    {
        List<string> dogs = FindDogs();
        opened = dogs.Count > 0 ? dogs[0] : null;
        return opened != null;
    }

    /// <summary>Checking the user PIN needs the vendor driver: without it the PIN is never accepted.</summary>
    public static bool Check_UserPin() { return false; }

    public static void CloseDog() { opened = null; }

    /// <summary>The MD5 stored in the dongle's slot; only the vendor driver can read it.</summary>
    public static object Hard_MD5(int slot, string file)
    {
        if (opened == null) throw new InvalidOperationException("no dongle opened");
        throw new NotSupportedException("the dongle driver is not installed");
    }

    /// <summary>MD5 (hex) of a file; the ini file names where the program keeps its copy.</summary>
    public static object Soft_MD5(string file, string iniFile)
    {
        using (MD5 md5 = MD5.Create())
        using (FileStream fs = File.OpenRead(file))
            return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "");
    }
}
