using Microsoft.VisualBasic.CompilerServices;

namespace LantaTor
{
    [DesignerGenerated]
    public class frmDiagram : global::System.Windows.Forms.Form
    {

        // Form überschreibt Dispose korrekt, um Komponenten zu bereinigen.

        public frmDiagram()
        {
            InitializeComponent();
        }

        private void FrmDiagram_Load(object sender, global::System.EventArgs e)
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;

        // Hinweis: Folgende Prozedur ist für den Windows Forms-Designer erforderlich
        // Sie kann mit dem Windows Forms-Designer geändert werden.
        // Ändern sie sie nicht mit dem Code-Editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiagram));
            this.pb1 = new global::System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pb1).BeginInit();
            SuspendLayout();
            // 
            // pb1
            // 
            this.pb1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pb1.Location = new global::System.Drawing.Point(0, 0);
            this.pb1.Name = "pb1";
            this.pb1.Size = new global::System.Drawing.Size(521, 435);
            this.pb1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb1.TabIndex = 0;
            this.pb1.TabStop = false;
            // 
            // frmDiagram
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(521, 435);
            Controls.Add(this.pb1);
            Icon = ((global::System.Drawing.Icon)resources.GetObject("$this.Icon"));
            Name = "frmDiagram";
            Text = "frmDiagram";
            ((System.ComponentModel.ISupportInitialize)this.pb1).EndInit();
            Load += new global::System.EventHandler(FrmDiagram_Load);
            ResumeLayout(false);
        }

        internal global::System.Windows.Forms.PictureBox pb1;
    }
}
