namespace WelleTia
{
    partial class frmStockCreditNote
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockCreditNote));
            this.rowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateItemsWithLastRetailAmountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateItemsWithStockItemMarkupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateItemsWithSupplierMarkupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblClient = new System.Windows.Forms.Label();
            this.txtOID = new System.Windows.Forms.TextBox();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dpDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtReason = new System.Windows.Forms.TextBox();
            this.gItems = new System.Windows.Forms.DataGridView();
            this.lblPreviousCreditNote = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFID = new System.Windows.Forms.Label();
            this.lblOID = new System.Windows.Forms.Label();
            this.lblRno = new System.Windows.Forms.Label();
            this.lblCat = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gItems)).BeginInit();
            this.SuspendLayout();
            // 
            // rowsToolStripMenuItem
            // 
            this.rowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeRowToolStripMenuItem});
            this.rowsToolStripMenuItem.Name = "rowsToolStripMenuItem";
            this.rowsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.rowsToolStripMenuItem.Text = "Rows";
            // 
            // removeRowToolStripMenuItem
            // 
            this.removeRowToolStripMenuItem.Name = "removeRowToolStripMenuItem";
            this.removeRowToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.removeRowToolStripMenuItem.Text = "Remove row";
            this.removeRowToolStripMenuItem.Click += new System.EventHandler(this.removeRowToolStripMenuItem_Click);
            // 
            // updateItemsWithLastRetailAmountToolStripMenuItem
            // 
            this.updateItemsWithLastRetailAmountToolStripMenuItem.Name = "updateItemsWithLastRetailAmountToolStripMenuItem";
            this.updateItemsWithLastRetailAmountToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.updateItemsWithLastRetailAmountToolStripMenuItem.Text = "Update items with last Retail amount";
            this.updateItemsWithLastRetailAmountToolStripMenuItem.Click += new System.EventHandler(this.updateItemsWithLastRetailAmountToolStripMenuItem_Click);
            // 
            // updateItemsWithStockItemMarkupToolStripMenuItem
            // 
            this.updateItemsWithStockItemMarkupToolStripMenuItem.Name = "updateItemsWithStockItemMarkupToolStripMenuItem";
            this.updateItemsWithStockItemMarkupToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.updateItemsWithStockItemMarkupToolStripMenuItem.Text = "Update items with Stock Item Markup";
            this.updateItemsWithStockItemMarkupToolStripMenuItem.Click += new System.EventHandler(this.updateItemsWithStockItemMarkupToolStripMenuItem_Click);
            // 
            // updateItemsWithSupplierMarkupToolStripMenuItem
            // 
            this.updateItemsWithSupplierMarkupToolStripMenuItem.Name = "updateItemsWithSupplierMarkupToolStripMenuItem";
            this.updateItemsWithSupplierMarkupToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.updateItemsWithSupplierMarkupToolStripMenuItem.Text = "Update items with Supplier Markup";
            this.updateItemsWithSupplierMarkupToolStripMenuItem.Click += new System.EventHandler(this.updateItemsWithSupplierMarkupToolStripMenuItem_Click);
            // 
            // markupToolStripMenuItem
            // 
            this.markupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateItemsWithSupplierMarkupToolStripMenuItem,
            this.updateItemsWithStockItemMarkupToolStripMenuItem,
            this.updateItemsWithLastRetailAmountToolStripMenuItem});
            this.markupToolStripMenuItem.Name = "markupToolStripMenuItem";
            this.markupToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.markupToolStripMenuItem.Text = "Markup";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // lblClient
            // 
            this.lblClient.BackColor = System.Drawing.Color.White;
            this.lblClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClient.Location = new System.Drawing.Point(133, 91);
            this.lblClient.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(653, 80);
            this.lblClient.TabIndex = 38;
            this.lblClient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblClient, "Markup for the selected Supplier in %");
            // 
            // txtOID
            // 
            this.txtOID.Location = new System.Drawing.Point(133, 54);
            this.txtOID.Margin = new System.Windows.Forms.Padding(5);
            this.txtOID.MaxLength = 15;
            this.txtOID.Name = "txtOID";
            this.txtOID.Size = new System.Drawing.Size(76, 23);
            this.txtOID.TabIndex = 36;
            this.toolTip1.SetToolTip(this.txtOID, "Supplier invoice number");
            this.txtOID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOID_KeyPress);
            this.txtOID.Leave += new System.EventHandler(this.txtOID_Leave);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 123);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 17);
            this.label4.TabIndex = 37;
            this.label4.Text = "Client:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 55);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 17);
            this.label3.TabIndex = 35;
            this.label3.Text = "Order number:";
            // 
            // dpDate
            // 
            this.dpDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dpDate.Location = new System.Drawing.Point(517, 52);
            this.dpDate.Margin = new System.Windows.Forms.Padding(5);
            this.dpDate.Name = "dpDate";
            this.dpDate.Size = new System.Drawing.Size(151, 23);
            this.dpDate.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(405, 55);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 17);
            this.label2.TabIndex = 33;
            this.label2.Text = "Credit note date:";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.Location = new System.Drawing.Point(796, 42);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(5);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(239, 65);
            this.btnSubmit.TabIndex = 32;
            this.btnSubmit.Text = "Submit Credit Note";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnSubmit, "Accept and update stock system");
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.markupToolStripMenuItem,
            this.rowsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(11, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1052, 24);
            this.menuStrip1.TabIndex = 39;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(133, 187);
            this.txtReason.Margin = new System.Windows.Forms.Padding(5);
            this.txtReason.MaxLength = 15;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(653, 23);
            this.txtReason.TabIndex = 42;
            this.toolTip1.SetToolTip(this.txtReason, "Supplier invoice number");
            // 
            // gItems
            // 
            this.gItems.AllowUserToAddRows = false;
            this.gItems.AllowUserToDeleteRows = false;
            this.gItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gItems.Location = new System.Drawing.Point(17, 220);
            this.gItems.Margin = new System.Windows.Forms.Padding(5);
            this.gItems.MultiSelect = false;
            this.gItems.Name = "gItems";
            this.gItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gItems.Size = new System.Drawing.Size(1017, 236);
            this.gItems.TabIndex = 27;
            // 
            // lblPreviousCreditNote
            // 
            this.lblPreviousCreditNote.AutoSize = true;
            this.lblPreviousCreditNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreviousCreditNote.ForeColor = System.Drawing.Color.Red;
            this.lblPreviousCreditNote.Location = new System.Drawing.Point(219, 55);
            this.lblPreviousCreditNote.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPreviousCreditNote.Name = "lblPreviousCreditNote";
            this.lblPreviousCreditNote.Size = new System.Drawing.Size(38, 13);
            this.lblPreviousCreditNote.TabIndex = 40;
            this.lblPreviousCreditNote.Text = "Date:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 193);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 17);
            this.label1.TabIndex = 41;
            this.label1.Text = "Reason:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // lblFID
            // 
            this.lblFID.AutoSize = true;
            this.lblFID.Location = new System.Drawing.Point(825, 190);
            this.lblFID.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblFID.Name = "lblFID";
            this.lblFID.Size = new System.Drawing.Size(43, 17);
            this.lblFID.TabIndex = 43;
            this.lblFID.Text = "lblFID";
            // 
            // lblOID
            // 
            this.lblOID.AutoSize = true;
            this.lblOID.Location = new System.Drawing.Point(878, 190);
            this.lblOID.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOID.Name = "lblOID";
            this.lblOID.Size = new System.Drawing.Size(46, 17);
            this.lblOID.TabIndex = 44;
            this.lblOID.Text = "lblOID";
            // 
            // lblRno
            // 
            this.lblRno.AutoSize = true;
            this.lblRno.Location = new System.Drawing.Point(930, 190);
            this.lblRno.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblRno.Name = "lblRno";
            this.lblRno.Size = new System.Drawing.Size(48, 17);
            this.lblRno.TabIndex = 45;
            this.lblRno.Text = "lblRno";
            // 
            // lblCat
            // 
            this.lblCat.AutoSize = true;
            this.lblCat.Location = new System.Drawing.Point(988, 190);
            this.lblCat.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblCat.Name = "lblCat";
            this.lblCat.Size = new System.Drawing.Size(43, 17);
            this.lblCat.TabIndex = 46;
            this.lblCat.Text = "lblCat";
            // 
            // frmStockCreditNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 472);
            this.Controls.Add(this.lblCat);
            this.Controls.Add(this.lblRno);
            this.Controls.Add(this.lblOID);
            this.Controls.Add(this.lblFID);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPreviousCreditNote);
            this.Controls.Add(this.lblClient);
            this.Controls.Add(this.txtOID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dpDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gItems);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmStockCreditNote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Credit Note";
            this.Activated += new System.EventHandler(this.frmStockCreditNote_Activated);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
