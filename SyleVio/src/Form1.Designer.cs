using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyleVio {
    public partial class Form1 : Form {

        /// <summary>
        /// Designer-built layout; numeric minimums of -1 let a setting sit below its valid range.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new
System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.games_checkedListBox = new System.Windows.Forms.CheckedListBox();
            this.addGame_button = new System.Windows.Forms.Button();
            this.remove_button = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dxvkSw_label = new System.Windows.Forms.Label();
            this.dxvk_comboBox = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.settings_tabControl = new System.Windows.Forms.TabControl();
            this.general_tabPage = new System.Windows.Forms.TabPage();
            this.dxvkEnabled_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11Enabled_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9Enabled_checkBox = new System.Windows.Forms.CheckBox();
            this.dxgiEnabled_checkBox = new System.Windows.Forms.CheckBox();
            this.overlayEnabled_checkBox = new System.Windows.Forms.CheckBox();
            this.resetAll_button = new System.Windows.Forms.Button();
            this.overlay_tabPage = new System.Windows.Forms.TabPage();
            this.applyOverlay_button = new System.Windows.Forms.Button();
            this.clock_checkBox = new System.Windows.Forms.CheckBox();
            this.battery_checkBox = new System.Windows.Forms.CheckBox();
            this.sensitivity_checkBox = new System.Windows.Forms.CheckBox();
            this.api_checkBox = new System.Windows.Forms.CheckBox();
            this.fps_checkBox = new System.Windows.Forms.CheckBox();
            this.opacity_label = new System.Windows.Forms.Label();
            this.gpuLoad_checkBox = new System.Windows.Forms.CheckBox();
            this.opacity_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.cpuLoad_checkBox = new System.Windows.Forms.CheckBox();
            this.scale_label = new System.Windows.Forms.Label();
            this.vramLoad_checkBox = new System.Windows.Forms.CheckBox();
            this.scale_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.left_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxvkVersion_checkBox = new System.Windows.Forms.CheckBox();
            this.left_label = new System.Windows.Forms.Label();
            this.gpuName_checkBox = new System.Windows.Forms.CheckBox();
            this.top_label = new System.Windows.Forms.Label();
            this.top_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxgi_tabPage = new System.Windows.Forms.TabPage();
            this.dxgi_hideNvkGpu_comboBox = new System.Windows.Forms.ComboBox();
            this.dxgi_hideNvkGpu_label = new System.Windows.Forms.Label();
            this.dxgi_syncInterval_label = new System.Windows.Forms.Label();
            this.dxgi_syncInterval_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxgi_numBackBuffers_label = new System.Windows.Forms.Label();
            this.dxgi_numBackBuffers_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxgi_emulateUMA_checkBox = new System.Windows.Forms.CheckBox();
            this.dxgi_maxSharedMemory_label = new System.Windows.Forms.Label();
            this.dxgi_maxSharedMemory_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxgi_maxDeviceMemory_label = new System.Windows.Forms.Label();
            this.dxgi_maxDeviceMemory_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxgi_hideIntelGpu_comboBox = new System.Windows.Forms.ComboBox();
            this.dxgi_hideIntelGpu_label = new System.Windows.Forms.Label();
            this.dxgi_hideAmdGpu_comboBox = new System.Windows.Forms.ComboBox();
            this.dxgi_hideAmdGpu_label = new System.Windows.Forms.Label();
            this.dxgi_hideNvidiaGpu_comboBox = new System.Windows.Forms.ComboBox();
            this.dxgi_hideNvidiaGpu_label = new System.Windows.Forms.Label();
            this.dxgi_customDeviceDesc_textBox = new System.Windows.Forms.TextBox();
            this.dxgi_customDeviceDesc_label = new System.Windows.Forms.Label();
            this.dxgi_customVendorId_label = new System.Windows.Forms.Label();
            this.dxgi_customVendorId_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxgi_customDeviceId_label = new System.Windows.Forms.Label();
            this.dxgi_customDeviceId_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxgi_maxFrameRate_label = new System.Windows.Forms.Label();
            this.dxgi_maxFrameRate_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxgi_maxFrameLatency_label = new System.Windows.Forms.Label();
            this.dxgi_maxFrameLatency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxgi_deferSurfaceCreation_checkBox = new System.Windows.Forms.CheckBox();
            this.dxgi_hdr_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_1_tabPage = new System.Windows.Forms.TabPage();
            this.d3d9_seamlessCubes_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_cachedDynamicBuffers_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_forceSamplerTypeSpecConstants_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_supportVCache_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_disableA8RT_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_supportD16Lockable_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_supportX4R4G4B4_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_useD32forD24_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_supportDFFormats_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_deviceLocalConstantBuffers_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_longMad_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_enableDialogMode_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_memoryTrackTest_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_lenientClear_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_strictPow_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_strictConstantCopies_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_dpiAware_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_forceSampleRateShading_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_invariantPosition_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_clampNegativeLodBias_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_deferSurfaceCreation_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_2_tabPage = new System.Windows.Forms.TabPage();
            this.d3d9_enumerateByDisplays_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_customDeviceDesc_textBox = new System.Windows.Forms.TextBox();
            this.d3d9_customDeviceDesc_label = new System.Windows.Forms.Label();
            this.d3d9_presentInterval_label = new System.Windows.Forms.Label();
            this.d3d9_presentInterval_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_shaderModel_label = new System.Windows.Forms.Label();
            this.d3d9_shaderModel_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_samplerLodBias_label = new System.Windows.Forms.Label();
            this.d3d9_samplerLodBias_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_numBackBuffers_label = new System.Windows.Forms.Label();
            this.d3d9_numBackBuffers_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_samplerAnisotropy_label = new System.Windows.Forms.Label();
            this.d3d9_samplerAnisotropy_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_customVendorId_label = new System.Windows.Forms.Label();
            this.d3d9_customVendorId_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_customDeviceId_label = new System.Windows.Forms.Label();
            this.d3d9_customDeviceId_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_textureMemory_label = new System.Windows.Forms.Label();
            this.d3d9_textureMemory_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_maxFrameRate_label = new System.Windows.Forms.Label();
            this.d3d9_maxFrameRate_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_maxFrameLatency_label = new System.Windows.Forms.Label();
            this.d3d9_maxFrameLatency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_forceAspectRatio_textBox = new System.Windows.Forms.TextBox();
            this.d3d9_forceAspectRatio_label = new System.Windows.Forms.Label();
            this.d3d9_forceSwapchainMSAA_label = new System.Windows.Forms.Label();
            this.d3d9_forceSwapchainMSAA_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_floatEmulation_comboBox = new System.Windows.Forms.ComboBox();
            this.d3d9_floatEmulation_label = new System.Windows.Forms.Label();
            this.d3d9_maxAvailableMemory_label = new System.Windows.Forms.Label();
            this.d3d9_maxAvailableMemory_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d9_3_tabPage = new System.Windows.Forms.TabPage();
            this.d3d9_reproducibleCommandStream_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_countLosableResources_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d9_deviceLossOnFocusLoss_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_1_tabPage = new System.Windows.Forms.TabPage();
            this.d3d11_enableContextLock_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_cachedDynamicResources_textBox = new System.Windows.Forms.TextBox();
            this.d3d11_cachedDynamicResources_label = new System.Windows.Forms.Label();
            this.d3d11_maxDynamicImageBufferSize_label = new System.Windows.Forms.Label();
            this.d3d11_maxDynamicImageBufferSize_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d11_maxImplicitDiscardSize_label = new System.Windows.Forms.Label();
            this.d3d11_maxImplicitDiscardSize_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d11_zeroWorkgroupMemory_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_disableMsaa_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_forceSampleRateShading_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_invariantPosition_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_clampNegativeLodBias_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_samplerLodBias_label = new System.Windows.Forms.Label();
            this.d3d11_samplerLodBias_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d11_samplerAnisotropy_label = new System.Windows.Forms.Label();
            this.d3d11_samplerAnisotropy_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d11_ignoreGraphicsBarriers_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_relaxedBarriers_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_maxTessFactor_label = new System.Windows.Forms.Label();
            this.d3d11_maxTessFactor_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.d3d11_maxFeatureLevel_comboBox = new System.Windows.Forms.ComboBox();
            this.d3d11_maxFeatureLevel_label = new System.Windows.Forms.Label();
            this.d3d11_dcSingleUseMode_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_2_tabPage = new System.Windows.Forms.TabPage();
            this.d3d11_longMad_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_reproducibleCommandStream_checkBox = new System.Windows.Forms.CheckBox();
            this.d3d11_exposeDriverCommandLists_checkBox = new System.Windows.Forms.CheckBox();
            this.dxvk_tabPage = new System.Windows.Forms.TabPage();
            this.dxvk_deviceFilter_textBox = new System.Windows.Forms.TextBox();
            this.dxvk_deviceFilter_label = new System.Windows.Forms.Label();
            this.dxvk_tearFree_comboBox = new System.Windows.Forms.ComboBox();
            this.dxvk_tearFree_label = new System.Windows.Forms.Label();
            this.dxvk_hideIntegratedGraphics_checkBox = new System.Windows.Forms.CheckBox();
            this.dxvk_enableDebugUtils_checkBox = new System.Windows.Forms.CheckBox();
            this.dxvk_trackPipelineLifetime_comboBox = new System.Windows.Forms.ComboBox();
            this.dxvk_trackPipelineLifetime_label = new System.Windows.Forms.Label();
            this.dxvk_enableGraphicsPipelineLibrary_comboBox = new
System.Windows.Forms.ComboBox();
            this.dxvk_enableGraphicsPipelineLibrary_label = new System.Windows.Forms.Label();
            this.dxvk_maxChunkSize_label = new System.Windows.Forms.Label();
            this.dxvk_maxChunkSize_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dxvk_useRawSsbo_comboBox = new System.Windows.Forms.ComboBox();
            this.dxvk_useRawSsbo_label = new System.Windows.Forms.Label();
            this.dxvk_numCompilerThreads_label = new System.Windows.Forms.Label();
            this.dxvk_numCompilerThreads_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.logo_pictureBox = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addANewGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetSettingsForSelectedGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.websiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settings_tabControl.SuspendLayout();
            this.general_tabPage.SuspendLayout();
            this.overlay_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacity_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scale_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.left_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_numericUpDown)).BeginInit();
            this.dxgi_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_syncInterval_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_numBackBuffers_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_maxSharedMemory_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_maxDeviceMemory_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_customVendorId_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_customDeviceId_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_maxFrameRate_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_maxFrameLatency_numericUpDown)).BeginInit();
            this.d3d9_1_tabPage.SuspendLayout();
            this.d3d9_2_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_presentInterval_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_shaderModel_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_samplerLodBias_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_numBackBuffers_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_samplerAnisotropy_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_customVendorId_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_customDeviceId_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_textureMemory_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_maxFrameRate_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_maxFrameLatency_numericUpDown)).BeginInit();

((System.ComponentModel.ISupportInitialize)(this.d3d9_forceSwapchainMSAA_numericUpDown)).BeginInit();

