/*
 * Checks the tray icon modes, the threshold dialog and the graph maximum rate through the form's
 * menu handlers. It reads back the tray icon, the message box text, menu checks and Form1.global.
 * Thresholds and samples are set right before each check, since earlier tests leave their own
 * values in the shared form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static brirero.Tests.App;

namespace brirero.Tests
{
    public class MenuTests
    {
        [Fact]
        public void TrayIconFollowsTheNineThresholdsInEachMode()
        {
            Ui(f =>
            {
                var tray = Get<NotifyIcon>(f, "notifyIcon1");
                // With thresholds 1000 to 9000, the icon index is expected to count the thresholds
                // a rate reaches. Download 4500 gives 4, upload 1200 gives 1 and the total 5700
                // gives 5; auto select shows download here, and disable shows index 0.
                for (int i = 0; i < 9; i++) Form1.global.activeTrayIconValue[i] = (i + 1) * 1000;
                Samples(4500, 1200);
                Action<string, Icon> shows = (mode, icon) =>
                {
                    Choose("iconMenu", mode);
                    Call(f, "ikonKezeles");
                    Assert.Same(icon, tray.Icon);
                };
                shows("downloadMenu", Form1.global.blueIcon[4]);
                shows("uploadMenu", Form1.global.redIcon[1]);
                shows("totalMenu", Form1.global.greenIcon[5]);
                shows("autoSelectMenu", Form1.global.blueIcon[4]);
                shows("disableMenu", Form1.global.blueIcon[0]);
                // The activity icon is read after each call, so both calls check that it matches
                // lastActivityIcon, whichever icon the previous call left.
                shows("networkActivityMenu", Form1.global.lastActivityIcon ? Form1.global.activityIcon2 : Form1.global.activityIcon1);
                shows("networkActivityMenu", Form1.global.lastActivityIcon ? Form1.global.activityIcon2 : Form1.global.activityIcon1);

                // Progress bar: upload fills the left column, download the right one.
                Menu("m1Menu").PerformClick();
                Samples(1048576, 0);
                Choose("iconMenu", "progressBarMenu");
                Call(f, "ikonKezeles");
                // Download is 1048576 and upload zero, so the left column is expected to be empty
                // at mid-height and the right one in the bar colour.
                using (Bitmap bars = tray.Icon.ToBitmap())
                {
                    Assert.Equal(0, bars.GetPixel(3, 8).A);
                    Assert.Equal(Form1.global.iconBarColorActual.ToArgb(), bars.GetPixel(12, 8).ToArgb());
                }
                Assert.Equal(new[] { "progressBarMenu" }, Menu("iconMenu").DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));
            });
        }

        [Fact]
        public void ThresholdDialogRefusesAFallingOrderAndStoresARisingOne()
        {
            string refused = null;
            Ui(f =>
            {
                Action<Form, int[]> type = (d, values) =>
                {
                    for (int i = 0; i < 9; i++)
                    {
                        TextBox box = Get<TextBox>(d, "textBox" + (i + 1));
                        box.Text = values[i].ToString();
                        // Setting Text does not raise Validating, which WinForms raises when focus
                        // leaves a control, so the validation handler is called for each box.
                        Call(d, "textBox1_Validating", box, new CancelEventArgs());
                    }
                    Get<Button>(d, "btnFormTrayIconOk").PerformClick();
                };
                // The message box answer is started inside the dialog's answer, so its timer is
                // running when OK on the falling order 40, 35 opens the box within the dialog's
                // modal loop. The dialog must stay open; the rising order is then stored as each
                // entry times 1000.
                Answer(d =>
                {
                    Answer(box => { refused = Said(box); Close(box, DialogResult.OK); }, box => !(box is formTrayIconValue));
                    type(d, new[] { 10, 20, 30, 40, 35, 60, 70, 80, 90 });
                    Assert.True(d.Visible);
                    type(d, new[] { 10, 20, 30, 40, 50, 60, 70, 80, 90 });
                }, d => d is formTrayIconValue);
                Choose("iconMenu", "setValuesMenu");
                Assert.Contains("请检查和编辑...", refused);
                Assert.Equal(Enumerable.Range(1, 9).Select(i => i * 10000f), Form1.global.activeTrayIconValue.Take(9));
            });
        }

        [Fact]
        public void MaxRateFixedAutoAndCustom()
        {
            Ui(f =>
            {
                Label max = Get<Label>(f, "lbMaxRate");
                Menu("m2Menu").PerformClick();
                Assert.Equal(new object[] { 2097152, "2M", Form1.maxRateEnum.normal }, new object[] { Form1.global.graphMaxRate, max.Text, Form1.global.maxRateMode });
                Assert.Equal(new[] { "m2Menu" }, Menu("maxRateMenu").DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));

                Menu("autoMenu").PerformClick();
                // In auto mode the maximum is expected to follow the largest sample, here the
                // single upload of 300000, shown as 300K.
                Samples(0, 0);
                Form1.global.uploadPuff[3] = 300000;
                Call(f, "graphDraw");
                Assert.Equal(new object[] { 300000, "300K" }, new object[] { Form1.global.graphMaxRate, max.Text });

                // The entry abc must be refused and 2500 kept. The menu shows 2 MB/s, the maximum
                // later becomes 2 * 1024 * 1024, and the mode stays auto until customMaxRateMenu
                // is clicked.
                Enter("abc", "2500");
                Call(f, "customMaxRateEditMenu_Click", null, EventArgs.Empty);
                Assert.Equal("自定义: 2 MB/s", Menu("customMaxRateMenu").Text);
                Assert.Equal(Form1.maxRateEnum.auto, Form1.global.maxRateMode);
                Menu("customMaxRateMenu").PerformClick();
                Assert.Equal(new object[] { 2 * 1024 * 1024, "2M", Form1.maxRateEnum.custom }, new object[] { Form1.global.graphMaxRate, max.Text, Form1.global.maxRateMode });
                Enter("800");
                Call(f, "customMaxRateEditMenu_Click", null, EventArgs.Empty);
                Assert.Equal(new object[] { 800 * 1024, "800K", "自定义: 800 KB/s" }, new object[] { Form1.global.graphMaxRate, max.Text, Menu("customMaxRateMenu").Text });
            });
        }
    }
}
