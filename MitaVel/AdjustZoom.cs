/*
 * Lets the user set the device's zoom index by hand with a slider, or search for it automatically.
 * The search runs the face finder over and over and steps the zoom until the measured eye distance
 * falls inside a pixel band. Zoom state is shared through the static Form1.iZoomArray and sent to
 * the device through Form1.MelneFen_Control. The static Form1.bDialogOpen flag is true while this
 * window exists.
 */
using System;
using System.Windows.Forms;

namespace MitaVel
{
    public partial class AdjustZoom : Form
    {
        public Form1 Form1Ptr;
        /// <summary>
        /// This is the accepted eye-distance band, inclusive at both ends: the search ends on any
        /// reading from 95 through 110. Load copies both values into read-only boxes, so they
        /// change only in code.
        /// </summary>
        public int MinEyePixels = 95;
        public int MaxEyePixels = 110;

        public AdjustZoom()
        {
            InitializeComponent();
            // Raised here and lowered in FormClosed, so the shared flag covers the whole time from
            // construction until the window closes.
            Form1.bDialogOpen = true;
        }
        //close window
        private void AdjustZoom_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.bDialogOpen = false;
        }

        private void AdjustZoom_Load(object sender, EventArgs e)
        {

            // The TrackBar accepts only 0..49 and throws ArgumentOutOfRangeException otherwise. If
            // the value changes, ValueChanged fires and sends the same zoom back to the device.
            trackBarAdjustZoom.Value = Form1.iZoomArray;
            txtZoomArrayValue.Text = Form1.iZoomArray.ToString();
            txtMaxEyePixels.Text = MaxEyePixels.ToString();
            txtMinEyePixels.Text = MinEyePixels.ToString();
            checkBoxFastZoom.Checked = true;
            



        }

        private void trackBarAdjustZoom_ValueChanged(object sender, EventArgs e)
        {
            // The shared field is written before the device call, so the two stay in step on every
            // slider move.
            Form1.iZoomArray = trackBarAdjustZoom.Value;
            Form1.MelneFen_Control(Form1.VC_ZoomArray, Form1.iZoomArray, 0, 0, 0);
            txtZoomArrayValue.Text = Form1.iZoomArray.ToString();
        }

