using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace Obsalin
{
    public class AppSettings
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string phoneFormat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filterPhoneInitial;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string password;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSaveOnlyHasPhone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalListMin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalListMax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalNextPageMin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalNextPageMax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalDetailMin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalDetailMax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filterUrls;

        public string PhoneFormat
        {
            [CompilerGenerated]
            get
            {
                return phoneFormat;
            }
            [CompilerGenerated]
            set
            {
                phoneFormat = value;
            }
        }

        public string FilterPhoneInitial
        {
            [CompilerGenerated]
            get
            {
                return filterPhoneInitial;
            }
            [CompilerGenerated]
            set
            {
                filterPhoneInitial = value;
            }
        }

        public string Username
        {
            [CompilerGenerated]
            get
            {
                return username;
            }
            [CompilerGenerated]
            set
            {
                username = value;
            }
        }

        public string Password
        {
            [CompilerGenerated]
            get
            {
                return password;
            }
            [CompilerGenerated]
            set
            {
                password = value;
            }
        }

        public bool IsSaveOnlyHasPhone
        {
            [CompilerGenerated]
            get
            {
                return isSaveOnlyHasPhone;
            }
            [CompilerGenerated]
            set
            {
                isSaveOnlyHasPhone = value;
            }
        }

        public int IntervalListMin
        {
            [CompilerGenerated]
            get
            {
                return intervalListMin;
            }
            [CompilerGenerated]
            set
            {
                intervalListMin = value;
            }
        }

        public int IntervalListMax
        {
            [CompilerGenerated]
            get
            {
                return intervalListMax;
            }
            [CompilerGenerated]
            set
            {
                intervalListMax = value;
            }
        }

        public int IntervalNextPageMin
        {
            [CompilerGenerated]
            get
            {
                return intervalNextPageMin;
            }
            [CompilerGenerated]
            set
            {
                intervalNextPageMin = value;
            }
        }

        public int IntervalNextPageMax
        {
            [CompilerGenerated]
            get
            {
                return intervalNextPageMax;
            }
            [CompilerGenerated]
            set
            {
                intervalNextPageMax = value;
            }
        }

        public int IntervalDetailMin
        {
            [CompilerGenerated]
            get
            {
                return intervalDetailMin;
            }
            [CompilerGenerated]
            set
            {
                intervalDetailMin = value;
            }
        }

        public int IntervalDetailMax
        {
            [CompilerGenerated]
            get
            {
                return intervalDetailMax;
            }
            [CompilerGenerated]
            set
            {
                intervalDetailMax = value;
            }
        }

        public string FilterUrls
        {
            [CompilerGenerated]
            get
            {
                return filterUrls;
            }
            [CompilerGenerated]
            set
            {
                filterUrls = value;
            }
        }

        public AppSettings()
        {
            PhoneFormat = Module1.SERT("", 58408615);

            FilterPhoneInitial = Module1.SERT("솦솮솬", 1100792213);

            IsSaveOnlyHasPhone = false;

            IntervalListMin = 1;
            IntervalListMax = 5;

            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;

            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            FilterUrls = Module1.SERT("", 51731240);
        }
    }
}
