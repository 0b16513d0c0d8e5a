// Stands in for USBDriverInstaller.exe, which installs the driver of the analysers' USB serial
// port. On Linux those drivers come with the kernel, so there is nothing to install: the program
// tells which USB serial drivers are loaded and ends, with exit code 0 when there is one and 1
// when there is none.
using System;
using System.Collections.Generic;
using System.IO;

namespace USBDriverInstaller
{
    internal static class Program
    {
        private static int Main()
        {
            List<string> drivers = new List<string>();
            if (Directory.Exists("/sys/bus/usb-serial/drivers"))
            {
                foreach (string driver in Directory.GetDirectories("/sys/bus/usb-serial/drivers"))
                {
                    drivers.Add(Path.GetFileName(driver));
                }
            }
            if (Directory.Exists("/sys/bus/usb/drivers/cdc_acm"))
            {
                drivers.Add("cdc_acm");
            }

            if (drivers.Count == 0)
            {
                Console.WriteLine("No USB serial driver is loaded (load one with modprobe, e.g. ftdi_sio or cdc_acm).");
                return 1;
            }
            Console.WriteLine("USB serial drivers loaded: " + string.Join(", ", drivers));
            return 0;
        }
    }
}
