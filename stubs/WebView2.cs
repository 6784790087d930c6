// Stand-in for Microsoft.Web.WebView2, whose control needs the Windows-only WebView2 runtime.
// It renders nothing: setting Source raises WebResourceRequested when the address matches a
// registered filter, and the control shows the address it is at or the status the handler answered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.DevToolsProtocolExtension { }

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Label
    {
        private Uri _source;

        public CoreWebView2 CoreWebView2 { get; private set; }

        /// <summary>
        /// Completes at once with a new core, whereas the real control starts the WebView2 runtime
        /// asynchronously.
        /// </summary>
        public Task EnsureCoreWebView2Async()
        {
            CoreWebView2 ??= new CoreWebView2();
            return Task.CompletedTask;
        }

        public Uri Source
        {
            get => _source;
            // Loads nothing, unlike the real control: it raises WebResourceRequested only for an
            // address that matches a filter, and shows that answer's status or the address as
            // text.
            set
            {
                _source = value;
                var response = CoreWebView2?.Request(value.AbsoluteUri);
                Text = response == null ? value.AbsoluteUri : response.StatusCode + " " + response.ReasonPhrase;
            }
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext
    {
        All
    }

    public class CoreWebView2
    {
        private readonly List<Regex> _filters = new List<Regex>();

        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();

        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext)
        {
            _filters.Add(new Regex("^" + Regex.Escape(uri).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase));
        }

        internal CoreWebView2WebResourceResponse Request(string uri)
        {
            if (!_filters.Any(f => f.IsMatch(uri)))
                return null;
            var args = new CoreWebView2WebResourceRequestedEventArgs { Request = new CoreWebView2WebResourceRequest { Uri = uri } };
            WebResourceRequested?.Invoke(this, args);
            return args.Response;
        }
    }

    public class CoreWebView2Environment
    {
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers)
        {
            return new CoreWebView2WebResourceResponse { StatusCode = statusCode, ReasonPhrase = reasonPhrase };
        }
    }

    public class CoreWebView2WebResourceRequest
    {
        public string Uri { get; internal set; }
    }

    public class CoreWebView2WebResourceResponse
    {
        public int StatusCode { get; internal set; }
        public string ReasonPhrase { get; internal set; }
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceRequest Request { get; internal set; }
        public CoreWebView2WebResourceResponse Response { get; set; }
    }
}
