/*
 * Wraps one account as a host plugin: it owns the account's working form and a template window
 * around it, and passes start, stop and count resets to the working form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Dynamic;
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmBlizkoRu FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            // The working form is built first because the template window takes it as an argument.
            FrmPlugin = new FrmBlizkoRu(account, frmMenu);
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // Joins the account code and id with a separator string produced by SERT.
            return Account.Code + Module1.SERT("糇", 1756724454) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        /// <summary>
        /// With no await, FrmPlugin.Start runs synchronously on the caller's thread, and any
        /// exception is rethrown into the returned task.
        /// </summary>
        public async Task Start()
        {
            try
            {
                FrmPlugin.Start();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