((System.ComponentModel.ISupportInitialize)(this.d3d9_maxAvailableMemory_numericUpDown)).BeginInit();
            this.d3d9_3_tabPage.SuspendLayout();
            this.d3d11_1_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_maxDynamicImageBufferSize_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_maxImplicitDiscardSize_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_samplerLodBias_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_samplerAnisotropy_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_maxTessFactor_numericUpDown)).BeginInit();
            this.d3d11_2_tabPage.SuspendLayout();
            this.dxvk_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxvk_maxChunkSize_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvk_numCompilerThreads_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_pictureBox)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // games_checkedListBox
            // 
            this.games_checkedListBox.BackColor = System.Drawing.SystemColors.Window;
            this.games_checkedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.games_checkedListBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.games_checkedListBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.games_checkedListBox.FormattingEnabled = true;
            this.games_checkedListBox.HorizontalScrollbar = true;
            this.games_checkedListBox.Location = new System.Drawing.Point(10, 38);
            this.games_checkedListBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.games_checkedListBox.Name = "games_checkedListBox";
            this.games_checkedListBox.Size = new System.Drawing.Size(626, 222);
            this.games_checkedListBox.TabIndex = 2;
            this.games_checkedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.games_checkedListBox_ItemCheck);
            this.games_checkedListBox.SelectedIndexChanged += new System.EventHandler(this.games_checkedListBox_SelectedIndexChanged);
            // 
            // addGame_button
            // 
            this.addGame_button.Location = new System.Drawing.Point(650, 139);
            this.addGame_button.Name = "addGame_button";
            this.addGame_button.Size = new System.Drawing.Size(133, 35);
            this.addGame_button.TabIndex = 4;
            this.addGame_button.Text = "Add Game";
            this.addGame_button.UseVisualStyleBackColor = true;
            this.addGame_button.Click += new System.EventHandler(this.addGame_button_Click);
            // 
            // remove_button
            // 
            this.remove_button.Location = new System.Drawing.Point(650, 199);
            this.remove_button.Name = "remove_button";
            this.remove_button.Size = new System.Drawing.Size(133, 35);
            this.remove_button.TabIndex = 8;
            this.remove_button.Text = "Remove Selected";
            this.remove_button.UseVisualStyleBackColor = true;
            this.remove_button.Click += new System.EventHandler(this.remove_button_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "exe";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "EXE Files|*.exe";
            this.openFileDialog1.Title = "Select the game EXE file ";
            // 
            // dxvkSw_label
            // 
            this.dxvkSw_label.ForeColor = System.Drawing.Color.White;
            this.dxvkSw_label.Location = new System.Drawing.Point(152, 63);
            this.dxvkSw_label.Name = "dxvkSw_label";
            this.dxvkSw_label.Size = new System.Drawing.Size(92, 22);
            this.dxvkSw_label.TabIndex = 14;
            this.dxvkSw_label.Text = "DXVK Version";
            this.dxvkSw_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dxvk_comboBox
            // 
            this.dxvk_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dxvk_comboBox.FormattingEnabled = true;
            this.dxvk_comboBox.Items.AddRange(new object[] {
            default_selectedDxvkVersion,
            "v1.10.3"});
            this.dxvk_comboBox.Location = new System.Drawing.Point(248, 62);
            this.dxvk_comboBox.Name = "dxvk_comboBox";
            this.dxvk_comboBox.Size = new System.Drawing.Size(77, 25);
            this.dxvk_comboBox.TabIndex = 15;
            this.dxvk_comboBox.SelectedIndexChanged += new System.EventHandler(this.dxvk_comboBox_SelectedIndexChanged);
            // 
            // settings_tabControl
            // 
            this.settings_tabControl.Controls.Add(this.general_tabPage);
            this.settings_tabControl.Controls.Add(this.overlay_tabPage);
            this.settings_tabControl.Controls.Add(this.dxgi_tabPage);
            this.settings_tabControl.Controls.Add(this.d3d9_1_tabPage);
            this.settings_tabControl.Controls.Add(this.d3d9_2_tabPage);
            this.settings_tabControl.Controls.Add(this.d3d9_3_tabPage);
            this.settings_tabControl.Controls.Add(this.d3d11_1_tabPage);
            this.settings_tabControl.Controls.Add(this.d3d11_2_tabPage);
            this.settings_tabControl.Controls.Add(this.dxvk_tabPage);
            this.settings_tabControl.Location = new System.Drawing.Point(10, 275);
            this.settings_tabControl.Name = "settings_tabControl";
            this.settings_tabControl.SelectedIndex = 0;
            this.settings_tabControl.Size = new System.Drawing.Size(775, 212);
            this.settings_tabControl.TabIndex = 0;
            // 
            // general_tabPage
            // 
            this.general_tabPage.BackColor = System.Drawing.Color.Black;
            this.general_tabPage.Controls.Add(this.dxvkEnabled_checkBox);
            this.general_tabPage.Controls.Add(this.d3d11Enabled_checkBox);
            this.general_tabPage.Controls.Add(this.d3d9Enabled_checkBox);
            this.general_tabPage.Controls.Add(this.dxgiEnabled_checkBox);
            this.general_tabPage.Controls.Add(this.overlayEnabled_checkBox);
            this.general_tabPage.Controls.Add(this.dxvk_comboBox);
            this.general_tabPage.Controls.Add(this.dxvkSw_label);
            this.general_tabPage.Controls.Add(this.resetAll_button);
            this.general_tabPage.Location = new System.Drawing.Point(4, 26);
            this.general_tabPage.Name = "general_tabPage";
            this.general_tabPage.Size = new System.Drawing.Size(767, 182);
            this.general_tabPage.TabIndex = 7;
            this.general_tabPage.Text = "General";
            // 
            // dxvkEnabled_checkBox
            // 
            this.dxvkEnabled_checkBox.AutoSize = true;
            this.dxvkEnabled_checkBox.ForeColor = System.Drawing.Color.White;
            this.dxvkEnabled_checkBox.Location = new System.Drawing.Point(638, 15);
            this.dxvkEnabled_checkBox.Name = "dxvkEnabled_checkBox";
            this.dxvkEnabled_checkBox.Size = new System.Drawing.Size(111, 21);
            this.dxvkEnabled_checkBox.TabIndex = 19;
            this.dxvkEnabled_checkBox.Text = "DXVK Enabled";
            this.dxvkEnabled_checkBox.UseVisualStyleBackColor = true;
            this.dxvkEnabled_checkBox.CheckedChanged += new System.EventHandler(this.dxvkEnabled_checkBox_CheckedChanged);
            // 
            // d3d11Enabled_checkBox
            // 
            this.d3d11Enabled_checkBox.AutoSize = true;
            this.d3d11Enabled_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11Enabled_checkBox.Location = new System.Drawing.Point(479, 15);
            this.d3d11Enabled_checkBox.Name = "d3d11Enabled_checkBox";
            this.d3d11Enabled_checkBox.Size = new System.Drawing.Size(117, 21);
            this.d3d11Enabled_checkBox.TabIndex = 18;
            this.d3d11Enabled_checkBox.Text = "D3D11 Enabled";
            this.d3d11Enabled_checkBox.UseVisualStyleBackColor = true;
            this.d3d11Enabled_checkBox.CheckedChanged += new System.EventHandler(this.d3d11Enabled_checkBox_CheckedChanged);
            // 
            // d3d9Enabled_checkBox
            // 
            this.d3d9Enabled_checkBox.AutoSize = true;
            this.d3d9Enabled_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9Enabled_checkBox.Location = new System.Drawing.Point(327, 15);
            this.d3d9Enabled_checkBox.Name = "d3d9Enabled_checkBox";
            this.d3d9Enabled_checkBox.Size = new System.Drawing.Size(110, 21);
            this.d3d9Enabled_checkBox.TabIndex = 17;
            this.d3d9Enabled_checkBox.Text = "D3D9 Enabled";
            this.d3d9Enabled_checkBox.UseVisualStyleBackColor = true;
            this.d3d9Enabled_checkBox.CheckedChanged += new System.EventHandler(this.d3d9Enabled_checkBox_CheckedChanged);
            // 
            // dxgiEnabled_checkBox
            // 
            this.dxgiEnabled_checkBox.AutoSize = true;
            this.dxgiEnabled_checkBox.ForeColor = System.Drawing.Color.White;
            this.dxgiEnabled_checkBox.Location = new System.Drawing.Point(178, 15);
            this.dxgiEnabled_checkBox.Name = "dxgiEnabled_checkBox";
            this.dxgiEnabled_checkBox.Size = new System.Drawing.Size(107, 21);
            this.dxgiEnabled_checkBox.TabIndex = 16;
            this.dxgiEnabled_checkBox.Text = "DXGI Enabled";
            this.dxgiEnabled_checkBox.UseVisualStyleBackColor = true;
            this.dxgiEnabled_checkBox.CheckedChanged += new System.EventHandler(this.dxgiEnabled_checkBox_CheckedChanged);
            // 
            // overlayEnabled_checkBox
            // 
            this.overlayEnabled_checkBox.AutoSize = true;
            this.overlayEnabled_checkBox.ForeColor = System.Drawing.Color.White;
            this.overlayEnabled_checkBox.Location = new System.Drawing.Point(14, 15);
            this.overlayEnabled_checkBox.Name = "overlayEnabled_checkBox";
            this.overlayEnabled_checkBox.Size = new System.Drawing.Size(122, 21);
            this.overlayEnabled_checkBox.TabIndex = 10;
            this.overlayEnabled_checkBox.Text = "Overlay Enabled";
            this.overlayEnabled_checkBox.UseVisualStyleBackColor = true;
            this.overlayEnabled_checkBox.CheckedChanged += new System.EventHandler(this.overlayEnabled_checkBox_CheckedChanged);
            // 
            // resetAll_button
            // 
            this.resetAll_button.ForeColor = System.Drawing.Color.Black;
            this.resetAll_button.Location = new System.Drawing.Point(14, 58);
            this.resetAll_button.Name = "resetAll_button";
            this.resetAll_button.Size = new System.Drawing.Size(106, 32);
            this.resetAll_button.TabIndex = 9;
            this.resetAll_button.Text = "Reset All";
            this.resetAll_button.UseVisualStyleBackColor = true;
            this.resetAll_button.Click += new System.EventHandler(this.resetAll_button_Click);
            // 
            // overlay_tabPage
            // 
            this.overlay_tabPage.BackColor = System.Drawing.Color.Black;
            this.overlay_tabPage.Controls.Add(this.applyOverlay_button);
            this.overlay_tabPage.Controls.Add(this.clock_checkBox);
            this.overlay_tabPage.Controls.Add(this.battery_checkBox);
            this.overlay_tabPage.Controls.Add(this.sensitivity_checkBox);
            this.overlay_tabPage.Controls.Add(this.api_checkBox);
            this.overlay_tabPage.Controls.Add(this.fps_checkBox);
            this.overlay_tabPage.Controls.Add(this.opacity_label);
            this.overlay_tabPage.Controls.Add(this.gpuLoad_checkBox);
            this.overlay_tabPage.Controls.Add(this.opacity_numericUpDown);
            this.overlay_tabPage.Controls.Add(this.cpuLoad_checkBox);
            this.overlay_tabPage.Controls.Add(this.scale_label);
            this.overlay_tabPage.Controls.Add(this.vramLoad_checkBox);
            this.overlay_tabPage.Controls.Add(this.scale_numericUpDown);
            this.overlay_tabPage.Controls.Add(this.left_numericUpDown);
            this.overlay_tabPage.Controls.Add(this.dxvkVersion_checkBox);
            this.overlay_tabPage.Controls.Add(this.left_label);
            this.overlay_tabPage.Controls.Add(this.gpuName_checkBox);
            this.overlay_tabPage.Controls.Add(this.top_label);
            this.overlay_tabPage.Controls.Add(this.top_numericUpDown);
            this.overlay_tabPage.Location = new System.Drawing.Point(4, 26);
            this.overlay_tabPage.Name = "overlay_tabPage";
            this.overlay_tabPage.Size = new System.Drawing.Size(767, 182);
            this.overlay_tabPage.TabIndex = 8;
            this.overlay_tabPage.Text = "Overlay";
            // 
            // applyOverlay_button
            // 
            this.applyOverlay_button.Location = new System.Drawing.Point(689, 133);
            this.applyOverlay_button.Name = "applyOverlay_button";
            this.applyOverlay_button.Size = new System.Drawing.Size(67, 35);
            this.applyOverlay_button.TabIndex = 18;
            this.applyOverlay_button.Text = "Apply";
            this.applyOverlay_button.UseVisualStyleBackColor = true;
            this.applyOverlay_button.Click += new System.EventHandler(this.applyOverlay_button_Click);
            // 
            // clock_checkBox
            // 
            this.clock_checkBox.AutoSize = true;
            this.clock_checkBox.ForeColor = System.Drawing.Color.White;
            this.clock_checkBox.Location = new System.Drawing.Point(14, 102);
            this.clock_checkBox.Name = "clock_checkBox";
            this.clock_checkBox.Size = new System.Drawing.Size(58, 21);
            this.clock_checkBox.TabIndex = 17;
            this.clock_checkBox.Text = "Clock";
            this.clock_checkBox.UseVisualStyleBackColor = true;
            this.clock_checkBox.CheckedChanged += new System.EventHandler(this.clock_checkBox_CheckedChanged);
            // 
            // battery_checkBox
            // 
            this.battery_checkBox.AutoSize = true;
            this.battery_checkBox.ForeColor = System.Drawing.Color.White;
            this.battery_checkBox.Location = new System.Drawing.Point(257, 102);
            this.battery_checkBox.Name = "battery_checkBox";
            this.battery_checkBox.Size = new System.Drawing.Size(112, 21);
            this.battery_checkBox.TabIndex = 6;
            this.battery_checkBox.Text = "Joy.Battery (%)";
            this.battery_checkBox.UseVisualStyleBackColor = true;
            this.battery_checkBox.CheckedChanged += new System.EventHandler(this.battery_checkBox_CheckedChanged);
            // 
            // sensitivity_checkBox
            // 
            this.sensitivity_checkBox.AutoSize = true;
            this.sensitivity_checkBox.ForeColor = System.Drawing.Color.White;
            this.sensitivity_checkBox.Location = new System.Drawing.Point(112, 102);
            this.sensitivity_checkBox.Name = "sensitivity_checkBox";
            this.sensitivity_checkBox.Size = new System.Drawing.Size(105, 21);
            this.sensitivity_checkBox.TabIndex = 5;
            this.sensitivity_checkBox.Text = "Joy.Sensitivity";
            this.sensitivity_checkBox.UseVisualStyleBackColor = true;
            this.sensitivity_checkBox.CheckedChanged += new System.EventHandler(this.sensitivity_checkBox_CheckedChanged);
            // 
            // api_checkBox
            // 
            this.api_checkBox.AutoSize = true;
            this.api_checkBox.ForeColor = System.Drawing.Color.White;
            this.api_checkBox.Location = new System.Drawing.Point(575, 15);
            this.api_checkBox.Name = "api_checkBox";
            this.api_checkBox.Size = new System.Drawing.Size(45, 21);
            this.api_checkBox.TabIndex = 16;
            this.api_checkBox.Text = "API";
            this.api_checkBox.UseVisualStyleBackColor = true;
            this.api_checkBox.CheckedChanged += new System.EventHandler(this.api_checkBox_CheckedChanged);
            // 
            // fps_checkBox
            // 
            this.fps_checkBox.AutoSize = true;
            this.fps_checkBox.ForeColor = System.Drawing.Color.White;
            this.fps_checkBox.Location = new System.Drawing.Point(14, 15);
            this.fps_checkBox.Name = "fps_checkBox";
            this.fps_checkBox.Size = new System.Drawing.Size(47, 21);
            this.fps_checkBox.TabIndex = 4;
            this.fps_checkBox.Text = "FPS";
            this.fps_checkBox.UseVisualStyleBackColor = true;
            this.fps_checkBox.CheckedChanged += new System.EventHandler(this.fps_checkBox_CheckedChanged);
            // 
            // opacity_label
            // 
            this.opacity_label.AutoSize = true;
            this.opacity_label.ForeColor = System.Drawing.Color.White;
            this.opacity_label.Location = new System.Drawing.Point(173, 58);
            this.opacity_label.Name = "opacity_label";
            this.opacity_label.Size = new System.Drawing.Size(52, 17);
            this.opacity_label.TabIndex = 15;
            this.opacity_label.Text = "Opacity";
            // 
            // gpuLoad_checkBox
            // 
            this.gpuLoad_checkBox.AutoSize = true;
            this.gpuLoad_checkBox.ForeColor = System.Drawing.Color.White;
            this.gpuLoad_checkBox.Location = new System.Drawing.Point(422, 15);
            this.gpuLoad_checkBox.Name = "gpuLoad_checkBox";
            this.gpuLoad_checkBox.Size = new System.Drawing.Size(108, 21);
            this.gpuLoad_checkBox.TabIndex = 1;
            this.gpuLoad_checkBox.Text = "GPU Load (%)";
            this.gpuLoad_checkBox.UseVisualStyleBackColor = true;
            this.gpuLoad_checkBox.CheckedChanged += new System.EventHandler(this.gpuLoad_checkBox_CheckedChanged);
            // 
            // opacity_numericUpDown
            // 
            this.opacity_numericUpDown.DecimalPlaces = 1;
            this.opacity_numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.opacity_numericUpDown.Location = new System.Drawing.Point(229, 54);
            this.opacity_numericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.opacity_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.opacity_numericUpDown.Name = "opacity_numericUpDown";
            this.opacity_numericUpDown.Size = new System.Drawing.Size(55, 25);
            this.opacity_numericUpDown.TabIndex = 14;
            this.opacity_numericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.opacity_numericUpDown.ValueChanged += new System.EventHandler(this.opacity_numericUpDown_ValueChanged);
            // 
            // cpuLoad_checkBox
            // 
            this.cpuLoad_checkBox.AutoSize = true;
            this.cpuLoad_checkBox.ForeColor = System.Drawing.Color.White;
            this.cpuLoad_checkBox.Location = new System.Drawing.Point(106, 15);
            this.cpuLoad_checkBox.Name = "cpuLoad_checkBox";
            this.cpuLoad_checkBox.Size = new System.Drawing.Size(107, 21);
            this.cpuLoad_checkBox.TabIndex = 2;
            this.cpuLoad_checkBox.Text = "CPU Load (%)";
            this.cpuLoad_checkBox.UseVisualStyleBackColor = true;
            this.cpuLoad_checkBox.CheckedChanged += new System.EventHandler(this.cpuLoad_checkBox_CheckedChanged);
            // 
            // scale_label
            // 
            this.scale_label.AutoSize = true;
            this.scale_label.ForeColor = System.Drawing.Color.White;
            this.scale_label.Location = new System.Drawing.Point(13, 58);
            this.scale_label.Name = "scale_label";
            this.scale_label.Size = new System.Drawing.Size(78, 17);
            this.scale_label.TabIndex = 13;
            this.scale_label.Text = "Scale Factor";
            // 
            // vramLoad_checkBox
            // 
            this.vramLoad_checkBox.AutoSize = true;
            this.vramLoad_checkBox.ForeColor = System.Drawing.Color.White;
            this.vramLoad_checkBox.Location = new System.Drawing.Point(258, 15);
            this.vramLoad_checkBox.Name = "vramLoad_checkBox";
            this.vramLoad_checkBox.Size = new System.Drawing.Size(119, 21);
            this.vramLoad_checkBox.TabIndex = 3;
            this.vramLoad_checkBox.Text = "VRAM Load (%)";
            this.vramLoad_checkBox.UseVisualStyleBackColor = true;
            this.vramLoad_checkBox.CheckedChanged += new System.EventHandler(this.vramLoad_checkBox_CheckedChanged);
            // 
            // scale_numericUpDown
            // 
            this.scale_numericUpDown.DecimalPlaces = 1;
            this.scale_numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.scale_numericUpDown.Location = new System.Drawing.Point(95, 54);
            this.scale_numericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.scale_numericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.scale_numericUpDown.Name = "scale_numericUpDown";
            this.scale_numericUpDown.Size = new System.Drawing.Size(55, 25);
            this.scale_numericUpDown.TabIndex = 12;
            this.scale_numericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.scale_numericUpDown.ValueChanged += new System.EventHandler(this.scale_numericUpDown_ValueChanged);
            // 
            // left_numericUpDown
            // 
            this.left_numericUpDown.Location = new System.Drawing.Point(396, 54);
            this.left_numericUpDown.Maximum = new decimal(new int[] {
            7680,
            0,
            0,
            0});
            this.left_numericUpDown.Name = "left_numericUpDown";
            this.left_numericUpDown.Size = new System.Drawing.Size(55, 25);
            this.left_numericUpDown.TabIndex = 5;
            this.left_numericUpDown.ValueChanged += new System.EventHandler(this.left_numericUpDown_ValueChanged);
            // 
            // dxvkVersion_checkBox
            // 
            this.dxvkVersion_checkBox.AutoSize = true;
            this.dxvkVersion_checkBox.ForeColor = System.Drawing.Color.White;
            this.dxvkVersion_checkBox.Location = new System.Drawing.Point(651, 56);
            this.dxvkVersion_checkBox.Name = "dxvkVersion_checkBox";
            this.dxvkVersion_checkBox.Size = new System.Drawing.Size(107, 21);
            this.dxvkVersion_checkBox.TabIndex = 11;
            this.dxvkVersion_checkBox.Text = "DXVK Version";
            this.dxvkVersion_checkBox.UseVisualStyleBackColor = true;
            this.dxvkVersion_checkBox.CheckedChanged += new System.EventHandler(this.dxvkVersion_checkBox_CheckedChanged);
            // 
            // left_label
            // 
            this.left_label.AutoSize = true;
            this.left_label.ForeColor = System.Drawing.Color.White;
            this.left_label.Location = new System.Drawing.Point(309, 58);
            this.left_label.Name = "left_label";
            this.left_label.Size = new System.Drawing.Size(83, 17);
            this.left_label.TabIndex = 6;
            this.left_label.Text = "Left Pos. (px)";
            // 
            // gpuName_checkBox
            // 
            this.gpuName_checkBox.AutoSize = true;
            this.gpuName_checkBox.ForeColor = System.Drawing.Color.White;
            this.gpuName_checkBox.Location = new System.Drawing.Point(665, 15);
            this.gpuName_checkBox.Name = "gpuName_checkBox";
            this.gpuName_checkBox.Size = new System.Drawing.Size(91, 21);
            this.gpuName_checkBox.TabIndex = 9;
            this.gpuName_checkBox.Text = "GPU Name";
            this.gpuName_checkBox.UseVisualStyleBackColor = true;
            this.gpuName_checkBox.CheckedChanged += new System.EventHandler(this.gpuName_checkBox_CheckedChanged);
            // 
            // top_label
            // 
            this.top_label.AutoSize = true;
            this.top_label.ForeColor = System.Drawing.Color.White;
            this.top_label.Location = new System.Drawing.Point(481, 58);
            this.top_label.Name = "top_label";
            this.top_label.Size = new System.Drawing.Size(84, 17);
            this.top_label.TabIndex = 7;
            this.top_label.Text = "Top Pos. (px)";
            // 
            // top_numericUpDown
            // 
            this.top_numericUpDown.Location = new System.Drawing.Point(569, 54);
            this.top_numericUpDown.Maximum = new decimal(new int[] {
            4320,
            0,
            0,
            0});
            this.top_numericUpDown.Name = "top_numericUpDown";
            this.top_numericUpDown.Size = new System.Drawing.Size(55, 25);
            this.top_numericUpDown.TabIndex = 8;
            this.top_numericUpDown.ValueChanged += new System.EventHandler(this.top_numericUpDown_ValueChanged);
            // 
            // dxgi_tabPage
            // 
            this.dxgi_tabPage.BackColor = System.Drawing.Color.Black;
            this.dxgi_tabPage.Controls.Add(this.dxgi_hideNvkGpu_comboBox);
            this.dxgi_tabPage.Controls.Add(this.dxgi_hideNvkGpu_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_syncInterval_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_syncInterval_numericUpDown);
            this.dxgi_tabPage.Controls.Add(this.dxgi_numBackBuffers_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_numBackBuffers_numericUpDown);
            this.dxgi_tabPage.Controls.Add(this.dxgi_emulateUMA_checkBox);
            this.dxgi_tabPage.Controls.Add(this.dxgi_maxSharedMemory_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_maxSharedMemory_numericUpDown);
            this.dxgi_tabPage.Controls.Add(this.dxgi_maxDeviceMemory_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_maxDeviceMemory_numericUpDown);
            this.dxgi_tabPage.Controls.Add(this.dxgi_hideIntelGpu_comboBox);
            this.dxgi_tabPage.Controls.Add(this.dxgi_hideIntelGpu_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_hideAmdGpu_comboBox);
            this.dxgi_tabPage.Controls.Add(this.dxgi_hideAmdGpu_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_hideNvidiaGpu_comboBox);
            this.dxgi_tabPage.Controls.Add(this.dxgi_hideNvidiaGpu_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_customDeviceDesc_textBox);
            this.dxgi_tabPage.Controls.Add(this.dxgi_customDeviceDesc_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_customVendorId_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_customVendorId_numericUpDown);
            this.dxgi_tabPage.Controls.Add(this.dxgi_customDeviceId_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_customDeviceId_numericUpDown);
            this.dxgi_tabPage.Controls.Add(this.dxgi_maxFrameRate_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_maxFrameRate_numericUpDown);
            this.dxgi_tabPage.Controls.Add(this.dxgi_maxFrameLatency_label);
            this.dxgi_tabPage.Controls.Add(this.dxgi_maxFrameLatency_numericUpDown);
            this.dxgi_tabPage.Controls.Add(this.dxgi_deferSurfaceCreation_checkBox);
            this.dxgi_tabPage.Controls.Add(this.dxgi_hdr_checkBox);
            this.dxgi_tabPage.Location = new System.Drawing.Point(4, 26);
            this.dxgi_tabPage.Name = "dxgi_tabPage";
            this.dxgi_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dxgi_tabPage.Size = new System.Drawing.Size(767, 182);
            this.dxgi_tabPage.TabIndex = 0;
            this.dxgi_tabPage.Text = "DXGI";
            // 
            // dxgi_hideNvkGpu_comboBox
            // 
            this.dxgi_hideNvkGpu_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dxgi_hideNvkGpu_comboBox.FormattingEnabled = true;
            this.dxgi_hideNvkGpu_comboBox.Items.AddRange(new object[] {
            "Auto",
            "True",
            "False"});
            this.dxgi_hideNvkGpu_comboBox.Location = new System.Drawing.Point(462, 13);
            this.dxgi_hideNvkGpu_comboBox.Name = "dxgi_hideNvkGpu_comboBox";
            this.dxgi_hideNvkGpu_comboBox.Size = new System.Drawing.Size(55, 25);
            this.dxgi_hideNvkGpu_comboBox.TabIndex = 41;
            this.dxgi_hideNvkGpu_comboBox.SelectedIndexChanged += new
System.EventHandler(this.dxgi_hideNvkGpu_comboBox_SelectedIndexChanged);
            // 
            // dxgi_hideNvkGpu_label
            // 
            this.dxgi_hideNvkGpu_label.AutoSize = true;
            this.dxgi_hideNvkGpu_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_hideNvkGpu_label.Location = new System.Drawing.Point(378, 17);
            this.dxgi_hideNvkGpu_label.Name = "dxgi_hideNvkGpu_label";
            this.dxgi_hideNvkGpu_label.Size = new System.Drawing.Size(79, 17);
            this.dxgi_hideNvkGpu_label.TabIndex = 40;
            this.dxgi_hideNvkGpu_label.Text = "hideNvkGpu";
            // 
            // dxgi_syncInterval_label
            // 
            this.dxgi_syncInterval_label.AutoSize = true;
            this.dxgi_syncInterval_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_syncInterval_label.Location = new System.Drawing.Point(617, 102);
            this.dxgi_syncInterval_label.Name = "dxgi_syncInterval_label";
            this.dxgi_syncInterval_label.Size = new System.Drawing.Size(75, 17);
            this.dxgi_syncInterval_label.TabIndex = 39;
            this.dxgi_syncInterval_label.Text = "syncInterval";
            // 
            // dxgi_syncInterval_numericUpDown
            // 
            this.dxgi_syncInterval_numericUpDown.Location = new System.Drawing.Point(697, 98);
            this.dxgi_syncInterval_numericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.dxgi_syncInterval_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.dxgi_syncInterval_numericUpDown.Name = "dxgi_syncInterval_numericUpDown";
            this.dxgi_syncInterval_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.dxgi_syncInterval_numericUpDown.TabIndex = 38;
            this.dxgi_syncInterval_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.dxgi_syncInterval_numericUpDown.ValueChanged += new
System.EventHandler(this.dxgi_syncInterval_numericUpDown_ValueChanged);
            // 
            // dxgi_numBackBuffers_label
            // 
            this.dxgi_numBackBuffers_label.AutoSize = true;
            this.dxgi_numBackBuffers_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_numBackBuffers_label.Location = new System.Drawing.Point(118, 147);
            this.dxgi_numBackBuffers_label.Name = "dxgi_numBackBuffers_label";
            this.dxgi_numBackBuffers_label.Size = new System.Drawing.Size(99, 17);
            this.dxgi_numBackBuffers_label.TabIndex = 36;
            this.dxgi_numBackBuffers_label.Text = "numBackBuffers";
            // 
            // dxgi_numBackBuffers_numericUpDown
            // 
            this.dxgi_numBackBuffers_numericUpDown.Location = new System.Drawing.Point(222, 143);
            this.dxgi_numBackBuffers_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.dxgi_numBackBuffers_numericUpDown.Name = "dxgi_numBackBuffers_numericUpDown";
            this.dxgi_numBackBuffers_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.dxgi_numBackBuffers_numericUpDown.TabIndex = 35;
            this.dxgi_numBackBuffers_numericUpDown.ValueChanged += new
System.EventHandler(this.dxgi_numBackBuffers_numericUpDown_ValueChanged);
            // 
            // dxgi_emulateUMA_checkBox
            // 
            this.dxgi_emulateUMA_checkBox.AutoSize = true;
            this.dxgi_emulateUMA_checkBox.ForeColor = System.Drawing.Color.White;
            this.dxgi_emulateUMA_checkBox.Location = new System.Drawing.Point(226, 15);
            this.dxgi_emulateUMA_checkBox.Name = "dxgi_emulateUMA_checkBox";
            this.dxgi_emulateUMA_checkBox.Size = new System.Drawing.Size(102, 21);
            this.dxgi_emulateUMA_checkBox.TabIndex = 34;
            this.dxgi_emulateUMA_checkBox.Text = "emulateUMA";
            this.dxgi_emulateUMA_checkBox.UseVisualStyleBackColor = true;
            this.dxgi_emulateUMA_checkBox.CheckedChanged += new System.EventHandler(this.dxgi_emulateUMA_checkBox_CheckedChanged);
            // 
            // dxgi_maxSharedMemory_label
            // 
            this.dxgi_maxSharedMemory_label.AutoSize = true;
            this.dxgi_maxSharedMemory_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_maxSharedMemory_label.Location = new System.Drawing.Point(563, 147);
            this.dxgi_maxSharedMemory_label.Name = "dxgi_maxSharedMemory_label";
            this.dxgi_maxSharedMemory_label.Size = new System.Drawing.Size(122, 17);
            this.dxgi_maxSharedMemory_label.TabIndex = 33;
            this.dxgi_maxSharedMemory_label.Text = "maxSharedMemory";
            // 
            // dxgi_maxSharedMemory_numericUpDown
            // 
            this.dxgi_maxSharedMemory_numericUpDown.Location = new System.Drawing.Point(690, 143);
            this.dxgi_maxSharedMemory_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.dxgi_maxSharedMemory_numericUpDown.Name = "dxgi_maxSharedMemory_numericUpDown";
            this.dxgi_maxSharedMemory_numericUpDown.Size = new System.Drawing.Size(58, 25);
            this.dxgi_maxSharedMemory_numericUpDown.TabIndex = 32;
            this.dxgi_maxSharedMemory_numericUpDown.ValueChanged += new
System.EventHandler(this.dxgi_maxSharedMemory_numericUpDown_ValueChanged);
            // 
            // dxgi_maxDeviceMemory_label
            // 
            this.dxgi_maxDeviceMemory_label.AutoSize = true;
            this.dxgi_maxDeviceMemory_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_maxDeviceMemory_label.Location = new System.Drawing.Point(329, 147);
            this.dxgi_maxDeviceMemory_label.Name = "dxgi_maxDeviceMemory_label";
            this.dxgi_maxDeviceMemory_label.Size = new System.Drawing.Size(119, 17);
            this.dxgi_maxDeviceMemory_label.TabIndex = 31;
            this.dxgi_maxDeviceMemory_label.Text = "maxDeviceMemory";
            // 
            // dxgi_maxDeviceMemory_numericUpDown
            // 
            this.dxgi_maxDeviceMemory_numericUpDown.Location = new System.Drawing.Point(453, 143);
            this.dxgi_maxDeviceMemory_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.dxgi_maxDeviceMemory_numericUpDown.Name = "dxgi_maxDeviceMemory_numericUpDown";
            this.dxgi_maxDeviceMemory_numericUpDown.Size = new System.Drawing.Size(58, 25);
            this.dxgi_maxDeviceMemory_numericUpDown.TabIndex = 30;
            this.dxgi_maxDeviceMemory_numericUpDown.ValueChanged += new
System.EventHandler(this.dxgi_maxDeviceMemory_numericUpDown_ValueChanged);
            // 
            // dxgi_hideIntelGpu_comboBox
            // 
            this.dxgi_hideIntelGpu_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dxgi_hideIntelGpu_comboBox.FormattingEnabled = true;
            this.dxgi_hideIntelGpu_comboBox.Items.AddRange(new object[] {
            "Auto",
            "True",
            "False"});
            this.dxgi_hideIntelGpu_comboBox.Location = new System.Drawing.Point(513, 98);
            this.dxgi_hideIntelGpu_comboBox.Name = "dxgi_hideIntelGpu_comboBox";
            this.dxgi_hideIntelGpu_comboBox.Size = new System.Drawing.Size(55, 25);
            this.dxgi_hideIntelGpu_comboBox.TabIndex = 29;
            this.dxgi_hideIntelGpu_comboBox.SelectedIndexChanged += new
System.EventHandler(this.dxgi_hideIntelGpu_comboBox_SelectedIndexChanged);
            // 
            // dxgi_hideIntelGpu_label
            // 
            this.dxgi_hideIntelGpu_label.AutoSize = true;
            this.dxgi_hideIntelGpu_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_hideIntelGpu_label.Location = new System.Drawing.Point(427, 102);
            this.dxgi_hideIntelGpu_label.Name = "dxgi_hideIntelGpu_label";
            this.dxgi_hideIntelGpu_label.Size = new System.Drawing.Size(81, 17);
            this.dxgi_hideIntelGpu_label.TabIndex = 28;
            this.dxgi_hideIntelGpu_label.Text = "hideIntelGpu";
            // 
            // dxgi_hideAmdGpu_comboBox
            // 
            this.dxgi_hideAmdGpu_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dxgi_hideAmdGpu_comboBox.FormattingEnabled = true;
            this.dxgi_hideAmdGpu_comboBox.Items.AddRange(new object[] {
            "Auto",
            "True",
            "False"});
            this.dxgi_hideAmdGpu_comboBox.Location = new System.Drawing.Point(317, 98);
            this.dxgi_hideAmdGpu_comboBox.Name = "dxgi_hideAmdGpu_comboBox";
            this.dxgi_hideAmdGpu_comboBox.Size = new System.Drawing.Size(55, 25);
            this.dxgi_hideAmdGpu_comboBox.TabIndex = 27;
            this.dxgi_hideAmdGpu_comboBox.SelectedIndexChanged += new
System.EventHandler(this.dxgi_hideAmdGpu_comboBox_SelectedIndexChanged);
            // 
            // dxgi_hideAmdGpu_label
            // 
            this.dxgi_hideAmdGpu_label.AutoSize = true;
            this.dxgi_hideAmdGpu_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_hideAmdGpu_label.Location = new System.Drawing.Point(228, 102);
            this.dxgi_hideAmdGpu_label.Name = "dxgi_hideAmdGpu_label";
            this.dxgi_hideAmdGpu_label.Size = new System.Drawing.Size(84, 17);
            this.dxgi_hideAmdGpu_label.TabIndex = 26;
            this.dxgi_hideAmdGpu_label.Text = "hideAmdGpu";
            // 
            // dxgi_hideNvidiaGpu_comboBox
            // 
            this.dxgi_hideNvidiaGpu_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dxgi_hideNvidiaGpu_comboBox.FormattingEnabled = true;
            this.dxgi_hideNvidiaGpu_comboBox.Items.AddRange(new object[] {
            "Auto",
            "True",
            "False"});
            this.dxgi_hideNvidiaGpu_comboBox.Location = new System.Drawing.Point(113, 98);
            this.dxgi_hideNvidiaGpu_comboBox.Name = "dxgi_hideNvidiaGpu_comboBox";
            this.dxgi_hideNvidiaGpu_comboBox.Size = new System.Drawing.Size(55, 25);
            this.dxgi_hideNvidiaGpu_comboBox.TabIndex = 25;
            this.dxgi_hideNvidiaGpu_comboBox.SelectedIndexChanged += new
System.EventHandler(this.dxgi_hideNvidiaGpu_comboBox_SelectedIndexChanged);
            // 
            // dxgi_hideNvidiaGpu_label
            // 
            this.dxgi_hideNvidiaGpu_label.AutoSize = true;
            this.dxgi_hideNvidiaGpu_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_hideNvidiaGpu_label.Location = new System.Drawing.Point(14, 102);
            this.dxgi_hideNvidiaGpu_label.Name = "dxgi_hideNvidiaGpu_label";
            this.dxgi_hideNvidiaGpu_label.Size = new System.Drawing.Size(94, 17);
            this.dxgi_hideNvidiaGpu_label.TabIndex = 24;
            this.dxgi_hideNvidiaGpu_label.Text = "hideNvidiaGpu";
            // 
            // dxgi_customDeviceDesc_textBox
            // 
            this.dxgi_customDeviceDesc_textBox.Location = new System.Drawing.Point(689, 13);
            this.dxgi_customDeviceDesc_textBox.Name = "dxgi_customDeviceDesc_textBox";
            this.dxgi_customDeviceDesc_textBox.Size = new System.Drawing.Size(57, 25);
            this.dxgi_customDeviceDesc_textBox.TabIndex = 23;
            this.dxgi_customDeviceDesc_textBox.TextChanged += new System.EventHandler(this.dxgi_customDeviceDesc_textBox_TextChanged);
            // 
            // dxgi_customDeviceDesc_label
            // 
            this.dxgi_customDeviceDesc_label.AutoSize = true;
            this.dxgi_customDeviceDesc_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_customDeviceDesc_label.Location = new System.Drawing.Point(569, 17);
            this.dxgi_customDeviceDesc_label.Name = "dxgi_customDeviceDesc_label";
            this.dxgi_customDeviceDesc_label.Size = new System.Drawing.Size(116, 17);
            this.dxgi_customDeviceDesc_label.TabIndex = 22;
            this.dxgi_customDeviceDesc_label.Text = "customDeviceDesc";
            // 
            // dxgi_customVendorId_label
            // 
            this.dxgi_customVendorId_label.AutoSize = true;
            this.dxgi_customVendorId_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_customVendorId_label.Location = new System.Drawing.Point(590, 58);
            this.dxgi_customVendorId_label.Name = "dxgi_customVendorId_label";
            this.dxgi_customVendorId_label.Size = new System.Drawing.Size(103, 17);
            this.dxgi_customVendorId_label.TabIndex = 21;
            this.dxgi_customVendorId_label.Text = "customVendorId";
            // 
            // dxgi_customVendorId_numericUpDown
            // 
            this.dxgi_customVendorId_numericUpDown.Hexadecimal = true;
            this.dxgi_customVendorId_numericUpDown.Location = new System.Drawing.Point(697, 54);
            this.dxgi_customVendorId_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.dxgi_customVendorId_numericUpDown.Name = "dxgi_customVendorId_numericUpDown";
            this.dxgi_customVendorId_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.dxgi_customVendorId_numericUpDown.TabIndex = 20;
            this.dxgi_customVendorId_numericUpDown.ValueChanged += new
System.EventHandler(this.dxgi_customVendorId_numericUpDown_ValueChanged);
            // 
            // dxgi_customDeviceId_label
            // 
            this.dxgi_customDeviceId_label.AutoSize = true;
            this.dxgi_customDeviceId_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_customDeviceId_label.Location = new System.Drawing.Point(396, 58);
            this.dxgi_customDeviceId_label.Name = "dxgi_customDeviceId_label";
            this.dxgi_customDeviceId_label.Size = new System.Drawing.Size(99, 17);
            this.dxgi_customDeviceId_label.TabIndex = 19;
            this.dxgi_customDeviceId_label.Text = "customDeviceId";
            // 
            // dxgi_customDeviceId_numericUpDown
            // 
            this.dxgi_customDeviceId_numericUpDown.Hexadecimal = true;
            this.dxgi_customDeviceId_numericUpDown.Location = new System.Drawing.Point(500, 54);
            this.dxgi_customDeviceId_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.dxgi_customDeviceId_numericUpDown.Name = "dxgi_customDeviceId_numericUpDown";
            this.dxgi_customDeviceId_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.dxgi_customDeviceId_numericUpDown.TabIndex = 18;
            this.dxgi_customDeviceId_numericUpDown.ValueChanged += new
System.EventHandler(this.dxgi_customDeviceId_numericUpDown_ValueChanged);
            // 
            // dxgi_maxFrameRate_label
            // 
            this.dxgi_maxFrameRate_label.AutoSize = true;
            this.dxgi_maxFrameRate_label.Cursor = System.Windows.Forms.Cursors.Default;
            this.dxgi_maxFrameRate_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_maxFrameRate_label.Location = new System.Drawing.Point(212, 58);
            this.dxgi_maxFrameRate_label.Name = "dxgi_maxFrameRate_label";
            this.dxgi_maxFrameRate_label.Size = new System.Drawing.Size(94, 17);
            this.dxgi_maxFrameRate_label.TabIndex = 17;
            this.dxgi_maxFrameRate_label.Text = "maxFrameRate";
            // 
            // dxgi_maxFrameRate_numericUpDown
            // 
            this.dxgi_maxFrameRate_numericUpDown.Location = new System.Drawing.Point(310, 54);
            this.dxgi_maxFrameRate_numericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.dxgi_maxFrameRate_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.dxgi_maxFrameRate_numericUpDown.Name = "dxgi_maxFrameRate_numericUpDown";
            this.dxgi_maxFrameRate_numericUpDown.Size = new System.Drawing.Size(45, 25);
            this.dxgi_maxFrameRate_numericUpDown.TabIndex = 16;
            this.dxgi_maxFrameRate_numericUpDown.ValueChanged += new
System.EventHandler(this.dxgi_maxFrameRate_numericUpDown_ValueChanged);
            // 
            // dxgi_maxFrameLatency_label
            // 
            this.dxgi_maxFrameLatency_label.AutoSize = true;
            this.dxgi_maxFrameLatency_label.ForeColor = System.Drawing.Color.White;
            this.dxgi_maxFrameLatency_label.Location = new System.Drawing.Point(14, 58);
            this.dxgi_maxFrameLatency_label.Name = "dxgi_maxFrameLatency_label";
            this.dxgi_maxFrameLatency_label.Size = new System.Drawing.Size(111, 17);
            this.dxgi_maxFrameLatency_label.TabIndex = 15;
            this.dxgi_maxFrameLatency_label.Text = "maxFrameLatency";
            // 
            // dxgi_maxFrameLatency_numericUpDown
            // 
            this.dxgi_maxFrameLatency_numericUpDown.Location = new System.Drawing.Point(129, 54);
            this.dxgi_maxFrameLatency_numericUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.dxgi_maxFrameLatency_numericUpDown.Name = "dxgi_maxFrameLatency_numericUpDown";
            this.dxgi_maxFrameLatency_numericUpDown.Size = new System.Drawing.Size(37, 25);
            this.dxgi_maxFrameLatency_numericUpDown.TabIndex = 14;
            this.dxgi_maxFrameLatency_numericUpDown.ValueChanged += new
System.EventHandler(this.dxgi_maxFrameLatency_numericUpDown_ValueChanged);
            // 
            // dxgi_deferSurfaceCreation_checkBox
            // 
            this.dxgi_deferSurfaceCreation_checkBox.AutoSize = true;
            this.dxgi_deferSurfaceCreation_checkBox.ForeColor = System.Drawing.Color.White;
            this.dxgi_deferSurfaceCreation_checkBox.Location = new System.Drawing.Point(17, 15);
            this.dxgi_deferSurfaceCreation_checkBox.Name = "dxgi_deferSurfaceCreation_checkBox";
            this.dxgi_deferSurfaceCreation_checkBox.Size = new System.Drawing.Size(150, 21);
            this.dxgi_deferSurfaceCreation_checkBox.TabIndex = 6;
            this.dxgi_deferSurfaceCreation_checkBox.Text = "deferSurfaceCreation";
            this.dxgi_deferSurfaceCreation_checkBox.UseVisualStyleBackColor = true;
            this.dxgi_deferSurfaceCreation_checkBox.CheckedChanged += new
System.EventHandler(this.dxgi_deferSurfaceCreation_checkBox_CheckedChanged);
            // 
            // dxgi_hdr_checkBox
            // 
            this.dxgi_hdr_checkBox.AutoSize = true;
            this.dxgi_hdr_checkBox.ForeColor = System.Drawing.Color.White;
            this.dxgi_hdr_checkBox.Location = new System.Drawing.Point(17, 145);
            this.dxgi_hdr_checkBox.Name = "dxgi_hdr_checkBox";
            this.dxgi_hdr_checkBox.Size = new System.Drawing.Size(53, 21);
            this.dxgi_hdr_checkBox.TabIndex = 5;
            this.dxgi_hdr_checkBox.Text = "HDR";
            this.dxgi_hdr_checkBox.UseVisualStyleBackColor = true;
            this.dxgi_hdr_checkBox.CheckedChanged += new System.EventHandler(this.dxgi_hdr_checkBox_CheckedChanged);
            // 
            // d3d9_1_tabPage
            // 
            this.d3d9_1_tabPage.BackColor = System.Drawing.Color.Black;
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_seamlessCubes_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_cachedDynamicBuffers_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_forceSamplerTypeSpecConstants_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_supportVCache_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_disableA8RT_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_supportD16Lockable_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_supportX4R4G4B4_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_useD32forD24_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_supportDFFormats_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_deviceLocalConstantBuffers_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_longMad_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_enableDialogMode_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_memoryTrackTest_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_lenientClear_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_strictPow_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_strictConstantCopies_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_dpiAware_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_forceSampleRateShading_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_invariantPosition_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_clampNegativeLodBias_checkBox);
            this.d3d9_1_tabPage.Controls.Add(this.d3d9_deferSurfaceCreation_checkBox);
            this.d3d9_1_tabPage.Location = new System.Drawing.Point(4, 26);
            this.d3d9_1_tabPage.Name = "d3d9_1_tabPage";
            this.d3d9_1_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.d3d9_1_tabPage.Size = new System.Drawing.Size(767, 182);
            this.d3d9_1_tabPage.TabIndex = 1;
            this.d3d9_1_tabPage.Text = "D3D9-1";
            // 
            // d3d9_seamlessCubes_checkBox
            // 
            this.d3d9_seamlessCubes_checkBox.AutoSize = true;
            this.d3d9_seamlessCubes_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_seamlessCubes_checkBox.Location = new System.Drawing.Point(637, 102);
            this.d3d9_seamlessCubes_checkBox.Name = "d3d9_seamlessCubes_checkBox";
            this.d3d9_seamlessCubes_checkBox.Size = new System.Drawing.Size(116, 21);
            this.d3d9_seamlessCubes_checkBox.TabIndex = 73;
            this.d3d9_seamlessCubes_checkBox.Text = "seamlessCubes";
            this.d3d9_seamlessCubes_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_seamlessCubes_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_seamlessCubes_checkBox_CheckedChanged);
            // 
            // d3d9_cachedDynamicBuffers_checkBox
            // 
            this.d3d9_cachedDynamicBuffers_checkBox.AutoSize = true;
            this.d3d9_cachedDynamicBuffers_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_cachedDynamicBuffers_checkBox.Location = new System.Drawing.Point(598, 58);
            this.d3d9_cachedDynamicBuffers_checkBox.Name = "d3d9_cachedDynamicBuffers_checkBox";
            this.d3d9_cachedDynamicBuffers_checkBox.Size = new System.Drawing.Size(157, 21);
            this.d3d9_cachedDynamicBuffers_checkBox.TabIndex = 72;
            this.d3d9_cachedDynamicBuffers_checkBox.Text = "cachedDynamicBuffers";
            this.d3d9_cachedDynamicBuffers_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_cachedDynamicBuffers_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_cachedDynamicBuffers_checkBox_CheckedChanged);
            // 
            // d3d9_forceSamplerTypeSpecConstants_checkBox
            // 
            this.d3d9_forceSamplerTypeSpecConstants_checkBox.AutoSize = true;
            this.d3d9_forceSamplerTypeSpecConstants_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_forceSamplerTypeSpecConstants_checkBox.Location = new System.Drawing.Point(14, 145);
            this.d3d9_forceSamplerTypeSpecConstants_checkBox.Name = "d3d9_forceSamplerTypeSpecConstants_checkBox";
            this.d3d9_forceSamplerTypeSpecConstants_checkBox.Size = new
