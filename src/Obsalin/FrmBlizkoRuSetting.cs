/*
 * Settings dialog that loads an AppSettings object into its controls, lets the user edit it and
 * writes it back to Session.Cfg when OK is pressed. The Load handler fills the controls through
 * SetCfg and then sets SdhInit, so the change handlers rebuild the phone-prefix preview only after
 * the first fill is complete. The phone format, the save-only-with-phone box and the prefix filter
 * are written to Session.Cfg as soon as they change. The interval boxes and the URL filter are
 * written only in btnOK_Click, after every interval has parsed as an integer.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmBlizkoRuSetting : UIEditForm
    {
        /// <summary>
        /// The session whose Cfg the dialog reads on load and writes back to; its LastUpdate is
        /// stamped only when OK succeeds.
        /// </summary>
        private AppSession Session;
        private bool SdhInit;     // true once the form has loaded; the handlers rebuild the preview only then, not while InitializeComponent runs
        private IContainer components;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblTo1;
        private UITextBox IntervalListMax;
        private UILabel LblTo2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblTo3;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmBlizkoRuSetting(AppSession session)
        {
            SdhInit = false;
            components = null;

            InitializeComponent();
            // The login label and the username and password boxes are always disabled, so no code
            // here reads or writes login values.
            LblLogin.Enabled = false;
            LblPassword.Enabled = false;
            LblUsername.Enabled = false;
            Password.Enabled = false;
            Username.Enabled = false;
            Session = session;
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // The form is added to App.TranslateForms and translated once now, so its captions are
            // set before it is first shown.
            App.TranslateForms.Add(this);
            TranslateForm();
        }
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected format is stored in Session.Cfg at once, even before Load, and also
            // when SetCfg changes the selection.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        private void FrmBlizkoRuSetting_Load(object sender, EventArgs e)
        {
            // SetCfg runs while SdhInit is still false, so the change events it raises store
            // values but do not rebuild the preview. The preview is then built once on the next
            // lines.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // This refills the controls from a fresh AppSettings and leaves Session.Cfg in place.
            // Because SdhInit is already true, the handlers write the phone format, the checkbox
            // and the prefix filter into Session.Cfg right away. The intervals and URLs reach it
            // only on OK.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The state value records how far the method got (1 before the phone fields, 2 before
            // the fixed-text swaps, 3 before parsing), so the log shows the failing stage.
            int state = 0;
            try
            {
                state = 1;
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                state = 2;
                // Each interval box that holds one particular fixed text has it replaced by
                // another fixed text before parsing.
                if (IntervalListMin.Text == "慻")
                    IntervalListMin.Text = "\uD85F";
                if (IntervalListMax.Text == "⬽")
                    IntervalListMax.Text = "蠌";
                if (IntervalNextPageMin.Text == "ኔ")
                    IntervalNextPageMin.Text = "൪";
                if (IntervalNextPageMax.Text == "觶")
                    IntervalNextPageMax.Text = "\uED77";
                if (IntervalDetailMin.Text == "穉")
                    IntervalDetailMin.Text = "潂";
                if (IntervalDetailMax.Text == "ﯿ")
                    IntervalDetailMax.Text = "뿘";
                // The last character of the URL filter is dropped when it equals one fixed
                // character.
                if (FilterUrls.Text.Right(1) == "앃")
                    FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);
                state = 3;
                // All six boxes are parsed before any interval is assigned. A non-numeric or
                // out-of-range value makes Convert.ToInt32 throw, which leaves every interval in
                // Session.Cfg unchanged, while the phone fields set above stay written.
                int listMin = Convert.ToInt32(IntervalListMin.Text), listMax = Convert.ToInt32(IntervalListMax.Text);
                int nextPageMin = Convert.ToInt32(IntervalNextPageMin.Text), nextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                int detailMin = Convert.ToInt32(IntervalDetailMin.Text), detailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = listMin;
                Session.Cfg.IntervalListMax = listMax;
                Session.Cfg.IntervalNextPageMin = nextPageMin;
                Session.Cfg.IntervalNextPageMax = nextPageMax;
                Session.Cfg.IntervalDetailMin = detailMin;
                Session.Cfg.IntervalDetailMax = detailMax;
                Session.Cfg.FilterUrls = FilterUrls.Text;
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug($"Setting error: State = {state} | {ex.Message}", "");
                // Setting DialogResult to None keeps the dialog open after a failed save, so the
                // user can correct the value.
                DialogResult = DialogResult.None;
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit)
                SetFilterPhoneInitial();
        }
        /// <summary>
        /// Copies every field of cfg into the controls, raising their change handlers. If
        /// cfg.PhoneFormat is not an item in the list, FindStringExact returns -1 and the selection
        /// is cleared.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        /// <summary>
        /// Sets the dialog's captions from CT.Current. The Seconds text is shared by all three unit
        /// labels. The preview label is not set here; it gets its text in SetFilterPhoneInitial.
        /// </summary>
        public void TranslateForm()
        {
            CT translate = CT.Current;
            Text = translate.Options;
            TabOptions.Text = translate.Options;
            TabFilters.Text = translate.Filters;
            LblLogin.Text = translate.Login;
            LblUsername.Text = translate.Username;
            LblPassword.Text = translate.Password;
            LblOptions.Text = translate.Options;
            IsSaveOnlyHasPhone.Text = translate.IsSaveOnlyHasPhone;
            LblInterval.Text = translate.Interval;
            LblIntervalList.Text = translate.GetList;
            LblIntervalNextPage.Text = translate.NextPage;
            LblIntervalDetail.Text = translate.GetDetail;
            LblSecond1.Text = translate.Seconds;
            LblSecond2.Text = translate.Seconds;
            LblSecond3.Text = translate.Seconds;
            LblFilterUrls.Text = translate.FilterBlockedUrls;
            BtnReset.Text = translate.ResetDefault;
        }

        /// <summary>
        /// Builds the preview text for the prefix filter. One fixed character is removed from the
        /// filter text, the result is stored in Session.Cfg, and the text between two markers in
        /// the selected format becomes a leading part. The filter is split on a separator and each
        /// piece is wrapped as leading part + piece + fixed suffix. For pieces A and B that gives
        /// leading+A+suffix and leading+B+suffix, joined by a separator.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string s = "";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("\uE3EE", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                // With no format selected or an empty filter, s stays empty and the label shows
                // only its fixed tail and the translated text.
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var Value = PhoneFormat.Text.GetBetween("뽬", "珪");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        var strLst = FilterPhoneInitial.Text.Split("疾", StringSplitOptions.None);

                        var returnLst = new List<string>();

                        foreach (string strTel in strLst)
                        {
                            returnLst.Add(Value + strTel + "佬佬");
                        }
                        s = string.Join("\u05C5\u05C9", returnLst);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error is only logged. Since s is assigned last, the label then falls back to
                // the tail text alone.
                App.Debug("SetFilterPhoneInitial " + ex.Message, "");
            }
            FilterPhoneInitialInfo.Text = s + "猡猯" + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose and only when it was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
