/*
 * Fetches test data from a Torkel unit over FTP: Connect lists the unit's root into the list box,
 * and Download copies each selected entry into a chosen local folder, recording the folders it
 * creates in DownloadedFolders for the caller. The static helpers ListEntries, Download,
 * DownloadFile and CreateRequest do the network work and build a fresh request each time with
 * KeepAlive off, so no connection outlives a call. The form's connected state is only which
 * controls are enabled. Address and password are read from the text boxes on every request, which
 * is why they are locked while connected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using TorkelViewer.Localization;

namespace FtpTest
{
    /// <summary>
    /// Dialog that connects to a Torkel unit over FTP, lists the tests in its root and downloads the
    /// selected ones into a local folder. Each request opens its own connection, so Disconnect only
    /// ends the session in the dialog.
    /// </summary>
    internal class FtpForm : MetroForm
    {
        // Constants
        public const string USER_NAME = "torkel";
        /// <summary>
        /// Applied to every request: a unit that stays silent for 10000 ms, ten seconds, counts as
        /// unreachable.
        /// </summary>
        public const int TIMEOUT_MS = 10000;
        // Variables
        LanguageManager languageManager;
        /// <summary>
        /// Grows across downloads while the form is open; paths already present are skipped, and
        /// Disconnect does not clear it.
        /// </summary>
        List<string> downloadedFolders = new List<string>();

        private IContainer components;
        private ToolTip toolTip;
        private MetroLabel IpLabel;
        private MetroTextBox IpTextBox;
        private MetroLabel PwdLabel;
        private MetroTextBox PwdTextBox;
        private MetroButton ConnectButton;
        private MetroButton DisconnectButton;
        private MetroLabel StatusLabel;
        private MetroLabel TestsLabel;
        private ListBox TestsListBox;
        private MetroTextBox FolderTextBox;
        private MetroButton BrowseButton;
        private MetroButton DownloadButton;
        private MetroButton CloseFtpFormButton;

        /// <summary>
        /// SetConnected(false) runs after the controls exist, so the dialog opens with only the
        /// connect fields usable.
        /// </summary>
        public FtpForm(LanguageManager languageManager)
        {
            this.languageManager = languageManager;
            InitializeComponent();
            // Localization
            this.InitializeLanguage();
            this.SetConnected(false);
        }

        /// <summary>
        /// Local folders made by downloading test folders, in download order.
        /// </summary>
        public List<string> DownloadedFolders
        {
            get { return this.downloadedFolders; }
        }

        /// <summary>
        /// Public, so the label, button and tooltip texts can be set again after construction; the
        /// list and status are left alone.
        /// </summary>
        public void InitializeLanguage()
        {
            this.Text = this.languageManager.GetString(LanguageId.ftp_title);
            this.IpLabel.Text = this.languageManager.GetString(LanguageId.ftp_ip);
            this.PwdLabel.Text = this.languageManager.GetString(LanguageId.ftp_pwd);
            this.ConnectButton.Text = this.languageManager.GetString(LanguageId.ftp_connect_button);
            this.DisconnectButton.Text = this.languageManager.GetString(LanguageId.ftp_disconnect_button);
            this.TestsLabel.Text = this.languageManager.GetString(LanguageId.ftp_tests);
            this.DownloadButton.Text = this.languageManager.GetString(LanguageId.ftp_download_button);
            this.CloseFtpFormButton.Text = this.languageManager.GetString(LanguageId.close);
            this.toolTip.SetToolTip(this.IpTextBox, this.languageManager.GetString(LanguageId.ftp_tt_ip));
            this.toolTip.SetToolTip(this.PwdTextBox, this.languageManager.GetString(LanguageId.ftp_tt_torkel_serial_no));
            this.toolTip.SetToolTip(this.ConnectButton, this.languageManager.GetString(LanguageId.ftp_tt_connect_button));
            this.toolTip.SetToolTip(this.DownloadButton, this.languageManager.GetString(LanguageId.ftp_tt_download_button));
            this.toolTip.SetToolTip(this.FolderTextBox, this.languageManager.GetString(LanguageId.ftp_tt_download_directory));
            this.toolTip.SetToolTip(this.BrowseButton, this.languageManager.GetString(LanguageId.ftp_tt_download_directory));
        }

        /// <summary>
        /// Download is disabled while disconnected, and disconnecting empties the list so names
        /// from an earlier unit cannot be downloaded.
        /// </summary>
        private void SetConnected(bool connected)
        {
            this.IpTextBox.Enabled = !connected;
            this.PwdTextBox.Enabled = !connected;
            this.ConnectButton.Enabled = !connected;
            this.DisconnectButton.Enabled = connected;
            this.DownloadButton.Enabled = connected;
            if (!connected)
            {
                this.TestsListBox.Items.Clear();
            }
        }

        /// <summary>
        /// Refresh repaints at once; these handlers run on the UI thread, so without it only the
        /// last status of a loop would ever show.
        /// </summary>
        private void ShowStatus(LanguageId id, string detail)
        {
            this.StatusLabel.Text = this.languageManager.GetString(id) + " " + detail;
            this.StatusLabel.Refresh();
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            this.ShowStatus(LanguageId.ftp_msg_connecting, this.IpTextBox.Text);
            this.UseWaitCursor = true;
            try
            {
                // Listing the root doubles as the connection test: only when it succeeds is the
                // form marked connected and filled, otherwise the fields stay editable.
                string[] tests = ListEntries(this.IpTextBox.Text, this.PwdTextBox.Text, "");
                this.SetConnected(true);
                this.TestsListBox.Items.AddRange(tests);
                this.ShowStatus(LanguageId.ftp_msg_connected, this.IpTextBox.Text);
            }
            catch (Exception ex)
            {
                this.StatusLabel.Text = "";
                // ConnectError picks a password hint or an IP hint; the exception text itself is
                // not shown.
                MetroMessageBox.Show(this, this.languageManager.GetString(ConnectError(ex)), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.UseWaitCursor = false;
            }
        }

        private void DisconnectButton_Click(object sender, EventArgs e)
        {
            this.SetConnected(false);
            this.StatusLabel.Text = "";
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = this.languageManager.GetString(LanguageId.ftp_tt_download_directory);
                // Browsing starts from whatever folder is already typed.
                dialog.SelectedPath = this.FolderTextBox.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.FolderTextBox.Text = dialog.SelectedPath;
                }
            }
        }

        private void DownloadButton_Click(object sender, EventArgs e)
        {
            // An empty folder box first opens the browser; if the user cancels, the trimmed text
            // is still empty and the method returns without downloading.
            if (this.FolderTextBox.Text.Trim().Length == 0)
            {
                this.BrowseButton_Click(sender, e);
            }
            string folder = this.FolderTextBox.Text.Trim();
            if (folder.Length == 0)
            {
                return;
            }
            // Copied into an array so the list of names is fixed before any message box can appear
            // during the loop.
            string[] names = new string[this.TestsListBox.SelectedItems.Count];
            this.TestsListBox.SelectedItems.CopyTo(names, 0);
            this.UseWaitCursor = true;
            try
            {
                Directory.CreateDirectory(folder);
                foreach (string name in names)
                {
                    this.ShowStatus(LanguageId.ftp_msg_downloading, name);
                    // ReallyOverwrite is passed as the callback, so every existing local file is
                    // confirmed separately.
                    string local = Download(this.IpTextBox.Text, this.PwdTextBox.Text, name, folder, this.ReallyOverwrite);
                    // Only folders are recorded; a plain file download returns a file path, which
                    // fails Directory.Exists.
                    if (Directory.Exists(local) && !this.downloadedFolders.Contains(local))
                    {
                        this.downloadedFolders.Add(local);
                    }
                    this.ShowStatus(LanguageId.ftp_msg_downloaded, name);
                }
                this.ShowStatus(LanguageId.ftp_msg_done, folder);
            }
            catch (Exception ex)
            {
                this.StatusLabel.Text = "";
                // Network errors get the localized hint, file system errors show their own
                // message. An error stops the remaining names, and files already written stay on
                // disk.
                string message = ex is WebException ? this.languageManager.GetString(ConnectError(ex)) : ex.Message;
                MetroMessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Yes replaces the file; No skips only that file and the download goes on.
        /// </summary>
        private bool ReallyOverwrite(string file)
        {
            return MetroMessageBox.Show(this, file + Environment.NewLine + this.languageManager.GetString(LanguageId.ftp_question_really_overwrite_file), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A login the unit refuses (530) asks to check the password; anything else (no answer, a
        /// refused connection, an address that is no address) asks to check the IP address.
        /// </summary>
        internal static LanguageId ConnectError(Exception ex)
        {
            // Anything that is not a WebException carrying an FTP response, such as a timeout or
            // an unresolved name, falls through to the IP message.
            WebException webException = ex as WebException;
            FtpWebResponse response = webException == null ? null : webException.Response as FtpWebResponse;
            if (response != null && response.StatusCode == FtpStatusCode.NotLoggedIn)
            {
                return LanguageId.ftp_msg_check_pwd;
            }
            return LanguageId.ftp_msg_check_IP;
        }

        /// <summary>
        /// Names of the entries in the given folder of the unit; "" is its root, which holds the tests.
        /// </summary>
        internal static string[] ListEntries(string address, string password, string path)
        {
            List<string> names = new List<string>();
            // ListDirectory gives one bare name per line; Path.GetFileName turns a prefixed line
            // such as "T1/a.txt" into "a.txt".
            using (WebResponse response = CreateRequest(address, password, path, WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length > 0)
                    {
                        // Some servers give the listed folder as a prefix.
                        names.Add(Path.GetFileName(line));
                    }
                }
            }
            return names.ToArray();
        }

        /// <summary>
        /// Downloads the root entry name into folder: a file as it is, a folder as a local folder
        /// with its files. overwrite is asked, with the local path, before a file is replaced.
        /// Returns the local path of the file or folder.
        /// </summary>
        internal static string Download(string address, string password, string name, string folder, Func<string, bool> overwrite)
        {
            // For example folder D:\Data and name T1 give D:\Data\T1, used as the file path first
            // and as the folder path if the unit refuses the file.
            string local = Path.Combine(folder, name);
            // The entry is tried as a file first; only a 550 reply is taken to mean a folder, and
            // every other error propagates to the caller.
            try
            {
                DownloadFile(address, password, name, local, overwrite);
            }
            catch (WebException ex) when (ex.Response is FtpWebResponse
                && ((FtpWebResponse)ex.Response).StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
            {
                // The unit refuses to send a folder as a file, so the entry is a test folder.
                Directory.CreateDirectory(local);
                // Entries inside the test folder are fetched as files, one level deep, each with
                // its own overwrite question.
                foreach (string file in ListEntries(address, password, name))
                {
                    DownloadFile(address, password, name + "/" + file, Path.Combine(local, file), overwrite);
                }
            }
            // Returned even when the overwrite callback skipped every file.
            return local;
        }

        private static void DownloadFile(string address, string password, string path, string local, Func<string, bool> overwrite)
        {
            // The question is asked before any request is made, so answering No opens no
            // connection.
            if (File.Exists(local) && !overwrite(local))
            {
                return;
            }
            // GetResponse runs before File.Create, so a failed request leaves an existing local
            // file untouched; File.Create truncates only once data is on its way.
            using (WebResponse response = CreateRequest(address, password, path, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream input = response.GetResponseStream())
            using (FileStream output = File.Create(local))
            {
                input.CopyTo(output);
            }
        }

        /// <summary>
        /// The address is what the user typed: an IP address, optionally with ":port".
        /// </summary>
        private static FtpWebRequest CreateRequest(string address, string password, string path, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + address.Trim() + "/" + path);
            request.Method = method;
            // The user name is fixed; only the password comes from the form.
            request.Credentials = new NetworkCredential(USER_NAME, password);
            // With KeepAlive off the control connection closes after each request, so Disconnect
            // has nothing to close.
            request.KeepAlive = false;
            request.Timeout = TIMEOUT_MS;
            return request;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.IpLabel = new MetroFramework.Controls.MetroLabel();
            this.IpTextBox = new MetroFramework.Controls.MetroTextBox();
            this.PwdLabel = new MetroFramework.Controls.MetroLabel();
            this.PwdTextBox = new MetroFramework.Controls.MetroTextBox();
            this.ConnectButton = new MetroFramework.Controls.MetroButton();
            this.DisconnectButton = new MetroFramework.Controls.MetroButton();
            this.StatusLabel = new MetroFramework.Controls.MetroLabel();
            this.TestsLabel = new MetroFramework.Controls.MetroLabel();
            this.TestsListBox = new System.Windows.Forms.ListBox();
            this.FolderTextBox = new MetroFramework.Controls.MetroTextBox();
            this.BrowseButton = new MetroFramework.Controls.MetroButton();
            this.DownloadButton = new MetroFramework.Controls.MetroButton();
            this.CloseFtpFormButton = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // IpLabel
            // 
            this.IpLabel.Location = new System.Drawing.Point(23, 71);
            this.IpLabel.Name = "IpLabel";
            this.IpLabel.Size = new System.Drawing.Size(110, 23);
            this.IpLabel.TabIndex = 10;
            this.IpLabel.Text = "IP address";
            // 
            // IpTextBox
            // 
            this.IpTextBox.Location = new System.Drawing.Point(139, 68);
            this.IpTextBox.Name = "IpTextBox";
            this.IpTextBox.Size = new System.Drawing.Size(180, 23);
            this.IpTextBox.TabIndex = 0;
            this.IpTextBox.UseSelectable = true;
            // 
            // PwdLabel
            // 
            this.PwdLabel.Location = new System.Drawing.Point(23, 104);
            this.PwdLabel.Name = "PwdLabel";
            this.PwdLabel.Size = new System.Drawing.Size(110, 23);
            this.PwdLabel.TabIndex = 11;
            this.PwdLabel.Text = "Password";
            // 
            // PwdTextBox
            // 
            this.PwdTextBox.Location = new System.Drawing.Point(139, 101);
            this.PwdTextBox.Name = "PwdTextBox";
            this.PwdTextBox.PasswordChar = '*';
            this.PwdTextBox.Size = new System.Drawing.Size(180, 23);
            this.PwdTextBox.TabIndex = 1;
            this.PwdTextBox.UseSelectable = true;
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point(328, 68);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(100, 56);
            this.ConnectButton.TabIndex = 2;
            this.ConnectButton.Text = "Connect";
            this.ConnectButton.UseSelectable = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // DisconnectButton
            // 
            this.DisconnectButton.Location = new System.Drawing.Point(434, 68);
            this.DisconnectButton.Name = "DisconnectButton";
            this.DisconnectButton.Size = new System.Drawing.Size(100, 56);
            this.DisconnectButton.TabIndex = 3;
            this.DisconnectButton.Text = "Disconnect";
            this.DisconnectButton.UseSelectable = true;
            this.DisconnectButton.Click += new System.EventHandler(this.DisconnectButton_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Location = new System.Drawing.Point(23, 134);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(511, 23);
            this.StatusLabel.TabIndex = 12;
            // 
            // TestsLabel
            // 
            this.TestsLabel.Location = new System.Drawing.Point(23, 164);
            this.TestsLabel.Name = "TestsLabel";
            this.TestsLabel.Size = new System.Drawing.Size(511, 23);
            this.TestsLabel.TabIndex = 13;
            this.TestsLabel.Text = "Tests";
            // 
            // TestsListBox
            // 
            this.TestsListBox.FormattingEnabled = true;
            this.TestsListBox.Location = new System.Drawing.Point(23, 190);
            this.TestsListBox.Name = "TestsListBox";
            this.TestsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.TestsListBox.Size = new System.Drawing.Size(511, 147);
            this.TestsListBox.TabIndex = 4;
            // 
            // FolderTextBox
            // 
            this.FolderTextBox.Location = new System.Drawing.Point(23, 347);
            this.FolderTextBox.Name = "FolderTextBox";
            this.FolderTextBox.Size = new System.Drawing.Size(405, 23);
            this.FolderTextBox.TabIndex = 5;
            this.FolderTextBox.UseSelectable = true;
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(434, 347);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(100, 23);
            this.BrowseButton.TabIndex = 6;
            this.BrowseButton.Text = "...";
            this.BrowseButton.UseSelectable = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // DownloadButton
            // 
            this.DownloadButton.Location = new System.Drawing.Point(434, 385);
            this.DownloadButton.Name = "DownloadButton";
            this.DownloadButton.Size = new System.Drawing.Size(100, 41);
            this.DownloadButton.TabIndex = 7;
            this.DownloadButton.Text = "Download";
            this.DownloadButton.UseSelectable = true;
            this.DownloadButton.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // CloseFtpFormButton
            // 
            this.CloseFtpFormButton.Location = new System.Drawing.Point(23, 385);
            this.CloseFtpFormButton.Name = "CloseFtpFormButton";
            this.CloseFtpFormButton.Size = new System.Drawing.Size(100, 41);
            this.CloseFtpFormButton.TabIndex = 8;
            this.CloseFtpFormButton.Text = "Close";
            this.CloseFtpFormButton.UseSelectable = true;
            this.CloseFtpFormButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // FtpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 448);
            this.Controls.Add(this.CloseFtpFormButton);
            this.Controls.Add(this.DownloadButton);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.FolderTextBox);
            this.Controls.Add(this.TestsListBox);
            this.Controls.Add(this.TestsLabel);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.DisconnectButton);
            this.Controls.Add(this.ConnectButton);
            this.Controls.Add(this.PwdTextBox);
            this.Controls.Add(this.PwdLabel);
            this.Controls.Add(this.IpTextBox);
            this.Controls.Add(this.IpLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Movable = false;
            this.Name = "FtpForm";
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.Style = MetroFramework.MetroColorStyle.White;
            this.Text = "FTP connection";
            this.ResumeLayout(false);
        }
    }
}
