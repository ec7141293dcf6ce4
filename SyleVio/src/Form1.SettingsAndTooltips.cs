/*
 * Holds the per-game settings model and the hover help for the settings form. Numeric defaults are
 * public decimal constants, and the nested settings classes use them as field initializers.
 * GamePreferences owns one DXGI, D3D9, D3D11 and DXVK section object together with overlay flags,
 * a game path and one enable flag per section. According to the form's own tooltips, those flags
 * decide which sections are added to 'dxvk.conf'. setTooltips binds the shared toolTip1 component
 * to each named control: it uses fixed strings for a few of them and strings returned by Texts for
 * the rest.
 */
using System.Windows.Forms;

namespace SyleVio {
    public partial class Form1 : Form {
        /// <summary>
        /// Scale and opacity start at 1.0M. A decimal keeps the scale it was written with, so
        /// 1.0M.ToString() gives "1.0" rather than "1", while 1.0M == 1M is still true.
        /// </summary>
        public const decimal default_scale = 1.0M;
        public const decimal default_opacity = 1.0M;

        /// <summary>
        /// These constants are decimal because WinForms NumericUpDown.Value is decimal, so a field
        /// can be copied to or from its control without conversion. A field equal to its constant
        /// still holds its default. Changing a constant here changes the starting value of every
        /// settings object created after that.
        /// </summary>
        public const decimal default_dxgi_maxFrameLatency = 0M;
        public const decimal default_d3d9_maxFrameLatency = 0M;
        public const decimal default_dxgi_maxFrameRate = 0M;
        public const decimal default_d3d9_maxFrameRate = 0M;
        public const decimal default_dxgi_customDeviceId = 0M;
        public const decimal default_d3d9_customDeviceId = 0M;
        public const decimal default_dxgi_customVendorId = 0M;
        public const decimal default_d3d9_customVendorId = 0M;
        public const decimal default_dxgi_maxDeviceMemory = 0M;
        public const decimal default_dxgi_maxSharedMemory = 0M;
        public const decimal default_dxgi_numBackBuffers = 0M;
        public const decimal default_d3d9_numBackBuffers = 0M;
        /// <summary>
        /// Six defaults are -1: syncInterval, presentInterval, both samplerAnisotropy values,
        /// maxDynamicImageBufferSize and forceSwapchainMSAA. NumericUpDown.Minimum is 0 by default.
        /// A control that receives one of these values must have Minimum at or below -1, or setting
        /// Value throws ArgumentOutOfRangeException.
        /// </summary>
        public const decimal default_dxgi_syncInterval = -1M;
        public const decimal default_d3d9_presentInterval = -1M;
        public const decimal default_d3d11_maxTessFactor = 0M;
        public const decimal default_d3d11_samplerAnisotropy = -1M;
        public const decimal default_d3d9_samplerAnisotropy = -1M;
        /// <summary>
        /// The LOD bias defaults are written as 0.0M, so they format as "0.0". They still compare
        /// equal to 0M, because decimal equality ignores the stored scale.
        /// </summary>
        public const decimal default_d3d11_samplerLodBias = 0.0M;
        public const decimal default_d3d9_samplerLodBias = 0.0M;
        /// <summary>
        /// 256 is above the NumericUpDown default Maximum of 100. The control for this value needs
        /// a raised Maximum before this default can be assigned.
        /// </summary>
        public const decimal default_d3d11_maxImplicitDiscardSize = 256M;
        public const decimal default_d3d11_maxDynamicImageBufferSize = -1M;
        public const decimal default_dxvk_numCompilerThreads = 0M;
        public const decimal default_dxvk_maxChunkSize = 0M;
        public const decimal default_d3d9_shaderModel = 3M;
        /// <summary>
        /// 4096 is far above the NumericUpDown default Maximum of 100. The maxAvailableMemory
        /// control needs its Maximum raised to at least 4096, or loading this default throws.
        /// </summary>
        public const decimal default_d3d9_maxAvailableMemory = 4096M;
        public const decimal default_d3d9_forceSwapchainMSAA = -1M;
        /// <summary>
        /// 100 equals the NumericUpDown default Maximum exactly. With an unchanged range, this
        /// default sits at the top of what the control accepts.
        /// </summary>
        public const decimal default_d3d9_textureMemory = 100M;

