using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The reminders (Reminders table).
    /// The form's job is not written yet.
    /// </summary>
    public partial class frmReminders : Form
    {
    }
}
