namespace WelleTia
{
    partial class frmMassEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMassEdit));
            this.gChildren = new System.Windows.Forms.DataGridView();
            this.lClasses = new System.Windows.Forms.ListBox();
            this.lProfiles = new System.Windows.Forms.ListBox();
            this.btnSelectClass = new System.Windows.Forms.Button();
            this.btnRemoveProfiles = new System.Windows.Forms.Button();
            this.btnLinkProfile = new System.Windows.Forms.Button();
            this.btnListAllChildren = new System.Windows.Forms.Button();
            this.cClasses = new System.Windows.Forms.ComboBox();
            this.SPB = new System.Windows.Forms.ProgressBar();
            this.radSN = new System.Windows.Forms.RadioButton();
            this.radNS = new System.Windows.Forms.RadioButton();
            this.btnLoadProfiles = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtDesc = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cCats = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.dpDueDate = new System.Windows.Forms.DateTimePicker();
            this.btnAdHoc = new System.Windows.Forms.Button();
            this.btnRemoveAllProfiles = new System.Windows.Forms.Button();
            this.cSort = new System.Windows.Forms.ComboBox();
            this.btnStatementRun = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnMoveToAdmin = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblHint = new System.Windows.Forms.Label();
            this.chkAdmin = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSearchChild = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gChildren)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gChildren
            // 
            this.gChildren.AllowUserToAddRows = false;
            this.gChildren.AllowUserToDeleteRows = false;
            this.gChildren.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gChildren.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gChildren.Location = new System.Drawing.Point(12, 58);
            this.gChildren.Name = "gChildren";
            this.gChildren.ReadOnly = true;
            this.gChildren.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gChildren.Size = new System.Drawing.Size(822, 419);
            this.gChildren.TabIndex = 29;
            this.toolTip1.SetToolTip(this.gChildren, "Double click:\r\nID = Edit child details\r\nAcc = Edit Family details\r\nFamily = View s" +
        "tatement");
            this.gChildren.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gChildren_CellDoubleClick);
            // 
            // lClasses
            // 
            this.lClasses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lClasses.FormattingEnabled = true;
            this.lClasses.Location = new System.Drawing.Point(959, 59);
            this.lClasses.Name = "lClasses";
            this.lClasses.Size = new System.Drawing.Size(246, 173);
            this.lClasses.TabIndex = 30;
            // 
            // lProfiles
            // 
            this.lProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lProfiles.FormattingEnabled = true;
            this.lProfiles.Location = new System.Drawing.Point(959, 252);
            this.lProfiles.Name = "lProfiles";
            this.lProfiles.Size = new System.Drawing.Size(246, 69);
            this.lProfiles.TabIndex = 31;
            // 
            // btnSelectClass
            // 
            this.btnSelectClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectClass.Location = new System.Drawing.Point(850, 119);
            this.btnSelectClass.Name = "btnSelectClass";
            this.btnSelectClass.Size = new System.Drawing.Size(97, 53);
            this.btnSelectClass.TabIndex = 32;
            this.btnSelectClass.Text = "Link selected children to selected class";
            this.toolTip1.SetToolTip(this.btnSelectClass, "Select children then one class to move children");
            this.btnSelectClass.UseVisualStyleBackColor = true;
            this.btnSelectClass.Click += new System.EventHandler(this.btnSelectClass_Click);
            // 
            // btnRemoveProfiles
            // 
            this.btnRemoveProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveProfiles.Location = new System.Drawing.Point(850, 254);
            this.btnRemoveProfiles.Name = "btnRemoveProfiles";
            this.btnRemoveProfiles.Size = new System.Drawing.Size(97, 64);
            this.btnRemoveProfiles.TabIndex = 33;
            this.btnRemoveProfiles.Text = "Remove selected profile from all selected children";
            this.toolTip1.SetToolTip(this.btnRemoveProfiles, "Remove only selected profile from selected children");
            this.btnRemoveProfiles.UseVisualStyleBackColor = true;
            this.btnRemoveProfiles.Click += new System.EventHandler(this.btnRemoveProfiles_Click);
            // 
            // btnLinkProfile
            // 
            this.btnLinkProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkProfile.Location = new System.Drawing.Point(850, 360);
            this.btnLinkProfile.Name = "btnLinkProfile";
            this.btnLinkProfile.Size = new System.Drawing.Size(97, 50);
            this.btnLinkProfile.TabIndex = 34;
            this.btnLinkProfile.Text = "Link selected profile to all selected children";
            this.toolTip1.SetToolTip(this.btnLinkProfile, "Link selected profile to all selected children");
            this.btnLinkProfile.UseVisualStyleBackColor = true;
            this.btnLinkProfile.Click += new System.EventHandler(this.btnLinkProfile_Click);
            // 
            // btnListAllChildren
            // 
            this.btnListAllChildren.Location = new System.Drawing.Point(321, 30);
            this.btnListAllChildren.Name = "btnListAllChildren";
            this.btnListAllChildren.Size = new System.Drawing.Size(100, 22);
            this.btnListAllChildren.TabIndex = 35;
            this.btnListAllChildren.Text = "< List all children";
            this.toolTip1.SetToolTip(this.btnListAllChildren, "List children according to sort selections");
            this.btnListAllChildren.UseVisualStyleBackColor = true;
            this.btnListAllChildren.Click += new System.EventHandler(this.btnListAllChildren_Click);
            // 
            // cClasses
            // 
            this.cClasses.FormattingEnabled = true;
            this.cClasses.Location = new System.Drawing.Point(476, 30);
            this.cClasses.Name = "cClasses";
            this.cClasses.Size = new System.Drawing.Size(234, 21);
            this.cClasses.TabIndex = 36;
            this.toolTip1.SetToolTip(this.cClasses, "Class selection");
            this.cClasses.SelectedIndexChanged += new System.EventHandler(this.cClasses_SelectedIndexChanged);
            // 
            // SPB
            // 
            this.SPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SPB.Location = new System.Drawing.Point(1031, 28);
            this.SPB.Name = "SPB";
            this.SPB.Size = new System.Drawing.Size(173, 23);
            this.SPB.TabIndex = 38;
            // 
            // radSN
            // 
            this.radSN.AutoSize = true;
            this.radSN.Checked = true;
            this.radSN.Location = new System.Drawing.Point(117, 33);
            this.radSN.Name = "radSN";
            this.radSN.Size = new System.Drawing.Size(101, 17);
            this.radSN.TabIndex = 39;
            this.radSN.TabStop = true;
            this.radSN.Text = "Surname+Name";
            this.radSN.UseVisualStyleBackColor = true;
            // 
            // radNS
            // 
            this.radNS.AutoSize = true;
            this.radNS.Location = new System.Drawing.Point(224, 33);
            this.radNS.Name = "radNS";
            this.radNS.Size = new System.Drawing.Size(101, 17);
            this.radNS.TabIndex = 40;
            this.radNS.Text = "Name+Surname";
            this.radNS.UseVisualStyleBackColor = true;
            // 
            // btnLoadProfiles
            // 
            this.btnLoadProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadProfiles.Location = new System.Drawing.Point(850, 73);
            this.btnLoadProfiles.Name = "btnLoadProfiles";
            this.btnLoadProfiles.Size = new System.Drawing.Size(91, 40);
            this.btnLoadProfiles.TabIndex = 41;
            this.btnLoadProfiles.Text = "Load Profiles";
            this.toolTip1.SetToolTip(this.btnLoadProfiles, "Load linked profiles of each child");
            this.btnLoadProfiles.UseVisualStyleBackColor = true;
            this.btnLoadProfiles.Click += new System.EventHandler(this.btnLoadProfiles_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txtDesc);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cCats);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtAmount);
            this.panel1.Controls.Add(this.dpDueDate);
            this.panel1.Location = new System.Drawing.Point(963, 334);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(241, 142);
            this.panel1.TabIndex = 42;
            // 
            // txtDesc
            // 
            this.txtDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc.FormattingEnabled = true;
            this.txtDesc.Location = new System.Drawing.Point(53, 54);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(185, 21);
            this.txtDesc.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 29);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Amount:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 61);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "Desc:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 88);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 56;
            this.label3.Text = "Date:";
            // 
            // cCats
            // 
            this.cCats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCats.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cCats.FormattingEnabled = true;
            this.cCats.Location = new System.Drawing.Point(53, 115);
            this.cCats.Margin = new System.Windows.Forms.Padding(4);
            this.cCats.Name = "cCats";
            this.cCats.Size = new System.Drawing.Size(183, 21);
            this.cCats.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 118);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "Cat:";
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(68, 26);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(5);
            this.txtAmount.MaxLength = 15;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(168, 20);
            this.txtAmount.TabIndex = 51;
            this.txtAmount.Text = "txtAmount";
            // 
            // dpDueDate
            // 
            this.dpDueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpDueDate.Location = new System.Drawing.Point(53, 88);
            this.dpDueDate.Margin = new System.Windows.Forms.Padding(5);
            this.dpDueDate.Name = "dpDueDate";
            this.dpDueDate.Size = new System.Drawing.Size(183, 20);
            this.dpDueDate.TabIndex = 53;
            // 
            // btnAdHoc
            // 
            this.btnAdHoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdHoc.Location = new System.Drawing.Point(850, 388);
            this.btnAdHoc.Name = "btnAdHoc";
            this.btnAdHoc.Size = new System.Drawing.Size(97, 43);
            this.btnAdHoc.TabIndex = 43;
            this.btnAdHoc.Text = "Add ad-hoc to selected chldren";
            this.toolTip1.SetToolTip(this.btnAdHoc, "Complete add-hoc fields");
            this.btnAdHoc.UseVisualStyleBackColor = true;
            this.btnAdHoc.Click += new System.EventHandler(this.btnAdHoc_Click);
            // 
            // btnRemoveAllProfiles
            // 
            this.btnRemoveAllProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveAllProfiles.Location = new System.Drawing.Point(850, 320);
            this.btnRemoveAllProfiles.Name = "btnRemoveAllProfiles";
            this.btnRemoveAllProfiles.Size = new System.Drawing.Size(97, 38);
            this.btnRemoveAllProfiles.TabIndex = 44;
            this.btnRemoveAllProfiles.Text = "Remove all Profiles";
            this.toolTip1.SetToolTip(this.btnRemoveAllProfiles, "Remove all profiles from selected children");
            this.btnRemoveAllProfiles.UseVisualStyleBackColor = true;
            this.btnRemoveAllProfiles.Click += new System.EventHandler(this.btnRemoveAllProfiles_Click);
            // 
            // cSort
            // 
            this.cSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSort.FormattingEnabled = true;
            this.cSort.Items.AddRange(new object[] {
            "Sort: ID",
            "Sort: Acc",
            "Sort: Child"});
            this.cSort.Location = new System.Drawing.Point(12, 30);
            this.cSort.Name = "cSort";
            this.cSort.Size = new System.Drawing.Size(93, 21);
            this.cSort.TabIndex = 46;
            this.toolTip1.SetToolTip(this.cSort, "Sort selection");
            // 
            // btnStatementRun
            // 
            this.btnStatementRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStatementRun.Location = new System.Drawing.Point(850, 427);
            this.btnStatementRun.Name = "btnStatementRun";
            this.btnStatementRun.Size = new System.Drawing.Size(97, 43);
            this.btnStatementRun.TabIndex = 47;
            this.btnStatementRun.Text = "Statement Run - selected chldren";
            this.toolTip1.SetToolTip(this.btnStatementRun, "Statement run on selected date");
            this.btnStatementRun.UseVisualStyleBackColor = true;
            this.btnStatementRun.Click += new System.EventHandler(this.btnStatementRun_Click);
            // 
            // btnMoveToAdmin
            // 
            this.btnMoveToAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveToAdmin.Location = new System.Drawing.Point(850, 178);
            this.btnMoveToAdmin.Name = "btnMoveToAdmin";
            this.btnMoveToAdmin.Size = new System.Drawing.Size(97, 36);
            this.btnMoveToAdmin.TabIndex = 50;
            this.btnMoveToAdmin.Text = "Move selected FAM to ADMIN";
            this.toolTip1.SetToolTip(this.btnMoveToAdmin, "Select children then one class to move children");
            this.btnMoveToAdmin.UseVisualStyleBackColor = true;
            this.btnMoveToAdmin.Click += new System.EventHandler(this.btnMoveToAdmin_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.Location = new System.Drawing.Point(941, 28);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(31, 24);
            this.btnExcel.TabIndex = 51;
            this.toolTip1.SetToolTip(this.btnExcel, "Export grid to EXCEL");
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(434, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Class >";
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblHint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint.Location = new System.Drawing.Point(245, 278);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(230, 98);
            this.lblHint.TabIndex = 49;
            this.lblHint.Text = "Double click:\r\nID          Edit child details\r\nAcc       Edit Family details" +
    "\r\nName    View statement\r\n";
            this.lblHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHint.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHint_MouseMove);
            // 
            // chkAdmin
            // 
            this.chkAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAdmin.AutoSize = true;
            this.chkAdmin.Location = new System.Drawing.Point(852, 54);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.Size = new System.Drawing.Size(85, 17);
            this.chkAdmin.TabIndex = 52;
            this.chkAdmin.Text = "Show Admin";
            this.chkAdmin.UseVisualStyleBackColor = true;
            this.chkAdmin.CheckedChanged += new System.EventHandler(this.chkAdmin_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(716, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 53;
            this.label5.Text = "Child:";
            // 
            // txtSearchChild
            // 
            this.txtSearchChild.Location = new System.Drawing.Point(755, 31);
            this.txtSearchChild.Name = "txtSearchChild";
            this.txtSearchChild.Size = new System.Drawing.Size(93, 20);
            this.txtSearchChild.TabIndex = 54;
            this.txtSearchChild.TextChanged += new System.EventHandler(this.txtSearchChild_TextChanged);
            // 
            // frmMassEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 489);
            this.Controls.Add(this.txtSearchChild);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnListAllChildren);
            this.Controls.Add(this.chkAdmin);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnMoveToAdmin);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnStatementRun);
            this.Controls.Add(this.cSort);
            this.Controls.Add(this.btnRemoveAllProfiles);
            this.Controls.Add(this.btnAdHoc);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnLoadProfiles);
            this.Controls.Add(this.radNS);
            this.Controls.Add(this.radSN);
            this.Controls.Add(this.SPB);
            this.Controls.Add(this.cClasses);
            this.Controls.Add(this.btnLinkProfile);
            this.Controls.Add(this.btnRemoveProfiles);
            this.Controls.Add(this.btnSelectClass);
            this.Controls.Add(this.lProfiles);
            this.Controls.Add(this.lClasses);
            this.Controls.Add(this.gChildren);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMassEdit";
            this.Text = "Mass Children Update Tool";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMassEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gChildren)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView gChildren;
        private System.Windows.Forms.ListBox lClasses;
        private System.Windows.Forms.ListBox lProfiles;
        private System.Windows.Forms.Button btnSelectClass;
        private System.Windows.Forms.Button btnRemoveProfiles;
        private System.Windows.Forms.Button btnLinkProfile;
        private System.Windows.Forms.Button btnListAllChildren;
        private System.Windows.Forms.ComboBox cClasses;
        private System.Windows.Forms.ProgressBar SPB;
        private System.Windows.Forms.RadioButton radSN;
        private System.Windows.Forms.RadioButton radNS;
        private System.Windows.Forms.Button btnLoadProfiles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdHoc;
        private System.Windows.Forms.ComboBox txtDesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cCats;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.DateTimePicker dpDueDate;
        private System.Windows.Forms.Button btnRemoveAllProfiles;
        private System.Windows.Forms.ComboBox cSort;
        private System.Windows.Forms.Button btnStatementRun;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Button btnMoveToAdmin;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.CheckBox chkAdmin;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSearchChild;
    }
}
