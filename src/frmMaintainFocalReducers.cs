/*
 * Loads a list of focal reducers (description, focal length, distance) from FocalReducers.xml in
 * the user's application-data LantaTor folder into a DataSet, lets the user edit it in a bound
 * grid, and writes it back when Save is pressed. Validation works in two stages. Each cell gets an
 * error mark as it is left, and on leaving a row the whole row is re-checked and the move is
 * cancelled when any of its three cells is bad. Save runs validation, refuses to write while any
 * cell still carries error text, drops blank rows and then overwrites the XML file. Delete removes
 * the current row only from the in-memory DataSet, and a short help line follows the column being
 * entered.
 */
using System;
using VALRILINLibrary;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Globalization;
using System.Reflection;
using Microsoft.VisualBasic;

namespace LantaTor
{
    /// <summary>
    /// Form for editing focal reducers. DataSetFR is the single in-memory copy shared by load,
    /// delete and save, and the grid edits it through data binding.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmMaintainFocalReducers : Form
    {
        private System.ComponentModel.IContainer components;
        internal DataGridView FOCAL_REDUCERDataGridView;
        internal TextBox txtHelp;
        internal Button btnSave;
        internal Button btnDelete;
        /// <summary>
        /// Filled by ReadXml in the Load handler and written by WriteXml in BtnSave_Click. Its
        /// table "row" is the grid's DataMember, so the grid's columns come from the XML's element
        /// names.
        /// </summary>
        internal DataSet DataSetFR;

        public frmMaintainFocalReducers()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }

            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var alternatingCellStyle = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintainFocalReducers));
            FOCAL_REDUCERDataGridView = new DataGridView();
            FOCAL_REDUCERDataGridView.CellEnter += new DataGridViewCellEventHandler(Focal_REDUCERDataGridView_CellEnter);
            FOCAL_REDUCERDataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(Focal_REDUCERDataGridView_CellValidating);
            FOCAL_REDUCERDataGridView.DataError += new DataGridViewDataErrorEventHandler(Focal_REDUCERDataGridView_DataError);
            FOCAL_REDUCERDataGridView.RowValidating += new DataGridViewCellCancelEventHandler(Focal_REDUCERDataGridView_RowValidating);
            FOCAL_REDUCERDataGridView.CellEndEdit += new DataGridViewCellEventHandler(GridEdit.CommitNewRow);
            txtHelp = new TextBox();
            btnSave = new Button();
            btnSave.Click += new EventHandler(BtnSave_Click);
            btnDelete = new Button();
            btnDelete.Click += new EventHandler(BtnDelete_Click);
            DataSetFR = new DataSet();
            ((System.ComponentModel.ISupportInitialize)FOCAL_REDUCERDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataSetFR).BeginInit();
            SuspendLayout();
            // 
            // FOCAL_REDUCERDataGridView
            // 
            FOCAL_REDUCERDataGridView.AllowUserToOrderColumns = true;
            alternatingCellStyle.BackColor = Color.FromArgb(192, 255, 255);
            FOCAL_REDUCERDataGridView.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            FOCAL_REDUCERDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            FOCAL_REDUCERDataGridView.Location = new Point(0, 3);
            FOCAL_REDUCERDataGridView.Name = "FOCAL_REDUCERDataGridView";
            FOCAL_REDUCERDataGridView.Size = new Size(518, 336);
            FOCAL_REDUCERDataGridView.TabIndex = 1;
            // 
            // txtHelp
            // 
            txtHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtHelp.Location = new Point(0, 386);
            txtHelp.Margin = new Padding(5);
            txtHelp.Name = "txtHelp";
            txtHelp.ReadOnly = true;
            txtHelp.Size = new Size(517, 21);
            txtHelp.TabIndex = 4;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(362, 345);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(155, 33);
            btnSave.TabIndex = 13;
            btnSave.Text = "Save All Changes";
            btnSave.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            btnDelete.Location = new Point(198, 345);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(158, 33);
            btnDelete.TabIndex = 12;
            btnDelete.Text = "Delete Current Row";
            btnDelete.UseVisualStyleBackColor = true;
            // 
            // DataSetFR
            // 
            DataSetFR.DataSetName = "NewDataSet";
            // 
            // frmMaintainFocalReducers
            // 
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(520, 413);
            Controls.Add(btnSave);
            Controls.Add(btnDelete);
            Controls.Add(txtHelp);
            Controls.Add(FOCAL_REDUCERDataGridView);
            Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "frmMaintainFocalReducers";
            Text = "Maintain Focal Reducers";
            ((System.ComponentModel.ISupportInitialize)FOCAL_REDUCERDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataSetFR).EndInit();
            Load += new EventHandler(FrmMaintainFocalReducers_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Runs form validation and shows any exception in a message box; nothing is written to
        /// disk here.
        /// </summary>
        private void Focal_REDUCERBindingNavigatorSaveItem_Click(object sender, EventArgs e)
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

        private void FrmMaintainFocalReducers_Load(object sender, EventArgs e)
        {
            try
            {
                string xmlFileName = "FocalReducers.xml";
                string appDir;

                // The resulting path has the form "<ApplicationData>\LantaTor\FocalReducers.xml",
                // built the same way as in BtnSave_Click, so load and save use one file.
                appDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\";
                xmlFileName = appDir + xmlFileName;

                // A missing or unreadable file throws here, and the catch below reports it through
                // MsgFatal, leaving the grid unbound.
                DataSetFR.ReadXml(xmlFileName);

                FOCAL_REDUCERDataGridView.DataSource = DataSetFR;
                // set the table name
                FOCAL_REDUCERDataGridView.DataMember = "row";
                // These lookups by name throw if the XML lacks a column, and that error is caught
                // and reported the same way.
                FOCAL_REDUCERDataGridView.Columns["Description"].HeaderText = "Description";
                FOCAL_REDUCERDataGridView.Columns["focal_length"].HeaderText = "Focal Length (mm)";
                FOCAL_REDUCERDataGridView.Columns["distance"].HeaderText = "Distance (mm)";
                FOCAL_REDUCERDataGridView.Columns["Description"].Width = 150;
                FOCAL_REDUCERDataGridView.Refresh();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Chooses the help text from the entered column's name. Any other column leaves the
        /// previous text showing.
        /// </summary>
        private void Focal_REDUCERDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string selectedValue = FOCAL_REDUCERDataGridView.Columns[e.ColumnIndex].Name ?? "";
                switch (selectedValue ?? "")
                {
                    case "Description":
                        {
                            txtHelp.Text = "Enter the description";
                            break;
                        }

                    case "focal_length":
                        {
                            txtHelp.Text = "Enter the focal length of the reducer in mm";
                            break;
                        }

                    case "distance":
                        {
                            txtHelp.Text = "Enter the reducers distance from the CCD plane in mm";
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
        /// This handler only sets ErrorText and never sets e.Cancel, so a bad value can still be
        /// left. It is stopped later by RowValidating or by DoesGridHaveErrors at save time.
        /// </summary>
        private void Focal_REDUCERDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // This is the typed text before any conversion, so the checks below parse it
                // themselves.
                string formattedValue = e.FormattedValue.ToString();

                // Cleared first so a corrected value loses its old error. Later checks overwrite
                // earlier ones, so an empty focal length or distance ends with the format message,
                // because parsing an empty string throws FormatException. A cell of the new-row
                // line that is left empty gets none.
                FOCAL_REDUCERDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = null;     // errors off
                if (FOCAL_REDUCERDataGridView.Rows[e.RowIndex].IsNewRow && formattedValue.Length == 0)
                {
                    return;
                }

                if (FOCAL_REDUCERDataGridView.Columns[e.ColumnIndex].Name == "Description" && formattedValue.Length == 0)
                {
                    FOCAL_REDUCERDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Please enter a description";
                }

                if (FOCAL_REDUCERDataGridView.Columns[e.ColumnIndex].Name == "focal_length" && formattedValue.Length == 0)
                {
                    FOCAL_REDUCERDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Please enter a focal length";
                }

                if (FOCAL_REDUCERDataGridView.Columns[e.ColumnIndex].Name == "distance" && formattedValue.Length == 0)
                {
                    FOCAL_REDUCERDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Please enter reducers distance from CCD plane";
                }

                if (FOCAL_REDUCERDataGridView.Columns[e.ColumnIndex].Name == "focal_length")
                {
                    try
                    {
                        // The invariant culture reads "." as the decimal point and "," as a
                        // thousands separator, so "1,5" parses as 15.
                        float.Parse(formattedValue, CultureInfo.InvariantCulture);
                        // The bound is 1, not 0, so a value such as 0.5 also gets this message.
                        if (Convert.ToSingle(formattedValue, CultureInfo.InvariantCulture) < 1f)
                        {
                            FOCAL_REDUCERDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Focal Length must greater than 0";
                        }
                    }
                    catch (FormatException)
                    {
                        FOCAL_REDUCERDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Invalid format - Focal Length must be a number";
                    }

                }

                if (FOCAL_REDUCERDataGridView.Columns[e.ColumnIndex].Name == "distance")
                {
                    try
                    {
                        // Decimals such as "12.5" fail with FormatException. A value past the
                        // Int32 range throws OverflowException, and gets the same message.
                        _ = int.Parse(formattedValue, CultureInfo.InvariantCulture);
                        // The same text was already parsed above, so this conversion succeeds. It
                        // only catches values such as "0" or "-3".
                        if (Convert.ToInt32(formattedValue, CultureInfo.InvariantCulture) < 1)
                        {
                            FOCAL_REDUCERDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Distance must greater than 0";
                        }
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        FOCAL_REDUCERDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Invalid format - Distance must be an integer";
                    }
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Raised when the grid cannot commit or format a value for the bound column. Setting
        /// ThrowException to false stops the grid from rethrowing after the message is shown.
        /// </summary>
        private void Focal_REDUCERDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                ValrilinMsg.MsgOK("Data Error, please change value or cancel editing via the Escape Key. \r\n\r\n" + "Error Text: " + e.Exception.Message, "VALRILIN Scope Calculations");
                e.ThrowException = false;
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Runs when focus leaves a row. Cancelling keeps the user in that row until it passes all
        /// checks.
        /// </summary>
        private void Focal_REDUCERDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                var row = FOCAL_REDUCERDataGridView.Rows[e.RowIndex];
                FOCAL_REDUCERDataGridView.Rows[e.RowIndex].ErrorText = null;
                // The new-row line is not checked.
                if (row.IsNewRow)
                {
                    return;
                }

                var cellFL = row.Cells[FOCAL_REDUCERDataGridView.Columns["focal_length"].Index];
                var cellDescr = row.Cells[FOCAL_REDUCERDataGridView.Columns["Description"].Index];
                var cellDist = row.Cells[FOCAL_REDUCERDataGridView.Columns["distance"].Index];

                // The || operators short-circuit, so checks stop at the first failure (focal
                // length, then description, then distance). Only that cell's message is written to
                // the row's ErrorText.
                if (!IsFLGood(ref cellFL) || !IsDescriptionGood(ref cellDescr) || !IsDistanceGood(ref cellDist))
                {

                    e.Cancel = true;

                }
                else
                {

                    e.Cancel = false;

                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Clears the cell's error, then fails on empty text. A bound empty cell usually holds
        /// DBNull, whose ToString is "", so it gets this message. A null Value throws and is caught
        /// below, and the method returns false.
        /// </summary>
        private bool IsDescriptionGood(ref DataGridViewCell cell)
        {
            try
            {
                cell.ErrorText = null;    // errors off

                if (cell.Value.ToString().Length == 0)
                {
                    cell.ErrorText = "Please enter a description";
                    FOCAL_REDUCERDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter a description";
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
        /// Writes the same message to the cell and to its row. A null value, a non-numeric text and
        /// a value below 1 fail in that order.
        /// </summary>
        private bool IsFLGood(ref DataGridViewCell cell)
        {
            try
            {

                cell.ErrorText = null;    // errors off

                // A bound empty cell holds DBNull rather than null, so it passes this test. Its ""
                // text then fails float.Parse and gets the format message.
                if (cell.Value == null)
                {
                    cell.ErrorText = "Please enter the Focal Length in mm";
                    FOCAL_REDUCERDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter the Focal Length in mm";
                    return false;
                }

                try
                {
                    _ = float.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    cell.ErrorText = "Invalid format - Focal Length must be a number";
                    FOCAL_REDUCERDataGridView.Rows[cell.RowIndex].ErrorText = "Invalid format - Focal Length must be a number";
                    return false;
                }

                if (Convert.ToSingle(cell.Value.ToString(), CultureInfo.InvariantCulture) < 1f)
                {
                    cell.ErrorText = "Focal Length must greater than 0";
                    FOCAL_REDUCERDataGridView.Rows[cell.RowIndex].ErrorText = "Focal Length must greater than 0";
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
        /// Works like IsFLGood but requires a whole number, and it also treats Int32 overflow as a
        /// format error. For example, "12.5" fails with the format message and "0" fails with the
        /// range message.
        /// </summary>
        private bool IsDistanceGood(ref DataGridViewCell cell)
        {
            try
            {

                cell.ErrorText = null;    // errors off

                if (cell.Value == null)
                {
                    cell.ErrorText = "Please enter the distance in mm";
                    FOCAL_REDUCERDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter the distance in mm";
                    return false;
                }

                try
                {
                    _ = int.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture);
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    cell.ErrorText = "Invalid format - distance must be an integer";
                    FOCAL_REDUCERDataGridView.Rows[cell.RowIndex].ErrorText = "Invalid format - Distance must be an integer";
                    return false;
                }

                if (Convert.ToInt32(cell.Value.ToString(), CultureInfo.InvariantCulture) < 1)
                {
                    cell.ErrorText = "Distance must greater than 0";
                    FOCAL_REDUCERDataGridView.Rows[cell.RowIndex].ErrorText = "Distance must greater than 0";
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
        /// Refuses to remove the last data row, then marks the current row deleted in DataSetFR.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // must have at least one record
                if (FOCAL_REDUCERDataGridView.Rows.Count == 2)
                {
                    ValrilinMsg.MsgOK("You cannot delete the last record, at least one focal reducer must be defined", "VALRILIN Scope Calculations");
                    return;
                }

                // Deleting the current row's bound data row removes the grid row with it. Nothing
                // reaches the file until Save All Changes is pressed.
                ((DataRowView)FOCAL_REDUCERDataGridView.CurrentRow.DataBoundItem).Delete();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgOK(ex.Message, "VALRILIN Scope Calculations");
            }
        }

        /// <summary>
        /// Validate comes first so the cell being edited is validated and committed before errors
        /// are scanned. Otherwise an invalid value still in the editor could be saved.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();

                if (DoesGridHaveErrors())
                {
                    ValrilinMsg.MsgOK("Correct errors before attempting a save", "VALRILIN Scope Calculations");
                    return;
                }

                string xmlFileName = "FocalReducers.xml";
                string appDir;

                appDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LantaTor\";
                xmlFileName = appDir + xmlFileName;

                // Blank rows, such as one committed from the new-row line but left empty, are
                // removed before writing. Rows removed with Delete are not written out.
                GridEdit.DropBlankRows(DataSetFR.Tables["row"]);
                // WriteXml replaces the whole file. An I/O failure is caught below and shown to
                // the user, and nothing is reported as saved.
                DataSetFR.WriteXml(xmlFileName);

                ValrilinMsg.MsgOK("All changes saved", "VALRILIN Scope Calculations");
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgOK(ex.Message, "VALRILIN Scope Calculations");
            }
        }

        /// <summary>
        /// Returns true as soon as any cell has non-empty ErrorText. Row-level ErrorText is not
        /// checked, but each row check also marks the failing cell.
        /// </summary>
        private bool DoesGridHaveErrors()
        {
            // Iterate through the rows and cells all cells must have an empty string
            bool hasErrors = false;
            // ErrorText that was set to null reads back as null under Mono, so a cleared cell is
            // tested with IsNullOrEmpty. The blank new-row line is scanned too.
            foreach (DataGridViewRow row in FOCAL_REDUCERDataGridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (!string.IsNullOrEmpty(cell.ErrorText))
                    {
                        hasErrors = true;
                        // This break only leaves the inner loop over cells. The check below ends
                        // the row loop as well.
                        break;
                    }
                }
                if (hasErrors)
                    break;
            }
            return hasErrors;
        }

        /// <summary>
        /// Filters keystrokes. Strings.Asc gives the character code, and when UtlRealOnly returns
        /// 0, Handled is set so the key is discarded.
        /// </summary>
        private void TxtDefaultDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            short KeyAscii = (short)Strings.Asc(e.KeyChar);

            try
            {
                if (UtlRealOnly(KeyAscii) == 0)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns the key code when the key is allowed and 0 otherwise, with a beep. Allowed keys
        /// are the digits (codes 48–57), backspace (8), ".", ",", tab, and "+" or "-" only when
        /// pSign is true. For example, "7" (55) returns 55 and "a" (97) returns 0.
        /// </summary>
        private short UtlRealOnly(short pKeyAscii, bool pSign = false)
        {
            short result = 0;
            try
            {
                // With pSign false, "+" and "-" fall through to the test below, where they are
                // rejected because they are not in its list.
                if (pSign & (pKeyAscii == Strings.Asc("+") | pKeyAscii == Strings.Asc("-")))
                {
                    result = pKeyAscii;
                    return result;
                }

                if ((pKeyAscii < 48 | pKeyAscii > 57) & !(pKeyAscii == 8) & !(pKeyAscii == Strings.Asc(".")) & !(pKeyAscii == Strings.Asc(",")) & !(pKeyAscii == Strings.Asc("\t")))
                {
                    result = 0;
                    Interaction.Beep();
                }
                else
                {
                    result = pKeyAscii;
                }
            }

            catch (Exception ex)
            {
                // An exception here is reported, and 0 is returned, so the key is rejected.
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            return result;
        }
    }
}
