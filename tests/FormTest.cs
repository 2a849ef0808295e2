using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MitaVel.Tests
{
    /// <summary>
    /// Drives the real forms, with the camera stand-in (stubs/USB_SDK.Dll) behind them. The
    /// stand-in appends its log to LogPath; each test starts with an empty log.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        static readonly string LogPath = Path.Combine(Path.GetTempPath(), "mitavel-camera.log");
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        protected Form1 main;
        readonly List<string> messages = new List<string>();
        Timer messageCloser;

        static FormTest()
        {
            Environment.SetEnvironmentVariable("USB_SDK_LOG", LogPath);
        }

        protected FormTest()
        {
            File.WriteAllText(LogPath, "");
        }

        protected static int Camera(int msg, int value = 0)
        {
            return Form1.MelneFen_Control(msg, value, 0, 0, 0);
        }

        protected static string CameraLog()
        {
            return File.ReadAllText(LogPath);
        }

        /// <summary>Starts Form1; from then on each message box shown is noted and closed.</summary>
        protected Form1 Start()
        {
            messageCloser = new Timer { Interval = 100 };
            messageCloser.Tick += delegate
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    box.Close();
                }
            };
            messageCloser.Start();
            main = new Form1();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Starts Form1, presses its button and returns the dialog, placed beside it.</summary>
        protected T OpenDialog<T>(string button) where T : Form
        {
            Start();
            Click(main, button);
            var dialog = Application.OpenForms.OfType<T>().Single();
            Assert.Equal(new Point(main.Right, main.Top), dialog.Location);
            return dialog;
        }

        protected static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        protected static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>A mouse button released at (x, y) on the main window.</summary>
        protected void Click(int x, int y)
        {
            typeof(Control).GetMethod("OnMouseUp", Private)
                .Invoke(main, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>As a drag ends: the scroll bar takes the value, then raises Scroll.</summary>
        protected static void Scroll(ScrollBar bar, int value)
        {
            bar.Value = value;
            typeof(ScrollBar).GetMethod("OnScroll", Private)
                .Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.EndScroll, value) });
        }

        protected static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Runs the action; returns the texts of the message boxes it showed.</summary>
        protected List<string> MessagesDuring(Action action)
        {
            messages.Clear();
            action();
            return messages.ToList();
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Close();
            if (messageCloser != null) messageCloser.Dispose();
            foreach (var name in new[] { "USB_SDK_EYE_DISTANCE", "USB_SDK_EYE_PIXELS_PER_STEP", "USB_SDK_NO_CARD" })
                Environment.SetEnvironmentVariable(name, null);
        }
    }
}
