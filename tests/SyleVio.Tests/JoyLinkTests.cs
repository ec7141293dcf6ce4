/*
 * Tests three things. MelraRenLink relays overlay settings into a text file named by
 * MELRAREN_JOYLINK. Users checks donor pairs. Form1 hides premium controls when no registration is
 * found. SetOverlay fills every overlay value before SendData runs. SendData rewrites only a file
 * that holds sixteen semicolon-separated fields; it leaves other field counts, an empty dataStr
 * and a missing file alone.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CommonLib;
using Xunit;

namespace SyleVio.Tests
{
    public class JoyLinkTests
    {
        /// <summary>
        /// The stand-in's Joy Link window is the text file MELRAREN_JOYLINK names.
        /// </summary>
        static string JoyLinkWindow(string text)
        {
            // Each call gets a fresh file name so one test's text can't affect another's. With
            // null text no file is written, which gives the missing case.
            string path = Path.Combine(Path.GetTempPath(), "joylink-" + Guid.NewGuid().ToString("N") + ".txt");
            if (text != null)
                File.WriteAllText(path, text);
            Environment.SetEnvironmentVariable("MELRAREN_JOYLINK", path);
            return path;
        }

        static void SetOverlay()
        {
            // Of the nine flags in the loop only fps and clock are turned on; dxvkVersion is
            // turned on after the loop.
            foreach (string field in new[] { "sensitivity_enabled", "batteryLevel_enabled", "clock_enabled", "fps_enabled",
                "cpuLoad_enabled", "vramLoad_enabled", "gpuLoad_enabled", "api_enabled", "gpuName_enabled" })
                MelraRenLink.UpdateDxvkOverlay(field == "fps_enabled" || field == "clock_enabled", field);
            MelraRenLink.UpdateDxvkOverlay(true, "dxvkVersion_enabled");
            MelraRenLink.UpdateDxvkOverlay("scaleFactor", "1.5");
            MelraRenLink.UpdateDxvkOverlay("opacity", "0.8");
            MelraRenLink.UpdateDxvkOverlay("leftPos", "10");
            MelraRenLink.UpdateDxvkOverlay("topPos", "20");
        }

        [Fact]
        public void SendDataReplacesAllButTheFirstTwoFieldsOfASixteenFieldJoyLinkText()
        {
            string window = JoyLinkWindow("A;B;x;x;x;x;x;x;x;x;x;x;x;x;x;x");
            SetOverlay();

            MelraRenLink.SendData();

            // The two leading fields are kept and the other fourteen are replaced. First come ten
            // flags as 0 or 1, in the order SetOverlay sets them with dxvkVersion last:
            // 0,0,1(clock),1(fps),0,0,0,0,0,1. Then come scale, opacity, left and top as given.
            Assert.Equal("A;B;0;0;1;1;0;0;0;0;0;1;1.5;0.8;10;20", File.ReadAllText(window));
        }

        [Fact]
        public void SendDataLeavesAnotherFieldCountAMissingJoyLinkOrNoOverlayValuesAsItWas()
        {
            string window = JoyLinkWindow("A;B;x;x;x;x;x;x;x;x;x;x;x;x;x");
            SetOverlay();
            MelraRenLink.SendData();
            // Fifteen fields instead of sixteen, so SendData does not touch the file.
            Assert.Equal("A;B;x;x;x;x;x;x;x;x;x;x;x;x;x", File.ReadAllText(window));

            // As at start, before any overlay value has been set.
            typeof(MelraRenLink).GetField("dataStr", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, "");
            window = JoyLinkWindow("A;B;x;x;x;x;x;x;x;x;x;x;x;x;x;x");
            // With dataStr empty, even a sixteen-field file stays as it was.
            MelraRenLink.SendData();
            Assert.Equal("A;B;x;x;x;x;x;x;x;x;x;x;x;x;x;x", File.ReadAllText(window));

            string missing = JoyLinkWindow(null);
            MelraRenLink.SendData();
            // SendData does not create a file that is not there.
            Assert.False(File.Exists(missing));
        }

        [Fact]
        public void IsDonatorAcceptsAListedPairInAnyCaseAndNothingElse()
        {
            Users users = new Users();

            // Surrounding spaces, a tab and differences of case are ignored in both the email and
            // the name.
            Assert.True(users.IsDonator("  Donor2@Example.COM ", " donor 2\t"));
            // Each half of a listed pair is not enough alone: a wrong email or a wrong name fails
            // the check.
            Assert.False(users.IsDonator("someone@example.com", "Donor 2"));
            Assert.False(users.IsDonator("donor2@example.com", "Donor 3"));
        }

        [Fact]
        public void AUserWithNoRegistryDataGetsNoPremiumControls()
        {
            Harness.CleanStart();
            Form1 form = Harness.OpenWith(Harness.MakeGame("premium"));
            // A control on a tab page that is not selected reports Visible as false, so the second
            // tab is selected first. DoEvents lets the switch take effect.
            Harness.Control<TabControl>(form, "settings_tabControl").SelectedIndex = 1;
            Application.DoEvents();

            Assert.True(Harness.Control<CheckBox>(form, "fps_checkBox").Visible);
            foreach (string name in new[] { "sensitivity_checkBox", "battery_checkBox", "clock_checkBox", "applyOverlay_button" })
                Assert.False(Harness.Control<Control>(form, name).Visible, name);
            Assert.False(Harness.Field<bool>(form, "IsRegistered"));
            Harness.Close(form);
        }
    }
}