System.Drawing.Size(217, 21);
            this.d3d9_forceSamplerTypeSpecConstants_checkBox.TabIndex = 70;
            this.d3d9_forceSamplerTypeSpecConstants_checkBox.Text = "forceSamplerTypeSpecConstants";
            this.d3d9_forceSamplerTypeSpecConstants_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_forceSamplerTypeSpecConstants_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_forceSamplerTypeSpecConstants_checkBox_CheckedChanged);
            // 
            // d3d9_supportVCache_checkBox
            // 
            this.d3d9_supportVCache_checkBox.AutoSize = true;
            this.d3d9_supportVCache_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_supportVCache_checkBox.Location = new System.Drawing.Point(637, 145);
            this.d3d9_supportVCache_checkBox.Name = "d3d9_supportVCache_checkBox";
            this.d3d9_supportVCache_checkBox.Size = new System.Drawing.Size(116, 21);
            this.d3d9_supportVCache_checkBox.TabIndex = 69;
            this.d3d9_supportVCache_checkBox.Text = "supportVCache";
            this.d3d9_supportVCache_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_supportVCache_checkBox.CheckedChanged += new System.EventHandler(this.d3d9_supportVCache_checkBox_CheckedChanged);
            // 
            // d3d9_disableA8RT_checkBox
            // 
            this.d3d9_disableA8RT_checkBox.AutoSize = true;
            this.d3d9_disableA8RT_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_disableA8RT_checkBox.Location = new System.Drawing.Point(539, 102);
            this.d3d9_disableA8RT_checkBox.Name = "d3d9_disableA8RT_checkBox";
            this.d3d9_disableA8RT_checkBox.Size = new System.Drawing.Size(98, 21);
            this.d3d9_disableA8RT_checkBox.TabIndex = 68;
            this.d3d9_disableA8RT_checkBox.Text = "disableA8RT";
            this.d3d9_disableA8RT_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_disableA8RT_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_disableA8RT_checkBox_CheckedChanged);
            // 
            // d3d9_supportD16Lockable_checkBox
            // 
            this.d3d9_supportD16Lockable_checkBox.AutoSize = true;
            this.d3d9_supportD16Lockable_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_supportD16Lockable_checkBox.Location = new System.Drawing.Point(392, 102);
            this.d3d9_supportD16Lockable_checkBox.Name = "d3d9_supportD16Lockable_checkBox";
            this.d3d9_supportD16Lockable_checkBox.Size = new System.Drawing.Size(147, 21);
            this.d3d9_supportD16Lockable_checkBox.TabIndex = 67;
            this.d3d9_supportD16Lockable_checkBox.Text = "supportD16Lockable";
            this.d3d9_supportD16Lockable_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_supportD16Lockable_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_supportD16Lockable_checkBox_CheckedChanged);
            // 
            // d3d9_supportX4R4G4B4_checkBox
            // 
            this.d3d9_supportX4R4G4B4_checkBox.AutoSize = true;
            this.d3d9_supportX4R4G4B4_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_supportX4R4G4B4_checkBox.Location = new System.Drawing.Point(259, 102);
            this.d3d9_supportX4R4G4B4_checkBox.Name = "d3d9_supportX4R4G4B4_checkBox";
            this.d3d9_supportX4R4G4B4_checkBox.Size = new System.Drawing.Size(133, 21);
            this.d3d9_supportX4R4G4B4_checkBox.TabIndex = 66;
            this.d3d9_supportX4R4G4B4_checkBox.Text = "supportX4R4G4B4";
            this.d3d9_supportX4R4G4B4_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_supportX4R4G4B4_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_supportX4R4G4B4_checkBox_CheckedChanged);
            // 
            // d3d9_useD32forD24_checkBox
            // 
            this.d3d9_useD32forD24_checkBox.AutoSize = true;
            this.d3d9_useD32forD24_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_useD32forD24_checkBox.Location = new System.Drawing.Point(149, 102);
            this.d3d9_useD32forD24_checkBox.Name = "d3d9_useD32forD24_checkBox";
            this.d3d9_useD32forD24_checkBox.Size = new System.Drawing.Size(110, 21);
            this.d3d9_useD32forD24_checkBox.TabIndex = 65;
            this.d3d9_useD32forD24_checkBox.Text = "useD32forD24";
            this.d3d9_useD32forD24_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_useD32forD24_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_useD32forD24_checkBox_CheckedChanged);
            // 
            // d3d9_supportDFFormats_checkBox
            // 
            this.d3d9_supportDFFormats_checkBox.AutoSize = true;
            this.d3d9_supportDFFormats_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_supportDFFormats_checkBox.Location = new System.Drawing.Point(14, 102);
            this.d3d9_supportDFFormats_checkBox.Name = "d3d9_supportDFFormats_checkBox";
            this.d3d9_supportDFFormats_checkBox.Size = new System.Drawing.Size(135, 21);
            this.d3d9_supportDFFormats_checkBox.TabIndex = 64;
            this.d3d9_supportDFFormats_checkBox.Text = "supportDFFormats";
            this.d3d9_supportDFFormats_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_supportDFFormats_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_supportDFFormats_checkBox_CheckedChanged);
            // 
            // d3d9_deviceLocalConstantBuffers_checkBox
            // 
            this.d3d9_deviceLocalConstantBuffers_checkBox.AutoSize = true;
            this.d3d9_deviceLocalConstantBuffers_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_deviceLocalConstantBuffers_checkBox.Location = new System.Drawing.Point(256, 145);
            this.d3d9_deviceLocalConstantBuffers_checkBox.Name = "d3d9_deviceLocalConstantBuffers_checkBox";
            this.d3d9_deviceLocalConstantBuffers_checkBox.Size = new System.Drawing.Size(185, 21);
            this.d3d9_deviceLocalConstantBuffers_checkBox.TabIndex = 63;
            this.d3d9_deviceLocalConstantBuffers_checkBox.Text = "deviceLocalConstantBuffers";
            this.d3d9_deviceLocalConstantBuffers_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_deviceLocalConstantBuffers_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_deviceLocalConstantBuffers_checkBox_CheckedChanged);
            // 
            // d3d9_longMad_checkBox
            // 
            this.d3d9_longMad_checkBox.AutoSize = true;
            this.d3d9_longMad_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_longMad_checkBox.Location = new System.Drawing.Point(305, 58);
            this.d3d9_longMad_checkBox.Name = "d3d9_longMad_checkBox";
            this.d3d9_longMad_checkBox.Size = new System.Drawing.Size(80, 21);
            this.d3d9_longMad_checkBox.TabIndex = 62;
            this.d3d9_longMad_checkBox.Text = "longMad";
            this.d3d9_longMad_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_longMad_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_longMad_checkBox_CheckedChanged);
            // 
            // d3d9_enableDialogMode_checkBox
            // 
            this.d3d9_enableDialogMode_checkBox.AutoSize = true;
            this.d3d9_enableDialogMode_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_enableDialogMode_checkBox.Location = new System.Drawing.Point(154, 58);
            this.d3d9_enableDialogMode_checkBox.Name = "d3d9_enableDialogMode_checkBox";
            this.d3d9_enableDialogMode_checkBox.Size = new System.Drawing.Size(139, 21);
            this.d3d9_enableDialogMode_checkBox.TabIndex = 61;
            this.d3d9_enableDialogMode_checkBox.Text = "enableDialogMode";
            this.d3d9_enableDialogMode_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_enableDialogMode_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_enableDialogMode_checkBox_CheckedChanged);
            // 
            // d3d9_memoryTrackTest_checkBox
            // 
            this.d3d9_memoryTrackTest_checkBox.AutoSize = true;
            this.d3d9_memoryTrackTest_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_memoryTrackTest_checkBox.Location = new System.Drawing.Point(14, 58);
            this.d3d9_memoryTrackTest_checkBox.Name = "d3d9_memoryTrackTest_checkBox";
            this.d3d9_memoryTrackTest_checkBox.Size = new System.Drawing.Size(128, 21);
            this.d3d9_memoryTrackTest_checkBox.TabIndex = 60;
            this.d3d9_memoryTrackTest_checkBox.Text = "memoryTrackTest";
            this.d3d9_memoryTrackTest_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_memoryTrackTest_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_memoryTrackTest_checkBox_CheckedChanged);
            // 
            // d3d9_lenientClear_checkBox
            // 
            this.d3d9_lenientClear_checkBox.AutoSize = true;
            this.d3d9_lenientClear_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_lenientClear_checkBox.Location = new System.Drawing.Point(397, 58);
            this.d3d9_lenientClear_checkBox.Name = "d3d9_lenientClear_checkBox";
            this.d3d9_lenientClear_checkBox.Size = new System.Drawing.Size(95, 21);
            this.d3d9_lenientClear_checkBox.TabIndex = 55;
            this.d3d9_lenientClear_checkBox.Text = "lenientClear";
            this.d3d9_lenientClear_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_lenientClear_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_lenientClear_checkBox_CheckedChanged);
            // 
            // d3d9_strictPow_checkBox
            // 
            this.d3d9_strictPow_checkBox.AutoSize = true;
            this.d3d9_strictPow_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_strictPow_checkBox.Location = new System.Drawing.Point(674, 15);
            this.d3d9_strictPow_checkBox.Name = "d3d9_strictPow_checkBox";
            this.d3d9_strictPow_checkBox.Size = new System.Drawing.Size(79, 21);
            this.d3d9_strictPow_checkBox.TabIndex = 54;
            this.d3d9_strictPow_checkBox.Text = "strictPow";
            this.d3d9_strictPow_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_strictPow_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_strictPow_checkBox_CheckedChanged);
            // 
            // d3d9_strictConstantCopies_checkBox
            // 
            this.d3d9_strictConstantCopies_checkBox.AutoSize = true;
            this.d3d9_strictConstantCopies_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_strictConstantCopies_checkBox.Location = new System.Drawing.Point(466, 145);
            this.d3d9_strictConstantCopies_checkBox.Name = "d3d9_strictConstantCopies_checkBox";
            this.d3d9_strictConstantCopies_checkBox.Size = new System.Drawing.Size(146, 21);
            this.d3d9_strictConstantCopies_checkBox.TabIndex = 53;
            this.d3d9_strictConstantCopies_checkBox.Text = "strictConstantCopies";
            this.d3d9_strictConstantCopies_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_strictConstantCopies_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_strictConstantCopies_checkBox_CheckedChanged);
            // 
            // d3d9_dpiAware_checkBox
            // 
            this.d3d9_dpiAware_checkBox.AutoSize = true;
            this.d3d9_dpiAware_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_dpiAware_checkBox.Location = new System.Drawing.Point(504, 58);
            this.d3d9_dpiAware_checkBox.Name = "d3d9_dpiAware_checkBox";
            this.d3d9_dpiAware_checkBox.Size = new System.Drawing.Size(82, 21);
            this.d3d9_dpiAware_checkBox.TabIndex = 52;
            this.d3d9_dpiAware_checkBox.Text = "dpiAware";
            this.d3d9_dpiAware_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_dpiAware_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_dpiAware_checkBox_CheckedChanged);
            // 
            // d3d9_forceSampleRateShading_checkBox
            // 
            this.d3d9_forceSampleRateShading_checkBox.AutoSize = true;
            this.d3d9_forceSampleRateShading_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_forceSampleRateShading_checkBox.Location = new System.Drawing.Point(487, 15);
            this.d3d9_forceSampleRateShading_checkBox.Name = "d3d9_forceSampleRateShading_checkBox";
            this.d3d9_forceSampleRateShading_checkBox.Size = new System.Drawing.Size(173, 21);
            this.d3d9_forceSampleRateShading_checkBox.TabIndex = 49;
            this.d3d9_forceSampleRateShading_checkBox.Text = "forceSampleRateShading";
            this.d3d9_forceSampleRateShading_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_forceSampleRateShading_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_forceSampleRateShading_checkBox_CheckedChanged);
            // 
            // d3d9_invariantPosition_checkBox
            // 
            this.d3d9_invariantPosition_checkBox.AutoSize = true;
            this.d3d9_invariantPosition_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_invariantPosition_checkBox.Location = new System.Drawing.Point(351, 15);
            this.d3d9_invariantPosition_checkBox.Name = "d3d9_invariantPosition_checkBox";
            this.d3d9_invariantPosition_checkBox.Size = new System.Drawing.Size(122, 21);
            this.d3d9_invariantPosition_checkBox.TabIndex = 46;
            this.d3d9_invariantPosition_checkBox.Text = "invariantPosition";
            this.d3d9_invariantPosition_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_invariantPosition_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_invariantPosition_checkBox_CheckedChanged);
            // 
            // d3d9_clampNegativeLodBias_checkBox
            // 
            this.d3d9_clampNegativeLodBias_checkBox.AutoSize = true;
            this.d3d9_clampNegativeLodBias_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_clampNegativeLodBias_checkBox.Location = new System.Drawing.Point(178, 15);
            this.d3d9_clampNegativeLodBias_checkBox.Name = "d3d9_clampNegativeLodBias_checkBox";
            this.d3d9_clampNegativeLodBias_checkBox.Size = new System.Drawing.Size(159, 21);
            this.d3d9_clampNegativeLodBias_checkBox.TabIndex = 45;
            this.d3d9_clampNegativeLodBias_checkBox.Text = "clampNegativeLodBias";
            this.d3d9_clampNegativeLodBias_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_clampNegativeLodBias_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_clampNegativeLodBias_checkBox_CheckedChanged);
            // 
            // d3d9_deferSurfaceCreation_checkBox
            // 
            this.d3d9_deferSurfaceCreation_checkBox.AutoSize = true;
            this.d3d9_deferSurfaceCreation_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_deferSurfaceCreation_checkBox.Location = new System.Drawing.Point(14, 15);
            this.d3d9_deferSurfaceCreation_checkBox.Name = "d3d9_deferSurfaceCreation_checkBox";
            this.d3d9_deferSurfaceCreation_checkBox.Size = new System.Drawing.Size(150, 21);
            this.d3d9_deferSurfaceCreation_checkBox.TabIndex = 7;
            this.d3d9_deferSurfaceCreation_checkBox.Text = "deferSurfaceCreation";
            this.d3d9_deferSurfaceCreation_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_deferSurfaceCreation_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_deferSurfaceCreation_checkBox_CheckedChanged);
            // 
            // d3d9_2_tabPage
            // 
            this.d3d9_2_tabPage.BackColor = System.Drawing.Color.Black;
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_enumerateByDisplays_checkBox);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_customDeviceDesc_textBox);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_customDeviceDesc_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_presentInterval_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_presentInterval_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_shaderModel_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_shaderModel_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_samplerLodBias_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_samplerLodBias_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_numBackBuffers_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_numBackBuffers_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_samplerAnisotropy_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_samplerAnisotropy_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_customVendorId_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_customVendorId_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_customDeviceId_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_customDeviceId_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_textureMemory_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_textureMemory_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_maxFrameRate_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_maxFrameRate_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_maxFrameLatency_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_maxFrameLatency_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_forceAspectRatio_textBox);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_forceAspectRatio_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_forceSwapchainMSAA_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_forceSwapchainMSAA_numericUpDown);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_floatEmulation_comboBox);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_floatEmulation_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_maxAvailableMemory_label);
            this.d3d9_2_tabPage.Controls.Add(this.d3d9_maxAvailableMemory_numericUpDown);
            this.d3d9_2_tabPage.Location = new System.Drawing.Point(4, 26);
            this.d3d9_2_tabPage.Name = "d3d9_2_tabPage";
            this.d3d9_2_tabPage.Size = new System.Drawing.Size(767, 182);
            this.d3d9_2_tabPage.TabIndex = 6;
            this.d3d9_2_tabPage.Text = "D3D9-2";
            // 
            // d3d9_enumerateByDisplays_checkBox
            // 
            this.d3d9_enumerateByDisplays_checkBox.AutoSize = true;
            this.d3d9_enumerateByDisplays_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_enumerateByDisplays_checkBox.Location = new System.Drawing.Point(603, 144);
            this.d3d9_enumerateByDisplays_checkBox.Name = "d3d9_enumerateByDisplays_checkBox";
            this.d3d9_enumerateByDisplays_checkBox.Size = new System.Drawing.Size(150, 21);
            this.d3d9_enumerateByDisplays_checkBox.TabIndex = 92;
            this.d3d9_enumerateByDisplays_checkBox.Text = "enumerateByDisplays";
            this.d3d9_enumerateByDisplays_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_enumerateByDisplays_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_enumerateByDisplays_checkBox_CheckedChanged);
            // 
            // d3d9_customDeviceDesc_textBox
            // 
            this.d3d9_customDeviceDesc_textBox.Location = new System.Drawing.Point(511, 142);
            this.d3d9_customDeviceDesc_textBox.Name = "d3d9_customDeviceDesc_textBox";
            this.d3d9_customDeviceDesc_textBox.Size = new System.Drawing.Size(57, 25);
            this.d3d9_customDeviceDesc_textBox.TabIndex = 91;
            this.d3d9_customDeviceDesc_textBox.TextChanged += new
