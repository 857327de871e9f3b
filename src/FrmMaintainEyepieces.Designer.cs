using Microsoft.VisualBasic.CompilerServices;

namespace LantaTor
{
    [DesignerGenerated()]
    public partial class FrmMaintainEyepieces : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var DataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaintainEyepieces));
            EyepiecesDataGridView = new System.Windows.Forms.DataGridView();
            EyepiecesDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(EyepiecesDataGridView_CellEnter);
            EyepiecesDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(EyepiecesDataGridView_CellValidating);
            EyepiecesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(EyepiecesDataGridView_DataError);
            EyepiecesDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(EyepiecesDataGridView_RowValidating);
            EyepiecesDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(GridEdit.CommitNewRow);
            txtHelp = new System.Windows.Forms.TextBox();
            btnSave = new System.Windows.Forms.Button();
            btnSave.Click += new System.EventHandler(BtnSave_Click);
            btnDelete = new System.Windows.Forms.Button();
            btnDelete.Click += new System.EventHandler(BtnDelete_Click);
            DataSetEyepieces = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)EyepiecesDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataSetEyepieces).BeginInit();
            SuspendLayout();
            // 
            // EyepiecesDataGridView
            // 
            EyepiecesDataGridView.AllowUserToOrderColumns = true;
            DataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            EyepiecesDataGridView.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle;
            EyepiecesDataGridView.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            EyepiecesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            EyepiecesDataGridView.Location = new System.Drawing.Point(1, 4);
            EyepiecesDataGridView.Margin = new System.Windows.Forms.Padding(4);
            EyepiecesDataGridView.Name = "EyepiecesDataGridView";
            EyepiecesDataGridView.Size = new System.Drawing.Size(594, 285);
            EyepiecesDataGridView.TabIndex = 1;
            // 
            // txtHelp
            // 
            txtHelp.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtHelp.Location = new System.Drawing.Point(0, 332);
            txtHelp.Margin = new System.Windows.Forms.Padding(4);
            txtHelp.Name = "txtHelp";
            txtHelp.ReadOnly = true;
            txtHelp.Size = new System.Drawing.Size(595, 22);
            txtHelp.TabIndex = 3;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(462, 296);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(134, 29);
            btnSave.TabIndex = 9;
            btnSave.Text = "Save All Changes";
            btnSave.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            btnDelete.Location = new System.Drawing.Point(298, 296);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(146, 29);
            btnDelete.TabIndex = 8;
            btnDelete.Text = "Delete Current Row";
            btnDelete.UseVisualStyleBackColor = true;
            // 
            // DataSetEyepieces
            // 
            DataSetEyepieces.DataSetName = "NewDataSet";
            // 
            // FrmMaintainEyepieces
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 16.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(599, 360);
            Controls.Add(btnSave);
            Controls.Add(btnDelete);
            Controls.Add(txtHelp);
            Controls.Add(EyepiecesDataGridView);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            Name = "frmMaintainEyepieces";
            this.Text = "Maintain Eyepieces";
            ((System.ComponentModel.ISupportInitialize)EyepiecesDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataSetEyepieces).EndInit();
            Load += new System.EventHandler(FrmMaintainEyepieces_Load);
            ResumeLayout(false);
            PerformLayout();
        }
        internal System.Windows.Forms.DataGridView EyepiecesDataGridView;
        internal System.Windows.Forms.TextBox txtHelp;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Data.DataSet DataSetEyepieces;
    }
}
