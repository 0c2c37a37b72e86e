using System;
using System.IO;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Edits one of the ECD scale templates (1, 2 or 3; frmECD's Edit Template items): the scale
    /// and the nine E and nine A scale texts, kept in 19 jLocal entries from (template - 1) * 19 + 150
    /// in the order frmECD.loadScales reads them. Save writes them to the local settings file.
    /// </summary>
    public partial class frmScaleTemplate : Form
    {
        int sTemplate;
        TextBox[] txt = new TextBox[19];
        Button btnSave = new Button();
        Button btnCancel = new Button();

        public frmScaleTemplate(int lTemplate)
        {
            sTemplate = lTemplate;
            Text = "Scale Template " + lTemplate;
            ClientSize = new System.Drawing.Size(780, 320);
            StartPosition = FormStartPosition.CenterParent;
            for (int i = 0; i < 19; i++)
            {
                txt[i] = new TextBox();
                txt[i].Name = "txt" + i;
                if (i == 0) txt[i].SetBounds(8, 8, 40, 20);
                else txt[i].SetBounds(i < 10 ? 8 : 390, 8 + 26 * (i < 10 ? i : i - 9), 370, 20);
                txt[i].Text = MainForm.jLocal[(sTemplate - 1) * 19 + 150 + i];
                Controls.Add(txt[i]);
            }
            btnSave.Text = "Save";
            btnSave.SetBounds(8, 280, 85, 25);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(99, 280, 85, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 19; i++)
                MainForm.jLocal[(sTemplate - 1) * 19 + 150 + i] = txt[i].Text;
            File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);
            DialogResult = DialogResult.OK;
        }
    }
}