System.EventHandler(this.d3d9_customDeviceDesc_textBox_TextChanged);
            // 
            // d3d9_customDeviceDesc_label
            // 
            this.d3d9_customDeviceDesc_label.AutoSize = true;
            this.d3d9_customDeviceDesc_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_customDeviceDesc_label.Location = new System.Drawing.Point(390, 146);
            this.d3d9_customDeviceDesc_label.Name = "d3d9_customDeviceDesc_label";
            this.d3d9_customDeviceDesc_label.Size = new System.Drawing.Size(116, 17);
            this.d3d9_customDeviceDesc_label.TabIndex = 90;
            this.d3d9_customDeviceDesc_label.Text = "customDeviceDesc";
            // 
            // d3d9_presentInterval_label
            // 
            this.d3d9_presentInterval_label.AutoSize = true;
            this.d3d9_presentInterval_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_presentInterval_label.Location = new System.Drawing.Point(598, 102);
            this.d3d9_presentInterval_label.Name = "d3d9_presentInterval_label";
            this.d3d9_presentInterval_label.Size = new System.Drawing.Size(94, 17);
            this.d3d9_presentInterval_label.TabIndex = 89;
            this.d3d9_presentInterval_label.Text = "presentInterval";
            // 
            // d3d9_presentInterval_numericUpDown
            // 
            this.d3d9_presentInterval_numericUpDown.Location = new System.Drawing.Point(697, 98);
            this.d3d9_presentInterval_numericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.d3d9_presentInterval_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d9_presentInterval_numericUpDown.Name = "d3d9_presentInterval_numericUpDown";
            this.d3d9_presentInterval_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d9_presentInterval_numericUpDown.TabIndex = 88;
            this.d3d9_presentInterval_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d9_presentInterval_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_presentInterval_numericUpDown_ValueChanged);
            // 
            // d3d9_shaderModel_label
            // 
            this.d3d9_shaderModel_label.AutoSize = true;
            this.d3d9_shaderModel_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_shaderModel_label.Location = new System.Drawing.Point(210, 102);
            this.d3d9_shaderModel_label.Name = "d3d9_shaderModel_label";
            this.d3d9_shaderModel_label.Size = new System.Drawing.Size(86, 17);
            this.d3d9_shaderModel_label.TabIndex = 87;
            this.d3d9_shaderModel_label.Text = "shaderModel";
            // 
            // d3d9_shaderModel_numericUpDown
            // 
            this.d3d9_shaderModel_numericUpDown.Location = new System.Drawing.Point(301, 98);
            this.d3d9_shaderModel_numericUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.d3d9_shaderModel_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.d3d9_shaderModel_numericUpDown.Name = "d3d9_shaderModel_numericUpDown";
            this.d3d9_shaderModel_numericUpDown.Size = new System.Drawing.Size(41, 25);
            this.d3d9_shaderModel_numericUpDown.TabIndex = 86;
            this.d3d9_shaderModel_numericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.d3d9_shaderModel_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_shaderModel_numericUpDown_ValueChanged);
            // 
            // d3d9_samplerLodBias_label
            // 
            this.d3d9_samplerLodBias_label.AutoSize = true;
            this.d3d9_samplerLodBias_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_samplerLodBias_label.Location = new System.Drawing.Point(14, 102);
            this.d3d9_samplerLodBias_label.Name = "d3d9_samplerLodBias_label";
            this.d3d9_samplerLodBias_label.Size = new System.Drawing.Size(100, 17);
            this.d3d9_samplerLodBias_label.TabIndex = 85;
            this.d3d9_samplerLodBias_label.Text = "samplerLodBias";
            // 
            // d3d9_samplerLodBias_numericUpDown
            // 
            this.d3d9_samplerLodBias_numericUpDown.DecimalPlaces = 1;
            this.d3d9_samplerLodBias_numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.d3d9_samplerLodBias_numericUpDown.Location = new System.Drawing.Point(119, 98);
            this.d3d9_samplerLodBias_numericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.d3d9_samplerLodBias_numericUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147418112});
            this.d3d9_samplerLodBias_numericUpDown.Name = "d3d9_samplerLodBias_numericUpDown";
            this.d3d9_samplerLodBias_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d9_samplerLodBias_numericUpDown.TabIndex = 84;
            this.d3d9_samplerLodBias_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_samplerLodBias_numericUpDown_ValueChanged);
            // 
            // d3d9_numBackBuffers_label
            // 
            this.d3d9_numBackBuffers_label.AutoSize = true;
            this.d3d9_numBackBuffers_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_numBackBuffers_label.Location = new System.Drawing.Point(595, 58);
            this.d3d9_numBackBuffers_label.Name = "d3d9_numBackBuffers_label";
            this.d3d9_numBackBuffers_label.Size = new System.Drawing.Size(99, 17);
            this.d3d9_numBackBuffers_label.TabIndex = 83;
            this.d3d9_numBackBuffers_label.Text = "numBackBuffers";
            // 
            // d3d9_numBackBuffers_numericUpDown
            // 
            this.d3d9_numBackBuffers_numericUpDown.Location = new System.Drawing.Point(698, 54);
            this.d3d9_numBackBuffers_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.d3d9_numBackBuffers_numericUpDown.Name = "d3d9_numBackBuffers_numericUpDown";
            this.d3d9_numBackBuffers_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d9_numBackBuffers_numericUpDown.TabIndex = 82;
            this.d3d9_numBackBuffers_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_numBackBuffers_numericUpDown_ValueChanged);
            // 
            // d3d9_samplerAnisotropy_label
            // 
            this.d3d9_samplerAnisotropy_label.AutoSize = true;
            this.d3d9_samplerAnisotropy_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_samplerAnisotropy_label.Location = new System.Drawing.Point(383, 102);
            this.d3d9_samplerAnisotropy_label.Name = "d3d9_samplerAnisotropy_label";
            this.d3d9_samplerAnisotropy_label.Size = new System.Drawing.Size(118, 17);
            this.d3d9_samplerAnisotropy_label.TabIndex = 81;
            this.d3d9_samplerAnisotropy_label.Text = "samplerAnisotropy";
            // 
            // d3d9_samplerAnisotropy_numericUpDown
            // 
            this.d3d9_samplerAnisotropy_numericUpDown.Location = new System.Drawing.Point(506, 98);
            this.d3d9_samplerAnisotropy_numericUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.d3d9_samplerAnisotropy_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d9_samplerAnisotropy_numericUpDown.Name = "d3d9_samplerAnisotropy_numericUpDown";
            this.d3d9_samplerAnisotropy_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d9_samplerAnisotropy_numericUpDown.TabIndex = 80;
            this.d3d9_samplerAnisotropy_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d9_samplerAnisotropy_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_samplerAnisotropy_numericUpDown_ValueChanged);
            // 
            // d3d9_customVendorId_label
            // 
            this.d3d9_customVendorId_label.AutoSize = true;
            this.d3d9_customVendorId_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_customVendorId_label.Location = new System.Drawing.Point(409, 58);
            this.d3d9_customVendorId_label.Name = "d3d9_customVendorId_label";
            this.d3d9_customVendorId_label.Size = new System.Drawing.Size(103, 17);
            this.d3d9_customVendorId_label.TabIndex = 77;
            this.d3d9_customVendorId_label.Text = "customVendorId";
            // 
            // d3d9_customVendorId_numericUpDown
            // 
            this.d3d9_customVendorId_numericUpDown.Hexadecimal = true;
            this.d3d9_customVendorId_numericUpDown.Location = new System.Drawing.Point(516, 54);
            this.d3d9_customVendorId_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.d3d9_customVendorId_numericUpDown.Name = "d3d9_customVendorId_numericUpDown";
            this.d3d9_customVendorId_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d9_customVendorId_numericUpDown.TabIndex = 76;
            this.d3d9_customVendorId_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_customVendorId_numericUpDown_ValueChanged);
            // 
            // d3d9_customDeviceId_label
            // 
            this.d3d9_customDeviceId_label.AutoSize = true;
            this.d3d9_customDeviceId_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_customDeviceId_label.Location = new System.Drawing.Point(229, 58);
            this.d3d9_customDeviceId_label.Name = "d3d9_customDeviceId_label";
            this.d3d9_customDeviceId_label.Size = new System.Drawing.Size(99, 17);
            this.d3d9_customDeviceId_label.TabIndex = 75;
            this.d3d9_customDeviceId_label.Text = "customDeviceId";
            // 
            // d3d9_customDeviceId_numericUpDown
            // 
            this.d3d9_customDeviceId_numericUpDown.Hexadecimal = true;
            this.d3d9_customDeviceId_numericUpDown.Location = new System.Drawing.Point(333, 54);
            this.d3d9_customDeviceId_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.d3d9_customDeviceId_numericUpDown.Name = "d3d9_customDeviceId_numericUpDown";
            this.d3d9_customDeviceId_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d9_customDeviceId_numericUpDown.TabIndex = 74;
            this.d3d9_customDeviceId_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_customDeviceId_numericUpDown_ValueChanged);
            // 
            // d3d9_textureMemory_label
            // 
            this.d3d9_textureMemory_label.AutoSize = true;
            this.d3d9_textureMemory_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_textureMemory_label.Location = new System.Drawing.Point(233, 15);
            this.d3d9_textureMemory_label.Name = "d3d9_textureMemory_label";
            this.d3d9_textureMemory_label.Size = new System.Drawing.Size(97, 17);
            this.d3d9_textureMemory_label.TabIndex = 73;
            this.d3d9_textureMemory_label.Text = "textureMemory";
            // 
            // d3d9_textureMemory_numericUpDown
            // 
            this.d3d9_textureMemory_numericUpDown.Location = new System.Drawing.Point(335, 11);
            this.d3d9_textureMemory_numericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.d3d9_textureMemory_numericUpDown.Name = "d3d9_textureMemory_numericUpDown";
            this.d3d9_textureMemory_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d9_textureMemory_numericUpDown.TabIndex = 72;
            this.d3d9_textureMemory_numericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.d3d9_textureMemory_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_textureMemory_numericUpDown_ValueChanged);
            // 
            // d3d9_maxFrameRate_label
            // 
            this.d3d9_maxFrameRate_label.AutoSize = true;
            this.d3d9_maxFrameRate_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_maxFrameRate_label.Location = new System.Drawing.Point(605, 15);
            this.d3d9_maxFrameRate_label.Name = "d3d9_maxFrameRate_label";
            this.d3d9_maxFrameRate_label.Size = new System.Drawing.Size(94, 17);
            this.d3d9_maxFrameRate_label.TabIndex = 71;
            this.d3d9_maxFrameRate_label.Text = "maxFrameRate";
            // 
            // d3d9_maxFrameRate_numericUpDown
            // 
            this.d3d9_maxFrameRate_numericUpDown.Location = new System.Drawing.Point(704, 11);
            this.d3d9_maxFrameRate_numericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.d3d9_maxFrameRate_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d9_maxFrameRate_numericUpDown.Name = "d3d9_maxFrameRate_numericUpDown";
            this.d3d9_maxFrameRate_numericUpDown.Size = new System.Drawing.Size(45, 25);
            this.d3d9_maxFrameRate_numericUpDown.TabIndex = 70;
            this.d3d9_maxFrameRate_numericUpDown.ValueChanged += new System.EventHandler(this.d3d9_maxFrameRate_numericUpDown_ValueChanged);
            // 
            // d3d9_maxFrameLatency_label
            // 
            this.d3d9_maxFrameLatency_label.AutoSize = true;
            this.d3d9_maxFrameLatency_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_maxFrameLatency_label.Location = new System.Drawing.Point(417, 15);
            this.d3d9_maxFrameLatency_label.Name = "d3d9_maxFrameLatency_label";
            this.d3d9_maxFrameLatency_label.Size = new System.Drawing.Size(111, 17);
            this.d3d9_maxFrameLatency_label.TabIndex = 69;
            this.d3d9_maxFrameLatency_label.Text = "maxFrameLatency";
            // 
            // d3d9_maxFrameLatency_numericUpDown
            // 
            this.d3d9_maxFrameLatency_numericUpDown.Location = new System.Drawing.Point(533, 11);
            this.d3d9_maxFrameLatency_numericUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.d3d9_maxFrameLatency_numericUpDown.Name = "d3d9_maxFrameLatency_numericUpDown";
            this.d3d9_maxFrameLatency_numericUpDown.Size = new System.Drawing.Size(41, 25);
            this.d3d9_maxFrameLatency_numericUpDown.TabIndex = 68;
            this.d3d9_maxFrameLatency_numericUpDown.ValueChanged += new System.EventHandler(this.d3d9_maxFrameLatency_numericUpDown_ValueChanged);
            // 
            // d3d9_forceAspectRatio_textBox
            // 
            this.d3d9_forceAspectRatio_textBox.Location = new System.Drawing.Point(126, 142);
            this.d3d9_forceAspectRatio_textBox.Name = "d3d9_forceAspectRatio_textBox";
            this.d3d9_forceAspectRatio_textBox.Size = new System.Drawing.Size(57, 25);
            this.d3d9_forceAspectRatio_textBox.TabIndex = 58;
            this.d3d9_forceAspectRatio_textBox.TextChanged += new
