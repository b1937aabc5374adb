/*
 * Does the host program's part, which is not in this project: loads the plug-in for the account
 * named on the command line (code, then id), shows a menu with its name and buttons for Start,
 * Reset count and Stop, and shows the plug-in's window.
 * Usage: Host.exe CODE ID
 */
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var menu = new Form { Width = 320, Height = 120 };
        var plugin = new AppPlugin(new Account { Code = args[0], Id = args[1] }, menu);
        menu.Text = plugin.Name();
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
        buttons.Controls.Add(new Button { Text = "Start", AutoSize = true });
        buttons.Controls.Add(new Button { Text = "Reset count", AutoSize = true });
        buttons.Controls.Add(new Button { Text = "Stop", AutoSize = true });
        buttons.Controls[0].Click += async (sender, e) => await plugin.Start();
        buttons.Controls[1].Click += (sender, e) => plugin.ResetCount();
        buttons.Controls[2].Click += (sender, e) => plugin.Stop();
        menu.Controls.Add(buttons);
        plugin.PluginForm().Show();
        Application.Run(menu);
    }
}
