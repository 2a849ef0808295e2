namespace MitaVel
{
    partial class LiveAdjustments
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveAdjustments));
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownLiveBlue = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLiveColor = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLiveRed = new System.Windows.Forms.NumericUpDown();
            this.hScrollBarLiveBrightness = new System.Windows.Forms.HScrollBar();
            this.label4 = new System.Windows.Forms.Label();
            this.btnWhiteBalance = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDefaultLiveColor = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveRed)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(221, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Live Color";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(121, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Live Blue";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Live Red";
            // 
            // numericUpDownLiveBlue
            // 
            this.numericUpDownLiveBlue.Location = new System.Drawing.Point(123, 69);
            this.numericUpDownLiveBlue.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownLiveBlue.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.numericUpDownLiveBlue.Name = "numericUpDownLiveBlue";
            this.numericUpDownLiveBlue.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownLiveBlue.TabIndex = 9;
            this.numericUpDownLiveBlue.ValueChanged += new System.EventHandler(this.numericUpDownLiveBlue_ValueChanged);
            // 
            // numericUpDownLiveColor
            // 
            this.numericUpDownLiveColor.Location = new System.Drawing.Point(224, 69);
            this.numericUpDownLiveColor.Name = "numericUpDownLiveColor";
            this.numericUpDownLiveColor.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownLiveColor.TabIndex = 8;
            this.numericUpDownLiveColor.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.numericUpDownLiveColor.ValueChanged += new System.EventHandler(this.numericUpDownLiveColor_ValueChanged);
            // 
            // numericUpDownLiveRed
            // 
            this.numericUpDownLiveRed.Location = new System.Drawing.Point(14, 69);
            this.numericUpDownLiveRed.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownLiveRed.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.numericUpDownLiveRed.Name = "numericUpDownLiveRed";
            this.numericUpDownLiveRed.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownLiveRed.TabIndex = 7;
            this.numericUpDownLiveRed.ValueChanged += new System.EventHandler(this.numericUpDownLiveRed_ValueChanged);
            // 
            // hScrollBarLiveBrightness
            // 
            this.hScrollBarLiveBrightness.LargeChange = 1;
            this.hScrollBarLiveBrightness.Location = new System.Drawing.Point(62, 25);
            this.hScrollBarLiveBrightness.Maximum = 15;
            this.hScrollBarLiveBrightness.Name = "hScrollBarLiveBrightness";
            this.hScrollBarLiveBrightness.Size = new System.Drawing.Size(157, 17);
            this.hScrollBarLiveBrightness.TabIndex = 13;
            this.hScrollBarLiveBrightness.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarLiveBrightness_Scroll);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(107, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Live Exposure";
            // 
            // btnWhiteBalance
            // 
            this.btnWhiteBalance.Location = new System.Drawing.Point(96, 108);
            this.btnWhiteBalance.Name = "btnWhiteBalance";
            this.btnWhiteBalance.Size = new System.Drawing.Size(109, 23);
            this.btnWhiteBalance.TabIndex = 15;
            this.btnWhiteBalance.Text = "White Balance";
            this.btnWhiteBalance.UseVisualStyleBackColor = true;
            this.btnWhiteBalance.Click += new System.EventHandler(this.btnWhiteBalance_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(-5, 202);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(335, 91);
            this.richTextBox1.TabIndex = 16;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(106, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 20);
            this.label5.TabIndex = 17;
            this.label5.Text = "Instructions";
            // 
            // btnDefaultLiveColor
            // 
            this.btnDefaultLiveColor.Location = new System.Drawing.Point(96, 137);
            this.btnDefaultLiveColor.Name = "btnDefaultLiveColor";
            this.btnDefaultLiveColor.Size = new System.Drawing.Size(109, 23);
            this.btnDefaultLiveColor.TabIndex = 18;
            this.btnDefaultLiveColor.Text = "Default Color";
            this.btnDefaultLiveColor.UseVisualStyleBackColor = true;
            this.btnDefaultLiveColor.Click += new System.EventHandler(this.btnDefaultLiveColor_Click);
            // 
            // LiveAdjustments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 322);
            this.Controls.Add(this.btnDefaultLiveColor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btnWhiteBalance);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.hScrollBarLiveBrightness);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownLiveBlue);
            this.Controls.Add(this.numericUpDownLiveColor);
            this.Controls.Add(this.numericUpDownLiveRed);
            this.Name = "LiveAdjustments";
            this.Text = "LiveAdjustments";
            this.Load += new System.EventHandler(this.LiveAdjustments_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LiveAdjustments_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveRed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownLiveBlue;
        private System.Windows.Forms.NumericUpDown numericUpDownLiveColor;
        private System.Windows.Forms.NumericUpDown numericUpDownLiveRed;
        private System.Windows.Forms.HScrollBar hScrollBarLiveBrightness;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnWhiteBalance;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDefaultLiveColor;
    }
}
