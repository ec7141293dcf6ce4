/*
 * Drives Form1's settings controls and checks what lands in the game folder's dxvk.conf and what
 * is stored in games.xml. Each test starts clean, opens Form1 on generated games and changes
 * controls through the small setters below. The conf is read right after each change, with no save
 * step, because each change rewrites it. ChangeEveryTab with EveryTabConf is the shared fixture:
 * that text is exactly what the eight changes produce when all four sections are enabled.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SyleVio.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Setting these properties raises the controls' change events, and that is how each change
        /// reaches Form1.
        /// </summary>
        static void Check(Form form, string name, bool value) => Harness.Control<CheckBox>(form, name).Checked = value;
        static void Number(Form form, string name, decimal value) => Harness.Control<NumericUpDown>(form, name).Value = value;
        static void Pick(Form form, string name, int index) => Harness.Control<ComboBox>(form, name).SelectedIndex = index;
        static void Type(Form form, string name, string text) => Harness.Control<TextBox>(form, name).Text = text;

        /// <summary>
        /// One change on each of the DXGI, D3D9 1-3, D3D11 1-2 and DXVK tabs.
        /// </summary>
        static void ChangeEveryTab(Form form)
        {
            Number(form, "dxgi_maxFrameRate_numericUpDown", 60);
            Number(form, "d3d9_maxFrameRate_numericUpDown", 30);
            Type(form, "d3d9_forceAspectRatio_textBox", "16:9");
            Check(form, "d3d9_countLosableResources_checkBox", false);
            // Index 5 is written as 11_0 in the conf; index 8 is the value shown at start.
            Pick(form, "d3d11_maxFeatureLevel_comboBox", 5);
            Check(form, "d3d11_longMad_checkBox", true);
            Pick(form, "dxvk_tearFree_comboBox", 1);
            Type(form, "dxvk_deviceFilter_textBox", "AMD");
        }

        /// <summary>
        /// Each line begins with a newline, like the hud line. The sections come in the order dxgi,
        /// d3d9, d3d11, dxvk.
        /// </summary>
        const string EveryTabConf = "\ndxgi.maxFrameRate = 60" +
            "\nd3d9.maxFrameRate = 30\nd3d9.forceAspectRatio = 16:9\nd3d9.countLosableResources = False" +
            "\nd3d11.maxFeatureLevel = 11_0\nd3d11.longMad = True" +
            "\ndxvk.tearFree = 1\ndxvk.deviceFilter = AMD";

        [Fact]
        public void OnlyTheEnabledSectionsGoIntoDxvkConf()
        {
            Harness.CleanStart();
            string exe = Harness.MakeGame("sections");
            Form1 form = Harness.OpenWith(exe);

            ChangeEveryTab(form);
            // Every section is off by default, so none of the eight changes shows up. Only the
            // default hud line with the version item is left.
            Assert.Equal("\ndxvk.hud = version", Harness.Conf(exe));

            Check(form, "dxgiEnabled_checkBox", true);
            Check(form, "dxvkEnabled_checkBox", true);
            Check(form, "overlayEnabled_checkBox", false);
            // With the overlay off the hud line is gone. The dxgi and dxvk changes appear; the
            // d3d9 and d3d11 changes stay out even though they were made.
            Assert.Equal("\ndxgi.maxFrameRate = 60\ndxvk.tearFree = 1\ndxvk.deviceFilter = AMD", Harness.Conf(exe));
            Harness.Close(form);
        }

        [Fact]
        public void EveryTabsChangeIsStoredAndWrittenWithTheHudLineFirst()
        {
            Harness.CleanStart();
            string exe = Harness.MakeGame("tabs");
            Form1 form = Harness.OpenWith(exe);
            foreach (string section in new[] { "dxgi", "d3d9", "d3d11", "dxvk" })
                Check(form, section + "Enabled_checkBox", true);

            ChangeEveryTab(form);

            // The hud line comes before every section, and the stored preferences below keep the
            // raw control values, such as index 5 for maxFeatureLevel.
            Assert.Equal("\ndxvk.hud = version" + EveryTabConf, Harness.Conf(exe));
            Form1.GamePreferences game = Harness.Game(form, 0);
            Assert.Equal(60, game.dxgi.maxFrameRate);
            Assert.Equal("16:9", game.d3d9.forceAspectRatio);
            Assert.Equal(5, game.d3d11.maxFeatureLevel);
            Assert.Equal("AMD", game.dxvk.deviceFilter);
            // games.xml is saved on the change too, so the new filter is already on disk.
            Assert.Contains("<deviceFilter>AMD</deviceFilter>", File.ReadAllText(Harness.GamesXml));
            Harness.Close(form);
        }

        [Fact]
        public void TheHudLineListsTheItemsThatAreOnWithScaleAndOpacity()
        {
            Harness.CleanStart();
            string exe = Harness.MakeGame("overlay");
            Form1 form = Harness.OpenWith(exe);

            Check(form, "dxvkVersion_checkBox", false);
            // Turning off the only item that is on by default removes the hud line, which leaves
            // an empty conf.
            Assert.Equal("", Harness.Conf(exe));

            Check(form, "gpuName_checkBox", true);
            Check(form, "fps_checkBox", true);
            Number(form, "scale_numericUpDown", 1.5m);
            // fps is listed before devinfo even though gpuName was checked first. The gpuName box
            // gives devinfo, and scale is appended as key=value.
            Assert.Equal("\ndxvk.hud = fps,devinfo,scale=1.5", Harness.Conf(exe));

            Number(form, "opacity_numericUpDown", 0.5m);
            Number(form, "left_numericUpDown", 100);
            // Opacity follows scale. The left position changes nothing in the conf but is stored
            // in the game's leftpos.
            Assert.Equal("\ndxvk.hud = fps,devinfo,scale=1.5,opacity=0.5", Harness.Conf(exe));
            Assert.Equal(100, Harness.Game(form, 0).leftpos);

            // DXVK v1.10.3 has no HUD opacity.
            Pick(form, "dxvk_comboBox", 1);
            // Picking the second version drops opacity from the hud line and keeps the other
            // items.
            Assert.Equal("\ndxvk.hud = fps,devinfo,scale=1.5", Harness.Conf(exe));
            Harness.Close(form);
        }

        [Fact]
        public void FractionsAreWrittenWithAPointUnderACommaDecimalSeparator()
        {
            Harness.CleanStart();
            string exe = Harness.MakeGame("comma");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // pl-PL uses a comma as its decimal separator, so a fraction formatted with the
            // current culture would read 1,5. The expected text has points for all four fractions.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                Form1 form = Harness.OpenWith(exe);
                Check(form, "fps_checkBox", true);
                Check(form, "d3d9Enabled_checkBox", true);
                Check(form, "d3d11Enabled_checkBox", true);

                Number(form, "scale_numericUpDown", 1.5m);
                Number(form, "opacity_numericUpDown", 0.5m);
                Number(form, "d3d9_samplerLodBias_numericUpDown", -0.5m);
                Number(form, "d3d11_samplerLodBias_numericUpDown", 0.7m);

                // fps plus the default version item make up the list, and scale, opacity and both
                // lod biases, -0.5 included, are written with a point.
                Assert.Equal("\ndxvk.hud = fps,version,scale=1.5,opacity=0.5\nd3d9.samplerLodBias = -0.5" +
                    "\nd3d11.samplerLodBias = 0.7", Harness.Conf(exe));
                Harness.Close(form);
            }
            finally
            {
                // The culture is restored in finally so that later tests don't inherit pl-PL even
                // if an assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DefaultsAndUnsetValuesAreLeftOutAndZeroIsWrittenWhereMinusOneIsUnset()
        {
            Harness.CleanStart();
            string exe = Harness.MakeGame("unset");
            Form1 form = Harness.OpenWith(exe);
            // The overlay is turned off so that no hud line mixes into the expected text.
            Check(form, "overlayEnabled_checkBox", false);
            Check(form, "dxgiEnabled_checkBox", true);
            Check(form, "d3d11Enabled_checkBox", true);

            // syncInterval 0 is written because its unset value is -1. maxTessFactor 0 is left
            // out, so zero counts as unset there.
            Number(form, "dxgi_syncInterval_numericUpDown", 0);
            Number(form, "d3d11_maxTessFactor_numericUpDown", 0);
            Assert.Equal("\ndxgi.syncInterval = 0", Harness.Conf(exe));

            // Setting syncInterval back to -1 removes its line again.
            Number(form, "dxgi_syncInterval_numericUpDown", -1);
            Check(form, "d3d11_invariantPosition_checkBox", false);
            // Toggling invariantPosition off and on leaves it checked, a value that is not
            // written.
            Check(form, "d3d11_invariantPosition_checkBox", true);
            Assert.Equal("", Harness.Conf(exe));
            Harness.Close(form);
        }

        [Fact]
        public void SettingsAreRestoredAfterARestartAndMissingElementsKeepTheirDefaults()
        {
            Harness.CleanStart();
            string first = Harness.MakeGame("first");
            string second = Harness.MakeGame("second");
            Form1 form = Harness.OpenWith(first, second);
            Form1.GamePreferences loaded = Harness.Game(form, 1);
            // OpenWith writes only paths, so every missing element, such as the whole D3D9 block,
            // keeps the value a new GamePreferences has.
            Assert.Equal(new Form1.GamePreferences().d3d9.textureMemory, loaded.d3d9.textureMemory);
            Assert.True(loaded.overlayEnabled);
            Assert.True(loaded.dxvkVersion);

            // Selecting the second game makes the changes that follow apply to it and not to the
            // first.
            Harness.Control<CheckedListBox>(form, "games_checkedListBox").SelectedIndex = 1;
            Check(form, "d3d9Enabled_checkBox", true);
            Check(form, "clock_checkBox", true);
            Number(form, "top_numericUpDown", 40);
            Number(form, "opacity_numericUpDown", 0.7m);
            ChangeEveryTab(form);
            Harness.Close(form);

            // Open does not write games.xml, so this session reads only what the previous one
            // saved.
            form = Harness.Open();
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");
            Assert.Equal(new object[] { first, second }, new[] { list.Items[0], list.Items[1] });
            Assert.Equal(1, list.SelectedIndex);
            Assert.True(Harness.Control<CheckBox>(form, "d3d9Enabled_checkBox").Checked);
            Assert.True(Harness.Control<CheckBox>(form, "clock_checkBox").Checked);
            Assert.Equal(40, Harness.Control<NumericUpDown>(form, "top_numericUpDown").Value);
            Assert.Equal(0.7m, Harness.Control<NumericUpDown>(form, "opacity_numericUpDown").Value);
            Assert.Equal(60, Harness.Control<NumericUpDown>(form, "dxgi_maxFrameRate_numericUpDown").Value);
            Assert.Equal(30, Harness.Control<NumericUpDown>(form, "d3d9_maxFrameRate_numericUpDown").Value);
            Assert.Equal("16:9", Harness.Control<TextBox>(form, "d3d9_forceAspectRatio_textBox").Text);
            Assert.False(Harness.Control<CheckBox>(form, "d3d9_countLosableResources_checkBox").Checked);
            Assert.Equal(5, Harness.Control<ComboBox>(form, "d3d11_maxFeatureLevel_comboBox").SelectedIndex);
            Assert.True(Harness.Control<CheckBox>(form, "d3d11_longMad_checkBox").Checked);
            Assert.Equal(1, Harness.Control<ComboBox>(form, "dxvk_tearFree_comboBox").SelectedIndex);
            Assert.Equal("AMD", Harness.Control<TextBox>(form, "dxvk_deviceFilter_textBox").Text);

            // The first game kept its own defaults.
            list.SelectedIndex = 0;
            // Switching back reloads the controls from the first game's preferences: clock off and
            // frame rate 0.
            Assert.False(Harness.Control<CheckBox>(form, "clock_checkBox").Checked);
            Assert.Equal(0, Harness.Control<NumericUpDown>(form, "dxgi_maxFrameRate_numericUpDown").Value);
            Harness.Close(form);
        }

        [Fact]
        public void ResetAllGivesTheDefaultsBackAndKeepsThePathAndCheck()
        {
            Harness.CleanStart();
            string exe = Harness.MakeGame("reset");
            Form1 form = Harness.OpenWith(exe);
            // The game is checked first so that the check can be seen to survive the reset.
            Harness.Control<CheckedListBox>(form, "games_checkedListBox").SetItemChecked(0, true);
            foreach (string section in new[] { "dxgi", "d3d9", "d3d11", "dxvk" })
                Check(form, section + "Enabled_checkBox", true);
            Check(form, "fps_checkBox", true);
            Pick(form, "dxvk_comboBox", 1);
            ChangeEveryTab(form);

            // Reset returns the preferences, the conf and games.xml to their defaults but keeps
            // gameExePath and enabled.
            Harness.Control<Button>(form, "resetAll_button").PerformClick();

            Assert.Equal("\ndxvk.hud = version", Harness.Conf(exe));
            Form1.GamePreferences game = Harness.Game(form, 0);
            Assert.Equal(exe, game.gameExePath);
            Assert.True(game.enabled);
            // The version goes back to v2.4 even though the second entry was picked.
            Assert.Equal("v2.4", game.selectedDxvkVersion);
            Assert.False(game.dxgiEnabled);
            Assert.False(game.fps);
            Assert.Equal(0, game.dxgi.maxFrameRate);
            Assert.True(game.d3d9.countLosableResources);
            // 8 is the maxFeatureLevel shown at start.
            Assert.Equal(8, game.d3d11.maxFeatureLevel);
            Assert.Equal("", game.dxvk.deviceFilter);
            Assert.Contains("<maxFeatureLevel>8</maxFeatureLevel>", File.ReadAllText(Harness.GamesXml));
            Harness.Close(form);
        }

        [Fact]
        public void ChangingTheVersionOfACheckedGameCopiesThatVersionsDlls()
        {
            Harness.CleanStart();
            // Each version folder holds an x64 d3d11.dll whose content is the folder name, so the
            // copied file shows which version was copied. x64 matches the default header MakeGame
            // writes.
            foreach (string version in new[] { "v2_4", "v1_10_3" })
            {
                string folder = Path.Combine(Harness.DataFolder, "DXVK", version, "x64");
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "d3d11.dll"), version);
            }
            string exe = Harness.MakeGame("version");
            string dll = Path.Combine(Path.GetDirectoryName(exe), "d3d11.dll");
            Form1 form = Harness.OpenWith(exe);
            // Checking the game copies the selected version's dll, from the v2_4 folder by
            // default, next to the exe.
            Harness.Control<CheckedListBox>(form, "games_checkedListBox").SetItemChecked(0, true);
            Assert.Equal("v2_4", File.ReadAllText(dll));

            // Index 1 is v1.10.3. The dll is replaced, and the stored version uses dots where the
            // folder name uses underscores.
            Pick(form, "dxvk_comboBox", 1);

            Assert.Equal("v1_10_3", File.ReadAllText(dll));
            Assert.Equal("v1.10.3", Harness.Game(form, 0).selectedDxvkVersion);
            Harness.Close(form);
        }
    }
}
