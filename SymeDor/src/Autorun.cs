using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SymeDor
{
    /// <summary>
    /// The launcher window: the user manuals on top, the software installer below and a status
    /// bar the installer writes to.
    /// </summary>
    public partial class Autorun : Form
    {
        public Autorun()
        {
            InitializeComponent();
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Autorun());
        }

        /// <summary>
        /// Hides the window while a started program runs. The caller then waits for that program on
        /// this thread, so the hide is carried out at once.
        /// </summary>
        public void HideAutorun()
        {
            Hide();
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the window again once the started program has ended.
        /// </summary>
        public void ShowAutorun()
        {
            Show();
            Activate();
        }

        /// <summary>
        /// Opens a document (instructions, manuals) in the program the desktop associates with it.
        /// Mono's shell execute does not hand documents on to xdg-open, so there it is started
        /// directly.
        /// </summary>
        internal static void OpenDocument(string fileName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + fileName + "\"");
            }
            else
            {
                Process.Start(fileName);
            }
        }

        public void SetStatusBarMessage(string message, Color backColor, Color foreColor)
        {
            toolStripStatusLabelMessage.Text = message;
            statusStripMessages.BackColor = backColor;
            toolStripStatusLabelMessage.ForeColor = foreColor;
        }

        public void ResetStatusBarMessage()
        {
            toolStripStatusLabelMessage.Text = string.Empty;
            statusStripMessages.BackColor = SystemColors.Control;
            toolStripStatusLabelMessage.ForeColor = SystemColors.ControlText;
        }
    }
}
