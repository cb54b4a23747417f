/*
 * Starts the main window of a network speed display and loads its state. The constructor refuses a
 * second running copy before any controls exist. Form1_Load then fills the shared global history
 * lists and the table of window sizes per display mode. It also sets fonts, tooltips and the
 * autostart check, reads both settings stores and prepares per-adapter counters, and starts
 * timerMain last, so every list the timer reads is in place before its first tick.
 * initFromPremiumSettings and savePremiumSettings are a matched pair over the Premium settings
 * store: the first scales values into global and sets menu check marks, the second scales them
 * back and saves.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using brirero.Properties;

namespace brirero
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Controls created by InitializeComponent: the context menu and its items, three timers,
        /// the tray icon, the tooltip, the speed labels and the chart.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem aboutMenu;
        private ToolStripMenuItem exitMenu;
        private ToolStripMenuItem appNameMenu;
        private ToolStripMenuItem appVersionMenu;
        private ToolStripMenuItem calvoDexInfoMenu;
        /// <summary>
        /// Drives the periodic update; Form1_Load starts it only as its final step, after every
        /// shared list has been filled.
        /// </summary>
        private System.Windows.Forms.Timer timerMain;
        private ToolTip toolTip1;
        private ToolStripMenuItem selectAdapterMenu;
        private ToolStripMenuItem maxRateMenu;
        private ToolStripMenuItem k128Menu;
        private ToolStripMenuItem k256Menu;
        private ToolStripMenuItem k512Menu;
        private ToolStripMenuItem m1Menu;
        private ToolStripMenuItem m2Menu;
        private ToolStripMenuItem m5Menu;
        private ToolStripMenuItem m10Menu;
        private ToolStripMenuItem m20Menu;
        private ToolStripMenuItem m50Menu;
        private ToolStripMenuItem autoMenu;
        private NotifyIcon notifyIcon1;
        private ToolStripMenuItem iconMenu;
        private ToolStripMenuItem disableMenu;
        private ToolStripMenuItem downloadMenu;
        private ToolStripMenuItem uploadMenu;
        private ToolStripMenuItem totalMenu;
        private ToolStripMenuItem autoSelectMenu;
        private ToolStripMenuItem settingsMenu;
        private ToolStripMenuItem saveSettingsMenu;
        private ToolStripMenuItem defaultMenu;
        private ToolStripMenuItem otherMenu;
        /// <summary>
        /// Its Interval comes from global.hideTime in initFromPremiumSettings, converted from
        /// seconds to milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timerHide;
        private ToolStripMenuItem autostartMenu;
        private ToolStripMenuItem networkUsageMenu;
        private ToolStripMenuItem modeMenu;
        private ToolStripMenuItem graphAndCounterMenu;
        private ToolStripMenuItem graphMenu;
        private ToolStripMenuItem counterMenu;
        private ToolStripMenuItem counterSize2Menu;
        private ToolStripMenuItem counterSize3Menu;
        private ToolStripMenuItem barAndCounterSize1Menu;
        private ToolStripMenuItem barAndCounterSize2Menu;
        private ToolStripMenuItem barAndCounterSize3Menu;
        private ToolStripMenuItem pingMenu;
        private ToolStripMenuItem usageDownloadMenu;
        private ToolStripMenuItem usageUploadMenu;
        private ToolStripMenuItem usageTotalMenu;
        private ToolStripMenuItem customPingMenu;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem totalSize1Menu;
        private ToolStripMenuItem totalSize2Menu;
        private ToolStripMenuItem totalSize3Menu;
        private ToolStripMenuItem barSize1Menu;
        private ToolStripMenuItem barSize2Menu;
        private ToolStripMenuItem barSize3Menu;
        private ToolStripMenuItem networkActivityMenu;
        private ToolStripMenuItem minimalMenu;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem minimalVerticalMenu;
        private ToolStripMenuItem minimalHorizontalMenu;
        private ToolStripMenuItem progressBarMenu;
        private ToolStripMenuItem networkInfoMenu;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem customMaxRateMenu;
        private ToolStripMenuItem customMaxRateEditMenu;
        private System.Windows.Forms.Timer timerDelay;
        private Panel panel2;
        private Label lbMaxRate;
        private Label lbDownLoad;
        private Label lbUpLoad;
        private ToolStripMenuItem graphMainMenu;
        private ToolStripMenuItem appereanceMenu;
        private ToolStripMenuItem opacityMenu;
        private ToolStripMenuItem sz100Menu;
        private ToolStripMenuItem sz90Menu;
        private ToolStripMenuItem sz80Menu;
        private ToolStripMenuItem sz70Menu;
        private ToolStripMenuItem sz60Menu;
        private ToolStripMenuItem sz50Menu;
        private ToolStripMenuItem topMenu;
        private ToolStripMenuItem showHideMenu;
        private ToolStripMenuItem themeMenu;
        private ToolStripMenuItem iconThemeMenu;
        private ToolStripMenuItem speedPanelTransparentMenu;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem resetGraphMenu;
        private ToolStripMenuItem graphIntervalMenu;
        private ToolStripMenuItem graphAverageMenu;
        private ToolStripMenuItem tooltipMenu;
        private ToolStripMenuItem borderMenu;
        private ToolStripMenuItem minimalGraphMenu;
        private ToolStripMenuItem clickThroughMenu;
        private ToolStripMenuItem restartMenu;
        private ToolStripMenuItem upgradeFromPreviousMenu;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem setValuesMenu;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem colorSettingsMenu;
        private ToolStripMenuItem classicGraphMenu;
        private Chart chart1;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem hideTimeMenu;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem sizeSettingsMenu;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem classicGraphTypeMenu;
        private ToolStripMenuItem overlapMenu;
        private ToolStripMenuItem uploadDownloadMenu;
        private ToolStripMenuItem linesMenu;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem downloadGraphMenu;
        private ToolStripMenuItem uploadGraphMenu;
        private ToolStripMenuItem totalGraphMenu;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem axisYFormatMenu;
        private ToolStripMenuItem noneMenu;
        private ToolStripMenuItem type1Menu;
        private ToolStripMenuItem type2Menu;
        private ToolStripMenuItem classicGraphGradientMenu;
        private ToolStripMenuItem noneGradMenu;
        private ToolStripMenuItem topBottomMenu;
        private ToolStripMenuItem leftRightMenu;
        private ToolStripMenuItem diagonalLeftMenu;
        private ToolStripMenuItem diagonalRightMenu;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem invertMenu;
        private ToolStripMenuItem netMaxStartedMenu;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem maxDownloadMenu;
        private ToolStripMenuItem maxUploadMenu;
        private ToolStripMenuItem maxResetMenu;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem pastHourDayGraphMenu;
        private ToolStripMenuItem directionMenu;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem windows10ISOMenu;
        private ToolStripMenuItem integrityDownloaderMenu;
        private ToolStripMenuItem addLEDsMenu;
        private ToolStripMenuItem myResourcesMenu;
        private ToolStripMenuItem windowsKeyMenu;
        private ToolStripMenuItem uRLBlockerMenu;

        /// <summary>
        /// Win32 call that frees an icon handle; the bool result reports whether the handle was
        /// released.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern bool DestroyIcon(IntPtr handle);

        /// <summary>
        /// Single-instance guard: when another copy is already running, it reports this and ends
        /// the process; otherwise it builds the controls.
        /// </summary>
        public Form1()
        {
            // The lookup matches by process name and includes this process, so a count of one
            // means no other copy is running.
            string curProc = Process.GetCurrentProcess().ProcessName;
            Process[] curProcName = Process.GetProcessesByName(curProc);
            bool firstRun = true;
            if (curProcName.Length > 1) //エントリが複数あっても0.3秒の現象なら同時起動の誤動作
            {
                // Blocks the UI thread briefly before counting again; only a second count above
                // one marks this copy as a duplicate.
                Thread.Sleep(300);
                if (Process.GetProcessesByName(curProc).Length > 1) //なおも複数あったら既に起動している
                {
                    firstRun = false;
                }
            }
            // Environment.Exit runs before InitializeComponent, so a rejected copy never creates
            // its window, menu or tray icon.
            if (firstRun == false)
            {
                MessageBox.Show(Application.ProductName + " 正在运行", Application.ProductName + " - 关闭");
                Environment.Exit(0);
            }
            else
                InitializeComponent();
        }

        /// <summary>
        /// Load-time setup: builds shared state, applies both settings stores, checks autostart,
        /// prepares adapter counters, then shows the window if requested and starts timerMain.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Keeps the window hidden while it is set up; whether it appears is decided near the
            // end by showHideMenu.
            this.Hide();
            // The menu font is given in points (12 pt), while the labels below use a pixel size
            // (13 px).
            contextMenuStrip1.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point);

            // Labels start blank so no stale designer text shows before the first reading.
            lbDownLoad.Text = "";
            lbMaxRate.Text = "";
            lbUpLoad.Text = "";

            maxDateTimeToMenuText();
            
            // Two instances: modeStruct is overwritten and added once per preset, while
            // customModeStruct is used only for the final custom entry.
            modeStruct modeStruct = new modeStruct();
            modeStruct customModeStruct = new modeStruct();

            // Fills the history lists with 60 and 24 zeros, so they already hold their full number
            // of slots before any reading arrives.
            for (int i = 0; i < 60; i++)
            {
                global.pastDownload.Add(0);
                global.pastUpload.Add(0);
            }
            for (int i = 0; i < 24; i++)
            {
                global.pastDayDownload.Add(0);
                global.pastDayUpload.Add(0);
            }

            // The order of the Add calls fixes each mode's index in global.modeList. The indexes
            // are 0 graph, 1 text, 2–4 counter sizes, 5–7 bar-and-counter sizes, 8–13 those two
            // groups again, 14 globe icon, 15–17 minimal layouts and 18 custom. Inserting or
            // reordering an entry shifts every later index.
            modeStruct.sizeX = brirero.Properties.Settings.Default.meretx;
            modeStruct.sizeY = brirero.Properties.Settings.Default.merety;
            modeStruct.borderStyle = FormBorderStyle.Sizable;
            global.modeList.Add(modeStruct); // GraphMode MAIN ************

            modeStruct.sizeX = brirero.Properties.Settings.Default.meretx;
            modeStruct.sizeY = brirero.Properties.Settings.Default.merety;
            modeStruct.borderStyle = FormBorderStyle.Sizable;
            global.modeList.Add(modeStruct); // TEXT MAIN ************

            // Counter presets come in three sizes with a fixed aspect: 144×40, 172×48 and 216×60,
            // all without a border.
            modeStruct.sizeX = 144;
            modeStruct.sizeY = 40;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // COUNTERSIZESMALL MAIN ************
            modeStruct.sizeX = 172;
            modeStruct.sizeY = 48;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // COUNTERSIZEMEDIUM MAIN ************
            modeStruct.sizeX = 216;
            modeStruct.sizeY = 60;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // COUNTERSIZEBIG MAIN *************

            modeStruct.sizeX = 144;
            modeStruct.sizeY = 40;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // BARANDCOUNTERSIZESMALL MAIN ************
            modeStruct.sizeX = 172;
            modeStruct.sizeY = 48;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // BARANDCOUNTERSIZEMEDIUM MAIN ************
            modeStruct.sizeX = 216;
            modeStruct.sizeY = 60;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // BARANDCOUNTERSIZEBIG MAIN *************

            // Same heights as the entries above at exactly half the width, for example 72×40
            // against 144×40.
            modeStruct.sizeX = 72;
            modeStruct.sizeY = 40;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // COUNTERSIZESMALL BAR ************
            modeStruct.sizeX = 86;
            modeStruct.sizeY = 48;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // COUNTERSIZEMEDIUM BAR ************
            modeStruct.sizeX = 108;
            modeStruct.sizeY = 60;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // COUNTERSIZEBIG BAR *************

            modeStruct.sizeX = 72;
            modeStruct.sizeY = 40;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // BARANDCOUNTERSIZESMALL BAR ************
            modeStruct.sizeX = 86;
            modeStruct.sizeY = 48;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // BARANDCOUNTERSIZEMEDIUM BAR ************
            modeStruct.sizeX = 108;
            modeStruct.sizeY = 60;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // BARANDCOUNTERSIZEBIG BAR *************    

            // A 32×32 borderless entry, the smallest of the list.
            modeStruct.sizeX = 32;
            modeStruct.sizeY = 32;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // GlobeIcon MAIN ************

            // Scaled by a percentage. If miniBarShort were 40 and miniVerticalPercent 75, the
            // width would be 40*75/100 = 30; the vertical layout uses the short side as width.
            modeStruct.sizeX = global.miniBarShort * global.miniVerticalPercent / 100;
            modeStruct.sizeY = global.miniBarLong * global.miniVerticalPercent / 100;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // TEXT Inline *************

            // Swaps the long and short sides relative to the entry above, so this layout is wide
            // rather than tall.
            modeStruct.sizeX = global.miniBarLong * global.miniHorizontalPercent / 100;
            modeStruct.sizeY = global.miniBarShort * global.miniHorizontalPercent / 100;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // TEXT Beside *************

            // Scaled the same way from the mini graph's base width and height by miniGraphPercent.
            modeStruct.sizeX = global.miniGraphWidth * global.miniGraphPercent / 100;
            modeStruct.sizeY = global.miniGraphHeight * global.miniGraphPercent / 100;
            modeStruct.borderStyle = FormBorderStyle.None;
            global.modeList.Add(modeStruct); // Mini GRAPH *************

            // Takes the same saved size as the first two entries and a sizable border, as the last
            // entry at index 18.
            customModeStruct.sizeX = brirero.Properties.Settings.Default.meretx;
            customModeStruct.sizeY = brirero.Properties.Settings.Default.merety;
            customModeStruct.borderStyle = FormBorderStyle.Sizable;
            global.modeList.Add(customModeStruct); // Custom *************

            // One shared Font object for all three labels, sized in pixels so text height does not
            // follow the display's point scaling.
            Font font = new Font("Segoe UI", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            lbDownLoad.Font = font;
            lbUpLoad.Font = font;
            lbMaxRate.Font = font;

            // A sizable form with no control box and empty text shows no title bar, leaving only
            // the resizable frame.
            this.ControlBox = false;
            this.Text = string.Empty;

            // Resets shared flags before the timer starts, so the first tick sees them cleared.
            global.moveVolt = false;

            toolTip1.SetToolTip(this.lbMaxRate, "最大速率\nKbyte/s or Mbyte/s");
            toolTip1.SetToolTip(this.lbDownLoad, "下载速度\nKbyte/s or Mbyte/s");
            toolTip1.SetToolTip(this.lbUpLoad, "上传速度\nKbyte/s or Mbyte/s");
            // Menu header items show the product name and version read from the assembly.
            appNameMenu.Text = Application.ProductName;
            appVersionMenu.Text = "版本: " + Application.ProductVersion;
            // Settings are applied after the controls and mode table exist, since they set menu
            // check marks and sizes.
            initFromSettings();
            initFromPremiumSettings();
            puffDarabInit();

            // Both the window and the tray use the same resource icon.
            this.BackgroundImageLayout = ImageLayout.Stretch;
            Icon = Resources.icon;
            notifyIcon1.Icon = Resources.icon;
            global.lastActivityIcon = false;
            global.delayMode = false;

            // Checks the per-user Run entry under the product name: it must point at this
            // executable for autostart to count as enabled.
            try // Run Key:
            {
                using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    object objRet = oKey.GetValue(Application.ProductName);
                    if (objRet != null)
                    {
                        // A path match ticks the autostart menu; a value for the product name that
                        // names another path is treated as a moved install.
                        if (Application.ExecutablePath == (string)objRet)
                        {
                            autostartMenu.Checked = true;
                        }
                        else
                        {
                            // Passing false means no exception if the value is already gone; the
                            // user is then told to set autostart again.
                            oKey.DeleteValue(Application.ProductName, false);
                            MessageBox.Show(Application.ProductName + " 已移动, 自动启动已删除\n请检查您的自动启动设置 (其它菜单)", Application.ProductName + " 移动");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening, reading or deleting the value is shown as a message
                // and loading continues.
                MessageBox.Show(ex.Message, Application.ProductName + " 错误");
            }

            // The loop below sizes the per-adapter lists from global.nic.Count, so it has to run
            // after these two calls.
            initNetCounter();
            addNicToMenu();

            for (int i = 0; i < global.nic.Count; i++)
            {
                // Each adapter's byte totals start at -1, a value no byte count can take, so a
                // first reading can be told apart from a real one.
                global.downloadByteByNic.Add(-1);
                global.uploadByteByNic.Add(-1);
            }

            // The window appears only when the show/hide item is checked; otherwise it stays
            // hidden after Load.
            if (showHideMenu.Checked == true)
            {
                this.Show();
                Activate();
            }

            // Started last, so every list and setting the timer relies on already exists.
            timerMain.Start();
        }

        /// <summary>
        /// Loads the Premium store into global and the menus. Values are scaled or cast on the way
        /// in, and each choice is marked by checking its menu item.
        /// </summary>
        private void initFromPremiumSettings()
        {
            // Nine tray icon levels, kept in order so index 0–8 matches trayIcon1–9. Stored values
            // are multiplied by 1000; a stored 1.5 becomes 1500. Each call appends, so the list
            // grows if this runs more than once.
            global.activeTrayIconValue.Add(Premium.Default.trayIcon1 * 1000f);
            global.activeTrayIconValue.Add(Premium.Default.trayIcon2 * 1000f);
            global.activeTrayIconValue.Add(Premium.Default.trayIcon3 * 1000f);
            global.activeTrayIconValue.Add(Premium.Default.trayIcon4 * 1000f);
            global.activeTrayIconValue.Add(Premium.Default.trayIcon5 * 1000f);
            global.activeTrayIconValue.Add(Premium.Default.trayIcon6 * 1000f);
            global.activeTrayIconValue.Add(Premium.Default.trayIcon7 * 1000f);
            global.activeTrayIconValue.Add(Premium.Default.trayIcon8 * 1000f);
            global.activeTrayIconValue.Add(Premium.Default.trayIcon9 * 1000f);

            // hideTime is in seconds; 5 gives a 5000 ms timer interval. A Windows Forms timer
            // rejects an interval of zero, so hideTime must be at least 1.
            global.hideTime = Premium.Default.hideTime;
            hideTimeMenu.Text = "设置隐藏时间: " + global.hideTime + "s";
            timerHide.Interval = global.hideTime * 1000;

            // The stored int is cast to the enum; a value matching no case leaves every graph type
            // item unchecked.
            global.classicGraphType = (classicGraphTypeEnum)Premium.Default.classicGraphType;
            switch (global.classicGraphType)
            {
                case classicGraphTypeEnum.overLap:
                    overlapMenu.Checked = true;
                    break;
                case classicGraphTypeEnum.uploadDownload:
                    uploadDownloadMenu.Checked = true;
                    break;
                case classicGraphTypeEnum.download:
                    downloadGraphMenu.Checked = true;
                    break;
                case classicGraphTypeEnum.upload:
                    uploadGraphMenu.Checked = true;
                    break;
                case classicGraphTypeEnum.total:
                    totalGraphMenu.Checked = true;
                    break;
                case classicGraphTypeEnum.lines:
                    linesMenu.Checked = true;
                    break;
                    
            }

            // Same pattern for the Y-axis format: the stored int selects which of the three menu
            // items is checked.
            global.yAxisType = (yAxisEnum)Premium.Default.yAxisType;
            switch (global.yAxisType)
            {
                case yAxisEnum.none:
                    noneMenu.Checked = true;
                    break;
                case yAxisEnum.type1:
                    type1Menu.Checked = true;
                    break;
                case yAxisEnum.type2:
                    type2Menu.Checked = true;
                    break;
            }

            // Same pattern for the gradient direction, covering five choices.
            global.classicGraphGradType = (classicGraphGradTypeEnum)Premium.Default.classicGraphGradType;
            switch (global.classicGraphGradType)
            {
                case classicGraphGradTypeEnum.none:
                    noneGradMenu.Checked = true;
                    break;
                case classicGraphGradTypeEnum.topBottom:
                    topBottomMenu.Checked = true;
                    break;
                case classicGraphGradTypeEnum.leftRight:
                    leftRightMenu.Checked = true;
                    break;
                case classicGraphGradTypeEnum.diagonalLeft:
                    diagonalLeftMenu.Checked = true;
                    break;
                case classicGraphGradTypeEnum.diagonalRight:
                    diagonalRightMenu.Checked = true;
                    break;

            }
            // The invert flag lives only in the menu's check state; savePremiumSettings reads it
            // back from there.
            invertMenu.Checked = Premium.Default.classicGradInvert;

        }
        /// <summary>
        /// Writes global state back into the Premium store and saves it. It mirrors
        /// initFromPremiumSettings and also covers colors, sizes and past-graph placement.
        /// </summary>
        private void savePremiumSettings()
        {
            // Reverses the ×1000 scaling from load; 1500 is saved as 1.5. Indexes 0–8 must exist,
            // so initFromPremiumSettings has to run before this method.
            Properties.Premium.Default.trayIcon1 = global.activeTrayIconValue[0] / 1000f;
            Properties.Premium.Default.trayIcon2 = global.activeTrayIconValue[1] / 1000f;
            Properties.Premium.Default.trayIcon3 = global.activeTrayIconValue[2] / 1000f;
            Properties.Premium.Default.trayIcon4 = global.activeTrayIconValue[3] / 1000f;
            Properties.Premium.Default.trayIcon5 = global.activeTrayIconValue[4] / 1000f;
            Properties.Premium.Default.trayIcon6 = global.activeTrayIconValue[5] / 1000f;
            Properties.Premium.Default.trayIcon7 = global.activeTrayIconValue[6] / 1000f;
            Properties.Premium.Default.trayIcon8 = global.activeTrayIconValue[7] / 1000f;
            Properties.Premium.Default.trayIcon9 = global.activeTrayIconValue[8] / 1000f;
            // Color choices are kept as separate black-theme and white-theme values.
            Properties.Premium.Default.downloadBlack = global.downloadBlack;
            Properties.Premium.Default.uploadBlack = global.uploadBlack;
            Properties.Premium.Default.upAndDownBlack = global.upAndDownBlack;
            Properties.Premium.Default.downloadWhite = global.downloadWhite;
            Properties.Premium.Default.uploadWhite = global.uploadWhite;
            Properties.Premium.Default.upAndDownWhite = global.upAndDownWhite;
            Properties.Premium.Default.counterDrawColorBlack = global.counterDrawColorBlack;
            Properties.Premium.Default.counterDrawColorWhite = global.counterDrawColorWhite;
            Properties.Premium.Default.formForeColorWhite = global.formForeColorWhite;
            Properties.Premium.Default.formBackColorWhite = global.formBackColorWhite;
            Properties.Premium.Default.formForeColorBlack = global.formForeColorBlack;
            Properties.Premium.Default.formBackColorBlack = global.formBackColorBlack;
            Properties.Premium.Default.borderColorBlack = global.borderColorBlack;
            Properties.Premium.Default.borderColorWhite = global.borderColorWhite;
            Properties.Premium.Default.gridColorWhite = global.gridColorWhite;
            Properties.Premium.Default.gridColorBlack = global.gridColorBlack;
            Properties.Premium.Default.gradientColorWhite = global.gradientColorWhite;
            Properties.Premium.Default.gradientColorBlack = global.gradientColorBlack;

            Properties.Premium.Default.hideTime = global.hideTime;
            Properties.Premium.Default.borderSize = global.borderSize;

            Properties.Premium.Default.miniGraphPercent = global.miniGraphPercent;
            Properties.Premium.Default.miniHorizontalPercent = global.miniHorizontalPercent;
            Properties.Premium.Default.miniVerticalPercent = global.miniVerticalPercent;

            // Enums are stored as their int values, the same form initFromPremiumSettings casts
            // back from.
            Properties.Premium.Default.classicGraphType = (int)global.classicGraphType;
            Properties.Premium.Default.yAxisType = (int)global.yAxisType;
            Properties.Premium.Default.classicGraphGradType = (int)global.classicGraphGradType;
            // Taken from the menu check state rather than a global field.
            Properties.Premium.Default.classicGradInvert = invertMenu.Checked;

            // Position, size and display options of the past hour/day graph, restored from this
            // store on a later start.
            Properties.Premium.Default.pastGraphPosX = global.pastGraphPosX;
            Properties.Premium.Default.pastGraphPosY = global.pastGraphPosY;
            Properties.Premium.Default.pastGraphSizeX = global.pastGraphSizeX;
            Properties.Premium.Default.pastGraphSizeY = global.pastGraphSizeY;
            Properties.Premium.Default.pastGraphType = global.pastGraphType;
            Properties.Premium.Default.pastGraphIsHour = global.pastGraphIsHour;
            Properties.Premium.Default.pastGraphIsLog = global.pastGraphIsLog;
            Properties.Premium.Default.isDirectionDefault = global.isDirectionDefault;
            // Nothing reaches the store until Save; the assignments above only change the
            // in-memory settings object.
            Properties.Premium.Default.Save();
        }
    }
}
