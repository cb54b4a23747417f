/*
 * Loads the saved user settings into shared state and menu ticks, writes them back on request, and
 * paints the background bitmap for the current display mode on every timer tick. initFromSettings
 * has to run before any drawing, because graphDraw, upOrDownPercent and the bar methods read the
 * colours, max-rate mode and display mode it puts into global. initNetCounter builds the adapter
 * list with a received and a sent counter for each adapter, and addNicToMenu then offers that list
 * for selection. Each timerMain tick calls getValue first, then rolls the minute and hour
 * histories, swaps in a new bitmap through grafikaKezeles, and rebuilds the tray and tooltip text
 * from the rate labels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace brirero
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies every stored setting into global and the form, then ticks the menu item that
        /// matches each enum or preset value. Those items are only ever set to checked here and
        /// none are cleared, so this expects the untouched menu state of a freshly built form.
        /// </summary>
        private void initFromSettings()
        {
            // These custom values are loaded before customMaxRateMenuText and
            // customMaxRateActivate are called, so anything those calls read from global already
            // holds the saved values rather than defaults.
            global.customMaxRateMegaByte = Properties.Settings.Default.customMaxRateMegaByte;
            global.customMaxRateValue = Properties.Settings.Default.customMaxRateValue;

            customMaxRateMenuText();

            global.maxRateMode = (maxRateEnum)Properties.Settings.Default.maxRateMode;

            // graphMaxRate is read from settings only in this drop-down mode. The stored value is
            // in KB, so 512 becomes 524288 bytes, which matches the 512K preset below.
            // saveSettingsMenu_Click divides by 1024 to reverse this.
            if (global.maxRateMode == maxRateEnum.kbOrMbInDropDownList) //this is depcreciated
                global.graphMaxRate = Properties.Settings.Default.graphMaxRateKb * 1024;

            if (global.maxRateMode ==  maxRateEnum.auto)
                autoMenu.Checked = true;
            else if (global.maxRateMode == maxRateEnum.custom)
                customMaxRateActivate();
            else
            {
                // Each preset is compared exactly in bytes, and 2 * 512 * 1024 is 1048576, the
                // same value as 1 * 1024 * 1024. A stored value that matches no preset leaves
                // every rate item unchecked and lbMaxRate unchanged.
                if (global.graphMaxRate == 128 * 1024) { k128Menu.Checked = true; lbMaxRate.Text="128K"; }
                if (global.graphMaxRate == 256 * 1024) { k256Menu.Checked = true; lbMaxRate.Text="256K"; }
                if (global.graphMaxRate == 512 * 1024) { k512Menu.Checked = true; lbMaxRate.Text="512K"; }
                if (global.graphMaxRate == 2 * 512 * 1024) { m1Menu.Checked = true; lbMaxRate.Text="1M"; }
                if (global.graphMaxRate == 2 * 1024 * 1024) { m2Menu.Checked = true; lbMaxRate.Text="2M"; }
                if (global.graphMaxRate == 5 * 1024 * 1024) { m5Menu.Checked = true; lbMaxRate.Text = "5M"; }
                if (global.graphMaxRate == 10 * 1024 * 1024) { m10Menu.Checked = true; lbMaxRate.Text = "10M"; }
                if (global.graphMaxRate == 20 * 1024 * 1024) { m20Menu.Checked = true; lbMaxRate.Text = "20M"; }
                if (global.graphMaxRate == 50 * 1024 * 1024) { m50Menu.Checked = true; lbMaxRate.Text = "50M"; }
            }

            // The stored int is cast with no range check. A value outside the enum matches no
            // case, so every icon item stays unchecked.
            global.iconSelect = (iconSelectEnum)Properties.Settings.Default.iconSelect;
            switch (global.iconSelect)
            {
                case iconSelectEnum.disable: disableMenu.Checked = true; break;
                case iconSelectEnum.download: downloadMenu.Checked = true; break;
                case iconSelectEnum.upload: uploadMenu.Checked = true; break;
                case iconSelectEnum.total: totalMenu.Checked = true; break;
                case iconSelectEnum.auto: autoSelectMenu.Checked = true; break;
                case iconSelectEnum.activity: networkActivityMenu.Checked = true; break;
                case iconSelectEnum.progressbar: progressBarMenu.Checked = true; break;
            }

            this.TopMost = Properties.Settings.Default.top;
            topMenu.Checked = Properties.Settings.Default.top;

            // opacityMemo keeps the loaded value. The exact double comparisons below tick an item
            // only when the opacity is one of the six preset steps.
            this.Opacity = Properties.Settings.Default.opacity;
            global.opacityMemo = Opacity;
            if (this.Opacity == 1) { sz100Menu.Checked = true; }
            if (this.Opacity == 0.9) { sz90Menu.Checked = true; }
            if (this.Opacity == 0.8) { sz80Menu.Checked = true; }
            if (this.Opacity == 0.7) { sz70Menu.Checked = true; }
            if (this.Opacity == 0.6) { sz60Menu.Checked = true; }
            if (this.Opacity == 0.5) { sz50Menu.Checked = true; }
            
            // The theme menu text holds the label of the theme it would switch to, and
            // setWhiteTheme and setBlackTheme write that label. A saved text equal to the label
            // setWhiteTheme writes selects the white theme again; any other text selects black.
            themeMenu.Text = Properties.Settings.Default.theme;
            if (themeMenu.Text == "面板黑色主题")
                setWhiteTheme();
            else
                setBlackTheme();

            // The icon theme uses the same scheme: an exact match on the saved label calls
            // setIconLightTheme, and anything else calls setIconDarkTheme.
            iconThemeMenu.Text  = Properties.Settings.Default.iconTheme;
            if (iconThemeMenu.Text == "图标暗主题")
                setIconLightTheme();
            else
                setIconDarkTheme();

            // A saved position of (-1, -1) means no stored location, so Windows places the form.
            // Any other pair needs the Manual start position, or the assigned Location is not used
            // when the form first appears.
            if(Properties.Settings.Default.posx == -1 && Properties.Settings.Default.posy== -1)
                this.StartPosition = FormStartPosition.WindowsDefaultLocation;
            else
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(Properties.Settings.Default.posx, Properties.Settings.Default.posy);
            }                

            this.Size = new Size(Properties.Settings.Default.meretx, Properties.Settings.Default.merety);

            showHideMenu.Checked = Properties.Settings.Default.show;

            // The switch below only ticks a menu item for the loaded mode. The layout itself comes
            // from the modeList entry picked after it.
            global.modeActual = (modeEnum)Properties.Settings.Default.mode;
            global.graphInterval = Properties.Settings.Default.graphInterval;
            graphIntervalMenu.Text = "图形间隔: " + global.graphInterval + " ms";
            switch (global.modeActual)
            {
                case modeEnum.graphAndCounter: graphAndCounterMenu.Checked = true; break;
                case modeEnum.graphOnly: graphMenu.Checked = true; break;
                case modeEnum.counterSize1: counterMenu.Checked = true; break;
                case modeEnum.counterSize2: counterSize2Menu.Checked = true; break;
                case modeEnum.counterSize3: counterSize3Menu.Checked = true; break;
                case modeEnum.barAndCounterSize1: barAndCounterSize1Menu.Checked = true; break;
                case modeEnum.barAndCounterSize2: barAndCounterSize2Menu.Checked = true; break;
                case modeEnum.barAndCounterSize3: barAndCounterSize3Menu.Checked = true; break;
                case modeEnum.totalSize1: totalSize1Menu.Checked = true; break;
                case modeEnum.totalSize2: totalSize2Menu.Checked = true; break;
                case modeEnum.totalSize3: totalSize3Menu.Checked = true; break;
                case modeEnum.barSize1: barSize1Menu.Checked = true; break;
                case modeEnum.barSize2: barSize2Menu.Checked = true; break;
                case modeEnum.barSize3: barSize3Menu.Checked = true; break;
                case modeEnum.minimal: minimalMenu.Checked = true; break;
                case modeEnum.minimalVertical: minimalVerticalMenu.Checked = true; break;
                case modeEnum.minimalHorizontal: minimalHorizontalMenu.Checked = true; break;
                case modeEnum.minimalGraph: minimalGraphMenu.Checked = true; break;
                case modeEnum.classic: classicGraphMenu.Checked = true; break;
            }

            // The mode's integer value is used directly as an index into modeList, so the enum
            // order and the list order must match.
            // The mode entry sets both the border style and the window size, replacing the saved
            // size.
            modeStruct modeEntry = global.modeList[(int)global.modeActual];
            this.FormBorderStyle = modeEntry.borderStyle;
            this.Size = new Size(modeEntry.sizeX, modeEntry.sizeY);
            // modeFunktion is called once the mode's border style and size are in place.
            modeFunktion();
            global.customPing = Properties.Settings.Default.customPing;

            tooltipMenu.Checked = Properties.Settings.Default.toolTip;

            speedPanelTransparentMenu.Checked = Properties.Settings.Default.speedPanelTransparent;

            // graphAverageInit runs only after the level is stored in global and shown in the menu
            // text.
            global.graphAverageLevel = Properties.Settings.Default.graphAverageLevel;
            graphAverageMenu.Text = "图形平均级别: " + global.graphAverageLevel;
            graphAverageInit();

            borderMenu.Checked = Properties.Settings.Default.formBorder;

            clickThroughMenu.Checked = Properties.Settings.Default.clickThrough;          
        }

        /// <summary>
        /// Writes the same fields initFromSettings reads back into Properties.Settings, persists
        /// them with Save, and then calls savePremiumSettings.
        /// </summary>
        private void saveSettingsMenu_Click(object sender, EventArgs e)
        {
            // The adapter name is stored only when there is more than one adapter, because with
            // one adapter addNicToMenu disables the selector and fixes selectedNic at -1. An index
            // of -1 is saved as the same catch-all label that addNicToMenu appends and selectNic
            // falls back to.
            if (global.nic.Count > 1)
            {
                if (global.selectedNic == -1)
                    Properties.Settings.Default.nicName = "所有";
                else
                    Properties.Settings.Default.nicName = global.nic[global.selectedNic];
            }

            Properties.Settings.Default.iconSelect = (int)global.iconSelect;
            Properties.Settings.Default.maxRateMode = (int)global.maxRateMode;

            // Reverses the conversion done on load; for example, 524288 bytes is stored as 512.
            if (global.maxRateMode == maxRateEnum.kbOrMbInDropDownList) //this is depcreciated
                Properties.Settings.Default.graphMaxRateKb = global.graphMaxRate / 1024;
            Properties.Settings.Default.customMaxRateMegaByte = global.customMaxRateMegaByte;
            Properties.Settings.Default.customMaxRateValue = global.customMaxRateValue;

            Properties.Settings.Default.top = this.TopMost;
            Properties.Settings.Default.opacity = this.Opacity;
            Properties.Settings.Default.theme = themeMenu.Text;
            Properties.Settings.Default.iconTheme = iconThemeMenu.Text;

            // The next start uses this pair for a manual position unless both values are -1.
            Properties.Settings.Default.posx = this.Left;
            Properties.Settings.Default.posy = this.Top;

            // Size is saved only for a sizable border, since the fixed-size modes take their size
            // from modeList when the settings are loaded.
            if (this.FormBorderStyle == FormBorderStyle.Sizable)
            {
                Properties.Settings.Default.meretx = this.Size.Width;
                Properties.Settings.Default.merety = this.Size.Height;
            }

            Properties.Settings.Default.show = showHideMenu.Checked;
            Properties.Settings.Default.mode = (int)global.modeActual;

            Properties.Settings.Default.customPing = global.customPing;
            Properties.Settings.Default.toolTip = tooltipMenu.Checked;
            Properties.Settings.Default.graphInterval = global.graphInterval;

            Properties.Settings.Default.speedPanelTransparent = speedPanelTransparentMenu.Checked;

            Properties.Settings.Default.graphAverageLevel = global.graphAverageLevel;

            Properties.Settings.Default.formBorder = borderMenu.Checked;
            Properties.Settings.Default.clickThrough = clickThroughMenu.Checked;

            Properties.Settings.Default.Save();

            savePremiumSettings();
        }
            
        /// <summary>
        /// Copies the black palette into the *Actual colours that every drawing method reads. It
        /// then sets the menu text to the label for switching back, which is the text
        /// initFromSettings compares on load. It also raises formPastGraph's graphRefresh flag, the
        /// same flag timerMain_Tick raises when the history changes.
        /// </summary>
        private void setBlackTheme()
        {
            this.ForeColor = global.formForeColorBlack;
            this.BackColor = global.formBackColorBlack;

            global.formForeColorActual = this.ForeColor;
            global.formBackColorActual = this.BackColor;
            global.downLoadColorActual = global.downloadBlack;
            global.upLoadColorActual = global.uploadBlack;
            global.upAndDownColorActual = global.upAndDownBlack;
            global.counterDrawColorActual = global.counterDrawColorBlack;
            global.borderColorActual = global.borderColorBlack;
            global.gridColorActual = global.gridColorBlack;
            global.gradientColorActual = global.gradientColorBlack;
            themeMenu.Text = "面板白色主题";

            formPastGraph.global.graphRefresh = true;
        }

        /// <summary>
        /// Mirrors setBlackTheme with the white palette. The label it writes into themeMenu is the
        /// one initFromSettings tests to choose this theme.
        /// </summary>
        private void setWhiteTheme()
        {
            this.ForeColor = global.formForeColorWhite;
            this.BackColor = global.formBackColorWhite;

            global.formForeColorActual = this.ForeColor;
            global.formBackColorActual = this.BackColor;
            global.downLoadColorActual = global.downloadWhite;
            global.upLoadColorActual = global.uploadWhite;
            global.upAndDownColorActual = global.upAndDownWhite;
            global.counterDrawColorActual = global.counterDrawColorWhite;
            global.borderColorActual = global.borderColorWhite;
            global.gridColorActual = global.gridColorWhite;
            global.gradientColorActual = global.gradientColorWhite;
            themeMenu.Text = "面板黑色主题";

            formPastGraph.global.graphRefresh = true;
        }
                 
        /// <summary>
        /// Looks up the adapter's index by exact name. If names repeat, the last match wins, and if
        /// no name matches the index is -1. It then ticks the menu item with that adapter's text,
        /// or the catch-all entry for -1. It never clears existing ticks, so callers clear them
        /// first.
        /// </summary>
        public void selectNic(string name)
        {
            int g = -1;
            for (int f = 0; f < global.nic.Count; f++)
            {
                if (global.nic[f] == name) g = f;
            }

            global.selectedNic = g;
            if (global.selectedNic != -1)
            {
                foreach (ToolStripMenuItem item in selectAdapterMenu.DropDownItems)
                {
                    if (item.Text == (global.nic[global.selectedNic]))
                        item.Checked = true;
                }
            }
            else
            {
                foreach (ToolStripMenuItem item in selectAdapterMenu.DropDownItems)
                {
                    if (item.Text == "所有")
                        item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Every tick is cleared before selectNic runs, so only the clicked entry ends up checked.
        /// </summary>
        private void selectAdapterMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            foreach (ToolStripMenuItem item in selectAdapterMenu.DropDownItems)
            {
                item.Checked = false;
            }
            selectNic(e.ClickedItem.Text);
        }

        /// <summary>
        /// With exactly one adapter, the selector is disabled and selectedNic is set to -1.
        /// Otherwise one item per adapter plus the catch-all label are added before selectNic runs,
        /// because selectNic ticks an item by searching these entries. A saved name that is no
        /// longer present falls back to -1.
        /// </summary>
        private void addNicToMenu()
        {
            if (global.nic.Count == 1)
            {
                selectAdapterMenu.Enabled = false;
                global.selectedNic = -1;
                return;
            }                

            foreach (String item in global.nic)
            {
                selectAdapterMenu.DropDownItems.Add(item);
            }
            selectAdapterMenu.DropDownItems.Add("所有");

            selectNic(Properties.Settings.Default.nicName);
        }

        /// <summary>
        /// Draws one pixel column per buffer slot, so the bitmap is puffDarab wide. The part where
        /// download and upload overlap uses the shared colour, and the excess uses the colour of
        /// the larger direction. It returns a copy so the working bitmap can be disposed; the
        /// caller owns the result.
        /// </summary>
        private Bitmap graphDraw()
        {
            float downwidth = 0;
            float upwidth = 0;

            // In auto mode the scale is the largest value in either buffer. For example, peaks of
            // 300000 and 80000 give a graphMaxRate of 300000, so the tallest column reaches the
            // top, and lbMaxRate shows that peak.
            if (global.maxRateMode == maxRateEnum.auto)
            {
                float max1 = global.downloadPuff.Max();
                float max2 = global.uploadPuff.Max();
                if (max2 > max1) max1 = max2;

                // An idle buffer still gets a scale of 1, so no column is divided by zero.
                global.graphMaxRate = Math.Max((int)max1, 1);
                lbMaxRate.Text = downUpFormat(max1);
            }

            // The drawing height is the client height, capped at 100 pixels.
            int height = ClientSize.Height;
            if (ClientSize.Height > 100) height = 100;
            using (Bitmap bmp = new Bitmap(global.puffDarab, height))
            {
                using (Graphics grs = Graphics.FromImage(bmp))
                {
                    using (Pen penBothDraw = new Pen(global.upAndDownColorActual))
                    {
                        using (Pen penDownLoadDraw = new Pen(global.downLoadColorActual))
                        {
                            using (Pen penUpLoadDraw = new Pen(global.upLoadColorActual))
                            {
                                for (int i = 0; i < global.puffDarab; i++)
                                {
                                    // Example: with a height of 100 and graphMaxRate of 1048576, a
                                    // download of 524288 gives 50 and an upload of 262144 gives
                                    // 25. The shared colour then fills from y 100 up to 75, and
                                    // the download colour from 75 up to 50.
                                    downwidth = (global.downloadPuff[i] / global.graphMaxRate) * height;
                                    upwidth = (global.uploadPuff[i] / global.graphMaxRate) * height;

                                    // Clamping keeps readings above the scale, and negative
                                    // readings, inside the bitmap.
                                    if (downwidth > height) downwidth = height;
                                    if (upwidth > height) upwidth = height;

                                    if (downwidth < 0) downwidth = 0;
                                    if (upwidth < 0) upwidth = 0;

                                    // When the two values are equal, the else branch runs and its
                                    // second line has zero length.
                                    if (downwidth > upwidth)
                                    {
                                        grs.DrawLine(penBothDraw, i, height, i, height - upwidth);
                                        grs.DrawLine(penDownLoadDraw, i, height - upwidth, i, height - downwidth);
                                    }
                                    else
                                    {
                                        grs.DrawLine(penBothDraw, i, height, i, height - downwidth);
                                        grs.DrawLine(penUpLoadDraw, i, height - downwidth, i, height - upwidth);
                                    }
                                }
                            }
                        }
                    }
                }

                return new Bitmap(bmp);
            }
        }

        /// <summary>
        /// Lists the "Network Interface" performance counter instances and drops tunnel-type
        /// adapters by substring. It then creates one Bytes Received/sec and one Bytes Sent/sec
        /// counter for each adapter it keeps. The three lists share indexes, so
        /// netCounterDownload[i] and netCounterUpload[i] read the adapter named global.nic[i].
        /// </summary>
        public void initNetCounter()
        {
            try
            {
                PerformanceCounterCategory performanceCounter = new PerformanceCounterCategory("Network Interface");
                string[] instancename = performanceCounter.GetInstanceNames();

                // Both checks for no usable adapters show a message and ask the application to
                // exit.
                if (instancename == null)
                {
                    MessageBox.Show("无法检测网络适配器", Application.ProductName + " - 退出");
                    Application.Exit();
                }

                for (int i = 0; i < instancename.Count(); i++)
                {
                    // Contains is case-sensitive, so the two spellings of isatap are tested
                    // separately. The other names match only in the case written here.
                    if (!instancename[i].Contains("Teredo") &&
                        !instancename[i].Contains("6to4") &&
                        !instancename[i].Contains("tunnel") &&
                        !instancename[i].Contains("isatap") &&
                        !instancename[i].Contains("ISATAP"))
                    {
                        global.nic.Add(instancename[i]);
                    }
                }

                if (global.nic.Count == 0)
                {
                    MessageBox.Show("无法检测网络适配器", Application.ProductName + " - 退出");
                    Application.Exit();
                }

                // Counters are created in the same order as global.nic, which keeps the shared
                // indexes aligned.
                for (int i = 0; i < global.nic.Count(); i++)
                {
                    global.netCounterDownload.Add(new PerformanceCounter("Network Interface", "Bytes Received/sec", global.nic[i]));
                    global.netCounterUpload.Add(new PerformanceCounter("Network Interface", "Bytes Sent/sec", global.nic[i]));
                }
            }
            // errors like:
            // "Exception thrown: 'System.InvalidOperationException' in System.dll"
            // "Exception thrown: 'System.Exception' in System.dll"
            // "Invalid performance counter data encountered; counter disabled"
            // "Cannot load counters readonly performance counters"
            catch (Exception ex)
            {
                // try to open this url in the browser
                string path = "https://support.microsoft.com/en-us/help/2554336/how-to-manually-rebuild-performance-counters-for-windows-server-2008-6";

                // Any failure while reading the category or creating counters ends up here. The
                // message joins the exception text with rebuild instructions and the help link
                // held in path.
                string error = ex.Message + "\n\n" + "Info:\n如何手动重建 Windows Server 2008 64位或 Windows Server 2008 R2 系统的性能计数器\n\n网址:\n" + path;

                // The clipboard call has its own try, so a clipboard failure only shows its own
                // message; the link still opens and the error box still appears.
                try
                {
                    Clipboard.SetText(error);
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.Message);
                }

                // Opens the help link with the system's default handler, then shows the error text
                // and asks the application to exit.
                Process.Start(path);
                MessageBox.Show(error + "\n\n(信息已复制到剪贴板)", Application.ProductName + " - 错误");
                Application.Exit();
            }
        }

        /// <summary>
        /// Drags the window while the left button is held. The first move with the button down
        /// stores the grab point in client coordinates, and each later move shifts Location by the
        /// cursor's offset from that point, so the grab point stays under the cursor. For example,
        /// a grab at (10,5) with the cursor now at (14,5) moves the form 4 pixels right. Any move
        /// without the left button clears m_firstClick, so the next drag records a new grab point.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (!global.m_firstClick)
                {
                    global.moveVolt = true;
                    global.m_firstClick = true;
                    global.m_firstClickLoc = new Point(e.X, e.Y);
                }
                this.Location = new Point(this.Location.X + (e.X - global.m_firstClickLoc.X), this.Location.Y + (e.Y - global.m_firstClickLoc.Y));
            }
            else
                global.m_firstClick = false;
        }

        private void exitMenu_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Returns the slot-0 download reading (true) or upload reading (false) as a whole percent
        /// of graphMaxRate, clamped to 0–100. In auto mode it first rescales the same way graphDraw
        /// does.
        /// </summary>
        private int upOrDownPercent(bool upOrDown)
        {
            int down;            

            if (global.maxRateMode == maxRateEnum.auto) 
            {
                float max1 = global.downloadPuff.Max();
                float max2 = global.uploadPuff.Max();
                if (max2 > max1) max1 = max2;

                // An idle buffer still gets a scale of 1, so no column is divided by zero.
                global.graphMaxRate = Math.Max((int)max1, 1);
                lbMaxRate.Text = downUpFormat(max1);
            }

            // Slot 0 is what every bar and total view treats as the current reading. The cast
            // truncates, so 300000 of 1048576, about 28.6, becomes 28.
            if (upOrDown) down = (int)((global.downloadPuff[0] / global.graphMaxRate) * 100);
            else down = (int)((global.uploadPuff[0] / global.graphMaxRate) * 100);
            if (down > 100) down = 100;
            if (down < 0) down = 0;

            return down;
        }

        /// <summary>
        /// Fills the bar from the bottom. The larger direction is drawn first in its own colour,
        /// then the smaller one over it in the shared colour, so the overlap shows as one colour.
        /// Example: a height of 40 with down 28 and up 10 gives an 11-pixel download bar with a
        /// 4-pixel shared bar on top of it.
        /// </summary>
        private Bitmap verticalBar()
        {
            int down = upOrDownPercent(true);
            int up = upOrDownPercent(false);

            using (Bitmap bg = new Bitmap(this.Size.Width, this.Size.Height))
            {
                using (Graphics grf = Graphics.FromImage(bg))
                {
                    using (SolidBrush brushDownLoad = new SolidBrush(global.downLoadColorActual))
                    {
                        using (SolidBrush brushBoth = new SolidBrush(global.upAndDownColorActual))
                        {
                            using (SolidBrush brushUpLoad = new SolidBrush(global.upLoadColorActual))
                            {
                                int ypos;
                                if (down > up)
                                {
                                    ypos = (this.Height * down) / 100;
                                    grf.FillRectangle(brushDownLoad, new Rectangle(0, this.Height - ypos, this.Width, ypos));
                                    ypos = (this.Height * up) / 100;
                                    grf.FillRectangle(brushBoth, new Rectangle(0, this.Height - ypos, this.Width, ypos));
                                }
                                else
                                {
                                    ypos = (this.Height * up) / 100;
                                    grf.FillRectangle(brushUpLoad, new Rectangle(0, this.Height - ypos, this.Width, ypos));
                                    ypos = (this.Height * down) / 100;
                                    grf.FillRectangle(brushBoth, new Rectangle(0, this.Height - ypos, this.Width, ypos));
                                }

                                return new Bitmap(bg);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same layering as verticalBar but grows from the left edge. For example, a width
        /// of 200 with down 28 and up 10 gives bars 56 and 20 pixels wide.
        /// </summary>
        private Bitmap horizontallBar()
        {
            int down = upOrDownPercent(true);
            int up = upOrDownPercent(false);

            using (Bitmap bg = new Bitmap(this.Size.Width, this.Size.Height))
            {
                using (Graphics grf = Graphics.FromImage(bg))
                {
                    using (SolidBrush brushDownLoad = new SolidBrush(global.downLoadColorActual))
                    {
                        using (SolidBrush brushBoth = new SolidBrush(global.upAndDownColorActual))
                        {
                            using (SolidBrush brushUpLoad = new SolidBrush(global.upLoadColorActual))
                            {
                                if (down > up)
                                {
                                    grf.FillRectangle(brushDownLoad, new Rectangle(0, 0, (this.Width * down) / 100, this.Height));
                                    grf.FillRectangle(brushBoth, new Rectangle(0, 0, (this.Width * up) / 100, this.Height));
                                }
                                else
                                {
                                    grf.FillRectangle(brushUpLoad, new Rectangle(0, 0, (this.Width * up) / 100, this.Height));
                                    grf.FillRectangle(brushBoth, new Rectangle(0, 0, (this.Width * down) / 100, this.Height));
                                }

                                return new Bitmap(bg);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces BackgroundImage with a freshly drawn bitmap for the current mode. Classic mode
        /// draws through classicGraph and leaves BackgroundImage as it was, so nothing is disposed
        /// for it. Any exception in drawing is swallowed, which keeps the previous image for that
        /// tick.
        /// </summary>
        private void grafikaKezeles()
        {
            // Each mode paints a new bitmap, so the one it replaces is disposed after the switch.
            Image lastImage = this.BackgroundImage;
            try
            {
                switch (global.modeActual)
                {
                    case modeEnum.graphAndCounter:
                        this.BackgroundImage = graphDraw();
                        break;
                    case modeEnum.graphOnly:
                        this.BackgroundImage = graphDraw();
                        break;
                    case modeEnum.counterSize1:
                        this.BackgroundImage = counterDraw(lbDownLoad.Text, lbUpLoad.Text);
                        break;
                    case modeEnum.counterSize2:
                        this.BackgroundImage = counterDraw(lbDownLoad.Text, lbUpLoad.Text);
                        break;
                    case modeEnum.counterSize3:
                        this.BackgroundImage = counterDraw(lbDownLoad.Text, lbUpLoad.Text);
                        break;
                    case modeEnum.barAndCounterSize1:
                        this.BackgroundImage = barAndCounterDraw(true);
                        break;
                    case modeEnum.barAndCounterSize2:
                        this.BackgroundImage = barAndCounterDraw(true);
                        break;
                    case modeEnum.barAndCounterSize3:
                        this.BackgroundImage = barAndCounterDraw(true);
                        break;
                    case modeEnum.totalSize1:
                        this.BackgroundImage = totalDraw();
                        break;
                    case modeEnum.totalSize2:
                        this.BackgroundImage = totalDraw();
                        break;
                    case modeEnum.totalSize3:
                        this.BackgroundImage = totalDraw();
                        break;
                    case modeEnum.barSize1:
                        this.BackgroundImage = barAndCounterDraw(false);
                        break;
                    case modeEnum.barSize2:
                        this.BackgroundImage = barAndCounterDraw(false);
                        break;
                    case modeEnum.barSize3:
                        this.BackgroundImage = barAndCounterDraw(false);
                        break;
                    case modeEnum.minimal:
                        this.BackgroundImage = Properties.Resources.iconBmp;
                        break;
                    case modeEnum.minimalVertical:
                        this.BackgroundImage = verticalBar();
                        break;
                    case modeEnum.minimalHorizontal:
                        this.BackgroundImage = horizontallBar();
                        break;
                    case modeEnum.minimalGraph:
                        this.BackgroundImage = graphDraw();
                        break;
                    case modeEnum.classic:
                        classicGraph();
                        break;
                }
                // The old image is disposed only after the new one is in place, and only when it
                // is a different object.
                if (lastImage != null && lastImage != this.BackgroundImage) lastImage.Dispose();
            }
            catch
            {
            }
        }


        /// <summary>
        /// getValue runs first, so the buffers hold the new readings before the history, drawing
        /// and labels use them.
        /// </summary>
        private void timerMain_Tick(object sender, EventArgs e)
        {
            getValue();

            // pastTime moves forward by exactly 60 seconds instead of being reset to now, so
            // minute boundaries don't drift. If ticks fall behind, one minute is caught up per
            // tick.
            if ((DateTime.Now - global.pastTime).TotalSeconds > 60)
            {
                formPastGraph.global.graphRefresh = true;

                global.pastTime += new TimeSpan(0, 0, 60);

                // Each minute's samples are averaged and pushed to the front of the list.
                // RemoveAt(60) then drops the oldest entry, which keeps 60 entries as long as the
                // lists held 60 before. The minute buffers are cleared to start the next minute.
                global.pastDownload.Insert(0, global.pastDownloadPuff.Average());
                global.pastUpload.Insert(0, global.pastUploadPuff.Average());
                global.pastDownload.RemoveAt(60);
                global.pastUpload.RemoveAt(60);
                global.pastDownloadPuff.Clear();
                global.pastUploadPuff.Clear();

                // On every 60th minute update, the average of the 60 minute values goes to the
                // front of the day lists, and the entry at index 24 is removed.
                global.pastDataCounter++;
                if (global.pastDataCounter == 60)
                {
                    global.pastDataCounter = 0;
                    global.pastDayDownload.Insert(0, global.pastDownload.Average());
                    global.pastDayUpload.Insert(0, global.pastUpload.Average());
                    global.pastDayDownload.RemoveAt(24);
                    global.pastDayUpload.RemoveAt(24);
                }
            }

            // While click-through mode is on, the background is not redrawn.
            if (!global.clickThroughMode)
                grafikaKezeles();

            // While delayMode is set, the tray icon and rate labels are not updated. When the main
            // timer runs faster than timerMainDefaultInterval, delayMode is set and timerDelay is
            // started, and these updates stay off until delayMode is cleared again.
            if (!global.delayMode)
            {
                ikonKezeles();
                labelDownUp();

                if(this.timerMain.Interval  <global.timerMainDefaultInterval)
                {
                    global.delayMode = true;
                    timerDelay.Start();
                }
            }

            // cut out the units that are in a fixed place and make the text more compact and readable
            string down = lbDownLoad.Text;
            // Every K and M is replaced, so a label such as "12.5K" becomes "12.5 KB/s".
            down = down.Replace("K", " KB/s");
            down = down.Replace("M", " MB/s");

            // cut out the units that are in a fixed place and make the text more compact and readable
            string up = lbUpLoad.Text;
            up = up.Replace("K", " KB/s");
            up = up.Replace("M", " MB/s");

            try
            {
                // Setting NotifyIcon.Text throws when the string is longer than the platform
                // allows. The empty catch then skips the tooltip update for that tick.
                notifyIcon1.Text = Application.ProductName + "\n D: " + down + "\n U: " + up;

                if (tooltipMenu.Checked && tooltipMenu.Enabled)
                {
                    string text = notifyIcon1.Text;

                    String maxRate = lbMaxRate.Text;
                    // The max-rate line is added only when displayMaxRate is set, and it gets the
                    // same unit rewrite.
                    if (global.displayMaxRate)
                    {                        
                        maxRate = maxRate.Replace("K", " KB/s");
                        maxRate = maxRate.Replace("M", " MB/s");

                        text = text + "\n M: " + maxRate;
                    }

                    this.toolTip1.SetToolTip(this, text);
                }
                else
                {
                    // An empty string removes the tooltip when it is switched off or its menu item
                    // is disabled.
                    this.toolTip1.SetToolTip(this, "");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the sum of the slot-0 download and upload readings as a single counter, with the
        /// second text left empty.
        /// </summary>
        private Bitmap totalDraw()
        {
            return counterDraw(downUpFormat(global.downloadPuff[0] + global.uploadPuff[0]), "");
        }

        /// <summary>
        /// Draws a download bar near the top and an upload bar near the bottom. Each is outlined at
        /// full width and filled to its percent. When total is set, the bars take the left part and
        /// the counter image with the combined rate is drawn first, underneath them. Example with a
        /// width of 200: total gives an indent of 10 and a bar width of 90; otherwise the indent is
        /// 20 and the bar width 160.
        /// </summary>
        private Bitmap barAndCounterDraw(bool total)
        {
            using (Bitmap bg = new Bitmap(this.Size.Width, this.Size.Height))
            {
                int down = upOrDownPercent(true);
                int up = upOrDownPercent(false);

                int indent;
                int width;
                if (total)
                {
                    indent = this.Size.Width / 20;
                    width = this.Size.Width / 2 - indent;
                }
                else
                {
                    indent = this.Size.Width / 10;
                    width = this.Size.Width - indent - indent;
                }

                // Bar thickness is indent + 2, plus 1 for a size-2 menu item or 2 for a size-3
                // one. With an indent of 10, that gives 12, 13 or 14 pixels.
                int actualHeight = indent + 2;

                if (barAndCounterSize2Menu.Checked) actualHeight++;
                if (barAndCounterSize3Menu.Checked) actualHeight += 2;
                if (barSize2Menu.Checked) actualHeight++;
                if (barSize3Menu.Checked) actualHeight += 2;

                using (Graphics grfDraw = Graphics.FromImage(bg))
                {
                    using (SolidBrush brushDownLoad = new SolidBrush(global.downLoadColorActual))
                    {
                        using (SolidBrush brushUpLoad = new SolidBrush(global.upLoadColorActual))
                        {
                            using (Pen penDownLoad = new Pen(global.downLoadColorActual, 2))
                            {
                                using (Pen penUpLoad = new Pen(global.upLoadColorActual, 2))
                                {
                                    if (total)
                                    {
                                        float t = global.downloadPuff[0] + global.uploadPuff[0];
                                        string text = downUpFormat(t);
                                        // The counter bitmap is disposed right after it has been
                                        // copied onto bg.
                                        using (Bitmap counter = counterDraw("", text))
                                            grfDraw.DrawImage(counter, 0, 0);
                                    }

                                    grfDraw.FillRectangle(brushDownLoad, new Rectangle(indent, indent, (width * down) / 100, actualHeight));
                                    grfDraw.DrawRectangle(penDownLoad, new Rectangle(indent, indent, width, actualHeight));

                                    // The upload bar sits the same indent above the bottom edge as
                                    // the download bar sits below the top.
                                    grfDraw.FillRectangle(brushUpLoad, new Rectangle(indent, Size.Height - indent - actualHeight, (width * up) / 100, actualHeight));
                                    grfDraw.DrawRectangle(penUpLoad, new Rectangle(indent, Size.Height - indent - actualHeight, width, actualHeight));
                                }
                            }
                        }
                    }
                }

                // Returns a copy so that bg can be disposed by its using block; the caller owns
                // the returned bitmap.
                return new Bitmap(bg);
            }
        }



    }
}