System.EventHandler(this.d3d9_forceAspectRatio_textBox_TextChanged);
            // 
            // d3d9_forceAspectRatio_label
            // 
            this.d3d9_forceAspectRatio_label.AutoSize = true;
            this.d3d9_forceAspectRatio_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_forceAspectRatio_label.Location = new System.Drawing.Point(14, 146);
            this.d3d9_forceAspectRatio_label.Name = "d3d9_forceAspectRatio_label";
            this.d3d9_forceAspectRatio_label.Size = new System.Drawing.Size(107, 17);
            this.d3d9_forceAspectRatio_label.TabIndex = 57;
            this.d3d9_forceAspectRatio_label.Text = "forceAspectRatio";
            // 
            // d3d9_forceSwapchainMSAA_label
            // 
            this.d3d9_forceSwapchainMSAA_label.AutoSize = true;
            this.d3d9_forceSwapchainMSAA_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_forceSwapchainMSAA_label.Location = new System.Drawing.Point(14, 58);
            this.d3d9_forceSwapchainMSAA_label.Name = "d3d9_forceSwapchainMSAA_label";
            this.d3d9_forceSwapchainMSAA_label.Size = new System.Drawing.Size(134, 17);
            this.d3d9_forceSwapchainMSAA_label.TabIndex = 32;
            this.d3d9_forceSwapchainMSAA_label.Text = "forceSwapchainMSAA";
            // 
            // d3d9_forceSwapchainMSAA_numericUpDown
            // 
            this.d3d9_forceSwapchainMSAA_numericUpDown.Location = new System.Drawing.Point(153, 54);
            this.d3d9_forceSwapchainMSAA_numericUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.d3d9_forceSwapchainMSAA_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d9_forceSwapchainMSAA_numericUpDown.Name = "d3d9_forceSwapchainMSAA_numericUpDown";
            this.d3d9_forceSwapchainMSAA_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d9_forceSwapchainMSAA_numericUpDown.TabIndex = 31;
            this.d3d9_forceSwapchainMSAA_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d9_forceSwapchainMSAA_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_forceSwapchainMSAA_numericUpDown_ValueChanged);
            // 
            // d3d9_floatEmulation_comboBox
            // 
            this.d3d9_floatEmulation_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.d3d9_floatEmulation_comboBox.FormattingEnabled = true;
            this.d3d9_floatEmulation_comboBox.Items.AddRange(new object[] {
            "True",
            "False",
            "Strict",
            "Auto"});
            this.d3d9_floatEmulation_comboBox.Location = new System.Drawing.Point(307, 142);
            this.d3d9_floatEmulation_comboBox.Name = "d3d9_floatEmulation_comboBox";
            this.d3d9_floatEmulation_comboBox.Size = new System.Drawing.Size(55, 25);
            this.d3d9_floatEmulation_comboBox.TabIndex = 29;
            this.d3d9_floatEmulation_comboBox.SelectedIndexChanged += new System.EventHandler(this.d3d9_floatEmulation_comboBox_SelectedIndexChanged);
            // 
            // d3d9_floatEmulation_label
            // 
            this.d3d9_floatEmulation_label.AutoSize = true;
            this.d3d9_floatEmulation_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_floatEmulation_label.Location = new System.Drawing.Point(211, 146);
            this.d3d9_floatEmulation_label.Name = "d3d9_floatEmulation_label";
            this.d3d9_floatEmulation_label.Size = new System.Drawing.Size(91, 17);
            this.d3d9_floatEmulation_label.TabIndex = 28;
            this.d3d9_floatEmulation_label.Text = "floatEmulation";
            // 
            // d3d9_maxAvailableMemory_label
            // 
            this.d3d9_maxAvailableMemory_label.AutoSize = true;
            this.d3d9_maxAvailableMemory_label.ForeColor = System.Drawing.Color.White;
            this.d3d9_maxAvailableMemory_label.Location = new System.Drawing.Point(14, 15);
            this.d3d9_maxAvailableMemory_label.Name = "d3d9_maxAvailableMemory_label";
            this.d3d9_maxAvailableMemory_label.Size = new System.Drawing.Size(133, 17);
            this.d3d9_maxAvailableMemory_label.TabIndex = 23;
            this.d3d9_maxAvailableMemory_label.Text = "maxAvailableMemory";
            // 
            // d3d9_maxAvailableMemory_numericUpDown
            // 
            this.d3d9_maxAvailableMemory_numericUpDown.Location = new System.Drawing.Point(152, 11);
            this.d3d9_maxAvailableMemory_numericUpDown.Maximum = new decimal(new int[] {
            16384,
            0,
            0,
            0});
            this.d3d9_maxAvailableMemory_numericUpDown.Name = "d3d9_maxAvailableMemory_numericUpDown";
            this.d3d9_maxAvailableMemory_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d9_maxAvailableMemory_numericUpDown.TabIndex = 22;
            this.d3d9_maxAvailableMemory_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d9_maxAvailableMemory_numericUpDown_ValueChanged);
            // 
            // d3d9_3_tabPage
            // 
            this.d3d9_3_tabPage.BackColor = System.Drawing.Color.Black;
            this.d3d9_3_tabPage.Controls.Add(this.d3d9_reproducibleCommandStream_checkBox);
            this.d3d9_3_tabPage.Controls.Add(this.d3d9_countLosableResources_checkBox);
            this.d3d9_3_tabPage.Controls.Add(this.d3d9_deviceLossOnFocusLoss_checkBox);
            this.d3d9_3_tabPage.Location = new System.Drawing.Point(4, 26);
            this.d3d9_3_tabPage.Name = "d3d9_3_tabPage";
            this.d3d9_3_tabPage.Size = new System.Drawing.Size(767, 182);
            this.d3d9_3_tabPage.TabIndex = 10;
            this.d3d9_3_tabPage.Text = "D3D9-3";
            // 
            // d3d9_reproducibleCommandStream_checkBox
            // 
            this.d3d9_reproducibleCommandStream_checkBox.AutoSize = true;
            this.d3d9_reproducibleCommandStream_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_reproducibleCommandStream_checkBox.Location = new System.Drawing.Point(403, 15);
            this.d3d9_reproducibleCommandStream_checkBox.Name = "d3d9_reproducibleCommandStream_checkBox";
            this.d3d9_reproducibleCommandStream_checkBox.Size = new System.Drawing.Size(203, 21);
            this.d3d9_reproducibleCommandStream_checkBox.TabIndex = 95;
            this.d3d9_reproducibleCommandStream_checkBox.Text = "reproducibleCommandStream";
            this.d3d9_reproducibleCommandStream_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_reproducibleCommandStream_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_reproducibleCommandStream_checkBox_CheckedChanged);
            // 
            // d3d9_countLosableResources_checkBox
            // 
            this.d3d9_countLosableResources_checkBox.AutoSize = true;
            this.d3d9_countLosableResources_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_countLosableResources_checkBox.Location = new System.Drawing.Point(210, 15);
            this.d3d9_countLosableResources_checkBox.Name = "d3d9_countLosableResources_checkBox";
            this.d3d9_countLosableResources_checkBox.Size = new System.Drawing.Size(164, 21);
            this.d3d9_countLosableResources_checkBox.TabIndex = 94;
            this.d3d9_countLosableResources_checkBox.Text = "countLosableResources";
            this.d3d9_countLosableResources_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_countLosableResources_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_countLosableResources_checkBox_CheckedChanged);
            // 
            // d3d9_deviceLossOnFocusLoss_checkBox
            // 
            this.d3d9_deviceLossOnFocusLoss_checkBox.AutoSize = true;
            this.d3d9_deviceLossOnFocusLoss_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d9_deviceLossOnFocusLoss_checkBox.Location = new System.Drawing.Point(14, 15);
            this.d3d9_deviceLossOnFocusLoss_checkBox.Name = "d3d9_deviceLossOnFocusLoss_checkBox";
            this.d3d9_deviceLossOnFocusLoss_checkBox.Size = new System.Drawing.Size(166, 21);
            this.d3d9_deviceLossOnFocusLoss_checkBox.TabIndex = 93;
            this.d3d9_deviceLossOnFocusLoss_checkBox.Text = "deviceLossOnFocusLoss";
            this.d3d9_deviceLossOnFocusLoss_checkBox.UseVisualStyleBackColor = true;
            this.d3d9_deviceLossOnFocusLoss_checkBox.CheckedChanged += new
