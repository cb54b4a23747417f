/*
 * Shows the newest download and upload speeds as text and sets the speed panel's background to
 * transparent or to the form colour, following the menu check.
 */
using System.Windows.Forms;

namespace brirero {
    public partial class Form1 : Form {

        private void labelDownUp() {
            lbDownLoad.Text = downUpFormat(global.downloadPuff[0]);
            lbUpLoad.Text = downUpFormat(global.uploadPuff[0]);
            if (speedPanelTransparentMenu.Checked) {
                panel2.BackColor = System.Drawing.Color.Transparent;
            } else {
                panel2.BackColor = this.BackColor;
            }
        }

        /// <summary>
        /// Scales bytes to K (÷1000) or M (÷1000000), with fewer decimals as values grow: 9876
        /// gives "9.88K", 56789 gives "56.8K" and 2500000 gives "2.5M".
        /// </summary>
        internal static string downUpFormat(float data) {
            if (data < 10000) return (data / 1000f).ToString("n2") + "K";
            if (data < 100000) return (data / 1000f).ToString("n1") + "K";
            if (data < 1000000) return (data / 1000f).ToString("n0") + "K";
            if (data < 10000000) return (data / 1000000f).ToString("n1") + "M";
            return (data / 1000000f).ToString("n0") + "M";
        }
    }
}