        /// <summary>
        /// Steps the zoom one or more positions per pass until the measured eye distance is inside
        /// Min..Max. It stops with an error when no face is found or the finder throws, and stops
        /// short of the range at the track bar's limits or when the last single step crossed it.
        /// </summary>
        private void btnAutoAdjustZoom_Click(object sender, EventArgs e)
        {
            int FaceFound;
            int iDelta;
            Boolean bFirstStep=true;
            int iZoomSteps=0;
            int error=0;

            Form1.FaceParameters.SampleFromStream = 1;
            Form1.FaceParameters.AutoCenter = 0;
            Form1.FaceParameters.FileName = "Dummy.jpg";
            int iEyeDistance=0;
            
            // The search starts from the zoom the device reports, not from the slider.
            // iPreviousZoom starts equal to it, so neither overshoot check can fire on the first
            // pass.
            int iZoomArray = Form1.MelneFen_Control(Form1.VC_ReturnZoomArray, 0, 0, 0, 0);
            int iPreviousZoom = iZoomArray;
            int iPreviousDistance=0;
            int iCurrentDistance=0;

            // iEyeDistance starts at 0, so the loop always runs at least once.
            while((iEyeDistance > MaxEyePixels) || (iEyeDistance < MinEyePixels))
            {
                txtMeasureEyePixels.Text = "NA";
                FaceFound = 0;
                
                try
                {
                    Form1.FaceParameters.SampleFromStream = 1;
                    if (checkBoxAutoCenter.Checked == true) { Form1.FaceParameters.AutoCenter = 1; }
                    else { Form1.FaceParameters.AutoCenter = 0; }
                    // Cleared before each call so that a FaceFound left from an earlier pass is
                    // not read as a new detection.
                    Form1.FaceParameters.FaceFound = 0;
                    Form1.MelneFen_FaceFinder(ref Form1.FaceParameters);
                    // This blocks the UI thread for 300 ms per pass, and no window messages are
                    // handled while the loop runs.
                    System.Threading.Thread.Sleep(300);
                    FaceFound = Form1.FaceParameters.FaceFound;
                    iEyeDistance = (int)Form1.FaceParameters.EyeDistance;
                    

                    
                }
                catch (AccessViolationException)
                {
                    // Only AccessViolationException is caught. Any other exception from the finder
                    // leaves the handler before either result branch runs.
                    MessageBox.Show("Exception");
                    error = 1;
                    break;
                }
                if (FaceFound == 0)
                {
                    MessageBox.Show(" Failure. No Face Found. Verify subject is properly positioned." + '\n' + " Manually Zoom in or out for average eyedistance." + '\n' + " Click Auto Zoom Adjust again");
                    error = 1;
                    break;                 
                }
                //go up
                if (iEyeDistance < MinEyePixels)
                {
                    // Stops at the slider's top, or when the last move was one step down, which
                    // means the readings flipped from above the band to below it across a single
                    // step.
                    if (iZoomArray >= trackBarAdjustZoom.Maximum || iZoomArray == iPreviousZoom - 1) { break; }
                    iPreviousZoom = iZoomArray;
                    if (bFirstStep == true)
                    {
                        bFirstStep = false;
                        iZoomArray = iZoomArray + 1;
                        // Written only on the first step, so every later delta is measured against
                        // the reading taken before any move.
                        iPreviousDistance = iEyeDistance;  
                        Form1.MelneFen_Control(Form1.VC_ZoomArray, iZoomArray, 0, 0, 0);
                       
                        System.Threading.Thread.Sleep(300);
                    }
                    else
                    {
                        iCurrentDistance = iEyeDistance;
                        iDelta = (iCurrentDistance - iPreviousDistance);
                        if (checkBoxFastZoom.Checked == true)
                        {
                            // Estimates the remaining steps with integer division. Example: the
                            // search started at 80 px and is now at 84 px, so delta is 4 and (95 -
                            // 84) / 4 = 2 steps, capped at 49. A zero or negative delta gives 0 or
                            // less, which falls back to one step.
                            iZoomSteps = iDelta != 0 ? (MinEyePixels - iEyeDistance) / iDelta : 0;
                            if (iZoomSteps <= 1) { iZoomArray = iZoomArray + 1; }
                            if (iZoomSteps > 1) { iZoomArray = Math.Min(iZoomArray + iZoomSteps, trackBarAdjustZoom.Maximum); }
                            Form1.MelneFen_Control(Form1.VC_ZoomArray, iZoomArray, 0, 0, 0);

                            System.Threading.Thread.Sleep(300);
                        }
                        else
                        {
                            iZoomArray = iZoomArray + 1;

                            Form1.MelneFen_Control(Form1.VC_ZoomArray, iZoomArray, 0, 0, 0);

                            System.Threading.Thread.Sleep(300);

                        }

                    }
                   


                }
                //go down
                if (iEyeDistance > MaxEyePixels)
                {
                    // Mirrors the upward check: stops at 0, or when the last move was one step up
                    // and the reading is now above the band.
                    if (iZoomArray <= trackBarAdjustZoom.Minimum || iZoomArray == iPreviousZoom + 1) { break; }
                    iPreviousZoom = iZoomArray;
                    if (bFirstStep == true)
                    {
                        bFirstStep = false;
                        iZoomArray = iZoomArray - 1;
                        iPreviousDistance = iEyeDistance; 
                        Form1.MelneFen_Control(Form1.VC_ZoomArray, iZoomArray, 0, 0, 0);
                        
                        System.Threading.Thread.Sleep(300);
                    }
                    else
                    {
                        iCurrentDistance = iEyeDistance; 
                        iDelta = (iPreviousDistance - iCurrentDistance);
                        if (checkBoxFastZoom.Checked == true)
                        {
                            // Example: the search started at 130 px and is now at 124 px, so delta
                            // is 6 and (124 - 110) / 6 = 2 steps, floored at 0.
                            iZoomSteps = iDelta != 0 ? (iEyeDistance - MaxEyePixels) / iDelta : 0;

                            if (iZoomSteps <= 1) { iZoomArray = iZoomArray - 1; }
                            if (iZoomSteps > 1) { iZoomArray = Math.Max(iZoomArray - iZoomSteps, trackBarAdjustZoom.Minimum); }


                            Form1.MelneFen_Control(Form1.VC_ZoomArray, iZoomArray, 0, 0, 0);
                            
                            System.Threading.Thread.Sleep(300);
                        }
                        else
                        {
                            iZoomArray = iZoomArray - 1;
                            Form1.MelneFen_Control(Form1.VC_ZoomArray, iZoomArray, 0, 0, 0);

                        }
                        
                    }
                  

                }
            }
                
            
            //exit out if there was a error
            if (error == 0)
            {
                // Shows the last reading. It lies outside Min..Max when a limit or overshoot check
                // ended the loop.
                txtMeasureEyePixels.Text = iEyeDistance.ToString();
                // The steps above keep iZoomArray in the TrackBar's range. Setting it fires
                // ValueChanged, which sends VC_ZoomArray again.
                trackBarAdjustZoom.Value = iZoomArray;
                txtZoomArrayValue.Text = iZoomArray.ToString();
                MessageBox.Show("Auto Zoom Finished");
            }
            
            else
            { 
                // The slider and zoom box keep their old values, though earlier passes may already
                // have moved the device.
                txtMeasureEyePixels.Text = "Error";
            }


         

        }

        
    }
}
