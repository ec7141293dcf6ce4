/*
 * Keeps a per-game settings editor: the form's control fields, the default value for every
 * setting, a native import, and the D3D11 group of helpers. For each game there is an entry in
 * prefs, found by its position in games_checkedListBox, with a d3d11 member holding that game's
 * values. write_d3d11_elements copies every d3d11 value into a D3D11 XML element through
 * XMLmanager. prepare_d3d11_string turns the selected game's values into "d3d11.name = value"
 * lines, leaving out any that match their defaults. update_d3d11_controls_by_index moves stored
 * values back into the tab's controls. The feature-level combo box must already be filled before
 * either of the last two runs, since both index into its items.
 */
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyleVio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts as false; Form1_Load sets it only for a donor.
        /// </summary>
        private bool IsRegistered = false;

        private IContainer components;
        /// <summary>
        /// Its SelectedIndex is the position prepare_d3d11_string uses to index prefs, so the order
        /// of games in this list and the order of entries in prefs must stay the same.
        /// </summary>
        private CheckedListBox games_checkedListBox;
        private Button addGame_button;
        private PictureBox logo_pictureBox;
        private Button remove_button;
        private OpenFileDialog openFileDialog1;
        private Label dxvkSw_label;
        private ComboBox dxvk_comboBox;
        private ToolTip toolTip1;
        private TabControl settings_tabControl;
        private TabPage dxgi_tabPage;
        private TabPage d3d9_1_tabPage;
        private TabPage d3d11_1_tabPage;
        private CheckBox dxgi_hdr_checkBox;
        private CheckBox dxgi_deferSurfaceCreation_checkBox;
        private CheckBox d3d9_deferSurfaceCreation_checkBox;
        private Label dxgi_maxFrameLatency_label;
        private NumericUpDown dxgi_maxFrameLatency_numericUpDown;
        private Label dxgi_maxFrameRate_label;
        private NumericUpDown dxgi_maxFrameRate_numericUpDown;
        private Label dxgi_customDeviceId_label;
        private NumericUpDown dxgi_customDeviceId_numericUpDown;
        private Label dxgi_customVendorId_label;
        private NumericUpDown dxgi_customVendorId_numericUpDown;
        private TextBox dxgi_customDeviceDesc_textBox;
        private Label dxgi_customDeviceDesc_label;
        private ComboBox dxgi_hideNvidiaGpu_comboBox;
        private Label dxgi_hideNvidiaGpu_label;
        private ComboBox dxgi_hideIntelGpu_comboBox;
        private Label dxgi_hideIntelGpu_label;
        private ComboBox dxgi_hideAmdGpu_comboBox;
        private Label dxgi_hideAmdGpu_label;
        private Label dxgi_maxDeviceMemory_label;
        private NumericUpDown dxgi_maxDeviceMemory_numericUpDown;
        private Label dxgi_maxSharedMemory_label;
        private NumericUpDown dxgi_maxSharedMemory_numericUpDown;
        private CheckBox dxgi_emulateUMA_checkBox;
        private Label dxgi_numBackBuffers_label;
        private NumericUpDown dxgi_numBackBuffers_numericUpDown;
        private CheckBox d3d11_dcSingleUseMode_checkBox;
        /// <summary>
        /// Its Items also serve as the lookup table for the feature level. The stored setting is an
        /// item index, and prepare_d3d11_string writes that item's text, so reordering or inserting
        /// items changes what saved settings turn into.
        /// </summary>
        private ComboBox d3d11_maxFeatureLevel_comboBox;
        private Label d3d11_maxFeatureLevel_label;
        private Label d3d11_maxTessFactor_label;
        private NumericUpDown d3d11_maxTessFactor_numericUpDown;
        private CheckBox d3d11_relaxedBarriers_checkBox;
        private CheckBox d3d11_ignoreGraphicsBarriers_checkBox;
        private Label d3d11_samplerAnisotropy_label;
        private NumericUpDown d3d11_samplerAnisotropy_numericUpDown;
        private Label d3d11_samplerLodBias_label;
        /// <summary>
        /// Its decimal Value is the one d3d11 number that prepare_d3d11_string formats with the
        /// invariant culture.
        /// </summary>
        private NumericUpDown d3d11_samplerLodBias_numericUpDown;
        private CheckBox d3d9_clampNegativeLodBias_checkBox;
        private CheckBox d3d11_clampNegativeLodBias_checkBox;
        private CheckBox d3d9_invariantPosition_checkBox;
        private CheckBox d3d11_invariantPosition_checkBox;
        private CheckBox d3d11_forceSampleRateShading_checkBox;
        private CheckBox d3d9_forceSampleRateShading_checkBox;
        private CheckBox d3d11_disableMsaa_checkBox;
        private CheckBox d3d11_zeroWorkgroupMemory_checkBox;
        private Label d3d11_maxImplicitDiscardSize_label;
        private NumericUpDown d3d11_maxImplicitDiscardSize_numericUpDown;
        private Label d3d11_maxDynamicImageBufferSize_label;
        private NumericUpDown d3d11_maxDynamicImageBufferSize_numericUpDown;
        /// <summary>
        /// Whatever is typed here is copied verbatim into the right-hand side of the
        /// d3d11.cachedDynamicResources line, with no quoting or trimming.
        /// </summary>
        private TextBox d3d11_cachedDynamicResources_textBox;
        private Label d3d11_cachedDynamicResources_label;
        private CheckBox d3d11_enableContextLock_checkBox;
        private TabPage dxvk_tabPage;
        private Label dxvk_numCompilerThreads_label;
        private NumericUpDown dxvk_numCompilerThreads_numericUpDown;
        private ComboBox dxvk_useRawSsbo_comboBox;
        private Label dxvk_useRawSsbo_label;
        private Label dxvk_maxChunkSize_label;
        private NumericUpDown dxvk_maxChunkSize_numericUpDown;
        private ComboBox dxvk_enableGraphicsPipelineLibrary_comboBox;
        private Label dxvk_enableGraphicsPipelineLibrary_label;
        private ComboBox dxvk_trackPipelineLifetime_comboBox;
        private Label dxvk_trackPipelineLifetime_label;
        private CheckBox d3d9_dpiAware_checkBox;
        private CheckBox d3d9_strictConstantCopies_checkBox;
        private CheckBox d3d9_strictPow_checkBox;
        private CheckBox d3d9_lenientClear_checkBox;
        private TabPage d3d9_2_tabPage;
        private Label d3d9_maxAvailableMemory_label;
        private NumericUpDown d3d9_maxAvailableMemory_numericUpDown;
        private ComboBox d3d9_floatEmulation_comboBox;
        private Label d3d9_floatEmulation_label;
        private Label d3d9_forceSwapchainMSAA_label;
        private NumericUpDown d3d9_forceSwapchainMSAA_numericUpDown;
        private TextBox d3d9_forceAspectRatio_textBox;
        private Label d3d9_forceAspectRatio_label;
        private CheckBox dxvk_enableDebugUtils_checkBox;
        private CheckBox dxvk_hideIntegratedGraphics_checkBox;
        private Label dxgi_syncInterval_label;
        private NumericUpDown dxgi_syncInterval_numericUpDown;
        private CheckBox d3d9_forceSamplerTypeSpecConstants_checkBox;
        private CheckBox d3d9_supportVCache_checkBox;
        private CheckBox d3d9_disableA8RT_checkBox;
        private CheckBox d3d9_supportD16Lockable_checkBox;
        private CheckBox d3d9_supportX4R4G4B4_checkBox;
        private CheckBox d3d9_useD32forD24_checkBox;
        private CheckBox d3d9_supportDFFormats_checkBox;
        private CheckBox d3d9_deviceLocalConstantBuffers_checkBox;
        private CheckBox d3d9_longMad_checkBox;
        private CheckBox d3d9_enableDialogMode_checkBox;
        private CheckBox d3d9_memoryTrackTest_checkBox;
        private CheckBox d3d9_seamlessCubes_checkBox;
        private CheckBox d3d9_cachedDynamicBuffers_checkBox;
        private Label d3d9_maxFrameRate_label;
        private NumericUpDown d3d9_maxFrameRate_numericUpDown;
        private Label d3d9_maxFrameLatency_label;
        private NumericUpDown d3d9_maxFrameLatency_numericUpDown;
        private Label d3d9_textureMemory_label;
        private NumericUpDown d3d9_textureMemory_numericUpDown;
        private Label d3d9_customVendorId_label;
        private NumericUpDown d3d9_customVendorId_numericUpDown;
        private Label d3d9_customDeviceId_label;
        private NumericUpDown d3d9_customDeviceId_numericUpDown;
        private Label d3d9_samplerAnisotropy_label;
        private NumericUpDown d3d9_samplerAnisotropy_numericUpDown;
        private Label d3d9_numBackBuffers_label;
        private NumericUpDown d3d9_numBackBuffers_numericUpDown;
        private Label d3d9_shaderModel_label;
        private NumericUpDown d3d9_shaderModel_numericUpDown;
        private Label d3d9_samplerLodBias_label;
        private NumericUpDown d3d9_samplerLodBias_numericUpDown;
        private TextBox d3d9_customDeviceDesc_textBox;
        private Label d3d9_customDeviceDesc_label;
        private Label d3d9_presentInterval_label;
        private NumericUpDown d3d9_presentInterval_numericUpDown;
        private CheckBox d3d9_enumerateByDisplays_checkBox;
        private TabPage general_tabPage;
        private Button resetAll_button;
        private ComboBox dxvk_tearFree_comboBox;
        private Label dxvk_tearFree_label;
        private CheckBox overlayEnabled_checkBox;
        private CheckBox api_checkBox;
        private Label opacity_label;
        private NumericUpDown opacity_numericUpDown;
        private Label scale_label;
        private NumericUpDown scale_numericUpDown;
        private CheckBox dxvkVersion_checkBox;
        private CheckBox gpuName_checkBox;
        private NumericUpDown top_numericUpDown;
        private Label top_label;
        private Label left_label;
        private NumericUpDown left_numericUpDown;
        private CheckBox fps_checkBox;
        private CheckBox vramLoad_checkBox;
        private CheckBox cpuLoad_checkBox;
        private CheckBox gpuLoad_checkBox;
        private TabPage overlay_tabPage;
        private CheckBox dxgiEnabled_checkBox;
        private CheckBox d3d9Enabled_checkBox;
        private CheckBox d3d11Enabled_checkBox;
        private CheckBox dxvkEnabled_checkBox;
        private CheckBox battery_checkBox;
        private CheckBox sensitivity_checkBox;
        private ComboBox dxgi_hideNvkGpu_comboBox;
        private Label dxgi_hideNvkGpu_label;
        private TabPage d3d11_2_tabPage;
        private TabPage d3d9_3_tabPage;
        private CheckBox d3d11_exposeDriverCommandLists_checkBox;
        private CheckBox d3d9_deviceLossOnFocusLoss_checkBox;
        private CheckBox d3d9_countLosableResources_checkBox;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem websiteToolStripMenuItem;
        private ToolStripMenuItem forumToolStripMenuItem;
        private ToolStripMenuItem donateToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem addANewGameToolStripMenuItem;
        private ToolStripMenuItem removeSelectedGameToolStripMenuItem;
        private ToolStripMenuItem resetSettingsForSelectedGameToolStripMenuItem;
        private CheckBox clock_checkBox;
        private Button applyOverlay_button;
        private TextBox dxvk_deviceFilter_textBox;
        private Label dxvk_deviceFilter_label;
        private CheckBox d3d9_reproducibleCommandStream_checkBox;
        private CheckBox d3d11_reproducibleCommandStream_checkBox;
        private CheckBox d3d11_longMad_checkBox;

        /// <summary>
        /// These constants are the values a game's settings take on a reset. The skip tests in the
        /// prepare_*_string methods compare numbers with them, but test flags against true or
        /// false literals, so a flag's default changed here must be changed there too, or a
        /// default setting would start being written out.
        /// </summary>
        public const bool default_fps = false;
        public const bool default_cpuload = false;
        public const bool default_vramload = false;
        public const bool default_gpuload = false;
        public const int default_leftpos = 0;
        public const int default_toppos = 0;
        public const bool default_enabled = false;
        public const string default_gameExePath = "";
        public const bool default_api = false;
        public const bool default_gpuname = false;
        public const bool default_version = false;
        public const bool default_dxvkVersion = true;
        public const string default_selectedDxvkVersion = "v2.4";
        public const bool default_overlayEnabled = true;
        public const bool default_dxgiEnabled = false;
        public const bool default_d3d9Enabled = false;
        public const bool default_d3d11Enabled = false;
        public const bool default_dxvkEnabled = false;
        public const bool default_sensitivity = false;
        public const bool default_batteryLevel = false;
        public const bool default_clock = false;

        public const bool default_dxgi_hdr = false;
        public const bool default_dxgi_deferSurfaceCreation = false;
        public const bool default_d3d9_deferSurfaceCreation = false;
        public const string default_dxgi_customDeviceDesc = "";
        public const string default_d3d9_customDeviceDesc = "";
        public const int default_dxgi_hideNvidiaGpu = 0;
        public const int default_dxgi_hideNvkGpu = 0;
        public const int default_dxgi_hideAmdGpu = 0;
        public const int default_dxgi_hideIntelGpu = 0;
        public const bool default_dxgi_emulateUMA = false;
        public const int default_dxvk_tearFree = 0;

        public const bool default_d3d11_dcSingleUseMode = true;
        public const bool default_d3d11_exposeDriverCommandLists = true;
        /// <summary>
        /// This is an index into d3d11_maxFeatureLevel_comboBox.Items, not a level number. A reset
        /// to 8 needs that list to hold at least nine items, or setting SelectedIndex in
        /// update_d3d11_controls_by_index throws.
        /// </summary>
        public const int default_d3d11_maxFeatureLevel = 8;
        public const bool default_d3d11_relaxedBarriers = false;
        public const bool default_d3d11_ignoreGraphicsBarriers = false;
        public const bool default_d3d11_clampNegativeLodBias = false;
        public const bool default_d3d9_clampNegativeLodBias = false;
        /// <summary>
        /// Because this default is true, it pairs with the != true test in prepare_d3d11_string,
        /// and unchecking the box produces the line "d3d11.invariantPosition = False".
        /// </summary>
        public const bool default_d3d11_invariantPosition = true;
        public const bool default_d3d9_invariantPosition = true;
        public const bool default_d3d11_forceSampleRateShading = false;
        public const bool default_d3d9_forceSampleRateShading = false;
        public const bool default_d3d11_disableMsaa = false;
        public const bool default_d3d11_zeroWorkgroupMemory = false;
        public const string default_d3d11_cachedDynamicResources = "";
        public const bool default_d3d11_enableContextLock = false;

        public const int default_dxvk_useRawSsbo = 0;
        public const int default_dxvk_enableGraphicsPipelineLibrary = 0;
        public const int default_dxvk_trackPipelineLifetime = 0;

        public const bool default_d3d9_dpiAware = true;
        public const bool default_d3d9_strictConstantCopies = false;
        public const bool default_d3d9_strictPow = true;
        public const bool default_d3d9_lenientClear = false;
        public const bool default_d3d9_memoryTrackTest = false;
        public const int default_d3d9_floatEmulation = 3;
        public const bool default_d3d9_enableDialogMode = false;
        public const bool default_d3d9_longMad = false;
        public const bool default_d3d9_deviceLocalConstantBuffers = false;
        public const bool default_d3d9_supportDFFormats = true;
        public const bool default_d3d9_useD32forD24 = false;
        public const bool default_d3d9_supportX4R4G4B4 = true;
        public const bool default_d3d9_supportD16Lockable = false;
        public const bool default_d3d9_disableA8RT = false;
        public const bool default_d3d9_supportVCache = false;
        public const bool default_d3d9_forceSamplerTypeSpecConstants = false;
        public const string default_d3d9_forceAspectRatio = "";
        public const bool default_d3d9_enumerateByDisplays = true;
        public const bool default_d3d9_deviceLossOnFocusLoss = false;
        public const bool default_d3d9_countLosableResources = true;
        public const bool default_d3d9_cachedDynamicBuffers = false;
        public const bool default_d3d9_seamlessCubes = false;

        public const bool default_dxvk_enableDebugUtils = false;
        public const bool default_dxvk_hideIntegratedGraphics = false;
        public const string default_dxvk_deviceFilter = "";

        public const bool default_d3d9_reproducibleCommandStream = false;
        public const bool default_d3d11_reproducibleCommandStream = false;
        public const bool default_d3d11_longMad = false;

        /// <summary>
        /// The DLL is loaded on the first call, not at startup. If melrarenHelper.dll or this
        /// export cannot be found, only that call fails, with DllNotFoundException or
        /// EntryPointNotFoundException.
        /// </summary>
        [DllImport("melrarenHelper.dll")]
        public static extern void DestroyMelraRenLink();

        /// <summary>
        /// Serializes one game's D3d11Settings as a D3D11 element with one child per setting, named
        /// after the field, in a fixed order. Unlike prepare_d3d11_string, it skips nothing, so
        /// defaults are stored as well and the record is complete. Values come from plain
        /// ToString(): flags become True or False, numbers (samplerLodBias included) follow the
        /// current culture, and maxFeatureLevel is stored as the combo-box index rather than its
        /// text.
        /// </summary>
        private void write_d3d11_elements(D3d11Settings d3d11, XMLmanager XMLmngr)
        {
            // Opens the wrapper that every child below is written into. The WriteEndElement at the
            // end must pair with it.
            XMLmngr.WriteStartElement("", "D3D11", "");

            XMLmngr.WriteElement("dcSingleUseMode", d3d11.dcSingleUseMode.ToString());
            XMLmngr.WriteElement("exposeDriverCommandLists", d3d11.exposeDriverCommandLists.ToString());
            // This stores the raw index, for example 8 for the default, not the feature-level text
            // that prepare_d3d11_string emits.
            XMLmngr.WriteElement("maxFeatureLevel", d3d11.maxFeatureLevel.ToString());
            XMLmngr.WriteElement("maxTessFactor", d3d11.maxTessFactor.ToString());
            XMLmngr.WriteElement("relaxedBarriers", d3d11.relaxedBarriers.ToString());
            XMLmngr.WriteElement("ignoreGraphicsBarriers", d3d11.ignoreGraphicsBarriers.ToString());
            XMLmngr.WriteElement("samplerAnisotropy", d3d11.samplerAnisotropy.ToString());
            XMLmngr.WriteElement("samplerLodBias", d3d11.samplerLodBias.ToString());
            XMLmngr.WriteElement("clampNegativeLodBias", d3d11.clampNegativeLodBias.ToString());
            XMLmngr.WriteElement("invariantPosition", d3d11.invariantPosition.ToString());
            XMLmngr.WriteElement("forceSampleRateShading", d3d11.forceSampleRateShading.ToString());
            XMLmngr.WriteElement("disableMsaa", d3d11.disableMsaa.ToString());
            XMLmngr.WriteElement("zeroWorkgroupMemory", d3d11.zeroWorkgroupMemory.ToString());
            XMLmngr.WriteElement("maxImplicitDiscardSize", d3d11.maxImplicitDiscardSize.ToString());
            XMLmngr.WriteElement("maxDynamicImageBufferSize", d3d11.maxDynamicImageBufferSize.ToString());
            // Calling ToString() on this string field throws NullReferenceException when it is
            // null, so the setting must hold at least an empty string before saving.
            XMLmngr.WriteElement("cachedDynamicResources", d3d11.cachedDynamicResources.ToString());
            XMLmngr.WriteElement("enableContextLock", d3d11.enableContextLock.ToString());

            XMLmngr.WriteElement("reproducibleCommandStream", d3d11.reproducibleCommandStream.ToString());
            XMLmngr.WriteElement("longMad", d3d11.longMad.ToString());


            // Closes D3D11. Without it, any element the caller writes next would end up nested
            // inside this one.
            XMLmngr.WriteEndElement();
        }

        /// <summary>
        /// Builds the d3d11 part of the config text for the game selected in games_checkedListBox,
        /// adding one "\nd3d11.name = value" line for each setting that differs from its default.
        /// Each line starts with its own newline, so the result is empty when everything is at its
        /// default and otherwise begins with a line break; several such strings can therefore be
        /// joined end to end. Example: if only relaxedBarriers is set, the result is
        /// "\nd3d11.relaxedBarriers = True", because bool.ToString gives the capitalised True. A
        /// game must be selected, since SelectedIndex is -1 otherwise and is used directly as the
        /// index.
        /// </summary>
        private string prepare_d3d11_string()
        {
            // The text grows by repeated concatenation. There are nineteen tests below, so a call
            // appends at most nineteen lines.
            string text = "";

            // Each test is against that setting's default. The true-by-default flags are
            // written only when they are switched off.
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.dcSingleUseMode != true)
            {
                // Only False can pass the test, so this line always reads "d3d11.dcSingleUseMode =
                // False".
                text = text + "\nd3d11.dcSingleUseMode = " + prefs[games_checkedListBox.SelectedIndex].d3d11.dcSingleUseMode.ToString();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.exposeDriverCommandLists != true)
            {
                text = text + "\nd3d11.exposeDriverCommandLists = " + prefs[games_checkedListBox.SelectedIndex].d3d11.exposeDriverCommandLists.ToString();
            }
            // The stored value is the combo box index and the feature level written is that item's
            // text. For example, the default index 8 is skipped, and index 5 is written as
            // "d3d11.maxFeatureLevel = 11_0".
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.maxFeatureLevel != default_d3d11_maxFeatureLevel)
            {
                // Items[...] throws ArgumentOutOfRangeException if the stored index is not below
                // the item count, so a stored index must always refer to an existing entry.
                text = text + "\nd3d11.maxFeatureLevel = " + d3d11_maxFeatureLevel_comboBox.Items[prefs[games_checkedListBox.SelectedIndex].d3d11.maxFeatureLevel].ToString();
            }
            // This is compared with the named constant rather than a literal, so changing
            // default_d3d11_maxTessFactor changes which values are left out.
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.maxTessFactor != default_d3d11_maxTessFactor)
            {
                text = text + "\nd3d11.maxTessFactor = " + prefs[games_checkedListBox.SelectedIndex].d3d11.maxTessFactor.ToString();
            }
            // For flags that are false by default, the line appears only when the flag is set, so
            // the value written here is always True.
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.relaxedBarriers != false)
            {
                text = text + "\nd3d11.relaxedBarriers = " + prefs[games_checkedListBox.SelectedIndex].d3d11.relaxedBarriers.ToString();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.ignoreGraphicsBarriers != false)
            {
                text = text + "\nd3d11.ignoreGraphicsBarriers = " + prefs[games_checkedListBox.SelectedIndex].d3d11.ignoreGraphicsBarriers.ToString();
            }
            // Any value other than the default produces a line, whether it is above or below it.
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.samplerAnisotropy != default_d3d11_samplerAnisotropy)
            {
                text = text + "\nd3d11.samplerAnisotropy = " + prefs[games_checkedListBox.SelectedIndex].d3d11.samplerAnisotropy.ToString();
            }
            // This is a decimal comparison, so 0.0 and 0 are equal, and any other bias such as
            // -0.5 is written in decimal's own text form, with a point whatever the regional
            // settings.
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.samplerLodBias != default_d3d11_samplerLodBias)
            {
                text = text + "\nd3d11.samplerLodBias = " + prefs[games_checkedListBox.SelectedIndex].d3d11.samplerLodBias.ToString(CultureInfo.InvariantCulture);
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.clampNegativeLodBias != false)
            {
                // Only True reaches this line. A cleared box writes nothing, and the setting keeps
                // its default.
                text = text + "\nd3d11.clampNegativeLodBias = " + prefs[games_checkedListBox.SelectedIndex].d3d11.clampNegativeLodBias.ToString();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.invariantPosition != true)
            {
                // Only the unchecked state is written here, giving "d3d11.invariantPosition =
                // False".
                text = text + "\nd3d11.invariantPosition = " + prefs[games_checkedListBox.SelectedIndex].d3d11.invariantPosition.ToString();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.forceSampleRateShading != false)
            {
                text = text + "\nd3d11.forceSampleRateShading = " + prefs[games_checkedListBox.SelectedIndex].d3d11.forceSampleRateShading.ToString();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.disableMsaa != false)
            {
                text = text + "\nd3d11.disableMsaa = " + prefs[games_checkedListBox.SelectedIndex].d3d11.disableMsaa.ToString();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.zeroWorkgroupMemory != false)
            {
                text = text + "\nd3d11.zeroWorkgroupMemory = " + prefs[games_checkedListBox.SelectedIndex].d3d11.zeroWorkgroupMemory.ToString();
            }
            // Like the other numeric settings, this is compared with its named default, and any
            // difference in either direction is written out.
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.maxImplicitDiscardSize != default_d3d11_maxImplicitDiscardSize)
            {
                text = text + "\nd3d11.maxImplicitDiscardSize = " + prefs[games_checkedListBox.SelectedIndex].d3d11.maxImplicitDiscardSize.ToString();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.maxDynamicImageBufferSize != default_d3d11_maxDynamicImageBufferSize)
            {
                text = text + "\nd3d11.maxDynamicImageBufferSize = " + prefs[games_checkedListBox.SelectedIndex].d3d11.maxDynamicImageBufferSize.ToString();
            }
            // Any non-empty text is appended exactly as stored. Spaces or an "=" typed into the
            // text box pass straight into the line.
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.cachedDynamicResources != "")
            {
                text = text + "\nd3d11.cachedDynamicResources = " + prefs[games_checkedListBox.SelectedIndex].d3d11.cachedDynamicResources;
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.enableContextLock != false)
            {
                text = text + "\nd3d11.enableContextLock = " + prefs[games_checkedListBox.SelectedIndex].d3d11.enableContextLock.ToString();
            }
            // This flag and the next follow the same false-by-default pattern and are checked
            // last, so their lines come at the end of the string.
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.reproducibleCommandStream != false)
            {
                text = text + "\nd3d11.reproducibleCommandStream = " + prefs[games_checkedListBox.SelectedIndex].d3d11.reproducibleCommandStream.ToString();
            }
            if (prefs[games_checkedListBox.SelectedIndex].d3d11.longMad != false)
            {
                text = text + "\nd3d11.longMad = " + prefs[games_checkedListBox.SelectedIndex].d3d11.longMad.ToString();
            }
            // An empty return means every d3d11 setting of the selected game is at its default.
            return text;
        }

        /// <summary>
        /// Copies the stored d3d11 settings of prefs[index] into the tab's controls, the reverse of
        /// write and prepare. It takes the index as a parameter instead of reading SelectedIndex,
        /// unlike prepare_d3d11_string. Assigning Checked, Value, SelectedIndex or Text raises the
        /// control's change event when the value actually changes, so any handler attached to those
        /// events runs during this call, once per changed control.
        /// </summary>
        private void update_d3d11_controls_by_index(int index)
        {
            // A CheckBox only takes a bool here, so the stored flag maps straight to checked or
            // unchecked.
            d3d11_dcSingleUseMode_checkBox.Checked = prefs[index].d3d11.dcSingleUseMode;
            d3d11_exposeDriverCommandLists_checkBox.Checked = prefs[index].d3d11.exposeDriverCommandLists;
            // Setting SelectedIndex to -1 clears the selection, while any other value outside the
            // item range throws ArgumentOutOfRangeException. The stored index must therefore match
            // an existing item, for example 0 to 8 when the list holds nine.
            d3d11_maxFeatureLevel_comboBox.SelectedIndex = prefs[index].d3d11.maxFeatureLevel;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
            // control's Minimum to Maximum range, so every stored number must fit the range
            // configured for its control.
            d3d11_maxTessFactor_numericUpDown.Value = prefs[index].d3d11.maxTessFactor;
            d3d11_relaxedBarriers_checkBox.Checked = prefs[index].d3d11.relaxedBarriers;
            d3d11_ignoreGraphicsBarriers_checkBox.Checked = prefs[index].d3d11.ignoreGraphicsBarriers;
            d3d11_samplerAnisotropy_numericUpDown.Value = prefs[index].d3d11.samplerAnisotropy;
            // A negative bias such as -0.5 loads only if the control's Minimum is at or below
            // -0.5.
            d3d11_samplerLodBias_numericUpDown.Value = prefs[index].d3d11.samplerLodBias;
            d3d11_clampNegativeLodBias_checkBox.Checked = prefs[index].d3d11.clampNegativeLodBias;
            d3d11_invariantPosition_checkBox.Checked = prefs[index].d3d11.invariantPosition;
            d3d11_forceSampleRateShading_checkBox.Checked = prefs[index].d3d11.forceSampleRateShading;
            d3d11_disableMsaa_checkBox.Checked = prefs[index].d3d11.disableMsaa;
            d3d11_zeroWorkgroupMemory_checkBox.Checked = prefs[index].d3d11.zeroWorkgroupMemory;
            d3d11_maxImplicitDiscardSize_numericUpDown.Value = prefs[index].d3d11.maxImplicitDiscardSize;
            d3d11_maxDynamicImageBufferSize_numericUpDown.Value = prefs[index].d3d11.maxDynamicImageBufferSize;
            // Assigning null to TextBox.Text leaves the box empty, but the empty text then reads
            // back as "" rather than null.
            d3d11_cachedDynamicResources_textBox.Text = prefs[index].d3d11.cachedDynamicResources;
            d3d11_enableContextLock_checkBox.Checked = prefs[index].d3d11.enableContextLock;

            // Like the other flags above, these two map their stored bools straight onto the
            // checkboxes.
            d3d11_reproducibleCommandStream_checkBox.Checked = prefs[index].d3d11.reproducibleCommandStream;
            d3d11_longMad_checkBox.Checked = prefs[index].d3d11.longMad;
        }
    }
}
