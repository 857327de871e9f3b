using System.Drawing;
using System.Windows.Forms;

namespace LantaTor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmMain : System.Windows.Forms.Form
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            MenuStrip1 = new System.Windows.Forms.MenuStrip();
            ReferenceDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            MaintainTelescopeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            MaintainEyepieceListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            MaintainCCDListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            MaintainFocalReducerListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            WwwgarvatiacoukToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gbScope = new System.Windows.Forms.GroupBox();
            cmbTelescopes = new System.Windows.Forms.ComboBox();
            txtLimitingMag = new System.Windows.Forms.TextBox();
            Label20 = new System.Windows.Forms.Label();
            txtScopeFR = new System.Windows.Forms.TextBox();
            txtScopeAperture = new System.Windows.Forms.TextBox();
            btnClearScopeData = new System.Windows.Forms.Button();
            txtDawesLimit = new System.Windows.Forms.TextBox();
            btnCalcCoreData = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            txtFocalLength = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            gbEyepiece = new System.Windows.Forms.GroupBox();
            gbEyepiece.Enter += new System.EventHandler(gbEyepiece_Enter);
            Label13 = new System.Windows.Forms.Label();
            txtExitPupil = new System.Windows.Forms.TextBox();
            txtEyepiceFOV = new System.Windows.Forms.TextBox();
            txtEyepiceFOV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtEyepiceFOV_KeyPress);
            txtEyepiceFOV.TextChanged += new System.EventHandler(TxtEyepiceFOV_TextChanged);
            txtEyepieceFL = new System.Windows.Forms.TextBox();
            txtEyepieceFL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtEyepieceFL_KeyPress);
            txtEyepieceFL.TextChanged += new System.EventHandler(TxtEyepieceFL_TextChanged);
            Label11 = new System.Windows.Forms.Label();
            btnClearEyepieceData = new System.Windows.Forms.Button();
            Label10 = new System.Windows.Forms.Label();
            Label9 = new System.Windows.Forms.Label();
            txtRealFOV = new System.Windows.Forms.TextBox();
            txtMag = new System.Windows.Forms.TextBox();
            btnCalcEyepieceData = new System.Windows.Forms.Button();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            cmbEyepices = new System.Windows.Forms.ComboBox();
            gbCCD = new System.Windows.Forms.GroupBox();
            cbBinning = new System.Windows.Forms.ComboBox();
            Label32 = new System.Windows.Forms.Label();
            btnArcSecsPerPixelHelp = new System.Windows.Forms.Button();
            Label18 = new System.Windows.Forms.Label();
            Label19 = new System.Windows.Forms.Label();
            cmbCCD = new System.Windows.Forms.ComboBox();
            Label17 = new System.Windows.Forms.Label();
            txtCCDFOVY = new System.Windows.Forms.TextBox();
            btnCCDClear = new System.Windows.Forms.Button();
            btnCCDCalculate = new System.Windows.Forms.Button();
            txtCCDFOVX = new System.Windows.Forms.TextBox();
            txtCCDArcSecsPixel = new System.Windows.Forms.TextBox();
            txtCCDChipSizeY = new System.Windows.Forms.TextBox();
            txtCCDChipSizeY.TextChanged += new System.EventHandler(TxtCCDChipSizeY_TextChanged);
            txtCCDChipSizeY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtCCDChipSizeY_KeyPress);
            txtCCDChipSizeX = new System.Windows.Forms.TextBox();
            txtCCDChipSizeX.TextChanged += new System.EventHandler(TxtCCDChipSizeX_TextChanged);
            txtCCDChipSizeX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtCCDChipSizeX_KeyPress);
            txtCCDPixelSizeY = new System.Windows.Forms.TextBox();
            txtCCDPixelSizeY.TextChanged += new System.EventHandler(TxtCCDPixelSizeY_TextChanged);
            txtCCDPixelSizeY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtCCDPixelSizeY_KeyPress);
            txtCCDPixelSizeX = new System.Windows.Forms.TextBox();
            txtCCDPixelSizeX.TextChanged += new System.EventHandler(TxtCCDPixelSizeX_TextChanged);
            txtCCDPixelSizeX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtCCDPixelSizeX_KeyPress);
            Label16 = new System.Windows.Forms.Label();
            Label15 = new System.Windows.Forms.Label();
            Label14 = new System.Windows.Forms.Label();
            Label12 = new System.Windows.Forms.Label();
            gbEyepieceProjection = new System.Windows.Forms.GroupBox();
            btnShowEpProjection = new System.Windows.Forms.Button();
            txtEyepieceProjectionDistance = new System.Windows.Forms.TextBox();
            txtEyepieceProjectionDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtEyepieceProjectionDistance_KeyPress);
            txtEyepieceProjectionDistance.TextChanged += new System.EventHandler(TxtEyepieceProjectionDistance_TextChanged);
            txtEyepieceProjectionFL = new System.Windows.Forms.TextBox();
            txtEyepieceProjectionFL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtEyepieceProjectionFL_KeyPress);
            txtEyepieceProjectionFL.TextChanged += new System.EventHandler(TxtEyepieceProjectionFL_TextChanged);
            btnClearEpProjection = new System.Windows.Forms.Button();
            Label21 = new System.Windows.Forms.Label();
            Label22 = new System.Windows.Forms.Label();
            txtProjectionNewFR = new System.Windows.Forms.TextBox();
            txtProjectionNewFL = new System.Windows.Forms.TextBox();
            btnCalculateEpProjection = new System.Windows.Forms.Button();
            txtEyepieceDistancetoCCD = new System.Windows.Forms.Label();
            Label24 = new System.Windows.Forms.Label();
            Label25 = new System.Windows.Forms.Label();
            Label26 = new System.Windows.Forms.Label();
            cmbProjectionEyepiece = new System.Windows.Forms.ComboBox();
            gbFocalReducer = new System.Windows.Forms.GroupBox();
            Label31 = new System.Windows.Forms.Label();
            cmbBarlow = new System.Windows.Forms.ComboBox();
            Label30 = new System.Windows.Forms.Label();
            txtFRScopesNewFL = new System.Windows.Forms.TextBox();
            Label29 = new System.Windows.Forms.Label();
            btnShowReducer = new System.Windows.Forms.Button();
            txtFRDistanceToCCD = new System.Windows.Forms.TextBox();
            txtFRDistanceToCCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtFRDistanceToCCD_KeyPress);
            txtFRDistanceToCCD.TextChanged += new System.EventHandler(TxtFRDistanceToCCD_TextChanged);
            txtFRFocalLength = new System.Windows.Forms.TextBox();
            txtFRFocalLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtFRFocalLength_KeyPress);
            txtFRFocalLength.TextChanged += new System.EventHandler(TxtFRFocalLength_TextChanged);
            btnClearFocalReducer = new System.Windows.Forms.Button();
            Label23 = new System.Windows.Forms.Label();
            txtFRScopesNewFocalRatio = new System.Windows.Forms.TextBox();
            cmdCalcFocalReducer = new System.Windows.Forms.Button();
            Label27 = new System.Windows.Forms.Label();
            Label28 = new System.Windows.Forms.Label();
            cmbFocalReducer = new System.Windows.Forms.ComboBox();
            DataSetTelescopes = new System.Data.DataSet();
            DataSetCCD = new System.Data.DataSet();
            DataSetEyepieces = new System.Data.DataSet();
            DataSetFocalReducers = new System.Data.DataSet();
            gbFilterSize = new System.Windows.Forms.GroupBox();
            txtMinFilterSize = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            txtCCDtoFilterDistance = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            cmbCCDForFilterSize = new System.Windows.Forms.ComboBox();
            btnCCDFilterSizeClear = new System.Windows.Forms.Button();
            btnFilterSizeCalc = new System.Windows.Forms.Button();
            txtCCDdiaganolSize = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            MenuStrip1.SuspendLayout();
            gbScope.SuspendLayout();
            gbEyepiece.SuspendLayout();
            gbCCD.SuspendLayout();
            gbEyepieceProjection.SuspendLayout();
            gbFocalReducer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DataSetTelescopes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataSetCCD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataSetEyepieces).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataSetFocalReducers).BeginInit();
            gbFilterSize.SuspendLayout();
            SuspendLayout();
            // 
            // MenuStrip1
            // 
            MenuStrip1.BackColor = System.Drawing.Color.SkyBlue;
            MenuStrip1.Items.AddRange(new ToolStripItem[] { ReferenceDataToolStripMenuItem, HelpToolStripMenuItem });
            MenuStrip1.Location = new System.Drawing.Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            MenuStrip1.Size = new System.Drawing.Size(945, 24);
            MenuStrip1.TabIndex = 0;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // ReferenceDataToolStripMenuItem
            // 
            ReferenceDataToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { MaintainTelescopeListToolStripMenuItem, MaintainEyepieceListToolStripMenuItem, MaintainCCDListToolStripMenuItem, MaintainFocalReducerListToolStripMenuItem });
            ReferenceDataToolStripMenuItem.Name = "ReferenceDataToolStripMenuItem";
            ReferenceDataToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            ReferenceDataToolStripMenuItem.Text = "Reference Data";
            // 
            // MaintainTelescopeListToolStripMenuItem
            // 
            MaintainTelescopeListToolStripMenuItem.Name = "MaintainTelescopeListToolStripMenuItem";
            MaintainTelescopeListToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            MaintainTelescopeListToolStripMenuItem.Text = "Maintain Telescope List";
            MaintainTelescopeListToolStripMenuItem.Click += new System.EventHandler(MaintainTelescopeListToolStripMenuItem_Click);
            // 
            // MaintainEyepieceListToolStripMenuItem
            // 
            MaintainEyepieceListToolStripMenuItem.Name = "MaintainEyepieceListToolStripMenuItem";
            MaintainEyepieceListToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            MaintainEyepieceListToolStripMenuItem.Text = "Maintain Eyepiece List";
            MaintainEyepieceListToolStripMenuItem.Click += new System.EventHandler(MaintainEyepieceListToolStripMenuItem_Click);
            // 
            // MaintainCCDListToolStripMenuItem
            // 
            MaintainCCDListToolStripMenuItem.Name = "MaintainCCDListToolStripMenuItem";
            MaintainCCDListToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            MaintainCCDListToolStripMenuItem.Text = "Maintain CCD List";
            MaintainCCDListToolStripMenuItem.Click += new System.EventHandler(MaintainCCDListToolStripMenuItem_Click);
            // 
            // MaintainFocalReducerListToolStripMenuItem
            // 
            MaintainFocalReducerListToolStripMenuItem.Name = "MaintainFocalReducerListToolStripMenuItem";
            MaintainFocalReducerListToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            MaintainFocalReducerListToolStripMenuItem.Text = "Maintain Focal Reducer List";
            MaintainFocalReducerListToolStripMenuItem.Click += new System.EventHandler(MaintainFocalReducerListToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { HelpPdfToolStripMenuItem, WwwgarvatiacoukToolStripMenuItem, AboutToolStripMenuItem });
            HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            HelpToolStripMenuItem.Text = "Help";
            // 
            // HelpPdfToolStripMenuItem
            // 
            HelpPdfToolStripMenuItem.Name = "HelpPdfToolStripMenuItem";
            HelpPdfToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            HelpPdfToolStripMenuItem.Text = "Help (pdf)";
            HelpPdfToolStripMenuItem.Click += new System.EventHandler(HelpPdfToolStripMenuItem_Click);
            // 
            // WwwgarvatiacoukToolStripMenuItem
            // 
            WwwgarvatiacoukToolStripMenuItem.Name = "WwwgarvatiacoukToolStripMenuItem";
            WwwgarvatiacoukToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            WwwgarvatiacoukToolStripMenuItem.Text = "SellaVex web site";
            WwwgarvatiacoukToolStripMenuItem.Click += new System.EventHandler(WwwgarvatiacoukToolStripMenuItem_Click);
            // 
            // AboutToolStripMenuItem
            // 
            AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            AboutToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            AboutToolStripMenuItem.Text = "About";
            AboutToolStripMenuItem.Click += new System.EventHandler(AboutToolStripMenuItem_Click);
            // 
            // gbScope
            // 
            gbScope.Controls.Add(cmbTelescopes);
            gbScope.Controls.Add(txtLimitingMag);
            gbScope.Controls.Add(Label20);
            gbScope.Controls.Add(txtScopeFR);
            gbScope.Controls.Add(txtScopeAperture);
            gbScope.Controls.Add(btnClearScopeData);
            gbScope.Controls.Add(txtDawesLimit);
            gbScope.Controls.Add(btnCalcCoreData);
            gbScope.Controls.Add(label4);
            gbScope.Controls.Add(txtFocalLength);
            gbScope.Controls.Add(label3);
            gbScope.Controls.Add(label1);
            gbScope.Controls.Add(label2);
            gbScope.Location = new System.Drawing.Point(14, 29);
            gbScope.Margin = new System.Windows.Forms.Padding(5);
            gbScope.Name = "gbScope";
            gbScope.Padding = new System.Windows.Forms.Padding(5);
            gbScope.Size = new System.Drawing.Size(915, 85);
            gbScope.TabIndex = 0;
            gbScope.TabStop = false;
            gbScope.Text = "Telescope";
            // 
            // cmbTelescopes
            // 
            cmbTelescopes.FormattingEnabled = true;
            cmbTelescopes.Location = new System.Drawing.Point(6, 24);
            cmbTelescopes.MaxDropDownItems = 20;
            cmbTelescopes.Name = "cmbTelescopes";
            cmbTelescopes.Size = new System.Drawing.Size(397, 24);
            cmbTelescopes.TabIndex = 0;
            cmbTelescopes.SelectedIndexChanged += new System.EventHandler(CmbTelescopes_SelectedIndexChanged);
            cmbTelescopes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CmbTelescopes_KeyPress);
            // 
            // txtLimitingMag
            // 
            txtLimitingMag.Location = new System.Drawing.Point(600, 55);
            txtLimitingMag.Margin = new System.Windows.Forms.Padding(5);
            txtLimitingMag.Name = "txtLimitingMag";
            txtLimitingMag.ReadOnly = true;
            txtLimitingMag.Size = new System.Drawing.Size(60, 22);
            txtLimitingMag.TabIndex = 5;
            // 
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Location = new System.Drawing.Point(420, 58);
            Label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            Label20.Name = "Label20";
            Label20.Size = new System.Drawing.Size(178, 16);
            Label20.TabIndex = 6;
            Label20.Text = "Limiting Visual Mag (approx):";
            // 
            // txtScopeFR
            // 
            txtScopeFR.Location = new System.Drawing.Point(702, 24);
            txtScopeFR.MaxLength = 3;
            txtScopeFR.Name = "txtScopeFR";
            txtScopeFR.Size = new System.Drawing.Size(60, 22);
            txtScopeFR.TabIndex = 2;
            txtScopeFR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtScopeFR_KeyPress);
            // 
            // txtScopeAperture
            // 
            txtScopeAperture.Location = new System.Drawing.Point(538, 24);
            txtScopeAperture.MaxLength = 5;
            txtScopeAperture.Name = "txtScopeAperture";
            txtScopeAperture.Size = new System.Drawing.Size(60, 22);
            txtScopeAperture.TabIndex = 1;
            txtScopeAperture.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtScopeAperture_KeyPress);
            // 
            // btnClearScopeData
            // 
            btnClearScopeData.Location = new System.Drawing.Point(798, 55);
            btnClearScopeData.Name = "btnClearScopeData";
            btnClearScopeData.Size = new System.Drawing.Size(106, 26);
            btnClearScopeData.TabIndex = 7;
            btnClearScopeData.TabStop = false;
            btnClearScopeData.Text = "Clear";
            btnClearScopeData.UseVisualStyleBackColor = true;
            btnClearScopeData.Click += new System.EventHandler(BtnClearScopeData_Click);
            // 
            // txtDawesLimit
            // 
            txtDawesLimit.Location = new System.Drawing.Point(344, 55);
            txtDawesLimit.Margin = new System.Windows.Forms.Padding(5);
            txtDawesLimit.Name = "txtDawesLimit";
            txtDawesLimit.ReadOnly = true;
            txtDawesLimit.Size = new System.Drawing.Size(60, 22);
            txtDawesLimit.TabIndex = 4;
            // 
            // btnCalcCoreData
            // 
            btnCalcCoreData.Location = new System.Drawing.Point(798, 13);
            btnCalcCoreData.Margin = new System.Windows.Forms.Padding(5);
            btnCalcCoreData.Name = "btnCalcCoreData";
            btnCalcCoreData.Size = new System.Drawing.Size(106, 38);
            btnCalcCoreData.TabIndex = 6;
            btnCalcCoreData.TabStop = false;
            btnCalcCoreData.Text = "Calculate";
            btnCalcCoreData.UseVisualStyleBackColor = true;
            btnCalcCoreData.Click += new System.EventHandler(BtnCalcCoreData_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(199, 58);
            label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(145, 16);
            label4.TabIndex = 1;
            label4.Text = "Dawes Limit (arc-secs):";
            // 
            // txtFocalLength
            // 
            txtFocalLength.Location = new System.Drawing.Point(126, 55);
            txtFocalLength.Margin = new System.Windows.Forms.Padding(5);
            txtFocalLength.Name = "txtFocalLength";
            txtFocalLength.ReadOnly = true;
            txtFocalLength.Size = new System.Drawing.Size(60, 22);
            txtFocalLength.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 58);
            label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(120, 16);
            label3.TabIndex = 0;
            label3.Text = "Focal Length (mm):";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(417, 26);
            label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(117, 16);
            label1.TabIndex = 0;
            label1.Text = "OR Aperture (mm):";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(603, 27);
            label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(97, 16);
            label2.TabIndex = 1;
            label2.Text = "Focal Ratio (fr):";
            // 
            // gbEyepiece
            // 
            gbEyepiece.Controls.Add(Label13);
            gbEyepiece.Controls.Add(txtExitPupil);
            gbEyepiece.Controls.Add(txtEyepiceFOV);
            gbEyepiece.Controls.Add(txtEyepieceFL);
            gbEyepiece.Controls.Add(Label11);
            gbEyepiece.Controls.Add(btnClearEyepieceData);
            gbEyepiece.Controls.Add(Label10);
            gbEyepiece.Controls.Add(Label9);
            gbEyepiece.Controls.Add(txtRealFOV);
            gbEyepiece.Controls.Add(txtMag);
            gbEyepiece.Controls.Add(btnCalcEyepieceData);
            gbEyepiece.Controls.Add(label8);
            gbEyepiece.Controls.Add(label7);
            gbEyepiece.Controls.Add(label6);
            gbEyepiece.Controls.Add(label5);
            gbEyepiece.Controls.Add(cmbEyepices);
            gbEyepiece.Location = new System.Drawing.Point(471, 407);
            gbEyepiece.Margin = new System.Windows.Forms.Padding(4);
            gbEyepiece.Name = "gbEyepiece";
            gbEyepiece.Padding = new System.Windows.Forms.Padding(4);
            gbEyepiece.Size = new System.Drawing.Size(458, 173);
            gbEyepiece.TabIndex = 4;
            gbEyepiece.TabStop = false;
            gbEyepiece.Text = "Eyepiece";
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new System.Drawing.Point(302, 143);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(97, 16);
            Label13.TabIndex = 8;
            Label13.Text = "Exit Pupil (mm):";
            // 
            // txtExitPupil
            // 
            txtExitPupil.Location = new System.Drawing.Point(405, 140);
            txtExitPupil.Name = "txtExitPupil";
            txtExitPupil.ReadOnly = true;
            txtExitPupil.Size = new System.Drawing.Size(30, 22);
            txtExitPupil.TabIndex = 9;
            // 
            // txtEyepiceFOV
            // 
            txtEyepiceFOV.Location = new System.Drawing.Point(159, 87);
            txtEyepiceFOV.MaxLength = 3;
            txtEyepiceFOV.Name = "txtEyepiceFOV";
            txtEyepiceFOV.Size = new System.Drawing.Size(60, 22);
            txtEyepiceFOV.TabIndex = 2;
            // 
            // txtEyepieceFL
            // 
            txtEyepieceFL.Location = new System.Drawing.Point(159, 63);
            txtEyepieceFL.MaxLength = 5;
            txtEyepieceFL.Name = "txtEyepieceFL";
            txtEyepieceFL.Size = new System.Drawing.Size(60, 22);
            txtEyepieceFL.TabIndex = 1;
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new System.Drawing.Point(221, 142);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(58, 16);
            Label11.TabIndex = 5;
            Label11.Text = "degrees";
            // 
            // btnClearEyepieceData
            // 
            btnClearEyepieceData.Location = new System.Drawing.Point(329, 107);
            btnClearEyepieceData.Name = "btnClearEyepieceData";
            btnClearEyepieceData.Size = new System.Drawing.Size(106, 26);
            btnClearEyepieceData.TabIndex = 7;
            btnClearEyepieceData.TabStop = false;
            btnClearEyepieceData.Text = "Clear";
            btnClearEyepieceData.UseVisualStyleBackColor = true;
            btnClearEyepieceData.Click += new System.EventHandler(BtnClearEyepieceData_Click);
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new System.Drawing.Point(11, 143);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(120, 16);
            Label10.TabIndex = 11;
            Label10.Text = "Real Field Of View:";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new System.Drawing.Point(11, 121);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(89, 16);
            Label9.TabIndex = 10;
            Label9.Text = "Magnification:";
            // 
            // txtRealFOV
            // 
            txtRealFOV.Location = new System.Drawing.Point(159, 140);
            txtRealFOV.Name = "txtRealFOV";
            txtRealFOV.ReadOnly = true;
            txtRealFOV.Size = new System.Drawing.Size(60, 22);
            txtRealFOV.TabIndex = 4;
            // 
            // txtMag
            // 
            txtMag.Location = new System.Drawing.Point(159, 116);
            txtMag.Name = "txtMag";
            txtMag.ReadOnly = true;
            txtMag.Size = new System.Drawing.Size(60, 22);
            txtMag.TabIndex = 3;
            // 
            // btnCalcEyepieceData
            // 
            btnCalcEyepieceData.Location = new System.Drawing.Point(329, 63);
            btnCalcEyepieceData.Name = "btnCalcEyepieceData";
            btnCalcEyepieceData.Size = new System.Drawing.Size(106, 38);
            btnCalcEyepieceData.TabIndex = 6;
            btnCalcEyepieceData.TabStop = false;
            btnCalcEyepieceData.Text = "Calculate";
            btnCalcEyepieceData.UseVisualStyleBackColor = true;
            btnCalcEyepieceData.Click += new System.EventHandler(BtnCalcEyepieceData_Click);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(11, 89);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(140, 16);
            label8.TabIndex = 4;
            label8.Text = "Apparent Field (degs):";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(11, 66);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(120, 16);
            label7.TabIndex = 3;
            label7.Text = "Focal Length (mm):";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(11, 45);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(27, 16);
            label6.TabIndex = 2;
            label6.Text = "OR";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(11, 23);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(109, 16);
            label5.TabIndex = 1;
            label5.Text = "Select Eyepiece:";
            // 
            // cmbEyepices
            // 
            cmbEyepices.FormattingEnabled = true;
            cmbEyepices.Location = new System.Drawing.Point(159, 20);
            cmbEyepices.MaxDropDownItems = 20;
            cmbEyepices.Name = "cmbEyepices";
            cmbEyepices.Size = new System.Drawing.Size(276, 24);
            cmbEyepices.TabIndex = 0;
            cmbEyepices.SelectedIndexChanged += new System.EventHandler(CmbEyepices_SelectedIndexChanged);
            cmbEyepices.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CmbEyepices_KeyPress);
            // 
            // gbCCD
            // 
            gbCCD.Controls.Add(cbBinning);
            gbCCD.Controls.Add(Label32);
            gbCCD.Controls.Add(btnArcSecsPerPixelHelp);
            gbCCD.Controls.Add(Label18);
            gbCCD.Controls.Add(Label19);
            gbCCD.Controls.Add(cmbCCD);
            gbCCD.Controls.Add(Label17);
            gbCCD.Controls.Add(txtCCDFOVY);
            gbCCD.Controls.Add(btnCCDClear);
            gbCCD.Controls.Add(btnCCDCalculate);
            gbCCD.Controls.Add(txtCCDFOVX);
            gbCCD.Controls.Add(txtCCDArcSecsPixel);
            gbCCD.Controls.Add(txtCCDChipSizeY);
            gbCCD.Controls.Add(txtCCDChipSizeX);
            gbCCD.Controls.Add(txtCCDPixelSizeY);
            gbCCD.Controls.Add(txtCCDPixelSizeX);
            gbCCD.Controls.Add(Label16);
            gbCCD.Controls.Add(Label15);
            gbCCD.Controls.Add(Label14);
            gbCCD.Controls.Add(Label12);
            gbCCD.Location = new System.Drawing.Point(16, 227);
            gbCCD.Name = "gbCCD";
            gbCCD.Size = new System.Drawing.Size(448, 173);
            gbCCD.TabIndex = 2;
            gbCCD.TabStop = false;
            gbCCD.Text = "CCD";
            // 
            // cbBinning
            // 
            cbBinning.FormattingEnabled = true;
            cbBinning.Items.AddRange(new object[] { "1x1", "2x2", "3x3", "4x4" });
            cbBinning.Location = new System.Drawing.Point(380, 24);
            cbBinning.Name = "cbBinning";
            cbBinning.Size = new System.Drawing.Size(58, 24);
            cbBinning.TabIndex = 1;
            cbBinning.Text = "1x1";
            cbBinning.SelectedIndexChanged += new System.EventHandler(CbBinning_SelectedIndexChanged);
            cbBinning.KeyPress += new KeyPressEventHandler(CbBinning_KeyPress);
            // 
            // Label32
            // 
            Label32.AutoSize = true;
            Label32.Location = new System.Drawing.Point(350, 27);
            Label32.Name = "Label32";
            Label32.Size = new System.Drawing.Size(29, 16);
            Label32.TabIndex = 13;
            Label32.Text = "Bin:";
            // 
            // btnArcSecsPerPixelHelp
            // 
            btnArcSecsPerPixelHelp.Location = new System.Drawing.Point(235, 123);
            btnArcSecsPerPixelHelp.Name = "btnArcSecsPerPixelHelp";
            btnArcSecsPerPixelHelp.Size = new System.Drawing.Size(24, 24);
            btnArcSecsPerPixelHelp.TabIndex = 7;
            btnArcSecsPerPixelHelp.TabStop = false;
            btnArcSecsPerPixelHelp.Text = "?";
            btnArcSecsPerPixelHelp.UseVisualStyleBackColor = true;
            btnArcSecsPerPixelHelp.Click += new System.EventHandler(BtnArcSecsPerPixelHelp_Click);
            // 
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Location = new System.Drawing.Point(13, 48);
            Label18.Name = "Label18";
            Label18.Size = new System.Drawing.Size(27, 16);
            Label18.TabIndex = 12;
            Label18.Text = "OR";
            // 
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Location = new System.Drawing.Point(13, 28);
            Label19.Name = "Label19";
            Label19.Size = new System.Drawing.Size(79, 16);
            Label19.TabIndex = 11;
            Label19.Text = "Select CCD:";
            // 
            // cmbCCD
            // 
            cmbCCD.FormattingEnabled = true;
            cmbCCD.Location = new System.Drawing.Point(184, 24);
            cmbCCD.MaxDropDownItems = 20;
            cmbCCD.Name = "cmbCCD";
            cmbCCD.Size = new System.Drawing.Size(158, 24);
            cmbCCD.TabIndex = 0;
            cmbCCD.SelectedIndexChanged += new System.EventHandler(CmbCCD_SelectedIndexChanged);
            cmbCCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CmbCCD_KeyPress);
            // 
            // Label17
            // 
            Label17.AutoSize = true;
            Label17.Location = new System.Drawing.Point(288, 151);
            Label17.Name = "Label17";
            Label17.Size = new System.Drawing.Size(57, 16);
            Label17.TabIndex = 9;
            Label17.Text = "arc mins";
            // 
            // txtCCDFOVY
            // 
            txtCCDFOVY.Location = new System.Drawing.Point(235, 149);
            txtCCDFOVY.Name = "txtCCDFOVY";
            txtCCDFOVY.ReadOnly = true;
            txtCCDFOVY.Size = new System.Drawing.Size(50, 22);
            txtCCDFOVY.TabIndex = 9;
            // 
            // btnCCDClear
            // 
            btnCCDClear.Location = new System.Drawing.Point(327, 115);
            btnCCDClear.Name = "btnCCDClear";
            btnCCDClear.Size = new System.Drawing.Size(111, 26);
            btnCCDClear.TabIndex = 11;
            btnCCDClear.TabStop = false;
            btnCCDClear.Text = "Clear";
            btnCCDClear.UseVisualStyleBackColor = true;
            btnCCDClear.Click += new System.EventHandler(BtnCCDClear_Click);
            // 
            // btnCCDCalculate
            // 
            btnCCDCalculate.Location = new System.Drawing.Point(327, 67);
            btnCCDCalculate.Name = "btnCCDCalculate";
            btnCCDCalculate.Size = new System.Drawing.Size(111, 38);
            btnCCDCalculate.TabIndex = 10;
            btnCCDCalculate.TabStop = false;
            btnCCDCalculate.Text = "Calculate";
            btnCCDCalculate.UseVisualStyleBackColor = true;
            btnCCDCalculate.Click += new System.EventHandler(BtnCCDCalculate_Click);
            // 
            // txtCCDFOVX
            // 
            txtCCDFOVX.Location = new System.Drawing.Point(184, 149);
            txtCCDFOVX.Name = "txtCCDFOVX";
            txtCCDFOVX.ReadOnly = true;
            txtCCDFOVX.Size = new System.Drawing.Size(48, 22);
            txtCCDFOVX.TabIndex = 8;
            // 
            // txtCCDArcSecsPixel
            // 
            txtCCDArcSecsPixel.Location = new System.Drawing.Point(184, 124);
            txtCCDArcSecsPixel.Name = "txtCCDArcSecsPixel";
            txtCCDArcSecsPixel.ReadOnly = true;
            txtCCDArcSecsPixel.Size = new System.Drawing.Size(48, 22);
            txtCCDArcSecsPixel.TabIndex = 6;
            // 
            // txtCCDChipSizeY
            // 
            txtCCDChipSizeY.Location = new System.Drawing.Point(235, 94);
            txtCCDChipSizeY.MaxLength = 5;
            txtCCDChipSizeY.Name = "txtCCDChipSizeY";
            txtCCDChipSizeY.Size = new System.Drawing.Size(50, 22);
            txtCCDChipSizeY.TabIndex = 5;
            // 
            // txtCCDChipSizeX
            // 
            txtCCDChipSizeX.Location = new System.Drawing.Point(184, 94);
            txtCCDChipSizeX.MaxLength = 5;
            txtCCDChipSizeX.Name = "txtCCDChipSizeX";
            txtCCDChipSizeX.Size = new System.Drawing.Size(48, 22);
            txtCCDChipSizeX.TabIndex = 4;
            // 
            // txtCCDPixelSizeY
            // 
            txtCCDPixelSizeY.Location = new System.Drawing.Point(235, 67);
            txtCCDPixelSizeY.MaxLength = 5;
            txtCCDPixelSizeY.Name = "txtCCDPixelSizeY";
            txtCCDPixelSizeY.Size = new System.Drawing.Size(50, 22);
            txtCCDPixelSizeY.TabIndex = 3;
            // 
            // txtCCDPixelSizeX
            // 
            txtCCDPixelSizeX.Location = new System.Drawing.Point(184, 67);
            txtCCDPixelSizeX.MaxLength = 5;
            txtCCDPixelSizeX.Name = "txtCCDPixelSizeX";
            txtCCDPixelSizeX.Size = new System.Drawing.Size(48, 22);
            txtCCDPixelSizeX.TabIndex = 2;
            // 
            // Label16
            // 
            Label16.AutoSize = true;
            Label16.Location = new System.Drawing.Point(13, 91);
            Label16.Name = "Label16";
            Label16.Size = new System.Drawing.Size(153, 16);
            Label16.TabIndex = 4;
            Label16.Text = "Chip Size X by Y (pixels):";
            // 
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Location = new System.Drawing.Point(13, 151);
            Label15.Name = "Label15";
            Label15.Size = new System.Drawing.Size(135, 16);
            Label15.TabIndex = 3;
            Label15.Text = "Field of View (X by Y):";
            // 
            // Label14
            // 
            Label14.AutoSize = true;
            Label14.Location = new System.Drawing.Point(13, 126);
            Label14.Name = "Label14";
            Label14.Size = new System.Drawing.Size(118, 16);
            Label14.TabIndex = 2;
            Label14.Text = "Arc Secs per pixel:";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new System.Drawing.Point(13, 67);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(167, 16);
            Label12.TabIndex = 0;
            Label12.Text = "Pixel Size X by Y (microns):";
            // 
            // gbEyepieceProjection
            // 
            gbEyepieceProjection.Controls.Add(btnShowEpProjection);
            gbEyepieceProjection.Controls.Add(txtEyepieceProjectionDistance);
            gbEyepieceProjection.Controls.Add(txtEyepieceProjectionFL);
            gbEyepieceProjection.Controls.Add(btnClearEpProjection);
            gbEyepieceProjection.Controls.Add(Label21);
            gbEyepieceProjection.Controls.Add(Label22);
            gbEyepieceProjection.Controls.Add(txtProjectionNewFR);
            gbEyepieceProjection.Controls.Add(txtProjectionNewFL);
            gbEyepieceProjection.Controls.Add(btnCalculateEpProjection);
            gbEyepieceProjection.Controls.Add(txtEyepieceDistancetoCCD);
            gbEyepieceProjection.Controls.Add(Label24);
            gbEyepieceProjection.Controls.Add(Label25);
            gbEyepieceProjection.Controls.Add(Label26);
            gbEyepieceProjection.Controls.Add(cmbProjectionEyepiece);
            gbEyepieceProjection.Location = new System.Drawing.Point(13, 407);
            gbEyepieceProjection.Margin = new System.Windows.Forms.Padding(4);
            gbEyepieceProjection.Name = "gbEyepieceProjection";
            gbEyepieceProjection.Padding = new System.Windows.Forms.Padding(4);
            gbEyepieceProjection.Size = new System.Drawing.Size(451, 172);
            gbEyepieceProjection.TabIndex = 3;
            gbEyepieceProjection.TabStop = false;
            gbEyepieceProjection.Text = "Eyepiece Projection";
            // 
            // btnShowEpProjection
            // 
            btnShowEpProjection.Location = new System.Drawing.Point(284, 83);
            btnShowEpProjection.Name = "btnShowEpProjection";
            btnShowEpProjection.Size = new System.Drawing.Size(23, 26);
            btnShowEpProjection.TabIndex = 4;
            btnShowEpProjection.TabStop = false;
            btnShowEpProjection.Text = "?";
            btnShowEpProjection.UseVisualStyleBackColor = true;
            btnShowEpProjection.Click += new System.EventHandler(BtnShowEpProjection_Click);
            // 
            // txtEyepieceProjectionDistance
            // 
            txtEyepieceProjectionDistance.Location = new System.Drawing.Point(218, 86);
            txtEyepieceProjectionDistance.MaxLength = 5;
            txtEyepieceProjectionDistance.Name = "txtEyepieceProjectionDistance";
            txtEyepieceProjectionDistance.Size = new System.Drawing.Size(60, 22);
            txtEyepieceProjectionDistance.TabIndex = 3;
            // 
            // txtEyepieceProjectionFL
            // 
            txtEyepieceProjectionFL.Location = new System.Drawing.Point(159, 45);
            txtEyepieceProjectionFL.MaxLength = 5;
            txtEyepieceProjectionFL.Name = "txtEyepieceProjectionFL";
            txtEyepieceProjectionFL.Size = new System.Drawing.Size(60, 22);
            txtEyepieceProjectionFL.TabIndex = 2;
            // 
            // btnClearEpProjection
            // 
            btnClearEpProjection.Location = new System.Drawing.Point(329, 141);
            btnClearEpProjection.Name = "btnClearEpProjection";
            btnClearEpProjection.Size = new System.Drawing.Size(106, 26);
            btnClearEpProjection.TabIndex = 8;
            btnClearEpProjection.TabStop = false;
            btnClearEpProjection.Text = "Clear";
            btnClearEpProjection.UseVisualStyleBackColor = true;
            btnClearEpProjection.Click += new System.EventHandler(BtnClearEpProjection_Click);
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Location = new System.Drawing.Point(11, 143);
            Label21.Name = "Label21";
            Label21.Size = new System.Drawing.Size(170, 16);
            Label21.TabIndex = 11;
            Label21.Text = "New Scope Focal Ratio (fr):";
            // 
            // Label22
            // 
            Label22.AutoSize = true;
            Label22.Location = new System.Drawing.Point(11, 117);
            Label22.Name = "Label22";
            Label22.Size = new System.Drawing.Size(193, 16);
            Label22.TabIndex = 10;
            Label22.Text = "New Scope Focal Length (mm):";
            // 
            // txtProjectionNewFR
            // 
            txtProjectionNewFR.Location = new System.Drawing.Point(218, 143);
            txtProjectionNewFR.Name = "txtProjectionNewFR";
            txtProjectionNewFR.ReadOnly = true;
            txtProjectionNewFR.Size = new System.Drawing.Size(60, 22);
            txtProjectionNewFR.TabIndex = 6;
            // 
            // txtProjectionNewFL
            // 
            txtProjectionNewFL.Location = new System.Drawing.Point(218, 115);
            txtProjectionNewFL.Name = "txtProjectionNewFL";
            txtProjectionNewFL.ReadOnly = true;
            txtProjectionNewFL.Size = new System.Drawing.Size(82, 22);
            txtProjectionNewFL.TabIndex = 5;
            // 
            // btnCalculateEpProjection
            // 
            btnCalculateEpProjection.Location = new System.Drawing.Point(329, 101);
            btnCalculateEpProjection.Name = "btnCalculateEpProjection";
            btnCalculateEpProjection.Size = new System.Drawing.Size(106, 38);
            btnCalculateEpProjection.TabIndex = 7;
            btnCalculateEpProjection.TabStop = false;
            btnCalculateEpProjection.Text = "Calculate";
            btnCalculateEpProjection.UseVisualStyleBackColor = true;
            btnCalculateEpProjection.Click += new System.EventHandler(BtnCalculateEpProjection_Click);
            // 
            // txtEyepieceDistancetoCCD
            // 
            txtEyepieceDistancetoCCD.AutoSize = true;
            txtEyepieceDistancetoCCD.Location = new System.Drawing.Point(11, 89);
            txtEyepieceDistancetoCCD.Name = "txtEyepieceDistancetoCCD";
            txtEyepieceDistancetoCCD.Size = new System.Drawing.Size(200, 16);
            txtEyepieceDistancetoCCD.TabIndex = 4;
            txtEyepieceDistancetoCCD.Text = "Eyepiece distance to CCD (mm):";
            // 
            // Label24
            // 
            Label24.AutoSize = true;
            Label24.Location = new System.Drawing.Point(38, 47);
            Label24.Name = "Label24";
            Label24.Size = new System.Drawing.Size(120, 16);
            Label24.TabIndex = 3;
            Label24.Text = "Focal Length (mm):";
            // 
            // Label25
            // 
            Label25.AutoSize = true;
            Label25.Location = new System.Drawing.Point(11, 47);
            Label25.Name = "Label25";
            Label25.Size = new System.Drawing.Size(27, 16);
            Label25.TabIndex = 2;
            Label25.Text = "OR";
            // 
            // Label26
            // 
            Label26.AutoSize = true;
            Label26.Location = new System.Drawing.Point(11, 23);
            Label26.Name = "Label26";
            Label26.Size = new System.Drawing.Size(109, 16);
            Label26.TabIndex = 1;
            Label26.Text = "Select Eyepiece:";
            // 
            // cmbProjectionEyepiece
            // 
            cmbProjectionEyepiece.FormattingEnabled = true;
            cmbProjectionEyepiece.Location = new System.Drawing.Point(159, 20);
            cmbProjectionEyepiece.MaxDropDownItems = 20;
            cmbProjectionEyepiece.Name = "cmbProjectionEyepiece";
            cmbProjectionEyepiece.Size = new System.Drawing.Size(276, 24);
            cmbProjectionEyepiece.TabIndex = 1;
            cmbProjectionEyepiece.SelectedIndexChanged += new System.EventHandler(CmbProjectionEyepiece_SelectedIndexChanged);
            cmbProjectionEyepiece.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CmbProjectionEyepiece_KeyPress);
            // 
            // gbFocalReducer
            // 
            gbFocalReducer.Controls.Add(Label31);
            gbFocalReducer.Controls.Add(cmbBarlow);
            gbFocalReducer.Controls.Add(Label30);
            gbFocalReducer.Controls.Add(txtFRScopesNewFL);
            gbFocalReducer.Controls.Add(Label29);
            gbFocalReducer.Controls.Add(btnShowReducer);
            gbFocalReducer.Controls.Add(txtFRDistanceToCCD);
            gbFocalReducer.Controls.Add(txtFRFocalLength);
            gbFocalReducer.Controls.Add(btnClearFocalReducer);
            gbFocalReducer.Controls.Add(Label23);
            gbFocalReducer.Controls.Add(txtFRScopesNewFocalRatio);
            gbFocalReducer.Controls.Add(cmdCalcFocalReducer);
            gbFocalReducer.Controls.Add(Label27);
            gbFocalReducer.Controls.Add(Label28);
            gbFocalReducer.Controls.Add(cmbFocalReducer);
            gbFocalReducer.Location = new System.Drawing.Point(13, 123);
            gbFocalReducer.Margin = new System.Windows.Forms.Padding(4);
            gbFocalReducer.Name = "gbFocalReducer";
            gbFocalReducer.Padding = new System.Windows.Forms.Padding(4);
            gbFocalReducer.Size = new System.Drawing.Size(916, 96);
            gbFocalReducer.TabIndex = 1;
            gbFocalReducer.TabStop = false;
            gbFocalReducer.Text = "Focal Reducer (FR) or Barlow";
            // 
            // Label31
            // 
            Label31.AutoSize = true;
            Label31.Location = new System.Drawing.Point(10, 53);
            Label31.Name = "Label31";
            Label31.Size = new System.Drawing.Size(51, 16);
            Label31.TabIndex = 15;
            Label31.Text = "Barlow:";
            // 
            // cmbBarlow
            // 
            cmbBarlow.FormattingEnabled = true;
            cmbBarlow.Items.AddRange(new object[] { " " });
            cmbBarlow.Location = new System.Drawing.Point(68, 49);
            cmbBarlow.MaxDropDownItems = 20;
            cmbBarlow.Name = "cmbBarlow";
            cmbBarlow.Size = new System.Drawing.Size(48, 24);
            cmbBarlow.TabIndex = 4;
            cmbBarlow.KeyPress += new KeyPressEventHandler(CmbBarlow_KeyPress);
            // 
            // Label30
            // 
            Label30.AutoSize = true;
            Label30.Location = new System.Drawing.Point(10, 21);
            Label30.Name = "Label30";
            Label30.Size = new System.Drawing.Size(28, 16);
            Label30.TabIndex = 13;
            Label30.Text = "FR:";
            // 
            // txtFRScopesNewFL
            // 
            txtFRScopesNewFL.Location = new System.Drawing.Point(680, 52);
            txtFRScopesNewFL.Name = "txtFRScopesNewFL";
            txtFRScopesNewFL.ReadOnly = true;
            txtFRScopesNewFL.Size = new System.Drawing.Size(60, 22);
            txtFRScopesNewFL.TabIndex = 6;
            // 
            // Label29
            // 
            Label29.AutoSize = true;
            Label29.Location = new System.Drawing.Point(546, 55);
            Label29.Name = "Label29";
            Label29.Size = new System.Drawing.Size(127, 16);
            Label29.TabIndex = 11;
            Label29.Text = "Acting Focal Length:";
            // 
            // btnShowReducer
            // 
            btnShowReducer.Location = new System.Drawing.Point(746, 17);
            btnShowReducer.Name = "btnShowReducer";
            btnShowReducer.Size = new System.Drawing.Size(28, 26);
            btnShowReducer.TabIndex = 5;
            btnShowReducer.TabStop = false;
            btnShowReducer.Text = "?";
            btnShowReducer.UseVisualStyleBackColor = true;
            btnShowReducer.Click += new System.EventHandler(BtnShowReducer_Click);
            // 
            // txtFRDistanceToCCD
            // 
            txtFRDistanceToCCD.Location = new System.Drawing.Point(680, 18);
            txtFRDistanceToCCD.MaxLength = 5;
            txtFRDistanceToCCD.Name = "txtFRDistanceToCCD";
            txtFRDistanceToCCD.Size = new System.Drawing.Size(60, 22);
            txtFRDistanceToCCD.TabIndex = 3;
            // 
            // txtFRFocalLength
            // 
            txtFRFocalLength.Location = new System.Drawing.Point(447, 18);
            txtFRFocalLength.MaxLength = 5;
            txtFRFocalLength.Name = "txtFRFocalLength";
            txtFRFocalLength.Size = new System.Drawing.Size(60, 22);
            txtFRFocalLength.TabIndex = 2;
            // 
            // btnClearFocalReducer
            // 
            btnClearFocalReducer.Location = new System.Drawing.Point(799, 64);
            btnClearFocalReducer.Name = "btnClearFocalReducer";
            btnClearFocalReducer.Size = new System.Drawing.Size(106, 26);
            btnClearFocalReducer.TabIndex = 8;
            btnClearFocalReducer.TabStop = false;
            btnClearFocalReducer.Text = "Clear";
            btnClearFocalReducer.UseVisualStyleBackColor = true;
            btnClearFocalReducer.Click += new System.EventHandler(BtnClearFocalReducer_Click);
            // 
            // Label23
            // 
            Label23.AutoSize = true;
            Label23.Location = new System.Drawing.Point(299, 55);
            Label23.Name = "Label23";
            Label23.Size = new System.Drawing.Size(137, 16);
            Label23.TabIndex = 10;
            Label23.Text = "Acting Focal Ratio (fr):";
            // 
            // txtFRScopesNewFocalRatio
            // 
            txtFRScopesNewFocalRatio.Location = new System.Drawing.Point(447, 51);
            txtFRScopesNewFocalRatio.Name = "txtFRScopesNewFocalRatio";
            txtFRScopesNewFocalRatio.ReadOnly = true;
            txtFRScopesNewFocalRatio.Size = new System.Drawing.Size(60, 22);
            txtFRScopesNewFocalRatio.TabIndex = 5;
            // 
            // cmdCalcFocalReducer
            // 
            cmdCalcFocalReducer.Location = new System.Drawing.Point(799, 17);
            cmdCalcFocalReducer.Name = "cmdCalcFocalReducer";
            cmdCalcFocalReducer.Size = new System.Drawing.Size(106, 38);
            cmdCalcFocalReducer.TabIndex = 7;
            cmdCalcFocalReducer.TabStop = false;
            cmdCalcFocalReducer.Text = "Calculate";
            cmdCalcFocalReducer.UseVisualStyleBackColor = true;
            cmdCalcFocalReducer.Click += new System.EventHandler(CmdCalcFocalReducer_Click);
            // 
            // Label27
            // 
            Label27.AutoSize = true;
            Label27.Location = new System.Drawing.Point(513, 21);
            Label27.Name = "Label27";
            Label27.Size = new System.Drawing.Size(160, 16);
            Label27.TabIndex = 4;
            Label27.Text = "FR distance to CCD (mm):";
            // 
            // Label28
            // 
            Label28.AutoSize = true;
            Label28.Location = new System.Drawing.Point(266, 21);
            Label28.Name = "Label28";
            Label28.Size = new System.Drawing.Size(174, 16);
            Label28.TabIndex = 3;
            Label28.Text = "OR FR's Focal Length (mm):";
            // 
            // cmbFocalReducer
            // 
            cmbFocalReducer.FormattingEnabled = true;
            cmbFocalReducer.Location = new System.Drawing.Point(68, 19);
            cmbFocalReducer.MaxDropDownItems = 20;
            cmbFocalReducer.Name = "cmbFocalReducer";
            cmbFocalReducer.Size = new System.Drawing.Size(187, 24);
            cmbFocalReducer.TabIndex = 1;
            cmbFocalReducer.SelectedIndexChanged += new System.EventHandler(CmbFocalReducer_SelectedIndexChanged);
            cmbFocalReducer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CmbFocalReducer_KeyPress);
            // 
            // DataSetTelescopes
            // 
            DataSetTelescopes.DataSetName = "NewDataSet";
            // 
            // DataSetCCD
            // 
            DataSetCCD.DataSetName = "NewDataSet";
            // 
            // DataSetEyepieces
            // 
            DataSetEyepieces.DataSetName = "NewDataSet";
            // 
            // DataSetFocalReducers
            // 
            DataSetFocalReducers.DataSetName = "NewDataSet";
            // 
            // gbFilterSize
            // 
            gbFilterSize.Controls.Add(txtMinFilterSize);
            gbFilterSize.Controls.Add(label37);
            gbFilterSize.Controls.Add(txtCCDtoFilterDistance);
            gbFilterSize.Controls.Add(label35);
            gbFilterSize.Controls.Add(label33);
            gbFilterSize.Controls.Add(label34);
            gbFilterSize.Controls.Add(cmbCCDForFilterSize);
            gbFilterSize.Controls.Add(btnCCDFilterSizeClear);
            gbFilterSize.Controls.Add(btnFilterSizeCalc);
            gbFilterSize.Controls.Add(txtCCDdiaganolSize);
            gbFilterSize.Controls.Add(label36);
            gbFilterSize.Location = new System.Drawing.Point(471, 227);
            gbFilterSize.Name = "gbFilterSize";
            gbFilterSize.Size = new System.Drawing.Size(458, 173);
            gbFilterSize.TabIndex = 5;
            gbFilterSize.TabStop = false;
            gbFilterSize.Text = "Minimum Filter Size";
            // 
            // txtMinFilterSize
            // 
            txtMinFilterSize.Location = new System.Drawing.Point(187, 147);
            txtMinFilterSize.Name = "txtMinFilterSize";
            txtMinFilterSize.ReadOnly = true;
            txtMinFilterSize.Size = new System.Drawing.Size(48, 22);
            txtMinFilterSize.TabIndex = 27;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(16, 149);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(150, 16);
            label37.TabIndex = 26;
            label37.Text = "Minimum filter size (mm):";
            // 
            // txtCCDtoFilterDistance
            // 
            txtCCDtoFilterDistance.Location = new System.Drawing.Point(187, 104);
            txtCCDtoFilterDistance.MaxLength = 5;
            txtCCDtoFilterDistance.Name = "txtCCDtoFilterDistance";
            txtCCDtoFilterDistance.Size = new System.Drawing.Size(48, 22);
            txtCCDtoFilterDistance.TabIndex = 25;
            txtCCDtoFilterDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCCDtoFilterDistance_KeyPress);
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(16, 106);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(166, 16);
            label35.TabIndex = 24;
            label35.Text = "CCD to filter distance (mm):";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(16, 51);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(27, 16);
            label33.TabIndex = 23;
            label33.Text = "OR";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(16, 32);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(79, 16);
            label34.TabIndex = 21;
            label34.Text = "Select CCD:";
            // 
            // cmbCCDForFilterSize
            // 
            cmbCCDForFilterSize.FormattingEnabled = true;
            cmbCCDForFilterSize.Location = new System.Drawing.Point(187, 28);
            cmbCCDForFilterSize.MaxDropDownItems = 20;
            cmbCCDForFilterSize.Name = "cmbCCDForFilterSize";
            cmbCCDForFilterSize.Size = new System.Drawing.Size(158, 24);
            cmbCCDForFilterSize.TabIndex = 13;
            cmbCCDForFilterSize.SelectedIndexChanged += new System.EventHandler(cmbCCDForFilterSize_SelectedIndexChanged);
            cmbCCDForFilterSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbCCDForFilterSize_KeyPress);
            // 
            // btnCCDFilterSizeClear
            // 
            btnCCDFilterSizeClear.Location = new System.Drawing.Point(331, 119);
            btnCCDFilterSizeClear.Name = "btnCCDFilterSizeClear";
            btnCCDFilterSizeClear.Size = new System.Drawing.Size(111, 26);
            btnCCDFilterSizeClear.TabIndex = 22;
            btnCCDFilterSizeClear.TabStop = false;
            btnCCDFilterSizeClear.Text = "Clear";
            btnCCDFilterSizeClear.UseVisualStyleBackColor = true;
            btnCCDFilterSizeClear.Click += new System.EventHandler(btnCCDFilterSizeClear_Click);
            // 
            // btnFilterSizeCalc
            // 
            btnFilterSizeCalc.Location = new System.Drawing.Point(331, 75);
            btnFilterSizeCalc.Name = "btnFilterSizeCalc";
            btnFilterSizeCalc.Size = new System.Drawing.Size(111, 38);
            btnFilterSizeCalc.TabIndex = 20;
            btnFilterSizeCalc.TabStop = false;
            btnFilterSizeCalc.Text = "Calculate";
            btnFilterSizeCalc.UseVisualStyleBackColor = true;
            btnFilterSizeCalc.Click += new System.EventHandler(btnFilterSizeCalc_Click);
            // 
            // txtCCDdiaganolSize
            // 
            txtCCDdiaganolSize.Location = new System.Drawing.Point(187, 69);
            txtCCDdiaganolSize.MaxLength = 5;
            txtCCDdiaganolSize.Name = "txtCCDdiaganolSize";
            txtCCDdiaganolSize.Size = new System.Drawing.Size(48, 22);
            txtCCDdiaganolSize.TabIndex = 15;
            txtCCDdiaganolSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCCDdiaganolSize_KeyPress);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(16, 71);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(154, 16);
            label36.TabIndex = 14;
            label36.Text = "CCD diagonal size (mm):";
            // 
            // frmMain
            // 
            AccessibleDescription = "Hi,Hi";
            AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(945, 609);
            Controls.Add(gbFilterSize);
            Controls.Add(gbFocalReducer);
            Controls.Add(gbEyepieceProjection);
            Controls.Add(gbCCD);
            Controls.Add(gbEyepiece);
            Controls.Add(gbScope);
            Controls.Add(MenuStrip1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = MenuStrip1;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            Name = "frmMain";
            Text = "VALRILIN Scope Calculations";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            gbScope.ResumeLayout(false);
            gbScope.PerformLayout();
            gbEyepiece.ResumeLayout(false);
            gbEyepiece.PerformLayout();
            gbCCD.ResumeLayout(false);
            gbCCD.PerformLayout();
            gbEyepieceProjection.ResumeLayout(false);
            gbEyepieceProjection.PerformLayout();
            gbFocalReducer.ResumeLayout(false);
            gbFocalReducer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DataSetTelescopes).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataSetCCD).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataSetEyepieces).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataSetFocalReducers).EndInit();
            gbFilterSize.ResumeLayout(false);
            gbFilterSize.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem ReferenceDataToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem MaintainEyepieceListToolStripMenuItem;
        private System.Windows.Forms.GroupBox gbScope;
        private System.Windows.Forms.TextBox txtDawesLimit;
        private System.Windows.Forms.Button btnCalcCoreData;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFocalLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbEyepiece;
        private System.Windows.Forms.Button btnCalcEyepieceData;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbEyepices;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox txtRealFOV;
        internal System.Windows.Forms.TextBox txtMag;
        internal System.Windows.Forms.Button btnClearEyepieceData;
        internal System.Windows.Forms.Button btnClearScopeData;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem HelpPdfToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem WwwgarvatiacoukToolStripMenuItem;
        internal System.Windows.Forms.GroupBox gbCCD;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.TextBox txtCCDFOVX;
        internal System.Windows.Forms.TextBox txtCCDArcSecsPixel;
        internal System.Windows.Forms.TextBox txtCCDChipSizeY;
        internal System.Windows.Forms.TextBox txtCCDChipSizeX;
        internal System.Windows.Forms.TextBox txtCCDPixelSizeY;
        internal System.Windows.Forms.TextBox txtCCDPixelSizeX;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Button btnCCDClear;
        internal System.Windows.Forms.Button btnCCDCalculate;
        internal System.Windows.Forms.TextBox txtScopeFR;
        internal System.Windows.Forms.TextBox txtScopeAperture;
        internal System.Windows.Forms.TextBox txtEyepieceFL;
        internal System.Windows.Forms.TextBox txtEyepiceFOV;
        internal System.Windows.Forms.TextBox txtCCDFOVY;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.ToolStripMenuItem MaintainCCDListToolStripMenuItem;
        private System.Windows.Forms.Label Label18;
        private System.Windows.Forms.Label Label19;
        private System.Windows.Forms.ComboBox cmbCCD;
        private System.Windows.Forms.GroupBox gbEyepieceProjection;
        internal System.Windows.Forms.TextBox txtEyepieceProjectionDistance;
        internal System.Windows.Forms.TextBox txtEyepieceProjectionFL;
        internal System.Windows.Forms.Button btnClearEpProjection;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.TextBox txtProjectionNewFR;
        internal System.Windows.Forms.TextBox txtProjectionNewFL;
        private System.Windows.Forms.Button btnCalculateEpProjection;
        private System.Windows.Forms.Label txtEyepieceDistancetoCCD;
        private System.Windows.Forms.Label Label24;
        private System.Windows.Forms.Label Label25;
        private System.Windows.Forms.Label Label26;
        private System.Windows.Forms.ComboBox cmbProjectionEyepiece;
        private System.Windows.Forms.TextBox txtLimitingMag;
        private System.Windows.Forms.Label Label20;
        private System.Windows.Forms.GroupBox gbFocalReducer;
        internal System.Windows.Forms.TextBox txtFRDistanceToCCD;
        internal System.Windows.Forms.TextBox txtFRFocalLength;
        internal System.Windows.Forms.Button btnClearFocalReducer;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.TextBox txtFRScopesNewFocalRatio;
        private System.Windows.Forms.Button cmdCalcFocalReducer;
        private System.Windows.Forms.Label Label27;
        private System.Windows.Forms.Label Label28;
        private System.Windows.Forms.ComboBox cmbFocalReducer;
        internal System.Windows.Forms.ToolStripMenuItem MaintainFocalReducerListToolStripMenuItem;
        internal System.Windows.Forms.Button btnShowEpProjection;
        internal System.Windows.Forms.Button btnShowReducer;
        internal System.Windows.Forms.ToolStripMenuItem MaintainTelescopeListToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbTelescopes;
        private System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox txtExitPupil;
        internal System.Data.DataSet DataSetTelescopes;
        internal System.Data.DataSet DataSetCCD;
        internal System.Data.DataSet DataSetEyepieces;
        internal System.Data.DataSet DataSetFocalReducers;
        internal System.Windows.Forms.TextBox txtFRScopesNewFL;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.Label Label31;
        private System.Windows.Forms.ComboBox cmbBarlow;
        private System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.Button btnArcSecsPerPixelHelp;
        internal System.Windows.Forms.ComboBox cbBinning;
        internal System.Windows.Forms.Label Label32;
        private System.Windows.Forms.GroupBox gbFilterSize;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cmbCCDForFilterSize;
        internal System.Windows.Forms.Button btnCCDFilterSizeClear;
        internal System.Windows.Forms.Button btnFilterSizeCalc;
        internal System.Windows.Forms.TextBox txtCCDdiaganolSize;
        internal System.Windows.Forms.Label label36;
        internal System.Windows.Forms.TextBox txtMinFilterSize;
        internal System.Windows.Forms.Label label37;
        internal System.Windows.Forms.TextBox txtCCDtoFilterDistance;
        internal System.Windows.Forms.Label label35;
    }
}
