using System;
using System.Windows.Forms;
using Xunit;

namespace CalleLor.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void Probe()
        {
            Console.WriteLine("STARTUP " + Application.StartupPath + " | " + AppDomain.CurrentDomain.BaseDirectory + " | " + Environment.GetCommandLineArgs()[0]);
        }
    }
}
