/*
 * Runs one FTP exchange as soon as the window appears, with connection values from an FTPSettings
 * built in the constructor. Upload sends every matching file from the local exchange folder.
 * Download lists the remote folder, fetches the names with the download prefix into the exchange
 * folder and deletes each one from the server once it is stored. Every request comes from
 * CreateRequest. Each step and each server reply is appended to the list box through AddStep. The
 * first exception ends the whole run and is listed as the last step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using LogManagementBLM;

namespace STanalyser
{
    /// <summary>
    /// Exchanges the Delta Cart 2 files with the cart's FTP server named in FTPSettings, as an FTP
    /// client: the exports DeltaCart2Mamagement wrote into the exchange folder are uploaded, then
    /// the cart's result, curve and object files are downloaded into the exchange folder (and
    /// removed from the cart) for DeltaCart2Mamagement to import. The transfer runs when the
    /// window is shown; each step is listed in the window.
    /// </summary>
    internal class FTPTransfer : Form
    {
        /// <summary>
        /// Wildcard pattern for Directory.GetFiles; only files in the exchange folder itself are
        /// matched.
        /// </summary>
        private const string UPLOAD_FILE_FILTER = "CalleLor_To_DeltaCart2_*.xml";
        /// <summary>
        /// Compared against the start of each listed name; the comparison is case-sensitive.
        /// </summary>
        private const string DOWNLOAD_FILE_PREFIX = "DeltaCart2_To_CalleLor_";
        /// <summary>
        /// Milliseconds, so each request waits up to 10 seconds.
        /// </summary>
        private const int FTP_TIMEOUT = 10000;

        /// <summary>
        /// Read from the registry once, when this window is built.
        /// </summary>
        private FTPSettings _settings;
        private ListBox listBoxSteps;
        private Button buttonClose;

        public FTPTransfer()
        {
            InitializeComponent();
            _settings = new FTPSettings();
        }

        private void FTPTransfer_Shown(object sender, EventArgs e)
        {
            // With no host set, nothing is sent. The Close button stays enabled so the window can
            // be dismissed.
            if (string.IsNullOrEmpty(_settings.Host))
            {
                AddStep("IDS_MSG_FTP_NO_SETTINGS", string.Empty);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            buttonClose.Enabled = false;
            AddStep("IDS_MSG_FTP_CLIENT_TRANSMISSION", _settings.Host + ":" + _settings.Port.ToString());
            try
            {
                // Upload runs first; an exception in it means Download is never attempted.
                Upload();
                Download();
            }
            catch (Exception ex)
            {
                AddStep("IDS_MSG_FTP_CLIENT_NOK", ex.Message);
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
            }
            buttonClose.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        private void Upload()
        {
            string[] files = Directory.GetFiles(_settings.ExchangeFolder, UPLOAD_FILE_FILTER, SearchOption.TopDirectoryOnly);

            foreach (string file in files)
            {
                AddStep("IDS_MSG_FTP_UPLOAD_REQUEST", Path.GetFileName(file));
                // The request is sent with the file's bare name, so it lands in the configured
                // remote folder.
                FtpWebRequest request = CreateRequest(Path.GetFileName(file), WebRequestMethods.Ftp.UploadFile);
                using (Stream requestStream = request.GetRequestStream())
                {
                    byte[] content = File.ReadAllBytes(file);
                    requestStream.Write(content, 0, content.Length);
                }
                // The upload completes when the response is read; the server's status text becomes
                // a step.
                Answer(request);
            }
            AddStep(files.Length == 0 ? "IDS_MSG_FTP_NO_FILE" : "IDS_MSG_FTP_UPLOAD_END", string.Empty);
        }

        private void Download()
        {
            List<string> files = new List<string>();
            // With an empty name, the URI is the remote folder itself. For example, RemoteFolder
            // "/out/" gives "/out/".
            FtpWebRequest request = CreateRequest(string.Empty, WebRequestMethods.Ftp.ListDirectory);

            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Some servers list names with their folder: only the name is kept.
                    line = line.Trim().Substring(line.Trim().LastIndexOf('/') + 1);
                    if (line.StartsWith(DOWNLOAD_FILE_PREFIX))
                    {
                        files.Add(line);
                    }
                }
            }

            // The names are collected first, so the listing response is closed before any download
            // request opens.
            foreach (string file in files)
            {
                AddStep("IDS_MSG_FTP_DOWNLOAD_REQUEST", file);
                request = CreateRequest(file, WebRequestMethods.Ftp.DownloadFile);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                using (FileStream fileStream = File.Create(Path.Combine(_settings.ExchangeFolder, file)))
                {
                    responseStream.CopyTo(fileStream);
                }
                // The file is removed from the cart only once it is stored here, so it is imported
                // once.
                Answer(CreateRequest(file, WebRequestMethods.Ftp.DeleteFile));
            }
            AddStep(files.Count == 0 ? "IDS_MSG_FTP_NO_FILE" : "IDS_MSG_FTP_DOWNLOAD_END", string.Empty);
        }

        private FtpWebRequest CreateRequest(string fileName, string method)
        {
            // Trailing slashes are cut from the folder, then exactly one is added. RemoteFolder
            // "/cart/" with "a.xml" gives "/cart/a.xml"; RemoteFolder "/" gives "/a.xml".
            UriBuilder uri = new UriBuilder(Uri.UriSchemeFtp, _settings.Host, _settings.Port, (_settings.RemoteFolder.TrimEnd('/') + "/" + fileName));
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri.Uri);

            request.Method = method;
            request.UsePassive = true;
            // Binary mode transfers the files byte for byte, with no line-ending conversion.
            request.UseBinary = true;
            request.Timeout = FTP_TIMEOUT;
            // With no user name, the request is sent with no credentials set.
            if (!string.IsNullOrEmpty(_settings.User))
            {
                request.Credentials = new NetworkCredential(_settings.User, _settings.Password);
            }
            return request;
        }

        /// <summary>
        /// Sends a request that needs no body handling and lists the server's status text.
        /// GetResponse throws a WebException on an FTP error reply, which aborts the current
        /// transfer.
        /// </summary>
        private void Answer(FtpWebRequest request)
        {
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                AddStep("IDS_MSG_FTP_CLIENT_ACK", response.StatusDescription.Trim());
            }
        }

        /// <summary>
        /// TopIndex keeps the newest line in view. Refresh repaints at once, because the transfer
        /// blocks the UI thread, so no normal paint happens until it ends.
        /// </summary>
        private void AddStep(string messageId, string detail)
        {
            listBoxSteps.Items.Add(Utilities.GetLocalizedStringResource(messageId) + " " + detail);
            listBoxSteps.TopIndex = listBoxSteps.Items.Count - 1;
            listBoxSteps.Refresh();
        }

        private void InitializeComponent()
        {
            this.listBoxSteps = new ListBox();
            this.buttonClose = new Button();
            this.SuspendLayout();
            // 
            // listBoxSteps
            // 
            this.listBoxSteps.HorizontalScrollbar = true;
            this.listBoxSteps.Location = new Point(12, 12);
            this.listBoxSteps.Name = "listBoxSteps";
            this.listBoxSteps.Size = new Size(460, 225);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.OK;
            this.buttonClose.Location = new Point(397, 245);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.Text = "OK";
            // 
            // FTPTransfer
            // 
            this.AcceptButton = this.buttonClose;
            this.ClientSize = new Size(484, 280);
            this.Controls.Add(this.listBoxSteps);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTPTransfer";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FTP";
            this.Shown += new EventHandler(this.FTPTransfer_Shown);
            this.ResumeLayout(false);
        }
    }
}
