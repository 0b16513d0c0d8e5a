using System.Windows.Forms;

namespace ElviTor
{
    /// <summary>
    /// The window beside the migration tool that shows the migration log; the tool shows and hides it.
    /// </summary>
    public partial class LogViewer : Form
    {
        public LogViewer()
        {
            InitializeComponent();
        }
    }
}
