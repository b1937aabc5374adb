/*
 * Drives AppPlugin as the host does: the test builds it on an account and a menu form, shows
 * PluginForm, then calls Start, ResetCount and Stop and reads the working form's session and
 * status label. Parallel runs are off for the whole assembly, so these tests and the settings
 * tests run one at a time.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    // The plug-in as the host loads and drives it.
    public class PluginTests
    {
        private static AppPlugin Load()
        {
            var plugin = new AppPlugin(new Account { Code = "CODE", Id = "7" }, new Form());
            plugin.PluginForm().Show();
            return plugin;
        }

        /// <summary>
        /// Searches nested controls by name and takes the first match, which is FrmBlizkoRu's
        /// LblStatus.
        /// </summary>
        private static string Status(AppPlugin plugin) => plugin.FrmPlugin.Controls.Find("LblStatus", true)[0].Text;

        [Fact]
        public void Load_NamesTheAccountAndHoldsTheWorkingForm()
        {
            var plugin = Load();
            string name = plugin.Name();
            Assert.StartsWith("CODE", name);
            Assert.EndsWith("7", name);
            // The name is the code, one separator character and the id: 4 + 1 + 1 = 6 characters.
            Assert.Equal("CODE".Length + "7".Length + 1, name.Length);
            // PluginForm must hand back the stored FrmTemplate rather than a new window.
            Assert.Same(plugin.FrmTemplate, plugin.PluginForm());
            Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
        }

        [Fact]
        public async Task Start_MarksTheRunProcessingAndShowsIt()
        {
            var plugin = Load();
            await plugin.Start();
            Assert.True(plugin.FrmPlugin.Session.IsProcessing);
            Assert.StartsWith("Processing", Status(plugin));
        }

        [Fact]
        public void ResetCount_ZeroesTheCountersAndShowsIt()
        {
            var plugin = Load();
            var session = plugin.FrmPlugin.Session;
            session.JmlInsert = 3;
            session.JmlUpdate = 4;
            session.JmlIgnored = 5;
            plugin.ResetCount();
            Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
            Assert.EndsWith("0 0 0", Status(plugin));
        }

        [Fact]
        public async Task Stop_ClosesTheWorkingFormAndEndsTheRun()
        {
            var plugin = Load();
            await plugin.Start();
            plugin.Stop();
            // Stop must close the working form; closing disposes it and, through its FormClosed
            // handler, clears IsProcessing.
            Assert.True(plugin.FrmPlugin.IsDisposed);
            Assert.False(plugin.FrmPlugin.Session.IsProcessing);
        }
    }
}
