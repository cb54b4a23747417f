using System.Windows.Forms;

namespace brirero
{
    public partial class Form1
    {
        /// <summary>
        /// The three percents are copied before ShowDialog because OK in setSizeForm writes the new
        /// ones straight into global and rebuilds all three mini entries of modeList. Only the
        /// window of the mode now shown is resized, and only when its own percent changed. Cancel
        /// changes nothing.
        /// </summary>
        private void sizeSettingsMenu_Click(object sender, System.EventArgs e)
        {
            using (setSizeForm setSizeFormInstance = new setSizeForm())
            {
                int miniGraphPercent, miniVerticalPercent, miniHorizontalPercent;
                // Turned back on after the dialog closes, whatever its result.
                enableIconMenu(false);
                miniGraphPercent = global.miniGraphPercent;
                miniVerticalPercent = global.miniVerticalPercent;
                miniHorizontalPercent = global.miniHorizontalPercent;
                if (setSizeFormInstance.ShowDialog() == DialogResult.OK)
                {
                    int modeIndex;
                    // The size is read from modeList, which btnOk_Click has already recomputed, so
                    // it is the new one.
                    if ((global.modeActual == modeEnum.minimalGraph) && (miniGraphPercent != global.miniGraphPercent))
                    {
                        modeIndex = (int)modeEnum.minimalGraph;
                        this.Size = new System.Drawing.Size(global.modeList[modeIndex].sizeX, global.modeList[modeIndex].sizeY);
                        newFormSize();
                    }
                    else if ((global.modeActual == modeEnum.minimalVertical) && (miniVerticalPercent != global.miniVerticalPercent))
                    {
                        modeIndex = (int)modeEnum.minimalVertical;
                        this.Size = new System.Drawing.Size(global.modeList[modeIndex].sizeX, global.modeList[modeIndex].sizeY);
                    }
                    else if ((global.modeActual == modeEnum.minimalHorizontal) && (miniHorizontalPercent != global.miniHorizontalPercent))
                    {
                        modeIndex = (int)modeEnum.minimalHorizontal;
                        this.Size = new System.Drawing.Size(global.modeList[modeIndex].sizeX, global.modeList[modeIndex].sizeY);
                    }
                }
                enableIconMenu(true);
            }
        }

