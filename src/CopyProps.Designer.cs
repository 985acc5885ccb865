namespace FileRobot
{
    partial class CopyProps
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
            this.btBrowse = new System.Windows.Forms.Button();
            this.cbOver = new System.Windows.Forms.CheckBox();
            this.rbCopy = new System.Windows.Forms.RadioButton();
            this.rbMove = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 32);
            this.label1.Name = "label1";
            this.label1.Text = "Destination:";
            // 
            // tbDest
            // 
            this.tbDest.Location = new System.Drawing.Point(3, 48);
            this.tbDest.Name = "tbDest";
            this.tbDest.Size = new System.Drawing.Size(160, 20);
            this.tbDest.TabIndex = 1;
            // 
            // btBrowse
            // 
            this.btBrowse.Location = new System.Drawing.Point(166, 46);
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.Size = new System.Drawing.Size(30, 23);
            this.btBrowse.TabIndex = 2;
            this.btBrowse.Text = "...";
            this.btBrowse.UseVisualStyleBackColor = true;
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            // 
            // cbOver
            // 
            this.cbOver.AutoSize = true;
            this.cbOver.Location = new System.Drawing.Point(3, 74);
            this.cbOver.Name = "cbOver";
            this.cbOver.TabIndex = 3;
            this.cbOver.Text = "Overwrite";
            this.cbOver.UseVisualStyleBackColor = true;
            // 
            // rbCopy
            // 
            this.rbCopy.AutoSize = true;
            this.rbCopy.Checked = true;
            this.rbCopy.Location = new System.Drawing.Point(3, 97);
            this.rbCopy.Name = "rbCopy";
            this.rbCopy.TabIndex = 4;
            this.rbCopy.TabStop = true;
            this.rbCopy.Text = "Copy";
            this.rbCopy.UseVisualStyleBackColor = true;
            // 
            // rbMove
            // 
            this.rbMove.AutoSize = true;
            this.rbMove.Location = new System.Drawing.Point(110, 97);
            this.rbMove.Name = "rbMove";
            this.rbMove.TabIndex = 5;
            this.rbMove.Text = "Move";
            this.rbMove.UseVisualStyleBackColor = true;
            // 
            // CopyProps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbMove);
            this.Controls.Add(this.rbCopy);
            this.Controls.Add(this.cbOver);
            this.Controls.Add(this.btBrowse);
            this.Controls.Add(this.tbDest);
            this.Controls.Add(this.label1);
            this.Name = "CopyProps";
            this.Size = new System.Drawing.Size(200, 125);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDest;
        private System.Windows.Forms.Button btBrowse;
        private System.Windows.Forms.CheckBox cbOver;
        private System.Windows.Forms.RadioButton rbCopy;
        private System.Windows.Forms.RadioButton rbMove;
    }
}
