/*
 * Lets the user set the flash level with a scroll bar: on load it shows Form1.iFlashIrisLevel, and
 * each scroll stores the new value there and sends it with MelneFen_Control.
 */
using System;
using System.Windows.Forms;

namespace MitaVel
{
    public partial class AdjustFlashBrightness : Form
    {
        public Form1 Form1Ptr;
        public AdjustFlashBrightness()
        {
            InitializeComponent();
        }
        //close window
        private void AdjustFlashBrightness_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.bDialogOpen = false;
        }
        private void AdjustFlashBrightness_Load(object sender, EventArgs e)
        {
            // The bar accepts 0..15 (Maximum 15 with LargeChange 1), so a stored level outside
            // that range makes this assignment throw. Setting Value in code raises no Scroll, so
            // loading sends nothing to the camera.
            hScrollBarFlashBrightness.Value = Form1.iFlashIrisLevel;
        }
        private void hScrollBarFlashBrightness_Scroll(object sender, ScrollEventArgs e)
        {
            Form1.iFlashIrisLevel = hScrollBarFlashBrightness.Value;
            Form1.MelneFen_Control(Form1.VC_SetFlashIrisLevel, Form1.iFlashIrisLevel, 0, 0, 0);
        }
    }
}
