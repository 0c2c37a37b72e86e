/*
 * Lets the user open one of two WelleTia update dialogs, using a school code and user name taken
 * from the command line and editable before a click. The constructor picks the data folder from
 * WelleTia's settings file, and each button opens its dialog modally with the shared temp folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ncUpdate
{
    public class frmMain : Form
    {
        // ncUpdate's own temp folder: frmEXE deletes every file in it and copies what is left to the program folder.
        public static string tempFolder = "c:/galvolio/temp/ncupdate/";
        // WelleTia.exe is built into the same folder as ncUpdate.exe.
        string installFolder = Application.StartupPath + "/";
        // WelleTia's data folder (WelleTia.accdb): slot 236 of its configuration file, else the working folder.
        string databaseFolder = Environment.CurrentDirectory + "/";
        private Label label1;
        private TextBox txtCompany;
        private Label label2;
        private TextBox txtUser;
        private Button btnEXE;
        private Button btnDB;
        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            InitializeComponent();

            // the school code and the user name come from the command line
            string[] args = Environment.GetCommandLineArgs();
            // args[0] is the program path, so the school code is args[1]; without it the box stays
            // empty.
            if (args.Length > 1) txtCompany.Text = args[1];
            // Falls back to the Windows logon name.
            txtUser.Text = args.Length > 2 ? args[2] : Environment.UserName;

            string sPath = "c:/galvolio/welletia/welletia.dat";
            if (File.Exists(sPath))
            {
                string[] jLocal = File.ReadAllLines(sPath);
                // Entry 236 holds the folder and is joined to the file name as is, so it needs a
                // trailing separator; it replaces the working folder only when the database is
                // found there.
                if (jLocal.Length > 236 && File.Exists(jLocal[236] + "WelleTia.accdb")) databaseFolder = jLocal[236];
            }
        }

        private void btnEXE_Click(object sender, EventArgs e)
        {
            new frmEXE(tempFolder, "WelleTia", installFolder, 5).ShowDialog();
        }

        private void btnDB_Click(object sender, EventArgs e)
        {
            // Read at click time, so edits to the boxes are passed on.
            new frmDirectory(tempFolder, txtCompany.Text, databaseFolder, "WelleTia", txtUser.Text).ShowDialog();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.label1 = new Label();
            this.txtCompany = new TextBox();
            this.label2 = new Label();
            this.txtUser = new TextBox();
            this.btnEXE = new Button();
            this.btnDB = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "School code:";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new Point(122, 16);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new Size(230, 20);
            this.txtCompany.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new Point(16, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "User name:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new Point(122, 46);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(230, 20);
            this.txtUser.TabIndex = 3;
            // 
            // btnEXE
            // 
            this.btnEXE.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnEXE.Location = new Point(16, 82);
            this.btnEXE.Name = "btnEXE";
            this.btnEXE.Size = new Size(336, 32);
            this.btnEXE.TabIndex = 4;
            this.btnEXE.Text = "Update the program files...";
            this.btnEXE.UseVisualStyleBackColor = true;
            this.btnEXE.Click += new EventHandler(this.btnEXE_Click);
            // 
            // btnDB
            // 
            this.btnDB.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnDB.Location = new Point(16, 120);
            this.btnDB.Name = "btnDB";
            this.btnDB.Size = new Size(336, 32);
            this.btnDB.TabIndex = 5;
            this.btnDB.Text = "Download a database file...";
            this.btnDB.UseVisualStyleBackColor = true;
            this.btnDB.Click += new EventHandler(this.btnDB_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSkyBlue;
            this.ClientSize = new Size(368, 168);
            this.Controls.Add(this.btnDB);
            this.Controls.Add(this.btnEXE);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ncUpdate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
