using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Help > About: the program's name and version and the school it is set up for.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1(string lSchool)
        {
            InitializeComponent();
            Text = "About " + Application.ProductName;
            lblAbout.Text = Application.ProductName + System.Environment.NewLine
                + "Version " + Application.ProductVersion + System.Environment.NewLine
                + System.Environment.NewLine + lSchool;
        }
    }
}
