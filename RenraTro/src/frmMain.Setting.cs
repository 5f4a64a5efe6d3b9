/*
 * Handles the device settings pages of the main form: initial options, function keys, security
 * flags and passwords, data file names and the laser scanner's barcode length lists. Each change
 * handler first updates the Enabled state of any dependent controls. Unless Setting is true, it
 * then copies the control's value into the matching field of zacFile and calls ZAC_Changed(false).
 * The Initialize methods fill the control arrays and combo lists, and DataFile_Initialize must run
 * before chkFn_Form_CheckedChanged or btnInit_Reset_Click index chkFn and txtFn.
 * btnInit_Reset_Click restores defaults only by assigning control values, so these same handlers
 * carry the defaults into zacFile.
 */
#region

using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

#endregion

namespace RenraTro
{
	public partial class frmMain :Form
	{
		private ComboBox cbxInit_GoodRead;

		private ComboBox cbxInit_WarningBeep;

		private ComboBox cbxInit_Backlight_ms;

		private ComboBox cbxInit_Backlight;

		private ComboBox cbxInit_KeyClick;

		private ComboBox cbxInit_EntryOptions;

		private ComboBox cbxInit_StayLCD;

		private RadioButton rdoInit_Press;

		private RadioButton rdoInit_StayLCD;

		private ComboBox cbxInit_DataDeletion;

		private CheckBox chkFunc;

		/// <summary>
		/// Its Enabled state follows chkFunc.Checked, set in chkFunc_CheckedChanged.
		/// </summary>
		private Panel panFunction;

		private ComboBox cbxFunc_7;

		private ComboBox cbxFunc_6;

		private ComboBox cbxFunc_5;

		private ComboBox cbxFunc_4;

		private ComboBox cbxFunc_3;

		private ComboBox cbxFunc_2;

		private ComboBox cbxFunc_1;

		private TextBox txtSecurity_Password5;

		private CheckBox chkSecurity_AllowUpload;

		/// <summary>
		/// Its Enabled state follows whether txtSecurity_Password is non-empty, set in
		/// txtSecurity_Password_TextChanged.
		/// </summary>
		private Panel panSecurity_Check;

		private CheckBox chkSecurity_LoadLookup;

		private CheckBox chkSecurity_LoadApplication;

		private CheckBox chkSecurity_SetDateTime;

		private CheckBox chkSecurity_DeleteData;

		private CheckBox chkSecurity_EditData;

		private CheckBox chkSecurity_Settings;

		/// <summary>
		/// Enabled while chkSecurity_Settings is unchecked, so the rule is inverted compared with
		/// the other panels.
		/// </summary>
		private Panel panSecurity_Setting;

		private CheckBox chkSecurity_Security;

		private CheckBox chkSecurity_Wlan_Setting;

		private CheckBox chkSecurity_MobileLink;

		private CheckBox chkSecurity_BarcodeGoodRead;

		private CheckBox chkSecurity_WarningBeep;

		private CheckBox chkSecurity_EntryOption;

		private CheckBox chkSecurity_DataDeletion;

		private CheckBox chkSecurity_Backlight;

		private CheckBox chkSecurity_Baudrate;

		private CheckBox chkSecurity_DownloadPort;

		private CheckBox chkSecurity_UploadPort;

		private CheckBox chkSecurity_KeyClick;

		private TextBox txtSecurity_Password;

		/// <summary>
		/// Its Enabled state follows chkFn_SaveCollect.Checked.
		/// </summary>
		private Panel panFileName;

		private TextBox txtFn_Form9;

		private CheckBox chkFn_Form9;

		private TextBox txtFn_Form8;

		private CheckBox chkFn_Form8;

		private TextBox txtFn_Form7;

		private CheckBox chkFn_Form7;

		private TextBox txtFn_Form6;

		private CheckBox chkFn_Form6;

		private TextBox txtFn_Form5;

		private CheckBox chkFn_Form5;

		private TextBox txtFn_Form4;

		private CheckBox chkFn_Form4;

		private TextBox txtFn_Form3;

		private CheckBox chkFn_Form3;

		private TextBox txtFn_Form2;

