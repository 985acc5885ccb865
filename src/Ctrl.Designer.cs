using System.Windows.Forms;

namespace FileRobot
{
    public partial class Ctrl
    {
        public Label Label;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label
            // 
            this.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label.Name = "Label";
            this.Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_MouseDown);
            this.Label.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Label_MouseMove);
            this.Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label_MouseUp);
            // 
            // Ctrl
            // 
            this.Controls.Add(this.Label);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
