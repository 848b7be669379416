/*
 * Shared user interface and conversion helpers for a Windows Forms client that talks to a server
 * through RemoteSession and RPMSData. Server-backed methods build an RPC string such as
 * "NAME^arg1|arg2", call RPMSData.CheckTable with a table name and the caller's DataSet, and then
 * read that table back from the DataSet. Any exception goes to GenericError, which shows a dialog,
 * logs through LogEvent and may exit the application. Other methods fill ListView, RichTextBox,
 * ComboBox and Infragistics controls from DataSet tables, move items between lists, and convert
 * dates and times between "M/D/YYYY" text and a form whose year is offset by 1700. Still others
 * replace or reject the delimiter characters ^, |, * and ~. The only state shared between calls is
 * the two remembered controls set by the mouse-down handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.BMXNet;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinToolbars;
using System.Diagnostics;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;

namespace GalvoZa.InterfaceMonitor
{
    /// <summary>
    /// Apart from the two remembered controls, each method works only on its arguments. The
    /// server-calling methods all follow one pattern: build the RPC text, call CheckTable, read the
    /// named table from ds, and send any exception to GenericError.
    /// </summary>
    public class RPMSUtil
    {
        /// <summary>
        /// Holds the RichTextBox last handed to DoMouseDown. Nothing in this class reads it back,
        /// so callers reach it through the rtb property.
        /// </summary>
        private System.Windows.Forms.RichTextBox _rtb;
        /// <summary>
        /// Holds the ListView remembered by DoMouseDownLvw, which sets it only on a right-click.
        /// </summary>
        private System.Windows.Forms.ListView _lvw;
        public System.Windows.Forms.RichTextBox rtb
        {
            get { return _rtb; }
            set { _rtb = value; }
        }

        public System.Windows.Forms.ListView lvw
        {
            get { return _lvw; }
            set { _lvw = value; }
        }

        /// <summary>
        /// Prefers the inner exception's message when there is one, shows it together with the RPC
        /// text, and logs the same text. It always returns false.
        /// </summary>
        public bool GenericError(Exception ex, string sRpcCall)
        {
            string sMessage = ex.Message;

            if (ex.InnerException != null)
            {
                sMessage = ex.InnerException.Message;
            }

            System.Windows.Forms.MessageBox.Show("Error Processing Command: " + sRpcCall + " Error: " + sMessage, "Error", MessageBoxButtons.OK);
            LogEvent("Error Processing Command: " + sRpcCall + " Error: " + sMessage);

            // Only an exact match of this socket message triggers the shutdown notice.
            // Application.Exit returns to this method, so the return false below still runs.
            if (sMessage == "The operation is not allowed on non-connected sockets.")
            {
                    System.Windows.Forms.MessageBox.Show("Problem with connection to RPMS, the application needs to shutdown", "Connection Lost", MessageBoxButtons.OK);
                    Application.Exit();            
            }
            
            return false;
        }


        /// <summary>
        /// Follows the same flow as the overload above, but adds the caller-supplied method name to
        /// the dialog only. The logged text leaves the method name out, and this overload returns
        /// nothing.
        /// </summary>
        public void GenericError(Exception ex, string sRpcCall, string method)
        {
            string sMessage = ex.Message;

            if (ex.InnerException != null)
            {
                sMessage = ex.InnerException.Message;
            }

            System.Windows.Forms.MessageBox.Show("Error Processing Command: " + sRpcCall + " Error: " + sMessage + " Client Code Location: " + method, "Error", MessageBoxButtons.OK);
            LogEvent("Error Processing Command: " + sRpcCall + " Error: " + sMessage);

            // The same exact socket message as in the other overload, trailing period included.
            if (sMessage == "The operation is not allowed on non-connected sockets.")
            {
                System.Windows.Forms.MessageBox.Show("Connection to RPMS is inactive, the application will shutdown", "Connection Lost", MessageBoxButtons.OK);
                Application.Exit();
            }
        }

        /// <summary>
        /// Writes Message to the Windows Application log under the "BGPGUI" source, registering
        /// that source on first use. Any exception from checking, registering or writing is caught
        /// and shown as a message box, so logging never throws to the caller, including from
        /// GenericError.
        /// </summary>
        public void LogEvent(string Message)
        {
            try
            {
                if (!EventLog.SourceExists("BGPGUI"))
                {
                    EventLog.CreateEventSource("BGPGUI", "Application");
                }
                EventLog myLog = new EventLog();
                myLog.Source = "BGPGUI";
                myLog.WriteEntry(Message);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Error writing to Windows Application Event Log", "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns at once only when sNs equals the empty string; a null sNs passes the check. The
        /// RPC text is sRPC and sNs joined with no separator. CheckTable receives table name sTb
        /// and ds, and nothing is read back here. Errors are reported with sRPC alone.
        /// </summary>
        public void GetKeys(string sRPC, string sNs, string sTb, RemoteSession rs, string app, DataSet ds)
        {
            //only call this if sNs is not empty for an option or taxonomy
            if (sNs == "") { return; }

            RPMSData rd = new RPMSData();

            try
            {
                rd.CheckTable(sRPC + sNs, sTb, true, ds, rs, app);
            }
            catch (Exception ex)
            {
                GenericError(ex, sRPC);
            }
            
        }

        public void MissingKeyMessage(string sK)
        {
            System.Windows.Forms.MessageBox.Show("You do not hold the Security Key for this Option, Key: " + sK, "Key Required", MessageBoxButtons.OK);
        }

        public void IncrementProgressBar(ToolStripProgressBar tpb, int i)
        {
            tpb.Increment(i);
        }

        public void UpdateStatusLabel(ToolStripStatusLabel tss, string sValue)
        {
            tss.Text = sValue;
        }

        /// <summary>
        /// Records r as the current rich text box and focuses it. On a right-click it sets the
        /// enabled state of the two context menu items; other buttons leave both items as they
        /// were.
        /// </summary>
        public void DoMouseDown(MouseEventArgs m, RichTextBox r, ToolStripMenuItem tsma, ToolStripMenuItem tsmb)
        {
            rtb = r;
            r.Select();
            if (m.Button == MouseButtons.Right)
            {
                // Copy and cut follow the selection; paste needs none, so it stays enabled.
                if (!string.IsNullOrEmpty(r.SelectedText))
                {
                    tsma.Enabled = true;   //this will allow copy and cut
                    tsmb.Enabled = true;   //allows pasting
                }
                else
                {
                    tsma.Enabled = false;
                    tsmb.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Cut uses the control's own clipboard handling, while DoCopy below writes only the
        /// selected text as plain text.
        /// </summary>
        public void DoCut(RichTextBox r)
        {
            r.Cut();
        }

        public void DoCopy(RichTextBox r)
        {
            // With nothing selected, SelectedText is empty and an empty string is placed on the
            // clipboard.
            Clipboard.SetData(DataFormats.Text, r.SelectedText);
        }

        public void DoCopyLvw(string s)
        {
            Clipboard.SetData(DataFormats.Text, s);
        }

        public void DoPaste(RichTextBox r)
        {
            // Pasting into a read-only box is ignored, and the clipboard is left as it is.
            if (r.ReadOnly)
            {
                return;
            }

            // Only plain text is pasted. The clipboard text replaces the current selection, or is
            // inserted at the caret when nothing is selected.
            if (Clipboard.ContainsText(TextDataFormat.Text))
            {
                r.SelectedText = Convert.ToString(Clipboard.GetData(DataFormats.Text));
            }
        }

        /// <summary>
        /// nValue is an offset in years from the current moment, so -1 gives one year back and 0
        /// gives now, with the time of day included.
        /// </summary>
        public void ResetDates(DateTimePicker dtp, int nValue)
        {
            dtp.Value = System.DateTime.Now.AddYears(nValue);
        }

        /// <summary>
        /// Fills cb from the "SetOfCodes" result of an AMHG GET SET OF CODES call for file sFl and
        /// field sFld. The list always starts with one empty entry, and only the column named
        /// "SetOfCodes" is taken from each row.
        /// </summary>
        public void GetSetOfCodes(ComboBox cb, string sFl, string sFld, DataSet ds, RemoteSession rs, string app)
        {
            RPMSData rd = new RPMSData();
            cb.Items.Clear();
            cb.Items.Add("");
            string sRPC = "AMHG GET SET OF CODES^" + sFl + "|" + sFld;
            string sTable = "SetOfCodes";

            try
            {
                rd.CheckTable(sRPC, sTable, true, ds, rs, app);
                // When table sTable is absent from ds after CheckTable, t is null. The loop then
                // throws, and the exception ends in GenericError with only the blank entry in the
                // box.
                DataTable t = ds.Tables[sTable];

                foreach (DataRow dr in t.Rows)
                {
                    foreach (DataColumn c in t.Columns)
                    {
                        if (c.ColumnName == "SetOfCodes")
                        {
                            string sSetOfCodes = Convert.ToString(dr[c]);
                            cb.Items.Add(sSetOfCodes);
                        }
                    }
                }
                // Reached only when loading succeeds, making the box select-only. On failure the
                // style is left as it was.
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (Exception ex)
            {
                GenericError(ex, sRPC);
            }
        }

        /// <summary>
        /// Appends "\n\r" after every non-null, non-empty entry, so {"Name", null, "Date"} gives
        /// "Name\n\rDate\n\r", and shows the result in an OK-only warning box. An array with no
        /// such entries shows an empty box.
        /// </summary>
        public void CreateMessageBoxOKFromArray(string[] sArray)
        {
            string sFields = "";
            foreach (string s in sArray)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    sFields += s + "\n\r";
                }
            }
            System.Windows.Forms.MessageBox.Show(sFields, "Warning", MessageBoxButtons.OK);
        }

        public void DoColumnClick(ListView lvw, ColumnClickEventArgs e)
        {
        }

        public void DoMouseDownLvw(MouseEventArgs m, ListView l, ToolStripMenuItem tsm)
        {
            // The right-click check only decides which list is remembered in lvw. The menu item's
            // enabled state is set on every mouse button, from whether l has any items.
            if (m.Button == MouseButtons.Right)
            {
                lvw = l;
            }

            if (l.Items.Count > 0)
            {
                tsm.Enabled = true;
            }
            else
            {
                tsm.Enabled = false;
            }
        }

        public void Clearlvw(ListView l)
        {
            l.Items.Clear();
        }

        /// <summary>
        /// Sends nPat and nDz as "BGPG LOG SENSITIVE PATIENT^nPat|nDz", so 123 and 4 give
        /// "...^123|4". The result table is not inspected, so the only visible failure is the
        /// GenericError dialog.
        /// </summary>
        public void LogSensitivePatient(int nPat, int nDz, DataSet ds, RemoteSession rs, string app)
        {
            // Logs sensitive patients
            RPMSData rd = new RPMSData();
            string sRPC = "BGPG LOG SENSITIVE PATIENT^" + nPat + "|" + nDz;
            string sTable = "LogSensitivePatient";

            try
            {
                rd.CheckTable(sRPC, sTable, true, ds, rs, app);
            }
            catch (Exception ex)
            {
                GenericError(ex, sRPC);
            }
            
        }

        /// <summary>
        /// Adds one item per row. The inner loop overwrites test for each column, so the item's
        /// text is the row's last column value: a table with columns A and B adds only B's values.
        /// ds must contain the table, because there is no null check.
        /// </summary>
        public void AddToListView(ListView lv, string table, DataSet ds)
        {
            string test = null;
            DataTable t = ds.Tables[table];
            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    test = dr[dc].ToString();
                }
                ListViewItem lvi = new ListViewItem(test);
                lv.Items.Add(lvi);
            }
        }

        public void AddToListView(ListView lv, string text)
        {
            ListViewItem lvi = new ListViewItem(text);
            lv.Items.Add(lvi);
        }
        
        /// <summary>
        /// Clears the list first, so afterwards it holds exactly one row: sIEN as the item text,
        /// followed by two sub-items.
        /// </summary>
        public void AddToListView(ListView lv, string sIEN, string sText, string sText2)
        {
            lv.Items.Clear();
            ListViewItem lvi = new ListViewItem(sIEN);
            lvi.SubItems.Add(sText);
            lvi.SubItems.Add(sText2);
            lv.Items.Add(lvi);
        }

        /// <summary>
        /// Replaces all items with values in order, then shows values[def] as the text. def must be
        /// a valid index; otherwise the IndexOutOfRangeException comes after the list has already
        /// been refilled.
        /// </summary>
        public void AddToUltraComboBox(UltraComboEditor uc, string[] values, int def)
        {
            uc.Items.Clear();
            foreach (string s in values)
            {
                uc.Items.Add(s);
            }
            uc.Text = values[def];
        }

        /// <summary>
        /// Integer form of the overload above: the items are the int values, and the displayed text
        /// is the chosen value's string form.
        /// </summary>
        public void AddToUltraComboBox(UltraComboEditor uc, int[] values, int def)
        {
            uc.Items.Clear();
            foreach (int i in values)
            {
                uc.Items.Add(i);
            }
            uc.Text = values[def].ToString();
        }

        /// <summary>
        /// Each entry is a "header~width" string. M.Piece is called on it with "~" and positions 1
        /// and 2. The first result becomes the header, and the second must be a numeric string, or
        /// Convert.ToInt32 throws with the earlier columns already added.
        /// </summary>
        public void AddToListViewColumn(ListView lv, string[] columns)
        {
            lv.Columns.Clear();
            foreach (string s in columns)
            {
                string sHeader = M.Piece(s, "~", 1);
                int nWidth = Convert.ToInt32(M.Piece(s, "~", 2));
                lv.Columns.Add(sHeader, nWidth);
            }
        }

        /// <summary>
        /// Uses the same "header~width" entries on an UltraListView. The first entry renames and
        /// sizes the existing main column, and each later entry adds a sub-item column by header
        /// alone. Existing sub-item columns are not removed first.
        /// </summary>
        public void AddToUltraListViewColumn(UltraListView lv, string[] columns)
        {
            lv.MainColumn.Text = null;
            int i = 0;
            foreach (string s in columns)
            {
                string sHeader = M.Piece(s, "~", 1);
                int nWidth = Convert.ToInt32(M.Piece(s, "~", 2));
                if (i == 0)
                {
                    lv.MainColumn.Text = sHeader;
                    lv.MainColumn.Width = nWidth;
                }
                else
                {
                    lv.SubItemColumns.Add(sHeader);
                }
                i += 1;
            }
        }

        /// <summary>
        /// Appends table tab to rtb one cell per line, row by row and column by column. Each cell
        /// is preceded by a newline, so text that was cleared starts with an empty line. A missing
        /// table returns quietly after the optional clear, and an empty table appends "Taxonomies
        /// OK".
        /// </summary>
        public void AddToRichTextBox(string tab, RichTextBox rtb, DataSet ds, bool cleartext)
        {
            if (cleartext) { rtb.Text = null; }
            DataTable t = ds.Tables[tab];
            if (t == null) { return; }
            if (t.Rows.Count == 0 )
            {
                rtb.Text = rtb.Text + Environment.NewLine + "Taxonomies OK";
                return;
            }
            
            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    rtb.Text = rtb.Text + Environment.NewLine + dr[dc].ToString();
                }
            }
        }
        
        /// <summary>
        /// Fills rtb with the intro file from the executable's folder, line by line, then appends
        /// table tab the same way AddToRichTextBox does. A file that cannot be opened or read gives
        /// a message box but does not stop the table part.
        /// </summary>
        public void IntroTaxonomyCheckReadFileRichTextBox(string intro, string tab, RichTextBox rtb, DataSet ds)
        {
            rtb.Text = null;
            string ss = null;
            try
            {
                using (StreamReader sr = new StreamReader(GetInstallPath() + "\\" + intro))
                {
                    // Peek returns -1 at the end of the stream, so the loop reads every line,
                    // including a last line without a newline.
                    while (sr.Peek() >= 0)
                    {
                        ss = sr.ReadLine();
                        rtb.Text = rtb.Text + Environment.NewLine + ss;
                    }
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Error opening Introductory file", "Error", MessageBoxButtons.OK);
            }

            DataTable t = ds.Tables[tab];
            if (t == null)
            {
                return;
            }
            if (t.Rows.Count == 0)
            {
                rtb.Text = rtb.Text + Environment.NewLine + "Taxonomies OK";
                return;
            }

            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    rtb.Text = rtb.Text + Environment.NewLine + dr[dc].ToString();
                }
            }
        }
        
        /// <summary>
        /// ListView form of the method above: columns and items are cleared, the intro file lines
        /// become items, and the table cells follow as items. The single "Result" column of width
        /// cw is added when the table is missing or has rows. The empty-table path returns before
        /// that, after adding a blank item and "Taxonomies OK".
        /// </summary>
        public void IntroTaxonomyCheckReadFile(string intro, string tab, ListView lv, DataSet ds, int cw)
        {
            lv.Columns.Clear();
            lv.Items.Clear();
            string ss = null;
            try
            {
                using (StreamReader sr = new StreamReader(GetInstallPath() + "\\" + intro))
                {
                    while (sr.Peek() >= 0)
                    {
                        ss = sr.ReadLine();
                        lv.Items.Add(ss);
                    }
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Error opening Introductory file", "Error", MessageBoxButtons.OK);
            }

            DataTable t = ds.Tables[tab];
            if (t == null)
            {
                lv.Columns.Add("Result", cw);
                return;
            }
            if (t.Rows.Count == 0)
            {
                lv.Items.Add("");
                lv.Items.Add("Taxonomies OK");
                return;
            }

            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    lv.Items.Add(dr[dc].ToString());
                }
            }
            lv.Columns.Add("Result", cw);
        }

        /// <summary>
        /// Every cell of every row becomes an item, so a table of 2 rows by 3 columns yields 6
        /// items in row order.
        /// </summary>
        public void AddToUltraComboBox(string tab, DataSet ds, UltraComboEditor c)
        {
            c.Items.Clear();
            DataTable t = ds.Tables[tab];
            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    c.Items.Add(dr[dc].ToString());
                }
            }
        }

        /// <summary>
        /// nCol counts columns within the current row and is reset after each row. With onecolumn
        /// true, only the first column of each row is added (2 rows by 3 columns give 2 items).
        /// With false it behaves like the overload above.
        /// </summary>
        public void AddToUltraComboBox(string tab, DataSet ds, UltraComboEditor c, bool onecolumn)
        {
            int nCol = 0;
            c.Items.Clear();
            DataTable t = ds.Tables[tab];
            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    if (!onecolumn || nCol < 1)
                    {
                        c.Items.Add(dr[dc].ToString());
                    }
                    nCol += 1;
                }
                nCol = 0;
            }
        }
         
        /// <summary>
        /// Moves each selected item to MoveTo unless MoveTo already has an item with the same text;
        /// such an item stays in MoveFrom. What MoveTo receives is a new ListViewItem built from
        /// the item's text and sub-item texts.
        /// </summary>
        public void DoMove(ListView MoveFrom, ListView MoveTo)
        {
            //we will allow multi select to allow for edits
            ListViewItem lvi1;
            if (MoveFrom.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("You did not select any items", "Nothing", MessageBoxButtons.OK);
                return;
            }

            foreach (ListViewItem lvi in MoveFrom.SelectedItems)
            {
                //get text          
                lvi1 = new ListViewItem(lvi.Text);
                foreach (ListViewItem.ListViewSubItem myItems in lvi.SubItems)
                {
                    // Sub-item zero of a ListViewItem is the item's own text, so this comparison
                    // keeps it from being added twice. Any other sub-item whose text equals the
                    // item text is left out as well.
                    if (myItems.Text != lvi.Text)
                    {
                        lvi1.SubItems.Add(myItems.Text);
                    }                
                }

                if (!CheckExists(MoveTo, lvi.Text))
                {
                    MoveTo.Items.Add(lvi1);
                    lvi.Remove();
                }
            }
        }

        /// <summary>
        /// Copies the value of column cellnamfrom in each selected source row into a new row of
        /// MoveTo's first band, under cellnameto. Source rows are not removed, and MoveTo may end
        /// up with repeated values.
        /// </summary>
        public void DoMoveGrid(UltraGrid MoveFrom, UltraGrid MoveTo, string cellnamfrom, string cellnameto)
        {
            int nRowCount = GetRowCount(MoveFrom);
            if (nRowCount == 0) 
            {
                System.Windows.Forms.MessageBox.Show("You did not select any items", "Nothing", MessageBoxButtons.OK);
                return; 
            }

            foreach (UltraGridRow row in MoveFrom.Rows)
            {
                if (row.Selected)
                {
                    // AddNew appends the row, so the last index, Count - 1, is taken as the new
                    // row: with 4 rows before the call, row 4 receives the value.
                    MoveTo.DisplayLayout.Bands[0].AddNew();
                    int n = MoveTo.Rows.Count - 1;
                    MoveTo.DisplayLayout.Rows[n].Cells[cellnameto].Value = row.Cells[cellnamfrom].Value;
                }     
            }
        }

        /// <summary>
        /// Counts only the selected rows in the grid's Rows collection. A count of zero makes
        /// DoMoveGrid stop with a message.
        /// </summary>
        public int GetRowCount(UltraGrid ug)
        {
            int nCount = 0;
            foreach (UltraGridRow row in ug.Rows)
            {
                if (row.Selected)
                {
                    nCount += 1;
                }
            }
            return nCount;
        }

        /// <summary>
        /// Unlike DoMove, the selected items are only removed from MoveFrom; nothing is added to
        /// MoveTo.
        /// </summary>
        public void DoMoveTax(ListView MoveFrom, ListView MoveTo)
        {
            //we will allow multi select to allow for edits
            if (MoveFrom.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("You did not select any items", "Nothing", MessageBoxButtons.OK);
                return;
            }

            foreach (ListViewItem lvi in MoveFrom.SelectedItems)
            {
                lvi.Remove();
            }
        }

        /// <summary>
        /// Moves a past value up to the current moment. Future values, with their time of day, are
        /// kept.
        /// </summary>
        public void RefreshRunDate(DateTimePicker dtp)
        {
            if (dtp.Value < System.DateTime.Now)
            {
                dtp.Value = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Compares every cell of every row with sKey as strings, exact and case-sensitive, and
        /// returns true if any cell matches. It keeps scanning after a match. A missing table
        /// leaves t null, and the loop throws.
        /// </summary>
        public bool CheckKeys(string sKey, string sTab, DataSet ds)
        {
            bool found = false;
            DataTable t = ds.Tables[sTab];
            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    //is there in taxonomy in list of choice
                    if (Convert.ToString(dr[dc]) == sKey)
                    {
                        found = true;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Passes its arguments to M.Piece unchanged and returns the result.
        /// </summary>
        public string GetPiece(string sStr, string sDlm, int nStart)
        {
            return M.Piece(sStr, sDlm, nStart);
        }
        
        /// <summary>
        /// Returns false as soon as a row's "Error" column converts to the empty string, which
        /// DBNull also does. Otherwise it returns true, including for an empty table or one without
        /// an "Error" column.
        /// </summary>
        public bool LookForError(string sTb, DataSet ds)
        {
            DataTable t = ds.Tables[sTb];

            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    
                    if (dc.ColumnName == "Error")
                    {
                        if (Convert.ToString(dr[dc]) == "")
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Each row overwrites sErr, so the result is the last row's "Result" value. An empty
        /// table, or one with no "Result" column, gives "".
        /// </summary>
        public string CheckForError(string sTable, DataSet ds)
        {
            string sErr = "";
            DataTable t = ds.Tables[sTable];
            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    if (dc.ColumnName == "Result")
                    {
                        sErr = Convert.ToString(dr[dc]);
                    }
                }
            }
            return sErr;
        }

        /// <summary>
        /// Returns the "Error" column of the first row as text. It returns null when the table has
        /// no rows or no such column.
        /// </summary>
        public string GetReturnIEN(DataSet ds, string table)
        {
            DataTable t = ds.Tables[table];
            foreach (DataRow dr in t.Rows)
            {
                foreach (DataColumn dc in t.Columns)
                {
                    if (dc.ColumnName == "Error")
                    {
                        return dr[dc].ToString();
                    }
                }
            }
            return null;
        }

        public DialogResult ConfirmDelete()
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to delete?", "Are You Sure", MessageBoxButtons.YesNo);
            return dr;
        }

        /// <summary>
        /// Setting ShortDatePattern and parsing with the standard "d" format makes ParseExact
        /// require exactly the given pattern. With "MMddyyyy", "02292020" passes and "02302020"
        /// fails. Any exception, including one from null input, becomes false.
        /// </summary>
        public bool ValidateDate(string date, string format)
        {
            try
            {
                System.Globalization.DateTimeFormatInfo format1 =
                   new System.Globalization.DateTimeFormatInfo();

                format1.ShortDatePattern = format;

                //************ Actual date validation occurs here ************//
                DateTime.ParseExact(date, "d", format1);
            }
            catch (Exception )
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns a seven-digit value of year offset, month and day into "MM/dd/yyyy". The first
        /// three digits plus 1700 form the year, so "3000101" becomes "01/01/2000". Digits after
        /// the seventh are ignored, input shorter than seven characters throws, and null or empty
        /// gives "".
        /// </summary>
        public string IFMtoVBDateConverter(string sDate)
        {
            if (string.IsNullOrEmpty(sDate))
            {
                return "";
            }

            string sIFMDate = sDate;

            int nYear = 0;
            string sMonth = null;
            string sDay = null;
            string sYear = null;
            
            nYear = Convert.ToInt32(sIFMDate.Substring(0, 3));
            nYear = nYear + 1700;
            sYear = Convert.ToString(nYear);
            sMonth = sIFMDate.Substring(3, 2);
            sDay = sIFMDate.Substring(5, 2);

            return sMonth + "/" + sDay + "/" + sYear;
        }

        /// <summary>
        /// Reverse direction: the month and day pieces are left-padded to two digits, and the year
        /// piece minus 1700 goes in front. So month "1", day "5" and year "2000" give "3000105". A
        /// non-numeric year makes Convert.ToInt32 throw.
        /// </summary>
        public string VBDateConvertertoIFM(string sVbDate)
        {
            string sIFMDate = null;
            string sMonth = GetPiece(sVbDate, "/", 1);
            if (sMonth.Length == 1)
            {
                sMonth = "0" + sMonth;
            }
            string sDay = GetPiece(sVbDate, "/", 2);
            if (sDay.Length == 1)
            {
                sDay = "0" + sDay;
            }
            string sYear = GetPiece(sVbDate, "/", 3);
            int nYear = Convert.ToInt32(sYear);
            nYear = nYear - 1700;
            sIFMDate = nYear + sMonth + sDay;

            return sIFMDate;

        }

        /// <summary>
        /// Builds an hour-and-minute string from integers: 9 and 5 give "0905", and 14 and 30 give
        /// "1430". A minute of 0 is dropped entirely, so 14 and 0 give just "14".
        /// </summary>
        public string VBtoIFMTime(int nHour, int nMinute)
        {
            string sIFMTime = "";

            string sMinute = Convert.ToString(nMinute);
            string sHour = Convert.ToString(nHour);
            if (sHour.Length == 1)
            {
                sHour = "0" + sHour;
            }
            if (sMinute.Length == 1)
            {
                if (sMinute == "0")
                {
                    sMinute = "";
                }
                else
                {
                    sMinute = "0" + sMinute;
                }
            }

            sIFMTime = sHour + sMinute;

            return sIFMTime;
        }

        /// <summary>
        /// Static, so it creates its own RPMSUtil instance to call GetPiece. AM hours, including
        /// 12, are left as they came, with no padding added.
        /// </summary>
        public static string VBtoIFMTimeOld(string sTimeStamp)
        {
            RPMSUtil u = new RPMSUtil();
            string sTime = u.GetPiece(sTimeStamp, ":", 1);
            string sMinute = u.GetPiece(sTimeStamp, ":", 2);//without a leading zero        
            string sSeconds = u.GetPiece(u.GetPiece(sTimeStamp, " ", 1), ":", 3);
            string sPMAM = u.GetPiece(sTimeStamp, " ", 2);
            if (sPMAM == "PM")
            {
                // Twelve hours are added to 1 PM to 11 PM, and noon stays 12, so "3:05:00 PM"
                // yields "15" + "05" + "00". The seconds are taken before the AM/PM suffix.
                sTime = Convert.ToString(Convert.ToInt32(sTime) % 12 + 12);
            }
            return sTime + sMinute + sSeconds;
        }

        /// <summary>
        /// Sends the major and minor parts, so version 3.1 gives "BGPG GET VERSION^3.1". Only the
        /// first cell of the first row decides: "1" gives true and anything else false. No rows, or
        /// an exception, also give false.
        /// </summary>
        public bool CheckVersion(Version V, DataSet ds, RemoteSession rs, string app)
        {
            RPMSData rd = new RPMSData();
            int nMajor = V.Major;
            int nMinor = V.Minor;

            string sArg = "BGPG GET VERSION^" + nMajor + "." + nMinor;
            string sTable = "Version";

            try
            {
                rd.CheckTable(sArg, sTable, true, ds, rs, app);
                DataTable t = ds.Tables[sTable];
                foreach (DataRow dr in t.Rows)
                {
                    foreach (DataColumn dc in t.Columns)
                    {
                        if (Convert.ToString(dr[dc]) == "1")
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GenericError(ex, sArg);
            }
            return false;
        }

        /// <summary>
        /// Builds the same text as CreateMessageBoxOKFromArray but shows it with Yes and No buttons
        /// under "Required Fields", returning the user's choice.
        /// </summary>
        public DialogResult CreateMessageBoxFromArray(string[] sArray)
        {
            string sFields = "";
            foreach (string s in sArray)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    sFields += s + "\n\r";
                }
            }
            DialogResult d = System.Windows.Forms.MessageBox.Show(sFields, "Required Fields", MessageBoxButtons.YesNo);
            return d;
        }

        /// <summary>
        /// nF is sent in its current-culture Convert.ToString form, and the integer comes straight
        /// from CallRPMSSingleValueInteger. Exceptions are not caught here.
        /// </summary>
        public int CheckNumberOfRecords(double nF, RemoteSession rs)
        {
            int n;
            RPMSData rd = new RPMSData();
            string sRPC = "BGPG GET FILE RECORD COUNT";
            string sSoln = Convert.ToString(nF);
            n = rd.CallRPMSSingleValueInteger(sRPC, sSoln, rs);
            return n;
        }

        /// <summary>
        /// Returns true only for the '^' key.
        /// </summary>
        public bool NoCharacter(KeyPressEventArgs k, RichTextBox rtb)
        {
            if (k.KeyChar == '^')
            {
                return true;
            }

            return false;
        }

        public void AddPrimaryProvider(ListView lv, int nD, string sD)
        {
            lv.Items.Clear();
            ListViewItem lvi = new ListViewItem(Convert.ToString(nD));
            lvi.SubItems.Add(sD);
            lv.Items.Add(lvi);
        }

        public void DisableColor(RichTextBox rtb)
        {
            rtb.ForeColor = System.Drawing.Color.Gray;
        }

        public void EnableColor(RichTextBox rtb)
        {
            rtb.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Turns each of ^, |, * and ~ into a space, then maps curly quotes to a plain apostrophe.
        /// The curly double quotes become a single apostrophe too, so “ok” turns into 'ok'. Text is
        /// reassigned at each step.
        /// </summary>
        public void ReplaceInvalidCharacters(RichTextBox rtb)
        {
            //Replace all invalid parsing characters with one space
            rtb.Text = rtb.Text.Replace("^", " ");
            rtb.Text = rtb.Text.Replace("|", " ");
            rtb.Text = rtb.Text.Replace("*", " ");
            rtb.Text = rtb.Text.Replace("~", " ");

            // Word Documents use unticode double quotes
            // Replace Unicode characters
            rtb.Text = rtb.Text.Replace('‘', '\'').Replace('’', '\'').Replace('“', '\'').Replace('”', '\'');
        }

        /// <summary>
        /// String form of the same replacement, returning the new string. A null sValue throws on
        /// the first Replace.
        /// </summary>
        public string ReplaceInvalidCharacters(string sValue)
        {
            //Replace all invalid parsing characters with one space
            sValue = sValue.Replace("^", " ");
            sValue = sValue.Replace("|", " ");
            sValue = sValue.Replace("*", " ");
            sValue = sValue.Replace("~", " ");

            // Word Documents use unticode double quotes
            // Replace Unicode characters
            sValue = sValue.Replace('‘', '\'').Replace('’', '\'').Replace('“', '\'').Replace('”', '\'');

            return sValue;
        }
    
        /// <summary>
        /// A null font is returned as is. When Bold is already set, the same instance comes back.
        /// Otherwise a new Font keeps the other style flags and adds Bold, so Italic becomes Italic
        /// and Bold.
        /// </summary>
        public Font BoldFont(Font font)
        {
            FontStyle f;
            if (font != null)
            {
                f = font.Style;
                if ((f & FontStyle.Bold) == 0)
                {
                    f |= FontStyle.Bold;
                    font = new Font(font, f);
                }
            }
            return font;
        }

        /// <summary>
        /// A null font is returned as is. Otherwise the result is a new Font built from the given
        /// one with style Regular, which clears bold, italic, underline and strikeout together.
        /// </summary>
        public Font RegularFont(Font font)
        {
            if (font != null)
            {
                FontStyle f = font.Style;
                if ((0 & FontStyle.Bold) == 0)
                {
                    f = FontStyle.Regular;
                    font = new Font(font, f);
                }
            }
            return font;
        }

        /// <summary>
        /// Builds a new Font only when the size differs, keeping the name, style, unit and GDI
        /// settings. An equal size, or a null font, returns the same object.
        /// </summary>
        public Font ChangeFontSize(Font font, float fontSize)
        {
            if (font != null)
            {
                float f = font.Size;
                if (f != fontSize)
                {
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }
            return font;
        }

        /// <summary>
        /// Checks ^, |, * and ~ in that order and reports only the first one found, so text holding
        /// both '|' and '~' shows only the '|' message. True means none of them is present.
        /// </summary>
        public bool ValidateText(RichTextBox rtb)
        {
            if (rtb.Text.Contains("^"))
            {
                System.Windows.Forms.MessageBox.Show("Textbox contains special character '^', cannot save, please remove", "Error", MessageBoxButtons.OK);
                return false;
            }

            if (rtb.Text.Contains("|"))
            {
                System.Windows.Forms.MessageBox.Show("Textbox contains special character '|', please remove", "Error", MessageBoxButtons.OK);
                return false;
            }

            if (rtb.Text.Contains("*"))
            {
                System.Windows.Forms.MessageBox.Show("Textbox contains special character '*', please remove", "Error", MessageBoxButtons.OK);
                return false;
            }

            if (rtb.Text.Contains("~"))
            {
                System.Windows.Forms.MessageBox.Show("Textbox contains special character '~', please remove", "Error", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends "*" after each non-empty entry, so {"a", "", "b"} gives "a*b*". The trailing
        /// delimiter is kept, and an array with no non-empty entries gives "".
        /// </summary>
        public string ParseStringArray(string[] sArray)
        {
            string sRet = "";
            string sDlm = "*";
            foreach (string s in sArray)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    sRet += s + sDlm;
                }
            }
            return sRet;
        }
        
        public string ParseStringArray(string[] sArray, string sDlm)
        {
            string sRet = "";
            foreach (string s in sArray)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    sRet += s + sDlm;
                }
            }
            return sRet;
        }

        /// <summary>
        /// Each non-empty entry is passed to M.Piece with "*" and position 1, and the result is
        /// followed by sDlm. Empty entries are skipped rather than kept as empty slots.
        /// </summary>
        public string ParseStringArrayMeasures(string[] sArray, string sDlm)
        {
            string sRet = "";
            string value;
            foreach (string s in sArray) 
            {
                if (!string.IsNullOrEmpty(s))
                {
                    value = M.Piece(s, "*", 1);
                    sRet += value + sDlm;
                }
            }
            return sRet;
        }

        /// <summary>
        /// Always returns a 999-slot array. Slots fill from index 0 with the M.Piece results for
        /// positions 1, 2 and on, until one is null or empty, with at most 998 filled. Every later
        /// slot is null, so callers must stop at the first null, not at Length.
        /// </summary>
        public string[] ParseArrayString(string sString)
        {
            string[] sParsed = new string[999];
            string sDlm = "*";
            int nCnt = 1;
            while (nCnt < 999)
            {
                if (string.IsNullOrEmpty(M.Piece(sString, sDlm, nCnt)))
                {
                    break;
                }
                else
                {
                    sParsed[nCnt - 1] = M.Piece(sString, sDlm, nCnt);
                    nCnt += 1;
                }
            }

            return sParsed;
        }

        /// <summary>
        /// Same as the overload above, with the caller's delimiter in place of "*".
        /// </summary>
        public string[] ParseArrayString(string sString, string sDlm)
        {
            string[] sParsed = new string[999];
            int nCnt = 1;
            while (nCnt < 999)
            {
                if (string.IsNullOrEmpty(M.Piece(sString, sDlm, nCnt)))
                {
                    break;
                }
                else
                {
                    sParsed[nCnt-1] = M.Piece(sString, sDlm, nCnt);
                    nCnt += 1;
                }
            }

            return sParsed;
        }

        /// <summary>
        /// Returns sArray[nIndex] followed by sDlm, which becomes "*" when null or empty. It
        /// returns "" when that entry is null or empty, and an index outside the array throws.
        /// </summary>
        public string ParseStringArraySingle(string[] sArray, int nIndex, string sDlm)
        {
            string sRet = "";
            if (string.IsNullOrEmpty(sDlm))
            {
                sDlm = "*";
            }

            string s = sArray[nIndex];
            if (!string.IsNullOrEmpty(s))
            {
                sRet += s + sDlm;
            }
           
            return sRet;
        }

        /// <summary>
        /// For k from 1 to 998, takes M.Piece of l with da at position k, then M.Piece of that with
        /// d at position 2, and appends the result plus "..". The first empty result ends the loop.
        /// When the first result is already empty, the method returns null, not "".
        /// </summary>
        public string GetExternalValue(string l, string d, string da)
        {
            // This method replace the fucntionality of the BMXNET method with the same name but
            // does not truncate the looked up string 

            string sTemp = null;
            string sExtVal = null;
            int k = 1;
            while (k <= 998)
            {
                sTemp = M.Piece(M.Piece(l, da, k), d, 2);
                if (sTemp == "")
                {
                    break;
                }
                else
                {
                    sExtVal = sExtVal + sTemp + "..";  // Added .. since that's what BMXNET does
                    k += 1;
                }
            }

            return sExtVal;
        }

        /// <summary>
        /// Uses int.TryParse, so "12" and " -3 " count as numeric, but "12.5" and values beyond the
        /// Int32 range do not.
        /// </summary>
        public bool IsNumeric(string sNum)
        {
            int num;
            bool isNum = int.TryParse(sNum, out num);
            return isNum;
        }
        
        /// <summary>
        /// Only '^' is checked here, unlike ValidateText, which checks four characters.
        /// </summary>
        public bool TextOK(string sText)
        {
            if (sText.Contains("^"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls with "AMHG CHECK LOCK^sFile|sEntry" and looks only at the first row's "Lock"
        /// column: "0" gives false and any other value true. No rows gives false. Any exception,
        /// including one from a missing "Lock" column, also gives false after GenericError.
        /// </summary>
        public bool CheckLock(string sFile, string sEntry, DataSet ds, RemoteSession rs, string app)
        {
            string sArg1 = "AMHG CHECK LOCK^" + sFile + "|" + sEntry;
            string sT1 = "Lock";
            RPMSData rd = new RPMSData();
            try
            {
                rd.CheckTable(sArg1, sT1, true, ds, rs, app);
                DataTable tC = ds.Tables[sT1];
                foreach (DataRow dr in tC.Rows)
                {
                    if (dr["Lock"].ToString() == "0")
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                GenericError(ex, sArg1);
            }
            return false;
        }
        
        /// <summary>
        /// Returns the first row's "TimeOut" value as an int. 300 is returned when there are no
        /// rows, and also after GenericError when the call, the table lookup or the conversion
        /// throws.
        /// </summary>
        public int GetTimeOutValue(string sDz, string sDz2, DataSet ds, RemoteSession rs, string app)
        {
            //this returns the amount of time a process is allowed to hang on RPMS before canceling
            RPMSData rd = new RPMSData();
            string sArg = "BLRRL GET TIMEOUT^" + sDz + "|" + sDz2;
            string sT = "Timeout";
            try
            {
                rd.CheckTable(sArg, sT, true, ds, rs, app);
                DataTable tC = ds.Tables[sT];
                foreach (DataRow dr in tC.Rows)
                {
                    return Convert.ToInt32(dr["TimeOut"].ToString());
                }
            }
            catch (Exception ex)
            {
                GenericError(ex, sArg);
            }
            return 300;
        }
        
        public string ValidatePatText(string ptext)
        {
            int n;
            bool _numeric = Int32.TryParse(ptext, out n);
            // Text that is not a plain integer may be a date of birth followed by a comma and an
            // MRN. A single space right after the comma is removed, and the text is rebuilt from
            // the two pieces.
            if (!_numeric)
            {
                string sDOB;
                string sMRN;
                sDOB = M.Piece(ptext, ",", 1);  //this is DOB value
                sMRN = M.Piece(ptext, ",", 2);  //this is the MRN
                int nMrnLength = sMRN.Length;
                if (nMrnLength > 0)
                {
                    string chkSpace = sMRN.Substring(0, 1);
                    if (chkSpace == " ")
                    {
                        sMRN = sMRN.Substring(1, nMrnLength - 1);
                        ptext = sDOB + "," + sMRN;
                    }
                }               
            }

            // Two-digit years are expanded by comparing them with the last two digits of the
            // current year: a larger value means the 1900s, an equal or smaller one the 2000s. If
            // the current year ends in 24, "85" becomes "1985" and "05" becomes "2005".
            string sYear = Convert.ToString(DateTime.Now.Year).Substring(2, 2);
            bool bValid = false;
            string sMonth = M.Piece(ptext, "/", 1);
            string sDay = M.Piece(ptext, "/", 2);
            string sSYear = M.Piece(ptext, "/", 3);

            // A month piece longer than two characters is not treated as a date, so the text comes
            // back unchanged.
            if (sMonth.Length > 2)
            {
                return ptext;
            }

            if (sDay != "")
            {
                if (sMonth.Length == 1)
                {
                    sMonth = "0" + sMonth;
                }
                if (sDay.Length == 1)
                {
                    sDay = "0" + sDay;
                }
                if (sSYear.Length == 2)
                {
                    if (Convert.ToInt32(sYear) < Convert.ToInt32(sSYear))
                    {
                        sSYear = "19" + sSYear;
                    }
                    else
                    {
                        sSYear = "20" + sSYear;
                    }
                }
                // sDay is reused to hold the eight-character MMddyyyy string, such as "03071985".
                // ValidateDate checks it, and it is then cut back into "03/07/1985".
                sDay = sMonth + sDay + sSYear;
                bValid = ValidateDate(sDay, "MMddyyyy");
                if (!bValid)
                {
                    System.Windows.Forms.MessageBox.Show("Not a Valid Date of Birth", "Error", MessageBoxButtons.OK);
                    return ptext;
                }
                return sDay.Substring(0, 2) + "/" + sDay.Substring(2, 2) + "/" + sDay.Substring(4, 4);
            }
            return ptext;
        }
        
        /// <summary>
        /// Returns the folder of the running executable, taken from its full path.
        /// </summary>
        public string GetInstallPath()
        {
            string sPath = null;

            string path = Application.ExecutablePath;
            FileInfo fi = new FileInfo(path);
            sPath = fi.DirectoryName;

            return sPath;
        }

        /// <summary>
        /// Any file name can be passed: the result is the executable's folder, a backslash and that
        /// name.
        /// </summary>
        public string GetInstallPath(string sChmFile)
        {
            string sPath = null;
            string sExecutable = null;

            string path = Application.ExecutablePath;
            FileInfo fi = new FileInfo(path);
            sPath = fi.DirectoryName;
            sExecutable = sPath + "\\" + sChmFile;

            return sExecutable;
        }

        /// <summary>
        /// The month must be in its two-digit zero-padded form. "1", or any other unmatched text,
        /// falls through to 31.
        /// </summary>
        public static int DaysInMonth(String sM, int sY)
        {
            if (sM == "01") { return 31; }
            if (sM == "03") { return 31; }
            if (sM == "05") { return 31; }
            if (sM == "07") { return 31; }
            if (sM == "08") { return 31; }
            if (sM == "10") { return 31; }
            if (sM == "12") { return 31; }
            if (sM == "04") { return 30; }
            if (sM == "06") { return 30; }
            if (sM == "09") { return 30; }
            if (sM == "11") { return 30; }            
            if (sM == "02")
            {
                // Years divisible by four are leap years, except centuries not divisible by 400,
                // so 1900 gives 28 and 2000 gives 29.
                if (((sY % 4) == 0 && (sY % 100) != 0) || (sY % 400) == 0)
                {
                    return 29;
                }
                else
                {
                    return 28;
                }
            }
            
            //default is month of 31 days
            return 31;
        }
        
        /// <summary>
        /// Compares item text exactly and case-sensitively, ignoring sub-items, and stops at the
        /// first match.
        /// </summary>
        public bool CheckExists(ListView lv, string sB)
        {
            foreach (ListViewItem lvi in lv.Items)
            {
                if (lvi.Text == sB)
                {
                    return true;
                }
            }
            return false;
        }
        
        public bool CheckExistsUltra(UltraListView lv, string sB)
        {
            foreach (UltraListViewItem lvi in lv.Items)
            {
                if (lvi.Text == sB)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Makes "Name" the primary key of the table, which stays set on the DataTable after the
        /// call, then uses Rows.Find to look for value. If the table already holds repeated names,
        /// setting the key throws. That, and any other failure such as a missing table, shows a
        /// message and returns true.
        /// </summary>
        public bool ReportNameDuplicate(DataSet ds, string table, string value)
        {
            try
            {
                DataTable t = ds.Tables[table];
                DataColumn[] pk = new DataColumn[1];
                pk[0] = t.Columns["Name"];
                t.PrimaryKey = pk;
                DataRow drNew = ds.Tables[table].Rows.Find(value);
                if (drNew != null)
                {
                    //duplicate name found
                    return true;
                }

                return false;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Duplicate names in GUI Report file, unable to create unique key", "Error", MessageBoxButtons.OK);
                return true;
            }
        }

        /// <summary>
        /// Only the year is compared, so any date in the current year is valid; the result is false
        /// only for a later year.
        /// </summary>
        public bool CheckValidBaselineYear(DateTime d)
        {
            if (d.Year > DateTime.Now.Year)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the session's own AppContext. Returns false as soon as any row's "MFI" is "0".
        /// Otherwise it returns true, including when there are no rows and after an exception
        /// reported by GenericError.
        /// </summary>
        public bool CheckAsuFac(string site, DataSet ds, RemoteSession r)
        {
            RPMSData rd = new RPMSData();
            string sArg1 = "BGPG CHECK ASUFAC^" + site;
            string sT1 = "asufac";

            try
            {
                rd.CheckTable(sArg1, sT1, true, ds, r, r.AppContext);
                DataTable tC = ds.Tables[sT1];
                foreach (DataRow dr in tC.Rows)
                {
                    if (dr["MFI"].ToString() == "0")
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                GenericError(ex, sArg1);
            }
            return true;
        }
    }
}