        /// <summary>
        /// Options for the DXGI section. Each field has a control of matching kind: bools go with
        /// checkBoxes, decimals with numericUpDowns, the int fields with comboBoxes, and the string
        /// with a textBox, as the control names in setTooltips show. A nested class can name the
        /// outer constants without qualification.
        /// </summary>
        public class DxgiSettings {
            public bool   hdr                     = false;
            public bool   deferSurfaceCreation    = false;
            public decimal maxFrameLatency        = default_dxgi_maxFrameLatency;
            public decimal maxFrameRate           = default_dxgi_maxFrameRate;
            public decimal customDeviceId         = default_dxgi_customDeviceId;
            public decimal customVendorId         = default_dxgi_customVendorId;
            /// <summary>
            /// An empty string is the starting value of the free-text device description. Unlike
            /// the numeric fields, it has no named default constant.
            /// </summary>
            public string customDeviceDesc        = "";
            /// <summary>
            /// The four GPU-hiding fields are ints, paired with the dxgi_hide*Gpu comboBoxes rather
            /// than with checkBoxes.
            /// </summary>
            public int hideNvidiaGpu              = default_dxgi_hideNvidiaGpu;
            public int hideNvkGpu                 = default_dxgi_hideNvkGpu;
            public int hideAmdGpu                 = default_dxgi_hideAmdGpu;
            public int hideIntelGpu               = default_dxgi_hideIntelGpu;
            public decimal maxDeviceMemory        = default_dxgi_maxDeviceMemory;
            public decimal maxSharedMemory        = default_dxgi_maxSharedMemory;
            public bool   emulateUMA              = false;
            public decimal numBackBuffers         = default_dxgi_numBackBuffers;
            /// <summary>
            /// syncInterval starts at -1, unlike most numeric DXGI fields, which start at 0.
            /// </summary>
            public decimal syncInterval           = default_dxgi_syncInterval;
        }

        /// <summary>
        /// Options for the D3D9 section. It repeats several DXGI and D3D11 option names as separate
        /// fields, so the D3D9 copy of maxFrameLatency and the DXGI copy are independent values
        /// with their own controls.
        /// </summary>
        public class D3d9Settings {
            public bool   deferSurfaceCreation      = false;
            public decimal maxFrameLatency          = default_d3d9_maxFrameLatency;
            public decimal maxFrameRate             = default_d3d9_maxFrameRate;
            public decimal customDeviceId           = default_d3d9_customDeviceId;
            public decimal customVendorId           = default_d3d9_customVendorId;
            public string customDeviceDesc          = "";
            public decimal numBackBuffers           = default_d3d9_numBackBuffers;
            /// <summary>
            /// presentInterval is the D3D9 counterpart that setTooltips gives the same help text as
            /// DXGI syncInterval. Both fields start at -1.
            /// </summary>
            public decimal presentInterval          = default_d3d9_presentInterval;
            public bool   clampNegativeLodBias      = false;
            public decimal samplerAnisotropy        = default_d3d9_samplerAnisotropy;
            public decimal samplerLodBias           = default_d3d9_samplerLodBias;
            /// <summary>
            /// invariantPosition, dpiAware, strictPow, supportDFFormats, supportX4R4G4B4,
            /// enumerateByDisplays and countLosableResources start as true. A fresh instance
            /// therefore has these checkBoxes ticked.
            /// </summary>
            public bool   invariantPosition         = true;
            public bool   forceSampleRateShading    = false;
            /// <summary>
            /// shaderModel starts at 3, and the maxAvailableMemory field below starts at 4096.
            /// These are the non-zero, non-negative numeric starting values in this class besides
            /// textureMemory.
            /// </summary>
            public decimal shaderModel              = default_d3d9_shaderModel;
            public bool   dpiAware                  = true;
            public bool   strictConstantCopies      = false;
            public bool   strictPow                 = true;
            public bool   lenientClear              = false;  
            public decimal maxAvailableMemory       = default_d3d9_maxAvailableMemory;
            /// <summary>
            /// floatEmulation is an int and is paired with d3d9_floatEmulation_comboBox, not with a
            /// numericUpDown.
            /// </summary>
            public int    floatEmulation            = default_d3d9_floatEmulation;
            public bool   memoryTrackTest           = false;
            public bool   enableDialogMode          = false;
            public decimal forceSwapchainMSAA       = default_d3d9_forceSwapchainMSAA;
            public bool   longMad                   = false;
            public bool   deviceLocalConstantBuffers= false;
            public bool   supportDFFormats          = true;
            public bool   useD32forD24              = false;
            public bool   supportX4R4G4B4           = true;
            public bool   supportD16Lockable        = false;
            public bool   disableA8RT               = false;
            public bool   supportVCache             = false;
            public bool   forceSamplerTypeSpecConstants = false;
            /// <summary>
            /// forceAspectRatio is free text from d3d9_forceAspectRatio_textBox. It starts as an
            /// empty string and has no numeric constraint in this class.
            /// </summary>
            public string forceAspectRatio          = "";
            public bool   enumerateByDisplays       = true;
            public bool   deviceLossOnFocusLoss     = false;
            public bool   countLosableResources     = true;
            public bool   cachedDynamicBuffers      = false;
            public bool   seamlessCubes             = false;
            public decimal textureMemory            = default_d3d9_textureMemory;
            public bool   reproducibleCommandStream = false;
        }

