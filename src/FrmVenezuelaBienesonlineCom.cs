using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Noboxs.Datas;
using Sunny.UI;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin
{
    public partial class FrmVenezuelaBienesonlineCom : FrmWithCallBack
    {
        private void SetFinishState()
        {
            BtnContinue.Visible = false; //HIDE BUTTON CONTINUE

            // For any other stage the form stays as it is, and only the Continue button is hidden.
            if (Session.LastProcess == "detail") //Jika terakhir adalah detail //Klo last scrape skip ini dulu
            {
                Category.Enabled = false; //Disable Category Dropdown //Klo last scrape skip ini dulu
                LimitResults.Enabled = false; //Diubah Gagal tapi berhasil setelah event keyup, klo last scrape skip ini dulu
                SaveToList.Enabled = false; //Klo last scrape skip ini dulu
                BtnOtherOptions.Enabled = false; //Tidak bisa akses options sama sekali ketika belum selesai export
                BtnActions.Enabled = false;

                Progres.Visible = true; //Show Progress Bar di Bottom
                BtnExportToExcel.Visible = false; //Hide Button Export To Excel
                Session.IsProcessing = true; //IsProcessing? = Yes
                Session.IsStopScroll = true; //Stop Scroll? = Yes
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true; //Klo last scrape skip ini dulu
                timerSaveSetting.Enabled = true; //Save Setting tiap 500ms sekali
                timerSaveToDb.Enabled = true; //Save To Database tiap 3s sekali
                GetDetail(); //Execute Get Detail function
            }

        }

        private void PauseFinishState()
        {
            TimerWaiting.Stop(); //Stop showing Waiting State
            Waiting.Visible = false; //Waiting hide
        }

        private void InitFilterUrl()
        {
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // Splitting on CRLF with None keeps empty entries. For example, "a\r\nb\r\n" gives
                // three items, the last one empty.
                string[] filterUrl = Session.Cfg.FilterUrls.Split("\r\n", StringSplitOptions.None);
                Browser.InitFilterUrl(filterUrl, CoreWebView2WebResourceContext.All);
            }
        }

        private async void StartProcess()
        {
            //Sedang scrape utama
            var success = await Task.Run(async () => { return await ManageGetURL(); });
            if (success)
            {

                #region SHOW PROCESS BAR
                //Tampilkan progress bar-nya
                Progres.Visible = true;
                #endregion

                #region PROSES
                Session.IsStopScroll = false; //Stop Scroll? = No
                Session.IsProcessing = true; //Still Process? = Yes
                #endregion

                #region LOCK THIS FORM CONFIGURATION WHILE PROCESSING
                Category.Enabled = false; //Disable Category Dropdown
                LimitResults.Enabled = false; //Disable Limiter
                SaveToList.Enabled = false; //Disable Save To List
                BtnAddList.Enabled = false; //Disable Save To List
                BtnRefreshList.Enabled = false; //Disable Save To List
                BtnOtherOptions.Enabled = false; //Disable Button Options
                BtnActions.Enabled = false; //Disable Button Actions
                #endregion

                #region CHANGE BUTTON START TO STOP
                BtnProses.Text = BaseConfig<CT>.Current.Stop; //Change Button Start to Stop
                #endregion

                #region HIDE BUTTON EXPORT TO EXCEL
                BtnProses.Enabled = true; //Enable Button Stop
                BtnExportToExcel.Visible = false; //Hide Button Export To Excel
                #endregion

                #region START TIMER FOR SAVE SETTING & SAVE TO DATABASE
                timerSaveSetting.Enabled = true; //Save Setting tiap 500ms sekali
                timerSaveToDb.Enabled = true; //Save To Database tiap 3s sekali
                #endregion

                #region SAVE SETTING & SESSION!
                // The timestamp is set before saving so the stored session records the start.
                Session.LastUpdate = DateTime.UtcNow;
                SaveSession(false);
                #endregion

                // Runs once the form is locked. If the last stage was detail, it moves straight to
                // detail scraping, sets IsStopScroll back to true and calls GetDetail.
                SetFinishState();
            }
            else
            {
                // On failure nothing was locked, so only the Start button needs enabling again.
                BtnProses.Enabled = true;
            }
        }

        private void StopProcess()
        {
            //Sedang scrape detail scroll di stop
            Session.IsStopScroll = true; //Stop Scroll? = Yes
            Session.IsProcessing = false; //Still Get Detail? = No

            Category.Enabled = true; //Enable Category Dropdown
            LimitResults.Enabled = true; //Enable Limiter
            SaveToList.Enabled = true; //Enable Save To List
            BtnAddList.Enabled = true; //Enable Add List
            BtnRefreshList.Enabled = true; //Enable Refresh List
            BtnOtherOptions.Enabled = true; //Enable Button Options
            BtnActions.Enabled = true; //Enable Button Actions

            BtnProses.Text = BaseConfig<CT>.Current.Start;

            BtnProses.Enabled = true; //Enable Button Start

            Progres.Visible = false; //Hide Progress Bar di Bottom

            // Export is offered only when at least one result exists.
            BtnExportToExcel.Visible = Result.Datas.Count > 0; //Show Button Export To Excel

            // Both timers stop here, so nothing is saved on a timer until the next start.
            timerSaveSetting.Enabled = false; //Stop Save Setting Event
            timerSaveToDb.Enabled = false; //Stop Save To Database

            // The timestamp is set before saving so the stored session records the stop.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        private void ShowProgress()
        {
            // Each call moves the bar forward by one step.
            Progres.Value += 1;
        }
    }
}
