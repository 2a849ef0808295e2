namespace MitaVel
{
    partial class AdjustFlashBrightness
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
            this.hScrollBarFlashBrightness = new System.Windows.Forms.HScrollBar();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // hScrollBarFlashBrightness
            // 
            this.hScrollBarFlashBrightness.LargeChange = 1;
            this.hScrollBarFlashBrightness.Location = new System.Drawing.Point(62, 25);
            this.hScrollBarFlashBrightness.Maximum = 15;
            this.hScrollBarFlashBrightness.Name = "hScrollBarFlashBrightness";
            this.hScrollBarFlashBrightness.Size = new System.Drawing.Size(157, 17);
            this.hScrollBarFlashBrightness.TabIndex = 0;
            this.hScrollBarFlashBrightness.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarFlashBrightness_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(98, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Flash Brightness";
            // 
            // AdjustFlashBrightness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 62);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hScrollBarFlashBrightness);
            this.Name = "AdjustFlashBrightness";
            this.Text = "AdjustFlashBrightness";
            this.Load += new System.EventHandler(this.AdjustFlashBrightness_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AdjustFlashBrightness_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.HScrollBar hScrollBarFlashBrightness;
        private System.Windows.Forms.Label label1;
    }
}
