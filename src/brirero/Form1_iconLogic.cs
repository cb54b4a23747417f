/*
 * Samples network speed and turns it into tray graphics. getValue reads per-adapter performance
 * counters, smooths each direction through a fixed-length queue and pushes the result to the front
 * of downloadPuff and uploadPuff. ikonKezeles reads element 0 of those buffers to choose a tray
 * icon: from a themed set through ikonNumber, from a blinking pair through iconActivity, or from a
 * bar drawn by iconProgressBar. counterDraw renders one or two speed strings into a form-sized
 * bitmap.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace brirero {
    public partial class Form1 : Form {
        // The last icon drawn by iconProgressBar; the themed icons are shared and never disposed.
        private Icon progressBarIcon;

        private Bitmap counterDraw(string first, string second) {
            // A label that contains M and is longer than four characters becomes "full...", so
            // "12.3M" is replaced while "9.5M" is kept.
            if ((first.IndexOf("M") != -1) && first.Count() > 4) {
                first = "full...";
            }
            if ((second.IndexOf("M") != -1) && second.Count() > 4) {
                second = "full...";
            }
            using (Bitmap b = new Bitmap(Size.Width, Size.Height))
            using (var gr = Graphics.FromImage(b)) {
                using (Brush br = new SolidBrush(global.counterDrawColorActual))
                using (Font aFont = new Font("Segoe UI", Size.Height * 60 / 100, FontStyle.Bold, GraphicsUnit.Pixel)) {
                    gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    // The font height is 60% and the top offset 5% of the form height, both by
                    // integer division; a 40 px form gives 24 px text starting at y = 2. The
                    // second label starts at half the width.
                    int hely = Size.Height * 5 / 100;
                    gr.DrawString(first, aFont, br, 0, hely);
                    if (second != "") gr.DrawString(second, aFont, br, Size.Width / 2, hely);
                    // A copy is returned because b is disposed when the using block ends.
                    return new Bitmap(b);
                }
            }
        }

        /// <summary>
        /// Any exception, such as a step index outside an icon set, falls back to the first blue
        /// icon.
        /// </summary>
        private void ikonKezeles() {
            float downSpeed = global.downloadPuff[0];
            float upSpeed = global.uploadPuff[0];
            try {
                switch (global.iconSelect) {
                    case iconSelectEnum.disable:
                        notifyIcon1.Icon = global.blueIcon[0];
                        break;
                    case iconSelectEnum.download:
                        notifyIcon1.Icon = global.blueIcon[ikonNumber(downSpeed)];
                        break;
                    case iconSelectEnum.upload:
                        notifyIcon1.Icon = global.redIcon[ikonNumber(upSpeed)];
                        break;
                    case iconSelectEnum.total:
                        notifyIcon1.Icon = global.greenIcon[ikonNumber(downSpeed + upSpeed)];
                        break;
                    case iconSelectEnum.auto:
                        // Ties, including both speeds at zero, show the upload icon.
                        if (downSpeed > upSpeed) {
                            notifyIcon1.Icon = global.blueIcon[ikonNumber(downSpeed)];
                        } else {
                            notifyIcon1.Icon = global.redIcon[ikonNumber(upSpeed)];
                        }
                        break;
                    case iconSelectEnum.activity:
                        if (iconActivity() == true) {
                            notifyIcon1.Icon = global.activityIcon1;
                        } else {
                            notifyIcon1.Icon = global.activityIcon2;
                        }
                        break;
                    case iconSelectEnum.progressbar:
                        // The new icon is assigned before the old one is disposed, so the tray
                        // never holds a disposed icon.
                        Icon lastProgressBarIcon = progressBarIcon;
                        notifyIcon1.Icon = progressBarIcon = iconProgressBar();
                        if (lastProgressBarIcon != null) lastProgressBarIcon.Dispose();
                        break;
                }
            } catch {
                notifyIcon1.Icon = global.blueIcon[0];
            }
        }

        /// <summary>
        /// Upload fills the left eight columns and download the right eight, each growing from the
        /// bottom. Each percentage scales to 0–16 rows and is clamped, so 50% gives 8 rows and 5%
        /// gives 80/100 = 0, which draws no bar.
        /// </summary>
        private Icon iconProgressBar() {
            int up = (upOrDownPercent(false) * 16) / 100;
            int down = (upOrDownPercent(true) * 16) / 100;
            if (up < 0) up = 0;
            if (down < 0) down = 0;
            if (up > 16) up = 16;
            if (down > 16) down = 16;
            using (Bitmap gb = new Bitmap(16, 16)) {
                if ((up > 0) | (down > 0)) {
                    using (Graphics gr = Graphics.FromImage(gb)) {
                        using (Brush br = new SolidBrush(global.iconBarColorActual)) {
                            if (up > 0) gr.FillRectangle(br, 0, 16 - up, 8, up);
                            if (down > 0) gr.FillRectangle(br, 8, 16 - down, 8, down);
                        }
                    }
                }
                // The GetHicon handle is passed to DestroyIcon once the sized Icon has been built
                // from it; the caller owns the returned Icon.
                IntPtr hicon = gb.GetHicon();
                Icon icon = new Icon(Icon.FromHandle(hicon), 16, 16);
                DestroyIcon(hicon);
                return icon;
            }
        }

        /// <summary>
        /// Flips the shared flag on each call while either newest speed exceeds 10. Under traffic
        /// the icon alternates, and when idle it stays on its last frame.
        /// </summary>
        private bool iconActivity() {
            if ((global.downloadPuff[0] > 10 | global.uploadPuff[0] > 10)) {
                if (global.lastActivityIcon == true) {
                    global.lastActivityIcon = false;
                } else {
                    global.lastActivityIcon = true;
                }
            }
            return global.lastActivityIcon;
        }

        /// <summary>
        /// Returns the index of the first of nine thresholds the value is below, or 9 if it is
        /// below none. With thresholds 100, 200, …, a value of 150 gives 1, so each icon set needs
        /// ten entries.
        /// </summary>
        private int ikonNumber(float value) {
            if (value < global.activeTrayIconValue[0]) return 0;
            if (value < global.activeTrayIconValue[1]) return 1;
            if (value < global.activeTrayIconValue[2]) return 2;
            if (value < global.activeTrayIconValue[3]) return 3;
            if (value < global.activeTrayIconValue[4]) return 4;
            if (value < global.activeTrayIconValue[5]) return 5;
            if (value < global.activeTrayIconValue[6]) return 6;
            if (value < global.activeTrayIconValue[7]) return 7;
            if (value < global.activeTrayIconValue[8]) return 8;
            return 9;
        }

        /// <summary>
        /// When selectedNic is -1 the rates of all adapters are summed; otherwise only the selected
        /// adapter's counter is read. Raw values are stored per adapter in either case for the
        /// usage totals. Negative rates become 0, and any exception records 0 for both directions.
        /// </summary>
        private void getValue() {
            float d = 0;
            float u = 0;
            try {
                for (int i = 0; i < global.netCounterDownload.Count(); i++) {
                    global.downloadByteByNic[i] = global.netCounterDownload[i].RawValue;
                    if (global.selectedNic == -1) d += global.netCounterDownload[i].NextValue();
                }
                if (global.selectedNic != -1) d = global.netCounterDownload[global.selectedNic].NextValue();
                if (d < 0) d = 0;
                for (int i = 0; i < global.netCounterDownload.Count(); i++) {
                    global.uploadByteByNic[i] = global.netCounterUpload[i].RawValue;
                    if (global.selectedNic == -1) u += global.netCounterUpload[i].NextValue();
                }
                if (global.selectedNic != -1) u = global.netCounterUpload[global.selectedNic].NextValue();
                if (u < 0) u = 0;
            } catch {
                d = 0;
                u = 0;
            }
            global.pastDownloadPuff.Add(d);
            global.pastUploadPuff.Add(u);
            // One enqueue and one dequeue keep each queue's length constant, so the average spans
            // the last N samples: 0, 300, 300 plus a new 600 becomes 300, 300, 600, which averages
            // 400.
            global.averageDowload.Enqueue(d);
            global.averageUpload.Enqueue(u);
            global.averageDowload.Dequeue();
            global.averageUpload.Dequeue();
            d = global.averageDowload.Average();
            u = global.averageUpload.Average();
            if (d > global.maxDownloadSpeed) global.maxDownloadSpeed = d;
            if (u > global.maxUploadSpeed) global.maxUploadSpeed = u;
            //graph puff...
            global.downloadPuff.Insert(0, d);
            // Dropping the tail keeps the buffer length fixed, with the newest smoothed value at
            // index 0.
            global.downloadPuff.RemoveAt(global.downloadPuff.Count() - 1);
            global.uploadPuff.Insert(0, u);
            global.uploadPuff.RemoveAt(global.uploadPuff.Count - 1);
        }
    }
}
