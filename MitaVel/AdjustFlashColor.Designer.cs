namespace MitaVel
{
    partial class AdjustFlashColor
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
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownFlashBlue = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFlashColor = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFlashRed = new System.Windows.Forms.NumericUpDown();
            this.checkBoxFlashCorrectionType = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFlashBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFlashColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFlashRed)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(221, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Flash Color";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(121, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Flash Blue";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Flash Red";
            // 
            // numericUpDownFlashBlue
            // 
            this.numericUpDownFlashBlue.Location = new System.Drawing.Point(123, 29);
            this.numericUpDownFlashBlue.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownFlashBlue.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.numericUpDownFlashBlue.Name = "numericUpDownFlashBlue";
            this.numericUpDownFlashBlue.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownFlashBlue.TabIndex = 9;
            this.numericUpDownFlashBlue.ValueChanged += new System.EventHandler(this.numericUpDownFlashBlue_ValueChanged);
            // 
            // numericUpDownFlashColor
            // 
            this.numericUpDownFlashColor.Location = new System.Drawing.Point(224, 29);
            this.numericUpDownFlashColor.Name = "numericUpDownFlashColor";
            this.numericUpDownFlashColor.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownFlashColor.TabIndex = 8;
            this.numericUpDownFlashColor.ValueChanged += new System.EventHandler(this.numericUpDownFlashColor_ValueChanged);
            // 
            // numericUpDownFlashRed
            // 
            this.numericUpDownFlashRed.Location = new System.Drawing.Point(14, 29);
            this.numericUpDownFlashRed.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownFlashRed.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.numericUpDownFlashRed.Name = "numericUpDownFlashRed";
            this.numericUpDownFlashRed.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownFlashRed.TabIndex = 7;
            this.numericUpDownFlashRed.ValueChanged += new System.EventHandler(this.numericUpDownFlashRed_ValueChanged);
            // 
            // checkBoxFlashCorrectionType
            // 
            this.checkBoxFlashCorrectionType.AutoSize = true;
            this.checkBoxFlashCorrectionType.Location = new System.Drawing.Point(90, 65);
            this.checkBoxFlashCorrectionType.Name = "checkBoxFlashCorrectionType";
            this.checkBoxFlashCorrectionType.Size = new System.Drawing.Size(131, 17);
            this.checkBoxFlashCorrectionType.TabIndex = 13;
            this.checkBoxFlashCorrectionType.Text = "Flash Color Correction";
            this.checkBoxFlashCorrectionType.UseVisualStyleBackColor = true;
            this.checkBoxFlashCorrectionType.CheckedChanged += new System.EventHandler(this.checkBoxFlashCorrectionType_CheckedChanged);
            // 
            // AdjustFlashColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 100);
            this.Controls.Add(this.checkBoxFlashCorrectionType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownFlashBlue);
            this.Controls.Add(this.numericUpDownFlashColor);
            this.Controls.Add(this.numericUpDownFlashRed);
            this.Name = "AdjustFlashColor";
            this.Text = "AdjustFlashColor";
            this.Load += new System.EventHandler(this.AdjustFlashColor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AdjustFlashColor_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFlashBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFlashColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFlashRed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownFlashBlue;
        private System.Windows.Forms.NumericUpDown numericUpDownFlashColor;
        private System.Windows.Forms.NumericUpDown numericUpDownFlashRed;
        private System.Windows.Forms.CheckBox checkBoxFlashCorrectionType;
    }
}
