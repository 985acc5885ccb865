namespace FileRobot
{
    partial class DelProps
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
            this.cbIgnore = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbIgnore
            // 
            this.cbIgnore.AutoSize = true;
            this.cbIgnore.Location = new System.Drawing.Point(3, 6);
            this.cbIgnore.Name = "cbIgnore";
            this.cbIgnore.TabIndex = 0;
            this.cbIgnore.Text = "Ignore delete errors";
            this.cbIgnore.UseVisualStyleBackColor = true;
            // 
            // DelProps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbIgnore);
            this.Name = "DelProps";
            this.Size = new System.Drawing.Size(200, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cbIgnore;
    }
}
