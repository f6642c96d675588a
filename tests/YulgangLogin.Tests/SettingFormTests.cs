/*
 * Drives SettingForm through its controls under xUnit. Each test writes a 32-byte option file into
 * the client folder, opens the form, acts on controls found by name, and then checks the file, the
 * form's state and the running helper processes. The GameFolder fixture creates that folder with
 * the helper executable once for the class and deletes it afterwards. Tests that start or stop the
 * helper kill leftover Yulgang_LowCPU processes first and again in finally, because the buttons
 * reflect whether such a process exists.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace YulgangLogin.Tests
{
    // Under the test host, Application.StartupPath is the host's folder, so the game folder that
    // the form opens is laid there for the tests, with the helper that stubs/build.sh built.
    public class GameFolder : IDisposable
    {
        public GameFolder()
        {
            // CreateDirectory does nothing if the folder already exists, so a folder left over
            // from an earlier run is reused.
            Directory.CreateDirectory(SettingFormTests.Client);
            // The helper is copied from a Client folder beside the test assembly, and overwrite
            // true replaces any stale copy.
            var built = Path.Combine(Path.GetDirectoryName(typeof(GameFolder).Assembly.Location), "Client", "Yulgang_LowCPU.exe");
            File.Copy(built, Path.Combine(SettingFormTests.Client, "Yulgang_LowCPU.exe"), true);
        }

        public void Dispose()
        {
            // A recursive delete removes the option file, the log and the helper together.
            Directory.Delete(SettingFormTests.Client, true);
        }
    }

    public class SettingFormTests : IClassFixture<GameFolder>
    {
        /// <summary>
        /// This is static so the GameFolder fixture can use it before any test instance exists.
        /// </summary>
        internal static readonly string Client = Path.Combine(Application.StartupPath, "Client");
        static readonly string Option = Path.Combine(Client, "YBopt.cfg");

        static byte[] WriteOption(byte index)
        {
            // The filler bytes 0xA0 to 0xBF make every position distinct, so a save that changed
            // any byte other than 0x0E would fail the whole-file comparison.
            var bytes = Enumerable.Range(0, 32).Select(i => (byte)(0xA0 + i)).ToArray();
            // Offset 0x0E holds the resolution index that the form reads when it is built and
            // writes back when it saves.
            bytes[0x0E] = index;
            File.WriteAllBytes(Option, bytes);
            return bytes;
        }

        static SettingForm Open(byte index)
        {
            WriteOption(index);
            var form = new SettingForm();
            form.Show();
            // DoEvents lets the messages queued by Show run before the test inspects the controls.
            Application.DoEvents();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws if no control, or more than one, has the name, so a renamed control
            // fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // The protected OnXxx handler is found by its exact EventArgs type and invoked by
            // reflection to fire events that have no public trigger.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        static void AssertHelperRunning(Form form, bool running)
        {
            // Start and the slider are enabled exactly when Stop is not, so one flag checks all
            // three.
            Assert.Equal(!running, Find<Button>(form, "btn_Start").Enabled);
            Assert.Equal(!running, Find<TrackBar>(form, "trackBar_giamcpu").Enabled);
            Assert.Equal(running, Find<Button>(form, "btn_Stop").Enabled);
        }

        static void KillHelpers()
        {
            foreach (var p in Process.GetProcessesByName("Yulgang_LowCPU"))
            {
                // WaitForExit makes sure the process is gone before the next process count or
                // folder delete.
                p.Kill();
                p.WaitForExit();
            }
        }

        [Fact]
        public void OpenSelectsTheSavedResolutionWithStartEnabled()
        {
            KillHelpers();
            // 0 and 11 are the first and last of the 12 resolution entries.
            foreach (byte index in new byte[] { 0, 11 })
            {
                using (var form = Open(index))
                {
                    Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                    Assert.NotNull(form.BackgroundImage);
                    var resolution = Find<ComboBox>(form, "cbx_Resolution");
                    Assert.Equal(12, resolution.Items.Count);
                    Assert.Equal(index, resolution.SelectedIndex);
                    AssertHelperRunning(form, false);
                }
            }
        }

        [Fact]
        public void OpenRejectsAnIndexPastTheList()
        {
            // 12 is one past the last index, and the constructor itself throws, so no form is ever
            // shown.
            WriteOption(12);
            Assert.Throws<ArgumentOutOfRangeException>(() => new SettingForm());
        }

        [Fact]
        public void SaveWritesTheChosenIndexAndCloses()
        {
            var form = Open(2);
            var expected = File.ReadAllBytes(Option);
            Find<ComboBox>(form, "cbx_Resolution").SelectedIndex = 7;
            Find<Button>(form, "btn_Save").PerformClick();
            // Only byte 0x0E may differ, so the expected bytes are the file as it was before
            // saving, with 7 in that slot.
            expected[0x0E] = 7;
            Assert.Equal(expected, File.ReadAllBytes(Option));
            // Closing a form shown without ShowDialog disposes it, so IsDisposed confirms the
            // close.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CancelClosesAndLeavesTheFile()
        {
            var form = Open(4);
            var before = File.ReadAllBytes(Option);
            Find<ComboBox>(form, "cbx_Resolution").SelectedIndex = 9;
            Find<Button>(form, "btn_Cancel").PerformClick();
            Assert.Equal(before, File.ReadAllBytes(Option));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SliderShowsItsValueAsPercent()
        {
            using (var form = Open(0))
            {
                // A value of 3 shows as 30%, because the label shows ten times the slider value.
                Find<TrackBar>(form, "trackBar_giamcpu").Value = 3;
                Assert.Equal("30%", Find<Label>(form, "tilegiamlag").Text);
            }
        }

        [Fact]
        public void SaveAndCancelTurnYellowWhileHovered()
        {
            using (var form = Open(0))
            {
                foreach (var name in new[] { "btn_Save", "btn_Cancel" })
                {
                    var button = Find<Button>(form, name);
                    Raise(button, "OnMouseHover", EventArgs.Empty);
                    Assert.Equal(Color.Yellow, button.ForeColor);
                    Raise(button, "OnMouseLeave", EventArgs.Empty);
                    Assert.Equal(SystemColors.AppWorkspace, button.ForeColor);
                }
            }
        }

        [Fact]
        public void StartRunsTheHelperWithTheChosenCut()
        {
            KillHelpers();
            var log = Path.Combine(Client, "Yulgang_LowCPU.log");
            File.Delete(log);
            try
            {
                using (var form = Open(0))
                using (var closer = new Timer { Interval = 500 })
                {
                    var shown = false;
                    // The Windows Forms timer ticks on the UI thread inside any message loop, so
                    // it can close the other window that Start opens while PerformClick is still
                    // blocked.
                    closer.Tick += (s, e) =>
                    {
                        foreach (var other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                        {
                            shown = true;
                            other.Close();
                        }
                    };
                    closer.Start();
                    Find<TrackBar>(form, "trackBar_giamcpu").Value = 7;
                    Find<Button>(form, "btn_Start").PerformClick();
                    Assert.True(shown);
                    Assert.Single(Process.GetProcessesByName("Yulgang_LowCPU"));
                    // The log should hold the arguments the form passed: the game path under
                    // Client, then slider value 7 written as 70 before ;100.
                    Assert.Equal("-J -m " + Client + "\\YGOnline.exe 70;100", File.ReadAllText(log).Trim());
                    AssertHelperRunning(form, true);
                }
            }
            finally
            {
                KillHelpers();
            }
        }

        [Fact]
        public void StopEndsARunningHelper()
        {
            KillHelpers();
            // Starting the helper before the form opens checks that the form notices a process
            // that is already running.
            Process.Start(new ProcessStartInfo(Path.Combine(Client, "Yulgang_LowCPU.exe")) { WorkingDirectory = Client, UseShellExecute = false });
            try
            {
                using (var form = Open(0))
                {
                    AssertHelperRunning(form, true);
                    Find<Button>(form, "btn_Stop").PerformClick();
                    Assert.Empty(Process.GetProcessesByName("Yulgang_LowCPU"));
                    AssertHelperRunning(form, false);
                }
            }
            finally
            {
                KillHelpers();
            }
        }

        [Fact]
        public void LeftMouseDownAsksToDragTheWindow()
        {
            using (var form = Open(0))
            {
                // This passes as long as the handler does not throw, and nothing about the drag
                // itself is asserted.
                Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            }
        }
    }
}