System.EventHandler(this.d3d9_deviceLossOnFocusLoss_checkBox_CheckedChanged);
            // 
            // d3d11_1_tabPage
            // 
            this.d3d11_1_tabPage.BackColor = System.Drawing.Color.Black;
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_enableContextLock_checkBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_cachedDynamicResources_textBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_cachedDynamicResources_label);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_maxDynamicImageBufferSize_label);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_maxDynamicImageBufferSize_numericUpDown);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_maxImplicitDiscardSize_label);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_maxImplicitDiscardSize_numericUpDown);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_zeroWorkgroupMemory_checkBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_disableMsaa_checkBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_forceSampleRateShading_checkBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_invariantPosition_checkBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_clampNegativeLodBias_checkBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_samplerLodBias_label);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_samplerLodBias_numericUpDown);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_samplerAnisotropy_label);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_samplerAnisotropy_numericUpDown);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_ignoreGraphicsBarriers_checkBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_relaxedBarriers_checkBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_maxTessFactor_label);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_maxTessFactor_numericUpDown);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_maxFeatureLevel_comboBox);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_maxFeatureLevel_label);
            this.d3d11_1_tabPage.Controls.Add(this.d3d11_dcSingleUseMode_checkBox);
            this.d3d11_1_tabPage.Location = new System.Drawing.Point(4, 26);
            this.d3d11_1_tabPage.Name = "d3d11_1_tabPage";
            this.d3d11_1_tabPage.Size = new System.Drawing.Size(767, 182);
            this.d3d11_1_tabPage.TabIndex = 2;
            this.d3d11_1_tabPage.Text = "D3D11-1";
            // 
            // d3d11_enableContextLock_checkBox
            // 
            this.d3d11_enableContextLock_checkBox.AutoSize = true;
            this.d3d11_enableContextLock_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_enableContextLock_checkBox.Location = new System.Drawing.Point(465, 15);
            this.d3d11_enableContextLock_checkBox.Name = "d3d11_enableContextLock_checkBox";
            this.d3d11_enableContextLock_checkBox.Size = new System.Drawing.Size(136, 21);
            this.d3d11_enableContextLock_checkBox.TabIndex = 57;
            this.d3d11_enableContextLock_checkBox.Text = "enableContextLock";
            this.d3d11_enableContextLock_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_enableContextLock_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_enableContextLock_checkBox_CheckedChanged);
            // 
            // d3d11_cachedDynamicResources_textBox
            // 
            this.d3d11_cachedDynamicResources_textBox.Location = new System.Drawing.Point(690, 142);
            this.d3d11_cachedDynamicResources_textBox.Name = "d3d11_cachedDynamicResources_textBox";
            this.d3d11_cachedDynamicResources_textBox.Size = new System.Drawing.Size(57, 25);
            this.d3d11_cachedDynamicResources_textBox.TabIndex = 56;
            this.d3d11_cachedDynamicResources_textBox.TextChanged += new System.EventHandler(this.d3d11_cachedDynamicResources_textBox_TextChanged);
            // 
            // d3d11_cachedDynamicResources_label
            // 
            this.d3d11_cachedDynamicResources_label.AutoSize = true;
            this.d3d11_cachedDynamicResources_label.ForeColor = System.Drawing.Color.White;
            this.d3d11_cachedDynamicResources_label.Location = new System.Drawing.Point(527, 146);
            this.d3d11_cachedDynamicResources_label.Name = "d3d11_cachedDynamicResources_label";
            this.d3d11_cachedDynamicResources_label.Size = new System.Drawing.Size(158, 17);
            this.d3d11_cachedDynamicResources_label.TabIndex = 55;
            this.d3d11_cachedDynamicResources_label.Text = "cachedDynamicResources";
            // 
            // d3d11_maxDynamicImageBufferSize_label
            // 
            this.d3d11_maxDynamicImageBufferSize_label.AutoSize = true;
            this.d3d11_maxDynamicImageBufferSize_label.ForeColor = System.Drawing.Color.White;
            this.d3d11_maxDynamicImageBufferSize_label.Location = new System.Drawing.Point(252, 146);
            this.d3d11_maxDynamicImageBufferSize_label.Name = "d3d11_maxDynamicImageBufferSize_label";
            this.d3d11_maxDynamicImageBufferSize_label.Size = new System.Drawing.Size(174, 17);
            this.d3d11_maxDynamicImageBufferSize_label.TabIndex = 54;
            this.d3d11_maxDynamicImageBufferSize_label.Text = "maxDynamicImageBufferSize";
            // 
            // d3d11_maxDynamicImageBufferSize_numericUpDown
            // 
            this.d3d11_maxDynamicImageBufferSize_numericUpDown.Location = new System.Drawing.Point(427, 142);
            this.d3d11_maxDynamicImageBufferSize_numericUpDown.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.d3d11_maxDynamicImageBufferSize_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d11_maxDynamicImageBufferSize_numericUpDown.Name = "d3d11_maxDynamicImageBufferSize_numericUpDown";
            this.d3d11_maxDynamicImageBufferSize_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d11_maxDynamicImageBufferSize_numericUpDown.TabIndex = 53;
            this.d3d11_maxDynamicImageBufferSize_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d11_maxDynamicImageBufferSize_numericUpDown.ValueChanged += new System.EventHandler(this.d3d11_maxDynamicImageBufferSize_numericUpDown_ValueChanged);
            // 
            // d3d11_maxImplicitDiscardSize_label
            // 
            this.d3d11_maxImplicitDiscardSize_label.AutoSize = true;
            this.d3d11_maxImplicitDiscardSize_label.ForeColor = System.Drawing.Color.White;
            this.d3d11_maxImplicitDiscardSize_label.Location = new System.Drawing.Point(14, 146);
            this.d3d11_maxImplicitDiscardSize_label.Name = "d3d11_maxImplicitDiscardSize_label";
            this.d3d11_maxImplicitDiscardSize_label.Size = new System.Drawing.Size(140, 17);
            this.d3d11_maxImplicitDiscardSize_label.TabIndex = 52;
            this.d3d11_maxImplicitDiscardSize_label.Text = "maxImplicitDiscardSize";
            // 
            // d3d11_maxImplicitDiscardSize_numericUpDown
            // 
            this.d3d11_maxImplicitDiscardSize_numericUpDown.Location = new System.Drawing.Point(154, 142);
            this.d3d11_maxImplicitDiscardSize_numericUpDown.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.d3d11_maxImplicitDiscardSize_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d11_maxImplicitDiscardSize_numericUpDown.Name = "d3d11_maxImplicitDiscardSize_numericUpDown";
            this.d3d11_maxImplicitDiscardSize_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d11_maxImplicitDiscardSize_numericUpDown.TabIndex = 51;
            this.d3d11_maxImplicitDiscardSize_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d11_maxImplicitDiscardSize_numericUpDown.ValueChanged += new System.EventHandler(this.d3d11_maxImplicitDiscardSize_numericUpDown_ValueChanged);
            // 
            // d3d11_zeroWorkgroupMemory_checkBox
            // 
            this.d3d11_zeroWorkgroupMemory_checkBox.AutoSize = true;
            this.d3d11_zeroWorkgroupMemory_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_zeroWorkgroupMemory_checkBox.Location = new System.Drawing.Point(400, 58);
            this.d3d11_zeroWorkgroupMemory_checkBox.Name = "d3d11_zeroWorkgroupMemory_checkBox";
            this.d3d11_zeroWorkgroupMemory_checkBox.Size = new System.Drawing.Size(168, 21);
            this.d3d11_zeroWorkgroupMemory_checkBox.TabIndex = 50;
            this.d3d11_zeroWorkgroupMemory_checkBox.Text = "zeroWorkgroupMemory";
            this.d3d11_zeroWorkgroupMemory_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_zeroWorkgroupMemory_checkBox.CheckedChanged += new System.EventHandler(this.d3d11_zeroWorkgroupMemory_checkBox_CheckedChanged);
            // 
            // d3d11_disableMsaa_checkBox
            // 
            this.d3d11_disableMsaa_checkBox.AutoSize = true;
            this.d3d11_disableMsaa_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_disableMsaa_checkBox.Location = new System.Drawing.Point(330, 15);
            this.d3d11_disableMsaa_checkBox.Name = "d3d11_disableMsaa_checkBox";
            this.d3d11_disableMsaa_checkBox.Size = new System.Drawing.Size(101, 21);
            this.d3d11_disableMsaa_checkBox.TabIndex = 49;
            this.d3d11_disableMsaa_checkBox.Text = "disableMsaa";
            this.d3d11_disableMsaa_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_disableMsaa_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_disableMsaa_checkBox_CheckedChanged);
            // 
            // d3d11_forceSampleRateShading_checkBox
            // 
            this.d3d11_forceSampleRateShading_checkBox.AutoSize = true;
            this.d3d11_forceSampleRateShading_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_forceSampleRateShading_checkBox.Location = new System.Drawing.Point(14, 58);
            this.d3d11_forceSampleRateShading_checkBox.Name = "d3d11_forceSampleRateShading_checkBox";
            this.d3d11_forceSampleRateShading_checkBox.Size = new System.Drawing.Size(173, 21);
            this.d3d11_forceSampleRateShading_checkBox.TabIndex = 48;
            this.d3d11_forceSampleRateShading_checkBox.Text = "forceSampleRateShading";
            this.d3d11_forceSampleRateShading_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_forceSampleRateShading_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_forceSampleRateShading_checkBox_CheckedChanged);
            // 
            // d3d11_invariantPosition_checkBox
            // 
            this.d3d11_invariantPosition_checkBox.AutoSize = true;
            this.d3d11_invariantPosition_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_invariantPosition_checkBox.Location = new System.Drawing.Point(635, 15);
            this.d3d11_invariantPosition_checkBox.Name = "d3d11_invariantPosition_checkBox";
            this.d3d11_invariantPosition_checkBox.Size = new System.Drawing.Size(122, 21);
            this.d3d11_invariantPosition_checkBox.TabIndex = 47;
            this.d3d11_invariantPosition_checkBox.Text = "invariantPosition";
            this.d3d11_invariantPosition_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_invariantPosition_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_invariantPosition_checkBox_CheckedChanged);
            // 
            // d3d11_clampNegativeLodBias_checkBox
            // 
            this.d3d11_clampNegativeLodBias_checkBox.AutoSize = true;
            this.d3d11_clampNegativeLodBias_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_clampNegativeLodBias_checkBox.Location = new System.Drawing.Point(594, 58);
            this.d3d11_clampNegativeLodBias_checkBox.Name = "d3d11_clampNegativeLodBias_checkBox";
            this.d3d11_clampNegativeLodBias_checkBox.Size = new System.Drawing.Size(159, 21);
            this.d3d11_clampNegativeLodBias_checkBox.TabIndex = 46;
            this.d3d11_clampNegativeLodBias_checkBox.Text = "clampNegativeLodBias";
            this.d3d11_clampNegativeLodBias_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_clampNegativeLodBias_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_clampNegativeLodBias_checkBox_CheckedChanged);
            // 
            // d3d11_samplerLodBias_label
            // 
            this.d3d11_samplerLodBias_label.AutoSize = true;
            this.d3d11_samplerLodBias_label.ForeColor = System.Drawing.Color.White;
            this.d3d11_samplerLodBias_label.Location = new System.Drawing.Point(591, 102);
            this.d3d11_samplerLodBias_label.Name = "d3d11_samplerLodBias_label";
            this.d3d11_samplerLodBias_label.Size = new System.Drawing.Size(100, 17);
            this.d3d11_samplerLodBias_label.TabIndex = 41;
            this.d3d11_samplerLodBias_label.Text = "samplerLodBias";
            // 
            // d3d11_samplerLodBias_numericUpDown
            // 
            this.d3d11_samplerLodBias_numericUpDown.DecimalPlaces = 1;
            this.d3d11_samplerLodBias_numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.d3d11_samplerLodBias_numericUpDown.Location = new System.Drawing.Point(696, 98);
            this.d3d11_samplerLodBias_numericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.d3d11_samplerLodBias_numericUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147418112});
            this.d3d11_samplerLodBias_numericUpDown.Name = "d3d11_samplerLodBias_numericUpDown";
            this.d3d11_samplerLodBias_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d11_samplerLodBias_numericUpDown.TabIndex = 40;
            this.d3d11_samplerLodBias_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d11_samplerLodBias_numericUpDown_ValueChanged);
            // 
            // d3d11_samplerAnisotropy_label
            // 
            this.d3d11_samplerAnisotropy_label.AutoSize = true;
            this.d3d11_samplerAnisotropy_label.ForeColor = System.Drawing.Color.White;
            this.d3d11_samplerAnisotropy_label.Location = new System.Drawing.Point(385, 102);
            this.d3d11_samplerAnisotropy_label.Name = "d3d11_samplerAnisotropy_label";
            this.d3d11_samplerAnisotropy_label.Size = new System.Drawing.Size(118, 17);
            this.d3d11_samplerAnisotropy_label.TabIndex = 39;
            this.d3d11_samplerAnisotropy_label.Text = "samplerAnisotropy";
            // 
            // d3d11_samplerAnisotropy_numericUpDown
            // 
            this.d3d11_samplerAnisotropy_numericUpDown.Location = new System.Drawing.Point(509, 98);
            this.d3d11_samplerAnisotropy_numericUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.d3d11_samplerAnisotropy_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d11_samplerAnisotropy_numericUpDown.Name = "d3d11_samplerAnisotropy_numericUpDown";
            this.d3d11_samplerAnisotropy_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.d3d11_samplerAnisotropy_numericUpDown.TabIndex = 38;
            this.d3d11_samplerAnisotropy_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.d3d11_samplerAnisotropy_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d11_samplerAnisotropy_numericUpDown_ValueChanged);
            // 
            // d3d11_ignoreGraphicsBarriers_checkBox
            // 
            this.d3d11_ignoreGraphicsBarriers_checkBox.AutoSize = true;
            this.d3d11_ignoreGraphicsBarriers_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_ignoreGraphicsBarriers_checkBox.Location = new System.Drawing.Point(213, 58);
            this.d3d11_ignoreGraphicsBarriers_checkBox.Name = "d3d11_ignoreGraphicsBarriers_checkBox";
            this.d3d11_ignoreGraphicsBarriers_checkBox.Size = new System.Drawing.Size(161, 21);
            this.d3d11_ignoreGraphicsBarriers_checkBox.TabIndex = 37;
            this.d3d11_ignoreGraphicsBarriers_checkBox.Text = "ignoreGraphicsBarriers";
            this.d3d11_ignoreGraphicsBarriers_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_ignoreGraphicsBarriers_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_ignoreGraphicsBarriers_checkBox_CheckedChanged);
            // 
            // d3d11_relaxedBarriers_checkBox
            // 
            this.d3d11_relaxedBarriers_checkBox.AutoSize = true;
            this.d3d11_relaxedBarriers_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_relaxedBarriers_checkBox.Location = new System.Drawing.Point(181, 15);
            this.d3d11_relaxedBarriers_checkBox.Name = "d3d11_relaxedBarriers_checkBox";
            this.d3d11_relaxedBarriers_checkBox.Size = new System.Drawing.Size(115, 21);
            this.d3d11_relaxedBarriers_checkBox.TabIndex = 36;
            this.d3d11_relaxedBarriers_checkBox.Text = "relaxedBarriers";
            this.d3d11_relaxedBarriers_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_relaxedBarriers_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_relaxedBarriers_checkBox_CheckedChanged);
            // 
            // d3d11_maxTessFactor_label
            // 
            this.d3d11_maxTessFactor_label.AutoSize = true;
            this.d3d11_maxTessFactor_label.ForeColor = System.Drawing.Color.White;
            this.d3d11_maxTessFactor_label.Location = new System.Drawing.Point(213, 102);
            this.d3d11_maxTessFactor_label.Name = "d3d11_maxTessFactor_label";
            this.d3d11_maxTessFactor_label.Size = new System.Drawing.Size(93, 17);
            this.d3d11_maxTessFactor_label.TabIndex = 35;
            this.d3d11_maxTessFactor_label.Text = "maxTessFactor";
            // 
            // d3d11_maxTessFactor_numericUpDown
            // 
            this.d3d11_maxTessFactor_numericUpDown.Location = new System.Drawing.Point(311, 98);
            this.d3d11_maxTessFactor_numericUpDown.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.d3d11_maxTessFactor_numericUpDown.Name = "d3d11_maxTessFactor_numericUpDown";
            this.d3d11_maxTessFactor_numericUpDown.Size = new System.Drawing.Size(41, 25);
            this.d3d11_maxTessFactor_numericUpDown.TabIndex = 34;
            this.d3d11_maxTessFactor_numericUpDown.ValueChanged += new
