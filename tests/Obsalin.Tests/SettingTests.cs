/*
 * Builds the settings dialog on a session whose settings differ from the defaults and shows it, so
 * that its Load handler fills the fields, then drives it through named controls. The tests check
 * that the fields start from session.Cfg and that the phone format and prefix fields write through
 * at once and rebuild the preview. They also check that OK saves the other fields only when every
 * interval parses, and that reset puts the defaults back on screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    // The settings dialog on a session, shown as the working form shows it.
    public class SettingTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own session and
        /// dialog.
        /// </summary>
        private readonly AppSession session = new AppSession("CODE", "CODE", new AppSettings());
        private readonly FrmBlizkoRuSetting frm;

        public SettingTests()
        {
            session.Cfg.IntervalListMin = 2;
            session.Cfg.IntervalDetailMax = 9;
            session.Cfg.FilterUrls = "a.example";
            // LastUpdate starts at MinValue so the tests can tell whether OK stamped it.
            session.LastUpdate = DateTime.MinValue;
            frm = new FrmBlizkoRuSetting(session);
            frm.Show();
        }

        /// <summary>
        /// The search is recursive because the fields sit on tab pages, not on the form itself.
        /// </summary>
        private Control Find(string name) => frm.Controls.Find(name, true)[0];

        private void Click(string name) => ((Button)Find(name)).PerformClick();

        [Fact]
        public void Load_ShowsTheSessionSettingsAndThePreview()
        {
            Assert.Equal("2", Find("IntervalListMin").Text);
            Assert.Equal("9", Find("IntervalDetailMax").Text);
            Assert.Equal("a.example", Find("FilterUrls").Text);
            Assert.Equal(session.Cfg.FilterPhoneInitial, Find("FilterPhoneInitial").Text);
            Assert.EndsWith(CT.Current.PhoneInitial, Find("FilterPhoneInitialInfo").Text);
            Assert.Equal(CT.Current.Options, frm.Text);
            Assert.Contains(frm, App.TranslateForms);
        }

        [Fact]
        public void EditingPrefixesOrPickingAFormat_RebuildsThePreview()
        {
            var format = (ComboBox)Find("PhoneFormat");
            format.SelectedIndex = 1;
            Assert.Equal(format.Text, session.Cfg.PhoneFormat);
            Find("FilterPhoneInitial").Text = "811";
            Assert.Contains("811", Find("FilterPhoneInitialInfo").Text);
            Assert.Equal("811", session.Cfg.FilterPhoneInitial);

            // Blanking the preview first proves that the format change alone rebuilt it from the
            // stored prefixes.
            Find("FilterPhoneInitialInfo").Text = "";
            format.SelectedIndex = 2;
            Assert.Contains("811", Find("FilterPhoneInitialInfo").Text);
        }

        [Fact]
        public void Ok_SavesTheEditedFields()
        {
            Find("IntervalNextPageMax").Text = "7";
            Find("FilterUrls").Text = "";
            ((CheckBox)Find("IsSaveOnlyHasPhone")).Checked = true;
            // The checkbox writes through at once, before OK is pressed.
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            Click("btnOK");
            Assert.Equal(7, session.Cfg.IntervalNextPageMax);
            Assert.Equal("", session.Cfg.FilterUrls);
            Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
        }

        [Fact]
        public void Ok_WithANonNumber_SavesNoIntervalKeepsTheDialogOpenAndTellsTheUser()
        {
            Find("IntervalListMax").Text = "6";
            // One interval is valid and one is not; the assertions below expect neither to be
            // saved.
            Find("IntervalNextPageMin").Text = "x";
            string shown = null;
            var timer = new Timer { Interval = 100 };
            // Clicking OK blocks inside the modal box's loop. This tick runs inside that loop,
            // finds the box as the modal form that is not the dialog, records its title and closes
            // it, so that the click can return.
            timer.Tick += (sender, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != frm && f.Modal);
                timer.Stop();
                shown = box?.Text;
                box?.Close();
            };
            var console = new StringWriter();
            var stdout = Console.Out;
            // The error line is read from Console, so output is captured here and restored in
            // finally even if the click throws.
            Console.SetOut(console);
            try
            {
                timer.Start();
                Click("btnOK");
            }
            finally
            {
                Console.SetOut(stdout);
            }
            Assert.Equal(frm.Text, shown);
            Assert.Equal(DialogResult.None, frm.DialogResult);
            Assert.Equal(new AppSettings().IntervalListMax, session.Cfg.IntervalListMax);
            Assert.Equal("a.example", session.Cfg.FilterUrls);
            Assert.Equal(DateTime.MinValue, session.LastUpdate);
            Assert.StartsWith("Setting error: State = 3 | ", console.ToString());
        }

        [Fact]
        public void ResetDefault_ShowsTheDefaults()
        {
            Find("FilterPhoneInitial").Text = "811";
            Click("BtnReset");
            var defaults = new AppSettings();
            Assert.Equal(defaults.IntervalListMin.ToString(), Find("IntervalListMin").Text);
            Assert.Equal(defaults.IntervalDetailMax.ToString(), Find("IntervalDetailMax").Text);
            Assert.Equal(defaults.FilterUrls, Find("FilterUrls").Text);
            Assert.Equal(defaults.FilterPhoneInitial, Find("FilterPhoneInitial").Text);
        }
    }
}
