namespace FileRobot
{
    partial class CutProp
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
            this.rbCut = new System.Windows.Forms.RadioButton();
            this.rbKParent = new System.Windows.Forms.RadioButton();
            this.rbCutParent = new System.Windows.Forms.RadioButton();
            this.rbReplace = new System.Windows.Forms.RadioButton();
            this.tbText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // rbCut
            // 
            this.rbCut.AutoSize = true;
            this.rbCut.Checked = true;
            this.rbCut.Location = new System.Drawing.Point(3, 6);
            this.rbCut.Name = "rbCut";
            this.rbCut.TabIndex = 0;
            this.rbCut.TabStop = true;
            this.rbCut.Text = "Cut the path";
            this.rbCut.UseVisualStyleBackColor = true;
            // 
            // rbKParent
            // 
            this.rbKParent.AutoSize = true;
            this.rbKParent.Location = new System.Drawing.Point(3, 29);
            this.rbKParent.Name = "rbKParent";
            this.rbKParent.TabIndex = 1;
            this.rbKParent.Text = "Keep only the parent folder";
            this.rbKParent.UseVisualStyleBackColor = true;
            // 
            // rbCutParent
            // 
            this.rbCutParent.AutoSize = true;
            this.rbCutParent.Location = new System.Drawing.Point(3, 52);
            this.rbCutParent.Name = "rbCutParent";
            this.rbCutParent.TabIndex = 2;
            this.rbCutParent.Text = "Cut the parent folder";
            this.rbCutParent.UseVisualStyleBackColor = true;
            // 
            // rbReplace
            // 
            this.rbReplace.AutoSize = true;
            this.rbReplace.Location = new System.Drawing.Point(3, 75);
            this.rbReplace.Name = "rbReplace";
            this.rbReplace.TabIndex = 3;
            this.rbReplace.Text = "Replace the path with:";
            this.rbReplace.UseVisualStyleBackColor = true;
            // 
            // tbText
            // 
            this.tbText.Location = new System.Drawing.Point(3, 98);
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(194, 20);
            this.tbText.TabIndex = 4;
            // 
            // CutProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.rbReplace);
            this.Controls.Add(this.rbCutParent);
            this.Controls.Add(this.rbKParent);
            this.Controls.Add(this.rbCut);
            this.Name = "CutProp";
            this.Size = new System.Drawing.Size(200, 125);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbCut;
        private System.Windows.Forms.RadioButton rbKParent;
        private System.Windows.Forms.RadioButton rbCutParent;
        private System.Windows.Forms.RadioButton rbReplace;
        private System.Windows.Forms.TextBox tbText;
    }
}
