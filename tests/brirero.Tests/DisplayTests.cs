/*
 * Drives the form's display modes, the classic chart and the size dialog through menu handlers on
 * the UI thread. It then reads back the form size and border, the drawn bitmap, the chart series
 * and the settings in Form1.global. Each test first chooses the mode it needs, and toggles made
 * along the way are set back, because every test shares the one form. Modal dialogs are answered
 * by timers that Enter and Answer start before the call that opens them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static brirero.Tests.App;

namespace brirero.Tests
{
    public class DisplayTests
    {
        private static Size ModeSize(int mode) => new Size(Form1.global.modeList[mode].sizeX, Form1.global.modeList[mode].sizeY);

        [Fact]
        public void ModesSetSizeBorderAndDrawingAndKeepTheUsersSize()
        {
            Ui(f =>
            {
                Menu("m1Menu").PerformClick();
                Choose("modeMenu", "graphAndCounterMenu");
                // The size set in the graph-and-counter mode is expected to be stored in modeList
                // entry 0 once another mode is chosen, and graphMenu later brings it back.
                f.Size = new Size(350, 120);
                Choose("modeMenu", "minimalVerticalMenu");
                Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
                Assert.Equal(ModeSize(15), f.Size);
                Assert.Equal(new Size(350, 120), ModeSize(0));

                // Half the max rate down, nothing up: the lower half of the bar is the download colour.
                Samples(1048576 / 2, 0);
                // grafikaKezeles is expected to render a bitmap as large as the form into
                // BackgroundImage, with ARGB 0 two rows below the top, where the bar must not
                // reach.
                Call(f, "grafikaKezeles");
                var bar = (Bitmap)f.BackgroundImage;
                Assert.Equal(f.Size, bar.Size);
                Assert.Equal(Form1.global.downLoadColorActual.ToArgb(), bar.GetPixel(bar.Width / 2, bar.Height - 2).ToArgb());
                Assert.Equal(0, bar.GetPixel(bar.Width / 2, 2).ToArgb());

                Choose("modeMenu", "barAndCounterSize1Menu");
                Assert.Equal(new Size(144, 40), f.Size);
                Choose("modeMenu", "graphMenu");
                Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
                Assert.Equal(new Size(350, 120), f.Size);
                // The sample count follows the client width, capped at 300: a 250-pixel client
                // gives 250 samples and a 400-pixel one gives 300.
                Assert.Equal(Math.Min(300, f.ClientSize.Width), Form1.global.puffDarab);
                Assert.False(Get<Chart>(f, "chart1").Visible);
                Choose("modeMenu", "classicGraphMenu");
                Assert.True(Get<Chart>(f, "chart1").Visible);
            });
        }

        [Fact]
        public void ClassicGraphPutsThePointsOfEachTypeInTheSeries()
        {
            Ui(f =>
            {
                Choose("modeMenu", "classicGraphMenu");
                Menu("m1Menu").PerformClick();
                // Rates are in bytes per second and the series are expected in thousands, so 5000
                // and 2000 become 5 and 2.
                Samples(5000, 2000);
                Form1.global.downloadPuff[1] = 1000;
                Form1.global.uploadPuff[1] = 3000;
                Chart chart = Get<Chart>(f, "chart1");
                Func<string, int, float> y = (series, i) => chart.Series[series].Points[i].Y;

                // In overlap mode the larger rate's series holds its whole value, the smaller
                // one's series holds 0 and UpAndDown holds the smaller value: sample 0 (5 down, 2
                // up) gives 5, 0, 2, and sample 1 (1 down, 3 up) gives 0, 3, 1.
                Choose("classicGraphTypeMenu", "overlapMenu");
                Call(f, "classicGraph");
                Assert.Equal(new[] { 5f, 0f, 2f }, new[] { y("下载", 0), y("上传", 0), y("UpAndDown", 0) });
                Assert.Equal(new[] { 0f, 3f, 1f }, new[] { y("下载", 1), y("上传", 1), y("UpAndDown", 1) });
                // The Y maximum is expected to be the integer quotient 1048576 / 1000 = 1048
                // rather than 1048.576.
                Assert.Equal(1048576 / 1000, chart.ChartAreas["ChartArea1"].AxisY.Maximum);
                Assert.Equal(SeriesChartType.Area, chart.Series["下载"].ChartType);

                // Upload-download mode stacks the rates: the download series holds 5 + 2 = 7.
                Choose("classicGraphTypeMenu", "uploadDownloadMenu");
                Call(f, "classicGraph");
                Assert.Equal(new[] { 7f, 2f }, new[] { y("下载", 0), y("上传", 0) });

                // Lines mode plots both rates unchanged and leaves UpAndDown empty. The line width
                // grows by one for every 100 pixels of form width, up to 5, so a 350-pixel form
                // gives 4.
                Choose("classicGraphTypeMenu", "linesMenu");
                Call(f, "classicGraph");
                Assert.Equal(SeriesChartType.FastLine, chart.Series["上传"].ChartType);
                Assert.Equal(new[] { 5f, 2f }, new[] { y("下载", 0), y("上传", 0) });
                Assert.Empty(chart.Series["UpAndDown"].Points);
                Assert.Equal(Math.Min(5, f.Width / 100 + 1), chart.Series["下载"].BorderWidth);
            });
        }

        [Fact]
        public void GraphMenuResetsAndSetsIntervalAverageYFormatGradientAndDirection()
        {
            Ui(f =>
            {
                Choose("modeMenu", "classicGraphMenu");
                Samples(7000, 7000);
                Call(f, "resetGraphMenu_Click", null, EventArgs.Empty);
                Assert.All(Form1.global.downloadPuff.Concat(Form1.global.uploadPuff), v => Assert.Equal(0, v));

                // Since the interval ends at 200, the first entry (40) must be refused so that a
                // second dialog takes 200. The average level does the same with 0 and then 5.
                Enter("40", "200");
                Call(f, "graphIntervalMenu_Click", null, EventArgs.Empty);
                Assert.Equal(200, Get<Timer>(f, "timerMain").Interval);
                Assert.Equal("图形间隔: 200 ms", Menu("graphIntervalMenu").Text);

                Enter("0", "5");
                Call(f, "graphAverageMenu_Click", null, EventArgs.Empty);
                Assert.Equal(5, Form1.global.averageDowload.Count);
                Assert.Equal("图形平均级别: 5", Menu("graphAverageMenu").Text);

                Chart chart = Get<Chart>(f, "chart1");
                // AxisLabel raises the FormatNumber handler that the form attached, so 0.5 comes
                // out as 500, 0.50K or 0.5, depending on the chosen format.
                Func<double, string> label = v => (string)Call(chart, "AxisLabel", v);
                Choose("axisYFormatMenu", "type2Menu");
                Assert.Equal("500", label(0.5));
                Choose("axisYFormatMenu", "type1Menu");
                Assert.Equal("0.50K", label(0.5));
                Choose("axisYFormatMenu", "noneMenu");
                Assert.Equal("0.5", label(0.5));

                // Unchecked, the gradient runs into gradientColorActual. Checked, the chart
                // colours are expected to be swapped.
                Menu("invertMenu").Checked = false;
                Choose("classicGraphGradientMenu", "topBottomMenu");
                Call(f, "classicGraph");
                Assert.Equal(GradientStyle.TopBottom, chart.BackGradientStyle);
                Assert.Equal(Form1.global.gradientColorActual, chart.ChartAreas["ChartArea1"].BackSecondaryColor);
                Menu("invertMenu").Checked = true;
                Choose("classicGraphGradientMenu", "invertMenu");
                Call(f, "classicGraph");
                Assert.Equal(new[] { Form1.global.gradientColorActual, f.BackColor }, new[] { chart.BackColor, chart.BackSecondaryColor });
                Menu("invertMenu").Checked = false;
                Choose("classicGraphGradientMenu", "noneGradMenu");

                // Toggling is expected to set IsReversed to the old isDirectionDefault. The second
                // click restores the setting for later tests.
                bool direction = Form1.global.isDirectionDefault;
                Call(f, "directionMenu_Click", null, EventArgs.Empty);
                Call(f, "classicGraph");
                Call(f, "graphMainMenu_DropDownOpening", null, EventArgs.Empty);
                Assert.Equal(direction, chart.ChartAreas["ChartArea1"].AxisX.IsReversed);
                Assert.Equal(direction ? "从左向右设置" : "从右向左设置", Menu("directionMenu").Text);
                Call(f, "directionMenu_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void SizeDialogResizesTheMiniModeOnOkAndNotOnCancel()
        {
            Ui(f =>
            {
                // The percent scales the minimal horizontal size: 100 gives 80 by 16 and 150 gives
                // 120 by 24. Cancel must leave both the size and the stored percent unchanged.
                Choose("modeMenu", "minimalHorizontalMenu");
                Action<int, string> size = (percent, button) =>
                {
                    Answer(d =>
                    {
                        Get<NumericUpDown>(d, "nudMiniHorizontal").Value = percent;
                        Get<Button>(d, button).PerformClick();
                    }, d => d is setSizeForm);
                    Call(f, "sizeSettingsMenu_Click", null, EventArgs.Empty);
                };
                size(150, "btnOk");
                Assert.Equal(new Size(120, 24), f.Size);
                Assert.Equal(150, Form1.global.miniHorizontalPercent);
                size(100, "btnCancel");
                Assert.Equal(new Size(120, 24), f.Size);
                Assert.Equal(150, Form1.global.miniHorizontalPercent);
                size(100, "btnOk");
                Assert.Equal(new Size(80, 16), f.Size);
            });
        }
    }
}
