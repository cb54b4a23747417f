/*
 * Dialog for editing nine speed thresholds, one per tray icon, entered in KB/s. On Load it lists
 * the current values of Form1.global.activeTrayIconValue on the second tab. It also copies them,
 * divided by 1000, into the static global.iconValues array, which fills the nine text boxes. Each
 * box's Validating handler accepts only 1 to 999999 and writes the number back into that array,
 * and the Default button reloads the array from setting defaults. OK copies the array back,
 * multiplied by 1000, only when it strictly rises, and then closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace brirero
{
    public class formTrayIconValue : Form
    {
        private IContainer components;

        private TabControl tabTrayIconSet;

        private TabPage tabSettings;

        private TabPage tabActual;

        private Label lbActual;

        private Button btnFormTrayIconOk;

        private Button btnFormTrayIconCancel;

        private TextBox textBox1;

        private Label lbIcon1;

        private TextBox textBox2;

        private Label lbIcon2;

        private TextBox textBox9;

        private Label lbIcon9;

        private TextBox textBox8;

        private Label lbIcon8;

        private TextBox textBox7;

        private Label lbIcon7;

        private TextBox textBox6;

        private Label lbIcon6;

        private TextBox textBox5;

        private Label lbIcon5;

        private TextBox textBox4;

        private Label lbIcon4;

        private TextBox textBox3;

        private Label lbIcon3;

        private Button btnDefault;

        private Label lbInfo;

        /// <summary>
        /// Static, so the edited values outlive any one form instance; Load overwrites them each
        /// time the dialog opens. Index i holds the value in KB/s for icon i+1.
        /// </summary>
        public static class global
        {
            public static int[] iconValues = new int[9];
        }

        public formTrayIconValue()
        {
            this.InitializeComponent();
        }

        private void formTrayIconValue_Load(object sender, EventArgs e)
        {
            this.lbInfo.Text = "添加 1-999999 (KB/s)";
            this.Text = "设置值";
            base.Icon = Properties.Resources.icon;
            string text = "";
            for (int i = 0; i < 9; i++)
            {
                // Each entry starts with a newline, so the label opens with an empty line;
                // 2,500,000 divided by 1000f and formatted with "#,##0" shows as "2,500 KB/s".
                text = text + "\nicon " + (i + 1).ToString() + ":   " + (Form1.global.activeTrayIconValue[i] / 1000f).ToString("#,##0") + " KB/s";
            }
            this.lbActual.Text = text;
            this.textboxInit();
        }

        private void textboxInit()
        {
            // The cast applies before the division, so this is integer division and drops the
            // remainder: 1,234,567 becomes 1234, and pressing OK later stores 1,234,000.
            formTrayIconValue.global.iconValues[0] = (int)Form1.global.activeTrayIconValue[0] / 1000;
            formTrayIconValue.global.iconValues[1] = (int)Form1.global.activeTrayIconValue[1] / 1000;
            formTrayIconValue.global.iconValues[2] = (int)Form1.global.activeTrayIconValue[2] / 1000;
            formTrayIconValue.global.iconValues[3] = (int)Form1.global.activeTrayIconValue[3] / 1000;
            formTrayIconValue.global.iconValues[4] = (int)Form1.global.activeTrayIconValue[4] / 1000;
            formTrayIconValue.global.iconValues[5] = (int)Form1.global.activeTrayIconValue[5] / 1000;
            formTrayIconValue.global.iconValues[6] = (int)Form1.global.activeTrayIconValue[6] / 1000;
            formTrayIconValue.global.iconValues[7] = (int)Form1.global.activeTrayIconValue[7] / 1000;
            formTrayIconValue.global.iconValues[8] = (int)Form1.global.activeTrayIconValue[8] / 1000;
            this.actualToTextbox();
        }

        /// <summary>
        /// Fills the boxes by index from iconValues, so after Load or Default the boxes show the
        /// array's current contents.
        /// </summary>
        private void actualToTextbox()
        {
            this.textBox1.Text = formTrayIconValue.global.iconValues[0].ToString();
            this.textBox2.Text = formTrayIconValue.global.iconValues[1].ToString();
            this.textBox3.Text = formTrayIconValue.global.iconValues[2].ToString();
            this.textBox4.Text = formTrayIconValue.global.iconValues[3].ToString();
            this.textBox5.Text = formTrayIconValue.global.iconValues[4].ToString();
            this.textBox6.Text = formTrayIconValue.global.iconValues[5].ToString();
            this.textBox7.Text = formTrayIconValue.global.iconValues[6].ToString();
            this.textBox8.Text = formTrayIconValue.global.iconValues[7].ToString();
            this.textBox9.Text = formTrayIconValue.global.iconValues[8].ToString();
        }

        private void btnFormTrayIconCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog; this button has CausesValidation off,
            // so it works even while a box holds invalid text.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnFormTrayIconOk_Click(object sender, EventArgs e)
        {
            // Strict check: any neighbour that is equal or lower, for example 100 followed by 100,
            // rejects the whole set.
            bool rising = true;
            for (int i = 1; i < formTrayIconValue.global.iconValues.Length; i++)
            {
                if (formTrayIconValue.global.iconValues[i - 1] >= formTrayIconValue.global.iconValues[i])
                {
                    rising = false;
                }
            }
            if (rising)
            {
                for (int j = 0; j < formTrayIconValue.global.iconValues.Length; j++)
                {
                    // The largest accepted value, 999999, becomes 999,999,000, which still fits in
                    // an int.
                    Form1.global.activeTrayIconValue[j] = formTrayIconValue.global.iconValues[j] * 1000;
                }
                base.DialogResult = DialogResult.OK;
                return;
            }
            // On failure nothing is copied to Form1 and the dialog stays open for editing.
            MessageBox.Show("请检查和编辑...", Application.ProductName + " - 错误");
        }

        /// <summary>
        /// Shared by all nine boxes; the sender's Name picks the array slot, so "textBoxN" writes
        /// index N-1. It runs when focus leaves a box, including when the OK button is clicked.
        /// </summary>
        private void textBox1_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            int num;
            // int.TryParse with default number styles accepts surrounding spaces and a sign, so
            // "+0050" passes and is rewritten as "50".
            if (int.TryParse(textBox.Text, out num) && num >= 1 && num <= 999999)
            {
                textBox.Text = "";
                textBox.Text = num.ToString();
                e.Cancel = false;
                switch (textBox.Name)
                {
                    case "textBox1":
                        formTrayIconValue.global.iconValues[0] = num;
                        return;
                    case "textBox2":
                        formTrayIconValue.global.iconValues[1] = num;
                        return;
                    case "textBox3":
                        formTrayIconValue.global.iconValues[2] = num;
                        return;
                    case "textBox4":
                        formTrayIconValue.global.iconValues[3] = num;
                        return;
                    case "textBox5":
                        formTrayIconValue.global.iconValues[4] = num;
                        return;
                    case "textBox6":
                        formTrayIconValue.global.iconValues[5] = num;
                        return;
                    case "textBox7":
                        formTrayIconValue.global.iconValues[6] = num;
                        return;
                    case "textBox8":
                        formTrayIconValue.global.iconValues[7] = num;
                        return;
                    case "textBox9":
                        formTrayIconValue.global.iconValues[8] = num;
                        return;
                }
            }
            else
            {
                // Cancelling the event keeps focus in the box with its text selected, and
                // iconValues keeps that icon's previous value.
                textBox.SelectAll();
                e.Cancel = true;
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 parses each setting's stored default, and a non-numeric default
            // throws FormatException. The defaults are copied as they are, with no scaling and no
            // range or order check.
            formTrayIconValue.global.iconValues[0] = Convert.ToInt32(Properties.Premium.Default.Properties["trayIcon1"].DefaultValue);
            formTrayIconValue.global.iconValues[1] = Convert.ToInt32(Properties.Premium.Default.Properties["trayIcon2"].DefaultValue);
            formTrayIconValue.global.iconValues[2] = Convert.ToInt32(Properties.Premium.Default.Properties["trayIcon3"].DefaultValue);
            formTrayIconValue.global.iconValues[3] = Convert.ToInt32(Properties.Premium.Default.Properties["trayIcon4"].DefaultValue);
            formTrayIconValue.global.iconValues[4] = Convert.ToInt32(Properties.Premium.Default.Properties["trayIcon5"].DefaultValue);
            formTrayIconValue.global.iconValues[5] = Convert.ToInt32(Properties.Premium.Default.Properties["trayIcon6"].DefaultValue);
            formTrayIconValue.global.iconValues[6] = Convert.ToInt32(Properties.Premium.Default.Properties["trayIcon7"].DefaultValue);
            formTrayIconValue.global.iconValues[7] = Convert.ToInt32(Properties.Premium.Default.Properties["trayIcon8"].DefaultValue);
            formTrayIconValue.global.iconValues[8] = Convert.ToInt32(Properties.Premium.Default.Properties["trayIcon9"].DefaultValue);
            this.actualToTextbox();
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
        /// Designer layout: all nine boxes share one Validating handler and accept at most 10
        /// characters. Default and Cancel have CausesValidation off, so they respond while a box is
        /// invalid.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabTrayIconSet = new TabControl();
            this.tabSettings = new TabPage();
            this.lbInfo = new Label();
            this.btnDefault = new Button();
            this.textBox9 = new TextBox();
            this.lbIcon9 = new Label();
            this.textBox8 = new TextBox();
            this.lbIcon8 = new Label();
            this.textBox7 = new TextBox();
            this.lbIcon7 = new Label();
            this.textBox6 = new TextBox();
            this.lbIcon6 = new Label();
            this.textBox5 = new TextBox();
            this.lbIcon5 = new Label();
            this.textBox4 = new TextBox();
            this.lbIcon4 = new Label();
            this.textBox3 = new TextBox();
            this.lbIcon3 = new Label();
            this.textBox2 = new TextBox();
            this.lbIcon2 = new Label();
            this.textBox1 = new TextBox();
            this.lbIcon1 = new Label();
            this.btnFormTrayIconOk = new Button();
            this.btnFormTrayIconCancel = new Button();
            this.tabActual = new TabPage();
            this.lbActual = new Label();
            this.tabTrayIconSet.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabActual.SuspendLayout();
            base.SuspendLayout();
            this.tabTrayIconSet.Controls.Add(this.tabSettings);
            this.tabTrayIconSet.Controls.Add(this.tabActual);
            this.tabTrayIconSet.Dock = DockStyle.Fill;
            this.tabTrayIconSet.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.tabTrayIconSet.Location = new Point(0, 0);
            this.tabTrayIconSet.Name = "tabTrayIconSet";
            this.tabTrayIconSet.SelectedIndex = 0;
            this.tabTrayIconSet.Size = new Size(271, 415);
            this.tabTrayIconSet.TabIndex = 2;
            this.tabSettings.Controls.Add(this.lbInfo);
            this.tabSettings.Controls.Add(this.btnDefault);
            this.tabSettings.Controls.Add(this.textBox9);
            this.tabSettings.Controls.Add(this.lbIcon9);
            this.tabSettings.Controls.Add(this.textBox8);
            this.tabSettings.Controls.Add(this.lbIcon8);
            this.tabSettings.Controls.Add(this.textBox7);
            this.tabSettings.Controls.Add(this.lbIcon7);
            this.tabSettings.Controls.Add(this.textBox6);
            this.tabSettings.Controls.Add(this.lbIcon6);
            this.tabSettings.Controls.Add(this.textBox5);
            this.tabSettings.Controls.Add(this.lbIcon5);
            this.tabSettings.Controls.Add(this.textBox4);
            this.tabSettings.Controls.Add(this.lbIcon4);
            this.tabSettings.Controls.Add(this.textBox3);
            this.tabSettings.Controls.Add(this.lbIcon3);
            this.tabSettings.Controls.Add(this.textBox2);
            this.tabSettings.Controls.Add(this.lbIcon2);
            this.tabSettings.Controls.Add(this.textBox1);
            this.tabSettings.Controls.Add(this.lbIcon1);
            this.tabSettings.Controls.Add(this.btnFormTrayIconOk);
            this.tabSettings.Controls.Add(this.btnFormTrayIconCancel);
            this.tabSettings.Location = new Point(4, 29);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new Padding(3);
            this.tabSettings.Size = new Size(263, 382);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "设置";
            this.tabSettings.UseVisualStyleBackColor = true;
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new Point(19, 312);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new Size(38, 20);
            this.lbInfo.TabIndex = 21;
            this.lbInfo.Text = "信息";
            this.btnDefault.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDefault.CausesValidation = false;
            this.btnDefault.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnDefault.Location = new Point(94, 351);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new Size(75, 23);
            this.btnDefault.TabIndex = 20;
            this.btnDefault.Text = "默认";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += this.btnDefault_Click;
            this.textBox9.Location = new Point(107, 271);
            this.textBox9.MaxLength = 10;
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Size(91, 27);
            this.textBox9.TabIndex = 19;
            this.textBox9.Validating += this.textBox1_Validating;
            this.lbIcon9.AutoSize = true;
            this.lbIcon9.Location = new Point(19, 274);
            this.lbIcon9.Name = "lbIcon9";
            this.lbIcon9.Size = new Size(52, 20);
            this.lbIcon9.TabIndex = 18;
            this.lbIcon9.Text = "图标 9";
            this.textBox8.Location = new Point(107, 238);
            this.textBox8.MaxLength = 10;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Size(91, 27);
            this.textBox8.TabIndex = 17;
            this.textBox8.Validating += this.textBox1_Validating;
            this.lbIcon8.AutoSize = true;
            this.lbIcon8.Location = new Point(19, 241);
            this.lbIcon8.Name = "lbIcon8";
            this.lbIcon8.Size = new Size(52, 20);
            this.lbIcon8.TabIndex = 16;
            this.lbIcon8.Text = "图标 8";
            this.textBox7.Location = new Point(107, 205);
            this.textBox7.MaxLength = 10;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Size(91, 27);
            this.textBox7.TabIndex = 15;
            this.textBox7.Validating += this.textBox1_Validating;
            this.lbIcon7.AutoSize = true;
            this.lbIcon7.Location = new Point(19, 208);
            this.lbIcon7.Name = "lbIcon7";
            this.lbIcon7.Size = new Size(52, 20);
            this.lbIcon7.TabIndex = 14;
            this.lbIcon7.Text = "图标 7";
            this.textBox6.Location = new Point(107, 172);
            this.textBox6.MaxLength = 10;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(91, 27);
            this.textBox6.TabIndex = 9;
            this.textBox6.Validating += this.textBox1_Validating;
            this.lbIcon6.AutoSize = true;
            this.lbIcon6.Location = new Point(19, 175);
            this.lbIcon6.Name = "lbIcon6";
            this.lbIcon6.Size = new Size(52, 20);
            this.lbIcon6.TabIndex = 8;
            this.lbIcon6.Text = "图标 6";
            this.textBox5.Location = new Point(107, 139);
            this.textBox5.MaxLength = 10;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(91, 27);
            this.textBox5.TabIndex = 13;
            this.textBox5.Validating += this.textBox1_Validating;
            this.lbIcon5.AutoSize = true;
            this.lbIcon5.Location = new Point(19, 142);
            this.lbIcon5.Name = "lbIcon5";
            this.lbIcon5.Size = new Size(52, 20);
            this.lbIcon5.TabIndex = 12;
            this.lbIcon5.Text = "图标 5";
            this.textBox4.Location = new Point(107, 106);
            this.textBox4.MaxLength = 10;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(91, 27);
            this.textBox4.TabIndex = 11;
            this.textBox4.Validating += this.textBox1_Validating;
            this.lbIcon4.AutoSize = true;
            this.lbIcon4.Location = new Point(19, 109);
            this.lbIcon4.Name = "lbIcon4";
            this.lbIcon4.Size = new Size(52, 20);
            this.lbIcon4.TabIndex = 10;
            this.lbIcon4.Text = "图标 4";
            this.textBox3.Location = new Point(107, 73);
            this.textBox3.MaxLength = 10;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(91, 27);
            this.textBox3.TabIndex = 9;
            this.textBox3.Validating += this.textBox1_Validating;
            this.lbIcon3.AutoSize = true;
            this.lbIcon3.Location = new Point(19, 76);
            this.lbIcon3.Name = "lbIcon3";
            this.lbIcon3.Size = new Size(52, 20);
            this.lbIcon3.TabIndex = 8;
            this.lbIcon3.Text = "图标 3";
            this.textBox2.Location = new Point(107, 40);
            this.textBox2.MaxLength = 10;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(91, 27);
            this.textBox2.TabIndex = 7;
            this.textBox2.Validating += this.textBox1_Validating;
            this.lbIcon2.AutoSize = true;
            this.lbIcon2.Location = new Point(19, 43);
            this.lbIcon2.Name = "lbIcon2";
            this.lbIcon2.Size = new Size(52, 20);
            this.lbIcon2.TabIndex = 6;
            this.lbIcon2.Text = "图标 2";
            this.textBox1.Location = new Point(107, 7);
            this.textBox1.MaxLength = 10;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(91, 27);
            this.textBox1.TabIndex = 5;
            this.textBox1.Validating += this.textBox1_Validating;
            this.lbIcon1.AutoSize = true;
            this.lbIcon1.Location = new Point(19, 10);
            this.lbIcon1.Name = "lbIcon1";
            this.lbIcon1.Size = new Size(52, 20);
            this.lbIcon1.TabIndex = 4;
            this.lbIcon1.Text = "图标 1";
            this.btnFormTrayIconOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFormTrayIconOk.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnFormTrayIconOk.Location = new Point(174, 351);
            this.btnFormTrayIconOk.Name = "btnFormTrayIconOk";
            this.btnFormTrayIconOk.Size = new Size(75, 23);
            this.btnFormTrayIconOk.TabIndex = 3;
            this.btnFormTrayIconOk.Text = "确定";
            this.btnFormTrayIconOk.UseVisualStyleBackColor = true;
            this.btnFormTrayIconOk.Click += this.btnFormTrayIconOk_Click;
            this.btnFormTrayIconCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFormTrayIconCancel.CausesValidation = false;
            this.btnFormTrayIconCancel.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnFormTrayIconCancel.Location = new Point(14, 351);
            this.btnFormTrayIconCancel.Name = "btnFormTrayIconCancel";
            this.btnFormTrayIconCancel.Size = new Size(75, 23);
            this.btnFormTrayIconCancel.TabIndex = 2;
            this.btnFormTrayIconCancel.Text = "取消";
            this.btnFormTrayIconCancel.UseVisualStyleBackColor = true;
            this.btnFormTrayIconCancel.Click += this.btnFormTrayIconCancel_Click;
            this.tabActual.Controls.Add(this.lbActual);
            this.tabActual.Location = new Point(4, 29);
            this.tabActual.Name = "tabActual";
            this.tabActual.Padding = new Padding(3);
            this.tabActual.Size = new Size(263, 382);
            this.tabActual.TabIndex = 1;
            this.tabActual.Text = "当前";
            this.tabActual.UseVisualStyleBackColor = true;
            this.lbActual.AutoSize = true;
            this.lbActual.Font = new Font("Segoe UI", 13f, FontStyle.Bold);
            this.lbActual.Location = new Point(20, 17);
            this.lbActual.Name = "lbActual";
            this.lbActual.Size = new Size(83, 25);
            this.lbActual.TabIndex = 0;
            this.lbActual.Text = "lbActual";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(271, 415);
            base.Controls.Add(this.tabTrayIconSet);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "formTrayIconValue";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "formTrayIconValue";
            base.TopMost = true;
            base.Load += this.formTrayIconValue_Load;
            this.tabTrayIconSet.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.tabActual.ResumeLayout(false);
            this.tabActual.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
