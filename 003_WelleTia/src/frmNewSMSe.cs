/*
 * Builds an SMS send list from a family array, one grid row per valid cell number, and sends a
 * chosen message to the selected rows. The user edits a template or loads one of five speed
 * messages kept in Speed_SMSe rows 6 to 10. The reload button expands the placeholders in that
 * template into each row's message, fetching balances from pitems first when the template needs
 * them. Sending checks the credits needed against the balance read once by timer1, then hands the
 * list to SMS.SendSMSe. Every query reuses the reader j_dr, and on closing the form saves column
 * widths and changed speed messages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

using MailBee;
using MailBee.SmtpMail;
using MailBee.ImapMail;


namespace WelleTia
{
    public partial class frmNewSMSe : Form
    {
        // GLOBAL MYSQL
        string MySQL;

        /// <summary>
        /// Shared reader for every query in this form. Each method closes the previous reader
        /// before opening a new one, so at most one is open from here at a time.
        /// </summary>
        OleDbDataReader j_dr;
        /// <summary>
        /// Created on the first successful InitializeMailBee call and reused after that.
        /// </summary>
        private Smtp mailer = null;

        /// <summary>
        /// Slots 1 to 5 hold the speed messages; slot n maps to Speed_SMSe ID n + 5.
        /// </summary>
        string[] sEMSM = new string[6];

        //Booleans <<<<
        bool msgChanged = false;

        /// <summary>
        /// Stays 0 until timer1's first tick stores the balance, so a send before then fails the
        /// credit check whenever it needs one or more credits.
        /// </summary>
        int smsCredits = 0;


        /// <summary>
        /// jFam is indexed [field, family]: 0 ACC, 1 surname, 2 and 4 responsible names, 3 and 5
        /// cell numbers, 6 email, 7 password, 8 note. A family can produce zero, one or two grid
        /// rows.
        /// </summary>
        public frmNewSMSe(string lSchoolName, string[,] jFam, int lRows)
        {
            InitializeComponent();

            // Must run before rows are added because it sets the 11 columns that the loop below
            // fills by index and resets RowCount to 0.
            InitGrid(lRows); // add columns to gridview

            // j is the last filled grid row. It starts at -1, so the first accepted number lands
            // in row 0 and RowCount grows by one per accepted number.
            int j = -1;
            string X;
            for (int i = 0; i < lRows; i++)
            {
                X = jFam[3, i];
                // Numbers that fail CheckCellNumber produce no row, so grid row indexes drift from
                // jFam indexes. Example: family 0 has an invalid primary number and a marked
                // secondary number, so its secondary number becomes grid row 0.
                if (ncSystem.Gen.CheckCellNumber(X))
                {
                    j++;
                    gS.RowCount = j + 1;
                    gS[0, j].Value = jFam[0, i];
                    gS[1, j].Value = jFam[1, i];
                    gS[2, j].Value = jFam[2, i]; // Resp
                    gS[3, j].Value = jFam[3, i].Replace(" ", ""); // cell
                    gS[4, j].Value = jFam[7, i]; // fPWD
                    gS[5, j].Value = jFam[6, i]; // email
                    gS[10, j].Value = jFam[8, i]; // Note
                    // An empty email becomes "No Email?", which the *email* placeholder later puts
                    // into the message text.
                    if (gS[5, j].Value.ToString() == "") gS[5, j].Value = "No Email?";
                    gS.Rows[j].HeaderCell.Value = (j + 1).ToString();
                }

                X = jFam[5, i];
                // The secondary number counts only when a "*" appears after the first character.
                // "0821234567*" has index 10 and is stripped to "0821234567"; a "*" at index 0
                // gives 0 and is skipped.
                if (X.IndexOf("*") > 0)
                {
                    X = X.Replace("*", "");
                    if (ncSystem.Gen.CheckCellNumber(X))
                    {
                        j++;
                        gS.RowCount = j + 1;
                        gS[0, j].Value = jFam[0, i];
                        gS[1, j].Value = jFam[1, i];
                        // The secondary row takes the second responsible name (field 4) and shares
                        // the family's ACC, email, password and note.
                        gS[2, j].Value = jFam[4, i]; // Resp
                        gS[3, j].Value = X.Replace(" ", ""); // cell
                        gS[4, j].Value = jFam[7, i]; // fPWD
                        gS[5, j].Value = jFam[6, i]; // email
                        gS[10, j].Value = jFam[8, i]; // Note
                        if (gS[5, j].Value.ToString() == "") gS[5, j].Value = "No Email?";
                        gS.Rows[j].HeaderCell.Value = (j + 1).ToString();
                    }
                }

            } // next population

            this.Text = lSchoolName + " + SMS management function";

            // Enabling timer1 below defers the credit lookup to its first tick, 2000 ms later per
            // the designer, so the form can appear first. loadSpeedMessages leaves speed message 1
            // in the text box.
            lblSelected.Text = "";

            // Get number of SMS credits
            timer1.Enabled = true;

            // Load speed SMSes
            loadSpeedMessages();

        }

        /// <summary>
        /// Every other method addresses these columns by index: 0 ACC, 3 cell, 4 hidden password, 6
        /// balance, 7 balance word, 8 message, 9 result, 10 note. Reordering the columns here
        /// breaks all of those methods.
        /// </summary>
        private void InitGrid(int lRows)
        {
            gS.ColumnCount = 11;
            gS.RowCount = 0;
            gS.GridColor = System.Drawing.Color.Blue;
            gS.Columns[0].Name = "ACC";
            gS.Columns[1].Name = "Surname";
            gS.Columns[2].Name = "Responsible";
            gS.Columns[3].Name = "Cell Phone";
            gS.Columns[4].Name = "fPWD"; // hidden for family PWD
            gS.Columns[4].Visible = false;
            gS.Columns[5].Name = "Email";
            gS.Columns[6].Name = "Balance";
            gS.Columns[7].Name = "BalStr";
            gS.Columns[8].Name = "SMS Message";
            gS.Columns[9].Name = "Result";
            gS.Columns[10].Name = "Note";
            gS.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gS.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gS.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gS.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gS.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gS.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", (float)10);
            gS.Columns[0].Width = 70;

            // --- Restore Col Widths
            for (int j = 1; j <= 8; j++)
            {
                // Widths for columns 1 to 8 come from MainForm.jLocal entries 211 to 218. A stored
                // value that StrInt turns into 0 or less keeps the default width. FormClosing
                // writes the same entries back.
                if (ncSystem.Gen.StrInt(MainForm.jLocal[j + 210]) > 0)
                    gS.Columns[j].Width = ncSystem.Gen.StrInt(MainForm.jLocal[j + 210]);
            }

            gS.RowHeadersWidth = 63;
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads the smsE field of SchoolDetails row ID 1 into the text box and mirrors it into the
        /// hidden lblE. If there is no row, both become empty.
        /// </summary>
        private void LoadMessageText()
        {

            // Load data table
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView("Select * from SchoolDetails where ID = 1");

            if (j_dr.Read())
            {

                txtMessage.Text = j_dr["smsE"].ToString();

            }
            else
            {
                txtMessage.Text = "";
            }
            lblE.Text = txtMessage.Text;

        }

        /// <summary>
        /// Saves column widths 1 to 8 into jLocal entries 211 to 218 and rewrites the whole array
        /// to the file MainForm.jDAT. If any slot was saved this session, all five speed rows are
        /// then written, whether or not each one changed.
        /// </summary>
        private void frmNewSMSe_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (int j = 1; j <= 8; j++)
                MainForm.jLocal[j + 210] = gS.Columns[j].Width.ToString();
            System.IO.File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);

            // Save messages
            if (msgChanged)
            {
                // Save 
                for (int j = 1; j <= 5; j++)
                {
                    // The slot text goes through jRepIC before it is placed between quotes. A
                    // non-empty DBExec return is treated as error text and shown, but closing
                    // continues.
                    MySQL = "Update Speed_SMSe set Message = '" + ncSystem.Gen.jRepIC(sEMSM[j]) + "' where ID = " + (j + 5).ToString();
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    if (MySQL != "") MessageBox.Show(MySQL, "ERROR SAVING SPEED");
                }
            }

        }

        /// <summary>
        /// Collects every row's ACC, resets each Balance to "0.00", and sums pitems.amount per fid
        /// in one grouped query. Families with no pitems rows keep "0.00". Two grid rows with the
        /// same ACC, such as primary and secondary numbers, both receive the sum.
        /// </summary>
        private void btnUploadBalances_Click(object sender, EventArgs e)
        {

            //Loop thru grid and get family PKs
            string jGet = "";

            string jID, jBal;
            decimal fBal;

            for (int i = 0; i < gS.RowCount; i++)
            {
                // Example: ACC values "12" and "40" build ",12,40".
                jGet = jGet + "," + ncSystem.Gen.StrInt(gS[0, i].Value.ToString()).ToString();
                gS[6, i].Value = "0.00";
            }

            // Strips the leading comma from ",12,40" to give "12,40". No grid rows: nothing to read.
            if (jGet == "") return;
            jGet = jGet.Substring(1);

            MySQL = "Select fid, sum(amount) as jamt from pitems where fid IN (" + jGet + ") group by fid";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                jID = j_dr["fid"].ToString();
                jBal = j_dr["jamt"].ToString();
                fBal = ncSystem.Gen.StrDecimal(jBal);
                for (int j = 0; j < gS.RowCount; j++)
                {
                    // The match is exact text equality between the database fid and the ACC cell.
                    if (jID == gS[0, j].Value.ToString())
                    {
                        gS[6, j].Value = fBal.ToString("0.00");
                    }
                }
            }


            // Switch signs
            for (int i = 0; i < gS.RowCount; i++)
            {
                jGet = gS[6, i].Value.ToString();
                if (jGet == "0.00") gS[6, i].Value = "0.00";
            }

            // A balance containing "-" gets a credit word; anything else, including "0.00", gets
            // an arrears word. A Note containing "#AFR" in any case picks KREDIET or AGTERSTALLIG
            // instead. Convert.ToString turns a null note into "".
            for (int i = 0; i < gS.RowCount; i++)
            {
                jGet = gS[6, i].Value.ToString();
                if (jGet.IndexOf("-") >= 0)
                {
                    if (Convert.ToString(gS[10, i].Value).ToUpper().IndexOf("#AFR") >= 0)
                        gS[7, i].Value = "KREDIET";
                    else
                        gS[7, i].Value = "CREDIT";
                }
                else
                {
                    if (Convert.ToString(gS[10, i].Value).ToUpper().IndexOf("#AFR") >= 0)
                        gS[7, i].Value = "AGTERSTALLIG";
                    else
                        gS[7, i].Value = "ARREARS";
                }

            }



        }

        private void frmNewSMSe_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disabling the timer first makes the credit lookup run only once. DoEvents lets the
        /// status form paint before the CheckBalance call blocks. If the returned value has a
        /// fraction, the int cast drops it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            Cursor = Cursors.WaitCursor;
            frmStatus frmStatus = new frmStatus("reading SMS credits ...");
            frmStatus.Show();
            Application.DoEvents();

            int x = (int)  SMS.CheckBalance(MainForm.jsettings);
            lblSMSCredits.Text = x.ToString();
            smsCredits = x;

            frmStatus.Close();
            Cursor = Cursors.Default;
        }

        private void btnMessages_Click(object sender, EventArgs e)
        {
            pMessages.Visible = true;
        }

        /// <summary>
        /// The count passes through the label text and StrInt. Up to 160 characters costs 1 credit,
        /// 161 to 306 costs 2, and 307 or more costs 3; for example, 200 characters shows "2 per
        /// msg". The designer's MaxLength of 459 keeps the text within 3 × 153.
        /// </summary>
        private void txtEMessage_TextChanged(object sender, EventArgs e)
        {
            lblFreeE.Text = txtMessage.Text.Length.ToString();
            int x = ncSystem.Gen.StrInt(lblFreeE.Text);
            if (x < 161) lblCreditsUsed.Text = "1 per msg";
            if (x > 160 && x < 307) lblCreditsUsed.Text = "2 per msg";
            if (x > 306) lblCreditsUsed.Text = "3 per msg";
        }


        

        /// <summary>
        /// Only hides the panel; the text box keeps any edits.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            pMessages.Visible = false;
        }

        /// <summary>
        /// Fills every row's message from the template. Balances are fetched first only when the
        /// template has *balance* and row 0's Result is empty.
        /// </summary>
        private void btnReloadSMSMessage_Click(object sender, EventArgs e)
        {
            // Replace all placeholders in message
            string sTxt, jS;

            if (txtMessage.Text.IndexOf("*balance*") >= 0 && gS.RowCount > 0)
            {
                // A null Result is set to "" first so the ToString check below cannot fail. A send
                // clears every Result to "", so a reload after a send fetches balances again.
                if (gS[9, 0].Value == null) if (gS[9, 0].Value == null) if (gS[9, 0].Value == null) gS[9, 0].Value = "";
                if (gS[9, 0].Value.ToString() == "")
                {
                    // Call the beast
                    btnUploadBalances_Click(null, null);
                }
            }

            // Each row starts from the untouched template, so one row's values never carry into
            // the next row.
            for (int i = 0; i < gS.RowCount; i++)
            {
                sTxt = txtMessage.Text;
                sTxt = sTxt.Replace("*name*", gS[2, i].Value.ToString()); // RESPONSIBLE

                if (gS[6, i].Value == null) jS = ""; else jS = gS[6, i].Value.ToString();
                // "R " is added even when no balance was loaded, which leaves just "R " in the
                // text.
                sTxt = sTxt.Replace("*balance*", "R " + jS); // BALANCE

                jS = gS[0, i].Value.ToString();
                // Left-pads the ACC with zeros to 5 digits before adding MainForm.xPref; for
                // example, "42" becomes "00042".
                for (; jS.Length < 5; jS = "0" + jS) ; 
                sTxt = sTxt.Replace("*acc*", MainForm.xPref + jS); // ACC

                sTxt = sTxt.Replace("*email*", gS[5, i].Value.ToString()); // EMAIL

                if (gS[7, i].Value == null) jS = ""; else jS = gS[7, i].Value.ToString();
                sTxt = sTxt.Replace("*string*", jS); // Balance String

                sTxt = sTxt.Replace("*surname*", gS[1, i].Value.ToString()); // SURNAME

                jS = System.Environment.NewLine;
                string jPWD = gS[4, i].Value.ToString();
                sTxt = sTxt.Replace("*pwd*", jPWD); // Familt PWD
                // Line breaks are replaced only after all placeholders are filled, so line breaks
                // inside inserted values also become "|".
                sTxt = sTxt.Replace(jS, "|");

                gS[8, i].Value = sTxt;
            }

            pMessages.Visible = false;
        }

        /// <summary>
        /// Header clicks have a row index of -1 and are ignored. Double-clicking a message cell
        /// copies it back into the template box, which also updates the counters. Double-clicking
        /// an ACC cell opens that family's statement with an empty email argument.
        /// </summary>
        private void gS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int j = e.ColumnIndex;
            int i = e.RowIndex;
            if (i < 0) return;
            if (j == 8)
            {
                int x = e.RowIndex;
                if (gS[8, x].Value != null) txtMessage.Text = gS[8, x].Value.ToString();
            }

            // === SHOW STATEMENT
            if (j == 0)
            {                
                string jX = gS[0, i].Value.ToString();
                int jGet = ncSystem.Gen.StrInt(jX);
                if (jGet <= 0)
                {
                    MessageBox.Show("Invalid family selected", "Invalid selection");
                    return;
                }
                string jName = gS[1, i].Value.ToString();

                frmStatements frmStatements = new frmStatements(jGet, jName, "", true);
                frmStatements.Show();

            }

        }



        /// <summary>
        /// Sets the global license key and then creates the Smtp object. On a MailBeeException it
        /// shows the message and returns false with mailer still null, so the next call tries
        /// again.
        /// </summary>
        private bool InitializeMailBee(string mbKey)
        {
            if (mailer == null)
            {
                try
                {
                    MailBee.Global.LicenseKey = mbKey;
                    mailer = new Smtp();
                }
                catch (MailBeeException ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                    return false;
                }
            }

            return true;
        }

        private void btnSendMessages_Click(object sender, EventArgs e)
        {
            // Count selected rows
            int jTot = 0;
            // Spaces are stripped before validation, so "082 123 4567" is checked as "0821234567".
            string sExtraCell = txtExtraCell.Text.Replace(" ","");
            // Check if + SMS and / or more than X recipients
            if (chkExtra.Checked && ! ncSystem.Gen.CheckCellNumber(sExtraCell))
            {
                MessageBox.Show("You selected ad-hoc but cell number incorrect", "Cell Error");
                return;
            }
            // The ad-hoc number adds one to the total shown in the confirmation.
            if (chkExtra.Checked && ncSystem.Gen.CheckCellNumber(sExtraCell)) jTot++;
            jTot = jTot + gS.SelectedRows.Count;

            DialogResult dlr = MessageBox.Show("Sure to send " + jTot.ToString() + " messages?", "CONFIRM NOM", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlr == DialogResult.No) return;

            string jTT = "Successfully sent BULK SMS messages";

            // First calculate total credits
            int jPG = 0;
            // Rows are checked in grid order. Any selected row with an empty message stops the
            // whole send and opens the message panel. A message under 145 characters counts 1
            // credit, otherwise 2; for example, messages of 100 and 150 characters make jPG 3.
            for (int i = 0; i < gS.RowCount; i++)
                if (gS.Rows[i].Selected)
                {
                    if (gS[8, i].Value == null) gS[8, i].Value = "";
                    string sCredit = gS[8, i].Value.ToString();
                    if (sCredit == "")
                    {
                        MessageBox.Show("Please load the messages first", "Message empty?");
                        pMessages.Visible = true;
                        return;
                    }

                    if (sCredit.Length < 145) jPG++; else jPG = jPG + 2;
                }

            if (jPG > smsCredits)
            {
                MessageBox.Show("You try to use " + jPG.ToString() + " credits, but have only " + smsCredits.ToString() + " available", "Select less recipients please");
                return;
            }

            // Make SMS (Convert to SMS API Json object)
            string sTxt;
            string smsU = "[un=" + MainForm.jData[2] + "][pw=" + MainForm.jData[3] + "][ack=1][fwdmo=1]";

            // Clears Result for every row, not only the selected ones, before the new send.
            for (int i = 0; i < gS.RowCount; i++)
            {
                gS[9, i].Value = "";
            }

            int j = 0;
            ListBox lblErrors = new ListBox();
            Application.DoEvents();
            Cursor = Cursors.WaitCursor;

            List<WelleTia.SMSPortalMessage> gSMS = new List<WelleTia.SMSPortalMessage>();

            sTxt = "";
            // Messages are queued in grid row order, not selection order. sTxt keeps the last
            // selected row's message, which the ad-hoc number reuses below.
            for (int i = 0; i < gS.RowCount; i++)
            {
                gS.Columns[0].Name = "ACC";
                gS.Columns[1].Name = "Surname";
                gS.Columns[2].Name = "Responsible";
                gS.Columns[3].Name = "Cell Phone";
                gS.Columns[4].Name = "fPWD"; // hidden for family PWD
                gS.Columns[4].Visible = false;
                gS.Columns[5].Name = "Email";
                gS.Columns[6].Name = "Balance";
                gS.Columns[7].Name = "BalStr";
                gS.Columns[8].Name = "SMS Message";
                gS.Columns[9].Name = "Result";
                gS.Columns[10].Name = "Note";
                
                // SelectedRows is not used here; each row's own Selected flag decides whether it
                // is sent.
                if (gS.Rows[i].Selected)
                {
                    j++;
                    SMSPortalMessage sms = new SMSPortalMessage();
                    sms.callname = gS[2, i].Value.ToString();
                    sms.content = gS[8, i].Value.ToString();
                    sTxt = sms.content;
                    sms.destination = gS[3, i].Value.ToString();
                    sms.sid = gS[0, i].Value.ToString();

                    gSMS.Add(sms);
                }
            }

            // Add extra cell to internal list
            if (chkExtra.Checked && gSMS.Count > 0)
            {

                // Added only when at least one grid row was queued, because it copies that last
                // message. The sid of "0" marks it as not tied to a family.
                SMSPortalMessage sms = new SMSPortalMessage();
                sms.callname = "Chexk cell";
                sms.content = sTxt;
                sms.destination = sExtraCell;
                sms.sid = "0";
                gSMS.Add(sms);
            }

            // SendSMSe receives lblSelected and PB along with the list and the token. A positive
            // return is reported as credits used; 0 or less shows "Nothing sent".
            int jGet = SMS.SendSMSe(gSMS, lblSelected, PB, MainForm.jsettings.smstoken, true);
            Cursor = Cursors.Default;

            if (jGet > 0)
            {
                // show how many worked
                MessageBox.Show("SMS messages sent successfully. Credits: " + jGet.ToString(), "COMPLETED");

            } else MessageBox.Show("Nothing sent", "Error");

            Cursor = Cursors.Default;

        } //sent

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void updateOutstandingBalancesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnUploadBalances_Click(null, null);
        }

        private void sendMessagesToSelectedRecipientsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSendMessages_Click(null, null);
        }

        /// <summary>
        /// Adds rows to the current selection without clearing it. Rows whose Balance has no "-",
        /// including "0.00", are selected, and rows with a null Balance are skipped. Before
        /// balances are loaded, every Balance is null, so nothing gets selected.
        /// </summary>
        private void btnSelectArrears_Click(object sender, EventArgs e)
        {
            string jGet;
            // Glo through all the rows
            for (int i = 0; i < gS.RowCount; i++)
            {
                if (gS[6, i].Value == null) continue;
                jGet = gS[6, i].Value.ToString();
                if (jGet.IndexOf("-") == -1)
                {
                    gS.Rows[i].Selected = true;
                }

            }


        }

        /// <summary>
        /// Each SaveN and LoadN button passes its slot number N, from 1 to 5.
        /// </summary>
        private void Save1_Click(object sender, EventArgs e)
        {
            saveMessage(1);
        }

        private void Save2_Click(object sender, EventArgs e)
        {
            saveMessage(2);
        }

        private void Save3_Click(object sender, EventArgs e)
        {
            saveMessage(3);
        }

        private void Save4_Click(object sender, EventArgs e)
        {
            saveMessage(4);
        }

        private void Save5_Click(object sender, EventArgs e)
        {
            saveMessage(5);
        }

        private void Load1_Click(object sender, EventArgs e)
        {
            loadMessage(1);
        }

        private void Load2_Click(object sender, EventArgs e)
        {
            loadMessage(2);
        }

        private void Load3_Click(object sender, EventArgs e)
        {
            loadMessage(3);
        }

        private void Load4_Click(object sender, EventArgs e)
        {
            loadMessage(4);
        }

        private void Load5_Click(object sender, EventArgs e)
        {
            loadMessage(5);
        }



        /// <summary>
        /// Reads Speed_SMSe IDs 6 to 10 into slots ID − 5; for example, ID 8 fills slot 3. A
        /// missing ID is inserted with the text "SMS Message n". Its slot stays "" for this
        /// session, and the inserted text appears only on the next open.
        /// </summary>
        private void loadSpeedMessages()
        {
            int mInt;
            string mStr;
            bool[] mOk = new bool[11];
            for (int i = 1; i <= 5; i++)
            {
                mOk[i] = false;
                sEMSM[i] = "";
            }

            MySQL = "Select * from Speed_SMSe where ID >= 6 and ID <= 10";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                mStr = j_dr["ID"].ToString();
                mInt = ncSystem.Gen.StrInt(mStr) - 5;
                mOk[mInt] = true;
                sEMSM[mInt] = j_dr["Message"].ToString();
            }

            for (int i = 1; i <= 5; i++)
            {
                if (!mOk[i])
                {
                    MySQL = "Insert into Speed_SMSe (ID,Message) Values(" + (i + 5).ToString() + ", 'SMS Message " + i.ToString() + "')";
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    if (MySQL != "")
                    {
                        MessageBox.Show(MySQL, "Error Saving Speed Messages");
                    }

                }
            }


            Load1.ToolTipText = sEMSM[1];
            Load2.ToolTipText = sEMSM[2];
            Load3.ToolTipText = sEMSM[3];
            Load4.ToolTipText = sEMSM[4];
            Load5.ToolTipText = sEMSM[5];
            txtMessage.Text = sEMSM[1];
        }


        /// <summary>
        /// Overwrites the template box with the slot text. Who comes only from the five Load
        /// buttons, so it is 1 to 5.
        /// </summary>
        private void loadMessage(int Who)
        {
            txtMessage.Text = sEMSM[Who];
        }


        /// <summary>
        /// Stores the slot in memory only; FormClosing writes it to the database because msgChanged
        /// is now true. The tooltips are refreshed so hovering a Load button shows the saved text.
        /// </summary>
        private void saveMessage(int Who)
        {
            sEMSM[Who] = txtMessage.Text;
            msgChanged = true;
            Load1.ToolTipText = sEMSM[1];
            Load2.ToolTipText = sEMSM[2];
            Load3.ToolTipText = sEMSM[3];
            Load4.ToolTipText = sEMSM[4];
            Load5.ToolTipText = sEMSM[5];
        }

        /// <summary>
        /// Also runs when the program changes the selection, such as in btnSelectArrears, so the
        /// count stays current.
        /// </summary>
        private void gS_SelectionChanged(object sender, EventArgs e)
        {
            int jS = gS.SelectedRows.Count;
            lblSelected.Text = jS.ToString() + " of " + gS.RowCount.ToString() + " selected rows";
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the family row and passes the open reader to frmFamily, shown modally. The reader
        /// stays open until the next query in this form closes it.
        /// </summary>
        private void FamilyEdit(string sID)
        {
            MySQL = "Select * from families where ID = " + ncSystem.Gen.StrInt(sID).ToString();
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            bool jOK = j_dr.Read();
            if (!jOK)
            {
                MessageBox.Show("Data error", "ERROR");
                return;
            }

            // Open/show data window
            frmFamily frmFamily = new frmFamily(ncSystem.Gen.StrInt(sID), "EDIT", j_dr);
            frmFamily.ShowDialog();

        }

        /// <summary>
        /// Starts from the first selected cell's row. If whole rows are selected, it takes the
        /// smallest RowIndex among them, starting from 2000, so the topmost selected family opens.
        /// </summary>
        private void viewFamilyDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int jIdx = gS.SelectedCells[0].RowIndex;
            if (jIdx == -1) return; // Clicked null?
            string jX;
            if (gS.SelectedRows.Count > 0)
            {
                jIdx = 2000; // Find first selected row (0)
                int jG;
                for (int i = 0; i < gS.SelectedRows.Count; i++)
                {
                    jG = gS.SelectedRows[i].Cells[0].RowIndex;
                    if (jG < jIdx) jIdx = jG;
                }
            }

            jX = gS[0, jIdx].Value.ToString();
            FamilyEdit(jX);

        }

        /// <summary>
        /// Uses the same topmost-row rule as viewFamilyDetails. It then refuses an ACC that StrInt
        /// makes 0 or less, and passes the row's email column to the statement form.
        /// </summary>
        private void viewFamilyStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {

            int jIdx = gS.SelectedCells[0].RowIndex;
            if (jIdx == -1) return; // Clicked null?
            string jX;
            if (gS.SelectedRows.Count > 0)
            {
                jIdx = 2000; // Find first selected row (0)
                int jG;
                for (int i = 0; i < gS.SelectedRows.Count; i++)
                {
                    jG = gS.SelectedRows[i].Cells[0].RowIndex;
                    if (jG < jIdx) jIdx = jG;
                }
            }

            jX = gS[0, jIdx].Value.ToString();
            int jGet = ncSystem.Gen.StrInt(jX);
            if (jGet <= 0)
            {
                MessageBox.Show("Invalid family selected", "Invalid selection");
                return;
            }
            string jName = gS[1, jIdx].Value.ToString();

            frmStatements frmStatements = new frmStatements(jGet, jName, gS[5, jIdx].Value.ToString(), true);
            frmStatements.Show();

        }

        /// <summary>
        /// Handled = true makes the grid use myCompare's result instead of its own comparison.
        /// </summary>
        private void gS_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            e.Handled = true;
            e.SortResult = myCompare(e.Column.Index, e.CellValue1, e.CellValue2);
        }

        /// <summary>
        /// Column 6 compares as decimals: "-50.00" against "100.00" gives -1, so credits sort
        /// first. Other columns use culture-aware text comparison, so ACC "100" sorts before "20".
        /// Null cells compare as "".
        /// </summary>
        private int myCompare(int iCol, object o1, object o2)
        {
            List<int> iCols = new List<int>() { 6 };
            if (iCols.Contains ( iCol))
            {
                decimal x = ncSystem.Gen.StrDecimal(Convert.ToString(o1));
                decimal y = ncSystem.Gen.StrDecimal(Convert.ToString(o2));
                if (x < y)
                    return -1;
                else if (x > y)
                    return 1;
                else
                    return 0;
            }
            else
            {
                int jRet = String.Compare(Convert.ToString(o1), Convert.ToString(o2));
                return jRet;
            }
            

        }
    }
}
