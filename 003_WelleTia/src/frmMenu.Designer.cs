using System;
using System.Windows.Forms;
using ncSystem;
using System.Drawing;

namespace WelleTia
{
    public class frmMenu : Form
    {
        private string rMainDir;
        private string rMainDB;
        private string tMenu;
        private string rSchoolName;

        #region System.ComponentModel.IContainer components = null;
        
        string[] sMenu = new string[5];
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Label lblAction;
        private Button btnSubmit;
        private Button btnPreview;
        private PictureBox pictureBox1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TextBox txtMonday;
        private TabPage tabPage2;
        private TextBox txtTuesday;
        private TabPage tabPage3;

        private TextBox txtWednesday;
        private TabPage tabPage4;
        private TextBox txtThursday;
        private TabPage tabPage5;
        private TextBox txtFriday;
        private ComboBox cWeek;
        private Label label1;
        private Label lblLastWeek;
        private bool menuLoaded = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

        public frmMenu(string lSchoolName, string lMenu, string sMainDir, string sMainDB)
        {
            InitializeComponent();

            lblAction.Text = "Weekly Menu";

            txtMonday.Text    = "";
            txtTuesday.Text   = "";
            txtWednesday.Text = "";
            txtThursday.Text  = "";
            txtFriday.Text    = "";

            rMainDB  = sMainDB;
            rMainDir = sMainDir;
            tMenu    = lMenu;
            for (int i1 = 1; i1 <= 4; i1++) sMenu[i1] = GetWeek(i1);
          
            rSchoolName = lSchoolName;
        }
        #region -- CheckWeeks - checks menu for errors in structure ... 
        private int CheckWeeks()
        {
            int i, j;
            string s;

            for (i = 1; i <= 4; i++)
            {
                s = sMenu[i];
                for (j = 1; j <= 4; j++)
                {
                    int l = s.IndexOf('#');
                    if (l < 4) return i;
                    s = s.Substring(l + 1);
                }
                if (s.Length < 4) return i;
            }
            return 0;
        }
        #endregion

        private bool SaveMenu()
        {
            int w = CheckWeeks();
            if (w > 0)
            {
                MessageBox.Show("Invalid menu item in week " + w.ToString(), "INVALID DATA");
                return false;
            }

            string l = "#1#" + sMenu[1] + "#2#" + sMenu[2] + "#3#" + sMenu[3] + "#4#" + sMenu[4] + "#5#";
            l = Gen.jRepIC(l);
            l = "Update SchoolDetails set MealMenu = '" + l + "' where ID = 1"; 
            string rep = ncSystem.DB.DBExec(l);
            if (rep == "") return true;

            MessageBox.Show(rep, "Data error");

            return false;
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (menuLoaded) SaveWeek(ncSystem.Gen.StrInt(lblLastWeek.Text));

            if (SaveMenu()) Close();
        }
        private void LoadMenu(int lWeek)
        {
            if (menuLoaded) SaveWeek(ncSystem.Gen.StrInt(lblLastWeek.Text));
            if (lWeek > 4 || lWeek < 1)
            {
                MessageBox.Show("Invalid week number? (" + lWeek.ToString() + ")", "Invalid week");
                return;
            }

            string l = sMenu[lWeek];
            int m = l.IndexOf('#');
            txtMonday.Text = l.Substring(0, m);
            l = l.Substring(m + 1);

            m = l.IndexOf('#');
            txtTuesday.Text = l.Substring(0, m);
            l = l.Substring(m + 1);

            m = l.IndexOf('#');
            txtWednesday.Text = l.Substring(0, m);
            l = l.Substring(m + 1);
            m = l.IndexOf('#');
            txtThursday.Text = l.Substring(0, m);
            l = l.Substring(m + 1);

            txtFriday.Text = l;
            menuLoaded = true;
            lblLastWeek.Text = lWeek.ToString();

        }
        private  string GetWeek(int lWeek)
        {
            int n = tMenu.IndexOf("#" + lWeek.ToString() + "#");
            int m = tMenu.IndexOf("#" + (lWeek + 1).ToString() + "#");
            if (n < 0 || m < 0) return "####";

            return tMenu.Substring(n + 3, m - (n + 3));
        }
        private void SaveWeek(int lWeek)
        {
            string a = txtMonday.Text + '#' + txtTuesday.Text + '#' + txtWednesday.Text + '#' + txtThursday.Text + '#' + txtFriday.Text;

            sMenu[lWeek] = a;
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (menuLoaded) SaveWeek(ncSystem.Gen.StrInt(lblLastWeek.Text));

            if (! SaveMenu()) return;

            if (cWeek.SelectedIndex < 1)
            {
                MessageBox.Show("Please select a week to preview", "Invalid week number");
                return;
            }

            string t = MainForm.jInput("Report title?", "TITLE", rSchoolName + " weekly menu");
            if (t == "") return;

            CrystalViewer lForm = new CrystalViewer(rMainDir + "Menu.rpt",
               "{SchoolDetails.ID} = 1", rMainDB, "Weekly Menu", "rTitle", t, "rWeek", cWeek.SelectedIndex.ToString());

            lForm.ShowDialog();
        }

