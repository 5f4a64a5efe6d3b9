/*
 * Part of the main window that edits the 2D imager's symbology settings held in zacFile._2d.
 * Load_2D copies every setting into its control: 1 means a checked box, and any other byte is used
 * as a list position. The handlers go the other way, each keyed on the sender's Name so that one
 * handler serves a group of controls. Handlers first enable or disable the controls that depend on
 * an enable box, which also happens while loading. Only when Setting is false do they store the
 * new value and mark the application changed. SwitchPage2D picks the visible settings panel from
 * the engine tab and the row selected in that tab's list.
 */
using System;
using System.Windows.Forms;

namespace RenraTro
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Relies on the caller raising Setting: every assignment here fires the matching change
		/// handler, which would otherwise write the value straight back and mark the application
		/// changed. Check boxes test only for 1, so any other stored value shows unchecked. Combo
		/// boxes take the stored byte directly as their index.
		/// </summary>
		private void Load_2D()
		{
			chkReader_EAN8_Enable.Checked = zacFile._2d.UE.EAN8_Enable.value == 1;
			chkReader_EAN13_Enable.Checked = zacFile._2d.UE.EAN13_Enable.value == 1;
			chkReader_UPCA_Enable.Checked = zacFile._2d.UE.UPCA_Enable.value == 1;
			chkReader_UPCA_SCD.Checked = zacFile._2d.UE.UPCA_SendCheckDigit.value == 1;
			cbxReader_UPCA_Preamble.SelectedIndex = zacFile._2d.UE.UPCA_Preamble.value;
			chkReader_UPCE_Enable.Checked = zacFile._2d.UE.UPCE_Enable.value == 1;
			chkReader_UPCE_SCD.Checked = zacFile._2d.UE.UPCE_SendCheckDigit.value == 1;
			cbxReader_UPCE_Preamble.SelectedIndex = zacFile._2d.UE.UPCE_Preamble.value;
			chkReader_UPCE1_Enable.Checked = zacFile._2d.UE.UPCE1_Enable.value == 1;
			chkReader_UPCE1_SCD.Checked = zacFile._2d.UE.UPCE1_SendCheckDigit.value == 1;
			cbxReader_UPCE1_Preamble.SelectedIndex = zacFile._2d.UE.UPCE1_Preamble.value;
			chkReader_UE_Bookland.Checked = zacFile._2d.UE.Bookland_EAN.value == 1;
			cbxReader_UE_Bookland.SelectedIndex = zacFile._2d.UE.ISBN.value;
			cbxReader_UE_Decode.SelectedIndex = zacFile._2d.UE.Supplementals.value;
			chkReader_UE_UPCE_A.Checked = zacFile._2d.UE.UPCE_A.value == 1;
			chkReader_UE_UPCE1_A.Checked = zacFile._2d.UE.UPCE1_A.value == 1;
			chkReader_UE_EAN_Extend.Checked = zacFile._2d.UE.EAN8_Extend.value == 1;
			chkReader_UE_Coupon.Checked = zacFile._2d.UE.UCC_Coupon_Extended.value == 1;
			cbxReader_UE_Coupon.SelectedIndex = zacFile._2d.UE.Coupon_Report.value;
			chkReader_UE_ISSN.Checked = zacFile._2d.UE.ISSN_EAN.value == 1;
			chkReader_C128_Enable.Checked = zacFile._2d.Code128.Enable.value == 1;
			chkReader_C128_GS128.Checked = zacFile._2d.Code128.GS1_128.value == 1;
			chkReader_C128_ISBT.Checked = zacFile._2d.Code128.ISBT.value == 1;
			cbxReader_C128_ISBT.SelectedIndex = zacFile._2d.Code128.ISBT_Concatenation.value;
			chkReader_C128_ISBT_Table.Checked = zacFile._2d.Code128.Check_ISBT_Table.value == 1;
			cbxReader_C128_Min.SelectedIndex = zacFile._2d.Code128.Min.value;
			cbxReader_C128_Max.SelectedIndex = zacFile._2d.Code128.Max.value;
			chkReader_C39_Enable.Checked = zacFile._2d.Code39.Enable.value == 1;
			chkReader_C39_Trioptic.Checked = zacFile._2d.Code39.Trioptic.value == 1;
			chkReader_C39_C32.Checked = zacFile._2d.Code39.Convert_Code32.value == 1;
			chkReader_C32_Prefix.Checked = zacFile._2d.Code39.Code32_Prefix.value == 1;
			chkReader_C32_CDV.Checked = zacFile._2d.Code39.CheckDigitVerification.value == 1;
			chkReader_C32_SCD.Checked = zacFile._2d.Code39.SendCheckDigit.value == 1;
			chkReader_C39_Full.Checked = zacFile._2d.Code39.Full_ASCII.value == 1;
			cbxReader_C39_One.SelectedIndex = zacFile._2d.Code39.Min.value;
			cbxReader_C39_Two.SelectedIndex = zacFile._2d.Code39.Max.value;
			chkReader_C93_Enable.Checked = zacFile._2d.Code93.Enable.value == 1;
			cbxReader_C93_One.SelectedIndex = zacFile._2d.Code93.Min.value;
			cbxReader_C93_Two.SelectedIndex = zacFile._2d.Code93.Max.value;
			chkReader_C11_Enable.Checked = zacFile._2d.Code11.Enable.value == 1;
			cbxReader_C11_CDV.SelectedIndex = zacFile._2d.Code11.CheckDigitVerification.value;
			chkReader_C11_SCD.Checked = zacFile._2d.Code11.SendCheckDigit.value == 1;
			cbxReader_C11_One.SelectedIndex = zacFile._2d.Code11.Min.value;
			cbxReader_C11_Two.SelectedIndex = zacFile._2d.Code11.Max.value;
			chkReader_ITF_Enable.Checked = zacFile._2d.Interleaved25.Enable.value == 1;
			cbxReader_ITF_CDV.SelectedIndex = zacFile._2d.Interleaved25.CheckDigitVerification.value;
			chkReader_ITF_SCD.Checked = zacFile._2d.Interleaved25.SendCheckDigit.value == 1;
			chkReader_ITF_2EAN13.Checked = zacFile._2d.Interleaved25.Convert_EAN13.value == 1;
			cbxReader_ITF_One.SelectedIndex = zacFile._2d.Interleaved25.Min.value;
			cbxReader_ITF_Two.SelectedIndex = zacFile._2d.Interleaved25.Max.value;
			chkReader_Discrete_Enable.Checked = zacFile._2d.Discrete25.Enable.value == 1;
			cbxReader_Discrete_One.SelectedIndex = zacFile._2d.Discrete25.Min.value;
			cbxReader_Discrete_Two.SelectedIndex = zacFile._2d.Discrete25.Max.value;
			chkReader_Codabar_Enable.Checked = zacFile._2d.Codabar.Enable.value == 1;
			cbxReader_Codabar_One.SelectedIndex = zacFile._2d.Codabar.Min.value;
			cbxReader_Codabar_Two.SelectedIndex = zacFile._2d.Codabar.Max.value;
			chkReader_MSI_Enable.Checked = zacFile._2d.MSI.Enable.value == 1;
			cbxReader_MSI_CD.SelectedIndex = zacFile._2d.MSI.CheckDigits.value;
			chkReader_MSI_SCD.Checked = zacFile._2d.MSI.SendCheckDigit.value == 1;
			cbxReader_MSI_CDA.SelectedIndex = zacFile._2d.MSI.CheckDigitAlgorithm.value;
			cbxReader_MSI_One.SelectedIndex = zacFile._2d.MSI.Min.value;
			cbxReader_MSI_Two.SelectedIndex = zacFile._2d.MSI.Max.value;
			chkReader_Matrix_Enable.Checked = zacFile._2d.Matrix25.Enable.value == 1;
			chkReader_Matrix_CD.Checked = zacFile._2d.Matrix25.CheckDigit.value == 1;
			chkReader_Matrix_SCD.Checked = zacFile._2d.Matrix25.SendCheckDigit.value == 1;
			cbxReader_Matrix_One.SelectedIndex = zacFile._2d.Matrix25.Min.value;
			cbxReader_Matrix_Two.SelectedIndex = zacFile._2d.Matrix25.Max.value;
			chkReader_USPostnet_Enable.Checked = zacFile._2d.Postal.US_Postnet.value == 1;
			chkReader_USPlanet_Enable.Checked = zacFile._2d.Postal.US_Planet.value == 1;
			chkReader_USPlanet_SCD.Checked = zacFile._2d.Postal.US_SendCheckDigit.value == 1;
			chkReader_UkPostal_Enable.Checked = zacFile._2d.Postal.UK_Postal.value == 1;
			chkReader_UkPostal_SCD.Checked = zacFile._2d.Postal.UK_SendCheckDigit.value == 1;
			chkReader_Japan_Enable.Checked = zacFile._2d.Postal.Japan_Postal.value == 1;
			chkReader_Australia_Enable.Checked = zacFile._2d.Postal.Australia_Post.value == 1;
			chkReader_Netherlands_Enable.Checked = zacFile._2d.Postal.Netherlands_KIX_Code.value == 1;
			chkReader_UPU_Enable.Checked = zacFile._2d.Postal.UPU_FICS_Postal.value == 1;
			chkReader_USPS_4CD_Enable.Checked = zacFile._2d.Postal.USPS_4CB.value == 1;
			chkReader_GS1_Enable.Checked = zacFile._2d.GS1.Enable.value == 1;
			chkReader_GS1_Limited.Checked = zacFile._2d.GS1.Limited.value == 1;
			chkReader_GS1_Expanded.Checked = zacFile._2d.GS1.Expanded.value == 1;
			chkReader_GS128_Emulation.Checked = zacFile._2d.Composite.GS1_128_Emulation.value == 1;
			chkReader_Chinese25_Enable.Checked = zacFile._2d.Chinese25.Enable.value == 1;
			chkReader_Korean35_Enable.Checked = zacFile._2d.Korean35.Enable.value == 1;
			cbxReader_Inverse_1D.SelectedIndex = zacFile._2d.Other.Inverse_1D.value;
			chkReader_PDF417_Enable.Checked = zacFile._2d.PDF417.Enable.value == 1;
			chkReader_PDF417_Micro.Checked = zacFile._2d.PDF417.MicroPDF417.value == 1;
			chkReader_DataMatrix_Enable.Checked = zacFile._2d.DataMatrix.Enable.value == 1;
			cbxReader_DataMatrix_Inverse.SelectedIndex = zacFile._2d.DataMatrix.Inverse.value;
			chkReader_QR_Enable.Checked = zacFile._2d.QR.Enable.value == 1;
			chkReader_MicroQR_Enable.Checked = zacFile._2d.QR.MicroQR.value == 1;
			cbxReader_QR_Inverse.SelectedIndex = zacFile._2d.QR.Inverse.value;
			chkReader_Aztec_Enable.Checked = zacFile._2d.Aztec.Enable.value == 1;
			cbxReader_Aztec_Inverse.SelectedIndex = zacFile._2d.Aztec.Inverse.value;
			chkReader_C128_Emulation.Checked = zacFile._2d.Code128_2D.Emulation.value == 1;
			chkReader_Maxicode_Enable.Checked = zacFile._2d.Maxicode.Enable.value == 1;
		}

		private void tbc2D_Engine_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Tab 0 uses the first list of symbologies; any other tab index uses the second.
			idx2D_Reader = tbc2D_Engine.SelectedIndex;
			SwitchPage2D();
			ReleaseFocus();
		}

		private void SwitchPage2D()
		{
			// index stays -1 only when the method returns early, in which case the panel shown
			// before stays visible.
			int index = -1;
			if (idx2D_Reader == 0)
			{
				if (lvw2D_Para1.SelectedItems.Count <= 0)
				{
					return;
				}
				ReleaseFocus();
				// The title is the row's second column followed by " Setting".
				lblReader2_Title.Text = lvw2D_Para1.SelectedItems[0].SubItems[1].Text + " Setting";
				index = lvw2D_Para1.SelectedItems[0].Index;
				SelectedIndex(lvw2D_Para1, ref idx2d[0]);
			}
			else
			{
				if (lvw2D_Para2.SelectedItems.Count <= 0)
				{
					return;
				}
				ReleaseFocus();
				lblReader2_Title.Text = lvw2D_Para2.SelectedItems[0].SubItems[1].Text + " Setting";
				// Rows of the second list are offset by 100 so both lists map onto one range of
				// panel numbers. For example, row 2 of the second list gives 102 and shows
				// panReader_QR, while row 2 of the first list gives 2 and shows panReader_UE.
				index = lvw2D_Para2.SelectedItems[0].Index + 100;
				SelectedIndex(lvw2D_Para2, ref idx2d[1]);
			}
			// Each panel is compared with a single number, so at most one is visible. A row beyond
			// 14 in the first list, or beyond 4 in the second, hides them all.
			panReader_EAN.Visible = index == 0;
			panReader_UPC.Visible = index == 1;
			panReader_UE.Visible = index == 2;
			panReader_C128.Visible = index == 3;
			panReader_C39.Visible = index == 4;
			panReader_C93.Visible = index == 5;
			panReader_C11.Visible = index == 6;
			panReader_ITF.Visible = index == 7;
			panReader_Discrete.Visible = index == 8;
			panReader_Codabar.Visible = index == 9;
			panReader_MSI.Visible = index == 10;
			panReader_Matrix.Visible = index == 11;
			panReader_Postal.Visible = index == 12;
			panReader_GS1_Databar.Visible = index == 13;
			panReader_Other1.Visible = index == 14;
			panReader_PDF417.Visible = index == 100;
			panReader_DataMatrix.Visible = index == 101;
			panReader_QR.Visible = index == 102;
			panReader_Aztec.Visible = index == 103;
			panReader_Other2.Visible = index == 104;
		}

		private void lvw2D_Para1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Both lists go through the same routine, which reads the current tab from
			// idx2D_Reader rather than from the list that raised the event.
			SwitchPage2D();
		}

		private void lvw2D_Para2_SelectedIndexChanged(object sender, EventArgs e)
		{
			SwitchPage2D();
		}

		private void chk2D_Inverse_1D_CheckedChanged(object sender, EventArgs e)
		{
			// ReleaseFocus runs even while Setting is raised; only the store and the title mark
			// depend on the guard.
			ReleaseFocus();
			if (!Setting)
			{
				zacFile._2d.Other.Inverse_1D.value = (byte)(chk2D_Inverse_1D.Checked ? 1 : 0);
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// The EAN-8 and EAN-13 flags are stored in the UE group of the 2D settings, where Load_2D
		/// also reads them. Each symbology's group box follows its enable box both while loading
		/// and on user clicks.
		/// </summary>
		private void chkReader_EAN_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			ReleaseFocus();
			switch (checkBox.Name)
			{
			case "chkReader_EAN8_Enable":
				gbxReader_EAN8.Enabled = checkBox.Checked;
				break;
			case "chkReader_EAN13_Enable":
				gbxReader_EAN13.Enabled = checkBox.Checked;
				break;
			}
			// A renamed control needs its new name in both switches. An unmatched name stores
			// nothing but still marks the application changed.
			if (!Setting)
			{
				switch (checkBox.Name)
				{
				case "chkReader_EAN8_Enable":
					zacFile._2d.UE.EAN8_Enable.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_EAN13_Enable":
					zacFile._2d.UE.EAN13_Enable.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// The enable boxes also gate their group boxes. The send-check-digit boxes only store
		/// their flag, so they share this handler but fall through the first switch.
		/// </summary>
		private void chkReader_UPC_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			ReleaseFocus();
			switch (checkBox.Name)
			{
			case "chkReader_UPCA_Enable":
				gbxReader_UPCA.Enabled = checkBox.Checked;
				break;
			case "chkReader_UPCE_Enable":
				gbxReader_UPCE.Enabled = checkBox.Checked;
				break;
			case "chkReader_UPCE1_Enable":
				gbxReader_UPCE1.Enabled = checkBox.Checked;
				break;
			}
			if (!Setting)
			{
				switch (checkBox.Name)
				{
				case "chkReader_UPCA_Enable":
					zacFile._2d.UE.UPCA_Enable.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_UPCE_Enable":
					zacFile._2d.UE.UPCE_Enable.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_UPCE1_Enable":
					zacFile._2d.UE.UPCE1_Enable.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_UPCA_SCD":
					zacFile._2d.UE.UPCA_SendCheckDigit.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_UPCE_SCD":
					zacFile._2d.UE.UPCE_SendCheckDigit.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_UPCE1_SCD":
					zacFile._2d.UE.UPCE1_SendCheckDigit.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// The list position itself is stored as the byte, mirroring Load_2D, which sets
		/// SelectedIndex from the stored value. The order of the list entries and the stored codes
		/// must therefore stay in step.
		/// </summary>
		private void cbxReader_UPC_Preamble_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			ReleaseFocus();
			if (!Setting)
			{
				switch (comboBox.Name)
				{
				case "cbxReader_UPCA_Preamble":
					zacFile._2d.UE.UPCA_Preamble.value = (byte)comboBox.SelectedIndex;
					break;
				case "cbxReader_UPCE_Preamble":
					zacFile._2d.UE.UPCE_Preamble.value = (byte)comboBox.SelectedIndex;
					break;
				case "cbxReader_UPCE1_Preamble":
					zacFile._2d.UE.UPCE1_Preamble.value = (byte)comboBox.SelectedIndex;
					break;
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// The Bookland and Coupon boxes gate their own combo boxes, whose choices
		/// cbxReader_UE_SelectedIndexChanged stores. The other boxes of this group only store their
		/// flag.
		/// </summary>
		private void chkReader_UE_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			ReleaseFocus();
			switch (checkBox.Name)
			{
			case "chkReader_UE_Bookland":
				cbxReader_UE_Bookland.Enabled = checkBox.Checked;
				break;
			case "chkReader_UE_Coupon":
				cbxReader_UE_Coupon.Enabled = checkBox.Checked;
				break;
			}
			if (!Setting)
			{
				switch (checkBox.Name)
				{
				case "chkReader_UE_Bookland":
					zacFile._2d.UE.Bookland_EAN.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_UE_UPCE_A":
					zacFile._2d.UE.UPCE_A.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_UE_UPCE1_A":
					zacFile._2d.UE.UPCE1_A.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				// The EAN extend box maps to the EAN8_Extend field.
				case "chkReader_UE_EAN_Extend":
					zacFile._2d.UE.EAN8_Extend.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_UE_Coupon":
					zacFile._2d.UE.UCC_Coupon_Extended.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_UE_ISSN":
					zacFile._2d.UE.ISSN_EAN.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// cbxReader_UE_Decode holds the supplementals choice; as everywhere here, the stored byte
		/// is the list position.
		/// </summary>
		private void cbxReader_UE_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			ReleaseFocus();
			if (!Setting)
			{
				switch (comboBox.Name)
				{
				case "cbxReader_UE_Bookland":
					zacFile._2d.UE.ISBN.value = (byte)comboBox.SelectedIndex;
					break;
				case "cbxReader_UE_Decode":
					zacFile._2d.UE.Supplementals.value = (byte)comboBox.SelectedIndex;
					break;
				case "cbxReader_UE_Coupon":
					zacFile._2d.UE.Coupon_Report.value = (byte)comboBox.SelectedIndex;
					break;
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// The enable box gates the whole Code 128 option panel, and the ISBT box gates the ISBT
		/// group box.
		/// </summary>
		private void chkReader_C128_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			ReleaseFocus();
			switch (checkBox.Name)
			{
			case "chkReader_C128_Enable":
				panReader_C128_Enable.Enabled = checkBox.Checked;
				break;
			case "chkReader_C128_ISBT":
				gbxReader_C128_ISBT.Enabled = checkBox.Checked;
				break;
			}
			if (!Setting)
			{
				switch (checkBox.Name)
				{
				case "chkReader_C128_Enable":
					zacFile._2d.Code128.Enable.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_C128_GS128":
					zacFile._2d.Code128.GS1_128.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_C128_ISBT":
					zacFile._2d.Code128.ISBT.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_C128_ISBT_Table":
					zacFile._2d.Code128.Check_ISBT_Table.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Min and Max are stored as list positions, the same form in which Load_2D reads them
		/// back.
		/// </summary>
		private void cbxReader_C128_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			ReleaseFocus();
			if (!Setting)
			{
				switch (comboBox.Name)
				{
				case "cbxReader_C128_ISBT":
					zacFile._2d.Code128.ISBT_Concatenation.value = (byte)comboBox.SelectedIndex;
					break;
				case "cbxReader_C128_Min":
					zacFile._2d.Code128.Min.value = (byte)comboBox.SelectedIndex;
					break;
				case "cbxReader_C128_Max":
					zacFile._2d.Code128.Max.value = (byte)comboBox.SelectedIndex;
					break;
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Only the enable box gates anything: the Code 39 option panel.
		/// </summary>
		private void chkReader_C39_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			ReleaseFocus();
			if (checkBox.Name == "chkReader_C39_Enable")
			{
				panReader_C39_Enable.Enabled = checkBox.Checked;
			}
			if (!Setting)
			{
				switch (checkBox.Name)
				{
				case "chkReader_C39_Enable":
					zacFile._2d.Code39.Enable.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_C39_Trioptic":
					zacFile._2d.Code39.Trioptic.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_C39_C32":
					zacFile._2d.Code39.Convert_Code32.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				// The Code 32 prefix, verification and send boxes store into the Code39 group;
				// verification and send check digit are fields of Code39 itself.
				case "chkReader_C32_Prefix":
					zacFile._2d.Code39.Code32_Prefix.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_C32_CDV":
					zacFile._2d.Code39.CheckDigitVerification.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_C32_SCD":
					zacFile._2d.Code39.SendCheckDigit.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				case "chkReader_C39_Full":
					zacFile._2d.Code39.Full_ASCII.value = (byte)(checkBox.Checked ? 1 : 0);
					break;
				}
				ZAC_Changed(false);
			}
		}
	}
}
