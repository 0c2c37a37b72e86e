namespace WelleTia
{
    partial class frmStock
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gStock = new System.Windows.Forms.DataGridView();
            this.btnSaveStock = new System.Windows.Forms.Button();
            this.gLines = new System.Windows.Forms.DataGridView();
            this.cSupplier = new System.Windows.Forms.ComboBox();
            this.btnAddSupplier = new System.Windows.Forms.Button();
            this.txtInvoice = new System.Windows.Forms.TextBox();
            this.btnReceive = new System.Windows.Forms.Button();
            this.txtFID = new System.Windows.Forms.TextBox();
            this.btnOrder = new System.Windows.Forms.Button();
            this.gOrders = new System.Windows.Forms.DataGridView();
            this.btnCollect = new System.Windows.Forms.Button();
            this.btnCreditNote = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // gStock
            // 
            this.gStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gStock.Location = new System.Drawing.Point(12, 12);
            this.gStock.Name = "gStock";
            this.gStock.Size = new System.Drawing.Size(660, 250);
            this.gStock.TabIndex = 0;
            // 
            // btnSaveStock
            // 
            this.btnSaveStock.Location = new System.Drawing.Point(552, 268);
            this.btnSaveStock.Name = "btnSaveStock";
            this.btnSaveStock.Size = new System.Drawing.Size(120, 28);
            this.btnSaveStock.TabIndex = 1;
            this.btnSaveStock.Text = "Save items";
            this.btnSaveStock.Click += new System.EventHandler(this.btnSaveStock_Click);
            // 
            // gLines
            // 
            this.gLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gLines.Location = new System.Drawing.Point(12, 305);
            this.gLines.Name = "gLines";
            this.gLines.Size = new System.Drawing.Size(250, 180);
            this.gLines.TabIndex = 2;
            // 
            // cSupplier
            // 
            this.cSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSupplier.Location = new System.Drawing.Point(272, 305);
            this.cSupplier.Name = "cSupplier";
            this.cSupplier.Size = new System.Drawing.Size(180, 21);
            this.cSupplier.TabIndex = 3;
            // 
            // btnAddSupplier
            // 
            this.btnAddSupplier.Location = new System.Drawing.Point(462, 303);
            this.btnAddSupplier.Name = "btnAddSupplier";
            this.btnAddSupplier.Size = new System.Drawing.Size(90, 25);
            this.btnAddSupplier.TabIndex = 4;
            this.btnAddSupplier.Text = "New supplier";
            this.btnAddSupplier.Click += new System.EventHandler(this.btnAddSupplier_Click);
            // 
            // txtInvoice
            // 
            this.txtInvoice.Location = new System.Drawing.Point(272, 335);
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.Size = new System.Drawing.Size(180, 20);
            this.txtInvoice.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtInvoice, "Supplier invoice number");
            // 
            // btnReceive
            // 
            this.btnReceive.Location = new System.Drawing.Point(462, 332);
            this.btnReceive.Name = "btnReceive";
            this.btnReceive.Size = new System.Drawing.Size(90, 25);
            this.btnReceive.TabIndex = 6;
            this.btnReceive.Text = "Receive";
            this.btnReceive.Click += new System.EventHandler(this.btnReceive_Click);
            // 
            // txtFID
            // 
            this.txtFID.Location = new System.Drawing.Point(272, 375);
            this.txtFID.Name = "txtFID";
            this.txtFID.Size = new System.Drawing.Size(180, 20);
            this.txtFID.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtFID, "Account number of the family that orders");
            // 
            // btnOrder
            // 
            this.btnOrder.Location = new System.Drawing.Point(462, 372);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(90, 25);
            this.btnOrder.TabIndex = 8;
            this.btnOrder.Text = "Order";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // gOrders
            // 
            this.gOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gOrders.AllowUserToAddRows = false;
            this.gOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gOrders.Location = new System.Drawing.Point(12, 495);
            this.gOrders.Name = "gOrders";
            this.gOrders.Size = new System.Drawing.Size(540, 180);
            this.gOrders.TabIndex = 9;
            // 
            // btnCollect
            // 
            this.btnCollect.Location = new System.Drawing.Point(562, 495);
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.Size = new System.Drawing.Size(110, 28);
            this.btnCollect.TabIndex = 10;
            this.btnCollect.Text = "Collected";
            this.btnCollect.Click += new System.EventHandler(this.btnCollect_Click);
            // 
            // btnCreditNote
            // 
            this.btnCreditNote.Location = new System.Drawing.Point(562, 530);
            this.btnCreditNote.Name = "btnCreditNote";
            this.btnCreditNote.Size = new System.Drawing.Size(110, 28);
            this.btnCreditNote.TabIndex = 11;
            this.btnCreditNote.Text = "Credit note";
            this.btnCreditNote.Click += new System.EventHandler(this.btnCreditNote_Click);
            // 
            // frmStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 687);
            this.Controls.Add(this.gStock);
            this.Controls.Add(this.btnSaveStock);
            this.Controls.Add(this.gLines);
            this.Controls.Add(this.cSupplier);
            this.Controls.Add(this.btnAddSupplier);
            this.Controls.Add(this.txtInvoice);
            this.Controls.Add(this.btnReceive);
            this.Controls.Add(this.txtFID);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.gOrders);
            this.Controls.Add(this.btnCollect);
            this.Controls.Add(this.btnCreditNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock System";
            ((System.ComponentModel.ISupportInitialize)(this.gStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gOrders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView gStock;
        private System.Windows.Forms.Button btnSaveStock;
        private System.Windows.Forms.DataGridView gLines;
        private System.Windows.Forms.ComboBox cSupplier;
        private System.Windows.Forms.Button btnAddSupplier;
        private System.Windows.Forms.TextBox txtInvoice;
        private System.Windows.Forms.Button btnReceive;
        private System.Windows.Forms.TextBox txtFID;
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.DataGridView gOrders;
        private System.Windows.Forms.Button btnCollect;
        private System.Windows.Forms.Button btnCreditNote;
    }
}
