/*
 * Handles the output side of an ECD report form: it lists children without results for a quarter,
 * charts average marks per item, prints Crystal reports, exports one PDF per selected child,
 * emails those PDFs through MailBee SMTP and files them as family attachments. The grid gChildren
 * carries the state between these steps. Column 0 holds the cECD ID, with the family ID in its
 * tooltip. Column 3 holds the child name, with the parent name in its tooltip. The last column
 * holds the PDF path or send status, with the family email in its tooltip. btnCreatePDF_Click
 * writes those paths and tooltips, so it must run before btnSendMail_Click or
 * btnAttachments_Click, which read them. All database reads share the form's dr reader, and each
 * method closes it before reusing it.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using ncSystem;

namespace WelleTia
{
    public partial class frmECD : Form
    {
        /// <summary>
        /// Fills lChildren with every child that has no cECD row for the selected report's quarter,
        /// taken from the item's _itemString2. The left outer join keeps all children, and the NULL
        /// test keeps only those that found no match.
        /// </summary>
        private void btnAllNOT_Click(object sender, EventArgs e)
        {
            string sRID = ((itemData)cReports.SelectedItem)._itemString2;
     
            lChildren.Items.Clear();

            // Single quotes in the quarter are doubled so a value such as Q'1 stays inside the SQL
            // string literal; a null quarter becomes an empty string.
            mySQL = "Select * from Children left outer join cECD on cECD.CID = Children.ID and (cECD.Quarter = '" +
                    (sRID ?? "").Replace("'", "''") + "') where (cECD.CID is NULL)";

            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);

            while (dr.Read())
            {
                string sDate;
                // Age is worked out from the birthday to today using the application's date
                // format, while the shown birthday is rebuilt in dd MMM yyyy form with the
                // invariant culture.
                string sAge = Gen.CalcAge(dr["Birthday"].ToString(), DateTime.Today.ToString(), MainForm.sDateFormat);
                sDate = Gen.GetDateStr(dr["Birthday"].ToString(), "dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // Each entry shows "first name surname (age)" and carries the child ID, the
                // formatted birthday, the text "True" and the family ID.
                lChildren.Items.Add(new itemData(dr["cName"].ToString() + " " + dr["cSName"].ToString() + " (" + sAge + ")", Gen.StrInt(dr["Children.ID"].ToString()), sDate, "True", Gen.StrInt(dr["Children.FID"].ToString())));
            }
        }

        /// <summary>
        /// Opens the ECDTeacher report for the selected report; the Crystal selection formula
        /// limits it to one rECD row, e.g. "{rECD.ID} = 15" when the item's _itemString is 15.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            if (cReports.SelectedIndex == -1) return;
            string sFN = ((itemData)cReports.SelectedItem)._itemString;

            mySQL = "{rECD.ID} = " + sFN;

            CrystalViewer viewer = new CrystalViewer(MainForm.jMainDir + "ECDTeacher.rpt",
                           mySQL, MainForm.jMainDB, "");
            viewer.ShowDialog();
        }

        /// <summary>
        /// Reloads xBox with the report's riECD items in Ind order. Each entry keeps e4 as its
        /// text, Ind as its number, the riECD ID and a4, which btnChart_Click reads back for its
        /// queries and tooltips.
        /// </summary>
        private void loadListBox(string lRID)
        {
            mySQL = "Select * from riECD where RID = " + lRID + " order by Ind";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            xBox.Items.Clear();
            while (dr.Read())
               xBox.Items.Add(new itemData(dr["e4"].ToString(), Gen.StrInt(dr["Ind"].ToString()),dr["ID"].ToString(),dr["a4"].ToString()));
        }
        /// <summary>
        /// Builds one column series with a point per report item, each as high as the average crECD
        /// result for that item, then styles the chart and switches tab. The selected report gives
        /// the ID used in every query (_itemString) and the top of the Y axis (_itemData).
        /// </summary>
        private void btnChart_Click(object sender, EventArgs e)
        {
            int i = cReports.SelectedIndex;

            if (i == -1) return;
            string sRID = ((itemData)cReports.SelectedItem)._itemString;
                        if (sRID == null) return;
            int maxScore = ((itemData)cReports.SelectedItem)._itemData;

            System.Windows.Forms.DataVisualization.Charting.Series s = new System.Windows.Forms.DataVisualization.Charting.Series();

            string sDATA, sCnt, sCID;
            int n;
            int sN = 0;

            // Items must be loaded first, because the loop below walks xBox and takes each item's
            // riECD ID from it as ci_ID.
            loadListBox(sRID);

            // Clearing the series first means the new series is always at index 0, which is what
            // sN - 1 addresses below.
            C.Series.Clear();
            sN++;
            s = new System.Windows.Forms.DataVisualization.Charting.Series();
            s.Name = cReports.Text;

            int p = 0;
            for (n = 0; n < xBox.Items.Count; n++)
            {
                p++;
                sCID = ((itemData)xBox.Items[n])._itemString;

                mySQL = "Select Count(ID) as myCount from crECD where RID = " + sRID + " and ci_ID = " + sCID;
                if (dr != null) dr.Close();
                
                dr = DB.DBView(mySQL);
                if (dr.Read()) sDATA = dr["myCount"].ToString();
                else sDATA = "0";
                sCnt = sDATA;

                // The average is rounded to two places by formatting and reparsing, so 2.6667
                // becomes "2.67" and then 2.67, matching the label format.
                mySQL = "Select AVG(result) as myAverage from crECD where RID = " + sRID + " and ci_ID = " + sCID;
                if (dr != null) dr.Close();
                dr = DB.DBView(mySQL);
                if (dr.Read()) sDATA = dr["myAverage"].ToString();
                else sDATA = "0";
                double dat = Gen.StrFloat(sDATA);
                sDATA = dat.ToString("0.00");
                dat = Gen.StrFloat(sDATA);

                // p rises once per pass with n, so p - 1 always indexes the point just added.
                s.Points.Add(new double[] {dat});
                // The tooltip shows the item's Ind and e4 text on one line and its a4 text on the
                // next; the axis label numbers items from 1 in list order.
                s.Points[p - 1].ToolTip = ((itemData)xBox.Items[n])._itemData.ToString() + " " + ((itemData)xBox.Items[n])._item + "\r" + ((itemData)xBox.Items[n])._itemString2;
                s.Points[p - 1].AxisLabel = "Item " + (n+1).ToString();
                s.Points[p - 1].Label = dat.ToString("0.00");
            }
            s.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            C.Series.Add(s);

            C.Series[sN - 1].LegendToolTip = "Legend tooltip";
            C.Series[sN - 1]["LabelStyle"] = "Top";
            C.Series[sN - 1].IsValueShownAsLabel = true;
            C.Series[sN - 1].LabelFormat = "0.00";

            if (C.Titles.Count == 0) C.Titles.Add("");
            C.Titles[0].Text = cReports.Text;
            C.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter;
            float fsize = 12;
            C.Titles[0].Font = new System.Drawing.Font("Times New Roman", fsize, System.Drawing.FontStyle.Bold);
            C.Titles[0].ForeColor = System.Drawing.Color.DarkBlue;

            C.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            C.ChartAreas["ChartArea1"].Area3DStyle.Rotation = 5;
            C.ChartAreas["ChartArea1"].Area3DStyle.Inclination = 10;
            C.ChartAreas["ChartArea1"].Area3DStyle.IsClustered = true;
            C.ChartAreas["ChartArea1"].AxisX.Title = "Assessment Items";
            fsize = 12;
            C.ChartAreas["ChartArea1"].AxisX.TitleFont = new System.Drawing.Font("Times New Roman", fsize, System.Drawing.FontStyle.Bold);
            C.ChartAreas["ChartArea1"].AxisX.TitleForeColor = System.Drawing.Color.Red;

            C.ChartAreas["ChartArea1"].AxisY.Title = "Score";
            // The Y axis stops at the report's maximum score, e.g. 4, with major gridlines every
            // 0.5 and dashed minor ones every 1.
            C.ChartAreas["ChartArea1"].AxisY.Maximum = (double)maxScore;
            C.ChartAreas["ChartArea1"].AxisY.MajorGrid.Interval = 0.5;
            C.ChartAreas["ChartArea1"].AxisY.MinorGrid.Enabled = true;
            C.ChartAreas["ChartArea1"].AxisY.MinorGrid.Interval = 1;
            C.ChartAreas["ChartArea1"].AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            C.ChartAreas["ChartArea1"].AxisY.MinorGrid.LineColor = System.Drawing.Color.Gray;
            C.ChartAreas["ChartArea1"].AxisY.Interval = 0.5;
            fsize = 12;
            C.ChartAreas["ChartArea1"].AxisY.TitleFont = new System.Drawing.Font("Times New Roman", fsize, System.Drawing.FontStyle.Bold);
            C.ChartAreas["ChartArea1"].AxisY.TitleForeColor = System.Drawing.Color.Red;

            C.ChartAreas["ChartArea1"].AxisX.ScrollBar.BackColor = System.Drawing.Color.LightGray;
            C.ChartAreas["ChartArea1"].AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Gray;
            C.ChartAreas["ChartArea1"].AxisX.ScrollBar.LineColor = System.Drawing.Color.Black;
            C.ChartAreas["ChartArea1"].AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.All;

            sN = C.Series.Count;
            // The cylinder style is set on series 0, which after the clear is the only series.
            C.Series[0]["DrawingStyle"] = "Cylinder";

            cA1.Visible = true;
            C.Visible = true;

            // Index 3 is the fourth tab page; the chart and its area are made visible just before
            // switching to it.
            tabControl1.SelectedIndex = 3;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The three menu handlers export a grid to Excel under a title; the results grid is passed
        /// with the flag false, the two lists with true.
        /// </summary>
        private void libraryListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gen.OpenInExcel(gECD, true, "ECD Library List");
        }

        private void reportListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gen.OpenInExcel(gReports, true, "ECD Reports List");
        }

        private void resultsListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gen.OpenInExcel(gChildren, false, "ECD Results");
        }

        /// <summary>
        /// Works like btnPrintReport_Click but opens the ClassChart report file.
        /// </summary>
        private void btnPrintChart_Click(object sender, EventArgs e)
        {
            if (cReports.SelectedIndex == -1) return;
            string sFN = ((itemData)cReports.SelectedItem)._itemString;
            mySQL = "{rECD.ID} = " + sFN;

            CrystalViewer viewer = new CrystalViewer(MainForm.jMainDir + "ClassChart.rpt",
                           mySQL, MainForm.jMainDB, "");
            viewer.ShowDialog();
        }
        /// <summary>
        /// Exports the ECDResults report for one report and one cECD row to a PDF at sFN. It
        /// returns "Yes" on success or the exception's message, which btnCreatePDF_Click tests for
        /// and shows.
        /// </summary>
        private string CreatePDF(string sRID,string sCID,string sFN)
        {
            string sRES = "Yes";

            CrystalDecisions.CrystalReports.Engine.ReportDocument rDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            try
            {
                // The selection formula pins both the report and the child entry, e.g. "{rECD.ID}
                // = 15 and {cECD.ID} = 57".
                mySQL = "{rECD.ID} = " + sRID + " and {cECD.ID} = " + sCID;

                string rName = "ECDResults.rpt";
                string sTitle = "";

                rDoc.Load(MainForm.jMainDir + rName);
                // The report's first data source is pointed at the application database before the
                // formula and the empty rTitle parameter are applied and the file is written.
                rDoc.DataSourceConnections[0].SetConnection("", MainForm.jMainDB, false);
                rDoc.RecordSelectionFormula = mySQL;
                rDoc.SetParameterValue("rTitle", sTitle);
                rDoc.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, sFN);
                rDoc.Dispose();
            }
            catch(Exception e)
            {
                sRES = e.Message;
            }
            rDoc.Dispose();
            return sRES;
        }
        /// <summary>
        /// Writes one PDF per selected grid row into the temp folder and records each path in the
        /// row's last column. It then fetches each family's parent name and email into tooltips for
        /// the mail and attachment steps.
        /// </summary>
        private void btnCreatePDF_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string tmpFolder = MainForm.tempFolder;
            // If the folder is missing and cannot be created, the whole application exits rather
            // than going on without a place for the reports.
            if (!Gen.checkifFOLDERExists(tmpFolder, true))
            {
                Directory.CreateDirectory(tmpFolder);
                if (!Gen.checkifFOLDERExists(tmpFolder, true))
                {
                    MessageBox.Show("Cannot create directory: " + tmpFolder + MainForm.NewLine+
                        "Make sure you have authorisation on this computer to create the folder", "DATA ERROR");
                    this.Cursor = Cursors.Default;
                    Application.Exit();
                    return;
                }
            }
            DirectoryInfo tempDir = new DirectoryInfo(tmpFolder);
            // Empty the temp folder so it holds only the PDFs made in this run. The check below
            // stops the application if any file could not be deleted.
            foreach (FileInfo f in tempDir.GetFiles())
            {
                try { f.Delete(); } catch (IOException) { }
            }
            int r;
            // Clearing the last column first means a row keeps a path only if its PDF is produced
            // in this run; this loop and the ones below stop before the grid's last row.
            for (r = 0; r < gChildren.RowCount - 1; r++) gChildren[gChildren.ColumnCount - 1, r].Value = "";

            string[] allFiles = Directory.GetFiles(tmpFolder);
            // Any file left in the folder ends the application, so the folder never mixes old and
            // new reports.
            if (allFiles.Length != 0)
            {
                MessageBox.Show("Cannot delete all temp files in: " + tmpFolder + MainForm.NewLine +
                        "Make sure you have authorisation on this computer to create the folder", "DATA ERROR");
                this.Cursor = Cursors.Default;
                Application.Exit();
                return;
            }
            for (r = 0; r < gChildren.RowCount - 1; r++)
            {
                if (gChildren.Rows[r].Selected)
                {
                    // tmpFolder is joined without a separator, so it must end in one. The name
                    // combines the child name from column 3, the cECD ID from column 0 and today's
                    // date as yyyyMMdd.
                    string fn = tmpFolder + "ECD Report for " + gChildren[3, r].Value.ToString() +
                                            "_" + gChildren[0, r].Value.ToString()+
                                            "_" + DateTime.Today.ToString("yyyyMMdd") + ".pdf";
                    // A failed export leaves the row's path empty and shows the error, and the
                    // loop goes on to the next selected row.
                    string res = CreatePDF(((itemData)cReports.SelectedItem)._itemString, gChildren[0, r].Value.ToString(), fn);
                    if (res == "Yes") gChildren[gChildren.ColumnCount - 1, r].Value = fn;
                    else
                    {
                        gChildren[gChildren.ColumnCount - 1, r].Value = "";
                        MessageBox.Show(res, "REPORT ERROR");
                    }
                    // Lets the grid repaint between exports, since the whole loop runs on the UI
                    // thread.
                    Application.DoEvents();
                }
            }
            for (r = 0; r < gChildren.RowCount - 1; r++)
            {
                if (gChildren.Rows[r].Selected)
                {
                    // Looks up the family linked to the row's cECD entry. RP1 becomes the
                    // parent-name tooltip on column 3 and email becomes the tooltip on the last
                    // column; sendMail and btnSendMail_Click read both later.
                    mySQL = "Select * from Families inner join cECD on cECD.FID = Families.ID where cECD.ID = " +
                               gChildren[0, r].Value.ToString();
                    if (dr != null) dr.Close();
                    dr = DB.DBView(mySQL);
                    if (dr.Read())
                    {
                        gChildren[3, r].ToolTipText = dr["RP1"].ToString();
                        gChildren[gChildren.ColumnCount - 1, r].ToolTipText = dr["email"].ToString();
                        string fn = dr["Families.ID"].ToString();
                    }
                    else
                    {
                        // With no family match both tooltips are emptied, so the email check in
                        // btnSendMail_Click fails for that row.
                        gChildren[3, r].ToolTipText = "";
                        gChildren[gChildren.ColumnCount - 1, r].ToolTipText = "";
                    }
                }
            }
            // Sending and attachment filing are enabled only here, since both need the paths and
            // tooltips set above.
            btnSendEmail.Enabled = true;
            btnAttachments.Enabled = true;
            MessageBox.Show("PDF reports created", "FINISH");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the email panel with the progress list placed inside it and a cleared progress
        /// label; nothing is sent until btnSendMail_Click.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            lblEmailProgress.Text = "";
            pEmail.Visible = true;
            listBox1.Left = 10;
            listBox1.Top = 49;
            txtSubjectE.Focus();
        }
        /// <summary>
        /// Sets the MailBee license key and creates the Smtp object only while mailer is still
        /// null; a MailBeeException is shown and reported as false.
        /// </summary>
        private bool InitializeMailBee(string mbKey)
        {
            // Create mailer object
            if (mailer == null)
            {
                try
                {
                    MailBee.Global.LicenseKey = mbKey;
                    mailer = new MailBee.SmtpMail.Smtp();
                }
                catch (MailBee.MailBeeException e)
                {
                    MessageBox.Show(e.Message, "Error");
                    return false;
                }
            }
            return true;
        }
        private void OnConnected(object sender, MailBee.ConnectedEventArgs e)
        {
            // Server greeting is received
            this.listBox1.Items.Add("The server accepted the connection.");
            // Selecting the newest entry keeps it in view, and DoEvents repaints while the send
            // runs on the UI thread; the next two handlers do the same.
            this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
            Application.DoEvents();
        }
        private void OnSenderOK(object sender, MailBee.SmtpMail.SmtpMessageSenderSubmittedEventArgs e)
        {
            // Server reports that envelope sender is accepted
            this.listBox1.Items.Add(e.SenderEmail + " accepted as sender.");
            this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
            Application.DoEvents();
        }
        private void OnRecipientOK(object sender, MailBee.SmtpMail.SmtpMessageRecipientSubmittedEventArgs e)
        {
            // Server reports that envelope recipient is accepted
            this.listBox1.Items.Add(e.RecipientEmail + " accepted as recipient");
            this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
            Application.DoEvents();
        }
        /// <summary>
        /// Writes progress such as "12,345 of 48,000" into the last cell of the row being sent; it
        /// relies on the curRow field that the send loop advances.
        /// </summary>
        private void OnDataChunkSent(object sender, MailBee.SmtpMail.SmtpMessageDataChunkSentEventArgs e)
        {
            // A chunk of message data is sent
            gChildren[gChildren.ColumnCount - 1, curRow].Value = e.TotalBytesSent.ToString("#,###") + " of " + e.DataTotalLength.ToString("#,###");
            // Give the app a chance to repaint itself with the new progress
            Application.DoEvents();
        }
        /// <summary>
        /// Sends each selected row's PDF to its family email over one SMTP session, logging steps
        /// in listBox1 and leaving the outcome in the row's last cell.
        /// </summary>
        private void sendMail()
        {
            string sTo,sParentName,sSM;
            int iCnt = 0;
            int jCnt = 0;

            this.Cursor = Cursors.WaitCursor;

            listBox1.Items.Clear();
            listBox1.Visible = true;

            // jData[1] supplies the license key; if initialisation fails nothing is sent and only
            // the messages below appear.
            if (InitializeMailBee(MainForm.jData[1]))
            {
                listBox1.Items.Add("Mailer initialized...");

                try
                {
                    // Initialize mailer object
                    mailer = new MailBee.SmtpMail.Smtp();

                    // Set up MailBee to receive events generated as the sending process proceeds
                    mailer.Connected +=
                            new MailBee.ConnectedEventHandler(OnConnected);
                    mailer.MessageSenderSubmitted +=
                            new MailBee.SmtpMail.SmtpMessageSenderSubmittedEventHandler(OnSenderOK);
                    mailer.MessageRecipientSubmitted +=
                            new MailBee.SmtpMail.SmtpMessageRecipientSubmittedEventHandler(OnRecipientOK);
                    mailer.MessageDataChunkSent +=
                            new MailBee.SmtpMail.SmtpMessageDataChunkSentEventHandler(OnDataChunkSent);

                    MailBee.SmtpMail.SmtpServer objSmtpServer;
                    // Server name, account and password come from jData[11] to jData[13] and the
                    // port from jData[14]; the session is upgraded with STARTTLS.
                    objSmtpServer = mailer.SmtpServers.Add(MainForm.jData[11], MainForm.jData[12], MainForm.jData[13], MailBee.AuthenticationMethods.SmtpAuthAuto);
                    objSmtpServer.Port = Gen.StrInt(MainForm.jData[14]);
                    objSmtpServer.SslMode = MailBee.Security.SslStartupMode.UseStartTls;

                    // Connect, Hello and Login must run in this order before any message is sent;
                    // the sender address from jData[10] then stays the same for every message.
                    mailer.Connect();
                    mailer.Hello();
                    mailer.Login();
                    mailer.From.AsString = MainForm.jData[10];
                    // The loop uses the curRow field rather than a local so OnDataChunkSent writes
                    // its progress into the same row.
                    for (curRow = 0; curRow < gChildren.RowCount - 1; curRow++)
                    {
                        if (gChildren.Rows[curRow].Selected)
                        {
                            iCnt++;
                            jCnt++;
                            
                            // sTo is the family email address and sParentName is the parent name, both
                            // set by btnCreatePDF_Click.
                            sTo = gChildren[gChildren.ColumnCount - 1, curRow].ToolTipText;
                            sParentName = gChildren[3, curRow].ToolTipText;
                            lblEmailProgress.Text = "Sending " + jCnt.ToString() + " of " + gChildren.SelectedRows.Count.ToString() + " email to " + sParentName + " = " + sTo +" ...";

                            // The same message object is reused for every row, so attachments are
                            // cleared first and each family receives only its own PDF.
                            mailer.Message.Attachments.Clear();
                            // A row whose column 1 is "A" gets the A subject and text, and any
                            // other value gets the E ones.
                            if (gChildren[1, curRow].Value.ToString() == "A")
                            {
                                mailer.Subject = txtSubjectA.Text;
                                sSM = txtMessageA.Text;
                            }
                            else  
                            {
                                mailer.Subject = txtSubjectE.Text;
                                sSM = txtMessageE.Text;
                            }
                            // Every "*name*" in the text becomes the parent name, or nothing when
                            // the family had none and the user chose to continue.
                            sSM = sSM.Replace("*name*", sParentName);
                            mailer.Message.BodyPlainText = sSM;
                            mailer.To.AsString = sTo;
                            // The last cell still holds the PDF path here. It is overwritten with
                            // the send status just after, so a second send for this row fails the
                            // file check in btnSendMail_Click until PDFs are created again.
                            mailer.Message.Attachments.Add(gChildren[gChildren.ColumnCount - 1, curRow].Value.ToString());

                            if (mailer.Send())
                                 gChildren[gChildren.ColumnCount-1, curRow].Value = "Report Sent to " + sTo;
                            else gChildren[gChildren.ColumnCount - 1, curRow].Value = "Error";
                        }
                    }
                }
                catch (MailBee.MailBeeException ole)
                {
                    // Any MailBee error ends the loop, so rows after the failing one stay unsent
                    // and keep their PDF paths.
                    MessageBox.Show(ole.Message, "Error");
                    if (ole is MailBee.MailBeeConnectionException)
                    {
                        MessageBox.Show("Typical reason is blocked SMTP port. The port may be blocked by\r\n" +
                            "firewall, antispam or antivirus software installed on your system or your ISP's network.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Cannot initialize the mailbee component");
            }

            // Disconnect from server
            if (mailer != null && mailer.IsConnected) mailer.Disconnect();

            // The completion message appears whether or not anything was sent.
            MessageBox.Show("Completed the bulk email action", "COMPLETED");
            listBox1.Visible = false;
            this.Cursor = Cursors.AppStarting;
        }
        /// <summary>
        /// Checks every selected row before any mail goes out: the PDF must exist, the email
        /// tooltip must pass Gen.CheckEmailAddress, and an empty parent name needs a Yes to go on.
        /// The first failure returns without sending anything.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // check attachments first
            for(int k = 0; k < gChildren.RowCount - 1;k++)
            {
                if (gChildren.Rows[k].Selected)
                {
                  if(!File.Exists(gChildren[gChildren.ColumnCount-1,k].Value.ToString()))
                    {
                        MessageBox.Show("Invalid PDF report for: " + gChildren[3, k].Value.ToString(), "Reload the PDF reports please");
                        return;
                    }
                  if (!Gen.CheckEmailAddress(gChildren[gChildren.ColumnCount - 1, k].ToolTipText))
                  {
                      MessageBox.Show("Invalid email address for: " + gChildren[3, k].Value.ToString(), "Correct email address first");
                      return;
                  }
                  if (gChildren[3, k].ToolTipText == "")
                  { DialogResult jRes = MessageBox.Show("No parent name for: " + gChildren[3, k].Value.ToString() + MainForm.NewLine + 
                            "Continue to sent email without the parent name?", "No Parent Name", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (jRes == DialogResult.No) return;
                  }
                }
            }
            sendMail();
            // The panel closes after sendMail returns, whatever its outcome.
            pEmail.Visible = false;
        }

        /// <summary>
        /// Closing the panel also disables the email button, so the PDF step must run again before
        /// it can be reopened.
        /// </summary>
        private void btnCancelMail_Click(object sender, EventArgs e)
        {
            pEmail.Visible = false;
            btnSendEmail.Enabled = false;
        }

        private void gChildren_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies each created PDF into the Attachments folder under the application directory and
        /// adds an Attachments row linking it to the family.
        /// </summary>
        private void btnAttachments_Click(object sender, EventArgs e)
        {
            string sCID, sTitle, sPath, fn;
            int ind = 0, cnt = 0, okCnt = 0;

            this.Cursor = Cursors.WaitCursor;

            int j;
            // cnt counts rows with any text in the last column and is the total shown at the end,
            // while only cells naming an existing file are copied.
            for (j = 0; j < gChildren.RowCount - 1; j++) if (gChildren[gChildren.ColumnCount - 1, j].Value.ToString() != "") cnt++;
            if (cnt == 0)
            {
                MessageBox.Show("No reports created. Use PDF button", "Invalid attachments");
                this.Cursor = Cursors.Default;
                return;
            }
            // New IDs continue from the table's last ID, e.g. a last ID of 40 gives 41, 42 and so
            // on, one per copied file.
            ind = DB.getLastID("Attachments");

            string localFD = MainForm.jMainDir + "Attachments/";
            if (!Directory.Exists(localFD))
            {
                Directory.CreateDirectory(localFD);
                if (!Directory.Exists(localFD))
                {
                    MessageBox.Show("Cannot create folder: " + localFD + MainForm.NewLine + "Make sure you have rights to create folder", "FOLDER ERROR");
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            for (j = 0; j < gChildren.RowCount - 1; j++)
            {
                fn = gChildren[gChildren.ColumnCount - 1, j].Value.ToString();

                if (File.Exists(fn))
                {
                    // The family ID comes from column 0's tooltip. One below 1 stops the whole
                    // run, and rows already filed stay in the table.
                    sCID = gChildren[0, j].ToolTipText;
                    if (Gen.StrInt(sCID) < 1)
                    {
                        MessageBox.Show("Invalid family link ID for " + gChildren[3, j].Value.ToString(), "Link error");
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    ind++;
                    // Files are named family ID, underscore, new ID, e.g. family 12 with ID 41
                    // gives 12_41.PDF; an existing file of that name is overwritten.
                    sPath = localFD + sCID + "_" + ind.ToString() + ".PDF";
                    File.Copy(fn, sPath, true);

                    if (File.Exists(sPath))
                    {
                        sTitle = "ECD " + ((itemData)cReports.SelectedItem)._itemString2 + " " + gChildren[3, j].Value.ToString();
                        // The title joins the report's _itemString2 value and the child name;
                        // quotes are doubled in both text values.
                        mySQL = "INSERT INTO Attachments (ID, FID, aTitle, aPath) Values(" +
                             ind.ToString() + ", " + sCID + ", '" + sTitle.Replace("'", "''") + "', '" + sPath.Replace("'", "''") + "')";
                        mySQL = DB.DBExec(mySQL);
                        // DBExec counts as succeeding when it returns an empty string; otherwise
                        // its text is shown and the row is not counted.
                        if (mySQL != "")
                            MessageBox.Show("File error for " + gChildren[3, j].Value.ToString() + MainForm.NewLine + mySQL, "ERROR");
                        else okCnt++;
                    }
                    else MessageBox.Show("Cannot copy selected file to: " + sPath, "FILE ERROR");
                }
            }

            if (okCnt > 0) MessageBox.Show("Successfully created " + okCnt.ToString() + " of " + cnt.ToString() + " attachments", "Completed");
            else MessageBox.Show("No attachments created", "Finished with errors");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// After confirmation deletes every crECD result for the selected report. Only if that
        /// succeeds does it set the report's rOpen back to True, then reload the children and
        /// available reports.
        /// </summary>
        private void btnDeleteECDResults_Click(object sender, EventArgs e)
        {
            if (cReports.SelectedIndex == -1) return;
            DialogResult jRes = MessageBox.Show("Sure to reset report and delete all results?", "Delete reults", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (jRes == DialogResult.No) return;

            // delete all results
            mySQL = "Delete * from crECD where RID = " + ((itemData)cReports.SelectedItem)._itemString;
            mySQL = DB.DBExec(mySQL);
            if (mySQL == "")
            {
                // reset report
                mySQL = "Update rECD set rOpen = True where ID = " + ((itemData)cReports.SelectedItem)._itemString;
                mySQL = DB.DBExec(mySQL);
                if (mySQL == "")
                { loadChildren(); loadAvailableReports(); MessageBox.Show("Successfully deleted the results", "Finish"); }
                else MessageBox.Show(mySQL, "Data Error");
            }
            else MessageBox.Show(mySQL, "Data Error");
        }
        /// <summary>
        /// Rewrites riECD.Ind as 1, 2, 3 and so on in the current row order of grItems, keyed by
        /// the ID in column 0. Column 1 shows the new number, or "Err" where that row's update
        /// failed, and later rows still go ahead.
        /// </summary>
        private void renumberReportItems()
        {
            for (int j = 0; j < grItems.Rows.Count; j++)
            {
                mySQL = "Update riECD set Ind = " + (j + 1).ToString() + " where ID = " + grItems[0, j].Value.ToString();
                mySQL = DB.DBExec(mySQL);
                if (mySQL == "") grItems[1, j].Value = (j + 1).ToString(); else grItems[1, j].Value = "Err";
            }
            MessageBox.Show("Updated the order of the report items", "Finish");

        }

        private void btnRenumberItems_Click(object sender, EventArgs e)
        {
            renumberReportItems();
        }

        /// <summary>
        /// Opens the ECDResults report for the whole selected report, but only when at least one
        /// row has "E" in column 1.
        /// </summary>
        private void btnPrintChildrenReport_Click(object sender, EventArgs e)
        {
            string rName; int n;
            int eCnt=0;
            for (n = 0; n < gChildren.RowCount - 1; n++) if (gChildren[1, n].Value.ToString() == "E") eCnt++;
            if (eCnt == 0)
            {
                MessageBox.Show("No English children in this report", "Nothing to report on");
                return;
            }
               
            rName = "ECDResults.rpt";

            mySQL = "";
            string sRID = ((itemData)cReports.SelectedItem)._itemString;
            mySQL = "{rECD.ID} = " + sRID + mySQL;

            CrystalViewer viewer = new CrystalViewer(MainForm.jMainDir + rName,
                           mySQL, MainForm.jMainDB, "Child Report");
            viewer.ShowDialog();
        }

        /// <summary>
        /// The action depends on the column: columns 0 to 3 edit the family, the last column opens
        /// its file, the second-last edits the remark, and the columns between edit a mark.
        /// </summary>
        private void gChildren_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int cc = e.ColumnIndex;
            int rr = e.RowIndex;
            string datStr;
            if (cc < 4)
            {
                int curRow = rr;
                if (curRow < 0) return;
                // The family ID is column 0's tooltip; unless the editor reports CANCEL, the
                // children grid is reloaded to show the changes.
                mySQL = "Select * from families where ID = " + gChildren[0, curRow].ToolTipText;
                if (dr != null) dr.Close();
                dr = DB.DBView(mySQL);
                if (dr.Read())
                {
                    frmFamily vFamily = new frmFamily(1234, "EDIT", dr);
                    vFamily.ShowDialog();

                    string sResult = vFamily.fResult.ToUpper();
                    if (sResult == "CANCEL")
                        MessageBox.Show("No family changes reported", "Nothing Updated");
                    else
                    {
                        loadChildren();
                    }
                }
            }
            if(cc == gChildren.ColumnCount -1)
            {
                if (gChildren[cc, rr].Value == null) return;
                datStr = gChildren[cc, rr].Value.ToString();
                if (datStr == "") return;
                // Only a cell holding an existing file path is opened, with the program the system
                // links to it; status texts such as "Report Sent to ..." are passed over.
                if (File.Exists(datStr))  Process.Start(datStr);
            }
            if(cc == gChildren.ColumnCount -2)
            {
                if (gChildren[cc, rr].Value == null) return;
                txtRemark.Text = gChildren[cc, rr].Value.ToString();
                lblRemarkName.Text = "Update remark for: " + gChildren[3,rr].Value.ToString();
                // The grid stays disabled while the remark panel is open, so the row being edited
                // cannot change underneath it.
                gChildren.Enabled = false;
                pRemark.Visible = true;
                txtRemark.Focus();
            }
            if (cc > 3 && cc < gChildren.ColumnCount - 2)
            {
                // A cell with no result yet (ZZ, no crECD row in its tooltip) is left alone.
                if (gChildren[cc, rr].Value == null || gChildren[cc, rr].ToolTipText == "") return;
                // The scale is the selected report's _itemData, e.g. 4 allows marks 1 to 4.
                int score = ((itemData)cReports.SelectedItem)._itemData;
                string NewVal = MainForm.jInput("Edit mark (1-" + score.ToString() + "):", "UPDATE MARK", gChildren[cc, rr].Value.ToString());
                if (NewVal == "") return;
                int iCnt = Gen.StrInt(NewVal);
                // Marks are restricted to 1 up to the selected report's scale, as Save checks them.
                if (iCnt < 1 || iCnt > score)
                {
                    MessageBox.Show("Mark outside scale of 1 - " + score.ToString(), "Data Error");
                }
                else
                {
                    // The tooltip has the form mark-ID, e.g. "3-125", and Substring(2) skips a
                    // one-digit mark and the dash to give 125. The tooltip is then rebuilt in the
                    // same form with the new mark.
                    string sID = gChildren[cc, rr].ToolTipText.Substring(2);
                    mySQL = "Update crECD set Result = " + iCnt.ToString() + " where ID = " + sID;
                    mySQL = DB.DBExec(mySQL);
                    if (mySQL == "") { gChildren[cc, rr].Value = NewVal; gChildren[cc, rr].ToolTipText = iCnt.ToString() + "-" + sID; } else MessageBox.Show(mySQL, "Data Error");
                }
            }
        }

        /// <summary>
        /// Renders the chart as a bitmap into memory and puts that image on the clipboard.
        /// </summary>
        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            System.IO.MemoryStream m = new System.IO.MemoryStream();
            C.SaveImage(m, System.Drawing.Imaging.ImageFormat.Bmp);
            System.Drawing.Bitmap b = new System.Drawing.Bitmap(m);
            Clipboard.SetDataObject(b);
            MessageBox.Show("Chart copied to clipboard", "CLIPBOARD");
        }

        private void btnRefreshItems_Click(object sender, EventArgs e)
        {
            getSQLandFillECD();
        }

        /// <summary>
        /// Deletes the report holding the first selected cell in gReports, and refuses when column
        /// 7 reads NO. The report, its riECD items and its cECD entries are removed in that order,
        /// each only after the previous step returned no error.
        /// </summary>
        private void btnDeleteReport_Click(object sender, EventArgs e)
        {
            int i = gReports.SelectedCells[0].RowIndex;

            if (i == -1) return;
            string sID = gReports[0, i].Value.ToString();
            if (sID == null) return;

            if (gReports[7, i].Value.ToString().ToUpper() == "NO")
            {
                MessageBox.Show("This report has results, reset report before deleting", "Invalid Action");
                return;
            }

            DialogResult jRes = MessageBox.Show("Sure to delete this report?", "DELETE REPORT", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (jRes == DialogResult.No) return;

            mySQL = "Delete * from rECD where ID = " + sID;
            mySQL = DB.DBExec(mySQL);
            // The item and child deletes pass the report ID as a query parameter instead of
            // building it into the SQL text.
            if (mySQL == "") mySQL = DB.DBExec("Delete * from riECD where RID = ?", sID);
            if (mySQL == "") mySQL = DB.DBExec("Delete * from cECD where RID = ?", sID);
            if (mySQL == "") { Gen.ClearGrid(grItems); loadAvailableReports(); }
            else MessageBox.Show(mySQL, "Data Error");
        }

        /// <summary>
        /// Accepts scales from 2 to 9; anything else, e.g. 12, resets the box to 4, warns and
        /// applies scale 4. Setting Text to "4" raises this handler again with a valid value, so
        /// setScales(4) also runs from that nested call.
        /// </summary>
        private void txtScale_TextChanged(object sender, EventArgs e)
        {
            int nsc = Gen.StrInt(txtScale.Text);
            if(nsc < 2 || nsc > 9)
            {
                txtScale.Text = "4";
                MessageBox.Show("Scale limits are 2 - 9", "Invalid Scale");
                setScales(4);
                return;
            }
            setScales(nsc);
        }
        /// <summary>
        /// Opens the scale template editor for template 1 as a modal dialog; the next handler does
        /// the same for template 2.
        /// </summary>
        private void editTemplate1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmScaleTemplate sf = new frmScaleTemplate(1);
            sf.ShowDialog();

        }

        private void editTemplate2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmScaleTemplate sf = new frmScaleTemplate(2);
            sf.ShowDialog();
        }
    }
}