        /// <summary>
        /// Works like a radio group: the clicked entry is checked and every other menu item
        /// unchecked, and separators or other non-menu items are skipped. The first checked entry
        /// in the order below sets the type, so with none of the six checked the type stays as it
        /// was.
        /// </summary>
        private void classicGraphTypeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            foreach (object item in classicGraphTypeMenu.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                    if (menuItem.Name == e.ClickedItem.Name)
                    {
                        menuItem.Checked = true;
                    }
                    else
                    {
                        menuItem.Checked = false;
                    }
                }
            }
            if (overlapMenu.Checked)
            {
                global.classicGraphType = classicGraphTypeEnum.overLap;
            }
            else if (uploadDownloadMenu.Checked)
            {
                global.classicGraphType = classicGraphTypeEnum.uploadDownload;
            }
            else if (downloadGraphMenu.Checked)
            {
                global.classicGraphType = classicGraphTypeEnum.download;
            }
            else if (uploadGraphMenu.Checked)
            {
                global.classicGraphType = classicGraphTypeEnum.upload;
            }
            else if (totalGraphMenu.Checked)
            {
                global.classicGraphType = classicGraphTypeEnum.total;
            }
            else if (linesMenu.Checked)
            {
                global.classicGraphType = classicGraphTypeEnum.lines;
            }
        }

        /// <summary>
        /// Only axis labels are rewritten. For yAxisEnum.none, or any other type, the chart keeps
        /// its own text.
        /// </summary>
        private void chart1_FormatNumber(object sender, System.Windows.Forms.DataVisualization.Charting.FormatNumberEventArgs e)
        {
            switch (global.yAxisType)
            {
                case yAxisEnum.type1:
                    if (e.ElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.AxisLabels)
                    {
                        // Axis values count in thousands, so 1.5 reaches downUpFormat as 1500.
                        // Zero is written as "0" directly.
                        if (e.Value == 0)
                        {
                            e.LocalizedValue = "0";
                        }
                        else
                        {
                            e.LocalizedValue = downUpFormat((float)e.Value * 1000);
                        }
                    }
                    break;
                case yAxisEnum.type2:
                    if (e.ElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.AxisLabels)
                    {
                        // Values count in thousands: 0.5 shows as "500", 250 as "250K" and 2500 as
                        // "2.5M". The decimal mark follows the current culture.
                        if (e.Value < 1)
                        {
                            e.LocalizedValue = (e.Value * 1000).ToString();
                        }
                        else if (e.Value < 1000)
                        {
                            e.LocalizedValue = e.Value.ToString() + "K";
                        }
                        else
                        {
                            e.LocalizedValue = (e.Value / 1000).ToString() + "M";
                        }
                    }
                    break;
            }
        }

        private void axisYFormatMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every drop-down item is cast to ToolStripMenuItem, so a separator or any other item
            // type in this menu throws InvalidCastException.
            foreach (ToolStripMenuItem item in axisYFormatMenu.DropDownItems)
            {
                if (e.ClickedItem.Name == item.Name)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
            if (noneMenu.Checked)
            {
                global.yAxisType = yAxisEnum.none;
            }
            else if (type1Menu.Checked)
            {
                global.yAxisType = yAxisEnum.type1;
            }
            else if (type2Menu.Checked)
            {
                global.yAxisType = yAxisEnum.type2;
            }
        }

        private void classicGraphGradientMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            foreach (object item in classicGraphGradientMenu.DropDownItems)
            {
                // Clicking invertMenu returns at once and leaves the gradient choice and every
                // check mark untouched. The radio logic below never checks or unchecks invertMenu
                // either.
                if (e.ClickedItem.Name == "invertMenu")
                {
                    return;
                }
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                    if (menuItem.Name != "invertMenu")
                    {
                        if (e.ClickedItem.Name == menuItem.Name)
                        {
                            menuItem.Checked = true;
                        }
                        else
                        {
                            menuItem.Checked = false;
                        }
                    }
                }
            }
            if (noneGradMenu.Checked)
            {
                global.classicGraphGradType = classicGraphGradTypeEnum.none;
            }
            else if (topBottomMenu.Checked)
            {
                global.classicGraphGradType = classicGraphGradTypeEnum.topBottom;
            }
            else if (leftRightMenu.Checked)
            {
                global.classicGraphGradType = classicGraphGradTypeEnum.leftRight;
            }
            else if (diagonalLeftMenu.Checked)
            {
                global.classicGraphGradType = classicGraphGradTypeEnum.diagonalLeft;
            }
            else if (diagonalRightMenu.Checked)
            {
                global.classicGraphGradType = classicGraphGradTypeEnum.diagonalRight;
            }
        }

        #region show past graph
        private void pastHourDayGraphMenu_Click(object sender, System.EventArgs e)
        {
            // Each click opens one more non-modal window. formPastGraphActive is cleared again in
            // formPastGraph_FormClosed.
            formPastGraph newFormPastGraph = new formPastGraph();

            newFormPastGraph.Show();
            global.formPastGraphActive = true;
        }
        #endregion

        #region For the max speed infos
        private void maxDateTimeToMenuText()
        {
            // The "G" format follows the current culture: short date plus long time.
            netMaxStartedMenu.Text = "启动: " + System.DateTime.Now.ToString("G");
        }

        private void maxResetMenu_Click(object sender, System.EventArgs e)
        {
            // Resetting the peaks also restarts the time shown as their starting point.
            global.maxDownloadSpeed = 0;
            global.maxUploadSpeed = 0;
            maxDateTimeToMenuText();
        }

        private void maxSpeedOutToMenu()
        {

            maxDownloadMenu.Text = "最大下载速度: " + speedFormat(global.maxDownloadSpeed);
            maxUploadMenu.Text = "最大上传速度: " + speedFormat(global.maxUploadSpeed);
        }

        /// <summary>
        /// Below 10000 bytes/s the speed is shown in whole bytes with group separators, so 9876.4
        /// gives "9,876 字节/s". From 10000 up, downUpFormat's K or M suffix is replaced with a unit,
        /// and every K or M in its text gets one.
        /// </summary>
        private string speedFormat(float value)
        {
            string format;
            format = "";
            if (value < 10000) // 10 KB
            {
                format = value.ToString("#,##0") + " 字节/s";
            }
            else
            {
                format = downUpFormat(value);
                format = format.Replace("K", " Kb/s");
                format = format.Replace("M", " Mb/s");
            }
            return format;
        }


        #endregion

        #region Direction actions for the histogram bars Menu stuffs
        private void directionMenu_Click(object sender, System.EventArgs e)
        {
            global.isDirectionDefault = !global.isDirectionDefault;
        }

        /// <summary>
        /// The label is rebuilt from isDirectionDefault each time the menu opens, so
        /// directionMenu_Click does not need to touch it.
        /// </summary>
        private void graphMainMenu_DropDownOpening(object sender, System.EventArgs e)
        {
            if (global.isDirectionDefault)
            {
                directionMenu.Text = "从右向左设置";
            }
            else
            {
                directionMenu.Text = "从左向右设置";
            }
        }
        #endregion


        private void toolsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string fileName;
            // Any exception from Process.Start, such as a file that cannot be found, is shown in a
            // message box and not passed on.
            try
            {
                fileName = @" ";
                if (e.ClickedItem.Name == integrityDownloaderMenu.Name)
                {
                    fileName = @" "; 
                }

                else if (e.ClickedItem.Name == addLEDsMenu.Name)
                {
                    fileName = @" "; 
                }

                else if (e.ClickedItem.Name == myResourcesMenu.Name)
                {
                    fileName = @" ";
                }
                else if (e.ClickedItem.Name == windowsKeyMenu.Name)
                {
                    fileName = @" ";
                }
                else if (e.ClickedItem.Name == uRLBlockerMenu.Name)
                {
                    fileName = @" ";
                }

                System.Diagnostics.Process.Start(fileName);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " 错误");
            }
        }
    }
}
