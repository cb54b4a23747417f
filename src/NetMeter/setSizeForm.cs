/*
 * Dialog that edits three percents scaling the sizes of the minimal modes. Load copies the live
 * values from Form1.global into boxes that the designer limits to 50-300. OK writes the values
 * back and rebuilds the vertical, horizontal and graph entries of Form1.global.modeList, while
 * Cancel leaves Form1.global untouched. Setting DialogResult in either handler closes the dialog
 * when it is shown modally.
 */
using System;
using System.Windows.Forms;
using brirero.Properties;

namespace brirero {
    public partial class setSizeForm : Form {
        public setSizeForm() {
            InitializeComponent();
        }

        /// <summary>
        /// The boxes start from the live percents in Form1.global.
        /// </summary>
        private void setSizeForm_Load(object sender, EventArgs e) {
            this.Icon = Resources.icon;
            // Clamped first because NumericUpDown.Value throws when given a number outside Minimum
            // and Maximum; a stored 20 shows as 50.
            nudMiniGraph.Value = Math.Max(nudMiniGraph.Minimum, Math.Min(nudMiniGraph.Maximum, Form1.global.miniGraphPercent));
            nudMiniVertical.Value = Math.Max(nudMiniVertical.Minimum, Math.Min(nudMiniVertical.Maximum, Form1.global.miniVerticalPercent));
            nudMiniHorizontal.Value = Math.Max(nudMiniHorizontal.Minimum, Math.Min(nudMiniHorizontal.Maximum, Form1.global.miniHorizontalPercent));
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            // Nothing is written back.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Writes the percents back and recomputes the three mini mode entries with the formulas
        /// of Form1_Load.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            // The box values are whole numbers, so the casts to int drop nothing.
            Form1.global.miniGraphPercent = (int)nudMiniGraph.Value;
            Form1.global.miniVerticalPercent = (int)nudMiniVertical.Value;
            Form1.global.miniHorizontalPercent = (int)nudMiniHorizontal.Value;
            // Vertical uses the short side as width and the long side as height, and horizontal
            // swaps them. Multiplying before the integer division keeps precision: a base of 30 at
            // 150 percent gives 4500 / 100 = 45.
            setMode((int)Form1.modeEnum.minimalVertical, Form1.global.miniBarShort * Form1.global.miniVerticalPercent / 100, Form1.global.miniBarLong * Form1.global.miniVerticalPercent / 100);
            setMode((int)Form1.modeEnum.minimalHorizontal, Form1.global.miniBarLong * Form1.global.miniHorizontalPercent / 100, Form1.global.miniBarShort * Form1.global.miniHorizontalPercent / 100);
            setMode((int)Form1.modeEnum.minimalGraph, Form1.global.miniGraphWidth * Form1.global.miniGraphPercent / 100, Form1.global.miniGraphHeight * Form1.global.miniGraphPercent / 100);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads the entry, sets its size and a borderless style, then stores it back at the same
        /// index, so the list holds the changed entry.
        /// </summary>
        private static void setMode(int index, int sizeX, int sizeY) {
            Form1.modeStruct mode = Form1.global.modeList[index];
            mode.sizeX = sizeX;
            mode.sizeY = sizeY;
            mode.borderStyle = FormBorderStyle.None;
            Form1.global.modeList[index] = mode;
        }
    }
}
