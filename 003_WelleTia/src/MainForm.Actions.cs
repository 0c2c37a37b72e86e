/*
 * Handles the main window's actions on its family, class and children grids. Records are added,
 * edited and deleted through dialog forms or through SQL run by DB, and the affected grids are
 * then rewritten or reloaded to match the database. Each search box builds two filters at once: an
 * SQL query that fills a grid, and a report selection formula kept in fSQL or cSQL for a later
 * Crystal report. The methods share the form fields j_dr, which each query closes and replaces,
 * and MySQL, which holds a query and then the text DB.DBExec returns, where empty means success.
 * Guards on isDemo, copyDB and Gen.Allowed with secLevel stop an action before any database work.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;
using MailBee;
using MailBee.SmtpMail;
using MailBee.Mime;

namespace WelleTia
{
    public partial class MainForm : Form
    {



        // counting (universal version)

        // database copied (read only)

        // demonstration mode

        // single child edit
        private void ChildEdit(string sCID, DataGridView DGV, string Who, int lRow)
        {

            // Editing is refused once either demo counter reaches its limit. For example, with
            // maxdemoChildren 10 and nochildren 10, no child can even be opened.
            if (isDemo && (nochildren >= maxdemoChildren || nofamilies >= maxdemoFamilies))
            {
                MessageBox.Show("Only " + maxdemoChildren.ToString() + " children and " + maxdemoFamilies.ToString() + " families allowed in demo version", "Invalid action");
                return;
            }

            // cid goes to the dialog while sCID is pasted into the SQL text; both come from column
            // 0 of the clicked grid row.
            int cid = Gen.StrInt(sCID);

            MySQL = "Select * from Children where ID = " + sCID;
            // j_dr is a shared form field, so the previous reader is closed before a new one
            // replaces it and only one stays open at a time.
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(MySQL);
            bool ok = j_dr.Read();
            if (!ok)
            {
                MessageBox.Show("Data error, cannot find child with record id = " + sCID, "DATA ERROR");
                return;
            }
            // The dialog receives the reader positioned on the child row, a label joined from grid
            // columns 2 and 3, and the text of column 7. This row's cells must therefore hold
            // values up to column 7.
            frmChild fc = new frmChild(cid, j_dr, DGV[2, lRow].Value.ToString() + " " + DGV[3, lRow].Value.ToString(), DGV[7, lRow].Value.ToString());
            fc.ShowDialog();

            // Only a "Submit" result triggers the refresh; any other result leaves every grid as
            // it was.
            string sResult = fc.cResult;
            if (sResult == "Submit")
            {
                // REFRESH CHILD INFO AFTER UPDATE
                MySQL = "Select * from children inner join families on families.id = children.fid where Children.ID = " + sCID;

                // The saved row is read again so the grid shows exactly what the dialog wrote.
                if (j_dr != null) j_dr.Close();
                j_dr = DB.DBView(MySQL);
                bool yok = j_dr.Read();
                // If the row can no longer be read, the grid row and the other grids keep their
                // old contents.
                if (yok)
                {
                    // UPDATE REFLECTED GRID REFRESH PER ROW
                    if (jLocal[210] == "0") DGV[2, lRow].Value = j_dr["CSName"].ToString() + " " + j_dr["CName"].ToString();
                    else DGV[2, lRow].Value = j_dr["CName"].ToString() + " " + j_dr["CSName"].ToString();
                    DGV[3, lRow].Value = j_dr["Gender"].ToString();
                    DGV[4, lRow].Value = Gen.GetDateStr(j_dr["Birthday"].ToString(), sDateFormat);
                    // Age is worked out by Gen.CalcAge from today's date and the stored birthday,
                    // both passed as strings in sDateFormat.
                    DGV[5, lRow].Value = Gen.CalcAge(DateTime.Today.ToString(), j_dr["Birthday"].ToString(), sDateFormat);
                    DGV[6, lRow].Value = j_dr["IDNo"].ToString();
                    DGV[7, lRow].Value = ""; // SURNAME ERASED
                    DGV[8, lRow].Value = Gen.jsYN(j_dr["Special"].ToString());
                    DGV[8, lRow].ToolTipText = j_dr["cSpecial"].ToString();
                    DGV[9, lRow].Value = j_dr["Class"].ToString();
                    DGV[10, lRow].Value = j_dr["Teacher"].ToString();
                    DGV[11, lRow].Value = j_dr["cNote"].ToString();

                    // UPDATE CHILDREN GRIDS
                    if (Who == "Family")
                    {
                        // Who names the grid that started the edit. That grid was already updated
                        // cell by cell above, so only the other two children grids are reloaded
                        // here. The class grid reloads only when a class row is selected, using
                        // that row's column 0 id.
                        if (gClasses.SelectedCells.Count > 0) FillChildren("Select * from children inner join families on families.id = children.fid where cid = " + gClasses[0, gClasses.SelectedCells[0].RowIndex].Value.ToString() + " order by csname, cname", gClassChildren);
                        FillChildren("Select * from children inner join families on families.id = children.fid where fadmin = false order by csname, cname", gChildrenAll);
                    }
                    if (Who == "Class")
                    {
                        // Started from the class grid, the family children grid reloads for the
                        // selected family, ordered by birthday, which needs a selected cell in
                        // gFamilies.
                        FillChildren("Select * from children inner join families on families.id = children.fid where fid = " + gFamilies[0, gFamilies.SelectedCells[0].RowIndex].Value.ToString() + " order by birthday", gChildren);
                        FillChildren("Select * from children inner join families on families.id = children.fid where fadmin = false order by csname, cname", gChildrenAll);
                    }
                    if (Who == "All")
                    {
                        // Started from gChildrenAll, that grid keeps its in-place update while the
                        // family and class grids are reloaded.
                        FillChildren("Select * from children inner join families on families.id = children.fid where fid = " + gFamilies[0, gFamilies.SelectedCells[0].RowIndex].Value.ToString() + " order by birthday", gChildren);
                        if (gClasses.SelectedCells.Count > 0) FillChildren("Select * from children inner join families on families.id = children.fid where cid = " + gClasses[0, gClasses.SelectedCells[0].RowIndex].Value.ToString() + " order by csname, cname", gClassChildren);
                    }
                }
            }

        }

        // family
        private void FamilyDelete()
        {
            // Nothing happens unless Gen.Allowed accepts level 2 for secLevel.
            if (!Gen.Allowed(secLevel, 2, true)) return;

            int rCell = gFamilies.SelectedCells[0].RowIndex;
            string sFID = gFamilies[0, rCell].Value.ToString();
            int FID = Gen.StrInt(sFID);
            // An id below 1, such as from a blank row, stops the delete before any query runs.
            if (FID < 1)
            {
                MessageBox.Show("Invalid row selected for deletion", "Invalid selection");
                return;
            }

            // The family's pitems amounts are summed, and removal is allowed only when the total
            // is exactly zero. For example, items of 150 and -150 sum to 0 and pass, while 150
            // alone blocks the delete.
            MySQL = "Select sum(amount) as jsum from pitems where FID = " + sFID;
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(MySQL);
            float balance = 0;
            if (j_dr.Read())
            {
                balance = Gen.StrFloat(j_dr["jsum"].ToString());
                if (balance != 0)
                {
                    MessageBox.Show("Family balance not zero: Ensure account is settled before delete is allowed", "ACCOUNT NOT ZERO");
                    return;
                }
            }
            else
            {
                // This branch runs only when the sum query yields no row at all.
                MessageBox.Show("Error in database. Cannot sum the items", "DATA ERROR");
                return;
            }

            // Answering No ends the action, so the row is deleted only after explicit
            // confirmation.
            if (MessageBox.Show("Sure to delete family: " + gFamilies[1, rCell].Value.ToString() + " ?", "DELETE FAMILY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            MySQL = "Delete * from Families where ID = " + sFID;
            // DB.DBExec returns its result text into MySQL: an empty string is taken as success,
            // and any other text is shown as the error.
            MySQL = DB.DBExec(MySQL);
            if (MySQL != "") MessageBox.Show(MySQL);
            else
            {


                // After a successful delete, grid columns 1, 5 and 4 are written to the user log
                // under the "F/D" code, so the removed family's name and contacts stay on record.
                MySQL = "SN=" + gFamilies[1, rCell].Value.ToString() + ", RP=" + gFamilies[5, rCell].Value.ToString() + ", TEL=" + gFamilies[4, rCell].Value.ToString();
                DB.addUserLog(sFID, xUser, "F/D", "0", "0", MySQL, "") ;

                MessageBox.Show("Family removed");
                // When the deleted family was the last row, its cells are blanked and the children
                // grid is cleared instead of removing the row. rCell is reused as the column
                // counter in that branch, while the RemoveAt branch still holds the original row
                // index.
                if (gFamilies.RowCount == 1)
                {
                    for (rCell = 0; rCell < gFamilies.ColumnCount; rCell++) gFamilies[rCell, 0].Value = "";
                    Gen.ClearGrid(gChildren);
                }
                else gFamilies.Rows.RemoveAt(rCell);
            }
        }

        // child
        private void ChildAdd()
        {
            // The family comes from the selected row of gFamilies, so a family row must be
            // selected before a child can be added.
            string sFID = gFamilies[0, gFamilies.SelectedCells[0].RowIndex].Value.ToString();
            int fid = Gen.StrInt(sFID);

            // An id below 1 means the selected row is not a real family.
            if (fid < 1)
            {
                MessageBox.Show("Select a family first", "Invalid action");
                return;
            }

            // The same demo limit as in ChildEdit, checked only after the family test.
            if (isDemo && (nochildren >= maxdemoChildren || nofamilies >= maxdemoFamilies))
            {
                MessageBox.Show("Only " + maxdemoChildren.ToString() + " children and " + maxdemoFamilies.ToString() + " families allowed in demo version", "Invalid action");
                return;
            }

            // This constructor opens the dialog for a new child of family fid, labelled with the
            // family name from column 1.
            frmChild fc = new frmChild(fid, gFamilies[1, gFamilies.SelectedCells[0].RowIndex].Value.ToString());
            fc.ShowDialog();

            string sResult = fc.cResult;
            if (sResult == "Submit")
            {
                // The demo counter is raised for each submitted child so the limit check sees the
                // new total without a reload.
                nochildren++;
                FillChildren("Select * from children inner join families on families.id = children.fid where fid = " + sFID + " order by birthday", gChildren);
                loadChildrenProfiles();
                ShowAllChildren();
                // The classes grid is reloaded because its per-class child counts change when a
                // child is added.
                FillClassesGrid("Select * from classes order by CIND");  // classes add
            }
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all forms and ends the application's message loop.
            Application.Exit();
        }

        private void gChildren_SizeChanged(object sender, EventArgs e)
        {
        }

        // classes
        private void ClassAdd()
        {
            // The dialog opens in "New" mode with the shared reader as it currently stands. The
            // grid is reloaded in cInd order only on an "Ok" result.
            frmClass fc = new frmClass("New", j_dr);
            fc.ShowDialog();
            string sResult = fc.cResult;
            if (sResult == "Ok") FillClassesGrid("Select * from Classes order by cInd");
        }

        private void ClassEdit()
        {

            // The class id comes from column 0 of the selected row; an id below 1 means no usable
            // class is selected.
            int rCell = gClasses.SelectedCells[0].RowIndex;
            string sCID = gClasses[0, rCell].Value.ToString();
            int CID = Gen.StrInt(sCID);
            if (CID < 1)
            {
                MessageBox.Show("Select a class first", "Invalid action");
                return;
            }

            MySQL = "Select * from Classes where ID = " + sCID;
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(MySQL);
            // A missing record is only reported, and no dialog is opened.
            if (!j_dr.Read())
            {
                MessageBox.Show("Cannot find selected class database record", "Data error");
            }
            else
            {
                frmClass fc = new frmClass("Edit", j_dr);
                fc.ShowDialog();
                string sResult = fc.cResult;
                if (sResult == "Ok")
                {
                    // After "Ok", the query still held in MySQL runs again. Only the name and
                    // teacher cells (columns 1 and 2) of that row are rewritten, leaving the child
                    // count in column 3 as it was.
                    if (j_dr != null) j_dr.Close();
                    j_dr = DB.DBView(MySQL);
                    if (j_dr.Read())
                    {
                        gClasses[1, rCell].Value = j_dr["CName"].ToString();
                        gClasses[2, rCell].Value = j_dr["Teacher"].ToString();
                    }
                }
            }
        }

        // children
        private void gChildren_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A copied database is read only, so no dialog or update starts while copyDB is set.
            if (copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }

            // These three checks stop the action when the grid is empty or its first row is only a
            // blank placeholder.
            if (gChildren.RowCount == 0) return;
            if (gChildren[0, 0].Value == null) return;
            if (gChildren[0, 0].Value.ToString() == "") return;

            int rCell = e.ColumnIndex;
            int sRow = e.RowIndex;
            // Row -1 is the header row, and a double-click there is ignored.
            if (sRow == -1) return;

            string sCID = gChildren[0, sRow].Value.ToString();
            // Column 11 is the note column and is edited in place through jInput; any other column
            // opens the full child dialog.
            if (rCell == 11)
            {
                string str1 = gChildren[rCell, sRow].Value.ToString();
                string str2 = jInput("Edit note", "EDIT NOTE", str1);
                // An empty answer is treated as cancel, so a note cannot be cleared to nothing
                // from here.
                if (str2 == "") return;
                if (str1 != str2)
                {
                    // Notes are cut to 50 characters, so a 65-character entry keeps only its first
                    // 50. The database receives the Gen.jRepIC form of that text, while the grid
                    // shows the cut text itself.
                    if (str2.Length > 50) str2 = str2.Substring(0, 50);
                    str1 = Gen.jRepIC(str2);
                    MySQL = "Update Children set cNote = '" + str1 + "' where ID = " + sCID;
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL == "")
                    {
                        // The grid cell changes only after DBExec reports success, which keeps
                        // grid and table in step.
                        gChildren[11, sRow].Value = str2;
                    }
                    else MessageBox.Show(MySQL, "DATA ERROR");
                }
                return;
            }
            else
            {
                ChildEdit(sCID, gChildren, "Family", sRow);
            }

        }

        private void gClasses_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any double-click on the classes grid acts on the selected row through ClassEdit, not
            // on the clicked cell.
            ClassEdit();
        }

        // menu
        private void receiptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The receipts form receives the jLocal settings, the current folder and the main
            // database path.
            frmReceipts frmReceiptsForm = new frmReceipts(jLocal, jCurrentDir, jMainDB);
            frmReceiptsForm.ShowDialog();
        }

        // family start with...
        private void FamilyStartingWith_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder text shown in the box is ignored so it does not start a search.
                if (FamilyStartingWith.Text == "<family containing>") return;
                if (FamilyStartingWith.Text == "")
                {
                    // An empty box lists every family that is not fAdmin and clears the report
                    // formula fSQL.
                    MySQL = "Select * from families where not fAdmin";
                    fSQL = "";
                    sFLT = "All Families";
                }
                else
                {
                    int ll = FamilyStartingWith.Text.Length;
                    // Apostrophes are doubled so text such as O'Neil stays a valid SQL string
                    // literal.
                    string sFind = FamilyStartingWith.Text.Replace("'", "''");
                    // The SQL matches the text anywhere in seven name, phone and email columns,
                    // but the report formula fSQL below matches only an FName starting with the
                    // raw text. The grid and a later report can therefore list different families.
                    MySQL = "Select * from Families where (not fAdmin) and ((FName like '%" + sFind + "%') or (RP1 like '%" + sFind + "%') or (RP2 like '%" + sFind + "%') or (RP1_Cell like '%" + sFind + "%') or (RP1_Other like '%" + sFind + "%') or (RP2_Cell like '%" + sFind + "%') or (RP1_Email like '%" + sFind + "%'))";
                    fSQL = "(NOT {Families.fAdmin}) and ({Families.FName} like \"" + FamilyStartingWith.Text + "*\")";
                    sFLT = "Families info containing '" + FamilyStartingWith.Text.ToUpper() + "'";
                    tsFamiliesHeading.Text = sFLT;
                }
                // eSQL keeps the last family query once the grid has been filled with it.
                Fill_Families(MySQL);
                eSQL = MySQL;
            }
            catch (Exception msg)
            {
                // Any error from building or running the query is shown as a message instead of
                // escaping the text-changed event.
                MessageBox.Show(msg.Message);
            }
        }

        // family notes containing...
        private void NotesContaining_TextChanged(object sender, EventArgs e)
        {
            // A search starts only at three or more characters: typing "ab" changes nothing, while
            // "abc" runs the query.
            if (NotesContaining.Text == "<notes>") return;
            if (NotesContaining.Text.Length > 2)
            {
                // The inner join to Children means only families with at least one child appear.
                // distinct keeps each such family once even when it has several children.
                MySQL = "Select distinct(Families.ID), Families.FName, Families.fAddress, Families.RP1_Other, Families.RP1_Cell, Families.RP1, " +
                "Families.RP2, Families.fNote, Families.RP2_Cell, Families.fPWD, Families.RP1_email, Families.RP1_Cell from Families " +
                "inner join Children on Children.FID = Families.ID where (not Families.FAdmin) and (fNote like '%" + NotesContaining.Text.Replace("'", "''") + "%')";

                fSQL = "(NOT {Families.fAdmin}) and ({Families.fNote} like \"*" + NotesContaining.Text + "*\")";
                sFLT = "Families with notes containing '" + NotesContaining.Text.ToUpper() + "'";
                tsFamiliesHeading.Text = sFLT;
                Fill_Families(MySQL);
                eSQL = MySQL;
            }
        }

        // classes 
        private void ClassDelete()
        {
            // Column 3 holds the class's linked child count, and any count above zero blocks the
            // delete.
            int rCell = gClasses.SelectedCells[0].RowIndex;
            if (rCell == -1) return;
            int nCount = Gen.StrInt(gClasses[3, rCell].Value.ToString());
            if (nCount > 0) MessageBox.Show("Cannot remove class. Children are linked", "Invalid Action");
            else
            {
                MySQL = "Delete * from Classes where ID = " + gClasses[0, rCell].Value.ToString();
                MySQL = DB.DBExec(MySQL);
                // The grid row is removed only after the delete succeeds.
                if (MySQL == "") gClasses.Rows.RemoveAt(rCell);
                else MessageBox.Show(MySQL, "Data Error");
            }
        }
        private void tsClassNew_Click(object sender, EventArgs e)
        {
            ClassAdd();
        }
        private void tsClassEdit_Click(object sender, EventArgs e)
        {
            ClassEdit();
        }
        private void tsClassDelete_Click(object sender, EventArgs e)
        {
            ClassDelete();
        }

        // password modifications for user
        private void mnuPWD_Click(object sender, EventArgs e)
        {
            // Password changes are blocked on a copied database like other edits; otherwise the
            // users form opens in "edit" mode.
            if (copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }

            frmUsers fu = new frmUsers("edit", "");
            fu.ShowDialog();
        }

        // family button bar
        private void tsChildAdd_Click(object sender, EventArgs e)
        {
            ChildAdd();
        }
        private void tsChildEdit_Click(object sender, EventArgs e)
        {
            // The same placeholder guards as the double-click handler, so editing needs a real
            // first row.
            if (gChildren.RowCount == 0) return;
            if (gChildren[0, 0].Value == null) return;
            if (gChildren[0, 0].Value.ToString() == "") return;

            int rCell = gChildren.SelectedCells[0].RowIndex;
            string sCID = gChildren[0, rCell].Value.ToString();

            // Uses the selected row rather than a clicked cell, then follows ChildEdit's "Family"
            // refresh path.
            ChildEdit(sCID, gChildren, "Family", rCell);
        }
        private void tsChildDelete_Click(object sender, EventArgs e)
        {
            // The same guards as for editing, so deletion is never attempted on an empty or
            // placeholder grid.
            if (gChildren.RowCount == 0) return;
            if (gChildren[0, 0].Value == null) return;
            if (gChildren[0, 0].Value.ToString() == "") return;

            ChildDelete();
        }
        /// <summary>
        /// Deletes the selected child of gChildren after a security check and confirmation, then
        /// reloads every grid that lists children or their counts.
        /// </summary>
        private void ChildDelete()
        {

            if (!Gen.Allowed(secLevel, 2, true)) return;

            int rCell = gChildren.SelectedCells[0].RowIndex;
            string sCID = gChildren[0, rCell].Value.ToString();
            int CID = Gen.StrInt(sCID);
            // Ids of zero or below stop the delete before confirmation.
            if (CID <= 0)
            {
                MessageBox.Show("Invalid selection", "Invalid selection");
                return;
            }

            DialogResult dlgRes = MessageBox.Show("Sure to delete: " + gChildren[2, rCell].Value.ToString(), "DELETE CHILD", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgRes == DialogResult.No) return;

            MySQL = "Delete * from Children where ID = " + sCID;
            MySQL = DB.DBExec(MySQL);
            if (MySQL != "")
            {
                MessageBox.Show(MySQL, "DATA ERROR");
            }
            else
            {
                // sCID is reused to hold the selected family's id so that family's children can be
                // reloaded.
                sCID = gFamilies[0, gFamilies.SelectedCells[0].RowIndex].Value.ToString();
                ShowAllChildren();
                FillChildren("Select * from children inner join families on families.id = children.fid where fid = " + sCID + " order by birthday", gChildren);
                loadChildrenProfiles();
                // Reloading the classes lowers the child count in column 3, which ClassDelete
                // checks before removing a class.
                FillClassesGrid("Select * from classes order by CIND");  // classes CID datagrid upate for decrement
            }
        }

        // family button bar
        private void tsChildAddSingleItem_Click(object sender, EventArgs e)
        {
            // Adding an ad-hoc item from this button needs security level 2, unlike AdHocShow.
            if (!Gen.Allowed(secLevel, 2, true)) return;

            int rCell = gFamilies.SelectedCells[0].RowIndex;
            string sFID = gFamilies[0, rCell].Value.ToString();
            int FID = Gen.StrInt(sFID);
            // An id of zero or below means no family row is selected.
            if (FID <= 0)
            {
                MessageBox.Show("No family selected", "Invalid selection");
                return;
            }


            frmSingleItem fs = new frmSingleItem("Add new ad-hoc item for: ", FID, gFamilies[1, rCell].Value.ToString());
            fs.ShowDialog();
        }


        private void tsFamilyAdd_Click(object sender, EventArgs e)
        {
            FamilyAdd();
        }

        private void csFamilyEdit_Click(object sender, EventArgs e)
        {
            // The id from column 0 of the selected family row is passed as text to FamilyEdit.
            int rCell = gFamilies.SelectedCells[0].RowIndex;
            string sFID = gFamilies[0, rCell].Value.ToString();
            FamilyEdit(sFID);
        }

        private void csFamilyDelete_Click(object sender, EventArgs e)
        {
            FamilyDelete();
        }

        // 20140723
        private bool isFamilyEnglish(string sFID)
        {
            // Defaults to true, so a family with no row found, or with no "#AFR" in its note,
            // counts as English.
            bool isEng = true;
            MySQL = "Select fnote from families where ID = " + sFID;
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(MySQL);
            if (j_dr.Read())
            {
                string sNote = j_dr["fnote"].ToString().ToUpper();
                // The note is upper-cased first, so "#afr" in any case also matches.
                if (sNote.IndexOf("#AFR") >= 0) isEng = false;
            }
            return isEng;
        }

        /// <summary>
        /// Opens a statement for the family behind the selected row of whichever tab is active,
        /// with the language chosen from the family note.
        /// </summary>
        private void StatementShow()
        {
            // The same demo limit applies to statements.
            if (isDemo && (nochildren >= maxdemoChildren || nofamilies >= maxdemoFamilies))
            {
                MessageBox.Show("Only " + maxdemoChildren.ToString() + " children and " + maxdemoFamilies.ToString() + " families allowed in demo version", "Invalid action");
                return;
            }

            // ADD STATEMENT BUTTON RUNTIME PER TAB PLUS VARRIATIONS TO SEND TO FRMSTATEMENT
            if (tabMainForm.SelectedIndex == 0)
            {
                // Tab 0 works from gFamilies, where column 0 is the family id and column 6 holds
                // the note text checked for "#AFR#".
                int rCell = gFamilies.SelectedCells[0].RowIndex;
                string sFID = gFamilies[0, rCell].Value.ToString();
                int FID = Gen.StrInt(sFID);
                if (FID <= 0)
                {
                    MessageBox.Show("Invalid family selected", "Invalid selection");
                    return;
                }

                string foundString = gFamilies[6, rCell].Value.ToString().ToUpper();
                bool isEng = true;
                if (foundString.IndexOf("#AFR#") >= 0) isEng = false;

                string fName = gFamilies[1, rCell].Value.ToString();
                // Column 7 of the family row is passed as the third argument, while the child tabs
                // pass an empty string there.
                frmStatements fDisplayForm = new frmStatements(FID, fName, gFamilies[7, rCell].Value.ToString(), isEng);
                // Show rather than ShowDialog leaves the main form usable, so several statements
                // can stay open.
                fDisplayForm.Show();
            }
            if (tabMainForm.SelectedIndex == 1)
            {
                // Tabs 1 and 2 read the family id from column 12 of the child grid and the name
                // from that cell's tooltip. They look up the language in the database through
                // isFamilyEnglish.
                int rCell = gClassChildren.SelectedCells[0].RowIndex;
                string sFID = gClassChildren[12, rCell].Value.ToString();
                int FID = Gen.StrInt(sFID);
                if (FID <= 0)
                {
                    MessageBox.Show("Invalid record selected", "Invalid selection");
                    return;
                }

                bool isEng = isFamilyEnglish(sFID);
                var jname = gClassChildren[12, rCell].ToolTipText;

                frmStatements fDisplayForm = new frmStatements(FID, jname, "", isEng);
                fDisplayForm.Show();

            }
            if (tabMainForm.SelectedIndex == 2)
            {
                int rCell = gChildrenAll.SelectedCells[0].RowIndex;
                string sFID = gChildrenAll[12, rCell].Value.ToString();
                int FID = Gen.StrInt(sFID);
                if (FID <= 0)
                {
                    MessageBox.Show("Invalid record selected", "Invalid selection");
                    return;
                }

                bool isEng = isFamilyEnglish(sFID);
                var jname = gChildrenAll[12, rCell].ToolTipText;

                frmStatements fDisplayForm = new frmStatements(FID, jname, "", isEng);
                fDisplayForm.Show();
            }
        }

        private void csStatement_Click(object sender, EventArgs e)
        {
            StatementShow();
        }

        private void PaymentShow()
        {
            // PAYMENT BUTTON RUNTIME
            int rCell = gFamilies.SelectedCells[0].RowIndex;
            // The family id and name come from columns 0 and 1 of the selected row; the dialog
            // receives 0 as its third argument.
            int FID = Gen.StrInt(gFamilies[0, rCell].Value.ToString());
            string fName = gFamilies[1, gFamilies.SelectedCells[0].RowIndex].Value.ToString();

            frmPayment f1 = new frmPayment(FID, fName, 0);
            f1.ShowDialog();
        }

        private void csPayment_Click(object sender, EventArgs e)
        {
            PaymentShow();
        }


        /// <summary>
        /// Opens the same ad-hoc item dialog as tsChildAddSingleItem_Click, but without the
        /// security level check.
        /// </summary>
        private void AdHocShow()
        {
            // ADHOC BUTTON RUNTIME
            int rCell = gFamilies.SelectedCells[0].RowIndex;
            string sFID = gFamilies[0, rCell].Value.ToString();
            int FID = Gen.StrInt(sFID);

            if (FID <= 0)
            {
                MessageBox.Show("No family selected", "Invalid selection");
                return;
            }

            frmSingleItem fs = new frmSingleItem("Add new ad-hoc item for: ", FID, gFamilies[1, rCell].Value.ToString());
            fs.ShowDialog();
        }

        private void tsMonthlyStatements_Click(object sender, EventArgs e)
        {
            // Monthly statements need security level 3, the highest level checked in these
            // handlers.
            if (!Gen.Allowed(secLevel, 3, true)) return;

            frmMonthly fri = new frmMonthly();
            fri.ShowDialog();
        }

        private void tsAdmin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Until formLoaded is set, index changes made while the form is being set up run no
            // query.
            if (!formLoaded) return;
            MySQL = GetSQL();
            // The heading is taken from sFLT after GetSQL has run, and the query is kept in eSQL
            // like the other family filters.
            tsFamiliesHeading.Text = sFLT;
            Fill_Families(MySQL);
            eSQL = MySQL;
        }
        private void tsChildrenNamesContaining_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke other than the placeholder reruns the search. An empty box gives like
            // '%%' on both name columns.
            if (tsChildrenNamesContaining.Text == "<name/surname>") return;
            string sFind = tsChildrenNamesContaining.Text.Replace("'", "''");
            MySQL = "Select * from children inner join Families on Children.FID = Families.ID where (((cname like '%" + sFind + "%') or (csname like '%" + sFind + "%')) and (not fAdmin)) order by CName";
            // cSQL stores the matching report formula, with * wildcards and the raw text, for
            // tsChildrenPrintList_Click.
            cSQL = "(({Children.cSName} like \"*" + tsChildrenNamesContaining.Text + "*\") OR ({Children.cName} like \"*" + tsChildrenNamesContaining.Text + "*\")) AND (NOT {Families.fAdmin})";
            sCLT = "Children with names containing '" + tsChildrenNamesContaining.Text.ToUpper() + "'";
            tsChildrenHeading.Text = sCLT;
            FillChildren(MySQL, gChildrenAll);
        }
        private void tsChildrenNotesContaining_TextChanged(object sender, EventArgs e)
        {
            if (tsChildrenNotesContaining.Text == "<notes>") return;
            // Notes are searched from the first character typed, unlike the family notes box,
            // which waits for three.
            MySQL = "Select * from children inner join Families on Children.FID = Families.ID where (cNote like '%" + tsChildrenNotesContaining.Text.Replace("'", "''") + "%') and (not fAdmin) order by CName";
            cSQL = "({Children.cNote} like \"*" + tsChildrenNotesContaining.Text + "*\") AND (NOT {Families.fAdmin})";
            sCLT = "Children with notes containing '" + tsChildrenNotesContaining.Text.ToUpper() + "'";
            tsChildrenHeading.Text = sCLT;
            FillChildren(MySQL, gChildrenAll);
        }
        private void tsChildrenBornIn_Click(object sender, EventArgs e)
        {
            // Years below 1900 are ignored. For example, "2015" lists children whose Birthday year
            // is 2015, ordered by CName.
            if (Gen.StrInt(tsChildrenBornInYear.Text) < 1900) return;
            MySQL = "Select * from children inner join Families on Children.FID = Families.ID where year(Birthday) = " + Gen.StrInt(tsChildrenBornInYear.Text).ToString() + " order by CName";
            cSQL = "(YEAR({Children.Birthday}) = " + tsChildrenBornInYear.Text + ") AND (NOT {Families.fAdmin})";
            sCLT = "Children born in " + tsChildrenBornInYear.Text;
            tsChildrenHeading.Text = sCLT;
            FillChildren(MySQL, gChildrenAll);
        }
        private void tsChildrenPrintList_Click(object sender, EventArgs e)
        {
            // The heading of the last children filter, sCLT, is offered as the default title, and
            // an empty answer cancels.
            string sTitle = jInput("Report title?", "Report Title", sCLT);
            if (sTitle == "") return; // cancelled

            // The report uses cSQL, the formula saved by the latest children filter, so it prints
            // the same selection shown in gChildrenAll.
            CrystalViewer cView = new CrystalViewer(jMainDir + "gChildrenAll.rpt", cSQL, jMainDB, sTitle);
            cView.ShowDialog();
        }
        private void gChildrenAll_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // gChildrenAll

            if (copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }

            int rCell = e.ColumnIndex;
            int sRow = e.RowIndex;
            // The header row is ignored.
            if (sRow == -1) return;

            string sCID = gChildrenAll[0, sRow].Value.ToString();
            // Column 11 edits the note in place with the same 50-character cut and empty-cancels
            // rule as gChildren.
            if (rCell == 11)
            {
                string str1 = gChildrenAll[rCell, sRow].Value.ToString();
                string str2 = jInput("Edit note", "EDIT NOTE", str1);
                if (str2 == "") return;
                if (str1 != str2)
                {
                    if (str2.Length > 50) str2 = str2.Substring(0, 50);
                    str1 = Gen.jRepIC(str2);
                    MySQL = "Update Children set cNote = '" + str1 + "' where ID = " + sCID;
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL == "")
                    {
                        gChildrenAll[11, sRow].Value = str2;
                    }
                    else MessageBox.Show(MySQL, "DATA ERROR");
                }
            }
            else if (rCell == 12)
            {
                // Column 12 holds the family id, so double-clicking it opens that family's
                // statement.
                string sFID = gChildrenAll[12, sRow].Value.ToString();

                var jname = gChildrenAll[12, sRow].ToolTipText;
                // The language argument is fixed at true here rather than taken from the family
                // note.
                frmStatements fDisplayForm = new frmStatements(Gen.StrInt(sFID), jname, "", true);
                fDisplayForm.Show();
            }
            else
            {
                // Any other column opens the child dialog and reloads the family and class grids
                // afterwards.
                ChildEdit(sCID, gChildrenAll, "All", sRow);
            }

        }

        private void gClassChildren_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (copyDB)
            {
                // A copied database blocks note edits and the child dialog here, just as for the
                // other children grids.
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }
            // gClassChildren

            int rCell = e.ColumnIndex;
            int sRow = e.RowIndex;
            // The header row is ignored.
            if (sRow == -1) return;

            string sCID = gClassChildren[0, sRow].Value.ToString();
            int CID = Gen.StrInt(sCID);
            // Column 11 note editing follows the same 50-character and empty-cancels rules as the
            // other children grids.
            if (rCell == 11)
            {
                string str1 = gClassChildren[rCell, sRow].Value.ToString();
                string str2 = jInput("Edit note", "EDIT NOTE", str1);
                if (str2 == "") return;
                if (str1 != str2)
                {
                    if (str2.Length > 50) str2 = str2.Substring(0, 50);
                    str1 = Gen.jRepIC(str2);
                    MySQL = "Update Children set cNote = '" + str1 + "' where ID = " + sCID;
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL == "")
                    {
                        gClassChildren[11, sRow].Value = str2;
                    }
                    else MessageBox.Show(MySQL, "DATA ERROR");
                }
            }
            else if (rCell == 12)
            {
                // Column 12 opens the family statement with the language fixed at true.
                string sFID = gClassChildren[12, sRow].Value.ToString();
                int FID = Gen.StrInt(sFID);

                var jname = gClassChildren[12, sRow].ToolTipText;
                frmStatements fDisplayForm = new frmStatements(FID, jname, "", true);
                fDisplayForm.Show();
            }
            else ChildEdit(sCID, gClassChildren, "Class", sRow);
        }

        private void tsStatment_Click(object sender, EventArgs e)
        {
            StatementShow();
        }

        private void tsPayment_Click(object sender, EventArgs e)
        {
            PaymentShow();
        }

        private void printClassRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegister rep = new frmRegister(jCurrentDir, jMainDB);
            rep.ShowDialog();
        }

        /// <summary>
        /// Sends to every family currently listed in gFamilies, so the active family filter decides
        /// who is included.
        /// </summary>
        private void SendSMSMessages()
        {
            // Without an Internet connection the action stops before any data is gathered.
            if (!Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }

            // The array is indexed [field, row], holding 9 fields per family taken from grid
            // columns 0, 1, 10, 4, 11, 9, 7, 13 and 6, in that order.
            string[,] jSMS = new string[9, gFamilies.RowCount];
            for (int ii = 0; ii < gFamilies.RowCount; ii++)
            {
                jSMS[0, ii] = gFamilies[0, ii].Value.ToString();
                jSMS[1, ii] = gFamilies[1, ii].Value.ToString();
                jSMS[2, ii] = gFamilies[10, ii].Value.ToString();
                jSMS[3, ii] = gFamilies[4, ii].Value.ToString();
                jSMS[4, ii] = gFamilies[11, ii].Value.ToString();
                jSMS[5, ii] = gFamilies[9, ii].Value.ToString();
                jSMS[6, ii] = gFamilies[7, ii].Value.ToString();
                jSMS[7, ii] = gFamilies[13, ii].Value.ToString();
                jSMS[8, ii] = gFamilies[6, ii].Value.ToString(); // language settings
            }

            // The row count is passed separately and equals the array's second dimension.
            frmNewSMSe jMM = new frmNewSMSe(xSchoolName, jSMS, gFamilies.RowCount);            
            jMM.ShowDialog();
        }

        private void SendEmails()
        {
            if (!Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }

            // Email sending also needs security level 2, checked after the connection test.
            if (!Gen.Allowed(secLevel, 2, true)) return;

            // The array is indexed [field, row], holding 6 fields per listed family from columns
            // 0, 1, 5, 4, 7 and 6.
            string[,] jEmailList = new string[6, gFamilies.RowCount];
            for (int ii = 0; ii < gFamilies.RowCount; ii++)
            {
                jEmailList[0, ii] = gFamilies[0, ii].Value.ToString();
                jEmailList[1, ii] = gFamilies[1, ii].Value.ToString();
                // Column 5 is cut at its first " + ", so "A Smith + B Smith" becomes "A Smith". A
                // " + " at position 0 is left in place because jls must be above 0.
                string sa = gFamilies[5, ii].Value.ToString();
                int jls = sa.IndexOf(" + ");
                if (jls > 0) sa = sa.Substring(0, jls);
                jEmailList[2, ii] = sa;
                jEmailList[3, ii] = gFamilies[4, ii].Value.ToString();
                jEmailList[4, ii] = gFamilies[7, ii].Value.ToString();
                jEmailList[5, ii] = gFamilies[6, ii].Value.ToString();
            }

            frmEMails jM = new frmEMails(xSchoolName, jEmailList, gFamilies.RowCount, jMainDir, jCurrentDir);
            jM.ShowDialog();
        }

        private void tsEmailManagement_Click(object sender, EventArgs e)
        {
            SendEmails();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            frmRegister rep = new frmRegister(jCurrentDir, jMainDB);
            rep.ShowDialog();
        }

        private void btnPrintAllClasses_Click(object sender, EventArgs e)
        {
            // An empty selection formula prints every class.
            CrystalViewer cView = new CrystalViewer(jMainDir + "Class.rpt", "", jMainDB, "Classes");
            cView.ShowDialog();
        }

        private void btnFamiliesShort_Click(object sender, EventArgs e)
        {
            // The selection formula leaves out fAdmin families.
            CrystalViewer cView = new CrystalViewer(jMainDir + "FamiliesShort.rpt", "({Families.fAdmin}) = FALSE", jMainDB, "Families");
            cView.ShowDialog();
        }

        private void btnFamiliesDetail_Click(object sender, EventArgs e)
        {
            // The detailed report also receives a parameter named rPREF with the value xPref.
            CrystalViewer cView = new CrystalViewer(jMainDir + "FamiliesDetailed.rpt", "({Families.fAdmin}) = FALSE", jMainDB, "Families", "rPREF", xPref);
            cView.ShowDialog();
        }

        private void SendEmailToFamily()
        {
            if (!Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }

            // A whole selected row is required, not just a selected cell; the first selected
            // cell's row is then used.
            if (gFamilies.SelectedRows.Count == 0) return;
            int yy = gFamilies.SelectedCells[0].RowIndex;

            string sFID = gFamilies[0, yy].Value.ToString();
            // A blank id cell ends the action silently, while an unparsable or non-positive id is
            // reported.
            if (sFID == "") return;

            int FID = Gen.StrInt(sFID);
            if (FID < 1)
            {
                MessageBox.Show("Invalid family ID?", "Invalid selection");
                return;
            }
            // Column 7 must contain "@" to count as an email address.
            if (gFamilies[7, yy].Value.ToString().IndexOf("@") == -1)
            {
                MessageBox.Show("Family has no email address?", "Invalid selection");
                return;
            }

            // The dialog receives the family name, column 10, the id and the address from column
            // 7, with the last two arguments empty.
            frmEMail jE = new frmEMail(gFamilies[1, yy].Value.ToString(), gFamilies[10, yy].Value.ToString(), sFID, gFamilies[7, yy].Value.ToString(), "", "");
            jE.ShowDialog();
        }

        private void openChildrenInExcel_Click(object sender, EventArgs e)
        {
            // Exports the selected family's children grid.
            Gen.OpenInExcel(gChildren, true, "");
        }

        private void btnOpenInExcel_Click(object sender, EventArgs e)
        {
            // Exports the families grid with whatever filter is currently applied.
            Gen.OpenInExcel(gFamilies, true, "");
        }

    }
}