        /// <summary>
        /// Options for the D3D11 section. dcSingleUseMode, exposeDriverCommandLists and
        /// invariantPosition start as true; the other bools start as false.
        /// </summary>
        public class D3d11Settings {
            public bool   dcSingleUseMode               = true;
            public bool   exposeDriverCommandLists      = true;
            /// <summary>
            /// maxFeatureLevel is an int paired with d3d11_maxFeatureLevel_comboBox. It is the only
            /// int field in this class.
            /// </summary>
            public int    maxFeatureLevel               = default_d3d11_maxFeatureLevel;
            public decimal maxTessFactor                = default_d3d11_maxTessFactor;
            public bool   relaxedBarriers               = false;
            public bool   ignoreGraphicsBarriers        = false;
            public decimal samplerAnisotropy            = default_d3d11_samplerAnisotropy;
            public decimal samplerLodBias               = default_d3d11_samplerLodBias;
            public bool   clampNegativeLodBias          = false;
            public bool   invariantPosition             = true;
            public bool   forceSampleRateShading        = false;
            public bool   disableMsaa                   = false;
            public bool   zeroWorkgroupMemory           = false;
            public decimal maxImplicitDiscardSize       = default_d3d11_maxImplicitDiscardSize;
            public decimal maxDynamicImageBufferSize    = default_d3d11_maxDynamicImageBufferSize;
            /// <summary>
            /// cachedDynamicResources is a string edited through
            /// d3d11_cachedDynamicResources_textBox. It is the one text option in the D3D11 group.
            /// </summary>
            public string cachedDynamicResources        = "";
            public bool   enableContextLock             = false;
            public bool   reproducibleCommandStream     = false;
            public bool   longMad                       = false;
        }

        /// <summary>
        /// Options for the general DXVK section. The four int fields are paired with comboBoxes;
        /// numCompilerThreads and maxChunkSize are decimals for numericUpDowns.
        /// </summary>
        public class DxvkSettings {
            public int    tearFree                      = default_dxvk_tearFree;
            public decimal numCompilerThreads           = default_dxvk_numCompilerThreads;
            public int    useRawSsbo                    = default_dxvk_useRawSsbo;
            public decimal maxChunkSize                 = default_dxvk_maxChunkSize;
            public int    enableGraphicsPipelineLibrary = default_dxvk_enableGraphicsPipelineLibrary;
            public int    trackPipelineLifetime         = default_dxvk_trackPipelineLifetime;
            public bool   enableDebugUtils              = false;
            public bool   hideIntegratedGraphics        = false;
            /// <summary>
            /// deviceFilter is free text and starts empty. In setTooltips, only its textBox
            /// receives help, with no label entry.
            /// </summary>
            public string deviceFilter                  = "";
        }

