namespace FileRobot
{
    partial class ZipProps
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbDest = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudRate = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudRate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Zip file ([D] is the date):";
            // 
            // tbDest
            // 
            this.tbDest.Location = new System.Drawing.Point(3, 22);
            this.tbDest.Name = "tbDest";
            this.tbDest.Size = new System.Drawing.Size(194, 20);
            this.tbDest.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 51);
            this.label2.Name = "label2";
            this.label2.Text = "Compression (0-9):";
            // 
            // nudRate
            // 
            this.nudRate.Location = new System.Drawing.Point(120, 48);
            this.nudRate.Maximum = 9;
            this.nudRate.Name = "nudRate";
            this.nudRate.Size = new System.Drawing.Size(77, 20);
            this.nudRate.TabIndex = 1;
            this.nudRate.Value = 6;
            // 
            // ZipProps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nudRate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDest);
            this.Controls.Add(this.label1);
            this.Name = "ZipProps";
            this.Size = new System.Drawing.Size(200, 75);
            ((System.ComponentModel.ISupportInitialize)(this.nudRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudRate;
    }
}
