/*
 * Checks three features that reach outside the form: the ping report, the network adapter dialog
 * and the autostart value in the current user's Run key. Each test drives the form through the App
 * helpers inside Ui and compares the result with what the operating system itself reports. These
 * tests therefore depend on the machine's adapters and registry.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static brirero.Tests.App;

namespace brirero.Tests
{
    public class OtherTests
    {
        [Fact]
        public void PingListsTheTargetsOfTheSettingAndTheCustomTargetLast()
        {
            string text = Ui(f =>
            {
                // Targets on this machine only, as the program's .exe.config points them.
                Properties.Settings.Default["pingSites"] = "127.0.0.1,127.0.0.2";
                // An empty custom target still yields a third line, numbered after the setting's
                // targets, with nothing before its colon.
                Form1.global.customPing = "";
                return (string)Call(f, "pingText");
            });
            // The report ends with a newline, so it is trimmed before splitting; otherwise Split
            // would add an empty fourth line.
            string[] lines = text.TrimEnd('\n').Split('\n');
            Assert.Equal(3, lines.Length);
            Assert.Matches(@"^1\. 127\.0\.0\.1: \d+ ms$", lines[0]);
            Assert.Matches(@"^2\. 127\.0\.0\.2: \d+ ms$", lines[1]);
            Assert.StartsWith("3. : ", lines[2]);
        }

        [Fact]
        public void NetworkInfoListsTheAdaptersThatAreUp()
        {
            string said = null;
            Ui(f =>
            {
                // The handler is registered before the click so it can read the box's text and
                // then close it with Cancel.
                Answer(box => { said = Said(box); Close(box, DialogResult.Cancel); });
                Call(f, "networkInfoMenu_Click", null, EventArgs.Empty);
            });
            // The expected list keeps only adapters that are up, with loopback excluded, which is
            // the set the dialog must name.
            var up = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback).ToList();
            Assert.NotEmpty(up);
            foreach (NetworkInterface nic in up)
            {
                Assert.Contains("名称: " + nic.Name + "\n", said);
                foreach (var address in nic.GetIPProperties().UnicastAddresses.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
                    Assert.Contains("IP 地址: " + address.Address + "\n", said);
                // BitConverter.ToString writes the MAC bytes as dash-separated hex pairs, e.g.
                // 00-1A-2B-3C-4D-5E.
                Assert.Contains("MAC 地址: " + BitConverter.ToString(nic.GetPhysicalAddress().GetAddressBytes()) + "\n", said);
            }
            Assert.DoesNotContain("名称: lo\n", said);
            Assert.EndsWith("复制到剪贴板?", said.TrimEnd('\n'));
        }

        [Fact]
        public void AutostartWritesAndRemovesTheRunValue()
        {
            Ui(f =>
            {
                const string run = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
                string name = Menu("appNameMenu").Text;
                // autostartMenu_Click acts on the item's Checked state, which the test sets first.
                // When it is checked, the handler writes a Run value named after appNameMenu's
                // caption that holds the executable path. When it is unchecked, the handler
                // deletes that value.
                Menu("autostartMenu").Checked = true;
                Call(f, "autostartMenu_Click", null, EventArgs.Empty);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                    Assert.Equal(Application.ExecutablePath, key.GetValue(name));
                Menu("autostartMenu").Checked = false;
                Call(f, "autostartMenu_Click", null, EventArgs.Empty);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                    Assert.Null(key.GetValue(name));
            });
        }
    }
}
