namespace FileRobot
{
    partial class FilterProp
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
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.gbBy = new System.Windows.Forms.GroupBox();
            this.rbFullName = new System.Windows.Forms.RadioButton();
            this.rbName = new System.Windows.Forms.RadioButton();
            this.rbPath = new System.Windows.Forms.RadioButton();
            this.rbExt = new System.Windows.Forms.RadioButton();
            this.rbFolder = new System.Windows.Forms.RadioButton();
            this.rbText = new System.Windows.Forms.RadioButton();
            this.cbCase = new System.Windows.Forms.CheckBox();
            this.rbInclude = new System.Windows.Forms.RadioButton();
            this.rbExclude = new System.Windows.Forms.RadioButton();
            this.gbBy.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Filter (parts separated by ;):";
            // 
            // tbFilter
            // 
            this.tbFilter.Location = new System.Drawing.Point(3, 22);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(194, 20);
            this.tbFilter.TabIndex = 0;
            // 
            // gbBy
            // 
            this.gbBy.Controls.Add(this.rbFullName);
            this.gbBy.Controls.Add(this.rbName);
            this.gbBy.Controls.Add(this.rbPath);
            this.gbBy.Controls.Add(this.rbExt);
            this.gbBy.Controls.Add(this.rbFolder);
            this.gbBy.Controls.Add(this.rbText);
            this.gbBy.Location = new System.Drawing.Point(3, 48);
            this.gbBy.Name = "gbBy";
            this.gbBy.Size = new System.Drawing.Size(194, 92);
            this.gbBy.TabIndex = 1;
            this.gbBy.TabStop = false;
            this.gbBy.Text = "Match by";
            // 
            // rbFullName
            // 
            this.rbFullName.AutoSize = true;
            this.rbFullName.Checked = true;
            this.rbFullName.Location = new System.Drawing.Point(6, 19);
            this.rbFullName.Name = "rbFullName";
            this.rbFullName.TabIndex = 0;
            this.rbFullName.TabStop = true;
            this.rbFullName.Text = "Full name";
            this.rbFullName.UseVisualStyleBackColor = true;
            // 
            // rbName
            // 
            this.rbName.AutoSize = true;
            this.rbName.Location = new System.Drawing.Point(110, 19);
            this.rbName.Name = "rbName";
            this.rbName.TabIndex = 1;
            this.rbName.Text = "Name";
            this.rbName.UseVisualStyleBackColor = true;
            // 
            // rbPath
            // 
            this.rbPath.AutoSize = true;
            this.rbPath.Location = new System.Drawing.Point(6, 42);
            this.rbPath.Name = "rbPath";
            this.rbPath.TabIndex = 2;
            this.rbPath.Text = "Path";
            this.rbPath.UseVisualStyleBackColor = true;
            // 
            // rbExt
            // 
            this.rbExt.AutoSize = true;
            this.rbExt.Location = new System.Drawing.Point(110, 42);
            this.rbExt.Name = "rbExt";
            this.rbExt.TabIndex = 3;
            this.rbExt.Text = "Extension";
            this.rbExt.UseVisualStyleBackColor = true;
            // 
            // rbFolder
            // 
            this.rbFolder.AutoSize = true;
            this.rbFolder.Location = new System.Drawing.Point(6, 65);
            this.rbFolder.Name = "rbFolder";
            this.rbFolder.TabIndex = 4;
            this.rbFolder.Text = "Folder";
            this.rbFolder.UseVisualStyleBackColor = true;
            // 
            // rbText
            // 
            this.rbText.AutoSize = true;
            this.rbText.Location = new System.Drawing.Point(110, 65);
            this.rbText.Name = "rbText";
            this.rbText.TabIndex = 5;
            this.rbText.Text = "Text in file";
            this.rbText.UseVisualStyleBackColor = true;
            // 
            // cbCase
            // 
            this.cbCase.AutoSize = true;
            this.cbCase.Location = new System.Drawing.Point(3, 146);
            this.cbCase.Name = "cbCase";
            this.cbCase.TabIndex = 2;
            this.cbCase.Text = "Case sensitive";
            this.cbCase.UseVisualStyleBackColor = true;
            // 
            // rbInclude
            // 
            this.rbInclude.AutoSize = true;
            this.rbInclude.Checked = true;
            this.rbInclude.Location = new System.Drawing.Point(3, 169);
            this.rbInclude.Name = "rbInclude";
            this.rbInclude.TabIndex = 3;
            this.rbInclude.TabStop = true;
            this.rbInclude.Text = "Pass matches";
            this.rbInclude.UseVisualStyleBackColor = true;
            // 
            // rbExclude
            // 
            this.rbExclude.AutoSize = true;
            this.rbExclude.Location = new System.Drawing.Point(110, 169);
            this.rbExclude.Name = "rbExclude";
            this.rbExclude.TabIndex = 4;
            this.rbExclude.Text = "Pass the rest";
            this.rbExclude.UseVisualStyleBackColor = true;
            // 
            // FilterProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbExclude);
            this.Controls.Add(this.rbInclude);
            this.Controls.Add(this.cbCase);
            this.Controls.Add(this.gbBy);
            this.Controls.Add(this.tbFilter);
            this.Controls.Add(this.label1);
            this.Name = "FilterProp";
            this.Size = new System.Drawing.Size(200, 195);
            this.gbBy.ResumeLayout(false);
            this.gbBy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.GroupBox gbBy;
        private System.Windows.Forms.RadioButton rbFullName;
        private System.Windows.Forms.RadioButton rbName;
        private System.Windows.Forms.RadioButton rbPath;
        private System.Windows.Forms.RadioButton rbExt;
        private System.Windows.Forms.RadioButton rbFolder;
        private System.Windows.Forms.RadioButton rbText;
        private System.Windows.Forms.CheckBox cbCase;
        private System.Windows.Forms.RadioButton rbInclude;
        private System.Windows.Forms.RadioButton rbExclude;
    }
}
