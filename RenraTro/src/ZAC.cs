/*
 * Copies the byte packages that QueryData_ToZAC returns for fn into the settings groups of a
 * ZACFile, walking the packages in list order and choosing the target group by each package's
 * name. Most groups are read with a running index that moves one byte per scalar field, or by a
 * field's width for arrays. The CCD/Laser package is read at fixed byte offsets, and the 2D Engine
 * package at the address each setting object carries. Names ending in two digits pick one entry of
 * the menu, lookup or form arrays. The prompt shapes recorded before Initialize decide how the
 * Prompt package is cut into entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// Fills zacFile from the packages read out of file fn. Each package is dispatched on its
        /// name, and names that match no case are skipped. It returns false, leaving zacFile as it
        /// was, when fn is not a database; a short package, or a malformed numbered name, throws.
        /// </summary>
        public bool LoadZAC_ToZAC(string fn, ref ZACFile zacFile)
        {
            // Receives the named byte packages from QueryData_ToZAC; the loop below applies them
            // in this list's order.
            List<ZAC_PACKAGE> zp = new List<ZAC_PACKAGE>();
            // Width and count of each prompt's entries, one slot per prompt. Both are taken before
            // Initialize runs, and the Prompt case later uses them to cut its package into pieces
            // of these sizes.
            int[] sp_len = new int[zacFile.startup.prompt.Length];
            int[] sp_count = new int[zacFile.startup.prompt.Length];
            byte[] sp_buf = new byte[0];
            String tmpstr = "";
            bool ret = true;

            // Take all data from AMI file and parse them to ZAC_PACKAGE individual pieces
            int i, j, k, p;
            // Running read position inside the current package. Each case resets it before it
            // reads, because otherwise it would keep the previous package's position.
            int index = 0;

            // Loop and find the length of prompt for form display
            for (i = 0; i < zacFile.startup.prompt.Length; i++)
            {
                // Precondition: every prompt's data list must already hold at least one entry,
                // because data[0] supplies the width and an empty list throws here. All entries of
                // one prompt are treated as having the width of its first entry.
                sp_count[i] = zacFile.startup.prompt[i].data.Count;
                sp_len[i] = zacFile.startup.prompt[i].data[0].Length;
            }
            // Reading the packages comes before Initialize, so a failed read returns before any
            // part of zacFile is changed.
            if (!QueryData_ToZAC(fn, ref zp)) return false;
            // Get Default File Header data
            zacFile.Initialize(fn);

            // Set after Initialize, so a file without a Lang package always ends up as English; a
            // Lang package met later in the loop replaces this value.
            zacFile.lang = "English";
            // Packages are applied one after another, so when a name occurs twice the later
            // package overwrites the same fields. The exception is Prompt, which appends its
            // entries a second time.
            for (i = 0; i < zp.Count; i++)
            {
                // Names that match no case and are shorter than five characters fall through to
                // default and are ignored; longer ones are treated as numbered names there.
                switch (zp[i].name)
                {
                    case ("StartUp"):
                        index = 0;
                        // Five consecutive bytes: start form, prompt font size, the two delimiter
                        // bytes and the browse font size. A package shorter than five bytes throws
                        // on the first missing byte.
                        zacFile.startup.start_form = zp[i].data[index++];
                        zacFile.startup.prompt_fontSize = zp[i].data[index++];
                        zacFile.startup.data_delimiter[0] = zp[i].data[index++];
                        zacFile.startup.data_delimiter[1] = zp[i].data[index++];
                        zacFile.startup.browse_fontSize = zp[i].data[index++];
                        break;
                    case ("Prompt"):
                        index = 0;
                        // Reads the prompts back to back. Example: two prompts with counts 3 and 2
                        // and widths 21 and 10 take bytes 0 to 62 as three 21-byte entries, then
                        // bytes 63 to 82 as two 10-byte entries, leaving index at 83.
                        for (j = 0; j < zacFile.startup.prompt.Length; j++)
                        {
                            for (k = 0; k < sp_count[j]; k++)
                            {
                                // A fresh buffer is made for every entry. Reusing one array would
                                // make every list entry refer to the same bytes, so all of them
                                // would end up showing the last copy.
                                sp_buf = new byte[sp_len[j]];
                                Array.Copy(zp[i].data, index, sp_buf, 0, sp_buf.Length);
                                // Appends, so entries already in the list after Initialize stay in
                                // front of the ones read here.
                                zacFile.startup.prompt[j].data.Add(sp_buf);
                                index += sp_buf.Length;
                            }
                        }
                        break;
                    case ("Initial"):
                        index = 0;
                        // Fixed layout of 53 bytes: nine single bytes, 20 bytes of upload number,
                        // one byte, 20 bytes of download number, then three single bytes.
                        zacFile.initial.Data_Deletion = zp[i].data[index++];
                        zacFile.initial.Entry_Options = zp[i].data[index++];
                        zacFile.initial.Stay_LCD_ms = zp[i].data[index++];
                        zacFile.initial.Key_Click = zp[i].data[index++];
                        zacFile.initial.Backlight = zp[i].data[index++];
                        zacFile.initial.Backlight_Idle = zp[i].data[index++];
                        zacFile.initial.Warning_Beep = zp[i].data[index++];
                        zacFile.initial.Good_Read = zp[i].data[index++];
                        zacFile.initial.Upload_Interface = zp[i].data[index++];
                        // Array.Copy throws if fewer than 20 bytes remain after index, or if the
                        // destination holds fewer than 20 bytes.
                        Array.Copy(zp[i].data, index, zacFile.initial.Upload_DialNumber, 0, 20);
                        index += 20;
                        zacFile.initial.Download_Interface = zp[i].data[index++];
                        Array.Copy(zp[i].data, index, zacFile.initial.Download_DialNumber, 0, 20);
                        index += 20;
                        zacFile.initial.Baudrate = zp[i].data[index++];
                        zacFile.initial.Modem_Speed = zp[i].data[index++];
                        zacFile.initial.Cursor_Mode = zp[i].data[index++];
                        break;
                    case ("Function_Key"):
                        index = 0;
                        // One enable byte followed by one byte per function key, so the package
                        // must hold 1 + fn.Length bytes.
                        zacFile.function_key.enable = zp[i].data[index++];
                        for (j = 0; j < zacFile.function_key.fn.Length; j++)
                        {
                            zacFile.function_key.fn[j] = zp[i].data[index++];
                        }
                        break;
                    case ("Security"):
                        index = 0;
                        // Fixed layout of 32 bytes: the 10-byte password, 17 single-byte flags in
                        // the order below, then the 5-byte password at offsets 27 to 31.
                        Array.Copy(zp[i].data, index, zacFile.security.Password10, 0, 10);
                        index += 10;
                        zacFile.security.Settings = zp[i].data[index++];
                        zacFile.security.EditData = zp[i].data[index++];
                        zacFile.security.DeleteData = zp[i].data[index++];
                        zacFile.security.SetDateTime = zp[i].data[index++];
                        zacFile.security.LoadApplication = zp[i].data[index++];
                        zacFile.security.LoadLookupFile = zp[i].data[index++];
                        zacFile.security.KeyClick = zp[i].data[index++];
                        zacFile.security.BarcodeGoodRead = zp[i].data[index++];
                        zacFile.security.MobileLink = zp[i].data[index++];
                        zacFile.security.UploadPort = zp[i].data[index++];
                        zacFile.security.DownloadPort = zp[i].data[index++];
                        zacFile.security.Baudrate = zp[i].data[index++];
                        zacFile.security.Backlight = zp[i].data[index++];
                        zacFile.security.DataDeletion = zp[i].data[index++];
                        zacFile.security.EntryOptions = zp[i].data[index++];
                        zacFile.security.WarningBeep = zp[i].data[index++];
                        zacFile.security.AllowUploadAGX = zp[i].data[index++];
                        Array.Copy(zp[i].data, index, zacFile.security.Password5, 0, 5);
                        index += 5;
                        break;
                    case ("DataFile"):
                        index = 0;
                        // One save flag, then, for each data file, an enable byte followed by its
                        // name bytes. With 3 files and 8-byte names the package spans 1 + 3 × 9 =
                        // 28 bytes.
                        zacFile.save_collect_data = zp[i].data[index++];
                        for (j = 0; j < zacFile.data_file.Length; j++)
                        {
                            zacFile.data_file[j].enable = zp[i].data[index++];
                            // The width of each name is taken from the destination array, so the
                            // byte layout follows the sizes that the filename arrays already have.
                            Array.Copy(zp[i].data, index, zacFile.data_file[j].filename, 0, zacFile.data_file[j].filename.Length);
                            index += zacFile.data_file[j].filename.Length;
                        }
                        break;
                    case ("Symbology"):
                        // Lookup table for the scan mode byte read further down. A raw value n is
                        // replaced by the table's nth entry, and any raw value of 9 or more throws
                        // IndexOutOfRangeException.
                        byte[] convert_ccd_scan = { 0x04, 0x00, 0x04, 0x01, 0x02, 0x03, 0x04, 0x05, 0x04 };
                        index = 0;
                        // Symbology settings are read one byte each in this exact order. Inserting
                        // or moving a line shifts every later field, including the CCD scan
                        // settings and the code ID pairs at the end.
                        zacFile.symbology.Code39.Enable = zp[i].data[index++];
                        zacFile.symbology.Code39.STSP = zp[i].data[index++];
                        zacFile.symbology.Code39.VCD = zp[i].data[index++];
                        zacFile.symbology.Code39.TCD = zp[i].data[index++];
                        zacFile.symbology.Code39.FullASCII = zp[i].data[index++];
                        zacFile.symbology.Italian.Enable = zp[i].data[index++];
                        zacFile.symbology.Italian.TCD = zp[i].data[index++];
                        zacFile.symbology.French.Enable = zp[i].data[index++];
                        zacFile.symbology.French.TCD = zp[i].data[index++];
                        zacFile.symbology.Ind25.Enable = zp[i].data[index++];
                        zacFile.symbology.Ind25.VCD = zp[i].data[index++];
                        zacFile.symbology.Ind25.TCD = zp[i].data[index++];
                        zacFile.symbology.Ind25.STSP = zp[i].data[index++];
                        zacFile.symbology.Ind25.Qualification = zp[i].data[index++];
                        zacFile.symbology.Ind25.Max = zp[i].data[index++];
                        zacFile.symbology.Ind25.Min = zp[i].data[index++];
                        zacFile.symbology.Inter25.Enable = zp[i].data[index++];
                        zacFile.symbology.Inter25.VCD = zp[i].data[index++];
                        zacFile.symbology.Inter25.TCD = zp[i].data[index++];
                        zacFile.symbology.Inter25.STSP = zp[i].data[index++];
                        zacFile.symbology.Inter25.Qualification = zp[i].data[index++];
                        zacFile.symbology.Inter25.Max = zp[i].data[index++];
                        zacFile.symbology.Inter25.Min = zp[i].data[index++];
                        zacFile.symbology.Matrix25.Enable = zp[i].data[index++];
                        zacFile.symbology.Matrix25.VCD = zp[i].data[index++];
                        zacFile.symbology.Matrix25.TCD = zp[i].data[index++];
                        zacFile.symbology.Matrix25.STSP = zp[i].data[index++];
                        zacFile.symbology.Matrix25.Qualification = zp[i].data[index++];
                        zacFile.symbology.Matrix25.Max = zp[i].data[index++];
                        zacFile.symbology.Matrix25.Min = zp[i].data[index++];
                        zacFile.symbology.Codabar.Enable = zp[i].data[index++];
                        zacFile.symbology.Codabar.STSP = zp[i].data[index++];
                        zacFile.symbology.Msi.Enable = zp[i].data[index++];
                        zacFile.symbology.Msi.VCD = zp[i].data[index++];
                        zacFile.symbology.Msi.TCD = zp[i].data[index++];
                        zacFile.symbology.Msi.Qualification = zp[i].data[index++];
                        zacFile.symbology.Msi.Max = zp[i].data[index++];
                        zacFile.symbology.Msi.Min = zp[i].data[index++];
                        zacFile.symbology.Plessey.Enable = zp[i].data[index++];
                        zacFile.symbology.Plessey.ConvertUK = zp[i].data[index++];
                        zacFile.symbology.Plessey.TCD = zp[i].data[index++];
                        zacFile.symbology.Code93.Enable = zp[i].data[index++];
                        zacFile.symbology.Upce.Enable = zp[i].data[index++];
                        zacFile.symbology.Upce.Addon2 = zp[i].data[index++];
                        zacFile.symbology.Upce.Addon5 = zp[i].data[index++];
                        zacFile.symbology.Upce.Convert_UPCA = zp[i].data[index++];
                        zacFile.symbology.Upce.System_Number = zp[i].data[index++];
                        zacFile.symbology.Upce.TCD = zp[i].data[index++];
                        zacFile.symbology.Upce.UPC_E1_Enable = zp[i].data[index++];
                        zacFile.symbology.Upce.UPC_E1_Triple_Check = zp[i].data[index++];
                        zacFile.symbology.Ean8.Enable = zp[i].data[index++];
                        zacFile.symbology.Ean8.Addon2 = zp[i].data[index++];
                        zacFile.symbology.Ean8.Addon5 = zp[i].data[index++];
                        zacFile.symbology.Ean8.ConvertEAN13 = zp[i].data[index++];
                        zacFile.symbology.Ean8.TCD = zp[i].data[index++];
                        zacFile.symbology.Ean13a.Enable = zp[i].data[index++];
                        zacFile.symbology.Ean13a.Addon2 = zp[i].data[index++];
                        zacFile.symbology.Ean13a.Addon5 = zp[i].data[index++];
                        zacFile.symbology.Ean13a.ISBN = zp[i].data[index++];
                        zacFile.symbology.Ean13a.ISSN = zp[i].data[index++];
                        zacFile.symbology.Ean13a.TCD = zp[i].data[index++];
                        zacFile.symbology.Ean13a.System_Number = zp[i].data[index++];
                        zacFile.symbology.Ean13a.UPCA_TCD = zp[i].data[index++];
                        zacFile.symbology.Ean13a.Convert_UPCA_E13 = zp[i].data[index++];
                        zacFile.symbology.Ean13a.GTIN = zp[i].data[index++];
                        zacFile.symbology.Telepen.Enable = zp[i].data[index++];
                        zacFile.symbology.Telepen.Original = zp[i].data[index++];
                        zacFile.symbology.Gs1_Expand.Enable = zp[i].data[index++];
                        zacFile.symbology.Gs1_Expand.CID = zp[i].data[index++];
                        zacFile.symbology.Gs1_Expand.AID = zp[i].data[index++];
                        zacFile.symbology.Gs1_Expand.TCD = zp[i].data[index++];
                        zacFile.symbology.Gs1_Expand.ECID = zp[i].data[index++];
                        zacFile.symbology.Gs1_Limit.Enable = zp[i].data[index++];
                        zacFile.symbology.Gs1_Limit.CID = zp[i].data[index++];
                        zacFile.symbology.Gs1_Limit.AID = zp[i].data[index++];
                        zacFile.symbology.Gs1_Limit.TCD = zp[i].data[index++];
                        zacFile.symbology.Code128.Enable = zp[i].data[index++];
                        zacFile.symbology.Ean128.Enable = zp[i].data[index++];
                        zacFile.symbology.Ean128.CID = zp[i].data[index++];
                        zacFile.symbology.Ean128.Separate = zp[i].data[index++];
                        zacFile.symbology.Isbt128.Enable = zp[i].data[index++];
                        zacFile.symbology.Coop25.Enable = zp[i].data[index++];
                        zacFile.symbology.Coop25.VCD = zp[i].data[index++];
                        zacFile.symbology.Coop25.TCD = zp[i].data[index++];
                        zacFile.symbology.Negative_Barcode = zp[i].data[index++];
                        // Scan_Mode briefly holds the raw byte and is then overwritten by its
                        // mapped value on the next line; the other three CCD bytes are stored as
                        // read.
                        zacFile.ccd.Scan_Mode = zp[i].data[index++];
                        zacFile.ccd.Scan_Mode = convert_ccd_scan[zacFile.ccd.Scan_Mode];
                        zacFile.ccd.Read_Redundancy = zp[i].data[index++];
                        zacFile.ccd.TimeOut = zp[i].data[index++];
                        zacFile.ccd.Aiming_Duration = zp[i].data[index++];
                        // After the enable byte, each code ID takes two bytes, so the Symbology
                        // package ends 1 + 2 × codeid.Length bytes after this point.
                        zacFile.symbology.CodeID_Enable = zp[i].data[index++];
                        for (j = 0; j < zacFile.symbology.codeid.Length; j++)
                        {
                            zacFile.symbology.codeid[j].ID[0] = zp[i].data[index++];
                            zacFile.symbology.codeid[j].ID[1] = zp[i].data[index++];
                        }
                        break;
                    case ("CCD/Laser"):
                        // CCD/Laser is read at fixed offsets rather than with the running index,
                        // and most flags come from one bit position of a byte passed to Try_Bit.
                        // Bytes 0 and 1 are not read here.
                        zacFile.ccd.ean.EAN13_Enable = Try_Bit(zp[i].data[2], 0);
                        zacFile.ccd.ean.EAN8_Enable = Try_Bit(zp[i].data[2], 1);
                        zacFile.ccd.ean.EAN13_SendCheckDigit = Try_Bit(zp[i].data[2], 5);
                        zacFile.ccd.ean.EAN8_SendCheckDigit = Try_Bit(zp[i].data[2], 7);

                        zacFile.ccd.upc.UPCA_Enable = Try_Bit(zp[i].data[3], 0);
                        zacFile.ccd.upc.UPCE_Enable = Try_Bit(zp[i].data[3], 1);
                        zacFile.ccd.upc.UPCA_LeadingZero = Try_Bit(zp[i].data[3], 4);
                        zacFile.ccd.upc.UPCA_SendCheckDigit = Try_Bit(zp[i].data[3], 5);
                        zacFile.ccd.upc.UPCE_LeadingZero = Try_Bit(zp[i].data[3], 6);
                        zacFile.ccd.upc.UPCE_SendCheckDigit = Try_Bit(zp[i].data[3], 7);

                        // The add-on flags share byte 2 with the EAN flags above, using bit
                        // positions 2 and 3, which the EAN lines leave unread.
                        zacFile.ccd.ue.AddOn2 = Try_Bit(zp[i].data[2], 2);
                        zacFile.ccd.ue.AddOn5 = Try_Bit(zp[i].data[2], 3);
                        zacFile.ccd.ue.UPCE2A_Enable = Try_Bit(zp[i].data[4], 0);
                        zacFile.ccd.ue.UPCA2E13_Enable = Try_Bit(zp[i].data[4], 1);
                        zacFile.ccd.ue.ISBN_ISSNConversion = Try_Bit(zp[i].data[4], 2);
                        zacFile.ccd.code39.Enable = Try_Bit(zp[i].data[5], 0);
                        zacFile.ccd.code39.SendStartStopChar = Try_Bit(zp[i].data[5], 1);
                        zacFile.ccd.code39.CheckDigitVerification = Try_Bit(zp[i].data[5], 2);
                        zacFile.ccd.code39.SendCheckDigit = Try_Bit(zp[i].data[5], 3);
                        zacFile.ccd.code39.FullCode39_Enable = Try_Bit(zp[i].data[5], 4);
                        zacFile.ccd.code39.ITPRConversion = Try_Bit(zp[i].data[5], 5);
                        zacFile.ccd.code39.ITPR_TransmitAChar = Try_Bit(zp[i].data[5], 6);
                        zacFile.ccd.code39.ConcatenationEnable = Try_Bit(zp[i].data[5], 7);

                        // Min and Max are whole bytes, unlike the bit flags around them.
                        zacFile.ccd.code39.Min = zp[i].data[6];
                        zacFile.ccd.code39.Max = zp[i].data[7];

                        zacFile.ccd.codabar.Enable = Try_Bit(zp[i].data[8], 0);
                        zacFile.ccd.codabar.SendStartStopChar = Try_Bit(zp[i].data[8], 1);
                        zacFile.ccd.codabar.SendCheckDigit = Try_Bit(zp[i].data[8], 2);
                        zacFile.ccd.codabar.CheckDigitVerification = Try_Bit(zp[i].data[8], 3);
                        // Byte 8 holds both bits and a number: its low four bits feed the four
                        // Codabar flags, and the shift keeps only the high four bits. Example:
                        // 0x35 gives Enable and SendCheckDigit true, the other two flags false,
                        // and STSP 3.
                        zacFile.ccd.codabar.STSP = zp[i].data[8];
                        zacFile.ccd.codabar.STSP = (byte)(zacFile.ccd.codabar.STSP >> 4);
                        zacFile.ccd.codabar.Min = zp[i].data[9];
                        zacFile.ccd.codabar.Max = zp[i].data[10];

                        zacFile.ccd.interleave25.Enable = Try_Bit(zp[i].data[11], 0);
                        zacFile.ccd.interleave25.SendCheckDigit = Try_Bit(zp[i].data[11], 6);
                        zacFile.ccd.interleave25.CheckDigitVerification = Try_Bit(zp[i].data[11], 7);
                        zacFile.ccd.interleave25.Min = zp[i].data[12];
                        zacFile.ccd.interleave25.Max = zp[i].data[13];
                        zacFile.ccd.interleave25.Fix1 = zp[i].data[14];
                        zacFile.ccd.interleave25.Fix2 = zp[i].data[15];

                        zacFile.ccd.code128.Enable = Try_Bit(zp[i].data[16], 0);
                        zacFile.ccd.code128.FNC2_Enable = Try_Bit(zp[i].data[16], 4);
                        zacFile.ccd.code128.CheckDigitEnable = Try_Bit(zp[i].data[16], 6);
                        zacFile.ccd.code128.SendCheckDigit = Try_Bit(zp[i].data[16], 7);
                        zacFile.ccd.code128.Min = zp[i].data[17];
                        zacFile.ccd.code128.Max = zp[i].data[18];

                        zacFile.ccd.code93.Enable = Try_Bit(zp[i].data[19], 0);
                        zacFile.ccd.code93.CheckDigitEnable = Try_Bit(zp[i].data[19], 2);
                        zacFile.ccd.code93.SendCheckDigit = Try_Bit(zp[i].data[19], 3);
                        zacFile.ccd.code93.Min = zp[i].data[20];
                        zacFile.ccd.code93.Max = zp[i].data[21];

                        zacFile.ccd.chinapost.Enable = Try_Bit(zp[i].data[22], 0);
                        zacFile.ccd.chinapost.Min = zp[i].data[23];
                        zacFile.ccd.chinapost.Max = zp[i].data[24];

                        zacFile.ccd.msi.Enable = Try_Bit(zp[i].data[25], 0);
                        // With the enable bit set, the whole byte 25 is kept as the flag value;
                        // otherwise the fixed value below replaces it, whatever the other bits
                        // held.
                        if (zacFile.ccd.msi.Enable == true)
                        {
                            zacFile.ccd.msi.MSI_Flag = zp[i].data[25];
                        }
                        else
                        {
                            zacFile.ccd.msi.MSI_Flag = 0x82;
                        }

                        zacFile.ccd.msi.Min = zp[i].data[26];
                        zacFile.ccd.msi.Max = zp[i].data[27];

                        // Byte 28 is skipped, and Standard 2 of 5 starts at byte 29.
                        zacFile.ccd.standard25.ReadIATAEnable = Try_Bit(zp[i].data[29], 0);
                        zacFile.ccd.standard25.Enable = Try_Bit(zp[i].data[29], 1);
                        zacFile.ccd.standard25.SendCheckDigit = Try_Bit(zp[i].data[29], 6);
                        zacFile.ccd.standard25.CheckDigitVerification = Try_Bit(zp[i].data[29], 7);
                        zacFile.ccd.standard25.Min = zp[i].data[30];
                        zacFile.ccd.standard25.Max = zp[i].data[31];

                        zacFile.ccd.industry25.Enable = Try_Bit(zp[i].data[32], 0);
                        zacFile.ccd.industry25.SendCheckDigit = Try_Bit(zp[i].data[32], 6);
                        zacFile.ccd.industry25.CheckDigitVerification = Try_Bit(zp[i].data[32], 7);
                        zacFile.ccd.industry25.Min = zp[i].data[33];
                        zacFile.ccd.industry25.Max = zp[i].data[34];

                        // Byte 35 holds three enable bits. Byte 36 and bytes 39 to 41 are not
                        // read.
                        zacFile.ccd.rss14.Enable = Try_Bit(zp[i].data[35], 0);
                        zacFile.ccd.rss14.Limited_Enable = Try_Bit(zp[i].data[35], 1);
                        zacFile.ccd.rss14.Expanded_Enable = Try_Bit(zp[i].data[35], 2);
                        zacFile.ccd.rss14.RSS14E_Min = zp[i].data[37];
                        zacFile.ccd.rss14.RSS14E_Max = zp[i].data[38];

                        zacFile.ccd.code11.Enable = Try_Bit(zp[i].data[42], 0);
                        zacFile.ccd.code11.SendCheckDigit = Try_Bit(zp[i].data[42], 1);
                        zacFile.ccd.code11.CheckDigitVerification = Try_Bit(zp[i].data[42], 4);
                        // Bits 2 and 3 of byte 42 are kept only when bit 4 is set; otherwise the
                        // count is forced to 0.
                        if (zacFile.ccd.code11.CheckDigitVerification == true)
                        {
                            // Example: byte 42 = 0x1D sets bit 4, so (0x1D & 0x0C) >> 2 = 0x0C >>
                            // 2 = 3.
                            zacFile.ccd.code11.OneTwoCheckDigit = (byte)((zp[i].data[42] & 0x0C) >> 2);
                        }
                        else
                        {
                            zacFile.ccd.code11.OneTwoCheckDigit = 0;
                        }
                        zacFile.ccd.code11.Min = zp[i].data[43];
                        zacFile.ccd.code11.Max = zp[i].data[44];

                        zacFile.ccd.matrix25.Enable = Try_Bit(zp[i].data[45], 0);
                        zacFile.ccd.matrix25.SendCheckDigit = Try_Bit(zp[i].data[45], 6);
                        zacFile.ccd.matrix25.CheckDigitVerification = Try_Bit(zp[i].data[45], 7);
                        zacFile.ccd.matrix25.Min = zp[i].data[46];
                        zacFile.ccd.matrix25.Max = zp[i].data[47];

                        zacFile.ccd.telepen.Enable = Try_Bit(zp[i].data[48], 0);
                        zacFile.ccd.telepen.Mode = Try_Bit(zp[i].data[48], 1);
                        zacFile.ccd.telepen.Min = zp[i].data[49];
                        zacFile.ccd.telepen.Max = zp[i].data[50];


                        //51. UPC/EAN other
                        zacFile.ccd.ue.EAN8_To_EAN13 = Try_Bit(zp[i].data[51], 1);
                        zacFile.ccd.ue.EAN13WithFirst0IDCode = Try_Bit(zp[i].data[51], 2);
                        zacFile.ccd.ue.EAN13First0CantTransmitted = Try_Bit(zp[i].data[51], 3);

                        // The two text entries sit at 200 to 210 and 212 to 222, so a CCD/Laser
                        // package must hold at least 223 bytes or Array.Copy throws.
                        zacFile.ccd.text[0].length = zp[i].data[200];
                        Array.Copy(zp[i].data, 201, zacFile.ccd.text[0].text, 0, 10);
                        zacFile.ccd.text[1].length = zp[i].data[212];
                        Array.Copy(zp[i].data, 213, zacFile.ccd.text[1].text, 0, 10);


                        // Code IDs start at byte 111 with three bytes each (length, then two ID
                        // bytes), so entry k begins at 111 + 3k; entry 2, for example, uses bytes
                        // 117 to 119.
                        zacFile.ccd.CodeID_Enable = zp[i].data[110];
                        index = 111;
                        for (k = 0; k < zacFile.ccd.codeid.Length; k++)
                        {
                            zacFile.ccd.codeid[k].length = zp[i].data[index++];
                            zacFile.ccd.codeid[k].ID[0] = zp[i].data[index++];
                            zacFile.ccd.codeid[k].ID[1] = zp[i].data[index++];
                        }

                        break;

                    case ("Lang"):
                        // For Languages
                        zacFile.lang = System.Text.Encoding.UTF8.GetString(zp[i].data);
                        // Only this exact lower-case spelling is replaced by the capitalized form;
                        // other spellings are kept as decoded.
                        if (zacFile.lang == "português")
                            zacFile.lang = "Português";
                        break;

                    case ("2D Engine"):
                        // A 2D Engine package shorter than 1024 bytes is ignored as a whole, and
                        // every 2D setting keeps the value it had after Initialize.
                        if (zp[i].data.Length >= 1024)
                        {
                            // Each setting is read from the byte at its own addr. Here the
                            // addresses, not the order of these lines, fix the layout, and the
                            // length check above only protects reads whose addr is below 1024.
                            zacFile._2d.UE.UPCA_Enable.value = zp[i].data[zacFile._2d.UE.UPCA_Enable.addr];
                            zacFile._2d.UE.UPCE_Enable.value = zp[i].data[zacFile._2d.UE.UPCE_Enable.addr];
                            zacFile._2d.UE.UPCE1_Enable.value = zp[i].data[zacFile._2d.UE.UPCE1_Enable.addr];
                            zacFile._2d.UE.EAN8_Enable.value = zp[i].data[zacFile._2d.UE.EAN8_Enable.addr];
                            zacFile._2d.UE.EAN13_Enable.value = zp[i].data[zacFile._2d.UE.EAN13_Enable.addr];
                            zacFile._2d.UE.Bookland_EAN.value = zp[i].data[zacFile._2d.UE.Bookland_EAN.addr];
                            zacFile._2d.UE.ISBN.value = zp[i].data[zacFile._2d.UE.ISBN.addr];
                            zacFile._2d.UE.Supplementals.value = zp[i].data[zacFile._2d.UE.Supplementals.addr];
                            zacFile._2d.UE.Redundancy.value = zp[i].data[zacFile._2d.UE.Redundancy.addr];
                            zacFile._2d.UE.AIM_ID.value = zp[i].data[zacFile._2d.UE.AIM_ID.addr];
                            zacFile._2d.UE.UPCA_SendCheckDigit.value = zp[i].data[zacFile._2d.UE.UPCA_SendCheckDigit.addr];
                            zacFile._2d.UE.UPCE_SendCheckDigit.value = zp[i].data[zacFile._2d.UE.UPCE_SendCheckDigit.addr];
                            zacFile._2d.UE.UPCE1_SendCheckDigit.value = zp[i].data[zacFile._2d.UE.UPCE1_SendCheckDigit.addr];
                            zacFile._2d.UE.UPCA_Preamble.value = zp[i].data[zacFile._2d.UE.UPCA_Preamble.addr];
                            zacFile._2d.UE.UPCE_Preamble.value = zp[i].data[zacFile._2d.UE.UPCE_Preamble.addr];
                            zacFile._2d.UE.UPCE1_Preamble.value = zp[i].data[zacFile._2d.UE.UPCE1_Preamble.addr];
                            zacFile._2d.UE.UPCE_A.value = zp[i].data[zacFile._2d.UE.UPCE_A.addr];
                            zacFile._2d.UE.UPCE1_A.value = zp[i].data[zacFile._2d.UE.UPCE1_A.addr];
                            zacFile._2d.UE.EAN8_Extend.value = zp[i].data[zacFile._2d.UE.EAN8_Extend.addr];
                            zacFile._2d.UE.UCC_Coupon_Extended.value = zp[i].data[zacFile._2d.UE.UCC_Coupon_Extended.addr];
                            zacFile._2d.UE.Coupon_Report.value = zp[i].data[zacFile._2d.UE.Coupon_Report.addr];
                            zacFile._2d.UE.ISSN_EAN.value = zp[i].data[zacFile._2d.UE.ISSN_EAN.addr];

                            zacFile._2d.Code128.Enable.value = zp[i].data[zacFile._2d.Code128.Enable.addr];
                            zacFile._2d.Code128.GS1_128.value = zp[i].data[zacFile._2d.Code128.GS1_128.addr];
                            zacFile._2d.Code128.ISBT.value = zp[i].data[zacFile._2d.Code128.ISBT.addr];
                            zacFile._2d.Code128.ISBT_Concatenation.value = zp[i].data[zacFile._2d.Code128.ISBT_Concatenation.addr];
                            zacFile._2d.Code128.Check_ISBT_Table.value = zp[i].data[zacFile._2d.Code128.Check_ISBT_Table.addr];
                            zacFile._2d.Code128.ISBT_Redundancy.value = zp[i].data[zacFile._2d.Code128.ISBT_Redundancy.addr];
                            zacFile._2d.Code128.Min.value = zp[i].data[zacFile._2d.Code128.Min.addr];
                            zacFile._2d.Code128.Max.value = zp[i].data[zacFile._2d.Code128.Max.addr];

                            zacFile._2d.Code39.Enable.value = zp[i].data[zacFile._2d.Code39.Enable.addr];
                            zacFile._2d.Code39.Trioptic.value = zp[i].data[zacFile._2d.Code39.Trioptic.addr];
                            zacFile._2d.Code39.Convert_Code32.value = zp[i].data[zacFile._2d.Code39.Convert_Code32.addr];
                            zacFile._2d.Code39.Code32_Prefix.value = zp[i].data[zacFile._2d.Code39.Code32_Prefix.addr];
                            zacFile._2d.Code39.CheckDigitVerification.value = zp[i].data[zacFile._2d.Code39.CheckDigitVerification.addr];
                            zacFile._2d.Code39.SendCheckDigit.value = zp[i].data[zacFile._2d.Code39.SendCheckDigit.addr];
                            zacFile._2d.Code39.Full_ASCII.value = zp[i].data[zacFile._2d.Code39.Full_ASCII.addr];
                            zacFile._2d.Code39.Buffer.value = zp[i].data[zacFile._2d.Code39.Buffer.addr];
                            zacFile._2d.Code39.Min.value = zp[i].data[zacFile._2d.Code39.Min.addr];
                            zacFile._2d.Code39.Max.value = zp[i].data[zacFile._2d.Code39.Max.addr];

                            zacFile._2d.Code93.Enable.value = zp[i].data[zacFile._2d.Code93.Enable.addr];
                            zacFile._2d.Code93.Min.value = zp[i].data[zacFile._2d.Code93.Min.addr];
                            zacFile._2d.Code93.Max.value = zp[i].data[zacFile._2d.Code93.Max.addr];

                            zacFile._2d.Code11.Enable.value = zp[i].data[zacFile._2d.Code11.Enable.addr];
                            zacFile._2d.Code11.CheckDigitVerification.value = zp[i].data[zacFile._2d.Code11.CheckDigitVerification.addr];
                            zacFile._2d.Code11.SendCheckDigit.value = zp[i].data[zacFile._2d.Code11.SendCheckDigit.addr];
                            zacFile._2d.Code11.Min.value = zp[i].data[zacFile._2d.Code11.Min.addr];
                            zacFile._2d.Code11.Max.value = zp[i].data[zacFile._2d.Code11.Max.addr];

                            zacFile._2d.Interleaved25.Enable.value = zp[i].data[zacFile._2d.Interleaved25.Enable.addr];
                            zacFile._2d.Interleaved25.CheckDigitVerification.value = zp[i].data[zacFile._2d.Interleaved25.CheckDigitVerification.addr];
                            zacFile._2d.Interleaved25.SendCheckDigit.value = zp[i].data[zacFile._2d.Interleaved25.SendCheckDigit.addr];
                            zacFile._2d.Interleaved25.Convert_EAN13.value = zp[i].data[zacFile._2d.Interleaved25.Convert_EAN13.addr];
                            zacFile._2d.Interleaved25.Min.value = zp[i].data[zacFile._2d.Interleaved25.Min.addr];
                            zacFile._2d.Interleaved25.Max.value = zp[i].data[zacFile._2d.Interleaved25.Max.addr];

                            zacFile._2d.Discrete25.Enable.value = zp[i].data[zacFile._2d.Discrete25.Enable.addr];
                            zacFile._2d.Discrete25.Min.value = zp[i].data[zacFile._2d.Discrete25.Min.addr];
                            zacFile._2d.Discrete25.Max.value = zp[i].data[zacFile._2d.Discrete25.Max.addr];

                            zacFile._2d.Codabar.Enable.value = zp[i].data[zacFile._2d.Codabar.Enable.addr];
                            zacFile._2d.Codabar.CLSI.value = zp[i].data[zacFile._2d.Codabar.CLSI.addr];
                            zacFile._2d.Codabar.NOTIS.value = zp[i].data[zacFile._2d.Codabar.NOTIS.addr];
                            zacFile._2d.Codabar.STSP.value = zp[i].data[zacFile._2d.Codabar.STSP.addr];
                            zacFile._2d.Codabar.Min.value = zp[i].data[zacFile._2d.Codabar.Min.addr];
                            zacFile._2d.Codabar.Max.value = zp[i].data[zacFile._2d.Codabar.Max.addr];

                            zacFile._2d.MSI.Enable.value = zp[i].data[zacFile._2d.MSI.Enable.addr];
                            zacFile._2d.MSI.CheckDigits.value = zp[i].data[zacFile._2d.MSI.CheckDigits.addr];
                            zacFile._2d.MSI.SendCheckDigit.value = zp[i].data[zacFile._2d.MSI.SendCheckDigit.addr];
                            zacFile._2d.MSI.CheckDigitAlgorithm.value = zp[i].data[zacFile._2d.MSI.CheckDigitAlgorithm.addr];
                            zacFile._2d.MSI.Min.value = zp[i].data[zacFile._2d.MSI.Min.addr];
                            zacFile._2d.MSI.Max.value = zp[i].data[zacFile._2d.MSI.Max.addr];

                            zacFile._2d.Chinese25.Enable.value = zp[i].data[zacFile._2d.Chinese25.Enable.addr];

                            zacFile._2d.Matrix25.Enable.value = zp[i].data[zacFile._2d.Matrix25.Enable.addr];
                            zacFile._2d.Matrix25.CheckDigit.value = zp[i].data[zacFile._2d.Matrix25.CheckDigit.addr];
                            zacFile._2d.Matrix25.SendCheckDigit.value = zp[i].data[zacFile._2d.Matrix25.SendCheckDigit.addr];
                            zacFile._2d.Matrix25.Min.value = zp[i].data[zacFile._2d.Matrix25.Min.addr];
                            zacFile._2d.Matrix25.Max.value = zp[i].data[zacFile._2d.Matrix25.Max.addr];
                            zacFile._2d.Korean35.Enable.value = zp[i].data[zacFile._2d.Korean35.Enable.addr];

                            zacFile._2d.Postal.US_Postnet.value = zp[i].data[zacFile._2d.Postal.US_Postnet.addr];
                            zacFile._2d.Postal.US_Planet.value = zp[i].data[zacFile._2d.Postal.US_Planet.addr];
                            zacFile._2d.Postal.US_SendCheckDigit.value = zp[i].data[zacFile._2d.Postal.US_SendCheckDigit.addr];
                            zacFile._2d.Postal.UK_Postal.value = zp[i].data[zacFile._2d.Postal.UK_Postal.addr];
                            zacFile._2d.Postal.UK_SendCheckDigit.value = zp[i].data[zacFile._2d.Postal.UK_SendCheckDigit.addr];
                            zacFile._2d.Postal.Japan_Postal.value = zp[i].data[zacFile._2d.Postal.Japan_Postal.addr];
                            zacFile._2d.Postal.Australia_Post.value = zp[i].data[zacFile._2d.Postal.Australia_Post.addr];
                            zacFile._2d.Postal.Australia_Post_Format.value = zp[i].data[zacFile._2d.Postal.Australia_Post_Format.addr];
                            zacFile._2d.Postal.Netherlands_KIX_Code.value = zp[i].data[zacFile._2d.Postal.Netherlands_KIX_Code.addr];
                            zacFile._2d.Postal.USPS_4CB.value = zp[i].data[zacFile._2d.Postal.USPS_4CB.addr];
                            zacFile._2d.Postal.UPU_FICS_Postal.value = zp[i].data[zacFile._2d.Postal.UPU_FICS_Postal.addr];

                            zacFile._2d.GS1.Enable.value = zp[i].data[zacFile._2d.GS1.Enable.addr];
                            zacFile._2d.GS1.Limited.value = zp[i].data[zacFile._2d.GS1.Limited.addr];
                            zacFile._2d.GS1.Limited_Security_Level.value = zp[i].data[zacFile._2d.GS1.Limited_Security_Level.addr];
                            zacFile._2d.GS1.Expanded.value = zp[i].data[zacFile._2d.GS1.Expanded.addr];
                            zacFile._2d.GS1.Convert_UPC_EAN.value = zp[i].data[zacFile._2d.GS1.Convert_UPC_EAN.addr];

                            zacFile._2d.Composite.CC_C.value = zp[i].data[zacFile._2d.Composite.CC_C.addr];
                            zacFile._2d.Composite.CC_AB.value = zp[i].data[zacFile._2d.Composite.CC_AB.addr];
                            zacFile._2d.Composite.TLC_39.value = zp[i].data[zacFile._2d.Composite.TLC_39.addr];
                            zacFile._2d.Composite.UPC_Composite_Mode.value = zp[i].data[zacFile._2d.Composite.UPC_Composite_Mode.addr];
                            zacFile._2d.Composite.Beep_Mode.value = zp[i].data[zacFile._2d.Composite.Beep_Mode.addr];
                            zacFile._2d.Composite.GS1_128_Emulation.value = zp[i].data[zacFile._2d.Composite.GS1_128_Emulation.addr];

                            zacFile._2d.PDF417.Enable.value = zp[i].data[zacFile._2d.PDF417.Enable.addr];
                            zacFile._2d.PDF417.MicroPDF417.value = zp[i].data[zacFile._2d.PDF417.MicroPDF417.addr];

                            zacFile._2d.Code128_2D.Emulation.value = zp[i].data[zacFile._2d.Code128_2D.Emulation.addr];

                            zacFile._2d.DataMatrix.Enable.value = zp[i].data[zacFile._2d.DataMatrix.Enable.addr];
                            zacFile._2d.DataMatrix.Inverse.value = zp[i].data[zacFile._2d.DataMatrix.Inverse.addr];
                            zacFile._2d.DataMatrix.MirrorImages.value = zp[i].data[zacFile._2d.DataMatrix.MirrorImages.addr];

                            zacFile._2d.Maxicode.Enable.value = zp[i].data[zacFile._2d.Maxicode.Enable.addr];
                            zacFile._2d.QR.Enable.value = zp[i].data[zacFile._2d.QR.Enable.addr];
                            zacFile._2d.QR.Inverse.value = zp[i].data[zacFile._2d.QR.Inverse.addr];
                            zacFile._2d.QR.MicroQR.value = zp[i].data[zacFile._2d.QR.MicroQR.addr];
                            zacFile._2d.Aztec.Enable.value = zp[i].data[zacFile._2d.Aztec.Enable.addr];
                            zacFile._2d.Aztec.Inverse.value = zp[i].data[zacFile._2d.Aztec.Inverse.addr];
                            zacFile._2d.Other.Inverse_1D.value = zp[i].data[zacFile._2d.Other.Inverse_1D.addr];
                        }
                        break;
                    default:
                        // Numbered names: the last two characters are a one-based sequence number,
                        // and the rest picks the kind of record.
                        if (zp[i].name.Length >= 5)
                        {
                            // Example: "Menu03" gives the kind "Menu" and p = 3 - 1 = 2, and
                            // "Form_2014_01_29_Ext05" gives p = 4. "Menu00" gives p = -1, which
                            // throws when the array is indexed.
                            tmpstr = zp[i].name.Substring(0, zp[i].name.Length - 2);
                            // Parsing happens before the inner switch, so every unmatched name of
                            // five or more characters must still end in two digits; a name such as
                            // "Other" throws FormatException here.
                            p = int.Parse(zp[i].name.Substring(zp[i].name.Length - 2, 2)) - 1; // Find seq number
                            // Kinds with no matching case are skipped after parsing, and p must
                            // lie inside the array it indexes or that access throws.
                            switch (tmpstr)
                            {
                                case ("Menu"):
                                    index = 0;
                                    // Menu layout: two bytes, a 21-byte caption, then four single
                                    // bytes, which makes a 27-byte header before the items.
                                    zacFile.menu[p].caption_enable = zp[i].data[index++];
                                    zacFile.menu[p].font_size = zp[i].data[index++];
                                    Array.Copy(zp[i].data, index, zacFile.menu[p].caption, 0, 21);
                                    index += 21;
                                    zacFile.menu[p].esc = zp[i].data[index++];
                                    zacFile.menu[p].save_caption = zp[i].data[index++];
                                    zacFile.menu[p].save_selected_item = zp[i].data[index++];
                                    zacFile.menu[p].pass_down = zp[i].data[index++];
                                    // Each item takes 22 bytes (a 21-byte prompt and a next byte),
                                    // so item j starts at 27 + 22j; item 1, for example, covers
                                    // bytes 49 to 70.
                                    for (j = 0; j < zacFile.menu[p].item.Length; j++)
                                    {
                                        Array.Copy(zp[i].data, index, zacFile.menu[p].item[j].prompt, 0, 21);
                                        index += 21;
                                        zacFile.menu[p].item[j].next = zp[i].data[index++];
                                    }
                                    break;
                                case ("LookUp"):
                                    index = 0;
                                    // LookUp header: seven single bytes, a two-byte length at
                                    // offsets 7 and 8, and the key field at 9, for 10 bytes in
                                    // all.
                                    zacFile.lookup[p].number_of_field = zp[i].data[index++];
                                    zacFile.lookup[p].delimiter = zp[i].data[index++];
                                    zacFile.lookup[p].can_be_uploaded = zp[i].data[index++];
                                    zacFile.lookup[p].input_no_match = zp[i].data[index++];
                                    zacFile.lookup[p].record_wrong = zp[i].data[index++];
                                    zacFile.lookup[p].only_read_data_once = zp[i].data[index++];
                                    zacFile.lookup[p].trim_space = zp[i].data[index++];
                                    // BitConverter reads the two bytes in the machine's byte
                                    // order, so the file layout matches the platform that wrote it
                                    // only when the two use the same byte order.
                                    zacFile.lookup[p].length = BitConverter.ToUInt16(zp[i].data, index);
                                    index += 2;
                                    zacFile.lookup[p].key_field = zp[i].data[index++];
                                    // Each item takes 3 bytes, a two-byte offset and a one-byte
                                    // length, so item j starts at 10 + 3j.
                                    for (j = 0; j < zacFile.lookup[p].item.Length; j++)
                                    {
                                        zacFile.lookup[p].item[j].offset = BitConverter.ToUInt16(zp[i].data, index);
                                        index += 2;
                                        zacFile.lookup[p].item[j].length = zp[i].data[index++];
                                    }
                                    break;
                                case ("Form"):
                                    index = 0;
                                    // Form header: six single bytes, then one byte per function
                                    // key, then 14 stamp bytes.
                                    zacFile.form[p].font_size = zp[i].data[index++];
                                    zacFile.form[p].esc = zp[i].data[index++];
                                    zacFile.form[p].next = zp[i].data[index++];
                                    zacFile.form[p].record = zp[i].data[index++];
                                    zacFile.form[p].lookup = zp[i].data[index++];
                                    zacFile.form[p].stamp_index = zp[i].data[index++];
                                    for (j = 0; j < zacFile.form[p].fn.Length; j++)
                                    {
                                        zacFile.form[p].fn[j] = zp[i].data[index++];
                                    }
                                    // The 14 stamp bytes are read in the order below; their
                                    // meaning depends on the enable bytes that come before each
                                    // value.
                                    zacFile.form[p].stamp.dt_separate_enable = zp[i].data[index++];
                                    zacFile.form[p].stamp.dt_separate = zp[i].data[index++];
                                    zacFile.form[p].stamp.year_enable = zp[i].data[index++];
                                    zacFile.form[p].stamp.year_format = zp[i].data[index++];
                                    zacFile.form[p].stamp.month_enable = zp[i].data[index++];
                                    zacFile.form[p].stamp.day_enable = zp[i].data[index++];
                                    zacFile.form[p].stamp.date_separator_enable = zp[i].data[index++];
                                    zacFile.form[p].stamp.date_separator = zp[i].data[index++];
                                    zacFile.form[p].stamp.date_style = zp[i].data[index++];
                                    zacFile.form[p].stamp.hour_enable = zp[i].data[index++];
                                    zacFile.form[p].stamp.minute_enable = zp[i].data[index++];
                                    zacFile.form[p].stamp.second_enable = zp[i].data[index++];
                                    zacFile.form[p].stamp.time_separator_enable = zp[i].data[index++];
                                    zacFile.form[p].stamp.time_separator = zp[i].data[index++];
                                    // Each form item takes 75 bytes: 23 bytes up to the end of the
                                    // prompt, 7 single bytes, three blocks of an enable byte plus
                                    // 10 bytes, 5 single bytes, the 6-byte leading code, then cdv
                                    // and auto_enter.
                                    for (j = 0; j < zacFile.form[p].item.Length; j++)
                                    {
                                        zacFile.form[p].item[j].variable = zp[i].data[index++];
                                        zacFile.form[p].item[j].data_type = zp[i].data[index++];
                                        // A fixed 21-byte prompt, the same width that Menu uses
                                        // for captions and item prompts.
                                        Array.Copy(zp[i].data, index, zacFile.form[p].item[j].prompt, 0, 21);
                                        index += 21;
                                        zacFile.form[p].item[j].input_type = zp[i].data[index++];
                                        zacFile.form[p].item[j].min = zp[i].data[index++];
                                        zacFile.form[p].item[j].max = zp[i].data[index++];
                                        zacFile.form[p].item[j].fix_data_enable = zp[i].data[index++];
                                        zacFile.form[p].item[j].fix_data_length = zp[i].data[index++];
                                        zacFile.form[p].item[j].aligns = zp[i].data[index++];
                                        zacFile.form[p].item[j].init_value_enable = zp[i].data[index++];
                                        Array.Copy(zp[i].data, index, zacFile.form[p].item[j].init_value, 0, 10);
                                        index += 10;
                                        zacFile.form[p].item[j].add_prefix_enable = zp[i].data[index++];
                                        Array.Copy(zp[i].data, index, zacFile.form[p].item[j].add_prefix_code, 0, 10);
                                        index += 10;
                                        zacFile.form[p].item[j].add_suffix_enable = zp[i].data[index++];
                                        Array.Copy(zp[i].data, index, zacFile.form[p].item[j].add_suffix_code, 0, 10);
                                        index += 10;
                                        zacFile.form[p].item[j].input_mask = zp[i].data[index++];
                                        zacFile.form[p].item[j].read_partial_barcode = zp[i].data[index++];
                                        zacFile.form[p].item[j].start_position = zp[i].data[index++];
                                        zacFile.form[p].item[j].max_length = zp[i].data[index++];
                                        zacFile.form[p].item[j].check_leading_enable = zp[i].data[index++];
                                        // Unlike the 10-byte init, prefix and suffix blocks above,
                                        // the leading-check code is 6 bytes wide.
                                        Array.Copy(zp[i].data, index, zacFile.form[p].item[j].check_leading_code, 0, 6);
                                        index += 6;
                                        zacFile.form[p].item[j].cdv = zp[i].data[index++];
                                        zacFile.form[p].item[j].auto_enter = zp[i].data[index++];
                                    }
                                    break;
                                case ("Form_2014_01_29_Ext"):
                                    // The layout is column-wise: four-byte acc_base values from
                                    // offset 0, four-byte acc_number values from 32, and one save
                                    // byte per item from 64. Shorter packages are ignored, leaving
                                    // the accumulator fields as they were.
                                    if(zp[i].data.Length >= 72)
                                    {
                                        for (j = 0; j < zacFile.form[p].item.Length; j++)
                                        {
                                            // Example: item 2 takes acc_base from bytes 8 to 11,
                                            // acc_number from bytes 40 to 43 and its save field
                                            // from byte 66. The 72-byte check covers eight items,
                                            // and more items than that would read past it.
                                            zacFile.form[p].item[j].acc_base = BitConverter.ToInt32(zp[i].data,j * 4);
                                            zacFile.form[p].item[j].acc_number = BitConverter.ToInt32(zp[i].data,j * 4 + 32);
                                            zacFile.form[p].item[j].acc_save_field = zp[i].data[64 + j];
                                        }
                                    }
                                    break;
                                case ("Form_2014_02_26_Ext"):
                                    // One byte per item, taken from offset j; packages shorter
                                    // than 8 bytes leave the display flags unchanged.
                                    if (zp[i].data.Length >= 8)
                                    {
                                        for (j = 0; j < zacFile.form[p].item.Length; j++)
                                        {
                                            zacFile.form[p].item[j].show_time_on_display = zp[i].data[j];
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                }


            }
            // Returns true once every package has been dispatched; a read failure has already
            // returned false before this point.
            return ret;
        }
    }
}
