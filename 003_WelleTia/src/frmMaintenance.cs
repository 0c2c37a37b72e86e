/*
 * The constructor copies the caller's database path, folders and settings array, and shows them.
 * Backup now copies the open database into the typed folder. Save first checks and opens any new
 * database, then stores a changed backup folder in SchoolDetails and MainForm. Last, it writes the
 * two settings slots back into the caller's array and to the MainForm.jDAT file; any failure
 * returns before that write.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Data maintenance settings: the data folder (which holds WelleTia.accdb; kept in settings
    /// slot 236), the backup folder (SchoolDetails.BackupFolder) with the daily backup on or off
    /// (slot 5 "BACKUP") and a backup made now. Save opens the database of the chosen folder and
    /// sets MainForm.jMainDB, which the main window compares afterwards to reload its grids.
    /// </summary>
    public partial class frmMaintenance : Form
    {
        string sMainDB;
        string sCurrentDir;
        string[] sLocal;
        string sBackupFolder;

        public frmMaintenance(string lMainDB, string lCurrentDir, string[] lLocal, string lBackupFolder)
        {
            InitializeComponent();
            sMainDB = lMainDB;
            sCurrentDir = lCurrentDir;
            sLocal = lLocal;
            sBackupFolder = lBackupFolder;
            // The trailing slash matches the form that btnSave_Click builds before it compares the
            // path with sMainDB.
            txtDataFolder.Text = Path.GetDirectoryName(sMainDB) + "/";
            txtBackupFolder.Text = sBackupFolder;
            chkBackup.Checked = sLocal[5] == "BACKUP";
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (!Gen.checkifFOLDERExists(txtBackupFolder.Text, true))
            {
                MessageBox.Show("Cannot find or create the backup folder", "BACKUP ERROR");
                return;
            }
            frmStatus f = new frmStatus("Backup Database in progress...");
            f.Show();
            // An empty string from DB_Backup is treated as success; anything else is shown as the
            // error.
            string s = DB.DB_Backup(sMainDB, txtBackupFolder.Text, MainForm.AppName);
            f.Close();
            if (s == "") MessageBox.Show("Successfully created today's backup", "BACKUP SUCCESS");
            else MessageBox.Show(s, "BACKUP ERROR");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string folder = txtDataFolder.Text.Trim();
            // A blank entry falls back to the current directory, and a missing trailing slash is
            // added.
            if (folder == "") folder = sCurrentDir;
            if (!folder.EndsWith("/")) folder += "/";
            string db = folder + "WelleTia.accdb";
            if (db != sMainDB)
            {
                // A failed connection reconnects to the current database before returning, so the
                // open session stays as it was.
                if (!File.Exists(db) || !DB.DBConn(db))
                {
                    MessageBox.Show("No database in " + folder, "ERROR");
                    DB.DBConn(sMainDB);
                    return;
                }
                MainForm.jMainDir = folder;
                MainForm.jMainDB = db;
            }
            if (txtBackupFolder.Text != sBackupFolder)
            {
                if (!Gen.checkifFOLDERExists(txtBackupFolder.Text, true))
                {
                    MessageBox.Show("Cannot find or create the backup folder", "ERROR");
                    return;
                }
                // The folder is stored only when it has changed, on the SchoolDetails row with ID
                // 1.
                string s = DB.DBExec("Update SchoolDetails set BackupFolder = ? where ID = 1", txtBackupFolder.Text);
                if (s != "") { MessageBox.Show(s, "DB ERROR"); return; }
                MainForm.jBackupFolder = txtBackupFolder.Text;
            }
            // sLocal is the caller's array, so these writes also change it; every slot is written
            // out, one per line.
            sLocal[236] = folder;
            sLocal[5] = chkBackup.Checked ? "BACKUP" : "0";
            File.WriteAllLines(MainForm.jDAT, sLocal);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
