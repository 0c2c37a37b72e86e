/*
 * A Windows Forms editor for the single SchoolDetails row with ID 1. The constructor reads that
 * row into text boxes on six tab pages, and the Submit handler checks those boxes and writes every
 * column back with one UPDATE, or with one INSERT when no row was found. The Exists flag, set
 * while loading, carries that choice from the constructor to btnSubmit_Click. Two smaller buttons
 * save only the mail server columns or only the SMS columns, without closing the form. Each
 * statement is built as text with its values passed through SqlText and run by DB.DBExec, whose
 * non-empty return is shown as the error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ncSystem;

namespace WelleTia {
  public class frmSchoolDetails : Form {
    /// <summary>
    /// Holds the SQL text being built, and after DB.DBExec it holds the text that call returns; an
    /// empty result is treated as success.
    /// </summary>
    private string MySQL;
    private TextBox txtTel;
    private Label label4;
    private Button btnCancel;
    private Button btnSubmit;
    private Label lblAction;
    private TextBox txtSAddress;
    private Label label6;
    private TextBox txtSName;
    private Label label7;
    private TextBox txtFax;
    private Label label8;
    private Label label9;
    private TextBox txtVAT;
    private Label label10;
    private TextBox txtRegNo;
    private Label label11;
    private TextBox txtEmail;
    private Label label12;
    private TabControl tabControl1;
    private TabPage tabEnglish;
    private TextBox txtLE;
    private Label label14;
    private TabPage tabRegistration;
    private TabPage tabTelFax;
    private TabPage tabLogo;
    private PictureBox pLogo;
    private Button btnBrowse;
    private Label label86;
    private TextBox txtFolder;
    private Label label19;
    private TabPage tabEmail;
    private TextBox txtPortNumber;
    private Label label20;
    private TextBox txtPassword;
    private Label label21;
    private TextBox txtUsername;
    private Label label22;
    private TextBox txtHostName;
    private Label label23;
    private Label label24;
    private TextBox txtDepNo;
    private Label label25;
    private TabPage tabSMS;
    private TextBox txtSMSpwd;
    private Label label27;
    private TextBox txtSMSKey;
    private Label label28;
    private TextBox txtMottoEng;
    private Label label30;
    private TextBox txtBankDetails;
    private Label label31;
    private TextBox txtWEBAddress;
    private Label label32;
    private Label label34;
    private Label label33;
    private TextBox txtPRE;
    private TextBox txtFromEmailAddress;
    private Label label35;
    private Label label36;
    private TextBox txtPrincipal;
    private ToolTip toolTip1;
    private Button btnaddTAB_ELogo;
    private TextBox txtCopyTo;
    private Label label15;
    private Button btnSubmitSettings;
    private Button btnSubmitSMSSettings;
    /// <summary>
    /// Set to true once the constructor finds row ID 1; btnSubmit_Click then updates that row
    /// instead of inserting a new one.
    /// </summary>
    private bool Exists = false;
    /// <summary>
    /// The fixed file a chosen logo is copied over; the constructor shows it in pLogo only when the
    /// file exists.
    /// </summary>
    private string smLogo = MainForm.jMainDir + "Logo.jpg";
    private System.ComponentModel.IContainer components = null;
    public frmSchoolDetails() {
      InitializeComponent();
      // Only row ID 1 is read, and every write in this form also targets ID 1.
      string MySQL = "Select * from SchoolDetails where ID = 1";
      System.Data.OleDb.OleDbDataReader Rdr = DB.DBView(MySQL);
      if (Rdr.Read()) {
        txtLE.Text = Rdr["sLE"].ToString();
        txtTel.Text = Rdr["sTel"].ToString();
        txtFax.Text = Rdr["sFax"].ToString();
        txtSName.Text = Rdr["sNE"].ToString();
        txtSAddress.Text = Rdr["sAE"].ToString();
        txtRegNo.Text = Rdr["sReg"].ToString();
        txtVAT.Text = Rdr["sVAT"].ToString();
        txtEmail.Text = Rdr["email"].ToString();
        txtCopyTo.Text = Rdr["emailCopyTo"].ToString();
        txtMottoEng.Text = Rdr["Motto"].ToString();
        txtFolder.Text = "";
        txtDepNo.Text = Rdr["DeptNo"].ToString();
        txtPrincipal.Text = Rdr["Principal"].ToString();
        Exists = true;
        lblAction.Text = "Update School Details (existing data)";

        // The mail settings sit in the generic columns D10 to D14; btnSubmitSettings_Click writes
        // D11 to D14 of them.
        txtFromEmailAddress.Text = Rdr["D10"].ToString();
        txtHostName.Text = Rdr["D11"].ToString();
        txtUsername.Text = Rdr["D12"].ToString();
        txtPassword.Text = Rdr["D13"].ToString();
        txtPortNumber.Text = Rdr["D14"].ToString();

        txtSMSKey.Text = Rdr["D2"].ToString().Encrypt2Text();
        txtSMSpwd.Text = Rdr["D3"].ToString().Encrypt2Text();

        txtPRE.Text = Rdr["D15"].ToString();

        txtBankDetails.Text = Rdr["BankDetails"].ToString();
        txtWEBAddress.Text = Rdr["D8"].ToString();

        string lT = Rdr["backupfolder"].ToString();
        txtSMSKey.Text = ""; txtSMSpwd.Text = "";
        // The boxes are filled from BackupFolder only when it is longer than 50 characters and
        // contains "##" after position 0. For example, 40 key characters, then "##", then 20
        // password characters give a length of 62 and IndexOf 40, so the key is the first 40
        // characters and the password is the last 20. A value of 50 or fewer characters leaves
        // both boxes empty.
        if (lT.Length > 50) {
          int lP = lT.IndexOf("##");
          if (lP > 0) {
            txtSMSKey.Text = lT.Substring(0, lP);
            txtSMSpwd.Text = lT.Substring(lP + 2);
          }
        }
      }
      else {
        // With no row yet, every box is cleared so the placeholder texts set in
        // InitializeComponent, such as "txtTel", are not saved as data.
        txtLE.Text = "";
        txtTel.Text = "";
        txtFax.Text = "";
        txtSName.Text = "";
        txtSAddress.Text = "";
        txtRegNo.Text = "";
        txtVAT.Text = "";
        txtEmail.Text = "";
        txtCopyTo.Text = "";
        txtDepNo.Text = "";
        txtMottoEng.Text = ""; txtBankDetails.Text = ""; txtWEBAddress.Text = ""; txtPrincipal.Text = "";
        txtSMSKey.Text = ""; txtSMSpwd.Text = ""; txtFolder.Text = "";
        lblAction.Text = "Update School Details (first time data)";

        txtFromEmailAddress.Text = "";
        txtHostName.Text = "";
        txtUsername.Text = "";
        txtPassword.Text = "";
        txtPortNumber.Text = "";
        // The default first-time prefix; the Tel/Fax tab describes it as the start of account
        // numbers like ABC0001.
        txtPRE.Text = "ABC";
      }
      if (Gen.FileExists(smLogo)) pLogo.Load(smLogo);
      // Users below level 4 can see the prefix but cannot edit it, while the edit check in
      // btnSubmit_Click uses level 3.
      if (MainForm.secLevel < 4) txtPRE.Enabled = false;
    }

    private static string SqlText(string value) {
      // Doubles each single quote so the value stays inside its quoted SQL literal, e.g. St Mary's
      // becomes St Mary''s; null becomes an empty string.
      return value == null ? "" : value.Replace("'", "''");
    }

    private void btnCancel_Click(object sender, System.EventArgs e) {
      this.Close();
    }

    /// <summary>
    /// Splits on the first '#': for "A#B", true returns "A" and false returns "B"; text with no '#'
    /// returns a single space.
    /// </summary>
    private string GetMotto(string lString, bool AfrTrue) {
      int pos = lString.IndexOf("#");
      if (pos == -1) return " ";
      else if (AfrTrue) return lString.Substring(0, pos);
      else return lString.Substring(pos + 1);
    }

    private void btnSubmit_Click(object sender, EventArgs e) {
      // Returns early when Gen.Allowed rejects the current security level against level 3.
      if (!Gen.Allowed(MainForm.secLevel, 3, true)) return;

      // All seven listed boxes must be non-empty; the principal is checked on its own below, with
      // its own message.
      if (txtSAddress.Text == "" || txtSName.Text == "" || txtTel.Text == "" || txtFax.Text == ""
        || txtRegNo.Text == "" || txtVAT.Text == "" || txtEmail.Text == "") {
        MessageBox.Show("Complete all fields", "Incomplete data");
        return;
      }
      if (!txtEmail.Text.CheckEmailAddress()) {
        MessageBox.Show("Email address in wrong format (joe@somewhere.example)", "Invalid email address");
        return;
      }
      if (txtPrincipal.Text == "") {
        MessageBox.Show("No Principal name?", "Invalid school principal name");
        return;
      }
      string lLogo = txtFolder.Text;
      if (lLogo != "") {
        // Selecting Logo.jpg itself is refused, compared without regard to case, because the
        // source and destination would be the same file.
        if (smLogo.ToLower() == txtFolder.Text.ToLower()) {
          MessageBox.Show("Invalid logo file selected.", "Logo file = application logo file?");
          return;
        }
        // The copy overwrites any existing Logo.jpg; a source path that does not exist is skipped
        // without a message.
        if (Gen.FileExists(lLogo)) {
          File.Copy(lLogo, smLogo, true);
          if (!File.Exists(smLogo)) MessageBox.Show("Cannot update the logo files?", "File Copy Error");
        }
      }
      lLogo = @"c:/galvolio/welletia/nclogo.jpg";

      // An empty motto is saved as a single space.
      if (txtMottoEng.Text == "") txtMottoEng.Text = " ";
      // The saved motto is cut to 100 characters, so a 130-character motto keeps its first 100.
      string lMotto = txtMottoEng.Text; ; if (lMotto.Length > 100) lMotto = lMotto.Substring(0, 100);

      // Both branches write the same fields. The SMS key and password go to D2 and D3 through
      // Text2Encrypt, and they also go to BackupFolder as key + "##" + password, which is the form
      // the constructor splits back apart.
      if (Exists) {
        MySQL = "Update SchoolDetails set sNE = '" + SqlText(txtSName.Text) + "', sLE = '" + SqlText(txtLE.Text) + "', " +
          " sAE = '" + SqlText(txtSAddress.Text) + "', sTel = '" + SqlText(txtTel.Text) + "', sFax = '" + SqlText(txtFax.Text) + "', " +
          " sReg = '" + SqlText(txtRegNo.Text) + "', sVAT = '" + SqlText(txtVAT.Text) + "', email = '" + SqlText(txtEmail.Text) + "' " +
          " , BankDetails = '" + SqlText(txtBankDetails.Text) + "', Motto = '" + SqlText(lMotto) + "' " +
          ", D2 = '" + SqlText(txtSMSKey.Text.Text2Encrypt()) + "', D3 = '" + SqlText(txtSMSpwd.Text.Text2Encrypt()) + "', D8 = '" + SqlText(txtWEBAddress.Text) + "' " +
          ", D10 = '" + SqlText(txtFromEmailAddress.Text) + "', D11 = '" + SqlText(txtHostName.Text) + "', D12 = '" + SqlText(txtUsername.Text) + "', D13 = '" + SqlText(txtPassword.Text) + "'" +
          "  , D14 = '" + SqlText(txtPortNumber.Text) + "', D15 = '" + SqlText(txtPRE.Text) + "', Principal = '" + SqlText(txtPrincipal.Text) + "', EmailCopyTo = '" + SqlText(txtCopyTo.Text) + "', DeptNo = '" + SqlText(txtDepNo.Text) + "' , SchoolLogo = '" + lLogo + "', BackupFolder = '" + SqlText(txtSMSKey.Text + "##" + txtSMSpwd.Text) + "' where ID = 1";
      }
      else {
        // BackupFolder gets key + "##" + password, as the update above writes it.
        MySQL = "Insert into SchoolDetails (ID, sNE, sLE, sAE, sTel, sFax, " +
        "sReg, sVAT, email, DeptNo, SchoolLogo, D8, BankDetails, Motto " +
          ", D10, D11, D12, D13, D14, D15,D2, D3 , Principal, BackupFolder, EmailCopyTo) " +
        " Values(1, '" + SqlText(txtSName.Text) + "', '" + SqlText(txtLE.Text) + "', '" + SqlText(txtSAddress.Text) +
        "', '" + SqlText(txtTel.Text) + "', '" + SqlText(txtFax.Text) + "', '" + SqlText(txtRegNo.Text) + "', '" + SqlText(txtVAT.Text) +
        "', '" + SqlText(txtEmail.Text) + "', '" + SqlText(txtDepNo.Text) + "', '" + lLogo + "', '" + SqlText(txtWEBAddress.Text) +
        "', '" + SqlText(txtBankDetails.Text) + "', '" + SqlText(lMotto) + "'" +
        ", '" + SqlText(txtFromEmailAddress.Text) + "', '" + SqlText(txtHostName.Text) + "', '" + SqlText(txtUsername.Text) +
        "', '" + SqlText(txtPassword.Text) + "', '" + SqlText(txtPortNumber.Text) + "', '" + SqlText(txtPRE.Text) +
        "', '" + SqlText(txtSMSKey.Text.Text2Encrypt()) + "', '" + SqlText(txtSMSpwd.Text.Text2Encrypt()) + "'" +
        ", '" + SqlText(txtPrincipal.Text) + "', '" + SqlText(txtSMSKey.Text + "##" + txtSMSpwd.Text) + "', '" + SqlText(txtCopyTo.Text) + "')";
      }
      // An empty return means success; any other text is shown to the user and the form stays
      // open.
      MySQL = DB.DBExec(MySQL);
      if (MySQL != "") {
        MessageBox.Show(MySQL, "Data Error");
      }
      else {
        // After a successful save the program ends, so the new details are read on the next start.
        MessageBox.Show("The program will close. Please restart the program", "School Details changed");
        Application.Exit();
      }
    }

    private void frmSchoolDetails_Shown(object sender, EventArgs e) {
      // Only warns the user; no control is disabled here.
      if (MainForm.secLevel < 3) MessageBox.Show("You are not allowed to make changes to the data", "Security Level Check");
    }

    private void btnBrowse_Click(object sender, EventArgs e) {
      if (!Gen.Allowed(MainForm.secLevel, 1, true)) return;

      OpenFileDialog dlg = new OpenFileDialog();
      // Opens in the folder of the current path when that file exists, otherwise in
      // MainForm.jCurrentDir.
      if (!txtFolder.Text.FileExists()) dlg.InitialDirectory = MainForm.jCurrentDir;
      else dlg.InitialDirectory = txtFolder.Text.GetDir();

      dlg.RestoreDirectory = true;
      dlg.Title = "Select file to use as LOGO";
      dlg.Filter = "Picture Files (*.jpg)|*.jpg|" +
             "Bitmap Files (*.bmp)|*.bmp";
      DialogResult Result = dlg.ShowDialog();
      if (Result == DialogResult.OK) {
        txtFolder.Text = dlg.FileName;
        // The preview loads at once, before any check on the file name's length.
        pLogo.Load(txtFolder.Text);

        // A name over 255 characters clears the path box, so Submit will not copy the file, but
        // the preview picture stays.
        if (txtFolder.Text.Length > 255) {
          txtFolder.Text = "";
          MessageBox.Show("Filename to be less than 255 characters. Save the file in shorter folder structure", "Invalid filename");
        }
      }
    }

    private void btnSubmitSettings_Click(object sender, EventArgs e) {
      // Both partial saves refuse to run while MainForm.copyDB is set; unlike Submit, they do not
      // call Gen.Allowed.
      if (MainForm.copyDB) {
        MessageBox.Show("No changes allowed on a copied database", "Not allowed");
        return;
      }

      if (txtHostName.Text == "" || txtUsername.Text == "" || txtPassword.Text == ""
        || txtPortNumber.Text == "") {
        MessageBox.Show("All fields to have valid data", "Invalid Data");
        return;
      }
      // Only D11 to D14 are written; the from address in D10 and all other boxes are saved only by
      // Submit.
      MySQL = "Update SchoolDetails set D11 = '" + SqlText(txtHostName.Text) + "', "
        + " D12 = '" + SqlText(txtUsername.Text) + "', "
        + " D13 = '" + SqlText(txtPassword.Text) + "', "
        + " D14 = '" + SqlText(txtPortNumber.Text) + "' "
        + " Where ID = 1";
      MySQL = DB.DBExec(MySQL);
      if (MySQL != "") MessageBox.Show(MySQL, "DATA ERROR?");
      else { MessageBox.Show("Settings updated", "SUCCESS"); }
    }

    private void btnSubmitSMSSettings_Click(object sender, EventArgs e) {
      if (MainForm.copyDB) {
        MessageBox.Show("No changes allowed on a copied database", "Not allowed");
        return;
      }

      // Only the key is required; an empty password is saved as it is.
      if (txtSMSKey.Text == "") {
        MessageBox.Show("All fields to have valid data", "Invalid Data");
        return;
      }
      // D2, D3 and BackupFolder are written together, so the constructor's split of BackupFolder
      // finds the same key and password.
      MySQL = "Update SchoolDetails set D2 = '" + SqlText(txtSMSKey.Text.Text2Encrypt()) + "', D3 = '" + SqlText(txtSMSpwd.Text.Text2Encrypt()) + "' "
        + ", BackupFolder = '" + SqlText(txtSMSKey.Text + "##" + txtSMSpwd.Text) + "' Where ID = 1";
      MySQL = DB.DBExec(MySQL);
      if (MySQL != "") MessageBox.Show(MySQL, "DATA ERROR?");
      else MessageBox.Show("Settings updated", "SUCCESS");
    }

    private void btnaddTAB_ELogo_Click(object sender, EventArgs e) {
      // Inserts a TAB character into the statement logo text through the addTAB extension, as the
      // button's tooltip says.
      txtLE.addTAB();
    }

    protected override void Dispose(bool disposing) {
      // components holds toolTip1, so disposing it also releases the tooltips.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates all controls, places them on the six tab pages and wires the click and Shown
    /// handlers. It runs first in the constructor, before any box is filled, and the placeholder
    /// texts it sets are replaced on both of the constructor's paths.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchoolDetails));
      this.txtTel = new TextBox();
      this.label4 = new Label();
      this.btnCancel = new Button();
      this.btnSubmit = new Button();
      this.lblAction = new Label();
      this.txtMottoEng = new TextBox();
      this.label30 = new Label();
      this.txtLE = new TextBox();
      this.label14 = new Label();
      this.txtSAddress = new TextBox();
      this.label6 = new Label();
      this.txtSName = new TextBox();
      this.label7 = new Label();
      this.txtFax = new TextBox();
      this.label8 = new Label();
      this.txtWEBAddress = new TextBox();
      this.label32 = new Label();
      this.txtBankDetails = new TextBox();
      this.label31 = new Label();
      this.label24 = new Label();
      this.txtDepNo = new TextBox();
      this.label25 = new Label();
      this.txtEmail = new TextBox();
      this.label12 = new Label();
      this.label9 = new Label();
      this.txtVAT = new TextBox();
      this.label10 = new Label();
      this.txtRegNo = new TextBox();
      this.label11 = new Label();
      this.tabControl1 = new TabControl();
      this.tabEnglish = new TabPage();
      this.btnaddTAB_ELogo = new Button();
      this.tabRegistration = new TabPage();
      this.tabTelFax = new TabPage();
      this.label34 = new Label();
      this.label33 = new Label();
      this.txtPRE = new TextBox();
      this.tabLogo = new TabPage();
      this.label19 = new Label();
      this.btnBrowse = new Button();
      this.label86 = new Label();
      this.txtFolder = new TextBox();
      this.pLogo = new PictureBox();
      this.tabEmail = new TabPage();
      this.txtCopyTo = new TextBox();
      this.label15 = new Label();
      this.txtFromEmailAddress = new TextBox();
      this.label35 = new Label();
      this.txtPortNumber = new TextBox();
      this.label20 = new Label();
      this.txtPassword = new TextBox();
      this.label21 = new Label();
      this.txtUsername = new TextBox();
      this.label22 = new Label();
      this.txtHostName = new TextBox();
      this.label23 = new Label();
      this.tabSMS = new TabPage();
      this.txtSMSpwd = new TextBox();
      this.label27 = new Label();
      this.txtSMSKey = new TextBox();
      this.label28 = new Label();
      this.btnSubmitSettings = new Button();
      this.btnSubmitSMSSettings = new Button();
      this.label36 = new Label();
      this.txtPrincipal = new TextBox();
      this.toolTip1 = new ToolTip(this.components);
      this.tabControl1.SuspendLayout();
      this.tabEnglish.SuspendLayout();
      this.tabRegistration.SuspendLayout();
      this.tabTelFax.SuspendLayout();
      this.tabLogo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pLogo)).BeginInit();
      this.tabEmail.SuspendLayout();
      this.tabSMS.SuspendLayout();
      this.SuspendLayout();
      // 
      // txtTel
      // 
      this.txtTel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtTel.Location = new Point(349, 156);
      this.txtTel.Margin = new Padding(4);
      this.txtTel.MaxLength = 20;
      this.txtTel.Name = "txtTel";
      this.txtTel.Size = new Size(158, 22);
      this.txtTel.TabIndex = 1;
      this.txtTel.Text = "txtTel";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label4.Location = new Point(230, 159);
      this.label4.Margin = new Padding(4, 0, 4, 0);
      this.label4.Name = "label4";
      this.label4.Size = new Size(87, 16);
      this.label4.TabIndex = 2;
      this.label4.Text = "Telephone:";
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.btnCancel.Location = new Point(721, 29);
      this.btnCancel.Margin = new Padding(4);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(71, 44);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Cancel";
      this.toolTip1.SetToolTip(this.btnCancel, "Cancel this action");
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // btnSubmit
      // 
      this.btnSubmit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.btnSubmit.Location = new Point(645, 29);
      this.btnSubmit.Margin = new Padding(4);
      this.btnSubmit.Name = "btnSubmit";
      this.btnSubmit.Size = new Size(71, 44);
      this.btnSubmit.TabIndex = 0;
      this.btnSubmit.Text = "Submit";
      this.toolTip1.SetToolTip(this.btnSubmit, "Save changes");
      this.btnSubmit.UseVisualStyleBackColor = true;
      this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
      // 
      // lblAction
      // 
      this.lblAction.BackColor = Color.FromArgb(158, 208, 241);
      this.lblAction.BorderStyle = BorderStyle.FixedSingle;
      this.lblAction.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.lblAction.Location = new Point(22, 29);
      this.lblAction.Margin = new Padding(4, 0, 4, 0);
      this.lblAction.Name = "lblAction";
      this.lblAction.Size = new Size(615, 44);
      this.lblAction.TabIndex = 0;
      this.lblAction.Text = "lblAction";
      this.lblAction.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // txtMottoEng
      // 
      this.txtMottoEng.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtMottoEng.Location = new Point(202, 397);
      this.txtMottoEng.Margin = new Padding(4);
      this.txtMottoEng.MaxLength = 50;
      this.txtMottoEng.Name = "txtMottoEng";
      this.txtMottoEng.Size = new Size(488, 22);
      this.txtMottoEng.TabIndex = 3;
      this.txtMottoEng.Text = "txtMottoEng";
      // 
      // label30
      // 
      this.label30.AutoSize = true;
      this.label30.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label30.Location = new Point(70, 399);
      this.label30.Margin = new Padding(4, 0, 4, 0);
      this.label30.Name = "label30";
      this.label30.Size = new Size(85, 17);
      this.label30.TabIndex = 62;
      this.label30.Text = "Our Motto:";
      // 
      // txtLE
      // 
      this.txtLE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtLE.Location = new Point(69, 119);
      this.txtLE.Margin = new Padding(4);
      this.txtLE.MaxLength = 255;
      this.txtLE.Multiline = true;
      this.txtLE.Name = "txtLE";
      this.txtLE.Size = new Size(622, 263);
      this.txtLE.TabIndex = 2;
      this.txtLE.Text = resources.GetString("txtLE.Text");
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label14.Location = new Point(66, 94);
      this.label14.Margin = new Padding(4, 0, 4, 0);
      this.label14.Name = "label14";
      this.label14.Size = new Size(127, 17);
      this.label14.TabIndex = 52;
      this.label14.Text = "Statement Logo:";
      // 
      // txtSAddress
      // 
      this.txtSAddress.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtSAddress.Location = new Point(271, 45);
      this.txtSAddress.Margin = new Padding(4);
      this.txtSAddress.MaxLength = 100;
      this.txtSAddress.Multiline = true;
      this.txtSAddress.Name = "txtSAddress";
      this.txtSAddress.Size = new Size(419, 66);
      this.txtSAddress.TabIndex = 1;
      this.txtSAddress.Text = "txtSAddress";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label6.Location = new Point(142, 51);
      this.label6.Margin = new Padding(4, 0, 4, 0);
      this.label6.Name = "label6";
      this.label6.Size = new Size(125, 17);
      this.label6.TabIndex = 48;
      this.label6.Text = "School address:";
      // 
      // txtSName
      // 
      this.txtSName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtSName.Location = new Point(271, 11);
      this.txtSName.Margin = new Padding(4);
      this.txtSName.MaxLength = 50;
      this.txtSName.Name = "txtSName";
      this.txtSName.Size = new Size(419, 22);
      this.txtSName.TabIndex = 0;
      this.txtSName.Text = "txtSName";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label7.Location = new Point(148, 13);
      this.label7.Margin = new Padding(4, 0, 4, 0);
      this.label7.Name = "label7";
      this.label7.Size = new Size(106, 17);
      this.label7.TabIndex = 46;
      this.label7.Text = "School name:";
      // 
      // txtFax
      // 
      this.txtFax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtFax.Location = new Point(349, 211);
      this.txtFax.Margin = new Padding(4);
      this.txtFax.MaxLength = 20;
      this.txtFax.Name = "txtFax";
      this.txtFax.Size = new Size(158, 22);
      this.txtFax.TabIndex = 2;
      this.txtFax.Text = "txtFax";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label8.Location = new Point(225, 214);
      this.label8.Margin = new Padding(4, 0, 4, 0);
      this.label8.Name = "label8";
      this.label8.Size = new Size(92, 16);
      this.label8.TabIndex = 52;
      this.label8.Text = "Fax number:";
      // 
      // txtWEBAddress
      // 
      this.txtWEBAddress.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtWEBAddress.Location = new Point(47, 282);
      this.txtWEBAddress.Margin = new Padding(4);
      this.txtWEBAddress.MaxLength = 50;
      this.txtWEBAddress.Name = "txtWEBAddress";
      this.txtWEBAddress.Size = new Size(625, 22);
      this.txtWEBAddress.TabIndex = 5;
      this.txtWEBAddress.Text = "txtWEBAddress";
      // 
      // label32
      // 
      this.label32.AutoSize = true;
      this.label32.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label32.Location = new Point(44, 261);
      this.label32.Margin = new Padding(4, 0, 4, 0);
      this.label32.Name = "label32";
      this.label32.Size = new Size(165, 17);
      this.label32.TabIndex = 58;
      this.label32.Text = "School WEB Address:";
      this.label32.TextAlign = ContentAlignment.TopCenter;
      // 
      // txtBankDetails
      // 
      this.txtBankDetails.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtBankDetails.Location = new Point(47, 171);
      this.txtBankDetails.Margin = new Padding(4);
      this.txtBankDetails.MaxLength = 100;
      this.txtBankDetails.Name = "txtBankDetails";
      this.txtBankDetails.Size = new Size(625, 22);
      this.txtBankDetails.TabIndex = 3;
      this.txtBankDetails.Text = "txtBankDetails";
      // 
      // label31
      // 
      this.label31.AutoSize = true;
      this.label31.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label31.Location = new Point(44, 150);
      this.label31.Margin = new Padding(4, 0, 4, 0);
      this.label31.Name = "label31";
      this.label31.Size = new Size(597, 17);
      this.label31.TabIndex = 56;
      this.label31.Text = "Bank details (This line will be displayed below the school name on the statement)";
      this.label31.TextAlign = ContentAlignment.TopCenter;
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
      this.label24.Location = new Point(43, 100);
      this.label24.Margin = new Padding(4, 0, 4, 0);
      this.label24.Name = "label24";
      this.label24.Size = new Size(123, 24);
      this.label24.TabIndex = 54;
      this.label24.Text = "Department:";
      // 
      // txtDepNo
      // 
      this.txtDepNo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtDepNo.Location = new Point(285, 104);
      this.txtDepNo.Margin = new Padding(4);
      this.txtDepNo.MaxLength = 20;
      this.txtDepNo.Name = "txtDepNo";
      this.txtDepNo.Size = new Size(173, 22);
      this.txtDepNo.TabIndex = 2;
      this.txtDepNo.Text = "txtDepNo";
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label25.Location = new Point(186, 107);
      this.label25.Margin = new Padding(4, 0, 4, 0);
      this.label25.Name = "label25";
      this.label25.Size = new Size(72, 17);
      this.label25.TabIndex = 53;
      this.label25.Text = "Reg. No:";
      // 
      // txtEmail
      // 
      this.txtEmail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtEmail.Location = new Point(47, 224);
      this.txtEmail.Margin = new Padding(4);
      this.txtEmail.MaxLength = 50;
      this.txtEmail.Name = "txtEmail";
      this.txtEmail.Size = new Size(625, 22);
      this.txtEmail.TabIndex = 4;
      this.txtEmail.Text = "txtEmail";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label12.Location = new Point(44, 203);
      this.label12.Margin = new Padding(4, 0, 4, 0);
      this.label12.Name = "label12";
      this.label12.Size = new Size(170, 17);
      this.label12.TabIndex = 51;
      this.label12.Text = "School Email Address:";
      this.label12.TextAlign = ContentAlignment.TopCenter;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
      this.label9.Location = new Point(43, 23);
      this.label9.Margin = new Padding(4, 0, 4, 0);
      this.label9.Name = "label9";
      this.label9.Size = new Size(126, 24);
      this.label9.TabIndex = 50;
      this.label9.Text = "Registration:";
      // 
      // txtVAT
      // 
      this.txtVAT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtVAT.Location = new Point(285, 57);
      this.txtVAT.Margin = new Padding(4);
      this.txtVAT.MaxLength = 20;
      this.txtVAT.Name = "txtVAT";
      this.txtVAT.Size = new Size(173, 22);
      this.txtVAT.TabIndex = 1;
      this.txtVAT.Text = "txtVAT";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label10.Location = new Point(186, 60);
      this.label10.Margin = new Padding(4, 0, 4, 0);
      this.label10.Name = "label10";
      this.label10.Size = new Size(68, 17);
      this.label10.TabIndex = 48;
      this.label10.Text = "VAT No:";
      this.label10.TextAlign = ContentAlignment.TopCenter;
      // 
      // txtRegNo
      // 
      this.txtRegNo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtRegNo.Location = new Point(285, 23);
      this.txtRegNo.Margin = new Padding(4);
      this.txtRegNo.MaxLength = 20;
      this.txtRegNo.Name = "txtRegNo";
      this.txtRegNo.Size = new Size(173, 22);
      this.txtRegNo.TabIndex = 0;
      this.txtRegNo.Text = "txtRegNo";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label11.Location = new Point(186, 26);
      this.label11.Margin = new Padding(4, 0, 4, 0);
      this.label11.Name = "label11";
      this.label11.Size = new Size(72, 17);
      this.label11.TabIndex = 46;
      this.label11.Text = "Reg. No:";
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabEnglish);
      this.tabControl1.Controls.Add(this.tabRegistration);
      this.tabControl1.Controls.Add(this.tabTelFax);
      this.tabControl1.Controls.Add(this.tabLogo);
      this.tabControl1.Controls.Add(this.tabEmail);
      this.tabControl1.Controls.Add(this.tabSMS);
      this.tabControl1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.tabControl1.Location = new Point(22, 119);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new Size(770, 468);
      this.tabControl1.TabIndex = 53;
      // 
      // tabEnglish
      // 
      this.tabEnglish.BackColor = Color.Gainsboro;
      this.tabEnglish.Controls.Add(this.btnaddTAB_ELogo);
      this.tabEnglish.Controls.Add(this.txtMottoEng);
      this.tabEnglish.Controls.Add(this.label30);
      this.tabEnglish.Controls.Add(this.label7);
      this.tabEnglish.Controls.Add(this.txtSName);
      this.tabEnglish.Controls.Add(this.label6);
      this.tabEnglish.Controls.Add(this.txtSAddress);
      this.tabEnglish.Controls.Add(this.txtLE);
      this.tabEnglish.Controls.Add(this.label14);
      this.tabEnglish.Location = new Point(4, 25);
      this.tabEnglish.Name = "tabEnglish";
      this.tabEnglish.Padding = new Padding(3);
      this.tabEnglish.Size = new Size(762, 439);
      this.tabEnglish.TabIndex = 1;
      this.tabEnglish.Tag = "English data";
      this.tabEnglish.Text = "General data";
      // 
      // btnaddTAB_ELogo
      // 
      this.btnaddTAB_ELogo.Image = ((Image)(resources.GetObject("btnaddTAB_ELogo.Image")));
      this.btnaddTAB_ELogo.Location = new Point(31, 134);
      this.btnaddTAB_ELogo.Name = "btnaddTAB_ELogo";
      this.btnaddTAB_ELogo.Size = new Size(31, 34);
      this.btnaddTAB_ELogo.TabIndex = 63;
      this.toolTip1.SetToolTip(this.btnaddTAB_ELogo, "Insert TAB character");
      this.btnaddTAB_ELogo.UseVisualStyleBackColor = true;
      this.btnaddTAB_ELogo.Click += new EventHandler(this.btnaddTAB_ELogo_Click);
      // 
      // tabRegistration
      // 
      this.tabRegistration.BackColor = Color.Gainsboro;
      this.tabRegistration.Controls.Add(this.txtRegNo);
      this.tabRegistration.Controls.Add(this.txtWEBAddress);
      this.tabRegistration.Controls.Add(this.label32);
      this.tabRegistration.Controls.Add(this.label9);
      this.tabRegistration.Controls.Add(this.txtBankDetails);
      this.tabRegistration.Controls.Add(this.label11);
      this.tabRegistration.Controls.Add(this.label31);
      this.tabRegistration.Controls.Add(this.label10);
      this.tabRegistration.Controls.Add(this.label24);
      this.tabRegistration.Controls.Add(this.txtVAT);
      this.tabRegistration.Controls.Add(this.txtDepNo);
      this.tabRegistration.Controls.Add(this.label12);
      this.tabRegistration.Controls.Add(this.label25);
      this.tabRegistration.Controls.Add(this.txtEmail);
      this.tabRegistration.Location = new Point(4, 25);
      this.tabRegistration.Name = "tabRegistration";
      this.tabRegistration.Size = new Size(762, 439);
      this.tabRegistration.TabIndex = 2;
      this.tabRegistration.Text = "Registration/Bank data";
      // 
      // tabTelFax
      // 
      this.tabTelFax.BackColor = Color.Gainsboro;
      this.tabTelFax.Controls.Add(this.label34);
      this.tabTelFax.Controls.Add(this.label33);
      this.tabTelFax.Controls.Add(this.txtPRE);
      this.tabTelFax.Controls.Add(this.label4);
      this.tabTelFax.Controls.Add(this.txtFax);
      this.tabTelFax.Controls.Add(this.txtTel);
      this.tabTelFax.Controls.Add(this.label8);
      this.tabTelFax.Location = new Point(4, 25);
      this.tabTelFax.Name = "tabTelFax";
      this.tabTelFax.Size = new Size(762, 439);
      this.tabTelFax.TabIndex = 3;
      this.tabTelFax.Text = "Prefix / Tel / Fax Numbers";
      // 
      // label34
      // 
      this.label34.AutoSize = true;
      this.label34.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label34.Location = new Point(414, 101);
      this.label34.Margin = new Padding(4, 0, 4, 0);
      this.label34.Name = "label34";
      this.label34.Size = new Size(267, 16);
      this.label34.TabIndex = 55;
      this.label34.Text = "Used to give account number like: ABC0001";
      // 
      // label33
      // 
      this.label33.AutoSize = true;
      this.label33.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label33.Location = new Point(230, 101);
      this.label33.Margin = new Padding(4, 0, 4, 0);
      this.label33.Name = "label33";
      this.label33.Size = new Size(110, 16);
      this.label33.TabIndex = 54;
      this.label33.Text = "Account Prefix:";
      // 
      // txtPRE
      // 
      this.txtPRE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtPRE.Location = new Point(349, 98);
      this.txtPRE.Margin = new Padding(4);
      this.txtPRE.MaxLength = 5;
      this.txtPRE.Name = "txtPRE";
      this.txtPRE.Size = new Size(57, 22);
      this.txtPRE.TabIndex = 0;
      this.txtPRE.Text = "txtPRE";
      this.toolTip1.SetToolTip(this.txtPRE, "Contact GALVOLIO to change this prefix");
      // 
      // tabLogo
      // 
      this.tabLogo.BackColor = Color.Gainsboro;
      this.tabLogo.Controls.Add(this.label19);
      this.tabLogo.Controls.Add(this.btnBrowse);
      this.tabLogo.Controls.Add(this.label86);
      this.tabLogo.Controls.Add(this.txtFolder);
      this.tabLogo.Controls.Add(this.pLogo);
      this.tabLogo.Location = new Point(4, 25);
      this.tabLogo.Name = "tabLogo";
      this.tabLogo.Size = new Size(762, 439);
      this.tabLogo.TabIndex = 4;
      this.tabLogo.Text = "Logo";
      // 
      // label19
      // 
      this.label19.Location = new Point(41, 122);
      this.label19.Name = "label19";
      this.label19.Size = new Size(237, 164);
      this.label19.TabIndex = 94;
      this.label19.Text = "This logo will appear on the reports in a rectangular form.\r\n\r\nMake sure the picture is readable to allow for excellent reports.\r\n\r\nThe filename cannot exceed 255 characters.";
      // 
      // btnBrowse
      // 
      this.btnBrowse.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.btnBrowse.Location = new Point(635, 35);
      this.btnBrowse.Margin = new Padding(4);
      this.btnBrowse.Name = "btnBrowse";
      this.btnBrowse.Size = new Size(34, 23);
      this.btnBrowse.TabIndex = 1;
      this.btnBrowse.Text = "...";
      this.toolTip1.SetToolTip(this.btnBrowse, "Browse for logo file");
      this.btnBrowse.UseVisualStyleBackColor = true;
      this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
      // 
      // label86
      // 
      this.label86.AutoSize = true;
      this.label86.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label86.Location = new Point(15, 35);
      this.label86.Margin = new Padding(4, 0, 4, 0);
      this.label86.Name = "label86";
      this.label86.Size = new Size(36, 19);
      this.label86.TabIndex = 93;
      this.label86.Text = "File:";
      this.label86.TextAlign = ContentAlignment.MiddleRight;
      // 
      // txtFolder
      // 
      this.txtFolder.Location = new Point(59, 35);
      this.txtFolder.Margin = new Padding(4);
      this.txtFolder.Name = "txtFolder";
      this.txtFolder.Size = new Size(568, 23);
      this.txtFolder.TabIndex = 0;
      this.txtFolder.Text = "txtFolder";
      // 
      // pLogo
      // 
      this.pLogo.Location = new Point(376, 96);
      this.pLogo.Name = "pLogo";
      this.pLogo.Size = new Size(190, 190);
      this.pLogo.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pLogo.TabIndex = 0;
      this.pLogo.TabStop = false;
      // 
      // tabEmail
      // 
      this.tabEmail.BackColor = Color.Gainsboro;
      this.tabEmail.Controls.Add(this.txtCopyTo);
      this.tabEmail.Controls.Add(this.label15);
      this.tabEmail.Controls.Add(this.txtFromEmailAddress);
      this.tabEmail.Controls.Add(this.label35);
      this.tabEmail.Controls.Add(this.txtPortNumber);
      this.tabEmail.Controls.Add(this.label20);
      this.tabEmail.Controls.Add(this.txtPassword);
      this.tabEmail.Controls.Add(this.label21);
      this.tabEmail.Controls.Add(this.txtUsername);
      this.tabEmail.Controls.Add(this.label22);
      this.tabEmail.Controls.Add(this.txtHostName);
      this.tabEmail.Controls.Add(this.label23);
      this.tabEmail.Controls.Add(this.btnSubmitSettings);
      this.tabEmail.Location = new Point(4, 25);
      this.tabEmail.Name = "tabEmail";
      this.tabEmail.Size = new Size(762, 439);
      this.tabEmail.TabIndex = 5;
      this.tabEmail.Text = "Email";
      // 
      // txtCopyTo
      // 
      this.txtCopyTo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtCopyTo.Location = new Point(248, 231);
      this.txtCopyTo.Margin = new Padding(4);
      this.txtCopyTo.MaxLength = 50;
      this.txtCopyTo.Name = "txtCopyTo";
      this.txtCopyTo.Size = new Size(482, 22);
      this.txtCopyTo.TabIndex = 59;
      this.txtCopyTo.Text = "txtCopyTo";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label15.Location = new Point(116, 233);
      this.label15.Margin = new Padding(4, 0, 4, 0);
      this.label15.Name = "label15";
      this.label15.Size = new Size(120, 17);
      this.label15.TabIndex = 60;
      this.label15.Text = "Always copy to:";
      // 
      // txtFromEmailAddress
      // 
      this.txtFromEmailAddress.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtFromEmailAddress.Location = new Point(248, 150);
      this.txtFromEmailAddress.Name = "txtFromEmailAddress";
      this.txtFromEmailAddress.Size = new Size(393, 23);
      this.txtFromEmailAddress.TabIndex = 3;
      this.txtFromEmailAddress.Text = "txtFromEmailAddress";
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label35.Location = new Point(90, 153);
      this.label35.Name = "label35";
      this.label35.Size = new Size(152, 17);
      this.label35.TabIndex = 18;
      this.label35.Text = "Email from address:";
      // 
      // txtPortNumber
      // 
      this.txtPortNumber.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtPortNumber.Location = new Point(248, 189);
      this.txtPortNumber.Name = "txtPortNumber";
      this.txtPortNumber.Size = new Size(393, 23);
      this.txtPortNumber.TabIndex = 4;
      this.txtPortNumber.Text = "txtPortNumber";
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label20.Location = new Point(69, 192);
      this.label20.Name = "label20";
      this.label20.Size = new Size(173, 17);
      this.label20.TabIndex = 16;
      this.label20.Text = "Outgoing Port number:";
      // 
      // txtPassword
      // 
      this.txtPassword.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtPassword.Location = new Point(248, 107);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.Size = new Size(393, 23);
      this.txtPassword.TabIndex = 2;
      this.txtPassword.Text = "txtPassword";
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label21.Location = new Point(160, 110);
      this.label21.Name = "label21";
      this.label21.Size = new Size(82, 17);
      this.label21.TabIndex = 14;
      this.label21.Text = "Password:";
      // 
      // txtUsername
      // 
      this.txtUsername.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtUsername.Location = new Point(248, 65);
      this.txtUsername.Name = "txtUsername";
      this.txtUsername.Size = new Size(393, 23);
      this.txtUsername.TabIndex = 1;
      this.txtUsername.Text = "txtUsername";
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label22.Location = new Point(156, 68);
      this.label22.Name = "label22";
      this.label22.Size = new Size(86, 17);
      this.label22.TabIndex = 12;
      this.label22.Text = "Username:";
      // 
      // txtHostName
      // 
      this.txtHostName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtHostName.Location = new Point(248, 27);
      this.txtHostName.Name = "txtHostName";
      this.txtHostName.Size = new Size(393, 23);
      this.txtHostName.TabIndex = 0;
      this.txtHostName.Text = "txtHostName";
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label23.Location = new Point(152, 30);
      this.label23.Name = "label23";
      this.label23.Size = new Size(90, 17);
      this.label23.TabIndex = 10;
      this.label23.Text = "Host name:";
      // 
      // tabSMS
      // 
      this.tabSMS.BackColor = Color.Gainsboro;
      this.tabSMS.Controls.Add(this.txtSMSpwd);
      this.tabSMS.Controls.Add(this.label27);
      this.tabSMS.Controls.Add(this.txtSMSKey);
      this.tabSMS.Controls.Add(this.label28);
      this.tabSMS.Controls.Add(this.btnSubmitSMSSettings);
      this.tabSMS.Location = new Point(4, 25);
      this.tabSMS.Name = "tabSMS";
      this.tabSMS.Size = new Size(762, 439);
      this.tabSMS.TabIndex = 6;
      this.tabSMS.Text = "SMS";
      // 
      // txtSMSpwd
      // 
      this.txtSMSpwd.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtSMSpwd.Location = new Point(166, 181);
      this.txtSMSpwd.Name = "txtSMSpwd";
      this.txtSMSpwd.Size = new Size(429, 23);
      this.txtSMSpwd.TabIndex = 1;
      this.txtSMSpwd.Text = "txtSMSpwd";
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label27.Location = new Point(74, 184);
      this.label27.Name = "label27";
      this.label27.Size = new Size(74, 17);
      this.label27.TabIndex = 21;
      this.label27.Text = "SMS Pwd";
      // 
      // txtSMSKey
      // 
      this.txtSMSKey.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtSMSKey.Location = new Point(166, 141);
      this.txtSMSKey.Name = "txtSMSKey";
      this.txtSMSKey.Size = new Size(429, 23);
      this.txtSMSKey.TabIndex = 0;
      this.txtSMSKey.Text = "txtSMSKey";
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label28.Location = new Point(69, 144);
      this.label28.Name = "label28";
      this.label28.Size = new Size(72, 17);
      this.label28.TabIndex = 19;
      this.label28.Text = "SMS Key";
      // 
      // btnSubmitSettings
      // 
      this.btnSubmitSettings.Location = new Point(248, 280);
      this.btnSubmitSettings.Name = "btnSubmitSettings";
      this.btnSubmitSettings.Size = new Size(160, 30);
      this.btnSubmitSettings.Text = "Save mail settings";
      this.btnSubmitSettings.Click += new EventHandler(this.btnSubmitSettings_Click);
      // 
      // btnSubmitSMSSettings
      // 
      this.btnSubmitSMSSettings.Location = new Point(166, 230);
      this.btnSubmitSMSSettings.Name = "btnSubmitSMSSettings";
      this.btnSubmitSMSSettings.Size = new Size(160, 30);
      this.btnSubmitSMSSettings.Text = "Save SMS key";
      this.btnSubmitSMSSettings.Click += new EventHandler(this.btnSubmitSMSSettings_Click);
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label36.Location = new Point(189, 93);
      this.label36.Margin = new Padding(4, 0, 4, 0);
      this.label36.Name = "label36";
      this.label36.Size = new Size(129, 17);
      this.label36.TabIndex = 55;
      this.label36.Text = "School principal:";
      // 
      // txtPrincipal
      // 
      this.txtPrincipal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtPrincipal.Location = new Point(326, 90);
      this.txtPrincipal.Margin = new Padding(4);
      this.txtPrincipal.MaxLength = 50;
      this.txtPrincipal.Name = "txtPrincipal";
      this.txtPrincipal.Size = new Size(327, 22);
      this.txtPrincipal.TabIndex = 54;
      this.txtPrincipal.Text = "txtPrincipal";
      // 
      // frmSchoolDetails
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(820, 599);
      this.ControlBox = false;
      this.Controls.Add(this.label36);
      this.Controls.Add(this.txtPrincipal);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnSubmit);
      this.Controls.Add(this.lblAction);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmSchoolDetails";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "School Details";
      this.Shown += new EventHandler(this.frmSchoolDetails_Shown);
      this.tabControl1.ResumeLayout(false);
      this.tabEnglish.ResumeLayout(false);
      this.tabEnglish.PerformLayout();
      this.tabRegistration.ResumeLayout(false);
      this.tabRegistration.PerformLayout();
      this.tabTelFax.ResumeLayout(false);
      this.tabTelFax.PerformLayout();
      this.tabLogo.ResumeLayout(false);
      this.tabLogo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pLogo)).EndInit();
      this.tabEmail.ResumeLayout(false);
      this.tabEmail.PerformLayout();
      this.tabSMS.ResumeLayout(false);
      this.tabSMS.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
