using LantaTor.Properties;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LantaTor
{
    /// <summary>
    /// Loads telescopes.xml from the application-data folder into a grid, checks cells and rows,
    /// and writes the file back on save.
    /// </summary>
    [DesignerGenerated]
    public class frmMaintainTelescopes : Form
    {
        private System.ComponentModel.IContainer components;

        internal DataGridView TelescopesDataGridView;

        internal TextBox txtHelp;

        internal DataSet DataSetTelescopesList;

        internal Button btnDelete;

        internal Button btnSave;

        public frmMaintainTelescopes()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// ReadXml infers a table named "row" and the columns make, model, aperture and fratio from
        /// the file. A missing file or element is reported as fatal, and the remaining steps are
        /// skipped.
        /// </summary>
        private void FrmMaintainTelescopes_Load(object sender, EventArgs e)
        {
            try
            {
                string xmlFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LantaTor\\telescopes.xml";
                this.DataSetTelescopesList.ReadXml(xmlFileName);
                this.TelescopesDataGridView.DataSource = this.DataSetTelescopesList;
                this.TelescopesDataGridView.DataMember = "row";
                this.TelescopesDataGridView.Columns["make"].HeaderText = "Make";
                this.TelescopesDataGridView.Columns["model"].HeaderText = "Model";
                this.TelescopesDataGridView.Columns["aperture"].HeaderText = "Aperture (mm)";
                this.TelescopesDataGridView.Columns["fratio"].HeaderText = "F-ratio";
                this.TelescopesDataGridView.Refresh();
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TelescopesDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A column with any other name leaves the previous hint in txtHelp. Return and
                // break have the same effect here, since nothing follows the switch.
                string columnName = this.TelescopesDataGridView.Columns[e.ColumnIndex].Name ?? "";
                switch (columnName)
                {
                    case "make":
                        this.txtHelp.Text = "Enter the manufacturer of the scope";
                        return;
                    case "model":
                        this.txtHelp.Text = "Enter the description";
                        return;
                    case "aperture":
                        this.txtHelp.Text = "Enter the aperture in mm";
                        return;
                    case "fratio":
                        this.txtHelp.Text = "Enter the focal ratio";
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Only make and model are checked per cell. Aperture and f-ratio are checked only when the
        /// row is validated. No branch sets e.Cancel, so the user can always leave the cell.
        /// </summary>
        private void TelescopesDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                string value = e.FormattedValue.ToString();
                this.TelescopesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]
                    .ErrorText = null;
                // An empty cell on the new-row line gets no message, so stepping through it does
                // not block the save.
                if (this.TelescopesDataGridView.Rows[e.RowIndex].IsNewRow && value.Length == 0)
                    return;
                if (this.TelescopesDataGridView.Columns[e.ColumnIndex].Name == "make" && value.Length == 0)
                {
                    this.TelescopesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]
                        .ErrorText = "Please enter a make";
                    return;
                }
                if (this.TelescopesDataGridView.Columns[e.ColumnIndex].Name == "model" && value.Length == 0)
                {
                    this.TelescopesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]
                        .ErrorText = "Please enter a model";
                    return;
                }
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TelescopesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                string msg = "Data Error, please change value or cancel editing via the Escape Key. \r\n\r\nError Text: " + e.Exception.Message;
                VALRILINLibrary.ValrilinMsg.MsgOK(msg, "AWB Scope Calculations");
                e.ThrowException = false;
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, and only that one gets a row
        /// message. Setting e.Cancel keeps focus in the row.
        /// </summary>
        private void TelescopesDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                DataGridViewRow row = this.TelescopesDataGridView.Rows[e.RowIndex];
                this.TelescopesDataGridView.Rows[e.RowIndex].ErrorText = null;
                // A row is checked only when the current row has uncommitted edits. An untouched
                // row read from the file passes, whatever it holds.
                if (!this.TelescopesDataGridView.IsCurrentRowDirty)
                    return;
                DataGridViewCell cellMake = row.Cells[this.TelescopesDataGridView.Columns["make"]
                    .Index];
                DataGridViewCell cellModel = row.Cells[this.TelescopesDataGridView.Columns["model"]
                    .Index];
                DataGridViewCell cellAperture = row.Cells[this.TelescopesDataGridView.Columns["aperture"]
                    .Index];
                DataGridViewCell cellFratio = row.Cells[this.TelescopesDataGridView.Columns["fratio"]
                    .Index];
                e.Cancel = !this.IsMakeGood(ref cellMake) || !this.IsModelGood(ref cellModel) || !this.IsApertureGood(ref cellAperture) || !this.IsFratioGood(ref cellFratio);
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns true only for a non-empty make. A null Value throws, the catch reports it as
        /// fatal and false is returned.
        /// </summary>
        private bool IsMakeGood(ref DataGridViewCell cell)
        {
            try
            {
                cell.ErrorText = null;
                if (cell.Value.ToString().Length == 0)
                {
                    cell.ErrorText = "Please enter a make";
                    this.TelescopesDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter a make";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }

        private bool IsModelGood(ref DataGridViewCell cell)
        {
            try
            {
                cell.ErrorText = null;
                if (cell.Value.ToString().Length == 0)
                {
                    cell.ErrorText = "Please enter a model";
                    this.TelescopesDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter a model";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }

        /// <summary>
        /// Accepts whole numbers from 1 to 99999. "200" passes, "0" and "100000" fail the range,
        /// and "80.5" fails the format. DBNull reaches the parse as empty text and gets the format
        /// message.
        /// </summary>
        private bool IsApertureGood(ref DataGridViewCell cell)
        {
            try
            {
                cell.ErrorText = null;
                if (cell.Value == null)
                {
                    cell.ErrorText = "Please enter the aperture in mm";
                    this.TelescopesDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter the aperture in mm";
                    return false;
                }
                try
                {
                    int.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture);
                    // The non-short-circuit | evaluates both conversions. Both parse the same
                    // text, so the result is the same as with ||.
                    if (Convert.ToInt32(cell.Value.ToString(), CultureInfo.InvariantCulture) < 1 |
                        Convert.ToInt32(cell.Value.ToString(), CultureInfo.InvariantCulture) > 99999)
                    {
                        cell.ErrorText = "Aperture must be between 1 and 99999";
                        this.TelescopesDataGridView.Rows[cell.RowIndex].ErrorText = "Aperture must be between 1 and 99999";
                        return false;
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    cell.ErrorText = "Invalid format - aperture must be a number";
                    this.TelescopesDataGridView.Rows[cell.RowIndex].ErrorText = "Invalid format - aperture must be a number";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }

        /// <summary>
        /// Accepts numbers from 1 to 99.99 under the invariant culture. "5.6" passes, while "0.9"
        /// and "100" fail. The float is widened to double before it is compared with 99.99, and
        /// 99.99 as a float lies just below that double, so "99.99" itself passes.
        /// </summary>
        private bool IsFratioGood(ref DataGridViewCell cell)
        {
            try
            {
                cell.ErrorText = null;
                if (cell.Value == null)
                {
                    cell.ErrorText = "Please enter the focal ratio";
                    this.TelescopesDataGridView.Rows[cell.RowIndex].ErrorText = "Please enter the focal ratio";
                    return false;
                }
                try
                {
                    float.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture);
                    if (Convert.ToSingle(cell.Value.ToString(), CultureInfo.InvariantCulture) < 1f |
                        Convert.ToSingle(cell.Value.ToString(), CultureInfo.InvariantCulture) > 99.99)
                    {
                        cell.ErrorText = "Focal ratio must be between 1 and 99.99";
                        this.TelescopesDataGridView.Rows[cell.RowIndex].ErrorText = "Focal ratio must be between 1 and 99.99";
                        return false;
                    }
                }
                catch (FormatException)
                {
                    cell.ErrorText = "Invalid format - focal ratio must be a number";
                    this.TelescopesDataGridView.Rows[cell.RowIndex].ErrorText = "Invalid format - focal ratio must be a number";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }

        private void FrmMaintainTelescopes_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                this.DataSetTelescopesList.Dispose();
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Validate commits the cell being edited before the error scan. Nothing is written while
        /// any cell carries error text. Rows holding only empty values are dropped just before the
        /// write.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                if (this.DoesGridHaveErrors())
                {
                    VALRILINLibrary.ValrilinMsg.MsgOK("Correct errors before attempting a save", "AWB Scope Calculations");
                }
                else
                {
                    string xmlFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LantaTor\\telescopes.xml";
                    GridEdit.DropBlankRows(this.DataSetTelescopesList.Tables["row"]);
                    this.DataSetTelescopesList.WriteXml(xmlFileName);
                    VALRILINLibrary.ValrilinMsg.MsgOK("All changes saved", "AWB Scope Calculations");
                }
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgOK(ex.Message, "AWB Scope Calculations");
            }
        }

        /// <summary>
        /// Looks only at cell error text, not row error text, and stops at the first cell that has
        /// some.
        /// </summary>
        private bool DoesGridHaveErrors()
        {
            bool result = false;
            foreach (DataGridViewRow dataGridViewRow in this.TelescopesDataGridView.Rows)
            {
                foreach (DataGridViewCell dataGridViewCell in dataGridViewRow.Cells)
                {
                    if (!string.IsNullOrEmpty(dataGridViewCell.ErrorText))
                    {
                        result = true;
                        break;
                    }
                }
                if (result)
                    break;
            }
            return result;
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows.Count includes the blank new-row line, so a count of 2 means only one
                // telescope is left.
                if (this.TelescopesDataGridView.Rows.Count == 2)
                {
                    VALRILINLibrary.ValrilinMsg.MsgOK("You cannot delete the last record, at least one telescope must be defined", "AWB Scope Calculations");
                    return;
                }
                ((DataRowView)this.TelescopesDataGridView.CurrentRow.DataBoundItem).Delete();
            }
            catch (Exception ex)
            {
                VALRILINLibrary.ValrilinMsg.MsgOK(ex.Message, "AWB Scope Calculations");
            }
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Handlers are attached here, including GridEdit.CommitNewRow on CellEndEdit, which
        /// commits a row typed into the new-row line after each cell edit.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle gridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintainTelescopes));
            this.TelescopesDataGridView = new System.Windows.Forms.DataGridView();
            this.TelescopesDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.TelescopesDataGridView_CellEnter);
            this.TelescopesDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.TelescopesDataGridView_CellValidating);
            this.TelescopesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.TelescopesDataGridView_DataError);
            this.TelescopesDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.TelescopesDataGridView_RowValidating);
            this.TelescopesDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(GridEdit.CommitNewRow);
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.DataSetTelescopesList = new System.Data.DataSet();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            ((System.ComponentModel.ISupportInitialize)(this.TelescopesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSetTelescopesList)).BeginInit();
            this.SuspendLayout();
            this.TelescopesDataGridView.AllowUserToResizeColumns = false;
            this.TelescopesDataGridView.AllowUserToResizeRows = false;
            gridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.TelescopesDataGridView.AlternatingRowsDefaultCellStyle = gridViewCellStyle;
            this.TelescopesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TelescopesDataGridView.Location = new System.Drawing.Point(3, 2);
            this.TelescopesDataGridView.Name = "TelescopesDataGridView";
            this.TelescopesDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TelescopesDataGridView.Size = new System.Drawing.Size(504, 345);
            this.TelescopesDataGridView.TabIndex = 0;
            this.txtHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHelp.Location = new System.Drawing.Point(0, 393);
            this.txtHelp.Margin = new System.Windows.Forms.Padding(5);
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.Size = new System.Drawing.Size(511, 21);
            this.txtHelp.TabIndex = 3;
            this.DataSetTelescopesList.DataSetName = "NewDataSet";
            this.btnDelete.Location = new System.Drawing.Point(197, 352);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(143, 33);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Current Row";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(351, 352);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(156, 33);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save All Changes";
            this.btnSave.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 414);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txtHelp);
            this.Controls.Add(this.TelescopesDataGridView);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMaintainTelescopes";
            this.Text = "MaintainTelescopes";
            ((System.ComponentModel.ISupportInitialize)(this.TelescopesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSetTelescopesList)).EndInit();
            this.Load += new System.EventHandler(this.FrmMaintainTelescopes_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmMaintainTelescopes_Closing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
