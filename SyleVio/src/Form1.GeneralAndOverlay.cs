/*
 * Handles the General and Overlay tabs for the game picked in games_checkedListBox, whose index
 * also selects that game's entry in the shared prefs list. Each control's change handler copies
 * its new value into prefs at that index and then calls WriteConfig, so setting a control from
 * code (a reset or a load) stores the value just as a click does. write_general_elements and
 * read_general_nodes are a matched pair over the Game_N element of the games XML.
 * prepare_overlay_string turns the overlay choices into the dxvk.hud line, and the DXVK version
 * combo also swaps the DLLs in a checked game's folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SyleVio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Puts every settings control of every tab at its default. With a game selected, the
        /// controls' own change handlers carry each changed value into that game's prefs.
        /// </summary>
        private void setAllSettingsDefaults()
        {
            // General
            overlayEnabled_checkBox.Checked = default_overlayEnabled;
            // Each assignment raises the control's change handler only when the value actually
            // changes, so a control already at its default writes nothing and triggers no
            // WriteConfig.
            dxgiEnabled_checkBox.Checked = default_dxgiEnabled;
            d3d9Enabled_checkBox.Checked = default_d3d9Enabled;
            d3d11Enabled_checkBox.Checked = default_d3d11Enabled;
            dxvkEnabled_checkBox.Checked = default_dxvkEnabled;
            // IndexOf returns -1 when the default version is not among the combo's items, which
            // clears the selection; the combo handler then ignores the change and the game's
            // stored version stays as it was.
            dxvk_comboBox.SelectedIndex = dxvk_comboBox.Items.IndexOf(default_selectedDxvkVersion);
            // Overlay
            fps_checkBox.Checked = default_fps;
            cpuLoad_checkBox.Checked = default_cpuload;
            vramLoad_checkBox.Checked = default_vramload;
            gpuLoad_checkBox.Checked = default_gpuload;
            api_checkBox.Checked = default_api;
            gpuName_checkBox.Checked = default_gpuname;
            dxvkVersion_checkBox.Checked = default_dxvkVersion;
            clock_checkBox.Checked = default_clock;
            sensitivity_checkBox.Checked = default_sensitivity;
            battery_checkBox.Checked = default_batteryLevel;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum and
            // Maximum, so every default given to a numeric control has to lie in that control's
            // range.
            scale_numericUpDown.Value = default_scale;
            opacity_numericUpDown.Value = default_opacity;
            left_numericUpDown.Value = default_leftpos;
            top_numericUpDown.Value = default_toppos;
            // DXGI
            dxgi_hdr_checkBox.Checked = default_dxgi_hdr;
            dxgi_deferSurfaceCreation_checkBox.Checked = default_dxgi_deferSurfaceCreation;
            dxgi_maxFrameLatency_numericUpDown.Value = default_dxgi_maxFrameLatency;
            dxgi_maxFrameRate_numericUpDown.Value = default_dxgi_maxFrameRate;
            dxgi_customDeviceId_numericUpDown.Value = default_dxgi_customDeviceId;
            dxgi_customVendorId_numericUpDown.Value = default_dxgi_customVendorId;
            dxgi_customDeviceDesc_textBox.Text = default_dxgi_customDeviceDesc;
            // The combo defaults are item positions, not texts, so they must stay in step with the
            // order of each combo's items.
            dxgi_hideNvidiaGpu_comboBox.SelectedIndex = default_dxgi_hideNvidiaGpu;
            dxgi_hideNvkGpu_comboBox.SelectedIndex = default_dxgi_hideNvkGpu;
            dxgi_hideAmdGpu_comboBox.SelectedIndex = default_dxgi_hideAmdGpu;
            dxgi_hideIntelGpu_comboBox.SelectedIndex = default_dxgi_hideIntelGpu;
            dxgi_maxDeviceMemory_numericUpDown.Value = default_dxgi_maxDeviceMemory;
            dxgi_maxSharedMemory_numericUpDown.Value = default_dxgi_maxSharedMemory;
            dxgi_emulateUMA_checkBox.Checked = default_dxgi_emulateUMA;
            dxgi_numBackBuffers_numericUpDown.Value = default_dxgi_numBackBuffers;
            dxgi_syncInterval_numericUpDown.Value = default_dxgi_syncInterval;
            // D3D9
            d3d9_deferSurfaceCreation_checkBox.Checked = default_d3d9_deferSurfaceCreation;
            d3d9_maxFrameLatency_numericUpDown.Value = default_d3d9_maxFrameLatency;
            d3d9_maxFrameRate_numericUpDown.Value = default_d3d9_maxFrameRate;
            d3d9_customDeviceId_numericUpDown.Value = default_d3d9_customDeviceId;
            d3d9_customVendorId_numericUpDown.Value = default_d3d9_customVendorId;
            d3d9_customDeviceDesc_textBox.Text = default_d3d9_customDeviceDesc;
            d3d9_numBackBuffers_numericUpDown.Value = default_d3d9_numBackBuffers;
            d3d9_presentInterval_numericUpDown.Value = default_d3d9_presentInterval;
            d3d9_samplerAnisotropy_numericUpDown.Value = default_d3d9_samplerAnisotropy;
            d3d9_samplerLodBias_numericUpDown.Value = default_d3d9_samplerLodBias;
            d3d9_clampNegativeLodBias_checkBox.Checked = default_d3d9_clampNegativeLodBias;
            d3d9_invariantPosition_checkBox.Checked = default_d3d9_invariantPosition;
            d3d9_forceSampleRateShading_checkBox.Checked = default_d3d9_forceSampleRateShading;
            d3d9_shaderModel_numericUpDown.Value = default_d3d9_shaderModel;
            d3d9_dpiAware_checkBox.Checked = default_d3d9_dpiAware;
            d3d9_strictConstantCopies_checkBox.Checked = default_d3d9_strictConstantCopies;
            d3d9_strictPow_checkBox.Checked = default_d3d9_strictPow;
            d3d9_lenientClear_checkBox.Checked = default_d3d9_lenientClear;
            d3d9_maxAvailableMemory_numericUpDown.Value = default_d3d9_maxAvailableMemory;
            d3d9_memoryTrackTest_checkBox.Checked = default_d3d9_memoryTrackTest;
            // Same as the other combos: the default is an index into the items, and -1 would clear
            // the selection.
            d3d9_floatEmulation_comboBox.SelectedIndex = default_d3d9_floatEmulation;
            d3d9_enableDialogMode_checkBox.Checked = default_d3d9_enableDialogMode;
            d3d9_forceSwapchainMSAA_numericUpDown.Value = default_d3d9_forceSwapchainMSAA;
            d3d9_longMad_checkBox.Checked = default_d3d9_longMad;
            d3d9_deviceLocalConstantBuffers_checkBox.Checked = default_d3d9_deviceLocalConstantBuffers;
            d3d9_supportDFFormats_checkBox.Checked = default_d3d9_supportDFFormats;
            d3d9_useD32forD24_checkBox.Checked = default_d3d9_useD32forD24;
            d3d9_supportX4R4G4B4_checkBox.Checked = default_d3d9_supportX4R4G4B4;
            d3d9_supportD16Lockable_checkBox.Checked = default_d3d9_supportD16Lockable;
            d3d9_disableA8RT_checkBox.Checked = default_d3d9_disableA8RT;
            d3d9_supportVCache_checkBox.Checked = default_d3d9_supportVCache;
            d3d9_forceSamplerTypeSpecConstants_checkBox.Checked = default_d3d9_forceSamplerTypeSpecConstants;
            // Text defaults go straight into the box; an empty default leaves the box blank.
            d3d9_forceAspectRatio_textBox.Text = default_d3d9_forceAspectRatio;
            d3d9_enumerateByDisplays_checkBox.Checked = default_d3d9_enumerateByDisplays;
            d3d9_deviceLossOnFocusLoss_checkBox.Checked = default_d3d9_deviceLossOnFocusLoss;
            d3d9_countLosableResources_checkBox.Checked = default_d3d9_countLosableResources;
            d3d9_cachedDynamicBuffers_checkBox.Checked = default_d3d9_cachedDynamicBuffers;
            d3d9_seamlessCubes_checkBox.Checked = default_d3d9_seamlessCubes;
            d3d9_textureMemory_numericUpDown.Value = default_d3d9_textureMemory;
            d3d9_reproducibleCommandStream_checkBox.Checked = default_d3d9_reproducibleCommandStream;
            // D3D11
            d3d11_dcSingleUseMode_checkBox.Checked = default_d3d11_dcSingleUseMode;
            d3d11_exposeDriverCommandLists_checkBox.Checked = default_d3d11_exposeDriverCommandLists;
            d3d11_maxFeatureLevel_comboBox.SelectedIndex = default_d3d11_maxFeatureLevel;
            d3d11_maxTessFactor_numericUpDown.Value = default_d3d11_maxTessFactor;
            d3d11_relaxedBarriers_checkBox.Checked = default_d3d11_relaxedBarriers;
            d3d11_ignoreGraphicsBarriers_checkBox.Checked = default_d3d11_ignoreGraphicsBarriers;
            d3d11_samplerAnisotropy_numericUpDown.Value = default_d3d11_samplerAnisotropy;
            d3d11_samplerLodBias_numericUpDown.Value = default_d3d11_samplerLodBias;
            d3d11_clampNegativeLodBias_checkBox.Checked = default_d3d11_clampNegativeLodBias;
            d3d11_invariantPosition_checkBox.Checked = default_d3d11_invariantPosition;
            d3d11_forceSampleRateShading_checkBox.Checked = default_d3d11_forceSampleRateShading;
            d3d11_disableMsaa_checkBox.Checked = default_d3d11_disableMsaa;
            d3d11_zeroWorkgroupMemory_checkBox.Checked = default_d3d11_zeroWorkgroupMemory;
            d3d11_maxImplicitDiscardSize_numericUpDown.Value = default_d3d11_maxImplicitDiscardSize;
            d3d11_maxDynamicImageBufferSize_numericUpDown.Value = default_d3d11_maxDynamicImageBufferSize;
            d3d11_cachedDynamicResources_textBox.Text = default_d3d11_cachedDynamicResources;
            d3d11_enableContextLock_checkBox.Checked = default_d3d11_enableContextLock;
            d3d11_reproducibleCommandStream_checkBox.Checked = default_d3d11_reproducibleCommandStream;
            d3d11_longMad_checkBox.Checked = default_d3d11_longMad;
            // DXVK
            dxvk_tearFree_comboBox.SelectedIndex = default_dxvk_tearFree;
            // Values set here pass through ValueChanged, so each one lands in the selected game's
            // prefs in the order of these lines.
            dxvk_numCompilerThreads_numericUpDown.Value = default_dxvk_numCompilerThreads;
            dxvk_useRawSsbo_comboBox.SelectedIndex = default_dxvk_useRawSsbo;
            dxvk_maxChunkSize_numericUpDown.Value = default_dxvk_maxChunkSize;
            dxvk_enableGraphicsPipelineLibrary_comboBox.SelectedIndex = default_dxvk_enableGraphicsPipelineLibrary;
            dxvk_trackPipelineLifetime_comboBox.SelectedIndex = default_dxvk_trackPipelineLifetime;
            dxvk_enableDebugUtils_checkBox.Checked = default_dxvk_enableDebugUtils;
            dxvk_hideIntegratedGraphics_checkBox.Checked = default_dxvk_hideIntegratedGraphics;
            // The last reset; all the WriteConfig calls raised above have already run one after
            // another, each with the prefs as they were at that moment.
            dxvk_deviceFilter_textBox.Text = default_dxvk_deviceFilter;
        }

        private void resetAll_button_Click(object sender, EventArgs e)
        {
            // With no game selected, nothing is reset, so the controls keep showing the last
            // game's values instead of defaults that no handler would store.
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                setAllSettingsDefaults();
            }
        }

        /// <summary>
        /// Copies the stored General and Overlay values of prefs[index] into the controls. Each
        /// assignment that changes a control raises its handler, which writes the value into prefs
        /// at the list's current selection and calls WriteConfig; when index is that selection, the
        /// same values are written back.
        /// </summary>
        private void update_general_controls_by_index(int index)
        {
            overlayEnabled_checkBox.Checked = prefs[index].overlayEnabled;
            dxgiEnabled_checkBox.Checked = prefs[index].dxgiEnabled;
            d3d9Enabled_checkBox.Checked = prefs[index].d3d9Enabled;
            d3d11Enabled_checkBox.Checked = prefs[index].d3d11Enabled;
            dxvkEnabled_checkBox.Checked = prefs[index].dxvkEnabled;
            // A saved version that the combo does not list gives -1 here, so the combo shows no
            // version; with that selection, checking the game shows an error and leaves it
            // unchecked (see the tests).
            dxvk_comboBox.SelectedIndex = dxvk_comboBox.Items.IndexOf(prefs[index].selectedDxvkVersion);
            fps_checkBox.Checked = prefs[index].fps;
            cpuLoad_checkBox.Checked = prefs[index].cpuload;
            vramLoad_checkBox.Checked = prefs[index].vramload;
            gpuLoad_checkBox.Checked = prefs[index].gpuload;
            api_checkBox.Checked = prefs[index].api;
            gpuName_checkBox.Checked = prefs[index].gpuname;
            dxvkVersion_checkBox.Checked = prefs[index].dxvkVersion;
            clock_checkBox.Checked = prefs[index].clock;
            sensitivity_checkBox.Checked = prefs[index].sensitivity;
            battery_checkBox.Checked = prefs[index].batteryLevel;
            // A stored scale or opacity outside the control's range makes this assignment throw.
            scale_numericUpDown.Value = prefs[index].scale;
            opacity_numericUpDown.Value = prefs[index].opacity;
            // leftpos and toppos are ints and widen to decimal without loss.
            left_numericUpDown.Value = prefs[index].leftpos;
            top_numericUpDown.Value = prefs[index].toppos;
        }

        /// <summary>
        /// Writes the game's own fields inside its open Game_N element; LoadGames reads the path
        /// back from game_path and read_general_nodes the rest.
        /// </summary>
        private void write_general_elements(XMLmanager XMLmngr, int index)
        {
            // game_path goes first; it is the one field read_general_nodes does not read back.
            XMLmngr.WriteElement("game_path", prefs[index].gameExePath);
            // bool.ToString gives "True" or "False", which Convert.ToBoolean reads back; the tests
            // look for exactly "<enabled>True</enabled>".
            XMLmngr.WriteElement("enabled", prefs[index].enabled.ToString());
            XMLmngr.WriteElement("fps", prefs[index].fps.ToString());
            XMLmngr.WriteElement("cpuload", prefs[index].cpuload.ToString());
            XMLmngr.WriteElement("vramload", prefs[index].vramload.ToString());
            XMLmngr.WriteElement("gpuload", prefs[index].gpuload.ToString());
            XMLmngr.WriteElement("api", prefs[index].api.ToString());
            XMLmngr.WriteElement("gpuname", prefs[index].gpuname.ToString());
            // version has no control in this file, yet it is written and read like the overlay
            // flags, so its stored value survives a save and load.
            XMLmngr.WriteElement("version", prefs[index].version.ToString());
            XMLmngr.WriteElement("dxvkVersion", prefs[index].dxvkVersion.ToString());
            XMLmngr.WriteElement("clock", prefs[index].clock.ToString());
            XMLmngr.WriteElement("sensitivity", prefs[index].sensitivity.ToString());
            XMLmngr.WriteElement("batteryLevel", prefs[index].batteryLevel.ToString());
            // The version text is written as it stands, so an unlisted version comes back
            // unchanged and then fails the combo lookup.
            XMLmngr.WriteElement("selectedDxvkVersion", prefs[index].selectedDxvkVersion);
            XMLmngr.WriteElement("overlayEnabled", prefs[index].overlayEnabled.ToString());
            XMLmngr.WriteElement("dxgiEnabled", prefs[index].dxgiEnabled.ToString());
            XMLmngr.WriteElement("d3d9Enabled", prefs[index].d3d9Enabled.ToString());
            XMLmngr.WriteElement("d3d11Enabled", prefs[index].d3d11Enabled.ToString());
            XMLmngr.WriteElement("dxvkEnabled", prefs[index].dxvkEnabled.ToString());
            XMLmngr.WriteElement("leftpos", prefs[index].leftpos.ToString());
            XMLmngr.WriteElement("toppos", prefs[index].toppos.ToString());
            // scale and opacity are written with the current culture, as Convert.ToDecimal reads
            // them back, so 1.5 appears as "1,5" under a comma-decimal culture;
            // prepare_overlay_string uses the invariant culture instead.
            XMLmngr.WriteElement("scale", prefs[index].scale.ToString());
            XMLmngr.WriteElement("opacity", prefs[index].opacity.ToString());
        }

        /// <summary>
        /// Reads the fields write_general_elements wrote for the game at index. An element that is
        /// missing or empty leaves that field at its default.
        /// </summary>
        private void read_general_nodes(string xmlContent, ref GamePreferences gamePreferences, int index)
        {
            // The element name counts from one: index 0 reads from Game_1 and index 2 reads from
            // Game_3.
            string parent = "Game_" + (index + 1).ToString();
            string value;

            // A missing or empty element yields "", and that field keeps the value it had before
            // the call.
            value = XMLmanager.GetChildElementByName(xmlContent, "enabled", parent);
            // Convert.ToBoolean accepts "True" or "False" in any case and throws FormatException
            // for other text, which this method does not catch.
            if (value != "") gamePreferences.enabled = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "fps", parent);
            if (value != "") gamePreferences.fps = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "cpuload", parent);
            if (value != "") gamePreferences.cpuload = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "vramload", parent);
            if (value != "") gamePreferences.vramload = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "gpuload", parent);
            if (value != "") gamePreferences.gpuload = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "api", parent);
            if (value != "") gamePreferences.api = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "gpuname", parent);
            if (value != "") gamePreferences.gpuname = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "version", parent);
            if (value != "") gamePreferences.version = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "dxvkVersion", parent);
            if (value != "") gamePreferences.dxvkVersion = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "clock", parent);
            if (value != "") gamePreferences.clock = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "sensitivity", parent);
            if (value != "") gamePreferences.sensitivity = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "batteryLevel", parent);
            if (value != "") gamePreferences.batteryLevel = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "selectedDxvkVersion", parent);
            // The version string is kept without checking it against the combo's items.
            if (value != "") gamePreferences.selectedDxvkVersion = value;
            value = XMLmanager.GetChildElementByName(xmlContent, "overlayEnabled", parent);
            if (value != "") gamePreferences.overlayEnabled = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "dxgiEnabled", parent);
            if (value != "") gamePreferences.dxgiEnabled = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "d3d9Enabled", parent);
            if (value != "") gamePreferences.d3d9Enabled = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "d3d11Enabled", parent);
            if (value != "") gamePreferences.d3d11Enabled = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "dxvkEnabled", parent);
            if (value != "") gamePreferences.dxvkEnabled = Convert.ToBoolean(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "leftpos", parent);
            // Convert.ToInt32 throws on text that is not a whole number, so a position saved as
            // "12.5" fails the load.
            if (value != "") gamePreferences.leftpos = Convert.ToInt32(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "toppos", parent);
            if (value != "") gamePreferences.toppos = Convert.ToInt32(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "scale", parent);
            // Parsed with the current culture, matching how write_general_elements wrote it.
            if (value != "") gamePreferences.scale = Convert.ToDecimal(value);
            value = XMLmanager.GetChildElementByName(xmlContent, "opacity", parent);
            if (value != "") gamePreferences.opacity = Convert.ToDecimal(value);
        }

        /// <summary>
        /// Builds the dxvk.hud line of the configuration text for the selected game: the overlay
        /// items that are on, in the Overlay tab's order, then scale and opacity where they differ
        /// from their defaults. With no item on, the result is empty. For example, fps and GPU name
        /// on with scale 1.5 give "\ndxvk.hud = fps,devinfo,scale=1.5".
        /// </summary>
        private string prepare_overlay_string()
        {
            // Needs a selected game: with SelectedIndex -1 the list indexer throws.
            GamePreferences game = prefs[games_checkedListBox.SelectedIndex];
            // Every item is added with a leading comma, and the final Substring(1) drops the first
            // one, so no separator has to be special-cased.
            string items = "";

            if (game.fps) items += ",fps";
            if (game.cpuload) items += ",cpuload";
            if (game.vramload) items += ",vramload";
            if (game.gpuload) items += ",gpuload";
            if (game.api) items += ",api";
            // The GPU name flag is written as "devinfo" and dxvkVersion as "version"; everywhere
            // else the flag's name and the item text match.
            if (game.gpuname) items += ",devinfo";
            if (game.dxvkVersion) items += ",version";
            if (game.clock) items += ",clock";
            if (game.sensitivity) items += ",sensitivity";
            if (game.batteryLevel) items += ",batterylevel";

            // With no item on, scale and opacity are dropped as well, since they have no line to
            // go on.
            if (items == "")
                return "";

            // Only a scale that differs from the default is written; the invariant culture keeps
            // the point, so 1.5 becomes ",scale=1.5" under any culture.
            if (game.scale != default_scale)
                items += ",scale=" + game.scale.ToString(CultureInfo.InvariantCulture);
            // DXVK v1.10.3 has no HUD opacity, as the opacity tooltip says.
            if (game.opacity != default_opacity && game.selectedDxvkVersion != "v1.10.3")
                items += ",opacity=" + game.opacity.ToString(CultureInfo.InvariantCulture);

            // The leading newline starts the hud line on its own line of the config text. For
            // example, fps and clock on with default scale and opacity give items ",fps,clock" and
            // the result "\ndxvk.hud = fps,clock".
            return "\ndxvk.hud = " + items.Substring(1);
        }

        private void fps_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The same pattern runs through every handler below: without a selected game nothing
            // is stored, since there is no prefs entry to hold the value.
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].fps = fps_checkBox.Checked;
                // The config is written again after every single change rather than once when the
                // form closes.
                WriteConfig();
            }
        }

        private void cpuLoad_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].cpuload = cpuLoad_checkBox.Checked;
                WriteConfig();
            }
        }

        private void vramLoad_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                // Same guard, store and write as the fps handler.
                prefs[games_checkedListBox.SelectedIndex].vramload = vramLoad_checkBox.Checked;
                WriteConfig();
            }
        }

        private void gpuLoad_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].gpuload = gpuLoad_checkBox.Checked;
                WriteConfig();
            }
        }

        private void api_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].api = api_checkBox.Checked;
                WriteConfig();
            }
        }

        private void gpuName_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].gpuname = gpuName_checkBox.Checked;
                WriteConfig();
            }
        }

        private void dxvkVersion_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvkVersion = dxvkVersion_checkBox.Checked;
                WriteConfig();
            }
        }

        private void clock_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].clock = clock_checkBox.Checked;
                WriteConfig();
            }
        }

        private void sensitivity_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].sensitivity = sensitivity_checkBox.Checked;
                WriteConfig();
            }
        }

        private void battery_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].batteryLevel = battery_checkBox.Checked;
                WriteConfig();
            }
        }

        private void scale_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                // scale keeps the control's full decimal value; prepare_overlay_string compares it
                // with default_scale.
                prefs[games_checkedListBox.SelectedIndex].scale = scale_numericUpDown.Value;
                WriteConfig();
            }
        }

        private void opacity_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                // Opacity is stored even when it cannot be shown, since the hud line leaves it out
                // for v1.10.3.
                prefs[games_checkedListBox.SelectedIndex].opacity = opacity_numericUpDown.Value;
                WriteConfig();
            }
        }

        private void left_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                // The cast to int cuts off any fraction toward zero, so 12.7 would be stored as
                // 12.
                prefs[games_checkedListBox.SelectedIndex].leftpos = (int)left_numericUpDown.Value;
                WriteConfig();
            }
        }

        private void top_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].toppos = (int)top_numericUpDown.Value;
                WriteConfig();
            }
        }

        private void overlayEnabled_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                // Only stored and written; this handler does not touch the game's folder.
                prefs[games_checkedListBox.SelectedIndex].overlayEnabled = overlayEnabled_checkBox.Checked;
                WriteConfig();
            }
        }

        private void dxgiEnabled_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxgiEnabled = dxgiEnabled_checkBox.Checked;
                WriteConfig();
            }
        }

        private void d3d9Enabled_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].d3d9Enabled = d3d9Enabled_checkBox.Checked;
                WriteConfig();
            }
        }

        private void d3d11Enabled_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].d3d11Enabled = d3d11Enabled_checkBox.Checked;
                WriteConfig();
            }
        }

        private void dxvkEnabled_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (games_checkedListBox.SelectedIndex >= 0)
            {
                prefs[games_checkedListBox.SelectedIndex].dxvkEnabled = dxvkEnabled_checkBox.Checked;
                WriteConfig();
            }
        }

        /// <summary>
        /// Stores the chosen DXVK version for the selected game. When the user changes it for a
        /// game that is checked, the game's folder gets that version's DLLs in place of the old
        /// ones.
        /// </summary>
        private void dxvk_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when a version lookup found nothing, and the guard then keeps
            // the stored version and skips the DLL swap.
            if (games_checkedListBox.SelectedIndex >= 0 && dxvk_comboBox.SelectedIndex >= 0)
            {
                // The item text is stored, which is the same text IndexOf looks up when the game
                // is loaded again.
                prefs[games_checkedListBox.SelectedIndex].selectedDxvkVersion = dxvk_comboBox.SelectedItem.ToString();

                // While the form is still starting up, the combo is filled without touching any
                // folder; afterwards only a checked game has DLLs in its folder to replace.
                if (IsOnStart == false && games_checkedListBox.GetItemChecked(games_checkedListBox.SelectedIndex))
                {
                    string gamePath = prefs[games_checkedListBox.SelectedIndex].gameExePath;
                    // The game's folder is the one holding its exe, where the DLLs live.
                    string folder = Path.GetDirectoryName(gamePath);

                    // When the folder is gone, the DLLs are left alone but the new version is
                    // still stored and written.
                    if (Directory.Exists(folder))
                    {
                        // The old version's DLLs are removed before the new ones are copied, so a
                        // failed or skipped copy leaves the folder without any.
                        DeleteDLLs(folder);

                        // GetGamePlatform gives "x86" or "x64", or "" for an exe it cannot place
                        // (see the tests).
                        var platform = GetGamePlatform(gamePath);

                        // With an empty platform no DLLs are copied, so that game's folder ends up
                        // with none.
                        if (platform.Length > 0)
                            CopyDLLs(platform, folder);
                    }
                }
                // Written whether or not the game is checked, so the chosen version is kept either
                // way.
                WriteConfig();
            }
        }
    }
}
