using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // The financial export, quick upload and special reports, and the stock system (created by
    // the main window's own "Create Stock System"), each opened from its menu item against a
    // database made from the schema. A timer answers every modal form: a report viewer's listing
    // is kept in `listings`, an InputBox gets the next of `answers`, a form with an entry in
    // `drive` is driven by it, any other dialog (message box) gets Yes and its text is kept in
    // `shown`.
    public class StockTests : IDisposable
    {
        readonly string dir;
        readonly MainForm main;
        readonly List<string> listings = new List<string>();
        readonly List<string> shown = new List<string>();
        readonly Queue<string> answers = new Queue<string>();
        readonly Dictionary<Type, Action<Form>> drive = new Dictionary<Type, Action<Form>>();
        readonly HashSet<Form> busy = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };

        public StockTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "stock_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            File.WriteAllText(Path.Combine(dir, "PickList.rpt"), "PItems inner join Families on Families.ID = PItems.FID");
            File.WriteAllText(Path.Combine(dir, "Inventory.rpt"), "Stock");
            string db = Path.Combine(dir, "WelleTia.accdb");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelleTia.accdb"), db);
            timer.Tick += Answer;
            timer.Start();
            main = new MainForm();
            Assert.True(DB.DBConn(db));
            MainForm.jLocal = Enumerable.Repeat("0", 400).ToArray();
            MainForm.secLevel = 4;
            MainForm.xUser = "admin";
            MainForm.copyDB = false;
            MainForm.jMainDir = MainForm.jCurrentDir = dir + "/";
            MainForm.jMainDB = db;
            MainForm.sDateFormat = "dd/MM/yyyy";
            MainForm.xSchoolName = "Sunny School";
            Exec("Insert into Families (ID, FName, RP1, RP1_Cell, fAdmin) values (1, 'Lee', 'Mum', '0821234567', 0), (2, 'Ngu', 'Dad', '', 0)");
            Exec("Insert into Categories (Cat) values ('Fees'), ('Trips')");
            Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) values (1, ?, 150, 'Due', 0, 'Fees, March', 0, 'Fees')", DateTime.Today);
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Close(); f.Dispose(); }
            timer.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(dir, true);
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!d.Visible || !d.Modal || busy.Contains(d)) continue;
                Control v = d.Controls.Find("crViewer", true).FirstOrDefault();
                Action<Form> a;
                if (v != null) { listings.Add(v.Text); d.Close(); }
                else if (d is InputBox) { d.Controls.Find("txtInput", true)[0].Text = answers.Dequeue(); d.DialogResult = DialogResult.OK; }
                else if (drive.TryGetValue(d.GetType(), out a))
                {
                    busy.Add(d);
                    drive.Remove(d.GetType());
                    // Run after this tick, so that the timer answers the dialogs the form opens.
                    d.BeginInvoke((Action)(() =>
                    {
                        try { a(d); }
                        catch (Exception ex) { shown.Add("ERROR: " + ex); }
                        if (!d.IsDisposed) d.Close();
                    }));
                }
                else { shown.Add(d.Text + ": " + string.Join(" ", d.Controls.Cast<Control>().Select(c => c.Text))); d.DialogResult = DialogResult.Yes; }
            }
        }

        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // Raises the control's Click as the user would, so the handler the designer attached runs.
        static void Click(object form, string name)
        {
            object c = Get<object>(form, name);
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        void Run(string handler)
        {
            typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
        }

        static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        static void Exec(string sql, params object[] values)
        {
            Assert.Equal("", DB.DBExec(sql, values));
        }

        // The rows of "Select a, b from ...", each as "a:b", joined by "|".
        static string Rows(string sql)
        {
            string[] cols = sql.Substring(7, sql.IndexOf(" from ") - 7).Split(',').Select(c => c.Trim()).ToArray();
            var rows = new List<string>();
            using (var r = DB.DBView(sql))
                while (r.Read()) rows.Add(string.Join(":", cols.Select(c => Gen.CN(r[c]))));
            return string.Join("|", rows);
        }

        static void Fill(DataGridView g, params object[] row)
        {
            g.Rows.Add(row);
        }

        [Fact]
        public void Export_writes_the_financials_and_import_adds_them_back()
        {
            drive[typeof(frmExport)] = f =>
            {
                Get<TextBox>(f, "txtFile").Text = "c:/galvolio/temp/fin.csv";
                Click(f, "btnExport");
                Click(f, "btnImport");
            };
            Run("mnuExportFinData_Click");
            string[] lines = File.ReadAllLines(Path.Combine(dir, "c:/galvolio/temp/fin.csv"));
            Assert.Equal(new[] { "FID,PDate,Amount,Method,RNo,Comment,Paid,Cat", "1," + DateTime.Today.ToString("yyyy-MM-dd") + ",150,\"Due\",0,\"Fees, March\",False,\"Fees\"" }, lines);
            Assert.Equal("1:150:Fees, March:Fees|1:150:Fees, March:Fees", Rows("Select FID, Amount, Comment, Cat from PItems"));
            Assert.StartsWith("SUCCESS:", shown.Last());
        }

        [Fact]
        public void Quick_upload_writes_one_due_item_per_account()
        {
            Run("quickFinancialsUploadToolStripMenuItem_Click");
            frmQuickLoad f = Opened<frmQuickLoad>();
            Get<ComboBox>(f, "cCat").Text = "Trips";
            Get<TextBox>(f, "txtComment").Text = "Zoo trip";
            DataGridView g = Get<DataGridView>(f, "gLoad");
            Fill(g, "1", "", "45");
            Fill(g, "2", "", "45.50");
            Click(f, "btnUpload");
            Assert.Equal("1:45:Due:Zoo trip:Trips|2:45.5:Due:Zoo trip:Trips", Rows("Select FID, Amount, Method, Comment, Cat from PItems where Cat = 'Trips'"));
            Assert.Equal(0, g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        [Fact]
        public void Special_report_lists_a_category_in_the_period()
        {
            Run("specialFinancialReportsToolStripMenuItem_Click");
            frmSpecialReports f = Opened<frmSpecialReports>();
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
            Fill(Get<DataGridView>(f, "gStock"), "", "P1", "Jersey", "", "80", "100", "Uniform", "");
            Fill(Get<DataGridView>(f, "gStock"), "", "P2", "Cap", "", "10", "20", "Uniform", "");
            Click(f, "btnSaveStock");
            answers.Enqueue("Acme");
            Click(f, "btnAddSupplier");
            Get<ComboBox>(f, "cSupplier").SelectedIndex = 0;
            Get<TextBox>(f, "txtInvoice").Text = "INV1";
            Fill(Get<DataGridView>(f, "gLines"), "P1", "5");
            Click(f, "btnReceive");
            Fill(Get<DataGridView>(f, "gLines"), "P1", "2");
            Fill(Get<DataGridView>(f, "gLines"), "P2", "1");
            Get<TextBox>(f, "txtFID").Text = "1";
            Click(f, "btnOrder");
            Click(f, "btnCollect");
            Exec("Update Stock set Retail = 90 where PNUM = 'P1'");
            drive[typeof(frmStockCreditNote)] = c =>
            {
                c.GetType().GetMethod("txtOID_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { c, new KeyPressEventArgs((char)13) });
                Click(c, "updateItemsWithLastRetailAmountToolStripMenuItem");
                DataGridView g = Get<DataGridView>(c, "gItems");
                g[5, 0].Value = "1";
                Get<TextBox>(c, "txtReason").Text = "Too small";
                Click(c, "btnSubmit");
            };
            Click(f, "btnCreditNote");
            Assert.Equal("P1:4|P2:0", Rows("Select PNUM, Stock from Stock order by PNUM"));
            Assert.Equal("INV1:P1:5:1", Rows("Select Invoice, PNUM, QTY, SID from M_IN"));
            Assert.Equal("1:Lee:200:True", Rows("Select FID, Family, oTotal, Collected from Orders"));
            Assert.Equal("1:P2:1:Lee:0821234567", Rows("Select FID, PNUM, QTY, Family, Cell from BackOrders"));
            Assert.Equal("1:P1:2:100|-1:P1:-1:90", Rows("Select OID, PNUM, QTY, Retail from M_OUT order by ID"));
            Assert.Equal("1:1:1:Too small", Rows("Select ID, OID, FID, cnReason from CN"));
            Assert.Equal("200:Due:Store order 001|-90:CN:Credit Note 001 for order: 1 (Too small)", Rows("Select Amount, Method, Comment from PItems where Cat = 'Store' order by ID"));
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
