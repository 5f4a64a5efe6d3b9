/*
 * Event handlers copy the state of symbology check boxes and combo boxes into zacFile.ccd, and for
 * MSI, Industrial 2 of 5, Matrix 2 of 5 and Telepen also into zacFile.symbology. Each handler
 * calls ReleaseFocus, then updates the enabling or visibility of dependent controls, and that step
 * runs even while the shared Setting flag is true. Only when Setting is false does it write the
 * model and call ZAC_Changed(false). When one change forces a change in a dependent control, the
 * handler raises Setting around that step, so the dependent control's handler does only its UI
 * part. A button handler stores the preamble and postamble texts, and Reader2D_Initialize assigns
 * fixed defaults to the 2D reader controls.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace RenraTro
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Handles the MSI combo boxes: cbxLMSI_1 picks the check-digit flag and which labels show,
		/// and cbxLMSI_Min and cbxLMSI_Max set the length limits. Unlike the other handlers, its
		/// first block writes Min or Max into zacFile.ccd.msi even while Setting is true, so
		/// filling these boxes in code also updates the model.
		/// </summary>
		private void cbxLMSI_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox control = (ComboBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
				if (!(name == "cbxLMSI_1"))
				{
				    if (name == "cbxLMSI_Min")
				    {
				        // byte.Parse throws FormatException on empty or non-numeric text and
				        // OverflowException above 255, so every length combo item in this file
				        // must be a whole number from 0 to 255.
				        zacFile.ccd.msi.Min = byte.Parse(cbxLMSI_Min.Text);
				    }
				    else if (name == "cbxLMSI_Max")
					{
						zacFile.ccd.msi.Max = byte.Parse(cbxLMSI_Max.Text);
					}
				}
			}
			if (!Setting)
			{
			    if (name != null)
			    {
			        if (!(name == "cbxLMSI_1"))
			        {
			            if (name == "cbxLMSI_Min")
			            {
			                // The ccd copy and the symbology copy get the same parsed value; when
			                // Setting is false, the ccd write repeats the one made in the first
			                // block.
			                zacFile.ccd.msi.Min = byte.Parse(control.Text);
			                zacFile.symbology.Msi.Min = byte.Parse(control.Text);
			            }
			            else if (name == "cbxLMSI_Max")
			            {
			                zacFile.ccd.msi.Max = byte.Parse(control.Text);
			                zacFile.symbology.Msi.Max = byte.Parse(control.Text);
			            }
			        }
			        else
			        {
			            // Each index maps to a fixed MSI_Flag value. lblLMSI_2 shows for indices 1
			            // to 5 and lblLMSI_3 only for 3 to 5; for example, index 4 stores 203 and
			            // shows both labels.
			            switch (control.SelectedIndex)
			            {
			                case 1:
			                    zacFile.ccd.msi.MSI_Flag = 133;
			                    lblLMSI_2.Visible = true;
			                    lblLMSI_3.Visible = false;
			                    break;
			                case 2:
			                    zacFile.ccd.msi.MSI_Flag = 197;
			                    lblLMSI_2.Visible = true;
			                    lblLMSI_3.Visible = false;
			                    break;
			                case 3:
			                    zacFile.ccd.msi.MSI_Flag = 131;
			                    lblLMSI_2.Visible = true;
			                    lblLMSI_3.Visible = true;
			                    break;
			                case 4:
			                    zacFile.ccd.msi.MSI_Flag = 203;
			                    lblLMSI_2.Visible = true;
			                    lblLMSI_3.Visible = true;
			                    break;
			                case 5:
			                    zacFile.ccd.msi.MSI_Flag = 195;
			                    lblLMSI_2.Visible = true;
			                    lblLMSI_3.Visible = true;
			                    break;
			                // Index 0, and -1 when nothing is selected, land here and hide both
			                // labels.
			                default:
			                    zacFile.ccd.msi.MSI_Flag = 1;
			                    lblLMSI_2.Visible = false;
			                    lblLMSI_3.Visible = false;
			                    break;
			            }
			        }
			    }
			    // Runs for any sender once Setting is false, including names that match no case.
			    ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the Standard 2 of 5 check boxes. The first block ties enabling to the checked
		/// state: chkLS25_Enable controls the whole group box, chkLS25_3 enables chkLS25_2, and
		/// chkLS25_2 enables its label.
		/// </summary>
		private void chkLS25_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox control = (CheckBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
			    if (!(name == "chkLS25_Enable"))
			    {
			        if (name == "chkLS25_2")
			        {
			            lblLS25_2.Enabled = control.Checked;
			        }
			        else if (name == "chkLS25_3")
			        {
			            chkLS25_2.Enabled = control.Checked;
			        }
			    }
			    else
			    {
			        gbxLS25.Enabled = control.Checked;
			    }
			}
			if (!Setting)
			{
			    if (name != null)
			    {
			        if (!(name == "chkLS25_Enable"))
			        {
			            if (name == "chkLS25_1")
			            {
			                zacFile.ccd.standard25.ReadIATAEnable = control.Checked;
			            }
			            else if (name == "chkLS25_2")
			            {
			                zacFile.ccd.standard25.SendCheckDigit = control.Checked;
			            }
			            else if (name == "chkLS25_3")
			            {
			                zacFile.ccd.standard25.CheckDigitVerification = control.Checked;
			                // Setting is raised so that unchecking chkLS25_2 below does not run
			                // its handler's model write or call ZAC_Changed again. SendCheckDigit
			                // is cleared directly instead, and Setting must be lowered again or
			                // every later edit on the form is ignored.
			                Setting = true;
			                chkLS25_2.Enabled = zacFile.ccd.standard25.CheckDigitVerification;
			                if (!zacFile.ccd.standard25.CheckDigitVerification)
			                {
			                    zacFile.ccd.standard25.SendCheckDigit = false;
			                    // CheckedChanged fires only if chkLS25_2 was checked. That nested
			                    // call still disables lblLS25_2 in its first block but skips its
			                    // model write, because Setting is true.
			                    chkLS25_2.Checked = false;
			                }
			                Setting = false;
			            }
			        }
			        else
			        {
			            zacFile.ccd.standard25.Enable = control.Checked;
			        }
			    }
			    ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the Standard 2 of 5 length combo boxes. The first block has no UI effect, and
		/// only zacFile.ccd.standard25 is updated, with no symbology copy.
		/// </summary>
		private void cbxLS25_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox control = (ComboBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
			    if (!(name == "cbxLS25_Min"))
			    {
			        if (name == "cbxLS25_Max")
			        {
			        }
			    }
			}
			if (!Setting)
			{
			    if (name != null)
			    {
			        if (!(name == "cbxLS25_Min"))
			        {
			            if (name == "cbxLS25_Max")
			            {
			                zacFile.ccd.standard25.Max = byte.Parse(control.Text);
			            }
			        }
			        else
			        {
			            zacFile.ccd.standard25.Min = byte.Parse(control.Text);
			        }
			    }
			    ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the Industrial 2 of 5 check boxes and mirrors each ccd flag into
		/// zacFile.symbology.Ind25 as a byte, 1 when checked and 0 when unchecked. chkLI25_2 sets
		/// check-digit verification and gates chkLI25_1, which sets whether the check digit is
		/// sent.
		/// </summary>
		private void chkLI25_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox control = (CheckBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
			    if (!(name == "chkLI25_Enable"))
			    {
			        if (name == "chkLI25_1")
			        {
			            lblLI25_2.Enabled = control.Checked;
			        }
			        else if (name == "chkLI25_2")
			        {
			            chkLI25_1.Enabled = control.Checked;
			        }
			    }
			    else
			    {
			        gbxLI25.Enabled = control.Checked;
			    }
			}
			if (!Setting)
			{
			    if (name != null)
			    {
			        if (!(name == "chkLI25_Enable"))
			        {
			            if (name == "chkLI25_1")
			            {
			                zacFile.ccd.industry25.SendCheckDigit = control.Checked;
			                zacFile.symbology.Ind25.TCD = (control.Checked ? ((byte)1) : ((byte)0));
			            }
			            else if (name == "chkLI25_2")
			            {
			                zacFile.ccd.industry25.CheckDigitVerification = control.Checked;
			                zacFile.symbology.Ind25.VCD = (control.Checked ? ((byte)1) : ((byte)0));
			                // While this flag is up, unchecking chkLI25_1 below runs only the UI
			                // part of this handler. The ccd and symbology send flags are therefore
			                // cleared here directly, so both records agree that nothing is sent
			                // while verification is off.
			                Setting = true;
			                chkLI25_1.Enabled = zacFile.ccd.industry25.CheckDigitVerification;
			                if (!zacFile.ccd.industry25.CheckDigitVerification)
			                {
			                    zacFile.ccd.industry25.SendCheckDigit = false;
			                    zacFile.symbology.Ind25.TCD = 0;
			                    chkLI25_1.Checked = false;
			                }
			                Setting = false;
			            }
			        }
			        else
			        {
			            zacFile.ccd.industry25.Enable = control.Checked;
			            zacFile.symbology.Ind25.Enable = (control.Checked ? ((byte)1) : ((byte)0));
			        }
			    }
			    ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the Industrial 2 of 5 length combo boxes and writes the same parsed byte into
		/// both the ccd and the symbology record.
		/// </summary>
		private void cbxLI25_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox control = (ComboBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
			    if (!(name == "cbxLI25_Min"))
			    {
			        if (name == "cbxLI25_Max")
			        {
			        }
			    }
			}
			if (!Setting)
			{
			    if (name != null)
			    {
			        if (!(name == "cbxLI25_Min"))
			        {
			            if (name == "cbxLI25_Max")
			            {
			                zacFile.ccd.industry25.Max = byte.Parse(control.Text);
			                zacFile.symbology.Ind25.Max = byte.Parse(control.Text);
			            }
			        }
			        else
			        {
			            zacFile.ccd.industry25.Min = byte.Parse(control.Text);
			            zacFile.symbology.Ind25.Min = byte.Parse(control.Text);
			        }
			    }
			    ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the RSS-14 check boxes. Only the Expanded box changes the UI, by enabling
		/// gbxLRSS14E; the base and Limited boxes just set their model flags.
		/// </summary>
		private void chkLRSS14_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox control = (CheckBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
				if (!(name == "chkLRSS14_Enable"))
				{
					if (!(name == "chkLRSS14L_Enable"))
					{
						if (name == "chkLRSS14E_Enable")
						{
							gbxLRSS14E.Enabled = control.Checked;
						}
					}
				}
			}
			if (!Setting)
			{
				// A null Name is mapped to "", which matches no case, so only ZAC_Changed runs.
				switch (control.Name ?? "")
				{
					case "chkLRSS14_Enable":
						zacFile.ccd.rss14.Enable = control.Checked;
						break;
					case "chkLRSS14L_Enable":
						zacFile.ccd.rss14.Limited_Enable = control.Checked;
						break;
					case "chkLRSS14E_Enable":
						zacFile.ccd.rss14.Expanded_Enable = control.Checked;
						break;
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Stores the RSS-14 Expanded length limits from cbxLRSS14E_Min and cbxLRSS14E_Max into
		/// zacFile.ccd.rss14; the first block does nothing.
		/// </summary>
		private void cbxLRSS14E_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox control = (ComboBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
				if (!(name == "cbxLRSS14E_Min"))
				{
					if (name == "cbxLRSS14E_Max")
					{
					}
				}
			}
			if (!Setting)
			{
				if (name != null)
				{
					if (!(name == "cbxLRSS14E_Min"))
					{
						if (name == "cbxLRSS14E_Max")
						{
							zacFile.ccd.rss14.RSS14E_Max = byte.Parse(control.Text);
						}
					}
					else
					{
						zacFile.ccd.rss14.RSS14E_Min = byte.Parse(control.Text);
					}
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the Code 11 check boxes. chkLC11_2 sets check-digit verification and enables
		/// chkLC11_1; chkLC11_1 sets whether the check digit is sent and enables cbxLC11_nCheck and
		/// its labels. OneTwoCheckDigit is 0 when verification is off, otherwise 1 or 3 as set by
		/// cbxLC11_SelectedIndexChanged.
		/// </summary>
		private void chkLC11_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox control = (CheckBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
				if (!(name == "chkLC11_Enable"))
				{
					if (name == "chkLC11_1")
					{
						lblLC11_2.Enabled = control.Checked;
						lblLC11_3.Enabled = control.Checked;
						cbxLC11_nCheck.Enabled = control.Checked;
					}
					else if (name == "chkLC11_2")
					{
						chkLC11_1.Enabled = control.Checked;
					}
				}
				else
				{
					gbxLC11.Enabled = control.Checked;
				}
			}
			if (!Setting)
			{
				if (name != null)
				{
					if (!(name == "chkLC11_Enable"))
					{
						if (!(name == "chkLC11_1"))
						{
							if (name == "chkLC11_2")
							{
								zacFile.ccd.code11.CheckDigitVerification = control.Checked;
								// With Setting raised, the events fired by the Checked and
								// SelectedIndex assignments below only update the UI, so the model
								// values they stand for are written here directly.
								Setting = true;
								chkLC11_1.Enabled = zacFile.ccd.code11.CheckDigitVerification;
								if (!zacFile.ccd.code11.CheckDigitVerification)
								{
									chkLC11_1.Checked = false;
									zacFile.ccd.code11.SendCheckDigit = false;
									// Index 0 paired with OneTwoCheckDigit 0 marks verification as
									// off. If the index changes, the nested combo handler hides
									// lblLC11_3 because the index is no longer 1.
									cbxLC11_nCheck.SelectedIndex = 0;
									zacFile.ccd.code11.OneTwoCheckDigit = 0;
								}
								else if (zacFile.ccd.code11.OneTwoCheckDigit == 0)
								{
									cbxLC11_nCheck.SelectedIndex = 0;
									zacFile.ccd.code11.OneTwoCheckDigit = 1;
								}
								Setting = false;
							}
						}
						else
						{
							zacFile.ccd.code11.SendCheckDigit = control.Checked;
							if (!control.Checked && cbxLC11_nCheck.SelectedIndex != 0)
							{
								// Setting is false here, so this runs
								// cbxLC11_SelectedIndexChanged, which stores OneTwoCheckDigit = 1
								// and calls ZAC_Changed a second time.
								cbxLC11_nCheck.SelectedIndex = 0;
							}
						}
					}
					else
					{
						zacFile.ccd.code11.Enable = control.Checked;
					}
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the Code 11 combo boxes. cbxLC11_nCheck shows lblLC11_3 only at index 1 and maps
		/// its index to OneTwoCheckDigit: index 0 stores 1 and any other index stores 3, so index 1
		/// gives 3. Min and Max are parsed into zacFile.ccd.code11.
		/// </summary>
		private void cbxLC11_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox control = (ComboBox)sender;
			byte oneTwoCheckDigit = 0;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
				if (!(name == "cbxLC11_nCheck"))
				{
					if (!(name == "cbxLC11_Min"))
					{
						if (name == "cbxLC11_Max")
						{
							
						}
					}
				}
				else
				{
					lblLC11_3.Visible = control.SelectedIndex == 1;
				}
			}
			if (!Setting)
			{
				if (name != null)
				{
					if (!(name == "cbxLC11_nCheck"))
					{
						if (!(name == "cbxLC11_Min"))
						{
							if (name == "cbxLC11_Max")
							{
								zacFile.ccd.code11.Max = byte.Parse(control.Text);
							}
						}
						else
						{
							zacFile.ccd.code11.Min = byte.Parse(control.Text);
						}
					}
					else
					{
						// A SelectedIndex of -1 casts to 255 in an unchecked context; that is
						// nonzero, so it also stores 3.
						oneTwoCheckDigit = (byte) control.SelectedIndex;
						if (oneTwoCheckDigit == 0)
						{
							oneTwoCheckDigit = 1;
						}
						else
						{
							oneTwoCheckDigit = 3;
						}
						zacFile.ccd.code11.OneTwoCheckDigit = oneTwoCheckDigit;
					}
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the Matrix 2 of 5 check boxes the same way as the Industrial 2 of 5 handler.
		/// chkLMatrix25_2 sets verification and gates chkLMatrix25_1, which sets sending, and each
		/// flag is mirrored into zacFile.symbology.Matrix25 as 1 or 0.
		/// </summary>
		private void chkLMatrix25_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox control = (CheckBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
				if (!(name == "chkLMatrix25_Enable"))
				{
					if (name == "chkLMatrix25_1")
					{
						lblLMatrix25_2.Enabled = control.Checked;
					}
					else if (name == "chkLMatrix25_2")
					{
						chkLMatrix25_1.Enabled = control.Checked;
					}
				}
				else
				{
					gbxLMatrix25.Enabled = control.Checked;
				}
			}
			if (!Setting)
			{
				if (name != null)
				{
					if (!(name == "chkLMatrix25_Enable"))
					{
						if (!(name == "chkLMatrix25_1"))
						{
							if (name == "chkLMatrix25_2")
							{
								zacFile.ccd.matrix25.CheckDigitVerification = control.Checked;
								zacFile.symbology.Matrix25.VCD = (control.Checked ? ((byte) 1) : ((byte) 0));
								// Setting stops the nested chkLMatrix25_1 event from writing the
								// model, so SendCheckDigit and TCD are both cleared here when
								// verification turns off.
								Setting = true;
								chkLMatrix25_1.Enabled = zacFile.ccd.matrix25.CheckDigitVerification;
								if (!zacFile.ccd.matrix25.CheckDigitVerification)
								{
									zacFile.ccd.matrix25.SendCheckDigit = false;
									zacFile.symbology.Matrix25.TCD = 0;
									chkLMatrix25_1.Checked = false;
								}
								Setting = false;
							}
						}
						else
						{
							zacFile.ccd.matrix25.SendCheckDigit = control.Checked;
							zacFile.symbology.Matrix25.TCD = (control.Checked ? ((byte) 1) : ((byte) 0));
						}
					}
					else
					{
						zacFile.ccd.matrix25.Enable = control.Checked;
						zacFile.symbology.Matrix25.Enable = (control.Checked ? ((byte) 1) : ((byte) 0));
					}
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Writes the Matrix 2 of 5 length limits into both the ccd and the symbology record; the
		/// first block has no effect.
		/// </summary>
		private void cbxLMatrix25_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox control = (ComboBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
			    if (!(name == "cbxLMatrix25_Min"))
			    {
			        if (name == "cbxLMatrix25_Max")
			        {
			        }
			    }
			}
			if (!Setting)
			{
			    if (name != null)
			    {
			        if (!(name == "cbxLMatrix25_Min"))
			        {
			            if (name == "cbxLMatrix25_Max")
			            {
			                zacFile.ccd.matrix25.Max = byte.Parse(control.Text);
			                zacFile.symbology.Matrix25.Max = byte.Parse(control.Text);
			            }
			        }
			        else
			        {
			            zacFile.ccd.matrix25.Min = byte.Parse(control.Text);
			            zacFile.symbology.Matrix25.Min = byte.Parse(control.Text);
			        }
			    }
			    ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the Telepen enable box: the group box follows its checked state, and the flag is
		/// stored in zacFile.ccd.telepen and as 1 or 0 in zacFile.symbology.Telepen. For any other
		/// sender only ZAC_Changed runs.
		/// </summary>
		private void chkLTelepen_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox control = (CheckBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
			    if (name == "chkLTelepen_Enable")
			    {
			        gbxLTelepen.Enabled = control.Checked;
			    }
			}
			if (!Setting)
			{
			    if (name != null)
			    {
			        if (name == "chkLTelepen_Enable")
			        {
			            zacFile.ccd.telepen.Enable = control.Checked;
			            zacFile.symbology.Telepen.Enable = (control.Checked ? (byte)1 : (byte)0);
			        }
			    }
			    ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Handles the Telepen combo boxes, and the first block has no effect. Mode is stored as a
		/// bool that is true only at index 0, so index 1 or -1 stores false.
		/// </summary>
		private void cbxLTelepen_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox control = (ComboBox)sender;
			ReleaseFocus();
			string name = control.Name;
			if (name != null)
			{
				if (!(name == "cbxTelepen_Mode"))
				{
					if (!(name == "cbxLTelepen_Min"))
					{
						if (name == "cbxLTelepen_Max")
						{
						}
					}
				}
			}
			if (!Setting)
			{
				switch (control.Name ?? "")
				{
				    case "cbxTelepen_Mode":
				        zacFile.ccd.telepen.Mode = control.SelectedIndex == 0;
				        break;
				    case "cbxLTelepen_Min":
				        zacFile.ccd.telepen.Min = byte.Parse(control.Text);
				        break;
				    case "cbxLTelepen_Max":
				        zacFile.ccd.telepen.Max = byte.Parse(control.Text);
				        break;
				}
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Copies the preamble and postamble text boxes into zacFile.ccd.text entries 0 and 1
		/// through PromptingToArray, records each length, marks the file changed and shows a
		/// message. Nothing happens while Setting is true.
		/// </summary>
		private void btnLaser_UpdatePrePostamble_Click(object sender, EventArgs e)
		{
			if (!Setting)
			{
				PromptingToArray(txtLaser_Preamble.Text, ref zacFile.ccd.text[0].text);
				// The length is the character count of the text, cast to byte. In an unchecked
				// context a count above 255 wraps modulo 256, so 300 characters store 44.
				zacFile.ccd.text[0].length = (byte) txtLaser_Preamble.Text.Length;
				PromptingToArray(txtLaser_Postamble.Text, ref zacFile.ccd.text[1].text);
				zacFile.ccd.text[1].length = (byte) txtLaser_Postamble.Text.Length;
				ZAC_Changed(false);
				MessageBox.Show(Message[33], Message[0], MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Puts the 2D reader controls into a fixed default state: it selects the first item of
		/// both parameter list views and gives each symbology check box and combo box a set value.
		/// Items[0] throws ArgumentOutOfRangeException if a list view is empty, and each
		/// SelectedIndex must be below that combo's item count, so index 55 needs at least 56
		/// items. Each assignment that changes a value raises that control's CheckedChanged or
		/// SelectedIndexChanged event, so attached handlers run in the order of the lines.
		/// </summary>
		private void Reader2D_Initialize()
		{
			lvw2D_Para1.Items[0].Selected = true;
			lvw2D_Para2.Items[0].Selected = true;
			chkReader_EAN8_Enable.Checked = true;
			chkReader_EAN13_Enable.Checked = true;
			chkReader_UPCA_Enable.Checked = true;
			chkReader_UPCE_Enable.Checked = true;
			chkReader_UPCE1_Enable.Checked = true;
			chkReader_UPCA_SCD.Checked = true;
			chkReader_UPCE_SCD.Checked = true;
			chkReader_UPCE1_SCD.Checked = true;
			cbxReader_UPCA_Preamble.SelectedIndex = 1;
			cbxReader_UPCE_Preamble.SelectedIndex = 1;
			cbxReader_UPCE1_Preamble.SelectedIndex = 1;
			chkReader_UE_Bookland.Checked = true;
			cbxReader_UE_Bookland.SelectedIndex = 0;
			cbxReader_UE_Decode.SelectedIndex = 0;
			chkReader_UE_UPCE_A.Checked = false;
			chkReader_UE_UPCE1_A.Checked = false;
			chkReader_UE_EAN_Extend.Checked = false;
			chkReader_UE_Coupon.Checked = true;
			cbxReader_UE_Coupon.SelectedIndex = 1;
			chkReader_UE_ISSN.Checked = false;
			chkReader_C128_Enable.Checked = true;
			chkReader_C128_GS128.Checked = true;
			chkReader_C128_ISBT.Checked = true;
			cbxReader_C128_ISBT.SelectedIndex = 1;
			chkReader_C128_ISBT_Table.Checked = true;
			cbxReader_C128_Min.SelectedIndex = 0;
			cbxReader_C128_Max.SelectedIndex = 0;
			chkReader_C39_Enable.Checked = true;
			chkReader_C39_Trioptic.Checked = true;
			chkReader_C39_C32.Checked = false;
			chkReader_C32_Prefix.Checked = false;
			chkReader_C32_CDV.Checked = false;
			chkReader_C32_SCD.Checked = false;
			chkReader_C39_Full.Checked = true;
			cbxReader_C39_One.SelectedIndex = 2;
			cbxReader_C39_Two.SelectedIndex = 55;
			chkReader_C93_Enable.Checked = true;
			cbxReader_C93_One.SelectedIndex = 4;
			cbxReader_C93_Two.SelectedIndex = 55;
			chkReader_C11_Enable.Checked = true;
			cbxReader_C11_One.SelectedIndex = 4;
			cbxReader_C11_Two.SelectedIndex = 55;
			chkReader_ITF_Enable.Checked = true;
			cbxReader_ITF_CDV.SelectedIndex = 0;
			chkReader_ITF_SCD.Checked = false;
			chkReader_ITF_2EAN13.Checked = false;
			cbxReader_ITF_One.SelectedIndex = 14;
			cbxReader_ITF_Two.SelectedIndex = 0;
			chkReader_Discrete_Enable.Checked = true;
			cbxReader_Discrete_One.SelectedIndex = 12;
			cbxReader_Discrete_Two.SelectedIndex = 0;
			chkReader_Codabar_Enable.Checked = true;
			cbxReader_Codabar_One.SelectedIndex = 5;
			cbxReader_Codabar_Two.SelectedIndex = 55;
			chkReader_MSI_Enable.Checked = true;
			cbxReader_MSI_CD.SelectedIndex = 0;
			chkReader_MSI_SCD.Checked = false;
			cbxReader_MSI_CDA.SelectedIndex = 1;
			cbxReader_MSI_One.SelectedIndex = 4;
			cbxReader_MSI_Two.SelectedIndex = 55;
			chkReader_Matrix_Enable.Checked = false;
			chkReader_Matrix_CD.Checked = false;
			chkReader_Matrix_SCD.Checked = false;
			cbxReader_Matrix_One.SelectedIndex = 14;
			cbxReader_Matrix_Two.SelectedIndex = 0;
			chkReader_USPostnet_Enable.Checked = true;
			chkReader_USPlanet_Enable.Checked = true;
			chkReader_USPlanet_SCD.Checked = true;
			chkReader_UkPostal_Enable.Checked = true;
			chkReader_UkPostal_SCD.Checked = true;
			chkReader_Japan_Enable.Checked = true;
			chkReader_Australia_Enable.Checked = true;
			chkReader_Netherlands_Enable.Checked = true;
			chkReader_UPU_Enable.Checked = false;
			chkReader_GS1_Enable.Checked = true;
			chkReader_GS1_Limited.Checked = true;
			chkReader_GS1_Expanded.Checked = false;
			chkReader_GS128_Emulation.Checked = false;
			chkReader_Chinese25_Enable.Checked = false;
			chkReader_Korean35_Enable.Checked = false;
			cbxReader_Inverse_1D.SelectedIndex = 0;
			chkReader_PDF417_Enable.Checked = true;
			chkReader_PDF417_Micro.Checked = true;
			chkReader_DataMatrix_Enable.Checked = true;
			cbxReader_DataMatrix_Inverse.SelectedIndex = 0;
			chkReader_QR_Enable.Checked = true;
			chkReader_MicroQR_Enable.Checked = true;
			cbxReader_QR_Inverse.SelectedIndex = 0;
			chkReader_Aztec_Enable.Checked = true;
			cbxReader_Aztec_Inverse.SelectedIndex = 0;
			chkReader_C128_Emulation.Checked = false;
			chkReader_Maxicode_Enable.Checked = true;
		}
	}
}
