/*
 * Checks how the form looks: opacity choices, topmost, the panel and icon themes, the colour
 * dialog and click-through. Menu items are driven with Choose and PerformClick and handler methods
 * through Call. The resulting colours are compared with the fields in Form1.global.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using brirero.Properties;
using Xunit;
using static brirero.Tests.App;

namespace brirero.Tests
{
    public class ViewTests
    {
        [Fact]
        public void OpacityTopmostAndThemes()
        {
            Ui(f =>
            {
                Choose("opacityMenu", "sz70Menu");
                Assert.Equal(0.7, f.Opacity, 2);
                // Only the chosen opacity item is left checked in the drop-down.
                Assert.Equal(new[] { "sz70Menu" }, Menu("opacityMenu").DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));
                Choose("opacityMenu", "sz100Menu");

                // topMenu_Click sets TopMost from the item's Checked state, which the test sets
                // before each call.
                Menu("topMenu").Checked = false;
                Call(f, "topMenu_Click", null, EventArgs.Empty);
                Assert.False(f.TopMost);
                Menu("topMenu").Checked = true;
                Call(f, "topMenu_Click", null, EventArgs.Empty);
                Assert.True(f.TopMost);

                // The panel theme caption always offers the other theme.
                if (Menu("themeMenu").Text != "面板白色主题") Menu("themeMenu").PerformClick();
                // While the caption offers the white theme, the black panel colour is active.
                Assert.Equal(Form1.global.formBackColorBlack, f.BackColor);
                Menu("themeMenu").PerformClick();
                Assert.Equal("面板黑色主题", Menu("themeMenu").Text);
                // Switching the panel theme also swaps the download colour between its white and
                // black values.
                Assert.Equal(new[] { Form1.global.formBackColorWhite, Form1.global.downloadWhite }, new[] { f.BackColor, Form1.global.downLoadColorActual });
                Menu("themeMenu").PerformClick();
                Assert.Equal(new[] { Form1.global.formBackColorBlack, Form1.global.downloadBlack }, new[] { f.BackColor, Form1.global.downLoadColorActual });

                string iconTheme = Menu("iconThemeMenu").Text;
                Menu("iconThemeMenu").PerformClick();
                // The icon theme caption also names the other theme. After the click, the bar
                // colour follows the caption that was shown before it.
                Assert.Equal(iconTheme == "图标暗主题" ? "图标亮主题" : "图标暗主题", Menu("iconThemeMenu").Text);
                Assert.Equal(iconTheme == "图标暗主题" ? Form1.global.iconBarColorDark : Form1.global.iconBarColorLight, Form1.global.iconBarColorActual);
                Menu("iconThemeMenu").PerformClick();
                Assert.Equal(iconTheme, Menu("iconThemeMenu").Text);
            });
        }

        [Fact]
        public void ColourDialogOkAppliesAndDefaultThenCancelKeeps()
        {
            Color swatch = Color.Empty;
            Ui(f =>
            {
                if (Menu("themeMenu").Text != "面板白色主题") Menu("themeMenu").PerformClick();
                Color before = Form1.global.downloadBlack;
                // The second argument selects which window this handler answers. Setting the
                // swatch and pressing OK applies blue to downloadBlack. Because the black theme is
                // active, it also applies blue to the current download colour.
                Answer(d =>
                {
                    Get<PictureBox>(d, "pbDownloadBlack").BackColor = Color.Blue;
                    Get<Button>(d, "btnOk").PerformClick();
                }, d => d is setColorForm);
                Call(f, "colorSettingsMenu_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Color.Blue, Color.Blue }, new[] { Form1.global.downloadBlack, Form1.global.downLoadColorActual });

                Answer(d =>
                {
                    // Default resets the swatch to the setting's default colour name, read through
                    // Color.FromName. Cancel then leaves the earlier blue in place.
                    Get<Button>(d, "btnDefault").PerformClick();
                    swatch = Get<PictureBox>(d, "pbDownloadBlack").BackColor;
                    Get<Button>(d, "btnCancel").PerformClick();
                }, d => d is setColorForm);
                Call(f, "colorSettingsMenu_Click", null, EventArgs.Empty);
                Assert.Equal(Color.FromName((string)Premium.Default.Properties["downloadBlack"].DefaultValue).ToArgb(), swatch.ToArgb());
                Assert.Equal(Color.Blue, Form1.global.downloadBlack);
                // Restores the colour the test started with.
                Form1.global.downloadBlack = before;
            });
        }

        [Fact]
        public void ClickThroughLetsClicksPassForTheHideTime()
        {
            Ui(f =>
            {
                // Enter supplies the typed answers that the handler reads. The hide time becomes 5
                // s, which sets a 5000 ms interval and appears in the caption.
                Enter("11", "5");
                Call(f, "hideTimeMenu_Click", null, EventArgs.Empty);
                Timer hide = Get<Timer>(f, "timerHide");
                Assert.Equal(5000, hide.Interval);
                Assert.Equal("设置隐藏时间: 5s", Menu("hideTimeMenu").Text);

                Menu("clickThroughMenu").Checked = true;
                Form1.global.moveVolt = false;
                // With click-through checked, a left click turns on click-through mode with
                // Magenta as the transparency key. The form stays shown and timerHide starts.
                Call(f, "Form1_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.True(Form1.global.clickThroughMode);
                Assert.Equal(Color.Magenta, f.TransparencyKey);
                Assert.True(f.Visible && hide.Enabled);
                // The tick ends the mode: the transparency key is cleared and the timer stops.
                Call(f, "timerHide_Tick", null, EventArgs.Empty);
                Assert.False(Form1.global.clickThroughMode);
                Assert.Equal(Color.Empty, f.TransparencyKey);
                Assert.False(hide.Enabled);
                Menu("clickThroughMenu").Checked = false;
            });
        }
    }
}
