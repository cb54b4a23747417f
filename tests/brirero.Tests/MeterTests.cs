/*
 * Sends real bytes over loopback between two direct calls of the form's timer handler, so the
 * network counters that Form1 reads move between two readings. The tests then check the rates,
 * labels, tray and tooltip text, peaks, minute history, adapter choice, usage menu and the
 * past-hour graph window. Each test sets the adapter and state it needs first, because choices
 * stay set in the shared form.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static brirero.Tests.App;

namespace brirero.Tests
{
    public class MeterTests
    {
        /// <summary>Sends the bytes over loopback, so the "lo" counters move.</summary>
        private static void Loopback(int bytes)
        {
            // Port 0 lets the system pick a free port, read back from LocalEndpoint. The reader
            // drains on a pool thread because the caller is the UI thread. Disposing the client
            // closes the connection, so Read returns 0 and the reader ends.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task reader = Task.Run(() =>
            {
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    var buffer = new byte[65536];
                    while (peer.GetStream().Read(buffer, 0, buffer.Length) > 0) { }
                }
            });
            using (var client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                client.GetStream().Write(new byte[bytes], 0, bytes);
            }
            reader.Wait();
            listener.Stop();
            Thread.Sleep(300);
        }

        private static void Tick(Form1 f)
        {
            Form1.global.delayMode = false;
            Call(f, "timerMain_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void TickPutsTheRatesInLabelsTrayTextTooltipPeaksAndMinuteHistory()
        {
            Ui(f =>
            {
                Choose("selectAdapterMenu", "所有");
                Choose("modeMenu", "barSize1Menu");
                Menu("tooltipMenu").Checked = true;
                // The first tick takes a reading before the transfer. Resetting the peak and the
                // minute buffer and moving pastTime back 61 seconds make the second tick both a
                // new peak and the close of a minute.
                Tick(f);
                Loopback(8000000);
                Form1.global.maxDownloadSpeed = 0;
                Form1.global.pastDownloadPuff.Clear();
                Form1.global.pastTime = DateTime.Now - TimeSpan.FromSeconds(61);
                Tick(f);

                // The shown rate is expected to be the mean of averageDowload, and after the reset
                // it becomes the peak.
                float down = Form1.global.downloadPuff[0];
                Assert.True(down > 10000, "download " + down);
                Assert.Equal(Form1.global.averageDowload.Average(), down);
                Assert.Equal(Form1.downUpFormat(down), Get<Label>(f, "lbDownLoad").Text);
                Assert.Equal(down, Form1.global.maxDownloadSpeed);
                string tray = Get<NotifyIcon>(f, "notifyIcon1").Text;
                // The tray text is compared only up to its upload part, with K and M spelled out
                // as KB/s and MB/s. The tooltip must begin with the whole tray text.
                Assert.Equal(Menu("appNameMenu").Text + "\n D: " + Get<Label>(f, "lbDownLoad").Text.Replace("K", " KB/s").Replace("M", " MB/s") + "\n U: ", tray.Substring(0, tray.IndexOf(" U: ") + 4));
                Assert.StartsWith(tray + "\n M: ", Get<ToolTip>(f, "toolTip1").GetToolTip(f));
                // A minute passed: the raw samples since the last one, averaged, are the newest minute.
                Assert.Equal(60, Form1.global.pastDownload.Count);
                // Only one raw sample was buffered since the clear, so the minute's average is
                // that sample, the last entry of averageDowload.
                Assert.Equal(Form1.global.averageDowload.Last(), Form1.global.pastDownload[0]);
                Assert.Empty(Form1.global.pastDownloadPuff);
            });
        }

        [Fact]
        public void ChosenAdapterAloneIsRead()
        {
            Ui(f =>
            {
                string other = Form1.global.nic.First(n => n != "lo");
                // ToArray runs the lazy Select in order, lo first, so the other adapter stays
                // chosen for the checks below. The 4 MB transfer must read above 1,000,000 on lo
                // and below a tenth of that on the other adapter.
                var rates = new[] { "lo", other }.Select(name =>
                {
                    Choose("selectAdapterMenu", name);
                    Tick(f);
                    Loopback(4000000);
                    Tick(f);
                    return Form1.global.averageDowload.Last();
                }).ToArray();
                Assert.Equal(Form1.global.nic.IndexOf(other), Form1.global.selectedNic);
                Assert.Equal(other, Menu("selectAdapterMenu").DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Checked).Text);
                Assert.True(rates[0] > 1000000 && rates[1] < rates[0] / 10, string.Join(" ", rates));
                Choose("selectAdapterMenu", "所有");
                Assert.Equal(-1, Form1.global.selectedNic);
            });
        }

        [Fact]
        public void UsageMenuSummaryAndPeakReset()
        {
            string said = null;
            Ui(f =>
            {
                Choose("selectAdapterMenu", "所有");
                // Known peaks fix the menu texts: 25000 reads as 25.0 Kb/s and 500 as 500 字节/s.
                Form1.global.maxDownloadSpeed = 25000;
                Form1.global.maxUploadSpeed = 500;
                Call(f, "networkUsageMenu_DropDownOpening", null, EventArgs.Empty);
                Assert.Equal("下载: " + Form1.global.downloadByteByNic.Sum().ToString("#,##0"), Menu("usageDownloadMenu").Text);
                Assert.Equal("总计: " + (Form1.global.downloadByteByNic.Sum() + Form1.global.uploadByteByNic.Sum()).ToString("#,##0"), Menu("usageTotalMenu").Text);
                Assert.Equal("最大下载速度: 25.0 Kb/s", Menu("maxDownloadMenu").Text);
                Assert.Equal("最大上传速度: 500 字节/s", Menu("maxUploadMenu").Text);

                // The usage total entry opens a message box, which is answered at once. Its text
                // must list each adapter name on its own line, with the total and the peak.
                Answer(box => { said = Said(box); Close(box, DialogResult.OK); });
                Choose("networkUsageMenu", "usageTotalMenu");
                Assert.All(Form1.global.nic, name => Assert.Contains(name + "\n", said));
                Assert.Contains(Menu("usageTotalMenu").Text, said);
                Assert.Contains("最大下载速度: 25.0 Kb/s", said);

                Call(f, "maxResetMenu_Click", null, EventArgs.Empty);
                Assert.Equal(0, Form1.global.maxDownloadSpeed);
                Assert.Equal(0, Form1.global.maxUploadSpeed);
                Assert.StartsWith("启动: ", Menu("netMaxStartedMenu").Text);
            });
        }

        [Fact]
        public void PastGraphOpensFromTheMenuDrawsTheHistoryAndStoresItsPlaceOnClose()
        {
            Ui(f =>
            {
                // Hour view, linear scale, download type and default direction are fixed. The
                // minutes are zeroed except 50000 and 25000 in the newest two, so bar 1 is half of
                // bar 0 and bar 2 is empty.
                Form1.global.pastGraphIsHour = true;
                Form1.global.pastGraphIsLog = false;
                Form1.global.pastGraphType = (int)Form1.pastGraphTypeEnum.download;
                Form1.global.isDirectionDefault = true;
                for (int i = 0; i < 60; i++) Form1.global.pastDownload[i] = 0;
                Form1.global.pastDownload[0] = 50000;
                Form1.global.pastDownload[1] = 25000;

                Call(f, "pastHourDayGraphMenu_Click", null, EventArgs.Empty);
                Call(f, "networkUsageMenu_DropDownOpening", null, EventArgs.Empty);
                Assert.False(Menu("pastHourDayGraphMenu").Enabled);
                formPastGraph past = Application.OpenForms.OfType<formPastGraph>().Single();
                int w = past.ClientSize.Width, h = past.ClientSize.Height;
                using (var bmp = new Bitmap(w, h))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Transparent);
                    Call(past, "formPastGraph_Paint", past, new PaintEventArgs(g, past.ClientRectangle));
                    // Paint goes to a transparent bitmap, so unpainted pixels read 0, and at
                    // samples the middle of a bar's 1/60 column. Bar 0 must reach past mid-height,
                    // and bar 1's top must lie between the quarter lines.
                    Func<int, int, int> at = (bar, y) => bmp.GetPixel((int)((bar + 0.5) * w / 60), y).ToArgb();
                    int download = Form1.global.downLoadColorActual.ToArgb();
                    Assert.Equal(download, at(0, h / 2 + 3));
                    Assert.Equal(0, at(1, h / 4 + 3));
                    Assert.Equal(download, at(1, h * 3 / 4 + 3));
                    Assert.Equal(0, at(2, h - 2));
                }

                ContextMenuStrip menu = past.ContextMenuStrip;
                Call(past, "menuPastGraph_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().First(i => i.Text == "总计")));
                Assert.Equal((int)Form1.pastGraphTypeEnum.total, Form1.global.pastGraphType);

                // Closing must store the location and width and clear formPastGraphActive, and the
                // menu entry that was disabled while the window was open becomes enabled again.
                past.Location = new Point(40, 50);
                past.Close();
                Assert.False(Form1.global.formPastGraphActive);
                Assert.Equal(new[] { 40, 50, past.Width }, new[] { Form1.global.pastGraphPosX, Form1.global.pastGraphPosY, Form1.global.pastGraphSizeX });
                Call(f, "networkUsageMenu_DropDownOpening", null, EventArgs.Empty);
                Assert.True(Menu("pastHourDayGraphMenu").Enabled);
            });
        }
    }
}
