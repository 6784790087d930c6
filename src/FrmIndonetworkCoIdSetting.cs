/*
 * A settings dialog and a session-state holder live here. FrmIndonetworkCoIdSetting shows a
 * JSON-cloned copy of an AppSettings object in its Settings control, and only when the dialog
 * closes with OK does it copy the edited values back into the caller's instance and normalise
 * FilterUrls line breaks. AppSession is a plain bag of properties over private fields that groups
 * one run's state: a settings reference, paging and scroll positions, processing flags, target,
 * result and log lists, and insert, update and ignore counters. Its constructor sets every field
 * to a starting value, and SetData swaps in new result and log lists and restamps LastUpdate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.DevToolsProtocolExtension;
using Microsoft.Web.WebView2.WinForms;
using Obsalin.Shared;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Serenity.Services;
using Sunny.UI;
using AngleSharp;
using AngleSharp.Dom;
namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        /// <summary>
        /// The caller's own instance, kept so edits can be written back into it on OK; the field is
        /// never reassigned after the constructor.
        /// </summary>
        private readonly AppSettings _settings;

        /// <summary>Edits a copy of the settings; OK writes the copy back, Cancel drops it.</summary>
        public FrmIndonetworkCoIdSetting(AppSettings settings)
        {
            // Runs before Settings is used below, so the designer-built controls exist first.
            InitializeComponent();
            _settings = settings;
            // Serializing and deserializing gives the grid an independent copy, so edits made
            // before Cancel never reach _settings; only members Json.NET serializes are carried
            // over.
            Settings.SelectedObject = JsonConvert.DeserializeObject<AppSettings>(JsonConvert.SerializeObject(settings));
        }

        /// <summary>
        /// Only an OK result commits; Cancel or closing the window any other way leaves _settings
        /// exactly as it was passed in.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // PopulateObject writes into the existing _settings rather than replacing it, so
                // every holder of that reference sees the changes, and members the JSON leaves out
                // keep their old values. The regex step after it maps "a\nb" to "a\r\nb" and
                // leaves "a\r\nb" as is, because "\r?" consumes an existing "\r" and no doubled
                // "\r\r\n" can appear.
                JsonConvert.PopulateObject(JsonConvert.SerializeObject(Settings.SelectedObject), _settings);
                // InitFilterUrl splits at "\r\n"; Mono's multi-line editor puts "\n" between lines.
                _settings.FilterUrls = System.Text.RegularExpressions.Regex.Replace(_settings.FilterUrls, "\r?\n", "\r\n");
            }
            // Called after the commit, so FormClosed handlers raised by the base class already see
            // the updated settings.
            base.OnFormClosed(e);
        }
    }

    /// <summary>
    /// Holds the mutable state of one session; every property is a direct get/set over its private
    /// field with no validation.
    /// </summary>
    public class AppSession
    {
        public string Code
        {
            get => this._code;
            set => this._code = value;
        }

        public string Name
        {
            get => this._name;
            set => this._name = value;
        }

        public string LastProcess
        {
            get => this._lastProcess;
            set => this._lastProcess = value;
        }

        public string SearchKeyword
        {
            get => this._searchKeyword;
            set => this._searchKeyword = value;
        }

        public string Category
        {
            get => this._category;
            set => this._category = value;
        }

        public int TargetLimit
        {
            get => this._targetLimit;
            set => this._targetLimit = value;
        }

        public bool IsDebug
        {
            get => this._isDebug;
            set => this._isDebug = value;
        }

        public bool IsLoadImage
        {
            get => this._isLoadImage;
            set => this._isLoadImage = value;
        }

        /// <summary>
        /// The constructor starts both Page and ScrollKe at 1, not 0.
        /// </summary>
        public int Page
        {
            get => this._page;
            set => this._page = value;
        }

        public int ScrollKe
        {
            get => this._scrollKe;
            set => this._scrollKe = value;
        }

        /// <summary>
        /// Both flags start false, and nothing in this class changes them after construction.
        /// </summary>
        public bool IsProcessing
        {
            get => this._isProcessing;
            set => this._isProcessing = value;
        }

        public bool IsStopScroll
        {
            get => this._isStopScroll;
            set => this._isStopScroll = value;
        }

        /// <summary>
        /// Holds the same AppSettings reference passed to the constructor, not a copy, so later
        /// changes to that object show through here.
        /// </summary>
        public AppSettings Cfg
        {
            get => this._cfg;
            set => this._cfg = value;
        }

        /// <summary>
        /// The constructor fills each list property with an empty list, so a fresh session has no
        /// null lists unless a setter later assigns one.
        /// </summary>
        public List<LeadTarget> Targets
        {
            get => this._targets;
            set => this._targets = value;
        }

        public List<Lead> Results
        {
            get => this._results;
            set => this._results = value;
        }

        public List<Log> Logs
        {
            get => this._logs;
            set => this._logs = value;
        }

        public List<string> ListIds
        {
            get => this._listIds;
            set => this._listIds = value;
        }

        public List<string> ListIdsStr
        {
            get => this._listIdsStr;
            set => this._listIdsStr = value;
        }

        /// <summary>
        /// The three counters start at 0 and are only changed through their setters.
        /// </summary>
        public int JmlInsert
        {
            get => this._jmlInsert;
            set => this._jmlInsert = value;
        }

        public int JmlUpdate
        {
            get => this._jmlUpdate;
            set => this._jmlUpdate = value;
        }

        public int JmlIgnored
        {
            get => this._jmlIgnored;
            set => this._jmlIgnored = value;
        }

        /// <summary>
        /// Stored in UTC, by the constructor and by SetData.
        /// </summary>
        public DateTime LastUpdate
        {
            get => this._lastUpdate;
            set => this._lastUpdate = value;
        }

        /// <summary>
        /// Sets every field explicitly: empty strings for LastProcess and SearchKeyword,
        /// TargetLimit 10, Page and ScrollKe 1, flags false, counters 0, and fresh empty lists.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = global::Module1.SERT("쒾쒜쒎쒜쒎", 1422836989);
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;
            this.Cfg = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();
            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;
            this.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the given lists by reference without copying, so later changes the caller makes
        /// to them appear here too; null arguments are stored as given.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }

            /// <summary>
            /// DebuggerBrowsable Never hides these backing fields from debugger variable windows,
            /// leaving only the matching properties visible.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _code;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _name;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _lastProcess;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _searchKeyword;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _category;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _targetLimit;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool _isDebug;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool _isLoadImage;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _page;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _scrollKe;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool _isProcessing;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool _isStopScroll;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private AppSettings _cfg;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private List<LeadTarget> _targets;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private List<Lead> _results;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private List<Log> _logs;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private List<string> _listIds;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private List<string> _listIdsStr;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _jmlInsert;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _jmlUpdate;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _jmlIgnored;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DateTime _lastUpdate;
}
}
