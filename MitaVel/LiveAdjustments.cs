/*
 * Mirrors the live-image gains and brightness held in static Form1 fields into a dialog. Every
 * user change writes the field first and then sends the matching command through
 * Form1.MelneFen_Control.
 */
using System;
using System.Windows.Forms;

namespace MitaVel
{
    public partial class LiveAdjustments : Form
    {
        public Form1 Form1Ptr;
        public LiveAdjustments()
        {
            InitializeComponent();
        }
        //close window
        private void LiveAdjustments_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.bDialogOpen = false;
        }
        private void hScrollBarLiveBrightness_Scroll(object sender, ScrollEventArgs e)
        {

                // Scroll fires only on user action, so setting Value in Load does not resend the
                // brightness (range 0..15).
                Form1.iLiveBrightnessLevel = hScrollBarLiveBrightness.Value;
                Form1.MelneFen_Control(Form1.VC_SetLiveBrightness, Form1.iLiveBrightnessLevel, 0, 0, 0);
               
        }
        private void LiveAdjustments_Load(object sender, EventArgs e)
        {
            // Out-of-range values throw: red and blue accept -25..25, and color accepts 0..100.
            // Each assignment that changes a value fires ValueChanged, which resends that gain.
            numericUpDownLiveBlue.Value = Form1.iBlueGain;
            numericUpDownLiveRed.Value = Form1.iRedGain;
            numericUpDownLiveColor.Value = Form1.iColorGain;
            hScrollBarLiveBrightness.Value = Form1.iLiveBrightnessLevel;
        }
        private void numericUpDownLiveBlue_ValueChanged(object sender, EventArgs e)
        {
             Form1.iBlueGain= (int)numericUpDownLiveBlue.Value;
             Form1.MelneFen_Control(Form1.VC_SetBlueLive, Form1.iBlueGain,0,0,0); 
        }
        private void numericUpDownLiveRed_ValueChanged(object sender, EventArgs e)
        {
            Form1.iRedGain = (int)numericUpDownLiveRed.Value;
            Form1.MelneFen_Control(Form1.VC_SetRedLive, Form1.iRedGain, 0, 0, 0);
        }
        private void btnWhiteBalance_Click(object sender, EventArgs e)
        {
             Form1.MelneFen_Control(Form1.VC_AutoWhite, 0, 0, 0, 0);
             System.Threading.Thread.Sleep(200);
             // The gains are zeroed between the two auto-white commands. The assignments below
             // send 0 for blue and red whenever their values change.
             Form1.iRedGain = 0;
             Form1.iBlueGain = 0;
             numericUpDownLiveBlue.Value = Form1.iBlueGain;
             numericUpDownLiveRed.Value = Form1.iRedGain;
             Form1.MelneFen_Control(Form1.VC_AutoWhite, 0, 0, 0, 0);

        }
        private void numericUpDownLiveColor_ValueChanged(object sender, EventArgs e)
        {

            Form1.iColorGain = (int)numericUpDownLiveColor.Value;
            Form1.MelneFen_Control(Form1.VC_SetColorLive, Form1.iColorGain, 0, 0, 0);

        }
        private void btnDefaultLiveColor_Click(object sender, EventArgs e)
        {
            // The field is set first, so the ValueChanged fired below, if the box was not already
            // 72, resends the same value.
            Form1.iColorGain = 72;
            Form1.MelneFen_Control(Form1.VC_SetColorLive, Form1.iColorGain, 0, 0, 0);
            numericUpDownLiveColor.Value = Form1.iColorGain;
        }
        
   }
}
