using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmIndonetworkCoIdSetting
    {
        private void InitializeComponent()
        {
            this.Settings = new PropertyGrid();
            // 
            // Settings
            // 
            this.Settings.Dock = DockStyle.Fill;
            // 
            // FrmIndonetworkCoIdSetting
            // 
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.Settings);
            this.Text = "Other options";
        }

        internal PropertyGrid Settings;
    }
}
