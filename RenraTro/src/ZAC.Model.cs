/*
 * Holds an application in memory as one ZACFile value built from nested structs, with enums and
 * byte constants for the codes those fields take. Initialize must run before a ZACFile is used. It
 * allocates every fixed-size array and byte buffer, such as 31 prompt groups, 10 menus, 3 lookups
 * and 10 forms, and the storage code then fills them in place. New2D gives each 2D engine option a
 * fixed address in a 1024-byte block. As every type here is a struct, assigning a ZACFile copies
 * its scalar fields but shares its arrays and lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace RenraTro
{
    /// <summary>
    /// The application file model: one ZACFile holds everything an application (.GAB/.ZAC) sets
    /// on the terminal. Every leaf is a field, so callers assign through member chains and pass
    /// them by ref.
    /// </summary>
    public partial class ZAC
    {
        /// <summary>
        /// Stored as 0 to 2 and 255. frmAbout picks its title by comparing with PRIRIRO, so every
        /// other value, NONE included, gets the default title.
        /// </summary>
        public enum PROJ_NAME
        {
            CALVERIO = 0,
            QUANEREL = 1,
            PRIRIRO = 2,
            NONE = 255
        };

        /// <summary>Text coding of the application; 1 to 9 are the terminal's character-set codes
        /// (language_type).</summary>
        public enum ENCODE_TYPE
        {
            /// <summary>
            /// DEFAULT is 0, the same code language_code falls back to when no character-set label
            /// matches the coding name.
            /// </summary>
            DEFAULT = 0,
            Hebrew = 1,
            Polish = 2,
            Portuguese = 3,
            Russian = 4,
            Turkish = 5,
            Big5 = 6,
            JIS = 7,
            Spanish = 8,
            Russian2 = 9,
            Greek = 10
        };

        /// <summary>The 31 prompt groups, numbered as the prompt tree's tags.</summary>
        public enum ENUM_PROMPT
        {
            /// <summary>
            /// Values run from 0 (Main_Menu) to 30 (Cursor_Mode) and index startup.prompt. In an
            /// image, group i keeps its row count at byte 2*i and its row width at byte 2*i+1. So
            /// Baud_Rate, 10, uses bytes 20 and 21, and the 31 groups fill bytes 0 to 61.
            /// </summary>
            Main_Menu, Miscellaneous, Upload, Utilities, Program_Settings, Delete_Data, Memory_Power,
            Load_Lookup_File, Upload_Port, Download_Port, Baud_Rate, Backlight, Data_Deletion,
            Entry_Option, View_Settings, Mobile_Settings, Modem, Confirm, System_Fault, Save_Record,
            Delete_Record, Auto_Delete_Data, Set_Password, Connection, Modem_Connection,
            Phone_Number_Error_Message, Data_Error_Message, Data_Matched_Message,
            Download_Lookup_Error_Message, Others, Cursor_Mode
        };

        // Form item data types (FORM_ITEM.data_type).
        public const byte Data_Type_Nil = 0;
        /// <summary>
        /// The values are not consecutive: 6, 8 and 9 have no name, and Date, Time and Accumulator
        /// are 16, 17 and 32.
        /// </summary>
        public const byte Data_Type_Text = 1;
        public const byte Data_Type_Integer = 2;
        public const byte Data_Type_Real = 3;
        public const byte Data_Type_Letter = 4;
        public const byte Data_Type_Auto_Sign = 5;
        public const byte Data_Type_Lookup = 7;
        public const byte Data_Type_Counter = 10;
        public const byte Data_Type_Date = 0x10;
        public const byte Data_Type_Time = 0x11;
        public const byte Data_Type_Accumulator = 0x20;

        /// <summary>One named row of an application file.</summary>
        public struct ZAC_PACKAGE
        {
            /// <summary>
            /// ZAC.Image finds packages by this name with Find. SaveZACFile_ToCipher8000 therefore
            /// needs one package for each ImagePackages name, spelled exactly, and "Lang" carries
            /// the coding label.
            /// </summary>
            public string name;
            public byte[] data;

            /// <summary>
            /// Stores the array reference, not a copy. Being a struct method, it changes only the
            /// variable it is called on, so ZAC.Image fills a local first and adds it to the list
            /// afterwards.
            /// </summary>
            public void Initialize(string name, byte[] data)
            {
                this.name = name;
                this.data = data;
            }
        }

        public struct PROMPT
        {
            /// <summary>
            /// Rows of one group, each a byte array. The image keeps one width per group, taken
            /// from row 0 when saving, so every row must share that width. Count and width are
            /// written as single bytes, so each can be at most 255. A group needs at least one row
            /// to be saved, and ImageToPackages rejects a zero count or width.
            /// </summary>
            public List<byte[]> data;
        }

        public struct STARTUP
        {
            public byte start_form;
            public byte prompt_fontSize;
            public byte browse_fontSize;
            public byte[] data_delimiter;
            public PROMPT[] prompt;
        }

        public struct INITIAL
        {
            public byte Data_Deletion, Entry_Options, Stay_LCD_ms, Key_Click, Backlight, Backlight_Idle;
            public byte Warning_Beep, Good_Read, Upload_Interface;
            public byte[] Upload_DialNumber;
            public byte Download_Interface;
            public byte[] Download_DialNumber;
            public byte Baudrate, Modem_Speed, Cursor_Mode;
        }

        public struct FUNCTION_KEY
        {
            public byte enable;
            public byte[] fn;
        }

        public struct SECURITY
        {
            public byte[] Password10;
            public byte Settings, EditData, DeleteData, SetDateTime, LoadApplication, LoadLookupFile;
            public byte KeyClick, BarcodeGoodRead, MobileLink, UploadPort, DownloadPort, Baudrate;
            public byte Backlight, DataDeletion, EntryOptions, WarningBeep, AllowUploadAGX;
            public byte[] Password5;
        }

        public struct DATA_FILE
        {
            public byte enable;
            public byte[] filename;
        }

        #region Symbology (the terminal's own decoder)
        public struct SYM_CODE39 { public byte Enable, STSP, VCD, TCD, FullASCII; }
        public struct SYM_TCD { public byte Enable, TCD; }
        public struct SYM_25 { public byte Enable, VCD, TCD, STSP, Qualification, Max, Min; }
        public struct SYM_CODABAR { public byte Enable, STSP; }
        public struct SYM_MSI { public byte Enable, VCD, TCD, Qualification, Max, Min; }
        public struct SYM_PLESSEY { public byte Enable, ConvertUK, TCD; }
        public struct SYM_ENABLE { public byte Enable; }
        public struct SYM_UPCE { public byte Enable, Addon2, Addon5, Convert_UPCA, System_Number, TCD, UPC_E1_Enable, UPC_E1_Triple_Check; }
        public struct SYM_EAN8 { public byte Enable, Addon2, Addon5, ConvertEAN13, TCD; }
        public struct SYM_EAN13 { public byte Enable, Addon2, Addon5, ISBN, ISSN, TCD, System_Number, UPCA_TCD, Convert_UPCA_E13, GTIN; }
        public struct SYM_TELEPEN { public byte Enable, Original; }
        public struct SYM_GS1_EXPAND { public byte Enable, CID, AID, TCD, ECID; }
        public struct SYM_GS1_LIMIT { public byte Enable, CID, AID, TCD; }
        public struct SYM_EAN128 { public byte Enable, CID, Separate; }
        public struct SYM_COOP25 { public byte Enable, VCD, TCD; }
        public struct SYM_CODEID { public byte[] ID; }

        public struct SYMBOLOGY
        {
            public SYM_CODE39 Code39;
            public SYM_TCD Italian, French;
            public SYM_25 Ind25, Inter25, Matrix25;
            public SYM_CODABAR Codabar;
            public SYM_MSI Msi;
            public SYM_PLESSEY Plessey;
            public SYM_ENABLE Code93, Code128, Isbt128;
            public SYM_UPCE Upce;
            public SYM_EAN8 Ean8;
            public SYM_EAN13 Ean13a;
            public SYM_TELEPEN Telepen;
            public SYM_GS1_EXPAND Gs1_Expand;
            public SYM_GS1_LIMIT Gs1_Limit;
            public SYM_EAN128 Ean128;
            public SYM_COOP25 Coop25;
            public byte Negative_Barcode, CodeID_Enable;
            /// <summary>
            /// 19 entries with 2-byte IDs, made by Initialize. The CCD section has its own 19-entry
            /// codeid array of the same shape, and the two are separate arrays.
            /// </summary>
            public SYM_CODEID[] codeid;
        }
        #endregion

        #region CCD/Laser engine
        /// <summary>
        /// Unlike the SYM_ structs, which keep every option as a byte, these CCD structs hold
        /// switches as bool and values such as Min and Max as byte.
        /// </summary>
        public struct CCD_EAN { public bool EAN13_Enable, EAN8_Enable, EAN13_SendCheckDigit, EAN8_SendCheckDigit; }
        public struct CCD_CODE39
        {
            public bool Enable, SendStartStopChar, CheckDigitVerification, SendCheckDigit, FullCode39_Enable;
            public bool ITPRConversion, ITPR_TransmitAChar, ConcatenationEnable;
            public byte Min, Max;
        }
        public struct CCD_CODABAR { public bool Enable, SendStartStopChar, SendCheckDigit, CheckDigitVerification; public byte STSP, Min, Max; }
        public struct CCD_CODE128 { public bool Enable, FNC2_Enable, CheckDigitEnable, SendCheckDigit; public byte Min, Max; }
        public struct CCD_CODE93 { public bool Enable, CheckDigitEnable, SendCheckDigit; public byte Min, Max; }
        public struct CCD_CHINAPOST { public bool Enable; public byte Min, Max; }
        public struct CCD_CODE11 { public bool Enable, SendCheckDigit, CheckDigitVerification; public byte OneTwoCheckDigit, Min, Max; }
        /// <summary>Preamble or postamble: length and up to 10 bytes of text.</summary>
        public struct CCD_TEXT { public byte length; public byte[] text; }
        public struct CCD_CODEID { public byte length; public byte[] ID; }

        public struct CCD
        {
            public byte Scan_Mode, Read_Redundancy, TimeOut, Aiming_Duration, CodeID_Enable;
            public CCD_EAN ean;
            public UpcSettings upc;
            public UeSettings ue;
            public CCD_CODE39 code39;
            public CCD_CODABAR codabar;
            public _INTERLEAVE25 interleave25;
            public CCD_CODE128 code128;
            public CCD_CODE93 code93;
            public CCD_CHINAPOST chinapost;
            public MsiSettings msi;
            public _STANDARD25 standard25;
            public _MATRIX25 industry25;
            public Rss14Settings rss14;
            public CCD_CODE11 code11;
            public _MATRIX25 matrix25;
            public _TELEPEN telepen;
            /// <summary>
            /// Two CCD_TEXT entries, each given a 10-byte buffer by Initialize.
            /// </summary>
            public CCD_TEXT[] text;
            public CCD_CODEID[] codeid;
        }
        #endregion

        #region 2D engine: each option is a byte at its own address of the 1024-byte block
        /// <summary>
        /// addr is set once by New2D, and value starts at 0. The struct holds no arrays, so copying
        /// a _2D copies both fields.
        /// </summary>
        public struct _2D_OPTION { public int addr; public byte value; }
        public struct _2D_UE
        {
            public _2D_OPTION UPCA_Enable, UPCE_Enable, UPCE1_Enable, EAN8_Enable, EAN13_Enable, Bookland_EAN, ISBN;
            public _2D_OPTION Supplementals, Redundancy, AIM_ID, UPCA_SendCheckDigit, UPCE_SendCheckDigit;
            public _2D_OPTION UPCE1_SendCheckDigit, UPCA_Preamble, UPCE_Preamble, UPCE1_Preamble, UPCE_A, UPCE1_A;
            public _2D_OPTION EAN8_Extend, UCC_Coupon_Extended, Coupon_Report, ISSN_EAN;
        }
        public struct _2D_CODE128 { public _2D_OPTION Enable, GS1_128, ISBT, ISBT_Concatenation, Check_ISBT_Table, ISBT_Redundancy, Min, Max; }
        public struct _2D_CODE39 { public _2D_OPTION Enable, Trioptic, Convert_Code32, Code32_Prefix, CheckDigitVerification, SendCheckDigit, Full_ASCII, Buffer, Min, Max; }
        public struct _2D_LENGTH { public _2D_OPTION Enable, Min, Max; }
        public struct _2D_CODE11 { public _2D_OPTION Enable, CheckDigitVerification, SendCheckDigit, Min, Max; }
        public struct _2D_INTERLEAVED25 { public _2D_OPTION Enable, CheckDigitVerification, SendCheckDigit, Convert_EAN13, Min, Max; }
        public struct _2D_CODABAR { public _2D_OPTION Enable, CLSI, NOTIS, STSP, Min, Max; }
        public struct _2D_MSI { public _2D_OPTION Enable, CheckDigits, SendCheckDigit, CheckDigitAlgorithm, Min, Max; }
        public struct _2D_ENABLE { public _2D_OPTION Enable; }
        public struct _2D_MATRIX25 { public _2D_OPTION Enable, CheckDigit, SendCheckDigit, Min, Max; }
        public struct _2D_POSTAL
        {
            public _2D_OPTION US_Postnet, US_Planet, US_SendCheckDigit, UK_Postal, UK_SendCheckDigit, Japan_Postal;
            public _2D_OPTION Australia_Post, Australia_Post_Format, Netherlands_KIX_Code, USPS_4CB, UPU_FICS_Postal;
        }
        public struct _2D_GS1 { public _2D_OPTION Enable, Limited, Limited_Security_Level, Expanded, Convert_UPC_EAN; }
        public struct _2D_COMPOSITE { public _2D_OPTION CC_C, CC_AB, TLC_39, UPC_Composite_Mode, Beep_Mode, GS1_128_Emulation; }
        public struct _2D_PDF417 { public _2D_OPTION Enable, MicroPDF417; }
        public struct _2D_CODE128_2D { public _2D_OPTION Emulation; }
        public struct _2D_DATAMATRIX { public _2D_OPTION Enable, Inverse, MirrorImages; }
        public struct _2D_QR { public _2D_OPTION Enable, Inverse, MicroQR; }
        public struct _2D_AZTEC { public _2D_OPTION Enable, Inverse; }
        public struct _2D_OTHER { public _2D_OPTION Inverse_1D; }

        /// <summary>
        /// The order of the groups, and of the options inside each group, decides every address.
        /// Inserting, removing or reordering a field moves the address of every option after it.
        /// </summary>
        public struct _2D
        {
            /// <summary>
            /// In declaration order, UE's 22 options come first. They take 0x390 to 0x3A5, and
            /// Code128.Enable gets 0x3A6.
            /// </summary>
            public _2D_UE UE;
            public _2D_CODE128 Code128;
            public _2D_CODE39 Code39;
            public _2D_LENGTH Code93, Discrete25;
            public _2D_CODE11 Code11;
            public _2D_INTERLEAVED25 Interleaved25;
            public _2D_CODABAR Codabar;
            public _2D_MSI MSI;
            public _2D_ENABLE Chinese25, Korean35, Maxicode;
            public _2D_MATRIX25 Matrix25;
            public _2D_POSTAL Postal;
            public _2D_GS1 GS1;
            public _2D_COMPOSITE Composite;
            public _2D_PDF417 PDF417;
            public _2D_CODE128_2D Code128_2D;
            public _2D_DATAMATRIX DataMatrix;
            public _2D_QR QR;
            public _2D_AZTEC Aztec;
            /// <summary>
            /// Other.Inverse_1D is the 111th and last option, at 0x3FE, so only 0x3FF remains
            /// before the end of the 1024-byte block.
            /// </summary>
            public _2D_OTHER Other;
        }
        #endregion

        public struct MENU_ITEM
        {
            public byte[] prompt;
            public byte next;
        }

        public struct MENU
        {
            public byte caption_enable, font_size;
            public byte[] caption;
            public byte esc, save_caption, save_selected_item, pass_down;
            public MENU_ITEM[] item;
        }

        public struct LOOKUP_ITEM
        {
            /// <summary>
            /// The offset is 16 bits and the length 8 bits, so an item can start at up to 65535 and
            /// span up to 255.
            /// </summary>
            public ushort offset;
            public byte length;
        }

        public struct LOOKUP
        {
            public byte number_of_field, delimiter, can_be_uploaded, input_no_match, record_wrong;
            public byte only_read_data_once, trim_space;
            public ushort length;
            public byte key_field;
            public LOOKUP_ITEM[] item;
        }

        public struct STAMP
        {
            public byte dt_separate_enable, dt_separate, year_enable, year_format, month_enable, day_enable;
            public byte date_separator_enable, date_separator, date_style, hour_enable, minute_enable;
            public byte second_enable, time_separator_enable, time_separator;
        }

        public struct FORM_ITEM
        {
            public byte variable, data_type;
            public byte[] prompt;
            public byte input_type, min, max, fix_data_enable, fix_data_length, aligns, init_value_enable;
            public byte[] init_value;
            public byte add_prefix_enable;
            public byte[] add_prefix_code;
            public byte add_suffix_enable;
            public byte[] add_suffix_code;
            public byte input_mask, read_partial_barcode, start_position, max_length, check_leading_enable;
            public byte[] check_leading_code;
            public byte cdv, auto_enter;
            public int acc_base, acc_number;
            public byte acc_save_field, show_time_on_display;
        }

        public struct FORM
        {
            public byte font_size, esc, next, record, lookup, stamp_index, MSQI;
            public byte[] fn;
            public STAMP stamp;
            public FORM_ITEM[] item;
        }

        /// <summary>
        /// A struct assignment gives the copy its own scalar settings and name strings but shares
        /// the arrays and prompt lists. That is why SaveZACFile_ToCipher8000 can repoint
        /// copy.fullname at a temporary file without renaming the caller's file. A write into
        /// copy.form[i].item[j], however, would show in both.
        /// </summary>
        public struct ZACFile
        {
            /// <summary>
            /// SetName sets fullname, filename and subname together. Initialize leaves lang alone;
            /// it is the coding label that language_code turns into the image's character-set code.
            /// </summary>
            public string fullname, filename, subname, lang;
            public STARTUP startup;
            public INITIAL initial;
            public FUNCTION_KEY function_key;
            public SECURITY security;
            public byte save_collect_data;
            public DATA_FILE[] data_file;
            public SYMBOLOGY symbology;
            public CCD ccd;
            public _2D _2d;
            public MENU[] menu;
            public LOOKUP[] lookup;
            public FORM[] form;

            /// <summary>
            /// Names the file after fn and sets every setting to zero, with empty prompt lists;
            /// lang, the text coding chosen by the caller, is kept.
            /// </summary>
            public void Initialize(string fn)
            {
                SetName(fn);
                // Every array is replaced with a new one rather than cleared, so an earlier copy
                // of this ZACFile keeps its old contents. The 31 groups match ENUM_PROMPT and the
                // 31 layout pairs that ImageToPackages reads.
                startup = new STARTUP { data_delimiter = new byte[2], prompt = new PROMPT[31] };
                // Each group gets an empty list, so rows can be added without a null check. A
                // group must still gain a row before SaveZACFile_ToCipher8000 reads its row 0.
                for (int i = 0; i < startup.prompt.Length; i++) startup.prompt[i].data = new List<byte[]>();
                // Object initializers leave every byte setting at 0. Only the buffers are given
                // sizes, here 20 bytes for each dial number.
                initial = new INITIAL { Upload_DialNumber = new byte[20], Download_DialNumber = new byte[20] };
                function_key = new FUNCTION_KEY { fn = new byte[7] };
                security = new SECURITY { Password10 = new byte[10], Password5 = new byte[5] };
                save_collect_data = 0;
                data_file = new DATA_FILE[10];
                for (int i = 0; i < data_file.Length; i++) data_file[i].filename = new byte[16];
                // The terminal decoder gets 19 code IDs of 2 bytes each. The next line gives the
                // CCD engine 2 texts of 10 bytes and its own 19 IDs.
                symbology = new SYMBOLOGY { codeid = new SYM_CODEID[19] };
                for (int i = 0; i < symbology.codeid.Length; i++) symbology.codeid[i].ID = new byte[2];
                ccd = new CCD { text = new CCD_TEXT[2], codeid = new CCD_CODEID[19] };
                for (int i = 0; i < ccd.text.Length; i++) ccd.text[i].text = new byte[10];
                for (int i = 0; i < ccd.codeid.Length; i++) ccd.codeid[i].ID = new byte[2];
                // Rebuilding the 2D block sets every option value back to 0. It assigns the same
                // addresses each time.
                _2d = New2D();
                // There are 10 menus, as many as the Menu01 to Menu10 package names. Each has a
                // 21-byte caption and 10 items with 21-byte prompts.
                menu = new MENU[10];
                for (int i = 0; i < menu.Length; i++)
                {
                    menu[i].caption = new byte[21];
                    menu[i].item = new MENU_ITEM[10];
                    for (int j = 0; j < menu[i].item.Length; j++) menu[i].item[j].prompt = new byte[21];
                }
                // There are 3 lookups, as many as LookUp01 to LookUp03, with 8 items each. The
                // items hold only numbers, so they need no further allocation.
                lookup = new LOOKUP[3];
                for (int i = 0; i < lookup.Length; i++) lookup[i].item = new LOOKUP_ITEM[8];
                // There are 10 forms, as many as each of the three Form package name series. Each
                // form gets a 4-byte fn and 8 items whose buffers are sized below.
                form = new FORM[10];
                for (int i = 0; i < form.Length; i++)
                {
                    form[i].fn = new byte[4];
                    form[i].item = new FORM_ITEM[8];
                    for (int j = 0; j < form[i].item.Length; j++)
                    {
                        // Prompts are 21 bytes, as for menu items. The initial value, prefix and
                        // suffix get 10 bytes each, and the leading-check code gets 6.
                        form[i].item[j].prompt = new byte[21];
                        form[i].item[j].init_value = new byte[10];
                        form[i].item[j].add_prefix_code = new byte[10];
                        form[i].item[j].add_suffix_code = new byte[10];
                        form[i].item[j].check_leading_code = new byte[6];
                    }
                }
            }

            /// <summary>fullname is fn; filename is the name without its extension and subname the
            /// upper-case extension without the dot ("GAB").</summary>
            public void SetName(string fn)
            {
                fullname = fn;
                filename = Path.GetFileNameWithoutExtension(fn);
                // For "stock.v2.zac", filename is "stock.v2" and subname is "ZAC", because only
                // the last extension is split off.
                subname = Path.GetExtension(fn).TrimStart('.').ToUpper();
            }

            /// <summary>
            /// Gives the 2D options their addresses in declaration order from 0x390, the free end
            /// of the 1024-byte block that holds no fixed byte of SaveZAC_ToFile.
            /// </summary>
            private static _2D New2D()
            {
                // The struct is boxed so that FieldInfo.SetValue changes this one instance.
                // SetValue on an unboxed struct value would change a temporary copy, and the
                // addresses would be lost.
                object block = new _2D();
                int addr = 0x390;
                foreach (FieldInfo group in typeof(_2D).GetFields())
                {
                    // GetValue returns a boxed copy of the group. The inner loop fills that copy,
                    // and the SetValue after it writes it back into block; without that
                    // write-back, every option in the group would keep addr 0.
                    object options = group.GetValue(block);
                    foreach (FieldInfo option in group.FieldType.GetFields())
                        option.SetValue(options, new _2D_OPTION { addr = addr++ });
                    group.SetValue(block, options);
                }
                // Unboxing copies the filled struct out of the box for the caller.
                return (_2D)block;
            }
        }
    }
}