        private void cWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cWeek.Text.IndexOf("<<") == -1) LoadMenu(cWeek.SelectedIndex);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.lblAction = new Label();
            this.btnSubmit = new Button();
            this.btnPreview = new Button();
            this.pictureBox1 = new PictureBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.txtMonday = new TextBox();
            this.tabPage2 = new TabPage();
            this.txtTuesday = new TextBox();
            this.tabPage3 = new TabPage();
            this.txtWednesday = new TextBox();
            this.tabPage4 = new TabPage();
            this.txtThursday = new TextBox();
            this.tabPage5 = new TabPage();
            this.txtFriday = new TextBox();
            this.cWeek = new ComboBox();
            this.label1 = new Label();
            this.lblLastWeek = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAction
            // 
            this.lblAction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblAction.BackColor = Color.FromArgb(158, 208, 241);
            this.lblAction.BorderStyle = BorderStyle.FixedSingle;
            this.lblAction.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAction.Location = new Point(31, 18);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new Size(479, 41);
            this.lblAction.TabIndex = 18;
            this.lblAction.Text = "lblAction";
            this.lblAction.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.Location = new Point(388, 120);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(122, 36);
            this.btnSubmit.TabIndex = 19;
            this.btnSubmit.Text = "Submit Menu";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.Location = new Point(388, 78);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(122, 36);
            this.btnPreview.TabIndex = 20;
            this.btnPreview.Text = "Preview Menu";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(159, 72);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(175, 91);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new Point(31, 169);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(479, 402);
            this.tabControl1.TabIndex = 22;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtMonday);
            this.tabPage1.Location = new Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(471, 369);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Monday";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtMonday
            // 
            this.txtMonday.Location = new Point(6, 6);
            this.txtMonday.Multiline = true;
            this.txtMonday.Name = "txtMonday";
            this.txtMonday.ScrollBars = ScrollBars.Vertical;
            this.txtMonday.Size = new Size(449, 348);
            this.txtMonday.TabIndex = 1;
            this.txtMonday.TextAlign = HorizontalAlignment.Center;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtTuesday);
            this.tabPage2.Location = new Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(471, 369);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Tuesday";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtTuesday
            // 
            this.txtTuesday.Location = new Point(6, 6);
            this.txtTuesday.Multiline = true;
            this.txtTuesday.Name = "txtTuesday";
            this.txtTuesday.ScrollBars = ScrollBars.Vertical;
            this.txtTuesday.Size = new Size(449, 348);
            this.txtTuesday.TabIndex = 2;
            this.txtTuesday.TextAlign = HorizontalAlignment.Center;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtWednesday);
            this.tabPage3.Location = new Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(471, 369);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Wednesday";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtWednesday
            // 
            this.txtWednesday.Location = new Point(6, 6);
            this.txtWednesday.Multiline = true;
            this.txtWednesday.Name = "txtWednesday";
            this.txtWednesday.ScrollBars = ScrollBars.Vertical;
            this.txtWednesday.Size = new Size(449, 348);
            this.txtWednesday.TabIndex = 2;
            this.txtWednesday.TextAlign = HorizontalAlignment.Center;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtThursday);
            this.tabPage4.Location = new Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(471, 369);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Thursday";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtThursday
            // 
            this.txtThursday.Location = new Point(6, 6);
            this.txtThursday.Multiline = true;
            this.txtThursday.Name = "txtThursday";
            this.txtThursday.ScrollBars = ScrollBars.Vertical;
            this.txtThursday.Size = new Size(449, 348);
            this.txtThursday.TabIndex = 2;
            this.txtThursday.TextAlign = HorizontalAlignment.Center;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.txtFriday);
            this.tabPage5.Location = new Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(471, 369);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Friday";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // txtFriday
            // 
            this.txtFriday.Location = new Point(6, 6);
            this.txtFriday.Multiline = true;
            this.txtFriday.Name = "txtFriday";
            this.txtFriday.ScrollBars = ScrollBars.Vertical;
            this.txtFriday.Size = new Size(449, 348);
            this.txtFriday.TabIndex = 2;
            this.txtFriday.TextAlign = HorizontalAlignment.Center;
            // 
            // cWeek
            // 
            this.cWeek.FormattingEnabled = true;
            this.cWeek.Items.AddRange(new object[] {
            "<<Select Week>>",
            "Week 1",
            "Week 2",
            "Week 3",
            "Week 4"});
            this.cWeek.Location = new Point(41, 129);
            this.cWeek.Name = "cWeek";
            this.cWeek.Size = new Size(92, 21);
            this.cWeek.TabIndex = 23;
            this.cWeek.SelectedIndexChanged += new EventHandler(this.cWeek_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(39, 91);
            this.label1.Name = "label1";
            this.label1.Size = new Size(94, 17);
            this.label1.TabIndex = 24;
            this.label1.Text = "Select week";
            // 
            // lblLastWeek
            // 
            this.lblLastWeek.AutoSize = true;
            this.lblLastWeek.Location = new Point(28, 72);
            this.lblLastWeek.Name = "lblLastWeek";
            this.lblLastWeek.Size = new Size(66, 13);
            this.lblLastWeek.TabIndex = 25;
            this.lblLastWeek.Text = "lblLastWeek";
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(547, 592);
            this.Controls.Add(this.lblLastWeek);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cWeek);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMenu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "School Weekly Menu";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
