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

            Assert.Equal(310, form.Height);
            Assert.False(Harness.Control<CheckedListBox>(form, "games_checkedListBox").Enabled);
            Assert.Equal("v2.4", Harness.Control<ComboBox>(form, "dxvk_comboBox").Text);
            Assert.True(Harness.Control<CheckBox>(form, "d3d11_dcSingleUseMode_checkBox").Checked);
            Assert.Equal(8, Harness.Control<ComboBox>(form, "d3d11_maxFeatureLevel_comboBox").SelectedIndex);
            Harness.Close(form);
        }
    }
}
