/*
 * Handles user accounts and their activity log behind an authorization step. The constructor
 * creates the `appusers` and `userlogs` tables if they are absent, loads every user into the
 * in-memory list `LB`, and builds both grids. In "first" mode it also empties the users table and
 * seeds two accounts. `btnLogin_Click` checks the typed credentials against `LB` and then shows
 * the users grid. Adding a user, deleting one, and changing a password or level by double-clicking
 * a cell each run SQL, write a log entry on success, and refresh from the database or update the
 * cell. The logs panel builds a filtered query over `userlogs`.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


namespace WelleTia
{
    public partial class frmUsers : Form
    {
        /// <summary>
        /// `lAction` selects first-run seeding when it equals "first". `level3pwd` is kept as the
        /// password accepted for that first login.
        /// </summary>
        public frmUsers(string lAction, string level3pwd)
        {
            InitializeComponent();
            sAction = lAction;
            sLevel3PWD = level3pwd;
            // A first run wipes `appusers` and seeds one admin account at level 3 and one account
            // at level 4, then prefills the admin name and shows the first-time hints.
            if (sAction == "first")
            {
                // `sResult` is "ok" or an error text, and callers can read it through `uResult`.
                sResult = createUsersTable();
                if (sResult != "ok")
                {
                    Close();
                }
                MySQL = "delete * from " + UserTable;
                MySQL = ncSystem.DB.DBExec(MySQL);
                DateTime current = DateTime.Today;
                // Passwords are stored through `Text2Encrypt`, and `loadUsers` reverses this with
                // `Encrypt2Text`, so `LB` holds readable passwords for `checkUser` to compare.
                addNewUser("admin", ncSystem.Gen.Text2Encrypt(level3pwd), 3, current.ToString("dd MMM yyyy", CultureInfo.InvariantCulture));
                addNewUser("galvolio", ncSystem.Gen.Text2Encrypt(MainForm.nPassword), 4, current.ToString("dd MMM yyyy", CultureInfo.InvariantCulture));
                txtUsername.Text = "admin";
                txtPassword.Focus();
                lblFirstTime.Visible = true;
                lblFirstWelcome.Visible = true;
                lblWelcomeScreen.Visible = false;
            }
            else
            {
                lblFirstWelcome.Visible = false;
                lblWelcomeScreen.Visible = true;
            }
            // `loadUsers` fills `LB`, which `loadGridData` then reads. `InitGrids` must run before
            // `loadGridData`, because it creates the six columns that the cell writes index into.
            createLogsTable();
            loadUsers();
            InitGrids();
            loadGridData();
            // The users grid and the logs panel are moved up to the top-left, where they cover the
            // login area once they are shown.
            gUsers.Left = 17;
            gUsers.Top = 50;

            pLogs.Left = 12;
            pLogs.Top = 42;
            dpFrom.Value = DateTime.Today;
            dpTo.Value = DateTime.Today;
            pLogs.Visible = false;

        }
        /******************************
         * Fields
        *******************************/
        public string uResult { get { return sResult; } }
        /// <summary>
        /// Holds the constructor's table-creation result, or the value set by `btnExit_Click`.
        /// </summary>
        string sResult;
        /// <summary>
        /// A ListBox used only as a list of `itemData` entries, one per user row. After a non-admin
        /// login it is cut down to that user's entry.
        /// </summary>
        System.Windows.Forms.ListBox LB = new System.Windows.Forms.ListBox();
        /// <summary>
        /// A single shared reader. Each method that queries closes the previous reader before it
        /// opens a new one.
        /// </summary>
        System.Data.OleDb.OleDbDataReader dr;
        string MySQL;
        string sAction;
        /// <summary>
        /// The password that authorizes a session in "first" mode, whatever user name is typed.
        /// </summary>
        string sLevel3PWD;
        string UserTable = "appusers";
        /// <summary>
        /// Lower-cased name of the logged-in user. It decides the admin-only paths and is written
        /// as the actor in log entries.
        /// </summary>
        string currentUser;
        /// <summary>
        /// Set after a successful login, so that a second Authorize click (or Enter, since it is
        /// the form's AcceptButton) does nothing.
        /// </summary>
        bool formloaded = false;

        /******************************
         * Functions
        *******************************/
        private bool addNewUser(string luser, string lpwd, int llevel, string lDate)
        {
            // Builds an Access-style insert in which the date is wrapped in # and the account is
            // marked active. The values are concatenated as given.
            MySQL = "Insert into " + UserTable + " (username, passwords, levels, lastchange, useractive) Values('"
                + luser + "', '" + lpwd + "', " + llevel.ToString() + ", #" + lDate + "#, true)";
            MySQL = ncSystem.DB.DBExec(MySQL);
            // The code treats an empty string from `DBExec` as success and any other text as an
            // error message.
            if (MySQL == "") return true;
            else return false;

        }
        /// <summary>
        /// Returns "ok" when the table already exists or `createTable` reports "SUCCESS". Otherwise
        /// it returns a message naming the table.
        /// </summary>
        private string createUsersTable()
        {
            string result = "error";
            string tbl = UserTable;
            if (!ncSystem.DB.DBTableOK(tbl))
            {
                string createQuery = "CREATE TABLE " + tbl + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ," +
                    "[username] TEXT(20), [passwords] TEXT(20), [levels] NUMBER, [lastchange] DATETIME, [useractive] YESNO)";
                createQuery = ncSystem.DB.createTable(createQuery, tbl, "username");
                if (createQuery == "SUCCESS") result = "ok";
                else result = tbl + " table not created";
            }
            else result = "ok";
            return result;
        }
        /// <summary>
        /// Same pattern as `createUsersTable` for `userlogs`. The constructor ignores its result.
        /// </summary>
        private string createLogsTable()
        {
            string result = "error";
            string tbl = "userlogs";
            if (!ncSystem.DB.DBTableOK(tbl))
            {
                string createQuery = "CREATE TABLE " + tbl + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ," +
                     "[username] TEXT(20), [logdate] DATETIME, [logaction] TEXT(50), [accno] NUMBER, [amnt_old] CURRENCY," +
                     " [amnt_new] CURRENCY, [detail_old] TEXT(250), [detail_new] TEXT(250))";
                createQuery = ncSystem.DB.createTable(createQuery, tbl, "username");
                if (createQuery == "SUCCESS") result = "ok";
                else result = tbl + " table not created";
            }
            else result = "ok";
            return result;
        }
        /// <summary>
        /// Rebuilds `LB` from every row of `appusers` in user-name order, storing the password
        /// already decrypted.
        /// </summary>
        private void loadUsers()
        {
            LB.Items.Clear();
            MySQL = "Select * from " + UserTable + " order by username";
            // Closes the earlier reader so that only one stays open on the shared field.
            if (dr != null) dr.Close();
            dr = ncSystem.DB.DBView(MySQL);
            while (dr.Read())
            {

                LB.Items.Add(new ncSystem.itemData(dr["username"].ToString(), ncSystem.Gen.StrInt(dr["levels"].ToString()),
                ncSystem.Gen.Encrypt2Text(dr["passwords"].ToString()), dr["lastchange"].ToString(), ncSystem.Gen.StrInt(dr["ID"].ToString()),
                ncSystem.Gen.jsYN(dr["useractive"].ToString())));

            }
        }
        /// <summary>
        /// Sets `sResult` to a value other than "ok" before closing, so a caller reading `uResult`
        /// can tell an exit from a normal result.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            sResult = "Japie";
            Close();
        }
        /// <summary>
        /// Lower-cases the name before comparing, so "Admin" matches the stored "admin". Adding a
        /// user also lower-cases the name.
        /// </summary>
        private bool checkUser(string lun, string lpwd)
        {
            bool result = false;
            lun = lun.ToLower();
            currentUser = lun;
            //First time login
            if (sAction == "first" && lpwd == sLevel3PWD)
            {
                currentUser = "admin";
                return true;
            }

            else if (sAction == "first" && lpwd != sLevel3PWD)
            {
                return false;
            }

            else
            {
                // Normal mode looks for an `LB` entry whose name and decrypted password both match
                // exactly, and stops at the first hit.
                for (int k = 0; k < LB.Items.Count; k++)
                {
                    if (((ncSystem.itemData)LB.Items[k]).
                        _item == lun && ((ncSystem.itemData)LB.Items[k]).
                        _itemString == lpwd)
                    {
                        result = true;
                        break;
                    }
                }
                return result;
            }
          
        }
        /// <summary>
        /// Redraws `gUsers` from `LB` and leaves out the level-4 seeded account.
        /// </summary>
        private void loadGridData()
        {
            ncSystem.Gen.ClearGrid(gUsers);
            int row = 0;
            // `row` counts separately from `k` because one account is skipped. With `LB` holding
            // admin, the hidden account and a third user, the grid gets rows 0 and 1 only.
            for (int k = 0; k < LB.Items.Count; k++)
            {
                if (((ncSystem.itemData)LB.Items[k])._item != "galvolio") //dont show this username 
                {
                    // The grid grows one row at a time as matches are found.
                    gUsers.RowCount = row + 1;
                    gUsers[0, row].Value = ((ncSystem.itemData)LB.Items[k])._itemData2.ToString();
                    gUsers[1, row].Value = ((ncSystem.itemData)LB.Items[k])._item;
                    // The real password appears only when `MainForm.secLevel` is 4. Otherwise the
                    // cell shows the mask.
                    if (MainForm.secLevel == 4) //if level 4 the passwords are shown
                        gUsers[2, row].Value = ((ncSystem.itemData)LB.Items[k])._itemString;
                    else gUsers[2, row].Value = "*****";
                    gUsers[3, row].Value = ((ncSystem.itemData)LB.Items[k])._itemData.ToString();
                    gUsers[4, row].Value = ((ncSystem.itemData)LB.Items[k])._itemString3;
                    gUsers[5, row].Value = ((ncSystem.itemData)LB.Items[k])._itemString2;
                    gUsers.Rows[row].HeaderCell.Value = (row+1).ToString();
                    row++;
                }
            }
        }

        /// <summary>
        /// On success, a non-admin session is reduced to its own row and loses add and delete.
        /// Admin sessions get the logs button and the user filter list. The grid is then shown and
        /// the login is logged.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (formloaded) return;
            if (!checkUser(txtUsername.Text, txtPassword.Text))
            {
                MessageBox.Show("Username or password incorrect", "Contact your administrator");
            }
            else
            {
                // This uses the non-short-circuit `&`. Both comparisons are plain string checks,
                // so the result matches `&&`.
                if (currentUser != "admin" & currentUser != "galvolio")           //not admin users
                {
                    for (int k = 0; k < LB.Items.Count; k++)
                    {
                        if (((ncSystem.itemData)LB.Items[k])._item != currentUser)
                        {
                            // After `RemoveAt(k)` the next entry shifts into index `k`, so `k--`
                            // checks it on the next pass. For example, with entries a, b, c and
                            // user b, a is removed and b is re-checked at index 0.
                            LB.Items.RemoveAt(k);
                            k--;
                        }
                    }
                    btnAddNewUser.Enabled = false;
                    btnDeleteUser.Enabled = false;
                }
                if (currentUser == "admin"|| currentUser == "galvolio")
                {
                    btnShowLogs.Visible = true;
                    loadallusersincombobox();
                }
                loadGridData();
                gUsers.Visible = true;
                formloaded = true;
                txtPassword.Text = "";
                // Logs under the typed user name rather than `currentUser`. In first mode these
                // two can differ.
                ncSystem.DB.addUserLog("0", txtUsername.Text, "login", "0", "0", "", "User management");
            }
        }
        /// <summary>
        /// Fills the filter combo from the names that already appear in `userlogs`, not from
        /// `appusers`. Each call adds items without clearing the combo first.
        /// </summary>
        private void loadallusersincombobox()
        {
            MySQL = "select distinct(username) from userlogs order by username";
            if (dr != null) dr.Close();
            dr = ncSystem.DB.DBView(MySQL);
            while (dr.Read()) cUsers.Items.Add(dr["username"].ToString());

        }
        /// <summary>
        /// Runs three prompts (name, password, level). An empty answer at any prompt stops
        /// silently, and the form refuses changes when `MainForm.copyDB` is set.
        /// </summary>
        private void btnAddNewUser_Click(object sender, EventArgs e)
        {
            //get username
            //get password
            //get level
            if (MainForm.copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }
            string userresult = WelleTia.MainForm.jInput("Username", "Username", "");
            if (userresult == "") return;
            Password np = new Password("Password (5 characters)", "USER PASSWORD");
            np.ShowDialog();
            string pwdresult = np.InputPassword;
            // A password shorter than five characters, including an empty one, is rejected here
            // with a message.
            if (pwdresult.Length < 5)
            {
                MessageBox.Show("Password to be minimum 5 characters", "Invalid Length");
                return;
            }
            if (pwdresult == "") return;
            string levelresult = WelleTia.MainForm.jInput("Level", "Level", "");
            if (levelresult == "") return;
            int level = ncSystem.Gen.StrInt(levelresult);
            // New users may only get levels 1 to 3. Level 4 can be set only afterwards, through
            // the level cell.
            if (level > 3 || level < 1)
            {
                MessageBox.Show("Levels 1 2 or 3 allowed", "Invalid level");
                return;
            }

            DateTime current = DateTime.Today;
            // Single quotes in the name and in the encrypted password are doubled for the SQL
            // literal. The name is stored lower-cased to match `checkUser`.
            MySQL = "INSERT INTO " + UserTable + " (username, passwords, levels, lastchange, useractive) Values('"
                + userresult.ToLower().Replace("'", "''") + "', '" + ncSystem.Gen.Text2Encrypt(pwdresult).Replace("'", "''") + "', " + level.ToString() + ", #"
                + current.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "#, true)";
            MySQL = ncSystem.DB.DBExec(MySQL);
            if (MySQL == "")
            {
                ncSystem.DB.addUserLog("0", currentUser, "new user", "0", "0", "", "New user: " + userresult);
                loadUsers();
                loadGridData();
            }
            else MessageBox.Show(MySQL, "DATA ERROR");
        }
        private void InitGrids()
        {
            //Users Grid Initialisation
            ncSystem.Gen.setgridStyle(gUsers, WelleTia.MainForm.jLocal[99],
                WelleTia.MainForm.jLocal[100], 10, 70, "C", 6);
            // Each letter sets one column's alignment (C, L or R), so the string length matches
            // the six columns created above.
            ncSystem.Gen.setgridAlignments(gUsers, "CLLCCC");
            gUsers.Columns[0].Name = "ID";
            gUsers.Columns[0].Visible = false;
            gUsers.Columns[1].Name = "Username";
            gUsers.Columns[2].Name = "Password";
            gUsers.Columns[3].Name = "Level";
            gUsers.Columns[4].Name = "Act";
            gUsers.Columns[5].Name = "Last Changed";
            gUsers.Columns[1].Width = 100; gUsers.Columns[2].Width = 100;
            gUsers.Columns[3].Width = 50; gUsers.Columns[4].Width = 50;
            gUsers.Columns[5].Width = 200;
            //Logs Grid Initialisation
            ncSystem.Gen.setgridStyle(gLogs, WelleTia.MainForm.jLocal[99],
                WelleTia.MainForm.jLocal[100], 10, 70, "C", 9);
            // Nine letters for the nine log columns, with the two amount columns right-aligned.
            ncSystem.Gen.setgridAlignments(gLogs, "CLLCCRRLL");
            gLogs.Columns[0].Name = "ID";
            gLogs.Columns[0].Visible = false;
            gLogs.Columns[1].Name = "Username";
            gLogs.Columns[2].Name = "Log Date";
            gLogs.Columns[3].Name = "Acc No";
            gLogs.Columns[4].Name = "Action";
            gLogs.Columns[5].Name = "Old Amnt";
            gLogs.Columns[6].Name = "New Amnt";
            gLogs.Columns[7].Name = "Old Detail";
            gLogs.Columns[8].Name = "New Detail";
            gLogs.Columns[1].Width = 50; gLogs.Columns[2].Width = 150; gLogs.Columns[3].Width = 75;
            gLogs.Columns[4].Width = 50; gLogs.Columns[5].Width = 100; gLogs.Columns[6].Width = 100;
            gLogs.Columns[7].Width = 130; gLogs.Columns[8].Width = 130;

        }
        /// <summary>
        /// Double-clicking column 1 is refused. Column 2 replaces the password. Column 3 changes
        /// the level, for admin sessions only. Column 0 is hidden, and the other columns do
        /// nothing.
        /// </summary>
        private void gUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex; int col = e.ColumnIndex;
            // Returns early on an empty cell, so the later `Value.ToString()` calls on this row
            // see a value.
            if (gUsers[col, row].Value == null) return;
            string sPreset = gUsers[col, row].Value.ToString();
            string uid = gUsers[0, row].Value.ToString();
            if (col == 1)
            {
                MessageBox.Show("Username cannot be changed", "Invalid Action");
                return;
            }
            if (col == 2)
            {
                Password np = new Password("New Password", "");
                np.ShowDialog();
                string result = np.InputPassword;
                if (result == "") return;

                // The limit matches the `TEXT(20)` size of the `passwords` column.
                if (result.Length > 20)
                {
                    MessageBox.Show("20 characters maximum", "Invalid length");
                    return;
                }

                if (result.Length < 5)
                {
                    MessageBox.Show("Minimum 5 characters", "Invalid length");
                    return;
                }
                
                // Quote and backtick characters are rejected before encryption.
                if (result.IndexOf("'") >= 0 || result.IndexOf('"') >= 0 || result.IndexOf('`') >= 0)
                {
                    MessageBox.Show("Invalid character used", "Invalid password character");
                    return;
                }

                result = ncSystem.Gen.Text2Encrypt(result);
                DateTime current = DateTime.Today;
                // The row is found by the hidden ID from column 0, and `lastchange` is set to
                // today.
                MySQL = "Update " + UserTable + " set passwords = '" + result.Replace("'", "''") + "', lastchange = #" +
                    current.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "# where ID = " + uid;
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    ncSystem.DB.addUserLog("0", currentUser, "change pwd", "0", "0", "", "New password for " + gUsers[1, row].Value.ToString());
                    gUsers[col, row].Value = "*****";
                    // Column 5 (`col` + 3) is "Last Changed". It gets the new date without a
                    // reload, and the password cell goes back to the mask.
                    gUsers[col + 3, row].Value = current.ToString("dd MMM yyyy");
                }
                else MessageBox.Show(MySQL, "DATA ERROR");
            }
            if (col == 3)
            {
                // Non-admin sessions cannot change levels and get no message.
                if (currentUser != "admin" & currentUser != "galvolio") return;
                string result = WelleTia.MainForm.jInput("Change Level (1,2 or 3)", "EDIT LEVEL", sPreset);
                if (result == "") return;
                int level = ncSystem.Gen.StrInt(result);
                // Here levels 1 to 4 are accepted, which is wider than the 1 to 3 allowed when a
                // user is added. The old level shown in the grid is logged as the previous detail.
                if (level > 4 || level < 1)
                {
                    MessageBox.Show("Levels 1 2 3 or 4 allowed", "Invalid level");
                    return;
                }
                MySQL = "Update " + UserTable + " set levels = " + level.ToString() + " where ID = " + uid;
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    ncSystem.DB.addUserLog("0", currentUser, "change level", "0", "0", gUsers[3, row].Value.ToString(), "New level " + result + " for " + gUsers[1, row].Value.ToString());
                    gUsers[col, row].Value = result;
                }
                else MessageBox.Show(MySQL, "DATA ERROR");
            }
        }
        /// <summary>
        /// Hides the logs panel and brings back the users grid. It does not clear the loaded logs.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            pLogs.Visible = false;
            gUsers.Visible = true;
        }

        /// <summary>
        /// Builds the log query from the date pickers and the optional user and account filters, in
        /// log-date order, and fills `gLogs`. A checked filter with an invalid value stops with a
        /// message before any query is run.
        /// </summary>
        private void btnLoadLogs_Click(object sender, EventArgs e)
        {
            // Starts at -1 so that the first row read lands at index 0.
            int count = -1;
            ncSystem.Gen.ClearGrid(gLogs);
            // The upper bound is the day after `dpTo` with `<`. If To is day D, this includes
            // entries at any time on D.
            MySQL =
            "Select * from userlogs where logdate >= #" + dpFrom.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "# and logdate < #" +
             dpTo.Value.AddDays(1).ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "#";
            if (chkUsers.Checked)
            {
                if (cUsers.SelectedIndex == -1)
                {
                    MessageBox.Show("Select user please", "Invalid selection");
                    return;
                }
                // The combo text is quoted with doubled single quotes, which matches the names as
                // stored in `userlogs`.
                MySQL = MySQL + " and username = '" + cUsers.Text.Replace("'", "''") + "'";
            }
            if (chkAccNo.Checked)
            {
                // An account number that `StrInt` turns into 0 counts as invalid.
                if (ncSystem.Gen.StrInt(txtAccNo.Text) == 0)
                {
                    MessageBox.Show("Select valid account number please", "Invalid Account");
                    return;
                }
                MySQL = MySQL + " and accno = " + ncSystem.Gen.StrInt(txtAccNo.Text).ToString();
            }
            MySQL += " order by logdate";
            if (dr != null) dr.Close();
            dr = ncSystem.DB.DBView(MySQL);
            while (dr.Read())
            {
                count++;
                gLogs.RowCount = count + 1;
                gLogs[0, count].Value = dr["ID"].ToString();
                gLogs[1, count].Value = dr["username"].ToString();
                gLogs[2, count].Value = dr["logdate"].ToString();
                gLogs[3, count].Value = dr["accno"].ToString();
                gLogs[4, count].Value = dr["logaction"].ToString();
                decimal olddec = ncSystem.Gen.StrDecimal(dr["amnt_old"].ToString());
                gLogs[5, count].Value = olddec.ToString("0.00");
                decimal newdec = ncSystem.Gen.StrDecimal(dr["amnt_new"].ToString());
                gLogs[6, count].Value = newdec.ToString("0.00");
                gLogs[7, count].Value = dr["detail_old"].ToString();
                gLogs[8, count].Value = dr["detail_new"].ToString();
                gLogs.Rows[count].HeaderCell.Value = (count + 1).ToString();
            }
        
        }

        /// <summary>
        /// Exports whatever `gLogs` currently holds, titled with the two picker dates.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gLogs, true, "Logs for period: " + dpFrom.Value.ToString("dd MMM yyyy") +
                " - " + dpTo.Value.ToString("dd MMM yyyy"));
        }

        /// <summary>
        /// Swaps the users grid for the logs panel. Logs load only when Load Logs is clicked.
        /// </summary>
        private void btnShowLogs_Click(object sender, EventArgs e)
        {
            pLogs.Visible = true;
            gUsers.Visible = false;
            gLogs.Visible = true;
        }

        private void frmUsers_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the user in the selected row by its ID after a Yes/No confirmation, then reloads
        /// `LB` and the grid. The "admin" row is protected.
        /// </summary>
        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            if (MainForm.copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }
            // Takes the row of the first selected cell. The grid uses single full-row selection.
            int count = gUsers.SelectedCells[0].RowIndex;
            if (count == -1) return;
            string uid = gUsers[0, count].Value.ToString();
            string uname = gUsers[1, count].Value.ToString();
            // The check is made on the name shown in the grid, so only the account named exactly
            // "admin" is blocked.
            if (uname == "admin")
            {
                MessageBox.Show("The 'admin' user cannot be deleted", "Invalid Action");
                return;
            }
            if (MessageBox.Show("Sure to delete: " + uname, "DELETE USER", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No) return;
            MySQL = "Delete * from " + UserTable + " where ID = " + uid;
            MySQL = ncSystem.DB.DBExec(MySQL);
            if (MySQL != "") MessageBox.Show(MySQL, "DATA ERROR"); else
            {
                loadUsers();
                loadGridData();
            }

        }

        /// <summary>
        /// Focus follows the mode. In first mode the user name is prefilled, so the password box
        /// gets focus.
        /// </summary>
        private void frmUsers_Activated(object sender, EventArgs e)
        {
            if (sAction == "first") txtPassword.Focus();
            else txtUsername.Focus();
        }
    }
}
