/*
 * Edits a lookup-file layout and the settings of a data-entry form, and writes each change
 * straight into the in-memory zacFile model. For lookups, the click handler places a numeric
 * editor over the offset or length cell that was clicked. The editor's value goes back into the
 * list row, and ResetLookup_Items then rebuilds the lookup record from every row and control. It
 * also toggles a byte in startup prompt 29 and calls CheckFormSettings to drop form items that
 * point past the new field count. For forms, AddFormEvents and RemoveFormEvents create and tear
 * down the in-place editors hosted in lvwForm, and WriteFormItem copies the form panel and its
 * eight rows into zacFile.form[idxForm]. The shared Setting flag stops handlers from writing back
 * while controls are being filled in code.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using RenraTro.Properties;
using System.Management;
namespace RenraTro
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Hit-tests the last mouse X (X_Axis) against the column widths to find which column was
		/// clicked, then shows the matching editor over that cell. Only column 1 (offset) and
		/// column 2 (length) can be edited.
		/// </summary>
		private void lvwLookup_Click(object sender, EventArgs e)
		{
			int columnRight = lvwLookup.Columns[0].Width;
			int x = X_Axis;
			int column = 0;
			int columnLeft = 0;
			// The loop stops one short of the last column, so an X past every earlier column ends
			// with column = Count-1 and the last column's bounds. For example, with widths 40, 60
			// and 60 and X = 70, the first pass fails (0..40), moves to 40..100 and breaks with
			// column 1. The bounds are strict, so an X exactly on a border never matches that
			// column.
			for (column = 0; column < lvwLookup.Columns.Count - 1; column++)
			{
				if (x > columnLeft && x < columnRight)
				{
					break;
				}
				columnLeft = columnRight;
				columnRight += lvwLookup.Columns[column + 1].Width;
			}
			if (column >= 0)
			{
				// Setting stays raised while the editor's Value is primed, so its ValueChanged
				// handler does not write the same value back and rebuild the lookup.
				Setting = true;
				switch (column)
				{
				case 1:
					// A gray offset cell marks delimiter mode, where offsets are not edited. The
					// editor must also be enabled, which rdoLookUp_Fix_CheckedChanged allows only
					// for fixed-width records.
					if (lvwLookup.Items[idxLookupItem].SubItems[1].ForeColor != Color.Gray && nudLookUp_Offset.Enabled)
					{
						nudLookUp_Offset.Size = new Size(columnRight - columnLeft, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
						nudLookUp_Offset.Location = new Point(columnLeft + selectedItem.Bounds.X, selectedItem.Bounds.Y);
						// The editor copies the cell's current text, so the cell must hold a
						// decimal number, or Parse throws.
						nudLookUp_Offset.Value = decimal.Parse(selectedItem.SubItems[column].Text);
						nudLookUp_Offset.Show();
						OnTop(nudLookUp_Offset);
						nudLookUp_Offset.Focus();
					}
					break;
				case 2:
					if (lvwLookup.Items[idxLookupItem].SubItems[2].ForeColor != Color.Gray)
					{
						nudLookUp_Length.Size = new Size(columnRight - columnLeft, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
						nudLookUp_Length.Location = new Point(columnLeft + selectedItem.Bounds.X, selectedItem.Bounds.Y);
						nudLookUp_Length.Value = decimal.Parse(selectedItem.SubItems[column].Text);
						nudLookUp_Length.Show();
						OnTop(nudLookUp_Length);
						nudLookUp_Length.Focus();
					}
					break;
				}
				Setting = false;
			}
		}

		/// <summary>
		/// Keeps forms consistent with the lookup definitions. An item whose field number is beyond
		/// its lookup's field count loses its variable, and a lookup with no fields is detached. A
		/// form without a lookup cannot keep Accumulator items.
		/// </summary>
		private void CheckFormSettings()
		{
			int field = 0;
			for (int i = 0; i < zacFile.form.Length; i++)
			{
				// form.lookup is 1-based (1..3), and 0 means none, hence the -1 when indexing
				// zacFile.lookup.
				if (zacFile.form[i].lookup != 0)
				{
					for (int j = 0; j < zacFile.form[i].item.Length; j++)
					{
						// Variables 1..8, 9..16 and 17..24 name Field1..Field8 of the lookup file.
						field = (zacFile.form[i].item[j].variable - 1) % 8 + 1;
						// Worked numbers: variable 19 gives (18 % 8) + 1 = 3, so it is cleared if
						// the lookup has fewer than 3 fields. Variable 0 gives (-1 % 8) + 1 = 0 in
						// C#, so it is never cleared here.
						if (field > zacFile.lookup[zacFile.form[i].lookup - 1].number_of_field)
						{
							zacFile.form[i].item[j].variable = 0;
						}
					}
					if (zacFile.lookup[zacFile.form[i].lookup - 1].number_of_field == 0)
					{
						zacFile.form[i].lookup = 0;
					}
				}
				else
				{
					for (int j = 0; j < zacFile.form[i].item.Length; j++)
					{
						// Without a lookup, any Accumulator item is reset to Text.
						if (zacFile.form[i].item[j].data_type == ZAC.Data_Type_Accumulator)
						{
							zacFile.form[i].item[j].data_type = ZAC.Data_Type_Text;
						}
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds zacFile.lookup[idxLookup] from the panel: field count, delimiter, eight
		/// offset/length pairs, key field and record length. It then rechecks the forms and marks
		/// the file changed. Each handler below calls it only when Setting is false.
		/// </summary>
		private void ResetLookup_Items()
		{
			byte[] promptData = new byte[zacFile.startup.prompt[29].data[3].Length];
			bool hasFields = false;
			ushort value = 0;
			int flagIndex = 0;
			uint recordLength = 0u;
			zacFile.lookup[idxLookup].number_of_field = (byte)cbxLookUp_Number.SelectedIndex;
			// Looks at all three lookups, not just the one being edited, to learn whether any
			// lookup has fields.
			for (int i = 0; i < 3; i++)
			{
				if (zacFile.lookup[i].number_of_field > 0)
				{
					hasFields = true;
					break;
				}
			}
			if (hasFields)
			{
				// The flag byte sits at index 15 for Hebrew encoding and at index 0 otherwise. It
				// is 57 when some lookup has fields and 56 when none has. Other values are left
				// unchanged.
				flagIndex = ((encode_type == ZAC.ENCODE_TYPE.Hebrew) ? 15 : 0);
				if (zacFile.startup.prompt[29].data[3][flagIndex] == 56)
				{
					promptData = new byte[zacFile.startup.prompt[29].data[3].Length];
					// The entry is replaced by an edited copy at the same position instead of
					// being changed in place, so every other byte of the entry stays as it was.
					Array.Copy(zacFile.startup.prompt[29].data[3], 0, promptData, 0, promptData.Length);
					promptData[flagIndex] = 57;
					zacFile.startup.prompt[29].data.RemoveAt(3);
					zacFile.startup.prompt[29].data.Insert(3, promptData);
				}
			}
			else
			{
				flagIndex = ((encode_type == ZAC.ENCODE_TYPE.Hebrew) ? 15 : 0);
				if (zacFile.startup.prompt[29].data[3][flagIndex] == 57)
				{
					promptData = new byte[zacFile.startup.prompt[29].data[3].Length];
					Array.Copy(zacFile.startup.prompt[29].data[3], 0, promptData, 0, promptData.Length);
					promptData[flagIndex] = 56;
					zacFile.startup.prompt[29].data.RemoveAt(3);
					zacFile.startup.prompt[29].data.Insert(3, promptData);
				}
			}
			// Fixed-width records store delimiter 0; otherwise the stored value is the delimiter
			// combo's index.
			if (rdoLookUp_Fix.Checked)
			{
				value = 0;
			}
			else
			{
				value = (ushort)cbxLookUp_Delimiter.SelectedIndex;
			}
			zacFile.lookup[idxLookup].delimiter = (byte)value;
			// The same variable is reused for the key field. It stays 0 if no visible key radio is
			// checked.
			value = 0;
			recordLength = 0u;
			for (int j = 0; j < 8; j++)
			{
				ushort offset = 1;
				byte length = 1;
				uint fieldEnd = 0u;
				// Slots beyond the rows shown in the list are still written, with offset 1 and
				// length 1, so all eight slots always hold defined values.
				if (j < lvwLookup.Items.Count)
				{
					offset = ushort.Parse(lvwLookup.Items[j].SubItems[1].Text);
					length = byte.Parse(lvwLookup.Items[j].SubItems[2].Text);
					if (rdoKeyField[j].Checked)
					{
						value = (ushort)j;
					}
					// Record length is the largest offset+length across the rows, less one, which
					// is the last byte position with 1-based offsets. For example, fields (1,5)
					// and (6,3) end at 6 and 9, so the stored length is 8. With no rows it stays
					// 0.
					fieldEnd = (uint)ushort.Parse(lvwLookup.Items[j].SubItems[1].Text) + (uint)ushort.Parse(lvwLookup.Items[j].SubItems[2].Text);
					if (fieldEnd > recordLength)
					{
						recordLength = fieldEnd;
					}
				}
				zacFile.lookup[idxLookup].item[j].offset = offset;
				zacFile.lookup[idxLookup].item[j].length = length;
			}
			if (recordLength > 0u)
			{
				recordLength--;
			}
			zacFile.lookup[idxLookup].key_field = (byte)value;
			zacFile.lookup[idxLookup].length = (ushort)recordLength;
			CheckFormSettings();
			ZAC_Changed(false);
		}

		private void Check_Calculator_Prompt()
		{
		}

		/// <summary>
		/// Grows or shrinks the lookup grid to the chosen field count, shows one key radio per row
		/// and makes sure one of them is checked. Then it rebuilds the lookup unless the change
		/// came from code.
		/// </summary>
		private void cbxLookUp_Number_SelectedIndexChanged(object sender, EventArgs e)
		{
			int count = int.Parse(cbxLookUp_Number.Text);
			bool hasKeyField = false;
			// Offsets for new rows count up from 1 within this call only. For example, growing
			// from 2 rows to 4 gives the new rows offsets 1 and 2, and length 1 each.
			uint offset = 1u;
			Lookup_Enable(count > 0);
			if (count > lvwLookup.Items.Count)
			{
				for (int i = lvwLookup.Items.Count; i < count; i++)
				{
					ListViewItem listViewItem = lvwLookup.Items.Add((i + 1).ToString());
					// Needed so the per-cell ForeColor below takes effect. The gray offset cell is
					// also what lvwLookup_Click checks before it allows editing.
					listViewItem.UseItemStyleForSubItems = false;
					listViewItem.SubItems.Add(offset.ToString());
					listViewItem.SubItems.Add("1");
					listViewItem.SubItems.Add("");
					if (!rdoLookUp_Fix.Checked)
					{
						listViewItem.SubItems[1].ForeColor = Color.Gray;
					}
					else
					{
						listViewItem.SubItems[1].ForeColor = Color.Black;
					}
					rdoKeyField[i].BackColor = Color.White;
					offset++;
				}
				if (idxLookupItem < 0)
				{
					lvwLookup.Items[0].Selected = true;
				}
			}
			else if (count < lvwLookup.Items.Count)
			{
				// Rows are removed from the end, so the remaining rows keep their field numbers. A
				// selected row that no longer exists moves the selection to row 0, or to -1 when
				// the grid is empty.
				for (int i = lvwLookup.Items.Count - 1; i >= count; i--)
				{
					lvwLookup.Items.RemoveAt(i);
				}
				if (lvwLookup.Items.Count > 0)
				{
					if (idxLookupItem > lvwLookup.Items.Count - 1)
					{
						idxLookupItem = 0;
						lvwLookup.Items[0].Selected = true;
					}
				}
				else
				{
					idxLookupItem = -1;
				}
			}
			for (int i = 0; i < lvwLookup.Items.Count; i++)
			{
				if (rdoKeyField[i].Checked)
				{
					hasKeyField = true;
					break;
				}
			}
			if (!rdoLookUp_Fix.Checked)
			{
				DelimiterMode(false);
			}
			for (int i = 0; i < 8; i++)
			{
				rdoKeyField[i].Visible = i < lvwLookup.Items.Count;
			}
			OnTop(rdoKeyField);
			// When no row's key radio is checked, every radio is cleared and the first one is
			// checked, so a non-empty grid always ends up with a key field.
			if (!hasKeyField && lvwLookup.Items.Count > 0)
			{
				for (int i = 0; i < 8; i++)
				{
					rdoKeyField[i].Checked = false;
				}
				rdoKeyField[0].Checked = true;
			}
			if (!Setting)
			{
				ResetLookup_Items();
			}
		}

		/// <summary>
		/// Switching between fixed-width and delimited records enables the controls that apply to
		/// each mode. Only a user change recolors the offset column and rebuilds the lookup.
		/// </summary>
		private void rdoLookUp_Fix_CheckedChanged(object sender, EventArgs e)
		{
			cbxLookUp_Delimiter.Enabled = !rdoLookUp_Fix.Checked;
			chkLookUp_TrimSpace.Enabled = !rdoLookUp_Fix.Checked;
			nudLookUp_Offset.Enabled = rdoLookUp_Fix.Checked;
			ReleaseFocus();
			if (!Setting)
			{
				if (!rdoLookUp_Fix.Checked)
				{
					DelimiterMode(true);
				}
				for (int i = 0; i < lvwLookup.Items.Count; i++)
				{
					ListViewItem listViewItem = lvwLookup.Items[i];
					if (!rdoLookUp_Fix.Checked)
					{
						listViewItem.SubItems[1].ForeColor = Color.Gray;
					}
					else
					{
						listViewItem.SubItems[1].ForeColor = Color.Black;
					}
				}
				ResetLookup_Items();
			}
		}

		private void cbxLookUp_Delimiter_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!Setting)
			{
				ResetLookup_Items();
			}
		}

		/// <summary>
		/// Read-once limits the no-match choices to Insert and ShowMessage and selects Insert if
		/// neither is chosen. Turning read-once off also clears the show-message box.
		/// </summary>
		private void chkLookUp_OnlyRead_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			rdoLookUp_Continue.Enabled = !chkLookUp_OnlyRead.Checked;
			rdoLookUp_ShowWarning.Enabled = !chkLookUp_OnlyRead.Checked;
			rdoLookUp_ClearScreen.Enabled = !chkLookUp_OnlyRead.Checked;
			rdoLookUp_ShowClearScreen.Enabled = !chkLookUp_OnlyRead.Checked;
			if (chkLookUp_OnlyRead.Checked && !rdoLookUp_Insert.Checked && !rdoLookUp_ShowMessage.Checked)
			{
				rdoLookUp_Insert.Checked = true;
			}
			if (!chkLookUp_OnlyRead.Checked)
			{
				chkLookUp_ShowMessage.Checked = false;
			}
			if (!Setting)
			{
				// Stored as 0 for off and 1 for read-once. The value is 2 when the show-message
				// box is checked.
				byte readOnce = (byte)(chkLookUp_OnlyRead.Checked ? 1 : 0);
				if (chkLookUp_ShowMessage.Checked)
				{
					readOnce = 2;
				}
				zacFile.lookup[idxLookup].only_read_data_once = readOnce;
				ZAC_Changed(false);
			}
		}

		private void chkLookUp_CanbeUpload_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			if (!Setting)
			{
				zacFile.lookup[idxLookup].can_be_uploaded = (byte)(chkLookUp_CanbeUpload.Checked ? 1 : 0);
				ZAC_Changed(false);
			}
		}

		private void chkLookUp_TrimSpace_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			if (!Setting)
			{
				zacFile.lookup[idxLookup].trim_space = (byte)(chkLookUp_TrimSpace.Checked ? 1 : 0);
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Shared by the six no-match radios. The sender's name picks the stored code from 0 to 5,
		/// and a name not listed here stores 0.
		/// </summary>
		private void rdoLookUp_DontMatch_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton ctrl = (RadioButton)sender;
			byte input_no_match = 0;
			ReleaseFocus();
			if (!Setting)
			{
				switch (ctrl.Name)
				{
				case "rdoLookUp_Continue":
					input_no_match = 0;
					break;
				case "rdoLookUp_ShowWarning":
					input_no_match = 1;
					break;
				case "rdoLookUp_Insert":
					input_no_match = 2;
					break;
				case "rdoLookUp_ShowMessage":
					input_no_match = 3;
					break;
				case "rdoLookUp_ClearScreen":
					input_no_match = 4;
					break;
				case "rdoLookUp_ShowClearScreen":
					input_no_match = 5;
					break;
				}
				zacFile.lookup[idxLookup].input_no_match = input_no_match;
				ZAC_Changed(false);
			}
		}

		/// <summary>
		/// Shared by the three bad-record radios. Stop stores 0, Truncate 1 and Skip 2.
		/// </summary>
		private void rdoLookUp_Record_Wrong_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton ctrl = (RadioButton)sender;
			byte record_wrong = 0;
			ReleaseFocus();
			if (!Setting)
			{
				switch (ctrl.Name)
				{
				case "rdoLookUp_Stop":
					record_wrong = 0;
					break;
				case "rdoLookUp_Truncate":
					record_wrong = 1;
					break;
				case "rdoLookUp_Skip":
					record_wrong = 2;
					break;
				}
				zacFile.lookup[idxLookup].record_wrong = record_wrong;
				ZAC_Changed(false);
			}
		}

		private void nudLookUp_Offset_ValueChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			// selectedItem must be set, because the value goes into row idxLookupItem of the grid
			// before the whole lookup is rebuilt from the grid.
			if (!Setting && selectedItem != null)
			{
				lvwLookup.Items[idxLookupItem].SubItems[1].Text = nudLookUp_Offset.Value.ToString();
				ResetLookup_Items();
			}
		}

		/// <summary>
		/// Hides the floating editor once focus leaves it. The cell already holds its value from
		/// ValueChanged.
		/// </summary>
		private void nudLookUp_Offset_Leave(object sender, EventArgs e)
		{
			if (selectedItem != null)
			{
				nudLookUp_Offset.Hide();
			}
		}

		private void nudLookUp_Length_ValueChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			if (!Setting && selectedItem != null)
			{
				lvwLookup.Items[idxLookupItem].SubItems[2].Text = nudLookUp_Length.Value.ToString();
				// In delimited mode, a length change also calls DelimiterMode(true) before the
				// rebuild, just as switching to delimited mode does.
				if (!rdoLookUp_Fix.Checked)
				{
					DelimiterMode(true);
				}
				ResetLookup_Items();
			}
		}

		private void nudLookUp_Length_Leave(object sender, EventArgs e)
		{
			if (selectedItem != null)
			{
				nudLookUp_Length.Hide();
			}
		}

		private void rdoKeyField_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
			ReleaseFocus();
			// Only the radio that becomes checked triggers a rebuild, so moving the key field
			// causes one rebuild and not two.
			if (!Setting && radioButton.Checked)
			{
				ResetLookup_Items();
			}
		}

		/// <summary>
		/// Prepares the form grid once. The 1x22 image list sets the row height of lvwForm's
		/// details view, and the form combos get their starting selections, with Next defaulting to
		/// index 1.
		/// </summary>
		private void Form_Initialize()
		{
			ImageList imageList = new ImageList(components);
			imageList.ImageSize = new Size(1, 22);
			imageList.TransparentColor = Color.Transparent;
			lvwForm.SmallImageList = imageList;
			AddFormEvents();
			lvwForm.ColumnWidthChanging += LockColumnWidth;
			cbxForm_ESC.SelectedIndex = 0;
			cbxForm_Next.SelectedIndex = 1;
			cbxForm_Record.SelectedIndex = 0;
			cbxForm_FN1.SelectedIndex = 0;
			cbxForm_FN2.SelectedIndex = 0;
			cbxForm_FN3.SelectedIndex = 0;
			cbxForm_FN4.SelectedIndex = 0;
		}

		/// <summary>
		/// Creates the controls hosted inside lvwForm: eight More buttons, one per row, and five
		/// hidden editors created with zero size at 0,0. The editors are sized and moved over a
		/// cell when used. Labels switch to Portuguese only for the PRIRIRO project with Português
		/// selected.
		/// </summary>
		private void AddFormEvents()
		{
			string[] inputTypes = new string[3]
			{
				"Reader",
				"Keypad",
				"Both"
			};
			lvwForm.MouseWheel += lvwForm_MouseWheel;
			if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
			{
				inputTypes = new string[3]
				{
					"Leitor",
					"Teclado",
					"Ambos"
				};
			}
			for (int i = 0; i < 8; i++)
			{
				btnMore[i] = new Button();
				btnMore[i].Name = "btnMore_" + (i + 1);
				if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
				{
					btnMore[i].Text = "Mais";
				}
				else
				{
					btnMore[i].Text = "More";
				}
				btnMore[i].Size = new Size(66, 22);
				// Buttons stack 23 pixels apart starting at y 20, in a fixed column at x 652. They
				// start disabled.
				btnMore[i].Location = new Point(652, i * 23 + 20);
				btnMore[i].Enabled = false;
				btnMore[i].Click += btnMoreEdit_Click;
				lvwForm.Controls.Add(btnMore[i]);
			}
			cbxForm_DataType = new ComboBox();
			cbxForm_DataType.Font = new Font("Verdana", 9f);
			cbxForm_DataType.Size = new Size(0, 0);
			cbxForm_DataType.Location = new Point(0, 0);
			cbxForm_DataType.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxForm_DataType.MaxDropDownItems = 20;
			cbxForm_DataType.Items.Clear();
			lvwForm.Controls.Add(cbxForm_DataType);
			cbxForm_DataType.SelectedIndexChanged += cbxForm_DataType_SelectedIndexChanged;
			cbxForm_DataType.Leave += cbxForm_DataType_Leave;
			cbxForm_DataType.Visible = true;
			cbxForm_DataType.Hide();
			txtForm_Prompt = new TextBox();
			txtForm_Prompt.Font = new Font("Verdana", 9f);
			txtForm_Prompt.Size = new Size(0, 0);
			txtForm_Prompt.Location = new Point(0, 0);
			lvwForm.Controls.Add(txtForm_Prompt);
			txtForm_Prompt.KeyDown += txtForm_Prompt_KeyDown;
			txtForm_Prompt.Leave += txtForm_Prompt_Leave;
			txtForm_Prompt.Hide();
			cbxForm_InputType = new ComboBox();
			cbxForm_InputType.Font = new Font("Verdana", 9f);
			cbxForm_InputType.Size = new Size(0, 0);
			cbxForm_InputType.Location = new Point(0, 0);
			cbxForm_InputType.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxForm_InputType.Items.Clear();
			for (int j = 0; j < inputTypes.Length; j++)
			{
				cbxForm_InputType.Items.Add(inputTypes[j]);
			}
			lvwForm.Controls.Add(cbxForm_InputType);
			cbxForm_InputType.SelectedIndexChanged += cbxForm_InputType_SelectedIndexChanged;
			cbxForm_InputType.Leave += cbxForm_InputType_Leave;
			cbxForm_InputType.Visible = true;
			cbxForm_InputType.Hide();
			cbxForm_Min = new ComboBox();
			cbxForm_Min.Font = new Font("Verdana", 9f);
			cbxForm_Min.Size = new Size(0, 0);
			cbxForm_Min.Location = new Point(0, 0);
			cbxForm_Min.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxForm_Min.MaxDropDownItems = 20;
			cbxForm_Min.Items.Clear();
			// Min and max both list 0 to 80 in order, so an item's index equals its number.
			for (int k = 0; k <= 80; k++)
			{
				cbxForm_Min.Items.Add(k.ToString());
			}
			lvwForm.Controls.Add(cbxForm_Min);
			cbxForm_Min.SelectedIndexChanged += cbxForm_Min_SelectedIndexChanged;
			cbxForm_Min.Leave += cbxForm_Min_Leave;
			cbxForm_Min.Visible = true;
			cbxForm_Min.Hide();
			cbxForm_Max = new ComboBox();
			cbxForm_Max.Font = new Font("Verdana", 9f);
			cbxForm_Max.Size = new Size(0, 0);
			cbxForm_Max.Location = new Point(0, 0);
			cbxForm_Max.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxForm_Max.MaxDropDownItems = 20;
			cbxForm_Max.Items.Clear();
			for (int l = 0; l <= 80; l++)
			{
				cbxForm_Max.Items.Add(l.ToString());
			}
			lvwForm.Controls.Add(cbxForm_Max);
			cbxForm_Max.SelectedIndexChanged += cbxForm_Max_SelectedIndexChanged;
			cbxForm_Max.Leave += cbxForm_Max_Leave;
			cbxForm_Max.Visible = true;
			cbxForm_Max.Hide();
			// The variables combo gets no items here, unlike the other editors.
			cbxForm_Variables = new ComboBox();
			cbxForm_Variables.Font = new Font("Verdana", 9f);
			cbxForm_Variables.Size = new Size(0, 0);
			cbxForm_Variables.Location = new Point(0, 0);
			cbxForm_Variables.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxForm_Variables.MaxDropDownItems = 25;
			lvwForm.Controls.Add(cbxForm_Variables);
			cbxForm_Variables.SelectedIndexChanged += cbxForm_Variables_SelectedIndexChanged;
			cbxForm_Variables.Leave += cbxForm_Variables_Leave;
			cbxForm_Variables.Visible = true;
			cbxForm_Variables.Hide();
			lvwForm.FullRowSelect = true;
			lvwForm.View = View.Details;
		}

		/// <summary>
		/// Undoes the editor part of AddFormEvents: it detaches handlers, removes the editors from
		/// lvwForm and nulls their fields. AddFormEvents must run again before any editor is used.
		/// </summary>
		private void RemoveFormEvents()
		{
			lvwForm.MouseWheel -= lvwForm_MouseWheel;
			lvwForm.Controls.Remove(cbxForm_DataType);
			cbxForm_DataType.SelectedIndexChanged -= cbxForm_DataType_SelectedIndexChanged;
			cbxForm_DataType.Leave -= cbxForm_DataType_Leave;
			cbxForm_DataType = null;
			lvwForm.Controls.Remove(txtForm_Prompt);
			// In C#, removing a handler that was never attached does nothing.
			txtForm_Prompt.KeyPress -= AllKey_KeyPress;
			txtForm_Prompt.KeyDown -= txtForm_Prompt_KeyDown;
			txtForm_Prompt.Leave -= txtForm_Prompt_Leave;
			txtForm_Prompt = null;
			lvwForm.Controls.Remove(cbxForm_InputType);
			cbxForm_InputType.SelectedIndexChanged -= cbxForm_InputType_SelectedIndexChanged;
			cbxForm_InputType.Leave -= cbxForm_InputType_Leave;
			cbxForm_InputType = null;
			lvwForm.Controls.Remove(cbxForm_Min);
			cbxForm_Min.SelectedIndexChanged -= cbxForm_Min_SelectedIndexChanged;
			cbxForm_Min.Leave -= cbxForm_Min_Leave;
			cbxForm_Min = null;
			lvwForm.Controls.Remove(cbxForm_Max);
			cbxForm_Max.SelectedIndexChanged -= cbxForm_Max_SelectedIndexChanged;
			cbxForm_Max.Leave -= cbxForm_Max_Leave;
			cbxForm_Max = null;
			lvwForm.Controls.Remove(cbxForm_Variables);
			cbxForm_Variables.SelectedIndexChanged -= cbxForm_Variables_SelectedIndexChanged;
			cbxForm_Variables.Leave -= cbxForm_Variables_Leave;
			cbxForm_Variables = null;
		}

		/// <summary>
		/// Copies the form panel and all eight grid rows into zacFile.form[idxForm], then marks the
		/// file changed. Text in the grid is turned back into indexes by looking it up in the same
		/// localized label tables the grid shows.
		/// </summary>
		private void WriteFormItem()
		{
			string[] inputTypes = new string[3]
			{
				"Reader",
				"Keypad",
				"Both"
			};
			string[] variables = new string[25]
			{
				"Nil",
				"get v1",
				"get v2",
				"get v3",
				"get v4",
				"get v5",
				"get v6",
				"get v7",
				"get v8",
				"set v1",
				"set v2",
				"set v3",
				"set v4",
				"set v5",
				"set v6",
				"set v7",
				"set v8",
				"get&set v1",
				"get&set v2",
				"get&set v3",
				"get&set v4",
				"get&set v5",
				"get&set v6",
				"get&set v7",
				"get&set v8"
			};
			// Index order matches CheckFormSettings: 1..8 are plain fields, 9..16 carry a minus
			// sign and 17..24 a plus sign. For example, "+Field3" is index 19, and (19-1) % 8 + 1
			// = 3.
			string[] fields = new string[25]
			{
				"Nil",
				"Field1",
				"Field2",
				"Field3",
				"Field4",
				"Field5",
				"Field6",
				"Field7",
				"Field8",
				"-Field1",
				"-Field2",
				"-Field3",
				"-Field4",
				"-Field5",
				"-Field6",
				"-Field7",
				"-Field8",
				"+Field1",
				"+Field2",
				"+Field3",
				"+Field4",
				"+Field5",
				"+Field6",
				"+Field7",
				"+Field8"
			};
			byte input_type = 0;
			if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
			{
				inputTypes = new string[3]
				{
					"Leitor",
					"Teclado",
					"Ambos"
				};
				variables[0] = "Nada";
				fields[0] = "Nada";
				// Replaces the whole table, including the entry set on the previous line, with the
				// Portuguese field labels.
				fields = new string[25]
				{
					"Nada",
					"Campo 1",
					"Campo 2",
					"Campo 3",
					"Campo 4",
					"Campo 5",
					"Campo 6",
					"Campo 7",
					"Campo 8",
					"-Campo 1",
					"-Campo 2",
					"-Campo 3",
					"-Campo 4",
					"-Campo 5",
					"-Campo 6",
					"-Campo 7",
					"-Campo 8",
					"+Campo 1",
					"+Campo 2",
					"+Campo 3",
					"+Campo 4",
					"+Campo 5",
					"+Campo 6",
					"+Campo 7",
					"+Campo 8"
				};
			}
			zacFile.form[idxForm].esc = (byte)cbxForm_ESC.SelectedIndex;
			zacFile.form[idxForm].next = (byte)cbxForm_Next.SelectedIndex;
			zacFile.form[idxForm].record = (byte)cbxForm_Record.SelectedIndex;
			// The stamp index and lookup number come from whichever radio is checked. If none of
			// the listed ones is, the last choice (2 or 3) is used.
			if (rdoForm_Stamp_0.Checked)
			{
				input_type = 0;
			}
			else if (rdoForm_Stamp_1.Checked)
			{
				input_type = 1;
			}
			else
			{
				input_type = 2;
			}
			zacFile.form[idxForm].stamp_index = input_type;
			if (rdoForm_Lookup0.Checked)
			{
				input_type = 0;
			}
			else if (rdoForm_Lookup1.Checked)
			{
				input_type = 1;
			}
			else if (rdoForm_Lookup2.Checked)
			{
				input_type = 2;
			}
			else
			{
				input_type = 3;
			}
			// Lookup 0 means none. 1 to 3 select zacFile.lookup[lookup-1], as used by
			// CheckFormSettings.
			zacFile.form[idxForm].lookup = input_type;
			zacFile.form[idxForm].fn[0] = (byte)cbxForm_FN1.SelectedIndex;
			zacFile.form[idxForm].fn[1] = (byte)cbxForm_FN2.SelectedIndex;
			zacFile.form[idxForm].fn[2] = (byte)cbxForm_FN3.SelectedIndex;
			zacFile.form[idxForm].fn[3] = (byte)cbxForm_FN4.SelectedIndex;
			// Reads exactly eight rows, so lvwForm must hold at least eight items here.
			for (int i = 0; i < 8; i++)
			{
				ListViewItem listViewItem = lvwForm.Items[i];
				byte[] prompt = new byte[21];
				// A row whose data type reads "Nil" ("Nada" in Portuguese) gets its start position
				// reset to 0.
				if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
				{
					if (listViewItem.SubItems[1].Text == "Nada")
					{
						zacFile.form[idxForm].item[i].start_position = 0;
					}
				}
				else if (listViewItem.SubItems[1].Text == "Nil")
				{
					zacFile.form[idxForm].item[i].start_position = 0;
				}
				zacFile.form[idxForm].item[i].data_type = IndexOfDataType(listViewItem.SubItems[1].Text);
				// The prompt is cleared to 21 zero bytes, encoded into that buffer, and then all
				// 21 bytes are copied, so leftovers from an older, longer prompt are overwritten.
				memset(ref prompt, 0, 0, prompt.Length);
				Encoder(listViewItem.SubItems[2].Text, ref prompt, true);
				Array.Copy(prompt, 0, zacFile.form[idxForm].item[i].prompt, 0, prompt.Length);
				zacFile.form[idxForm].item[i].input_type = (byte)IndexOfArray(inputTypes, listViewItem.SubItems[3].Text);
				// Min and max are parsed from the cell text and must fit in a byte, or Parse
				// throws.
				zacFile.form[idxForm].item[i].min = byte.Parse(listViewItem.SubItems[4].Text);
				zacFile.form[idxForm].item[i].max = byte.Parse(listViewItem.SubItems[5].Text);
				// A form without a lookup stores a variable index (get, set or get&set v1..v8). A
				// form with a lookup stores a field index from the fields table.
				if (zacFile.form[idxForm].lookup == 0)
				{
					zacFile.form[idxForm].item[i].variable = (byte)IndexOfArray(variables, listViewItem.SubItems[6].Text);
				}
				else
				{
					zacFile.form[idxForm].item[i].variable = (byte)IndexOfArray(fields, listViewItem.SubItems[6].Text);
				}
			}
			zacFile.form[idxForm].MSQI = (byte)(chkForm_MSQI.Checked ? 1 : 0);
			ZAC_Changed(false);
		}
	}
}
