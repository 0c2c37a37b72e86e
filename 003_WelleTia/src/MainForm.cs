/*
 * The main window of a school administration program: the constructor loads a settings file of
 * numbered text slots (jLocal) and connects to the Access database, and Load runs the start-up
 * checks before StartMain fills the grids. jLocal is shared state. Its slots hold the
 * authorization code, fonts, page format, name order and grid column widths. It is written back to
 * disk on closing and whenever authorization changes. Most queries share one reader field, j_dr,
 * and each method closes the previous reader before opening its own. The Fill methods rebuild
 * grids row by row while stepping the SPB progress bar.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Drawing;
using Crystal = CrystalDecisions.CrystalReports.Engine;
using WelleTia.Properties;
using System.Drawing.Printing;
using System.Linq;
using System.IO.Ports;
using ncSystem;
using MailBee.Mime;
using MailBee.SmtpMail;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WelleTia
{
  public partial class MainForm : Form
  {
    public MainForm()
    {
      InitializeComponent();
      Load += MainForm_Load;
      // Every later path is built by appending to this folder, so it must end with a separator, as
      // it does here.
      jCurrentDir = Application.StartupPath + "/";
      Directory.CreateDirectory(tempFolder);
      Directory.CreateDirectory(galvolioFolder + "welletia");
      jDAT = galvolioFolder + "welletia/welletia.dat";
      // An empty file on first run lets ReadAllLines succeed, giving zero slots that the next two
      // lines pad out.
      if (!File.Exists(jDAT)) File.WriteAllText(jDAT, "");
      jLocal = File.ReadAllLines(jDAT);
      // Resize truncates extra lines or pads with nulls, so every index below datSize exists. The
      // loop then turns null or empty slots into "0", which the rest of the class reads as
      // "unset".
      Array.Resize(ref jLocal, datSize);
      for (int i = 0; i < datSize; i++) if (string.IsNullOrEmpty(jLocal[i])) jLocal[i] = "0";
      // The data folder is slot 236 (ending with a separator) when it holds the database, else the program's folder.
      jMainDir = File.Exists(jLocal[236] + "WelleTia.accdb") ? jLocal[236] : jCurrentDir;
      jMainDB = jMainDir + "WelleTia.accdb";
      fLogo = jMainDir + "Logo.jpg";
      aFolder = jMainDir + "Attachments/";
      Directory.CreateDirectory(aFolder);
      sDateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
      // A failed connection only shows a message; construction continues and Load still runs its
      // checks.
      if (!DB.DBConn(jMainDB)) MessageBox.Show("Cannot connect to database???", "ERROR");
    }

    // The checks in order (authorisation code, first users, login, licence); any refusal ends the program.
    private void MainForm_Load(object sender, EventArgs e)
    {
      string lMsg = CheckCode();
      if (lMsg == "") lMsg = checknewTables();
      // The short-circuit shows the login dialog only when both earlier checks returned an empty
      // message.
      bool lLogin = lMsg == "" && new Password().ShowDialog() == DialogResult.OK;
      // School details are read only after a successful login, and a non-empty return still ends
      // the program below.
      if (lLogin) lMsg = setSchoolDetails();
      if (!lLogin || lMsg != "")
      {
        // A null exitMsgBoxTitle falls back to AppName as the caption.
        if (lMsg != "") MessageBox.Show(lMsg, exitMsgBoxTitle ?? AppName);
        // Disposed first: Mono's finalizers would otherwise lay out the dead form's controls at exit.
        Dispose();
        Environment.Exit(0);
      }
      StartMain();
    }

    // What follows the checks: demo state (a school without its licence reference D15) and counts,
    // title and labels, the grids, the timer.
    private void StartMain()
    {
      // xPref is set from column D15 in setSchoolDetails, so it must run before this line.
      isDemo = xPref == "";
      maxdemoChildren = 20;
      maxdemoFamilies = 10;
      OleDbDataReader lDr = DB.DBView("Select count(*) as n from Children");
      // A query with no row leaves the count at 0.
      nochildren = lDr.Read() ? Gen.StrInt(lDr["n"].ToString()) : 0;
      lDr.Close();
      lDr = DB.DBView("Select count(*) as n from Families where not fAdmin");
      nofamilies = lDr.Read() ? Gen.StrInt(lDr["n"].ToString()) : 0;
      lDr.Close();
      if (isDemo) lblDemo.Text = "DEMO VERSION";
      lblCurrentUser.Text = "User: " + xUser;
      this.Text = Application.ProductName + "  {Version: " + Application.ProductVersion + "}     [Data file: " + jMainDB + " ]";
      lblSchool.Text = xSchoolName + " [" + xPref + "]";
      if (File.Exists(fLogo)) pLogo.Image = Image.FromFile(fLogo);
      // Slot 210 also drives the name order in FillChildren: "0" means surname first. The two menu
      // items are kept as opposites.
      configSN.Checked = jLocal[210] == "0";
      configNS.Checked = !configSN.Checked;

      // InitGrids must come first because the fills write cells by column index. GetSQL sets sFLT
      // before the heading reads it. formLoaded becomes true only after this first fill, so
      // Fill_Families skips its grid clearing on this call.
      InitGrids();
      FillClassesGrid("Select * from classes order by cInd");
      Fill_Families(GetSQL());
      tsFamiliesHeading.Text = sFLT;
      ShowAllChildren();
      formLoaded = true;
      myTimer.Enabled = true;
    }

    private string setSchoolDetails()
    {
      // Each failed write-back overwrites jResult, so only the last error message is returned.
      string jResult = "";
      // Both arrays are used from index 1. jData[8] is never filled here.
      jPWD = new string[5];
      jData = new string[20];

      OleDbDataReader j_dr = DB.DBView("Select * from SchoolDetails where ID = 1");
      // Only record ID 1 is used. When it is missing, the else branch inserts a boot record and
      // asks for a restart.
      if (j_dr.Read())
      {
        xSchoolName = j_dr["sNe"].ToString();
        xAlwaysCopyTo = j_dr["emailCopyTo"].ToString();
        xStatementTitle = j_dr["F1"].ToString();
        xStatementFooter = j_dr["sLE"].ToString();
        xMotto = j_dr["motto"].ToString();
        xbank = j_dr["bankdetails"].ToString();
        xschooldetails = j_dr["stel"].ToString() + " / " + j_dr["email"].ToString();
        string ndata = j_dr["backupfolder"].ToString();

        jsettings.smskey = "";
        jsettings.smspwd = "";
        jsettings.smstoken = "";
        jsettings.smstokenvalid = DateTime.Today.AddDays(-1);
        // A backupfolder value longer than 50 characters is split at "##" into SMS key and
        // password, as in "key##pwd". A "##" at position 0 (empty key) or no "##" at all leaves
        // the SMS status label untouched.
        if (ndata.Length > 50)
        {
          int s1 = ndata.IndexOf("##");
          if (s1 > 0)
          {
            jsettings.smskey = ndata.Substring(0, s1);
            jsettings.smspwd = ndata.Substring(s1 + 2);
            string TokenStr = SMS.gettoken(jsettings);
            // A token starting with "error" marks failure. Otherwise it is stored so that
            // CheckBalance can use it, and the balance is cast to int for display.
            if (TokenStr.Substring(0, 5) == "error")
            {
              SL8.Text = "SMS error";
              SL8.BackColor = Color.Red;
            }
            else
            {
              jsettings.smstoken = TokenStr;
              s1 = (int)SMS.CheckBalance(jsettings);
              SL8.Text = "SMS credits = " + s1.ToString();
              SL8.BackColor = Color.Green;
              SL8.ForeColor = Color.White;
            }
          }
        }
        else
        {
          SL8.Text = "SMS error";
          SL8.BackColor = Color.Red;
        }

        // A copy-to address that fails the check is cleared rather than kept.
        if (!Gen.CheckEmailAddress(xAlwaysCopyTo)) xAlwaysCopyTo = "";

        // D1 to D9 (no D8) pass through Gen.Encrypt2Text, while D10 onward are taken as stored.
        jData[1] = Gen.Encrypt2Text(j_dr["D1"].ToString());
        jData[2] = Gen.Encrypt2Text(j_dr["D2"].ToString());
        jData[3] = Gen.Encrypt2Text(j_dr["D3"].ToString());
        jData[4] = Gen.Encrypt2Text(j_dr["D4"].ToString());
        jData[5] = Gen.Encrypt2Text(j_dr["D5"].ToString());
        jData[6] = Gen.Encrypt2Text(j_dr["D6"].ToString());
        jData[7] = Gen.Encrypt2Text(j_dr["D7"].ToString());
        jData[9] = Gen.Encrypt2Text(j_dr["D9"].ToString());
        jData[10] = (j_dr["D10"].ToString()) ?? "";
        // An empty D10 is filled from D12 and saved. Single quotes are doubled so the text stays a
        // valid SQL literal, as in the other updates here.
        if (jData[10] == "")
        {
          jData[10] = j_dr["D12"].ToString();
          MySQL = "Update SchoolDetails set D10 = '" + jData[10].Replace("'", "''") + "' where ID = 1";
          MySQL = DB.DBExec(MySQL);
          if (MySQL != "") jResult = "Error while updating Email address?";
        }
        jData[11] = j_dr["D11"].ToString();
        jData[12] = j_dr["D12"].ToString();
        jData[13] = j_dr["D13"].ToString();
        jData[14] = j_dr["D14"].ToString();
        jData[15] = j_dr["D15"].ToString();
        xSpecialNote = j_dr["SpecialNote"].ToString();
        xPref = j_dr["D15"].ToString();
        jBackupFolder = j_dr["BackupFolder"].ToString();
        xPrincipal = j_dr["Principal"].ToString();

        // A backup folder that fails the check falls back to the program folder, which is also
        // written to the record.
        if (!Gen.checkifFOLDERExists(jBackupFolder, true))
        {
          jBackupFolder = jCurrentDir;
          MySQL = "Update SchoolDetails set BackupFolder = '" + jCurrentDir.Replace("'", "''") + "' where ID = 1";
          MySQL = DB.DBExec(MySQL);
          if (MySQL != "") jResult = "Error while updating Backup folder?";
        }

        string S1, S2;
        S1 = j_dr["SchoolLogo"].ToString().ToLower();
        S2 = fLogo.ToLower();
        // The comparison ignores case, so the record is rewritten only when the stored logo path
        // really differs from the one under the current data folder.
        if (S1 != S2)
        {
          MySQL = "Update SchoolDetails set SchoolLogo = '" + fLogo.Replace("'", "''") + "' where ID = 1";
          MySQL = DB.DBExec(MySQL);
          if (MySQL != "") jResult = "Error while updating Logo destination?";
        }

        // Slots 1 to 3 come from D5 to D7 and slot 4 from nPassword. When D5 is empty, three fixed
        // defaults are used instead.
        jPWD[1] = jData[5]; jPWD[2] = jData[6]; jPWD[3] = jData[7]; jPWD[4] = nPassword;
        if (jPWD[1] == "")
        {
          jPWD[1] = "12345";
          jPWD[2] = "23456";
          jPWD[3] = "34567";
        }

        DateTime mVDate = DateTime.Today;
        // Online, a small JSON text of user reference, user name and version is built, passed
        // through Gen.EncryptString and sent to Gen.getlivestatus.
        if (Gen.CheckForInternetConnection(false))
        {
          string luserref = xPref;
          string lusername = xUser;
          string lversionnumber = Application.ProductVersion;
          string parms = "{\"userref\":\"" + luserref +
            "\",\"username\":\"" + lusername +
            "\",\"appversion\":\"" + lversionnumber + "\"}";
          parms = Gen.EncryptString(parms, true);
          string lval = Gen.getlivestatus(parms);
          // This early return lets login continue, but it skips the font and page-format defaults
          // at the end of the method.
          if (lval.ToUpper() == "NO SUCH USER") return "";
          // A positive numeric reply stamps today into D9 (through Text2Encrypt) and into jData[9]
          // as "dd MMM yyyy", which is the date the offline check below measures from.
          if (Gen.StrInt(lval) > 0)
          {
            mVDate = DateTime.Today;
            MySQL = "Update SchoolDetails set D9 = '" + Gen.Text2Encrypt(mVDate.ToString("dd MMM yyyy")) + "' where ID = 1";
            MySQL = DB.DBExec(MySQL);
            jData[9] = mVDate.ToString("dd MMM yyyy");
          }
          else
          {
            MessageBox.Show(lval, "AUTH ERROR");
            // A refusal resets D9 to an old date and replaces slot 9 in the settings file. Unless
            // the computed code happens to equal that value, CheckCode will ask for the
            // authorization code again on the next start.
            MySQL = "Update SchoolDetails set D9 = '" + Gen.Text2Encrypt("01 Jan 1980") + "' where ID = 1";
            MySQL = DB.DBExec(MySQL);
            jLocal[9] = "1C2F3A";
            File.WriteAllLines(jDAT, jLocal);
            return lval;
          }
        }
        else
        {
          // Offline, the last validated date must parse and lie within 10 days of today in either
          // direction. For example, validated on the 1st: on the 11th the difference is 10 and
          // passes, on the 12th it is 11 and is refused.
          if (DateTime.TryParse(jData[9], out mVDate))
          {
            if (Math.Abs(mVDate.Subtract(DateTime.Today).Days) > 10)
            {
              return "Your system has gone stale. Connect to Internet please";
            }
          }
          else
          {
            return "Your system has gone stale. Connect to Internet please";
          }
        }
      }
      else
      {
        MySQL = Gen.getNewSchoolSQL(jCurrentDir);
        MySQL = DB.DBExec(MySQL);
        if (MySQL != "")
        {
          return "Error while creating Schooldetails record?";
        }
        return "Please restart the program. A boot record was created";
      }
      // Fonts default only when either font slot is still unset.
      if (jLocal[99] == "0" || jLocal[100] == "0")
      {
        jLocal[99] = "Arial Narrow";
        jLocal[100] = "Arial";
      }
      xPageFormat = "Not Grouped";
      // Slot 8 is the only stored page format recognised; FormClosing writes it back.
      if (jLocal[8] == "Grouped") xPageFormat = "Grouped";
      return jResult;
    }

    void SetupReportTab()
    {
      MySQL = "Select * from Profiles order by pDesc";
      // The profiles reader is left open in j_dr; the next method that uses j_dr closes it first.
      if (j_dr != null) j_dr.Close();
      j_dr = DB.DBView(MySQL);
      while (j_dr.Read())
      {
      }
    }

    /// <summary>
    /// Returns the non-admin families query. It also sets fSQL to the same filter in the brace
    /// field syntax of Crystal Reports formulas, and sFLT to the heading shown above the families
    /// grid.
    /// </summary>
    private string GetSQL()
    {
      string SQL = "";

      SQL = "Select * from Families where not fAdmin";
      fSQL = "(NOT {Families.fAdmin})";
      sFLT = "All Families but no Admin records";

      return SQL;
    }

    private void SetFormTooltips()
    {
      ToolTip toolTip1 = new ToolTip();
      // Delays are in milliseconds: a tip stays 5 s, appears after 1 s and reappears after 0.5 s.
      toolTip1.AutoPopDelay = 5000;
      toolTip1.InitialDelay = 1000;
      toolTip1.ReshowDelay = 500;
      toolTip1.ShowAlways = true;
    }

    void LoadFamiliesTotals()
    {
      // The inner join sums PITEMS amounts per non-admin family, so families with no items produce
      // no row. The reader stays open in j_dr for the caller.
      MySQL = "Select sum(amount) as jsum, families.id as myID from families inner join PITEMS on PITEMS.FID = Families.ID where not fAdmin group by families.id";
      if (j_dr != null) j_dr.Close();
      j_dr = DB.DBView(MySQL);
    }

    public static string jInput(string lPrompt, string lCaption, string lDefault)
    {
      // TopMost keeps the prompt above other windows. Cancel returns "", the same as an empty
      // entry.
      InputBox IB = new InputBox(lPrompt, lCaption, lDefault);
      IB.TopMost = true;
      if (IB.ShowDialog() == DialogResult.OK) return IB.InputText;
      return "";
    }

    public static string jPassword(string lPrompt, string lCaption)
    {
      string lResult = "";
      Password P = new Password(lPrompt, lCaption);
      // The entered password is read before Dispose; cancel returns "".
      if (P.ShowDialog() == DialogResult.OK) lResult = P.InputPassword;
      P.Dispose();
      return lResult;
    }

    private string CheckCode()
    {
      // The expected authorization code is derived from the user code, and a match with slot 9
      // skips the prompt.
      string lUserCode = Gen.GetUserCode(jDAT);
      string lAuthCode = Gen.GetAuthCode(lUserCode, AppName);
      if (lAuthCode != jLocal[9])
      {
        string lTyped = jInput("Your user code is: " + lUserCode + NewLine + "Type in the Authorization code:", "Authorization Code", lUserCode);
        // The typed text is upper-cased before comparison, so lower-case entry is accepted when
        // the computed code is upper case.
        if (lTyped.ToUpper() != lAuthCode) return "Invalid code";
        jLocal[9] = lAuthCode;
        // Saving the accepted code to slot 9 makes the next start pass without prompting.
        File.WriteAllLines(jDAT, jLocal);
      }
      return "";
    }

    private void Fill_Families(string lSQL)
    {
      string jInd, jpwd;
      int id;
      int y = -1;

      SPB.Value = 0;
      if (formLoaded)
      {
        // A grid is cleared only when its first cell holds a value, which skips grids that are
        // already blank.
        if (gFamilies.RowCount > 0 && gFamilies[0, 0].Value != null && gFamilies[0, 0].Value.ToString() != "") Gen.ClearGrid(gFamilies);
        if (gChildren.RowCount > 0 && gChildren[0, 0].Value != null && gChildren[0, 0].Value.ToString() != "") Gen.ClearGrid(gChildren);
      }
      if (j_dr != null) j_dr.Close();
      // ORDER BY is appended here, so lSQL must not already contain one.
      j_dr = DB.DBView(lSQL + " order by FName");
      SPB.Value = 0;
      while (j_dr.Read())
      {
        y++;
        // The bar advances once per 5 rows and wraps after 100. For example, 600 rows give 120
        // steps, wrapping once, and the bar is set to 100 at the end.
        if (y % 5 == 0)
        {
          if (SPB.Value > 99) SPB.Value = 0;
          SPB.Value++;
        }
        // The grid grows by one row per record, so it ends with exactly as many rows as the query
        // returned.
        gFamilies.RowCount = y + 1;
        id = Gen.StrInt(j_dr["ID"].ToString());
        gFamilies[0, y].Value = j_dr["ID"].ToString();
        gFamilies[1, y].Value = j_dr["FName"].ToString();
        gFamilies[2, y].Value = j_dr["fAddress"].ToString();
        gFamilies[3, y].Value = j_dr["RP1_Other"].ToString();
        gFamilies[4, y].Value = j_dr["RP1_Cell"].ToString();
        // Column 5 shows both responsible persons joined with " + ". The hidden columns 10 and 11
        // keep them separately.
        gFamilies[5, y].Value = j_dr["RP1"].ToString() + " + " + j_dr["RP2"].ToString();
        gFamilies[6, y].Value = j_dr["fNote"].ToString();
        gFamilies[7, y].Value = j_dr["RP1_eMail"].ToString();
        gFamilies[8, y].Value = "";
        gFamilies[9, y].Value = j_dr["RP2_Cell"].ToString();
        gFamilies[10, y].Value = j_dr["RP1"].ToString();
        gFamilies[11, y].Value = j_dr["RP2"].ToString();
        // The hidden username column is computed by Gen.jIndex from the family ID and the
        // lower-cased xPref; it is not read from the record.
        jInd = Gen.jIndex(id, xPref.ToLower());
        jpwd = j_dr["fPWD"].ToString();
        gFamilies[12, y].Value = jInd;
        gFamilies[13, y].Value = jpwd;
        gFamilies.Rows[y].HeaderCell.Value = (y + 1).ToString();
      }

      if (gFamilies.RowCount > 0)
      {
        // The first family is selected, and its children, oldest first, fill gChildren before
        // their profiles are added.
        gFamilies.Rows[0].Selected = true;
        // This reads the cell without a null check. Fill_Families always writes column 0 and a
        // cleared grid's blank row holds "", so it is set whenever rows exist.
        if (gFamilies[0, 0].Value.ToString() != "")
        {
          FillChildren("select * from children inner join families on families.id = children.fid where FID = " + gFamilies[0, 0].Value.ToString() +
            " order by birthday asc", gChildren);
          loadChildrenProfiles();
        }
        else Gen.ClearGrid(gChildren);
      }
      SL2.Text = gFamilies.RowCount.ToString() + " families in the list";
      tsFamiliesLabel.Text = SL2.Text;
      SPB.Value = 100;
    }

    void InitGrids()
    {
      Int32 li;

      // The last argument matches each grid's column count (14, 13, 4, 13). Saved widths come from
      // jLocal, and only positive values replace the default width, so an unset "0" keeps the
      // default.
      Gen.setgridStyle(gFamilies, jLocal[99], jLocal[100], 10, 70, "C", 14);
      Gen.setgridAlignments(gFamilies, "CLLLLL");
      string[] famHeaders = { "Acc", "Family Surname", "Address", "Other", "Cell", "Responsible Person", "Notes", "Email",
        "", "2nd Cell", "Resp1", "Resp2", "username", "password" };
      // Family widths for columns 0 to 7 live in slots 10 to 17. Columns 8 to 13 are hidden.
      for (li = 0; li < famHeaders.Length; li++) gFamilies.Columns[li].Name = famHeaders[li];
      gFamilies.Columns[0].Width = 50;
      for (li = 8; li <= 13; li++) gFamilies.Columns[li].Visible = false;
      for (li = 0; li <= 7; li++)
        if (Gen.StrInt(jLocal[li + 10]) > 0) gFamilies.Columns[li].Width = Gen.StrInt(jLocal[li + 10]);
      gFamilies.Columns[8].Width = 20;

      Gen.setgridStyle(gChildren, jLocal[99], jLocal[100], 10, 70, "C", 13);
      Gen.setgridAlignments(gChildren, "LLLCCCCCCCCL");
      // One header array is reused and changed between grids. Index 12 reads "Profiles" for
      // gChildren and "F-Acc" for the later grids, and index 6 becomes "ID Number" only for
      // gClassChildren.
      string[] childHeaders = { "ID", "Family ID", "Name", "Gender", "Birthday", "Age", "Identity Number", "",
        "Special", "Class", "Teacher", "Notes", "Profiles" };
      for (li = 0; li < childHeaders.Length; li++) gChildren.Columns[li].Name = childHeaders[li];
      gChildren.Columns[0].Visible = false;
      gChildren.Columns[1].Visible = false;
      gChildren.Columns[7].Visible = false;
      for (li = 2; li <= 11; li++)
        if (Gen.StrInt(jLocal[li + 18]) > 0) gChildren.Columns[li].Width = Gen.StrInt(jLocal[li + 18]);

      Gen.setgridStyle(gChildrenAll, jLocal[99], jLocal[100], 10, 70, "C", 13);
      Gen.setgridAlignments(gChildrenAll, "LLLCCCCCCCCLC");
      childHeaders[12] = "F-Acc";
      for (li = 0; li < childHeaders.Length; li++) gChildrenAll.Columns[li].Name = childHeaders[li];
      gChildrenAll.Columns[0].Visible = false;
      gChildrenAll.Columns[1].Visible = false;
      gChildrenAll.Columns[7].Visible = false;
      for (li = 2; li <= 11; li++)
        if (Gen.StrInt(jLocal[li + 118]) > 0) gChildrenAll.Columns[li].Width = Gen.StrInt(jLocal[li + 118]);

      Gen.setgridStyle(gClasses, jLocal[99], jLocal[100], 10, 70, "C", 4);
      gClasses.Columns[0].Visible = false;
      gClasses.Columns[1].Name = "Class Name";
      gClasses.Columns[2].Name = "Teacher";
      gClasses.Columns[3].Name = "# in Class";
      for (li = 1; li <= 3; li++)
        if (Gen.StrInt(jLocal[li + 107]) > 0) gClasses.Columns[li].Width = Gen.StrInt(jLocal[li + 107]);
      Gen.setgridAlignments(gClasses, "LLLC");

      Gen.setgridStyle(gClassChildren, jLocal[99], jLocal[100], 10, 70, "C", 13);
      Gen.setgridAlignments(gClassChildren, "LLLCCCCCCCCLC");
      childHeaders[6] = "ID Number";
      for (li = 0; li < childHeaders.Length; li++) gClassChildren.Columns[li].Name = childHeaders[li];
      gClassChildren.Columns[0].Visible = false;
      gClassChildren.Columns[1].Visible = false;
      gClassChildren.Columns[7].Visible = false;
      for (li = 2; li <= 11; li++)
        if (Gen.StrInt(jLocal[li + 28]) > 0) gClassChildren.Columns[li].Width = Gen.StrInt(jLocal[li + 28]);
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      Int32 li;
      // Widths go back to exactly the slots InitGrids reads, so both methods must change together.
      for (li = 0; li <= 7; li++) jLocal[li + 10] = gFamilies.Columns[li].Width.ToString();
      for (li = 2; li <= 11; li++) jLocal[li + 18] = gChildren.Columns[li].Width.ToString();
      for (li = 2; li <= 11; li++) jLocal[li + 118] = gChildrenAll.Columns[li].Width.ToString();
      for (li = 1; li <= 3; li++) jLocal[li + 107] = gClasses.Columns[li].Width.ToString();
      for (li = 2; li <= 11; li++) jLocal[li + 28] = gClassChildren.Columns[li].Width.ToString();
      jLocal[2] = "Free jlocal item";
      jLocal[8] = xPageFormat;
      // The whole slot array is rewritten, including the authorization code in slot 9.
      File.WriteAllLines(jDAT, jLocal);
    }

    void FillClassesGrid(string ISQL)
    {
      string fld;
      int id, i = 0, y = -1;
      bool DRRecord = false;
      OleDbDataReader j_dr2;

      SPB.Value = 0;
      // The class selector starts with two fixed entries, so the class in grid row y is item y +
      // 2.
      tsClass.Items.Clear();
      tsClass.Items.Add("<<Families for this class only>>");
      tsClass.Items.Add("All Classes");
      Gen.ClearGrid(gClasses);
      Gen.ClearGrid(gClassChildren);

      if (j_dr != null) j_dr.Close();
      j_dr = DB.DBView(ISQL);
      while (j_dr.Read())
      {
        y++;
        DRRecord = true;
        if (y % 5 == 0)
        {
          if (SPB.Value > 99) SPB.Value = 0;
          SPB.Value++;
        }
        gClasses.RowCount = y + 1;
        id = Gen.StrInt(j_dr["ID"].ToString());
        gClasses[0, y].Value = id.ToString();
        gClasses[1, y].Value = j_dr["CName"].ToString();
        gClasses[2, y].Value = j_dr["Teacher"].ToString();
        tsClass.Items.Add(j_dr["CName"].ToString());
        // The row header shows the class's cInd value, the same field the classes query sorts by.
        gClasses.Rows[y].HeaderCell.Value = j_dr["cInd"].ToString();
      }

      if (DRRecord)
      {
        for (y = 0; y < gClasses.RowCount; y++)
        {
          fld = gClasses[0, y].Value.ToString();
          MySQL = "Select COUNT(cname) as jcount from Children where CID = " + fld;
          // A second reader is used here because j_dr has already been read to the end.
          j_dr2 = DB.DBView(MySQL);
          if (j_dr2.Read())
          {
            gClasses[3, y].Value = j_dr2["jcount"].ToString();
            // Classes whose teacher text contains "#" are counted in their own row but left out of
            // the total. For example, counts 10 and 12 with the second teacher "#x" give a total
            // of 10.
            if (gClasses[2, y].Value.ToString().IndexOf("#") == -1) i += Gen.StrInt(j_dr2["jcount"].ToString());
          }
          else gClasses[3, y].Value = "???";
        }
      }
      SL4.Text = gClasses.RowCount.ToString() + " classes";

      if (DRRecord)
      {
        // After the first class is selected, its children fill gClassChildren, sorted by surname
        // then first name.
        gClasses.Rows[0].Selected = true;
        fld = gClasses[0, gClasses.SelectedCells[0].RowIndex].Value.ToString();
        FillChildren("Select * from children inner join families on families.id = children.fid where cid = " + fld +
          " order by csname, cname", gClassChildren);
      }
      lblTotal.Text = i.ToString();
      SPB.Value = 100;
    }

    void FillChildren(string lSQL, DataGridView DGV)
    {
      int i;
      int y = -1;

      SPB.Value = 0;

      Gen.ClearGrid(DGV);
      if (j_dr != null) j_dr.Close();
      j_dr = DB.DBView(lSQL);
      while (j_dr.Read())
      {
        y++;
        if (y % 5 == 0)
        {
          if (SPB.Value > 99) SPB.Value = 0;
          SPB.Value++;
        }
        DGV.RowCount = y + 1;
        // Every query passed in joins children with families, so the duplicated ID column is read
        // by its table-qualified name.
        DGV[0, y].Value = j_dr["Children.ID"].ToString();
        DGV[1, y].Value = j_dr["FID"].ToString();
        // With slot 210 at "0" the name reads surname first, otherwise first name first.
        if (jLocal[210] == "0")
          DGV[2, y].Value = j_dr["CSName"].ToString() + " " + j_dr["CName"].ToString();
        else
          DGV[2, y].Value = j_dr["CName"].ToString() + " " + j_dr["CSName"].ToString();
        DGV[3, y].Value = j_dr["Gender"].ToString();
        DGV[4, y].Value = Gen.GetDateStr(j_dr["Birthday"].ToString(), sDateFormat);
        DGV[5, y].Value = Gen.CalcAge(DateTime.Today.ToString(), j_dr["Birthday"].ToString(), sDateFormat);
        DGV[6, y].Value = j_dr["IDNo"].ToString();
        DGV[7, y].Value = "";
        DGV[8, y].Value = Gen.jsYN(j_dr["Special"].ToString());
        DGV[8, y].ToolTipText = j_dr["cSpecial"].ToString();
        DGV[9, y].Value = j_dr["Class"].ToString();
        DGV[10, y].Value = j_dr["Teacher"].ToString();
        DGV[11, y].Value = j_dr["cNote"].ToString();
        // Only the two grids whose column 12 is "F-Acc" get the family ID here. In gChildren that
        // column is filled by loadChildrenProfiles.
        if (DGV.Name == "gChildrenAll" || DGV.Name == "gClassChildren")
        {
          DGV[12, y].Value = j_dr["Families.ID"].ToString();
          DGV[12, y].ToolTipText = j_dr["FName"].ToString();
        }
        DGV.Rows[y].HeaderCell.Value = (y + 1).ToString();
      }
      i = DGV.RowCount;
      // The children labels are updated for whichever grid was filled.
      tsChildrenLabel.Text = i.ToString() + " in list";
      SL3.Text = tsChildrenLabel.Text;
      SPB.Value = 100;
    }

    void loadChildrenProfiles()
    {
      String fld1, jProfiles;
      int i = 0;
      // Rows whose hidden ID cell is empty, such as a cleared grid's blank row, get no query.
      for (i = 0; i < gChildren.Rows.Count; i++)
      {
        fld1 = "";
        jProfiles = "";
        if (gChildren[0, i].Value != null) fld1 = gChildren[0, i].Value.ToString();
        if (fld1 != "")
        {
          MySQL = "Select * from Profiles inner join ProfilesLink on Profiles.ID = ProfilesLink.PID where CID = " + fld1;
          if (j_dr != null) j_dr.Close();
          j_dr = DB.DBView(MySQL);
          while (j_dr.Read())
          {
            // Profiles are joined with " + ", each as "[R<Tariff>] <pDesc>". For example, tariffs
            // 500 and 200 give "[R500] A + [R200] B".
            if (jProfiles == "")
              jProfiles = "[R" + j_dr["Tariff"].ToString() + "] " + j_dr["pDesc"].ToString();
            else
              jProfiles = jProfiles + " + [R" + j_dr["Tariff"].ToString() + "] " + j_dr["pDesc"].ToString();
          }
          gChildren[12, i].Value = jProfiles;
        }
      }
    }

    void FamilyAdd()
    {
      // The demo limits compare against the counts taken in StartMain. Reaching either limit
      // blocks adding.
      if (isDemo && (nochildren >= maxdemoChildren || nofamilies >= maxdemoFamilies))
      {
        MessageBox.Show("Only " + maxdemoChildren.ToString() + " children and " + maxdemoFamilies.ToString() + " families allowed in demo version", "Invalid action");
      }
      else
      {
        frmFamily F = new frmFamily(1234, "ADD");
        F.ShowDialog();

        // The dialog returns "Cancel" or the new family's ID, and the list is then narrowed to
        // just that family.
        string fLastNewInserted = F.fResult;
        if (fLastNewInserted == "Cancel") return;
        MySQL = "Select * from Families where ID = " + fLastNewInserted;
        sFLT = "Last new family added";
        tsFamiliesHeading.Text = sFLT;
        Fill_Families(MySQL);
      }
    }

    string calcEmails(string s1, string s2)
    {
      string ret;
      ret = "";
      // Both addresses give "a;b". When s1 is empty and s2 is not, the result starts with ";".
      if (s1 != "") ret = s1;
      if (s2 != "") ret = ret + ";" + s2;
      return ret;
    }

    void FamilyEdit(string sID)
    {
      // In demo mode, reaching either limit blocks editing as well as adding.
      if (isDemo && (nochildren >= maxdemoChildren || nofamilies >= maxdemoFamilies))
      {
        MessageBox.Show("Only " + maxdemoChildren.ToString() + " children and " + maxdemoFamilies.ToString() + " families allowed in demo version", "Invalid action");
      }
      else
      {
        MySQL = "Select * from families where ID = " + sID;
        if (j_dr != null) j_dr.Close();
        j_dr = DB.DBView(MySQL);
        bool b = j_dr.Read();
        if (!b)
        {
          MessageBox.Show("Data error", "ERROR");
        }
        else
        {
          // The dialog receives the open reader positioned on the family's record.
          frmFamily F = new frmFamily(Gen.StrInt(sID), "EDIT", j_dr);
          F.ShowDialog();
          string fResult = F.fResult;

          if (fResult == "Cancel") return;
          // The record is read again after saving so the grid shows what was stored.
          MySQL = "Select * from families where ID = " + sID;
          if (j_dr != null) j_dr.Close();
          j_dr = DB.DBView(MySQL);
          if (j_dr.Read())
          {
            // This updates the grid row whose ID (column 0) is sID, and none when that family is
            // not listed.
            Int32 idx = gFamilies.Rows.Cast<DataGridViewRow>().ToList().FindIndex(r => Convert.ToString(r.Cells[0].Value) == sID);
            if (idx < 0) return;
            gFamilies[1, idx].Value = j_dr["FName"].ToString();
            gFamilies[2, idx].Value = j_dr["fAddress"].ToString();
            gFamilies[3, idx].Value = j_dr["RP1_Other"].ToString();
            gFamilies[4, idx].Value = j_dr["RP1_Cell"].ToString();
            gFamilies[5, idx].Value = j_dr["RP1"].ToString() + " + " + j_dr["RP2"].ToString();
            gFamilies[6, idx].Value = j_dr["fNote"].ToString();
            gFamilies[7, idx].Value = j_dr["RP1_Email"].ToString();
            gFamilies[9, idx].Value = j_dr["RP2_Cell"].ToString();
            gFamilies[10, idx].Value = j_dr["RP1"].ToString();
            gFamilies[11, idx].Value = j_dr["RP2"].ToString();
            Int32 lsID = Gen.StrInt(sID);
            string jInd = Gen.jIndex(lsID, xPref.ToLower());
            string jpwd = j_dr["fPWD"].ToString();
            // Username and password columns are refreshed the same way Fill_Families fills them.
            gFamilies[12, idx].Value = jInd;
            gFamilies[13, idx].Value = jpwd;
          }
          else MessageBox.Show("Cannot find record?", "Data error - Reload the form");
        }
      }
    }

  }
}
