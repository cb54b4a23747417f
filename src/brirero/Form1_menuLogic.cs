/*
 * Handles the context menu and mouse actions of the speed window and its tray icon. Most handlers
 * write a choice into the shared global settings (graph scale, tray icon style, display mode) and
 * keep the matching menu items' check marks exclusive. modeMenu_DropDownItemClicked relies on
 * modeFunktion to reset controls and then enable them for the chosen mode before it resizes the
 * form. A left click on the form either hides it or makes it click-through, and timerHide undoes
 * that on its next tick. The ping and usage entries build text from ping replies and from the
 * per-adapter byte counts that the sampling code stores.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using brirero.Properties;
using Microsoft.Win32;
using System.Drawing;
using System.Net.NetworkInformation;

namespace brirero {
    public partial class Form1 : Form {
        // Form (mennyire) on top
        private void topMenu_Click(object sender, EventArgs e) {
            // Mirrors the item's check state into TopMost.
            TopMost = topMenu.Checked;
        }

        // max graph rate set
        private void graphMaxRateSet(int maxRate) {
            // Setting a fixed scale leaves auto mode and clears every scale item's check. Each
            // caller then checks its own item, and this order leaves exactly one item checked.
            global.graphMaxRate = maxRate;
            global.maxRateMode = maxRateEnum.normal;
            maxRateMenuAllUnchecked();
        }
        private void k128Menu_Click(object sender, EventArgs e) {
            // Scales are binary multiples: 131072 is 128 × 1024, and "1M" is 1048576, that is 1024
            // × 1024.
            graphMaxRateSet(131072);
            lbMaxRate.Text = "128K";
            k128Menu.Checked = true;
        }
        private void k256Menu_Click(object sender, EventArgs e) {
            graphMaxRateSet(262144);
            lbMaxRate.Text = "256K";
            k256Menu.Checked = true;
        }
        private void k512Menu_Click(object sender, EventArgs e) {
            graphMaxRateSet(524288);
            lbMaxRate.Text = "512K";
            k512Menu.Checked = true;
        }
        private void m1Menu_Click(object sender, EventArgs e) {
            graphMaxRateSet(1048576);
            lbMaxRate.Text = "1M";
            m1Menu.Checked = true;
        }
        private void m2Menu_Click(object sender, EventArgs e) {
            graphMaxRateSet(2097152);
            lbMaxRate.Text = "2M";
            m2Menu.Checked = true;
        }
        private void m5Menu_Click(object sender, EventArgs e) {
            graphMaxRateSet(5242880);
            lbMaxRate.Text = "5M";
            m5Menu.Checked = true;
        }
        private void m10Menu_Click(object sender, EventArgs e) {
            graphMaxRateSet(10485760);
            lbMaxRate.Text = "10M";
            m10Menu.Checked = true;
        }
        private void m20Menu_Click(object sender, EventArgs e) {
            graphMaxRateSet(20971520);
            lbMaxRate.Text = "20M";
            m20Menu.Checked = true;
        }
        private void m50Menu_Click(object sender, EventArgs e) {
            graphMaxRateSet(52428800);
            lbMaxRate.Text = "50M";
            m50Menu.Checked = true;
        }
        private void maxRateMenuAllUnchecked() {
            // Only ToolStripMenuItem entries are touched, so separators in the drop-down are
            // skipped.
            foreach (var menu in maxRateMenu.DropDownItems) {
                if (menu is ToolStripMenuItem) ((ToolStripMenuItem)menu).Checked = false;
            }
        }
        private void autoMenu_Click(object sender, EventArgs e) {
            // Only the mode flag changes here; graphMaxRate and lbMaxRate keep their last values.
            global.maxRateMode = maxRateEnum.auto;
            maxRateMenuAllUnchecked();
            autoMenu.Checked = true;
        }

        // ikon kiválasztás
        private void iconMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // Makes the clicked style the only checked item. Clicking setValuesMenu leaves every
            // check mark as it is, because that item opens a dialog instead of choosing a style.
            foreach (var entry in iconMenu.DropDownItems) {
                if (entry is ToolStripMenuItem) {
                    ToolStripMenuItem item = (ToolStripMenuItem)entry;
                    if (e.ClickedItem.Name != "setValuesMenu") {
                        if (item.Name == e.ClickedItem.Name) {
                            item.Checked = true;
                        } else {
                            item.Checked = false;
                        }
                    }
                }
            }
            switch (e.ClickedItem.Name) {
                case "disableMenu":
                    global.iconSelect = iconSelectEnum.disable;
                    break;
                case "downloadMenu":
                    global.iconSelect = iconSelectEnum.download;
                    break;
                case "uploadMenu":
                    global.iconSelect = iconSelectEnum.upload;
                    break;
                case "totalMenu":
                    global.iconSelect = iconSelectEnum.total;
                    break;
                case "autoSelectMenu":
                    global.iconSelect = iconSelectEnum.auto;
                    break;
                case "networkActivityMenu":
                    global.iconSelect = iconSelectEnum.activity;
                    break;
                case "progressBarMenu":
                    global.iconSelect = iconSelectEnum.progressbar;
                    break;
                case "setValuesMenu":
                    // The tray menu is detached while the modal dialog is open and restored after
                    // it closes, and the using block then disposes the dialog.
                    using (formTrayIconValue form = new formTrayIconValue()) {
                        enableIconMenu(false);
                        form.ShowDialog();
                        enableIconMenu(true);
                    }
                    break;
            }
        }

        // a default settings-re való visszaállás
        private void defaultMenu_Click(object sender, EventArgs e) {
            // Both settings stores are reset to their defaults, and the application restarts so
            // that startup runs again with them.
            Settings.Default.Reset();
            Premium.Default.Reset();
            Application.Restart();
        }

        // az átlátszóság szabályozása
        private void opacityMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            foreach (ToolStripMenuItem item in opacityMenu.DropDownItems) {
                if (item.Name == e.ClickedItem.Name) {
                    item.Checked = true;
                } else {
                    item.Checked = false;
                }
            }
            // Names not listed here leave Opacity unchanged; the values run from 1 (opaque) down
            // to 0.5.
            switch (e.ClickedItem.Name) {
                case "sz100Menu":
                    Opacity = 1;
                    break;
                case "sz90Menu":
                    Opacity = 0.9;
                    break;
                case "sz80Menu":
                    Opacity = 0.8;
                    break;
                case "sz70Menu":
                    Opacity = 0.7;
                    break;
                case "sz60Menu":
                    Opacity = 0.6;
                    break;
                case "sz50Menu":
                    Opacity = 0.5;
                    break;
            }
        }

        // grafikon adatainak nullázása
        private void resetGraphMenu_Click(object sender, EventArgs e) {
            // Only the first puffDarab entries of the two graph buffers are zeroed. The averaging
            // queues, the past history and the peak speeds are untouched, so the next smoothed
            // samples still include earlier traffic.
            for (int i = 0; i < global.puffDarab; i++) {
                global.downloadPuff[i] = 0;
                global.uploadPuff[i] = 0;
            }
        }

        // téma váltása
        private void themeMenu_Click(object sender, EventArgs e) {
            // The background image is replaced by a 1×1 bitmap before a theme is applied. The
            // theme that runs depends on the item's current text, compared with the same literal
            // that timerHide_Tick checks.
            BackgroundImage = new Bitmap(1, 1);
            if (themeMenu.Text == "面板黑色主题") {
                setBlackTheme();
            } else {
                setWhiteTheme();
            }            
        }

        // indícó menü mutatása elrejtése
        private void showHideMenu_Click(object sender, EventArgs e) {
            // Applies the item's check state to the window.
            if (showHideMenu.Checked) {
                Show();
            } else {
                Hide();
            }
        }

        // x gombot megnyomott bal klick
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e) {
            // Left clicks on the tray icon toggle the window and keep showHideMenu's check in
            // step, so the menu and the window agree; Activate brings the window forward when it
            // is shown. Other buttons are ignored.
            if (e.Button == MouseButtons.Left) {
                if (showHideMenu.Checked == false) {
                    Show();
                    Activate();
                    showHideMenu.Checked = true;
                } else {
                    Hide();
                    showHideMenu.Checked = false;
                }
            }
        }

        // az összes ablak bal klick
        private void Form1_MouseClick(object sender, MouseEventArgs e) {
            // While global.moveVolt is set, a click only clears that flag and does nothing else.
            if (global.moveVolt == true) {
                global.moveVolt = false;
                return;
            }
            if (e.Button == MouseButtons.Left) {
                // In click-through mode the panel and chart are hidden and the form is painted
                // magenta, which is then made the TransparencyKey. The form becomes see-through
                // and clicks pass through it. Otherwise the window is simply hidden, and in both
                // cases timerHide reverses this on its next tick.
                if (clickThroughMenu.Checked == true) {
                    global.clickThroughMode = true;
                    panel2.Hide();
                    chart1.Hide();
                    this.BackgroundImage = new Bitmap(1, 1);
                    this.BackColor = Color.Magenta;
                    this.TransparencyKey = this.BackColor;
                } else {
                    Hide();
                }
                timerHide.Start();
            }

        }

        // a clickthrough mode lekapcsolása + visszarenderelés
        private void timerHide_Tick(object sender, EventArgs e) {
            // Restores only the element the current mode uses (panel2 for graphAndCounter, chart1
            // for classic), picks BackColor from the theme menu text and clears TransparencyKey,
            // or else shows the hidden window. It then stops, so it fires once per click.
            if (clickThroughMenu.Checked == true) {
                global.clickThroughMode = false;
                if (global.modeActual == modeEnum.graphAndCounter) panel2.Show();
                if (global.modeActual == modeEnum.classic) chart1.Show();
                if (themeMenu.Text == "面板黑色主题") {
                    this.BackColor = global.formBackColorWhite;
                } else {
                    this.BackColor = global.formBackColorBlack;
                }
                TransparencyKey = Color.Empty;
            } else {
                Show();
            }
            timerHide.Stop();
        }

        // program indítása windows indításakor
        private void autostartMenu_Click(object sender, EventArgs e) {
            try {
                // Writes a value under the current user's Run key, named after the product and
                // holding the executable path; unchecking deletes that value. Passing false keeps
                // DeleteValue from throwing when the value is absent, and any failure is shown in
                // a message box.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true)) {
                    if (autostartMenu.Checked) {
                        key.SetValue(Application.ProductName, Application.ExecutablePath);
                    } else {
                        key.DeleteValue(Application.ProductName, false);
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Application.ProductName + " 错误");
            }
        }

        // a mode kiválasztása
        private void modeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // The old mode's entry is captured before modeActual changes, so its border style can
            // be compared with the new mode's below.
            modeStruct oldMode = global.modeList[(int)global.modeActual];
            string oldName = "";
            foreach (var item in modeMenu.DropDownItems) {
                if (item is ToolStripMenuItem) {
                    ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                    if (menuItem.Checked == true) {
                        oldName = menuItem.Name;
                    }
                }
            }
            // Clicking the mode that is already checked returns before any control or size is
            // touched.
            if (e.ClickedItem.Name == oldName) return;
            foreach (var item in modeMenu.DropDownItems) {
                if (item is ToolStripMenuItem) {
                    ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                    if (menuItem.Name == e.ClickedItem.Name) {
                        menuItem.Checked = true;
                    } else {
                        menuItem.Checked = false;
                    }
                }
            }
            // Item names map one-to-one to modeEnum values. An unmatched name keeps modeActual but
            // still runs the layout steps below.
            switch (e.ClickedItem.Name) {
                case "graphAndCounterMenu":
                    global.modeActual = modeEnum.graphAndCounter;
                    break;
                case "graphMenu":
                    global.modeActual = modeEnum.graphOnly;
                    break;
                case "counterMenu":
                    global.modeActual = modeEnum.counterSize1;
                    break;
                case "counterSize2Menu":
                    global.modeActual = modeEnum.counterSize2;
                    break;
                case "counterSize3Menu":
                    global.modeActual = modeEnum.counterSize3;
                    break;
                case "barAndCounterSize1Menu":
                    global.modeActual = modeEnum.barAndCounterSize1;
                    break;
                case "barAndCounterSize2Menu":
                    global.modeActual = modeEnum.barAndCounterSize2;
                    break;
                case "barAndCounterSize3Menu":
                    global.modeActual = modeEnum.barAndCounterSize3;
                    break;
                case "totalSize1Menu":
                    global.modeActual = modeEnum.totalSize1;
                    break;
                case "totalSize2Menu":
                    global.modeActual = modeEnum.totalSize2;
                    break;
                case "totalSize3Menu":
                    global.modeActual = modeEnum.totalSize3;
                    break;
                case "barSize1Menu":
                    global.modeActual = modeEnum.barSize1;
                    break;
                case "barSize2Menu":
                    global.modeActual = modeEnum.barSize2;
                    break;
                case "barSize3Menu":
                    global.modeActual = modeEnum.barSize3;
                    break;
                case "minimalMenu":
                    global.modeActual = modeEnum.minimal;
                    break;
                case "minimalVerticalMenu":
                    global.modeActual = modeEnum.minimalVertical;
                    break;
                case "minimalHorizontalMenu":
                    global.modeActual = modeEnum.minimalHorizontal;
                    break;
                case "minimalGraphMenu":
                    global.modeActual = modeEnum.minimalGraph;
                    break;
                case "classicGraphMenu":
                    global.modeActual = modeEnum.classic;
                    break;
            }
            // This must run after modeActual is set, because it configures the controls from that
            // value.
            modeFunktion();            
            modeStruct newMode = global.modeList[(int)global.modeActual];
            // Between two sizable modes the user's current size is kept, and only the layout is
            // redone.
            if (oldMode.borderStyle == FormBorderStyle.Sizable & newMode.borderStyle == FormBorderStyle.Sizable) {
                newFormSize();
                return;
            }
            this.BackgroundImage = new Bitmap(1, 1);
            // On leaving a sizable mode, the current size is saved into every sizable mode entry,
            // so returning to any of them restores it. Each entry is copied out, changed and
            // written back, which is what makes the change stick when modeStruct is a value type.
            if (oldMode.borderStyle == FormBorderStyle.Sizable & newMode.borderStyle != FormBorderStyle.Sizable) {
                for (int i = 0; i < global.modeList.Count; i++) {
                    if (global.modeList[i].borderStyle == FormBorderStyle.Sizable) {
                        modeStruct change = global.modeList[i];
                        change.sizeX = Size.Width;
                        change.sizeY = Size.Height;
                        global.modeList[i] = change;
                    }
                }
            }
            // The new mode's border style and stored size replace the form's, and newFormSize then
            // lays out the form. For example, leaving a sizable 400×150 window for counterSize1
            // stores 400×150 in the sizable entries and applies counterSize1's own size.
            FormBorderStyle = newMode.borderStyle;
            Size = new System.Drawing.Size(newMode.sizeX,newMode.sizeY);
            newFormSize();
        }

        /// <summary>
        /// Puts every mode-dependent control back to its default first, so each case below lists
        /// only where its mode differs. The bar modes and minimalVertical/minimalHorizontal keep
        /// the defaults unchanged. The four graph modes switch timerMain to graphInterval; all
        /// others run at timerMainDefaultInterval.
        /// </summary>
        private void modeFunktion() {
            panel2.Visible = false;
            tooltipMenu.Enabled = true;
            global.displayMaxRate = true;
            graphMainMenu.Enabled = false;
            timerMain.Interval = global.timerMainDefaultInterval;
            borderMenu.Enabled = true;
            chart1.Visible = false;
            chart1.Enabled = false;
            classicGraphTypeMenu.Enabled = false;
            axisYFormatMenu.Enabled = false;
            classicGraphGradientMenu.Enabled = false;
            directionMenu.Enabled = false;
            speedPanelTransparentMenu.Enabled = false;
            switch (global.modeActual) {
                case modeEnum.graphAndCounter:
                    panel2.Visible = true;
                    global.displayMaxRate = false;
                    tooltipMenu.Enabled = false;                    
                    timerMain.Interval = global.graphInterval;
                    graphMainMenu.Enabled = true;
                    borderMenu.Enabled = false;
                    speedPanelTransparentMenu.Enabled = true;
                    break;
                case modeEnum.graphOnly:                    
                    global.displayMaxRate = false;
                    timerMain.Interval = global.graphInterval;
                    graphMainMenu.Enabled = true;
                    borderMenu.Enabled = false;
                    speedPanelTransparentMenu.Enabled = false;
                    break;
                case modeEnum.minimalGraph:                    
                    timerMain.Interval = global.graphInterval;
                    graphMainMenu.Enabled = true;
                    speedPanelTransparentMenu.Enabled = false;
                    break;
                // Classic is the only mode that shows and enables chart1 and its chart-specific
                // menus.
                case modeEnum.classic:                    
                    timerMain.Interval = global.graphInterval;
                    graphMainMenu.Enabled = true;
                    speedPanelTransparentMenu.Enabled = false;
                    tooltipMenu.Enabled = false;
                    borderMenu.Enabled = false;
                    chart1.Visible = true;
                    chart1.Enabled = true;
                    classicGraphTypeMenu.Enabled = true;
                    axisYFormatMenu.Enabled = true;
                    classicGraphGradientMenu.Enabled = true;
                    directionMenu.Enabled = true;
                    break;
                case modeEnum.counterSize1:
                    global.displayMaxRate = false;
                    tooltipMenu.Enabled = false;
                    break;
                case modeEnum.counterSize2:
                    global.displayMaxRate = false;
                    tooltipMenu.Enabled = false;
                    break;
                case modeEnum.counterSize3:
                    global.displayMaxRate = false;
                    tooltipMenu.Enabled = false;
                    break;
                case modeEnum.totalSize1:
                    global.displayMaxRate = false;
                    break;
                case modeEnum.totalSize2:
                    global.displayMaxRate = false;
                    break;
                case modeEnum.totalSize3:
                    global.displayMaxRate = false;
                    break;
                case modeEnum.minimal:
                    global.displayMaxRate = false;
                    borderMenu.Enabled = false;
                    break;
                case modeEnum.barAndCounterSize1:
                case modeEnum.barAndCounterSize2:
                case modeEnum.barAndCounterSize3:
                case modeEnum.barSize1:
                case modeEnum.barSize2:
                case modeEnum.barSize3:
                case modeEnum.minimalVertical:
                case modeEnum.minimalHorizontal:
                    break;
            }
        }

        private void pingMenu_Click(object sender, EventArgs e) {
            // The ping results are gathered and shown again for as long as the user answers Yes,
            // and the tray menu stays detached throughout the loop.
            enableIconMenu(false);
            string pingString;
            do {
                pingString = pingText();
                pingString += "\n刷新?";
            } while (MessageBox.Show(pingString, Application.ProductName + " - Ping", MessageBoxButtons.YesNo) == DialogResult.Yes);
            enableIconMenu(true);
        }

        /// <summary>
        /// Detaching the ContextMenuStrip turns off the tray icon's right-click menu; reattaching
        /// contextMenuStrip1 restores it.
        /// </summary>
        private void enableIconMenu(bool flag) {
            if(flag == true) {
                notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            } else {
                notifyIcon1.ContextMenuStrip = null;
            }
        }

        private string pingText() {
            // The targets come from the pingSites setting (the .exe.config), comma-separated.
            List<string> pingSites = new List<string>(Settings.Default.pingSites.Split(','));
            // customPing is always pinged last, after the configured targets.
            pingSites.Add(global.customPing);
            string backPingString = "";
            Ping pingSender = new Ping();
            PingReply reply = null;
            // Each target is pinged once with an 80 ms timeout and numbered from 1. A success adds
            // the round-trip time, as in "2. host: 23 ms", any other status adds its name, and an
            // exception adds its message, so one failing target does not stop the rest.
            for (int i = 0; i < pingSites.Count; i++) {
                try {
                    backPingString += (i + 1).ToString() + ". " + pingSites[i] + ": ";
                    reply = pingSender.Send(pingSites[i], 80);
                    if (reply.Status == IPStatus.Success) {
                        backPingString += reply.RoundtripTime.ToString() + " ms\n";
                    } else {
                        backPingString += reply.Status.ToString() + "\n";
                    }
                } catch (Exception e) {
                    backPingString += e.Message + "\n";
                }
            }
            // Dispose is reached because every exception inside the loop is caught.
            pingSender.Dispose();
            return backPingString;
        }

        /// <summary>
        /// The usage and peak texts are refreshed each time the menu opens, and the past-graph
        /// entry is disabled while global.formPastGraphActive is true.
        /// </summary>
        private void networkUsageMenu_DropDownOpening(object sender, EventArgs e) {
            byteOutToMenu();
            maxSpeedOutToMenu();
            if(global.formPastGraphActive == true) {
                pastHourDayGraphMenu.Enabled = false;
            } else {
                pastHourDayGraphMenu.Enabled = true;
            }
        }

        private void networkUsageMenu_Click(object sender, EventArgs e) {
            byteOutToMenu();
            maxSpeedOutToMenu();
        }

        /// <summary>
        /// Totals come from the raw counter values that getValue stores per adapter: all adapters
        /// are summed when selectedNic is -1, otherwise only the selected one is used. The loop
        /// bound comes from the upload array but indexes both arrays, so they must have the same
        /// length.
        /// </summary>
        private void byteOutToMenu() {
            double downLoaded = 0;
            double upLoaded = 0;
            if (global.selectedNic == -1) {
                for (int i = 0; i < global.uploadByteByNic.Count; i++) {
                    downLoaded += global.downloadByteByNic[i];
                    upLoaded += global.uploadByteByNic[i];
                }
            } else {
                downLoaded = global.downloadByteByNic[global.selectedNic];
                upLoaded = global.uploadByteByNic[global.selectedNic];
            }
            // networkUsageBytes is cleared and rebuilt from the three menu texts, one per line, so
            // it matches what the menu shows.
            global.networkUsageBytes = "";
            usageDownloadMenu.Text = "下载: " + downLoaded.ToString(global.byteUsageFormat);
            global.networkUsageBytes += usageDownloadMenu.Text + "\n";
            usageUploadMenu.Text = "上传: " + upLoaded.ToString(global.byteUsageFormat);
            global.networkUsageBytes += usageUploadMenu.Text + "\n";
            usageTotalMenu.Text = "总计: " + (downLoaded + upLoaded).ToString(global.byteUsageFormat);
            global.networkUsageBytes += usageTotalMenu.Text + "\n";
        }
    }
}
