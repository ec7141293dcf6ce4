/*
 * Keeps each game's D3D11 and D3D9 settings in step across three places: the XML configuration,
 * the form's controls and a generated text of key = value lines. XML child nodes are parsed into a
 * GamePreferences' d3d11 group, and the d3d9 group is written out as a D3D9 element with one child
 * per setting. Each D3D11 control handler copies its control's new value into the prefs entry at
 * games_checkedListBox's selected position and then calls WriteConfig, so every single edit is
 * saved at once. The d3d9 group can also become text lines, one for each value that differs from
 * its default, or be loaded into the D3D9 controls for a given index. All of this uses the prefs
 * list through the games list's positions, so the two must stay aligned.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace SyleVio
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Sets one d3d11 field from one XML element, picked by the element's name. Names that
        /// match no field are skipped without error, and a later element with the same name
        /// overwrites an earlier one. gamePreferences is passed by ref, so the assignment reaches
        /// the caller's variable even if GamePreferences is a value type.
        /// </summary>
        private void read_d3d11_node(XmlNode node, ref GamePreferences gamePreferences)
		{
			// An element with no name or with empty text changes nothing, so that field keeps the
			// value it had before the call.
			if (node.Name != null && node.Name != "" && node.InnerText != null && node.InnerText != "")
			{
                // Booleans go through Convert.ToBoolean, which accepts only "True" or "False" in
                // any letter case and throws FormatException on anything else, such as "1".
                // Numbers go through Convert.ToInt32 or Convert.ToDecimal with the current
                // culture's number format; these throw FormatException on non-numeric text and
                // OverflowException when the value does not fit.
                if (node.Name == "dcSingleUseMode") gamePreferences.d3d11.dcSingleUseMode = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "exposeDriverCommandLists") gamePreferences.d3d11.exposeDriverCommandLists = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "maxFeatureLevel") gamePreferences.d3d11.maxFeatureLevel = Convert.ToInt32(node.InnerText);
                else if (node.Name == "maxTessFactor") gamePreferences.d3d11.maxTessFactor = Convert.ToDecimal(node.InnerText);
                else if (node.Name == "relaxedBarriers") gamePreferences.d3d11.relaxedBarriers = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "ignoreGraphicsBarriers") gamePreferences.d3d11.ignoreGraphicsBarriers = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "samplerAnisotropy") gamePreferences.d3d11.samplerAnisotropy = Convert.ToDecimal(node.InnerText);
                else if (node.Name == "samplerLodBias") gamePreferences.d3d11.samplerLodBias = Convert.ToDecimal(node.InnerText);
                else if (node.Name == "clampNegativeLodBias") gamePreferences.d3d11.clampNegativeLodBias = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "invariantPosition") gamePreferences.d3d11.invariantPosition = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "forceSampleRateShading") gamePreferences.d3d11.forceSampleRateShading = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "disableMsaa") gamePreferences.d3d11.disableMsaa = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "zeroWorkgroupMemory") gamePreferences.d3d11.zeroWorkgroupMemory = Convert.ToBoolean(node.InnerText);
				else if (node.Name == "maxImplicitDiscardSize") gamePreferences.d3d11.maxImplicitDiscardSize = Convert.ToDecimal(node.InnerText);
				else if (node.Name == "maxDynamicImageBufferSize") gamePreferences.d3d11.maxDynamicImageBufferSize = Convert.ToDecimal(node.InnerText);
                else if (node.Name == "cachedDynamicResources") gamePreferences.d3d11.cachedDynamicResources = node.InnerText;
                else if (node.Name == "enableContextLock") gamePreferences.d3d11.enableContextLock = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "reproducibleCommandStream") gamePreferences.d3d11.reproducibleCommandStream = Convert.ToBoolean(node.InnerText);
                else if (node.Name == "longMad") gamePreferences.d3d11.longMad = Convert.ToBoolean(node.InnerText);
			}
		}

        /// <summary>
        /// Like every handler below, this does nothing while no game is selected, when
        /// SelectedIndex is -1; that keeps prefs from being indexed with -1. CheckedChanged is
        /// raised whenever Checked changes, including from code, so filling this box
        /// programmatically also runs this store-and-save.
        /// </summary>
        private void d3d11_dcSingleUseMode_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.dcSingleUseMode = this.d3d11_dcSingleUseMode_checkBox.Checked;
				// The field is updated before WriteConfig, so the save includes the new state.
				// Each toggle leads to exactly one WriteConfig call.
				this.WriteConfig();
			}
		}

		private void d3d11_relaxedBarriers_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.relaxedBarriers = this.d3d11_relaxedBarriers_checkBox.Checked;
				this.WriteConfig();
			}
		}

		private void d3d11_disableMsaa_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.disableMsaa = this.d3d11_disableMsaa_checkBox.Checked;
				this.WriteConfig();
			}
		}

        /// <summary>
        /// This uses the same guard, store and save steps as the other check boxes. The only
        /// difference is the d3d11 field it targets.
        /// </summary>
        private void d3d11_enableContextLock_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.games_checkedListBox.SelectedIndex >= 0)
            {
                this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.enableContextLock = this.d3d11_enableContextLock_checkBox.Checked;
                this.WriteConfig();
            }
        }

        private void d3d11_invariantPosition_checkBox_CheckedChanged(object sender, EventArgs e)
        {
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.invariantPosition = this.d3d11_invariantPosition_checkBox.Checked;
				this.WriteConfig();
			}

		}

		private void d3d11_forceSampleRateShading_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.forceSampleRateShading = this.d3d11_forceSampleRateShading_checkBox.Checked;
				this.WriteConfig();
			}
		}

		private void d3d11_ignoreGraphicsBarriers_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.ignoreGraphicsBarriers = this.d3d11_ignoreGraphicsBarriers_checkBox.Checked;
                this.WriteConfig();
            }
        }

        private void d3d11_zeroWorkgroupMemory_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.games_checkedListBox.SelectedIndex >= 0)
            {
                this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.zeroWorkgroupMemory = this.d3d11_zeroWorkgroupMemory_checkBox.Checked;
                this.WriteConfig();
            }
        }

        private void d3d11_clampNegativeLodBias_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.clampNegativeLodBias = this.d3d11_clampNegativeLodBias_checkBox.Checked;
				this.WriteConfig();
			}
		}

		/// <summary>
		/// The combo box's position is stored rather than its item text. Inserting or reordering
		/// items therefore changes what every stored number means.
		/// </summary>
		private void d3d11_maxFeatureLevel_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				// If the combo box has no item chosen, SelectedIndex is -1 and that value is
				// stored as the feature level.
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.maxFeatureLevel = this.d3d11_maxFeatureLevel_comboBox.SelectedIndex;
				this.WriteConfig();
			}
		}

		/// <summary>
		/// NumericUpDown.Value is a decimal that stays within the control's Minimum and Maximum.
		/// The stored value therefore always lies in the range set on the control.
		/// </summary>
		private void d3d11_maxTessFactor_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.maxTessFactor = this.d3d11_maxTessFactor_numericUpDown.Value;
				this.WriteConfig();
			}
		}

		/// <summary>
		/// ValueChanged fires once for each change, so every arrow click or accepted entry leads to
		/// one store and one WriteConfig.
		/// </summary>
		private void d3d11_samplerAnisotropy_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.samplerAnisotropy = this.d3d11_samplerAnisotropy_numericUpDown.Value;
				this.WriteConfig();
			}
		}

		private void d3d11_samplerLodBias_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.samplerLodBias = this.d3d11_samplerLodBias_numericUpDown.Value;
				this.WriteConfig();
			}
		}

		/// <summary>
		/// read_d3d11_node parses this field with Convert.ToDecimal, so fractional values are
		/// accepted when it is loaded as well.
		/// </summary>
		private void d3d11_maxImplicitDiscardSize_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.maxImplicitDiscardSize = this.d3d11_maxImplicitDiscardSize_numericUpDown.Value;
				this.WriteConfig();
			}
		}

		private void d3d11_maxDynamicImageBufferSize_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (this.games_checkedListBox.SelectedIndex >= 0)
			{
				this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.maxDynamicImageBufferSize = this.d3d11_maxDynamicImageBufferSize_numericUpDown.Value;
				this.WriteConfig();
			}
		}

        /// <summary>
        /// TextChanged fires on every keystroke. Typing a ten-character value therefore stores and
        /// saves ten times, each time with the text as it stood then.
        /// </summary>
        private void d3d11_cachedDynamicResources_textBox_TextChanged(object sender, EventArgs e)
        {
            if (this.games_checkedListBox.SelectedIndex >= 0)
            {
                // The text is not checked. Whatever is typed, including an empty string, is stored
                // unchanged.
                this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.cachedDynamicResources = this.d3d11_cachedDynamicResources_textBox.Text;
                this.WriteConfig();
            }
        }

        private void d3d11_exposeDriverCommandLists_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.games_checkedListBox.SelectedIndex >= 0)
            {
                this.prefs[this.games_checkedListBox.SelectedIndex].d3d11.exposeDriverCommandLists = this.d3d11_exposeDriverCommandLists_checkBox.Checked;
                this.WriteConfig();
            }
        }

        /// <summary>
        /// Writes the d3d9 group as one D3D9 element with a child for each setting, named exactly
        /// like its field, in a fixed order. Each value goes through plain ToString, so booleans
        /// come out as "True" or "False", which Convert.ToBoolean reads back. Numbers use the
        /// current culture's format; for example, a maxFrameLatency of 2 becomes the text 2.
        /// </summary>
        private void write_d3d9_elements(D3d9Settings d3d9, XMLmanager XMLmngr)
        {
            // This start call and the WriteEndElement at the end bracket all the children, so the
            // two must stay paired. Any setting added to the group needs its WriteElement placed
            // between them.
            XMLmngr.WriteStartElement("", "D3D9", "");
            XMLmngr.WriteElement("deferSurfaceCreation", d3d9.deferSurfaceCreation.ToString());
            XMLmngr.WriteElement("maxFrameLatency", d3d9.maxFrameLatency.ToString());
            XMLmngr.WriteElement("maxFrameRate", d3d9.maxFrameRate.ToString());
            XMLmngr.WriteElement("customDeviceId", d3d9.customDeviceId.ToString());
            XMLmngr.WriteElement("customVendorId", d3d9.customVendorId.ToString());
            // customDeviceDesc and forceAspectRatio are strings, and calling ToString on a null
            // string throws NullReferenceException. Both must therefore be non-null when this
            // runs.
            XMLmngr.WriteElement("customDeviceDesc", d3d9.customDeviceDesc.ToString());
            XMLmngr.WriteElement("numBackBuffers", d3d9.numBackBuffers.ToString());
            XMLmngr.WriteElement("presentInterval", d3d9.presentInterval.ToString());
            XMLmngr.WriteElement("samplerAnisotropy", d3d9.samplerAnisotropy.ToString());
            XMLmngr.WriteElement("samplerLodBias", d3d9.samplerLodBias.ToString());
            XMLmngr.WriteElement("clampNegativeLodBias", d3d9.clampNegativeLodBias.ToString());
            XMLmngr.WriteElement("invariantPosition", d3d9.invariantPosition.ToString());
            XMLmngr.WriteElement("forceSampleRateShading", d3d9.forceSampleRateShading.ToString());
            XMLmngr.WriteElement("shaderModel", d3d9.shaderModel.ToString());
            XMLmngr.WriteElement("dpiAware", d3d9.dpiAware.ToString());
            XMLmngr.WriteElement("strictConstantCopies", d3d9.strictConstantCopies.ToString());
            XMLmngr.WriteElement("strictPow", d3d9.strictPow.ToString());
            XMLmngr.WriteElement("lenientClear", d3d9.lenientClear.ToString());
            XMLmngr.WriteElement("maxAvailableMemory", d3d9.maxAvailableMemory.ToString());
            XMLmngr.WriteElement("memoryTrackTest", d3d9.memoryTrackTest.ToString());
            XMLmngr.WriteElement("floatEmulation", d3d9.floatEmulation.ToString());
            XMLmngr.WriteElement("enableDialogMode", d3d9.enableDialogMode.ToString());
            XMLmngr.WriteElement("forceSwapchainMSAA", d3d9.forceSwapchainMSAA.ToString());
            XMLmngr.WriteElement("longMad", d3d9.longMad.ToString());
            XMLmngr.WriteElement("deviceLocalConstantBuffers", d3d9.deviceLocalConstantBuffers.ToString());
            XMLmngr.WriteElement("supportDFFormats", d3d9.supportDFFormats.ToString());
            XMLmngr.WriteElement("useD32forD24", d3d9.useD32forD24.ToString());
            XMLmngr.WriteElement("supportX4R4G4B4", d3d9.supportX4R4G4B4.ToString());
            XMLmngr.WriteElement("supportD16Lockable", d3d9.supportD16Lockable.ToString());
            XMLmngr.WriteElement("disableA8RT", d3d9.disableA8RT.ToString());
            XMLmngr.WriteElement("supportVCache", d3d9.supportVCache.ToString());
            XMLmngr.WriteElement("forceSamplerTypeSpecConstants", d3d9.forceSamplerTypeSpecConstants.ToString());
            XMLmngr.WriteElement("forceAspectRatio", d3d9.forceAspectRatio.ToString());
            XMLmngr.WriteElement("enumerateByDisplays", d3d9.enumerateByDisplays.ToString());
            XMLmngr.WriteElement("deviceLossOnFocusLoss", d3d9.deviceLossOnFocusLoss.ToString());
            XMLmngr.WriteElement("countLosableResources", d3d9.countLosableResources.ToString());
            XMLmngr.WriteElement("cachedDynamicBuffers", d3d9.cachedDynamicBuffers.ToString());
            XMLmngr.WriteElement("seamlessCubes", d3d9.seamlessCubes.ToString());
            XMLmngr.WriteElement("textureMemory", d3d9.textureMemory.ToString());
            XMLmngr.WriteElement("reproducibleCommandStream", d3d9.reproducibleCommandStream.ToString());
            XMLmngr.WriteEndElement();
        }

        /// <summary>
        /// Builds the D3D9 part of a key = value text for the game selected in
        /// games_checkedListBox, adding only settings that differ from their defaults. It reads
        /// SelectedIndex with no guard, so a game must be selected before this is called; with
        /// SelectedIndex at -1, indexing prefs fails. The result is empty when every setting
        /// matches its default.
        /// </summary>
        private string prepare_d3d9_string()
        {
            // Each entry brings its own leading newline, so no separator logic is needed. A
            // non-empty result always starts with a newline and has no trailing one.
            string d3d9_string = "";

            // Numbers are compared with their default_d3d9_* constants. The default of each flag
            // is encoded in its condition: booleans tested with "== true" default to false, and
            // those tested with "== false" default to true.
            if (prefs[games_checkedListBox.SelectedIndex].d3d9.deferSurfaceCreation == true)
            {
                // For example, with deferSurfaceCreation set this appends
                // "\nd3d9.deferSurfaceCreation = True", because bool.ToString capitalizes the
                // first letter.
                d3d9_string += "\nd3d9.deferSurfaceCreation = " + prefs[games_checkedListBox.SelectedIndex].d3d9.deferSurfaceCreation.ToString();
            }

            // A number is written when it differs from its default in either direction. A value
            // equal to its default produces no line at all.
            if (prefs[games_checkedListBox.SelectedIndex].d3d9.maxFrameLatency != default_d3d9_maxFrameLatency)
            {
                d3d9_string += "\nd3d9.maxFrameLatency = " + prefs[games_checkedListBox.SelectedIndex].d3d9.maxFrameLatency.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.maxFrameRate != default_d3d9_maxFrameRate)
            {
                d3d9_string += "\nd3d9.maxFrameRate = " + prefs[games_checkedListBox.SelectedIndex].d3d9.maxFrameRate.ToString();
            }

            // The ID is written in base ten by ToString, the same form the numeric control shows.
            if (prefs[games_checkedListBox.SelectedIndex].d3d9.customDeviceId != default_d3d9_customDeviceId)
            {
                d3d9_string += "\nd3d9.customDeviceId = " + prefs[games_checkedListBox.SelectedIndex].d3d9.customDeviceId.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.customVendorId != default_d3d9_customVendorId)
            {
                d3d9_string += "\nd3d9.customVendorId = " + prefs[games_checkedListBox.SelectedIndex].d3d9.customVendorId.ToString();
            }

            // Text settings count as default only when empty. Any other text, including text made
            // only of spaces, is appended as is without quoting or trimming.
            if (prefs[games_checkedListBox.SelectedIndex].d3d9.customDeviceDesc != "")
            {
                d3d9_string += "\nd3d9.customDeviceDesc = " + prefs[games_checkedListBox.SelectedIndex].d3d9.customDeviceDesc;
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.numBackBuffers != default_d3d9_numBackBuffers)
            {
                d3d9_string += "\nd3d9.numBackBuffers = " + prefs[games_checkedListBox.SelectedIndex].d3d9.numBackBuffers.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.presentInterval != default_d3d9_presentInterval)
            {
                d3d9_string += "\nd3d9.presentInterval = " + prefs[games_checkedListBox.SelectedIndex].d3d9.presentInterval.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.samplerAnisotropy != default_d3d9_samplerAnisotropy)
            {
                d3d9_string += "\nd3d9.samplerAnisotropy = " + prefs[games_checkedListBox.SelectedIndex].d3d9.samplerAnisotropy.ToString();
            }

            // This is a decimal comparison, so any value other than exactly zero is written,
            // including -0.0001. ToString keeps the decimal's stored scale and always uses a point,
            // whatever the regional settings. For example, -0.50 comes out as "-0.50".
            if (prefs[games_checkedListBox.SelectedIndex].d3d9.samplerLodBias != default_d3d9_samplerLodBias)
            {
                d3d9_string += "\nd3d9.samplerLodBias = " + prefs[games_checkedListBox.SelectedIndex].d3d9.samplerLodBias.ToString(CultureInfo.InvariantCulture);
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.clampNegativeLodBias == true)
            {
                d3d9_string += "\nd3d9.clampNegativeLodBias = " + prefs[games_checkedListBox.SelectedIndex].d3d9.clampNegativeLodBias.ToString();
            }

            // Per the encoding above, an unchecked invariantPosition produces
            // "\nd3d9.invariantPosition = False", and a checked one produces nothing.
            if (prefs[games_checkedListBox.SelectedIndex].d3d9.invariantPosition == false)
            {
                d3d9_string += "\nd3d9.invariantPosition = " + prefs[games_checkedListBox.SelectedIndex].d3d9.invariantPosition.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.forceSampleRateShading == true)
            {
                d3d9_string += "\nd3d9.forceSampleRateShading = " + prefs[games_checkedListBox.SelectedIndex].d3d9.forceSampleRateShading.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.shaderModel != default_d3d9_shaderModel)
            {
                d3d9_string += "\nd3d9.shaderModel = " + prefs[games_checkedListBox.SelectedIndex].d3d9.shaderModel.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.dpiAware == false)
            {
                d3d9_string += "\nd3d9.dpiAware = " + prefs[games_checkedListBox.SelectedIndex].d3d9.dpiAware.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.strictConstantCopies == true)
            {
                d3d9_string += "\nd3d9.strictConstantCopies = " + prefs[games_checkedListBox.SelectedIndex].d3d9.strictConstantCopies.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.strictPow == false)
            {
                d3d9_string += "\nd3d9.strictPow = " + prefs[games_checkedListBox.SelectedIndex].d3d9.strictPow.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.lenientClear == true)
            {
                d3d9_string += "\nd3d9.lenientClear = " + prefs[games_checkedListBox.SelectedIndex].d3d9.lenientClear.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.maxAvailableMemory != default_d3d9_maxAvailableMemory)
            {
                d3d9_string += "\nd3d9.maxAvailableMemory = " + prefs[games_checkedListBox.SelectedIndex].d3d9.maxAvailableMemory.ToString();
            }
            
            if (prefs[games_checkedListBox.SelectedIndex].d3d9.memoryTrackTest == true)
            {
                d3d9_string += "\nd3d9.memoryTrackTest = " + prefs[games_checkedListBox.SelectedIndex].d3d9.memoryTrackTest.ToString();
            }

            // floatEmulation is used as the combo box's SelectedIndex in
            // update_d3d9_controls_by_index. The number written here is that list position, not
            // the item's text.
            if (prefs[games_checkedListBox.SelectedIndex].d3d9.floatEmulation != default_d3d9_floatEmulation)
            {
                d3d9_string += "\nd3d9.floatEmulation = " + prefs[games_checkedListBox.SelectedIndex].d3d9.floatEmulation.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.enableDialogMode == true)
            {
                d3d9_string += "\nd3d9.enableDialogMode = " + prefs[games_checkedListBox.SelectedIndex].d3d9.enableDialogMode.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.forceSwapchainMSAA != default_d3d9_forceSwapchainMSAA)
            {
                d3d9_string += "\nd3d9.forceSwapchainMSAA = " + prefs[games_checkedListBox.SelectedIndex].d3d9.forceSwapchainMSAA.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.longMad == true)
            {
                d3d9_string += "\nd3d9.longMad = " + prefs[games_checkedListBox.SelectedIndex].d3d9.longMad.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.deviceLocalConstantBuffers == true)
            {
                d3d9_string += "\nd3d9.deviceLocalConstantBuffers = " + prefs[games_checkedListBox.SelectedIndex].d3d9.deviceLocalConstantBuffers.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.supportDFFormats == false)
            {
                d3d9_string += "\nd3d9.supportDFFormats = " + prefs[games_checkedListBox.SelectedIndex].d3d9.supportDFFormats.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.useD32forD24 == true)
            {
                d3d9_string += "\nd3d9.useD32forD24 = " + prefs[games_checkedListBox.SelectedIndex].d3d9.useD32forD24.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.supportX4R4G4B4 == false)
            {
                d3d9_string += "\nd3d9.supportX4R4G4B4 = " + prefs[games_checkedListBox.SelectedIndex].d3d9.supportX4R4G4B4.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.supportD16Lockable == true)
            {
                d3d9_string += "\nd3d9.supportD16Lockable = " + prefs[games_checkedListBox.SelectedIndex].d3d9.supportD16Lockable.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.disableA8RT == true)
            {
                d3d9_string += "\nd3d9.disableA8RT = " + prefs[games_checkedListBox.SelectedIndex].d3d9.disableA8RT.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.supportVCache == true)
            {
                d3d9_string += "\nd3d9.supportVCache = " + prefs[games_checkedListBox.SelectedIndex].d3d9.supportVCache.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.forceSamplerTypeSpecConstants == true)
            {
                d3d9_string += "\nd3d9.forceSamplerTypeSpecConstants = " + prefs[games_checkedListBox.SelectedIndex].d3d9.forceSamplerTypeSpecConstants.ToString();
            }

            // This follows the same rule as customDeviceDesc: it is left out when empty and
            // otherwise appended raw.
            if (prefs[games_checkedListBox.SelectedIndex].d3d9.forceAspectRatio != "")
            {
                d3d9_string += "\nd3d9.forceAspectRatio = " + prefs[games_checkedListBox.SelectedIndex].d3d9.forceAspectRatio;
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.enumerateByDisplays == false)
            {
                d3d9_string += "\nd3d9.enumerateByDisplays = " + prefs[games_checkedListBox.SelectedIndex].d3d9.enumerateByDisplays.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.deviceLossOnFocusLoss == true)
            {
                d3d9_string += "\nd3d9.deviceLossOnFocusLoss = " + prefs[games_checkedListBox.SelectedIndex].d3d9.deviceLossOnFocusLoss.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.countLosableResources == false)
            {
                d3d9_string += "\nd3d9.countLosableResources = " + prefs[games_checkedListBox.SelectedIndex].d3d9.countLosableResources.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.cachedDynamicBuffers == true)
            {
                d3d9_string += "\nd3d9.cachedDynamicBuffers = " + prefs[games_checkedListBox.SelectedIndex].d3d9.cachedDynamicBuffers.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.seamlessCubes == true)
            {
                d3d9_string += "\nd3d9.seamlessCubes = " + prefs[games_checkedListBox.SelectedIndex].d3d9.seamlessCubes.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.textureMemory != default_d3d9_textureMemory)
            {
                d3d9_string += "\nd3d9.textureMemory = " + prefs[games_checkedListBox.SelectedIndex].d3d9.textureMemory.ToString();
            }

            if (prefs[games_checkedListBox.SelectedIndex].d3d9.reproducibleCommandStream == true)
            {
                d3d9_string += "\nd3d9.reproducibleCommandStream = " + prefs[games_checkedListBox.SelectedIndex].d3d9.reproducibleCommandStream.ToString();
            }

            // Lines come out in the same order as the checks above, which is the same order
            // write_d3d9_elements uses for its XML children.
            return d3d9_string;
        }

        /// <summary>
        /// Copies each d3d9 setting of prefs[index] into its control, one assignment per setting,
        /// in the same order as the XML writer. index is used as given, so it must be a valid
        /// position in prefs.
        /// </summary>
        private void update_d3d9_controls_by_index(int index)
        {
            // Setting Checked, Value, Text or SelectedIndex from code raises the control's changed
            // event whenever the new value differs from the old one, just as a user edit does.
            d3d9_deferSurfaceCreation_checkBox.Checked = prefs[index].d3d9.deferSurfaceCreation;
            // Assigning NumericUpDown.Value throws ArgumentOutOfRangeException when the number
            // lies outside the control's Minimum and Maximum, so each stored number must fit its
            // control's range. If a throw happens part way through, the earlier controls show the
            // new game while the later ones still show the previous values.
            d3d9_maxFrameLatency_numericUpDown.Value = prefs[index].d3d9.maxFrameLatency;
            d3d9_maxFrameRate_numericUpDown.Value = prefs[index].d3d9.maxFrameRate;
            d3d9_customDeviceId_numericUpDown.Value = prefs[index].d3d9.customDeviceId;
            d3d9_customVendorId_numericUpDown.Value = prefs[index].d3d9.customVendorId;
            // Setting a TextBox's Text to null leaves it empty.
            d3d9_customDeviceDesc_textBox.Text = prefs[index].d3d9.customDeviceDesc;
            d3d9_numBackBuffers_numericUpDown.Value = prefs[index].d3d9.numBackBuffers;
            d3d9_presentInterval_numericUpDown.Value = prefs[index].d3d9.presentInterval;
            d3d9_samplerAnisotropy_numericUpDown.Value = prefs[index].d3d9.samplerAnisotropy;
            // The decimal goes straight into Value, so a bias outside the control's range, for
            // example below its Minimum, throws here like any other numeric setting.
            d3d9_samplerLodBias_numericUpDown.Value = prefs[index].d3d9.samplerLodBias;
            d3d9_clampNegativeLodBias_checkBox.Checked = prefs[index].d3d9.clampNegativeLodBias;
            d3d9_invariantPosition_checkBox.Checked = prefs[index].d3d9.invariantPosition;
            d3d9_forceSampleRateShading_checkBox.Checked = prefs[index].d3d9.forceSampleRateShading;
            d3d9_shaderModel_numericUpDown.Value = prefs[index].d3d9.shaderModel;
            d3d9_dpiAware_checkBox.Checked = prefs[index].d3d9.dpiAware;
            d3d9_strictConstantCopies_checkBox.Checked = prefs[index].d3d9.strictConstantCopies;
            d3d9_strictPow_checkBox.Checked = prefs[index].d3d9.strictPow;
            d3d9_lenientClear_checkBox.Checked = prefs[index].d3d9.lenientClear;
            d3d9_maxAvailableMemory_numericUpDown.Value = prefs[index].d3d9.maxAvailableMemory;
            d3d9_memoryTrackTest_checkBox.Checked = prefs[index].d3d9.memoryTrackTest;
            // SelectedIndex accepts only -1 or a position of an existing item and throws
            // ArgumentOutOfRangeException otherwise. floatEmulation must therefore lie within the
            // combo box's item count.
            d3d9_floatEmulation_comboBox.SelectedIndex = prefs[index].d3d9.floatEmulation;
            d3d9_enableDialogMode_checkBox.Checked = prefs[index].d3d9.enableDialogMode;
            d3d9_forceSwapchainMSAA_numericUpDown.Value = prefs[index].d3d9.forceSwapchainMSAA;
            d3d9_longMad_checkBox.Checked = prefs[index].d3d9.longMad;
            d3d9_deviceLocalConstantBuffers_checkBox.Checked = prefs[index].d3d9.deviceLocalConstantBuffers;
            d3d9_supportDFFormats_checkBox.Checked = prefs[index].d3d9.supportDFFormats;
            d3d9_useD32forD24_checkBox.Checked = prefs[index].d3d9.useD32forD24;
            d3d9_supportX4R4G4B4_checkBox.Checked = prefs[index].d3d9.supportX4R4G4B4;
            d3d9_supportD16Lockable_checkBox.Checked = prefs[index].d3d9.supportD16Lockable;
            d3d9_disableA8RT_checkBox.Checked = prefs[index].d3d9.disableA8RT;
            d3d9_supportVCache_checkBox.Checked = prefs[index].d3d9.supportVCache;
            d3d9_forceSamplerTypeSpecConstants_checkBox.Checked = prefs[index].d3d9.forceSamplerTypeSpecConstants;
            // Like the description, a null forceAspectRatio shows as an empty box. That empty
            // value is also what prepare_d3d9_string treats as the default.
            d3d9_forceAspectRatio_textBox.Text = prefs[index].d3d9.forceAspectRatio;
            d3d9_enumerateByDisplays_checkBox.Checked = prefs[index].d3d9.enumerateByDisplays;
            d3d9_deviceLossOnFocusLoss_checkBox.Checked = prefs[index].d3d9.deviceLossOnFocusLoss;
            d3d9_countLosableResources_checkBox.Checked = prefs[index].d3d9.countLosableResources;
            d3d9_cachedDynamicBuffers_checkBox.Checked = prefs[index].d3d9.cachedDynamicBuffers;
            d3d9_seamlessCubes_checkBox.Checked = prefs[index].d3d9.seamlessCubes;
            // textureMemory is the last numeric value loaded. The same Minimum and Maximum rule
            // applies to it.
            d3d9_textureMemory_numericUpDown.Value = prefs[index].d3d9.textureMemory;
            d3d9_reproducibleCommandStream_checkBox.Checked = prefs[index].d3d9.reproducibleCommandStream;
        }
    }
}
