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
        /// of Form1_Load: 15 vertical, 16 horizontal, 17 mini graph.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            Form1.global.miniGraphPercent = (int)nudMiniGraph.Value;
            Form1.global.miniVerticalPercent = (int)nudMiniVertical.Value;
            Form1.global.miniHorizontalPercent = (int)nudMiniHorizontal.Value;
            setMode(15, 16 * Form1.global.miniVerticalPercent / 100, 80 * Form1.global.miniVerticalPercent / 100);
            setMode(16, 80 * Form1.global.miniHorizontalPercent / 100, 16 * Form1.global.miniHorizontalPercent / 100);
            setMode(17, 80 * Form1.global.miniGraphPercent / 100, 40 * Form1.global.miniGraphPercent / 100);
            this.DialogResult = DialogResult.OK;
        }

        private static void setMode(int index, int sizeX, int sizeY) {
            Form1.modeStruct mode = Form1.global.modeList[index];
            mode.sizeX = sizeX;
            mode.sizeY = sizeY;
            mode.borderStyle = FormBorderStyle.None;
            Form1.global.modeList[index] = mode;
        }
    }
}
