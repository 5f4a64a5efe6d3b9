/*
 * Converts text between .NET strings and fixed-size byte fields in the code page of the selected
 * coding language, and handles the language and file-opening side of the main form. Encoder and
 * Decoder dispatch on the shared encode_type field. Change_Coding_Lang sets that field together
 * with zacFile.lang, coding_language, the checked menu item and the status text, then saves them
 * to LANG.SET. Hebrew takes its own path: bytes are reversed into right-to-left visual order, runs
 * of Latin letters, digits and some ASCII punctuation are turned back so they still read left to
 * right, and the decoder undoes those steps. Choosing a UI language rewrites the shared lang
 * table, reapplies control strings and loads subtitle and message files, while the New and Open
 * handlers offer to save unsaved work, load a document into zacFile and enable the editing
 * controls.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Management;

namespace RenraTro
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stores the bytes built from version in the 'Driver Installed' row of the SETTINGS table
		/// in the database at m_DevFile. The row is inserted when the SELECT finds none and updated
		/// otherwise. The connection is opened by dbinit into the shared cnn field and closed by
		/// dbRelease at the end.
		/// </summary>
		private void SetDriverInstallTag()
		{
			byte[] data = new byte[version.Length] ; 
			OleDbCommand oCmd;
			bool found = false;

			PromptingToArray(version, ref data);

			dbinit(this.m_DevFile);

			oCmd = new OleDbCommand();
			oCmd.Connection = cnn;
			oCmd.CommandType = CommandType.Text;
			oCmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Driver Installed';";
			dbReader = oCmd.ExecuteReader();
			found = dbReader.Read();
			// The reader has to be closed before the next command executes on cnn, because in
			// ADO.NET an open DataReader keeps its connection busy.
			dbReader.Close();
			oCmd = null;
			oCmd = new OleDbCommand();
			oCmd.Connection = cnn;
			oCmd.CommandType = CommandType.Text;
			if (found == false)
			{
				oCmd.CommandText = "INSERT INTO SETTINGS (Name, Content) VALUES ('Driver Installed', @btyContent);";
			}
			else 
			{
				oCmd.CommandText = "UPDATE SETTINGS SET Content = @btyContent WHERE Name = 'Driver Installed';";
			}
			// OleDb binds parameters by their order in the Parameters collection, so this single
			// parameter fills the one placeholder in either the INSERT or the UPDATE.
			oCmd.Parameters.Add("@btyContent",OleDbType.Binary).Value =  data;
			oCmd.ExecuteNonQuery();
			
			oCmd = null;
			
			dbRelease();
		}

		// SQL
		private void dbinit(string fn)
		{
			try
			{
		
				cnn = new System.Data.OleDb.OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);   
				cnn.Open(); 
			}
			catch
			{}
		}

		/// <summary>
		/// Closes and drops the shared connection. It must follow a dbinit: with cnn null, the
		/// Close call throws a NullReferenceException.
		/// </summary>
		private void dbRelease()
		{
			cnn.Close();
			cnn = null;
		}

		/// <summary>
		/// Reports whether str contains any Hebrew letter. The string is taken as UTF-8 bytes,
		/// re-encoded into Windows-1255, and each byte is tested with ISO_8859_8 method 0. In that
		/// code page, bytes 0xE0–0xFA hold the Hebrew letters.
		/// </summary>
		private bool IsHebrew_Character(string str)
		{
			Encoding isoEncoding = Encoding.GetEncoding("windows-1255"); // ISO-8859-8

			byte[] data = new byte[0];
			Encoding datEncoding = Encoding.UTF8;
			byte[] isoData = new byte[0];
			bool found = false;

			data = datEncoding.GetBytes(str);
			isoData = Encoding.Convert(datEncoding, isoEncoding, data);

			for(int i = 0; i < isoData.Length; i++)
			{
				if (ISO_8859_8(isoData[i], 0))
				{
					found = true;
					break;
				}
			}
			return found;
		}

		/// <summary>
		/// Overload for bytes that are already Windows-1255. It returns true as soon as one byte
		/// lies in 0xE0–0xFA, and false for an empty array.
		/// </summary>
		private bool IsHebrew_Character(byte[] data)
		{
			bool found = false;

			for(int i = 0; i < data.Length; i++)
			{
				if (ISO_8859_8(data[i], 0))
				{
					found = true;
					break;
				}
			}
			return found;
		}

		/// <summary>
		/// Classifies one Windows-1255 byte by method. Method 0 accepts Hebrew letters (0xE0–0xFA),
		/// 1 accepts ASCII digits and letters, and 2 accepts printable ASCII without space
		/// (0x21–0x7E). Any other value, and the callers pass -1, accepts printable ASCII with
		/// space plus 0xA0, 0xA2–0xBE, 0xDF and the Hebrew letters. The Hebrew run reversal depends
		/// on these ranges, so changing one changes which characters keep left-to-right order.
		/// </summary>
		private bool ISO_8859_8(byte ch, int method)
		{
			bool result = false;

			if (method == 0) 
			{
				if (ch >= 0xE0 && ch <= 0xFA)
				{
					result = true;
				}
			}
			else if (method == 1) 
			{
				if ((ch >= 0x30 && ch <= 0x39) || (ch >= 0x41 && ch <= 0x5A) || (ch >= 0x61 && ch <= 0x7A))
				{
					result = true;
				}
			}
			else if (method == 2) 
			{
				if (ch >= 0x21 && ch <= 0x7E)
				{
					result = true;
				}
			}
			else if ((ch >= 0x20 && ch <= 0x7E) || 
				ch == 0xA0 || (ch >= 0xA2 && ch <= 0xBE) || ch == 0xDF || (ch >= 0xE0 && ch <= 0xFA))
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Reverses in place the count bytes that end at index start, that is data[start - count +
		/// 1] through data[start]; start - count + 1 must not be negative. Example: with data =
		/// {a,b,c,d}, start 3 and count 3, temp becomes {d,c,b} and data becomes {a,d,c,b}.
		/// </summary>
		private void ISO_8859_8_Reverse(ref byte[] data, int start, int count)
		{
			byte[] temp = new byte[count];
			int index = 0;
			for(int i = 0; i < count; i++)
			{
				temp[index++] = data[start - i];
			}
			index = 0;
			for(int i = count - 1; i >= 0; i--)
			{
				data[start - i] = temp[index++];
			}
		}

		/// <summary>
		/// Encodes str as Windows-1255 into the first maximum bytes of data, right-aligned, in
		/// visual order for right-to-left display. Only bytes in ISO_8859_8's wide set are kept. If
		/// str has a Hebrew letter, the byte list is reversed and Latin runs are turned back;
		/// without Hebrew the order is kept. maximum must not exceed data.Length.
		/// </summary>
		private void Hebrew_Encoder_RightToLeft(string str, ref byte[] data, int maximum, bool fill_space)
		{
			Encoding isoEncoding = Encoding.GetEncoding("windows-1255"); // ISO-8859-8

			List<byte> tmpIsoList = new List<byte>();
			bool hebrewFound = IsHebrew_Character(str);
			byte[] datData = new byte[0];
			Encoding datEncoding = Encoding.UTF8;
			byte[] isoData = new byte[0];
			byte[] buffer = new byte[0];
			bool num_only = false;
			int method = 1;
			int start = 0;
			int count = 0;

			datData = datEncoding.GetBytes(str);
			isoData = Encoding.Convert(datEncoding, isoEncoding, datData);

			// num_only latches true at the first Hebrew letter, so brackets are swapped with their
			// partners only in the text before it. The check i < data.Length counts source bytes,
			// including bytes that the wide-set test drops.
			for(int i = 0; i < isoData.Length; i++)
			{
				if (!num_only) 
				{
					num_only = ISO_8859_8(isoData[i], 0);
				}
				if (ISO_8859_8(isoData[i], -1) && i < data.Length)
				{
					if (isoData[i] == 0x5B && !num_only)  // '['
					{
						tmpIsoList.Add(0x5D);        // ']'
					}
					else if (isoData[i] == 0x5D && !num_only) // ']'
					{
						tmpIsoList.Add(0x5B);        // '['
					}
					else if (isoData[i] == 0x28 && !num_only) // '('
					{
						tmpIsoList.Add(0x29);        // ')'
					}
					else if (isoData[i] == 0x29 && !num_only) // ')'
					{
						tmpIsoList.Add(0x28);        // '('
					}
					else if (isoData[i] == 0x7B && !num_only) // '{'
					{
						tmpIsoList.Add(0x7D);        // '}'
					}
					else if (isoData[i] == 0x7D && !num_only) // '}'
					{
						tmpIsoList.Add(0x7B);        // '{'
					}
					else
					{
						tmpIsoList.Add(isoData[i]);
					}
				}
			}

			// Both branches fill buffer, but only the first one reverses. Without Hebrew,
			// buffer[k] receives tmpIsoList[k], so the order is unchanged.
			buffer = new byte[tmpIsoList.Count];
			if (hebrewFound)
			{
				for(int i = 0; i < tmpIsoList.Count; i++)
				{
					buffer[tmpIsoList.Count - i -1] = tmpIsoList[i];
				}
			}
			else
			{
				for(int i = 0; i < tmpIsoList.Count; i++)
				{
					buffer[tmpIsoList.Count - i -1] = tmpIsoList[tmpIsoList.Count - i -1];
				}
			}
			// Scanning from the end, which holds the start of the original text, each run of bytes
			// matching method is reversed back into reading order and i skips past it. Before the
			// first Hebrew letter only letters and digits form runs; after one, method is 2 and
			// runs also take ASCII punctuation, though not spaces. Example: 'ab', a space and
			// Hebrew letters H1 H2 reverse to H2 H1 sp b a, and the final run becomes a b, giving
			// H2 H1 sp a b.
			if (hebrewFound)
			{
				for(int i = buffer.Length - 1; i >= 0; i--)
				{
					if (ISO_8859_8(buffer[i], method))
					{
						start = i;
						count = 0;
						for(int j = i; j >= 0; j--)
						{
							if (!ISO_8859_8(buffer[j], method))
							{
								break;
							}
							count++;
						}
						ISO_8859_8_Reverse(ref buffer, start, count);
						i = i - (count - 1);
					}
					else if (ISO_8859_8(buffer[i], 0))
					{
						method = 2;
					}
				}
			}

			memset(ref data, 0, 0, data.Length);

			// The last bytes of buffer go to the last positions of the field, so the text is
			// right-aligned and the slots before it are padded with spaces or zeros according to
			// fill_space. If buffer is longer than maximum, its first bytes are lost. Example:
			// with maximum 16 and 5 bytes of text, the text lands in data[11..15] and padding
			// fills data[0..10].
			start = buffer.Length - 1;
			for(int i = maximum - 1; i >= 0; i--)
			{
				if (start >= 0)
				{
					data[i] = buffer[start];
					start = start - 1;
				}
				else
				{
					if (fill_space)
					{
						data[i] = 0x20;
					}
					else
					{
						data[i] = 0x00;
					}
				}
			}
		}

		/// <summary>
		/// Turns a field written by Hebrew_Encoder_RightToLeft back into a string. Leading spaces
		/// are dropped and the run scan is repeated; reversing a run twice restores it. When a
		/// Hebrew letter is present, the bytes are then read back to front. Leading zero bytes are
		/// not skipped, so a field that starts with 0x00 decodes to an empty string.
		/// </summary>
		private string Hebrew_Decoder_RightToLeft(byte[] data)
		{
			Encoding isoEncoding = Encoding.GetEncoding("windows-1255"); // ISO-8859-8

			List<byte> tmpIsoList = new List<byte>();
			byte[] buffer = new byte[data.Length];
			bool hebrewFound = IsHebrew_Character(data);
			byte[] datData = new byte[0];
			Encoding datEncoding = Encoding.UTF8;
			byte[] isoData = new byte[0];
			bool num_only = false;
			string str = "";
			int index = -1;
			int method = 1;
			int start = 0;
			int count = 0;
			int total = 0;
			int index2 = 0;

			memset(ref buffer, 0, 0, buffer.Length);
			// Copies data into buffer without its leading 0x20 padding. Here method only marks
			// whether the first non-space byte has been seen, and it is reset to 1 for the run
			// scan. The unused tail of buffer stays zero from its allocation, and that zero later
			// ends the text.
			for(int i = 0; i < data.Length; i++)  // Remove Space
			{
				if (method == 1)
				{
					if (data[i] != 0x20)
					{
						buffer[index2++] = data[i];
						method = 2;
					}
				}
				else
				{
					buffer[index2++] = data[i];
				}
			}
			method = 1;

			// Runs the same scan and method switch as the encoder, so the Latin runs it reversed
			// go back to stored order before the whole buffer is read back to front below.
			if (hebrewFound)
			{
				for(int i = buffer.Length - 1; i >= 0; i--)
				{
					if (ISO_8859_8(buffer[i], method))
					{
						start = i;
						count = 0;
						for(int j = i; j >= 0; j--)
						{
							if (!ISO_8859_8(buffer[j], method))
							{
								break;
							}
							count++;
						}
						ISO_8859_8_Reverse(ref buffer, start, count);
						i = i - (count - 1);
					}
					else if (ISO_8859_8(buffer[i], 0))
					{
						method = 2;
					}
				}
			}

			// count is the text length up to the first zero byte; if there is no zero byte, it is
			// the whole buffer.
			count = 0;
			for(int i = 0; i < buffer.Length; i++)
			{
				if (buffer[i] == 0x00)
				{
					break;
				}
				count++;
			}
			isoData = new byte[count];
			// Reads Hebrew text from the back, so isoData is in logical order; other text was
			// not reversed and is read from the front. As in the encoder, brackets are mirrored
			// only until the first Hebrew letter is met.
			for(int i = 0; i < count; i++)
			{
				int at = hebrewFound ? count - i - 1 : i;
				if (!num_only)
				{
					num_only = ISO_8859_8(buffer[at], 0);
				}
				if (buffer[at] == 0x5B && !num_only)  // '['
				{
					isoData[i] = 0x5D;        // ']'
				}
				else if (buffer[at] == 0x5D && !num_only) // ']'
				{
					isoData[i] = 0x5B;        // '['
				}
				else if (buffer[at] == 0x7B && !num_only) // '{'
				{
					isoData[i] = 0x7D;        // '}'
				}
				else if (buffer[at] == 0x7D && !num_only) // '}'
				{
					isoData[i] = 0x7B;        // '{'
				}
				else if (buffer[at] == 0x28 && !num_only) // '('
				{
					isoData[i] = 0x29;        // ')'
				}
				else if (buffer[at] == 0x29 && !num_only) // ')'
				{
					isoData[i] = 0x28;        // '('
				}
				else if (hebrewFound)
				{
					isoData[i] = buffer[count - i - 1];
				}
				else
				{
					isoData[i] = buffer[i];
				}
			}
			datData = Encoding.Convert(isoEncoding, datEncoding, isoData);
			str = Encoding.UTF8.GetString(datData);
			index = str.IndexOf("\0");
			if (index >= 0)
			{
				str = str.Substring(0, index);
			}
			return str;
		}

		/// <summary>
		/// Produces a left-aligned field. The text is first encoded right-aligned and zero-padded
		/// into a scratch buffer of maximum bytes, then its non-zero bytes are packed to the front
		/// of data, stopping at data.Length. Zero padding is needed because only 0x00 bytes are
		/// skipped in the copy. Example: with maximum 16, 5 bytes of text fill tempBuffer[11..15]
		/// and are copied to data[0..4].
		/// </summary>
		private void Hebrew_Encoder_LeftToRight(string str, ref byte[] data, int maximum)
		{
			byte[] tempBuffer = new byte[maximum];
			int count = 0;
			memset(ref tempBuffer, 0, 0, tempBuffer.Length);
			memset(ref data, 0, 0, data.Length);
			Hebrew_Encoder_RightToLeft(str, ref tempBuffer, maximum, false);

			for(int i = 0; i < tempBuffer.Length; i++)
			{
				if (count < data.Length && tempBuffer[i] != 0x00)
				{
					data[count++] = tempBuffer[i];
				}
			}
		}

		/// <summary>
		/// A left-aligned field has no leading spaces and ends at its first zero byte, so the
		/// right-to-left decoder reads it as well.
		/// </summary>
		private string Hebrew_Decoder_LeftToRight(byte[] data)
		{
			return Hebrew_Decoder_RightToLeft(data);
		}

		/// <summary>
		/// Re-encodes str from UTF-8 into the code page named by lng and copies as many bytes as
		/// fit into data; longer text is cut at data.Length bytes.
		/// </summary>
		private void Normal_Encoder(string str, ref byte[] data, string lng)
		{
			Encoding isoEncoding = Encoding.GetEncoding(lng);
			List<byte> tmpIsoList = new List<byte>();
			Encoding datEncoding = Encoding.UTF8;
			byte[] datData = new byte[0];
			byte[] isoData = new byte[0];
			datData = datEncoding.GetBytes(str);
			isoData = Encoding.Convert(datEncoding, isoEncoding, datData);

			memset(ref data, 0, 0, data.Length);
			for(int i = 0; i < isoData.Length; i++)
			{
				if (i < data.Length)
				{
					data[i] = isoData[i];
				}
			}
		}

		/// <summary>
		/// Converts the whole data array from the lng code page to a string and cuts it at the
		/// first NUL character, which drops any zero padding after the text.
		/// </summary>
		private string Normal_Decoder(byte[] data, int offset, int length, string lng)
		{
			Encoding isoEncoding = Encoding.GetEncoding(lng);
			List<byte> tmpIsoList = new List<byte>();
			byte[] datData = new byte[0];
			Encoding datEncoding = Encoding.UTF8;
			string str = "";
			int index = -1;

			datData = Encoding.Convert(isoEncoding, datEncoding, data);
			str = Encoding.UTF8.GetString(datData);
			index = str.IndexOf("\0");
			if (index >= 0)
			{
				str = str.Substring(0, index);
			}
			return str;
		}

		/// <summary>
		/// Writes str into data in the encoding chosen by the shared encode_type. Hebrew fields are
		/// fixed at 16 bytes: right-aligned and space-padded, or left-aligned when left_only is
		/// set. The other encodings fill data from the front, bounded by data.Length.
		/// </summary>
		private void Encoder(string str, ref byte[] data, bool left_only)
		{
			switch(encode_type)
			{
				case ZAC.ENCODE_TYPE.Hebrew:
					if (!left_only)
					{
						Hebrew_Encoder_RightToLeft(str, ref data, 16, true);
					}
					else
					{
						Hebrew_Encoder_LeftToRight(str, ref data, 16);
					}
					break;
				case ZAC.ENCODE_TYPE.Polish:
					Normal_Encoder(str, ref data, "iso-8859-2");
					break;
				case ZAC.ENCODE_TYPE.Portuguese:
					Normal_Encoder(str, ref data, "iso-8859-1");
					break;
				case ZAC.ENCODE_TYPE.Russian:
					Normal_Encoder(str, ref data, "iso-8859-5");
					break;
				case ZAC.ENCODE_TYPE.Turkish:
					Normal_Encoder(str, ref data, "iso-8859-9");
					break;
				case ZAC.ENCODE_TYPE.Big5:
					Normal_Encoder(str, ref data, "big5");
					break;
				case ZAC.ENCODE_TYPE.JIS:
					Normal_Encoder(str, ref data, "shift_jis");
					break;
				case ZAC.ENCODE_TYPE.Spanish:
					Normal_Encoder(str, ref data, "iso-8859-1");
					break;
				case ZAC.ENCODE_TYPE.Russian2:
					Normal_Encoder(str, ref data, "windows-1251");
					break;
				case ZAC.ENCODE_TYPE.Greek:
					Normal_Encoder(str, ref data, "iso-8859-7");
					break;
				// DEFAULT, and any encode_type without its own case, goes through
				// Encoding.Default, the system ANSI code page, so the bytes depend on the
				// machine's regional settings.
				default:
					byte[] buffer = Encoding.Unicode.GetBytes(str);
					byte[] isoData = Encoding.Convert(Encoding.Unicode, Encoding.Default, buffer);
					memset(ref data, 0, 0, data.Length);
					Array.Copy(isoData, 0, data, 0, Math.Min(isoData.Length, data.Length));
					break;
			}
		}

		/// <summary>
		/// Inverse of Encoder for the same encode_type and left_only. On every path, the text stops
		/// at the first zero byte or NUL character.
		/// </summary>
		private string Decoder(byte[] data, int offset, int length, bool left_only)
		{
			string str = "";

			switch(encode_type)
			{
				case ZAC.ENCODE_TYPE.Hebrew:
					if (!left_only)
					{
						str = Hebrew_Decoder_RightToLeft(data);
					}
					else
					{
						str = Hebrew_Decoder_LeftToRight(data);
					}
					break;
				case ZAC.ENCODE_TYPE.Polish:
					str = Normal_Decoder(data, offset, length, "iso-8859-2");
					break;
				case ZAC.ENCODE_TYPE.Portuguese:
					str = Normal_Decoder(data, offset, length, "iso-8859-1");
					break;
				case ZAC.ENCODE_TYPE.Russian:
					str = Normal_Decoder(data, offset, length, "iso-8859-5");
					break;
				case ZAC.ENCODE_TYPE.Turkish:
					str = Normal_Decoder(data, offset, length, "iso-8859-9");
					break;
				case ZAC.ENCODE_TYPE.Big5:
					str = Normal_Decoder(data, offset, length, "big5");
					break;
				case ZAC.ENCODE_TYPE.JIS:
					str = Normal_Decoder(data, offset, length, "shift_jis");
					break;
				case ZAC.ENCODE_TYPE.Spanish:
					str = Normal_Decoder(data, offset, length, "iso-8859-1");
					break;
				case ZAC.ENCODE_TYPE.Russian2:
					str = Normal_Decoder(data, offset, length, "windows-1251");
					break;
				case ZAC.ENCODE_TYPE.Greek:
					str = Normal_Decoder(data, offset, length, "iso-8859-7");
					break;
				default:
					byte[] buffer = Encoding.Convert(Encoding.Default, Encoding.UTF8, data);
					str = Encoding.UTF8.GetString(buffer);
					int index = str.IndexOf("\0");
					if (index >= 0)
					{
						str = str.Substring(0, index);
					}
					break;
			}
			return str;
		}
		
		/// <summary>
		/// Applies the translated strings in the shared static lang table to IControl through
		/// Language.SetControlString. The control is disabled while its texts change, then
		/// re-enabled and shown.
		/// </summary>
		public static void LanguageSetting(System.Windows.Forms.Control IControl)
		{
			IControl.Enabled = false;
			Language iLanguage = new Language();
			iLanguage.SetControlString(IControl, ref lang);
			iLanguage = null;
			IControl.Enabled = true;
			IControl.Show();
		}

        /// <summary>
        /// Predicate for searching lang. It matches an entry whose OriText equals the static
        /// matchStr, which must be set before each search, as cbxLanguage_SelectedIndexChanged does
        /// just before lang.FindIndex.
        /// </summary>
        private static bool findList(Language._LangInfo item)
        {
            return item.OriText == matchStr;
        }

		/// <summary>
		/// Fills cbxLanguage with the base names of the .LNG files in the m_lang folder, matched
		/// case-insensitively; a file named DEFAULT is left out. Example: 'Deutsch.lng' is listed
		/// as 'Deutsch'. If no file qualifies, the single entry 'Default' is added so the list is
		/// not empty.
		/// </summary>
		private void dirLangFile()
		{
			string[] files = System.IO.Directory.GetFiles(m_lang);
			FileInfo fileInfo;
			string str;
			cbxLanguage.Items.Clear();
			foreach(string file in files)
			{
				fileInfo = new System.IO.FileInfo(file);
				str = fileInfo.Name.Trim();
				if (str.Length > 4 && str.ToUpper().Substring(str.Length - 4, 4) == ".LNG")
				{
					if (str.Substring(0, str.Length - 4).ToUpper() != "DEFAULT")
						cbxLanguage.Items.Add(str.Substring(0, str.Length - 4));
				}
				fileInfo = null;
			}

			if (cbxLanguage.Items.Count <= 0)
			{
				cbxLanguage.Items.Add("Default");
			}
		}

		private int GetLangIndex()
		{
			string lang_str = "ANSI";
			string str = "";
			int index = -1;
			System.IO.StreamReader sr = new System.IO.StreamReader(m_lang + "\\LANG.SET", System.Text.Encoding.UTF8);
			str = sr.ReadLine();
			if (str != null)
			{
				if(IsNumeric(str))
				{
					index = int.Parse(str);
				}
			}
			str = sr.ReadLine();
			if (str != null)
			{
				lang_str = str.Trim();
			}
			sr.Close();
			sr = null;

			Change_Coding_Lang(lang_str);

			if (index >= 0)
			{
				return index;
			}
			return 0;
		}

		/// <summary>
		/// Overwrites LANG.SET with two lines, the list index and the coding_language label, in the
		/// layout GetLangIndex reads back.
		/// </summary>
		private void SetLangIndex(int index)
		{
			System.IO.StreamWriter sw = new System.IO.StreamWriter(m_lang + "\\LANG.SET", false, System.Text.Encoding.UTF8);
			sw.WriteLine(index.ToString().Trim());
			sw.WriteLine(coding_language);
			sw.Close();
			sw = null;
		}

		/// <summary>
		/// Loads the chosen .LNG file, whose lines have the form original=translation, into the
		/// shared lang table. It then reapplies all form strings and picks the subtitle and message
		/// files for the language. Nothing happens if no file exists for cbxLanguage.Text.
		/// </summary>
		private void cbxLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (System.IO.File.Exists(m_lang + "\\" + cbxLanguage.Text + ".LNG"))
			{
				System.IO.StreamReader sr = new System.IO.StreamReader(m_lang + "\\" + cbxLanguage.Text + ".LNG", System.Text.Encoding.UTF8);
				string str = "";
				int index = 0;
				str = sr.ReadLine();
				while(str != null)
				{
					// A line with no '=' or with more than one does not split into 2 parts and is
					// skipped. Keys not already in lang are ignored, so a language file can only
					// change existing entries. A changed entry is replaced at the same index,
					// which keeps the list order.
					string[] str_spl = str.Split(new string[] {"="}, StringSplitOptions.None);
					if (str_spl.Length == 2)
					{
						index = 0;
						matchStr = str_spl[0].Trim();
						index = lang.FindIndex(predicate);
						if (index >= 0)
						{
							if (lang[index].ChangeText != str_spl[1].Trim())
							{
								Language._LangInfo info = new Language._LangInfo();
								info.OriText = str_spl[0].Trim();
								info.ChangeText = str_spl[1].Trim();
								lang.RemoveAt(index);
								lang.Insert(index, info);
							}
						}
					}
					str = sr.ReadLine();
				}
				sr.Close();
				sr = null;
				if (!Setting)
				{
					SetLangIndex(cbxLanguage.SelectedIndex);
				}
				this.Enabled = false;
				Language cLanguage = new Language();
				cLanguage.SetControlString(this, ref lang);
				cLanguage = null;
				this.Enabled = true;
				// The title becomes CALVERIO only when the translated caption starts with that
				// word and is longer than eight characters.
				if (this.Text.Length > 8 && this.Text.Substring(0, 8) == "CALVERIO")
				{
					frmMain.title = "CALVERIO";
				}

				// Subtitle file names carry the language name in brackets. Any name not listed,
				// English included, uses Subtitle[English].txt.
				switch (cbxLanguage.Text)
				{
					case "עִבְרִית": 
					{
						Subtitle(System.Windows.Forms.Application.StartupPath + "\\subtitle\\Subtitle[עִבְרִית].txt");
						break;
					}
					case "język polski":
					{
						Subtitle(System.Windows.Forms.Application.StartupPath + "\\subtitle\\Subtitle[język polski].txt");
						break;
					}
					case "Português":
					{
						Subtitle(System.Windows.Forms.Application.StartupPath + "\\subtitle\\Subtitle[Português].txt");
						break;
					}
					case "русский":
					{
						Subtitle(System.Windows.Forms.Application.StartupPath + "\\subtitle\\Subtitle[русский].txt");
						break;
					}
					case "Türk":
					{
						Subtitle(System.Windows.Forms.Application.StartupPath + "\\subtitle\\Subtitle[Türk].txt");
						break;
					}
					case "繁體中文":
					{
						Subtitle(System.Windows.Forms.Application.StartupPath + "\\subtitle\\Subtitle[繁體中文].txt");
						break;
					}
					case "日本語":
					{
						Subtitle(System.Windows.Forms.Application.StartupPath + "\\subtitle\\Subtitle[日本語].txt");
						break;
					}	
					default:
					{
						Subtitle(System.Windows.Forms.Application.StartupPath + "\\subtitle\\Subtitle[English].txt");
						break;
					}		
				}

				// Only Portuguese has its own message file; every other language uses
				// English.message.
				switch (cbxLanguage.Text)
				{
					case "Português": 
					{
						MessageText(System.Windows.Forms.Application.StartupPath + "\\message\\Português.message");
						break;
					}
					default:
					{
						MessageText(System.Windows.Forms.Application.StartupPath + "\\message\\English.message");
						break;
					}		
				}

				Change_TitleString(zacFile.filename + "." + zacFile.subname);
			}
		}

		private void cbxLanguage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// Maps a language to three pieces of coding state. zacFile.lang gets the short name,
		/// coding_language gets the label with the encoding in parentheses, and encode_type gets
		/// the encoding that Encoder and Decoder use. Each case accepts both forms because
		/// GetLangIndex passes the saved label and tsmFile_Open_Click passes zacFile.lang. Any
		/// other text selects English, ANSI and DEFAULT.
		/// </summary>
		private void Change_Coding_Lang(string text)
		{
			switch(text)
			{
				case "繁體中文":
				case "繁體中文 (BIG5)":
					zacFile.lang = "繁體中文";
					coding_language = "繁體中文 (BIG5)";
					encode_type = ZAC.ENCODE_TYPE.Big5;
					break;
				case "日本語":
				case "日本語 (JIS)":
					zacFile.lang = "日本語";
					coding_language = "日本語 (JIS)";
					encode_type = ZAC.ENCODE_TYPE.JIS;
					break;
				case "Türk":
				case "Türk (ISO-8859-9)":
					zacFile.lang = "Türk";
					coding_language = "Türk (ISO-8859-9)";
					encode_type = ZAC.ENCODE_TYPE.Turkish;
					break;
				case "język polski":
				case "język polski (ISO-8859-2)":
					zacFile.lang = "język polski";
					coding_language = "język polski (ISO-8859-2)";
					encode_type = ZAC.ENCODE_TYPE.Polish;
					break;
				case "Português":
				case "Português (ISO-8859-1)":
					zacFile.lang = "Português";
					coding_language = "Português (ISO-8859-1)";
					encode_type = ZAC.ENCODE_TYPE.Portuguese;
					break;
				case "русский":
				case "русский (ISO-8859-5)":
					zacFile.lang = "русский";
					coding_language = "русский (ISO-8859-5)";
					encode_type = ZAC.ENCODE_TYPE.Russian;
					break;
				case "עִבְרִית":
				case "עִבְרִית (ISO-8859-8)":
					zacFile.lang = "עִבְרִית";
					coding_language = "עִבְרִית (ISO-8859-8)";
					encode_type = ZAC.ENCODE_TYPE.Hebrew;
					break;
				case "Español":
				case "Español (ISO-8859-1)":
					zacFile.lang = "Español";
					coding_language = "Español (ISO-8859-1)";
					encode_type = ZAC.ENCODE_TYPE.Spanish;
					break;
				case "русский2":
				case "русский (CP-1251)":
					zacFile.lang = "русский2";
					coding_language = "русский (CP-1251)";
					encode_type = ZAC.ENCODE_TYPE.Russian2;
					break;
				case "ελληνικά":
				case "ελληνικά (ISO-8859-7)":
					zacFile.lang = "ελληνικά";
					coding_language = "ελληνικά (ISO-8859-7)";
					encode_type = ZAC.ENCODE_TYPE.Greek;
					break;
				default:
					zacFile.lang = "English";
					coding_language = "ANSI";
					encode_type = ZAC.ENCODE_TYPE.DEFAULT;
					break;
			}


			// Each menu check follows encode_type, so exactly one coding menu item is checked
			// after any call.
			tsmLng_ANSI.Checked = (encode_type == ZAC.ENCODE_TYPE.DEFAULT);
			tsmLng_Big5.Checked = (encode_type == ZAC.ENCODE_TYPE.Big5);
			tsmLng_JIS.Checked = (encode_type == ZAC.ENCODE_TYPE.JIS);
			tsmLng_Turkish.Checked = (encode_type == ZAC.ENCODE_TYPE.Turkish);
			tsmLng_Polish.Checked = (encode_type == ZAC.ENCODE_TYPE.Polish);
			tsmLng_Portuguese.Checked = (encode_type == ZAC.ENCODE_TYPE.Portuguese);
			tsmLng_Russian.Checked = (encode_type == ZAC.ENCODE_TYPE.Russian);
			tsmLng_Russian2.Checked = (encode_type == ZAC.ENCODE_TYPE.Russian2);
			tsmLng_Hebrew.Checked = (encode_type == ZAC.ENCODE_TYPE.Hebrew);
			tsmLng_Spanish.Checked = (encode_type == ZAC.ENCODE_TYPE.Spanish);
			tsmLng_Greek.Checked = (encode_type == ZAC.ENCODE_TYPE.Greek);

			tssCoding.Text = "  Coding : " + coding_language;

			// Every change is saved at once, together with the current cbxLanguage index, so the
			// next GetLangIndex restores it.
			SetLangIndex(cbxLanguage.SelectedIndex);
		}

		/// <summary>
		/// Starts a new document in the encoding named by the clicked menu item. Unsaved work is
		/// offered for saving first, and Cancel leaves everything as it was. Change_Coding_Lang
		/// runs before LoadZAC_FromResource so the template loads with the new encode_type. PRIRIRO
		/// projects get a .GAB file name and other projects .ZAC.
		/// </summary>
		private void tsmLng_New_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem tsmMenuItem = (System.Windows.Forms.ToolStripMenuItem) sender;
			DialogResult result = DialogResult.None;

			if (ZAC_SaveFile == false)
			{
				result = MessageBox.Show(Message[25], Message[0], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					zac.SaveZAC_ToFile(zacFile);
				}
				else if (result == DialogResult.Cancel)
				{
					return;
				}
			}
			Change_Coding_Lang(tsmMenuItem.Text);
			if (proj_alias==ZAC.PROJ_NAME.PRIRIRO)
			{
				zacFile.Initialize(Application.StartupPath + "\\New File.GAB");
			}
			else
			{
				zacFile.Initialize(Application.StartupPath + "\\New File.ZAC");
			}

			zac.LoadZAC_FromResource(ref zacFile, encode_type, System.Windows.Forms.Application.StartupPath, proj_alias);
			tvwMain.Enabled = true;
			panMain.Enabled = true;
			tspMain_Save.Enabled = true;
			tsmFile_Save.Enabled = true;
			tsmFile_SaveAs.Enabled = true;
			tspMain_Application.Enabled = true;
			tspMain_SendLookup.Enabled = true;
			tsmTransfer_SendApplication.Enabled = true;
			tsmTools_Simulator.Enabled = true;
			Change_TitleString(zacFile.filename + "." + zacFile.subname);
			// tvwMain must hold a root node by this point, or Nodes[0] throws.
			tvwMain.SelectedNode = tvwMain.Nodes[0];
			ZAC_Changed(true);
		}

		/// <summary>
		/// Same steps as tsmLng_New_Click, except that it keeps the current encode_type instead of
		/// switching the encoding first.
		/// </summary>
		private void NewZAC_File()
		{
			DialogResult result = DialogResult.None;

			if (ZAC_SaveFile == false)
			{
				result = MessageBox.Show(Message[25], Message[0], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					zac.SaveZAC_ToFile(zacFile);
				}
				else if (result == DialogResult.Cancel)
				{
					return;
				}
			}

			if (proj_alias==ZAC.PROJ_NAME.PRIRIRO)
			{
				zacFile.Initialize(Application.StartupPath + "\\New File.GAB");
			}
			else
			{
				zacFile.Initialize(Application.StartupPath + "\\New File.ZAC");
			}

			zac.LoadZAC_FromResource(ref zacFile, encode_type, Application.StartupPath, proj_alias);
			tvwMain.Enabled = true;
			panMain.Enabled = true;
			tspMain_Save.Enabled = true;
			tsmFile_Save.Enabled = true;
			tsmFile_SaveAs.Enabled = true;
			tspMain_Application.Enabled = true;
			tspMain_SendLookup.Enabled = true;
			tsmTransfer_SendApplication.Enabled = true;
			tsmTools_Simulator.Enabled = true;
			Change_TitleString(zacFile.filename + "." + zacFile.subname);
			tvwMain.SelectedNode = tvwMain.Nodes[0];
			ZAC_Changed(true);
		}

		/// <summary>
		/// Asks to save unsaved work, shows an open dialog for the project's file types, loads the
		/// chosen file into zacFile and enables the editing controls. An unnamed document is saved
		/// through the Save As handler, called with a placeholder sender and EventArgs.
		/// </summary>
		private void tsmFile_Open_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog oOpen = new OpenFileDialog();
			DialogResult result = DialogResult.None;
			string filetype = "";

			if (ZAC_SaveFile == false)
			{
				result = MessageBox.Show(Message[25], Message[0], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					if (zacFile.fullname == "")
					{
						EventArgs ee = new EventArgs();
						object ss = new object();
						tsmFile_SaveAs_Click(ss, ee);
					}
					else
					{
						zac.SaveZAC_ToFile(zacFile);
					}
				}
				else if (result == DialogResult.Cancel)
				{
					return;
				}
			}

			// The PRIRIRO filter text is Portuguese only when the UI language is Português, and
			// every filter also offers AGX files.
			if (proj_alias==ZAC.PROJ_NAME.PRIRIRO)
			{
				if (cbxLanguage.Text == "Português")
				{
					oOpen.Filter = "Gerador de Aplicativo Pririro File(*.GAB)|*.GAB|ForceAG Application File(*.AGX)|*.AGX";
				}
				else
				{
					oOpen.Filter = "Generator Application Pririro File(*.GAB)|*.GAB|ForceAG Application File(*.AGX)|*.AGX";
				}
			}
			else
			{
				oOpen.Filter = "CALVERIO Application File(*.ZAC)|*.ZAC|ForceAG Application File(*.AGX)|*.AGX";
			}

			oOpen.Multiselect = false;
			if (oOpen.ShowDialog() != DialogResult.Cancel)
			{
				// The extension alone picks the loader. A GAB file is accepted even in a CALVERIO
				// project and a ZAC file in a PRIRIRO one.
				filetype = GetFileInfo_SubName(oOpen.FileName);
				switch(filetype)
				{
					case "GAB":
					case "ZAC":
						if (!zac.LoadZAC_ToZAC(oOpen.FileName, ref zacFile))
						{
							MessageBox.Show(Message[26], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning); 
							return;
						}
						ZAC_Changed(true);
						break;
					// An AGX file is loaded with ZAC_Changed(false), while GAB and ZAC files load
					// with ZAC_Changed(true).
					case "AGX":
						if (!zac.LoadAGX_ToZAC(oOpen.FileName, ref zacFile))
						{
							MessageBox.Show(Message[27], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning); 
							return;
						}
						ZAC_Changed(false);
						break;
					// Any other extension shows a warning chosen by project and returns before
					// zacFile or the controls are touched.
					default:
						if (proj_alias==ZAC.PROJ_NAME.PRIRIRO)
						{
							MessageBox.Show(Message[28], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning); 
						}
						else
						{
							MessageBox.Show(Message[29], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning); 
						}
						return;
				}
				tvwMain.Enabled = true;
				tvwMain.Focus();
				tvwMain.Nodes[0].Expand();
				tvwMain.SelectedNode = tvwMain.Nodes[0];
				panMain.Enabled = true;
				tspMain_Save.Enabled = true;
				tsmFile_Save.Enabled = true;
				tsmFile_SaveAs.Enabled = true;
				tspMain_Application.Enabled = true;
				tspMain_SendLookup.Enabled = true;
				tsmTransfer_SendApplication.Enabled = true;
				tsmTools_Simulator.Enabled = true;
				Change_TitleString(zacFile.filename + "." + zacFile.subname);
				// Runs last so the coding state follows the language stored in the loaded file.
				Change_Coding_Lang(zacFile.lang);
			}
			oOpen = null;
		}
	}
}
