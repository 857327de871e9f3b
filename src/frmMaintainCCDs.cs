/*
 * Lets the user view, edit, delete and save a list of CCD camera sensor records kept in CCD.xml
 * under the user's roaming application-data folder. On load, the XML is read into DataSetCCD, the
 * grid is bound to its "row" table and the columns get readable headers. While editing, CellEnter
 * puts a hint in the help box, CellValidating marks bad cells with error text without blocking the
 * user, and RowValidating runs the Is…Good checks, which keeps focus on a row until it is valid.
 * Save checks the cells for error text and writes the whole data set back over the file. Any
 * exception is reported through ValrilinMsg.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VALRILINLibrary;

namespace LantaTor;

public partial class frmMaintainCCDs : Form
{
    public frmMaintainCCDs()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Runs the form's Validate inside a try, so that any exception from validation is shown as a
    /// fatal message instead of escaping the handler.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S2325:Methods and properties that don't access instance data should be static", Justification = "<Pending>")]
    private void CcdBindingNavigatorSaveItem_Click(object? sender, EventArgs? e)
    {

        try
        {
            Validate();
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
    }

    /// <summary>
    /// Fills the grid when the form first loads. The file must exist and must hold the seven named
    /// columns, or the catch reports the failure.
    /// </summary>
    private void FrmMaintainCCDs_Load(object? sender, EventArgs? e)
    {
        try
        {
            // The path is the roaming application-data folder plus LantaTor\CCD.xml. If the file
            // is missing, ReadXml throws, the catch reports it and the grid stays unbound.
            string CCDXMLFilePathAndName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\CCD.xml";
            // Repeated XML elements named "row" become a table called "row", which is the
            // DataMember used next. The returned read mode is not needed.
            _ = DataSetCCD.ReadXml(CCDXMLFilePathAndName);
            CCDDataGridView.DataSource = DataSetCCD;
            CCDDataGridView.DataMember = "row";


            // Columns are looked up by name. If the file lacks one of them, such as diagonalsize,
            // the lookup gives null and the exception skips every header still left to set.
            CCDDataGridView.Columns["make"].HeaderText = "Make";
            CCDDataGridView.Columns["description"].HeaderText = "Model";
            CCDDataGridView.Columns["description"].Width = 100;
            CCDDataGridView.Columns["pixelsizex"].HeaderText = "Pixel Seize X (nm)";
            CCDDataGridView.Columns["pixelsizey"].HeaderText = "Pixel Seize Y (nm)";
            CCDDataGridView.Columns["chipsizex"].HeaderText = "Chip Size X (pixels)";
            CCDDataGridView.Columns["chipsizey"].HeaderText = "Chip Size Y (pixels)";
            CCDDataGridView.Columns["diagonalsize"].HeaderText = "Diagonal Size (mm)";

            CCDDataGridView.Refresh();
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
    }

    /// <summary>
    /// Fires as the user leaves a cell and checks only that cell, choosing the rule by the column's
    /// name.
    /// </summary>
    private void CcdDataGridView_CellValidating(object? sender, DataGridViewCellValidatingEventArgs e)
    {
        try
        {
            // FormattedValue is the text as the user typed it, so the rules apply before the value
            // is committed to the bound row.
            string strValue = e.FormattedValue.ToString();

            // Clearing first lets a corrected value drop its old message. This handler never sets
            // e.Cancel, so the user can always leave the cell. The error text only marks the cell
            // for DoesGridHaveErrors when saving. A cell of the new-row line that is left empty
            // gets none.
            CCDDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = null;
            if (CCDDataGridView.Rows[e.RowIndex].IsNewRow && strValue.Length == 0)
            {
                return;
            }

            // Each column test is a separate if, but a column has only one name, so at most one
            // rule applies to a cell.
            if (CCDDataGridView.Columns[e.ColumnIndex].Name == "make" )
            {
                if (strValue.Length == 0)
                {
                    CCDDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Please enter a make";
                }
            }
            if (CCDDataGridView.Columns[e.ColumnIndex].Name == "description")
            {
                if (strValue.Length == 0)
                {
                    CCDDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Please enter a description";
                }
            }
            // The single | evaluates both comparisons. For two bools it gives the same result as
            // ||.
            if (CCDDataGridView.Columns[e.ColumnIndex].Name == "pixelsizex" |
                CCDDataGridView.Columns[e.ColumnIndex].Name == "pixelsizey")
            {
                try
                {
                    // The value is parsed first so that text such as "abc" throws FormatException
                    // and gets the format message. The comparison then flags values below 1: "0.5"
                    // parses but gets the size message, while "1" passes. The invariant culture
                    // means a dot is the decimal separator whatever the Windows locale.
                    _ = float.Parse(strValue,System.Globalization.CultureInfo.InvariantCulture);
                    if (Convert.ToSingle(strValue,System.Globalization.CultureInfo.InvariantCulture) < 1)
                    {
                        CCDDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Pixel Size must greater than 0";
                    }
                }
                catch (FormatException)
                {
                    CCDDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Invalid format - Pixel Size must be an number";
                }
            }
            if (CCDDataGridView.Columns[e.ColumnIndex].Name == "chipsizex" |
                CCDDataGridView.Columns[e.ColumnIndex].Name == "chipsizey")
            {
                try
                {
                    // An integer too large for int, such as 3000000000, throws OverflowException,
                    // which the inner catch below flags like a format error.
                    _ = int.Parse(strValue,System.Globalization.CultureInfo.InvariantCulture);
                    // "0" and "-3" parse but are below 1, so they are flagged. "1.5" is not an
                    // integer and throws FormatException, which gets the format message.
                    if (Convert.ToInt32(strValue, System.Globalization.CultureInfo.InvariantCulture) < 1)
                    {
                        CCDDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Chip Size must greater than 0";
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    CCDDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Invalid format - Chip Size must be an integer";
                }
            }
            if (CCDDataGridView.Columns[e.ColumnIndex].Name == "diagonalsize")
            {
                try
                {
                    _ = float.Parse(strValue, System.Globalization.CultureInfo.InvariantCulture);
                    // The same parse-then-compare pattern as pixel size: "0.9" is flagged, "1" and
                    // above pass, and non-numeric text gets the format message.
                    if (Convert.ToSingle(strValue, System.Globalization.CultureInfo.InvariantCulture) < 1)
                    {
                        CCDDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Diagonal size must greater than 1";
                    }
                }
                catch (FormatException)
                {
                    CCDDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Invalid format - Diagonal size must be an number";
                }
            }
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
    }

    /// <summary>
    /// The grid raises this when it cannot format or commit a cell value. The user is told to fix
    /// the value or press Escape.
    /// </summary>
    private void CcdDataGridView_DataError(object? sender, DataGridViewDataErrorEventArgs e)
    {
        try
        {
            ValrilinMsg.MsgOK("Data Error, please change value or cancel editing via the Escape Key. " +
                "\r\n\r\nError Text: " + e.Exception.Message, "VALRILIN Scope Calculations");
            // Setting this to false stops the grid from rethrowing the exception after the message
            // has been shown.
            e.ThrowException = false;
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
    }

    /// <summary>
    /// Runs when focus tries to leave a row and re-checks every field of that row from its bound
    /// values. Setting e.Cancel keeps the user on the row until the row is valid.
    /// </summary>
    private void CcdDataGridView_RowValidating(object? sender, DataGridViewCellCancelEventArgs e)
    {
        try
        {
            // Set Cancel to true if any of the values are not valid. The new-row line is not
            // checked.
            DataGridViewRow CurrentRow = CCDDataGridView.Rows[e.RowIndex];

            // The row's old message is cleared before the new-row test, so even the blank new-row
            // line loses any stale text.
            CCDDataGridView.Rows[e.RowIndex].ErrorText = null;
            if (CurrentRow.IsNewRow)
            {
                return;
            }
            // Cells are found by each column's Index, not its display position, so columns the
            // user has dragged into a new order are still matched correctly.
            DataGridViewCell Make = CurrentRow.Cells[CCDDataGridView.Columns["make"].Index];
            DataGridViewCell Description = CurrentRow.Cells[CCDDataGridView.Columns["description"].Index];
            DataGridViewCell PixelSizeX = CurrentRow.Cells[CCDDataGridView.Columns["pixelsizex"].Index];
            DataGridViewCell PixelSizeY = CurrentRow.Cells[CCDDataGridView.Columns["pixelsizey"].Index];
            DataGridViewCell ChipSizeX = CurrentRow.Cells[CCDDataGridView.Columns["chipsizex"].Index];
            DataGridViewCell ChipSizeY = CurrentRow.Cells[CCDDataGridView.Columns["chipsizey"].Index];
            DataGridViewCell DiagonalSize = CurrentRow.Cells[CCDDataGridView.Columns["diagonalsize"].Index];

            // Because || stops at the first failure, only the first bad field, in the order make
            // to diagonal, gets fresh error text on this pass. If an exception is caught, e.Cancel
            // stays false and the row can be left.
            e.Cancel = !IsMakeGood(ref Make) || !IsDescriptionGood(ref Description) || !IsPixelSizeGood(ref PixelSizeX) || !IsPixelSizeGood(ref PixelSizeY) ||
                !IsChipSizeGood(ref ChipSizeX) || !IsChipSizeGood(ref ChipSizeY) || !IsDiagonalSizeGood(ref DiagonalSize);
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
    }

    /// <summary>
    /// Clears and then re-sets the error text on both the cell and its row. A DBNull value converts
    /// to "", which fails. A null Value throws, and the catch reports it and returns false.
    /// </summary>
    private bool IsMakeGood(ref DataGridViewCell cell)
    {
        try
        {
            cell.ErrorText = null;

            if ((cell.Value.ToString().Length == 0))
            {
                cell.ErrorText = "Please enter a make";
                CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter a make";
                return false;
            }
            return true;
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
        return false;
    }

    /// <summary>
    /// Same rule as IsMakeGood, applied to the description cell with its own message.
    /// </summary>
    private bool IsDescriptionGood(ref DataGridViewCell cell)
    {
        try
        {
            cell.ErrorText = null;

            if ((cell.Value.ToString().Length == 0))
            {
                cell.ErrorText = "Please enter a description";
                CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter a description";
                return false;
            }
            return true;
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
        return false;
    }

    /// <summary>
    /// Only a null Value gets the "please enter" message. An empty cell bound to DBNull converts to
    /// "", which float.Parse rejects, so it gets the format message instead. A successful parse of
    /// a value at or above 1 falls through to true.
    /// </summary>
    private bool IsPixelSizeGood(ref DataGridViewCell cell)
    {
        try
        {
            cell.ErrorText = null;
            if (cell.Value is null)
            {
                cell.ErrorText = "Please enter the Pixel Size in microns";
                CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter the Pixel Size in microns";

                return false;
            }
            else
            {
                try
                {
                    _ = float.Parse(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    if (Convert.ToSingle(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture ) < 1)
                    {
                        cell.ErrorText = "Pixel Size must greater than 0";
                        CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Pixel Size must greater than 0";
                        return false;
                    }
                }
                catch (FormatException)
                {
                    cell.ErrorText = "Invalid format - Pixel Size must be a number";
                    CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Invalid format - Pixel Size must be a number";
                    return false;
                }
            }

            return true;
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
        return false;
    }

    /// <summary>
    /// Requires an int that is 1 or more. For example, "2048" passes, while "0" and "-1" get the
    /// size message. "12.5", text, and numbers too large for int all get the format message.
    /// </summary>
    private bool IsChipSizeGood(ref DataGridViewCell cell)
    {
        try
        {
            cell.ErrorText = null;

            if (cell.Value == null)
            {
                cell.ErrorText = "Please enter the Chip Size in pixels";
                CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter the Chip Size in pixels";

                return false;
            }
            else
            {
                try
                {
                    _ = int.Parse(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    // int.Parse has already proved that the text is an integer, so converting it
                    // to float here only serves the comparison against 1.
                    if (Convert.ToSingle(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) < 1)
                    {
                        cell.ErrorText = "Chip Size must greater than 0";
                        CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Chip Size must greater than 0";
                        return false;
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    cell.ErrorText = "Invalid format - Chip Size must be an integer";
                    CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Invalid format - Chip Size must be an integer";
                    return false;
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
        return false;
    }


    /// <summary>
    /// Applies the pixel-size pattern to the diagonal: null gets the "please enter" message,
    /// non-numeric text gets the format message, and values below 1 get the size message. The cell
    /// and row texts for a missing value are not worded the same.
    /// </summary>
    private bool IsDiagonalSizeGood(ref DataGridViewCell cell)
    {
        try
        {
            cell.ErrorText = null;

            if (cell.Value == null)
            {
                cell.ErrorText = "Please enter the Diagonal in mm";
                CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter the Diagonal Size in pixels";

                return false;
            }
            else
            {
                try
                {
                    _ = float.Parse(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    if (Convert.ToSingle(cell.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) < 1)
                    {
                        cell.ErrorText = "Diagonal Size must greater than 1";
                        CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Diagonal Size must greater than 1";
                        return false;
                    }
                }
                catch (FormatException)
                {
                    cell.ErrorText = "Invalid format - Diagonal Size must be a number";
                    CCDDataGridView.Rows[cell.RowIndex].ErrorText = "Invalid format - Diagonal Size must be a number";
                    return false;
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
        return false;
    }

    /// <summary>
    /// Shows a hint for the column just entered. The name is upper-cased with the invariant
    /// culture, so the match does not depend on the case of the column names in the XML file. A
    /// column not listed leaves the previous hint in place.
    /// </summary>
    private void CcdDataGridView_CellEnter(object? sender, DataGridViewCellEventArgs e) 
    {
        try
        {
            string strCurrentColumnName = CCDDataGridView.Columns[e.ColumnIndex].Name.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
            if (strCurrentColumnName == "MAKE")
            {
                txtHelp.Text = "Enter the manufacturer of the CCD";
                return;
            }
            else if (strCurrentColumnName == "DESCRIPTION")
            {
                txtHelp.Text = "Enter a description";
                return;
            }
            else if (strCurrentColumnName == "PIXELSIZEX")
            {
                txtHelp.Text = "Enter the X (width) pixel size in microns";
                return;
            }
            else if (strCurrentColumnName == "PIXELSIZEY")
            {
                txtHelp.Text = "Enter the Y (height) pixel size in microns";
                return;
            }
            else if (strCurrentColumnName == "CHIPSIZEX")
            {
                txtHelp.Text = "Enter the X (width) CCD's number of pixels";
                return;
            }
            else if (strCurrentColumnName == "CHIPSIZEY")
            {
                txtHelp.Text = "Enter the Y (height) CCD's number of pixels";
                return;
            }
            else if (strCurrentColumnName == "DIAGONALSIZE")
            {
                txtHelp.Text = "Enter the diagonal size in mm";
                return;
            }
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
    }
    /// <summary>
    /// Removes the record under the grid's current row from the data set, but refuses when only one
    /// record and the new-row line remain.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S2325:Methods and properties that don't access instance data should be static", Justification = "<Pending>")]
    private void BtnDelete_Click(object? sender, EventArgs? e)
    {
        try
        {
            if (CCDDataGridView.Rows.Count == 2) // Allow for blank last row due to aded row !
            {
                ValrilinMsg.MsgOK("You cannot delete the last record, at least one CCD must be defined", "VALRILIN Scope Calculations");
                return;
            }
            else
            {
                // Deleting the current row's bound row removes it from the table, and the grid
                // follows. A row with nothing bound, or no current row, throws, and the catch
                // reports it. The file changes only when Save is pressed.
                ((System.Data.DataRowView)CCDDataGridView.CurrentRow.DataBoundItem).Delete();
            }
        }
        catch (Exception ex)
        {
            ValrilinMsg.MsgFatal(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
    }

    /// <summary>
    /// Saves only when no cell carries error text, then writes the whole data set over CCD.xml and
    /// confirms with a message.
    /// </summary>
    private void BtnSave_Click(object? sender, EventArgs? e)
    {
        try
        {
            // Form.Validate gives the focused control's validation a chance to run before the
            // error scan below.
            Validate();
            // The scan reads only the cell error text left by the validation handlers. It does not
            // re-check the values.
            if (DoesGridHaveErrors())
            {
                ValrilinMsg.MsgOK("Correct errors before attempting a save", "VALRILIN Scope Calculations");
                return;
            }

            // The "row" table is passed through GridEdit.DropBlankRows before anything is written.
            GridEdit.DropBlankRows(DataSetCCD.Tables["row"]);
            string strFilePathAndName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\CCD.xml";
            // The whole data set is written over the file, so rows removed in the grid are left
            // out. A missing LantaTor folder or a write failure is shown through the catch below.
            DataSetCCD.WriteXml(strFilePathAndName);
            ValrilinMsg.MsgOK("All changes saved", "VALRILIN Scope Calculations");

        }
        catch (Exception ex)
        {
            // Save failures, such as a write error, are shown as an ordinary message, so the form
            // stays open for another try.
            ValrilinMsg.MsgOK(ex.Message, "VALRILIN Scope Calculations");
        }
    }

    /// <summary>
    /// Returns true as soon as any cell in any row, the new-row line included, has non-empty error
    /// text. An empty grid returns false.
    /// </summary>
    private bool DoesGridHaveErrors()
    {
        bool foundError = false;

        foreach (DataGridViewRow CurrentRow in CCDDataGridView.Rows)
        {
            foreach (DataGridViewCell Cell in CurrentRow.Cells)
            {
                // Row-level ErrorText is not examined here, only the text on individual cells.
                if (!string.IsNullOrEmpty(Cell.ErrorText))
                {
                    foundError = true;
                    break;
                }
            }
            // The inner break leaves only the cell loop, so this second check is what ends the row
            // loop early.
            if (foundError)
            {
                break;
            }
        }

        return foundError;
    }
}
