/*
 * Edits one form definition inside zacFile through the form tab of the main window. LoadZAC_Form
 * copies form number index into the combo boxes, radio buttons and MSQI box, then calls
 * LvwForm_Settings. LvwForm_Settings corrects each item's fields to match its data type, colours
 * and fills the item list, and writes through WriteFormItem when asked to. The shared Setting flag
 * marks programmatic updates, and the change handlers return before writing while it is held.
 * Reset, lookup changes and selection changes all feed back into LvwForm_Settings or
 * WriteFormItem.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Management;
using Microsoft.Win32;

namespace RenraTro
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region Default Code
		/// <summary>
		/// Refreshes the item list for form idxForm. When Changed is true, the first eight items
		/// are first reset to defaults chosen by the MSQI box. When Saved is true, WriteFormItem
		/// runs at the end. The model in zacFile is corrected as the list is filled, so a call with
		/// both flags false can still change item values.
		/// </summary>
		private void LvwForm_Settings(bool Saved, bool Changed)
		{
			int i;
			
			// string array
			string[] item_type = new string[] { "Nil", "Text", "Integer", "Real", "Letter", "Auto [+/-]", "Boolean", "Lookup", "Fixed Data", "Prompt", "Counter", "Passdown", "Extension", "Pause", "Alphmeric" };
			// The index into this table is the item's variable value: 0 is Nil, 1–8 get, 9–16 set,
			// 17–24 get&set, for the eight variables v1–v8.
			string[] item_value_variables = new string[] { "Nil", "get v1", "get v2", "get v3", "get v4", "get v5", "get v6", "get v7", "get v8", "set v1", "set v2", "set v3", "set v4", "set v5", "set v6", "set v7", "set v8", "get&set v1", "get&set v2", "get&set v3", "get&set v4", "get&set v5", "get&set v6", "get&set v7", "get&set v8" };
			// Used instead of the variables table when a lookup file is chosen: 0 is Nil, 1–8
			// plain fields, 9–16 the minus forms, 17–24 the plus forms.
			string[] item_value_tablefile = new string[] { "Nil", "Field1", "Field2", "Field3", "Field4", "Field5", "Field6", "Field7", "Field8", "-Field1", "-Field2", "-Field3", "-Field4", "-Field5", "-Field6", "-Field7", "-Field8", "+Field1", "+Field2", "+Field3", "+Field4", "+Field5", "+Field6", "+Field7", "+Field8" };
			// The index is item.input_type, so the value 2 used throughout this file means Both.
			string[] input_type = new string[] { "Reader", "Keypad", "Both" };
			
			// Cleared when any item is Date or Time, which disables the stamp group and forces
			// stamp option 0 at the end of the method.
			bool isStampYes = true;
			// Holds the caller's Setting value so that a nested call does not clear the flag
			// before its caller is done.
			bool isSetting = false;
			int aDataType = 0;
			
			// lauguage
			if(proj_alias == ZAC.PROJ_NAME.PRIRIRO)
			{
				// The Portuguese tables keep the same order and length as the English ones, so the
				// same stored codes index both.
				if(this.cbxLanguage.Text == "Português")
				{
					item_type = new string[] { "Nada", "Texto", "Inteiro", "Real", "Letra", "Auto [+/-]", "Boolean", "Arq.Tab", "Dado fixo", "Prompt", "Contador", "Passar adiante", "Extensão", "Pausa", "Alfanumérico" };
					item_value_variables = new string[] { "Nada", "get v1", "get v2", "get v3", "get v4", "get v5", "get v6", "get v7", "get v8", "set v1", "set v2", "set v3", "set v4", "set v5", "set v6", "set v7", "set v8", "get&set v1", "get&set v2", "get&set v3", "get&set v4", "get&set v5", "get&set v6", "get&set v7", "get&set v8" };
					item_value_tablefile = new string[] { "Nada", "Campo 1", "Campo 2", "Campo 3", "Campo 4", "Campo 5", "Campo 6", "Campo 7", "Campo 8", "-Campo 1", "-Campo 2", "-Campo 3", "-Campo 4", "-Campo 5", "-Campo 6", "-Campo 7", "-Campo 8", "+Campo 1", "+Campo 2", "+Campo 3", "+Campo 4", "+Campo 5", "+Campo 6", "+Campo 7", "+Campo 8" };
					input_type = new string[] { "Leitor", "Teclado", "Ambos" };
				}
			}
			
			// Holding Setting makes the control handlers below skip WriteFormItem while controls
			// are updated here.
			isSetting = Setting;
			if(! isSetting) Setting = true;
			
			// MSQI
			zacFile.form[idxForm].MSQI = (Byte) (chkForm_MSQI.Checked ? 1 : 0);
			
			// enable controls on MSQI off
			cbxForm_Next	.Enabled =	zacFile.form[idxForm].MSQI == 0;
			// Next, Record and the branch group can only be edited while MSQI is off.
			cbxForm_Record	.Enabled =	zacFile.form[idxForm].MSQI == 0;
			gbxForm_Branch	.Enabled =	zacFile.form[idxForm].MSQI == 0;
			
			// Reset layout: with MSQI off, item 0 becomes Text and the others Nil, and item 0
			// keeps its variable. With MSQI on, item 0 is Text, item 1 is type 15 (shown as MSQI)
			// and the rest Nil, with every variable cleared. Every reset item gets an empty
			// prompt, input Both and length 0–80.
			if(Changed)
			{
				// MSQI off
				if(! chkForm_MSQI.Checked)
				{
					for(i = 0; i < 8; i++)
					{
						if(i == 0) zacFile.form[idxForm].item[i].data_type	= 1;
						else 	zacFile.form[idxForm].item[i].data_type	= 0;
						
						aDataType				= zacFile.form[idxForm].item[i].data_type;
						
						Array.Clear(zacFile.form[idxForm].item[i].prompt, 0, zacFile.form[idxForm].item[i].prompt.Length);
						zacFile.form[idxForm].item[i].input_type				= 2; //: Both
						zacFile.form[idxForm].item[i].min						= 0;
						zacFile.form[idxForm].item[i].max						= 80;
						
						if(i != 0) zacFile.form[idxForm].item[i].variable = 0;
						
						// The More button is disabled for Nil, Prompt, Passdown, Extension and
						// Pause and enabled for every other type, including 15.
						switch(aDataType)
						{
							case 0x00: //: 0: Nil
							case 0x09: //: 9: Prompt
							case 0x0B: //: 11: Passdown
							case 0x0C: //: 12: Extension
							case 0x0D: //: 13: Pause
								btnMore[i].Enabled = false;
								break;
							default:
								btnMore[i].Enabled = true;
								break;
						}
					}
				}
				else
				{
					// MSQI on
					for(i = 0; i < 8; i++)
					{
						if(i == 0) zacFile.form[idxForm].item[i].data_type	= 1; // Text
						else if(i == 1) zacFile.form[idxForm].item[i].data_type	= 15;
						else 	zacFile.form[idxForm].item[i].data_type	= 0;
						
						aDataType									= zacFile.form[idxForm].item[i].data_type;
						
						Array.Clear(zacFile.form[idxForm].item[i].prompt, 0, zacFile.form[idxForm].item[i].prompt.Length);
						zacFile.form[idxForm].item[i].input_type				= 2; //: Both
						zacFile.form[idxForm].item[i].min						= 0;
						zacFile.form[idxForm].item[i].max						= 80;
						
						zacFile.form[idxForm].item[i].variable = 0;
						
						switch(aDataType)
						{
							case 0x00: //: 0: Nil
							case 0x09: //: 9: Prompt
							case 0x0B: //: 11: Passdown
							case 0x0C: //: 12: Extension
							case 0x0D: //: 13: Pause
								btnMore[i].Enabled = false;
								break;
							default:
								btnMore[i].Enabled = true;
								break;
						}
					}
				}
			}
			
			// Column 0 is never recoloured. Columns 1–7 are type, name/data, input, min, max,
			// variable/field and function. White marks the selected row, black an editable cell
			// and gray a cell that does not apply to the item's type. The list view must hold one
			// row per item.
			if(zacFile.form[idxForm].MSQI == 0)
			{
				// MSQI off
				
				// lvwForm - ForeColor
				for(Int32 i2 = 0; i2 < zacFile.form[idxForm].item.Length; i2++)
				{
					ListViewItem item	= this.lvwForm.Items[i2];
					
					switch(zacFile.form[idxForm].item[i2].data_type)
					{
						// A Nil item only lets its type be chosen; columns 2 onward are gray.
						case 0: //: Nil
							for(Int32 i3 = 1; i3 < lvwForm.Columns.Count; i3++)
							{
								if(i3 < 2)
								{
									if(i2 == idxFormItem)
										item.SubItems[i3].ForeColor = System.Drawing.Color.White;
									else
										item.SubItems[i3].ForeColor = System.Drawing.Color.Black;
								}
								else item.SubItems[i3].ForeColor = System.Drawing.Color.Gray;
							}
							break;
						// Boolean items have fixed length 1, so the min and max columns are gray.
						case 6: //: Boolean
							for(int i3 = 1; i3 < lvwForm.Columns.Count; i3++)
							{
								if(i3 == 4 || i3 == 5)
								{
									item.SubItems[i3].ForeColor = System.Drawing.Color.Gray;
								}
								else
								{
									if(i2 == idxFormItem)
										item.SubItems[i3].ForeColor = System.Drawing.Color.White;
									else
										item.SubItems[i3].ForeColor = System.Drawing.Color.Black;
								}
							}
							break;
						// The field column of a Lookup item is gray until a lookup table (1–3) is
						// chosen for the form.
						case  7: //: Lookup
							for(int i3 = 1; i3 < lvwForm.Columns.Count; i3++)
							{
								if(i3 == 3 || i3 == 4 || i3 == 5)
								{
									item.SubItems[i3].ForeColor = System.Drawing.Color.Gray;
								}
								else if(i3 == 6)
								{
									if(zacFile.form[idxForm].lookup == 0)
									{
										item.SubItems[i3].ForeColor = System.Drawing.Color.Gray;
									}
									else if(i2 == idxFormItem)
										item.SubItems[i3].ForeColor = System.Drawing.Color.White;
									else
										item.SubItems[i3].ForeColor = System.Drawing.Color.Black;
								}
								else
								{
									if(i2 == idxFormItem)
										item.SubItems[i3].ForeColor = System.Drawing.Color.White;
									else
										item.SubItems[i3].ForeColor = System.Drawing.Color.Black;
								}
							}
							break;
						// These types have no input mode, length or variable to edit, so columns
						// 3–6 are gray.
						case  8: //: Fixed Data
						case  9: //: Prompt
						case 10: //: Counter
						case 11: //: Passdown
						case 12: //: Extension
						case 13: //: Pause
							for(int i3 = 1; i3 < lvwForm.Columns.Count; i3++)
							{
								if(i3 == 3 || i3 == 4 || i3 == 5 || i3 == 6)
								{
									item.SubItems[i3].ForeColor = System.Drawing.Color.Gray;
								}
								else
								{
									if(i2 == idxFormItem)
										item.SubItems[i3].ForeColor = System.Drawing.Color.White;
									else
										item.SubItems[i3].ForeColor = System.Drawing.Color.Black;
								}
							}
							break;
						default:
						{
							for(int i3 = 1; i3 < lvwForm.Columns.Count; i3++)
							{
								if(i2 == idxFormItem)
									item.SubItems[i3].ForeColor = System.Drawing.Color.White;
								else
									item.SubItems[i3].ForeColor = System.Drawing.Color.Black;
							}
							break;
						}
					}
				}
			}
			else
			{
				// MSQI on
				
				// lvwForm - ForeColor
				for(i = 0; i < zacFile.form[idxForm].item.Length; i++)
				{
					// With MSQI on, the selected row is not highlighted; the cells are only black
					// or gray. Without a lookup table, only min and max of rows 0 and 1 are
					// editable.
					if(zacFile.form[idxForm].lookup == 0)
					{
						// lookup: off
						for(int i2 = 1; i2 < lvwForm.Columns.Count; i2++)
						{
							if(i <= 1)
							{
								//: Min/Max: enable fields
								if(i2 == 4 || i2 == 5)
								{
									lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Black;
								}
								else lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Gray;
							}
							else
							{
								lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Gray;
							}
						}
					}
					else
					{
						// lookup: on
						for(int i2 = 1; i2 < lvwForm.Columns.Count; i2++)
						{
							// With a lookup table, row 0 edits min/max, row 1 also edits its
							// field, and later rows edit their type plus their field unless they
							// are Nil.
							if(i == 0)
							{
								//: Min/Max: enable fields
								if(i2 == 4 || i2 == 5)
								{
									lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Black;
								}
								else lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Gray;
							}
							else if(i == 1)
							{
								//: Min/Max/Field[No]: enable fields
								if(i2 == 4 || i2 == 5 || i2 == 6)
								{
									lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Black;
								}
								else lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Gray;
							}
							else
							{
								if(i2 == 1)
								{
									lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Black;
								}
								else if(i2 == 6)
								{
									if(zacFile.form[idxForm].item[i].data_type == 0 )
									{
										//: Variable/Field[No]: disabled for Nil
										lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Gray;
									}
									else
									{
										//: Variable/Field[No]: enable fields
										//: DataType: except Nil
										lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Black;
									}
								}
								else lvwForm.Items[i].SubItems[i2].ForeColor = System.Drawing.Color.Gray;
							}
						}
					}
				}
			}
			// Column 6 shows variables when lookup is 0 and table fields otherwise, matching the
			// table used to fill it below.
			if(proj_alias == ZAC.PROJ_NAME.PRIRIRO && this.cbxLanguage.Text == "Português")
				lvwForm.Columns[6].Text = zacFile.form[idxForm].lookup == 0 ? "Variáveis" : "Campos";
			else
				lvwForm.Columns[6].Text = zacFile.form[idxForm].lookup == 0 ? "Variables" : "Fields";
			
			// lvwForm - Choice
			for(i = 0; i < zacFile.form[idxForm].item.Length; i++)
			{
				ListViewItem item = lvwForm.Items[i];
				
				// Codes within the item_type table show the localized name; codes 0x0F, 0x10, 0x11
				// and 0x20 are named here, and any other code past the table is rewritten to Text
				// (1), so the model itself is corrected, not just the display.
				if(zacFile.form[idxForm].item[i].data_type < item_type.Length)
				{
					item.SubItems[1].Text = item_type[zacFile.form[idxForm].item[i].data_type];
				}
				else
				{
					switch(zacFile.form[idxForm].item[i].data_type)
					{
						case 0x0F:
							item.SubItems[1].Text = "MSQI";
							break;
						case ZAC.Data_Type_Date:
							item.SubItems[1].Text = "Date";
							
							if(proj_alias == ZAC.PROJ_NAME.PRIRIRO)
							{
								if(this.cbxLanguage.Text == "Português")
									item.SubItems[1].Text = "Data";
							}
							
							// A Date item turns the stamp off for the whole form.
							isStampYes = false;
							break;
						case ZAC.Data_Type_Time:
							if(proj_alias == ZAC.PROJ_NAME.PRIRIRO)
							{
								if(this.cbxLanguage.Text == "Português")
									item.SubItems[1].Text = "Hora";
								else
									item.SubItems[1].Text = "Time";
							}
							else
								item.SubItems[1].Text = "Time";
							
							isStampYes = false;
							break;
						case ZAC.Data_Type_Accumulator:
							if(proj_alias == ZAC.PROJ_NAME.PRIRIRO)
							{
								if(this.cbxLanguage.Text == "Português")
									item.SubItems[1].Text = "Acumulador";
								else
									item.SubItems[1].Text = "Accumulator";
							}
							else
								item.SubItems[1].Text = "Accumulator";
							break;
						default:
							zacFile.form[idxForm].item[i].data_type = 1;
							if(proj_alias == ZAC.PROJ_NAME.PRIRIRO)
							{
								if(this.cbxLanguage.Text == "Português")
									item.SubItems[1].Text = "Texto";
								else
									item.SubItems[1].Text = "Text";
							}
							else
								item.SubItems[1].Text = "Text";
							
							break;
					}
				}
				
				aDataType = zacFile.form[idxForm].item[i].data_type;
				
				// Repeated after the fill because an unknown type may just have been rewritten to
				// Text.
				switch(aDataType)
				{
					case 0x00: //: Nil
					case 0x09: //: Prompt
					case 0x0B: //: Passdown
					case 0x0C: //: Extension
					case 0x0D: //: Pause
						btnMore[i].Enabled = false;
						break;
					default:
						btnMore[i].Enabled = true;
						break;
				}
				
				//: Barcode Length Check
				switch(zacFile.form[idxForm].item[i].data_type)
				{
					// Normalises each item for its type: Nil goes back to the full defaults, and
					// fixed types are forced to length 1.
					case 0x00: //: '0: Nil
						zacFile.form[idxForm].item[i].min = 0;
						zacFile.form[idxForm].item[i].max = 80;
						zacFile.form[idxForm].item[i].variable = 0;
						zacFile.form[idxForm].item[i].input_type = 2;
						
						Array.Clear(zacFile.form[idxForm].item[i].prompt, 0, zacFile.form[idxForm].item[i].prompt.Length);
						
						break;
					// Boolean keeps its input mode. The variable is cleared when it is past the
					// variables table or past the field count of the chosen lookup. Lookup is
					// 1-based, so lookup 2 reads zacFile.lookup[1].
					case 0x06: //: '6: Boolean
						zacFile.form[idxForm].item[i].min = 1;
						zacFile.form[idxForm].item[i].max = 1;
						
						if(zacFile.form[idxForm].lookup == 0)
						{
							if(zacFile.form[idxForm].item[i].variable > item_value_variables.Length)
								zacFile.form[idxForm].item[i].variable = 0;
						}
						else
						{
							if(zacFile.form[idxForm].item[i].variable > zacFile.lookup[zacFile.form[idxForm].lookup -1].number_of_field)
								zacFile.form[idxForm].item[i].variable = 0;
						}
						
						break;
					case 0x07: //: '7: Lookup
						zacFile.form[idxForm].item[i].min = 1;
						zacFile.form[idxForm].item[i].max = 1;
						zacFile.form[idxForm].item[i].input_type = 2;
						
						if(zacFile.form[idxForm].lookup == 0)
						{
							if(zacFile.form[idxForm].item[i].variable > item_value_variables.Length)
								zacFile.form[idxForm].item[i].variable = 0;
						}
						else
						{
							if(zacFile.form[idxForm].item[i].variable > zacFile.lookup[zacFile.form[idxForm].lookup -1].number_of_field)
								zacFile.form[idxForm].item[i].variable = 0;
						}
						
						break;
					// These types take no input, so min = max = 1, input is Both and the variable
					// is cleared.
					case 0x08: //: '8: Fixed Data
					case 0x09: //: '9: Prompt
					case 0x0A: //: '10: Counter
					case 0x0B: //: '11: Passdown
					case 0x0C: //: '12: Extension
					case 0x0D: //: '13: Pause
						zacFile.form[idxForm].item[i].min = 1;
						zacFile.form[idxForm].item[i].max = 1;
						zacFile.form[idxForm].item[i].input_type = 2;
						zacFile.form[idxForm].item[i].variable = 0;
						break;
					// Alphanumeric and MSQI items are left exactly as stored.
					case 0x0E: //: '14: Alphmeric
						break;
					case 0x0F:
						break;
				}
				
				//: Name/Data
				item.SubItems[2].Text = this.Decoder(zacFile.form[idxForm].item[i].prompt, 0, 21, true);
				//: Input
				item.SubItems[3].Text = input_type[zacFile.form[idxForm].item[i].input_type];
				//: Min
				item.SubItems[4].Text = zacFile.form[idxForm].item[i].min.ToString();
				//: Max
				item.SubItems[5].Text = zacFile.form[idxForm].item[i].max.ToString();
				//: Variable/Field[No]
				if(zacFile.form[idxForm].lookup == 0)
				{
					// An out-of-range variable shows as Nil here without changing the stored
					// value.
					if(zacFile.form[idxForm].item[i].variable < item_value_variables.Length) item.SubItems[6].Text = item_value_variables[zacFile.form[idxForm].item[i].variable];
					else item.SubItems[6].Text = item_value_variables[0];
				}
				else
				{
					// With a lookup table, text-like types may only use the plain Field1–Field8
					// entries. For example, a Text item with variable 12 (-Field4) is reset to 0
					// (Nil).
					switch(zacFile.form[idxForm].item[i].data_type)
					{
						case  1: // Text
						case  4: // Letter
						case  6: // Boolean
						case  7: // Lookup
						case 14: // Alphmeric
							if(zacFile.form[idxForm].item[i].variable > 8) zacFile.form[idxForm].item[i].variable	= 0x00;
							break;
					}
					// Relies on variable being below 25 for the other types, the length of the
					// field table.
					item.SubItems[6].Text = item_value_tablefile[zacFile.form[idxForm].item[i].variable];
				}
				//: Function
				item.SubItems[7].Text = "";
			}
			
			//: Stamp
			gbxForm_Stamp.Enabled									= isStampYes;
			
			// The radio handlers return before writing here because Setting is still held.
			// Checking option 0 also disables the stamp button through
			// rdoForm_Stamp_CheckedChanged.
			if(! isStampYes)
			{
				rdoForm_Stamp_0.Checked								= true;
				rdoForm_Stamp_1.Checked								= false;
				rdoForm_Stamp_2.Checked								= false;
			}
			
			// Released only if this call took the flag.
			if(! isSetting) Setting = false;
			
			if(Saved)
				WriteFormItem();
		}
		
		/// <summary>
		/// idxForm is set before any control changes, so handlers fired by the assignments below
		/// already see the new form. The tab title comes from the form's node under the fifth child
		/// of the tree's root.
		/// </summary>
		private void LoadZAC_Form(int index)
		{
			//: TabPage
			tbcFormEdit.TabPages[0].Text = tvwMain.Nodes[0].Nodes[4].Nodes[index].Text;
			
			//: index
			this.idxForm = index;
			
			//: ESC
			cbxForm_ESC.SelectedIndex = zacFile.form[index].esc;
			
			//: Next
			cbxForm_Next.SelectedIndex = zacFile.form[index].next;
			
			//: Record
			cbxForm_Record.SelectedIndex = zacFile.form[index].record;
			
			//: FN
			cbxForm_FN1.SelectedIndex =	zacFile.form[index].fn[0x00];
			// fn holds four entries, one per FN combo box.
			cbxForm_FN2.SelectedIndex =	zacFile.form[index].fn[0x01];
			cbxForm_FN3.SelectedIndex =	zacFile.form[index].fn[0x02];
			cbxForm_FN4.SelectedIndex =	zacFile.form[index].fn[0x03];
			
			//: Stamp
			rdoForm_Stamp_0.Checked = zacFile.form[index].stamp_index == 0;
			// stamp_index 0–2 selects exactly one of the three stamp radios.
			rdoForm_Stamp_1.Checked = zacFile.form[index].stamp_index == 1;
			rdoForm_Stamp_2.Checked = zacFile.form[index].stamp_index == 2;
			
			//: Lookup
			rdoForm_Lookup0.Checked = zacFile.form[index].lookup == 0;
			// lookup 0 means no lookup table, and 1–3 select zacFile.lookup[0]–[2].
			rdoForm_Lookup1.Checked = zacFile.form[index].lookup == 1;
			rdoForm_Lookup2.Checked = zacFile.form[index].lookup == 2;
			rdoForm_Lookup3.Checked = zacFile.form[index].lookup == 3;
			
			//: MSQI
			chkForm_MSQI.Checked		=	zacFile.form[index].MSQI == 0x01;
			
			//: Item
			lvwForm.Items[0].Selected = true;
			
			// Hebrew text is shown right to left; other encodings follow the window setting.
			if(encode_type == ZAC.ENCODE_TYPE.Hebrew)
			{
				lvwForm.RightToLeft = RightToLeft.Yes;
			}
			else
			{
				lvwForm.RightToLeft = RightToLeft.Inherit;
			}
			
			// A lookup table can only be chosen once it has at least one field.
			rdoForm_Lookup1.Enabled = (zacFile.lookup[0].number_of_field > 0);
			rdoForm_Lookup2.Enabled = (zacFile.lookup[1].number_of_field > 0);
			rdoForm_Lookup3.Enabled = (zacFile.lookup[2].number_of_field > 0);
			// Redraws the list from the loaded form without resetting items or writing.
			LvwForm_Settings(false, false);
		}
		
		private void btnGoto_Form_Click(System.Object sender, System.EventArgs e)
		{
			// Selects the first form's node, under the fifth child of the tree's root.
			tvwMain.SelectedNode = tvwMain.Nodes[0x00].Nodes[0x04].Nodes[0];
		}
		
		private void btnForm_Reset_Click(System.Object sender, System.EventArgs e)
		{
			Int32 i;
			
			this.ReleaseFocus();
			
			// Nothing is changed unless the user answers Yes.
			if(MessageBox.Show(Message[0x24] + "\r\n" + Message[0x1F], Message[0x00], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
				return;
			
			//: ESC
			cbxForm_ESC.SelectedIndex = 0;
			
			//: Next
			cbxForm_Next.SelectedIndex = idxForm + 1;
			
			//: Record
			cbxForm_Record.SelectedIndex = 0;
			
			//: Stamp
			rdoForm_Stamp_0.Checked = true;
			rdoForm_Stamp_1.Checked = false;
			rdoForm_Stamp_2.Checked = false;
			
			// Stamp defaults use ASCII ',' between date and time, '/' between date parts and ':'
			// between time parts, with every component enabled.
			zacFile.form[idxForm].stamp.dt_separate_enable	= 0x01;
			zacFile.form[idxForm].stamp.dt_separate			= 0x2C;
			zacFile.form[idxForm].stamp.year_enable			= 0x01;
			zacFile.form[idxForm].stamp.year_format			= 0x00;
			zacFile.form[idxForm].stamp.month_enable		= 0x01;
			zacFile.form[idxForm].stamp.day_enable			= 0x01;
			zacFile.form[idxForm].stamp.date_separator_enable = 0x01;
			zacFile.form[idxForm].stamp.date_separator		= 0x2F;
			zacFile.form[idxForm].stamp.date_style			= 0x00;
			zacFile.form[idxForm].stamp.hour_enable			= 0x01;
			zacFile.form[idxForm].stamp.minute_enable		= 0x01;
			zacFile.form[idxForm].stamp.second_enable		= 0x01;
			zacFile.form[idxForm].stamp.time_separator_enable = 0x01;
			zacFile.form[idxForm].stamp.time_separator		= 0x3A;
			
			//: Lookup
			rdoForm_Lookup0.Checked = true;
			rdoForm_Lookup1.Checked = false;
			rdoForm_Lookup2.Checked = false;
			rdoForm_Lookup3.Checked = false;
			
			//: FN
			cbxForm_FN1.SelectedIndex = 0x00;
			cbxForm_FN2.SelectedIndex = 0x00;
			cbxForm_FN3.SelectedIndex = 0x00;
			cbxForm_FN4.SelectedIndex = 0x00;
			
			//: MSQI
			chkForm_MSQI.Checked = false;
			
			// A 21-byte zero buffer. Prompt is filled using the buffer's length, so prompt must
			// hold at least 21 bytes. The other arrays are copied using their own lengths, so they
			// must hold no more than 21.
			byte[] temp = new byte[0x15];

			Array.Clear(temp, 0, temp.Length);
			
			for(i = 0; i < lvwForm.Items.Count; i++)
			{
				ListViewItem item = lvwForm.Items[i];
				
				// These English labels are overwritten by LvwForm_Settings below, which applies
				// the language tables.
				item.SubItems[1].Text = "Nil";
				item.SubItems[2].Text = "";
				item.SubItems[3].Text = "Both";
				item.SubItems[4].Text = "0";
				item.SubItems[5].Text = "80";
				item.SubItems[6].Text = "Nil";
				
				zacFile.form[idxForm].item[i].data_type					= 0;
				Array.Copy(temp, 0, zacFile.form[idxForm].item[i].prompt, 0, temp.Length);
				zacFile.form[idxForm].item[i].input_type				= 2;
				zacFile.form[idxForm].item[i].min						= 0;
				zacFile.form[idxForm].item[i].max						= 80;
				zacFile.form[idxForm].item[i].variable					= 0;
				zacFile.form[idxForm].item[i].fix_data_enable			= 0;
				zacFile.form[idxForm].item[i].fix_data_length			= 0;
				zacFile.form[idxForm].item[i].aligns					= 0;
				zacFile.form[idxForm].item[i].init_value_enable			= 0;
				Array.Copy(temp, 0, zacFile.form[idxForm].item[i].init_value, 0, zacFile.form[idxForm].item[i].init_value.Length);
				zacFile.form[idxForm].item[i].add_prefix_enable			= 0;
				Array.Copy(temp, 0, zacFile.form[idxForm].item[i].add_prefix_code, 0, zacFile.form[idxForm].item[i].add_prefix_code.Length);
				zacFile.form[idxForm].item[i].add_suffix_enable			= 0;
				Array.Copy(temp, 0, zacFile.form[idxForm].item[i].add_suffix_code, 0, zacFile.form[idxForm].item[i].add_suffix_code.Length);
				zacFile.form[idxForm].item[i].input_mask				= 0;
				zacFile.form[idxForm].item[i].read_partial_barcode		= 0;
				// Partial-barcode defaults: start at position 1 and take up to 20 characters.
				zacFile.form[idxForm].item[i].start_position			= 1;
				zacFile.form[idxForm].item[i].max_length				= 20;
				zacFile.form[idxForm].item[i].check_leading_enable		= 0;
				Array.Copy(temp, 0, zacFile.form[idxForm].item[i].check_leading_code, 0, zacFile.form[idxForm].item[i].check_leading_code.Length);
				zacFile.form[idxForm].item[i].cdv						= 0;
				zacFile.form[idxForm].item[i].auto_enter				= 1;
			}
			// Recolours the list and writes the reset form; Changed is false so the per-MSQI item
			// reset is not applied again.
			LvwForm_Settings(true, false);
		}
		
		
		private void cbxForm_ESC_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Programmatic changes made while Setting is held are not written.
			if(Setting) return;
			WriteFormItem();
		}
		
		private void cbxForm_Next_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(Setting) return;
			WriteFormItem();
		}
		
		private void cbxForm_Record_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Runs before the Setting check, so MSQI follows Record on loads too: MSQI can be
			// ticked only when Record is at index 0.
			chkForm_MSQI.Enabled = cbxForm_Record.SelectedIndex == 0;
			if(Setting) return;
			WriteFormItem();
		}
		
		private void rdoForm_Stamp_CheckedChanged(object sender, System.EventArgs e)
		{
			Byte index = 0x00;
			RadioButton rdo = (RadioButton)sender;
			
			// The last character of the radio's name is its stamp option, so rdoForm_Stamp_2 gives
			// 2.
			index = Byte.Parse(rdo.Name.Substring(rdo.Name.Length - 1, 1));
			
			this.ReleaseFocus();
			// Each switch raises this event for the radio being unchecked too; only the newly
			// checked one is handled.
			if(! rdo.Checked)
				return;
			// Stamp details can be edited only for options 1 and 2.
			btnForm_Stamp.Enabled = (index != 0x00);
			if(Setting) return;
			WriteFormItem();
		}
		
		private void cbxForm_FN_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(Setting) return;
			WriteFormItem();
		}
		
		private void rdoForm_Lookup_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton rdo = (RadioButton)sender;
			
			this.ReleaseFocus();
			
			if(this.Setting || ! rdo.Checked)
				return;
			
			// The last digit of the radio's name becomes the lookup number, so rdoForm_Lookup3
			// stores 3.
			zacFile.form[idxForm].lookup = Byte.Parse(rdo.Name.Substring(rdo.Name.Length - 1, 1));
			
			this.CheckFormSettings();
			
			// With MSQI ticked, Changed is true, so the items are reset to the MSQI layout for the
			// new lookup before saving.
			LvwForm_Settings(true, chkForm_MSQI.Checked);
		}
		
		private void btnForm_Stamp_Click(object sender, System.EventArgs e)
		{
			this.ReleaseFocus();
			
			// The stamp dialog is given zacFile and the current form index, and runs modally
			// before being disposed.
			frmStamp frmstamp	= new frmStamp(zacFile, this.idxForm, this.cbxLanguage.Text);
			frmstamp.ShowDialog();
			frmstamp.Dispose();
			frmstamp = null;
			
			// ZAC_Changed(false) is called only when ZAC_SaveFile is false.
			if(! ZAC_SaveFile) ZAC_Changed(false);
		}
		
		private void lvwForm_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Hides the data-type combo box while a row is pressed so it does not stay at its old
			// position when the list scrolls.
			if(selectedItem != null)
			{
				this.cbxForm_DataType.Hide();
			}
		}
		
		private void lvwForm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool temp = false;
			
			// Selection changes also fire while the list has no selection; those calls are
			// ignored.
			if(lvwForm.Items.Count <= 0 || lvwForm.SelectedItems.Count <= 0)
				return;
			
			temp = this.Setting;
			
			if(! temp) this.Setting = true;
			// Updates idxFormItem from the list selection while Setting is held, so control
			// updates made on the way are not written.
			SelectedIndex(lvwForm, ref idxFormItem);
			
			if(! temp) this.Setting = false;
		}
		
		private void lvwForm_MouseDown(object sender,  System.Windows.Forms.MouseEventArgs e)
		{
			// Remembers the row and horizontal position under the pointer for later handlers;
			// selectedItem is null when no row is there.
			selectedItem = this.lvwForm.GetItemAt(e.X, e.Y);
			X_Axis = e.X;
		}
		#endregion
	}
}
