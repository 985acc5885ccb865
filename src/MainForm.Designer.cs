namespace FileRobot
{
    partial class MainForm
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btNew = new System.Windows.Forms.ToolStripButton();
            this.btRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pnSide = new System.Windows.Forms.Panel();
            this.pnHolder = new System.Windows.Forms.Panel();
            this.cbEnabled = new System.Windows.Forms.CheckBox();
            this.canvas = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.pnSide.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btNew,
            this.btRun,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btNew
            // 
            this.btNew.Name = "btNew";
            this.btNew.Text = "New";
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btRun
            // 
            this.btRun.Name = "btRun";
            this.btRun.Text = "Run";
            this.btRun.Click += new System.EventHandler(this.btRun_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // pnSide
            // 
            this.pnSide.Controls.Add(this.pnHolder);
            this.pnSide.Controls.Add(this.cbEnabled);
            this.pnSide.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnSide.Location = new System.Drawing.Point(580, 25);
            this.pnSide.Name = "pnSide";
            this.pnSide.Size = new System.Drawing.Size(220, 475);
            this.pnSide.TabIndex = 2;
            // 
            // pnHolder
            // 
            this.pnHolder.AutoScroll = true;
            this.pnHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHolder.Name = "pnHolder";
            this.pnHolder.TabIndex = 1;
            // 
            // cbEnabled
            // 
            this.cbEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbEnabled.Name = "cbEnabled";
            this.cbEnabled.Size = new System.Drawing.Size(220, 24);
            this.cbEnabled.TabIndex = 0;
            this.cbEnabled.Text = "Enabled";
            this.cbEnabled.UseVisualStyleBackColor = true;
            this.cbEnabled.CheckedChanged += new System.EventHandler(this.cbEnabled_CheckedChanged);
            // 
            // canvas
            // 
            this.canvas.AutoScroll = true;
            this.canvas.BackColor = System.Drawing.Color.White;
            this.canvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canvas.Location = new System.Drawing.Point(0, 25);
            this.canvas.Name = "canvas";
            this.canvas.Size = new System.Drawing.Size(580, 475);
            this.canvas.TabIndex = 1;
            this.canvas.Paint += new System.Windows.Forms.PaintEventHandler(this.canvas_Paint);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.canvas);
            this.Controls.Add(this.pnSide);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FileRobot";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnSide.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btNew;
        private System.Windows.Forms.ToolStripButton btRun;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel pnSide;
        private System.Windows.Forms.Panel pnHolder;
        private System.Windows.Forms.CheckBox cbEnabled;
        private System.Windows.Forms.Panel canvas;
    }
}
