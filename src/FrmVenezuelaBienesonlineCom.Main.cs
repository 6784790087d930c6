/*
 * Scrapes property listings in two phases that share one AppSession, restored from its JSON file
 * in the constructor: ManageGetURL queues listing addresses as LeadTargets, then each GetDetail
 * call reads the first unfinished target into a Lead. While the session is processing, GetDetail
 * re-arms TimerWaiting with a random delay, and its tick calls GetDetail again, so listings are
 * read one per tick on the UI thread. Pages are downloaded and parsed with AngleSharp, apart from
 * the WebView2 control. Leads go into both Session.Results and Result, which is merged into the
 * list named in SaveToList.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using Newtonsoft.Json;
using Noboxs.Datas;
using Obsalin.Shared;

namespace Obsalin;

public partial class FrmVenezuelaBienesonlineCom
{
    private const string Code = "venezuela.bienesonline.com";
    private readonly Random _random = new Random();

    internal static string SessionFile => Path.Combine(ResultData.Folder, Code + ".session.json");

    /// <summary>
    /// Setting BIENESONLINE_URL replaces the base address, as the tests do with a local folder.
    /// </summary>
    private static string SiteUrl => Environment.GetEnvironmentVariable("BIENESONLINE_URL") ?? "https://" + Code;

    internal AppSession Session { get; }

    internal ResultData Result { get; } = new ResultData();

    public FrmVenezuelaBienesonlineCom()
    {
        InitializeComponent();
        Session = File.Exists(SessionFile)
            ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
            : new AppSession(Code, "Venezuela Bienesonline", new AppSettings());
        // A saved category missing from the list gives -1, which becomes 0, the first item.
        Category.SelectedIndex = Math.Max(0, Category.Items.IndexOf(Session.Category));
        LimitResults.Value = Session.TargetLimit;
        BtnContinue.Visible = Session.LastProcess == "detail" && Session.Targets.Any(t => !t.IsDone);
    }

    protected override async void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        await Browser.EnsureCoreWebView2Async();
        InitFilterUrl();
    }

    private void BtnProses_Click(object sender, EventArgs e)
    {
        if (Session.IsProcessing)
        {
            PauseFinishState();
            StopProcess();
            return;
        }
        Session.Category = Category.Text;
        Session.TargetLimit = (int)LimitResults.Value;
        BtnProses.Enabled = false;
        StartProcess();
    }

    private void BtnOtherOptions_Click(object sender, EventArgs e)
    {
        using var dialog = new FrmIndonetworkCoIdSetting(Session.Cfg);
        // Only OK saves the session and registers the filter patterns again, so new ones apply at
        // once.
        if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
        {
            SaveSession(false);
            InitFilterUrl();
        }
    }

    private void BtnContinue_Click(object sender, EventArgs e) => SetFinishState();

    private void timerSaveSetting_Tick(object sender, EventArgs e) => SaveSession(false);

    /// <summary>
    /// Saving often is harmless: ResultData replaces saved leads that have the same Url instead of
    /// adding duplicates.
    /// </summary>
    private void timerSaveToDb_Tick(object sender, EventArgs e) => Result.Save(SaveToList.Text);

    private void TimerWaiting_Tick(object sender, EventArgs e)
    {
        PauseFinishState();
        GetDetail();
    }

    private static async Task<IDocument> LoadPage(string url)
    {
        using var client = new WebClient { Encoding = Encoding.UTF8 };
        return new HtmlParser().ParseDocument(await client.DownloadStringTaskAsync(url));
    }

    private static string TextOf(IDocument page, string selector) => page.QuerySelector(selector)?.TextContent.Trim();

    /// <summary>Reads the category's list pages from Session.Page on into Session.Targets; touches no control.</summary>
    private async Task<bool> ManageGetURL()
    {
        while (Session.Targets.Count < Session.TargetLimit)
        {
            var url = $"{SiteUrl}/{Session.Category}/{Session.Page}.html";
            IDocument page;
            try
            {
                page = await LoadPage(url);
            }
            catch (WebException ex)
            {
                Session.Logs.Add(new Log { Message = url + ": " + ex.Message });
                break;
            }
            // Relative hrefs are resolved against the list page's address, so each target is
            // absolute.
            foreach (var link in page.QuerySelectorAll("a.listing").Select(a => new Uri(new Uri(url), a.GetAttribute("href")).AbsoluteUri))
            {
                // ListIds is kept in the session, so a link queued on an earlier page or run is
                // skipped.
                if (Session.Targets.Count < Session.TargetLimit && !Session.ListIds.Contains(link))
                {
                    Session.ListIds.Add(link);
                    Session.Targets.Add(new LeadTarget { Url = link });
                }
            }
            // Stopping at the limit leaves Page unchanged, so a later call reads that page again
            // and ListIds drops the links already taken.
            if (Session.Targets.Count >= Session.TargetLimit || page.QuerySelector("a[rel=next]") == null)
                break;
            Session.Page++;
        }
        Session.LastProcess = "detail";
        return Session.Targets.Any(t => !t.IsDone);
    }

    private async void GetDetail()
    {
        var target = Session.Targets.FirstOrDefault(t => !t.IsDone);
        if (target != null)
        {
            Progres.Maximum = Session.Targets.Count;
            Progres.Value = Session.Targets.Count(t => t.IsDone);
            // The address only goes to the browser, where the filter patterns apply; the lead
            // itself comes from LoadPage.
            Browser.Source = new Uri(target.Url);
            try
            {
                var page = await LoadPage(target.Url);
                var lead = new Lead { Url = target.Url, Title = TextOf(page, "h1"), Name = TextOf(page, ".name"), Phone = TextOf(page, ".phone"), Address = TextOf(page, ".address") };
                if (Session.Cfg.IsSaveOnlyHasPhone && string.IsNullOrEmpty(lead.Phone))
                {
                    Session.JmlIgnored++;
                }
                else
                {
                    Session.Results.Add(lead);
                    Result.Datas.Add(lead);
                    Session.JmlInsert++;
                }
            }
            catch (WebException ex)
            {
                Session.Logs.Add(new Log { Message = target.Url + ": " + ex.Message });
            }
            // Set on failure too, so a broken listing is logged once and never retried.
            target.IsDone = true;
            ShowProgress();
        }
        // All is true for an empty list as well, so a run with no targets saves and stops at once.
        if (Session.Targets.All(t => t.IsDone))
        {
            Result.Save(SaveToList.Text);
            StopProcess();
        }
        else if (Session.IsProcessing)
        {
            Waiting.Visible = true;
            // With Min 2 and Max 5 the delay is 2000 to 5000 ms; 0 and 0 give 0, raised to 1 ms
            // because Timer.Interval must be positive.
            TimerWaiting.Interval = Math.Max(1, _random.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1) * 1000);
            TimerWaiting.Start();
        }
    }

    /// <summary>Writes the whole session to its file. Every caller passes false, and the file is written the same way.</summary>
    private void SaveSession(bool isFinal)
    {
        // The folder may not exist on a first run, and WriteAllText does not create it.
        Directory.CreateDirectory(ResultData.Folder);
        File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
    }
}
