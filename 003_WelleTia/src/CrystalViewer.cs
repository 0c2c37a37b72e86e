using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Shows a report file: its record selection formula, the database, the window title and up to
    /// two report parameters (name, value). Keeps what it is handed; the viewer is not written yet.
    /// </summary>
    public partial class CrystalViewer : Form
    {
        string sReport;
        string sSelection;
        string sMainDB;
        string sTitle;
        string sParName1;
        string sParValue1;
        string sParName2;
        string sParValue2;

        public CrystalViewer(string lReport, string lSelection, string lMainDB, string lTitle,
            string lParName1 = "", string lParValue1 = "", string lParName2 = "", string lParValue2 = "")
        {
            sReport = lReport;
            sSelection = lSelection;
            sMainDB = lMainDB;
            sTitle = lTitle;
            sParName1 = lParName1;
            sParValue1 = lParValue1;
            sParName2 = lParName2;
            sParValue2 = lParValue2;
        }
    }
}
