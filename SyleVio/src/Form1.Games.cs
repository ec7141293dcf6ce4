/*
 * Keeps a list of games in a checked list box. The prefs list mirrors it index for index and holds
 * each game's executable path and per-game settings, and both are saved to an XML file in a folder
 * under the user's local application data. Selecting a game copies its stored settings into the
 * controls, and the change handlers here write each edited value back into the selected entry and
 * call WriteConfig. Checking a game deletes any of seven Direct3D/DXGI DLLs from its folder and
 * then copies in the DXVK DLLs for its x86 or x64 platform; unchecking only deletes them. The list
 * is loaded once in Form1_Load, saved after each add and remove, and saved again when the form
 * closes.
 */
using CommonLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SyleVio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Entry i holds the settings of list box item i, so every add and remove must change both
        /// lists at the same position; SaveGames writes entry i as element Game_(i+1).
        /// </summary>
        private List<GamePreferences> prefs = new List<GamePreferences>();

        /// <summary>
        /// Filled from the registry in Form1_Load and shown by ShowAbout only when the user is
        /// registered.
        /// </summary>
        private string userFullname = "";
        private string userEmail = "";


        string newVersionPath = "";

        bool IsCheckForUpdates = true;
        /// <summary>
        /// Starts true and is lowered at the end of Form1_Load; SelectedIndexChanged also raises it
        /// while the controls are filled for the selected game and lowers it right after.
        /// </summary>
        bool IsOnStart = true;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A path already in the list is ignored, with no save. A new path gets a fresh
        /// GamePreferences with that object's own default settings.
        /// </summary>
        private void addGame_button_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (games_checkedListBox.Items.Contains(openFileDialog1.FileName) == false)
                    {
                        games_checkedListBox.Items.Add(openFileDialog1.FileName);

                        GamePreferences gamePreferences = new GamePreferences();
                        gamePreferences.gameExePath = openFileDialog1.FileName;

                        // This must come before SelectedIndex is set below: that assignment raises
                        // SelectedIndexChanged, and LoadGamePreferences skips any index that prefs
                        // does not yet reach.
                        prefs.Add(gamePreferences);

                        games_checkedListBox.SelectedIndex = games_checkedListBox.Items.Count - 1;

                        // Only the first game switches the window from the compact 310-pixel
                        // height to 540 and enables the list, undoing the empty state left by
                        // LoadGames or removeGameLink.
                        if (games_checkedListBox.Items.Count == 1)
                        {
                            this.Height = 540;
                            games_checkedListBox.Enabled = true;
                        }
                        SaveGames();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this.Parent, ex.Message, "MelraRen DXVK Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// An index outside prefs, including -1, does nothing. The DXGI and DXVK handlers in this
        /// file each write only their own field, so filling the controls one after another never
        /// copies the previous game's value into a field that is still waiting to be filled.
        /// </summary>
        private void LoadGamePreferences(int index)
        {
            if (index < prefs.Count && index >= 0)
            {
                update_general_controls_by_index(index);
                update_dxgi_controls_by_index(index);
                update_d3d9_controls_by_index(index);
                update_d3d11_controls_by_index(index);
                update_dxvk_controls_by_index(index);
            }
        }
        /// <summary>
        /// Reads the whole file as UTF-8 and then looks values up by element name. Games are
        /// numbered from 1, so pass i = 0 reads Game_1. Any exception, such as a value that does
        /// not convert, stops loading at that point and shows its message.
        /// </summary>
        private void LoadGames()
        {
            try
            {
                string userPath = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\MelraRen DXVK Manager";
                string XMLpath = userPath + "\\games.xml";

                if (File.Exists(XMLpath) == false)
                {
                    // No list saved yet: the same small window as an empty list.
                    this.Height = 310;
                    games_checkedListBox.Enabled = false;
                    return;
                }

                string xmlContent = "";

                using (TextReader tr = new StreamReader(XMLpath, Encoding.UTF8))
                {
                    xmlContent = tr.ReadToEnd();
                }

                string strNumOfGames = XMLmanager.GetElementByName(xmlContent, "num_of_games");
                int numOfGames = Convert.ToInt32(strNumOfGames);

                for (int i = 0; i < numOfGames; i++)
                {
                    // The list box item is added before the preferences are parsed; the matching
                    // prefs entry is appended only once every section of this game has been read.
                    string gameExePath = XMLmanager.GetChildElementByName(xmlContent, "game_path", "Game_" + (i + 1).ToString());

                    games_checkedListBox.Items.Add(gameExePath);

                    GamePreferences gamePreferences = new GamePreferences();
                    gamePreferences.gameExePath = gameExePath;

                    read_general_nodes(xmlContent, ref gamePreferences, i);

                    XmlNodeList nodeList;

                    // Only the first node that matches the section path is used, and its child
                    // elements go one by one to the section reader. A missing section leaves that
                    // section's values as the fresh GamePreferences set them.
                    nodeList = XMLmanager.GetElementsByXPath(xmlContent, "Configuration/Games/Game_" + (i + 1).ToString()+"/DXGI");

                    if (nodeList != null)
                    if (nodeList.Count > 0)
                    {
                        foreach (XmlNode node in nodeList[0])
                            {
                                read_dxgi_node(node, ref gamePreferences);
                            }
                    }

                    nodeList = XMLmanager.GetElementsByXPath(xmlContent, "Configuration/Games/Game_" + (i + 1).ToString()+"/D3D9");

                    if (nodeList != null)
                    if (nodeList.Count > 0)
                    {
                        foreach (XmlNode node in nodeList[0])
                            {
                                read_d3d9_node(node, ref gamePreferences);
                            }
                    }

                    nodeList = XMLmanager.GetElementsByXPath(xmlContent, "Configuration/Games/Game_" + (i + 1).ToString()+"/D3D11");

                    if (nodeList != null)
                    if (nodeList.Count > 0)
                    {
                        foreach (XmlNode node in nodeList[0])
                            {
                                read_d3d11_node(node, ref gamePreferences);
                            }
                    }

                    nodeList = XMLmanager.GetElementsByXPath(xmlContent, "Configuration/Games/Game_" + (i + 1).ToString()+"/DXVK");

                    if (nodeList != null)
                    if (nodeList.Count > 0)
                    {
                        foreach (XmlNode node in nodeList[0])
                            {
                                read_dxvk_node(node, ref gamePreferences);
                            }
                    }

                    prefs.Add(gamePreferences);
                }

                if (numOfGames > 0)
                {
                    // Runs while nothing is selected yet. The check states it sets raise
                    // ItemCheck, which returns at once when SelectedIndex is negative, so loading
                    // never deletes or copies DLLs.
                    LoadChecking();

                    // Adding items selects nothing, so this picks the first game, and its
                    // SelectedIndexChanged loads that game's preferences into the controls.
                    if (games_checkedListBox.SelectedIndex < 0)
                    {
                        games_checkedListBox.SelectedIndex = 0;
                    }

                    this.Height = 540;
                }
                else
                {
                    // A saved count of zero gives the same compact, disabled window as having no
                    // file at all.
                    this.Height = 310;
                    games_checkedListBox.Enabled = false;
                }

                string strselectedGame = XMLmanager.GetElementByName(xmlContent, "selected_game");

                // selected_game may be -1, as written by SaveGames when nothing is selected.
                // Negative values and values past the end of the list are skipped, so the earlier
                // default of index 0 stays.
                if (strselectedGame.Length > 0)
                {
                    int intSelectedGame = Convert.ToInt32(strselectedGame);
                    if (games_checkedListBox.Items.Count > intSelectedGame && intSelectedGame >= 0)
                    {
                        if (games_checkedListBox.SelectedIndex != intSelectedGame)
                        {
                            games_checkedListBox.SelectedIndex = intSelectedGame;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.Parent, ex.Message, "MelraRen DXVK Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rewrites the whole file on each call and creates its folder first if needed. With three
        /// games, num_of_games is 3 and elements Game_1 to Game_3 follow in prefs order. Errors are
        /// shown in a message box and are not rethrown, so callers carry on.
        /// </summary>
        private void SaveGames()
        {
            try
            {
                XMLmanager XMLmngr = new XMLmanager();

                string userPath = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\MelraRen DXVK Manager";

                if (Directory.Exists(userPath) == false)
                {
                    Directory.CreateDirectory(userPath);
                }

                string XMLpath = userPath + "\\games.xml";

                XMLmngr.StartFileDoc(XMLpath, "MelraRen DXVK Games Preferences", "Configuration");

                XMLmngr.WriteElement("num_of_games", prefs.Count.ToString());

                // The list box index is stored, which is -1 when nothing is selected; LoadGames
                // reads it back and ignores values outside the list.
                XMLmngr.WriteElement("selected_game", games_checkedListBox.SelectedIndex.ToString());

                // Opens the Games wrapper. Each Game_N start is closed by the end call inside the
                // loop, and Games itself by the end call after the loop.
                XMLmngr.WriteStartElement("", "Games", "");

                for (int i = 0; i < prefs.Count; i++)
                {
                    XMLmngr.WriteStartElement("", "Game_" + (i + 1).ToString(), "");

                    // The general section is written from the index, while the other four sections
                    // are written from the settings objects of that entry.
                    write_general_elements(XMLmngr, i);

                    write_dxgi_elements(prefs[i].dxgi, XMLmngr);

                    write_d3d9_elements(prefs[i].d3d9, XMLmngr);

                    write_d3d11_elements(prefs[i].d3d11, XMLmngr);

                    write_dxvk_elements(prefs[i].dxvk, XMLmngr);

                    XMLmngr.WriteEndElement();
                }

                XMLmngr.WriteEndElement();

                XMLmngr.EndFileDoc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.Parent, ex.Message, "MelraRen DXVK Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Also fires for selections made in code by addGame, LoadGames and removeGameLink. With a
        /// game selected, it fills the controls, enables the settings tabs and appends the
        /// executable's name without folder or extension to the title, so a path ending in game.exe
        /// adds "game". With nothing selected, the tabs are disabled and the plain title comes
        /// back.
        /// </summary>
        private void games_checkedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                IsOnStart = true;
                LoadGamePreferences(games_checkedListBox.SelectedIndex);
                IsOnStart = false;
                settings_tabControl.Enabled = true;

                this.Text = "MelraRen DXVK Manager - " + Path.GetFileNameWithoutExtension(games_checkedListBox.SelectedItem.ToString());
            }
            else
            {
                settings_tabControl.Enabled = false;

                this.Text = "MelraRen DXVK Manager";
            }
        }
        /// <summary>
        /// Sets box i from prefs[i].enabled, so it relies on prefs and the list box items having
        /// the same count and order.
        /// </summary>
        void LoadChecking()
        {
            for (int i = 0; i < prefs.Count; i++)
            {
                if (prefs[i].enabled)
                {
                    games_checkedListBox.SetItemCheckState(i, CheckState.Checked);
                }
                else
                {
                    games_checkedListBox.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
        }
        /// <summary>
        /// Runs in this order: settings defaults, the saved game list, the update check, then the
        /// registry lookup that decides which options stay visible.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            setAllSettingsDefaults();

            LoadGames();

            CheckForUpdates();

            ModifyRegistry rKey = new ModifyRegistry();

            rKey.GetUserData(out userEmail, out userFullname);

            bool isDonator = new Users().IsDonator(userEmail, userFullname);

            // Users not reported as donators lose the sensitivity, battery and clock options and
            // the overlay apply button; donators get IsRegistered set, which ShowAbout reads.
            if (isDonator == false)
            {
                sensitivity_checkBox.Visible = false;
                battery_checkBox.Visible = false;
                clock_checkBox.Visible = false;

                applyOverlay_button.Visible = false;
            }
            else
            {
                IsRegistered = true;
            }

            setTooltips();

            IsOnStart = false;
        }

        /// <summary>
        /// The registered user's name and email are appended only when IsRegistered is set.
        /// </summary>
        void ShowAbout()
        {
            string strUserInfo = "";

            if (IsRegistered)
            {
                strUserInfo = "Registered by: " + userFullname + Environment.NewLine + userEmail;
            }

            MessageBox.Show(this,
                "NORTHWIND GAMING" + Environment.NewLine +
                "DXVK Manager - Version 1.4" + Environment.NewLine +
                "Copyright © 2024 by Jordan Sample" + Environment.NewLine +
                "support@northwind.example" + Environment.NewLine +
                "DXVK Version 2.4 " + Environment.NewLine +
                "https://github.com/doitsujin/dxvk" + Environment.NewLine + Environment.NewLine + strUserInfo,
                "About", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving on close also stores the setting changes made through the handlers since the
            // last add or remove.
            SaveGames();
            DestroyMelraRenLink();
        }
        /// <summary>
        /// Asks first, and any answer but Yes ends here. With no selection, the question is still
        /// shown but nothing changes.
        /// </summary>
        private void remove_button_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this.Parent, "Remove selected game from the list?", "MelraRen DXVK Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            if (games_checkedListBox.SelectedIndex >= 0)
            {
                // The DLLs are deleted while the entry still exists, because its path is gone once
                // removeGameLink has run.
                string gamePath = prefs[games_checkedListBox.SelectedIndex].gameExePath;

                if (gamePath.Length > 0)
                {
                    string folder = Path.GetDirectoryName(gamePath);
                    if (folder.Length > 0)
                    {
                        DeleteDLLs(folder);
                    }
                }

                // Works on the current SelectedIndex, so nothing may change the selection between
                // here and the deletion above.
                removeGameLink();

                SaveGames();
            }
        }

        /// <summary>
        /// Removes the entry from prefs before removing the list box item. Removing the item can
        /// raise SelectedIndexChanged, and by then prefs is already shortened, so the index that
        /// handler sees matches the remaining entries.
        /// </summary>
        void removeGameLink()
        {
            try
            {
                int sel = games_checkedListBox.SelectedIndex;

                prefs.RemoveAt(sel);

                games_checkedListBox.Items.RemoveAt(sel);

                // The selection moves to the previous game, so removing index 2 selects index 1.
                // Removing index 0 selects the new first game, and removing the only game
                // collapses the window, resets the controls and disables the list. Any exception
                // is ignored.
                if (sel > 0)
                {
                    games_checkedListBox.SetSelected(sel - 1, true);
                }
                else
                if (prefs.Count == 0)
                {
                    this.Height = 310;
                    ClearUI();
                    games_checkedListBox.Enabled = false;
                }
                else
                {
                    games_checkedListBox.SetSelected(0, true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Puts the overlay controls back to their default values and the version combo to its
        /// first entry; called when the last game is removed.
        /// </summary>
        void ClearUI()
        {
            fps_checkBox.Checked = false;
            cpuLoad_checkBox.Checked = false;
            vramLoad_checkBox.Checked = false;
            gpuLoad_checkBox.Checked = false;
            left_numericUpDown.Value = default_leftpos;
            top_numericUpDown.Value = default_toppos;
            api_checkBox.Checked = false;
            gpuName_checkBox.Checked = false;
            dxvkVersion_checkBox.Checked = false;
            scale_numericUpDown.Value = default_scale;
            opacity_numericUpDown.Value = default_opacity;
            dxvk_comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Raised before the check state changes. e.NewValue holds the state being set, and
        /// assigning e.CurrentValue back cancels the change. It acts on the selected game and reads
        /// that game's path from the list box Text.
        /// </summary>
        private void games_checkedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (games_checkedListBox.SelectedIndex < 0) return;

                string gamePath = games_checkedListBox.Text;

                if (gamePath.Length == 0) return;

                string folder = Path.GetDirectoryName(gamePath);

                if (folder.Length == 0) return;

                if (Directory.Exists(folder) == false)
                {
                    if (MessageBox.Show(this.Parent, "Game is not found, delete this link?", "MelraRen DXVK Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Mono's CheckedListBox reads the item again after ItemCheck returns, so
                        // the link is removed once the event has finished.
                        BeginInvoke((Action)removeGameLink);
                    }

                    // With the folder missing, the check change is cancelled whether or not the
                    // link is removed.
                    e.NewValue = e.CurrentValue;

                    return;
                }

                // delete already copied DLLs

                DeleteDLLs(folder);

                // re-copy dlls

                if (e.NewValue == CheckState.Checked)
                {
                    // Reads the platform from the executable header; an empty result copies
                    // nothing but still marks the game enabled.
                    var platform = GetGamePlatform(gamePath);

                    if (platform == "x64")
                        CopyDLLs("x64", folder);
                    else if (platform == "x86")
                        CopyDLLs("x86", folder);

                    // Set only after the copy returns, because an exception jumps to the catch
                    // below and leaves the flag unchanged.
                    prefs[games_checkedListBox.SelectedIndex].enabled = true;
                }
                else
                {
                    prefs[games_checkedListBox.SelectedIndex].enabled = false;
                }

            }
            catch (Exception ex)
            {
                // The box keeps its old state, as the enabled flag does, when the DLLs could not
                // be deleted or copied.
                e.NewValue = e.CurrentValue;
                MessageBox.Show(this.Parent, ex.Message, "MelraRen DXVK Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each of the seven names is deleted only if present in the folder, so a folder without
        /// them is left as it was.
        /// </summary>
        private void DeleteDLLs(string folder)
        {
            if (File.Exists(folder + @"\d3d11.dll"))
                File.Delete(folder + @"\d3d11.dll");
            if (File.Exists(folder + @"\d3d9.dll"))
                File.Delete(folder + @"\d3d9.dll");
            if (File.Exists(folder + @"\dxgi.dll"))
                File.Delete(folder + @"\dxgi.dll");
            if (File.Exists(folder + @"\d3d10core.dll"))
                File.Delete(folder + @"\d3d10core.dll");
            if (File.Exists(folder + @"\d3d10.dll"))
                File.Delete(folder + @"\d3d10.dll");
            if (File.Exists(folder + @"\d3d10_1.dll"))
                File.Delete(folder + @"\d3d10_1.dll");
            if (File.Exists(folder + @"\d3d8.dll"))
                File.Delete(folder + @"\d3d8.dll");
        }
        /// <summary>
        /// The source folder is built from the selected DXVK version with dots replaced by
        /// underscores. For example, "2.4" with platform "x64" resolves to ...\MelraRen DXVK
        /// Manager\DXVK\2_4\x64. If that folder does not exist, nothing is copied. Only the DLLs
        /// present in it are copied.
        /// </summary>
        void CopyDLLs(string platform, string destFolder)
        {
            string dxvkVersion = dxvk_comboBox.SelectedItem.ToString().Replace('.', '_');

            string srcFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\MelraRen DXVK Manager\\DXVK\\" + dxvkVersion +"\\" + platform;

            if (Directory.Exists(srcFolder) == false) return;

            // File.Copy here does not overwrite, and an existing target throws; that is why
            // ItemCheck calls DeleteDLLs before CopyDLLs.
            if (File.Exists(srcFolder + @"\d3d11.dll"))
                File.Copy(srcFolder + @"\d3d11.dll", destFolder + @"\d3d11.dll");
            if (File.Exists(srcFolder + @"\d3d9.dll"))
                File.Copy(srcFolder + @"\d3d9.dll", destFolder + @"\d3d9.dll");
            if (File.Exists(srcFolder + @"\dxgi.dll"))
                File.Copy(srcFolder + @"\dxgi.dll", destFolder + @"\dxgi.dll");
            if (File.Exists(srcFolder + @"\d3d10core.dll"))
                File.Copy(srcFolder + @"\d3d10core.dll", destFolder + @"\d3d10core.dll");
            if (File.Exists(srcFolder + @"\d3d10.dll"))
                File.Copy(srcFolder + @"\d3d10.dll", destFolder + @"\d3d10.dll");
            if (File.Exists(srcFolder + @"\d3d10_1.dll"))
                File.Copy(srcFolder + @"\d3d10_1.dll", destFolder + @"\d3d10_1.dll");
            if (File.Exists(srcFolder + @"\d3d8.dll"))
                File.Copy(srcFolder + @"\d3d8.dll", destFolder + @"\d3d8.dll");
        }
        /// <summary>
        /// Reads the file one character at a time, looking for the PE signature P, E, 0, 0. The
        /// character after it is the low byte of the header's machine field: 0x4C gives "x86" and
        /// 0x64 gives "x64". Any other byte there resumes the scan after it. End of file without a
        /// match, or any exception, returns an empty string.
        /// </summary>
        string GetGamePlatform(string path)
        {
            try
            {
                int c = -1;
                // Uses the reader's default UTF-8 decoding; bytes below 0x80 come through as the
                // same character values, which is all the comparisons below rely on.
                StreamReader reader = new StreamReader(path);
                do
                {
                    c = reader.Read();
                    if (c == 'P')//0x50
                    {
                        c = reader.Read();
                        if (c == 'E')//0x45
                        {
                            c = reader.Read();
                            if (c == 0)
                            {
                                c = reader.Read();
                                if (c == 0)
                                {
                                    c = reader.Read();
                                    if (c == 'L') //0x4C
                                    {
                                        reader.Close();
                                        return "x86";
                                    }
                                    else if (c == 'd') //0x64
                                    {
                                        reader.Close();
                                        return "x64";
                                    }
                                }
                            }
                        }
                    }
                }
                while (c != -1);
                reader.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }

            return "";
        }

        /// <summary>
        /// Like every settings handler here, it does nothing without a selected game; otherwise it
        /// stores the value in the selected entry and calls WriteConfig at once. Filling the
        /// controls in LoadGamePreferences fires it too, and it then stores back the same value.
        /// </summary>
        private void dxgi_hdr_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.hdr = dxgi_hdr_checkBox.Checked;
                WriteConfig();
            }
        }
        private void dxgi_deferSurfaceCreation_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.deferSurfaceCreation = dxgi_deferSurfaceCreation_checkBox.Checked;
                WriteConfig();
            }
        }
        private void dxgi_maxFrameLatency_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                // NumericUpDown values are decimal and are stored without conversion.
                prefs[games_checkedListBox.SelectedIndex].dxgi.maxFrameLatency = dxgi_maxFrameLatency_numericUpDown.Value;
                WriteConfig();
            }
        }
        private void dxgi_maxFrameRate_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.maxFrameRate = dxgi_maxFrameRate_numericUpDown.Value;
                WriteConfig();
            }
        }
        private void dxgi_customDeviceId_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.customDeviceId = dxgi_customDeviceId_numericUpDown.Value;
                WriteConfig();
            }
        }
        private void dxgi_customVendorId_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.customVendorId = dxgi_customVendorId_numericUpDown.Value;
                WriteConfig();
            }
        }
        /// <summary>
        /// Text boxes raise this on every keystroke, so WriteConfig runs once for each character
        /// typed.
        /// </summary>
        private void dxgi_customDeviceDesc_textBox_TextChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.customDeviceDesc = dxgi_customDeviceDesc_textBox.Text;
                WriteConfig();
            }
        }
        /// <summary>
        /// The combo's item index is stored rather than its text; -1, meaning no item, is not
        /// stored.
        /// </summary>
        private void dxgi_hideNvidiaGpu_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0 && dxgi_hideNvidiaGpu_comboBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.hideNvidiaGpu = dxgi_hideNvidiaGpu_comboBox.SelectedIndex;
                WriteConfig();
            }
        }
        private void dxgi_hideAmdGpu_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0 && dxgi_hideAmdGpu_comboBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.hideAmdGpu = dxgi_hideAmdGpu_comboBox.SelectedIndex;
                WriteConfig();
            }
        }
        private void dxgi_hideIntelGpu_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0 && dxgi_hideIntelGpu_comboBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.hideIntelGpu = dxgi_hideIntelGpu_comboBox.SelectedIndex;
                WriteConfig();
            }
        }
        private void dxgi_maxDeviceMemory_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.maxDeviceMemory = dxgi_maxDeviceMemory_numericUpDown.Value;
                WriteConfig();
            }
        }
        private void dxgi_maxSharedMemory_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.maxSharedMemory = dxgi_maxSharedMemory_numericUpDown.Value;
                WriteConfig();
            }
        }
        private void dxgi_emulateUMA_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.emulateUMA = dxgi_emulateUMA_checkBox.Checked;
                WriteConfig();
            }
        }
        private void dxgi_numBackBuffers_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.numBackBuffers = dxgi_numBackBuffers_numericUpDown.Value;
                WriteConfig();
            }
        }
        private void dxgi_syncInterval_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.syncInterval = dxgi_syncInterval_numericUpDown.Value;
                WriteConfig();
            }
        }
        /// <summary>
        /// Same index rule as the other hide combos: a cleared combo at -1 leaves the stored value
        /// unchanged.
        /// </summary>
        private void dxgi_hideNvkGpu_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0 && dxgi_hideNvkGpu_comboBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgi.hideNvkGpu = dxgi_hideNvkGpu_comboBox.SelectedIndex;
                WriteConfig();
            }
        }

        /// <summary>
        /// The element names match the cases in read_dxvk_node, so values load back as written.
        /// Booleans are written as True or False for Convert.ToBoolean, and the combo-backed
        /// integers are item indices.
        /// </summary>
        private void write_dxvk_elements(DxvkSettings dxvk, XMLmanager XMLmngr)
        {
            XMLmngr.WriteStartElement("", "DXVK", "");

            XMLmngr.WriteElement("tearFree", dxvk.tearFree.ToString());
            XMLmngr.WriteElement("numCompilerThreads", dxvk.numCompilerThreads.ToString());
            XMLmngr.WriteElement("useRawSsbo", dxvk.useRawSsbo.ToString());
            XMLmngr.WriteElement("maxChunkSize", dxvk.maxChunkSize.ToString());
            XMLmngr.WriteElement("enableGraphicsPipelineLibrary", dxvk.enableGraphicsPipelineLibrary.ToString());
            XMLmngr.WriteElement("trackPipelineLifetime", dxvk.trackPipelineLifetime.ToString());
            XMLmngr.WriteElement("enableDebugUtils", dxvk.enableDebugUtils.ToString());
            XMLmngr.WriteElement("hideIntegratedGraphics", dxvk.hideIntegratedGraphics.ToString());
            XMLmngr.WriteElement("deviceFilter", dxvk.deviceFilter);

            XMLmngr.WriteEndElement();
        }

        /// <summary>
        /// Needs a selected game. Only values that differ from their defaults are emitted, each as
        /// a line starting with a newline, so all defaults give an empty string; if only
        /// numCompilerThreads is 4 and that is not its default, the result is
        /// "\ndxvk.numCompilerThreads = 4". enableDebugUtils and hideIntegratedGraphics are emitted
        /// only when true, and deviceFilter only when not empty.
        /// </summary>
        private string prepare_dxvk_string()
        {
            string configText = "";

            DxvkSettings dxvk = prefs[games_checkedListBox.SelectedIndex].dxvk;

            if (dxvk.tearFree != default_dxvk_tearFree)
                configText += "\ndxvk.tearFree = " + dxvk.tearFree.ToString();
            if (dxvk.numCompilerThreads != default_dxvk_numCompilerThreads)
                configText += "\ndxvk.numCompilerThreads = " + dxvk.numCompilerThreads.ToString();
            if (dxvk.useRawSsbo != default_dxvk_useRawSsbo)
                configText += "\ndxvk.useRawSsbo = " + dxvk.useRawSsbo.ToString();
            if (dxvk.maxChunkSize != default_dxvk_maxChunkSize)
                configText += "\ndxvk.maxChunkSize = " + dxvk.maxChunkSize.ToString();
            if (dxvk.enableGraphicsPipelineLibrary != default_dxvk_enableGraphicsPipelineLibrary)
                configText += "\ndxvk.enableGraphicsPipelineLibrary = " + dxvk.enableGraphicsPipelineLibrary.ToString();
            if (dxvk.trackPipelineLifetime != default_dxvk_trackPipelineLifetime)
                configText += "\ndxvk.trackPipelineLifetime = " + dxvk.trackPipelineLifetime.ToString();
            if (dxvk.enableDebugUtils)
                configText += "\ndxvk.enableDebugUtils = " + dxvk.enableDebugUtils.ToString();
            if (dxvk.hideIntegratedGraphics)
                configText += "\ndxvk.hideIntegratedGraphics = " + dxvk.hideIntegratedGraphics.ToString();
            if (dxvk.deviceFilter != "")
                configText += "\ndxvk.deviceFilter = " + dxvk.deviceFilter;

            return configText;
        }

        /// <summary>
        /// Stored values must lie within each combo's items and each NumericUpDown's Minimum to
        /// Maximum range, or these setters throw.
        /// </summary>
        private void update_dxvk_controls_by_index(int index)
        {
            dxvk_tearFree_comboBox.SelectedIndex = prefs[index].dxvk.tearFree;
            dxvk_numCompilerThreads_numericUpDown.Value = prefs[index].dxvk.numCompilerThreads;
            dxvk_useRawSsbo_comboBox.SelectedIndex = prefs[index].dxvk.useRawSsbo;
            dxvk_maxChunkSize_numericUpDown.Value = prefs[index].dxvk.maxChunkSize;
            dxvk_enableGraphicsPipelineLibrary_comboBox.SelectedIndex = prefs[index].dxvk.enableGraphicsPipelineLibrary;
            dxvk_trackPipelineLifetime_comboBox.SelectedIndex = prefs[index].dxvk.trackPipelineLifetime;
            dxvk_enableDebugUtils_checkBox.Checked = prefs[index].dxvk.enableDebugUtils;
            dxvk_hideIntegratedGraphics_checkBox.Checked = prefs[index].dxvk.hideIntegratedGraphics;
            dxvk_deviceFilter_textBox.Text = prefs[index].dxvk.deviceFilter;
        }

        /// <summary>
        /// An element with an empty name or empty text is skipped and keeps its default, and
        /// unknown names fall through the switch. Text that does not convert throws out to the
        /// catch in LoadGames.
        /// </summary>
        private void read_dxvk_node(XmlNode node, ref GamePreferences gamePreferences)
        {
            if (string.IsNullOrEmpty(node.Name) || string.IsNullOrEmpty(node.InnerText)) return;

            switch (node.Name)
            {
                case "tearFree":
                    gamePreferences.dxvk.tearFree = Convert.ToInt32(node.InnerText);
                    break;
                case "numCompilerThreads":
                    gamePreferences.dxvk.numCompilerThreads = Convert.ToDecimal(node.InnerText);
                    break;
                case "useRawSsbo":
                    gamePreferences.dxvk.useRawSsbo = Convert.ToInt32(node.InnerText);
                    break;
                case "maxChunkSize":
                    gamePreferences.dxvk.maxChunkSize = Convert.ToDecimal(node.InnerText);
                    break;
                case "enableGraphicsPipelineLibrary":
                    gamePreferences.dxvk.enableGraphicsPipelineLibrary = Convert.ToInt32(node.InnerText);
                    break;
                case "trackPipelineLifetime":
                    gamePreferences.dxvk.trackPipelineLifetime = Convert.ToInt32(node.InnerText);
                    break;
                case "enableDebugUtils":
                    gamePreferences.dxvk.enableDebugUtils = Convert.ToBoolean(node.InnerText);
                    break;
                case "hideIntegratedGraphics":
                    gamePreferences.dxvk.hideIntegratedGraphics = Convert.ToBoolean(node.InnerText);
                    break;
                case "deviceFilter":
                    gamePreferences.dxvk.deviceFilter = node.InnerText;
                    break;
            }
        }

        private void dxvk_enableDebugUtils_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvk.enableDebugUtils = dxvk_enableDebugUtils_checkBox.Checked;
                WriteConfig();
            }
        }
        private void dxvk_hideIntegratedGraphics_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvk.hideIntegratedGraphics = dxvk_hideIntegratedGraphics_checkBox.Checked;
                WriteConfig();
            }
        }
        /// <summary>
        /// The combo's SelectedIndex is the integer that write_dxvk_elements saves and
        /// update_dxvk_controls_by_index restores.
        /// </summary>
        private void dxvk_enableGraphicsPipelineLibrary_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvk.enableGraphicsPipelineLibrary = dxvk_enableGraphicsPipelineLibrary_comboBox.SelectedIndex;
                WriteConfig();
            }
        }
        private void dxvk_maxChunkSize_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvk.maxChunkSize = dxvk_maxChunkSize_numericUpDown.Value;
                WriteConfig();
            }
        }
        private void dxvk_numCompilerThreads_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvk.numCompilerThreads = dxvk_numCompilerThreads_numericUpDown.Value;
                WriteConfig();
            }
        }
        private void dxvk_trackPipelineLifetime_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvk.trackPipelineLifetime = dxvk_trackPipelineLifetime_comboBox.SelectedIndex;
                WriteConfig();
            }
        }
        /// <summary>
        /// The tearFree index saved here is checked against default_dxvk_tearFree when
        /// prepare_dxvk_string builds the config text.
        /// </summary>
        private void dxvk_tearFree_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvk.tearFree = dxvk_tearFree_comboBox.SelectedIndex;
                WriteConfig();
            }
        }
        private void dxvk_useRawSsbo_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvk.useRawSsbo = dxvk_useRawSsbo_comboBox.SelectedIndex;
                WriteConfig();
            }
        }
        /// <summary>
        /// Clearing the text stores an empty filter, which prepare_dxvk_string then leaves out of
        /// the config.
        /// </summary>
        private void dxvk_deviceFilter_textBox_TextChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvk.deviceFilter = dxvk_deviceFilter_textBox.Text;
                WriteConfig();
            }
        }

    }
}
