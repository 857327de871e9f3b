namespace LantaTor;

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class frmMaintainCCDs : System.Windows.Forms.Form
{

    // Form overrides dispose to clean up the component list.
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

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintainCCDs));
            txtHelp = new System.Windows.Forms.TextBox();
            CCDDataGridView = new System.Windows.Forms.DataGridView();
            DataSetCCD = new System.Data.DataSet();
            btnSave = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)CCDDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataSetCCD).BeginInit();
            SuspendLayout();
            // 
            // txtHelp
            // 
            txtHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtHelp.Location = new System.Drawing.Point(0, 344);
            txtHelp.Name = "txtHelp";
            txtHelp.ReadOnly = true;
            txtHelp.Size = new System.Drawing.Size(749, 22);
            txtHelp.TabIndex = 4;
            // 
            // CCDDataGridView
            // 
            CCDDataGridView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            CCDDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            CCDDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            CCDDataGridView.Location = new System.Drawing.Point(1, 2);
            CCDDataGridView.Name = "CCDDataGridView";
            CCDDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            CCDDataGridView.Size = new System.Drawing.Size(748, 301);
            CCDDataGridView.TabIndex = 4;
            CCDDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(CcdDataGridView_CellEnter);
            CCDDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(CcdDataGridView_CellValidating);
            CCDDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(CcdDataGridView_DataError);
            CCDDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(CcdDataGridView_RowValidating);
            CCDDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(GridEdit.CommitNewRow);
            // 
            // DataSetCCD
            // 
            DataSetCCD.DataSetName = "NewDataSet";
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(609, 309);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(134, 29);
            btnSave.TabIndex = 11;
            btnSave.Text = "Save All Changes";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(BtnSave_Click);
            // 
            // btnDelete
            // 
            btnDelete.Location = new System.Drawing.Point(457, 309);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(146, 29);
            btnDelete.TabIndex = 10;
            btnDelete.Text = "Delete Current Row";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(BtnDelete_Click);
            // 
            // frmMaintainCCDs
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(752, 375);
            Controls.Add(btnSave);
            Controls.Add(btnDelete);
            Controls.Add(CCDDataGridView);
            Controls.Add(txtHelp);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            MaximizeBox = false;
            Name = "frmMaintainCCDs";
            Text = "Maintain CCDs";
            Load += new System.EventHandler(FrmMaintainCCDs_Load);
            ((System.ComponentModel.ISupportInitialize)CCDDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataSetCCD).EndInit();
            ResumeLayout(false);
            PerformLayout();
    }

    internal System.Windows.Forms.TextBox txtHelp;
    internal System.Windows.Forms.DataGridView CCDDataGridView;
    internal System.Data.DataSet DataSetCCD;
    internal System.Windows.Forms.Button btnSave;
    internal System.Windows.Forms.Button btnDelete;
}
