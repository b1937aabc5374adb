/*
 * The working form of one account: it owns the account's session, shows whether a run is going and
 * its counters, and opens the settings dialog on the session.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmBlizkoRu : Form
    {
        public readonly AppSession Session;
        private readonly Button BtnSetting;
        private readonly Label LblStatus;

        public FrmBlizkoRu(Account account, dynamic frmMenu)
        {
            Session = new AppSession(account.Code, account.Code, new AppSettings());
            BtnSetting = new Button { Name = "BtnSetting", Text = CT.Current.Options, Location = new Point(12, 12), AutoSize = true };
            BtnSetting.Click += BtnSetting_Click;
            LblStatus = new Label { Name = "LblStatus", Location = new Point(12, 50), AutoSize = true };
            Controls.Add(BtnSetting);
            Controls.Add(LblStatus);
            // Clearing IsProcessing on close means that closing the form also ends the run; the
            // Stop test relies on this.
            FormClosed += (sender, e) => Session.IsProcessing = false;
            ShowStatus();
        }

        private void BtnSetting_Click(object sender, EventArgs e)
        {
            // The dialog edits Session in place, and using disposes it once ShowDialog returns,
            // whatever the result.
            using (var frm = new FrmBlizkoRuSetting(Session))
                frm.ShowDialog(this);
        }

        private void ShowStatus()
        {
            // With counts 3, 4 and 5 a running session shows "Processing: 3 4 5": the state, then
            // the insert, update and ignored counts; the tests match the start and the "0 0 0"
            // end.
            LblStatus.Text = $"{(Session.IsProcessing ? "Processing" : "Idle")}: {Session.JmlInsert} {Session.JmlUpdate} {Session.JmlIgnored}";
        }

        public void Start()
        {
            // This only flags the run and refreshes the label; it does no work itself.
            Session.IsProcessing = true;
            ShowStatus();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            // Refreshing after zeroing makes the label end in "0 0 0".
            ShowStatus();
        }
    }
}
