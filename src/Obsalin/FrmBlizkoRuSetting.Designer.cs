using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmBlizkoRuSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            TabOptions = new TabPage { Name = "TabOptions" };
            TabFilters = new TabPage { Name = "TabFilters" };

            LblLogin = new UILabel { Name = "LblLogin", Location = new Point(10, 12), AutoSize = true };
            LblUsername = new UILabel { Name = "LblUsername", Location = new Point(20, 42), AutoSize = true };
            Username = new UITextBox { Name = "Username", Location = new Point(150, 39), Width = 200 };
            LblPassword = new UILabel { Name = "LblPassword", Location = new Point(20, 72), AutoSize = true };
            Password = new UITextBox { Name = "Password", Location = new Point(150, 69), Width = 200, PasswordChar = '*' };
            LblOptions = new UILabel { Name = "LblOptions", Location = new Point(10, 107), AutoSize = true };
            IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(20, 132), AutoSize = true };
            LblInterval = new UILabel { Name = "LblInterval", Location = new Point(10, 167), AutoSize = true };
            LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(20, 197), AutoSize = true };
            IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(150, 194), Width = 60 };
            LblTo1 = new UILabel { Name = "LblTo1", Text = "-", Location = new Point(215, 197), AutoSize = true };
            IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(230, 194), Width = 60 };
            LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(300, 197), AutoSize = true };
            LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(20, 227), AutoSize = true };
            IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(150, 224), Width = 60 };
            LblTo2 = new UILabel { Name = "LblTo2", Text = "-", Location = new Point(215, 227), AutoSize = true };
            IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(230, 224), Width = 60 };
            LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(300, 227), AutoSize = true };
            LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(20, 257), AutoSize = true };
            IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(150, 254), Width = 60 };
            LblTo3 = new UILabel { Name = "LblTo3", Text = "-", Location = new Point(215, 257), AutoSize = true };
            IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(230, 254), Width = 60 };
            LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(300, 257), AutoSize = true };
            BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(20, 295), AutoSize = true };
            TabOptions.Controls.AddRange(new Control[]
            {
                LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblInterval,
                LblIntervalList, IntervalListMin, LblTo1, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, LblTo2, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, LblTo3, IntervalDetailMax, LblSecond3, BtnReset
            });

            LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Text = "Phone format", Location = new Point(10, 15), AutoSize = true };
            PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(150, 12), Width = 200 };
            PhoneFormat.Items.AddRange(new object[] { "(+62) 628xx", "(0) 08xx", "(8) 8xx" });
            LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Text = "Phone prefixes", Location = new Point(10, 50), AutoSize = true };
            FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(150, 47), Width = 300 };
            FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(150, 75), Size = new Size(300, 40) };
            LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(10, 120), AutoSize = true };
            FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(10, 145), Size = new Size(440, 140), Multiline = true, ScrollBars = ScrollBars.Vertical };
            TabFilters.Controls.AddRange(new Control[]
            {
                LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblFilterUrls, FilterUrls
            });

            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            Tab1.BringToFront();
            Name = "FrmBlizkoRuSetting";
            ClientSize = new Size(480, 400);

            Load += FrmBlizkoRuSetting_Load;
            btnOK.Click += btnOK_Click;
            BtnReset.Click += BtnReset_Click;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
        }
    }
}
