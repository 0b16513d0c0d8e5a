/*
 * Checks that log4net configurations send Log messages to Log/CalleLor.log. Logged loads a config,
 * logs a GUID-tagged line and searches the file for it.
 */
using System;
using System.IO;
using log4net.Config;
using LogManagementBLM;
using Xunit;

namespace CalleLor.Tests
{
    public class LogTests
    {
        private static string Logged(string config, Action<string> log)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            XmlConfigurator.Configure(new FileInfo(Path.Combine(dir, config)));
            string text = config + " " + Guid.NewGuid();
            log(text);
            // FileShare.ReadWrite allows reading while log4net still holds the file open.
            using (StreamReader reader = new StreamReader(new FileStream(Path.Combine(dir, "Log", "CalleLor.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // Null means the line was filtered out.
                return reader.ReadToEnd().Contains(text) ? text : null;
            }
        }

        [Fact]
        public void MessagesLandInTheFileTheShippedConfigNames()
        {
            Assert.NotNull(Logged("Log.config", Log.InfoMsg));
            // The light setting (Log.WARN) keeps warnings and drops information lines.
            Assert.NotNull(Logged("Log.WARN", Log.WarningMsg));
            Assert.Null(Logged("Log.WARN", Log.InfoMsg));
        }
    }
}
