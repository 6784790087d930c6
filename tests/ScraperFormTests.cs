/*
 * Clicks the form's buttons and pumps the Windows message loop with Until until a control shows
 * that a run has ended, then checks the session, its file and the list file. The constructor sets
 * the two environment variables and deletes the data folder before any form is made, so every test
 * starts with a new session. Tests run one at a time because they share those variables and files,
 * and Dispose disposes the form that a test opened.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Noboxs.Datas;
using Obsalin;
using Obsalin.Shared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LeadScraper.Tests;

/// <summary>Runs the scraper form against the stand-in site in stubs/bienesonline, with its data folder in a temporary one.</summary>
public sealed class ScraperFormTests : IDisposable
{
    /// <summary>
    /// The site folder sits four levels above the test output folder and is used as a file URI.
    /// </summary>
    private static readonly string Site = new Uri(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/bienesonline"))).AbsoluteUri;
    private FrmVenezuelaBienesonlineCom _form;

    public ScraperFormTests()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "leadscraper-tests"));
        Environment.SetEnvironmentVariable("BIENESONLINE_URL", Site);
        if (Directory.Exists(ResultData.Folder))
            Directory.Delete(ResultData.Folder, true);
    }

    public void Dispose() => _form?.Dispose();

    internal static string Listing(int id) => $"{Site}/anuncio/{id}.html";

    /// <summary>
    /// DoEvents lets the form's timers and awaited continuations run on this thread; the loop fails
    /// after 20 seconds.
    /// </summary>
    internal static void Until(Func<bool> done)
    {
        var clock = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(clock.Elapsed.TotalSeconds < 20, "timed out");
            Application.DoEvents();
            Thread.Sleep(5);
        }
    }

    private FrmVenezuelaBienesonlineCom Open(int limit, Action<AppSettings> configure = null)
    {
        _form = new FrmVenezuelaBienesonlineCom();
        // Zero intervals shrink the wait between listings to 1 ms.
        _form.Session.Cfg.IntervalDetailMin = _form.Session.Cfg.IntervalDetailMax = 0;
        configure?.Invoke(_form.Session.Cfg);
        _form.LimitResults.Value = limit;
        // Showing the form runs OnLoad, whose browser setup completes at once here, so the filters
        // are in place when Show returns.
        _form.Show();
        return _form;
    }

    private static string[] Urls(System.Collections.Generic.IEnumerable<Lead> leads) => leads.Select(l => l.Url).ToArray();

    [Fact]
    public void CollectsTheListingsOfTwoListPagesUpToTheLimit()
    {
        var form = Open(4);
        form.BtnProses.PerformClick();
        Until(() => form.BtnExportToExcel.Visible);

        var expected = new[] { Listing(101), Listing(102), Listing(103) };
        Assert.Equal(expected, Urls(form.Session.Results));
        Assert.Equal("Start", form.BtnProses.Text);
        // Four targets are done but only three became leads, so progress counts targets, not
        // results.
        Assert.Equal(4, form.Progres.Value);
        Assert.Equal(form.Progres.Maximum, form.Progres.Value);
        Assert.Equal(expected, Urls(JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(FrmVenezuelaBienesonlineCom.SessionFile)).Results));
        Assert.Equal(expected, Urls(JsonConvert.DeserializeObject<Lead[]>(File.ReadAllText(ResultData.ListFile("Leads")))));
        Assert.Equal(DateTimeKind.Utc, form.Session.LastUpdate.Kind);
    }

    [Fact]
    public void StopEndsTheRunBeforeTheNextListing()
    {
        // A one-second wait gives time to click Stop while the form is waiting.
        var form = Open(5, cfg => cfg.IntervalDetailMin = cfg.IntervalDetailMax = 1);
        form.BtnProses.PerformClick();
        Until(() => form.Waiting.Visible);
        Assert.Equal(DateTimeKind.Utc, form.Session.LastUpdate.Kind);
        form.BtnProses.PerformClick();
        var stopped = DateTime.Now;
        // Waiting 1.5 s, longer than that delay, shows that no later tick reads another listing.
        Until(() => DateTime.Now - stopped > TimeSpan.FromSeconds(1.5));

        Assert.Equal(1, form.Session.Targets.Count(t => t.IsDone));
        Assert.False(form.Session.IsProcessing);
        Assert.False(form.Waiting.Visible);
        Assert.Equal("Start", form.BtnProses.Text);
    }

    [Fact]
    public void ContinueReadsOnlyTheListingsLeft()
    {
        // One target is done and one is open, with LastProcess set to detail, so the constructor
        // shows Continue.
        var saved = new AppSession("venezuela.bienesonline.com", "saved", new AppSettings { IntervalDetailMin = 0, IntervalDetailMax = 0 }) { LastProcess = "detail" };
        saved.Targets.Add(new LeadTarget { Url = Listing(101), IsDone = true });
        saved.Targets.Add(new LeadTarget { Url = Listing(103) });
        saved.Results.Add(new Lead { Url = Listing(101) });
        Directory.CreateDirectory(ResultData.Folder);
        File.WriteAllText(FrmVenezuelaBienesonlineCom.SessionFile, JsonConvert.SerializeObject(saved));

        var form = _form = new FrmVenezuelaBienesonlineCom();
        form.Show();
        Assert.True(form.BtnContinue.Visible);
        form.BtnContinue.PerformClick();
        Until(() => form.BtnExportToExcel.Visible);

        Assert.Equal(new[] { Listing(101), Listing(103) }, Urls(form.Session.Results));
        // Result.Datas holds only this run's lead, while Session.Results keeps the restored one as
        // well.
        Assert.Equal(new[] { Listing(103) }, Urls(form.Result.Datas));
        Assert.Equal(2, form.Progres.Value);
    }

    [Fact]
    public void TheBrowserBlocksTheFilterUrlsOnly()
    {
        // Patterns are separated by CRLF, and * matches any run of characters.
        var form = Open(1, cfg => cfg.FilterUrls = "*/anuncio/102.html\r\n*.jpg");

        form.Browser.Source = new Uri(Listing(102));
        Assert.Equal("403 Blocked", form.Browser.Text);
        form.Browser.Source = new Uri(Listing(101));
        Assert.Equal(Listing(101), form.Browser.Text);
    }

    private static void EditOptions(FrmVenezuelaBienesonlineCom form, Func<Form, IButtonControl> button)
    {
        // ShowDialog blocks the click, so this timer fires inside the dialog's message loop; it is
        // disposed first so that it fires only once.
        var timer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
        timer.Tick += (s, e) =>
        {
            timer.Dispose();
            var dialog = Application.OpenForms.OfType<FrmIndonetworkCoIdSetting>().Single();
            // Edits go to the grid's object, and Cancel must leave Session.Cfg unchanged.
            var copy = (AppSettings)dialog.Settings.SelectedObject;
            copy.IsSaveOnlyHasPhone = true;
            // Given with LF; the OK case expects CRLF back in Session.Cfg.
            copy.FilterUrls = "*/anuncio/101.html\n*.jpg";
            button(dialog).PerformClick();
        };
        form.BtnOtherOptions.PerformClick();
    }

    [Fact]
    public void OtherOptionsKeepsAnEditOnOkAndDropsItOnCancel()
    {
        var form = Open(1);
        EditOptions(form, dialog => dialog.CancelButton);
        Assert.False(form.Session.Cfg.IsSaveOnlyHasPhone);
        Assert.Equal("", form.Session.Cfg.FilterUrls);

        EditOptions(form, dialog => dialog.AcceptButton);
        // OK has written the session file by the time the click returns.
        Assert.True(JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(FrmVenezuelaBienesonlineCom.SessionFile)).Cfg.IsSaveOnlyHasPhone);
        Assert.Equal("*/anuncio/101.html\r\n*.jpg", form.Session.Cfg.FilterUrls);
        // The new pattern blocks at once, without reopening the form.
        form.Browser.Source = new Uri(Listing(101));
        Assert.Equal("403 Blocked", form.Browser.Text);
    }

    [Fact]
    public void AMissingListingIsLoggedAndAListingWithoutPhoneSkipped()
    {
        var form = Open(5, cfg => cfg.IsSaveOnlyHasPhone = true);
        form.BtnProses.PerformClick();
        Until(() => form.BtnExportToExcel.Visible);

        // Of five targets, three are saved, one without a phone is counted in JmlIgnored, and a
        // missing page is logged.
        Assert.Equal(new[] { Listing(101), Listing(103), Listing(104) }, Urls(form.Session.Results));
        Assert.Equal(1, form.Session.JmlIgnored);
        Assert.Contains("999.html", Assert.Single(form.Session.Logs).Message);
    }

    [Fact]
    public void AListPageThatCannotBeReadEndsTheListWithALog()
    {
        var form = Open(5);
        // The first list page of terrenos cannot be read, so nothing is queued and the button is
        // enabled again.
        form.Category.Text = "terrenos";
        form.BtnProses.PerformClick();
        Until(() => form.BtnProses.Enabled);

        Assert.Empty(form.Session.Targets);
        Assert.Contains("terrenos/1.html", Assert.Single(form.Session.Logs).Message);
        Assert.False(form.Session.IsProcessing);
    }
}
