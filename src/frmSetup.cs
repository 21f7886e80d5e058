using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace PelsaRia
{
    [DesignerGenerated]
    public class frmSetup : Form
    {
        private Button btnClose;

        public frmSetup()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            btnClose = new Button();
            SuspendLayout();
            // btnClose
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new Point(197, 126);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 0;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            // frmSetup
            AcceptButton = btnClose;
            ClientSize = new Size(284, 161);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmSetup";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Configuration";
            ResumeLayout(false);
        }
    }
}
