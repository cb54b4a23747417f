/*
 * Checks the form's number rules: rate text, tray icon thresholds, percent of the graph maximum,
 * the number dialog's cancel path, and the loading of stored settings that match no menu item.
 * Private methods are reached through Call on the form that Ui passes in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using brirero.Properties;
using Xunit;
using static brirero.Tests.App;

namespace brirero.Tests
{
    public class RuleTests
    {
        [Fact]
        public void RatesAreWrittenInStepsOfKAndM()
        {
            Ui(f =>
            {
                // The divisor is 1000. 9500 gives 9.50K, 99999 (99.999K) is written 100.0K and
                // 250000 gives 250K. In the M range, 3400000 gives 3.4M and 12000000 gives 12M.
                Assert.Equal(new[] { "9.50K", "100.0K", "250K", "3.4M", "12M" },
                    new[] { 9500f, 99999f, 250000f, 3400000f, 12000000f }.Select(Form1.downUpFormat));
            });
        }

        [Fact]
        public void ThresholdAndPercentRules()
        {
            Ui(f =>
            {
                // The thresholds are 1000, 2000 … 9000, and ikonNumber counts those reached: 999
                // gives 0, 1000 and 1999 give 1, and 9000 gives 9.
                for (int i = 0; i < 9; i++) Form1.global.activeTrayIconValue[i] = (i + 1) * 1000;
                Assert.Equal(new[] { 0, 1, 1, 9 }, new[] { 999f, 1000f, 1999f, 9000f }.Select(v => (int)Call(f, "ikonNumber", v)));

                Menu("k128Menu").PerformClick();
                // k128Menu sets a maximum of 131072 (128 * 1024). 32768 is 25 percent, and values
                // above the maximum or below zero are held at 100 and 0.
                Func<float, int> percent = down => { Samples(down, 0); return (int)Call(f, "upOrDownPercent", true); };
                Assert.Equal(new[] { 25, 100, 0 }, new[] { 131072 / 4f, 131072 * 3f, -5f }.Select(percent));
            });
        }

        [Fact]
        public void NumberDialogKeepsTheValueOnCancel()
        {
            int value = Ui(f =>
            {
                Answer(box => Close(box, DialogResult.Cancel));
                // Cancel gives back the starting value 7.
                return (int)Call(f, "numberInput", 7, 1, 20, "x");
            });
            Assert.Equal(7, value);
        }

        [Fact]
        public void StoredValuesThatNoMenuItemHasCheckNothing()
        {
            Ui(f =>
            {
                Choose("opacityMenu", "sz100Menu");
                Menu("m1Menu").PerformClick();
                // A 300 kb maximum and 0.65 opacity match no menu item, so initFromSettings must
                // apply them without checking any item.
                Settings.Default.maxRateMode = (int)Form1.maxRateEnum.normal;
                Settings.Default.graphMaxRateKb = 300;
                Settings.Default.opacity = 0.65;
                Settings.Default.mode = (int)Form1.modeEnum.counterSize1;
                Call(f, "initFromSettings");
                Assert.Equal(300 * 1024, Form1.global.graphMaxRate);
                // In normal max-rate mode the label reads 1M, although graphMaxRate is 300 * 1024.
                Assert.Equal("1M", Get<Label>(f, "lbMaxRate").Text);
                Assert.Equal(0.65, f.Opacity, 2);
                Assert.False(Menu("k128Menu").Checked || Menu("k256Menu").Checked || Menu("k512Menu").Checked);
                // Reload discards these unsaved values, and the second initFromSettings puts the
                // form back on the stored settings.
                Settings.Default.Reload();
                Call(f, "initFromSettings");
                Choose("opacityMenu", "sz100Menu");
            });
        }
    }
}
