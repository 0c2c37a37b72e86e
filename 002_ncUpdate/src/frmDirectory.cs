/*
 * Lists the database archives in the company's remote FTP folder and lets the user download the
 * newest one. After load, the timer fills the list from an FTP directory listing and loads the
 * company's note file into txtNotes. The download button hands the selected name, the company and
 * a note stamped with the user and time to frmDBDownload. It shows that form modally and then
 * closes this one.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace ncUpdate
{
    public class frmDirectory : System.Windows.Forms.Form
    {
        private string webFolder;
        private string stempFolder;
        private string sCompany;
        private string sTargetFolder;
        private string sAppName;
        private string sUsername;

        private System.Windows.Forms.ListBox lFiles;
        private System.Windows.Forms.TextBox txtFTPFolder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Timer thisTimer;

        private System.Windows.Forms.Button btnExit;

        private System.Windows.Forms.TextBox txtNotes;
        private System.ComponentModel.IContainer components = null;

        public frmDirectory(string ltempFolder, string lCompany, string lTargetFolder,
            string lApp, string lUser)
        {
            InitializeComponent();
            sAppName = lApp;
            stempFolder = ltempFolder;
            sCompany = lCompany;
            sTargetFolder = lTargetFolder;
            sUsername = lUser;
            txtFTPFolder.Text = this.sCompany.ToLower() + "/";

            // webFolder is mystats[0] followed by the lowercased company and a slash; both the
            // listing and the note download start from it.
            webFolder = ncSystem.Gen.mystats[0] + this.sCompany.ToLower() + "/";

        }
        /// <summary>
        /// Keeps only listing lines longer than five characters that do not contain "txt", so blank
        /// lines and the note file drop out. For example, "ab" and "alpha.txt" are skipped while
        /// "alpha_2.zip" stays.
        /// </summary>
        private void getWebFiles()
        {
            this.Cursor = Cursors.WaitCursor;

            lFiles.Items.Clear();
            string names;
            // The request is synchronous, so the UI waits for the listing, and an exception from
            // the FTP call propagates to the caller.
            var request = (FtpWebRequest)WebRequest.Create(this.webFolder);
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = new NetworkCredential(ncSystem.Gen.mystats[6], ncSystem.Gen.mystats[7]);
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            Stream responseStream = response.GetResponseStream();
            StreamReader reader = new StreamReader(responseStream);
            names = reader.ReadToEnd();

            string[] listingLines = Regex.Split(names, "\r\n");
            List<string> dbFiles = new List<string>();
            int dbFileCount;
            dbFileCount = 0;
            for (int q = 0; q < listingLines.Length; q++)
            {
                if (listingLines[q].Length > 5)
                {
                    if (listingLines[q].IndexOf("txt") == -1)
                    {
                        dbFileCount = dbFileCount + 1;
                        dbFiles.Add(listingLines[q]);
                    }
                }
            }
            // Sorting and then reversing puts the greatest name first, and that entry is
            // preselected below.
            dbFiles.Sort();
            dbFiles.Reverse();
            for (int q = 0; q < dbFileCount; q++)
            {
                lFiles.Items.Add(dbFiles[q]);
            }

            if (lFiles.Items.Count > 0) lFiles.SelectedIndex = 0;
            this.Cursor = Cursors.Default;

            reader.Close();
            response.Close();

        }

        private void btnGetFolderList_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs once: the timer disables itself, then the listing and the notes load in sequence
        /// while the status label shows each stage.
        /// </summary>
        private void thisTimer_Tick(object sender, EventArgs e)
        {
            thisTimer.Enabled = false;
            lblStatus.Text = "... looking on the web for a list of database files ...";
            this.getWebFiles();
            lblStatus.Text = "... reading web notes ...";
            this.readWebNotesIntoTextBox(this.txtNotes);
            lblStatus.Text = "... select data base file to download ...";
            this.Cursor = Cursors.Default;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // sUsername is rebuilt as "Downloaded by <user> on dd MMM yyyy HH:mm:ss", a newline
            // and the notes text, and frmDBDownload uploads it as the note.
            sUsername = "Downloaded by "+sUsername+" on " + System.DateTime.Now.ToString("dd MMM yyyy HH:mm:ss");
            sUsername = sUsername + Environment.NewLine + this.txtNotes.Text;

            // sCompany is passed both as the school, which selects the remote folder, and as the
            // reference, which names the uploaded note. The note written there therefore carries
            // the same file name that readWebNotesIntoTextBox reads.
            frmDBDownload f = new frmDBDownload(stempFolder, sCompany, sTargetFolder, this.lFiles.Text, sAppName, sUsername, sCompany);
            f.ShowDialog();
            // This form closes once the modal download form closes, whatever its outcome.
            this.Close();

        }

        private void frmDirectory_Load(object sender, EventArgs e)
        {
            thisTimer.Enabled = true;
        }

        /// <summary>
        /// Wired to SelectedIndexChanged. Only index 0, the greatest name after the descending
        /// sort, enables the download button, and a cleared selection leaves the button as it was.
        /// </summary>
        private void lFiles_Click(object sender, EventArgs e)
        {
            if (lFiles.SelectedIndex == -1) return;
            if (lFiles.SelectedIndex == 0)
                btnDownload.Enabled = true;
            else
                btnDownload.Enabled = false;
        }

        /// <summary>
        /// Returns true only when the target file exists after streaming; any exception is shown in
        /// a message box and yields false. The user and password arguments pass through
        /// Encrypt2Text before they are used as credentials.
        /// </summary>
        private bool DownloadFTPFileFromWEB(string sourcefile, string lURL, string targetfolder, string lun, string lpw)
        {
            try
            {
                //Set up the response and response stream
                string targetFile = targetfolder + sourcefile;
                string URI = lURL + sourcefile;
                string tf1 = ncSystem.Gen.Encrypt2Text(lun);
                string tf2 = ncSystem.Gen.Encrypt2Text(lpw);
                // An older copy is deleted first so the final Exists test reflects this download.
                if (File.Exists(targetFile)) File.Delete(targetFile);

                //Set up the request - including the Url, Credentials, and Method
                var r = (FtpWebRequest)WebRequest.Create(URI);
                r.Credentials = new NetworkCredential(tf1, tf2);
                r.Method = WebRequestMethods.Ftp.DownloadFile;
                FtpWebResponse response = (FtpWebResponse)r.GetResponse();

                Stream responseStream = response.GetResponseStream();
                FileStream writeStream = new FileStream(targetFile, FileMode.Create);

                //Loop through the response stream transferring the content
                int Length = 2048;
                // The copy uses reads of at most 2048 bytes until Read returns 0; for example, a
                // 5000-byte file may arrive as 2048, 2048 and 904 bytes.
                Byte[] buffer = new Byte[Length];
                int bytesRead = responseStream.Read(buffer, 0, Length);
                while (bytesRead > 0)
                {
                    writeStream.Write(buffer, 0, bytesRead);
                    bytesRead = responseStream.Read(buffer, 0, Length);
                }

                //Clean-up
                responseStream.Close();
                writeStream.Close();
                r = null;

                //Test for success
                if (File.Exists(targetFile) == false)
                    return false;
                else
                    return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "FTP Download Error");
                return false;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Downloads the lowercased company name plus ".txt" from webFolder into the temp folder
        /// and shows its text. If the download fails, the text box is left unchanged.
        /// </summary>
        private void readWebNotesIntoTextBox(TextBox tb)
        {
            string fn = webFolder;
            string name = this.sCompany.ToLower() + ".txt";
            string folder = stempFolder;
            string targetFile = folder + name;
            bool gotit = this.DownloadFTPFileFromWEB(name, fn, folder, "<ftp-user>", "<ftp-password>");
            if (gotit == true)
            {
                tb.Text = "trying to read " + name + " ...";
                using (FileStream fs = File.OpenRead(targetFile))
                using (StreamReader sr = new StreamReader(fs))
                {
                    tb.Text = sr.ReadToEnd();
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// thisTimer's 2000 ms interval sets the delay between load and the start of the listing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDirectory));
            this.lFiles = new System.Windows.Forms.ListBox();
            this.txtFTPFolder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.thisTimer = new System.Windows.Forms.Timer(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lFiles
            // 
            this.lFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFiles.FormattingEnabled = true;
            this.lFiles.ItemHeight = 20;
            this.lFiles.Location = new System.Drawing.Point(45, 216);
            this.lFiles.Margin = new System.Windows.Forms.Padding(4);
            this.lFiles.Name = "lFiles";
            this.lFiles.Size = new System.Drawing.Size(468, 164);
            this.lFiles.TabIndex = 0;
            this.lFiles.SelectedIndexChanged += new System.EventHandler(this.lFiles_Click);
            // 
            // txtFTPFolder
            // 
            this.txtFTPFolder.Location = new System.Drawing.Point(247, 47);
            this.txtFTPFolder.Margin = new System.Windows.Forms.Padding(4);
            this.txtFTPFolder.Name = "txtFTPFolder";
            this.txtFTPFolder.Size = new System.Drawing.Size(266, 23);
            this.txtFTPFolder.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(45, 34);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 47);
            this.label1.TabIndex = 3;
            this.label1.Text = "Web sub folder hosting the database files:";
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Location = new System.Drawing.Point(45, 387);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(358, 35);
            this.btnDownload.TabIndex = 4;
            this.btnDownload.Text = "Download the selected database file...";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(45, 91);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(468, 24);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "... awaiting timer before starting ...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thisTimer
            // 
            this.thisTimer.Interval = 2000;
            this.thisTimer.Tick += new System.EventHandler(this.thisTimer_Tick);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(409, 387);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(104, 35);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtNotes
            // 
            this.txtNotes.BackColor = System.Drawing.Color.SkyBlue;
            this.txtNotes.Location = new System.Drawing.Point(45, 135);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(468, 74);
            this.txtNotes.TabIndex = 12;
            // 
            // frmDirectory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 434);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFTPFolder);
            this.Controls.Add(this.lFiles);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDirectory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Available Database Files to Download";
            this.Load += new System.EventHandler(this.frmDirectory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
