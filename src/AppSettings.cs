/*
 * Holds editable settings as plain auto-properties with defaults: phone format and filter text,
 * login name and password, a save-only-with-phone flag, three Min/Max integer pairs defaulting to
 * 1 and 5, and URL filter patterns edited as multiline text in a property grid.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; } = "";
        public string FilterPhoneInitial { get; set; } = "";

        public string Username { get; set; } = "";
        public string Password { get; set; } = "";

        public bool IsSaveOnlyHasPhone { get; set; } = false;

        /// <summary>
        /// Nothing here keeps a Min at or below its Max; each setter accepts any int.
        /// </summary>
        public int IntervalListMin { get; set; } = 1;
        public int IntervalListMax { get; set; } = 5;

        public int IntervalNextPageMin { get; set; } = 1;
        public int IntervalNextPageMax { get; set; } = 5;

        public int IntervalDetailMin { get; set; } = 1;
        public int IntervalDetailMax { get; set; } = 5;

        /// <summary>One pattern a line.</summary>
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string FilterUrls { get; set; } = "";
    }
}