System.EventHandler(this.d3d11_maxTessFactor_numericUpDown_ValueChanged);
            // 
            // d3d11_maxFeatureLevel_comboBox
            // 
            this.d3d11_maxFeatureLevel_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.d3d11_maxFeatureLevel_comboBox.FormattingEnabled = true;
            this.d3d11_maxFeatureLevel_comboBox.Items.AddRange(new object[] {
            "9_1",
            "9_2",
            "9_3",
            "10_0",
            "10_1",
            "11_0",
            "11_1",
            "12_0",
            "12_1"});
            this.d3d11_maxFeatureLevel_comboBox.Location = new System.Drawing.Point(123, 98);
            this.d3d11_maxFeatureLevel_comboBox.Name = "d3d11_maxFeatureLevel_comboBox";
            this.d3d11_maxFeatureLevel_comboBox.Size = new System.Drawing.Size(55, 25);
            this.d3d11_maxFeatureLevel_comboBox.TabIndex = 33;
            this.d3d11_maxFeatureLevel_comboBox.SelectedIndexChanged += new
System.EventHandler(this.d3d11_maxFeatureLevel_comboBox_SelectedIndexChanged);
            // 
            // d3d11_maxFeatureLevel_label
            // 
            this.d3d11_maxFeatureLevel_label.AutoSize = true;
            this.d3d11_maxFeatureLevel_label.ForeColor = System.Drawing.Color.White;
            this.d3d11_maxFeatureLevel_label.Location = new System.Drawing.Point(14, 102);
            this.d3d11_maxFeatureLevel_label.Name = "d3d11_maxFeatureLevel_label";
            this.d3d11_maxFeatureLevel_label.Size = new System.Drawing.Size(104, 17);
            this.d3d11_maxFeatureLevel_label.TabIndex = 32;
            this.d3d11_maxFeatureLevel_label.Text = "maxFeatureLevel";
            // 
            // d3d11_dcSingleUseMode_checkBox
            // 
            this.d3d11_dcSingleUseMode_checkBox.AutoSize = true;
            this.d3d11_dcSingleUseMode_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_dcSingleUseMode_checkBox.Location = new System.Drawing.Point(14, 15);
            this.d3d11_dcSingleUseMode_checkBox.Name = "d3d11_dcSingleUseMode_checkBox";
            this.d3d11_dcSingleUseMode_checkBox.Size = new System.Drawing.Size(133, 21);
            this.d3d11_dcSingleUseMode_checkBox.TabIndex = 6;
            this.d3d11_dcSingleUseMode_checkBox.Text = "dcSingleUseMode";
            this.d3d11_dcSingleUseMode_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_dcSingleUseMode_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_dcSingleUseMode_checkBox_CheckedChanged);
            // 
            // d3d11_2_tabPage
            // 
            this.d3d11_2_tabPage.BackColor = System.Drawing.Color.Black;
            this.d3d11_2_tabPage.Controls.Add(this.d3d11_longMad_checkBox);
            this.d3d11_2_tabPage.Controls.Add(this.d3d11_reproducibleCommandStream_checkBox);
            this.d3d11_2_tabPage.Controls.Add(this.d3d11_exposeDriverCommandLists_checkBox);
            this.d3d11_2_tabPage.Location = new System.Drawing.Point(4, 26);
            this.d3d11_2_tabPage.Name = "d3d11_2_tabPage";
            this.d3d11_2_tabPage.Size = new System.Drawing.Size(767, 182);
            this.d3d11_2_tabPage.TabIndex = 9;
            this.d3d11_2_tabPage.Text = "D3D11-2";
            // 
            // d3d11_longMad_checkBox
            // 
            this.d3d11_longMad_checkBox.AutoSize = true;
            this.d3d11_longMad_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_longMad_checkBox.Location = new System.Drawing.Point(472, 15);
            this.d3d11_longMad_checkBox.Name = "d3d11_longMad_checkBox";
            this.d3d11_longMad_checkBox.Size = new System.Drawing.Size(80, 21);
            this.d3d11_longMad_checkBox.TabIndex = 63;
            this.d3d11_longMad_checkBox.Text = "longMad";
            this.d3d11_longMad_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_longMad_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_longMad_checkBox_CheckedChanged);
            // 
            // d3d11_reproducibleCommandStream_checkBox
            // 
            this.d3d11_reproducibleCommandStream_checkBox.AutoSize = true;
            this.d3d11_reproducibleCommandStream_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_reproducibleCommandStream_checkBox.Location = new System.Drawing.Point(235, 15);
            this.d3d11_reproducibleCommandStream_checkBox.Name = "d3d11_reproducibleCommandStream_checkBox";
            this.d3d11_reproducibleCommandStream_checkBox.Size = new
System.Drawing.Size(203, 21);
            this.d3d11_reproducibleCommandStream_checkBox.TabIndex = 8;
            this.d3d11_reproducibleCommandStream_checkBox.Text = "reproducibleCommandStream";
            this.d3d11_reproducibleCommandStream_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_reproducibleCommandStream_checkBox.CheckedChanged += new
