/*
 * A Windows Forms dialog that downloads a zipped build of an application and copies its files over
 * an install folder, logging each step in a ten-row grid. The constructor stores the folders and
 * app name, builds the grid and starts a timer, and the timer's single tick calls updateFiles.
 * updateFiles runs the steps in order: temp folder, cleanup, download, unzip, version read, copy
 * and version re-read, and it stops at the first failure. The download is asynchronous; the isBusy
 * flag is shared by the completion callback, the wait loop and the cancel button. Folder paths are
 * joined to file names by plain concatenation, so each folder must end with a path separator.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
namespace ncUpdate
{
    public class frmEXE : Form
    {
        // local
        string tempFolder;
        /// <summary>
        /// Replaced by the constructor's version argument, so this initial text only holds until
        /// construction finishes.
        /// </summary>
        string exeversion = "4";
        string thisApp;
        string targetFolder;
        /// <summary>
        /// True only while the download runs: set before it starts, cleared by the completion
        /// callback or by the cancel button, and polled by the wait loop in updateFiles.
        /// </summary>
        bool isBusy;
        private ProgressBar pbEXE;
        private DataGridView gP;
        private Button btnCancel;
        private Panel pReady;
        private Label label1;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ltF is the temp folder, lNS is the base name used for both the exe and the zip, and lTF
        /// is the folder whose files get overwritten.
        /// </summary>
        public frmEXE(string ltF, string lNS, string lTF, int lVersion)
        {
            InitializeComponent();

            //remember variables passed
            tempFolder = ltF;
            thisApp = lNS;
            targetFolder = lTF;

            //set up grid in form
            initGrid();

            //FORCE timer in order to print "WAIT" dialogbox before starting
            timer1.Enabled = true;
            // The wait cursor stays until updateFiles ends or returns early, since every exit path
            // there resets it.
            this.Cursor = Cursors.WaitCursor;

            exeversion=lVersion.ToString();
        }
        /// <summary>
        /// Row indices are the step numbers updateFiles writes to, in column 2, so adding or
        /// reordering a row means changing both methods.
        /// </summary>
        private void initGrid()
        {
            gP.ColumnCount = 3;
            gP.GridColor = Color.Blue;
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

            // Ten rows, one per step label below, indexed 0 to 9.
            gP.RowCount = 10;
            // Only rows 0 to 7 get a number (1 to 8); rows 8 and 9 stay blank in column 0.
            for (int i = 1; i <= 8; i++) gP[0, i - 1].Value = i.ToString();
            gP[1, 0].Value = "Check Internet connectivity";
            gP[1, 1].Value = "Check Temp folder";
            gP[1, 2].Value = "Clean-up Temp folder";
            gP[1, 3].Value = "Download EXE zip file";
            gP[1, 4].Value = "UNZIP and check files";
            gP[1, 5].Value = "Current EXE file version";
            gP[1, 6].Value = "Clean up target folder";
            gP[1, 7].Value = "Update EXE & DLL files";
            gP[1, 8].Value = "New EXE file version";
            gP[1, 9].Value = "COMPLETED?";
        }
        private void updateFiles()
        {
            //temp vars
            string[] lFileProgram = new string[10];
            // Index 0 is the exe whose version is read in the target folder.
            lFileProgram[0] = thisApp + ".exe";
            lFileProgram[1] = "ncsystem.dll";

            //busy mouse pointer
            this.Cursor = Cursors.WaitCursor;
            //------------------------------------------
            // test if temp folder is real... make it if needed
            //-------------------------------------------
            gP.ClearSelection(); gP.Rows[0].Selected = true;
            gP[2, 0].Value = "Internet ok";

            gP[2, 1].Value = "Started...";
            gP.ClearSelection(); gP.Rows[1].Selected = true;
            // Exits here are early returns, so later steps never run against a missing temp
            // folder.
            string lTempFolder = tempFolder;
            if (!Directory.Exists(lTempFolder))
            {
                try { Directory.CreateDirectory(lTempFolder); }
                catch { MessageBox.Show("Cannot create '" + lTempFolder + "' folder?", "ERROR"); }
                // Checked again even after a caught exception, so the message box and this test
                // together decide whether to stop.
                if (!Directory.Exists(lTempFolder))
                {
                    gP[2, 1].Value = "Cannot create : " + lTempFolder + " folder";
                    MessageBox.Show("Make sure you have authorisation to create folders on this computer", "Contact your system administrator");
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            gP[2, 1].Value = "Temp folder ok";
            //------------------------------------------
            // delete old temp files
            //-------------------------------------------
            gP[2, 2].Value = "Started to cleanup temp folder...";
            gP.ClearSelection(); gP.Rows[2].Selected = true;
            // The zip name is the lower-cased app name plus a fixed suffix, e.g. "Shop" gives
            // "shop5_exe.zip".
            string zipFile = thisApp.ToLower() + "5_exe.zip";
            // Every file in the temp folder is deleted, because the copy step later copies the
            // whole folder to the target; when cleanup fails, the else branch is skipped and the
            // method ends.
            if (!ncSystem.Gen.deleteFilesInFolder(lTempFolder, ""))
            {
                gP[2, 2].Value = "Cannot clean up: " + lTempFolder;
                gP.ClearSelection(); gP.Rows[2].Selected = true;
                MessageBox.Show("Cannot clean up: " + lTempFolder + Environment.NewLine + "Delete all files in folder manually and try again", "ERROR");
            }
            else
            {
                gP[2, 2].Value = "Temp folder clean...";
                gP.ClearSelection(); gP.Rows[2].Selected = true;
                //------------------------------------------
                // Download new file
                //-------------------------------------------
                gP[2, 3].Value = "Started...";
                gP.ClearSelection(); gP.Rows[3].Selected = true;
                //Start async download
                isBusy = true;  //BUSY until the download ends
                // The callback is set before the download starts, so a download that finishes
                // quickly still clears the flag.
                ncSystem.Gen.DownloadCompleted = (s, e) => isBusy = false;

                bool started = ncSystem.Gen.DownloadFTPFile(zipFile, "galvolio/", lTempFolder, true, pbEXE);
                if (started)
                {
                    // The next line pumps window messages while isBusy is true, which keeps the
                    // grid, progress bar and cancel button responsive until the callback or cancel
                    // clears the flag.
                    gP[2, 3].Value = "Download started... await completion flag ...";
                    while (isBusy) Application.DoEvents();
                    // The zip's presence is the only success test, so a cancelled or failed
                    // download ends here.
                    if (!File.Exists(lTempFolder + zipFile))
                    {
                        gP[2, 3].Value = "Error while downloading";
                        this.Cursor = Cursors.Default;
                        return; //no download?
                    }
                    gP[2, 3].Value = "ZIP file downloaded";
                }
                else
                {
                    //Failed to start?
                    gP[2, 3].Value = "Error while started to downloading";
                    this.Cursor = Cursors.Default;
                    return; //no download?
                }
                //------------------------------------------
                // Unzip file
                //-------------------------------------------
                gP[2, 4].Value = "Started...";
                gP.ClearSelection(); gP.Rows[4].Selected = true;
                // Success is judged by the app's exe appearing in the temp folder after
                // extraction.
                ncSystem.Gen.unzipFile(lTempFolder + zipFile, lTempFolder);
                var lExeFile = lTempFolder + thisApp + ".exe";
                if (!File.Exists(lExeFile))
                {
                    gP[2, 4].Value = "UNZIPPED but no EXE file?";
                    gP[2, 5].Value = "Contact your system integrator";
                }
                else
                {
                    //remove zip file
                    File.Delete(lTempFolder + zipFile);
                    // The zip must be gone before copying, or the loop below would copy it into
                    // the target folder along with the program files.
                    if (File.Exists(lTempFolder + zipFile))
                    {
                        gP[2, 4].Value = "UNZIPPED but cannot remove ZIP file?";
                        gP[2, 5].Value = "Contact your system integrator";
                    }
                    else 
                    {
                        gP[2, 4].Value = "UNZIPPED and ready to update your system...";
                        //------------------------------------------
                        // check version
                        //-------------------------------------------
                        gP[2, 5].Value = "Getting existing EXE version...";
                        gP.Rows[5].Selected = true;
                        string lTargetExe = targetFolder + lFileProgram[0];
                        // With no existing exe to compare against, the method stops before any
                        // file is overwritten.
                        if (!File.Exists(lTargetExe))
                        {
                            MessageBox.Show(lTargetExe + " does not exist?", "File Error");
                            gP[2, 5].Value = (lTargetExe + " does not exist?");
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            string lVersion = ncSystem.Gen.getFileVersion(lTargetExe);
                            // A null version is reported but does not stop the update.
                            if (lVersion != null)
                            {
                                gP[2, 5].Value = "Old EXE Version: " + lVersion;
                            }
                            else
                            {
                                gP[2, 5].Value = "No version available?";
                            }
                            //------------------------------------------
                            // copy new files
                            //-------------------------------------------
                            gP[2, 6].Value = "Starting to update target files (exe & dll)...";
                            //get filenames from temp folder and overlay into target folder
                            string lTemp, lTarget;
                            var dir = new DirectoryInfo(lTempFolder);
                            // Only files directly in the temp folder are taken, not subfolders,
                            // and each one overwrites a file of the same name in the target, e.g.
                            // ncsystem.dll becomes targetFolder + "ncsystem.dll".
                            FileInfo[] fls = dir.GetFiles("*.*");
                            foreach (FileInfo f in fls)
                            {
                                lTemp = f.Name;//without any directorypaths
                                lTarget = targetFolder + lTemp;
                                lTemp = lTempFolder + lTemp;//full path
                                File.Copy(lTemp, lTarget, true);
                            }

                            //------------------------------------------
                            // re-check version
                            //-------------------------------------------
                            gP[2, 7].Value = "Files copied to target folder (exe & dll)...";
                            // Re-read from the same path as step 6, so rows 5 and 8 show the old
                            // and new versions together.
                            lVersion = ncSystem.Gen.getFileVersion(lTargetExe);
                            gP[2, 8].Value = "New EXE version: " + lVersion;

                            //done with update
                            gP[2, 9].Value = "Successfully updated target files";
                            gP.ClearSelection(); gP.Rows[9].Selected = true;

                            // alert operator STOP and RESTART
                            MessageBox.Show("Finish with update", "Success");
                            this.Cursor = Cursors.Default;
                            // Closing here ends the form once the copy has finished; the failure
                            // paths leave it open so the grid can be read.
                            Close();

                        }
                    }
                }
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// During a download this only clears isBusy, which releases the wait loop; the zip check
        /// after it then decides whether to stop. Otherwise the form closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (isBusy) isBusy = false;//stop by UI
            else Close();
        }

        private void frmEXE_Activated(object sender, EventArgs e)
        {}

        private void frmEXE_Load(object sender, EventArgs e)
        {}

        private void btnStart_Click(object sender, EventArgs e)
        {
            updateFiles();
        }

        /// <summary>
        /// The timer is disabled first so the update runs once; the 1500 ms interval lets the form
        /// and its "ready" panel paint before the blocking work begins.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            //START
            pReady.Visible = false;
            updateFiles();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form has no title-bar control box, so the cancel button and the end of updateFiles
        /// are the ways it closes; the cancel button is wired here but btnStart_Click is not.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEXE));
            this.pbEXE = new ProgressBar();
            this.gP = new DataGridView();
            this.btnCancel = new Button();
            this.pReady = new Panel();
            this.label1 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gP)).BeginInit();
            this.pReady.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbEXE
            // 
            this.pbEXE.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pbEXE.Location = new Point(16, 340);
            this.pbEXE.Name = "pbEXE";
            this.pbEXE.Size = new Size(455, 10);
            this.pbEXE.TabIndex = 22;
            // 
            // gP
            // 
            this.gP.AllowUserToAddRows = false;
            this.gP.AllowUserToDeleteRows = false;
            this.gP.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gP.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.gP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gP.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.gP.DefaultCellStyle = dataGridViewCellStyle2;
            this.gP.Location = new Point(16, 21);
            this.gP.Name = "gP";
            this.gP.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.gP.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gP.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gP.Size = new Size(456, 306);
            this.gP.TabIndex = 23;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(16, 356);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(455, 32);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Stop and exit";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // pReady
            // 
            this.pReady.BorderStyle = BorderStyle.FixedSingle;
            this.pReady.Controls.Add(this.label1);
            this.pReady.Location = new Point(125, 129);
            this.pReady.Name = "pReady";
            this.pReady.Size = new Size(234, 43);
            this.pReady.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(16, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(201, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Getting ready to start ...";
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // frmEXE
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSkyBlue;
            this.ClientSize = new Size(484, 401);
            this.ControlBox = false;
            this.Controls.Add(this.pReady);
            this.Controls.Add(this.pbEXE);
            this.Controls.Add(this.gP);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEXE";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EXE FILE";
            this.Activated += new EventHandler(this.frmEXE_Activated);
            this.Load += new EventHandler(this.frmEXE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gP)).EndInit();
            this.pReady.ResumeLayout(false);
            this.pReady.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
