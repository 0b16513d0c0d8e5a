/*
 * Shows a strip of buttons that each open one device manual, with the file names read from an XML
 * file next to the program. The constructor fixes the XML location under the startup folder. The
 * Load event reads that file, fills the five manual fields, and then turns each field into a full
 * path or disables its button. Each click handler opens its field's path only if that file exists
 * at the moment of the click. The handlers share only these fields with the loader and depend on
 * Load having run first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace SymeDor.Controls
{
    public partial class UserManuals : UserControl
    {
        /// <summary>
        /// The type attribute is compared case-sensitively against these values, so "alpha" in the
        /// XML matches nothing and leaves the Alpha button disabled.
        /// </summary>
        private readonly string ALPHA_TYPE = "ALPHA";
        private readonly string DELTA_TYPE = "DELTA";
        private readonly string DWTA_TYPE = "DELTAWRENCH";
        private readonly string CART_TYPE = "DELTACART";
        private readonly string QSHIELD_TYPE = "QSHIELD";
        private readonly string XML_NODE_DEVICE = "device";
        private readonly string XML_ATTRIBUTE_TYPE = "type";
        private readonly string XML_ATTRIBUTE_FILE = "file";

        private readonly string XML_FILE_NAME = "Documents.xml";
        private readonly string XML_FILE_PATH = "Documentation";

        /// <summary>
        /// Each holds its device's file attribute as read from the XML. After loading it holds the
        /// full path under the documentation folder, or stays empty or null when the XML names no
        /// such device.
        /// </summary>
        private string _alphaManual;
        private string _deltaManual;
        private string _dwtaManual;
        private string _cartManual;
        private string _qshieldManual;

        private string _xmlFileName;
        private string _xmlFilePath;

        /// <summary>
        /// Inicializa el control
        /// </summary>
        public UserManuals()
        {
            InitializeComponent();

            _alphaManual = string.Empty;
            _deltaManual = string.Empty;
            _dwtaManual = string.Empty;
            _cartManual = string.Empty;
            _qshieldManual = string.Empty;

            // With a startup folder of C:\App, the XML is C:\App\Documentation\Documents.xml, and
            // manual names are later resolved against C:\App\Documentation.
            _xmlFilePath = Path.Combine(Application.StartupPath, XML_FILE_PATH);
            _xmlFileName = Path.Combine(_xmlFilePath, XML_FILE_NAME);
        }

        /// <summary>
        /// Al cargar el usercontrol se carga el xml
        /// </summary>
        private void UserManuals_Load(object sender, EventArgs e)
        {
            // Button states and the full manual paths are set only here, so clicks before this has
            // run find empty paths and do nothing.
            LoadXmlFile();
        }

        /// <summary>
        /// Abre el Pdf configurado si existe 
        /// </summary>
        private void toolStripButtonAlpha_Click(object sender, EventArgs e)
        {
            // File.Exists is checked at click time and is false for an empty path, so a missing or
            // deleted manual makes the click silently do nothing.
            if (System.IO.File.Exists(_alphaManual))
            {
                Autorun.OpenDocument(_alphaManual);
            }
        }

        /// <summary>
        /// Abre el Pdf configurado si existe 
        /// </summary>
        private void toolStripButtonDelta_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(_deltaManual))
            {
                Autorun.OpenDocument(_deltaManual);
            }
        }

        /// <summary>
        /// Abre el Pdf configurado si existe 
        /// </summary>
        private void toolStripButtonDwta_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(_dwtaManual))
            {
                Autorun.OpenDocument(_dwtaManual);
            }
        }

        /// <summary>
        /// Abre el Pdf configurado si existe 
        /// </summary>
        private void toolStripButtonCart_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(_cartManual))
            {
                Autorun.OpenDocument(_cartManual);
            }
        }

        /// <summary>
        /// Abre el Pdf configurado si existe 
        /// </summary>
        private void toolStripButtonQshield_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(_qshieldManual))
            {
                Autorun.OpenDocument(_qshieldManual);
            }
        }

        /// <summary>
        /// Carga el xml con los manuales
        /// </summary>
        private void LoadXmlFile()
        {
            XmlTextReader objXmlTextReader = null;
            string type = string.Empty;

            try
            {
                if (System.IO.File.Exists(_xmlFileName))
                {
                    objXmlTextReader = new XmlTextReader(_xmlFileName);
                    // A null resolver keeps the reader from fetching external resources the XML
                    // may refer to.
                    objXmlTextReader.XmlResolver = null;

                    // Reading runs to the end of the document, so when a type appears on two
                    // device elements, the last one wins.
                    while (objXmlTextReader.Read())
                    {
                        if ((objXmlTextReader.NodeType == XmlNodeType.Element) &&
                            (objXmlTextReader.Name.Equals(XML_NODE_DEVICE)))
                        {
                            // GetAttribute gives null for a missing attribute. Elements without a
                            // type are skipped, and a device without a file attribute sets its
                            // field to null, which the finally block treats as empty.
                            type = objXmlTextReader.GetAttribute(XML_ATTRIBUTE_TYPE);

                            if (!string.IsNullOrEmpty(type))
                            {
                                if (type.Equals(ALPHA_TYPE))
                                {
                                    _alphaManual = objXmlTextReader.GetAttribute(XML_ATTRIBUTE_FILE);
                                }
                                else if (type.Equals(DELTA_TYPE))
                                {
                                    _deltaManual = objXmlTextReader.GetAttribute(XML_ATTRIBUTE_FILE);
                                }
                                else if (type.Equals(DWTA_TYPE))
                                {
                                    _dwtaManual = objXmlTextReader.GetAttribute(XML_ATTRIBUTE_FILE);
                                }
                                else if (type.Equals(CART_TYPE))
                                {
                                    _cartManual = objXmlTextReader.GetAttribute(XML_ATTRIBUTE_FILE);
                                }
                                else if (type.Equals(QSHIELD_TYPE))
                                {
                                    _qshieldManual = objXmlTextReader.GetAttribute(XML_ATTRIBUTE_FILE);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any error, such as malformed XML, is ignored. Fields filled before the error
                // keep their values, and the finally block still sets up the buttons.
                ;
            }
            finally
            {
                if (objXmlTextReader != null)
                {
                    objXmlTextReader.Close();
                }

                // This runs whether the file was missing, read fully, or failed partway, so every
                // button with no manual name ends up disabled.
                if (string.IsNullOrEmpty(_alphaManual))
                {
                    toolStripButtonAlpha.Enabled = false;
                }
                else
                {
                    // Path.Combine joins a relative name, so "alpha.pdf" becomes
                    // "...\Documentation\alpha.pdf", but it returns the name unchanged when that
                    // name is already a rooted path.
                    _alphaManual = Path.Combine(_xmlFilePath, _alphaManual);
                }

                if (string.IsNullOrEmpty(_deltaManual))
                {
                    toolStripButtonDelta.Enabled = false;
                }
                else
                {
                    _deltaManual = Path.Combine(_xmlFilePath, _deltaManual);
                }

                if (string.IsNullOrEmpty(_dwtaManual))
                {
                    toolStripButtonDwta.Enabled = false;
                }
                else
                {
                    _dwtaManual = Path.Combine(_xmlFilePath, _dwtaManual);
                }

                if (string.IsNullOrEmpty(_cartManual))
                {
                    toolStripButtonCart.Enabled = false;
                }
                else
                {
                    _cartManual = Path.Combine(_xmlFilePath, _cartManual);
                }

                if (string.IsNullOrEmpty(_qshieldManual))
                {
                    toolStripButtonQshield.Enabled = false;
                }
                else
                {
                    _qshieldManual = Path.Combine(_xmlFilePath, _qshieldManual);
                }
            }
        }
    }
}
