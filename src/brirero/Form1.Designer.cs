using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace brirero
{
    public partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iconMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.disableMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.downloadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.totalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.autoSelectMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.setValuesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.networkActivityMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBarMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.modeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.classicGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.graphAndCounterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.graphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.counterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.counterSize2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.counterSize3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.barAndCounterSize1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.barAndCounterSize2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.barAndCounterSize3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.totalSize1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.totalSize2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.totalSize3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.barSize1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.barSize2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.barSize3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.minimalGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.minimalVerticalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.minimalHorizontalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.minimalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.maxRateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.k128Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.k256Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.k512Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.m1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.m2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.m5Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.m10Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.m20Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.m50Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.autoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.customMaxRateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.customMaxRateEditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.graphMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resetGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.graphIntervalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.graphAverageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.speedPanelTransparentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.classicGraphTypeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.overlapMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadDownloadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.downloadGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.totalGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.linesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.directionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.axisYFormatMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noneMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.type1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.type2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAdapterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.networkUsageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.usageDownloadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.usageUploadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.usageTotalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.maxDownloadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.maxUploadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.netMaxStartedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.maxResetMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.pastHourDayGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.appereanceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.opacityMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sz100Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.sz90Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.sz80Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.sz70Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.sz60Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.sz50Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.classicGraphGradientMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noneGradMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.topBottomMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.leftRightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.diagonalLeftMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.diagonalRightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.invertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.topMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.borderMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltipMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.clickThroughMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hideTimeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.themeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.iconThemeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.colorSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sizeSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.otherMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.customPingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.networkInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.autostartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeFromPreviousMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.restartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windows10ISOMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.integrityDownloaderMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addLEDsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.myResourcesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsKeyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.uRLBlockerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.appNameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.appVersionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.calvoDexInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbMaxRate = new System.Windows.Forms.Label();
            this.lbDownLoad = new System.Windows.Forms.Label();
            this.lbUpLoad = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerHide = new System.Windows.Forms.Timer(this.components);
            this.timerDelay = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iconMenu,
            this.modeMenu,
            this.maxRateMenu,
            this.graphMainMenu,
            this.selectAdapterMenu,
            this.networkUsageMenu,
            this.appereanceMenu,
            this.otherMenu,
            this.settingsMenu,
            this.toolsMenu,
            this.aboutMenu,
            this.exitMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(202, 338);
            // 
            // iconMenu
            // 
            this.iconMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disableMenu,
            this.toolStripSeparator10,
            this.downloadMenu,
            this.uploadMenu,
            this.totalMenu,
            this.autoSelectMenu,
            this.setValuesMenu,
            this.toolStripSeparator12,
            this.networkActivityMenu,
            this.progressBarMenu});
            this.iconMenu.Image = global::brirero.Properties.Resources.active;
            this.iconMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.iconMenu.Name = "iconMenu";
            this.iconMenu.Size = new System.Drawing.Size(201, 26);
            this.iconMenu.Text = "活动托盘图标";
            this.iconMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.iconMenu_DropDownItemClicked);
            // 
            // disableMenu
            // 
            this.disableMenu.Name = "disableMenu";
            this.disableMenu.Size = new System.Drawing.Size(209, 26);
            this.disableMenu.Text = "禁用";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(206, 6);
            // 
            // downloadMenu
            // 
            this.downloadMenu.Name = "downloadMenu";
            this.downloadMenu.Size = new System.Drawing.Size(209, 26);
            this.downloadMenu.Text = "下载";
            // 
            // uploadMenu
            // 
            this.uploadMenu.Name = "uploadMenu";
            this.uploadMenu.Size = new System.Drawing.Size(209, 26);
            this.uploadMenu.Text = "上传";
            // 
            // totalMenu
            // 
            this.totalMenu.Name = "totalMenu";
            this.totalMenu.Size = new System.Drawing.Size(209, 26);
            this.totalMenu.Text = "总计";
            // 
            // autoSelectMenu
            // 
            this.autoSelectMenu.Name = "autoSelectMenu";
            this.autoSelectMenu.Size = new System.Drawing.Size(209, 26);
            this.autoSelectMenu.Text = "自动";
            // 
            // setValuesMenu
            // 
            this.setValuesMenu.Image = global::brirero.Properties.Resources.settings;
            this.setValuesMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.setValuesMenu.Name = "setValuesMenu";
            this.setValuesMenu.Size = new System.Drawing.Size(209, 26);
            this.setValuesMenu.Text = "设置值";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(206, 6);
            // 
            // networkActivityMenu
            // 
            this.networkActivityMenu.Name = "networkActivityMenu";
            this.networkActivityMenu.Size = new System.Drawing.Size(209, 26);
            this.networkActivityMenu.Text = "网络活动";
            // 
            // progressBarMenu
            // 
            this.progressBarMenu.Name = "progressBarMenu";
            this.progressBarMenu.Size = new System.Drawing.Size(209, 26);
            this.progressBarMenu.Text = "进度栏";
            // 
            // modeMenu
            // 
            this.modeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.classicGraphMenu,
            this.graphAndCounterMenu,
            this.graphMenu,
            this.toolStripSeparator2,
            this.counterMenu,
            this.counterSize2Menu,
            this.counterSize3Menu,
            this.toolStripSeparator3,
            this.barAndCounterSize1Menu,
            this.barAndCounterSize2Menu,
            this.barAndCounterSize3Menu,
            this.toolStripSeparator4,
            this.totalSize1Menu,
            this.totalSize2Menu,
            this.totalSize3Menu,
            this.toolStripSeparator5,
            this.barSize1Menu,
            this.barSize2Menu,
            this.barSize3Menu,
            this.toolStripSeparator6,
            this.minimalGraphMenu,
            this.minimalVerticalMenu,
            this.minimalHorizontalMenu,
            this.minimalMenu});
            this.modeMenu.Image = global::brirero.Properties.Resources.mode;
            this.modeMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.modeMenu.Name = "modeMenu";
            this.modeMenu.Size = new System.Drawing.Size(201, 26);
            this.modeMenu.Text = "模式";
            this.modeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.modeMenu_DropDownItemClicked);
            // 
            // classicGraphMenu
            // 
            this.classicGraphMenu.Name = "classicGraphMenu";
            this.classicGraphMenu.Size = new System.Drawing.Size(247, 26);
            this.classicGraphMenu.Text = "经典图形";
            // 
            // graphAndCounterMenu
            // 
            this.graphAndCounterMenu.Name = "graphAndCounterMenu";
            this.graphAndCounterMenu.Size = new System.Drawing.Size(247, 26);
            this.graphAndCounterMenu.Text = "图形和速度";
            // 
            // graphMenu
            // 
            this.graphMenu.Name = "graphMenu";
            this.graphMenu.Size = new System.Drawing.Size(247, 26);
            this.graphMenu.Text = "仅图形";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(244, 6);
            // 
            // counterMenu
            // 
            this.counterMenu.Name = "counterMenu";
            this.counterMenu.Size = new System.Drawing.Size(247, 26);
            this.counterMenu.Text = "速度 - 大小 1";
            // 
            // counterSize2Menu
            // 
            this.counterSize2Menu.Name = "counterSize2Menu";
            this.counterSize2Menu.Size = new System.Drawing.Size(247, 26);
            this.counterSize2Menu.Text = "速度 - 大小 2";
            // 
            // counterSize3Menu
            // 
            this.counterSize3Menu.Name = "counterSize3Menu";
            this.counterSize3Menu.Size = new System.Drawing.Size(247, 26);
            this.counterSize3Menu.Text = "速度 - 大小 3";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(244, 6);
            // 
            // barAndCounterSize1Menu
            // 
            this.barAndCounterSize1Menu.Name = "barAndCounterSize1Menu";
            this.barAndCounterSize1Menu.Size = new System.Drawing.Size(247, 26);
            this.barAndCounterSize1Menu.Text = "进度条和速度 - 大小 1";
            // 
            // barAndCounterSize2Menu
            // 
            this.barAndCounterSize2Menu.Name = "barAndCounterSize2Menu";
            this.barAndCounterSize2Menu.Size = new System.Drawing.Size(247, 26);
            this.barAndCounterSize2Menu.Text = "进度条和速度 - 大小 2";
            // 
            // barAndCounterSize3Menu
            // 
            this.barAndCounterSize3Menu.Name = "barAndCounterSize3Menu";
            this.barAndCounterSize3Menu.Size = new System.Drawing.Size(247, 26);
            this.barAndCounterSize3Menu.Text = "进度条和速度 - 大小 3";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(244, 6);
            // 
            // totalSize1Menu
            // 
            this.totalSize1Menu.Name = "totalSize1Menu";
            this.totalSize1Menu.Size = new System.Drawing.Size(247, 26);
            this.totalSize1Menu.Text = "总速度 - 大小 1";
            // 
            // totalSize2Menu
            // 
            this.totalSize2Menu.Name = "totalSize2Menu";
            this.totalSize2Menu.Size = new System.Drawing.Size(247, 26);
            this.totalSize2Menu.Text = "总速度 - 大小 2";
            // 
            // totalSize3Menu
            // 
            this.totalSize3Menu.Name = "totalSize3Menu";
            this.totalSize3Menu.Size = new System.Drawing.Size(247, 26);
            this.totalSize3Menu.Text = "总速度 - 大小 3";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(244, 6);
            // 
            // barSize1Menu
            // 
            this.barSize1Menu.Name = "barSize1Menu";
            this.barSize1Menu.Size = new System.Drawing.Size(247, 26);
            this.barSize1Menu.Text = "进度条 - 大小 1";
            // 
            // barSize2Menu
            // 
            this.barSize2Menu.Name = "barSize2Menu";
            this.barSize2Menu.Size = new System.Drawing.Size(247, 26);
            this.barSize2Menu.Text = "进度条 - 大小 2";
            // 
            // barSize3Menu
            // 
            this.barSize3Menu.Name = "barSize3Menu";
            this.barSize3Menu.Size = new System.Drawing.Size(247, 26);
            this.barSize3Menu.Text = "进度条 - 大小 3";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(244, 6);
            // 
            // minimalGraphMenu
            // 
            this.minimalGraphMenu.Name = "minimalGraphMenu";
            this.minimalGraphMenu.Size = new System.Drawing.Size(247, 26);
            this.minimalGraphMenu.Text = "最小图形";
            // 
            // minimalVerticalMenu
            // 
            this.minimalVerticalMenu.Name = "minimalVerticalMenu";
            this.minimalVerticalMenu.Size = new System.Drawing.Size(247, 26);
            this.minimalVerticalMenu.Text = "最小垂直";
            // 
            // minimalHorizontalMenu
            // 
            this.minimalHorizontalMenu.Name = "minimalHorizontalMenu";
            this.minimalHorizontalMenu.Size = new System.Drawing.Size(247, 26);
            this.minimalHorizontalMenu.Text = "最小水平";
            // 
            // minimalMenu
            // 
            this.minimalMenu.Name = "minimalMenu";
            this.minimalMenu.Size = new System.Drawing.Size(247, 26);
            this.minimalMenu.Text = "仅图标";
            // 
            // maxRateMenu
            // 
            this.maxRateMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.k128Menu,
            this.k256Menu,
            this.k512Menu,
            this.toolStripSeparator7,
            this.m1Menu,
            this.m2Menu,
            this.m5Menu,
            this.toolStripSeparator8,
            this.m10Menu,
            this.m20Menu,
            this.m50Menu,
            this.toolStripSeparator9,
            this.autoMenu,
            this.toolStripSeparator13,
            this.customMaxRateMenu,
            this.customMaxRateEditMenu});
            this.maxRateMenu.Image = global::brirero.Properties.Resources.naxrate;
            this.maxRateMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.maxRateMenu.Name = "maxRateMenu";
            this.maxRateMenu.Size = new System.Drawing.Size(201, 26);
            this.maxRateMenu.Text = "最大速率";
            // 
            // k128Menu
            // 
            this.k128Menu.Name = "k128Menu";
            this.k128Menu.Size = new System.Drawing.Size(210, 26);
            this.k128Menu.Text = "128 KB/s";
            this.k128Menu.Click += new System.EventHandler(this.k128Menu_Click);
            // 
            // k256Menu
            // 
            this.k256Menu.Name = "k256Menu";
            this.k256Menu.Size = new System.Drawing.Size(210, 26);
            this.k256Menu.Text = "256 KB/s";
            this.k256Menu.Click += new System.EventHandler(this.k256Menu_Click);
            // 
            // k512Menu
            // 
            this.k512Menu.Name = "k512Menu";
            this.k512Menu.Size = new System.Drawing.Size(210, 26);
            this.k512Menu.Text = "512 KB/s";
            this.k512Menu.Click += new System.EventHandler(this.k512Menu_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(207, 6);
            // 
            // m1Menu
            // 
            this.m1Menu.Name = "m1Menu";
            this.m1Menu.Size = new System.Drawing.Size(210, 26);
            this.m1Menu.Text = "1 MB/s";
            this.m1Menu.Click += new System.EventHandler(this.m1Menu_Click);
            // 
            // m2Menu
            // 
            this.m2Menu.Name = "m2Menu";
            this.m2Menu.Size = new System.Drawing.Size(210, 26);
            this.m2Menu.Text = "2 MB/s";
            this.m2Menu.Click += new System.EventHandler(this.m2Menu_Click);
            // 
            // m5Menu
            // 
            this.m5Menu.Name = "m5Menu";
            this.m5Menu.Size = new System.Drawing.Size(210, 26);
            this.m5Menu.Text = "5 MB/s";
            this.m5Menu.Click += new System.EventHandler(this.m5Menu_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(207, 6);
            // 
            // m10Menu
            // 
            this.m10Menu.Name = "m10Menu";
            this.m10Menu.Size = new System.Drawing.Size(210, 26);
            this.m10Menu.Text = "10 MB/s";
            this.m10Menu.Click += new System.EventHandler(this.m10Menu_Click);
            // 
            // m20Menu
            // 
            this.m20Menu.Name = "m20Menu";
            this.m20Menu.Size = new System.Drawing.Size(210, 26);
            this.m20Menu.Text = "20 MB/s";
            this.m20Menu.Click += new System.EventHandler(this.m20Menu_Click);
            // 
            // m50Menu
            // 
            this.m50Menu.Name = "m50Menu";
            this.m50Menu.Size = new System.Drawing.Size(210, 26);
            this.m50Menu.Text = "50 MB/s";
            this.m50Menu.Click += new System.EventHandler(this.m50Menu_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(207, 6);
            // 
            // autoMenu
            // 
            this.autoMenu.Name = "autoMenu";
            this.autoMenu.Size = new System.Drawing.Size(210, 26);
            this.autoMenu.Text = "自动";
            this.autoMenu.Click += new System.EventHandler(this.autoMenu_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(207, 6);
            // 
            // customMaxRateMenu
            // 
            this.customMaxRateMenu.Name = "customMaxRateMenu";
            this.customMaxRateMenu.Size = new System.Drawing.Size(210, 26);
            this.customMaxRateMenu.Text = "Custom";
            this.customMaxRateMenu.Click += new System.EventHandler(this.customMaxRateMenu_Click);
            // 
            // customMaxRateEditMenu
            // 
            this.customMaxRateEditMenu.Image = global::brirero.Properties.Resources.settings;
            this.customMaxRateEditMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.customMaxRateEditMenu.Name = "customMaxRateEditMenu";
            this.customMaxRateEditMenu.Size = new System.Drawing.Size(210, 26);
            this.customMaxRateEditMenu.Text = "添加/编辑自定义";
            this.customMaxRateEditMenu.Click += new System.EventHandler(this.customMaxRateEditMenu_Click);
            // 
            // graphMainMenu
            // 
            this.graphMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetGraphMenu,
            this.graphIntervalMenu,
            this.graphAverageMenu,
            this.speedPanelTransparentMenu,
            this.classicGraphTypeMenu,
            this.directionMenu,
            this.axisYFormatMenu});
            this.graphMainMenu.Image = global::brirero.Properties.Resources.graph;
            this.graphMainMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.graphMainMenu.Name = "graphMainMenu";
            this.graphMainMenu.Size = new System.Drawing.Size(201, 26);
            this.graphMainMenu.Text = "图形";
            this.graphMainMenu.DropDownOpening += new System.EventHandler(this.graphMainMenu_DropDownOpening);
            // 
            // resetGraphMenu
            // 
            this.resetGraphMenu.Image = global::brirero.Properties.Resources.reset;
            this.resetGraphMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.resetGraphMenu.Name = "resetGraphMenu";
            this.resetGraphMenu.Size = new System.Drawing.Size(268, 26);
            this.resetGraphMenu.Text = "重置图形";
            this.resetGraphMenu.Click += new System.EventHandler(this.resetGraphMenu_Click);
            // 
            // graphIntervalMenu
            // 
            this.graphIntervalMenu.Image = global::brirero.Properties.Resources.time;
            this.graphIntervalMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.graphIntervalMenu.Name = "graphIntervalMenu";
            this.graphIntervalMenu.Size = new System.Drawing.Size(268, 26);
            this.graphIntervalMenu.Text = "图形间隔";
            this.graphIntervalMenu.Click += new System.EventHandler(this.graphIntervalMenu_Click);
            // 
            // graphAverageMenu
            // 
            this.graphAverageMenu.Image = global::brirero.Properties.Resources.settings;
            this.graphAverageMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.graphAverageMenu.Name = "graphAverageMenu";
            this.graphAverageMenu.Size = new System.Drawing.Size(268, 26);
            this.graphAverageMenu.Text = "图形平均";
            this.graphAverageMenu.Click += new System.EventHandler(this.graphAverageMenu_Click);
            // 
            // speedPanelTransparentMenu
            // 
            this.speedPanelTransparentMenu.CheckOnClick = true;
            this.speedPanelTransparentMenu.Name = "speedPanelTransparentMenu";
            this.speedPanelTransparentMenu.Size = new System.Drawing.Size(268, 26);
            this.speedPanelTransparentMenu.Text = "速度面板透明";
            // 
            // classicGraphTypeMenu
            // 
            this.classicGraphTypeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.overlapMenu,
            this.uploadDownloadMenu,
            this.toolStripSeparator19,
            this.downloadGraphMenu,
            this.uploadGraphMenu,
            this.totalGraphMenu,
            this.toolStripSeparator20,
            this.linesMenu});
            this.classicGraphTypeMenu.Image = global::brirero.Properties.Resources.graph;
            this.classicGraphTypeMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.classicGraphTypeMenu.Name = "classicGraphTypeMenu";
            this.classicGraphTypeMenu.Size = new System.Drawing.Size(268, 26);
            this.classicGraphTypeMenu.Text = "经典图形类型";
            this.classicGraphTypeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.classicGraphTypeMenu_DropDownItemClicked);
            // 
            // overlapMenu
            // 
            this.overlapMenu.Name = "overlapMenu";
            this.overlapMenu.Size = new System.Drawing.Size(234, 26);
            this.overlapMenu.Text = "默认 (重叠)";
            // 
            // uploadDownloadMenu
            // 
            this.uploadDownloadMenu.Name = "uploadDownloadMenu";
            this.uploadDownloadMenu.Size = new System.Drawing.Size(234, 26);
            this.uploadDownloadMenu.Text = "上传 + 下载";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(231, 6);
            // 
            // downloadGraphMenu
            // 
            this.downloadGraphMenu.Name = "downloadGraphMenu";
            this.downloadGraphMenu.Size = new System.Drawing.Size(234, 26);
            this.downloadGraphMenu.Text = "下载";
            // 
            // uploadGraphMenu
            // 
            this.uploadGraphMenu.Name = "uploadGraphMenu";
            this.uploadGraphMenu.Size = new System.Drawing.Size(234, 26);
            this.uploadGraphMenu.Text = "上传";
            // 
            // totalGraphMenu
            // 
            this.totalGraphMenu.Name = "totalGraphMenu";
            this.totalGraphMenu.Size = new System.Drawing.Size(234, 26);
            this.totalGraphMenu.Text = "总计";
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(231, 6);
            // 
            // linesMenu
            // 
            this.linesMenu.Name = "linesMenu";
            this.linesMenu.Size = new System.Drawing.Size(234, 26);
            this.linesMenu.Text = "线条";
            // 
            // directionMenu
            // 
            this.directionMenu.Image = global::brirero.Properties.Resources.direction;
            this.directionMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.directionMenu.Name = "directionMenu";
            this.directionMenu.Size = new System.Drawing.Size(268, 26);
            this.directionMenu.Text = "Direction";
            this.directionMenu.Click += new System.EventHandler(this.directionMenu_Click);
            // 
            // axisYFormatMenu
            this.axisYFormatMenu.Image = global::brirero.Properties.Resources.y;
            this.axisYFormatMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.axisYFormatMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneMenu,
            this.type1Menu,
            this.type2Menu});
            this.axisYFormatMenu.Name = "axisYFormatMenu";
            this.axisYFormatMenu.Size = new System.Drawing.Size(268, 26);
            this.axisYFormatMenu.Text = "坐标轴 Y 格式";
            this.axisYFormatMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.axisYFormatMenu_DropDownItemClicked);
            // 
            // noneMenu
            this.noneMenu.Name = "noneMenu";
            this.noneMenu.Size = new System.Drawing.Size(129, 26);
            this.noneMenu.Text = "无";
            // 
            // type1Menu
            this.type1Menu.Name = "type1Menu";
            this.type1Menu.Size = new System.Drawing.Size(129, 26);
            this.type1Menu.Text = "类型 1";
            // 
            // type2Menu
            this.type2Menu.Name = "type2Menu";
            this.type2Menu.Size = new System.Drawing.Size(129, 26);
            this.type2Menu.Text = "类型 2";
            // 
            // selectAdapterMenu
            // 
            this.selectAdapterMenu.Image = global::brirero.Properties.Resources.adapter;
            this.selectAdapterMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.selectAdapterMenu.Name = "selectAdapterMenu";
            this.selectAdapterMenu.Size = new System.Drawing.Size(201, 26);
            this.selectAdapterMenu.Text = "选择适配器";
            this.selectAdapterMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.selectAdapterMenu_DropDownItemClicked);
            // 
            // networkUsageMenu
            // 
            this.networkUsageMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usageDownloadMenu,
            this.usageUploadMenu,
            this.usageTotalMenu,
            this.toolStripSeparator22,
            this.maxDownloadMenu,
            this.maxUploadMenu,
            this.netMaxStartedMenu,
            this.maxResetMenu,
            this.toolStripSeparator23,
            this.pastHourDayGraphMenu});
            this.networkUsageMenu.Image = global::brirero.Properties.Resources.netusage;
            this.networkUsageMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.networkUsageMenu.Name = "networkUsageMenu";
            this.networkUsageMenu.Size = new System.Drawing.Size(201, 26);
            this.networkUsageMenu.Text = "网络使用";
            this.networkUsageMenu.DropDownOpening += new System.EventHandler(this.networkUsageMenu_DropDownOpening);
            this.networkUsageMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.networkUsageMenu_DropDownItemClicked);
            this.networkUsageMenu.Click += new System.EventHandler(this.networkUsageMenu_Click);
            // 
            // usageDownloadMenu
            // 
            this.usageDownloadMenu.Image = global::brirero.Properties.Resources.down;
            this.usageDownloadMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.usageDownloadMenu.Name = "usageDownloadMenu";
            this.usageDownloadMenu.Size = new System.Drawing.Size(241, 26);
            this.usageDownloadMenu.Text = "下载";
            // 
            // usageUploadMenu
            // 
            this.usageUploadMenu.Image = global::brirero.Properties.Resources.up;
            this.usageUploadMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.usageUploadMenu.Name = "usageUploadMenu";
            this.usageUploadMenu.Size = new System.Drawing.Size(241, 26);
            this.usageUploadMenu.Text = "上传";
            // 
            // usageTotalMenu
            // 
            this.usageTotalMenu.Image = global::brirero.Properties.Resources.updown;
            this.usageTotalMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.usageTotalMenu.Name = "usageTotalMenu";
            this.usageTotalMenu.Size = new System.Drawing.Size(241, 26);
            this.usageTotalMenu.Text = "总计";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(238, 6);
            // 
            // maxDownloadMenu
            // 
            this.maxDownloadMenu.Image = global::brirero.Properties.Resources.downloadmax;
            this.maxDownloadMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.maxDownloadMenu.Name = "maxDownloadMenu";
            this.maxDownloadMenu.Size = new System.Drawing.Size(241, 26);
            this.maxDownloadMenu.Text = "最大下载";
            // 
            // maxUploadMenu
            // 
            this.maxUploadMenu.Image = global::brirero.Properties.Resources.uploadmax;
            this.maxUploadMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.maxUploadMenu.Name = "maxUploadMenu";
            this.maxUploadMenu.Size = new System.Drawing.Size(241, 26);
            this.maxUploadMenu.Text = "最大上传";
            // 
            // netMaxStartedMenu
            // 
            this.netMaxStartedMenu.Image = global::brirero.Properties.Resources.time;
            this.netMaxStartedMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.netMaxStartedMenu.Name = "netMaxStartedMenu";
            this.netMaxStartedMenu.Size = new System.Drawing.Size(241, 26);
            this.netMaxStartedMenu.Text = "最大启动";
            // 
            // maxResetMenu
            // 
            this.maxResetMenu.Image = global::brirero.Properties.Resources.reset;
            this.maxResetMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.maxResetMenu.Name = "maxResetMenu";
            this.maxResetMenu.Size = new System.Drawing.Size(241, 26);
            this.maxResetMenu.Text = "最大重置";
            this.maxResetMenu.Click += new System.EventHandler(this.maxResetMenu_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(238, 6);
            // 
            // pastHourDayGraphMenu
            // 
            this.pastHourDayGraphMenu.Image = global::brirero.Properties.Resources.daily;
            this.pastHourDayGraphMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.pastHourDayGraphMenu.Name = "pastHourDayGraphMenu";
            this.pastHourDayGraphMenu.Size = new System.Drawing.Size(241, 26);
            this.pastHourDayGraphMenu.Text = "过去的小时/天图形";
            this.pastHourDayGraphMenu.Click += new System.EventHandler(this.pastHourDayGraphMenu_Click);
            // 
            // appereanceMenu
            // 
            this.appereanceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opacityMenu,
            this.classicGraphGradientMenu,
            this.toolStripSeparator15,
            this.topMenu,
            this.showHideMenu,
            this.borderMenu,
            this.tooltipMenu,
            this.toolStripSeparator16,
            this.clickThroughMenu,
            this.hideTimeMenu,
            this.toolStripSeparator14,
            this.themeMenu,
            this.iconThemeMenu,
            this.toolStripSeparator17,
            this.colorSettingsMenu,
            this.sizeSettingsMenu});
            this.appereanceMenu.Image = global::brirero.Properties.Resources.appereance;
            this.appereanceMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.appereanceMenu.Name = "appereanceMenu";
            this.appereanceMenu.Size = new System.Drawing.Size(201, 26);
            this.appereanceMenu.Text = "查看";
            // 
            // opacityMenu
            // 
            this.opacityMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sz100Menu,
            this.sz90Menu,
            this.sz80Menu,
            this.sz70Menu,
            this.sz60Menu,
            this.sz50Menu});
            this.opacityMenu.Image = global::brirero.Properties.Resources.percent;
            this.opacityMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.opacityMenu.Name = "opacityMenu";
            this.opacityMenu.Size = new System.Drawing.Size(251, 26);
            this.opacityMenu.Text = "透明度";
            this.opacityMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.opacityMenu_DropDownItemClicked);
            // 
            // sz100Menu
            // 
            this.sz100Menu.Name = "sz100Menu";
            this.sz100Menu.Size = new System.Drawing.Size(121, 26);
            this.sz100Menu.Text = "100%";
            // 
            // sz90Menu
            // 
            this.sz90Menu.Name = "sz90Menu";
            this.sz90Menu.Size = new System.Drawing.Size(121, 26);
            this.sz90Menu.Text = "90%";
            // 
            // sz80Menu
            // 
            this.sz80Menu.Name = "sz80Menu";
            this.sz80Menu.Size = new System.Drawing.Size(121, 26);
            this.sz80Menu.Text = "80%";
            // 
            // sz70Menu
            // 
            this.sz70Menu.Name = "sz70Menu";
            this.sz70Menu.Size = new System.Drawing.Size(121, 26);
            this.sz70Menu.Text = "70%";
            // 
            // sz60Menu
            // 
            this.sz60Menu.Name = "sz60Menu";
            this.sz60Menu.Size = new System.Drawing.Size(121, 26);
            this.sz60Menu.Text = "60%";
            // 
            // sz50Menu
            // 
            this.sz50Menu.Name = "sz50Menu";
            this.sz50Menu.Size = new System.Drawing.Size(121, 26);
            this.sz50Menu.Text = "50%";
            // 
            // classicGraphGradientMenu
            // 
            this.classicGraphGradientMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneGradMenu,
            this.topBottomMenu,
            this.leftRightMenu,
            this.diagonalLeftMenu,
            this.diagonalRightMenu,
            this.toolStripSeparator21,
            this.invertMenu});
            this.classicGraphGradientMenu.Image = global::brirero.Properties.Resources.gradient;
            this.classicGraphGradientMenu.Name = "classicGraphGradientMenu";
            this.classicGraphGradientMenu.Size = new System.Drawing.Size(251, 26);
            this.classicGraphGradientMenu.Text = "经典图形渐变";
            this.classicGraphGradientMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.classicGraphGradientMenu_DropDownItemClicked);
            // 
            // noneGradMenu
            // 
            this.noneGradMenu.Name = "noneGradMenu";
            this.noneGradMenu.Size = new System.Drawing.Size(195, 26);
            this.noneGradMenu.Text = "无";
            // 
            // topBottomMenu
            // 
            this.topBottomMenu.Name = "topBottomMenu";
            this.topBottomMenu.Size = new System.Drawing.Size(195, 26);
            this.topBottomMenu.Text = "上下";
            // 
            // leftRightMenu
            // 
            this.leftRightMenu.Name = "leftRightMenu";
            this.leftRightMenu.Size = new System.Drawing.Size(195, 26);
            this.leftRightMenu.Text = "左右";
            // 
            // diagonalLeftMenu
            // 
            this.diagonalLeftMenu.Name = "diagonalLeftMenu";
            this.diagonalLeftMenu.Size = new System.Drawing.Size(195, 26);
            this.diagonalLeftMenu.Text = "左对角线";
            // 
            // diagonalRightMenu
            // 
            this.diagonalRightMenu.Name = "diagonalRightMenu";
            this.diagonalRightMenu.Size = new System.Drawing.Size(195, 26);
            this.diagonalRightMenu.Text = "右对角线";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(192, 6);
            // 
            // invertMenu
            // 
            this.invertMenu.CheckOnClick = true;
            this.invertMenu.Name = "invertMenu";
            this.invertMenu.Size = new System.Drawing.Size(195, 26);
            this.invertMenu.Text = "反转";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(248, 6);
            // 
            // topMenu
            // 
            this.topMenu.CheckOnClick = true;
            this.topMenu.Name = "topMenu";
            this.topMenu.Size = new System.Drawing.Size(251, 26);
            this.topMenu.Text = "置顶";
            this.topMenu.Click += new System.EventHandler(this.topMenu_Click);
            // 
            // showHideMenu
            // 
            this.showHideMenu.CheckOnClick = true;
            this.showHideMenu.Name = "showHideMenu";
            this.showHideMenu.Size = new System.Drawing.Size(251, 26);
            this.showHideMenu.Text = "显示/隐藏";
            this.showHideMenu.Click += new System.EventHandler(this.showHideMenu_Click);
            // 
            // borderMenu
            // 
            this.borderMenu.CheckOnClick = true;
            this.borderMenu.Name = "borderMenu";
            this.borderMenu.Size = new System.Drawing.Size(251, 26);
            this.borderMenu.Text = "边框";
            // 
            // tooltipMenu
            // 
            this.tooltipMenu.CheckOnClick = true;
            this.tooltipMenu.Name = "tooltipMenu";
            this.tooltipMenu.Size = new System.Drawing.Size(251, 26);
            this.tooltipMenu.Text = "提示";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(248, 6);
            // 
            // clickThroughMenu
            // 
            this.clickThroughMenu.CheckOnClick = true;
            this.clickThroughMenu.Name = "clickThroughMenu";
            this.clickThroughMenu.Size = new System.Drawing.Size(251, 26);
            this.clickThroughMenu.Text = "点击通过";
            // 
            // hideTimeMenu
            // 
            this.hideTimeMenu.Image = global::brirero.Properties.Resources.time;
            this.hideTimeMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.hideTimeMenu.Name = "hideTimeMenu";
            this.hideTimeMenu.Size = new System.Drawing.Size(251, 26);
            this.hideTimeMenu.Text = "设置隐藏时间";
            this.hideTimeMenu.Click += new System.EventHandler(this.hideTimeMenu_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(248, 6);
            // 
            // themeMenu
            // 
            this.themeMenu.Image = global::brirero.Properties.Resources.blackwhite;
            this.themeMenu.Name = "themeMenu";
            this.themeMenu.Size = new System.Drawing.Size(251, 26);
            this.themeMenu.Text = "Theme";
            this.themeMenu.Click += new System.EventHandler(this.themeMenu_Click);
            // 
            // iconThemeMenu
            // 
            this.iconThemeMenu.Image = global::brirero.Properties.Resources.darklight;
            this.iconThemeMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.iconThemeMenu.Name = "iconThemeMenu";
            this.iconThemeMenu.Size = new System.Drawing.Size(251, 26);
            this.iconThemeMenu.Text = "Icon Theme";
            this.iconThemeMenu.Click += new System.EventHandler(this.iconThemeMenu_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(248, 6);
            // 
            // colorSettingsMenu
            // 
            this.colorSettingsMenu.Image = global::brirero.Properties.Resources.color;
            this.colorSettingsMenu.Name = "colorSettingsMenu";
            this.colorSettingsMenu.Size = new System.Drawing.Size(251, 26);
            this.colorSettingsMenu.Text = "颜色设置";
            this.colorSettingsMenu.Click += new System.EventHandler(this.colorSettingsMenu_Click);
            // 
            // sizeSettingsMenu
            // 
            this.sizeSettingsMenu.Image = global::brirero.Properties.Resources.size;
            this.sizeSettingsMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.sizeSettingsMenu.Name = "sizeSettingsMenu";
            this.sizeSettingsMenu.Size = new System.Drawing.Size(251, 26);
            this.sizeSettingsMenu.Text = "大小设置";
            this.sizeSettingsMenu.Click += new System.EventHandler(this.sizeSettingsMenu_Click);
            // 
            // otherMenu
            // 
            this.otherMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pingMenu,
            this.customPingMenu,
            this.toolStripSeparator1,
            this.networkInfoMenu,
            this.toolStripSeparator11,
            this.autostartMenu});
            this.otherMenu.Image = global::brirero.Properties.Resources.others;
            this.otherMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.otherMenu.Name = "otherMenu";
            this.otherMenu.Size = new System.Drawing.Size(201, 26);
            this.otherMenu.Text = "其它";
            // 
            // pingMenu
            // 
            this.pingMenu.Image = global::brirero.Properties.Resources.ping;
            this.pingMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.pingMenu.Name = "pingMenu";
            this.pingMenu.Size = new System.Drawing.Size(249, 26);
            this.pingMenu.Text = "Ping";
            this.pingMenu.Click += new System.EventHandler(this.pingMenu_Click);
            // 
            // customPingMenu
            // 
            this.customPingMenu.Image = global::brirero.Properties.Resources.settings;
            this.customPingMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.customPingMenu.Name = "customPingMenu";
            this.customPingMenu.Size = new System.Drawing.Size(249, 26);
            this.customPingMenu.Text = "添加/编辑自定义 Ping";
            this.customPingMenu.Click += new System.EventHandler(this.customPingMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(246, 6);
            // 
            // networkInfoMenu
            // 
            this.networkInfoMenu.Image = global::brirero.Properties.Resources.network;
            this.networkInfoMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.networkInfoMenu.Name = "networkInfoMenu";
            this.networkInfoMenu.Size = new System.Drawing.Size(249, 26);
            this.networkInfoMenu.Text = "网络信息";
            this.networkInfoMenu.Click += new System.EventHandler(this.networkInfoMenu_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(246, 6);
            // 
            // autostartMenu
            // 
            this.autostartMenu.CheckOnClick = true;
            this.autostartMenu.Name = "autostartMenu";
            this.autostartMenu.Size = new System.Drawing.Size(249, 26);
            this.autostartMenu.Text = "自动启动";
            this.autostartMenu.Click += new System.EventHandler(this.autostartMenu_Click);
            // 
            // settingsMenu
            // 
            this.settingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveSettingsMenu,
            this.defaultMenu,
            this.upgradeFromPreviousMenu,
            this.toolStripSeparator18,
            this.restartMenu});
            this.settingsMenu.Image = global::brirero.Properties.Resources.settings;
            this.settingsMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.settingsMenu.Name = "settingsMenu";
            this.settingsMenu.Size = new System.Drawing.Size(201, 26);
            this.settingsMenu.Text = "设置";
            // 
            // saveSettingsMenu
            // 
            this.saveSettingsMenu.Image = global::brirero.Properties.Resources.save;
            this.saveSettingsMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.saveSettingsMenu.Name = "saveSettingsMenu";
            this.saveSettingsMenu.Size = new System.Drawing.Size(257, 26);
            this.saveSettingsMenu.Text = "保存为下一次启动";
            this.saveSettingsMenu.Click += new System.EventHandler(this.saveSettingsMenu_Click);
            // 
            // defaultMenu
            // 
            this.defaultMenu.Image = global::brirero.Properties.Resources.load;
            this.defaultMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.defaultMenu.Name = "defaultMenu";
            this.defaultMenu.Size = new System.Drawing.Size(257, 26);
            this.defaultMenu.Text = "加载默认值";
            this.defaultMenu.Click += new System.EventHandler(this.defaultMenu_Click);
            // 
            // upgradeFromPreviousMenu
            // 
            this.upgradeFromPreviousMenu.Image = global::brirero.Properties.Resources.upgrade;
            this.upgradeFromPreviousMenu.Name = "upgradeFromPreviousMenu";
            this.upgradeFromPreviousMenu.Size = new System.Drawing.Size(257, 26);
            this.upgradeFromPreviousMenu.Text = "从上一次升级";
            this.upgradeFromPreviousMenu.Click += new System.EventHandler(this.upgradeFromPreviousMenu_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(254, 6);
            // 
            // restartMenu
            // 
            this.restartMenu.Image = global::brirero.Properties.Resources.reset;
            this.restartMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.restartMenu.Name = "restartMenu";
            this.restartMenu.Size = new System.Drawing.Size(257, 26);
            this.restartMenu.Text = "重新启动 NetGraph";
            this.restartMenu.Click += new System.EventHandler(this.restartMenu_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windows10ISOMenu,
            this.integrityDownloaderMenu,
            this.addLEDsMenu,
            this.myResourcesMenu,
            this.windowsKeyMenu,
            this.uRLBlockerMenu});
            this.toolsMenu.Image = global::brirero.Properties.Resources.tools;
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(201, 26);
            this.toolsMenu.Text = "工具";
            this.toolsMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolsMenu_DropDownItemClicked);
            // 
            // windows10ISOMenu
            // 
            this.windows10ISOMenu.Image = global::brirero.Properties.Resources.win10dl;
            this.windows10ISOMenu.Name = "windows10ISOMenu";
            this.windows10ISOMenu.Size = new System.Drawing.Size(323, 26);
            this.windows10ISOMenu.Text = "Windows 10 ISO Download Tool";
            // 
            // integrityDownloaderMenu
            // 
            this.integrityDownloaderMenu.Image = global::brirero.Properties.Resources.integritydl;
            this.integrityDownloaderMenu.Name = "integrityDownloaderMenu";
            this.integrityDownloaderMenu.Size = new System.Drawing.Size(323, 26);
            this.integrityDownloaderMenu.Text = "Integrity Downloader";
            // 
            // addLEDsMenu
            // 
            this.addLEDsMenu.Image = global::brirero.Properties.Resources.addleds;
            this.addLEDsMenu.Name = "addLEDsMenu";
            this.addLEDsMenu.Size = new System.Drawing.Size(323, 26);
            this.addLEDsMenu.Text = "addLEDs";
            // 
            // myResourcesMenu
            // 
            this.myResourcesMenu.Image = global::brirero.Properties.Resources.myresources;
            this.myResourcesMenu.Name = "myResourcesMenu";
            this.myResourcesMenu.Size = new System.Drawing.Size(323, 26);
            this.myResourcesMenu.Text = "myResources";
            // 
            // windowsKeyMenu
            // 
            this.windowsKeyMenu.Image = global::brirero.Properties.Resources.winkey;
            this.windowsKeyMenu.Name = "windowsKeyMenu";
            this.windowsKeyMenu.Size = new System.Drawing.Size(323, 26);
            this.windowsKeyMenu.Text = "Windows Key Viewer";
            // 
            // uRLBlockerMenu
            // 
            this.uRLBlockerMenu.Image = global::brirero.Properties.Resources.urlblocker;
            this.uRLBlockerMenu.Name = "uRLBlockerMenu";
            this.uRLBlockerMenu.Size = new System.Drawing.Size(323, 26);
            this.uRLBlockerMenu.Text = "URL Blocker";
            // 
            // aboutMenu
            // 
            this.aboutMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.appNameMenu,
            this.appVersionMenu,
            this.calvoDexInfoMenu});
            this.aboutMenu.Image = global::brirero.Properties.Resources.about;
            this.aboutMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Size = new System.Drawing.Size(201, 26);
            this.aboutMenu.Text = "关于";
            // 
            // appNameMenu
            // 
            this.appNameMenu.Image = global::brirero.Properties.Resources.help;
            this.appNameMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.appNameMenu.Name = "appNameMenu";
            this.appNameMenu.Size = new System.Drawing.Size(186, 26);
            this.appNameMenu.Text = "AppName";
            this.appNameMenu.Click += new System.EventHandler(this.appNameMenu_Click);
            // 
            // appVersionMenu
            // 
            this.appVersionMenu.Image = global::brirero.Properties.Resources.netgraph;
            this.appVersionMenu.Name = "appVersionMenu";
            this.appVersionMenu.Size = new System.Drawing.Size(186, 26);
            this.appVersionMenu.Text = "AppVersion";
            this.appVersionMenu.Click += new System.EventHandler(this.appVersionMenu_Click);
            // 
            // calvoDexInfoMenu
            // 
            this.calvoDexInfoMenu.Image = global::brirero.Properties.Resources.home;
            this.calvoDexInfoMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.calvoDexInfoMenu.Name = "calvoDexInfoMenu";
            this.calvoDexInfoMenu.Size = new System.Drawing.Size(186, 26);
            this.calvoDexInfoMenu.Text = "由 demo_user 汉化";
            this.calvoDexInfoMenu.Click += new System.EventHandler(this.winToolsInfoMenu_Click);
            // 
            // exitMenu
            // 
            this.exitMenu.Image = global::brirero.Properties.Resources.exit;
            this.exitMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.exitMenu.Name = "exitMenu";
            this.exitMenu.Size = new System.Drawing.Size(201, 26);
            this.exitMenu.Text = "退出";
            this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
            // 
            // timerMain
            // 
            this.timerMain.Interval = 500;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            // 
            // lbMaxRate
            // 
            this.lbMaxRate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbMaxRate.AutoSize = true;
            this.lbMaxRate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMaxRate.Location = new System.Drawing.Point(0, 0);
            this.lbMaxRate.Margin = new Padding(0);
            this.lbMaxRate.Name = "lbMaxRate";
            this.lbMaxRate.Size = new System.Drawing.Size(25, 17);
            this.lbMaxRate.TabIndex = 6;
            this.lbMaxRate.Text = "mr";
            this.toolTip1.SetToolTip(this.lbMaxRate, "最大速率");
            // 
            // lbDownLoad
            // 
            this.lbDownLoad.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbDownLoad.AutoSize = true;
            this.lbDownLoad.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDownLoad.Location = new System.Drawing.Point(44, 0);
            this.lbDownLoad.Margin = new Padding(0);
            this.lbDownLoad.Name = "lbDownLoad";
            this.lbDownLoad.Size = new System.Drawing.Size(20, 17);
            this.lbDownLoad.TabIndex = 4;
            this.lbDownLoad.Text = "dl";
            this.toolTip1.SetToolTip(this.lbDownLoad, "下载速度");
            // 
            // lbUpLoad
            // 
            this.lbUpLoad.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbUpLoad.AutoSize = true;
            this.lbUpLoad.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUpLoad.Location = new System.Drawing.Point(88, 0);
            this.lbUpLoad.Margin = new Padding(0);
            this.lbUpLoad.Name = "lbUpLoad";
            this.lbUpLoad.Size = new System.Drawing.Size(20, 17);
            this.lbUpLoad.TabIndex = 5;
            this.lbUpLoad.Text = "ul";
            this.toolTip1.SetToolTip(this.lbUpLoad, "上传速度");
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // timerHide
            // 
            this.timerHide.Interval = 3000;
            this.timerHide.Tick += new System.EventHandler(this.timerHide_Tick);
            // 
            // timerDelay
            // 
            this.timerDelay.Interval = 400;
            this.timerDelay.Tick += new System.EventHandler(this.timerDelay_Tick);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.panel2.Controls.Add(this.lbMaxRate);
            this.panel2.Controls.Add(this.lbDownLoad);
            this.panel2.Controls.Add(this.lbUpLoad);
            this.panel2.Location = new System.Drawing.Point(156, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(128, 18);
            this.panel2.TabIndex = 1;
            // 
            // chart1
            // 
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 100F;
            chartArea1.Position.Width = 100F;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "下载";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "上传";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "UpAndDown";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Size = new System.Drawing.Size(284, 261);
            this.chart1.TabIndex = 2;
            this.chart1.Text = "chart1";
            this.chart1.FormatNumber += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.FormatNumberEventArgs>(this.chart1_FormatNumber);
            this.chart1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            this.chart1.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            this.chart1.MouseHover += new System.EventHandler(this.Form1_MouseHover);
            this.chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            this.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            this.MouseHover += new System.EventHandler(this.Form1_MouseHover);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.Icon = global::brirero.Properties.Resources.icon;
		}

        #endregion
    }
}
