/*
 * Shows the About box. On load, the version label is filled from the running assembly's version.
 * The one button is both the accept and the cancel button, so Enter, Esc or a click all close the
 * dialog with OK.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VALRILINLibrary;

namespace LantaTor
{
    /// <summary>
    /// The About box: the program's title and version, and a button that closes it.
    /// </summary>
    public class frmAbout : Form
    {
        internal Label lblTitle;
        internal Label lblVersion;
        internal Button btnOK;

        public frmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            try
            {
                lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch (Exception ex)
            {
                // If reading the version fails, the shared error box reports it under this
                // method's name, and the label keeps its designer text.
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblTitle = new Label();
            lblVersion = new Label();
            btnOK = new Button();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.Location = new Point(12, 15);
            lblTitle.Name = "lblTitle";
            lblTitle.Text = "VALRILIN Scope Calculations";
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Location = new Point(14, 48);
            lblVersion.Name = "lblVersion";
            lblVersion.Text = "Version";
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(218, 80);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 27);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            AcceptButton = btnOK;
            CancelButton = btnOK;
            ClientSize = new Size(305, 119);
            Controls.Add(lblTitle);
            Controls.Add(lblVersion);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About VALRILIN Scope Calculations";
            Load += new EventHandler(FrmAbout_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
