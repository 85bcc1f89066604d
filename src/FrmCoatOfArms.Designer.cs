using System.Windows.Forms;

namespace CoatOfArmsCore
{
    partial class FrmCoatOfArms
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this.mnuMain = new MenuStrip();
            this.mnuOpenBackground = new ToolStripMenuItem("Ouvrir un fond...");
            this.mnuOpenMask = new ToolStripMenuItem("Ouvrir un masque...");
            this.mnuColor = new ToolStripMenuItem("Couleur...");
            this.cboOpacity = new ToolStripComboBox();
            this.picCoatOfArms = new PictureBox();
            this.mnuMain.Items.AddRange(new ToolStripItem[] {
                this.mnuOpenBackground, this.mnuOpenMask, this.mnuColor, this.cboOpacity });
            this.mnuOpenBackground.Click += this.MnuOpenBackground_Click;
            this.mnuOpenMask.Click += this.MnuOpenMask_Click;
            this.mnuColor.Click += this.MnuColor_Click;
            this.cboOpacity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOpacity.SelectedIndexChanged += this.CboOpacity_SelectedIndexChanged;
            this.picCoatOfArms.Dock = DockStyle.Fill;
            this.picCoatOfArms.SizeMode = PictureBoxSizeMode.Zoom;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.picCoatOfArms);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Text = "Blason";
        }

        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuOpenBackground;
        private ToolStripMenuItem mnuOpenMask;
        private ToolStripMenuItem mnuColor;
        internal ToolStripComboBox cboOpacity;
        internal PictureBox picCoatOfArms;
    }
}
