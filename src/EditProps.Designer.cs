namespace FileRobot
{
    partial class EditProps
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
            this.tbReplace = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbRwith = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbMask = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbExt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.nudStart = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudStep = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nudDigits = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigits)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Replace:";
            // 
            // tbReplace
            // 
            this.tbReplace.Location = new System.Drawing.Point(80, 3);
            this.tbReplace.Name = "tbReplace";
            this.tbReplace.Size = new System.Drawing.Size(117, 20);
            this.tbReplace.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "With:";
            // 
            // tbRwith
            // 
            this.tbRwith.Location = new System.Drawing.Point(80, 29);
            this.tbRwith.Name = "tbRwith";
            this.tbRwith.Size = new System.Drawing.Size(117, 20);
            this.tbRwith.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Text = "Name:";
            // 
            // tbMask
            // 
            this.tbMask.Location = new System.Drawing.Point(80, 55);
            this.tbMask.Name = "tbMask";
            this.tbMask.Size = new System.Drawing.Size(117, 20);
            this.tbMask.TabIndex = 2;
            this.tbMask.Text = "[N]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 84);
            this.label4.Name = "label4";
            this.label4.Text = "Extension:";
            // 
            // tbExt
            // 
            this.tbExt.Location = new System.Drawing.Point(80, 81);
            this.tbExt.Name = "tbExt";
            this.tbExt.Size = new System.Drawing.Size(117, 20);
            this.tbExt.TabIndex = 3;
            this.tbExt.Text = "[E]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 107);
            this.label5.Name = "label5";
            this.label5.Text = "[N] name [C] counter [D] date [E] ext.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 130);
            this.label6.Name = "label6";
            this.label6.Text = "Counter from:";
            // 
            // nudStart
            // 
            this.nudStart.Location = new System.Drawing.Point(100, 127);
            this.nudStart.Maximum = 1000000;
            this.nudStart.Name = "nudStart";
            this.nudStart.Size = new System.Drawing.Size(97, 20);
            this.nudStart.TabIndex = 4;
            this.nudStart.Value = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 156);
            this.label7.Name = "label7";
            this.label7.Text = "Step:";
            // 
            // nudStep
            // 
            this.nudStep.Location = new System.Drawing.Point(100, 153);
            this.nudStep.Maximum = 1000;
            this.nudStep.Minimum = 1;
            this.nudStep.Name = "nudStep";
            this.nudStep.Size = new System.Drawing.Size(97, 20);
            this.nudStep.TabIndex = 5;
            this.nudStep.Value = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 182);
            this.label8.Name = "label8";
            this.label8.Text = "Digits:";
            // 
            // nudDigits
            // 
            this.nudDigits.Location = new System.Drawing.Point(100, 179);
            this.nudDigits.Maximum = 10;
            this.nudDigits.Name = "nudDigits";
            this.nudDigits.Size = new System.Drawing.Size(97, 20);
            this.nudDigits.TabIndex = 6;
            // 
            // EditProps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nudDigits);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nudStep);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.nudStart);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbExt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbMask);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbRwith);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbReplace);
            this.Controls.Add(this.label1);
            this.Name = "EditProps";
            this.Size = new System.Drawing.Size(200, 205);
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbReplace;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbRwith;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbMask;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbExt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudStart;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudStep;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudDigits;
    }
}