		private CheckBox chkFn_Form2;

		private TextBox txtFn_Form1;

		private CheckBox chkFn_Form1;

		private TextBox txtFn_Form0;

		private CheckBox chkFn_Form0;

		private CheckBox chkFn_SaveCollect;

		private ComboBox cbxLaser_TimeOut;

		private ComboBox cbxLaser_ScanMode;

		private ListView lvwLaser;

		private ComboBox cbxC39_Min;

		private ComboBox cbxC39_Max;

		private ComboBox cbxLCodabar_Min;

		private ComboBox cbxLCodabar_Max;

		private ComboBox cbxLITF25_Max;

		private ComboBox cbxLITF25_Min;

		private ComboBox cbxLITF25_Fix1;

		private ComboBox cbxLITF25_Fix2;

		private ComboBox cbxLC128_Min;

		private ComboBox cbxLC128_Max;

		private ComboBox cbxLC93_Min;

		private ComboBox cbxLC93_Max;

		private ComboBox cbxLCP_Min;

		private ComboBox cbxLCP_Max;

		private ComboBox cbxLS25_Min;

		private ComboBox cbxLS25_Max;

		private ComboBox cbxLI25_Min;

		private ComboBox cbxLI25_Max;

		private ComboBox cbxLRSS14E_Min;

		private ComboBox cbxLRSS14E_Max;

		private ComboBox cbxLTelepen_Min;

		private ComboBox cbxLTelepen_Max;

		private ComboBox cbxLMatrix25_Min;

		private ComboBox cbxLMatrix25_Max;

		private ComboBox cbxLMSI_1;


		/// <summary>
		/// While true, handlers still update enabled states but skip writing to zacFile and skip
		/// ZAC_Changed, so loading values into the controls doesn't count as an edit.
		/// </summary>
		private bool Setting = false;

		/// <summary>
		/// Slot i holds cbxFunc_(i+1), filled by FuncKey_Initialize; the array must already have at
		/// least 7 slots.
		/// </summary>
		private ComboBox[] cbxFunc;

		/// <summary>
		/// Slot i holds chkFn_Form{i}, so the digit in a control's name equals its index here and
		/// in zacFile.data_file; needs 10 slots.
		/// </summary>
		private CheckBox[] chkFn;

		/// <summary>
		/// Slot i holds txtFn_Form{i}, paired with chkFn[i]; needs 10 slots.
		/// </summary>
		private TextBox[] txtFn;


		private void cbxInit_Backlight_ms_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Setting) return;

