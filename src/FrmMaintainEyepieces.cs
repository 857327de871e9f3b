/*
 * Loads eyepiece records from an XML file in the user's application-data folder into a DataSet,
 * shows its "row" table in the grid, and lets the user edit, delete and save them. Checks run at
 * two levels: CellValidating marks a single cell when it is left, and RowValidating runs the four
 * Is...Good checks to mark the first bad cell and keep focus in the row. Both levels report only
 * through ErrorText, and the save button refuses to write while DoesGridHaveErrors still finds any
 * cell ErrorText. Saving writes the whole DataSet back to the same path it was read from, and
 * failures are shown through ValrilinMsg instead of being thrown.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using VALRILINLibrary;

namespace LantaTor
{
    public partial class FrmMaintainEyepieces
    {
        public FrmMaintainEyepieces()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs Validate so the focused control's validation events fire, and shows any exception
        /// in a message box instead of letting it propagate.
        /// </summary>
        private void EyepiecesBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgOK(ex.Message, "VALRILIN Scope Calculations");
            }
        }

        private void FrmMaintainEyepieces_Load(object sender, EventArgs e)
        {
            try
            {
                // The save handler builds the same path, so a change to the location must be made
                // in both places. If the file or folder is missing, ReadXml throws and the catch
                // reports it through MsgFatal.
                string fileSpec = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\eyepieces.xml";
                DataSetEyepieces.ReadXml(fileSpec);
                EyepiecesDataGridView.DataSource = DataSetEyepieces;
                // "row" is the table ReadXml builds from the repeated row elements. The four
                // column names below come from the XML, so a file lacking one makes Columns[...]
                // return null and the next property set throw into the catch.
                EyepiecesDataGridView.DataMember = "row";
                EyepiecesDataGridView.Columns["make"].HeaderText = "Make";
                EyepiecesDataGridView.Columns["description"].HeaderText = "Model";
                EyepiecesDataGridView.Columns["description"].Width = 200;
                EyepiecesDataGridView.Columns["fl"].HeaderText = "Focal Length (mm)";
                EyepiecesDataGridView.Columns["fov"].HeaderText = "Field Of View (degrees)";
                EyepiecesDataGridView.Refresh();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Shows help for the column the user moves into. A column with any other name leaves the
        /// previous help text in place.
        /// </summary>
        private void EyepiecesDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string colname = EyepiecesDataGridView.Columns[e.ColumnIndex].Name ?? "";
                switch (colname)
                {
                    case "make":
                        {
                            txtHelp.Text = "Enter the manufacturer of the eyepiece";
                            break;
                        }

                    case "description":
                        {
                            txtHelp.Text = "Enter the description";
                            break;
                        }

                    case "fl":
                        {
                            txtHelp.Text = "Enter the Focal Length in mm";
                            break;
                        }

                    case "fov":
                        {
                            txtHelp.Text = "Enter the apparent Field Of View in degrees";
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Checks the text as typed, not the stored value. It never sets e.Cancel, so the user can
        /// leave a bad cell; the mark only blocks saving until it is cleared.
        /// </summary>
        private void EyepiecesDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // FormattedValue is the cell's display text, so an empty cell gives "" here.
                string formattedValue = e.FormattedValue.ToString();

                // Clear the old message first so that a corrected value removes it. A leftover
                // message would keep DoesGridHaveErrors blocking the save. A cell of the new-row
                // line that is left empty gets none.
                EyepiecesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = null;
                if (EyepiecesDataGridView.Rows[e.RowIndex].IsNewRow && formattedValue.Length == 0)
                {
                    return;
                }

                // For make and description, only empty text is rejected; any non-empty text, even
                // a single space, passes.
                if (
                    EyepiecesDataGridView.Columns[e.ColumnIndex].Name == "make")
                {
                    if (formattedValue.Length == 0)
                    {
                        EyepiecesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Please enter a make";
                    }
                }

                if (
                    EyepiecesDataGridView.Columns[e.ColumnIndex].Name == "description")
                {
                    if (formattedValue.Length == 0)
                    {
                        EyepiecesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Please enter a description";
                    }
                }

                if (
                    EyepiecesDataGridView.Columns[e.ColumnIndex].Name == "fl")
                {
                    // Invariant culture makes "12.5" parse the same whatever the user's locale.
                    // Empty text on an existing row throws FormatException and gets the
                    // invalid-format message. A value below 1, such as "0.5", gets the
                    // greater-than-0 message.
                    try
                    {
                        // The discarded Parse only checks the format by throwing; the next line
                        // converts the same text again to compare it.
                        _ = float.Parse(formattedValue, System.Globalization.CultureInfo.InvariantCulture);
                        if (Convert.ToSingle(formattedValue, System.Globalization.CultureInfo.InvariantCulture) < 1f)
                        {
                            EyepiecesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Focal Length must greater than 0";
                        }
                    }
                    catch (FormatException)
                    {
                        EyepiecesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Invalid format - Focal Length must be a number";
                    }
                }

                // Only whole numbers pass: "82" is accepted, and "82.5" or a number too large for
                // int fails with a format error.
                if (
                    EyepiecesDataGridView.Columns[e.ColumnIndex].Name == "fov")
                {
                    try
                    {
                        // "0" or "-5" parse as integers but then fail the below-1 check.
                        _ = int.Parse(formattedValue, System.Globalization.CultureInfo.InvariantCulture);
                        if (Convert.ToInt32(formattedValue, System.Globalization.CultureInfo.InvariantCulture) < 1)
                        {
                            EyepiecesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Field of View must greater than 0";
                        }
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        EyepiecesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Invalid format - Field Of View must be an integer";
                    }
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Raised when the grid cannot commit or format a value for its bound column. Setting
        /// ThrowException to false stops the grid from rethrowing after the message is shown.
        /// </summary>
        private void EyepiecesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                ValrilinMsg.MsgOK("Data Error, please change value or cancel editing via the Escape Key. \r\n\r\nError Text: " + e.Exception.Message, "VALRILIN Scope Calculations");
                e.ThrowException = false;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Each check runs only if the ones before it passed, so only the first failing cell gets a
        /// row message. Setting e.Cancel keeps focus in the row until it is corrected. The new-row
        /// line is not checked.
        /// </summary>
        private void EyepiecesDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                var row = EyepiecesDataGridView.Rows[e.RowIndex];
                // Clearing the row message before the checks makes a corrected row lose it; a
                // new-row line returns with a clear message.
                EyepiecesDataGridView.Rows[e.RowIndex].ErrorText = null;
                if (row.IsNewRow)
                {
                    return;
                }

                // Cells are found by column name rather than a fixed position, so the lookup still
                // works when the user reorders columns.
                var oMake = row.Cells[EyepiecesDataGridView.Columns["make"].Index];
                var oDescription = row.Cells[EyepiecesDataGridView.Columns["description"].Index];
                var oFL = row.Cells[EyepiecesDataGridView.Columns["fl"].Index];
                var oFOV = row.Cells[EyepiecesDataGridView.Columns["fov"].Index];

                // test the cells
                e.Cancel = !IsMakeGood(ref oMake) || !IsDescriptionGood(ref oDescription) || !IsFLGood(ref oFL) || !IsFOVGood(ref oFOV);
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Checks the stored Value. An empty cell bound to the DataSet holds DBNull, whose ToString
        /// is "", so it gets the error. A null Value makes ToString throw; the catch reports it and
        /// the method returns false.
        /// </summary>
        private bool IsMakeGood(ref DataGridViewCell cell)
        {
            try
            {
                cell.ErrorText = null;
                if ((cell.Value.ToString().Length == 0))
                {
                    cell.ErrorText = "Please enter a make";
                    // The same text goes on the row so the row header shows why focus stays in the
                    // row.
                    EyepiecesDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter a make";
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            return false;
        }

        /// <summary>
        /// Works like IsMakeGood, but for the description cell.
        /// </summary>
        private bool IsDescriptionGood(ref DataGridViewCell cell)
        {
            try
            {
                cell.ErrorText = null;
                if ((cell.Value.ToString().Length == 0))
                {
                    cell.ErrorText = "Please enter a description";
                    EyepiecesDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter a description";
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            return false;
        }

        private bool IsFLGood(ref DataGridViewCell cell)
        {
            try
            {
                cell.ErrorText = null;
                // Only a true null is caught here. An empty bound cell holds DBNull, passes this
                // test, gives "" below and fails the parse with the invalid-format message.
                if (cell.Value is null)
                {
                    cell.ErrorText = "Please enter the Focal Length in mm";
                    EyepiecesDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter the Focal Length in mm";
                    return false;
                }

                try
                {
                    _ = float.Parse(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    // A stored "0.5" parses but is below 1 and is rejected.
                    if ((Convert.ToSingle(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) < 1f))
                    {
                        cell.ErrorText = "Focal Length must greater than 0";
                        EyepiecesDataGridView.Rows[cell.RowIndex].ErrorText = "Focal Length must greater than 0";
                        return false;
                    }
                }
                catch (FormatException)
                {
                    cell.ErrorText = "Invalid format - Focal Length must be a number";
                    EyepiecesDataGridView.Rows[cell.RowIndex].ErrorText = "Invalid format - Focal Length must be a number";
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            return false;
        }

        /// <summary>
        /// Accepts whole numbers only: "82" passes, "82.5" throws FormatException, and "3000000000"
        /// throws OverflowException, which leads to the same message.
        /// </summary>
        private bool IsFOVGood(ref DataGridViewCell cell)
        {
            try
            {
                cell.ErrorText = null;
                if (cell.Value is null)
                {
                    cell.ErrorText = "Please enter the Field of View in degrees";
                    EyepiecesDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter the Field of View in degrees";
                    return false;
                }

                try
                {
                    _ = int.Parse(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    if ((Convert.ToInt32(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) < 1))
                    {
                        cell.ErrorText = "Field of View must greater than 0";
                        EyepiecesDataGridView.Rows[cell.RowIndex].ErrorText = "Field of View must greater than 0";
                        return false;
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    cell.ErrorText = "Invalid format - Field of View must be an integer";
                    EyepiecesDataGridView.Rows[cell.RowIndex].ErrorText = "Invalid format - Field of View must be an integer";
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            return false;
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The count includes the grid's new-row line, so 2 means one data row remains.
                if (EyepiecesDataGridView.Rows.Count == 2)
                {

                    // you have one rows
                    ValrilinMsg.MsgOK("You cannot delete the last record, at least one eyepiece must be defined", "VALRILIN Scope Calculations");
                    return;
                }
                // Deleting the current row's bound row removes it from the table, so the next
                // WriteXml leaves it out.
                ((System.Data.DataRowView)EyepiecesDataGridView.CurrentRow.DataBoundItem).Delete();
            }
            catch (Exception ex)
            {
                // Any failure, such as having no current row, is shown here instead of being
                // thrown.
                ValrilinMsg.MsgOK(ex.Message, "VALRILIN Scope Calculations");
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs validation for the focused control first, so pending checks can set
                // ErrorText before the scan below.
                Validate();
                if (DoesGridHaveErrors())
                {
                    ValrilinMsg.MsgOK("Correct errors before attempting a save", "VALRILIN Scope Calculations");
                    return;
                }

                // Runs before WriteXml, so its changes to the row table are what gets written.
                GridEdit.DropBlankRows(DataSetEyepieces.Tables["row"]);
                string fileSpec = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\eyepieces.xml";
                // WriteXml overwrites the file with the whole DataSet. Rows deleted with BtnDelete
                // are left out.
                DataSetEyepieces.WriteXml(fileSpec);
                ValrilinMsg.MsgOK("All changes saved", "VALRILIN Scope Calculations");
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgOK(ex.Message, "VALRILIN Scope Calculations");
            }
        }

        // determine if grid has error strings in any cell
        private bool DoesGridHaveErrors()
        {
            // Scans every cell, including the new-row line, and stops at the first non-empty
            // ErrorText. Only cell messages are checked; the Is...Good methods set each row
            // message together with a cell message, so the cell scan also finds row failures.
            bool hasErrors = false;
            foreach (DataGridViewRow currRow in EyepiecesDataGridView.Rows)
            {
                foreach (DataGridViewCell currCell in currRow.Cells)
                {
                    if (!string.IsNullOrEmpty(currCell.ErrorText))
                    {
                        hasErrors = true;
                        break;
                    }
                }

                if (hasErrors)
                {
                    break;
                }
            }

            return hasErrors;
        }
    }
}
