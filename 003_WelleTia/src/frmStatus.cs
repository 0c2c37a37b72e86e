using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// A small window that shows what is in progress (the daily backup, reading SMS credits); the
    /// caller shows it before the work and closes it after.
    /// </summary>
    public partial class frmStatus : Form
    {
        public frmStatus(string lMessage)
        {
            InitializeComponent();
            lblStatus.Text = lMessage;
        }

        // The caller works on right after Show(), before any paint message is handled, so the
        // window paints itself as soon as it is visible.
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value) Refresh();
        }
    }
}