			// The text must parse as a whole number from 0 to 255, or byte.Parse throws.
			zacFile.initial.Backlight_Idle = byte.Parse(cbxInit_Backlight_ms.Text);
			ZAC_Changed(false);
		}

		private void cbxInit_WarningBeep_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Setting) return;

			// The list position itself is stored, so the order of the combo's items defines the
			// byte values written to the file.
			zacFile.initial.Warning_Beep = (byte) cbxInit_WarningBeep.SelectedIndex;
			ZAC_Changed(false);
		}

		private void cbxInit_GoodRead_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Setting) return;

			zacFile.initial.Good_Read = (byte) cbxInit_GoodRead.SelectedIndex;
			ZAC_Changed(false);
		}

		private void FuncKey_Initialize()
		{
			cbxFunc[0] = cbxFunc_1;
			cbxFunc[1] = cbxFunc_2;
			cbxFunc[2] = cbxFunc_3;
			cbxFunc[3] = cbxFunc_4;
			cbxFunc[4] = cbxFunc_5;
			cbxFunc[5] = cbxFunc_6;
			cbxFunc[6] = cbxFunc_7;

			// Setting SelectedIndex raises cbxFunc_SelectedIndexChanged, which writes 0 into
			// function_key.fn unless Setting is true.
			for (int i = 0; i < 7; i++) cbxFunc[i].SelectedIndex = 0;
		}

		private void chkFunc_CheckedChanged(object sender, EventArgs e)
		{
			// The panel is updated before the Setting check so that loaded values also enable or
			// disable it.
			panFunction.Enabled = chkFunc.Checked;
            ReleaseFocus();

			if (Setting) return;

			zacFile.function_key.enable = (byte) (chkFunc.Checked? 1: 0);
			ZAC_Changed(false);
		}

		private void cbxFunc_SelectedIndexChanged(object sender, EventArgs e)
		{
            ComboBox myCom = (ComboBox)sender;
			if (Setting) return;
			// Takes the last character of the control name as the key number, for example
			// cbxFunc_3 gives 3 and writes fn[2]; this works only for single-digit suffixes.
			byte index = byte.Parse(myCom.Name.Substring(myCom.Name.Length-1, 1));
			
			zacFile.function_key.fn[index - 1] = (byte) myCom.SelectedIndex;
			ZAC_Changed(false);
		}

		private void Security_Initialize()
		{
		}

		private void txtSecurity_Password_TextChanged(object sender, EventArgs e)
		{
			// The permission check boxes are usable only while a password is entered, and this
			// runs during loading too.
			panSecurity_Check.Enabled = txtSecurity_Password.Text.Length > 0;

			if (Setting) return;

			// The buffer is zeroed before conversion, so unused trailing bytes are zero when all
			// 10 bytes are copied into Password10.
			byte[] password10 = new byte[10];
			memset(ref password10, 0, 0, password10.Length);
			StrToByteArray(txtSecurity_Password.Text, ref password10);
			Array.Copy(password10, 0, zacFile.security.Password10, 0, password10.Length);

			// Unchecking these boxes raises their own handlers, which clear the matching
			// zacFile.security flags and call ZAC_Changed as well.
			if (txtSecurity_Password.Text == "")
			{
				chkSecurity_Settings.Checked = false;
				chkSecurity_EditData.Checked = false;
				chkSecurity_DeleteData.Checked = false;
				chkSecurity_SetDateTime.Checked = false;
				chkSecurity_LoadApplication.Checked = false;
				chkSecurity_LoadLookup.Checked = false;
				chkSecurity_Backlight.Checked = false;
			}

			ZAC_Changed(false);
		}

		private void chkSecurity_Settings_CheckedChanged(object sender, EventArgs e)
		{
			// When Settings is checked, the individual setting check boxes are disabled.
			panSecurity_Setting.Enabled = !chkSecurity_Settings.Checked;
            ReleaseFocus();

			if (Setting) return;

			zacFile.security.Settings = (byte)(chkSecurity_Settings.Checked ? 1 : 0);
			ZAC_Changed(false);
		}

		private void chkSecurity_EditData_CheckedChanged(object sender, EventArgs e)
		{
            ReleaseFocus();

			if (Setting) return;

			zacFile.security.EditData = (byte) (chkSecurity_EditData.Checked? 1: 0);
			ZAC_Changed(false);
		}

		private void chkSecurity_DeleteData_CheckedChanged(object sender, EventArgs e)
		{
            ReleaseFocus();

			if (Setting) return;

			zacFile.security.DeleteData = (byte)(chkSecurity_DeleteData.Checked ? 1 : 0);
			ZAC_Changed(false);
		}

		private void chkSecurity_SetDateTime_CheckedChanged(object sender, EventArgs e)
		{
            ReleaseFocus();

			if (Setting) return;

			zacFile.security.SetDateTime = (byte)(chkSecurity_SetDateTime.Checked ? 1 : 0);
 			ZAC_Changed(false);
		}

		private void chkSecurity_LoadApplication_CheckedChanged(object sender, EventArgs e)
		{
            ReleaseFocus();

			if (Setting) return;

			zacFile.security.LoadApplication = (byte) (chkSecurity_LoadApplication.Checked? 1: 0);
			ZAC_Changed(false);
		}

		private void chkSecurity_LoadLookup_CheckedChanged(object sender, EventArgs e)
		{
            ReleaseFocus();

			if (Setting) return;

			zacFile.security.LoadLookupFile = (byte) (chkSecurity_LoadLookup.Checked? 1: 0);
 			ZAC_Changed(false);
		}

		private void chkSecurity_Backlight_CheckedChanged(object sender, EventArgs e)
		{
            ReleaseFocus();

			if (Setting) return;

			zacFile.security.Backlight = (byte) (chkSecurity_Backlight.Checked? 1: 0);
			ZAC_Changed(false);
		}

		private void chkSecurity_AllowUpload_CheckedChanged(object sender, EventArgs e)
		{
			// The second password box is editable only while uploading is allowed; its text and
			// Password5 are left as they are when it is unchecked.
			txtSecurity_Password5.Enabled = chkSecurity_AllowUpload.Checked;
            ReleaseFocus();

			if (Setting) return;

			zacFile.security.AllowUploadAGX = (byte) (chkSecurity_AllowUpload.Checked? 1: 0);
			ZAC_Changed(false);
		}

		private void txtSecurity_Password5_TextChanged(object sender, EventArgs e)
		{
			if (Setting) return;

			// Same zero-filled conversion as the main password, but into a 5-byte buffer copied
			// whole into Password5.
			byte[] password5 = new byte[5];
			memset(ref password5, 0, 0, password5.Length);
			StrToByteArray(txtSecurity_Password5.Text, ref password5);
			Array.Copy(password5, 0, zacFile.security.Password5, 0, password5.Length);

			ZAC_Changed(false);
		}

		private void DataFile_Initialize()
		{
			chkFn[0] = chkFn_Form0;
			chkFn[1] = chkFn_Form1;
			chkFn[2] = chkFn_Form2;
			chkFn[3] = chkFn_Form3;
			chkFn[4] = chkFn_Form4;
			chkFn[5] = chkFn_Form5;
			chkFn[6] = chkFn_Form6;
			chkFn[7] = chkFn_Form7;
			chkFn[8] = chkFn_Form8;
			chkFn[9] = chkFn_Form9;

			txtFn[0] = txtFn_Form0;
			txtFn[1] = txtFn_Form1;
			txtFn[2] = txtFn_Form2;
			txtFn[3] = txtFn_Form3;
			txtFn[4] = txtFn_Form4;
			txtFn[5] = txtFn_Form5;
			txtFn[6] = txtFn_Form6;
			txtFn[7] = txtFn_Form7;
			txtFn[8] = txtFn_Form8;
			txtFn[9] = txtFn_Form9;
		}

		private void chkFn_SaveCollect_CheckedChanged(object sender, EventArgs e)
		{
			panFileName.Enabled = chkFn_SaveCollect.Checked;
            ReleaseFocus();

			if (Setting) return;

			// Turning saving on also turns pass_down on for any of the 10 menus that save a
			// caption or selected item.
			zacFile.save_collect_data = (byte)(chkFn_SaveCollect.Checked? 1: 0);
			if (chkFn_SaveCollect.Checked)
			{
				for (int i = 0; i < 10; i++)
				{
					if (zacFile.menu[i].save_caption == 1 || zacFile.menu[i].save_selected_item == 1)
                    {
						zacFile.menu[i].pass_down = 1;
                    }
				}
			}
			else
			{
				// Turning saving off clears pass_down only on menus with neither save flag; a menu
				// with save_caption or save_selected_item equal to 1 keeps pass_down at 1.
				for (int i = 0; i < 10; i++)
				{
					if (zacFile.menu[i].pass_down == 1 && zacFile.menu[i].save_caption != 1 && zacFile.menu[i].save_selected_item != 1)
					{
						zacFile.menu[i].pass_down = 0;
					}
				}
			}
			ZAC_Changed(false);
		}

		private void chkFn_Form_CheckedChanged(object sender, EventArgs e)
		{
			var chk = (CheckBox)sender;
			// The trailing digit of the name is the slot, for example chkFn_Form4 toggles txtFn[4]
			// and data_file[4].enable.
			var index = byte.Parse(chk.Name.Substring(chk.Name.Length - 1, 1));

			// This runs even while Setting is true, so loaded data keeps each name box enabled
			// only when its check box is checked.
			txtFn[index].Enabled = chkFn[index].Checked;
            ReleaseFocus();

			if (Setting) return;
			zacFile.data_file[index].enable = (byte) (chk.Checked? 1: 0);
			ZAC_Changed(false);
		}

		private void txtFn_Form_TextChanged(object sender, EventArgs e)
		{
			var txt = (TextBox) sender;
			// Index comes from the trailing digit, as in chkFn_Form_CheckedChanged.
			var index = byte.Parse(txt.Name.Substring(txt.Name.Length - 1, 1));

			if (Setting) return;

			// File names use a fixed 16-byte field, zeroed first so a shorter name leaves zero
			// bytes after it.
			byte[] filename = new byte[16];
			memset(ref filename, 0, 0, filename.Length);

			StrToByteArray(txt.Text, ref filename);
			Array.Copy(filename, 0, zacFile.data_file[index].filename, 0, filename.Length);

			ZAC_Changed(false);
		}

		private void btnInit_Reset_Click(object sender, EventArgs e)
		{
            ReleaseFocus();
			// Nothing is changed unless the user answers Yes.
			if (MessageBox.Show(Message[32] + "\r\n" + Message[31], Message[0],
				MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes) return;

			// Each assignment below raises the control's change handler, which writes the default
			// into zacFile when Setting is false; a check box or text box already at its default
			// raises no event.
			cbxInit_DataDeletion.SelectedIndex = 0;
			cbxInit_EntryOptions.SelectedIndex = 1;

			rdoInit_StayLCD.Checked = true;
			rdoInit_Press.Checked = false;

			cbxInit_StayLCD.Text = "6";
			cbxInit_KeyClick.SelectedIndex = 2;
			cbxInit_Backlight.SelectedIndex = 0;
			cbxInit_Backlight_ms.Text = "2";
			cbxInit_WarningBeep.SelectedIndex = 2;

			cbxInit_GoodRead.SelectedIndex = 1;

			chkFunc.Checked = false;
			for (int i = 0; i < cbxFunc.Length; i++) cbxFunc[i].SelectedIndex = 0;

			// Clearing the password also unchecks seven permission boxes through its handler, so
			// those assignments that follow often change nothing.
			txtSecurity_Password.Text = "";
			chkSecurity_Settings.Checked = false;
			chkSecurity_EditData.Checked = false;
			chkSecurity_DeleteData.Checked = false;
			chkSecurity_SetDateTime.Checked = false;
			chkSecurity_LoadApplication.Checked = false;
			chkSecurity_LoadLookup.Checked = false;

			chkSecurity_KeyClick.Checked = false;
			chkSecurity_BarcodeGoodRead.Checked = false;
			chkSecurity_MobileLink.Checked = false;
			chkSecurity_UploadPort.Checked = false;
			chkSecurity_DownloadPort.Checked = false;
			chkSecurity_Baudrate.Checked = false;
			chkSecurity_Backlight.Checked = false;
			chkSecurity_DataDeletion.Checked = false;
			chkSecurity_EntryOption.Checked = false;
			chkSecurity_WarningBeep.Checked = false;
			chkSecurity_Wlan_Setting.Checked = false;
			chkSecurity_Security.Checked = false;
			chkSecurity_AllowUpload.Checked = false;
			txtSecurity_Password5.Text = "";

			chkFn_SaveCollect.Checked = false;
			// Clears all 10 data file entries; each text box is emptied after its check box
			// disables it.
			for (int i = 0; i < 10; i++)
			{
				chkFn[i].Checked = false;
				txtFn[i].Text = "";
			}
		}

		private void CCD_Initialize()
		{
			// Indexes here and for cbxLMSI_1 refer to items the combos already hold, since they
			// are not filled in this method.
			cbxLaser_ScanMode.SelectedIndex = 4;

			// Clearing before filling keeps repeated calls from adding duplicate entries.
			cbxLaser_TimeOut.Items.Clear();
			for (int i = 0; i <= 99; i++) cbxLaser_TimeOut.Items.Add(i.ToString());
			cbxLaser_TimeOut.Text = "3";

			cbxC39_Min.Items.Clear();
			cbxC39_Max.Items.Clear();
			cbxLCodabar_Min.Items.Clear();
			cbxLCodabar_Max.Items.Clear();
			cbxLITF25_Min.Items.Clear();
			cbxLITF25_Max.Items.Clear();
			cbxLITF25_Fix1.Items.Clear();
			cbxLITF25_Fix2.Items.Clear();
			cbxLC128_Min.Items.Clear();
			cbxLC128_Max.Items.Clear();
			cbxLC93_Min.Items.Clear();
			cbxLC93_Max.Items.Clear();
			cbxLCP_Min.Items.Clear();
			cbxLCP_Max.Items.Clear();
			cbxLS25_Min.Items.Clear();
			cbxLS25_Max.Items.Clear();
			cbxLI25_Min.Items.Clear();
			cbxLI25_Max.Items.Clear();
			cbxLRSS14E_Min.Items.Clear();
			cbxLRSS14E_Max.Items.Clear();
			cbxLTelepen_Min.Items.Clear();
			cbxLTelepen_Max.Items.Clear();
			cbxLMatrix25_Min.Items.Clear();
			cbxLMatrix25_Max.Items.Clear();

			// Adds 65 entries, "0" to "64", so each length list's index equals the value it shows.
			for (int i = 0; i <= 64; i++)
			{
				cbxC39_Min.Items.Add(i.ToString());
				cbxC39_Max.Items.Add(i.ToString());
				cbxLCodabar_Min.Items.Add(i.ToString());
				cbxLCodabar_Max.Items.Add(i.ToString());
				cbxLITF25_Min.Items.Add(i.ToString());
				cbxLITF25_Max.Items.Add(i.ToString());
				cbxLITF25_Fix1.Items.Add(i.ToString());
				cbxLITF25_Fix2.Items.Add(i.ToString());
				cbxLC128_Min.Items.Add(i.ToString());
				cbxLC128_Max.Items.Add(i.ToString());
				cbxLC93_Min.Items.Add(i.ToString());
				cbxLC93_Max.Items.Add(i.ToString());
				cbxLCP_Min.Items.Add(i.ToString());
				cbxLCP_Max.Items.Add(i.ToString());
				cbxLS25_Min.Items.Add(i.ToString());
				cbxLS25_Max.Items.Add(i.ToString());
				cbxLI25_Min.Items.Add(i.ToString());
				cbxLI25_Max.Items.Add(i.ToString());
				cbxLRSS14E_Min.Items.Add(i.ToString());
				cbxLRSS14E_Max.Items.Add(i.ToString());
				cbxLTelepen_Min.Items.Add(i.ToString());
				cbxLTelepen_Max.Items.Add(i.ToString());
				cbxLMatrix25_Min.Items.Add(i.ToString());
				cbxLMatrix25_Max.Items.Add(i.ToString());
			}

			cbxC39_Min.SelectedIndex = 0;
			cbxC39_Max.SelectedIndex = 0;
			cbxLCodabar_Min.SelectedIndex = 0;
			cbxLCodabar_Max.SelectedIndex = 0;
			cbxLITF25_Min.SelectedIndex = 0;
			cbxLITF25_Max.SelectedIndex = 0;
			cbxLITF25_Fix1.SelectedIndex = 0;
			cbxLITF25_Fix2.SelectedIndex = 0;
			cbxLC128_Min.SelectedIndex = 0;
			cbxLC128_Max.SelectedIndex = 0;
			cbxLC93_Min.SelectedIndex = 0;
			cbxLC93_Max.SelectedIndex = 0;
			cbxLCP_Min.SelectedIndex = 0;
			cbxLCP_Max.SelectedIndex = 0;
			cbxLS25_Min.SelectedIndex = 0;
			cbxLS25_Max.SelectedIndex = 0;
			cbxLI25_Min.SelectedIndex = 0;
			cbxLI25_Max.SelectedIndex = 0;
			cbxLRSS14E_Min.SelectedIndex = 0;
			cbxLRSS14E_Max.SelectedIndex = 0;
			cbxLTelepen_Min.SelectedIndex = 0;
			cbxLTelepen_Max.SelectedIndex = 0;
			cbxLMatrix25_Min.SelectedIndex = 0;
			cbxLMatrix25_Max.SelectedIndex = 0;

			cbxLMSI_1.SelectedIndex = 3;

			// Requires lvwLaser to contain at least one item.
			lvwLaser.Items[0].Selected = true;
		}
	}
}
