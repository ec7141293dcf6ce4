/*
 * Drives Form1 through xUnit tests on the games list: each test starts from a clean state, makes
 * game exes, opens the form with them, works its controls and answers its dialogs through Harness,
 * and then checks the list, the prefs, the DLLs in the game's folder and the saved games XML.
 * InstallDxvk writes DLLs whose text is their platform name, so reading a copied file shows which
 * platform was chosen. Each test calls CleanStart first, calls InstallDxvk before opening the form
 * when DLLs are expected, and closes the form at the end, which also saves the list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SyleVio.Tests
{
    public class GameListTests
    {
        /// <summary>
        /// The seven DLL names, in the order DllsIn returns them, so Assert.Equal against this
        /// array also checks that all seven are present.
        /// </summary>
        static readonly string[] DllNames = { "d3d8", "d3d9", "d3d10", "d3d10_1", "d3d10core", "d3d11", "dxgi" };

        /// <summary>
        /// Puts DLLs whose text names their platform into DXVK/v2_4/x86 and x64.
        /// </summary>
        static void InstallDxvk()
        {
            foreach (string platform in new[] { "x86", "x64" })
            {
                // The platform folders sit under DXVK/v2_4 in the harness's data folder, which is
                // where the copy is expected to find the version.
                string folder = Path.Combine(Harness.DataFolder, "DXVK", "v2_4", platform);
                Directory.CreateDirectory(folder);
                foreach (string dll in DllNames)
                    File.WriteAllText(Path.Combine(folder, dll + ".dll"), platform);
            }
        }

        static string[] DllsIn(string exe)
        {
            // Keeps DllNames' order and checks only these names, so an empty result means none of
            // the seven is in the exe's folder.
            return DllNames.Where(dll => File.Exists(Path.Combine(Path.GetDirectoryName(exe), dll + ".dll"))).ToArray();
        }

        [Fact]
        public void AddingAGameListsItOnceSelectsItAndSavesIt()
        {
            Harness.CleanStart();
            string exe = Harness.MakeGame("added");
            Form1 form = Harness.Open();
            Button add = Harness.Control<Button>(form, "addGame_button");
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");

            // Adding the same exe twice must still give a single list entry.
            Harness.AnswerDialog(() => add.PerformClick(), DialogResult.OK, exe);
            Harness.AnswerDialog(() => add.PerformClick(), DialogResult.OK, exe);

            Assert.Equal(new object[] { exe }, list.Items.Cast<object>().ToArray());
            Assert.Equal(0, list.SelectedIndex);
            Assert.True(list.Enabled);
            // A form with at least one game is 540 high; with none it is 310, as the removal test
            // shows.
            Assert.Equal(540, form.Height);
            Assert.Equal(exe, Harness.Game(form, 0).gameExePath);
            Assert.Contains("<game_path>" + exe + "</game_path>", File.ReadAllText(Harness.GamesXml));
            Harness.Close(form);
        }

        [Fact]
        public void CheckingAGameCopiesTheDllsOfItsPlatformAndUncheckingDeletesThem()
        {
            Harness.CleanStart();
            InstallDxvk();
            string exe = Harness.MakeGame("game64");
            Form1 form = Harness.OpenWith(exe);
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");

            // Checking the item is enough to copy the DLLs; no click on a button is needed.
            list.SetItemChecked(0, true);
            Assert.Equal(DllNames, DllsIn(exe));
            // The copied file holds "x64", so the exe made with no platform character was placed
            // as 64-bit.
            Assert.Equal("x64", File.ReadAllText(Path.Combine(Path.GetDirectoryName(exe), "dxgi.dll")));
            Assert.True(Harness.Game(form, 0).enabled);

            list.SetItemChecked(0, false);
            Assert.Empty(DllsIn(exe));
            Assert.False(Harness.Game(form, 0).enabled);
            Harness.Close(form);
        }

        [Fact]
        public void AGameWhoseDllsCannotBeCopiedStaysUncheckedAndTheErrorIsShown()
        {
            Harness.CleanStart();
            InstallDxvk();
            string exe = Harness.MakeGame("failed");
            Form1 form = Harness.OpenWith(exe);
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");
            // No DXVK version chosen, as for a saved version this build does not list.
            Harness.Control<ComboBox>(form, "dxvk_comboBox").SelectedIndex = -1;

            // AnswerDialog returns the text of the dialog it answers, here the error message.
            string error = Harness.AnswerDialog(() => list.SetItemChecked(0, true), DialogResult.OK);

            Assert.NotEmpty(error);
            Assert.False(list.GetItemChecked(0));
            Assert.False(Harness.Game(form, 0).enabled);
            Harness.Close(form);
        }

        [Fact]
        public void ThePeHeaderChoosesThePlatformAndAnUnknownOneGetsNoDlls()
        {
            Harness.CleanStart();
            InstallDxvk();
            string game32 = Harness.MakeGame("game32", 'L');
            string unknown = Harness.MakeGame("unknown", 'Q');
            Form1 form = Harness.OpenWith(game32, unknown);
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");

            // The character passed to MakeGame leads GetGamePlatform to "x86" for one exe and to
            // "" for the other.
            Assert.Equal("x86", Harness.Call(form, "GetGamePlatform", game32));
            Assert.Equal("", Harness.Call(form, "GetGamePlatform", unknown));

            list.SetItemChecked(0, true);
            Assert.Equal("x86", File.ReadAllText(Path.Combine(Path.GetDirectoryName(game32), "d3d9.dll")));
            list.SelectedIndex = 1;
            list.SetItemChecked(1, true);
            // An exe with no known platform gets no DLLs even though it is checked.
            Assert.Empty(DllsIn(unknown));
            Harness.Close(form);
        }

        [Fact]
        public void AGameWhoseFolderIsGoneKeepsItsCheckWhenTheUserKeepsIt()
        {
            Harness.CleanStart();
            string exe = Harness.MakeGame("gone");
            Form1 form = Harness.OpenWith(exe);
            // The folder is deleted after the form has loaded the game, so the check finds it
            // missing.
            Directory.Delete(Path.GetDirectoryName(exe), true);
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");

            string question = Harness.AnswerDialog(() => list.SetItemChecked(0, true), DialogResult.No);

            Assert.Equal("Game is not found, delete this link?", question);
            // Answering No keeps the game in the list but leaves it unchecked.
            Assert.False(list.GetItemChecked(0));
            Assert.Single(list.Items);
            Harness.Close(form);
        }

        [Fact]
        public void AGameWhoseFolderIsGoneLeavesTheListWhenTheUserDropsIt()
        {
            Harness.CleanStart();
            string kept = Harness.MakeGame("kept");
            string exe = Harness.MakeGame("gone");
            Form1 form = Harness.OpenWith(kept, exe);
            Directory.Delete(Path.GetDirectoryName(exe), true);
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");
            list.SelectedIndex = 1;

            Harness.AnswerDialog(() => list.SetItemChecked(1, true), DialogResult.Yes);
            // Lets queued window messages run before the list is checked, so the removal has
            // finished.
            Application.DoEvents();

            Assert.Equal(new object[] { kept }, list.Items.Cast<object>().ToArray());
            Assert.Single(Harness.Field<System.Collections.Generic.List<Form1.GamePreferences>>(form, "prefs"));
            // Dropping the second of two games selects the one left at index 0.
            Assert.Equal(0, list.SelectedIndex);
            Harness.Close(form);
        }

        [Fact]
        public void RemovingAGameDeletesItsDllsAndSelectsThePreviousOne()
        {
            Harness.CleanStart();
            InstallDxvk();
            string first = Harness.MakeGame("first");
            string second = Harness.MakeGame("second");
            string third = Harness.MakeGame("third");
            Form1 form = Harness.OpenWith(first, second, third);
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");
            Button remove = Harness.Control<Button>(form, "remove_button");
            list.SelectedIndex = 2;
            list.SetItemChecked(2, true);

            // The removal asks for confirmation first; Yes goes ahead and also deletes the checked
            // game's DLLs.
            Harness.AnswerDialog(() => remove.PerformClick(), DialogResult.Yes);

            Assert.Empty(DllsIn(third));
            Assert.Equal(new object[] { first, second }, list.Items.Cast<object>().ToArray());
            Assert.Equal(2, Harness.Field<System.Collections.Generic.List<Form1.GamePreferences>>(form, "prefs").Count);
            // Removing the game at index 2 selects the one before it, at index 1.
            Assert.Equal(1, list.SelectedIndex);
            Assert.DoesNotContain(third, File.ReadAllText(Harness.GamesXml));

            // The first game removed selects the new first; the last one leaves the small window.
            list.SelectedIndex = 0;
            Harness.AnswerDialog(() => remove.PerformClick(), DialogResult.Yes);
            Assert.Equal(0, list.SelectedIndex);
            Assert.Equal(second, Harness.Game(form, 0).gameExePath);
            Harness.AnswerDialog(() => remove.PerformClick(), DialogResult.Yes);
            Assert.Empty(list.Items);
            Assert.False(list.Enabled);
            Assert.Equal(310, form.Height);
            // After the last removal the saved XML records zero games.
            Assert.Contains("<num_of_games>0</num_of_games>", File.ReadAllText(Harness.GamesXml));
            Harness.Close(form);
        }

        [Fact]
        public void SelectingAGameNamesItInTheTitleAndShowsItsSettings()
        {
            Harness.CleanStart();
            Form1 form = Harness.OpenWith(Harness.MakeGame("alpha"), Harness.MakeGame("beta"));
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");
            // Changed while alpha, the first game, is selected, so only alpha's prefs get 50.
            Harness.Control<NumericUpDown>(form, "d3d9_textureMemory_numericUpDown").Value = 50;

            list.SelectedIndex = 1;
            Assert.Equal("MelraRen DXVK Manager - beta", form.Text);
            // beta still shows 100 because its value was never changed, which shows that each game
            // keeps its own settings.
            Assert.Equal(100, Harness.Control<NumericUpDown>(form, "d3d9_textureMemory_numericUpDown").Value);

            list.SelectedIndex = 0;
            Assert.Equal("MelraRen DXVK Manager - alpha", form.Text);
            Assert.Equal(50, Harness.Control<NumericUpDown>(form, "d3d9_textureMemory_numericUpDown").Value);
            Harness.Close(form);
        }

        [Fact]
        public void ClosingSavesTheListWithItsCheckMarks()
        {
            Harness.CleanStart();
            InstallDxvk();
            string exe = Harness.MakeGame("closed");
            Form1 form = Harness.OpenWith(exe);
            Harness.Control<CheckedListBox>(form, "games_checkedListBox").SetItemChecked(0, true);
            // Checking alone does not yet save enabled as True in the games XML.
            Assert.DoesNotContain("<enabled>True</enabled>", File.ReadAllText(Harness.GamesXml));

            Harness.Close(form);

            // Closing the form writes the list with its check marks.
            Assert.Contains("<enabled>True</enabled>", File.ReadAllText(Harness.GamesXml));
        }
    }
}
