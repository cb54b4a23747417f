namespace brirero {
    partial class setSizeForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lbMiniGraph = new System.Windows.Forms.Label();
            this.lbMiniVertical = new System.Windows.Forms.Label();
            this.lbMiniHorizontal = new System.Windows.Forms.Label();
            this.nudMiniGraph = new System.Windows.Forms.NumericUpDown();
            this.nudMiniVertical = new System.Windows.Forms.NumericUpDown();
            this.nudMiniHorizontal = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lbMiniGraph.AutoSize = true;
            this.lbMiniGraph.Location = new System.Drawing.Point(12, 14);
            this.lbMiniGraph.Text = "最小图形 (%)";
            this.lbMiniVertical.AutoSize = true;
            this.lbMiniVertical.Location = new System.Drawing.Point(12, 44);
            this.lbMiniVertical.Text = "最小垂直 (%)";
            this.lbMiniHorizontal.AutoSize = true;
            this.lbMiniHorizontal.Location = new System.Drawing.Point(12, 74);
            this.lbMiniHorizontal.Text = "最小水平 (%)";
            // 
            // nudMiniGraph, nudMiniVertical, nudMiniHorizontal: whole percents 50-300
            // 
            this.nudMiniGraph.Location = new System.Drawing.Point(130, 12);
            this.nudMiniGraph.Minimum = 50;
            this.nudMiniGraph.Maximum = 300;
            this.nudMiniGraph.Name = "nudMiniGraph";
            this.nudMiniGraph.Size = new System.Drawing.Size(80, 20);
            this.nudMiniVertical.Location = new System.Drawing.Point(130, 42);
            this.nudMiniVertical.Minimum = 50;
            this.nudMiniVertical.Maximum = 300;
            this.nudMiniVertical.Name = "nudMiniVertical";
            this.nudMiniVertical.Size = new System.Drawing.Size(80, 20);
            this.nudMiniHorizontal.Location = new System.Drawing.Point(130, 72);
            this.nudMiniHorizontal.Minimum = 50;
            this.nudMiniHorizontal.Maximum = 300;
            this.nudMiniHorizontal.Name = "nudMiniHorizontal";
            this.nudMiniHorizontal.Size = new System.Drawing.Size(80, 20);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(54, 108);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(135, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // setSizeForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(224, 145);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbMiniGraph, this.lbMiniVertical, this.lbMiniHorizontal, this.nudMiniGraph, this.nudMiniVertical, this.nudMiniHorizontal, this.btnOk, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setSizeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "大小设置";
            this.Load += new System.EventHandler(this.setSizeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbMiniGraph;
        private System.Windows.Forms.Label lbMiniVertical;
        private System.Windows.Forms.Label lbMiniHorizontal;
        private System.Windows.Forms.NumericUpDown nudMiniGraph;
        private System.Windows.Forms.NumericUpDown nudMiniVertical;
        private System.Windows.Forms.NumericUpDown nudMiniHorizontal;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
