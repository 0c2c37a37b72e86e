using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// School > Statement Notes Report: the notes put on the statements (the 'Note' rows, RNo -2,
    /// of frmMonthly's note run), by date, with the number of families each went to.
    /// </summary>
    public partial class frmNotes : Form
    {
        public frmNotes()
        {
            InitializeComponent();
            Gen.setgridStyle(gNotes, MainForm.jLocal[99], MainForm.jLocal[100], 10, 40, "C", 3);
            Gen.setgridAlignments(gNotes, "CLC");
            gNotes.Columns[0].Name = "Date";
            gNotes.Columns[1].Name = "Note";
            gNotes.Columns[2].Name = "Families";
            gNotes.Columns[1].Width = 380;
            OleDbDataReader dr = DB.DBView("Select PDate, Comment, count(*) as jCount from PItems where Method = 'Note' group by PDate, Comment order by PDate desc");
            while (dr.Read())
                gNotes.Rows.Add(Gen.GetDateStr(dr["PDate"].ToString(), MainForm.sDateFormat), dr["Comment"].ToString(), dr["jCount"].ToString());
            dr.Close();
        }
    }
}
