/*
 * Holds the program's user-adjustable settings as plain read-write properties, each hidden from
 * debugger variable views, with defaults set in the constructor. The constructor leaves the
 * credentials empty and turns the phone-only flag off. It gives every interval pair a range of 1
 * to 5, and fills the phone format, initial phone filter and URL filter from Module1.SERT.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class AppSettings
    {
        /// <summary>
        /// Every property carries this attribute, so none shows in the debugger's watch or locals
        /// windows, though code can still read and set each value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string PhoneFormat
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string FilterPhoneInitial
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Username
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Password
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSaveOnlyHasPhone
        {
            get;
            set;
        }

        /// <summary>
        /// Min and Max come in pairs for list, next page and detail; the class never checks that a
        /// Min stays at or below its Max.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int IntervalListMin
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int IntervalListMax
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int IntervalNextPageMin
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int IntervalNextPageMax
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int IntervalDetailMin
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int IntervalDetailMax
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string FilterUrls
        {
            get;
            set;
        }

        public AppSettings()
        {
            // Empty strings rather than null, so string methods work on the credentials before
            // anything else is assigned.
            this.Username = "";
            this.Password = "";
            this.PhoneFormat = global::Module1.SERT("", 784387126);
            this.FilterPhoneInitial = global::Module1.SERT("ྙ", 1133907886);
            this.IsSaveOnlyHasPhone = false;
            this.IntervalListMin = 1;
            this.IntervalListMax = 5;
            this.IntervalNextPageMin = 1;
            this.IntervalNextPageMax = 5;
            this.IntervalDetailMin = 1;
            this.IntervalDetailMax = 5;
            this.FilterUrls = global::Module1.SERT("", 1692686244);
        }
    }
}
