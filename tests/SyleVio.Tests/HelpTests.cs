/*
 * Opens Form1 with no saved data and drives its menus: About is answered with OK while its text is
 * captured and checked, and Exit must leave the form disposed.
 */
using System.Windows.Forms;
using Xunit;

namespace SyleVio.Tests
{
    public class HelpTests
    {
        [Fact]
        public void AboutShowsTheVersionAndExitClosesTheWindow()
        {
            Harness.CleanStart();
            Form1 form = Harness.Open();
            MenuStrip menu = Harness.Control<MenuStrip>(form, "menuStrip1");
            ToolStripMenuItem help = (ToolStripMenuItem)menu.Items["helpToolStripMenuItem"];
            ToolStripMenuItem file = (ToolStripMenuItem)menu.Items["fileToolStripMenuItem"];

            string about = Harness.AnswerDialog(() => help.DropDownItems["aboutToolStripMenuItem"].PerformClick(), DialogResult.OK);
            Assert.Contains("DXVK Manager - Version 1.4", about);
            Assert.DoesNotContain("Registered by", about);

            file.DropDownItems["exitToolStripMenuItem"].PerformClick();
            // Pumps the message loop so the close that Exit starts is processed before IsDisposed
            // is read.
            Application.DoEvents();
            Assert.True(form.IsDisposed);
        }
    }
}
