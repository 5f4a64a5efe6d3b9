using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Management;

namespace RenraTro
{
    public partial class frmMain : System.Windows.Forms.Form
    {
		/// <summary>
		/// Adds one item per code from 0x7F to 0xFF, 129 in all. Each item is two uppercase hex
		/// digits, a space and the glyph. Item index i stands for code 0x7F + i, so index 1 is "80
		/// Ç".
		/// </summary>
		private void AddFullASCII(ComboBox obj)
		{
			// Each line post-increments the counter, so a line's position fixes its code.
			// Inserting, dropping or reordering a line shifts every code after it. After the last
			// line the counter reaches 0x100, which still fits in a ushort.
			ushort inx1 = 0x7f;
			obj.Items.Add((inx1++).ToString("X2")+" \u2302"); //0x7F U+2302  HOUSE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00C7"); //0x80 U+00C7  LATIN CAPITAL LETTER C WITH CEDILLA 
			obj.Items.Add((inx1++).ToString("X2")+" \u00FC"); //0x81 U+00FC  LATIN SMALL LETTER U WITH DIAERESIS 
			obj.Items.Add((inx1++).ToString("X2")+" \u00E9"); //0x82 U+00E9  LATIN SMALL LETTER E WITH ACUTE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00E2"); //0x83 U+00E2  LATIN SMALL LETTER A WITH CIRCUMFLEX 
			obj.Items.Add((inx1++).ToString("X2")+" \u00E4"); //0x84 U+00E4  LATIN SMALL LETTER A WITH DIAERESIS 
			obj.Items.Add((inx1++).ToString("X2")+" \u00E0"); //0x85 U+00E0  LATIN SMALL LETTER A WITH GRAVE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00E5"); //0x86 U+00E5  LATIN SMALL LETTER A WITH RING ABOVE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00E7"); //0x87 U+00E7  LATIN SMALL LETTER C WITH CEDILLA 
			obj.Items.Add((inx1++).ToString("X2")+" \u00EA"); //0x88 U+00EA  LATIN SMALL LETTER E WITH CIRCUMFLEX 
			obj.Items.Add((inx1++).ToString("X2")+" \u00EB"); //0x89 U+00EB  LATIN SMALL LETTER E WITH DIAERESIS 
			obj.Items.Add((inx1++).ToString("X2")+" \u00E8"); //0x8A U+00E8  LATIN SMALL LETTER E WITH GRAVE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00EF"); //0x8B U+00EF  LATIN SMALL LETTER I WITH DIAERESIS 
			obj.Items.Add((inx1++).ToString("X2")+" \u00EE"); //0x8C U+00EE  LATIN SMALL LETTER I WITH CIRCUMFLEX 
			obj.Items.Add((inx1++).ToString("X2")+" \u00EC"); //0x8D U+00EC  LATIN SMALL LETTER I WITH GRAVE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00C4"); //0x8E U+00C4  LATIN CAPITAL LETTER A WITH DIAERESIS 
			obj.Items.Add((inx1++).ToString("X2")+" \u00C5"); //0x8F U+00C5  LATIN CAPITAL LETTER A WITH RING ABOVE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00C9"); //0x90 U+00C9  LATIN CAPITAL LETTER E WITH ACUTE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00E6"); //0x91 U+00E6  LATIN SMALL LETTER AE
			obj.Items.Add((inx1++).ToString("X2")+" \u00C6"); //0x92 U+00C6  LATIN CAPITAL LETTER AE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00F4"); //0x93 U+00F4  LATIN SMALL LETTER O WITH CIRCUMFLEX 
			obj.Items.Add((inx1++).ToString("X2")+" \u00F6"); //0x94 U+00F6  LATIN SMALL LETTER O WITH DIAERESIS 
			obj.Items.Add((inx1++).ToString("X2")+" \u00F2"); //0x95 U+00F2  LATIN SMALL LETTER O WITH GRAVE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00FB"); //0x96 U+00FB  LATIN SMALL LETTER U WITH CIRCUMFLEX 
			obj.Items.Add((inx1++).ToString("X2")+" \u00F9"); //0x97 U+00F9  LATIN SMALL LETTER U WITH GRAVE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00FF"); //0x98 U+00FF  LATIN SMALL LETTER Y WITH DIAERESIS 
			obj.Items.Add((inx1++).ToString("X2")+" \u00D6"); //0x99 U+00D6  LATIN CAPITAL LETTER O WITH DIAERESIS 
			obj.Items.Add((inx1++).ToString("X2")+" \u00DC"); //0x9A U+00DC  LATIN CAPITAL LETTER U WITH DIAERESIS 
			obj.Items.Add((inx1++).ToString("X2")+" \u00A2"); //0x9B U+00A2  CENT SIGN 
			obj.Items.Add((inx1++).ToString("X2")+" \u00A3"); //0x9C U+00A3  POUND SIGN 
			obj.Items.Add((inx1++).ToString("X2")+" \u00A5"); //0x9D U+00A5  YEN SIGN 
			obj.Items.Add((inx1++).ToString("X2")+" \u20A7"); //0x9E U+20A7  PESETA SIGN
			obj.Items.Add((inx1++).ToString("X2")+" \u0192"); //0x9F U+0192  LATIN SMALL LETTER F WITH HOOK 
			obj.Items.Add((inx1++).ToString("X2")+" \u00E1"); //0xA0 U+00E1  LATIN SMALL LETTER A WITH ACUTE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00ED"); //0xA1 U+00ED  LATIN SMALL LETTER I WITH ACUTE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00F3"); //0xA2 U+00F3  LATIN SMALL LETTER O WITH ACUTE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00FA"); //0xA3 U+00FA  LATIN SMALL LETTER U WITH ACUTE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00F1"); //0xA4 U+00F1  LATIN SMALL LETTER N WITH TILDE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00D1"); //0xA5 U+00D1  LATIN CAPITAL LETTER N WITH TILDE 
			obj.Items.Add((inx1++).ToString("X2")+" \u00AA"); //0xA6 U+00AA  FEMININE ORDINAL INDICATOR 
			obj.Items.Add((inx1++).ToString("X2")+" \u00BA"); //0xA7 U+00BA  MASCULINE ORDINAL INDICATOR 
			obj.Items.Add((inx1++).ToString("X2")+" \u00BF"); //0xA8 U+00BF  INVERTED QUESTION MARK 
			obj.Items.Add((inx1++).ToString("X2")+" \u2310"); //0xA9 U+2310  REVERSED NOT SIGN 
			obj.Items.Add((inx1++).ToString("X2")+" \u00AC"); //0xAA U+00AC  NOT SIGN 
			obj.Items.Add((inx1++).ToString("X2")+" \u00BD"); //0xAB U+00BD  VULGAR FRACTION ONE HALF 
			obj.Items.Add((inx1++).ToString("X2")+" \u00BC"); //0xAC U+00BC  VULGAR FRACTION ONE QUARTER 
			obj.Items.Add((inx1++).ToString("X2")+" \u00A1"); //0xAD U+00A1  INVERTED EXCLAMATION MARK 
			obj.Items.Add((inx1++).ToString("X2")+" \u00AB"); //0xAE U+00AB  LEFT-POINTING DOUBLE ANGLE QUOTATION MARK 
			obj.Items.Add((inx1++).ToString("X2")+" \u00BB"); //0xAF U+00BB  RIGHT-POINTING DOUBLE ANGLE QUOTATION MARK 
			obj.Items.Add((inx1++).ToString("X2")+" \u2591"); //0xB0 U+2591  LIGHT SHADE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2592"); //0xB1 U+2592  MEDIUM SHADE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2593"); //0xB2 U+2593  DARK SHADE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2502"); //0xB3 U+2502  BOX DRAWINGS LIGHT VERTICAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u2524"); //0xB4 U+2524  BOX DRAWINGS LIGHT VERTICAL AND LEFT 
			obj.Items.Add((inx1++).ToString("X2")+" \u2561"); //0xB5 U+2561  BOX DRAWINGS VERTICAL SINGLE AND LEFT DOUBLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2562"); //0xB6 U+2562  BOX DRAWINGS VERTICAL DOUBLE AND LEFT SINGLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2556"); //0xB7 U+2556  BOX DRAWINGS DOWN DOUBLE AND LEFT SINGLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2555"); //0xB8 U+2555  BOX DRAWINGS DOWN SINGLE AND LEFT DOUBLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2563"); //0xB9 U+2563  BOX DRAWINGS DOUBLE VERTICAL AND LEFT 
			obj.Items.Add((inx1++).ToString("X2")+" \u2551"); //0xBA U+2551  BOX DRAWINGS DOUBLE VERTICAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u2557"); //0xBB U+2557  BOX DRAWINGS DOUBLE DOWN AND LEFT 
			obj.Items.Add((inx1++).ToString("X2")+" \u255D"); //0xBC U+255D  BOX DRAWINGS DOUBLE UP AND LEFT 
			obj.Items.Add((inx1++).ToString("X2")+" \u255C"); //0xBD U+255C  BOX DRAWINGS UP DOUBLE AND LEFT SINGLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u255B"); //0xBE U+255B  BOX DRAWINGS UP SINGLE AND LEFT DOUBLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2510"); //0xBF U+2510  BOX DRAWINGS LIGHT DOWN AND LEFT 
			obj.Items.Add((inx1++).ToString("X2")+" \u2514"); //0xC0 U+2514  BOX DRAWINGS LIGHT UP AND RIGHT 
			obj.Items.Add((inx1++).ToString("X2")+" \u2534"); //0xC1 U+2534  BOX DRAWINGS LIGHT UP AND HORIZONTAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u252C"); //0xC2 U+252C  BOX DRAWINGS LIGHT DOWN AND HORIZONTAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u251C"); //0xC3 U+251C  BOX DRAWINGS LIGHT VERTICAL AND RIGHT 
			obj.Items.Add((inx1++).ToString("X2")+" \u2500"); //0xC4 U+2500  BOX DRAWINGS LIGHT HORIZONTAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u253C"); //0xC5 U+253C  BOX DRAWINGS LIGHT VERTICAL AND HORIZONTAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u255E"); //0xC6 U+255E  BOX DRAWINGS VERTICAL SINGLE AND RIGHT DOUBLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u255F"); //0xC7 U+255F  BOX DRAWINGS VERTICAL DOUBLE AND RIGHT SINGLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u255A"); //0xC8 U+255A  BOX DRAWINGS DOUBLE UP AND RIGHT 
			obj.Items.Add((inx1++).ToString("X2")+" \u2554"); //0xC9 U+2554  BOX DRAWINGS DOUBLE DOWN AND RIGHT 
			obj.Items.Add((inx1++).ToString("X2")+" \u2569"); //0xCA U+2569  BOX DRAWINGS DOUBLE UP AND HORIZONTAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u2566"); //0xCB U+2566  BOX DRAWINGS DOUBLE DOWN AND HORIZONTAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u2560"); //0xCC U+2560  BOX DRAWINGS DOUBLE VERTICAL AND RIGHT 
			obj.Items.Add((inx1++).ToString("X2")+" \u2550"); //0xCD U+2550  BOX DRAWINGS DOUBLE HORIZONTAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u256C"); //0xCE U+256C  BOX DRAWINGS DOUBLE VERTICAL AND HORIZONTAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u2567"); //0xCF U+2567  BOX DRAWINGS UP SINGLE AND HORIZONTAL DOUBLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2568"); //0xD0 U+2568  BOX DRAWINGS UP DOUBLE AND HORIZONTAL SINGLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2564"); //0xD1 U+2564  BOX DRAWINGS DOWN SINGLE AND HORIZONTAL DOUBLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2565"); //0xD2 U+2565  BOX DRAWINGS DOWN DOUBLE AND HORIZONTAL SINGLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2559"); //0xD3 U+2559  BOX DRAWINGS UP DOUBLE AND RIGHT SINGLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2558"); //0xD4 U+2558  BOX DRAWINGS UP SINGLE AND RIGHT DOUBLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2552"); //0xD5 U+2552  BOX DRAWINGS DOWN SINGLE AND RIGHT DOUBLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2553"); //0xD6 U+2553  BOX DRAWINGS DOWN DOUBLE AND RIGHT SINGLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u256B"); //0xD7 U+256B  BOX DRAWINGS VERTICAL DOUBLE AND HORIZONTAL SINGLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u256A"); //0xD8 U+256A  BOX DRAWINGS VERTICAL SINGLE AND HORIZONTAL DOUBLE 
			obj.Items.Add((inx1++).ToString("X2")+" \u2518"); //0xD9 U+2518  BOX DRAWINGS LIGHT UP AND LEFT 
			obj.Items.Add((inx1++).ToString("X2")+" \u250C"); //0xDA U+250C  BOX DRAWINGS LIGHT DOWN AND RIGHT 
			obj.Items.Add((inx1++).ToString("X2")+" \u2588"); //0xDB U+2588  FULL BLOCK 
			obj.Items.Add((inx1++).ToString("X2")+" \u2584"); //0xDC U+2584  LOWER HALF BLOCK 
			obj.Items.Add((inx1++).ToString("X2")+" \u258C"); //0xDD U+258C  LEFT HALF BLOCK 
			obj.Items.Add((inx1++).ToString("X2")+" \u2590"); //0xDE U+2590  RIGHT HALF BLOCK 
			obj.Items.Add((inx1++).ToString("X2")+" \u2580"); //0xDF U+2580  UPPER HALF BLOCK 
			obj.Items.Add((inx1++).ToString("X2")+" \u03B1"); //0xE0 U+03B1  GREEK SMALL LETTER ALPHA 
			obj.Items.Add((inx1++).ToString("X2")+" \u00DF"); //0xE1 U+00DF  LATIN SMALL LETTER SHARP S 
			obj.Items.Add((inx1++).ToString("X2")+" \u0393"); //0xE2 U+0393  GREEK CAPITAL LETTER GAMMA 
			obj.Items.Add((inx1++).ToString("X2")+" \u03C0"); //0xE3 U+03C0  GREEK SMALL LETTER PI 
			obj.Items.Add((inx1++).ToString("X2")+" \u03A3"); //0xE4 U+03A3  GREEK CAPITAL LETTER SIGMA 
			obj.Items.Add((inx1++).ToString("X2")+" \u03C3"); //0xE5 U+03C3  GREEK SMALL LETTER SIGMA 
			obj.Items.Add((inx1++).ToString("X2")+" \u00B5"); //0xE6 U+00B5  MICRO SIGN 
			obj.Items.Add((inx1++).ToString("X2")+" \u03C4"); //0xE7 U+03C4  GREEK SMALL LETTER TAU 
			obj.Items.Add((inx1++).ToString("X2")+" \u03A6"); //0xE8 U+03A6  GREEK CAPITAL LETTER PHI 
			obj.Items.Add((inx1++).ToString("X2")+" \u0398"); //0xE9 U+0398  GREEK CAPITAL LETTER THETA 
			obj.Items.Add((inx1++).ToString("X2")+" \u03A9"); //0xEA U+03A9  GREEK CAPITAL LETTER OMEGA 
			obj.Items.Add((inx1++).ToString("X2")+" \u03B4"); //0xEB U+03B4  GREEK SMALL LETTER DELTA 
			obj.Items.Add((inx1++).ToString("X2")+" \u221E"); //0xEC U+221E  INFINITY 
			obj.Items.Add((inx1++).ToString("X2")+" \u03C6"); //0xED U+03C6  GREEK SMALL LETTER PHI 
			obj.Items.Add((inx1++).ToString("X2")+" \u03B5"); //0xEE U+03B5  GREEK SMALL LETTER EPSILON 
			obj.Items.Add((inx1++).ToString("X2")+" \u2229"); //0xEF U+2229  INTERSECTION 
			obj.Items.Add((inx1++).ToString("X2")+" \u2261"); //0xF0 U+2261  IDENTICAL TO 
			obj.Items.Add((inx1++).ToString("X2")+" \u00B1"); //0xF1 U+00B1  PLUS-MINUS SIGN 
			obj.Items.Add((inx1++).ToString("X2")+" \u2265"); //0xF2 U+2265  GREATER-THAN OR EQUAL TO 
			obj.Items.Add((inx1++).ToString("X2")+" \u2264"); //0xF3 U+2264  LESS-THAN OR EQUAL TO 
			obj.Items.Add((inx1++).ToString("X2")+" \u2320"); //0xF4 U+2320  TOP HALF INTEGRAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u2321"); //0xF5 U+2321  BOTTOM HALF INTEGRAL 
			obj.Items.Add((inx1++).ToString("X2")+" \u00F7"); //0xF6 U+00F7  DIVISION SIGN 
            obj.Items.Add((inx1++).ToString("X2")+" \u2248"); //0xF7 U+2248  ALMOST EQUAL TO 
			obj.Items.Add((inx1++).ToString("X2")+" \u00B0"); //0xF8 U+00B0  DEGREE SIGN 
			obj.Items.Add((inx1++).ToString("X2")+" \u2219"); //0xF9 U+2219  BULLET OPERATOR 
			obj.Items.Add((inx1++).ToString("X2")+" \u00B7"); //0xFA U+00B7  MIDDLE DOT 
			obj.Items.Add((inx1++).ToString("X2")+" \u221A"); //0xFB U+221A  SQUARE ROOT 
			obj.Items.Add((inx1++).ToString("X2")+" \u207F"); //0xFC U+207F  SUPERSCRIPT LATIN SMALL LETTER N 
			obj.Items.Add((inx1++).ToString("X2")+" \u00B2"); //0xFD U+00B2  SUPERSCRIPT TWO 
			obj.Items.Add((inx1++).ToString("X2")+" \u25A0"); //0xFE U+25A0  BLACK SQUARE 
			
			// This glyph is a no-break space, so the item shows as "FF" followed by blank space.
			obj.Items.Add((inx1++).ToString("X2")+" \u00A0"); //0xFF U+00A0  NO-BREAK SPACE 
		}
		/// <summary>
		/// Fills Message from a UTF-8 text file of lines like "[NNNNN] text". Entries with no
		/// matching line keep whatever value they already had.
		/// </summary>
		private void MessageText(string fn)
		{
			// With no file, the messages stay as they are and nothing is reported.
			if(!File.Exists(fn)){
				return;
			}
			StreamReader sr = new StreamReader(fn, Encoding.UTF8);
			string i;
			int[] a=new int[2];
			string k="";
			i = sr.ReadLine();
			int n = 0;
			while (i != null) {
				i=i.Trim();
				a[0] = i.IndexOf('[');
				a[1] = i.IndexOf(']');
				// Requires the first ']' to come after the first '[' with at least one character
				// between them.
				if ((a[0] >= 0) && (a[1] >= 0) && (a[1] > (a[0] + 1))) {
					a[0]++;
					a[1]--;
					k = i.Substring(a[0], a[1] - a[0] + 1);
					// Only a bracketed key of exactly five characters that IsNumeric accepts
					// counts. Every other line, blank ones included, is skipped.
					if ((IsNumeric(k)) && (k.Length == 5)) {
						// a[1] now points one before ']', so a[1] + 2 is the first character after
						// ']'. For "[00012] Save" the brackets sit at 0 and 6, k is "00012" and
						// the text is " Save", stored trimmed as "Save". A line ending at ']'
						// stores an empty string.
						i = i.Substring(a[1] + 2, i.Length - (a[1] + 2));
                        n=int.Parse(k);
                        // Keys are 1-based, so key 00012 fills Message[11]. Keys above
                        // Message.Length are dropped. A later line with the same key overwrites an
                        // earlier one.
                        if(n<=Message.Length){
                            Message[n - 1] = i.Trim();
                        }
					}
				}
				i = sr.ReadLine();
			}
			sr.Close();
			sr.Dispose(); sr = null;
		}
        /// <summary>
        /// Returns true only when m_DevFile exists and its SETTINGS row named 'Driver Installed'
        /// holds a value that ArrayToPrompting turns into exactly version.
        /// </summary>
        private bool CheckDriverInstallTag()
        {
			bool tag=false;
			if (File.Exists(m_DevFile)) {
                dbinit(m_DevFile);
	            OleDbCommand dbCommand = new OleDbCommand();
		        dbCommand.Connection = cnn;
		        dbCommand.CommandType = CommandType.Text;
		        dbCommand.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Driver Installed';";
		        dbReader = dbCommand.ExecuteReader();
		        // Only the first matching row is checked. With no row the result stays false.
		        if (dbReader.Read()) {
			        // Column 2 is the third column returned by SELECT *, so this depends on the
			        // table's column order. The cast needs a binary value in that column.
			        byte[] dummy=(byte[])dbReader.GetValue(2);
                    string str1=ArrayToPrompting(dummy,0,dummy.Length);
                    // Exact, case-sensitive comparison against version.
                    if(str1==version){
					    tag=true;
                    }
		        }
		        dbCommand = null;
                dbRelease();
            }
			return tag;
        }
    }
}
