/*
 * Writes the selected game's settings into a config file next to its executable, then saves the
 * game list. It also runs a background update check that asks the user on the UI thread, handles
 * the menu commands, pushes overlay settings through the link object, and handles two d3d11 option
 * checkboxes. Every per-game value is read from prefs at the index currently selected in
 * games_checkedListBox, so handlers must store their change in prefs before calling WriteConfig.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;

namespace SyleVio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns without writing or saving while IsOnStart is true. It indexes prefs directly
        /// with SelectedIndex, so callers must make sure a game is selected, as the checkbox
        /// handlers below do.
        /// </summary>
        private void WriteConfig()
        {
            if (IsOnStart)
                return;

            // A disabled section stays an empty string, so the concatenation below simply leaves
            // it out.
            string overlayText = "";
            string dxgiText = "";
            string d3d9Text = "";
            string d3d11Text = "";
            string dxvkText = "";

            if (prefs[games_checkedListBox.SelectedIndex].overlayEnabled)
            {
                overlayText = prepare_overlay_string();
            }
            if (prefs[games_checkedListBox.SelectedIndex].dxgiEnabled)
            {
                dxgiText = prepare_dxgi_string();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d9Enabled)
            {
                d3d9Text = prepare_d3d9_string();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11Enabled)
            {
                d3d11Text = prepare_d3d11_string();
            }
            if (prefs[games_checkedListBox.SelectedIndex].dxvkEnabled)
            {
                dxvkText = prepare_dxvk_string();
            }

            // The selected item's text is taken as a file path, and its directory receives the
            // config; for example C:\Games\X\game.exe gives C:\Games\X\dxvk.conf.
            string gamePath = games_checkedListBox.Text;
            if (gamePath.Length > 0)
            {
                string folder = Path.GetDirectoryName(gamePath);
                if (folder.Length > 0)
                {
                    // Sections are always joined in the order overlay, dxgi, d3d9, d3d11, dxvk. An
                    // existing file is overwritten, and Encoding.ASCII replaces any non-ASCII
                    // character with '?'.
                    string configText = overlayText + dxgiText + d3d9Text + d3d11Text + dxvkText;
                    File.WriteAllText(folder + @"\dxvk.conf", configText, Encoding.ASCII);
                }
            }

            // Runs even when no file was written because the path or folder was empty.
            SaveGames();
        }

        /// <summary>
        /// Opens newVersionPath with the shell only if the user answers Yes. CheckForUpdates
        /// reaches it through Invoke, so the dialog is shown on the UI thread.
        /// </summary>
        private void DownloadQuestion()
        {
            if (MessageBox.Show(this.Parent, "New version is available, download it now?", "MelraRen DXVK Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(newVersionPath);
            }
        }

        /// <summary>
        /// Returns at once, and the check runs on a thread-pool task. IsCheckForUpdates is read
        /// inside the task. newVersionPath is cleared and then filled by reference, and the prompt
        /// appears only when GetCurrentAppVersion returns true. Invoke blocks the worker until the
        /// dialog closes.
        /// </summary>
        private void CheckForUpdates()
        {
            Task.Run(() =>
            {
                if (IsCheckForUpdates)
                {
                    newVersionPath = "";
                    if (Updates.GetCurrentAppVersion(ref newVersionPath))
                    {
                        this.Invoke(new MethodInvoker(DownloadQuestion));
                    }
                }
            });
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAbout();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.gamepad-tools.example/dxvk_manager.html");
        }

        private void forumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.facebook.com/groups/example.dxvk.manager");
        }

        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string business = "donations@gamepad-tools.example";
            string item_name = "MelraRenEmulator Premium";
            string currency_code = "USD";
            string amount = "5";
            string url = "https://www.paypal.com/cgi-bin/webscr" +
                "?cmd=" + "_donations" +
                "&business=" + business +
                "&item_name=" + item_name +
                "&currency_code=" + currency_code +
                "&amount=" + amount +
                "&bn=" + "PP%2dDonationsBF";
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// Menu items reuse the button handlers, so both routes behave the same.
        /// </summary>
        private void addANewGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addGame_button_Click(sender, e);
        }

        private void removeSelectedGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            remove_button_Click(sender, e);
        }

        private void resetSettingsForSelectedGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            resetAll_button_Click(sender, e);
        }

        /// <summary>
        /// Sends ten checkbox flags and four numeric values, converted to strings with
        /// decimal.ToString, and calls SendData only after all of them are set.
        /// </summary>
        private void applyOverlay_button_Click(object sender, EventArgs e)
        {
            MelraRenLink.UpdateDxvkOverlay(sensitivity_checkBox.Checked, "sensitivity_enabled");
            MelraRenLink.UpdateDxvkOverlay(battery_checkBox.Checked, "batteryLevel_enabled");
            MelraRenLink.UpdateDxvkOverlay(clock_checkBox.Checked, "clock_enabled");
            MelraRenLink.UpdateDxvkOverlay(fps_checkBox.Checked, "fps_enabled");
            MelraRenLink.UpdateDxvkOverlay(cpuLoad_checkBox.Checked, "cpuLoad_enabled");
            MelraRenLink.UpdateDxvkOverlay(vramLoad_checkBox.Checked, "vramLoad_enabled");
            MelraRenLink.UpdateDxvkOverlay(gpuLoad_checkBox.Checked, "gpuLoad_enabled");
            MelraRenLink.UpdateDxvkOverlay(api_checkBox.Checked, "api_enabled");
            MelraRenLink.UpdateDxvkOverlay(gpuName_checkBox.Checked, "gpuName_enabled");
            MelraRenLink.UpdateDxvkOverlay(dxvkVersion_checkBox.Checked, "dxvkVersion_enabled");

            MelraRenLink.UpdateDxvkOverlay("scaleFactor", scale_numericUpDown.Value.ToString());
            MelraRenLink.UpdateDxvkOverlay("opacity", opacity_numericUpDown.Value.ToString());

            MelraRenLink.UpdateDxvkOverlay("leftPos", left_numericUpDown.Value.ToString());
            MelraRenLink.UpdateDxvkOverlay("topPos", top_numericUpDown.Value.ToString());

            MelraRenLink.SendData();
        }

        private void d3d11_reproducibleCommandStream_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. The guard keeps prefs from being
            // indexed with it, then WriteConfig rewrites the whole file with the new flag.
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].d3d11.reproducibleCommandStream = d3d11_reproducibleCommandStream_checkBox.Checked;
                WriteConfig();
            }
        }

        private void d3d11_longMad_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].d3d11.longMad = d3d11_longMad_checkBox.Checked;
                WriteConfig();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes managed components only when called with disposing true, then always lets
            // the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
