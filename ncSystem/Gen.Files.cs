using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;

namespace ncSystem
{
    // The shared library's file and FTP helpers, as ncUpdate calls them. The FTP server and its
    // login come from the program's App.config (appSettings ftpRoot, ftpDatabases, ftpUser, ftpPassword).
    public static partial class Gen
    {
        // [0] the FTP folder of the schools' database folders, [6] FTP user, [7] FTP password.
        public static string[] mystats = new string[]
        {
            ConfigurationManager.AppSettings["ftpDatabases"], "", "", "", "", "",
            ConfigurationManager.AppSettings["ftpUser"], ConfigurationManager.AppSettings["ftpPassword"]
        };

        // The FTP root that the folders given to DownloadFTPFile and UploadFileToFTP are added to.
        static string ftpRoot = ConfigurationManager.AppSettings["ftpRoot"];

        // Set by a form before it starts an asynchronous download; called when the download ends.
        public static AsyncCompletedEventHandler DownloadCompleted;

        // Downloads <ftp root><ftpFolder><fileName> to localFolder + fileName. With async the
        // download is only started (true = started) and DownloadCompleted is called at its end.
        public static bool DownloadFTPFile(string fileName, string ftpFolder, string localFolder, bool async, ProgressBar pb)
        {
            WebClient wc = new WebClient();
            wc.Credentials = new NetworkCredential(mystats[6], mystats[7]);
            try
            {
                Uri uri = new Uri(ftpRoot + ftpFolder + fileName);
                if (async)
                {
                    if (pb != null) wc.DownloadProgressChanged += (s, e) => pb.Value = e.ProgressPercentage;
                    if (DownloadCompleted != null) wc.DownloadFileCompleted += DownloadCompleted;
                    wc.DownloadFileAsync(uri, localFolder + fileName);
                    return true;
                }
                wc.DownloadFile(uri, localFolder + fileName);
                if (pb != null) pb.Value = pb.Maximum;
                return File.Exists(localFolder + fileName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Uploads a file into <ftp root><ftpFolder> under its own name.
        public static bool UploadFileToFTP(string localPath, string ftpFolder, bool async, ProgressBar pb)
        {
            WebClient wc = new WebClient();
            wc.Credentials = new NetworkCredential(mystats[6], mystats[7]);
            try
            {
                Uri uri = new Uri(ftpRoot + ftpFolder + Path.GetFileName(localPath));
                if (async)
                {
                    wc.UploadFileAsync(uri, WebRequestMethods.Ftp.UploadFile, localPath);
                    return true;
                }
                wc.UploadFile(uri, WebRequestMethods.Ftp.UploadFile, localPath);
                if (pb != null) pb.Value = pb.Maximum;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Extracts every entry into folder, overwriting; the callers then look for the file they expect.
        public static bool unzipFile(string zipPath, string folder)
        {
            try
            {
                using (ZipArchive z = ZipFile.OpenRead(zipPath))
                {
                    foreach (ZipArchiveEntry e in z.Entries)
                    {
                        string p = Path.Combine(folder, e.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(p));
                        if (e.Name != "") e.ExtractToFile(p, true);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Deletes the files in folder that match pattern ("" = all); false if any is left.
        public static bool deleteFilesInFolder(string folder, string pattern)
        {
            try
            {
                foreach (string f in Directory.GetFiles(folder, pattern == "" ? "*" : pattern)) File.Delete(f);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The file version of a program, or null when it has none.
        public static string getFileVersion(string path)
        {
            try
            {
                return FileVersionInfo.GetVersionInfo(path).FileVersion;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static bool writeTextboxToTextFile(string path, TextBox tb)
        {
            try
            {
                File.WriteAllText(path, tb.Text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
