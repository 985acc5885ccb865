namespace FileRobot
{
    partial class AlbumProps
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
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbBColor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbFColor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudTWidth = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudSpacing = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudCols = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nudRows = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudTWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Folder:";
            // 
            // tbDest
            // 
            this.tbDest.Location = new System.Drawing.Point(100, 3);
            this.tbDest.Name = "tbDest";
            this.tbDest.Size = new System.Drawing.Size(97, 20);
            this.tbDest.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Title:";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(100, 29);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(97, 20);
            this.tbTitle.TabIndex = 1;
            this.tbTitle.Text = "Album";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Text = "Background:";
            // 
            // tbBColor
            // 
            this.tbBColor.Location = new System.Drawing.Point(100, 55);
            this.tbBColor.Name = "tbBColor";
            this.tbBColor.Size = new System.Drawing.Size(97, 20);
            this.tbBColor.TabIndex = 2;
            this.tbBColor.Text = "black";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 84);
            this.label4.Name = "label4";
            this.label4.Text = "Text colour:";
            // 
            // tbFColor
            // 
            this.tbFColor.Location = new System.Drawing.Point(100, 81);
            this.tbFColor.Name = "tbFColor";
            this.tbFColor.Size = new System.Drawing.Size(97, 20);
            this.tbFColor.TabIndex = 3;
            this.tbFColor.Text = "white";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 110);
            this.label5.Name = "label5";
            this.label5.Text = "Thumb width:";
            // 
            // nudTWidth
            // 
            this.nudTWidth.Location = new System.Drawing.Point(100, 107);
            this.nudTWidth.Maximum = 2000;
            this.nudTWidth.Minimum = 1;
            this.nudTWidth.Name = "nudTWidth";
            this.nudTWidth.Size = new System.Drawing.Size(97, 20);
            this.nudTWidth.TabIndex = 4;
            this.nudTWidth.Value = 150;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 136);
            this.label6.Name = "label6";
            this.label6.Text = "Spacing:";
            // 
            // nudSpacing
            // 
            this.nudSpacing.Location = new System.Drawing.Point(100, 133);
            this.nudSpacing.Maximum = 100;
            this.nudSpacing.Name = "nudSpacing";
            this.nudSpacing.Size = new System.Drawing.Size(97, 20);
            this.nudSpacing.TabIndex = 5;
            this.nudSpacing.Value = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 162);
            this.label7.Name = "label7";
            this.label7.Text = "Columns:";
            // 
            // nudCols
            // 
            this.nudCols.Location = new System.Drawing.Point(100, 159);
            this.nudCols.Maximum = 50;
            this.nudCols.Minimum = 1;
            this.nudCols.Name = "nudCols";
            this.nudCols.Size = new System.Drawing.Size(97, 20);
            this.nudCols.TabIndex = 6;
            this.nudCols.Value = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 188);
            this.label8.Name = "label8";
            this.label8.Text = "Rows:";
            // 
            // nudRows
            // 
            this.nudRows.Location = new System.Drawing.Point(100, 185);
            this.nudRows.Maximum = 50;
            this.nudRows.Minimum = 1;
            this.nudRows.Name = "nudRows";
            this.nudRows.Size = new System.Drawing.Size(97, 20);
            this.nudRows.TabIndex = 7;
            this.nudRows.Value = 3;
            // 
            // AlbumProps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nudRows);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nudCols);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.nudSpacing);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nudTWidth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbFColor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbBColor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDest);
            this.Controls.Add(this.label1);
            this.Name = "AlbumProps";
            this.Size = new System.Drawing.Size(200, 212);
            ((System.ComponentModel.ISupportInitialize)(this.nudTWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbBColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbFColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudTWidth;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudSpacing;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudCols;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudRows;
    }
}
