using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin
{
    partial class FrmVenezuelaBienesonlineCom
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tools = new FlowLayoutPanel();
            this.Category = new ComboBox();
            this.LimitResults = new NumericUpDown();
            this.SaveToList = new ComboBox();
            this.BtnAddList = new Button();
            this.BtnRefreshList = new Button();
            this.BtnProses = new Button();
            this.BtnContinue = new Button();
            this.BtnOtherOptions = new Button();
            this.BtnActions = new Button();
            this.BtnExportToExcel = new Button();
            this.Waiting = new Label();
            this.Browser = new WebView2();
            this.Progres = new ProgressBar();
            this.timerSaveSetting = new Timer(this.components);
            this.timerSaveToDb = new Timer(this.components);
            this.TimerWaiting = new Timer(this.components);
            // 
            // Tools
            // 
            this.Tools.Dock = DockStyle.Top;
            this.Tools.Height = 64;
            this.Tools.Controls.AddRange(new Control[] { this.Category, this.LimitResults, this.SaveToList, this.BtnAddList, this.BtnRefreshList, this.BtnProses, this.BtnContinue, this.BtnOtherOptions, this.BtnActions, this.BtnExportToExcel, this.Waiting });
            // 
            // Category
            // 
            this.Category.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Category.Items.AddRange(new object[] { "apartamentos", "terrenos", "oficinas", "locales" });
            // 
            // LimitResults
            // 
            this.LimitResults.Maximum = 100000;
            this.LimitResults.Minimum = 1;
            // 
            // SaveToList
            // 
            this.SaveToList.Text = "Leads";
            // 
            // Buttons
            // 
            this.BtnAddList.Text = "Add list";
            this.BtnRefreshList.Text = "Refresh lists";
            this.BtnProses.Text = "Start";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Visible = false;
            this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
            this.BtnOtherOptions.Text = "Other options";
            this.BtnOtherOptions.AutoSize = true;
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            this.BtnActions.Text = "Actions";
            this.BtnExportToExcel.Text = "Export to Excel";
            this.BtnExportToExcel.AutoSize = true;
            this.BtnExportToExcel.Visible = false;
            // 
            // Waiting
            // 
            this.Waiting.Text = "Waiting...";
            this.Waiting.AutoSize = true;
            this.Waiting.Visible = false;
            // 
            // Browser
            // 
            this.Browser.Dock = DockStyle.Fill;
            // 
            // Progres
            // 
            this.Progres.Dock = DockStyle.Bottom;
            this.Progres.Visible = false;
            // 
            // timers
            // 
            this.timerSaveSetting.Interval = 500;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            this.timerSaveToDb.Interval = 3000;
            this.timerSaveToDb.Tick += new System.EventHandler(this.timerSaveToDb_Tick);
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            // 
            // FrmVenezuelaBienesonlineCom
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Tools);
            this.Controls.Add(this.Progres);
            this.Text = "venezuela.bienesonline.com";
        }

        private FlowLayoutPanel Tools;
        internal ComboBox Category;
        internal NumericUpDown LimitResults;
        internal ComboBox SaveToList;
        internal Button BtnAddList;
        internal Button BtnRefreshList;
        internal Button BtnProses;
        internal Button BtnContinue;
        internal Button BtnOtherOptions;
        internal Button BtnActions;
        internal Button BtnExportToExcel;
        internal Label Waiting;
        internal WebView2 Browser;
        internal ProgressBar Progres;
        private Timer timerSaveSetting;
        private Timer timerSaveToDb;
        private Timer TimerWaiting;
    }
}
