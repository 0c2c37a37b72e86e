/*
 * Drives the main window's financial and stock forms end to end on top of the Behind base. The
 * constructor writes two report definition files into the test folder, creates the main window and
 * seeds two families, two categories and one due payment item dated today. A test either calls a
 * menu handler by name through Run and then finds the form it left open with Opened, or first
 * registers a callback in drive, keyed by form type, so that a modal form is worked while it is
 * shown. Outcomes are checked by reading tables back through Rows, by the report listings and by
 * the last entry in shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // The financial export, quick upload and special reports, and the stock system (created by
    // the main window's own "Create Stock System"), each opened from its menu item against a
    // database made from the schema (Behind).
    public class StockTests : Behind
    {
        /// <summary>
        /// The main window that every test drives. Its handlers are invoked by name, so it must
        /// exist before any Run call.
        /// </summary>
        readonly MainForm main;

        public StockTests()
        {
            // PickList.rpt serves the special report test and Inventory.rpt the inventory print.
            // Each file's text is a table expression, and PickList's expression joins payment
            // items to their families.
            File.WriteAllText(Path.Combine(dir, "PickList.rpt"), "PItems inner join Families on Families.ID = PItems.FID");
            File.WriteAllText(Path.Combine(dir, "Inventory.rpt"), "Stock");
            main = Main();
            MainForm.jCurrentDir = dir + "/";
            Exec("Insert into Families (ID, FName, RP1, RP1_Cell, fAdmin) values (1, 'Lee', 'Mum', '0821234567', 0), (2, 'Ngu', 'Dad', '', 0)");
            Exec("Insert into Categories (Cat) values ('Fees'), ('Trips')");
            // This single due item, dated today, is what the export writes and what the special
            // report's period filter admits. Its comment contains a comma, which tests the CSV
            // quoting.
            Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) values (1, ?, 150, 'Due', 0, 'Fees, March', 0, 'Fees')", DateTime.Today);
        }

        /// <summary>
        /// Invokes a MainForm event handler by name through Handle, as if its menu item or button
        /// had been clicked.
        /// </summary>
        void Run(string handler)
        {
            Handle(main, handler);
        }

        /// <summary>
        /// Finds the one open form of type T that a non-modal handler left open. Single throws if
        /// none or several are open, so a stale form left from an earlier step also fails the test.
        /// </summary>
        static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        // The rows of "Select a, b from ...", each as "a:b", joined by "|".
        static string Rows(string sql)
        {
            // The column list is the text between the seven characters of "Select " and " from ".
            // For example, "Select FID, Amount from PItems" yields FID and Amount. The list must
            // therefore be plain column names that the reader can index by name.
            string[] cols = sql.Substring(7, sql.IndexOf(" from ") - 7).Split(',').Select(c => c.Trim()).ToArray();
            var rows = new List<string>();
            using (var r = DB.DBView(sql))
                while (r.Read()) rows.Add(string.Join(":", cols.Select(c => Gen.CN(r[c]))));
            return string.Join("|", rows);
        }

        /// <summary>
        /// Adds one row of cell values in the grid's column order; the grid's own column layout
        /// decides what each position means.
        /// </summary>
        static void Fill(DataGridView g, params object[] row)
        {
            g.Rows.Add(row);
        }

        [Fact]
        public void Export_writes_the_financials_and_import_adds_them_back()
        {
            // The export form is modal, so its work is queued in drive before the handler runs. It
            // exports and then imports the same file, which is why PItems ends with the seeded row
            // twice.
            drive[typeof(frmExport)] = f =>
            {
                Get<TextBox>(f, "txtFile").Text = "c:/galvolio/temp/fin.csv";
                Click(f, "btnExport");
                Click(f, "btnImport");
            };
            Run("mnuExportFinData_Click");
            string[] lines = File.ReadAllLines(Path.Combine(dir, "c:/galvolio/temp/fin.csv"));
            // Text fields are quoted while numbers and booleans are not, so the comment with a
            // comma stays one field.
            Assert.Equal(new[] { "FID,PDate,Amount,Method,RNo,Comment,Paid,Cat", "1," + DateTime.Today.ToString("yyyy-MM-dd") + ",150,\"Due\",0,\"Fees, March\",False,\"Fees\"" }, lines);
            Assert.Equal("1:150:Fees, March:Fees|1:150:Fees, March:Fees", Rows("Select FID, Amount, Comment, Cat from PItems"));
            Assert.StartsWith("SUCCESS:", shown.Last());
        }

        [Fact]
        public void Quick_upload_writes_one_due_item_per_account()
        {
            // The quick upload form stays open without blocking, so it is found afterwards and
            // driven directly.
            Run("quickFinancialsUploadToolStripMenuItem_Click");
            frmQuickLoad f = Opened<frmQuickLoad>();
            Get<ComboBox>(f, "cCat").Text = "Trips";
            Get<TextBox>(f, "txtComment").Text = "Zoo trip";
            DataGridView g = Get<DataGridView>(f, "gLoad");
            // Each row gives an account, an empty second cell and an amount. The second row's
            // 45.50 comes back as 45.5.
            Fill(g, "1", "", "45");
            Fill(g, "2", "", "45.50");
            Click(f, "btnUpload");
            Assert.Equal("1:45:Due:Zoo trip:Trips|2:45.5:Due:Zoo trip:Trips", Rows("Select FID, Amount, Method, Comment, Cat from PItems where Cat = 'Trips'"));
            // A successful upload clears the grid, leaving only the new-row placeholder.
            Assert.Equal(0, g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        [Fact]
        public void Special_report_lists_a_category_in_the_period()
        {
            Run("specialFinancialReportsToolStripMenuItem_Click");
            frmSpecialReports f = Opened<frmSpecialReports>();
            // Index 0 picks Fees, the first category. The preview must title and filter the report
            // by it, and by a period that starts on the first of the current month.
            Get<ComboBox>(f, "cCat").SelectedIndex = 0;
            Click(f, "btnPreview");
            Assert.Contains("Report: PickList.rpt", listings.Single());
            Assert.Contains("  rTitle = Fees items", listings[0]);
            Assert.Contains("Selection: {PItems.Cat} = 'Fees' and ({PItems.PDate} >= DateTime(" + DateTime.Today.ToString("yyyy,MM,") + "01))", listings[0]);
        }

        // The stock tables made by the main window; the stock form: an item, a supplier, stock
        // received, an order (one line short: a back order), its collection and a credit note
        // repriced at the item's last retail amount.
        [Fact]
        public void Stock_system_receives_orders_collects_and_credits()
        {
            MainForm.j_dr = DB.DBView("Select 1");
            Run("btnCreateStockSystem_Click");
            Assert.StartsWith("SUCCESS:", shown.Last());
            Run("stockSystemToolStripMenuItem_Click");
            frmStock f = Opened<frmStock>();
            // Two items are added. Their 100 and 20 are the retail prices that an order later
            // charges per unit.
            Fill(Get<DataGridView>(f, "gStock"), "", "P1", "Jersey", "", "80", "100", "Uniform", "");
            Fill(Get<DataGridView>(f, "gStock"), "", "P2", "Cap", "", "10", "20", "Uniform", "");
            Click(f, "btnSaveStock");
            // The supplier name is queued as the answer to the prompt that btnAddSupplier raises.
            answers.Enqueue("Acme");
            Click(f, "btnAddSupplier");
            Get<ComboBox>(f, "cSupplier").SelectedIndex = 0;
            Get<TextBox>(f, "txtInvoice").Text = "INV1";
            // Receiving five of P1 against the invoice raises its stock to 5 and writes the single
            // M_IN row.
            Fill(Get<DataGridView>(f, "gLines"), "P1", "5");
            Click(f, "btnReceive");
            // The order asks for 2 P1, 1 P2 and 4 more P1. The first P1 line is filled, taking
            // stock from 5 to 3, and charges 2 × 100 = 200. P2 has no stock and the second P1 line
            // exceeds the 3 left, so both become back orders in full.
            Fill(Get<DataGridView>(f, "gLines"), "P1", "2");
            Fill(Get<DataGridView>(f, "gLines"), "P2", "1");
            Fill(Get<DataGridView>(f, "gLines"), "P1", "4");
            Get<TextBox>(f, "txtFID").Text = "1";
            Click(f, "btnOrder");
            Click(f, "btnCollect");
            // Raising P1's retail to 90 after the sale is what the credit note's repricing picks
            // up, so the credit comes out at -90 rather than -100.
            Exec("Update Stock set Retail = 90 where PNUM = 'P1'");
            drive[typeof(frmStockCreditNote)] = c =>
            {
                Call(c, "txtOID_KeyPress", c, new KeyPressEventArgs((char)13));
                Click(c, "updateItemsWithLastRetailAmountToolStripMenuItem");
                DataGridView g = Get<DataGridView>(c, "gItems");
                g[5, 0].Value = "1";
                Get<TextBox>(c, "txtReason").Text = "Too small";
                // A second lookup with another order number is made before submitting, yet the CN
                // row still records order 1.
                Get<TextBox>(c, "txtOID").Text = "9";
                Call(c, "txtOID_KeyPress", c, new KeyPressEventArgs((char)13));
                Click(c, "btnSubmit");
            };
            Culture("en-ZA");
            Click(f, "btnCreditNote");
            // A zero-priced item ordered by the second family gives an order with a total of 0
            // that is not collected, and a payment item of 0.
            Exec("Insert into Stock (PNUM, sDesc, Stock, Cost, Retail, sCat) values ('P3', 'Diary (free)', 10, 0, 0, 'Uniform')");
            Fill(Get<DataGridView>(f, "gLines"), "P3", "1");
            Get<TextBox>(f, "txtFID").Text = "2";
            Click(f, "btnOrder");
            // P1 ends at 4 because the credited unit goes back into stock (3 + 1).
            Assert.Equal("P1:4|P2:0|P3:9", Rows("Select PNUM, Stock from Stock order by PNUM"));
            Assert.Equal("INV1:P1:5:1", Rows("Select Invoice, PNUM, QTY, SID from M_IN"));
            Assert.Equal("1:Lee:200:True|2:Ngu:0:False", Rows("Select FID, Family, oTotal, Collected from Orders"));
            Assert.Equal("1:P2:1:Lee:0821234567|1:P1:4:Lee:0821234567", Rows("Select FID, PNUM, QTY, Family, Cell from BackOrders"));
            // The credit note appears in M_OUT as order -1, with quantity -1 at the repriced 90.
            Assert.Equal("1:P1:2:100|-1:P1:-1:90|2:P3:1:0", Rows("Select OID, PNUM, QTY, Retail from M_OUT order by ID"));
            Assert.Equal("1:1:1:Too small", Rows("Select ID, OID, FID, cnReason from CN"));
            // The Store payment items are the first order's charge, the credit note and the free
            // order, numbered from 001.
            Assert.Equal("200:Due:Store order 001|-90:CN:Credit Note 001 for order: 1 (Too small)|0:Due:Store order 002", Rows("Select Amount, Method, Comment from PItems where Cat = 'Store' order by ID"));
            Assert.StartsWith("SUCCESS:", shown.Last());
        }

        [Fact]
        public void Inventory_takes_stock_and_prints_the_list()
        {
            MainForm.j_dr = DB.DBView("Select 1");
            Run("btnCreateStockSystem_Click");
            Exec("Insert into Stock (PNUM, sDesc, Stock, Cost, Retail, sCat) values ('P1', 'Jersey', 5, 80, 100, 'Uniform')");
            drive[typeof(frmInventory)] = f =>
            {
                // Counting 3 against a stock of 5 updates the stock and records a stock-take
                // movement of -2 in M_IN.
                Get<DataGridView>(f, "gInv")[4, 0].Value = "3";
                Click(f, "btnUpdate");
                Click(f, "btnPrint");
            };
            Run("inventoryToolStripMenuItem_Click");
            Assert.Equal("P1:3", Rows("Select PNUM, Stock from Stock"));
            Assert.Equal("STOCK TAKE:P1:-2", Rows("Select Invoice, PNUM, QTY from M_IN"));
            Assert.Contains("  rTitle = Sunny School Inventory List", listings.Single());
            Assert.Contains("Rows: 1" + Environment.NewLine, listings[0]);
        }
    }
}
