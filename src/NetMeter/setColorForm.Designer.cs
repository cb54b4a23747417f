namespace brirero {
    partial class setColorForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lbWhite = new System.Windows.Forms.Label();
            this.lbBlack = new System.Windows.Forms.Label();
            this.pbDownloadWhite = new System.Windows.Forms.PictureBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pbDownloadBlack = new System.Windows.Forms.PictureBox();
            this.lbDownload = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbUploadBlack = new System.Windows.Forms.PictureBox();
            this.pbUploadWhite = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pbUpAndDownBlack = new System.Windows.Forms.PictureBox();
            this.pbUpAndDownWhite = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbCounterDrawColorNlack = new System.Windows.Forms.PictureBox();
            this.pbCounterDrawColorWhite = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbFormForeColorBlack = new System.Windows.Forms.PictureBox();
            this.pbFormForeColorWhite = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbFormBackColorBlack = new System.Windows.Forms.PictureBox();
            this.pbFormBackColorWhite = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pbBorderColorBlack = new System.Windows.Forms.PictureBox();
            this.pbBorderColorWhite = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pbGridColorBlack = new System.Windows.Forms.PictureBox();
            this.pbGridColorWhite = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pbGradientColorBlack = new System.Windows.Forms.PictureBox();
            this.pbGradientColorWhite = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUploadBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUploadWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpAndDownBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpAndDownWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCounterDrawColorNlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCounterDrawColorWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormForeColorBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormForeColorWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormBackColorBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormBackColorWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderColorBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderColorWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGridColorBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGridColorWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradientColorBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradientColorWhite)).BeginInit();
            this.SuspendLayout();
            // 
            // lbWhite
            // 
            this.lbWhite.AutoSize = true;
            this.lbWhite.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWhite.Location = new System.Drawing.Point(12, 9);
            this.lbWhite.Name = "lbWhite";
            this.lbWhite.Size = new System.Drawing.Size(51, 20);
            this.lbWhite.TabIndex = 0;
            this.lbWhite.Text = "White";
            // 
            // lbBlack
            // 
            this.lbBlack.AutoSize = true;
            this.lbBlack.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBlack.Location = new System.Drawing.Point(153, 9);
            this.lbBlack.Name = "lbBlack";
            this.lbBlack.Size = new System.Drawing.Size(46, 20);
            this.lbBlack.TabIndex = 1;
            this.lbBlack.Text = "Black";
            // 
            // pbDownloadWhite
            // 
            this.pbDownloadWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDownloadWhite.Location = new System.Drawing.Point(16, 47);
            this.pbDownloadWhite.Name = "pbDownloadWhite";
            this.pbDownloadWhite.Size = new System.Drawing.Size(88, 30);
            this.pbDownloadWhite.TabIndex = 2;
            this.pbDownloadWhite.TabStop = false;
            this.pbDownloadWhite.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // pbDownloadBlack
            // 
            this.pbDownloadBlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDownloadBlack.Location = new System.Drawing.Point(157, 47);
            this.pbDownloadBlack.Name = "pbDownloadBlack";
            this.pbDownloadBlack.Size = new System.Drawing.Size(88, 30);
            this.pbDownloadBlack.TabIndex = 3;
            this.pbDownloadBlack.TabStop = false;
            this.pbDownloadBlack.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // lbDownload
            // 
            this.lbDownload.AutoSize = true;
            this.lbDownload.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDownload.Location = new System.Drawing.Point(273, 53);
            this.lbDownload.Name = "lbDownload";
            this.lbDownload.Size = new System.Drawing.Size(80, 20);
            this.lbDownload.TabIndex = 4;
            this.lbDownload.Text = "下载";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(273, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 20);
            this.label1.TabIndex = 7;
            this.label1.Text = "上传";
            // 
            // pbUploadBlack
            // 
            this.pbUploadBlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbUploadBlack.Location = new System.Drawing.Point(157, 83);
            this.pbUploadBlack.Name = "pbUploadBlack";
            this.pbUploadBlack.Size = new System.Drawing.Size(88, 30);
            this.pbUploadBlack.TabIndex = 6;
            this.pbUploadBlack.TabStop = false;
            this.pbUploadBlack.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // pbUploadWhite
            // 
            this.pbUploadWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbUploadWhite.Location = new System.Drawing.Point(16, 83);
            this.pbUploadWhite.Name = "pbUploadWhite";
            this.pbUploadWhite.Size = new System.Drawing.Size(88, 30);
            this.pbUploadWhite.TabIndex = 5;
            this.pbUploadWhite.TabStop = false;
            this.pbUploadWhite.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(273, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "Overlap";
            // 
            // pbUpAndDownBlack
            // 
            this.pbUpAndDownBlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbUpAndDownBlack.Location = new System.Drawing.Point(157, 119);
            this.pbUpAndDownBlack.Name = "pbUpAndDownBlack";
            this.pbUpAndDownBlack.Size = new System.Drawing.Size(88, 30);
            this.pbUpAndDownBlack.TabIndex = 9;
            this.pbUpAndDownBlack.TabStop = false;
            this.pbUpAndDownBlack.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // pbUpAndDownWhite
            // 
            this.pbUpAndDownWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbUpAndDownWhite.Location = new System.Drawing.Point(16, 119);
            this.pbUpAndDownWhite.Name = "pbUpAndDownWhite";
            this.pbUpAndDownWhite.Size = new System.Drawing.Size(88, 30);
            this.pbUpAndDownWhite.TabIndex = 8;
            this.pbUpAndDownWhite.TabStop = false;
            this.pbUpAndDownWhite.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(273, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 13;
            this.label3.Text = "Counter";
            // 
            // pbCounterDrawColorNlack
            // 
            this.pbCounterDrawColorNlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbCounterDrawColorNlack.Location = new System.Drawing.Point(157, 155);
            this.pbCounterDrawColorNlack.Name = "pbCounterDrawColorNlack";
            this.pbCounterDrawColorNlack.Size = new System.Drawing.Size(88, 30);
            this.pbCounterDrawColorNlack.TabIndex = 12;
            this.pbCounterDrawColorNlack.TabStop = false;
            this.pbCounterDrawColorNlack.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // pbCounterDrawColorWhite
            // 
            this.pbCounterDrawColorWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbCounterDrawColorWhite.Location = new System.Drawing.Point(16, 155);
            this.pbCounterDrawColorWhite.Name = "pbCounterDrawColorWhite";
            this.pbCounterDrawColorWhite.Size = new System.Drawing.Size(88, 30);
            this.pbCounterDrawColorWhite.TabIndex = 11;
            this.pbCounterDrawColorWhite.TabStop = false;
            this.pbCounterDrawColorWhite.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(273, 197);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 20);
            this.label4.TabIndex = 16;
            this.label4.Text = "Foreground";
            // 
            // pbFormForeColorBlack
            // 
            this.pbFormForeColorBlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFormForeColorBlack.Location = new System.Drawing.Point(157, 191);
            this.pbFormForeColorBlack.Name = "pbFormForeColorBlack";
            this.pbFormForeColorBlack.Size = new System.Drawing.Size(88, 30);
            this.pbFormForeColorBlack.TabIndex = 15;
            this.pbFormForeColorBlack.TabStop = false;
            this.pbFormForeColorBlack.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // pbFormForeColorWhite
            // 
            this.pbFormForeColorWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFormForeColorWhite.Location = new System.Drawing.Point(16, 191);
            this.pbFormForeColorWhite.Name = "pbFormForeColorWhite";
            this.pbFormForeColorWhite.Size = new System.Drawing.Size(88, 30);
            this.pbFormForeColorWhite.TabIndex = 14;
            this.pbFormForeColorWhite.TabStop = false;
            this.pbFormForeColorWhite.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(273, 233);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 19;
            this.label5.Text = "Background";
            // 
            // pbFormBackColorBlack
            // 
            this.pbFormBackColorBlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFormBackColorBlack.Location = new System.Drawing.Point(157, 227);
            this.pbFormBackColorBlack.Name = "pbFormBackColorBlack";
            this.pbFormBackColorBlack.Size = new System.Drawing.Size(88, 30);
            this.pbFormBackColorBlack.TabIndex = 18;
            this.pbFormBackColorBlack.TabStop = false;
            this.pbFormBackColorBlack.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // pbFormBackColorWhite
            // 
            this.pbFormBackColorWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFormBackColorWhite.Location = new System.Drawing.Point(16, 227);
            this.pbFormBackColorWhite.Name = "pbFormBackColorWhite";
            this.pbFormBackColorWhite.Size = new System.Drawing.Size(88, 30);
            this.pbFormBackColorWhite.TabIndex = 17;
            this.pbFormBackColorWhite.TabStop = false;
            this.pbFormBackColorWhite.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(273, 269);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 20);
            this.label6.TabIndex = 22;
            this.label6.Text = "边框";
            // 
            // pbBorderColorBlack
            // 
            this.pbBorderColorBlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBorderColorBlack.Location = new System.Drawing.Point(157, 263);
            this.pbBorderColorBlack.Name = "pbBorderColorBlack";
            this.pbBorderColorBlack.Size = new System.Drawing.Size(88, 30);
            this.pbBorderColorBlack.TabIndex = 21;
            this.pbBorderColorBlack.TabStop = false;
            this.pbBorderColorBlack.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // pbBorderColorWhite
            // 
            this.pbBorderColorWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBorderColorWhite.Location = new System.Drawing.Point(16, 263);
            this.pbBorderColorWhite.Name = "pbBorderColorWhite";
            this.pbBorderColorWhite.Size = new System.Drawing.Size(88, 30);
            this.pbBorderColorWhite.TabIndex = 20;
            this.pbBorderColorWhite.TabStop = false;
            this.pbBorderColorWhite.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCancel.Location = new System.Drawing.Point(153, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOk.Location = new System.Drawing.Point(320, 386);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 25;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefault.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDefault.Location = new System.Drawing.Point(237, 386);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(75, 23);
            this.btnDefault.TabIndex = 26;
            this.btnDefault.Text = "默认";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(273, 305);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 20);
            this.label7.TabIndex = 29;
            this.label7.Text = "Grid";
            // 
            // pbGridColorBlack
            // 
            this.pbGridColorBlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGridColorBlack.Location = new System.Drawing.Point(157, 299);
            this.pbGridColorBlack.Name = "pbGridColorBlack";
            this.pbGridColorBlack.Size = new System.Drawing.Size(88, 30);
            this.pbGridColorBlack.TabIndex = 28;
            this.pbGridColorBlack.TabStop = false;
            this.pbGridColorBlack.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // pbGridColorWhite
            // 
            this.pbGridColorWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGridColorWhite.Location = new System.Drawing.Point(16, 299);
            this.pbGridColorWhite.Name = "pbGridColorWhite";
            this.pbGridColorWhite.Size = new System.Drawing.Size(88, 30);
            this.pbGridColorWhite.TabIndex = 27;
            this.pbGridColorWhite.TabStop = false;
            this.pbGridColorWhite.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(273, 341);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 20);
            this.label8.TabIndex = 32;
            this.label8.Text = "Gradient";
            // 
            // pbGradientColorBlack
            // 
            this.pbGradientColorBlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGradientColorBlack.Location = new System.Drawing.Point(157, 335);
            this.pbGradientColorBlack.Name = "pbGradientColorBlack";
            this.pbGradientColorBlack.Size = new System.Drawing.Size(88, 30);
            this.pbGradientColorBlack.TabIndex = 31;
            this.pbGradientColorBlack.TabStop = false;
            this.pbGradientColorBlack.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // pbGradientColorWhite
            // 
            this.pbGradientColorWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGradientColorWhite.Location = new System.Drawing.Point(16, 335);
            this.pbGradientColorWhite.Name = "pbGradientColorWhite";
            this.pbGradientColorWhite.Size = new System.Drawing.Size(88, 30);
            this.pbGradientColorWhite.TabIndex = 30;
            this.pbGradientColorWhite.TabStop = false;
            this.pbGradientColorWhite.Click += new System.EventHandler(this.pbDownloadWhite_Click);
            // 
            // setColorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 421);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pbGradientColorBlack);
            this.Controls.Add(this.pbGradientColorWhite);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pbGridColorBlack);
            this.Controls.Add(this.pbGridColorWhite);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pbBorderColorBlack);
            this.Controls.Add(this.pbBorderColorWhite);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pbFormBackColorBlack);
            this.Controls.Add(this.pbFormBackColorWhite);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pbFormForeColorBlack);
            this.Controls.Add(this.pbFormForeColorWhite);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pbCounterDrawColorNlack);
            this.Controls.Add(this.pbCounterDrawColorWhite);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pbUpAndDownBlack);
            this.Controls.Add(this.pbUpAndDownWhite);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbUploadBlack);
            this.Controls.Add(this.pbUploadWhite);
            this.Controls.Add(this.lbDownload);
            this.Controls.Add(this.pbDownloadBlack);
            this.Controls.Add(this.pbDownloadWhite);
            this.Controls.Add(this.lbBlack);
            this.Controls.Add(this.lbWhite);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setColorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "setColorForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.setColorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUploadBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUploadWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpAndDownBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpAndDownWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCounterDrawColorNlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCounterDrawColorWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormForeColorBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormForeColorWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormBackColorBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormBackColorWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderColorBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderColorWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGridColorBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGridColorWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradientColorBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradientColorWhite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbWhite;
        private System.Windows.Forms.Label lbBlack;
        private System.Windows.Forms.PictureBox pbDownloadWhite;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.PictureBox pbDownloadBlack;
        private System.Windows.Forms.Label lbDownload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbUploadBlack;
        private System.Windows.Forms.PictureBox pbUploadWhite;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbUpAndDownBlack;
        private System.Windows.Forms.PictureBox pbUpAndDownWhite;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbCounterDrawColorNlack;
        private System.Windows.Forms.PictureBox pbCounterDrawColorWhite;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbFormForeColorBlack;
        private System.Windows.Forms.PictureBox pbFormForeColorWhite;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbFormBackColorBlack;
        private System.Windows.Forms.PictureBox pbFormBackColorWhite;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbBorderColorBlack;
        private System.Windows.Forms.PictureBox pbBorderColorWhite;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbGridColorBlack;
        private System.Windows.Forms.PictureBox pbGridColorWhite;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbGradientColorBlack;
        private System.Windows.Forms.PictureBox pbGradientColorWhite;
    }
}
