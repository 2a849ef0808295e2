/*
 * Lets the user set the flash red, blue and color gains and the flash color correction type. On
 * load it reads them from Form1's static fields, and each later change is written back to its
 * field and sent with MelneFen_Control.
 */
using System;
using System.Windows.Forms;

namespace MitaVel
{
    public partial class AdjustFlashColor : Form
    {
        public Form1 Form1Ptr;
        public AdjustFlashColor()
        {
            InitializeComponent();
        }
        //close window
        private void AdjustFlashColor_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.bDialogOpen = false;
        }
        private void AdjustFlashColor_Load(object sender, EventArgs e)
        {
            // ValueChanged and CheckedChanged also fire on these assignments whenever the new
            // value differs from the control's current one, so loading sends such values straight
            // back to the camera. Red and blue accept -25..25 and color accepts 0..100, and a
            // stored value outside its range throws here.
            numericUpDownFlashBlue.Value = Form1.iFlashBlueGain;
            numericUpDownFlashRed.Value = Form1.iFlashRedGain;
            numericUpDownFlashColor.Value = Form1.iFlashColorGain;
            // Only a stored 1 checks the box; any other value leaves it clear.
            checkBoxFlashCorrectionType.Checked = Form1.iFlashCorrectionType == 1;
        }
        private void numericUpDownFlashBlue_ValueChanged(object sender, EventArgs e)
        {
            Form1.iFlashBlueGain = (int)numericUpDownFlashBlue.Value;
            Form1.MelneFen_Control(Form1.VC_SetBlueFlash, Form1.iFlashBlueGain, 0, 0, 0);
        }
        private void numericUpDownFlashRed_ValueChanged(object sender, EventArgs e)
        {
            Form1.iFlashRedGain = (int)numericUpDownFlashRed.Value;
            Form1.MelneFen_Control(Form1.VC_SetRedFlash, Form1.iFlashRedGain, 0, 0, 0);
        }
        private void numericUpDownFlashColor_ValueChanged(object sender, EventArgs e)
        {
            Form1.iFlashColorGain = (int)numericUpDownFlashColor.Value;
            Form1.MelneFen_Control(Form1.VC_SetColorFlash, Form1.iFlashColorGain, 0, 0, 0);
        }
        private void checkBoxFlashCorrectionType_CheckedChanged(object sender, EventArgs e)
        {
            // Checked maps to 1 and clear maps to 0, so only these two values are ever sent from
            // here.
            Form1.iFlashCorrectionType = checkBoxFlashCorrectionType.Checked ? 1 : 0;
            Form1.MelneFen_Control(Form1.VC_SetFlashColorCorrectionType, Form1.iFlashCorrectionType, 0, 0, 0);
        }
    }
}
