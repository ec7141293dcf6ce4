/*
 * Keeps the Direct3D 9 and DXGI sections of each game's preferences in step between the XML
 * config, the form's controls and a generated settings text. On load, read_d3d9_node and
 * read_dxgi_node each receive one child element at a time and copy its text, converted to the
 * field's type, into a GamePreferences value. The event handlers work the other way: each copies
 * one control's value into prefs at the index selected in games_checkedListBox and then calls
 * WriteConfig, so every edit is saved at once. For DXGI, write_dxgi_elements emits the elements
 * that read_dxgi_node parses, update_dxgi_controls_by_index fills the controls from a stored
 * entry, and prepare_dxgi_string renders only non-default values as "dxgi.name = value" lines.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace SyleVio
{
	public partial class Form1 : Form
	{
		// Settings: d3d9
		private void read_d3d9_node(XmlNode node, ref GamePreferences gamePreferences)
		{
		    // Empty elements are skipped, so the field keeps whatever value it had before the
		    // read.
		    if (node.Name != null && node.Name != "" && node.InnerText != null && node.InnerText != "")
		    {
		        // Element names are matched exactly and case-sensitively, and a name that matches
		        // no branch is ignored. Convert.ToBoolean accepts "True" or "False" in any letter
		        // case, which is what bool.ToString produces, and throws FormatException on any
		        // other text. Decimals are parsed with the current culture. floatEmulation is read
		        // as an int because it holds a combo-box index, while customDeviceDesc and
		        // forceAspectRatio are kept as raw text. If a conversion throws, the exception
		        // leaves this method and the field is not changed. Because gamePreferences is
		        // passed by ref, the assignments reach the caller's variable even if
		        // GamePreferences is a value type.
		        if (node.Name == "deferSurfaceCreation") { gamePreferences.d3d9.deferSurfaceCreation = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "maxFrameLatency") { gamePreferences.d3d9.maxFrameLatency = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "maxFrameRate") { gamePreferences.d3d9.maxFrameRate = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "customDeviceId") { gamePreferences.d3d9.customDeviceId = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "customVendorId") { gamePreferences.d3d9.customVendorId = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "customDeviceDesc") { gamePreferences.d3d9.customDeviceDesc = node.InnerText; }
		        else if (node.Name == "numBackBuffers") { gamePreferences.d3d9.numBackBuffers = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "presentInterval") { gamePreferences.d3d9.presentInterval = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "samplerAnisotropy") { gamePreferences.d3d9.samplerAnisotropy = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "samplerLodBias") { gamePreferences.d3d9.samplerLodBias = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "clampNegativeLodBias") { gamePreferences.d3d9.clampNegativeLodBias = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "invariantPosition") { gamePreferences.d3d9.invariantPosition = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "forceSampleRateShading") { gamePreferences.d3d9.forceSampleRateShading = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "shaderModel") { gamePreferences.d3d9.shaderModel = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "dpiAware") { gamePreferences.d3d9.dpiAware = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "strictConstantCopies") { gamePreferences.d3d9.strictConstantCopies = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "strictPow") { gamePreferences.d3d9.strictPow = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "lenientClear") { gamePreferences.d3d9.lenientClear = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "maxAvailableMemory") { gamePreferences.d3d9.maxAvailableMemory = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "memoryTrackTest") { gamePreferences.d3d9.memoryTrackTest = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "floatEmulation") { gamePreferences.d3d9.floatEmulation = Convert.ToInt32(node.InnerText); }
		        else if (node.Name == "enableDialogMode") { gamePreferences.d3d9.enableDialogMode = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "forceSwapchainMSAA") { gamePreferences.d3d9.forceSwapchainMSAA = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "longMad") { gamePreferences.d3d9.longMad = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "deviceLocalConstantBuffers") { gamePreferences.d3d9.deviceLocalConstantBuffers = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "supportDFFormats") { gamePreferences.d3d9.supportDFFormats = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "useD32forD24") { gamePreferences.d3d9.useD32forD24 = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "supportX4R4G4B4") { gamePreferences.d3d9.supportX4R4G4B4 = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "supportD16Lockable") { gamePreferences.d3d9.supportD16Lockable = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "disableA8RT") { gamePreferences.d3d9.disableA8RT = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "supportVCache") { gamePreferences.d3d9.supportVCache = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "forceSamplerTypeSpecConstants") { gamePreferences.d3d9.forceSamplerTypeSpecConstants = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "forceAspectRatio") { gamePreferences.d3d9.forceAspectRatio = node.InnerText; }
		        else if (node.Name == "enumerateByDisplays") { gamePreferences.d3d9.enumerateByDisplays = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "deviceLossOnFocusLoss") { gamePreferences.d3d9.deviceLossOnFocusLoss = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "countLosableResources") { gamePreferences.d3d9.countLosableResources = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "cachedDynamicBuffers") { gamePreferences.d3d9.cachedDynamicBuffers = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "seamlessCubes") { gamePreferences.d3d9.seamlessCubes = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "textureMemory") { gamePreferences.d3d9.textureMemory = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "reproducibleCommandStream") { gamePreferences.d3d9.reproducibleCommandStream = Convert.ToBoolean(node.InnerText); }
		    }
		}

		/// <summary>
		/// Most handlers below follow the same steps: they ignore the event when no game is
		/// selected, otherwise they copy the control's current state into that game's d3d9 settings
		/// and save. WinForms raises CheckedChanged when code assigns Checked as well as when the
		/// user clicks, so filling these controls from prefs also runs this handler.
		/// </summary>
		private void d3d9_deferSurfaceCreation_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    // SelectedIndex is -1 when the list has no selection. This guard drops the edit in
		    // that case rather than indexing prefs with -1.
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        // The list's index doubles as the prefs index, so prefs must stay in the same
		        // order as the items of games_checkedListBox.
		        prefs[games_checkedListBox.SelectedIndex].d3d9.deferSurfaceCreation = d3d9_deferSurfaceCreation_checkBox.Checked;
		        // WriteConfig runs after the field is assigned, so the configuration it saves
		        // already includes this change.
		        WriteConfig();
		    }
		}

		private void d3d9_clampNegativeLodBias_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.clampNegativeLodBias = d3d9_clampNegativeLodBias_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_invariantPosition_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.invariantPosition = d3d9_invariantPosition_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_forceSampleRateShading_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.forceSampleRateShading = d3d9_forceSampleRateShading_checkBox.Checked;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// This handler follows the same guard, store and save steps as the handler above, here for
		/// the strictPow flag.
		/// </summary>
		private void d3d9_strictPow_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.strictPow = d3d9_strictPow_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_memoryTrackTest_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.memoryTrackTest = d3d9_memoryTrackTest_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_enableDialogMode_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.enableDialogMode = d3d9_enableDialogMode_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_longMad_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.longMad = d3d9_longMad_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_lenientClear_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.lenientClear = d3d9_lenientClear_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_dpiAware_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.dpiAware = d3d9_dpiAware_checkBox.Checked;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// A checkbox can only report true or false, so this stores a plain bool. read_d3d9_node
		/// later reads that value back with Convert.ToBoolean.
		/// </summary>
		private void d3d9_cachedDynamicBuffers_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.cachedDynamicBuffers = d3d9_cachedDynamicBuffers_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_supportDFFormats_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.supportDFFormats = d3d9_supportDFFormats_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_useD32forD24_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.useD32forD24 = d3d9_useD32forD24_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_supportX4R4G4B4_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.supportX4R4G4B4 = d3d9_supportX4R4G4B4_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_supportD16Lockable_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.supportD16Lockable = d3d9_supportD16Lockable_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_disableA8RT_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.disableA8RT = d3d9_disableA8RT_checkBox.Checked;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// Each toggle triggers a separate WriteConfig call. Switching several flags in a row
		/// therefore saves the configuration once per flag.
		/// </summary>
		private void d3d9_seamlessCubes_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.seamlessCubes = d3d9_seamlessCubes_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_forceSamplerTypeSpecConstants_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.forceSamplerTypeSpecConstants = d3d9_forceSamplerTypeSpecConstants_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_deviceLocalConstantBuffers_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.deviceLocalConstantBuffers = d3d9_deviceLocalConstantBuffers_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_strictConstantCopies_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.strictConstantCopies = d3d9_strictConstantCopies_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_supportVCache_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.supportVCache = d3d9_supportVCache_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_enumerateByDisplays_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.enumerateByDisplays = d3d9_enumerateByDisplays_checkBox.Checked;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// NumericUpDown keeps Value inside its Minimum..Maximum range, so the decimal stored here
		/// is always a value the control will accept again when it is reloaded.
		/// </summary>
		private void d3d9_maxAvailableMemory_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        // The decimal is stored as the control shows it, with no rounding or unit
		        // conversion.
		        prefs[games_checkedListBox.SelectedIndex].d3d9.maxAvailableMemory = d3d9_maxAvailableMemory_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		private void d3d9_textureMemory_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.textureMemory = d3d9_textureMemory_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// ValueChanged fires on every step of the spinner. Clicking the up arrow three times from
		/// 1 to 4 stores and saves 2, 3 and then 4.
		/// </summary>
		private void d3d9_maxFrameLatency_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.maxFrameLatency = d3d9_maxFrameLatency_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		private void d3d9_maxFrameRate_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.maxFrameRate = d3d9_maxFrameRate_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		private void d3d9_forceSwapchainMSAA_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.forceSwapchainMSAA = d3d9_forceSwapchainMSAA_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		private void d3d9_customDeviceId_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.customDeviceId = d3d9_customDeviceId_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		private void d3d9_customVendorId_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.customVendorId = d3d9_customVendorId_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		private void d3d9_numBackBuffers_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.numBackBuffers = d3d9_numBackBuffers_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// Because Value is a decimal, a negative bias such as -0.5 is stored exactly and keeps its
		/// sign.
		/// </summary>
		private void d3d9_samplerLodBias_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.samplerLodBias = d3d9_samplerLodBias_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		private void d3d9_shaderModel_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.shaderModel = d3d9_shaderModel_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		private void d3d9_samplerAnisotropy_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.samplerAnisotropy = d3d9_samplerAnisotropy_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		private void d3d9_presentInterval_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.presentInterval = d3d9_presentInterval_numericUpDown.Value;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// TextChanged fires on every keystroke. Typing "16:9" saves four times, passing through
		/// "1", "16" and "16:" before the final text. A box that has been emptied stores "".
		/// </summary>
		private void d3d9_forceAspectRatio_textBox_TextChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.forceAspectRatio = d3d9_forceAspectRatio_textBox.Text;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// An empty description is stored as "". read_d3d9_node skips elements with empty text, so
		/// on the next load this field keeps whatever value it held before the read.
		/// </summary>
		private void d3d9_customDeviceDesc_textBox_TextChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.customDeviceDesc = d3d9_customDeviceDesc_textBox.Text;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// Unlike the checkbox handlers, this one has a second guard because a combo box can have
		/// no selected item.
		/// </summary>
		private void d3d9_floatEmulation_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		    // A combo box reports -1 when its selection is cleared. The second condition keeps -1
		    // from being stored as floatEmulation.
		    if (games_checkedListBox.SelectedIndex >= 0 && d3d9_floatEmulation_comboBox.SelectedIndex >= 0)
		    {
		        // The value stored is the item's position (0, 1, 2, ...) in the combo's list, not
		        // its text. Reordering the items would therefore change what saved values mean.
		        prefs[games_checkedListBox.SelectedIndex].d3d9.floatEmulation = d3d9_floatEmulation_comboBox.SelectedIndex;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// This handler follows the same guard, store and save steps for deviceLossOnFocusLoss.
		/// </summary>
		private void d3d9_deviceLossOnFocusLoss_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.deviceLossOnFocusLoss = d3d9_deviceLossOnFocusLoss_checkBox.Checked;
		        WriteConfig();
		    }
		}

		private void d3d9_countLosableResources_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.countLosableResources = d3d9_countLosableResources_checkBox.Checked;
		        WriteConfig();
		    }
		}

		/// <summary>
		/// This is the last d3d9 handler. It follows the same steps as the other checkbox handlers
		/// for reproducibleCommandStream.
		/// </summary>
		private void d3d9_reproducibleCommandStream_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		    if (games_checkedListBox.SelectedIndex >= 0)
		    {
		        prefs[games_checkedListBox.SelectedIndex].d3d9.reproducibleCommandStream = d3d9_reproducibleCommandStream_checkBox.Checked;
		        WriteConfig();
		    }
		}

		// DXGI
		private void write_dxgi_elements(DxgiSettings dxgi, XMLmanager XMLmngr)
		{
			// Opens the DXGI wrapper element. Every WriteElement call below nests inside it until
			// WriteEndElement, so the calls must stay in the order start, children, end.
			XMLmngr.WriteStartElement("", "DXGI", "");
		    // The element is named "HDR" while the field is hdr and the settings key is enableHDR.
		    // read_dxgi_node matches on "HDR", so the writer and the reader must change together.
		    XMLmngr.WriteElement("HDR", dxgi.hdr.ToString());
		    // bool.ToString writes "True" or "False", which Convert.ToBoolean reads back.
		    XMLmngr.WriteElement("deferSurfaceCreation", dxgi.deferSurfaceCreation.ToString());
		    // Decimals are written with the current culture, which is the same culture
		    // Convert.ToDecimal uses when reading them. For example, 2.5 written here is read back
		    // as 2.5 under that culture.
		    XMLmngr.WriteElement("maxFrameLatency", dxgi.maxFrameLatency.ToString());
		    XMLmngr.WriteElement("maxFrameRate", dxgi.maxFrameRate.ToString());
		    XMLmngr.WriteElement("customDeviceId", dxgi.customDeviceId.ToString());
		    XMLmngr.WriteElement("customVendorId", dxgi.customVendorId.ToString());
		    // An empty description produces an element with no text. read_dxgi_node skips such
		    // elements, so reloading leaves the field at its starting value.
		    XMLmngr.WriteElement("customDeviceDesc", dxgi.customDeviceDesc.ToString());
		    // The four hide settings are written as integers, because they are combo-box indexes.
		    // read_dxgi_node reads them back with Convert.ToInt32.
		    XMLmngr.WriteElement("hideNvidiaGpu", dxgi.hideNvidiaGpu.ToString());
		    XMLmngr.WriteElement("hideNvkGpu", dxgi.hideNvkGpu.ToString());
		    XMLmngr.WriteElement("hideAmdGpu", dxgi.hideAmdGpu.ToString());
		    XMLmngr.WriteElement("hideIntelGpu", dxgi.hideIntelGpu.ToString());
		    XMLmngr.WriteElement("maxDeviceMemory", dxgi.maxDeviceMemory.ToString());
		    XMLmngr.WriteElement("maxSharedMemory", dxgi.maxSharedMemory.ToString());
		    // emulateUMA is written whether it is true or false. Only the generated settings text
		    // leaves out false values.
		    XMLmngr.WriteElement("emulateUMA", dxgi.emulateUMA.ToString());
		    XMLmngr.WriteElement("numBackBuffers", dxgi.numBackBuffers.ToString());
		    XMLmngr.WriteElement("syncInterval", dxgi.syncInterval.ToString());
		    // Closes the DXGI element opened at the start of this method.
		    XMLmngr.WriteEndElement();
		}


		/// <summary>
		/// Builds the text for the game selected in the list. It reads SelectedIndex without
		/// checking it, so callers must make sure a game is selected.
		/// </summary>
		private string prepare_dxgi_string()
		{
		    // The string starts empty, so a game whose DXGI values are all at their defaults
		    // produces "". Each setting that is included adds a line that begins with "\n".
		    string settings_string = "";
		    // Booleans are emitted only when they are true, so "False" never appears in this text.
		    // For example, if hdr is true and maxFrameRate holds 60 while
		    // default_dxgi_maxFrameRate is some other value, and every other setting is at its
		    // default, the result is "\ndxgi.enableHDR = True\ndxgi.maxFrameRate = 60".
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.hdr) { settings_string = settings_string + "\ndxgi.enableHDR = " + prefs[games_checkedListBox.SelectedIndex].dxgi.hdr.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.deferSurfaceCreation) { settings_string = settings_string + "\ndxgi.deferSurfaceCreation = " + prefs[games_checkedListBox.SelectedIndex].dxgi.deferSurfaceCreation.ToString(); }
		    // Numeric settings are compared with their default_dxgi_* values and written only when
		    // they differ.
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.maxFrameLatency != default_dxgi_maxFrameLatency) { settings_string = settings_string + "\ndxgi.maxFrameLatency = " + prefs[games_checkedListBox.SelectedIndex].dxgi.maxFrameLatency.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.maxFrameRate != default_dxgi_maxFrameRate) { settings_string = settings_string + "\ndxgi.maxFrameRate = " + prefs[games_checkedListBox.SelectedIndex].dxgi.maxFrameRate.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.customDeviceId != default_dxgi_customDeviceId) { settings_string = settings_string + "\ndxgi.customDeviceId = " + prefs[games_checkedListBox.SelectedIndex].dxgi.customDeviceId.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.customVendorId != default_dxgi_customVendorId) { settings_string = settings_string + "\ndxgi.customVendorId = " + prefs[games_checkedListBox.SelectedIndex].dxgi.customVendorId.ToString(); }
		    // The description has no default constant. It is included whenever it is not the empty
		    // string, and its text is inserted as stored.
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.customDeviceDesc != "") { settings_string = settings_string + "\ndxgi.customDeviceDesc = " + prefs[games_checkedListBox.SelectedIndex].dxgi.customDeviceDesc; }
		    // The hide settings compare the stored combo index with the defaults and print the
		    // index number, not the item text.
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.hideNvidiaGpu != default_dxgi_hideNvidiaGpu) { settings_string = settings_string + "\ndxgi.hideNvidiaGpu = " + prefs[games_checkedListBox.SelectedIndex].dxgi.hideNvidiaGpu.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.hideNvkGpu != default_dxgi_hideNvkGpu) { settings_string = settings_string + "\ndxgi.hideNvkGpu = " + prefs[games_checkedListBox.SelectedIndex].dxgi.hideNvkGpu.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.hideAmdGpu != default_dxgi_hideAmdGpu) { settings_string = settings_string + "\ndxgi.hideAmdGpu = " + prefs[games_checkedListBox.SelectedIndex].dxgi.hideAmdGpu.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.hideIntelGpu != default_dxgi_hideIntelGpu) { settings_string = settings_string + "\ndxgi.hideIntelGpu = " + prefs[games_checkedListBox.SelectedIndex].dxgi.hideIntelGpu.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.maxDeviceMemory != default_dxgi_maxDeviceMemory) { settings_string = settings_string + "\ndxgi.maxDeviceMemory = " + prefs[games_checkedListBox.SelectedIndex].dxgi.maxDeviceMemory.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.maxSharedMemory != default_dxgi_maxSharedMemory) { settings_string = settings_string + "\ndxgi.maxSharedMemory = " + prefs[games_checkedListBox.SelectedIndex].dxgi.maxSharedMemory.ToString(); }
		    // Like hdr and deferSurfaceCreation, emulateUMA appears in the text only when it is
		    // true.
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.emulateUMA) { settings_string = settings_string + "\ndxgi.emulateUMA = " + prefs[games_checkedListBox.SelectedIndex].dxgi.emulateUMA.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.numBackBuffers != default_dxgi_numBackBuffers) { settings_string = settings_string + "\ndxgi.numBackBuffers = " + prefs[games_checkedListBox.SelectedIndex].dxgi.numBackBuffers.ToString(); }
		    if (prefs[games_checkedListBox.SelectedIndex].dxgi.syncInterval != default_dxgi_syncInterval) { settings_string = settings_string + "\ndxgi.syncInterval = " + prefs[games_checkedListBox.SelectedIndex].dxgi.syncInterval.ToString(); }
		    // Lines always appear in the fixed order of the checks above, whatever order the XML
		    // elements were in.
		    return settings_string;
		}

		/// <summary>
		/// Loads one stored game's DXGI values into the controls. The index parameter is a prefs
		/// index and is not read from the list's selection.
		/// </summary>
		private void update_dxgi_controls_by_index(int index)
		{
		    // WinForms raises a control's changed event when an assignment alters its value, so
		    // each line here can trigger that control's event.
		    dxgi_hdr_checkBox.Checked = prefs[index].dxgi.hdr;
		    dxgi_deferSurfaceCreation_checkBox.Checked = prefs[index].dxgi.deferSurfaceCreation;
		    // Assigning NumericUpDown.Value outside the control's Minimum..Maximum throws
		    // ArgumentOutOfRangeException. Stored numbers must therefore lie within the ranges
		    // configured on these controls.
		    dxgi_maxFrameLatency_numericUpDown.Value = prefs[index].dxgi.maxFrameLatency;
		    dxgi_maxFrameRate_numericUpDown.Value = prefs[index].dxgi.maxFrameRate;
		    dxgi_customDeviceId_numericUpDown.Value = prefs[index].dxgi.customDeviceId;
		    dxgi_customVendorId_numericUpDown.Value = prefs[index].dxgi.customVendorId;
		    // A description loaded as "" simply clears the text box.
		    dxgi_customDeviceDesc_textBox.Text = prefs[index].dxgi.customDeviceDesc;
		    // SelectedIndex accepts -1 (no selection) or the index of an existing item. Any other
		    // stored number throws ArgumentOutOfRangeException.
		    dxgi_hideNvidiaGpu_comboBox.SelectedIndex = prefs[index].dxgi.hideNvidiaGpu;
		    dxgi_hideNvkGpu_comboBox.SelectedIndex = prefs[index].dxgi.hideNvkGpu;
		    dxgi_hideAmdGpu_comboBox.SelectedIndex = prefs[index].dxgi.hideAmdGpu;
		    dxgi_hideIntelGpu_comboBox.SelectedIndex = prefs[index].dxgi.hideIntelGpu;
		    dxgi_maxDeviceMemory_numericUpDown.Value = prefs[index].dxgi.maxDeviceMemory;
		    dxgi_maxSharedMemory_numericUpDown.Value = prefs[index].dxgi.maxSharedMemory;
		    // emulateUMA is shown from the stored bool. A false value that was never written to
		    // the settings text still appears here as unchecked.
		    dxgi_emulateUMA_checkBox.Checked = prefs[index].dxgi.emulateUMA;
		    dxgi_numBackBuffers_numericUpDown.Value = prefs[index].dxgi.numBackBuffers;
		    // syncInterval is the last control to be filled, so any change event it raises runs
		    // after all the other controls already show the stored values.
		    dxgi_syncInterval_numericUpDown.Value = prefs[index].dxgi.syncInterval;
		}

		/// <summary>
		/// Parses one child of the DXGI element into gamePreferences. ref lets the assignments
		/// reach the caller's variable even if GamePreferences is a value type.
		/// </summary>
		private void read_dxgi_node(XmlNode node, ref GamePreferences gamePreferences)
		{
		    // Elements with empty text, such as an empty customDeviceDesc written by
		    // write_dxgi_elements, are skipped and leave the field as it was.
		    if (node.Name != null && node.Name != "" && node.InnerText != null && node.InnerText != "")
		    {
		        // These names match write_dxgi_elements exactly, including "HDR" rather than
		        // "enableHDR". Each conversion follows the field's type: bool for flags, decimal
		        // for numbers, int for the hide combo indexes and raw text for the description. A
		        // value that cannot be converted throws out of this method.
		        if (node.Name == "HDR") { gamePreferences.dxgi.hdr = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "deferSurfaceCreation") { gamePreferences.dxgi.deferSurfaceCreation = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "maxFrameLatency") { gamePreferences.dxgi.maxFrameLatency = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "maxFrameRate") { gamePreferences.dxgi.maxFrameRate = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "customDeviceId") { gamePreferences.dxgi.customDeviceId = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "customVendorId") { gamePreferences.dxgi.customVendorId = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "customDeviceDesc") { gamePreferences.dxgi.customDeviceDesc = node.InnerText; }
		        else if (node.Name == "hideNvidiaGpu") { gamePreferences.dxgi.hideNvidiaGpu = Convert.ToInt32(node.InnerText); }
		        else if (node.Name == "hideNvkGpu") { gamePreferences.dxgi.hideNvkGpu = Convert.ToInt32(node.InnerText); }
		        else if (node.Name == "hideAmdGpu") { gamePreferences.dxgi.hideAmdGpu = Convert.ToInt32(node.InnerText); }
		        else if (node.Name == "hideIntelGpu") { gamePreferences.dxgi.hideIntelGpu = Convert.ToInt32(node.InnerText); }
		        else if (node.Name == "maxDeviceMemory") { gamePreferences.dxgi.maxDeviceMemory = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "maxSharedMemory") { gamePreferences.dxgi.maxSharedMemory = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "emulateUMA") { gamePreferences.dxgi.emulateUMA = Convert.ToBoolean(node.InnerText); }
		        else if (node.Name == "numBackBuffers") { gamePreferences.dxgi.numBackBuffers = Convert.ToDecimal(node.InnerText); }
		        else if (node.Name == "syncInterval") { gamePreferences.dxgi.syncInterval = Convert.ToDecimal(node.InnerText); }
		    }
		}
	}
}
