/*
 * Maps changes on the reader's 1D and 2D symbology controls, from Code 39 through Aztec, onto
 * zacFile._2d. Every handler follows the same order: cast the sender, call ReleaseFocus, adjust
 * dependent controls by the sender's Name, return early while Setting is true, and otherwise store
 * the new value as a byte and call ZAC_Changed(false). Check boxes are stored as 1 or 0, and combo
 * boxes as their SelectedIndex, so the item order in each list is the stored encoding. While
 * Setting is true, controls can be changed from code and only their enablement follows; zacFile is
 * left as it is.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace RenraTro
{
public partial class frmMain : Form
{
	/// <summary>
	/// Stores the Code 39 length limits: the One box feeds Min and the Two box feeds Max, each as
	/// its raw SelectedIndex.
	/// </summary>
	private void cbxReader_C39_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// The hard cast throws InvalidCastException if this handler is ever attached to a control
		// that is not a ComboBox.
		var combo = (ComboBox)sender;
		// ReleaseFocus runs on every event, including those raised while Setting is true, before
		// any name is examined.
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_C39_One":
			case "cbxReader_C39_Two":

				break;
		}

		// The early return comes after the UI step, so dependent controls still track the sender
		// while Setting is true. No value is written and ZAC_Changed is not called.
		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_C39_One":
					// SelectedIndex goes straight into the byte, so index 4 stores 4. With nothing
					// selected the index is -1, which an unchecked cast turns into 255.
					zacFile._2d.Code39.Min.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_C39_Two":
					// Min and Max are written independently, and nothing in this handler compares
					// them.
					zacFile._2d.Code39.Max.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		// Reached for any sender name once Setting is false, including a name that matched no
		// case, so ZAC_Changed(false) can run without any field having changed.
		ZAC_Changed(false);
	}

	/// <summary>
	/// The Code 93 enable box also enables or disables the panel that holds the rest of the Code 93
	/// options.
	/// </summary>
	private void chkReader_C93_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_C93_Enable":

				// Runs before the Setting check, so loading a checked value into the box also
				// unlocks the panel.
				panReader_C93_Enable.Enabled = chk.Checked;
				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_C93_Enable":
					// Checked becomes 1 and unchecked becomes 0, because the fields hold bytes
					// rather than booleans.
					zacFile._2d.Code93.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Uses the same One-to-Min and Two-to-Max mapping as Code 39, written to the Code93 group.
	/// </summary>
	private void cbxReader_C93_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_C93_One":
			case "cbxReader_C93_Two":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_C93_One":
					zacFile._2d.Code93.Min.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_C93_Two":
					zacFile._2d.Code93.Max.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Code 11 has two boxes: Enable gates its panel, while SCD only writes the SendCheckDigit
	/// flag.
	/// </summary>
	private void chkReader_C11_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_C11_Enable":
				panReader_C11_Enable.Enabled = chk.Checked;
				break;
			case "chkReader_C11_SCD":

				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_C11_Enable":
					zacFile._2d.Code11.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_C11_SCD":
					// Send-check-digit is written even while the Code 11 panel is disabled, since
					// this handler does not check Enable first.
					zacFile._2d.Code11.SendCheckDigit.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// CDV, One and Two feed CheckDigitVerification, Min and Max. The verification mode is whatever
	/// position is chosen in the CDV list.
	/// </summary>
	private void cbxReader_C11_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_C11_CDV":
			case "cbxReader_C11_One":
			case "cbxReader_C11_Two":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_C11_CDV":
					zacFile._2d.Code11.CheckDigitVerification.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_C11_One":
					zacFile._2d.Code11.Min.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_C11_Two":
					zacFile._2d.Code11.Max.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Interleaved 2 of 5 settings live in the Interleaved25 group, and only the Enable box changes
	/// the UI.
	/// </summary>
	private void chkReader_ITF_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_ITF_Enable":
				panReader_ITF_Enable.Enabled = chk.Checked;
				break;
			case "chkReader_ITF_SCD":
			case "chkReader_ITF_2EAN13":

				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_ITF_Enable":
					zacFile._2d.Interleaved25.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_ITF_SCD":
					zacFile._2d.Interleaved25.SendCheckDigit.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_ITF_2EAN13":
					// The 2EAN13 box sets Convert_EAN13 as a plain 0/1 flag, and no other ITF
					// field is adjusted along with it.
					zacFile._2d.Interleaved25.Convert_EAN13.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Uses the same three-box layout as Code 11: verification mode, then the Min and Max
	/// positions, all in Interleaved25.
	/// </summary>
	private void cbxReader_ITF_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_ITF_CDV":
			case "cbxReader_ITF_One":
			case "cbxReader_ITF_Two":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_ITF_CDV":
					zacFile._2d.Interleaved25.CheckDigitVerification.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_ITF_One":
					zacFile._2d.Interleaved25.Min.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_ITF_Two":
					zacFile._2d.Interleaved25.Max.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Discrete 2 of 5 has only an enable box, and it gates its panel.
	/// </summary>
	private void chkReader_Discrete_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_Discrete_Enable":

				panReader_Discrete_Enable.Enabled = chk.Checked;
				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_Discrete_Enable":
					zacFile._2d.Discrete25.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Stores the Discrete25 Min and Max from the One and Two list positions.
	/// </summary>
	private void cbxReader_Discrete_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_Discrete_One":
			case "cbxReader_Discrete_Two":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_Discrete_One":
					zacFile._2d.Discrete25.Min.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_Discrete_Two":
					zacFile._2d.Discrete25.Max.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// The Codabar enable box gates its panel and writes Codabar.Enable.
	/// </summary>
	private void chkReader_Codabar_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_Codabar_Enable":
				panReader_Codabar_Enable.Enabled = chk.Checked;
				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_Codabar_Enable":
					zacFile._2d.Codabar.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Stores the Codabar Min and Max from the One and Two list positions.
	/// </summary>
	private void cbxReader_Codabar_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_Codabar_One":
			case "cbxReader_Codabar_Two":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_Codabar_One":
					zacFile._2d.Codabar.Min.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_Codabar_Two":
					zacFile._2d.Codabar.Max.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// The MSI Enable box gates the panel, while SCD only writes SendCheckDigit.
	/// </summary>
	private void chkReader_MSI_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_MSI_Enable":
				panReader_MSI_Enable.Enabled = chk.Checked;
				break;
			case "chkReader_MSI_SCD":

				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_MSI_Enable":
					zacFile._2d.MSI.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_MSI_SCD":
					zacFile._2d.MSI.SendCheckDigit.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// MSI has the most combo boxes here: CD picks CheckDigits and CDA picks CheckDigitAlgorithm,
	/// both as list positions, alongside the Min and Max length boxes.
	/// </summary>
	private void cbxReader_MSI_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_MSI_CD":
			case "cbxReader_MSI_CDA":
			case "cbxReader_MSI_One":
			case "cbxReader_MSI_Two":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_MSI_CD":
					zacFile._2d.MSI.CheckDigits.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_MSI_CDA":
					zacFile._2d.MSI.CheckDigitAlgorithm.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_MSI_One":
					zacFile._2d.MSI.Min.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_MSI_Two":
					zacFile._2d.MSI.Max.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// The Matrix 2 of 5 Enable box gates its panel, and the CD and SCD boxes only write their
	/// flags.
	/// </summary>
	private void chkReader_Matrix_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_Matrix_Enable":
				panReader_Matrix_Enable.Enabled = chk.Checked;
				break;
			case "chkReader_Matrix_CD":
			case "chkReader_Matrix_SCD":

				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_Matrix_Enable":
					zacFile._2d.Matrix25.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_Matrix_CD":
					// CheckDigit and SendCheckDigit are separate flags, and neither box enables or
					// clears the other.
					zacFile._2d.Matrix25.CheckDigit.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_Matrix_SCD":
					zacFile._2d.Matrix25.SendCheckDigit.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Stores the Matrix25 Min and Max from the One and Two list positions.
	/// </summary>
	private void cbxReader_Matrix_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_Matrix_One":
			case "cbxReader_Matrix_Two":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_Matrix_One":
					zacFile._2d.Matrix25.Min.value = (byte)(combo.SelectedIndex);
					break;
				case "cbxReader_Matrix_Two":
					zacFile._2d.Matrix25.Max.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// One handler covers every postal symbology. Each box maps to a single flag in
	/// zacFile._2d.Postal, and two of the enable boxes also gate a send-check-digit box.
	/// </summary>
	private void chkReader_Postal_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_USPostnet_Enable":

				// Both the Postnet and Planet cases read both boxes rather than chk, so the shared
				// send-check-digit box stays enabled while either is checked. For example, Postnet
				// off and Planet on still leaves it enabled.
				chkReader_USPlanet_SCD.Enabled = chkReader_USPostnet_Enable.Checked | chkReader_USPlanet_Enable.Checked;
				break;
			case "chkReader_USPlanet_Enable":

				chkReader_USPlanet_SCD.Enabled = chkReader_USPostnet_Enable.Checked | chkReader_USPlanet_Enable.Checked;
				break;
			case "chkReader_USPlanet_SCD":

				break;
			case "chkReader_UkPostal_Enable":

				// The UK send-check-digit box follows only the UK enable box.
				chkReader_UkPostal_SCD.Enabled = chk.Checked;
				break;
			case "chkReader_UkPostal_SCD":
			case "chkReader_Japan_Enable":
			case "chkReader_Australia_Enable":
			case "chkReader_Netherlands_Enable":
			case "chkReader_USPS_4CD_Enable":
			case "chkReader_UPU_Enable":

				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_USPostnet_Enable":
					zacFile._2d.Postal.US_Postnet.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_USPlanet_Enable":
					zacFile._2d.Postal.US_Planet.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_USPlanet_SCD":
					// This one flag comes from the box shared by both US symbologies, so it
					// applies to Postnet and Planet alike.
					zacFile._2d.Postal.US_SendCheckDigit.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_UkPostal_Enable":
					// Unchecking UK enable disables its send-check-digit box but leaves the stored
					// UK_SendCheckDigit value unchanged.
					zacFile._2d.Postal.UK_Postal.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_UkPostal_SCD":
					zacFile._2d.Postal.UK_SendCheckDigit.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_Japan_Enable":
					zacFile._2d.Postal.Japan_Postal.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_Australia_Enable":
					zacFile._2d.Postal.Australia_Post.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_Netherlands_Enable":
					zacFile._2d.Postal.Netherlands_KIX_Code.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_USPS_4CD_Enable":
					zacFile._2d.Postal.USPS_4CB.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_UPU_Enable":
					zacFile._2d.Postal.UPU_FICS_Postal.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// The GS1 Enable box gates the panel holding the Limited and Expanded boxes.
	/// </summary>
	private void chkReader_GS1_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_GS1_Enable":

				// Disabling the panel leaves the stored Limited and Expanded flags as they were.
				panReader_GS1_Enable.Enabled = chk.Checked;
				break;
			case "chkReader_GS1_Limited":
			case "chkReader_GS1_Expanded":

				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_GS1_Enable":
					zacFile._2d.GS1.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_GS1_Limited":
					zacFile._2d.GS1.Limited.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_GS1_Expanded":
					zacFile._2d.GS1.Expanded.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Collects boxes that have no panel of their own. Each one writes to a different group:
	/// Composite, Chinese25 or Korean35.
	/// </summary>
	private void chkReader_Other_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_GS128_Emulation":

				break;
			case "chkReader_Chinese25_Enable":

				break;
			case "chkReader_Korean35_Enable":

				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_GS128_Emulation":
					// The emulation flag sits in the Composite group, not in GS1.
					zacFile._2d.Composite.GS1_128_Emulation.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_Chinese25_Enable":
					zacFile._2d.Chinese25.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_Korean35_Enable":
					zacFile._2d.Korean35.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// A single combo box whose SelectedIndex becomes Other.Inverse_1D.
	/// </summary>
	private void cbxReader_Other_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_Inverse_1D":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_Inverse_1D":
					zacFile._2d.Other.Inverse_1D.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// The PDF417 Enable box gates its panel, and the Micro box writes MicroPDF417 without any UI
	/// change.
	/// </summary>
	private void chkReader_PDF417_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_PDF417_Enable":

				panReader_PDF417_Enable.Enabled = chk.Checked;
				break;
			case "chkReader_PDF417_Micro":

				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_PDF417_Enable":
					zacFile._2d.PDF417.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_PDF417_Micro":
					// MicroPDF417 is stored even while PDF417 itself is disabled.
					zacFile._2d.PDF417.MicroPDF417.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// The DataMatrix enable box gates the panel that holds its Inverse list.
	/// </summary>
	private void chkReader_DataMatrix_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_DataMatrix_Enable":

				panReader_DataMatrix_Enable.Enabled = chk.Checked;
				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_DataMatrix_Enable":
					zacFile._2d.DataMatrix.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// DataMatrix, QR and Aztec each have an Inverse combo box whose SelectedIndex is stored in the
	/// Inverse field of its own group.
	/// </summary>
	private void cbxReader_DataMatrix_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_DataMatrix_Inverse":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_DataMatrix_Inverse":
					zacFile._2d.DataMatrix.Inverse.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// The QR Enable box gates its panel, and MicroQR is a separate 0/1 flag in the same QR group.
	/// </summary>
	private void chkReader_QR_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_QR_Enable":

				panReader_QR_Enable.Enabled = chk.Checked;
				break;
			case "chkReader_MicroQR_Enable":

				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_QR_Enable":
					zacFile._2d.QR.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
				case "chkReader_MicroQR_Enable":
					// Micro QR is written on its own and does not depend on the QR Enable value.
					zacFile._2d.QR.MicroQR.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Stores the chosen Inverse list position in QR.Inverse.
	/// </summary>
	private void cbxReader_QR_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_QR_Inverse":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_QR_Inverse":
					zacFile._2d.QR.Inverse.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// The Aztec enable box gates the panel that holds its Inverse list.
	/// </summary>
	private void chkReader_Aztec_CheckedChanged(object sender, System.EventArgs e)
	{
		var chk = (CheckBox)sender;
		ReleaseFocus();
		switch (chk.Name)
		{
			case "chkReader_Aztec_Enable":

				panReader_Aztec_Enable.Enabled = chk.Checked;
				break;
		}

		if (Setting)
			return;

		{
			switch (chk.Name)
			{
				case "chkReader_Aztec_Enable":
					zacFile._2d.Aztec.Enable.value = (byte)((chk.Checked) ? 1 : 0);
					break;
			}
		}

		ZAC_Changed(false);
	}

	/// <summary>
	/// Stores the chosen Inverse list position in Aztec.Inverse, then marks the file changed.
	/// </summary>
	private void cbxReader_Aztec_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		var combo = (ComboBox)sender;
		ReleaseFocus();
		switch (combo.Name)
		{
			case "cbxReader_Aztec_Inverse":

				break;
		}

		if (Setting)
			return;

		{
			switch (combo.Name)
			{
				case "cbxReader_Aztec_Inverse":
					// As with every list here, an index of -1 would be stored as 255 by the
					// unchecked byte cast.
					zacFile._2d.Aztec.Inverse.value = (byte)(combo.SelectedIndex);
					break;
			}
		}

		ZAC_Changed(false);
	}
}
}
