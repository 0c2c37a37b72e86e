/*
 * Lists, previews and deletes messages in a POP3 mailbox through the MailBee Pop3 client, taking
 * the server, login and license key from MainForm.jData. Each toolbar action opens its own
 * connection. LoadMessages downloads every message into gInbox, while btnDeleteMails_Click and
 * tsDelete_Click log in again, remove messages and then clear the grid. Row Tags carry the server
 * message numbers from the last load, so selective deletion depends on LoadMessages having filled
 * the grid first. Column widths are read from MainForm.jLocal entries 83 to 88 in InitGrids and
 * written back to MainForm.jDAT when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ncSystem;
using MailBee;
using MailBee.Pop3Mail;


namespace WelleTia
{
    public partial class frmInbox : Form
    {
        /// <summary>
        /// Pop3 instance that InitializeMailBee creates on demand; the load and delete handlers
        /// build their own local Pop3 objects instead.
        /// </summary>
        private Pop3 mailer = null;
        public frmInbox()
        {
            InitializeComponent();

            InitGrids();
            lblProgress.Text = "";
            lblAction.Text = "INBOX MESSAGES FOR: " + MainForm.jData[12];
        }

        private static bool IsNewMessage(string UID)
        {
            return true;
        }

        private void LoadMessages(string[] args)
        {
            this.Cursor = Cursors.WaitCursor;
            ncSystem.Gen.ClearGrid(gInbox);
            Global.LicenseKey = MainForm.jData[1];

            Pop3 pop3 = new Pop3();

            try
            {
                pop3.Connect(MainForm.jData[11]);
                pop3.Login(MainForm.jData[12], MainForm.jData[13]);

                lblProgress.Text = "Logged in...";
                // DoEvents lets the label repaint while the UI thread is blocked by network calls.
                Application.DoEvents();
            }
            catch (MailBeePop3LoginNegativeResponseException)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Mail Server replied with a negative response at login.", "Mail ERROR");
                return;
            }

            string[] uids = pop3.GetMessageUids();
            // n is the server's message count and drives the loop; POP3 message numbers run from 1
            // to n.
            int n =  pop3.InboxMessageCount;

            lblProgress.Text = lblProgress.Text + " # in box= " + n.ToString();
            Application.DoEvents();
            string str;
            for (int i = 0; i < n; i++)
            {
                // The grid grows by one row per downloaded message, so an exception partway
                // through leaves the rows already filled.
                gInbox.RowCount = i + 1;
                MailBee.Mime.MailMessage msg;

                // POP3 message numbers start at 1 while grid rows start at 0, so row i is filled
                // with message i + 1, and its Tag keeps that number when the grid is sorted.
                msg = pop3.DownloadEntireMessage(i + 1);
                gInbox.Rows[i].Tag = i + 1;

                gInbox[0, i].Value = msg.UidOnServer.ToString();
                gInbox[1, i].Value = msg.DateReceived.ToString();
                // From is uppercased only for the marker test; any other sender keeps its original
                // case.
                str = msg.From.ToString().ToUpper();
                if (str.IndexOf("MYMOBILEAPI") > 0)
                    str = "SMS Host";
                else
                    str = msg.From.ToString();

                gInbox[2, i].Value = str;
                gInbox[3, i].Value = msg.Subject.ToString();
                // An empty HTML body falls back to plain text, so the hidden Message column holds
                // one of the two.
                if (msg.BodyHtmlText == "")
                    gInbox[5, i].Value = msg.BodyPlainText;
                else
                    gInbox[5, i].Value = msg.BodyHtmlText;
                gInbox[4, i].Value = adrError(gInbox[5, i].Value.ToString());
            }

            try
            {
                pop3.Disconnect();
                lblProgress.Text = lblProgress.Text + " Disconnected successfully";
                Application.DoEvents();
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Disconnection failed.", "Mail ERROR");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns a 30-character snippet of a message body taken from 12 characters after the
        /// start of "failed:", or an empty string. If "failed:" is found at index 10, the body must
        /// be at least 52 characters long and the result is characters 22 through 51. A match at
        /// index 0, no match, or a body that is too short gives "".
        /// </summary>
        private string adrError(string lMsg)
        {
            string adr = "";
            int a = lMsg.IndexOf("failed:");
           
            if (a > 0 && a + 42 <= lMsg.Length)
                adr = lMsg.Substring(a + 12, 30);
            return adr;
        }

        private bool InitializeMailBee(string mbKey)
        {
            // Only the first call creates the Pop3 object; later calls return true without setting
            // the license key again.
            if (this.mailer == null)
            {
                try
                {
                    Global.LicenseKey = mbKey;

                    this.mailer = new Pop3();

                }
                catch (MailBeeException ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                    return false;
                }
            }
            return true;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
        }

        private void InitGrids()
        {
            // Colors come from jLocal[99] and jLocal[100], and the six alignment letters map to
            // columns 0 to 5.
            Gen.setgridStyle(gInbox, MainForm.jLocal[99], MainForm.jLocal[100], 10, 70, "C", 6);
            Gen.setgridAlignments(gInbox, "CLLLLL");
            gInbox.ColumnCount = 6;
            gInbox.GridColor = Color.Blue;

            gInbox.Columns[0].Name = "Msg-ID";
            gInbox.Columns[0].Width = 50;
            gInbox.Columns[1].Name = "Received";
            gInbox.Columns[2].Name = "From";
            gInbox.Columns[3].Name = "Subject";
            gInbox.Columns[4].Name = "Address";
            gInbox.Columns[5].Name = "Message";
            // The message UID and the full body stay hidden; gInbox_Click reads the body back for
            // the preview.
            gInbox.Columns[0].Visible = false;
            gInbox.Columns[5].Visible = false;

            gInbox.Columns[1].Width = 200;
            gInbox.Columns[2].Width = 300;
            gInbox.Columns[3].Width = 300;
            gInbox.Columns[4].Width = 200;

            // Saved widths in jLocal[83] to jLocal[88] replace the defaults above only when they
            // parse to a positive number.
            for (int i = 0; i < gInbox.ColumnCount; i++)
                if (Gen.StrInt(MainForm.jLocal[i + 83]) > 0) gInbox.Columns[i].Width = Gen.StrInt(MainForm.jLocal[i + 83]);

        }
        private void gInbox_Click(object sender, EventArgs e)
        {
            // With no rows there is no selection, so SelectedRows[0] would not exist.
            if (gInbox.RowCount == 0) return;
            string lMsg = gInbox.SelectedRows[0].Cells[5].Value.ToString();
            webMessage.DocumentText = StripActiveContent(lMsg);
        }

        /// <summary>
        /// Loads the HTML into the MailBee processor's DOM, applies the GetSafeHtmlRules rule set
        /// and returns the rewritten markup for the WebBrowser.
        /// </summary>
        private static string StripActiveContent(string html)
        {
            MailBee.Html.Processor htmlProcessor = new MailBee.Html.Processor();
            htmlProcessor.Dom.OuterHtml = html;
            htmlProcessor.Dom.Process(MailBee.Html.RuleSet.GetSafeHtmlRules(), null);
            return htmlProcessor.Dom.OuterHtml;
        }

        private void btnDeleteMails_Click(object sender, EventArgs e)
        {
            Global.LicenseKey = MainForm.jData[1];

            Pop3 pop3 = new Pop3();

            try
            {
                pop3.Connect(MainForm.jData[11]);
                pop3.Login(MainForm.jData[12], MainForm.jData[13]);
                lblProgress.Text = "Logged in...";
                Application.DoEvents();
            }
            catch (MailBeePop3LoginNegativeResponseException)
            {
                MessageBox.Show("Mail Server replied with a negative response at login.", "Mail ERROR");
                return;
            }
            // Deletes by the Tag message number rather than by row index, so the right message is
            // still targeted after the grid is sorted.
            for (int n = 0; n < gInbox.RowCount; n++)
            {
                if (gInbox.Rows[n].Selected && gInbox.Rows[n].Tag != null)
                {
                    pop3.DeleteMessage((int)gInbox.Rows[n].Tag);
                }
            }
            // After deletions the stored numbers no longer match the mailbox, so the grid is
            // cleared and must be reloaded.
            Gen.ClearGrid(gInbox);

            try
            {
                // Under POP3, deletions marked in a session take effect only when that session
                // ends normally.
                pop3.Disconnect();
                lblProgress.Text = lblProgress.Text + " Disconnected successfully";
                Application.DoEvents();
            }
            catch
            {
                MessageBox.Show("Disconnection failed.", "Mail ERROR");
            }
        }

        private void tsReadEmailMessages_Click(object sender, EventArgs e)
        {
            string[] cmdLine = new string[] { "A", "B", "C" };
            LoadMessages(cmdLine);
        }

        private void tsDelete_Click(object sender, EventArgs e)
        {
            Global.LicenseKey = MainForm.jData[1];

            Pop3 pop3 = new Pop3();

            try
            {
                pop3.Connect(MainForm.jData[11]);
                pop3.Login(MainForm.jData[12], MainForm.jData[13]);
                lblProgress.Text = "Logged in...";
                Application.DoEvents();
            }
            catch (MailBeePop3LoginNegativeResponseException)
            {
                MessageBox.Show("Mail Server replied with a negative response at login.", "Mail ERROR");
                return;
            }

            // Marks every message in the mailbox for deletion, whether or not it was loaded into
            // the grid.
            pop3.DeleteMessages();

            try
            {
                pop3.Disconnect();
                lblProgress.Text = lblProgress.Text + " Disconnected successfully";
                Application.DoEvents();
            }
            catch
            {
                MessageBox.Show("Disconnection failed.", "Mail ERROR");
            }
            // The grid and preview are cleared even if disconnecting failed.
            Gen.ClearGrid(gInbox);
            webMessage.DocumentText = "";
        }

        private void tsExcel_Click(object sender, EventArgs e)
        {
            Gen.OpenInExcel(gInbox, true, lblAction.Text);
        }

        private void tsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmInbox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each column width goes back into jLocal[83 + i], the same slots InitGrids reads, and
            // then the whole jLocal array is saved line by line to jDAT.
            for (int i = 0; i < gInbox.ColumnCount; i++) MainForm.jLocal[i + 83] = gInbox.Columns[i].Width.ToString();
            System.IO.File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);

        }
    }
}