        /// <summary>
        /// The full saved state for one game. The bools from fps through batteryLevel are overlay
        /// items. dxgiEnabled, d3d9Enabled, d3d11Enabled, dxvkEnabled and overlayEnabled are the
        /// section switches that the checkBox tooltips describe as adding that section to
        /// 'dxvk.conf'.
        /// </summary>
        public class GamePreferences {
            public bool   fps             = false;
            public bool   cpuload         = false;
            public bool   vramload        = false;
            public bool   gpuload         = false;
            public bool   api             = false;
            public bool   gpuname         = false;
            public bool   version         = false;
            public bool   clock           = false;
            public bool   sensitivity     = false;
            public bool   batteryLevel    = false;
            public bool   enabled         = false;
            public bool   dxgiEnabled     = false;
            public bool   d3d9Enabled     = false;
            public bool   d3d11Enabled    = false;
            public bool   dxvkEnabled     = false;
            /// <summary>
            /// overlayEnabled is the only section switch that starts as true; the four API section
            /// switches start as false.
            /// </summary>
            public bool   overlayEnabled  = true;
            /// <summary>
            /// leftpos and toppos are ints, unlike scale and opacity, which are decimals with named
            /// constants in this file.
            /// </summary>
            public int    leftpos         = default_leftpos;
            public int    toppos          = default_toppos;
            public decimal scale          = default_scale;
            public decimal opacity        = default_opacity;
            /// <summary>
            /// gameExePath starts empty, so a new GamePreferences has no executable path until one
            /// is assigned.
            /// </summary>
            public string gameExePath     = "";
            public bool   dxvkVersion     = true;
            /// <summary>
            /// The selected version is a string that starts as "v2.4", separate from the
            /// dxvkVersion flag above it.
            /// </summary>
            public string selectedDxvkVersion = "v2.4";
            /// <summary>
            /// Each GamePreferences creates its own four section objects through these
            /// initializers. Two preferences never share a section unless code assigns one to the
            /// other. A memberwise copy would share them, because these fields hold references.
            /// </summary>
            public DxgiSettings dxgi      = new DxgiSettings();
            public D3d9Settings  d3d9     = new D3d9Settings();
            public D3d11Settings d3d11    = new D3d11Settings();
            public DxvkSettings  dxvk     = new DxvkSettings();
        }


