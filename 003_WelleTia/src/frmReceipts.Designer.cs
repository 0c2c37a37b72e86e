namespace WelleTia
{
    partial class frmReceipts
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceipts));
            this.gReceipts = new System.Windows.Forms.DataGridView();
            this.dpPrintPeriodEnd = new System.Windows.Forms.DateTimePicker();
            this.dpPrintPeriodStart = new System.Windows.Forms.DateTimePicker();
            this.dpPrintMonth = new System.Windows.Forms.DateTimePicker();
            this.radPrnPeriod = new System.Windows.Forms.RadioButton();
            this.radPrnMonth = new System.Windows.Forms.RadioButton();
            this.radPrnAll = new System.Windows.Forms.RadioButton();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.radSeries = new System.Windows.Forms.RadioButton();
            this.txtSerieStart = new System.Windows.Forms.TextBox();
            this.txtSerieEnd = new System.Windows.Forms.TextBox();
            this.chkPay = new System.Windows.Forms.CheckBox();
            this.cPay = new System.Windows.Forms.ComboBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnExcel = new System.Windows.Forms.Button();
            this.chkText = new System.Windows.Forms.CheckBox();
            this.txtText = new System.Windows.Forms.TextBox();
            this.btnPrintReceipt = new System.Windows.Forms.Button();
            this.btnCheckSeriesOfReceipts = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radSortDate = new System.Windows.Forms.RadioButton();
            this.radSortRNo = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.gReceipts)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gReceipts
            // 
            this.gReceipts.AllowUserToAddRows = false;
            this.gReceipts.AllowUserToDeleteRows = false;
            this.gReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gReceipts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gReceipts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gReceipts.Location = new System.Drawing.Point(26, 134);
            this.gReceipts.Name = "gReceipts";
            this.gReceipts.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gReceipts.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gReceipts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gReceipts.Size = new System.Drawing.Size(897, 316);
            this.gReceipts.TabIndex = 30;
            this.gReceipts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gReceipts_CellDoubleClick);
            this.gReceipts.SelectionChanged += new System.EventHandler(this.gReceipts_SelectionChanged);
            // 
            // dpPrintPeriodEnd
            // 
            this.dpPrintPeriodEnd.CustomFormat = "dd MMM yyyy";
            this.dpPrintPeriodEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpPrintPeriodEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpPrintPeriodEnd.Location = new System.Drawing.Point(541, 29);
            this.dpPrintPeriodEnd.Name = "dpPrintPeriodEnd";
            this.dpPrintPeriodEnd.Size = new System.Drawing.Size(118, 23);
            this.dpPrintPeriodEnd.TabIndex = 36;
            this.dpPrintPeriodEnd.ValueChanged += new System.EventHandler(this.dpPrintPeriodEnd_ValueChanged);
            // 
            // dpPrintPeriodStart
            // 
            this.dpPrintPeriodStart.CustomFormat = "dd MMM yyyy";
            this.dpPrintPeriodStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpPrintPeriodStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpPrintPeriodStart.Location = new System.Drawing.Point(399, 29);
            this.dpPrintPeriodStart.Name = "dpPrintPeriodStart";
            this.dpPrintPeriodStart.Size = new System.Drawing.Size(120, 23);
            this.dpPrintPeriodStart.TabIndex = 35;
            this.dpPrintPeriodStart.ValueChanged += new System.EventHandler(this.dpPrintPeriodStart_ValueChanged);
            // 
            // dpPrintMonth
            // 
            this.dpPrintMonth.CustomFormat = "MMM yyyy";
            this.dpPrintMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpPrintMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpPrintMonth.Location = new System.Drawing.Point(206, 29);
            this.dpPrintMonth.Name = "dpPrintMonth";
            this.dpPrintMonth.Size = new System.Drawing.Size(107, 23);
            this.dpPrintMonth.TabIndex = 34;
            this.dpPrintMonth.ValueChanged += new System.EventHandler(this.dpPrintMonth_ValueChanged);
            // 
            // radPrnPeriod
            // 
            this.radPrnPeriod.AutoSize = true;
            this.radPrnPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radPrnPeriod.Location = new System.Drawing.Point(326, 29);
            this.radPrnPeriod.Name = "radPrnPeriod";
            this.radPrnPeriod.Size = new System.Drawing.Size(67, 21);
            this.radPrnPeriod.TabIndex = 33;
            this.radPrnPeriod.Text = "Period";
            this.radPrnPeriod.UseVisualStyleBackColor = true;
            // 
            // radPrnMonth
            // 
            this.radPrnMonth.AutoSize = true;
            this.radPrnMonth.Checked = true;
            this.radPrnMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radPrnMonth.Location = new System.Drawing.Point(125, 29);
            this.radPrnMonth.Name = "radPrnMonth";
            this.radPrnMonth.Size = new System.Drawing.Size(75, 21);
            this.radPrnMonth.TabIndex = 32;
            this.radPrnMonth.TabStop = true;
            this.radPrnMonth.Text = "Monthly";
            this.radPrnMonth.UseVisualStyleBackColor = true;
            // 
            // radPrnAll
            // 
            this.radPrnAll.AutoSize = true;
            this.radPrnAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radPrnAll.Location = new System.Drawing.Point(26, 29);
            this.radPrnAll.Name = "radPrnAll";
            this.radPrnAll.Size = new System.Drawing.Size(93, 21);
            this.radPrnAll.TabIndex = 31;
            this.radPrnAll.Text = "All records";
            this.radPrnAll.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Location = new System.Drawing.Point(687, 60);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(180, 31);
            this.btnUpdate.TabIndex = 38;
            this.btnUpdate.Text = "Update Grid";
            this.toolTip1.SetToolTip(this.btnUpdate, "Update receipts from selected criteria");
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // radSeries
            // 
            this.radSeries.AutoSize = true;
            this.radSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSeries.Location = new System.Drawing.Point(665, 29);
            this.radSeries.Name = "radSeries";
            this.radSeries.Size = new System.Drawing.Size(66, 21);
            this.radSeries.TabIndex = 39;
            this.radSeries.Text = "Series";
            this.radSeries.UseVisualStyleBackColor = true;
            // 
            // txtSerieStart
            // 
            this.txtSerieStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerieStart.Location = new System.Drawing.Point(737, 29);
            this.txtSerieStart.Name = "txtSerieStart";
            this.txtSerieStart.Size = new System.Drawing.Size(63, 23);
            this.txtSerieStart.TabIndex = 40;
            this.txtSerieStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerieStart.TextChanged += new System.EventHandler(this.txtSerieStart_TextChanged);
            this.txtSerieStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerieStart_KeyPress);
            // 
            // txtSerieEnd
            // 
            this.txtSerieEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerieEnd.Location = new System.Drawing.Point(806, 29);
            this.txtSerieEnd.Name = "txtSerieEnd";
            this.txtSerieEnd.Size = new System.Drawing.Size(63, 23);
            this.txtSerieEnd.TabIndex = 41;
            this.txtSerieEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerieEnd.TextChanged += new System.EventHandler(this.txtSerieEnd_TextChanged);
            this.txtSerieEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerieEnd_KeyPress);
            // 
            // chkPay
            // 
            this.chkPay.AutoSize = true;
            this.chkPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPay.Location = new System.Drawing.Point(28, 64);
            this.chkPay.Name = "chkPay";
            this.chkPay.Size = new System.Drawing.Size(102, 21);
            this.chkPay.TabIndex = 42;
            this.chkPay.Text = "Pay Method";
            this.chkPay.UseVisualStyleBackColor = true;
            // 
            // cPay
            // 
            this.cPay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPay.FormattingEnabled = true;
            this.cPay.Location = new System.Drawing.Point(136, 64);
            this.cPay.Name = "cPay";
            this.cPay.Size = new System.Drawing.Size(177, 21);
            this.cPay.TabIndex = 43;
            this.cPay.SelectedIndexChanged += new System.EventHandler(this.cPay_SelectedIndexChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(391, 105);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(213, 23);
            this.lblTotal.TabIndex = 44;
            this.lblTotal.Text = "lblTotal";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcel.Location = new System.Drawing.Point(873, 60);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(51, 41);
            this.btnExcel.TabIndex = 56;
            this.toolTip1.SetToolTip(this.btnExcel, "Export grid to excel");
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // chkText
            // 
            this.chkText.AutoSize = true;
            this.chkText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkText.Location = new System.Drawing.Point(326, 64);
            this.chkText.Name = "chkText";
            this.chkText.Size = new System.Drawing.Size(184, 21);
            this.chkText.TabIndex = 57;
            this.chkText.Text = "Description includes text:";
            this.chkText.UseVisualStyleBackColor = true;
            // 
            // txtText
            // 
            this.txtText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtText.Location = new System.Drawing.Point(510, 64);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(149, 23);
            this.txtText.TabIndex = 58;
            this.txtText.Text = "txtText";
            // 
            // btnPrintReceipt
            // 
            this.btnPrintReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintReceipt.Location = new System.Drawing.Point(632, 105);
            this.btnPrintReceipt.Name = "btnPrintReceipt";
            this.btnPrintReceipt.Size = new System.Drawing.Size(237, 23);
            this.btnPrintReceipt.TabIndex = 59;
            this.btnPrintReceipt.Text = "Print Selected Receipt";
            this.toolTip1.SetToolTip(this.btnPrintReceipt, "Print the selected receipt");
            this.btnPrintReceipt.UseVisualStyleBackColor = true;
            this.btnPrintReceipt.Click += new System.EventHandler(this.btnPrintReceipt_Click);
            // 
            // btnCheckSeriesOfReceipts
            // 
            this.btnCheckSeriesOfReceipts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckSeriesOfReceipts.Location = new System.Drawing.Point(873, 29);
            this.btnCheckSeriesOfReceipts.Name = "btnCheckSeriesOfReceipts";
            this.btnCheckSeriesOfReceipts.Size = new System.Drawing.Size(51, 23);
            this.btnCheckSeriesOfReceipts.TabIndex = 60;
            this.btnCheckSeriesOfReceipts.Text = "Check";
            this.toolTip1.SetToolTip(this.btnCheckSeriesOfReceipts, "List receipts not in the series");
            this.btnCheckSeriesOfReceipts.UseVisualStyleBackColor = true;
            this.btnCheckSeriesOfReceipts.Click += new System.EventHandler(this.btnCheckSeriesOfReceipts_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(873, 105);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(51, 23);
            this.btnPrint.TabIndex = 62;
            this.toolTip1.SetToolTip(this.btnPrint, "Print the receipt series");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(212, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "Total value of listed receipts:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radSortDate);
            this.groupBox1.Controls.Add(this.radSortRNo);
            this.groupBox1.Location = new System.Drawing.Point(28, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(132, 36);
            this.groupBox1.TabIndex = 63;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sorting";
            // 
            // radSortDate
            // 
            this.radSortDate.AutoSize = true;
            this.radSortDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSortDate.Location = new System.Drawing.Point(66, 13);
            this.radSortDate.Name = "radSortDate";
            this.radSortDate.Size = new System.Drawing.Size(56, 21);
            this.radSortDate.TabIndex = 33;
            this.radSortDate.Text = "Date";
            this.radSortDate.UseVisualStyleBackColor = true;
            // 
            // radSortRNo
            // 
            this.radSortRNo.AutoSize = true;
            this.radSortRNo.Checked = true;
            this.radSortRNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSortRNo.Location = new System.Drawing.Point(6, 13);
            this.radSortRNo.Name = "radSortRNo";
            this.radSortRNo.Size = new System.Drawing.Size(54, 21);
            this.radSortRNo.TabIndex = 32;
            this.radSortRNo.TabStop = true;
            this.radSortRNo.Text = "RNo";
            this.radSortRNo.UseVisualStyleBackColor = true;
            // 
            // frmReceipts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 473);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCheckSeriesOfReceipts);
            this.Controls.Add(this.btnPrintReceipt);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.chkText);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.cPay);
            this.Controls.Add(this.chkPay);
            this.Controls.Add(this.txtSerieEnd);
            this.Controls.Add(this.txtSerieStart);
            this.Controls.Add(this.radSeries);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.dpPrintPeriodEnd);
            this.Controls.Add(this.dpPrintPeriodStart);
            this.Controls.Add(this.dpPrintMonth);
            this.Controls.Add(this.radPrnPeriod);
            this.Controls.Add(this.radPrnMonth);
            this.Controls.Add(this.radPrnAll);
            this.Controls.Add(this.gReceipts);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReceipts";
            this.Text = "Receipts In The System";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReceipts_FormClosing);
            this.Load += new System.EventHandler(this.frmReceipts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gReceipts)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView gReceipts;
        private System.Windows.Forms.DateTimePicker dpPrintPeriodEnd;
        private System.Windows.Forms.DateTimePicker dpPrintPeriodStart;
        private System.Windows.Forms.DateTimePicker dpPrintMonth;
        private System.Windows.Forms.RadioButton radPrnPeriod;
        private System.Windows.Forms.RadioButton radPrnMonth;
        private System.Windows.Forms.RadioButton radPrnAll;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.RadioButton radSeries;
        private System.Windows.Forms.TextBox txtSerieStart;
        private System.Windows.Forms.TextBox txtSerieEnd;
        private System.Windows.Forms.CheckBox chkPay;
        private System.Windows.Forms.ComboBox cPay;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.CheckBox chkText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Button btnPrintReceipt;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCheckSeriesOfReceipts;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radSortDate;
        private System.Windows.Forms.RadioButton radSortRNo;
    }
}
