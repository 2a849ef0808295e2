/*
 * Opens each adjustment dialog from its button on the main window, changes its controls and reads
 * the result back from the camera through Camera, which calls MelneFen_Control. Values are also
 * stored in the camera before a dialog opens, to check that the dialog shows them. Environment
 * variables steer what the camera library reports to the auto zoom, and FormTest.Dispose clears
 * them after each test.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MitaVel.Tests
{
    public class DialogTests : FormTest
    {
        [Fact]
        public void ZoomTrackBarSetsCameraZoom()
        {
            var dialog = OpenDialog<AdjustZoom>("btnAdjustZoom");
            // Setting Value in code raises no Scroll, so the dialog must send the zoom on the
            // value change alone.
            Get<TrackBar>(dialog, "trackBarAdjustZoom").Value = 12;
            Assert.Equal(12, Camera(Form1.VC_ReturnZoomArray));
            Assert.Equal("12", Get<TextBox>(dialog, "txtZoomArrayValue").Text);
        }

        /// <summary>
        /// The four cases cover fast zoom on and off, starting from zoom 0 and from zoom 20. In
        /// each case the auto zoom must end with the measured eye pixels within 95..110 and with
        /// the track bar matching the camera's zoom.
        /// </summary>
        [Theory]
        [InlineData(true, 0)]
        [InlineData(false, 0)]
        [InlineData(true, 20)]
        [InlineData(false, 20)]
        public void AutoAdjustZoomBringsEyeDistanceIntoRange(bool fastZoom, int startZoom)
        {
            var dialog = OpenDialog<AdjustZoom>("btnAdjustZoom");
            var trackBar = Get<TrackBar>(dialog, "trackBarAdjustZoom");
            trackBar.Value = startZoom;
            Get<CheckBox>(dialog, "checkBoxFastZoom").Checked = fastZoom;

            // MessagesDuring returns the texts of every message box shown while the click runs, so
            // exactly one box with this text is allowed.
            Assert.Equal(new[] { "Auto Zoom Finished" }, MessagesDuring(() => Click(dialog, "btnAutoAdjustZoom")));
            Assert.InRange(int.Parse(Get<TextBox>(dialog, "txtMeasureEyePixels").Text), 95, 110);
            Assert.Equal(Camera(Form1.VC_ReturnZoomArray), trackBar.Value);
        }

        /// <summary>
        /// Each case sets a starting zoom, an eye distance and pixels per step for which no zoom
        /// lands in 95..110; endZoom is where both the camera and the track bar must rest once the
        /// dialog stops.
        /// </summary>
        [Theory]
        [InlineData(0, 10, 1, 49)] // too far: the fast jump stops at zoom 49
        [InlineData(10, 300, 1, 0)] // too near
        [InlineData(0, 90, 25, 1)] // one step jumps across 95..110
        public void AutoAdjustZoomStopsWhereNoZoomReachesRange(int startZoom, int eyeDistance, int pixelsPerStep, int endZoom)
        {
            // The zoom and both variables are set before the dialog opens, so the dialog starts
            // from startZoom.
            Camera(Form1.VC_ZoomArray, startZoom);
            Environment.SetEnvironmentVariable("USB_SDK_EYE_DISTANCE", eyeDistance.ToString());
            Environment.SetEnvironmentVariable("USB_SDK_EYE_PIXELS_PER_STEP", pixelsPerStep.ToString());
            var dialog = OpenDialog<AdjustZoom>("btnAdjustZoom");

            // Were the loop to run on, the face is lost after 20 s, so that the test fails rather than hangs.
            // A thread, not a Timer: Mono keeps a disposed Timer until it is due, and firing as the test
            // domain unloads can hang the runner.
            var done = new System.Threading.ManualResetEvent(false);
            // Setting done in the finally lets the guard end at once, and Join makes sure it has
            // finished before the asserts and Dispose. Without the Join, a late write of 0 could
            // land after Dispose cleared the variable and spill into the next test.
            var guard = new System.Threading.Thread(() => { if (!done.WaitOne(20000)) Environment.SetEnvironmentVariable("USB_SDK_EYE_DISTANCE", "0"); });
            guard.Start();
            try { Assert.Equal(new[] { "Auto Zoom Finished" }, MessagesDuring(() => Click(dialog, "btnAutoAdjustZoom"))); }
            finally { done.Set(); guard.Join(); }
            Assert.Equal(endZoom, Camera(Form1.VC_ReturnZoomArray));
            Assert.Equal(endZoom, Get<TrackBar>(dialog, "trackBarAdjustZoom").Value);
        }

        [Fact]
        public void AutoAdjustZoomWithNobodyShowsNoFaceFound()
        {
            // An eye distance of 0 makes the auto zoom find no face.
            Environment.SetEnvironmentVariable("USB_SDK_EYE_DISTANCE", "0");
            var dialog = OpenDialog<AdjustZoom>("btnAdjustZoom");

            // Assert.Single requires exactly one message box, while Contains allows more text
            // around the phrase.
            Assert.Contains("No Face Found", Assert.Single(MessagesDuring(() => Click(dialog, "btnAutoAdjustZoom"))));
            Assert.Equal("Error", Get<TextBox>(dialog, "txtMeasureEyePixels").Text);
        }

        /// <summary>
        /// Checks the live red, blue, color and brightness controls, then the white balance and
        /// default color buttons, all against the camera's own values.
        /// </summary>
        [Fact]
        public void LiveAdjustmentsReachCamera()
        {
            var dialog = OpenDialog<LiveAdjustments>("btnLiveAdjustments");
            Get<NumericUpDown>(dialog, "numericUpDownLiveRed").Value = 9;
            Get<NumericUpDown>(dialog, "numericUpDownLiveBlue").Value = -7;
            Get<NumericUpDown>(dialog, "numericUpDownLiveColor").Value = 60;
            // The scroll bar needs the Scroll helper because setting Value alone raises no Scroll
            // event.
            Scroll(Get<HScrollBar>(dialog, "hScrollBarLiveBrightness"), 12);
            Assert.Equal(new[] { 9, -7, 60, 12 }, new[] { Camera(Form1.VC_ReturnLiveRed), Camera(Form1.VC_ReturnLiveBlue),
                Camera(Form1.VC_ReturnLiveColor), Camera(Form1.VC_ReturnLiveBrightness) });

            int autoWhite = Camera(Form1.VC_ReturnAutoWhite);
            Click(dialog, "btnWhiteBalance");
            // White balance must reset live red and blue to 0 and raise the camera's auto white
            // value by 2.
            Assert.Equal(new[] { 0, 0, autoWhite + 2 }, new[] { Camera(Form1.VC_ReturnLiveRed),
                Camera(Form1.VC_ReturnLiveBlue), Camera(Form1.VC_ReturnAutoWhite) });

            Click(dialog, "btnDefaultLiveColor");
            // The default button must set live color to 72 in both the camera and the control.
            Assert.Equal(72, Camera(Form1.VC_ReturnLiveColor));
            Assert.Equal(72, Get<NumericUpDown>(dialog, "numericUpDownLiveColor").Value);
        }

        [Fact]
        public void FlashBrightnessShowsStoredLevelAndSendsNewOne()
        {
            // Storing 11 in the camera before start is enough for the dialog to show it, because
            // Form1 loads the level at start, as Form1Tests checks.
            Camera(Form1.VC_SetFlashIrisLevel, 11);
            var dialog = OpenDialog<AdjustFlashBrightness>("btnAdjustFlashLevel");
            var bar = Get<HScrollBar>(dialog, "hScrollBarFlashBrightness");
            Assert.Equal(11, bar.Value);

            Scroll(bar, 3);
            Assert.Equal(3, Camera(Form1.VC_ReturnFlashIris));
        }

        /// <summary>
        /// NumericUpDown and CheckBox raise their change events on values set in code, so plain
        /// assignments stand in for the user here; -9 and 8 lie within the -25..25 range.
        /// </summary>
        [Fact]
        public void FlashColorShowsStoredValuesAndSendsNewOnes()
        {
            Camera(Form1.VC_SetRedFlash, 4);
            Camera(Form1.VC_SetBlueFlash, -6);
            Camera(Form1.VC_SetColorFlash, 50);
            Camera(Form1.VC_SetFlashColorCorrectionType, 1);
            var dialog = OpenDialog<AdjustFlashColor>("btnAdjustFlashColor");
            var red = Get<NumericUpDown>(dialog, "numericUpDownFlashRed");
            var blue = Get<NumericUpDown>(dialog, "numericUpDownFlashBlue");
            var color = Get<NumericUpDown>(dialog, "numericUpDownFlashColor");
            var correction = Get<CheckBox>(dialog, "checkBoxFlashCorrectionType");
            Assert.Equal(new decimal[] { 4, -6, 50 }, new[] { red.Value, blue.Value, color.Value });
            Assert.True(correction.Checked);

            red.Value = -9;
            blue.Value = 8;
            color.Value = 30;
            correction.Checked = false;
            Assert.Equal(new[] { -9, 8, 30, 0 }, new[] { Camera(Form1.VC_ReturnFlashRed), Camera(Form1.VC_ReturnFlashBlue),
                Camera(Form1.VC_ReturnFlashColor), Camera(Form1.VC_ReturnFlashColorCorrectionType) });
        }
    }
}