System.EventHandler(this.d3d11_reproducibleCommandStream_checkBox_CheckedChanged);
            // 
            // d3d11_exposeDriverCommandLists_checkBox
            // 
            this.d3d11_exposeDriverCommandLists_checkBox.AutoSize = true;
            this.d3d11_exposeDriverCommandLists_checkBox.ForeColor = System.Drawing.Color.White;
            this.d3d11_exposeDriverCommandLists_checkBox.Location = new System.Drawing.Point(14, 15);
            this.d3d11_exposeDriverCommandLists_checkBox.Name = "d3d11_exposeDriverCommandLists_checkBox";
            this.d3d11_exposeDriverCommandLists_checkBox.Size = new System.Drawing.Size(189, 21);
            this.d3d11_exposeDriverCommandLists_checkBox.TabIndex = 7;
            this.d3d11_exposeDriverCommandLists_checkBox.Text = "exposeDriverCommandLists";
            this.d3d11_exposeDriverCommandLists_checkBox.UseVisualStyleBackColor = true;
            this.d3d11_exposeDriverCommandLists_checkBox.CheckedChanged += new System.EventHandler(this.d3d11_exposeDriverCommandLists_checkBox_CheckedChanged);
            // 
            // dxvk_tabPage
            // 
            this.dxvk_tabPage.BackColor = System.Drawing.Color.Black;
            this.dxvk_tabPage.Controls.Add(this.dxvk_deviceFilter_textBox);
            this.dxvk_tabPage.Controls.Add(this.dxvk_deviceFilter_label);
            this.dxvk_tabPage.Controls.Add(this.dxvk_tearFree_comboBox);
            this.dxvk_tabPage.Controls.Add(this.dxvk_tearFree_label);
            this.dxvk_tabPage.Controls.Add(this.dxvk_hideIntegratedGraphics_checkBox);
            this.dxvk_tabPage.Controls.Add(this.dxvk_enableDebugUtils_checkBox);
            this.dxvk_tabPage.Controls.Add(this.dxvk_trackPipelineLifetime_comboBox);
            this.dxvk_tabPage.Controls.Add(this.dxvk_trackPipelineLifetime_label);
            this.dxvk_tabPage.Controls.Add(this.dxvk_enableGraphicsPipelineLibrary_comboBox);
            this.dxvk_tabPage.Controls.Add(this.dxvk_enableGraphicsPipelineLibrary_label);
            this.dxvk_tabPage.Controls.Add(this.dxvk_maxChunkSize_label);
            this.dxvk_tabPage.Controls.Add(this.dxvk_maxChunkSize_numericUpDown);
            this.dxvk_tabPage.Controls.Add(this.dxvk_useRawSsbo_comboBox);
            this.dxvk_tabPage.Controls.Add(this.dxvk_useRawSsbo_label);
            this.dxvk_tabPage.Controls.Add(this.dxvk_numCompilerThreads_label);
            this.dxvk_tabPage.Controls.Add(this.dxvk_numCompilerThreads_numericUpDown);
            this.dxvk_tabPage.Location = new System.Drawing.Point(4, 26);
            this.dxvk_tabPage.Name = "dxvk_tabPage";
            this.dxvk_tabPage.Size = new System.Drawing.Size(767, 182);
            this.dxvk_tabPage.TabIndex = 5;
            this.dxvk_tabPage.Text = "DXVK";
            // 
            // dxvk_deviceFilter_textBox
            // 
            this.dxvk_deviceFilter_textBox.Location = new System.Drawing.Point(90, 99);
            this.dxvk_deviceFilter_textBox.Name = "dxvk_deviceFilter_textBox";
            this.dxvk_deviceFilter_textBox.Size = new System.Drawing.Size(57, 25);
            this.dxvk_deviceFilter_textBox.TabIndex = 45;
            this.dxvk_deviceFilter_textBox.TextChanged += new System.EventHandler(this.dxvk_deviceFilter_textBox_TextChanged);
            // 
            // dxvk_deviceFilter_label
            // 
            this.dxvk_deviceFilter_label.AutoSize = true;
            this.dxvk_deviceFilter_label.ForeColor = System.Drawing.Color.White;
            this.dxvk_deviceFilter_label.Location = new System.Drawing.Point(14, 102);
            this.dxvk_deviceFilter_label.Name = "dxvk_deviceFilter_label";
            this.dxvk_deviceFilter_label.Size = new System.Drawing.Size(73, 17);
            this.dxvk_deviceFilter_label.TabIndex = 44;
            this.dxvk_deviceFilter_label.Text = "deviceFilter";
            // 
            // dxvk_tearFree_comboBox
            // 
            this.dxvk_tearFree_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dxvk_tearFree_comboBox.FormattingEnabled = true;
            this.dxvk_tearFree_comboBox.Items.AddRange(new object[] {
            "Auto",
            "True",
            "False"});
            this.dxvk_tearFree_comboBox.Location = new System.Drawing.Point(518, 54);
            this.dxvk_tearFree_comboBox.Name = "dxvk_tearFree_comboBox";
            this.dxvk_tearFree_comboBox.Size = new System.Drawing.Size(55, 25);
            this.dxvk_tearFree_comboBox.TabIndex = 43;
            this.dxvk_tearFree_comboBox.SelectedIndexChanged += new System.EventHandler(this.dxvk_tearFree_comboBox_SelectedIndexChanged);
            // 
            // dxvk_tearFree_label
            // 
            this.dxvk_tearFree_label.AutoSize = true;
            this.dxvk_tearFree_label.ForeColor = System.Drawing.Color.White;
            this.dxvk_tearFree_label.Location = new System.Drawing.Point(458, 58);
            this.dxvk_tearFree_label.Name = "dxvk_tearFree_label";
            this.dxvk_tearFree_label.Size = new System.Drawing.Size(56, 17);
            this.dxvk_tearFree_label.TabIndex = 42;
            this.dxvk_tearFree_label.Text = "tearFree";
            // 
            // dxvk_hideIntegratedGraphics_checkBox
            // 
            this.dxvk_hideIntegratedGraphics_checkBox.AutoSize = true;
            this.dxvk_hideIntegratedGraphics_checkBox.ForeColor = System.Drawing.Color.White;
            this.dxvk_hideIntegratedGraphics_checkBox.Location = new System.Drawing.Point(156, 15);
            this.dxvk_hideIntegratedGraphics_checkBox.Name = "dxvk_hideIntegratedGraphics_checkBox";
            this.dxvk_hideIntegratedGraphics_checkBox.Size = new System.Drawing.Size(163, 21);
            this.dxvk_hideIntegratedGraphics_checkBox.TabIndex = 35;
            this.dxvk_hideIntegratedGraphics_checkBox.Text = "hideIntegratedGraphics";
            this.dxvk_hideIntegratedGraphics_checkBox.UseVisualStyleBackColor = true;
            this.dxvk_hideIntegratedGraphics_checkBox.CheckedChanged += new System.EventHandler(this.dxvk_hideIntegratedGraphics_checkBox_CheckedChanged);
            // 
            // dxvk_enableDebugUtils_checkBox
            // 
            this.dxvk_enableDebugUtils_checkBox.AutoSize = true;
            this.dxvk_enableDebugUtils_checkBox.ForeColor = System.Drawing.Color.White;
            this.dxvk_enableDebugUtils_checkBox.Location = new System.Drawing.Point(14, 15);
            this.dxvk_enableDebugUtils_checkBox.Name = "dxvk_enableDebugUtils_checkBox";
            this.dxvk_enableDebugUtils_checkBox.Size = new System.Drawing.Size(130, 21);
            this.dxvk_enableDebugUtils_checkBox.TabIndex = 34;
            this.dxvk_enableDebugUtils_checkBox.Text = "enableDebugUtils";
            this.dxvk_enableDebugUtils_checkBox.UseVisualStyleBackColor = true;
            this.dxvk_enableDebugUtils_checkBox.CheckedChanged += new
System.EventHandler(this.dxvk_enableDebugUtils_checkBox_CheckedChanged);
            // 
            // dxvk_trackPipelineLifetime_comboBox
            // 
            this.dxvk_trackPipelineLifetime_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dxvk_trackPipelineLifetime_comboBox.FormattingEnabled = true;
            this.dxvk_trackPipelineLifetime_comboBox.Items.AddRange(new object[] {
            "Auto",
            "True",
            "False"});
            this.dxvk_trackPipelineLifetime_comboBox.Location = new System.Drawing.Point(368, 54);
            this.dxvk_trackPipelineLifetime_comboBox.Name = "dxvk_trackPipelineLifetime_comboBox";
            this.dxvk_trackPipelineLifetime_comboBox.Size = new System.Drawing.Size(55, 25);
            this.dxvk_trackPipelineLifetime_comboBox.TabIndex = 33;
            this.dxvk_trackPipelineLifetime_comboBox.SelectedIndexChanged += new System.EventHandler(this.dxvk_trackPipelineLifetime_comboBox_SelectedIndexChanged);
            // 
            // dxvk_trackPipelineLifetime_label
            // 
            this.dxvk_trackPipelineLifetime_label.AutoSize = true;
            this.dxvk_trackPipelineLifetime_label.ForeColor = System.Drawing.Color.White;
            this.dxvk_trackPipelineLifetime_label.Location = new System.Drawing.Point(237, 58);
            this.dxvk_trackPipelineLifetime_label.Name = "dxvk_trackPipelineLifetime_label";
            this.dxvk_trackPipelineLifetime_label.Size = new System.Drawing.Size(126, 17);
            this.dxvk_trackPipelineLifetime_label.TabIndex = 32;
            this.dxvk_trackPipelineLifetime_label.Text = "trackPipelineLifetime";
            // 
            // dxvk_enableGraphicsPipelineLibrary_comboBox
            // 
            this.dxvk_enableGraphicsPipelineLibrary_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dxvk_enableGraphicsPipelineLibrary_comboBox.FormattingEnabled = true;
            this.dxvk_enableGraphicsPipelineLibrary_comboBox.Items.AddRange(new object[] {
            "Auto",
            "True",
            "False"});
            this.dxvk_enableGraphicsPipelineLibrary_comboBox.Location = new System.Drawing.Point(523, 13);
            this.dxvk_enableGraphicsPipelineLibrary_comboBox.Name = "dxvk_enableGraphicsPipelineLibrary_comboBox";
            this.dxvk_enableGraphicsPipelineLibrary_comboBox.Size = new System.Drawing.Size(55, 25);
            this.dxvk_enableGraphicsPipelineLibrary_comboBox.TabIndex = 31;
            this.dxvk_enableGraphicsPipelineLibrary_comboBox.SelectedIndexChanged += new System.EventHandler(this.dxvk_enableGraphicsPipelineLibrary_comboBox_SelectedIndexChanged);
            // 
            // dxvk_enableGraphicsPipelineLibrary_label
            // 
            this.dxvk_enableGraphicsPipelineLibrary_label.AutoSize = true;
            this.dxvk_enableGraphicsPipelineLibrary_label.ForeColor = System.Drawing.Color.White;
            this.dxvk_enableGraphicsPipelineLibrary_label.Location = new System.Drawing.Point(334, 17);
            this.dxvk_enableGraphicsPipelineLibrary_label.Name = "dxvk_enableGraphicsPipelineLibrary_label";
            this.dxvk_enableGraphicsPipelineLibrary_label.Size = new System.Drawing.Size(183, 17);
            this.dxvk_enableGraphicsPipelineLibrary_label.TabIndex = 30;
            this.dxvk_enableGraphicsPipelineLibrary_label.Text = "enableGraphicsPipelineLibrary";
            // 
            // dxvk_maxChunkSize_label
            // 
            this.dxvk_maxChunkSize_label.AutoSize = true;
            this.dxvk_maxChunkSize_label.ForeColor = System.Drawing.Color.White;
            this.dxvk_maxChunkSize_label.Location = new System.Drawing.Point(603, 17);
            this.dxvk_maxChunkSize_label.Name = "dxvk_maxChunkSize_label";
            this.dxvk_maxChunkSize_label.Size = new System.Drawing.Size(90, 17);
            this.dxvk_maxChunkSize_label.TabIndex = 29;
            this.dxvk_maxChunkSize_label.Text = "maxChunkSize";
            // 
            // dxvk_maxChunkSize_numericUpDown
            // 
            this.dxvk_maxChunkSize_numericUpDown.Location = new System.Drawing.Point(698, 13);
            this.dxvk_maxChunkSize_numericUpDown.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.dxvk_maxChunkSize_numericUpDown.Name = "dxvk_maxChunkSize_numericUpDown";
            this.dxvk_maxChunkSize_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.dxvk_maxChunkSize_numericUpDown.TabIndex = 28;
            this.dxvk_maxChunkSize_numericUpDown.ValueChanged += new System.EventHandler(this.dxvk_maxChunkSize_numericUpDown_ValueChanged);
            // 
            // dxvk_useRawSsbo_comboBox
            // 
            this.dxvk_useRawSsbo_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dxvk_useRawSsbo_comboBox.FormattingEnabled = true;
            this.dxvk_useRawSsbo_comboBox.Items.AddRange(new object[] {
            "Auto",
            "True",
            "False"});
            this.dxvk_useRawSsbo_comboBox.Location = new System.Drawing.Point(694, 54);
            this.dxvk_useRawSsbo_comboBox.Name = "dxvk_useRawSsbo_comboBox";
            this.dxvk_useRawSsbo_comboBox.Size = new System.Drawing.Size(55, 25);
            this.dxvk_useRawSsbo_comboBox.TabIndex = 27;
            this.dxvk_useRawSsbo_comboBox.SelectedIndexChanged += new System.EventHandler(this.dxvk_useRawSsbo_comboBox_SelectedIndexChanged);
            // 
            // dxvk_useRawSsbo_label
            // 
            this.dxvk_useRawSsbo_label.AutoSize = true;
            this.dxvk_useRawSsbo_label.ForeColor = System.Drawing.Color.White;
            this.dxvk_useRawSsbo_label.Location = new System.Drawing.Point(609, 58);
            this.dxvk_useRawSsbo_label.Name = "dxvk_useRawSsbo_label";
            this.dxvk_useRawSsbo_label.Size = new System.Drawing.Size(81, 17);
            this.dxvk_useRawSsbo_label.TabIndex = 26;
            this.dxvk_useRawSsbo_label.Text = "useRawSsbo";
            // 
            // dxvk_numCompilerThreads_label
            // 
            this.dxvk_numCompilerThreads_label.AutoSize = true;
            this.dxvk_numCompilerThreads_label.ForeColor = System.Drawing.Color.White;
            this.dxvk_numCompilerThreads_label.Location = new System.Drawing.Point(14, 58);
            this.dxvk_numCompilerThreads_label.Name = "dxvk_numCompilerThreads_label";
            this.dxvk_numCompilerThreads_label.Size = new System.Drawing.Size(133, 17);
            this.dxvk_numCompilerThreads_label.TabIndex = 21;
            this.dxvk_numCompilerThreads_label.Text = "numCompilerThreads";
            // 
            // dxvk_numCompilerThreads_numericUpDown
            // 
            this.dxvk_numCompilerThreads_numericUpDown.Location = new System.Drawing.Point(151, 54);
            this.dxvk_numCompilerThreads_numericUpDown.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.dxvk_numCompilerThreads_numericUpDown.Name = "dxvk_numCompilerThreads_numericUpDown";
            this.dxvk_numCompilerThreads_numericUpDown.Size = new System.Drawing.Size(51, 25);
            this.dxvk_numCompilerThreads_numericUpDown.TabIndex = 20;
            this.dxvk_numCompilerThreads_numericUpDown.ValueChanged += new
System.EventHandler(this.dxvk_numCompilerThreads_numericUpDown_ValueChanged);
            // 
            // logo_pictureBox
            // 
            this.logo_pictureBox.BackColor = System.Drawing.Color.Black;
            this.logo_pictureBox.BackgroundImage = global::SyleVio.Properties.Resources.vulkan;
            this.logo_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.logo_pictureBox.Location = new System.Drawing.Point(650, 67);
            this.logo_pictureBox.Name = "logo_pictureBox";
            this.logo_pictureBox.Size = new System.Drawing.Size(133, 35);
            this.logo_pictureBox.TabIndex = 5;
            this.logo_pictureBox.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(797, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addANewGameToolStripMenuItem,
            this.removeSelectedGameToolStripMenuItem,
            this.resetSettingsForSelectedGameToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // addANewGameToolStripMenuItem
            // 
            this.addANewGameToolStripMenuItem.Name = "addANewGameToolStripMenuItem";
            this.addANewGameToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.addANewGameToolStripMenuItem.Text = "Add a New Game";
            this.addANewGameToolStripMenuItem.Click += new
System.EventHandler(this.addANewGameToolStripMenuItem_Click);
            // 
            // removeSelectedGameToolStripMenuItem
            // 
            this.removeSelectedGameToolStripMenuItem.Name = "removeSelectedGameToolStripMenuItem";
            this.removeSelectedGameToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.removeSelectedGameToolStripMenuItem.Text = "Remove Selected Game";
            this.removeSelectedGameToolStripMenuItem.Click += new
System.EventHandler(this.removeSelectedGameToolStripMenuItem_Click);
            // 
            // resetSettingsForSelectedGameToolStripMenuItem
            // 
            this.resetSettingsForSelectedGameToolStripMenuItem.Name = "resetSettingsForSelectedGameToolStripMenuItem";
            this.resetSettingsForSelectedGameToolStripMenuItem.Size = new System.Drawing.Size(246,
22);
            this.resetSettingsForSelectedGameToolStripMenuItem.Text = "Reset Settings for Selected Game";
            this.resetSettingsForSelectedGameToolStripMenuItem.Click += new
System.EventHandler(this.resetSettingsForSelectedGameToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.websiteToolStripMenuItem,
            this.forumToolStripMenuItem,
            this.donateToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // websiteToolStripMenuItem
            // 
            this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
            this.websiteToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.websiteToolStripMenuItem.Text = "Website";
            this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
            // 
            // forumToolStripMenuItem
            // 
            this.forumToolStripMenuItem.Name = "forumToolStripMenuItem";
            this.forumToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.forumToolStripMenuItem.Text = "Community";
            this.forumToolStripMenuItem.Click += new System.EventHandler(this.forumToolStripMenuItem_Click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.donateToolStripMenuItem.Text = "Donate";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(797, 498);
            this.Controls.Add(this.settings_tabControl);
            this.Controls.Add(this.remove_button);
            this.Controls.Add(this.addGame_button);
            this.Controls.Add(this.logo_pictureBox);
            this.Controls.Add(this.games_checkedListBox);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DXVK Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.settings_tabControl.ResumeLayout(false);
            this.general_tabPage.ResumeLayout(false);
            this.general_tabPage.PerformLayout();
            this.overlay_tabPage.ResumeLayout(false);
            this.overlay_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacity_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scale_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.left_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_numericUpDown)).EndInit();
            this.dxgi_tabPage.ResumeLayout(false);
            this.dxgi_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_syncInterval_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_numBackBuffers_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_maxSharedMemory_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_maxDeviceMemory_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_customVendorId_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_customDeviceId_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_maxFrameRate_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxgi_maxFrameLatency_numericUpDown)).EndInit();
            this.d3d9_1_tabPage.ResumeLayout(false);
            this.d3d9_1_tabPage.PerformLayout();
            this.d3d9_2_tabPage.ResumeLayout(false);
            this.d3d9_2_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_presentInterval_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_shaderModel_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_samplerLodBias_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_numBackBuffers_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_samplerAnisotropy_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_customVendorId_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_customDeviceId_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_textureMemory_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_maxFrameRate_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d9_maxFrameLatency_numericUpDown)).EndInit();

((System.ComponentModel.ISupportInitialize)(this.d3d9_forceSwapchainMSAA_numericUpDown)).EndInit();

((System.ComponentModel.ISupportInitialize)(this.d3d9_maxAvailableMemory_numericUpDown)).EndInit();
            this.d3d9_3_tabPage.ResumeLayout(false);
            this.d3d9_3_tabPage.PerformLayout();
            this.d3d11_1_tabPage.ResumeLayout(false);
            this.d3d11_1_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_maxDynamicImageBufferSize_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_maxImplicitDiscardSize_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_samplerLodBias_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_samplerAnisotropy_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3d11_maxTessFactor_numericUpDown)).EndInit();
            this.d3d11_2_tabPage.ResumeLayout(false);
            this.d3d11_2_tabPage.PerformLayout();
            this.dxvk_tabPage.ResumeLayout(false);
            this.dxvk_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxvk_maxChunkSize_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvk_numCompilerThreads_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_pictureBox)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
