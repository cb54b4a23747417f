/*
 * Handles the tray and context-menu actions of the main window and draws its traffic chart and
 * border. Several handlers read and write shared fields on `global`, such as the sample buffers
 * `downloadPuff` and `uploadPuff`, the averaging queues, the icon lists and the max-rate settings.
 * A shared modal `InputBox` feeds `numberInput`, which validates the numeric settings edited from
 * the menus. `puffDarabInit` sizes the sample buffers from the window width, and `newFormSize`
 * rebuilds them after a resize while keeping existing samples. `classicGraph` rebuilds every chart
 * series from those buffers and picks one plotting helper from `global.classicGraphType`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace brirero
{
    public partial class Form1 : Form
    {
        #region selectNetwork
        /// <summary>
        /// Builds a report on network usage: a header of adapter names, then the stored usage text
        /// and the peak rates. The two named items are excluded because they share this drop-down
        /// but are not usage reports.
        /// </summary>
        private void networkUsageMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "maxResetMenu")
                return;
            if (e.ClickedItem.Name == "pastHourDayGraphMenu")
                return;

            // Hides the menu and disables the icon menu so no second action can start while the
            // modal box is open; it is re-enabled once the box closes.
            contextMenuStrip1.Hide();
            enableIconMenu(false);
            string name = "";

            // A selection of -1 means all adapters, so every name in `global.nic` is listed one
            // per line; otherwise only the selected adapter's name is used.
            if (global.selectedNic == (-1))
            {
                for (int i = 0; i < global.nic.Count; i++)
                    name = name + global.nic[i] + "\n";
            }
            else
            {
                name = global.nic[global.selectedNic] + "\n";
            }
            // The header is written back into `global.networkUsageBytes`, not into a local copy.
            global.networkUsageBytes = name + "\n" + global.networkUsageBytes;

            string maxRate = "\n最大下载速度: " + speedFormat(global.maxDownloadSpeed) + "\n最大上传速度: " + speedFormat(global.maxUploadSpeed);
            MessageBox.Show(global.networkUsageBytes + maxRate, Application.ProductName + " - 网络使用");
            enableIconMenu(true);
        }
        #endregion

        #region input
        /// <summary>
        /// Shows a small modal prompt built in code and returns which button closed it. `value`
        /// seeds the text box and always receives the final text, even on Cancel, so callers must
        /// check the result before using it.
        /// </summary>
        private DialogResult InputBox(string title, string promptText, ref string value)
        {
            enableIconMenu(false);
            // Topmost is switched off while the dialog is open so the dialog is not covered by
            // this window, and the saved flag is restored at the end.
            bool _topmost = TopMost;
            TopMost = false;

            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "确定";
            buttonCancel.Text = "取消";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 18, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            // Anchoring the text box and the buttons to the right makes them follow the form's
            // right edge when the client width changes below.
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is set after the controls are added, once the auto-sized label knows its
            // extent. It is at least 300 pixels wide, or the label's right edge plus a 10 pixel
            // margin if wider.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // `AcceptButton` and `CancelButton` let Enter and Escape close the dialog with OK or
            // Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            textBox.Font = new Font("Segoe UI", 14, FontStyle.Bold, GraphicsUnit.Pixel);
            buttonOk.Font = new Font("Segoe UI", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            buttonCancel.Font = new Font("Segoe UI", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            label.Font = new Font("Segoe UI", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            // Blocks until OK or Cancel (or the close box) ends the dialog; the text is read
            // afterwards because the controls still exist until disposal.
            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            // ShowDialog only hides the form; its controls and their own fonts are released here.
            foreach (Control control in form.Controls) control.Font.Dispose();
            form.Dispose();
            enableIconMenu(true);
            TopMost = _topmost;
            return dialogResult;
        }
        #endregion

        #region ping
        /// <summary>
        /// Edits a local copy of the custom ping setting, so Cancel leaves `global.customPing`
        /// unchanged even though `InputBox` writes back the text.
        /// </summary>
        private void customPingMenu_Click(object sender, EventArgs e)
        {
            string customPing = global.customPing;
            if (InputBox(Application.ProductName + " - 自定义 Ping", "添加/编辑自定义 Ping:", ref customPing) == DialogResult.OK)
            {
                global.customPing = customPing;
            }
        }
        #endregion

        #region network Info
        /// <summary>
        /// Builds a text summary of each active physical-style adapter and offers to copy it. Any
        /// exception from the network queries is shown as a message and ends the report, but the
        /// icon menu is still re-enabled afterward.
        /// </summary>
        private void networkInfoMenu_Click(object sender, EventArgs e)
        {
            enableIconMenu(false);
            string networkInformation = "";
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Loopback and tunnel adapters are skipped, and so is any adapter that is not
                    // up.
                    if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                        nic.NetworkInterfaceType != NetworkInterfaceType.Tunnel && nic.OperationalStatus == OperationalStatus.Up)
                    {
                        networkInformation += "名称: " + nic.Name + "\n";
                        networkInformation += "适配器: " + nic.Description + "\n";
                        networkInformation += "类型: " + nic.NetworkInterfaceType + "\n";
                        foreach (UnicastIPAddressInformation adr in nic.GetIPProperties().UnicastAddresses)
                        {
                            // Only IPv4 unicast addresses are listed; IPv6 entries are skipped.
                            if (adr.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                networkInformation += "IP 地址: " + adr.Address.ToString() + "\n";
                            }
                        }
                        byte[] macBytes = nic.GetPhysicalAddress().GetAddressBytes();
                        string macHex = "";
                        // Formats the MAC address as upper-case hex pairs joined by dashes, for
                        // example bytes 0A,1B,2C become "0A-1B-2C". An adapter with no physical
                        // address yields an empty string.
                        for (int i = 0; i < macBytes.Length; i++)
                        {
                            macHex += macBytes[i].ToString("X2");
                            if (i < macBytes.Length - 1)
                            {
                                macHex += "-";
                            }
                        }
                        networkInformation += "MAC 地址: " + macHex + "\n";
                        long number = nic.GetIPv4Statistics().BytesReceived;
                        networkInformation += "接收字节: " + number.ToString(global.byteUsageFormat);
                        // Megabytes use integer division by 1,000,000, so 2,500,000 bytes shows as
                        // 2 M.
                        networkInformation += "   (" + (number / (1000 * 1000)).ToString(global.byteUsageFormat) + " M)\n";

                        number = nic.GetIPv4Statistics().BytesSent;
                        networkInformation += "发送字节: " + number.ToString(global.byteUsageFormat);
                        networkInformation += "   (" + (number / (1000 * 1000)).ToString(global.byteUsageFormat) + " M)\n";
                        networkInformation += "\n";
                    }
                }
                if (MessageBox.Show(networkInformation + "复制到剪贴板?",
                        Application.ProductName + " - 网络信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Only the report goes to the clipboard; the question appended for the message
                    // box is left out.
                    Clipboard.SetText(networkInformation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            enableIconMenu(true);
        }
        #endregion

        #region theme
        /// <summary>
        /// The menu text doubles as the theme state: whichever label it shows decides which theme
        /// is applied, and each setter then switches the label to the other one.
        /// </summary>
        private void iconThemeMenu_Click(object sender, EventArgs e)
        {
            if (iconThemeMenu.Text == "图标暗主题")
            {
                setIconDarkTheme();
            }
            else
            {
                setIconLightTheme();
            }
        }

        /// <summary>
        /// Rebuilds the three icon lists for the light theme. Each list is cleared first so
        /// repeated switching does not grow it. It ends with ten entries: index 0 is the base icon
        /// and indices 1 to 9 are the level images.
        /// </summary>
        private void setIconLightTheme()
        {
            iconThemeMenu.Text = "图标暗主题";
            global.greenIcon.Clear();
            global.blueIcon.Clear();
            global.redIcon.Clear();

            global.greenIcon.Add(Properties.Resources.icon);
            global.greenIcon.Add(Properties.Resources.green1);
            global.greenIcon.Add(Properties.Resources.green2);
            global.greenIcon.Add(Properties.Resources.green3);
            global.greenIcon.Add(Properties.Resources.green4);
            global.greenIcon.Add(Properties.Resources.green5);
            global.greenIcon.Add(Properties.Resources.green6);
            global.greenIcon.Add(Properties.Resources.green7);
            global.greenIcon.Add(Properties.Resources.green8);
            global.greenIcon.Add(Properties.Resources.green9);

            global.blueIcon.Add(Properties.Resources.icon);
            global.blueIcon.Add(Properties.Resources.blue1);
            global.blueIcon.Add(Properties.Resources.blue2);
            global.blueIcon.Add(Properties.Resources.blue3);
            global.blueIcon.Add(Properties.Resources.blue4);
            global.blueIcon.Add(Properties.Resources.blue5);
            global.blueIcon.Add(Properties.Resources.blue6);
            global.blueIcon.Add(Properties.Resources.blue7);
            global.blueIcon.Add(Properties.Resources.blue8);
            global.blueIcon.Add(Properties.Resources.blue9);

            global.redIcon.Add(Properties.Resources.icon);
            global.redIcon.Add(Properties.Resources.red1);
            global.redIcon.Add(Properties.Resources.red2);
            global.redIcon.Add(Properties.Resources.red3);
            global.redIcon.Add(Properties.Resources.red4);
            global.redIcon.Add(Properties.Resources.red5);
            global.redIcon.Add(Properties.Resources.red6);
            global.redIcon.Add(Properties.Resources.red7);
            global.redIcon.Add(Properties.Resources.red8);
            global.redIcon.Add(Properties.Resources.red9);
            // The bar colour and the two activity icons are switched together with the lists, so
            // the rest of the tray icon matches the chosen theme.
            global.iconBarColorActual = global.iconBarColorLight;
            global.activityIcon1 = Properties.Resources.activity1;
            global.activityIcon2 = Properties.Resources.activity2;
        }

        /// <summary>
        /// The dark counterpart of `setIconLightTheme`. It fills the lists in the same order, so a
        /// level index selects the same meaning in either theme.
        /// </summary>
        private void setIconDarkTheme()
        {
            iconThemeMenu.Text = "图标亮主题";
            global.greenIcon.Clear();
            global.blueIcon.Clear();
            global.redIcon.Clear();

            global.greenIcon.Add(Properties.Resources.dark_icon);
            global.greenIcon.Add(Properties.Resources.dark_green1);
            global.greenIcon.Add(Properties.Resources.dark_green2);
            global.greenIcon.Add(Properties.Resources.dark_green3);
            global.greenIcon.Add(Properties.Resources.dark_green4);
            global.greenIcon.Add(Properties.Resources.dark_green5);
            global.greenIcon.Add(Properties.Resources.dark_green6);
            global.greenIcon.Add(Properties.Resources.dark_green7);
            global.greenIcon.Add(Properties.Resources.dark_green8);
            global.greenIcon.Add(Properties.Resources.dark_green9);

            global.blueIcon.Add(Properties.Resources.dark_icon);
            global.blueIcon.Add(Properties.Resources.dark_blue1);
            global.blueIcon.Add(Properties.Resources.dark_blue2);
            global.blueIcon.Add(Properties.Resources.dark_blue3);
            global.blueIcon.Add(Properties.Resources.dark_blue4);
            global.blueIcon.Add(Properties.Resources.dark_blue5);
            global.blueIcon.Add(Properties.Resources.dark_blue6);
            global.blueIcon.Add(Properties.Resources.dark_blue7);
            global.blueIcon.Add(Properties.Resources.dark_blue8);
            global.blueIcon.Add(Properties.Resources.dark_blue9);

            global.redIcon.Add(Properties.Resources.dark_icon);
            global.redIcon.Add(Properties.Resources.dark_red1);
            global.redIcon.Add(Properties.Resources.dark_red2);
            global.redIcon.Add(Properties.Resources.dark_red3);
            global.redIcon.Add(Properties.Resources.dark_red4);
            global.redIcon.Add(Properties.Resources.dark_red5);
            global.redIcon.Add(Properties.Resources.dark_red6);
            global.redIcon.Add(Properties.Resources.dark_red7);
            global.redIcon.Add(Properties.Resources.dark_red8);
            global.redIcon.Add(Properties.Resources.dark_red9);
            global.iconBarColorActual = global.iconBarColorDark;
            global.activityIcon1 = Properties.Resources.dark_activity1;
            global.activityIcon2 = Properties.Resources.dark_activity2;
        }
        #endregion

        #region maxRate
        /// <summary>
        /// Applies the custom maximum to the graph. `graphMaxRate` is in bytes per second using
        /// 1024 multiples: 2 in megabyte mode gives 2×1024×1024 = 2,097,152, and 300 in kilobyte
        /// mode gives 307,200. The label gets a short form such as "2M" or "300K".
        /// </summary>
        private void customMaxRateActivate()
        {
            customMaxRateMenu.Checked = true;

            if (global.customMaxRateMegaByte)
            {
                global.graphMaxRate = global.customMaxRateValue * 1024 * 1024;
                lbMaxRate.Text = global.customMaxRateValue + "M";
            }
            else
            {
                global.graphMaxRate = global.customMaxRateValue * 1024;
                lbMaxRate.Text = global.customMaxRateValue + "K";
            }
        }

        /// <summary>
        /// The menu caption shows the stored value with the unit chosen by `customMaxRateMegaByte`.
        /// </summary>
        private void customMaxRateMenuText()
        {
            if (global.customMaxRateMegaByte)
                customMaxRateMenu.Text = "自定义: " + global.customMaxRateValue + " MB/s";
            else
                customMaxRateMenu.Text = "自定义: " + global.customMaxRateValue + " KB/s";
        }

        private void customMaxRateMenu_Click(object sender, EventArgs e)
        {
            // All max-rate items are unchecked before `customMaxRateActivate` checks this one; the
            // reverse order would clear the new check mark.
            global.maxRateMode = maxRateEnum.custom;
            maxRateMenuAllUnchecked();
            customMaxRateActivate();
        }

        /// <summary>
        /// Lets the user enter the custom maximum in kilobytes per second and then stores it in the
        /// simplest unit. A megabyte value is offered as value×1000, so 2 MB/s is pre-filled as
        /// 2000.
        /// </summary>
        private void customMaxRateEditMenu_Click(object sender, EventArgs e)
        {
            int value;

            if (global.customMaxRateMegaByte)
                value = numberInput(global.customMaxRateValue * 1000, 1, 999999, "自定义最大速率 (KB/秒)");
            else
                value = numberInput(global.customMaxRateValue, 1, 900000, "自定义最大速率 (KB/秒)");

            // Values below 1000 stay in kilobytes. Larger values become whole megabytes by integer
            // division, so 2500 is stored as 2 MB/s and 999 as 999 KB/s.
            if (value < 1000)
            {
                global.customMaxRateValue = value;
                global.customMaxRateMegaByte = false;
            }
            else
            {
                global.customMaxRateValue = value / 1000;
                global.customMaxRateMegaByte = true;
            }
            customMaxRateMenuText();

            // The graph is updated only if the custom mode is already active; otherwise only the
            // caption changes.
            if (customMaxRateMenu.Checked)
            {
                customMaxRateActivate();
            }
        }
        #endregion

        #region interval numberInput
        /// <summary>
        /// Keeps prompting until the user cancels or enters an integer within min..max inclusive.
        /// Cancel returns the incoming value unchanged. Invalid or out-of-range text is shown again
        /// in the next prompt, because `stringNumber` keeps the rejected text.
        /// </summary>
        private int numberInput(int value, int min, int max, string text)
        {
            bool ret;
            string stringNumber = value.ToString();
            do
            {
                ret = true;
                if (InputBox(text, "添加/编辑: " + min + "-" + max, ref stringNumber) == DialogResult.OK)
                {
                    int number;
                    ret = int.TryParse(stringNumber, out number);
                    if (ret)
                        ret = (number >= min) && (number <= max);
                    if (ret)
                        value = number;
                }
            } while (!ret);
            return value;
        }
        

        /// <summary>
        /// The interval is limited to 50–1500 ms and is applied to `timerMain` at once as well as
        /// stored.
        /// </summary>
        private void graphIntervalMenu_Click(object sender, EventArgs e)
        {
            int value = global.graphInterval;
            value = numberInput(value, 50, 1500, "图形间隔 (毫秒)");
            timerMain.Interval = value;
            global.graphInterval = value;
            graphIntervalMenu.Text = "图形间隔: " + value + " ms";
        }

        /// <summary>
        /// Works as a one-shot timer: it stops itself on the first tick and clears `delayMode`.
        /// </summary>
        private void timerDelay_Tick(object sender, EventArgs e)
        {
            timerDelay.Stop();
            global.delayMode = false;
        }
        #endregion

        #region mouse
        /// <summary>
        /// While the pointer rests on the window it is made fully opaque, and the previous opacity
        /// is saved for `Form1_MouseLeave`. Topmost is dropped around `Focus` and then restored to
        /// its earlier value.
        /// </summary>
        private void Form1_MouseHover(object sender, EventArgs e)
        {
            global.opacityMemo = Opacity;
            Opacity = 1;
            bool _topmost = TopMost;
            TopMost = false;
            Focus();
            TopMost = _topmost;
        }

        private void Form1_MouseLeave(object sender, EventArgs e)
        {
            Opacity = global.opacityMemo;
        }
        #endregion

        #region averageLevel
        /// <summary>
        /// Accepts an averaging level of 1 to 20, then resets the averaging queues so their length
        /// matches the new level.
        /// </summary>
        private void graphAverageMenu_Click(object sender, EventArgs e)
        {
            int value = global.graphAverageLevel;
            value = numberInput(value, 1, 20, "图形平均级别");
            global.graphAverageLevel = value;
            graphAverageMenu.Text = "图形平均级别: " + value;
            graphAverageInit();
        }

        /// <summary>
        /// Refills both queues with exactly `graphAverageLevel` zeros, so a level of 3 starts from
        /// three zero samples and earlier samples are discarded.
        /// </summary>
        private void graphAverageInit()
        {
            global.averageDowload.Clear();
            global.averageUpload.Clear();
            for (int i = 0;i<global.graphAverageLevel;i++)
            {
                global.averageDowload.Enqueue(0);
                global.averageUpload.Enqueue(0);
            }
        }
        #endregion

        #region resize
        /// <summary>
        /// Resizes the sample buffers after a window resize and keeps the samples they hold. The
        /// old values are copied into lists of `puffDarabMax` zeros, then the first new-count
        /// entries are copied back. When the buffer grows, the extra slots are zero; when it
        /// shrinks, the higher indices are dropped. This relies on the old count never exceeding
        /// `puffDarabMax`.
        /// </summary>
        private void newFormSize()
        {
            List<float> d = new List<float>();
            List<float> u = new List<float>();
            for (int i = 0; i < global.puffDarabMax; i++)
            {
                d.Add(0);
                u.Add(0);
            }
            for (int i = 0; i < global.puffDarab; i++)
            {
                d[i] = global.downloadPuff[i];
                u[i] = global.uploadPuff[i];
            }
            // The main timer is stopped while the buffers are cleared and refilled, and started
            // again once they hold the kept samples.
            timerMain.Stop();
            puffDarabInit();
            for (int i = 0; i < global.puffDarab; i++)
            {
                global.downloadPuff[i] = d[i];
                global.uploadPuff[i] = u[i];
            }
            timerMain.Start();
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            newFormSize();
        }

        /// <summary>
        /// Sets the number of graph samples and refills both buffers with zeros. In the three graph
        /// modes there is one sample per pixel of client width, capped at `puffDarabMax`: a width
        /// of 120 with a cap of 300 gives 120. All other modes use a fixed 150.
        /// </summary>
        public void puffDarabInit()
        {
            if ((global.modeActual == modeEnum.classic) || (global.modeActual == modeEnum.graphOnly) || (global.modeActual == modeEnum.minimalGraph))
            {
                if (ClientSize.Width < global.puffDarabMax)
                {
                    global.puffDarab = ClientSize.Width;
                }
                else
                {
                    global.puffDarab = global.puffDarabMax;
                }
            }
            else
            {
                global.puffDarab = 150;
            }
            global.downloadPuff.Clear();
            global.uploadPuff.Clear();
            for (int i = 0; i < global.puffDarab; i++)
            {
                global.downloadPuff.Add(0);
                global.uploadPuff.Add(0);
            }
        }

        #endregion

        #region paint
        /// <summary>
        /// Draws the optional border. Minimal mode draws nothing unless click-through is on.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            if (global.modeActual == modeEnum.minimal && !global.clickThroughMode)
            {
                return;
            }
            if (global.clickThroughMode || borderMenu.Checked)
            {
                // The border is drawn as `borderSize` nested 1-pixel rectangles, each inset by one
                // pixel. With i = 1 the rectangle starts at (0,0) with width W−1, which covers
                // pixels 0 to W−1; with i = 2 it starts at (1,1) and spans W−3.
                if (global.modeActual != modeEnum.graphOnly && global.modeActual != modeEnum.classic && global.modeActual != modeEnum.classic)
                    using (Pen borderPen = new Pen(global.borderColorActual, 1))
                        for (int i = 1; i <= global.borderSize; i++)
                            e.Graphics.DrawRectangle(borderPen, i - 1, i - 1, ClientSize.Width - (2 * i) + 1, ClientSize.Height - (2 * i) + 1);
            }
        }
        #endregion

        #region links
        /// <summary>
        /// Hands "." to the shell, which opens the current working directory. Any failure is shown
        /// in an error box rather than thrown.
        /// </summary>
        private void appNameMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(@".");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " 错误");
            }
        }

        private void appVersionMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(@".");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " 错误");
            }
        }

        /// <summary>
        /// Opens a web address in the default handler, and reports a failure in a message box.
        /// </summary>
        private void winToolsInfoMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(@"http://www.tools-vendor.example");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " 错误");
            }
        }

        private void restartMenu_Click(object sender, EventArgs e)
        {
            Application.Restart();
        }

        /// <summary>
        /// Calls `Upgrade` on both settings classes and then restarts the app, so the values they
        /// end up with are read at startup. If either call throws, the error is shown and no
        /// restart happens.
        /// </summary>
        private void upgradeFromPreviousMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.Upgrade();
                Properties.Premium.Default.Upgrade();
                Application.Restart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " 错误");
            }
        }
        #endregion

        #region color
        /// <summary>
        /// Opens the colour dialog and, on OK, re-applies the panel theme so that the new colours
        /// take effect. The check on the theme menu's text works the same way as the icon theme
        /// check: it picks the theme that is currently in use.
        /// </summary>
        private void colorSettingsMenu_Click(object sender, EventArgs e)
        {
            using (setColorForm colorForm = new setColorForm())
            {
                enableIconMenu(false);
                if (colorForm.ShowDialog() == DialogResult.OK)
                {
                    if (themeMenu.Text == "面板黑色主题")
                        setWhiteTheme();
                    else
                        setBlackTheme();
                }
                enableIconMenu(true);
            }
        }
        #endregion

        #region Panel
        /// <summary>
        /// Rebuilds the whole chart from the sample buffers on every call. It sets the axes,
        /// labels, colours and gradient first, then replots each series through the helper chosen
        /// by `classicGraphType`. The helpers divide the byte values by 1000 before plotting.
        /// </summary>
        private void classicGraph()
        {
            if (global.maxRateMode == maxRateEnum.auto)
            {
                // NaN hands the Y maximum to the chart's automatic scaling. A fixed maximum is
                // divided by 1000 to match the plotted units: 2,097,152 becomes about 2097.
                chart1.ChartAreas["ChartArea1"].AxisY.Maximum = Double.NaN;
            }
            else
            {
                chart1.ChartAreas["ChartArea1"].AxisY.Maximum = (global.graphMaxRate / 1000);
            }

            // The Y labels and the grid are shown only when the window is taller than 50 pixels.
            // Below 160 pixels of width the labels are hidden again, whatever the height.
            if (ClientSize.Height > 50)
            {
                chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Enabled = true;
                chart1.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = true;
            }
            else
            {

                chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Enabled = false;
                chart1.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = false;
            }

            if (ClientSize.Width < 160)
            {
                chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Enabled = false;
            }
            #region CustomLabels
            string downUpLabelsText = "";
            // Every branch below sets a new label font, so the one it replaces is disposed after.
            Font lastLabelFont = chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font;
            // The X-axis caption shows the current rates with less text as the window narrows.
            // Above 300 px it gets the "D:/U:" prefixes and units are spelled out ("K" becomes "
            // KB/s"). Between 221 and 300 px it keeps the prefixes with short units. At 220 px or
            // less only "down / up" is shown. Font sizes step from 18 px down to 13 px to match.
            if (ClientSize.Width > 300)
            {
                String dText = lbDownLoad.Text.Replace("K", " KB/s");
                dText = dText.Replace("M", " MB/s");
                String uText = lbUpLoad.Text.Replace("K", " KB/s");
                uText = uText.Replace("M", " MB/s");
                downUpLabelsText = "D: " + dText + "      U: " + uText;
                if (ClientSize.Width > 330)
                {
                    if (ClientSize.Height > 120)
                    {
                        chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Segoe UI", 18, FontStyle.Bold, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Segoe UI", 16, FontStyle.Bold, GraphicsUnit.Pixel);
                    }
                }
                else
                {
                    chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Segoe UI", 16, FontStyle.Bold, GraphicsUnit.Pixel);
                }
            }
            else if (ClientSize.Width > 220)
            {
                downUpLabelsText = "D: " + lbDownLoad.Text + "    U: " + lbUpLoad.Text;
                chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Segoe UI", 14, FontStyle.Bold, GraphicsUnit.Pixel);
            }
            else
            {
                downUpLabelsText = lbDownLoad.Text + " / " + lbUpLoad.Text;
                chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Segoe UI", 13, FontStyle.Bold, GraphicsUnit.Pixel);
            }
            lastLabelFont.Dispose();
            chart1.ChartAreas["ChartArea1"].AxisX.CustomLabels.Clear();
            // One custom label spans the X range from 1 to the sample count, so the rate text sits
            // across the whole axis.
            chart1.ChartAreas["ChartArea1"].AxisX.CustomLabels.Add(1, global.puffDarab, downUpLabelsText);
            #endregion

            chart1.Series["下载"].Color = global.downLoadColorActual;
            chart1.Series["上传"].Color = global.upLoadColorActual;
            chart1.Series["UpAndDown"].Color = global.upAndDownColorActual;

            chart1.BackColor = BackColor;
            chart1.ForeColor = ForeColor;
            chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.ForeColor = ForeColor;
            chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.ForeColor = ForeColor;
            chart1.ChartAreas["ChartArea1"].BackColor = BackColor;

            chart1.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = global.gridColorActual;
            chart1.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = global.gridColorActual;
            chart1.ChartAreas["ChartArea1"].AxisX.LineColor = global.gridColorActual;
            chart1.ChartAreas["ChartArea1"].AxisY.LineColor = global.gridColorActual;

            #region gradient
            GradientStyle gradStyle = GradientStyle.None;
            switch (global.classicGraphGradType)
            {
                case classicGraphGradTypeEnum.none:
                    gradStyle = GradientStyle.None;
                    break;
                case classicGraphGradTypeEnum.topBottom:
                    gradStyle = GradientStyle.TopBottom;
                    break;
                case classicGraphGradTypeEnum.leftRight:
                    gradStyle = GradientStyle.LeftRight;
                    break;
                case classicGraphGradTypeEnum.diagonalLeft:
                    gradStyle = GradientStyle.DiagonalLeft;
                    break;
                case classicGraphGradTypeEnum.diagonalRight:
                    gradStyle = GradientStyle.DiagonalRight;
                    break;
            }

            // A gradient gets its second colour only when a gradient type is selected. With
            // invert, the gradient colour becomes the primary background and the panel colour
            // becomes the secondary, overriding the `BackColor` set above.
            if (!noneGradMenu.Checked)
            {
                if (invertMenu.Checked)
                {
                    chart1.BackSecondaryColor = BackColor;
                    chart1.ChartAreas["ChartArea1"].BackSecondaryColor = BackColor;
                    chart1.BackColor = global.gradientColorActual;
                    chart1.ChartAreas["ChartArea1"].BackColor = global.gradientColorActual;
                }
                else
                {
                    chart1.BackSecondaryColor = global.gradientColorActual;
                    chart1.ChartAreas["ChartArea1"].BackSecondaryColor = global.gradientColorActual;
                }
            }

            chart1.BackGradientStyle = gradStyle;
            chart1.ChartAreas["ChartArea1"].BackGradientStyle = gradStyle;
            #endregion

            // The X axis runs in reverse when the direction setting is not the default one.
            chart1.ChartAreas["ChartArea1"].AxisX.IsReversed = !global.isDirectionDefault;

            chart1.Series["下载"].IsVisibleInLegend = false;
            chart1.Series["上传"].IsVisibleInLegend = false;
            chart1.Series["UpAndDown"].IsVisibleInLegend = false;
            // All points are cleared so that each call plots the buffers from scratch and no
            // points pile up across calls.
            chart1.Series["下载"].Points.Clear();
            chart1.Series["上传"].Points.Clear();
            chart1.Series["UpAndDown"].Points.Clear();
            SeriesChartType seriesChartType;

            seriesChartType = SeriesChartType.Area;

            chart1.Series["下载"].BorderWidth = 1;
            chart1.Series["上传"].BorderWidth = 1;

            switch (global.classicGraphType)
            {
                case classicGraphTypeEnum.overLap:
                    overLapGraph();
                    break;
                case classicGraphTypeEnum.uploadDownload:
                    uploadDownloadGraph();
                    break;
                case classicGraphTypeEnum.download:
                    downloadGraph();
                    break;
                case classicGraphTypeEnum.upload:
                    uploadGraph();
                    break;
                case classicGraphTypeEnum.total:
                    totalGraph();
                    break;
                case classicGraphTypeEnum.lines:
                    // The line style uses thicker strokes on wider windows: the width is Width/100
                    // + 1, capped at 5. A 250 px window gives 3, and 600 px would give 7, which is
                    // clamped to 5.
                    seriesChartType = SeriesChartType.FastLine;
                    int borderWidth = Width / 100 + 1;
                    if (borderWidth > 5)
                    {
                        borderWidth = 5;
                    }
                    chart1.Series["下载"].BorderWidth = borderWidth;
                    chart1.Series["上传"].BorderWidth = borderWidth;
                    linesGraph();
                    break;
            }
            // The chart type is applied after the helper has run; every style except lines uses
            // filled areas.
            chart1.Series["下载"].ChartType = seriesChartType;
            chart1.Series["上传"].ChartType = seriesChartType;
            chart1.Series["UpAndDown"].ChartType = seriesChartType;
        }

        /// <summary>
        /// Plots download plus upload per sample on the combined series.
        /// </summary>
        private void totalGraph()
        {
            for (int i = 0; i < global.puffDarab; i++)
            {
                chart1.Series["UpAndDown"].Points.AddXY(i, (global.downloadPuff[i] + global.uploadPuff[i]) / 1000f);
            }
        }

        private void uploadGraph()
        {
            for (int i = 0; i < global.puffDarab; i++)
            {
                chart1.Series["上传"].Points.AddXY(i, global.uploadPuff[i] / 1000f);
            }
        }

        private void downloadGraph()
        {
            for (int i = 0; i < global.puffDarab; i++)
            {
                chart1.Series["下载"].Points.AddXY(i, global.downloadPuff[i] / 1000f);
            }
        }

        private void linesGraph()
        {
            for (int i = 0; i < global.puffDarab; i++)
            {
                chart1.Series["下载"].Points.AddXY(i, global.downloadPuff[i] / 1000f);
                chart1.Series["上传"].Points.AddXY(i, global.uploadPuff[i] / 1000f);
            }
        }

        /// <summary>
        /// Plots upload alone and, on the download series, the sum of both. The download area
        /// therefore sits on top of the upload value, as in a stacked chart.
        /// </summary>
        private void uploadDownloadGraph()
        {
            for (int i = 0; i < global.puffDarab; i++)
            {
                chart1.Series["上传"].Points.AddXY(i, global.uploadPuff[i] / 1000f);
                chart1.Series["下载"].Points.AddXY(i, (global.downloadPuff[i] + global.uploadPuff[i]) / 1000f);
            }
        }

        /// <summary>
        /// At each sample only one of the download and upload series holds a value, the larger one,
        /// and the other gets 0. The smaller value goes to the combined series. When the two are
        /// equal, the upload branch is taken.
        /// </summary>
        private void overLapGraph()
        {
            for (int i = 0; i < global.puffDarab; i++)
            {
                if (global.downloadPuff[i] > global.uploadPuff[i])
                {
                    chart1.Series["下载"].Points.AddXY(i, global.downloadPuff[i] / 1000f);
                    chart1.Series["UpAndDown"].Points.AddXY(i, global.uploadPuff[i] / 1000f);
                    chart1.Series["上传"].Points.AddXY(i, 0);
                }
                else
                {
                    chart1.Series["上传"].Points.AddXY(i, global.uploadPuff[i] / 1000f);
                    chart1.Series["UpAndDown"].Points.AddXY(i, global.downloadPuff[i] / 1000f);
                    chart1.Series["下载"].Points.AddXY(i, 0);
                }
            }
        }
        #endregion



        #region hide
        /// <summary>
        /// The hide time is limited to 3–10 seconds and converted to milliseconds for `timerHide`,
        /// so 5 becomes 5000.
        /// </summary>
        private void hideTimeMenu_Click(object sender, EventArgs e)
        {
            int value = global.hideTime;
            value = numberInput(value, 3, 10, "隐藏时间 (秒)");
            global.hideTime = value;
            hideTimeMenu.Text = "设置隐藏时间: " + global.hideTime + "s";
            timerHide.Interval = global.hideTime * 1000;
        }
        #endregion
    }
}
