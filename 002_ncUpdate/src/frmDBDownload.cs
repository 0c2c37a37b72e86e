/*
 * Runs a fixed eight-step database update once the form's timer fires. It checks the temp folder,
 * downloads the chosen archive from the school's remote folder and unzips it. It then backs up the
 * current target database under a timestamped name, copies the new file over it and uploads the
 * user's note. Each step writes its outcome into a row of the grid gP, and a failing step restores
 * the default cursor and returns, leaving later rows unset. Paths are built by plain
 * concatenation, so the folder arguments need a trailing separator.
 */
using System;
using System.IO;
using System.Net;
using System.ComponentModel;
using System.Windows.Forms;

namespace ncUpdate
{
    public class frmDBDownload : System.Windows.Forms.Form
    {
        private string tempFolder;
        private string thisSchool;
        private string targetFolder;
        private string urlFile;
        private string selectedDB;
        private string sAppName;
        private string sNotes;
        private string sREF;

        private bool isBusy;

        private System.Windows.Forms.Panel pReady;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gP;
        private System.Windows.Forms.ProgressBar pbDB;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public frmDBDownload(string ltempFolder, string lNameSchool,
            string lTargetFolder, string lselectedDB, string lAppName, string lNotes, string lREF)
        {
            InitializeComponent();
            this.sAppName = lAppName;
            this.tempFolder = ltempFolder;
            this.sNotes = lNotes;
            this.sREF = lREF;

            // The school name is lowercased, so "Alpha" and "alpha" build the same remote folder
            // path.
            this.thisSchool = lNameSchool.ToLower();
            this.targetFolder = lTargetFolder;
            this.urlFile = "galvolio_sla/" + this.thisSchool+"/";
            this.selectedDB = lselectedDB;

            initGrid();

            // The work starts from the timer tick rather than here, so the form is shown before
            // the blocking update runs on the UI thread.
            timer1.Enabled = true;

            this.Cursor = Cursors.WaitCursor;

        }
        /// <summary>
        /// Lays out nine rows: rows 0 to 7 hold the numbered steps 1 to 8, whose Result cells
        /// updateFiles fills in order, and row 8 is the final result, which stays "???" unless
        /// every step succeeds.
        /// </summary>
        private void initGrid()
        {
            gP.ColumnCount = 3;
            gP.GridColor = System.Drawing.Color.Blue;
            gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gP.Columns[0].Name = "";
            gP.Columns[1].Name = "Update Action";
            gP.Columns[2].Name = "Result";
            gP.Columns[0].Width = 20;
            gP.Columns[1].Width = 150;
            gP.Columns[2].Width = 230;

            gP.RowCount = 9;
            for (int i = 1; i <= 8 ; i++) gP[0, i - 1].Value = i.ToString();
            gP[1, 0].Value = "Check Internet connectivity";
            gP[1, 1].Value = "Check Temp folder";
            gP[1, 2].Value = "Clean-up Temp folder";
            gP[1, 3].Value = "Download DB file";
            gP[1, 4].Value = "Prepare update file (unzip)";
            gP[1, 5].Value = "Current DB file version";
            gP[1, 6].Value = "Update target DB file";
            gP[1, 7].Value = "New DB file version";
            gP[1, 8].Value = "FINAL RESULT";
            gP[2, 8].Value = "???";

            gP.Refresh();
        }

