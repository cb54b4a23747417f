/*
 * Checks what loading the form sets up: the mode list, three sets of ten icons, a counter and a
 * byte total for each adapter, the tray icon's menu and the running main timer.
 */
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static brirero.Tests.App;

namespace brirero.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadFillsModesIconsAdaptersAndStartsTheTimer()
        {
            Ui(f =>
            {
                Assert.Equal(19, Form1.global.modeList.Count);
                Assert.Equal(new[] { 10, 10, 10 }, new[] { Form1.global.greenIcon.Count, Form1.global.blueIcon.Count, Form1.global.redIcon.Count });
                // Adapter names come from the Network Interface performance counter category, and
                // every name in nic must be one of them.
                string[] adapters = new PerformanceCounterCategory("Network Interface").GetInstanceNames();
                Assert.NotEmpty(Form1.global.nic);
                Assert.Subset(adapters.ToHashSet(), Form1.global.nic.ToHashSet());
                // Counters and byte totals are kept per adapter, so their counts match nic.
                Assert.Equal(Form1.global.nic.Count, Form1.global.netCounterDownload.Count);
                Assert.Equal(Form1.global.nic.Count, Form1.global.downloadByteByNic.Count);
                Assert.Same(Get<ContextMenuStrip>(f, "contextMenuStrip1"), Get<NotifyIcon>(f, "notifyIcon1").ContextMenuStrip);
                Assert.True(Get<Timer>(f, "timerMain").Enabled);
                Assert.True(f.Visible);
            });
        }
    }
}
