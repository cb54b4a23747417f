/*
 * Covers saving choices and reading them back, the About and tools boxes, and moving, hiding and
 * resizing the window. Menu choices are made with Choose and PerformClick, handlers are run by
 * name through Call, and results are read from Form1.global and the Settings and Premium stores.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using brirero.Properties;
using Xunit;
using static brirero.Tests.App;

namespace brirero.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void SavedChoicesComeBackOnTheNextLoad()
        {
            Ui(f =>
            {
                Choose("modeMenu", "counterSize2Menu");
                Choose("iconMenu", "uploadMenu");
                Menu("m5Menu").PerformClick();
                Choose("opacityMenu", "sz80Menu");
                // The panel theme caption names the other theme, so this leaves the white panel
                // active, as the later BackColor check expects.
                if (Menu("themeMenu").Text != "面板黑色主题") Menu("themeMenu").PerformClick();
                Form1.global.gridColorWhite = Color.Teal;
                // Tray icon values are stored divided by 1000, so 123000 in slot 8 is saved as
                // trayIcon9 = 123.
                Form1.global.activeTrayIconValue[8] = 123000;
                Call(f, "saveSettingsMenu_Click", null, EventArgs.Empty);

                // Reload drops anything held only in memory, so the asserts see what
                // saveSettingsMenu_Click wrote; m5Menu is stored as 5 * 1024 kb.
                Settings.Default.Reload();
                Premium.Default.Reload();
                Assert.Equal(new[] { (int)Form1.modeEnum.counterSize2, 5 * 1024, (int)Form1.iconSelectEnum.upload }, new[] { Settings.Default.mode, Settings.Default.graphMaxRateKb, Settings.Default.iconSelect });
                Assert.Equal(Color.Teal.ToArgb(), Premium.Default.gridColorWhite.ToArgb());
                Assert.Equal(123f, Premium.Default.trayIcon9);

                // Every choice is changed again without saving, so initFromSettings must bring
                // back the saved ones.
                Menu("m1Menu").PerformClick();
                Choose("modeMenu", "counterMenu");
                Choose("iconMenu", "downloadMenu");
                Choose("opacityMenu", "sz100Menu");
                Menu("themeMenu").PerformClick();
                Call(f, "initFromSettings");
                // The stored 5 * 1024 kb becomes 5 * 1024 * 1024 in graphMaxRate and the label 5M;
                // opacity is compared to two places.
                Assert.Equal(new object[] { 5 * 1024 * 1024, "5M", Form1.modeEnum.counterSize2, Form1.iconSelectEnum.upload, 0.8, "面板黑色主题", Color.White },
                    new object[] { Form1.global.graphMaxRate, Get<Label>(f, "lbMaxRate").Text, Form1.global.modeActual, Form1.global.iconSelect, Math.Round(f.Opacity, 2), Menu("themeMenu").Text, f.BackColor });
                Assert.True(Menu("m5Menu").Checked && Menu("counterSize2Menu").Checked && Menu("sz80Menu").Checked);
                // Leaves the form at full opacity again.
                Choose("opacityMenu", "sz100Menu");
            });
        }

        [Fact]
        public void AboutAndToolsShowTheErrorOfTheirStartAndNameTheProgram()
        {
            var said = new List<string>();
            Ui(f =>
            {
                // Answer is registered before open runs, so the box that opens is read and closed
                // with OK and the next call can go ahead.
                Action<Action> show = open => { Answer(box => { said.Add(Said(box)); Close(box, DialogResult.OK); }); open(); };
                foreach (string handler in new[] { "appNameMenu_Click", "appVersionMenu_Click", "winToolsInfoMenu_Click" })
                    show(() => Call(f, handler, null, EventArgs.Empty));
                // The fourth box comes from choosing addLEDsMenu under toolsMenu rather than from
                // a direct handler call.
                show(() => Choose("toolsMenu", "addLEDsMenu"));
                // The version item's caption carries the assembly's informational version after
                // its prefix.
                Assert.Equal("版本: " + typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, Menu("appVersionMenu").Text);
            });
            Assert.Equal(4, said.Count);
            // All four boxes start with the same first line, which names the program.
            Assert.All(said, text => Assert.StartsWith("brirero 错误\n", text));
        }

        [Fact]
        public void DragClickTrayClickAndResizeKeepTheSamples()
        {
            Ui(f =>
            {
                // Click-through is off, so the clicks below are handled as ordinary clicks.
                Menu("clickThroughMenu").Checked = false;
                Point start = f.Location;
                // A left-button move from (10, 10) to (30, 25) shifts the form by (20, 15); the
                // move with no button ends the drag without moving it further.
                Call(f, "Form1_MouseMove", f, new MouseEventArgs(MouseButtons.Left, 0, 10, 10, 0));
                Call(f, "Form1_MouseMove", f, new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
                Call(f, "Form1_MouseMove", f, new MouseEventArgs(MouseButtons.None, 0, 30, 25, 0));
                Assert.Equal(new Point(start.X + 20, start.Y + 15), f.Location);

                var left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                // The first left click leaves the form shown, the second hides it, and a timerHide
                // tick shows it again.
                Call(f, "Form1_MouseClick", f, left);
                Assert.True(f.Visible);
                Call(f, "Form1_MouseClick", f, left);
                Assert.False(f.Visible);
                Call(f, "timerHide_Tick", null, EventArgs.Empty);
                Assert.True(f.Visible);

                // A tray click toggles the form's visibility and the showHideMenu check together.
                Menu("showHideMenu").Checked = true;
                Call(f, "notifyIcon1_MouseClick", null, left);
                Assert.False(f.Visible || Menu("showHideMenu").Checked);
                Call(f, "notifyIcon1_MouseClick", null, left);
                Assert.True(f.Visible && Menu("showHideMenu").Checked);

                Choose("modeMenu", "graphMenu");
                // The form is first widened to 260, so the buffer is larger than the width it will
                // later shrink to.
                f.Size = new Size(260, 100);
                Call(f, "Form1_ResizeEnd", f, EventArgs.Empty);
                // Each sample is set to its own index, which shows which samples survive the
                // shrink.
                for (int i = 0; i < Form1.global.puffDarab; i++) Form1.global.downloadPuff[i] = i;
                f.Size = new Size(200, 100);
                Call(f, "Form1_ResizeEnd", f, EventArgs.Empty);
                // After shrinking, the sample count equals the client width and the leading
                // samples are kept in order: 0, 1, 2 … width - 1.
                Assert.Equal(f.ClientSize.Width, Form1.global.puffDarab);
                Assert.Equal(Enumerable.Range(0, f.ClientSize.Width).Select(i => (float)i), Form1.global.downloadPuff);
            });
        }
    }
}
