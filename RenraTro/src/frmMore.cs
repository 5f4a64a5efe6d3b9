/*
 * Edits one item of a ZAC file in place, picked by idxForm and idxFormItem. frmMore_Load copies
 * the item's fields into the controls while StartUp is true, so the change events this raises
 * return early. After that, each change handler calls WriteFormItem, which rewrites the whole item
 * from the controls and sets frmMain.ZAC_SaveFile to false. Text fields move between fixed byte
 * arrays and strings through ArrayToPrompting and StrToByteArray. Accumulator items show the
 * accumulator group, in the place of the barcode group, in a shorter window.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

#endregion


namespace RenraTro
{
	/// <summary>
	/// Description of frmMore.
	/// </summary>
	public partial class frmMore : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Compared with "Português" in frmMore_Load to choose between Portuguese and English
		/// texts.
		/// </summary>
		string language = "";
		/// <summary>
		/// Stays true until frmMore_Load has filled every control, so handlers fired by that
		/// filling do not write a half-loaded item back.
		/// </summary>
		bool StartUp = true;
		/// <summary>
		/// Form and item indexes into zacFile. frmMore_Load needs the four-argument constructor,
		/// because the parameterless one leaves these at -1 and zacFile unset.
		/// </summary>
		int idxForm = -1;
		int idxFormItem = -1;
		ZAC.ZACFile zacFile;
		
		public frmMore()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// using ZAC file constructor.
		/// </summary>
		/// <param name="zFile">"ZAC File"</param>
		public frmMore( ZAC.ZACFile zFile, int idx, int line, string lang)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			idxForm = idx;
			idxFormItem = line;
			zacFile = zFile;
			language = lang;
			InitializeComponent();
		}
				
		void frmMore_Load(object sender, System.EventArgs e)
		{
			string[] str_list = new string[0];
			int i = 0;

			// Runs before the texts below, which then set lblForm, lblLine and the list items
			// themselves.
			frmMain.LanguageSetting(this);

			// FORM ITEM TAB
			// - Field Data
			chkForm_Fixed.Checked = zacFile.form[idxForm].item[idxFormItem].fix_data_enable == 1;
			// Entries 0 to 255 give every byte length a match, so setting Text below selects the
			// stored value in this drop-down list.
			cbxForm_Fixed.Items.Clear();
			for(i = 0; i < 256; i++)
			{
				cbxForm_Fixed.Items.Add(i.ToString() );
			}						
			cbxForm_Fixed.Text = zacFile.form[idxForm].item[idxFormItem].fix_data_length.ToString();
			// aligns must be 0 to 3 to match the four list entries; other values make
			// SelectedIndex throw.
			cbxForm_Align.SelectedIndex = zacFile.form[idxForm].item[idxFormItem].aligns;
			
			chkForm_Initial.Checked = zacFile.form[idxForm].item[idxFormItem].init_value_enable == 1;
			// The stored array must hold at least 10 bytes. For example, bytes 'A', 'B', 0 show as
			// "AB".
			txtForm_Initial.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].init_value, 0, 10);
			
			chkForm_Prefix.Checked = (zacFile.form[idxForm].item[idxFormItem].add_prefix_enable == 1);
			txtForm_Prefix.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].add_prefix_code, 0, 10);
			
			chkForm_Suffix.Checked = (zacFile.form[idxForm].item[idxFormItem].add_suffix_enable == 1);
			txtForm_Suffix.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].add_suffix_code, 0, 10);
			
			chkForm_Mask.Checked = (zacFile.form[idxForm].item[idxFormItem].input_mask != 0);
			// A zero mask shows as a NUL character with the box unchecked; WriteFormItem stores 0
			// for that case anyway.
			txtForm_Mask.Text = ((System.Char)zacFile.form[idxForm].item[idxFormItem].input_mask).ToString();
			
			// - Barcode Input
			chkForm_Read.Checked = zacFile.form[idxForm].item[idxFormItem].read_partial_barcode == 1;
			cbxForm_Start.Items.Clear();
			// Start positions and maximum lengths both run from 1 to 80.
			for(i = 1; i < 81; i++)
			{
				cbxForm_Start.Items.Add(i.ToString() );
			}
			// With partial reading off, the list shows 1 whatever start_position holds.
			if(zacFile.form[idxForm].item[idxFormItem].read_partial_barcode == 0)
				cbxForm_Start.Text = "1";
			else
				cbxForm_Start.Text = zacFile.form[idxForm].item[idxFormItem].start_position.ToString();

			cbxForm_Length.Items.Clear();
			for(i = 1; i < 81; i++)
			{
				cbxForm_Length.Items.Add(i.ToString() );
			}						
			cbxForm_Length.Text = zacFile.form[idxForm].item[idxFormItem].max_length.ToString();
			
			chkForm_Leading.Checked = zacFile.form[idxForm].item[idxFormItem].check_leading_enable == 1;
			txtForm_Leading.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].check_leading_code, 0, 6);
			
			// cdv is 0 when off, else the method's list index plus one, as WriteFormItem stores it.
			chkForm_CDV.Checked = (zacFile.form[idxForm].item[idxFormItem].cdv != 0);
			// Clamping at 0 keeps a valid selection when cdv is 0, so cdv 0 shows index 0 with the
			// box unchecked, while cdv 3 selects index 2.
			cbxForm_CDV.SelectedIndex = Math.Max(zacFile.form[idxForm].item[idxFormItem].cdv - 1, 0);
			// auto_enter must be 0 to 2, matching "No", "Scan + ENTER" and "ENTER + Scan".
			cbxForm_Enter.SelectedIndex = zacFile.form[idxForm].item[idxFormItem].auto_enter;
			
			// Both groups sit at the same place, so only one of them is shown, and the accumulator
			// layout needs less height.
			this.Height = zacFile.form[idxForm].item[idxFormItem].data_type == ZAC.Data_Type_Accumulator ? 370 : 460;
			
			gbxAccumulator.Visible = (zacFile.form[idxForm].item[idxFormItem].data_type == ZAC.Data_Type_Accumulator);
			gbxFrom_Barcode.Visible = (zacFile.form[idxForm].item[idxFormItem].data_type != ZAC.Data_Type_Accumulator);
			
			// The range is widened before Value is set, because the default NumericUpDown range of
			// 0 to 100 would make negative or large stored values throw.
			nudAcc_Base.Maximum = int.MaxValue;
			nudAcc_Base.Minimum = int.MinValue;
			
			nudAcc_Number.Maximum = int.MaxValue;
			nudAcc_Number.Minimum = int.MinValue;			
			
			nudAcc_Base.Value = zacFile.form[idxForm].item[idxFormItem].acc_base;
			nudAcc_Number.Value = zacFile.form[idxForm].item[idxFormItem].acc_number;
			
			chkAcc_SaveField.Checked = (zacFile.form[idxForm].item[idxFormItem].acc_save_field != 0);
			
			// Portuguese text is used only for the PRIRIRO project with that language chosen;
			// everything else gets English.
			if(frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO && language == "Português") {
				// Indexes are shown 1-based, so idxForm 0 reads "Formulário : 1".
				lblForm.Text = "Formulário : "+(idxForm + 1).ToString();
				lblLine.Text = "Linha : "+(idxFormItem + 1).ToString();			
				cbxForm_Enter.Items[0] = "Não";
				str_list = new string[] {"Alinhado à esq. (completando com espaço)",
										 "Alinhado à dir. (com espaços a esquerda)",
										 "Alinhado à esq. (completando com zeros)",
										 "Alinhado à dir. (com zeros a esquerda)"};
			} else {
				lblForm.Text = "Form : "+(idxForm + 1).ToString();
				lblLine.Text = "Line : "+(idxFormItem + 1).ToString();
				cbxForm_Enter.Items[0] = "No";
				str_list = new string[] {"Left aligned ( padded with space )", 
										 "Right aligned ( filled with space )",
										 "Left aligned ( padded with 0 )",
										 "Right aligned ( filled with 0 )"};
			}
			// Entries are replaced in place, so the alignment chosen above stays selected.
			for (i = 0; i < str_list.Length; i++)
				cbxForm_Align.Items[i] = str_list[i];
			
			// Only from here on do control changes reach WriteFormItem.
			StartUp = false;
			this.Show();
			ReleaseFocus();
		}
		
		/// <summary>
		/// Each checkbox handler enables its partner control even during start-up, so enabled
		/// states match the loaded values before any write is allowed.
		/// </summary>
		void chkForm_CDV_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			cbxForm_CDV.Enabled = chkForm_CDV.Checked;
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void cbxForm_CDV_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void chkForm_Fixed_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			cbxForm_Fixed.Enabled = chkForm_Fixed.Checked;
			// Length and alignment both apply only to fixed-length data, so they follow the same
			// box.
			cbxForm_Align.Enabled = chkForm_Fixed.Checked;
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void cbxForm_Fixed_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void cbxForm_Align_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		
		void chkForm_Initial_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			txtForm_Initial.Enabled = chkForm_Initial.Checked;
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void txtForm_Initial_TextChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}

		void chkForm_Prefix_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			txtForm_Prefix.Enabled = chkForm_Prefix.Checked;
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void txtForm_Prefix_TextChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void chkForm_Suffix_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			txtForm_Suffix.Enabled = chkForm_Suffix.Checked;
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void txtForm_Suffix_TextChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void chkForm_Mask_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			txtForm_Mask.Enabled = chkForm_Mask.Checked;
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void txtForm_Mask_TextChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			 WriteFormItem();
		}

		void chkForm_Read_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			cbxForm_Start.Enabled = chkForm_Read.Checked;
			cbxForm_Length.Enabled = chkForm_Read.Checked;
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void cbxForm_Start_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void cbxForm_Length_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void chkForm_Leading_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			txtForm_Leading.Enabled = chkForm_Leading.Checked;
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void txtForm_Leading_TextChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}
		
		void cbxForm_Enter_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(StartUp)
				return;
			
			WriteFormItem();
		}

		void nudAcc_ValueChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}

		void chkAcc_SaveField_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			
			if(StartUp)
				return;
			
			WriteFormItem();
		}
				
		/// <summary>
		/// Rewrites every field of the item from the current controls, not just the one that
		/// changed, so the item always mirrors the whole form.
		/// </summary>
		void WriteFormItem()
		{
			byte mask = 0;
			
			zacFile.form[idxForm].item[idxFormItem].fix_data_enable = (byte)(chkForm_Fixed.Checked ? 1 : 0);
			// List entries are "0" to "255", so the parsed value fits a byte.
			zacFile.form[idxForm].item[idxFormItem].fix_data_length = byte.Parse(cbxForm_Fixed.Text);
			zacFile.form[idxForm].item[idxFormItem].aligns = (byte)cbxForm_Align.SelectedIndex;
			
			zacFile.form[idxForm].item[idxFormItem].init_value_enable = (byte)(chkForm_Initial.Checked ? 1 : 0);
			StrToByteArray(txtForm_Initial.Text, ref zacFile.form[idxForm].item[idxFormItem].init_value);
			
			zacFile.form[idxForm].item[idxFormItem].add_prefix_enable = (byte)(chkForm_Prefix.Checked ? 1 : 0);
			StrToByteArray(txtForm_Prefix.Text, ref zacFile.form[idxForm].item[idxFormItem].add_prefix_code);
			
			zacFile.form[idxForm].item[idxFormItem].add_suffix_enable = (byte)(chkForm_Suffix.Checked ? 1 : 0);
			StrToByteArray(txtForm_Suffix.Text, ref zacFile.form[idxForm].item[idxFormItem].add_suffix_code);
			
			mask = 0;
			// A mask that is only a space trims to empty and is stored as 0. MaxLength 1 leaves
			// Char.Parse exactly one character.
			if(chkForm_Mask.Checked && txtForm_Mask.Text.Trim() != "")
				mask = (System.Byte)(System.Char.Parse(txtForm_Mask.Text));
			zacFile.form[idxForm].item[idxFormItem].input_mask = mask;
			
			zacFile.form[idxForm].item[idxFormItem].read_partial_barcode = (byte)(chkForm_Read.Checked ? 1 : 0);
			// The start position is stored even with partial reading off; frmMore_Load then shows
			// 1 in its place.
			zacFile.form[idxForm].item[idxFormItem].start_position = byte.Parse(cbxForm_Start.Text);
			zacFile.form[idxForm].item[idxFormItem].max_length = byte.Parse(cbxForm_Length.Text);
			
			zacFile.form[idxForm].item[idxFormItem].check_leading_enable = (byte)(chkForm_Leading.Checked ? 1 : 0);
			StrToByteArray(txtForm_Leading.Text, ref zacFile.form[idxForm].item[idxFormItem].check_leading_code);
			
			mask = 0;
			// Stores the list index plus one, so index 4 becomes 5 and 0 means off.
			if(chkForm_CDV.Checked)
				mask = (byte)(cbxForm_CDV.SelectedIndex + 1);
			zacFile.form[idxForm].item[idxFormItem].cdv = mask;
			
			zacFile.form[idxForm].item[idxFormItem].auto_enter = (byte)cbxForm_Enter.SelectedIndex;
			
			// Load limited both boxes to the int range, so these casts fit.
			zacFile.form[idxForm].item[idxFormItem].acc_base = (int)nudAcc_Base.Value;
			zacFile.form[idxForm].item[idxFormItem].acc_number = (int)nudAcc_Number.Value;
			zacFile.form[idxForm].item[idxFormItem].acc_save_field = (byte)(chkAcc_SaveField.Checked ? 1 : 0);

			frmMain.ZAC_SaveFile = false;
		}
		
		
		/// <summary>
		/// Takes backspace and printable ASCII from 33 to 126, so space is refused.
		/// </summary>
		void Name_KeyPress(object sender, KeyPressEventArgs e)
		{
			if((e.KeyChar==8) || (((e.KeyChar >= 33)&&(e.KeyChar <= 126))))
				return;
			e.Handled = true;
		}
		
		/// <summary>
		/// Takes backspace, digits and hex letters. Lower-case letters are raised by 32, so 'b'
		/// (98) becomes 'B' (66).
		/// </summary>
		void Hex_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar == 8 || e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar >= 65 && e.KeyChar <= 70 || e.KeyChar >= 97 && e.KeyChar <= 102)
			{
				if(e.KeyChar >= 97 && e.KeyChar <= 102) e.KeyChar = (char)(e.KeyChar - 32);
				return;
			}
			e.Handled = true;
		}
		
		void Num_KeyPress(object sender, KeyPressEventArgs e)
		{
			//numbers, backspace
			if((e.KeyChar==8) || ((e.KeyChar>=48) && (e.KeyChar<=57)))
				return;
			e.Handled = true;
		}
		
		/// <summary>
		/// Like Name_KeyPress, but space (32) is also allowed; all the text boxes use this one.
		/// </summary>
		void AllKey_KeyPress(object sender, KeyPressEventArgs e)
		{
			if((e.KeyChar==8) || (((e.KeyChar >= 32)&&(e.KeyChar <= 126))))
				return;
			e.Handled = true;
		}
		
		/// <summary>
		/// length acts as an end index, not a count, since the loop runs from offset up to length;
		/// callers pass offset 0, where both mean the same.
		/// </summary>
		void memset(ref byte[] data, byte value, int offset, int length)
		{
			for(int i = offset; i < length; i++)
				data[i] = value;
		}
		
		/// <summary>
		/// Stops at the first byte outside printable ASCII 32 to 126, so a zero byte ends the text.
		/// offset + length must not pass data.Length.
		/// </summary>
		string ArrayToPrompting(byte[] data, int offset, int length)
		{
			string str = "";
			
			for(int i = offset; i < (offset + length); i++)
			{
				if((data[i] < 32) || (data[i] > 126))
					break;
				str = str + ((char)data[i]);
			}
			return str;
		}
		
		/// <summary>
		/// Zero-fills data and then copies the ASCII bytes, cut to data's size: "HELLO" into a
		/// 3-byte array gives 'H', 'E', 'L'. Characters outside ASCII become '?' under
		/// ASCIIEncoding.
		/// </summary>
		void StrToByteArray(string str, ref byte[] data)
		{
			System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();	
			byte[] asciiBytes = asc.GetBytes(str);
			memset(ref data, 0, 0, data.Length);
			if(asciiBytes.Length > data.Length)
				Array.Copy(asciiBytes, 0, data, 0, data.Length);
			else
				Array.Copy(asciiBytes, 0, data, 0, asciiBytes.Length);
		}
		
		/// <summary>
		/// Same as StrToByteArray but without the size check, so the string's bytes must fit in
		/// data or Array.Copy throws.
		/// </summary>
		void StrToByteArray1(string str, ref byte[] data)
		{
			System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();	
			byte[] asciiBytes = asc.GetBytes(str);
			memset(ref data, 0, 0, data.Length);
			Array.Copy(asciiBytes, 0, data, 0, asciiBytes.Length);			
		}
		
		/// <summary>
		/// Called by most checkbox handlers and the numeric boxes, as well as at the end of load.
		/// </summary>
		void ReleaseFocus()
		{
			lblForm.Focus();
		}
	}
}
