/*
 * Lets the user keep zipped copies of the main database in a per-reference folder on an FTP server
 * and fetch one back. The folder URL is built once in the constructor and stored in
 * lblFolder.Text, which is also the URL that every request in Ftp uses. Upload writes a
 * timestamped zip to the temp folder, makes sure the folder exists, sends the zip through
 * Gen.UploadFileToFTP, and then lists the folder again. Download fetches the selected name into
 * the temp folder and unzips it there.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Cloud services for the school's reference: the database is zipped (as WelleTia.accdb, the
    /// form the database download of the update program unzips) and uploaded into the school's
    /// folder on the FTP server (appSettings ftpDatabases + reference); a copy listed there is
    /// downloaded and unzipped into the temp folder.
    /// </summary>
    public partial class frmCloud : Form
    {
        /// <summary>
        /// Reference passed in by the caller; it is lowercased wherever it becomes part of a folder
        /// or file name.
        /// </summary>
        string sPref;

        public frmCloud(string lPref)
        {
            InitializeComponent();
            sPref = lPref;
            // The label is shown to the user and is also the request URL. For a reference "ABC" it
            // is settings entry 0 + "abc/", and the trailing slash makes ListDirectory and
            // MakeDirectory act on the folder itself.
            lblFolder.Text = Gen.mystats[0] + sPref.ToLower() + "/";
            ListFiles();
        }

        // A request on the school's folder.
        private FtpWebResponse Ftp(string method)
        {
            FtpWebRequest rq = (FtpWebRequest)WebRequest.Create(lblFolder.Text);
            rq.Method = method;
            rq.Credentials = new NetworkCredential(Gen.mystats[6], Gen.mystats[7]);
            // On an FTP error status GetResponse throws WebException, and each caller catches it.
            return (FtpWebResponse)rq.GetResponse();
        }

        private void ListFiles()
        {
            // Cleared first so that a refresh after upload does not add the names twice.
            lFiles.Items.Clear();
            try
            {
                using (FtpWebResponse r = Ftp(WebRequestMethods.Ftp.ListDirectory))
                using (StreamReader sr = new StreamReader(r.GetResponseStream()))
                {
                    string line;
                    // Only names ending in ".zip" are kept, with any path part removed.
                    while ((line = sr.ReadLine()) != null)
                        if (line.EndsWith(".zip")) lFiles.Items.Add(Path.GetFileName(line));
                }
            }
            catch (WebException)
            {
                // No folder for the school yet: nothing uploaded.
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The name is "abc_" followed by the date and the time to the second, then ".zip", so
            // two uploads in the same second would get the same name.
            string zip = MainForm.tempFolder + sPref.ToLower() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip";
            try
            {
                // ZipArchiveMode.Create opens the file with CreateNew and fails if the file is
                // already there, so any leftover copy is deleted first.
                if (File.Exists(zip)) File.Delete(zip);
                // The archive must be disposed before upload so the zip is complete. The entry is
                // always named AppName + ".accdb", whatever the source file is called.
                using (ZipArchive z = ZipFile.Open(zip, ZipArchiveMode.Create))
                    z.CreateEntryFromFile(MainForm.jMainDB, MainForm.AppName + ".accdb");
                try
                {
                    // This fails when the folder already exists. The response is closed at once
                    // because only the side effect matters.
                    Ftp(WebRequestMethods.Ftp.MakeDirectory).Close();
                }
                catch (WebException)
                {
                    // The folder is there already.
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "ERROR");
                return;
            }
            // Runs outside the try, and its failure comes back as false rather than as an
            // exception.
            bool ok = Gen.UploadFileToFTP(zip, "galvolio_sla/" + sPref.ToLower() + "/", false, null);
            this.Cursor = Cursors.Default;
            if (!ok)
            {
                MessageBox.Show("Upload failed", "ERROR");
                return;
            }
            ListFiles();
            MessageBox.Show("Uploaded " + Path.GetFileName(zip), "SUCCESS");
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Does nothing when no file is selected.
            if (lFiles.SelectedIndex == -1) return;
            this.Cursor = Cursors.WaitCursor;
            string zip = lFiles.Text;
            // The && means the unzip runs only after the download has returned true.
            bool ok = Gen.DownloadFTPFile(zip, "galvolio_sla/" + sPref.ToLower() + "/", MainForm.tempFolder, false, null)
                && Gen.unzipFile(MainForm.tempFolder + zip, MainForm.tempFolder);
            this.Cursor = Cursors.Default;
            // The name shown is the entry name that Upload gives every archive.
            if (ok) MessageBox.Show("Downloaded to " + MainForm.tempFolder + MainForm.AppName + ".accdb", "SUCCESS");
            else MessageBox.Show("Download failed", "ERROR");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
