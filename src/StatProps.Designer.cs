namespace FileRobot
{
    partial class StatProps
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
            this.gbBy = new System.Windows.Forms.GroupBox();
            this.rbExt = new System.Windows.Forms.RadioButton();
            this.rbFolder = new System.Windows.Forms.RadioButton();
            this.rbPath = new System.Windows.Forms.RadioButton();
            this.cbCase = new System.Windows.Forms.CheckBox();
            this.gbSum = new System.Windows.Forms.GroupBox();
            this.rbSize = new System.Windows.Forms.RadioButton();
            this.rbLines = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lbFileCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbTotalSize = new System.Windows.Forms.Label();
            this.lvStats = new System.Windows.Forms.ListView();
            this.chKey = new System.Windows.Forms.ColumnHeader();
            this.chFiles = new System.Windows.Forms.ColumnHeader();
            this.chSum = new System.Windows.Forms.ColumnHeader();
            this.gbBy.SuspendLayout();
            this.gbSum.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBy
            // 
            this.gbBy.Controls.Add(this.rbExt);
            this.gbBy.Controls.Add(this.rbFolder);
            this.gbBy.Controls.Add(this.rbPath);
            this.gbBy.Location = new System.Drawing.Point(3, 3);
            this.gbBy.Name = "gbBy";
            this.gbBy.Size = new System.Drawing.Size(194, 70);
            this.gbBy.TabIndex = 0;
            this.gbBy.TabStop = false;
            this.gbBy.Text = "Group by";
            // 
            // rbExt
            // 
            this.rbExt.AutoSize = true;
            this.rbExt.Checked = true;
            this.rbExt.Location = new System.Drawing.Point(6, 19);
            this.rbExt.Name = "rbExt";
            this.rbExt.TabIndex = 0;
            this.rbExt.TabStop = true;
            this.rbExt.Text = "Extension";
            this.rbExt.UseVisualStyleBackColor = true;
            // 
            // rbFolder
            // 
            this.rbFolder.AutoSize = true;
            this.rbFolder.Location = new System.Drawing.Point(110, 19);
            this.rbFolder.Name = "rbFolder";
            this.rbFolder.TabIndex = 1;
            this.rbFolder.Text = "Folder";
            this.rbFolder.UseVisualStyleBackColor = true;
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
            // cbCase
            // 
            this.cbCase.AutoSize = true;
            this.cbCase.Location = new System.Drawing.Point(3, 79);
            this.cbCase.Name = "cbCase";
            this.cbCase.TabIndex = 1;
            this.cbCase.Text = "Case sensitive";
            this.cbCase.UseVisualStyleBackColor = true;
            // 
            // gbSum
            // 
            this.gbSum.Controls.Add(this.rbSize);
            this.gbSum.Controls.Add(this.rbLines);
            this.gbSum.Location = new System.Drawing.Point(3, 102);
            this.gbSum.Name = "gbSum";
            this.gbSum.Size = new System.Drawing.Size(194, 47);
            this.gbSum.TabIndex = 2;
            this.gbSum.TabStop = false;
            this.gbSum.Text = "Sum";
            // 
            // rbSize
            // 
            this.rbSize.AutoSize = true;
            this.rbSize.Checked = true;
            this.rbSize.Location = new System.Drawing.Point(6, 19);
            this.rbSize.Name = "rbSize";
            this.rbSize.TabIndex = 0;
            this.rbSize.TabStop = true;
            this.rbSize.Text = "Sizes";
            this.rbSize.UseVisualStyleBackColor = true;
            // 
            // rbLines
            // 
            this.rbLines.AutoSize = true;
            this.rbLines.Location = new System.Drawing.Point(110, 19);
            this.rbLines.Name = "rbLines";
            this.rbLines.TabIndex = 1;
            this.rbLines.Text = "Lines";
            this.rbLines.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 155);
            this.label1.Name = "label1";
            this.label1.Text = "Files:";
            // 
            // lbFileCount
            // 
            this.lbFileCount.AutoSize = true;
            this.lbFileCount.Location = new System.Drawing.Point(60, 155);
            this.lbFileCount.Name = "lbFileCount";
            this.lbFileCount.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 174);
            this.label2.Name = "label2";
            this.label2.Text = "Total:";
            // 
            // lbTotalSize
            // 
            this.lbTotalSize.AutoSize = true;
            this.lbTotalSize.Location = new System.Drawing.Point(60, 174);
            this.lbTotalSize.Name = "lbTotalSize";
            this.lbTotalSize.Text = "0";
            // 
            // lvStats
            // 
            this.lvStats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chKey,
            this.chFiles,
            this.chSum});
            this.lvStats.FullRowSelect = true;
            this.lvStats.GridLines = true;
            this.lvStats.Location = new System.Drawing.Point(3, 193);
            this.lvStats.Name = "lvStats";
            this.lvStats.Size = new System.Drawing.Size(194, 204);
            this.lvStats.TabIndex = 3;
            this.lvStats.UseCompatibleStateImageBehavior = false;
            this.lvStats.View = System.Windows.Forms.View.Details;
            this.lvStats.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvStats_ColumnClick);
            // 
            // chKey
            // 
            this.chKey.Text = "Key";
            this.chKey.Width = 80;
            // 
            // chFiles
            // 
            this.chFiles.Text = "Files";
            this.chFiles.Width = 45;
            // 
            // chSum
            // 
            this.chSum.Text = "Size or lines";
            this.chSum.Width = 65;
            // 
            // StatProps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvStats);
            this.Controls.Add(this.lbTotalSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbFileCount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbSum);
            this.Controls.Add(this.cbCase);
            this.Controls.Add(this.gbBy);
            this.Name = "StatProps";
            this.Size = new System.Drawing.Size(200, 400);
            this.gbBy.ResumeLayout(false);
            this.gbBy.PerformLayout();
            this.gbSum.ResumeLayout(false);
            this.gbSum.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbBy;
        private System.Windows.Forms.RadioButton rbExt;
        private System.Windows.Forms.RadioButton rbFolder;
        private System.Windows.Forms.RadioButton rbPath;
        private System.Windows.Forms.CheckBox cbCase;
        private System.Windows.Forms.GroupBox gbSum;
        private System.Windows.Forms.RadioButton rbSize;
        private System.Windows.Forms.RadioButton rbLines;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbFileCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbTotalSize;
        private System.Windows.Forms.ListView lvStats;
        private System.Windows.Forms.ColumnHeader chKey;
        private System.Windows.Forms.ColumnHeader chFiles;
        private System.Windows.Forms.ColumnHeader chSum;
    }
}
