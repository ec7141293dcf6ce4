/*
 * Checks what Form1 shows when it first opens. With no games.xml it opens short, with the list
 * disabled and default control values. With a saved two-game list it opens tall and restores the
 * paths, checks, selected game and that game's settings. The second test writes games.xml by hand
 * so that it can set the enabled flags and one value in each section for the second game only.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SyleVio.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithNoSavedListTheWindowIsSmallAndTheListDisabled()
        {
            Harness.CleanStart();
            Form1 form = Harness.Open();

            // 310 is the height without a saved list; 540 in the next test is the height with
            // games loaded.
            Assert.Equal(310, form.Height);
            Assert.False(Harness.Control<CheckedListBox>(form, "games_checkedListBox").Enabled);
            Assert.Equal("v2.4", Harness.Control<ComboBox>(form, "dxvk_comboBox").Text);
            Assert.True(Harness.Control<CheckBox>(form, "d3d11_dcSingleUseMode_checkBox").Checked);
            Assert.Equal(8, Harness.Control<ComboBox>(form, "d3d11_maxFeatureLevel_comboBox").SelectedIndex);
            Assert.Equal(3, Harness.Control<ComboBox>(form, "d3d9_floatEmulation_comboBox").SelectedIndex);
            // -1 is syncInterval's unset value, the one that is kept out of dxvk.conf.
            Assert.Equal(-1, Harness.Control<NumericUpDown>(form, "dxgi_syncInterval_numericUpDown").Value);
            Harness.Close(form);
        }

        [Fact]
        public void ASavedListOfTwoGamesIsRestoredWithChecksSelectionAndSettings()
        {
            Harness.CleanStart();
            string first = Harness.MakeGame("first");
            string second = Harness.MakeGame("second");
            Directory.CreateDirectory(Harness.DataFolder);
            // selected_game is zero-based here: 1 picks Game_2, so the controls show Game_2's
            // values.
            File.WriteAllText(Harness.GamesXml,
                "<Configuration><num_of_games>2</num_of_games><selected_game>1</selected_game><Games>" +
                "<Game_1><game_path>" + first + "</game_path><enabled>True</enabled></Game_1>" +
                "<Game_2><game_path>" + second + "</game_path><enabled>False</enabled>" +
                "<selectedDxvkVersion>v1.10.3</selectedDxvkVersion><dxgiEnabled>True</dxgiEnabled>" +
                "<fps>True</fps><scale>1.5</scale><leftpos>20</leftpos>" +
                "<DXGI><maxFrameRate>60</maxFrameRate></DXGI><D3D9><shaderModel>2</shaderModel></D3D9>" +
                "<D3D11><maxFeatureLevel>5</maxFeatureLevel></D3D11><DXVK><tearFree>1</tearFree></DXVK>" +
                "</Game_2></Games></Configuration>");

            Form1 form = Harness.Open();
            CheckedListBox list = Harness.Control<CheckedListBox>(form, "games_checkedListBox");

            Assert.Equal(new object[] { first, second }, new[] { list.Items[0], list.Items[1] });
            // The checks follow each game's enabled element: True for Game_1 and False for Game_2.
            Assert.True(list.GetItemChecked(0));
            Assert.False(list.GetItemChecked(1));
            Assert.Equal(1, list.SelectedIndex);
            Assert.True(list.Enabled);
            Assert.Equal(540, form.Height);
            // All of these values come from Game_2, the selected game, and not from the first game
            // in the list.
            Assert.Equal("v1.10.3", Harness.Control<ComboBox>(form, "dxvk_comboBox").Text);
            Assert.True(Harness.Control<CheckBox>(form, "dxgiEnabled_checkBox").Checked);
            Assert.True(Harness.Control<CheckBox>(form, "fps_checkBox").Checked);
            // The scale text 1.5 in the XML is read back as the decimal 1.5.
            Assert.Equal(1.5m, Harness.Control<NumericUpDown>(form, "scale_numericUpDown").Value);
            Assert.Equal(20, Harness.Control<NumericUpDown>(form, "left_numericUpDown").Value);
            Assert.Equal(60, Harness.Control<NumericUpDown>(form, "dxgi_maxFrameRate_numericUpDown").Value);
            Assert.Equal(2, Harness.Control<NumericUpDown>(form, "d3d9_shaderModel_numericUpDown").Value);
            Assert.Equal(5, Harness.Control<ComboBox>(form, "d3d11_maxFeatureLevel_comboBox").SelectedIndex);
            Assert.Equal(1, Harness.Control<ComboBox>(form, "dxvk_tearFree_comboBox").SelectedIndex);
            Harness.Close(form);
        }
    }
}