        /// <summary>
        /// Attaches help text to controls through the single toolTip1 component, so that
        /// component's delay and display settings apply to every entry. SetToolTip replaces a
        /// control's earlier text, so calling this again overwrites entries rather than adding
        /// more. The control fields must already be constructed before this runs.
        /// </summary>
        private void setTooltips() {
            // The first group uses fixed strings that describe this tool's own behaviour.
            // Everything from the per-option block onward is text supplied by Texts.
            toolTip1.SetToolTip(games_checkedListBox, "Click to enable or disable DXVK for selected game.");
            // The reset button and the five section checkBoxes get fixed English strings here, not
            // text from Texts.
            toolTip1.SetToolTip(resetAll_button, "Reset to defaults all the settings for selected game.");
            toolTip1.SetToolTip(overlayEnabled_checkBox, "Add Overlay settings to 'dxvk.conf' file.");
            toolTip1.SetToolTip(dxgiEnabled_checkBox, "Add DXGI settings to 'dxvk.conf' file.");
            toolTip1.SetToolTip(d3d9Enabled_checkBox, "Add D3D9 settings to 'dxvk.conf' file.");
            toolTip1.SetToolTip(d3d11Enabled_checkBox, "Add D3D11 settings to 'dxvk.conf' file.");
            toolTip1.SetToolTip(dxvkEnabled_checkBox, "Add DXVK settings to 'dxvk.conf' file.");
            
            // Opacity help is a fixed string placed among the Texts-based entries. Its
            // numericUpDown has no label entry.
            toolTip1.SetToolTip(opacity_numericUpDown, "Not available in DXVK v1.10.3");
            // The HDR checkBox carries its own caption, so only the box receives help. Checkbox
            // options get one entry, while numericUpDown, comboBox and textBox options also tag
            // their label.
            toolTip1.SetToolTip(dxgi_hdr_checkBox, Texts.getText_dxgi_enableHDR());
            toolTip1.SetToolTip(dxgi_deferSurfaceCreation_checkBox, Texts.getText_deferSurfaceCreation());
            // DXGI and D3D9 controls for the same option share one Texts getter, so changing that
            // getter's text changes both tabs.
            toolTip1.SetToolTip(d3d9_deferSurfaceCreation_checkBox, Texts.getText_deferSurfaceCreation());
            toolTip1.SetToolTip(dxgi_maxFrameLatency_numericUpDown, Texts.getText_maxFrameLatency());
            // Labels receive the same string as their control, so hovering either the label or the
            // input shows identical help.
            toolTip1.SetToolTip(dxgi_maxFrameLatency_label, Texts.getText_maxFrameLatency());
            toolTip1.SetToolTip(d3d9_maxFrameLatency_numericUpDown, Texts.getText_maxFrameLatency());
            toolTip1.SetToolTip(d3d9_maxFrameLatency_label, Texts.getText_maxFrameLatency());
            toolTip1.SetToolTip(dxgi_maxFrameRate_numericUpDown, Texts.getText_maxFrameRate());
            toolTip1.SetToolTip(dxgi_maxFrameRate_label, Texts.getText_maxFrameRate());
            toolTip1.SetToolTip(d3d9_maxFrameRate_numericUpDown, Texts.getText_maxFrameRate());
            toolTip1.SetToolTip(d3d9_maxFrameRate_label, Texts.getText_maxFrameRate());
            toolTip1.SetToolTip(dxgi_customDeviceId_numericUpDown, Texts.getText_customDeviceId());
            toolTip1.SetToolTip(dxgi_customDeviceId_label, Texts.getText_customDeviceId());
            toolTip1.SetToolTip(d3d9_customDeviceId_numericUpDown, Texts.getText_customDeviceId());
            toolTip1.SetToolTip(d3d9_customDeviceId_label, Texts.getText_customDeviceId());
            toolTip1.SetToolTip(dxgi_customVendorId_numericUpDown, Texts.getText_customVendorId());
            toolTip1.SetToolTip(dxgi_customVendorId_label, Texts.getText_customVendorId());
            toolTip1.SetToolTip(d3d9_customVendorId_numericUpDown, Texts.getText_customVendorId());
            toolTip1.SetToolTip(d3d9_customVendorId_label, Texts.getText_customVendorId());
            toolTip1.SetToolTip(dxgi_customDeviceDesc_textBox, Texts.getText_customDeviceDesc());
            toolTip1.SetToolTip(dxgi_customDeviceDesc_label, Texts.getText_customDeviceDesc());
            toolTip1.SetToolTip(d3d9_customDeviceDesc_textBox, Texts.getText_customDeviceDesc());
            toolTip1.SetToolTip(d3d9_customDeviceDesc_label, Texts.getText_customDeviceDesc());
            // The NVIDIA and NVK entries are set in the order combo, combo, label, label. The
            // result is the same as setting each pair together, since each call only affects its
            // own control.
            toolTip1.SetToolTip(dxgi_hideNvidiaGpu_comboBox, Texts.getText_dxgi_hideNvidiaGpu());
            toolTip1.SetToolTip(dxgi_hideNvkGpu_comboBox, Texts.getText_dxgi_hideNvkGpu());
            toolTip1.SetToolTip(dxgi_hideNvidiaGpu_label, Texts.getText_dxgi_hideNvidiaGpu());
            toolTip1.SetToolTip(dxgi_hideNvkGpu_label, Texts.getText_dxgi_hideNvkGpu());
            toolTip1.SetToolTip(dxgi_hideAmdGpu_comboBox, Texts.getText_dxgi_hideAmdGpu());
            toolTip1.SetToolTip(dxgi_hideAmdGpu_label, Texts.getText_dxgi_hideAmdGpu());
            toolTip1.SetToolTip(dxgi_hideIntelGpu_comboBox, Texts.getText_dxgi_hideIntelGpu());
            toolTip1.SetToolTip(dxgi_hideIntelGpu_label, Texts.getText_dxgi_hideIntelGpu());
            toolTip1.SetToolTip(dxgi_maxDeviceMemory_numericUpDown, Texts.getText_dxgi_maxDeviceMemory());
            toolTip1.SetToolTip(dxgi_maxDeviceMemory_label, Texts.getText_dxgi_maxDeviceMemory());
            toolTip1.SetToolTip(dxgi_maxSharedMemory_numericUpDown, Texts.getText_dxgi_maxSharedMemory());
            toolTip1.SetToolTip(dxgi_maxSharedMemory_label, Texts.getText_dxgi_maxSharedMemory());
            toolTip1.SetToolTip(dxgi_emulateUMA_checkBox, Texts.getText_dxgi_emulateUMA());
            toolTip1.SetToolTip(dxgi_numBackBuffers_numericUpDown, Texts.getText_numBackBuffers());
            toolTip1.SetToolTip(dxgi_numBackBuffers_label, Texts.getText_numBackBuffers());
            toolTip1.SetToolTip(d3d9_numBackBuffers_numericUpDown, Texts.getText_numBackBuffers());
            toolTip1.SetToolTip(d3d9_numBackBuffers_label, Texts.getText_numBackBuffers());
            toolTip1.SetToolTip(dxgi_syncInterval_numericUpDown, Texts.getText_syncInterval());
            toolTip1.SetToolTip(dxgi_syncInterval_label, Texts.getText_syncInterval());
            // The D3D9 present interval reuses getText_syncInterval rather than a D3D9-specific
            // getter, matching the pairing of presentInterval with syncInterval in the settings
            // classes.
            toolTip1.SetToolTip(d3d9_presentInterval_numericUpDown, Texts.getText_syncInterval());
            toolTip1.SetToolTip(d3d9_presentInterval_label, Texts.getText_syncInterval());
            // The tearFree comboBox and its label share getText_dxvk_tearFree, and the field they
            // describe is an int in DxvkSettings.
            toolTip1.SetToolTip(dxvk_tearFree_comboBox, Texts.getText_dxvk_tearFree());
            toolTip1.SetToolTip(dxvk_tearFree_label, Texts.getText_dxvk_tearFree());
            toolTip1.SetToolTip(d3d11_dcSingleUseMode_checkBox, Texts.getText_d3d11_dcSingleUseMode());
            toolTip1.SetToolTip(d3d11_exposeDriverCommandLists_checkBox, Texts.getText_d3d11_exposeDriverCommandLists());
            // The feature-level comboBox backs the int maxFeatureLevel field. Both it and its
            // label get the same help.
            toolTip1.SetToolTip(d3d11_maxFeatureLevel_comboBox, Texts.getText_d3d11_maxFeatureLevel());
            toolTip1.SetToolTip(d3d11_maxFeatureLevel_label, Texts.getText_d3d11_maxFeatureLevel());
            toolTip1.SetToolTip(d3d11_maxTessFactor_numericUpDown, Texts.getText_d3d11_maxTessFactor());
            toolTip1.SetToolTip(d3d11_maxTessFactor_label, Texts.getText_d3d11_maxTessFactor());
            toolTip1.SetToolTip(d3d11_relaxedBarriers_checkBox, Texts.getText_d3d11_relaxedBarriers());
            toolTip1.SetToolTip(d3d11_ignoreGraphicsBarriers_checkBox, Texts.getText_d3d11_ignoreGraphicsBarriers());
            // Anisotropy help is shared by the D3D11 and D3D9 controls, whose fields both start at
            // -1.
            toolTip1.SetToolTip(d3d11_samplerAnisotropy_numericUpDown, Texts.getText_samplerAnisotropy());
            toolTip1.SetToolTip(d3d11_samplerAnisotropy_label, Texts.getText_samplerAnisotropy());
            toolTip1.SetToolTip(d3d9_samplerAnisotropy_numericUpDown, Texts.getText_samplerAnisotropy());
            toolTip1.SetToolTip(d3d9_samplerAnisotropy_label, Texts.getText_samplerAnisotropy());
            toolTip1.SetToolTip(d3d11_samplerLodBias_numericUpDown, Texts.getText_samplerLodBias());
            toolTip1.SetToolTip(d3d11_samplerLodBias_label, Texts.getText_samplerLodBias());
            toolTip1.SetToolTip(d3d9_samplerLodBias_numericUpDown, Texts.getText_samplerLodBias());
            toolTip1.SetToolTip(d3d9_samplerLodBias_label, Texts.getText_samplerLodBias());
            toolTip1.SetToolTip(d3d11_clampNegativeLodBias_checkBox, Texts.getText_clampNegativeLodBias());
            toolTip1.SetToolTip(d3d9_clampNegativeLodBias_checkBox, Texts.getText_clampNegativeLodBias());
            toolTip1.SetToolTip(d3d11_invariantPosition_checkBox, Texts.getText_invariantPosition());
            toolTip1.SetToolTip(d3d9_invariantPosition_checkBox, Texts.getText_invariantPosition());
            toolTip1.SetToolTip(d3d11_forceSampleRateShading_checkBox, Texts.getText_forceSampleRateShading());
            toolTip1.SetToolTip(d3d9_forceSampleRateShading_checkBox, Texts.getText_forceSampleRateShading());
            toolTip1.SetToolTip(d3d11_disableMsaa_checkBox, Texts.getText_d3d11_disableMsaa());
            toolTip1.SetToolTip(d3d11_zeroWorkgroupMemory_checkBox, Texts.getText_d3d11_zeroWorkgroupMemory());
            // maxImplicitDiscardSize, whose default of 256 needs a control with a raised Maximum,
            // gets help on both the control and its label.
            toolTip1.SetToolTip(d3d11_maxImplicitDiscardSize_numericUpDown, Texts.getText_d3d11_maxImplicitDiscardSize());
            toolTip1.SetToolTip(d3d11_maxImplicitDiscardSize_label, Texts.getText_d3d11_maxImplicitDiscardSize());
            toolTip1.SetToolTip(d3d11_maxDynamicImageBufferSize_numericUpDown, Texts.getText_d3d11_maxDynamicImageBufferSize());
            toolTip1.SetToolTip(d3d11_maxDynamicImageBufferSize_label, Texts.getText_d3d11_maxDynamicImageBufferSize());
            toolTip1.SetToolTip(d3d11_cachedDynamicResources_textBox, Texts.getText_d3d11_cachedDynamicResources());
            toolTip1.SetToolTip(d3d11_cachedDynamicResources_label, Texts.getText_d3d11_cachedDynamicResources());
            toolTip1.SetToolTip(d3d11_enableContextLock_checkBox, Texts.getText_d3d11_enableContextLock());
            toolTip1.SetToolTip(dxvk_numCompilerThreads_numericUpDown, Texts.getText_dxvk_numCompilerThreads());
            toolTip1.SetToolTip(dxvk_numCompilerThreads_label, Texts.getText_dxvk_numCompilerThreads());
            toolTip1.SetToolTip(dxvk_useRawSsbo_comboBox, Texts.getText_dxvk_useRawSsbo());
            toolTip1.SetToolTip(dxvk_useRawSsbo_label, Texts.getText_dxvk_useRawSsbo());
            toolTip1.SetToolTip(dxvk_maxChunkSize_numericUpDown, Texts.getText_dxvk_maxChunkSize());
            toolTip1.SetToolTip(dxvk_maxChunkSize_label, Texts.getText_dxvk_maxChunkSize());
            toolTip1.SetToolTip(dxvk_enableGraphicsPipelineLibrary_comboBox, Texts.getText_dxvk_enableGraphicsPipelineLibrary());
            toolTip1.SetToolTip(dxvk_enableGraphicsPipelineLibrary_label, Texts.getText_dxvk_enableGraphicsPipelineLibrary());
            toolTip1.SetToolTip(dxvk_trackPipelineLifetime_comboBox, Texts.getText_dxvk_trackPipelineLifetime());
            toolTip1.SetToolTip(dxvk_trackPipelineLifetime_label, Texts.getText_dxvk_trackPipelineLifetime());
            toolTip1.SetToolTip(d3d9_shaderModel_numericUpDown, Texts.getText_d3d9_shaderModel());
            toolTip1.SetToolTip(d3d9_shaderModel_label, Texts.getText_d3d9_shaderModel());
            toolTip1.SetToolTip(d3d9_dpiAware_checkBox, Texts.getText_d3d9_dpiAware());
            toolTip1.SetToolTip(d3d9_strictConstantCopies_checkBox, Texts.getText_d3d9_strictConstantCopies());
            toolTip1.SetToolTip(d3d9_strictPow_checkBox, Texts.getText_d3d9_strictPow());
            toolTip1.SetToolTip(d3d9_lenientClear_checkBox, Texts.getText_d3d9_lenientClear());
            // The maxAvailableMemory control and label get their help here. That control must
            // accept the 4096 default.
            toolTip1.SetToolTip(d3d9_maxAvailableMemory_numericUpDown, Texts.getText_d3d9_maxAvailableMemory());
            toolTip1.SetToolTip(d3d9_maxAvailableMemory_label, Texts.getText_d3d9_maxAvailableMemory());
            toolTip1.SetToolTip(d3d9_memoryTrackTest_checkBox, Texts.getText_d3d9_memoryTrackTest());
            // floatEmulation is the D3D9 option edited through a comboBox; its int field starts
            // from a named default.
            toolTip1.SetToolTip(d3d9_floatEmulation_comboBox, Texts.getText_d3d9_floatEmulation());
            toolTip1.SetToolTip(d3d9_floatEmulation_label, Texts.getText_d3d9_floatEmulation());
            toolTip1.SetToolTip(d3d9_enableDialogMode_checkBox, Texts.getText_d3d9_enableDialogMode());
            toolTip1.SetToolTip(d3d9_forceSwapchainMSAA_numericUpDown, Texts.getText_d3d9_forceSwapchainMSAA());
            toolTip1.SetToolTip(d3d9_forceSwapchainMSAA_label, Texts.getText_d3d9_forceSwapchainMSAA());
            // The D3D9 longMad checkBox shares getText_longMad with the D3D11 checkBox set further
            // down.
            toolTip1.SetToolTip(d3d9_longMad_checkBox, Texts.getText_longMad());
            toolTip1.SetToolTip(d3d9_deviceLocalConstantBuffers_checkBox, Texts.getText_d3d9_deviceLocalConstantBuffers());
            toolTip1.SetToolTip(d3d9_supportDFFormats_checkBox, Texts.getText_d3d9_supportDFFormats());
            toolTip1.SetToolTip(d3d9_useD32forD24_checkBox, Texts.getText_d3d9_useD32forD24());
            toolTip1.SetToolTip(d3d9_supportX4R4G4B4_checkBox, Texts.getText_d3d9_supportX4R4G4B4());
            toolTip1.SetToolTip(d3d9_supportD16Lockable_checkBox, Texts.getText_d3d9_supportD16Lockable());
            toolTip1.SetToolTip(d3d9_disableA8RT_checkBox, Texts.getText_d3d9_disableA8RT());
            toolTip1.SetToolTip(d3d9_supportVCache_checkBox, Texts.getText_d3d9_supportVCache());
            toolTip1.SetToolTip(d3d9_forceSamplerTypeSpecConstants_checkBox, Texts.getText_d3d9_forceSamplerTypeSpecConstants());
            toolTip1.SetToolTip(d3d9_forceAspectRatio_textBox, Texts.getText_d3d9_forceAspectRatio());
            toolTip1.SetToolTip(d3d9_forceAspectRatio_label, Texts.getText_d3d9_forceAspectRatio());
            toolTip1.SetToolTip(d3d9_enumerateByDisplays_checkBox, Texts.getText_d3d9_enumerateByDisplays());
            toolTip1.SetToolTip(d3d9_deviceLossOnFocusLoss_checkBox, Texts.getText_d3d9_deviceLossOnFocusLoss());
            toolTip1.SetToolTip(d3d9_countLosableResources_checkBox, Texts.getText_d3d9_countLosableResources());
            toolTip1.SetToolTip(d3d9_cachedDynamicBuffers_checkBox, Texts.getText_d3d9_cachedDynamicBuffers());
            toolTip1.SetToolTip(d3d9_seamlessCubes_checkBox, Texts.getText_d3d9_seamlessCubes());
            toolTip1.SetToolTip(dxvk_enableDebugUtils_checkBox, Texts.getText_dxvk_enableDebugUtils());
            // textureMemory's default of 100 sits at the default NumericUpDown Maximum. The
            // control and label get the same text.
            toolTip1.SetToolTip(d3d9_textureMemory_numericUpDown, Texts.getText_d3d9_textureMemory());
            toolTip1.SetToolTip(d3d9_textureMemory_label, Texts.getText_d3d9_textureMemory());
            toolTip1.SetToolTip(dxvk_hideIntegratedGraphics_checkBox, Texts.getText_dxvk_hideIntegratedGraphics());
            // The device filter textBox is tagged without a label, unlike the other textBoxes
            // above, which also tag their label.
            toolTip1.SetToolTip(dxvk_deviceFilter_textBox, Texts.getText_dxvk_deviceFilter());
            // D3D9 and D3D11 reproducibleCommandStream checkBoxes share one getter, as their
            // fields share a name in the two classes.
            toolTip1.SetToolTip(d3d9_reproducibleCommandStream_checkBox, Texts.getText_reproducibleCommandStream());
            toolTip1.SetToolTip(d3d11_reproducibleCommandStream_checkBox, Texts.getText_reproducibleCommandStream());
            toolTip1.SetToolTip(d3d11_longMad_checkBox, Texts.getText_longMad());
            // These overlay checkBoxes correspond to the sensitivity and batteryLevel flags in
            // GamePreferences. Their text comes from the overlay-specific Texts getters.
            toolTip1.SetToolTip(sensitivity_checkBox, Texts.getText_overlay_joy_sensitivity());
            toolTip1.SetToolTip(battery_checkBox, Texts.getText_overlay_joy_battery_level());
        }
    }
}
