/*
 * Loads a recipient list from a CSV file and a message body from a text file, then sends one SMTP
 * message per grid row through the MailBee Smtp class, pacing the sends with a timer. The
 * constructor order matters: setMainFolder resolves the data folder into sDB, loadCSV fills the
 * grid and sFields, and openDB turns sDB into the database path and connects. During a run, each
 * myTimer tick advances currRecipient, fills the placeholders, calls sendEmail and writes status
 * into grid columns 7 and 8. currRecipient is shared with sendEmail and the MailBee event
 * handlers, which write feedback to that row, and continueEmails ends the loop at the next tick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using ncSystem;
using MailBee.SmtpMail;
using MailBee;

namespace BulkEmail
{
    public partial class frmBulkEmail : Form
    {
        /// <summary>
        /// -1 means no row has started yet; myTimer_Tick increments before use, so the first tick
        /// handles row 0. sendEmail and OnDataChunkSent index the grid with it, so it must point at
        /// a valid row while a message is being sent.
        /// </summary>
        private int currRecipient = -1; //stores the current recipient
        /// <summary>
        /// Seconds since the last send, shown in lblCounter; reset to 0 on every myTimer tick and
        /// at each start.
        /// </summary>
        private int mycounter = 0;
        /// <summary>
        /// Created on the first InitializeMailBee call, then replaced with a fresh instance for
        /// every message inside sendEmail; btnCancel disconnects whichever instance is current.
        /// </summary>
        private Smtp mailer;
        /// <summary>
        /// Filled from the CSV header row, one trimmed field per slot. Slot 0 goes to the MailBee
        /// license setting, 3 is the subject, 4 the body (replaced by the text file), 5 the sender,
        /// 6 to 9 the server settings, 10 the CC list and 11 goes to Gen.getuserName.
        /// </summary>
        private string[] sFields = new string[13];
        private OleDbConnection j_conn = new OleDbConnection();
        /// <summary>
        /// After setMainFolder this is a folder ending in "/"; openDB then appends the database
        /// file name, so it becomes the full path.
        /// </summary>
        private string sDB;
        /// <summary>
        /// Set by loadCSV once any data row has a 13th field; it gates both the *balance* check at
        /// start and the *balance* substitution per message.
        /// </summary>
        private Boolean amountsAvailable = false; //indicates if user included amounts on csv
        /// <summary>
        /// Reset to true on every start and cleared only by the Stop button; myTimer_Tick checks it
        /// before doing any work.
        /// </summary>
        private Boolean continueEmails = true;
        /// <summary>
        /// Public and static, so it is shared by every form instance; after setMainFolder it holds
        /// at least 250 lines, with blanks replaced by "0".
        /// </summary>
        public static string[] jLocal = new string[250];

        public frmBulkEmail()
        {
            // InitializeComponent must run first because loadCSV sizes and fills gS, and
            // setMainFolder must run before the title is built and before openDB appends to sDB.
            InitializeComponent();
            setMainFolder();
            // The title shows the data folder, not the database path, because openDB has not yet
            // appended the file name.
            Text = Application.ProductName + "  {Version: " +
                           Application.ProductVersion + "}     [Data folder: " + sDB + " ]";

            // The designer places the panel off to the side; this moves it over the button row, so
            // that while it is visible during a run it covers those buttons.
            pSendEmail.Left = 12;
            pSendEmail.Top = 51;

            loadCSV();
            openDB();
        }

        private void setMainFolder()
        {
            string sPath = @"c:/galvolio/welletia/welletia.dat";
            sDB = Environment.CurrentDirectory;

            if (!Gen.FileExists(sPath))
            {
                MessageBox.Show("Cannot find: " + sPath, "ERROR");
            }
            else
            {
                jLocal = System.IO.File.ReadAllLines(sPath);
                // Padding guarantees that index 236 exists even for a short settings file; the new
                // slots are null and get "0" in the loop below. A longer file keeps its own
                // length.
                if (jLocal.Length < 250) Array.Resize(ref jLocal, 250);

                for (int i = 0; i < jLocal.Length; i++)
                {
                    // Blank lines become "0", so jLocal[236] is never null. The file name is
                    // appended with no separator, so the stored folder must already end in one for
                    // the check below to succeed.
                    if (string.IsNullOrEmpty(jLocal[i])) jLocal[i] = "0";
                }

                // The folder from jLocal[236] is used only if WelleTia.accdb exists there.
                // Otherwise sDB stays the working directory.
                string ss = jLocal[236] + "WelleTia.accdb";
                if (System.IO.File.Exists(ss))
                {
                    sDB = jLocal[236];
                }
            }
            // Guarantees a trailing "/" so openDB can append the file name directly. For example,
            // a working directory of C:\work becomes C:\work/, which Windows accepts with mixed
            // separators.
            if (Gen.Right(sDB, 1) != "/") sDB = sDB + "/";
        }

        /// <summary>
        /// Shows the same error for a missing file and for a failed connection; the constructor
        /// carries on in both cases.
        /// </summary>
        private void openDB()
        {
            // After this line sDB is a file path, so openDB must run only once.
            sDB = sDB + "WelleTia.accdb";

            //open the admin db
            j_conn = null;
            if (System.IO.File.Exists(sDB))
            {
                if (!DB.DBConn(sDB))
                    MessageBox.Show("Cannot connect to database???", "ERROR");
            }
            else
                MessageBox.Show("Cannot connect to database???", "ERROR");
        }

        private void loadCSV()
        {
            string sPath, sPath2;
            sPath = @"c:/galvolio/temp/emails.csv";
            sPath2 = @"c:/galvolio/temp/emailmessage.txt";

            if (!System.IO.File.Exists(sPath))
            {
                MessageBox.Show("Cannot find: " + sPath, "File Error");
                return;
            }

            if (!System.IO.File.Exists(sPath2))
            {
                MessageBox.Show("Cannot find: " + sPath2, "File Error");
                return;
            }


            int i, j;
            int r = -1;
            string s, s1;
            string[] sa = System.IO.File.ReadAllLines(sPath);
            // The header line is excluded from the row count. Lines are split on every comma with
            // no quoting, so a value cannot itself contain a comma.
            gS.RowCount = sa.Length - 1;
            gS.ColumnCount = 13;

            s = sa[0];
            string[] st = s.Split(',');
            // Each header field is trimmed and then passed through Gen.Encrypt2Text before it is
            // stored; slots past the header's field count stay null.
            for (i = 0; i < st.Length; i++) if (st[i] == null) sFields[i] = ""; else {
                    sFields[i] = st[i].Trim();
                    sFields[i] = Gen.Encrypt2Text(sFields[i]);
                }

            // r tracks the grid row, so data line k lands in row k - 1.
            for (int k = 1; k < sa.Length; k++)
            {
                r++;
                s = sa[k];
                // split on commas
                st = s.Split(',');

                //save in grid
                for (i = 0; i <= 10; i++)
                {
                    // Each data line needs at least 11 fields for columns 0 to 10. Column 11 is
                    // never copied, and column 12 is filled only when present.
                    gS[i, r].Value = st[i];
                }
                // A single row with 13 or more fields switches amountsAvailable on for the whole
                // list. Rows without a 13th field leave column 12 null, which is read as 0 at send
                // time.
                if (st.Length > 12) { gS[12, r].Value = st[12]; amountsAvailable = true; }
                // Row headers are numbered from 1.
                gS.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }

            try
            {
                // The text file's content replaces header field 4 as the body. If it cannot be
                // read, the body becomes empty and the send button is hidden.
                sFields[4] = System.IO.File.ReadAllText(sPath2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MESSAGE BODY FILE ERROR");
                sFields[4] = "";
                btnSendBulkEmail.Visible = false;
            }

            // Converts the "#*#" separators in column 6 (attachments) into line breaks. For
            // example, "a.pdf#*#b.pdf" gives j=5, so s1="a.pdf" and s="b.pdf"; then j=-1 ends the
            // loop and the cell becomes "a.pdf", newline, "b.pdf". Because the loop needs j > 0, a
            // value that starts with the tag is only prefixed with a line break.
            j = 0;
            for (i = 0; i < gS.RowCount; i++)
            {
                //clear the #*# tag by different names from above        
                s = gS[6, i].Value.ToString();
                j = s.IndexOf("#*#");
                if (j == -1) gS[6, i].Value = s; else
                {
                    s1 = "";
                    while (j > 0)
                    {
                        if (s1 == "")
                            s1 = s.Substring(0, j);
                        else
                            s1 = s1 + Environment.NewLine + s.Substring(0, j);
                        s = s.Substring(j + 3);
                        j = s.IndexOf("#*#");
                    }
                    // The text after the last tag becomes the final line.
                    s1 = s1 + Environment.NewLine + s;
                    gS[6, i].Value = s1;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // myTimer is enabled only while a run is waiting between sends, so the confirmation is
            // asked only then.
            if (myTimer.Enabled)
            {
                DialogResult b;
                b = MessageBox.Show("You are busy to send emails. Sure to cancel and exit?", "EXIT", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (b == DialogResult.No) return;
                if (mailer != null && mailer.IsConnected) mailer.Disconnect();
            }
            Close();
        }

        #region "Mailbee events and functions"
        // Event handler 

        private void OnConnected(object sender, MailBee.ConnectedEventArgs e)
        {
            // listBox1 is hidden on the form but keeps the running log; selecting the last item
            // keeps it scrolled to the end. DoEvents repaints because sending runs synchronously
            // on the UI thread inside the timer tick.
            listBox1.Items.Add("The server accepted the connection.");
            lblFeedback.Text = "The server accepted the connection.";
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern as OnConnected, reporting the address the server accepted as sender.
        /// </summary>
        private void OnSenderOK(object sender, SmtpMessageSenderSubmittedEventArgs e)
        {
            listBox1.Items.Add(e.SenderEmail + " accepted as sender.");
            lblFeedback.Text = e.SenderEmail + " accepted as sender.";
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern again, once for each accepted recipient address.
        /// </summary>
        private void OnRecipientOK(object sender, SmtpMessageRecipientSubmittedEventArgs e)
        {
            listBox1.Items.Add(e.RecipientEmail + " accepted as recipient");
            lblFeedback.Text = e.RecipientEmail + " accepted as recipient";
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            Application.DoEvents();
        }

        // Event handler 
        private void OnDataChunkSent(object sender, SmtpMessageDataChunkSentEventArgs e)
        {
            // Reads column 2 of the current row, so currRecipient must be valid whenever data is
            // sent. The bar's maximum is reset on every chunk to the message's total length.
            lblFeedback.Text = "Sending email to " + gS[2, currRecipient].Value.ToString();
            PBCurEmail.Maximum = e.DataTotalLength;
            PBCurEmail.Value = e.TotalBytesSent;
            Application.DoEvents();
        }

        //initializes the mailbee component
        private bool InitializeMailBee(string mbKey)
        {
            // Only the first call sets the global license key from sFields[0] and constructs an
            // Smtp; later calls return true without doing anything. It returns false only when
            // that first construction raises a MailBeeException.
            if (mailer == null) //check if already initialized
            {
                //try initializing it
                try
                {
                    Global.LicenseKey = mbKey;
                    mailer = new MailBee.SmtpMail.Smtp();
                }
                catch (MailBeeException ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true only when Send succeeds. Every MailBee error is written to column 8 of the
        /// current row, and a disconnect is attempted on every path. Exceptions that are not
        /// MailBeeException are not caught here.
        /// </summary>
        private bool sendEmail(string lTo,string lCC, string lSubject, string lMsg, string lAtt1)
        {
            string sAtt;
            string[] sAtts;
            bool rReturn = false;

            listBox1.Items.Add("Initializing the Mailer control...");
            Cursor = Cursors.WaitCursor;
            
            //initialize mailbee
            if (InitializeMailBee(sFields[0]))
            {                
                // Resets the per-message progress before the send.
                PBCurEmail.Value = 0;
                {
                    //create a new smtp class
                    try
                    {
                        //initialize
                        mailer = new MailBee.SmtpMail.Smtp();

                        //set events
                        mailer.Connected += new MailBee.ConnectedEventHandler(this.OnConnected);
                        // A new Smtp is built on each call, so these handlers are attached to a
                        // fresh object each time and do not pile up on one instance.
                        mailer.MessageSenderSubmitted += new MailBee.SmtpMail.SmtpMessageSenderSubmittedEventHandler(this.OnSenderOK);
                        mailer.MessageRecipientSubmitted += new MailBee.SmtpMail.SmtpMessageRecipientSubmittedEventHandler(this.OnRecipientOK);
                        mailer.MessageDataChunkSent += new SmtpMessageDataChunkSentEventHandler(this.OnDataChunkSent);

                        //setup mailer
                        SmtpServer server = mailer.SmtpServers.Add(sFields[6], sFields[7], sFields[8], AuthenticationMethods.SaslPlain | AuthenticationMethods.SaslCramMD5);

                        //set the port and security
                        //ports may differ from isp to isp
                        server.Port = Gen.StrInt(sFields[9]);
                        // The port comes from header field 9 through Gen.StrInt, and the
                        // connection is upgraded with STARTTLS.
                        server.SslMode = MailBee.Security.SslStartupMode.UseStartTls;

                        //setup the connection
                        mailer.Connect(); //connect to the smtp server
                        // Connect, Hello and Login must run in this order before Send.
                        mailer.Hello(); //say hello
                        mailer.Login();
                        mailer.From.AsString = sFields[5];
                        mailer.Message.Attachments.Clear();
                        mailer.Subject = lSubject;
                        mailer.Message.BodyPlainText = lMsg;
                        mailer.To.AsString = lTo;
                        mailer.Cc.Clear();
                        // The CC list is header field 10 and is the same for every recipient; it
                        // is applied only when it is non-empty.
                        if (lCC != "") mailer.Cc.AsString = lCC;

                        //attachments
                        sAtt = lAtt1;
                        // The list arrives newline-separated from loadCSV. Splitting on '\r'
                        // leaves a leading '\n' on every later piece, which is stripped; for
                        // example, "a.pdf\r\nb.pdf" gives "a.pdf" and "\nb.pdf", which becomes
                        // "b.pdf".
                        if (sAtt != "")
                        {
                            //multiple attachments
                            sAtts = sAtt.Split(Environment.NewLine[0]);
                            for (int k = 0; k < sAtts.Length; k++)
                            {
                                sAtt = sAtts[k];
                                if (sAtt.Substring(0, 1) == "\n") 
                                    sAtt = sAtt.Substring(1);
                                mailer.Message.Attachments.Add(sAtt);
                            }
                        }

                        //send the message 
                        if (mailer.Send())
                            rReturn = true;
                    }
                    //Error control 
                    catch (MailBeeException ex)
                    {
                        //error
                        lblFeedback.Text = "Error: " + ex.Message;
                        // Connection failures get a fixed explanation in column 8, while other
                        // MailBee errors get their own message.
                        if (ex is MailBee.MailBeeConnectionException)
                        {
                            gS[8, currRecipient].Value = "Typical reason is blocked SMTP port. The port may be blocked by firewall, antispam or antivirus software installed on your system or your ISP's network.";
                        }
                        else
                        {
                            gS[8, currRecipient].Value = ex.Message;
                        }
                        rReturn = false;
                    }
                }
            }
            else
            {
                // Initialization failure skips the send, and the row is reported as an error by
                // the caller.
                lblFeedback.Text = "Cannot initialize the mailbee component";
                gS[8, currRecipient].Value = "Cannot initialize the mailbee component";
                rReturn = false;
            }

            //close our connection
            try
            {
                // A disconnect failure is appended to any earlier error in column 8. Column 8 was
                // set to "" at start, so ToString has a value to read.
                if (mailer.IsConnected) mailer.Disconnect();
            }
            catch (Exception ex)
            {
                if (gS[8, currRecipient].Value.ToString() == "")
                    gS[8, currRecipient].Value = "Disconnect err: " + ex.Message;
                else
                    gS[8, currRecipient].Value = gS[8, currRecipient].Value.ToString() +
                        Environment.NewLine + "Disconnect err: " + ex.Message;
            }
            return rReturn;            
        }
        #endregion "Mailbee events and functions"

        private void btnSendBulkEmail_Click(object sender, EventArgs e)
        {
            // Start checks, in order: the grid has rows, *balance* in the body needs amounts, and
            // the delay is at least 5 seconds.
            if (gS.RowCount == 0)
            {
                MessageBox.Show("No recipients in grid?", "No Data");
                return;
            }

            //check on the tags in message if user has not yet included the amounts available
            if (sFields[4].IndexOf("*balance*") >= 0 && !amountsAvailable)
            {
                MessageBox.Show("You are using tag *balance* but no amount is available?", "Fix Tags");
                return;
            }

            //start the timer
            int i = Gen.StrInt(txtDelay.Text) * 1000;
            // The delay is in milliseconds: "5" gives 5000 and passes, while "3" gives 3000 and is
            // rejected.
            if (i < 5000)
            {
                MessageBox.Show("Delay cannot be shorter than 5 seconds", "Invalid Delay");
                return;
            }

            //clear previous feedback
            for (int k = 0; k < gS.RowCount ; k++)
            {
                // Clears the status and feedback from any earlier run; sendEmail later reads
                // column 8 with ToString, so it must not be null.
                gS[7, k].Value = "";
                gS[7, k].Style.BackColor = System.Drawing.Color.White;
                gS[8, k].Value = "";
                gS[8, k].Style.BackColor = System.Drawing.Color.White;
            }
            listBox1.Items.Clear();
            lblCurEmail.Text = "Starting timer to send emails..";
            lblAll.Text = "Busy sending " + gS.RowCount.ToString() + " emails...";
            Cursor = Cursors.WaitCursor;

            // PBAll counts rows, and it is advanced to currRecipient + 1 after each message.
            PBAll.Maximum = gS.RowCount;
            myTimer.Interval = i;
            // The first message goes out after one full interval, not immediately.
            myTimer.Enabled = true;
            continueEmails = true;
            btnSendBulkEmail.Enabled = false;
            // Starting at -1 makes the first tick handle row 0. The grid is disabled and its
            // selection cleared, so btnRemove finds no selected cell and returns, and rows cannot
            // shift during the run.
            currRecipient = -1;
            gS.Enabled = false;
            gS.ClearSelection();

            //start with my counter
            mycounter = 0;
            lblCounter.Text = "";
            // myCounter ticks once a second to show the elapsed wait.
            myCounter.Enabled = true;

            //show the progress bars etc.
            lblFeedback.Text = "Await timer to start with first email ...";
            pSendEmail.Visible = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            DialogResult b;
            // The confirmation comes before the selection check. MultiSelect is off and selection
            // is by full row, so the first selected cell gives the one selected row.
            b = MessageBox.Show("Sure to remove selected recipient?", "Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (b == DialogResult.No) return;
            if (gS.SelectedCells.Count == 0) return;
            int i = gS.SelectedCells[0].RowIndex;
            gS.Rows.RemoveAt(i);
        }

        /// <summary>
        /// Handles one row per tick. Both timers are stopped while the message is sent, so a
        /// DoEvents call inside the MailBee handlers cannot process another tick and re-enter this
        /// method.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            //interrupt other processes?
            Application.DoEvents();

            // This stop path also runs when btnStopEmail calls the method directly with null
            // arguments.
            if (!continueEmails)
            {
                Cursor = Cursors.Default;
                myTimer.Enabled = false;
                myCounter.Enabled = false;
                btnSendBulkEmail.Enabled = true;
                pSendEmail.Visible = false;
                return;
            }

            mycounter = 0;
            myCounter.Enabled = false;
            //stop the timer
            myTimer.Enabled = false;

            //point to the next recipient
            currRecipient++;
            if (currRecipient < gS.RowCount)
            {
                // Shows a 1-based position, for example "Sending 3 of 10" when currRecipient is 2.
                lblCurEmail.Text = string.Format("Sending {0} of {1}. Send to: {2}", (currRecipient + 1).ToString(), gS.RowCount.ToString(), gS[2, currRecipient].Value.ToString());
                PBAll.Value = currRecipient;
                
                //send the email
                string r = sFields[3]; // subject
                string t = sFields[4]; // message
                string p1, p2, p4;

                //grab the recipient
                string sOrig;
                string[] a;
                // uname keeps the raw column 0 value for the log, while acc is rewritten through
                // Gen.getuserName with header field 11 before it goes into *acc*.
                string acc = gS[0, currRecipient].Value.ToString();
                string uname = acc;
                acc = Gen.getuserName(sFields[11], acc);
                
                //replace the placeholders
                t = t.Replace("*name*", gS[2, currRecipient].Value.ToString());
                // Replace is case-sensitive, so only the exact lowercase tags *name*, *acc* and
                // *balance* are filled.
                t = t.Replace("*acc*", acc.ToUpper());
                // A null amount counts as 0. The format gives, for example, 1234.5 as "R 1,234.50"
                // and 0 as "R 0.00", using the current culture's separators.
                if (amountsAvailable)
                {
                    string ss;
                    decimal dtotal;
                    if (gS[12, currRecipient].Value != null)
                        ss = gS[12, currRecipient].Value.ToString();
                    else
                        ss = "0";
                    dtotal = Gen.StrDecimal(ss);
                    t = t.Replace("*balance*", "R " + dtotal.ToString("#,###0.00"));
                }
                // The recipient address comes from column 4; column 6 holds the newline-separated
                // attachment paths.
                p1 = gS[4, currRecipient].Value.ToString(); //recipient
                p2 = sFields[10]; // cc list
                p4 = gS[6, currRecipient].Value.ToString(); // attachments

                // Orange marks the row as in progress until the result replaces it.
                gS[7, currRecipient].Value = "sending...";
                gS[7, currRecipient].Style.BackColor = System.Drawing.Color.Orange;

                if (sendEmail(p1, p2, r, t, p4))
                {
                    // move to next recipient
                    lblCurEmail.Text = "Email " + (currRecipient + 1).ToString() + " sent, await timer for next email...";
                    gS[7, currRecipient].Value = "sent";
                    gS[7, currRecipient].Style.BackColor = System.Drawing.Color.Green;

                    //change the attachment names to only the file name only
                    a = p4.Split(Environment.NewLine[0]);
                    // After a successful send, attachment paths are reduced through
                    // Gen.getfileName, using the same '\r' split and '\n' strip as sendEmail.
                    for (int k = 0; k < a.Length; k++)
                    {
                        sOrig = a[k];
                        if (sOrig != "")
                        {
                            if (sOrig.Substring(0, 1) == "\n") sOrig = sOrig.Substring(1);
                            a[k] = Gen.getfileName(sOrig);
                        }
                    }
                    // The rejoined names go into the log entry below. The entry is written only
                    // for sent messages, with the raw account value and the body passed through
                    // Gen.jRepIC, and its return value decides the text in column 8.
                    p4 = "";
                    for (int k = 0; k < a.Length; k++)
                    {
                        if (p4 == "")
                            p4 = a[k];
                        else
                            p4 = p4 + Environment.NewLine + a[k];
                    }

                    //add an entry into the email log
                    if (!DB.addEmailLog(uname, p1, r, Gen.jRepIC(t), p4))
                        gS[8, currRecipient].Value = "Log NOT SAVED???";
                    else gS[8, currRecipient].Value = "Log SAVED";
                }
                else
                {
                    // On failure, column 8 keeps the error text that sendEmail wrote.
                    gS[7, currRecipient].Value = "error";
                    gS[7, currRecipient].Style.BackColor = System.Drawing.Color.Red;
                }
                // Fills the per-message bar whatever the outcome.
                PBCurEmail.Value = PBCurEmail.Maximum;

                //are we finished?
                if (currRecipient == gS.RowCount - 1)
                {
                    //finished
                    Cursor = Cursors.Default;
                    // On the last row both timers are already disabled, so nothing ticks after the
                    // finish message.
                    PBAll.Value = PBAll.Maximum;
                    MessageBox.Show("Finish with the BULK emails", "FINISH");
                    gS.Enabled = true;
                    btnSendBulkEmail.Enabled = true;
                    //hide progress bars
                    pSendEmail.Visible = false;
                    return;
                }
                else
                {
                    //start the timer again
                    PBAll.Value = currRecipient + 1;
                    // Rearms the wait for the next row, with the seconds counter restarting from
                    // 0.
                    myTimer.Enabled = true;
                    lblFeedback.Text = "Sent last email. Await timer ...";

                    //increment the counter
                    myCounter.Enabled = true;
                }

            } else
            {
                //finished
                MessageBox.Show("Finish with the BULK emails", "FINISH");
            }
        }

        private void myCounter_Tick(object sender, EventArgs e)
        {
            // Counts whole seconds, since the interval is 1000 ms.
            mycounter++;
            lblCounter.Text = mycounter.ToString();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid, including the status columns, under a title made of today's day,
            // month and year separated by spaces.
            Gen.OpenInExcel(gS, true, DateTime.Today.ToString("dd MM yyyy") + " - EMAIL REPORT");
        }

        private void btnViewSubjects_Click(object sender, EventArgs e)
        {
            // Opens the shared editor panel on the subject and disables sending while it is open;
            // btnSave uses lblViews.Text to know which field to write back.
            lblViews.Text = "Subjects";
            txtEng.Text = sFields[3];
            btnSendBulkEmail.Enabled = false;
            pViews.Visible = true;
        }

        private void btnViewMessages_Click(object sender, EventArgs e)
        {
            // Same editor, this time for the body.
            lblViews.Text = "Messages";
            txtEng.Text = sFields[4];
            btnSendBulkEmail.Enabled = false;
            pViews.Visible = true;
        }

        private void btnRemoveSuccessRecipients_Click(object sender, EventArgs e)
        {
            // Walks backwards so each RemoveAt cannot shift a row that has not yet been checked.
            // Rows marked "sent" by a double-click are removed too.
            for(int i = gS.RowCount-1; i >= 0; i--)
            {
                if (gS[7, i].Value.ToString() == "sent") gS.Rows.RemoveAt(i);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any label other than "Subjects" writes to the body. myTimer_Tick reads sFields for
            // every message, so an edit applies to the next message built.
            if (lblViews.Text == "Subjects")
            {
                sFields[3] = txtEng.Text;
            }
            else
            {
                sFields[4] = txtEng.Text;
            }

            // The grid is off only during a run, so an edit saved mid-run leaves sending off.
            btnSendBulkEmail.Enabled = gS.Enabled;
            pViews.Visible = false;
        }

        private void btnStopEmail_Click(object sender, EventArgs e)
        {
            // Calls the tick handler at once, so the stop takes effect without waiting for the
            // interval. The grid is re-enabled here because the tick's stop path does not do it. A
            // new start resets currRecipient to -1 and sends from row 0 again, so removing the
            // sent recipients first avoids sending to them twice.
            continueEmails = false;
            gS.Enabled = true;
            myTimer_Tick(null, null);
        }

        private void gS_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int c = e.ColumnIndex;
            int r = e.RowIndex;
            // Clicks on header rows give a negative row index and are ignored.
            if (r < 0) return;
            if (c == 6)
            {
                //open the attachment
                if (gS[6, r].Value == null) return;
                string s = gS[6, r].Value.ToString();
                if (s == "") return;
                // Opens the attachment through the shell only when the whole cell text names an
                // existing file, so a multi-line list converted from "#*#" is not opened.
                if (System.IO.File.Exists(s)) System.Diagnostics.Process.Start(s);
            }

            if (c == 7)
            {
                // Marks the row as sent by hand, so btnRemoveSuccessRecipients will drop it.
                gS[c, r].Value = "sent";
            }
        }
    }
}