        /// <summary>
        /// Clears isBusy when an asynchronous download reports completion, and shows a notice if it
        /// was cancelled.
        /// </summary>
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
                MessageBox.Show("Download cancelled", "Try again later");
            isBusy = false;
        }
        /// <summary>
        /// Mirrors the download percentage, 0 to 100, in pbDB.
        /// </summary>
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            pbDB.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Each step selects its own grid row before it works, so the user sees which step is
        /// running. Row 0 is set directly, and the first network access is the download in step 4.
        /// </summary>
        private void updateFiles()
        {
            this.Cursor = Cursors.WaitCursor;
            
            gP.ClearSelection();
            gP.Rows[0].Selected = true;
            gP[2, 0].Value = "Internet ok";

            gP[2, 1].Value = "Started...";
            gP.ClearSelection();
            gP.Rows[1].Selected = true;
            string tf =  this.tempFolder;

            // A missing folder is created and then tested again. A creation error only raises a
            // message box, so the second Exists test is what decides whether to stop.
            if (Directory.Exists(tf)==false)
            {
                //create the temp folder...
                try
                {
                    System.IO.Directory.CreateDirectory(tf);
                }
                catch{ MessageBox.Show("Cannot create '"+ tf +"' folder?", "ERROR"); }

                if (Directory.Exists(tf) == false)
                {
                    gP[2, 1].Value = "Cannot create : "+tf+" folder";
                    MessageBox.Show("Make sure you have authorisation to create folders on this computer",
                        "Contact your system administrator");
                    this.Cursor = Cursors.Default;
                    return;
                }
                else
                    gP[2, 1].Value = "Temp folder ok";
            }
            else
            {
                gP[2, 1].Value = "Temp folder ok";
            }

            gP[2, 2].Value = "Started...";
            gP.ClearSelection();
            gP.Rows[2].Selected = true;

            string dbName = this.selectedDB;
            string targetDBName = ".accdb";
            targetDBName = sAppName + targetDBName;

            // Rejects names that would break the temp path, such as ".." or a name containing a
            // path separator, before the name is joined to tf and used for deletes and the
            // download.
            if (string.IsNullOrEmpty(dbName) || dbName == "." || dbName == ".."
                || dbName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show("Invalid DB file name: " + dbName, "ERROR");
                gP[2, 2].Value = "Invalid DB file name";
                this.Cursor = Cursors.Default;
                return;
            }

            // first delete the previous files, if they exist ...
            if (System.IO.File.Exists(tf + dbName)) System.IO.File.Delete(tf + dbName);
            // Both the archive and the unzipped database from an earlier run are removed, and the
            // check below stops if either survives. Without this, a stale file could satisfy the
            // post-unzip Exists test.
            if (System.IO.File.Exists(tf + targetDBName)) System.IO.File.Delete(tf + targetDBName);
            if (System.IO.File.Exists(tf + dbName) || System.IO.File.Exists(tf + targetDBName))
            {
                MessageBox.Show("Error while deleting the old files in: " + tempFolder, "ERROR");
                gP[2, 2].Value = "Error while downloading";
                this.Cursor = Cursors.Default;
                return;
            }
            gP[2, 2].Value = "Temp Folder cleanup done";

            gP[2, 3].Value = "Started...";
            gP.ClearSelection();
            gP.Rows[3].Selected = true;

            this.isBusy = false;
            gP[2, 3].Value = "Download started... await completion flag ...";
            // The boolean result alone decides whether step 4 passes; the file name, remote
            // folder, temp folder and pbDB are passed in.
            bool Gotit = ncSystem.Gen.DownloadFTPFile(selectedDB,this.urlFile, this.tempFolder, false, this.pbDB);
            if (Gotit == true)
            {
                gP[2, 3].Value = "File downloaded";
            }
            else
            {
                gP[2, 3].Value = "Error while downloading";
                this.Cursor = Cursors.Default;
                return;
            }

            gP[2, 4].Value = "Started...";
            gP.ClearSelection();
            gP.Rows[4].Selected = true;
            // The archive must yield a file named sAppName plus ".accdb" in tf, and success is
            // judged only by that file appearing.
            ncSystem.Gen.unzipFile(tf + dbName, tf);
            if (System.IO.File.Exists(tf + targetDBName) == false)
            {
                gP[2, 4].Value = "Error while unzipping the internet file";
                this.Cursor = Cursors.Default;
                return;
            }
            // Backup name example: with sAppName "sla" the target is "sla.accdb". The else branch
            // strips 6 characters to "sla", giving targetFolder + "sla_" + a yyyyMMdd_HHmmss
            // timestamp + ".accdb". A name ending ".mdb" has 4 characters stripped instead.
            string originalFile = this.targetFolder + targetDBName;
            string currentTimeStamp = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string tf1;
            if (ncSystem.Gen.Right(targetDBName, 4) == ".mdb")
            {
                tf1 = targetDBName.Substring(0, targetDBName.Length - 4);
                tf1 = this.targetFolder + tf1 + "_" + currentTimeStamp + ".mdb";
            }
            else
            {
                tf1 = targetDBName.Substring(0, targetDBName.Length - 6);
                tf1 = this.targetFolder + tf1 + "_" + currentTimeStamp + ".accdb";
            }
            gP[2, 4].Value = "Unzipped and ready";

            gP.ClearSelection();
            gP.Rows[5].Selected = true;
            // Row 5 shows the backup timestamp, not a version read from the database.
            gP[2, 5].Value = currentTimeStamp;
            gP[2, 6].Value = "Started...";
            gP.ClearSelection();
            gP.Rows[6].Selected = true;

            //now save the previous (original) file and copy to the target folder ...
            try
            {
                // A backup is made only when a target file exists, and it is verified before the
                // original is overwritten. A failed backup therefore returns before the copy below
                // runs.
                if (File.Exists(originalFile))
                {
                    File.Copy(originalFile, tf1,true);
                    if (System.IO.File.Exists(tf1) == false)
                    {
                        MessageBox.Show("Cannot create backup DB file?", "File copy error");
                        gP[2, 6].Value = "Error while making backup file";
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                // Overwrite is allowed because the target normally exists; when it does not, there
                // is nothing to back up and the file is simply created.
                File.Copy(tf + targetDBName, originalFile, true);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "File copy error");
                gP[2, 6].Value = "Error while copying the files";
                this.Cursor = Cursors.Default;
                return;
            }
            // A final Exists check catches a copy that returned without error but left no file;
            // only then is the note uploaded and row 8 marked as a success.
            if (System.IO.File.Exists(originalFile) == false)
            {
                MessageBox.Show("Cannot copy to target folder?", "File copy error");
                gP[2, 6].Value = "Error while copying the files";
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.updateFTPNote(this.sNotes);
                gP[2, 6].Value = "Successfully updated target file";
                gP.ClearSelection();
                // Row 7 shows the downloaded archive name as the new version.
                gP[2, 7].Value = selectedDB;
                gP[2, 8].Value = "SUCCESS !!!!";
                gP.Rows[8].Selected = true;
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Writes the notes into "&lt;lowercased reference&gt;.txt" in the temp folder and uploads
        /// it to that reference's remote folder. The text goes through a throwaway TextBox because
        /// the file writer takes one, and nothing is uploaded if the write fails.
        /// </summary>
        private void updateFTPNote(string lfn)
        {
            // write the note on the ftp folder log ...
            string s = this.sNotes;
            TextBox pt = new TextBox();
            pt.Text = s;
            string tf = this.tempFolder + this.sREF.ToLower() + ".txt";

            if (ncSystem.Gen.writeTextboxToTextFile(tf, pt) == false)
            {
                MessageBox.Show("Error while updating text file...", "ERROR");
                return;
            }

            string tff = "galvolio_sla/" + this.sREF.ToLower() + "/";
            ncSystem.Gen.UploadFileToFTP(tf, tff, false, null);

        }
        /// <summary>
        /// The timer disables itself first so the blocking update runs once, and the ready panel is
        /// hidden before the grid starts changing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.pReady.Visible = false;
            updateFiles();
        }

        /// <summary>
        /// Clears isBusy if it is set, otherwise closes the form; the form has no control box, so
        /// this button is how the user leaves it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.isBusy)
                this.isBusy = false;
            else
                this.Close();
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
        /// The timer keeps its default interval here; the constructor is what enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBDownload));
            this.pReady = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.gP = new System.Windows.Forms.DataGridView();
            this.pbDB = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pReady.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gP)).BeginInit();
            this.SuspendLayout();
            // 
            // pReady
            // 
            this.pReady.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pReady.Controls.Add(this.label1);
            this.pReady.Location = new System.Drawing.Point(164, 123);
            this.pReady.Margin = new System.Windows.Forms.Padding(4);
            this.pReady.Name = "pReady";
            this.pReady.Size = new System.Drawing.Size(311, 52);
            this.pReady.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Getting ready to start ...";
            // 
            // gP
            // 
            this.gP.AllowUserToAddRows = false;
            this.gP.AllowUserToDeleteRows = false;
            this.gP.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gP.Location = new System.Drawing.Point(16, 15);
            this.gP.Margin = new System.Windows.Forms.Padding(4);
            this.gP.Name = "gP";
            this.gP.ReadOnly = true;
            this.gP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gP.Size = new System.Drawing.Size(608, 276);
            this.gP.TabIndex = 33;
            // 
            // pbDB
            // 
            this.pbDB.Location = new System.Drawing.Point(16, 298);
            this.pbDB.Margin = new System.Windows.Forms.Padding(4);
            this.pbDB.Name = "pbDB";
            this.pbDB.Size = new System.Drawing.Size(607, 12);
            this.pbDB.TabIndex = 32;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(16, 318);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(607, 39);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "Stop and exit";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmDBDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(640, 369);
            this.ControlBox = false;
            this.Controls.Add(this.pReady);
            this.Controls.Add(this.gP);
            this.Controls.Add(this.pbDB);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDBDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download Database File";
            this.pReady.ResumeLayout(false);
            this.pReady.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gP)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
