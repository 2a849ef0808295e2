/*
 * Starts the main window against the camera library and checks start-up, a failed start, pan and
 * tilt from clicks on the picture, closing, and the rule that only one dialog is open at a time.
 * CameraLog gives the calls the library recorded for the current test.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MitaVel.Tests
{
    public class Form1Tests : FormTest
    {
        [Fact]
        public void StartBringsUpCameraVideoAndWindow()
        {
            // These values are stored before Start so that the asserts below show Form1 loading
            // them at start.
            Camera(Form1.VC_SetRedLive, 5);
            Camera(Form1.VC_SetFlashIrisLevel, 11);
            Camera(Form1.VC_ZoomArray, 7);
            Camera(Form1.VC_SetFlashColorCorrectionType, 3);
            Start();

            Assert.Equal(new Size(775, 528), main.Size);
            Assert.Equal(new Point(630, 10), Get<GroupBox>(main, "groupBox1").Location);
            Assert.Equal(1, Camera(Form1.VC_VerifySystemInitialized));
            // MelneFen_ReadReturnParameters fills the struct by ref; crop start (3, 4) and size
            // 625 x 468 must match the display call found in the log.
            var stored = new Form1.structReturnValues();
            Form1.MelneFen_ReadReturnParameters(ref stored);
            Assert.Equal(new[] { 3, 4, 625, 468 }, new[] { stored.ReturnCropStartX, stored.ReturnCropStartY,
                Camera(Form1.VC_ReturnCroppingWidth), Camera(Form1.VC_ReturnCroppingHeight) });
            Assert.Contains("VC_DisplayVideo(1: 0, 0, 625, 468) = 0", CameraLog());
            Assert.Equal(new[] { 5, 11, 7 }, new[] { Form1.iRedGain, Form1.iFlashIrisLevel, Form1.iZoomArray });
            Assert.Equal(1, Form1.iFlashCorrectionType); // a stored 3 is kept within 0..1
        }

        [Fact]
        public void FailedInitClosesCardAndGoesNoFurther()
        {
            // With this variable set, the library makes VC_InitSystem fail, so exactly this one
            // message is expected, and the video and crop calls must never be made.
            Environment.SetEnvironmentVariable("USB_SDK_NO_CARD", "1");
            Assert.Equal(new[] { "Error in VC_InitSystem Call, Quit APP and fix problem" }, MessagesDuring(() => Start()));
            Assert.DoesNotContain("VC_DisplayVideo", CameraLog());
            Assert.DoesNotContain("VC_SetCropParameters", CameraLog());
        }

        /// <summary>
        /// Returns the pan change and then the tilt change caused by the clicks, as camera position
        /// after minus before.
        /// </summary>
        int[] Moved(Action clicks)
        {
            int pan = Camera(Form1.VC_ReadPanPosition), tilt = Camera(Form1.VC_ReadTiltPosition);
            clicks();
            return new[] { Camera(Form1.VC_ReadPanPosition) - pan, Camera(Form1.VC_ReadTiltPosition) - tilt };
        }

        /// <summary>
        /// Two clicks at (400, 300) form a double click. At rotation 0 the move is (-88, 66); at 90
        /// it becomes (-66, -88), and at 270 it becomes (66, 88).
        /// </summary>
        [Theory]
        [InlineData(0, -88, 66)]
        [InlineData(90, -66, -88)]
        [InlineData(270, 66, 88)]
        public void DoubleClickPansAndTiltsFromPictureCentre(int rotation, int pan, int tilt)
        {
            Start();
            Form1.iRotatePosition = rotation;
            try
            {
                Assert.Equal(new[] { pan, tilt }, Moved(() => { Click(400, 300); Click(400, 300); }));
            }
            finally
            {
                // iRotatePosition is static, so it is put back to 0 in a finally block to keep
                // later tests at rotation 0.
                Form1.iRotatePosition = 0;
            }
            Assert.Contains("VC_SetPTZPosition", CameraLog());
        }

        [Fact]
        public void SingleClickLapsesWhenTimerTicks()
        {
            Start();
            Click(400, 300);
            // Pumping for 400 ms lets Form1's timer tick, so the first click lapses; the next
            // click then starts a new double click and moves nothing, and the click after it
            // completes the double click.
            Pump(400);
            Assert.Equal(new[] { 0, 0 }, Moved(() => Click(400, 300)));
            Assert.Equal(new[] { -88, 66 }, Moved(() => Click(400, 300)));
        }

        [Fact]
        public void ClickOutsidePictureMovesNothing()
        {
            Start();
            // The clicks at (700, 100) and (400, 470) fall outside the picture and must not count
            // as a first click, so the click at (400, 300) is a lone first click; only the click
            // after it moves the camera.
            Assert.Equal(new[] { 0, 0 }, Moved(() => { Click(700, 100); Click(400, 470); Click(400, 300); }));
            Assert.Equal(new[] { -88, 66 }, Moved(() => Click(400, 300)));
        }

        [Fact]
        public void CloseStopsVideoAndClosesCard()
        {
            Start().Close();
            // Closing must end camera initialisation (reported as 0) and must log
            // VC_NoVideoDisplay.
            Assert.Equal(0, Camera(Form1.VC_VerifySystemInitialized));
            Assert.Contains("VC_NoVideoDisplay", CameraLog());
        }

        [Fact]
        public void OnlyOneDialogOpensAtATime()
        {
            Start();
            // For each button, its dialog opens, and pressing the zoom button again must only show
            // a message, leaving the main window and that dialog as the two open forms.
            foreach (var button in new[] { "btnAdjustZoom", "btnAdjustFlashLevel", "btnAdjustFlashColor", "btnLiveAdjustments" })
            {
                Click(main, button);
                var dialog = Application.OpenForms.Cast<Form>().Single(form => form != main);
                Assert.Equal(new[] { "Close Open Dialog Box" }, MessagesDuring(() => Click(main, "btnAdjustZoom")));
                Assert.Equal(2, Application.OpenForms.Count);
                dialog.Close(); // frees the rule for the next button
            }
            // After the loop, every dialog has closed, so the zoom dialog opens once more, and
            // only once.
            Click(main, "btnAdjustZoom");
            Assert.Single(Application.OpenForms.OfType<AdjustZoom>());
        }
    }
}
