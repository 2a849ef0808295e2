/*
 * Drives a camera and pan-tilt-zoom unit through the native USB_SDK.Dll and shows its live video
 * inside this window. Most driver operations go through MelneFen_Control, where one of the VC_
 * codes picks the operation. MelneFen_ReadReturnParameters reads the bulk settings back in one
 * struct, and they are copied into static gain, sharpness, crop and zoom fields. Form1_Load must
 * run its steps in order: verify, init with the window handle, read parameters, load the zoom
 * array, set cropping, register the message handle, then start video. Double-clicks on the video
 * become pan/tilt moves, the buttons open one adjustment dialog at a time beside the form, and
 * closing the form stops video and closes the card.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace MitaVel
{
    public partial class Form1 : Form
    {
        // Definations for MelneFen_Control Function

       public static int VC_InitSystem = 0;
       /// <summary>
       /// Message codes passed as the first argument of MelneFen_Control; each value selects one
       /// driver operation, so the numbers must match what the driver expects.
       /// </summary>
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
       /// <summary>
       /// Sends a zoom table value to the driver in Param1; VC_ReturnZoomArray is the matching
       /// read, and Form1_Load sends back the value that read returned.
       /// </summary>
       public static int VC_ZoomArray = 230;
     
       public static int VC_PanTiltStop = 12;
       public static int VC_ZoomStop = 15;

       public static int VC_SaveIniFile = 17;
       public static int VC_CloseCard = 20;
     
       public static int VC_LiveIrisUp = 42;
       public static int VC_LiveIrisDown = 43;
       public static int VC_SetLiveBrightness = 132;
       public static int VC_ReturnLiveBrightness = 133;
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
       /// <summary>
       /// Takes a horizontal offset in Param1 and a vertical offset in Param2, both computed in
       /// Form1_MouseUp from the double-clicked point relative to the image centre.
       /// </summary>
       public static int VC_SetPTZPosition = 304;

       public static int VC_RotateLiveDisplay = 250;

       /// <summary>
       /// Form1_Load registers the window handle with this code after sizing the window and before
       /// starting the video stream.
       /// </summary>
       public static int VC_MessageDrainHnd = 21;
       public static int VC_DisplayCapture  = 22;
    
       public static int VC_SaveCapturedImage = 23;
       public static int VC_ColorCorrectImage = 24;
    
       public static int VC_DiscardPreviewImage = 25;

       /// <summary>
       /// Sent first in Form1_Load, before the screen metrics are read and before VC_InitSystem.
       /// </summary>
       public static int VC_VerifySystemInitialized = 600;

       public static  int iCaptureType = 5;
       public static int iJPGCompression = 25;

       /// <summary>
       /// Shift the target centre for double-click moves; iXCenterOffset applies in every handled
       /// rotation, iYCenterOffset only in the 90 and 270 cases, and with both at 0 the click is
       /// measured from the exact image centre.
       /// </summary>
       public static int iXCenterOffset = 0;
       public static int iYCenterOffset = 0;
       /// <summary>
       /// Rotation in degrees as Form1_MouseUp reads it; only 0, 90 and 270 produce a move, so any
       /// other value makes a double-click send nothing.
       /// </summary>
       public static int iRotatePosition = 0;
       public static string iFileName = "c:\\NMImage.jpg";

       // For mouse event handler control
       public static int iMouseClicks = 0;

       public static Boolean bAdjustDialogOpen = false;
       public static Boolean bAdjustZoomDialogOpen = false;
       /// <summary>
       /// Each adjustment button sets this to true before opening its dialog, and while it is true
       /// every button only shows a message. Form1 itself only ever sets it to true.
       /// </summary>
       public static Boolean bDialogOpen = false;
       // Class Defenitions

       public bool m_AZ = false;
       public bool m_AFI = false;
       public bool m_FC = false;
       public bool m_LA = false;

       //************************************************************
       //**** MelneFen.Dll Interface Definition ************************
       //************************************************************

       public static int ErrorLevel;

       // DLL Functions

       [DllImport("USB_SDK.Dll")]
       public static extern int MelneFen_Control(int Msg, int Param1, int Param2, int Param3, int Param4);

       [DllImport("USB_SDK.Dll")]
       public static extern void MelneFen_FaceFinder(ref structFaceFinder FaceParameters);

       [DllImport("USB_SDK.Dll", CharSet = CharSet.Auto)]
       public static extern int MelneFen_Capture(ref structCaptureConfiguration CaptureStruct);

       [DllImport("USB_SDK.Dll")]
       public static extern int MelneFen_ReadReturnParameters(ref structReturnValues ReturnValues);

       [DllImport("Kernel32.dll")]
       public static extern Int32 GlobalFree(System.Int32 hMem);

       [DllImport("Gdi32.dll")]
       public static extern bool DeleteObject(Int32 hBitmap);

       /// <summary>
       /// Indices 0 and 1 return the primary screen width and height in pixels; the height is used
       /// to centre the form vertically when a dialog opens.
       /// </summary>
       [DllImport("User32.dll")]
       public static extern int GetSystemMetrics(int Index);

       //structure for return values

       public struct structReturnValues
       {
           /// <summary>
           /// Filled in one block by MelneFen_ReadReturnParameters; the fields are read back in
           /// ReadCurrentParameters, and moving or removing one shifts every later field.
           /// </summary>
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
       };

       // Face Finder Structure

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

           /// <summary>
           /// These private fields still occupy their place in the sequential layout passed to
           /// MelneFen_FaceFinder, so removing them would shift FaceFound and every field after it.
           /// </summary>
           float FaceConfidence;
           float Eye1Confidence;
           float Eye2Confidence;

	       public int FaceFound;
           public int AutoCenter;
           public int OffsetX;
           public int OffsetY;

           public string FileName;
           public int SampleFromStream;
       };

       //Capture Structure

       public enum eCaptureType
       {
           DIB = 0, DDB = 1, CLIP_BOARD = 2, BMP = 3, JPG = 4
       };

       /// <summary>
       /// Passed by reference to MelneFen_Capture, so the field order is the layout the driver
       /// reads.
       /// </summary>
       public struct structCaptureConfiguration
       {
           public int Sharpness;
           public int PreviewCapture;
           public string FileName;
           public int CaptureType;
           public int JpgCompression;
           public int FlashOn;

       };

       /// <summary>
       /// Static, so all Form1 instances share them; ReturnValues is overwritten every time
       /// ReadCurrentParameters runs.
       /// </summary>
       public static structFaceFinder FaceParameters;
       public static structFaceFinder FaceParameters1;
       public static structCaptureConfiguration CaptureConfiguration;
       public static structReturnValues ReturnValues;


       /// <summary>
       /// Displayed video size in pixels; Form1_Load sets both equal to the crop size (625 x 468),
       /// which makes the ratio iHSize / iHScale in Form1_MouseUp equal to 1.0.
       /// </summary>
       public static int iHScale;
       public static int iVScale;

       public static int iColorGain;
       public static int iRedGain;
       public static int iBlueGain;

       public static int iFlashColorGain;
       public static int iFlashRedGain;
       public static int iFlashBlueGain;
       public static int iFlashIrisLevel;

       public static int FGSharpness;
       public static int iCaptureSharpness;

       /// <summary>
       /// Crop origin and size sent with VC_SetCropParameters; Form1_MouseUp also uses iHSize and
       /// iVSize as the bounds of the clickable video area.
       /// </summary>
       public static int iVSize;
       public static int iHSize;
       public static int iXCropStart;
       public static int iYCropStart;
       /// <summary>
       /// Filled by ReadCurrentParameters from VC_ReturnZoomArray and sent straight back with
       /// VC_ZoomArray in Form1_Load.
       /// </summary>
       public static int iZoomArray;
       public static int iPTZSpeed;
       public static int iPreview;

       public static int iFlash;
       public static int iAutoWhite;
       public static int iLiveBrightnessLevel;
       public static int iFlashCorrectionType;

       public static int iRedColorCorrect;
       public static int iBlueColorCorrect;

       public static Boolean bPreview;
       public static Boolean bFlash;

       public static int iScreenXResolution;
       public static int iScreenYResolution;
       /// <summary>
       /// Window handle as an int, set near the end of Form1_Load; it keeps its default of 0 until
       /// then.
       /// </summary>
       public static int HANDLE;

      // Dialog Interface Classes

      private AdjustZoom dlgAdjustZoom;
      /// <summary>
      /// Each field is replaced by a new dialog instance whenever its button is pressed while
      /// bDialogOpen is false.
      /// </summary>
      private AdjustFlashBrightness dlgAdjustFlashBrightness;
      private AdjustFlashColor dlgAdjustFlashColor;
      private LiveAdjustments dlgLiveAdjustments;

       public Form1()
       { 
         InitializeComponent();
       }

       private void Form1_Load(object sender, EventArgs e)
       {
           

           // Verify that MelneFen Card is Installed and ready to start
         ErrorLevel = MelneFen_Control(VC_VerifySystemInitialized,0,0,0,0);

         // Determine Screen Resolution

         iScreenXResolution = Form1.GetSystemMetrics(0);
         iScreenYResolution = Form1.GetSystemMetrics(1);
           
         //  Initialize the MelneFen Card (and attach USB camera)

         ErrorLevel = MelneFen_Control(VC_InitSystem, (int)this.Handle, 0, 0, 0);

          // Any result below 1 counts as failure, so 0 is an error too. The card and form are
          // closed, and the return skips every later driver call in this method.
          if (ErrorLevel < 1)
            {
                MessageBox.Show("Error in VC_InitSystem Call, Quit APP and fix problem");
                MelneFen_Control(VC_CloseCard, 0, 0, 0, 0);
                this.Close();
                return;
            }

         //  Restore system constants to previous known state

         ReadCurrentParameters();

         //  Initialize driver zoom array - bypass auto zoom calibration

         MelneFen_Control(VC_ZoomArray, iZoomArray, 0, 0, 0);

         //  Set output display size to match video window size

         iPreview = 1;
         // Fixed crop origin (3, 4) and size 625 x 468, sent with VC_SetCropParameters below; they
         // also bound the area where double-clicks are accepted.
         iXCropStart = 3;
         iYCropStart = 4;
         iHSize = 625;
         iVSize = 468;
    
         // Display size is made equal to the crop size, so the click scale in Form1_MouseUp is 1.0
         // and the window size below follows the crop.
         iHScale = iHSize;
         iVScale = iVSize;

         //  apply display/capture cropping parameters to system

         ErrorLevel = MelneFen_Control(VC_SetCropParameters, iXCropStart, iYCropStart, iHSize, iVSize);

         //  Size the display window (add room for user controls on right side)

         this.Width = iHScale + 150;
         // With the sizes above the form becomes 775 x 528, leaving a 150-pixel strip on the right
         // for the controls.
         this.Height = iVScale + 60;

         // start sending messages

         MelneFen_Control(VC_MessageDrainHnd, this.Handle.ToInt32(), 0, 0, 0);

         //  Start color video stream

         ErrorLevel = MelneFen_Control(VC_DisplayVideo, 0, 0, iHScale, iVScale);

         // Here only negative results count as failure; after closing the card the method still
         // goes on to store the handle and place the controls.
         if (ErrorLevel < 0)
         {
             MessageBox.Show("Error Displaying Live Video = " + ErrorLevel.ToString());
             MelneFen_Control(VC_CloseCard, 0, 0, 0, 0);
         }

         // The control group is then placed 5 pixels right of the video, at (630, 10), replacing
         // its designer position.
         HANDLE = this.Handle.ToInt32();

         //Position user control window next to the display window
         groupBox1.Location = new Point(iHSize + 5, 10);

        }
       /// <summary>
       /// Reads every driver setting in one call and copies them into the static fields. Form1_Load
       /// calls this before VC_ZoomArray because that call sends the iZoomArray value read here.
       /// </summary>
       private void ReadCurrentParameters()
       {
           MelneFen_ReadReturnParameters(ref ReturnValues);

           iColorGain = ReturnValues.ReturnLiveColor;
           iRedGain = ReturnValues.ReturnLiveRed;
           iBlueGain = ReturnValues.ReturnLiveBlue;

           iAutoWhite = ReturnValues.ReturnAutoWhite;

           iFlashColorGain = ReturnValues.ReturnFlashColor;
           iFlashRedGain = ReturnValues.ReturnFlashRed;
           iFlashBlueGain = ReturnValues.ReturnFlashBlue;
           iFlashIrisLevel = ReturnValues.ReturnFlashIris;

           FGSharpness = ReturnValues.ReturnFGSharpness;
           iCaptureSharpness = ReturnValues.ReturnSharpness;


           iFlashCorrectionType = ReturnValues.ReturnFlashCorrection;
           // Clamps the flash correction type to 0 or 1; a returned 3 becomes 1 and -2 becomes 0.
           if (iFlashCorrectionType > 1) iFlashCorrectionType = 1;
           if (iFlashCorrectionType < 0) iFlashCorrectionType = 0;

           iLiveBrightnessLevel = ReturnValues.ReturnLiveIrisLevel;

           iRedColorCorrect = ReturnValues.ReturnRedPaint;
           iBlueColorCorrect = ReturnValues.ReturnBluePaint;

           // Fetched by its own VC_ReturnZoomArray call, whose return value is stored directly as
           // the zoom value.
           iZoomArray = MelneFen_Control(VC_ReturnZoomArray, 0, 0, 0, 0);

       }
      
      
       /// <summary>
       /// Stops the live display first, then closes the card with the window handle as Param1.
       /// </summary>
       private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            
            MelneFen_Control(VC_NoVideoDisplay, 0, 0, 0, 0);
            MelneFen_Control(VC_CloseCard, this.Handle.ToInt32(), 0, 0, 0);
        }

       // Manual adjust to center a face in the display window by double cicking on the live display
       // see function timer1_Tick
       private void Form1_MouseUp(object sender, MouseEventArgs e)
       {

           // pan tilt control 
           // double click to any position of display

           if (e.X < iHSize && e.Y < iVSize)
           {

               // Only releases inside the iHSize x iVSize video area count. The first release
               // starts timer1 (250 ms interval), and a second release triggers a move only while
               // the timer is still running; otherwise timer1_Tick clears the state.
               if (iMouseClicks == 0)
               {
                   iMouseClicks = 1;
                   timer1.Enabled = true;
               }
               else
               {
                   if ((iMouseClicks == 1) && (timer1.Enabled == true))
                   {
                       timer1.Enabled = false;
                       iMouseClicks = 0;

                       // With the sizes from Form1_Load, dScale is 625 / 625 = 1.0; the horizontal
                       // ratio scales both coordinates.
                       double dScale = (double)iHSize / iHScale;

                       int iX = (int)(dScale * e.X);
                       int iY = (int)(dScale * e.Y);

                       // Click at (100, 300) with zero offsets: rotation 0 sends (312 - 100, 300 -
                       // 234) = (212, 66), using integer halves 625 / 2 = 312 and 468 / 2 = 234;
                       // rotation 90 sends (-66, 212) and 270 sends (66, -212).
                       switch (iRotatePosition)
                       {
                           case 0:
                               MelneFen_Control(VC_SetPTZPosition, iHSize / 2 + iXCenterOffset - iX, iY - iVSize / 2, 0, 0);
                               break;
                           case 90:
                               MelneFen_Control(VC_SetPTZPosition, -(iY - (iVSize / 2 - iYCenterOffset)), iHSize / 2 + iXCenterOffset - iX, 0, 0);
                               break;
                           case 270:
                               MelneFen_Control(VC_SetPTZPosition, (iY - (iVSize / 2 - iYCenterOffset)), -(iHSize / 2 + iXCenterOffset - iX), 0, 0);
                               break;
                       }
                   }
               }
           }

       }

       /// <summary>
       /// Runs 250 ms after a first click that had no second one; it disables the timer so it ticks
       /// only once and resets the count, so the next click starts a new pair.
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
       /// Each adjustment button follows the same steps: refuse while bDialogOpen is set, set it,
       /// move this form to x = 5 centred vertically, open the dialog modelessly with Form1Ptr
       /// pointing back here, then place it against this form's right edge. Example: a
       /// 1080-pixel-high screen and a 528-high form give y = 540 - 264 = 276.
       /// </summary>
       private void btnAdjustZoom_Click(object sender, EventArgs e)
       {
           if (bDialogOpen == false)
           {
               bDialogOpen = true;
               // Move Calling Dialog to the Left Side of The Display
               this.Location = new System.Drawing.Point(5, (iScreenYResolution / 2) - this.Height / 2);

               dlgAdjustZoom = new AdjustZoom();
               dlgAdjustZoom.Form1Ptr = this;
               dlgAdjustZoom.Show();
               // Set after this form has been moved, so the dialog lines up with the form's new
               // position.
               dlgAdjustZoom.Location = new System.Drawing.Point(this.Location.X + this.Width, this.Location.Y);
           }
           else
               MessageBox.Show("Close Open Dialog Box");

       }

       private void btnAdjustFlashLevel_Click(object sender, EventArgs e)
       {
           if (bDialogOpen == false)
           {
               bDialogOpen = true;
               // Move Calling Dialog to the Left Side of The Display
               this.Location = new System.Drawing.Point(5, (iScreenYResolution / 2) - this.Height / 2);

               dlgAdjustFlashBrightness = new AdjustFlashBrightness();
               dlgAdjustFlashBrightness.Form1Ptr = this;
               dlgAdjustFlashBrightness.Show();
               dlgAdjustFlashBrightness.Location = new System.Drawing.Point(this.Location.X + this.Width, this.Location.Y);
           }
           else
               MessageBox.Show("Close Open Dialog Box");

       }

       private void btnAdjustFlashColor_Click(object sender, EventArgs e)
       {
           if (bDialogOpen == false)
           {
               bDialogOpen = true;

               // Move Calling Dialog to the Left Side of The Display
               this.Location = new System.Drawing.Point(5, (iScreenYResolution / 2) - this.Height / 2);

               dlgAdjustFlashColor = new AdjustFlashColor();
               dlgAdjustFlashColor.Form1Ptr = this;
               dlgAdjustFlashColor.Show();
               dlgAdjustFlashColor.Location = new System.Drawing.Point(this.Location.X + this.Width, this.Location.Y);
           }
           else
               MessageBox.Show("Close Open Dialog Box");
       }

       private void btnLiveAdjustments_Click(object sender, EventArgs e)
       {
           if (bDialogOpen == false)
           {
               bDialogOpen = true;

               // Move Calling Dialog to the Left Side of The Display
               this.Location = new System.Drawing.Point(5, (iScreenYResolution / 2) - this.Height / 2);

               dlgLiveAdjustments = new LiveAdjustments();
               dlgLiveAdjustments.Form1Ptr = this;
               dlgLiveAdjustments.Show();
               dlgLiveAdjustments.Location = new System.Drawing.Point(this.Location.X + this.Width, this.Location.Y);
           }
           else
               MessageBox.Show("Close Open Dialog Box");

       }
    }
}
