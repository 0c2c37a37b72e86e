using System;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Asks for one line of text (MainForm.jInput): the prompt, a text box filled with the default,
    /// OK and Cancel.
    /// </summary>
    public partial class InputBox : Form
    {
        public InputBox(string lPrompt, string lCaption, string lDefault)
        {
            InitializeComponent();
            lblPrompt.Text = lPrompt;
            Text = lCaption;
            txtInput.Text = lDefault;
        }

        public string InputText
        {
            get { return txtInput.Text; }
        }
    }
}
