/*
 * Lets the user edit a white-theme and a black-theme color for each of nine display elements,
 * using picture boxes as color swatches. On load the swatches take their BackColor from the shared
 * Form1.global settings. Clicking a swatch edits only that swatch, and the Default button refills
 * all of them from the Premium settings' declared defaults. Nothing reaches Form1.global until OK,
 * which copies every swatch back in one pass, so Cancel or closing the window discards edits.
 * Between these steps, each swatch's BackColor is the only place the pending value is held.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using brirero.Properties;

namespace brirero {
    public partial class setColorForm : Form {
        public setColorForm() {
            InitializeComponent();
        }

        /// <summary>
        /// The title and column captions are set here at run time, replacing the designer text,
        /// before the swatches are filled.
        /// </summary>
        private void setColorForm_Load(object sender, EventArgs e) {
            this.Text = "颜色设置";
            this.Icon = Resources.icon;
            lbWhite.Text = "白色主题";
            lbBlack.Text = "黑色主题";
            initPictureBox();
        }

        /// <summary>
        /// Reads the currently committed colors. Each swatch must map to the same Form1.global
        /// field here and in btnOk_Click, or an edit would be saved to a different element than the
        /// one it was loaded from.
        /// </summary>
        private void initPictureBox() {
            pbDownloadWhite.BackColor = Form1.global.downloadWhite;
            pbDownloadBlack.BackColor = Form1.global.downloadBlack;
            pbUploadWhite.BackColor = Form1.global.uploadWhite;
            pbUploadBlack.BackColor = Form1.global.uploadBlack;
            pbUpAndDownWhite.BackColor = Form1.global.upAndDownWhite;
            pbUpAndDownBlack.BackColor = Form1.global.upAndDownBlack;
            pbCounterDrawColorWhite.BackColor = Form1.global.counterDrawColorWhite;
            pbCounterDrawColorNlack.BackColor = Form1.global.counterDrawColorBlack;
            pbFormForeColorWhite.BackColor = Form1.global.formForeColorWhite;
            pbFormForeColorBlack.BackColor = Form1.global.formForeColorBlack;
            pbFormBackColorWhite.BackColor = Form1.global.formBackColorWhite;
            pbFormBackColorBlack.BackColor = Form1.global.formBackColorBlack;
            pbBorderColorWhite.BackColor = Form1.global.borderColorWhite;
            pbBorderColorBlack.BackColor = Form1.global.borderColorBlack;
            pbGridColorWhite.BackColor = Form1.global.gridColorWhite;
            pbGridColorBlack.BackColor = Form1.global.gridColorBlack;
            pbGradientColorWhite.BackColor = Form1.global.gradientColorWhite;
            pbGradientColorBlack.BackColor = Form1.global.gradientColorBlack;
        }

        /// <summary>
        /// All eighteen swatches share this Click handler, so it works from sender rather than a
        /// fixed control. A new swatch needs only this handler wired to it.
        /// </summary>
        private void pbDownloadWhite_Click(object sender, EventArgs e) {
            PictureBox pb = (PictureBox)sender;
            // Seeding the dialog with the swatch's color makes it open on the current value, so
            // pressing OK without changes keeps the color as it was.
            colorDialog1.Color = pb.BackColor;
            colorDialog1.AllowFullOpen = true;
            colorDialog1.FullOpen = true;
            // If the dialog is cancelled, the swatch keeps its previous color.
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                pb.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// If the form is shown with ShowDialog, setting DialogResult closes it; no colors are
        /// written back.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Copies every swatch into Form1.global before setting the result, so a caller using
        /// ShowDialog sees the new values as soon as it returns OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            Form1.global.downloadWhite = pbDownloadWhite.BackColor;
            Form1.global.downloadBlack = pbDownloadBlack.BackColor;
            Form1.global.uploadWhite = pbUploadWhite.BackColor;
            Form1.global.uploadBlack = pbUploadBlack.BackColor;
            Form1.global.upAndDownWhite = pbUpAndDownWhite.BackColor;
            Form1.global.upAndDownBlack = pbUpAndDownBlack.BackColor;
            Form1.global.counterDrawColorWhite = pbCounterDrawColorWhite.BackColor;
            Form1.global.counterDrawColorBlack = pbCounterDrawColorNlack.BackColor;
            Form1.global.formForeColorWhite = pbFormForeColorWhite.BackColor;
            Form1.global.formForeColorBlack = pbFormForeColorBlack.BackColor;
            Form1.global.formBackColorWhite = pbFormBackColorWhite.BackColor;
            Form1.global.formBackColorBlack = pbFormBackColorBlack.BackColor;
            Form1.global.borderColorWhite = pbBorderColorWhite.BackColor;
            Form1.global.borderColorBlack = pbBorderColorBlack.BackColor;
            Form1.global.gridColorWhite = pbGridColorWhite.BackColor;
            Form1.global.gridColorBlack = pbGridColorBlack.BackColor;
            Form1.global.gradientColorWhite = pbGradientColorWhite.BackColor;
            Form1.global.gradientColorBlack = pbGradientColorBlack.BackColor;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Only resets the swatches. The defaults take effect after OK, and pressing Cancel after
        /// Default keeps the old colors.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e) {
            // Each default is read as a string and turned into a color by name, so a value such as
            // "Red" works. Color.FromName on an unrecognised name yields a color with all-zero
            // ARGB rather than throwing an error.
            pbDownloadWhite.BackColor = Color.FromName(Premium.Default.Properties["downloadWhite"].DefaultValue.ToString());
            pbDownloadBlack.BackColor = Color.FromName(Premium.Default.Properties["downloadBlack"].DefaultValue.ToString());
            pbUploadWhite.BackColor = Color.FromName(Premium.Default.Properties["uploadWhite"].DefaultValue.ToString());
            pbUploadBlack.BackColor = Color.FromName(Premium.Default.Properties["uploadBlack"].DefaultValue.ToString());
            pbUpAndDownWhite.BackColor = Color.FromName(Premium.Default.Properties["upAndDownWhite"].DefaultValue.ToString());
            pbUpAndDownBlack.BackColor = Color.FromName(Premium.Default.Properties["upAndDownBlack"].DefaultValue.ToString());
            pbCounterDrawColorWhite.BackColor = Color.FromName(Premium.Default.Properties["counterDrawColorWhite"].DefaultValue.ToString());
            pbCounterDrawColorNlack.BackColor = Color.FromName(Premium.Default.Properties["counterDrawColorBlack"].DefaultValue.ToString());
            pbFormForeColorWhite.BackColor = Color.FromName(Premium.Default.Properties["formForeColorWhite"].DefaultValue.ToString());
            pbFormForeColorBlack.BackColor = Color.FromName(Premium.Default.Properties["formForeColorBlack"].DefaultValue.ToString());
            pbFormBackColorWhite.BackColor = Color.FromName(Premium.Default.Properties["formBackColorWhite"].DefaultValue.ToString());
            pbFormBackColorBlack.BackColor = Color.FromName(Premium.Default.Properties["formBackColorBlack"].DefaultValue.ToString());
            pbBorderColorWhite.BackColor = Color.FromName(Premium.Default.Properties["borderColorWhite"].DefaultValue.ToString()); 
            pbBorderColorBlack.BackColor = Color.FromName(Premium.Default.Properties["borderColorBlack"].DefaultValue.ToString()); 
            pbGridColorWhite.BackColor = Color.FromName(Premium.Default.Properties["gridColorWhite"].DefaultValue.ToString());
            pbGridColorBlack.BackColor = Color.FromName(Premium.Default.Properties["gridColorBlack"].DefaultValue.ToString());
            pbGradientColorWhite.BackColor = Color.FromName(Premium.Default.Properties["gradientColorWhite"].DefaultValue.ToString());
            pbGradientColorBlack.BackColor = Color.FromName(Premium.Default.Properties["gradientColorBlack"].DefaultValue.ToString());
        }
    }
}
