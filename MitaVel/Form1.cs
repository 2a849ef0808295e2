/*
 * Hosts a live view from the native USB_SDK.Dll inside the main window and steers it with the
 * mouse. On load the form initialises the device with its window handle and copies the device's
 * stored settings into static fields. It then sets cropping to a 625 by 468 area, sizes itself
 * around that area and starts the display. Two clicks in quick succession inside that area become
 * an offset from the view's centre, sent as a pan/tilt/zoom position, with the axes swapped for a
 * 90 or 270 degree rotation. Four buttons open adjustment dialogs one at a time through a shared
 * static flag, and closing the form stops the display before closing the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MitaVel
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Passed by ref to MelneFen_Capture, so the field order is the layout the DLL reads and
        /// must stay as it is.
        /// </summary>
        public struct structCaptureConfiguration
        {
             public int Sharpness;
             public int PreviewCapture;
             public string FileName;
             public int CaptureType;
             public int JpgCompression;
             public int FlashOn;
        }

        /// <summary>
        /// Passed by ref to MelneFen_FaceFinder. The three private confidence fields still occupy
        /// their place in the layout, so removing them would shift FaceFound and every field after
        /// it.
        /// </summary>
        public struct structFaceFinder
        {
             public float FacePositionX;
             public float FacePositionY;
             public float EyeDistance;
             public int Glasses;
             public int EyesOpen;
             public int MouthClosed;
             public float FaceWidth;
             public float FaceHeight;
             public int ImageWidth;
             public int ImageHeight;
             private float FaceConfidence;
             private float Eye1Confidence;
             private float Eye2Confidence;

             public int FaceFound;
             public int AutoCenter;
             public int OffsetX;
             public int OffsetY;

             public string FileName;
             public int SampleFromStream;
        }

        /// <summary>
        /// Filled by MelneFen_ReadReturnParameters in field order. Reordering fields would shift
        /// every value read back.
        /// </summary>
        public struct structReturnValues
        {
             public int ReturnLiveRed;
             public int ReturnLiveBlue;
             public int ReturnLiveColor;
             public int ReturnFlashRed;
             public int ReturnFlashBlue;
             public int ReturnFlashColor;
             public int ReturnFlashIris;
             public int ReturnSharpness;
             public int ReturnFGSharpness;
             public int ReturnAutoWhite;
             public int ReturnRedPaint;
             public int ReturnBluePaint;
             public int ReturnCropStartX;
             public int ReturnCropStartY;
             public int ReturnCaptureCropHeight;
             public int ReturnFlashCorrection;
             public int ReturnZoomArray;
             public int ReturnLiveIrisLevel;
             public int ReturnRedColorCorrect;
             public int ReturnBlueColorCorrect;
        }

        /// <summary>
        /// These are static, so every form in the process shares a single copy of each.
        /// </summary>
        public static structFaceFinder FaceParameters;
        public static structFaceFinder FaceParameters1;
        public static structCaptureConfiguration CaptureConfiguration;
        /// <summary>
        /// Refilled by ReadCurrentParameters, which then copies its values into the static working
        /// fields below.
        /// </summary>
        public static structReturnValues ReturnValues;

        /// <summary>
        /// Every device command goes through this one entry point: Msg picks the action, and the
        /// meaning of the four integers depends on it. For example, the crop call passes start x,
        /// start y, width and height, and the PTZ call passes two centre offsets.
        /// </summary>
        [DllImport("USB_SDK.Dll")]
        public static extern int MelneFen_Control(
                   int Msg, int Param1,int Param2, int Param3, int Param4);
            
        [DllImport("USB_SDK.Dll")]
        public static extern void MelneFen_FaceFinder(ref structFaceFinder FaceParameters);

        [DllImport("USB_SDK.Dll", CharSet = CharSet.Auto)]
        public static extern int MelneFen_Capture( ref structCaptureConfiguration CaptureStruct);
        
        [DllImport("USB_SDK.Dll")]
        public static extern int MelneFen_ReadReturnParameters(ref structReturnValues ReturnValues);

        [DllImport("kernel32.dll")]
        public static extern int GlobalFree(int hMem);

        [DllImport("Gdi32.dll")]
        public static extern bool DeleteObject(int hBitmap);

        /// <summary>
        /// Called with 0 and 1 to get the primary screen's width and height in pixels.
        /// </summary>
        [DllImport("User32")]
        public static extern int GetSystemMetrics(int Index);

        /// <summary>
        /// Message numbers passed as the Msg argument of MelneFen_Control; each must match the
        /// value the DLL expects.
        /// </summary>
        public static int VC_InitSystem = 0;
        public static int VC_DisplayVideo = 1;
        public static int VC_Freeze = 2;
        public static int VC_NoVideoDisplay = 3;
        public static int VC_LiveCapture = 4;
        public static int VC_SetFlashIrisLevel = 5;
        public static int VC_FastCapture = 200;
        public static int VC_SendWindowHandle = 6;
        public static int VC_FlashCapture = 7;
        public static int VC_ScaleCapturedImage = 18;
        public static int VC_TiltUp = 8;
        public static int VC_TiltUpSlow = 218;
        public static int VC_TiltUpFast = 224;
        public static int VC_TiltDown = 9;
        public static int VC_TiltDownSlow = 219;
        public static int VC_TiltDownFast = 225;
        public static int VC_PanLeft = 10;
        public static int VC_PanLeftSlow = 220;
        public static int VC_PanLeftFast = 226;
        public static int VC_PanRight = 11;
        public static int VC_PanRightSlow = 221;
        public static int VC_PanRightFast = 227;
        public static int VC_ZoomIn = 13;
        public static int VC_ZoomInSlow = 222;
        public static int VC_ZoomInFast = 228;
        public static int VC_ZoomOut = 14;
        public static int VC_ZoomOutSlow = 223;
        public static int VC_ZoomOutFast = 229;
        public static int VC_ZoomArray = 230;
        public static int VC_PanTiltStop = 12;
        public static int VC_ZoomStop = 15;
        public static int VC_SaveIniFile = 17;
        public static int VC_CloseCard = 20;
        public static int VC_LiveIrisUp = 42;
        public static int VC_LiveIrisDown = 43;

        public static int VC_SetLiveBrightness = 132;
        public static int VC_ReturnLiveBrightness = 133;

        /////////
        //Return Parameters
        public static int VC_ReturnLiveRed = 31;
        public static int VC_ReturnLiveBlue = 32;
        public static int VC_ReturnLiveColor = 33;
        public static int VC_ReturnFlashRed = 34;
        public static int VC_ReturnFlashBlue = 35;
        public static int VC_ReturnFlashColor = 36;
        public static int VC_ReturnFlashIris = 39;
        public static int VC_ReturnCaptureSharpness = 130;
        public static int VC_ReturnFrameGrabberSharpness = 131;
        public static int VC_ReturnCroppingWidth = 152;
        public static int VC_ReturnCroppingHeight = 153;
        public static int VC_ReturnFlashColorCorrectionType = 157;
        public static int VC_ReturnAutoWhite = 134;
        public static int VC_ReturnRedPaint = 135;
        public static int VC_ReturnBluePaint = 136;
        public static int VC_ReturnZoomArray = 158;
        public static int VC_ReturnExposureComp = 159;

        public static int VC_ReturnDistance = 167;
        public static int VC_ReturnDistanceAccurate = 168;
        public static int VC_ReturnZoomPixelIncrement = 169;

               
        public static int VC_SetRedLive = 110;
        public static int VC_SetBlueLive = 111;
        public static int VC_SetColorLive = 112;
        public static int VC_SetRedFlash = 113;
        public static int VC_SetBlueFlash = 114;
        public static int VC_SetColorFlash = 115;
        public static int VC_AutoWhite = 118;
        public static int VC_SetFlashColorCorrectionType = 119;
        public static int VC_SetFrameGrabberSharpness = 120;
               
        public static int VC_SetPreviewDefaults = 27;
        public static int VC_SetFlashDefaults = 28;
        public static int VC_SetCropParameters = 156;
       
        public static int VC_ReadZoomPosition = 300;
        public static int VC_ReadPanPosition = 301;
        public static int VC_ReadTiltPosition = 302;
        public static int VC_SetZoomPosition = 303;
        public static int VC_SetPanTiltCenter = 305;
        public static int VC_SetPTZPosition = 304;

        public static int VC_RotateLiveDisplay = 250;

        //new 2004 Functions
        public static int VC_MessageDrainHnd = 21;
        public static int VC_DisplayCapture = 22;
        public static int VC_SaveCapturedImage = 23;
        public static int VC_ColorCorrectImage = 24;
        public static int VC_DiscardPreviewImage = 25;
        public static int VC_VerifySystemInitialized = 600;

        //System JPEG Compression default
        public static int iCaptureType = 5;
        public static int iJPGCompression = 25;

        //Setup Parameters
        public static int iXCenterOffset = 0;
        public static int iYCenterOffset = 0;
        /// <summary>
        /// Only 0, 90 and 270 are handled in Form1_MouseUp; with any other value a click pair sends
        /// nothing.
        /// </summary>
        public static int iRotatePosition = 0;

        //camera Setup parameters

        public static int iScreenXResolution;
        public static int iScreenYResolution;


        //Adjustment Parameters
        public static int iHScale;
        public static int iVScale;

        //Adujustable Parameters
        public static int iColorGain;
        public static int iRedGain;
        public static int iBlueGain;
        public static int iFlashColorGain;
        public static int iFlashRedGain;
        public static int iFlashBlueGain;
        public static int iFlashIrisLevel;
        public static int FGSharpness;
        public static int iCaptureSharpness;

        //Video Sizing
        public static int iVSize;
        public static int iHSize;

        //Cropping Parameters
        public static int iXCropStart;
        public static int iYCropStart;
        public static int iZoomArray;

        //Pan Tilt Parameters
        public static int iPTZSpeed;

        public static int iPreview;
        public static int iFlash;
        public static int iAutoWhite;
        public static int iLiveBrightnessLevel;
        public static int iFlashCorrectionType;
        public static int iRedColorCorrect;
        public static int iBlueColorCorrect;

        public static bool bPreview;
        public static bool bFlash;

        public static string iFileName = "c:\\NMImage.jpg";
        public static int iMouseClicks = 0; //custom parameter used to allow selection of Pan/Tilt operation.

        /// <summary>
        /// Copy of the form's window handle, taken at the end of Form1_Load.
        /// </summary>
        public static int HANDLE;

        /// <summary>
        /// Holds the latest checked MelneFen_Control result. Form1_Load treats a result below 1
        /// from VC_InitSystem, or below 0 from VC_DisplayVideo, as failure.
        /// </summary>
        public static int ErrorLevel;

        public static bool bAdjustDialogOpen = false;
        public static bool bAdjustZoomDialogOpen = false;
        /// <summary>
        /// Shared gate for the four adjustment buttons: while it is true, each of them shows a
        /// message instead of opening a dialog.
        /// </summary>
        public static bool bDialogOpen = false;
   
        private AdjustZoom dlgAdjustZoom;
        public bool m_AZ = false;
        
        private AdjustFlashBrightness dlgAdjustFlashBrightness;
        public bool m_AFI = false;

        private AdjustFlashColor dlgAdjustFlashColor;
        public bool m_FC = false;

        private LiveAdjustments dlgLiveAdjustments;
        public bool m_LA = false;

        public enum eCaptureType
        {
            DIB = 0,
            DDB = 1,
            CLIP_BOARD = 2,
            BMP = 3,
            JPG = 4
        };

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            ErrorLevel = MelneFen_Control (VC_VerifySystemInitialized, 0, 0, 0, 0);
            //Get Resolution and set value
            iScreenXResolution = GetSystemMetrics(0);
            iScreenYResolution = GetSystemMetrics(1);

            // The window handle goes in as Param1. On a result below 1 the device is closed and
            // the form is closed before any setting is read or any video is shown.
            ErrorLevel = MelneFen_Control(VC_InitSystem, (int)this.Handle, 0, 0, 0);

            if (ErrorLevel < 1)
            {
                MessageBox.Show("Error in VC_InitSystem Call, Quit APP and fix problem");
                MelneFen_Control(VC_CloseCard, 0, 0, 0, 0);
                Close();
                return;
            }
            //Read current parameters stored in registry
            ReadCurrentParameters();
            // Must follow ReadCurrentParameters, which fills iZoomArray from the device; this
            // sends that same value back.
            MelneFen_Control(VC_ZoomArray, iZoomArray, 0, 0, 0);
            iPreview = 1;
            //Set the Cropping Parameters

            iXCropStart = 3;
            iYCropStart = 4;
            iHSize = 625;
            iVSize = 468;

            iHScale = iHSize;
            iVScale = iVSize;

            // The four parameters are crop start x and y, then width and height; here they are 3,
            // 4, 625 and 468.
            ErrorLevel = MelneFen_Control(VC_SetCropParameters, iXCropStart, iYCropStart, iHSize, iVSize);

            //Adjust Form1 dimentions

            this.Width = iHScale + 150;
            // With the 625 by 468 area above, the form becomes 775 by 528, which leaves 150 pixels
            // on the right for groupBox1.
            this.Height = iVScale + 60;

            ////need to send Handle to system.
          
            MelneFen_Control(VC_MessageDrainHnd, (int)this.Handle, 0,0,0);

            // The video is drawn at (0, 0) at iHScale by iVScale, which equal the crop size here,
            // so mouse coordinates in Form1_MouseUp map one to one onto the picture.
            ErrorLevel = MelneFen_Control(VC_DisplayVideo, 0, 0, iHScale, iVScale);

            if (ErrorLevel < 0)
            {

                MessageBox.Show("Error Displaying Live Video = " + ErrorLevel.ToString());
                MelneFen_Control(VC_CloseCard, 0, 0, 0, 0);
            }

            HANDLE = (int)this.Handle;
            // Places groupBox1 5 pixels right of the video area, at x = 630.
            groupBox1.Location = new Point(iHSize + 5, 10);
        }
        
        /// <summary>
        /// Copies one MelneFen_ReadReturnParameters snapshot into the static working fields. The
        /// crop fields of the snapshot are not copied, because Form1_Load sets cropping itself
        /// afterwards.
        /// </summary>
        private void ReadCurrentParameters()
        {
            MelneFen_ReadReturnParameters(ref ReturnValues);
            iColorGain = ReturnValues.ReturnLiveColor;
            iRedGain = ReturnValues.ReturnLiveRed;
            iBlueGain = ReturnValues.ReturnLiveBlue;
            iAutoWhite =ReturnValues.ReturnAutoWhite;

            iFlashColorGain = ReturnValues.ReturnFlashColor;
            iFlashRedGain = ReturnValues.ReturnFlashRed;
            iFlashBlueGain = ReturnValues.ReturnFlashBlue;
            iFlashIrisLevel = ReturnValues.ReturnFlashIris;

            FGSharpness = ReturnValues.ReturnFGSharpness;

            iCaptureSharpness = ReturnValues.ReturnSharpness;

            iFlashCorrectionType = ReturnValues.ReturnFlashCorrection;
            // Clamps the flash correction type to 0 or 1, so a read of 3 becomes 1 and a read of
            // -2 becomes 0.
            if(iFlashCorrectionType > 1) iFlashCorrectionType = 1;
            if(iFlashCorrectionType < 0) iFlashCorrectionType = 0;

            iLiveBrightnessLevel = ReturnValues.ReturnLiveIrisLevel;

            iRedColorCorrect =  ReturnValues.ReturnRedPaint;
            iBlueColorCorrect = ReturnValues.ReturnBluePaint;

            // The zoom array comes from a separate VC_ReturnZoomArray query, not from the
            // ReturnZoomArray field of the snapshot.
            iZoomArray = MelneFen_Control(VC_ReturnZoomArray, 0, 0, 0, 0);

        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The display is stopped before the device is closed. VC_CloseCard gets the window
            // handle here, while the failure paths in Form1_Load pass 0.
            MelneFen_Control(VC_NoVideoDisplay, 0, 0, 0, 0);
            MelneFen_Control(VC_CloseCard, (int)this.Handle, 0, 0, 0);
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            double dCorrectionFactor;
            int iX;
            int iY;

            if (e.X < iHSize && e.Y < iVSize) // Ignore Click if outside Live Screen.
            {
                // The first click arms timer1. A second click counts only while the timer is still
                // enabled; once timer1_Tick has cleared the state, the next click is a first click
                // again.
                if (iMouseClicks == 0)
                {
                    iMouseClicks = 1;
                    timer1.Enabled = true;
                }
                else if (iMouseClicks == 1 && timer1.Enabled == true)
                {
                    timer1.Enabled = false;
                    iMouseClicks = 0;
                    
                    //Correct for the fact that the Live Display Image is normally
                    dCorrectionFactor = (double)iHSize / iHScale;

                    // The factor is iHSize / iHScale, which is 1 with the sizes set in Form1_Load,
                    // so iX and iY equal the click position.
                    iX = (int)(dCorrectionFactor * e.X);
                    iY = (int)(dCorrectionFactor * e.Y);

                    switch (iRotatePosition)
                    {
                        // Sends the click's offset from the centre, with x measured leftward and y
                        // downward. With iHSize 625, iVSize 468 and zero offsets, a click at (100,
                        // 300) gives 312 - 100 = 212 and 300 - 234 = 66, using integer halves.
                        case 0:
                            //Normal Procedure
                            MelneFen_Control(VC_SetPTZPosition, (iHSize / 2 + iXCenterOffset) - iX, iY - (iVSize / 2), 0, 0);
                            break;
                        // For a 90 degree rotation the axes swap: the same click sends -(300 -
                        // 234) = -66 first and 212 second. iYCenterOffset is used only in the
                        // rotated cases.
                        case 90:
                            //This procedure is performed one the display is rotated by 90 degrees
                            MelneFen_Control(VC_SetPTZPosition, -1 * (iY - (iVSize / 2 - iYCenterOffset)), (iHSize / 2 + iXCenterOffset) - iX, 0, 0);
                            break;
                        // The 270 degree case is the 90 degree case with both signs flipped: the
                        // same click sends 66 and -212.
                        case 270:
                            //This procedure is performed one the display is rotated by 270 degrees
                            MelneFen_Control(VC_SetPTZPosition, iY - (iVSize / 2 - iYCenterOffset), -1 * ((iHSize / 2 + iXCenterOffset) - iX), 0, 0);
                            break;
                    }
                }
            }
            
        }

        /// <summary>
        /// Closes the window for a second click by disabling the timer and resetting the click
        /// count.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            iMouseClicks = 0; 
        }

        private void btnDefaultColorCorrect_Click(object sender, EventArgs e)
        {
            
        }

        private void txtFacePositionY_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblFacePositionY_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the zoom dialog only if no adjustment dialog is open. The form moves to x = 5 and
        /// is centred vertically; on a 1080 pixel high screen that is 540 - 264 = 276. The dialog
        /// is placed against the form's right edge at x = 5 + 775 = 780. Form1Ptr gives the dialog
        /// a reference back to this form.
        /// </summary>
        private void btnAdjustZoom_Click(object sender, EventArgs e)
        {
  
            if (Form1.bDialogOpen == false)
            {
                Form1.bDialogOpen = true;
                Location = new Point(5, (iScreenYResolution / 2) - (this.Height / 2));

                dlgAdjustZoom = new AdjustZoom();
                dlgAdjustZoom.Form1Ptr = this;
                dlgAdjustZoom.Show();
                // Location is set after Show, so this placement replaces wherever Show first put
                // the dialog.
                dlgAdjustZoom.Location = new Point(Location.X + this.Width, Location.Y);
            }
            else MessageBox.Show("Close Open Dialog Box");
        }       

        /// <summary>
        /// Same flow as btnAdjustZoom_Click, but for the flash brightness dialog. It shares
        /// bDialogOpen, so it is refused while any other adjustment dialog is flagged open.
        /// </summary>
        private void btnAdjustFlashLevel_Click(object sender, EventArgs e)
        {
  
            if(Form1.bDialogOpen == false)
            {
                Form1.bDialogOpen = true;
                Location = new Point(5, (iScreenYResolution/2) - (this.Height / 2));
            
                dlgAdjustFlashBrightness = new AdjustFlashBrightness();
                dlgAdjustFlashBrightness.Form1Ptr = this;
                dlgAdjustFlashBrightness.Show();
                dlgAdjustFlashBrightness.Location = new Point(Location.X + this.Width , Location.Y);
            }
            else MessageBox.Show("Close Open Dialog Box");
        }

        /// <summary>
        /// Same flow as btnAdjustZoom_Click, for the flash colour dialog, gated by the same
        /// bDialogOpen flag.
        /// </summary>
        private void btnAdjustFlashColor_Click(object sender, EventArgs e)
        {
  
            if (Form1.bDialogOpen == false)
            {
                Form1.bDialogOpen = true;
                Location = new Point(5, (iScreenYResolution / 2) - (this.Height / 2));
            
                dlgAdjustFlashColor= new AdjustFlashColor();
                dlgAdjustFlashColor.Form1Ptr = this;
                dlgAdjustFlashColor.Show();
                dlgAdjustFlashColor.Location = new Point(Location.X + this.Width, Location.Y);
            }
            else MessageBox.Show("Close Open Dialog Box");
        }
        
        /// <summary>
        /// Same flow as btnAdjustZoom_Click, for the live adjustments dialog, gated by the same
        /// bDialogOpen flag.
        /// </summary>
        private void btnLiveAdjustments_Click(object sender, EventArgs e)
        {
       
            if (Form1.bDialogOpen == false)
            {
                Form1.bDialogOpen = true;
                Location = new Point(5, (iScreenYResolution / 2) - (this.Height / 2));

                dlgLiveAdjustments = new LiveAdjustments();
                dlgLiveAdjustments.Form1Ptr = this;
                dlgLiveAdjustments.Show();
                dlgLiveAdjustments.Location = new Point(Location.X + this.Width, Location.Y);
            }
            else MessageBox.Show("Close Open Dialog Box");
        }
        
    }
}
