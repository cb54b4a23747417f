/*
 * Draws a bar chart of the past hour or past day of download and upload averages, read from lists
 * in Form1.global. A context menu chooses the range, which values each bar stacks, and a log
 * scale. Menu clicks and a half-second timer both go through menuToState, which copies the stored
 * choices into check marks, colour and title and then invalidates, so Paint redraws from whatever
 * the lists hold at that moment. Window place and size are read from Form1.global on Load and
 * written back on close, when the active flag there is also cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace brirero
{
    /// <summary>
    /// Window with one bar per entry of the past hour (60 one-minute averages) or the past day (24
    /// hourly averages), index 0 newest. Its choices and place are kept in Form1.global.
    /// </summary>
    public class formPastGraph : Form
    {
        /// <summary>
        /// Owns the context menu and the timer, so Dispose releases both through this one
        /// container.
        /// </summary>
        private IContainer components;

        private ContextMenuStrip menuPastGraph;

        private ToolStripMenuItem hourMenu;

        private ToolStripMenuItem dayMenu;

        private ToolStripMenuItem logMenu;

        private Timer timerRefresh;

        /// <summary>
        /// Five type items; an item's index is the number stored in Form1.global.pastGraphType. The
        /// array is filled in InitializeComponent before any handler can read it.
        /// </summary>
        private readonly ToolStripMenuItem[] typeMenus = new ToolStripMenuItem[5];

        /// <summary>
        /// Set by Form1 when the history moves or the theme changes; the timer redraws and clears it.
        /// </summary>
        public static class global
        {
            /// <summary>
            /// One static flag is shared by every open instance, and the first tick that sees it
            /// set clears it.
            /// </summary>
            public static bool graphRefresh;
        }

        public formPastGraph()
        {
            this.InitializeComponent();
        }

        private void formPastGraph_Load(object sender, EventArgs e)
        {
            base.Icon = Properties.Resources.icon;
            // -1 means no position was stored yet, so the system places the window.
            if (Form1.global.pastGraphPosX == -1 && Form1.global.pastGraphPosY == -1)
            {
                this.StartPosition = FormStartPosition.WindowsDefaultLocation;
            }
            else
            {
                // Location is only honoured at load when StartPosition is Manual. If just one
                // coordinate is -1, this branch still runs and uses both values as they are.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(Form1.global.pastGraphPosX, Form1.global.pastGraphPosY);
            }
            // Size is the outer size, borders included, matching what formPastGraph_FormClosed
            // writes back.
            this.Size = new Size(Form1.global.pastGraphSizeX, Form1.global.pastGraphSizeY);
            this.menuToState();
        }

        /// <summary>
        /// Brings the menu and window in line with Form1.global. It is called from Load, after
        /// every menu click, and from the timer when graphRefresh is set. Exactly one type item
        /// ends up checked, or none if pastGraphType lies outside 0-4.
        /// </summary>
        private void menuToState()
        {
            this.hourMenu.Checked = Form1.global.pastGraphIsHour;
            this.dayMenu.Checked = !Form1.global.pastGraphIsHour;
            this.logMenu.Checked = Form1.global.pastGraphIsLog;
            for (int i = 0; i < this.typeMenus.Length; i++)
            {
                this.typeMenus[i].Checked = (i == Form1.global.pastGraphType);
            }
            this.BackColor = Form1.global.formBackColorActual;
            this.Text = Application.ProductName + (Form1.global.pastGraphIsHour ? " - 过去的小时" : " - 过去的天");
            // Forces Paint, so a change of range, type, scale or theme colour shows at once.
            this.Invalidate();
        }

        private void menuPastGraph_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Hour and day set the range, log toggles the scale, and a type item stores its own
            // index. Any other item, such as a separator, makes IndexOf return -1, so nothing is
            // stored, though menuToState still runs.
            if (e.ClickedItem == this.hourMenu) Form1.global.pastGraphIsHour = true;
            else if (e.ClickedItem == this.dayMenu) Form1.global.pastGraphIsHour = false;
            else if (e.ClickedItem == this.logMenu) Form1.global.pastGraphIsLog = !Form1.global.pastGraphIsLog;
            else if (Array.IndexOf(this.typeMenus, e.ClickedItem) is int type && type >= 0) Form1.global.pastGraphType = type;
            this.menuToState();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Polled every 500 ms; Form1 only sets the flag, and this form does the redraw on its
            // own UI thread.
            if (formPastGraph.global.graphRefresh)
            {
                formPastGraph.global.graphRefresh = false;
                this.menuToState();
            }
        }

        private void formPastGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position and size saved here are what formPastGraph_Load restores next time.
            Form1.global.pastGraphPosX = this.Location.X;
            Form1.global.pastGraphPosY = this.Location.Y;
            Form1.global.pastGraphSizeX = this.Size.Width;
            Form1.global.pastGraphSizeY = this.Size.Height;
            // Lets Form1 know no past graph window is open any more.
            Form1.global.formPastGraphActive = false;
        }

        /// <summary>
        /// The parts of each bar from the bottom up, with their colours, for the chosen type.
        /// </summary>
        private List<KeyValuePair<float, Color>> barParts(float download, float upload)
        {
            // Parts are added bottom first. With uploadDownload, download 3 and upload 1, upload
            // fills 0 to 1 and download fills 1 to 4.
            var parts = new List<KeyValuePair<float, Color>>();
            // The stored int is cast to the enum; a value matching no case returns an empty list,
            // which draws nothing for that bar.
            switch ((Form1.pastGraphTypeEnum)Form1.global.pastGraphType)
            {
                case Form1.pastGraphTypeEnum.uploadDownload:
                    parts.Add(new KeyValuePair<float, Color>(upload, Form1.global.upLoadColorActual));
                    parts.Add(new KeyValuePair<float, Color>(download, Form1.global.downLoadColorActual));
                    break;
                case Form1.pastGraphTypeEnum.downloadUpload:
                    parts.Add(new KeyValuePair<float, Color>(download, Form1.global.downLoadColorActual));
                    parts.Add(new KeyValuePair<float, Color>(upload, Form1.global.upLoadColorActual));
                    break;
                case Form1.pastGraphTypeEnum.download:
                    parts.Add(new KeyValuePair<float, Color>(download, Form1.global.downLoadColorActual));
                    break;
                case Form1.pastGraphTypeEnum.upload:
                    parts.Add(new KeyValuePair<float, Color>(upload, Form1.global.upLoadColorActual));
                    break;
                case Form1.pastGraphTypeEnum.total:
                    // Total is a single part of download plus upload, in its own colour.
                    parts.Add(new KeyValuePair<float, Color>(download + upload, Form1.global.upAndDownColorActual));
                    break;
            }
            return parts;
        }

        /// <summary>
        /// Gives the fraction of the window height for a value, 0 to 1 while the value is at most
        /// max. For example, with max 99 and value 9 the linear result is about 0.09, while the log
        /// result is log10(10)/log10(100) = 0.5.
        /// </summary>
        private double scale(double value, double max)
        {
            // A zero or negative max or value yields 0, which avoids dividing by zero and taking
            // the log of 1 or less.
            if (max <= 0 || value <= 0) return 0;
            if (Form1.global.pastGraphIsLog) return Math.Log10(1 + value) / Math.Log10(1 + max);
            return value / max;
        }

        private void formPastGraph_Paint(object sender, PaintEventArgs e)
        {
            List<float> download = Form1.global.pastGraphIsHour ? Form1.global.pastDownload : Form1.global.pastDayDownload;
            List<float> upload = Form1.global.pastGraphIsHour ? Form1.global.pastUpload : Form1.global.pastDayUpload;
            // Using the shorter list keeps download[i] and upload[i] in range; with no data
            // nothing is drawn, not even the grid.
            int count = Math.Min(download.Count, upload.Count);
            if (count == 0) return;
            var bars = Enumerable.Range(0, count).Select(i => this.barParts(download[i], upload[i])).ToList();
            // The tallest stack sets the scale, so every cumulative sum is at most max and no bar
            // rises past the top.
            float max = bars.Max(parts => parts.Sum(p => p.Key));
            int width = this.ClientSize.Width;
            int height = this.ClientSize.Height;
            using (Pen grid = new Pen(Form1.global.gridColorActual))
            {
                // Three lines at quarter heights, with integer division; at height 161 they fall
                // at 40, 80 and 120.
                for (int k = 1; k < 4; k++) e.Graphics.DrawLine(grid, 0, height * k / 4, width, height * k / 4);
            }
            for (int i = 0; i < count; i++)
            {
                // Index 0 is the newest; it stands on the left unless the direction is reversed.
                int slot = Form1.global.isDirectionDefault ? i : count - 1 - i;
                // With width 384 and 60 bars, slot 1 starts at 6.4 px and each bar is 5.4 px wide,
                // leaving a 1 px gap. The width never drops below 1 px, even with more bars than
                // pixels.
                float left = (float)width * slot / count;
                float barWidth = Math.Max(1f, (float)width / count - 1);
                double sum = 0;
                foreach (var part in bars[i])
                {
                    // Each part's bottom and top are scaled from the running sums rather than from
                    // the part alone. On the log scale a part's height therefore depends on what
                    // lies below it, while the stack's top still matches its total.
                    double bottom = this.scale(sum, max) * height;
                    sum += part.Key;
                    double top = this.scale(sum, max) * height;
                    using (Brush brush = new SolidBrush(part.Value))
                    {
                        // Screen y grows downward, so the rectangle starts at height minus top.
                        e.Graphics.FillRectangle(brush, left, (float)(height - top), barWidth, (float)(top - bottom));
                    }
                }
            }
            using (Brush text = new SolidBrush(Form1.global.formForeColorActual))
            {
                // The label shows the unscaled maximum, formatted by Form1.downUpFormat.
                e.Graphics.DrawString("最大: " + Form1.downUpFormat(max), this.Font, text, 2, 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu in this order: hour, day, separator, the five type items, separator,
        /// log. The timer starts enabled at 500 ms. DoubleBuffered and ResizeRedraw make a resize
        /// repaint the whole chart without flicker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.menuPastGraph = new ContextMenuStrip(this.components);
            this.timerRefresh = new Timer(this.components);
            this.hourMenu = new ToolStripMenuItem("过去的小时") { Name = "hourMenu" };
            this.dayMenu = new ToolStripMenuItem("过去的天") { Name = "dayMenu" };
            string[] typeNames = { "上传/下载", "下载/上传", "下载", "上传", "总计" };
            for (int i = 0; i < typeNames.Length; i++)
            {
                this.typeMenus[i] = new ToolStripMenuItem(typeNames[i]) { Name = "typeMenu" + i };
            }
            this.logMenu = new ToolStripMenuItem("对数刻度") { Name = "logMenu" };
            this.menuPastGraph.Items.AddRange(new ToolStripItem[] { this.hourMenu, this.dayMenu, new ToolStripSeparator() });
            this.menuPastGraph.Items.AddRange(this.typeMenus);
            this.menuPastGraph.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), this.logMenu });
            this.menuPastGraph.ItemClicked += new ToolStripItemClickedEventHandler(this.menuPastGraph_ItemClicked);
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            this.ClientSize = new Size(384, 161);
            this.ContextMenuStrip = this.menuPastGraph;
            this.DoubleBuffered = true;
            this.MinimumSize = new Size(150, 80);
            this.Name = "formPastGraph";
            this.ResizeRedraw = true;
            this.ShowInTaskbar = false;
            this.Text = "formPastGraph";
            this.Load += new EventHandler(this.formPastGraph_Load);
            this.Paint += new PaintEventHandler(this.formPastGraph_Paint);
            this.FormClosed += new FormClosedEventHandler(this.formPastGraph_FormClosed);
        }
    }
}
