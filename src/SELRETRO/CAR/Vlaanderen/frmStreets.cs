/*
 * Loads, shows and edits a list of StreetData rows kept in a car file, then hands the list to
 * frmResult. On load, initializeStreetData either overwrites the file with a one-line header (new
 * file) or reads and validates its rows, then binds streetDataList to the grid. Add, edit, delete
 * and paste change streetDataList in place and set bChanges, which enables Save and disables Next
 * until saveCarFile writes the list back to the path shown in txtStreetFile. The grid's FormatCell
 * handler paints any cell whose Valid_ flag is false, so validation results show once the list is
 * rebuilt.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SELRETRO.CAR.Vlaanderen
{
    public partial class frmStreets : Form
    {
        /// <summary>
        /// Set by adds, edits, deletes and pastes, and cleared only by a save. While set,
        /// Next stays disabled and closing asks to save.
        /// </summary>
        internal bool bChanges;
        /// <summary>
        /// Rows bound to the grid; set to null for a new car file until the first add or paste
        /// creates a list, so every reader checks for null or recreates it.
        /// </summary>
        internal List<StreetData> streetDataList = new List<StreetData>();
        /// <summary>
        /// Holds only the rows removed by the most recent delete; each delete replaces it with a
        /// new list.
        /// </summary>
        internal List<StreetData> streetData_deleted;
        /// <summary>
        /// Path read on load and written by saveCarFile (through txtStreetFile) and by the closing
        /// prompt; an empty path makes load close the form.
        /// </summary>
        internal string carFileName = "";
        /// <summary>
        /// When true, loading overwrites carFileName with a header line instead of reading it, so
        /// callers must set it to false before showing an existing file.
        /// </summary>
        internal bool bNewCarFile = true;

        /// <summary>
        /// Clones taken by Copy; null means nothing to paste, and Paste sets it back to null once
        /// used.
        /// </summary>
        private List<StreetData> ClippedData; //For clipboard operation
        private string errMsg = "";
        /// <summary>
        /// Set as soon as the form's Load event starts, before the street data is read.
        /// </summary>
        internal bool Initialized;

        /// <summary>
        /// Form instance
        /// </summary>
        private static frmStreets _instance;

        /// <summary>
        /// Only builds the controls; street data is read later, in the Load handler.
        /// </summary>
        public frmStreets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form instance
        /// </summary>
        public static frmStreets Instance
        {
            get
            {
                // A closed form is disposed, so a fresh instance is made instead of reusing the
                // dead one.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new frmStreets();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Initialize street data
        /// </summary>
        private void frmStreets_Load(object sender, EventArgs e)
        {
            Initialized = true;
            initializeStreetData();
        }

        /// <summary>
        /// Read StreetData List From File
        /// </summary>
        internal void initializeStreetData()
        {
            // Without a file name there is nothing to read or write, so the form is closed at
            // once.
            if (string.IsNullOrEmpty(carFileName))
            {
                this.Close();
                return;
            }

            if (bNewCarFile)
            {
                // A new file starts with no rows; the list stays null until an add or paste.
                streetDataList = null;
                //Create new .car file.
                using(System.IO.StreamWriter sw = new System.IO.StreamWriter(@carFileName))
                {
                    // Overwrites any existing content, leaving only the product title, version
                    // text and " 3.0", with no street rows.
                    sw.Write(Global.ResourceMgr.GetString("ProductTitle") + " " + Global.ResourceMgr.GetString("VersionNo") + " 3.0");
                    sw.Close();
                }
            }
            else
            {
                streetDataList = StreetData.ReadStreetDataFromTextFile(carFileName);
                // A file that reads as null or with no rows is treated as invalid and the user is
                // asked what to do.
                if (streetDataList == null || streetDataList.Count() <= 0)
                {
                    DialogResult rslt = MessageBox.Show(string.Format(Global.ResourceMgr.GetString("InvalidFileConfirmation"), carFileName), Global.ResourceMgr.GetString("ProductTitle"),
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Yes rewrites the file as an empty new car file; No closes the form; Cancel
                    // falls through and keeps the empty result.
                    if (rslt == DialogResult.Yes)
                    {
                        //Convert to New Car file.
                        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(@carFileName))
                        {
                            sw.Write(Global.ResourceMgr.GetString("ProductTitle") + " " + Global.ResourceMgr.GetString("VersionNo") + " 3.0");
                            sw.Close();
                        }
                    }
                    else if (rslt == DialogResult.No)
                    {
                        this.Close();
                        return;
                    }
                }
                errMsg = "";
                // Checked rows feed FormatCell: the grid built below shows invalid cells in coral,
                // and the two messages tell the user the data needs fixing.
                errMsg = StreetData.ValidateInput(streetDataList, Global.ResourceMgr.GetString("ValidateCarData"));
                if (!string.IsNullOrEmpty(errMsg))
                {
                    MessageBox.Show(this, errMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MessageBox.Show(this, Global.ResourceMgr.GetString("ErrorStreetData"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            txtStreetFile.Text = carFileName;
            // Next is only offered for a non-empty list with no unsaved changes, so frmResult
            // never gets data that differs from the file; the same rule is repeated after each
            // edit, delete, paste and save.
            cmdNext.Enabled = streetDataList != null && streetDataList.Count > 0 && !bChanges;

            // Without this, the grid never raises FormatCell and invalid cells are not coloured.
            olvDetails.UseCellFormatEvents = true;
            olvDetails.SetObjects(streetDataList);
            olvDetails.ShowGroups = false;//Group Off
            olvDetails.BuildList(true);//ReBuild List
        }

        /// <summary>
        /// Add Or Modify
        /// </summary>
        private void AddOrModify(bool bNew = true)
        {
            // For an add, a new row with Id -1 is handed to the dialog; for an edit, the selected
            // row itself is handed over.
            object toEdit = null;
            if (bNew)
            {
                 toEdit = new StreetData()
                {
                    Id = -1,
                };
            }
            else
            {
                toEdit = this.olvDetails.SelectedObject;
                if (toEdit == null)
                    return;
            }
            StreetData sd = toEdit as StreetData;

            frmAddOrModifyStreet frmAddOrModify = new frmAddOrModifyStreet();
            frmAddOrModify.StartPosition = FormStartPosition.CenterParent;
            try
            {
                frmAddOrModify.streetData = sd;

                frmAddOrModify.ShowDialog(this);

                // A positive Id marks an existing row; a new row still has Id -1 here, so it goes
                // to the add branch instead.
                if (sd != null && sd.Id > 0)
                {

                    // The row is found again by Id rather than by reference, then every field is
                    // copied across.
                    StreetData modifyItem = streetDataList.Where(p => p != null && p.Id == sd.Id).FirstOrDefault();
                    if (modifyItem != null)
                    {
                        modifyItem.City = sd.City;
                        modifyItem.Street = sd.Street;
                        modifyItem.XCoord = sd.XCoord;
                        modifyItem.YCoord = sd.YCoord;
                        modifyItem.Intensity = sd.Intensity;
                        modifyItem.Light = sd.Light;
                        modifyItem.Medium = sd.Medium;
                        modifyItem.Heavy = sd.Heavy;
                        modifyItem.Autobus = sd.Autobus;
                        modifyItem.speedType = sd.speedType;
                        modifyItem.RoadType = sd.RoadType;
                        modifyItem.TreeFactor = sd.TreeFactor;
                        modifyItem.DistanceToCenter = sd.DistanceToCenter;
                        modifyItem.TrafficJams = sd.TrafficJams;

                        // After an edit all Valid_ flags are set back to true, so the coral
                        // highlighting clears until the next validation.
                        modifyItem.Valid_City = true;
                        modifyItem.Valid_Street = true;
                        modifyItem.Valid_XCoord = true;
                        modifyItem.Valid_YCoord = true;
                        modifyItem.Valid_Intensity = true;
                        modifyItem.Valid_Light = true;
                        modifyItem.Valid_Medium = true;
                        modifyItem.Valid_Heavy = true;
                        modifyItem.Valid_Autobus = true;
                        modifyItem.Valid_SpeedType = true;
                        modifyItem.Valid_RoadType = true;
                        modifyItem.Valid_TreeFactor = true;
                        modifyItem.Valid_D2C = true;
                        modifyItem.Valid_TJ = true;

                        // Only a change the dialog reports through bModified counts as unsaved;
                        // closing the dialog without changes leaves Save as it was.
                        if (frmAddOrModify.bModified && !bChanges)
                        {
                            bChanges = true;
                            tsbSave.Enabled = true;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(sd.City))
                {
                    if (streetDataList == null)
                    {
                        streetDataList = new List<StreetData>();
                    }

                    // The new Id is one past the largest in use; for Ids 1, 2 and 5 the new row
                    // gets 6, and for an empty list it gets 1.
                    sd.Id = (streetDataList == null || streetDataList.Count <= 0) ?
                        1 : streetDataList.Max(p => p.Id) + 1;

                    streetDataList.Add(sd);
                    bChanges = true;
                    tsbSave.Enabled = true;
                }

                if (bChanges)
                {
                    // SetObjects is needed here because the list may have just been created for a
                    // new file and is not yet bound to the grid.
                    olvDetails.SetObjects(streetDataList);
                    olvDetails.BuildList(true);
                }
                cmdNext.Enabled = streetDataList != null && streetDataList.Count > 0 && !bChanges;
            }
            finally
            {
                frmAddOrModify.Dispose();
            }

        }

        /// <summary>
        /// Offers to save unsaved changes before closing; the FormClosing handler runs afterwards
        /// as well.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            if (bChanges)
            {
                if (MessageBox.Show(Global.ResourceMgr.GetString("SaveChanges"), Global.ResourceMgr.GetString("ProductTitle"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    saveCarFile();
                }
            }

            this.Close();
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            AddOrModify(true);
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            AddOrModify(false);
        }

        private void olvDetails_DoubleClick(object sender, EventArgs e)
        {
            AddOrModify(false);
        }

        /// <summary>
        /// Delete Selected Object From List
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Several rows may be selected; all of them are removed in one step after one
            // confirmation.
            var toRemoveList = olvDetails.SelectedObjects;

            //No Rows Selected
            if (toRemoveList == null || toRemoveList.Count <= 0)
                return;

            if (MessageBox.Show(Global.ResourceMgr.GetString("DeleteConfirmation"),
                             Global.ResourceMgr.GetString("ProductTitle"),
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            List<StreetData> toRemove = toRemoveList.Cast<StreetData>().ToList();
            //Ids of the rows to remove.
            List<long> IdsToRemove = toRemove.Select(s => s.Id).ToList();

            // Rows are matched by Id, so every list entry sharing an Id with a selected row is
            // removed too.
            List<StreetData> toRemoveStreetData = streetDataList.Where(r => IdsToRemove.Contains(r.Id)).ToList();
            if (toRemoveStreetData != null && toRemoveStreetData.Count() > 0)
            {
                streetData_deleted = new List<StreetData>();
                streetData_deleted.AddRange(toRemoveStreetData);
                streetDataList.RemoveAll(s => IdsToRemove.Contains(s.Id));
                // BuildList alone is enough because the grid is bound to this same list, which was
                // changed in place.
                olvDetails.BuildList(true);//ReBuild List

                bChanges = true;
                tsbSave.Enabled = true;
            }

            cmdNext.Enabled = streetDataList != null && streetDataList.Count > 0 && !bChanges;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            saveCarFile();
            cmdNext.Enabled = streetDataList != null && streetDataList.Count > 0 && !bChanges;
        }

        /// <summary>
        /// Writes to the path in the read-only text box, which load and saveAsCarFile keep equal to
        /// carFileName; with no path nothing is written and bChanges stays set.
        /// </summary>
        internal void saveCarFile()
        {
            if (string.IsNullOrEmpty(txtStreetFile.Text))
                return;

            StreetData.WriteStreetDataToTextFile(txtStreetFile.Text, streetDataList);

            bChanges = false;
            tsbSave.Enabled = false;
        }

        /// <summary>
        /// The file name switches to the new path only after the write succeeds; if writing throws,
        /// the old name and bChanges are kept and the cursor is still reset.
        /// </summary>
        internal void saveAsCarFile(string sFileName)
        {
            if (string.IsNullOrEmpty(sFileName))
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                StreetData.WriteStreetDataToTextFile(sFileName, streetDataList);

                bChanges = false;
                tsbSave.Enabled = false;
                carFileName = sFileName;
                txtStreetFile.Text = sFileName;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Cancel keeps the form open; Yes writes the list to the current path; No closes and the
        /// in-memory changes are lost.
        /// </summary>
        private void frmStreets_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bChanges)
            {
                DialogResult drslt = MessageBox.Show(Global.ResourceMgr.GetString("SaveChanges"), Global.ResourceMgr.GetString("ProductTitle"),
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (drslt == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                if (drslt == DialogResult.Yes)
                {
                    StreetData.WriteStreetDataToTextFile(txtStreetFile.Text, streetDataList);
                }
            }
        }

        /// <summary>
        /// Edit needs exactly one selected row; Delete and Copy accept one or more; Paste depends
        /// only on whether something was copied.
        /// </summary>
        private void olvDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedItems = olvDetails.SelectedObjects;
            tsbEdit.Enabled = (selectedItems != null && selectedItems.Count == 1);
            tsbDelete.Enabled = (selectedItems != null && selectedItems.Count > 0);
            tsbCopy.Enabled = (selectedItems != null && selectedItems.Count > 0);
            tsbPaste.Enabled = (ClippedData != null);
        }

        /// <summary>
        /// Runs the same enabling rules as the toolbar on the context menu items before showing the
        /// menu at the mouse pointer.
        /// </summary>
        private void olvDetails_CellRightClick(object sender, CellRightClickEventArgs e)
        {
            var selectedItems = olvDetails.SelectedObjects;
            tsmiEdit.Enabled = (selectedItems != null && selectedItems.Count == 1);
            tsmiDelete.Enabled = (selectedItems != null && selectedItems.Count > 0);
            tsmiCopy.Enabled = (selectedItems != null && selectedItems.Count > 0);
            tsmiPaste.Enabled = (ClippedData != null);

            cmsMenu.Show(Cursor.Position);
        }

        private void tsbCopy_Click(object sender, EventArgs e)
        {
            Copy();
        }

        /// <summary>
        /// Paste is disabled first and only re-enabled once a non-empty list of clones has been
        /// stored, so an empty selection leaves it disabled.
        /// </summary>
        private void Copy()
        {
            tsbPaste.Enabled = false;

            var selectedItems = olvDetails.SelectedObjects;

            //No Rows Selected
            if (selectedItems == null || selectedItems.Count <= 0)
                return;

            // The list returned by CloneList is stored, not the selected rows themselves, and it
            // is what Paste later adds to the grid.
            List<StreetData> cloned_data = StreetData.CloneList(selectedItems.Cast<StreetData>().ToList());
            if (cloned_data == null || cloned_data.Count() <= 0)
                return;

            ClippedData = cloned_data;
            tsbPaste.Enabled = true;
        }

        private void tsbPaste_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void Paste()
        {
            if (ClippedData == null)
                return;

            // A new car file has no list yet; it gets one, shown in the grid.
            if (streetDataList == null)
            {
                streetDataList = new List<StreetData>();
                olvDetails.SetObjects(streetDataList);
            }

            // Pasted rows get fresh Ids after the current largest; with Ids 1, 2 and 5 and two
            // clipped rows, they become 6 and 7.
            long autoIncrement = streetDataList.Count > 0 ? streetDataList.Max(p => p.Id) + 1 : 1;
           
            foreach (StreetData sd in ClippedData)
            {
                sd.Id = autoIncrement++;
            }

            // The clipped objects themselves join the list, so the clipboard is emptied afterwards
            // to stop the same objects being added twice.
            streetDataList.AddRange(ClippedData);
            olvDetails.BuildList(true);//ReBuild List
            bChanges = true;
            tsbSave.Enabled = true;

            ClippedData = null;
            tsbPaste.Enabled = false;
            cmdNext.Enabled = streetDataList != null && streetDataList.Count > 0 && !bChanges;
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+C and Ctrl+V reach the form even when the grid has focus.
        /// </summary>
        private void frmStreets_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                Copy();
            }

            if (e.Control && e.KeyCode == Keys.V)
            {
                Paste();
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only checks that a car file name is set; row contents are validated separately in
        /// cmdNext_Click.
        /// </summary>
        private bool ValidateInput()
        {
            if (string.IsNullOrEmpty(carFileName))
                return false;

            return true;
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            if (!ValidateInput())
            {
                return;
            }

            // The whole list is validated again before moving on, and the grid is rebuilt so
            // FormatCell repaints cells from the current Valid_ flags.
            errMsg = StreetData.ValidateInput(streetDataList, Global.ResourceMgr.GetString("ValidateCarData"));
            olvDetails.BuildList(true);//ReBuild List

            if (!string.IsNullOrEmpty(errMsg))
            {
                MessageBox.Show(this, errMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show(this, Global.ResourceMgr.GetString("ErrorStreetData"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The result form is a shared instance; it receives the file name and this same list
            // object, and its old grids are cleared before it opens modally over this form.
            frmResult resultList = frmResult.Instance;
            resultList.setCarFileName(carFileName);
            resultList.SDList = streetDataList;
            resultList.clearAllOLVs();
            resultList.BringToFront();
            resultList.ShowDialog(this);
        }

        /// <summary>
        /// Column indexes follow the order columns were added to the grid: 0 is Street, 1 is City,
        /// 2 and 3 the coordinates, through to 13 for TrafficJams.
        /// </summary>
        private void olvDetails_FormatCell(object sender, FormatCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;

            StreetData sd = null;

            // Only the fourteen data columns have a matching Valid_ flag; any other index is left
            // unformatted.
            if (e.ColumnIndex >= 0 && e.ColumnIndex <= 13)
            {
                sd = (StreetData)e.Model;
            }
            else
            {
                return;
            }

            if (e.ColumnIndex == 1 && !(sd.Valid_City))
            {
                // Coral marks a value that failed validation; each check below tests one column
                // against its own flag, so a row can show several coral cells.
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 0 && !(sd.Valid_Street))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if ((e.ColumnIndex == 2) && !(sd.Valid_XCoord))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 3 && !(sd.Valid_YCoord))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 4 && !(sd.Valid_Intensity))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 5 && !(sd.Valid_Light))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 6 && !(sd.Valid_Medium))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 7 && !(sd.Valid_Heavy))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 8 && !(sd.Valid_Autobus))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 9 && !(sd.Valid_SpeedType))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 10 && !(sd.Valid_RoadType))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 11 && !(sd.Valid_TreeFactor))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 12 && !(sd.Valid_D2C))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }
            if (e.ColumnIndex == 13 && !(sd.Valid_TJ))
            {
                e.SubItem.BackColor = System.Drawing.Color.Coral;
            }

        }
    }
}
