/*
 * Adds a Split overload that takes one string separator, and a WebView2 helper that answers each
 * request matching a pattern with an empty 403 Blocked response.
 */
using System;
using System.Linq;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin;

public static class Extensions
{
    public static string[] Split(this string text, string separator, StringSplitOptions options)
    {
        return text.Split(new[] { separator }, options);
    }

    /// <summary>Blocks every request of the browser that matches one of the patterns.</summary>
    public static void InitFilterUrl(this WebView2 browser, string[] filterUrls, CoreWebView2WebResourceContext context)
    {
        // Empty patterns, such as a blank line gives, are skipped.
        foreach (var url in filterUrls.Where(u => u != ""))
            browser.CoreWebView2.AddWebResourceRequestedFilter(url, context);
        browser.CoreWebView2.WebResourceRequested -= Block;
        // Removing first keeps a single subscription when this runs again, as after each OK in the
        // options dialog.
        browser.CoreWebView2.WebResourceRequested += Block;
    }

    private static void Block(object sender, CoreWebView2WebResourceRequestedEventArgs e)
    {
        e.Response = ((CoreWebView2)sender).Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
    }
}
