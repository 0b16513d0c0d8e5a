using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalleLorInstaller
{
  /// <summary>
  /// Entry point of the setup wizard.
  /// </summary>
  static class Program
  {
    /// <summary>
    /// [0] the path of this program, [1] "1" install or "2" uninstall, [2] the version to install.
    /// </summary>
    internal static List<string> CmdLineArguments = new List<string>(Environment.GetCommandLineArgs());

    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainForm());
    }
  }
}
