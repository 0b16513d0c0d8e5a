using System;
using System.Windows.Forms;

namespace CalleLorInstaller
{
  /// <summary>
  /// This user control shows a welcome message.
  /// </summary>
  public partial class WelcomeCtrl : UserControl
  {
    public WelcomeCtrl()
    {
      InitializeComponent();
    }

    private void WelcomeCtrl_Load(object sender, EventArgs e)
    {
      // Replaces the designer placeholder texts with the resource texts when the page loads.
      labelWelcome.Text = Properties.Resources.MESSAGE_WELCOME;
      labelWarning.Text = Properties.Resources.MESSAGE_WELCOME_WARNING;
    }
  }
}
