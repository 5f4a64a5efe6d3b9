/*
 * Serializes an in-memory ZACFile configuration into named binary sections and hands them to
 * AddData_ToZAC for storage in the file at zacFile.fullname. SaveZAC_ToFile first makes sure the
 * file exists and can be opened through DBS, then builds sections in a fixed order: start-up,
 * prompts, device settings, function keys, security, data files, symbology, a CCD/Laser block
 * patched over a resource template, a 1024-byte 2D engine block, then one section per menu, lookup
 * and form, two per-form extension sections, and a language string. Most sections are plain byte
 * runs with no length prefixes, so their layout depends entirely on the order of the Add calls and
 * the sizes of the arrays in zacFile. One reusable byte list and one reusable ZAC_PACKAGE variable
 * carry the data for every section.
 */
namespace RenraTro
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Text;

    public partial class ZAC
    {
        /// <summary>
        /// Returns false only when the database file cannot be opened; after that check it builds
        /// every section and returns true once AddData_ToZAC has been called. Exceptions from
        /// indexing, Array.Copy or encoding are not caught and reach the caller. The method also
        /// writes back into zacFile: each ccd.codeid entry gets its length recomputed.
        /// </summary>
        public bool SaveZAC_ToFile(ZACFile zacFile)
        {
            // Sections are appended here in the order they are built, and that order is the order
            // handed to AddData_ToZAC.
            List<ZAC_PACKAGE> zac_package = new List<ZAC_PACKAGE>();
            // The same variable is refilled by Initialize for each section and added to
            // zac_package right after, so each Initialize must be followed by its Add before the
            // next section starts.
            ZAC_PACKAGE zac_data = default(ZAC_PACKAGE);
            // Scratch byte list reused by every section; each section begins with list.Clear so no
            // bytes carry over from the one before.
            List<byte> list = new List<byte>();
            // Holds the output of BitConverter.GetBytes for multi-byte values and, at the end, the
            // UTF-8 bytes of the language string.
            byte[] bytes = new byte[0];
            DBS dbs = new DBS();
            bool flag = true;
            // A missing file is created first so the open check below has something to open.
            if (!File.Exists(zacFile.fullname))
            {
                this.CreateZAC_File(zacFile.fullname);
            }
            // The database is opened and closed straight away; the result serves only as a check
            // that the file is usable, and the DBS instance is not used again.
            flag = dbs.OpenDB(zacFile.fullname);
            dbs.CloseDB();
            dbs = null;
            // Failing the open check stops before any section is built, so nothing is written.
            if (!flag)
            {
                return false;
            }
            zac_package.Clear();
            list.Clear();
            // Start-up section: five single bytes in a fixed order, with the two delimiter bytes
            // in the middle.
            list.Add(zacFile.startup.start_form);
            list.Add(zacFile.startup.prompt_fontSize);
            // data_delimiter must have at least two elements; only indices 0 and 1 are stored.
            list.Add(zacFile.startup.data_delimiter[0]);
            list.Add(zacFile.startup.data_delimiter[1]);
            list.Add(zacFile.startup.browse_fontSize);
            zac_data.Initialize("StartUp", list.ToArray());
            zac_package.Add(zac_data);
            list.Clear();
            // Every prompt's data is flattened, prompt by prompt and row by row, into one run; no
            // counts are written, so the section length is simply the total number of bytes across
            // all rows.
            for (int i = 0; i < zacFile.startup.prompt.Length; i++)
            {
                for (int j = 0; j < zacFile.startup.prompt[i].data.Count; j++)
                {
                    for (int k = 0; k < zacFile.startup.prompt[i].data[j].Length; k++)
                    {
                        list.Add(zacFile.startup.prompt[i].data[j][k]);
                    }
                }
            }
            zac_data.Initialize("Prompt", list.ToArray());
            zac_package.Add(zac_data);
            list.Clear();
            // Initial section: single-byte settings, with the upload and download dial-number
            // arrays inserted between them.
            list.Add(zacFile.initial.Data_Deletion);
            list.Add(zacFile.initial.Entry_Options);
            list.Add(zacFile.initial.Stay_LCD_ms);
            list.Add(zacFile.initial.Key_Click);
            list.Add(zacFile.initial.Backlight);
            list.Add(zacFile.initial.Backlight_Idle);
            list.Add(zacFile.initial.Warning_Beep);
            list.Add(zacFile.initial.Good_Read);
            list.Add(zacFile.initial.Upload_Interface);
            // The dial number is copied byte for byte with no length prefix; a longer array shifts
            // every byte after it.
            for (int i = 0; i < zacFile.initial.Upload_DialNumber.Length; i++)
            {
                list.Add(zacFile.initial.Upload_DialNumber[i]);
            }
            // Download_Interface comes after the whole upload dial-number run, so its position
            // depends on Upload_DialNumber.Length.
            list.Add(zacFile.initial.Download_Interface);
            for (int i = 0; i < zacFile.initial.Download_DialNumber.Length; i++)
            {
                list.Add(zacFile.initial.Download_DialNumber[i]);
            }
            // The last three bytes follow the download dial-number run and move with its length in
            // the same way.
            list.Add(zacFile.initial.Baudrate);
            list.Add(zacFile.initial.Modem_Speed);
            list.Add(zacFile.initial.Cursor_Mode);
            zac_data.Initialize("Initial", list.ToArray());
            zac_package.Add(zac_data);
            list.Clear();
            // Function_Key section: the enable byte followed by every fn byte.
            list.Add(zacFile.function_key.enable);
            for (int i = 0; i < zacFile.function_key.fn.Length; i++)
            {
                list.Add(zacFile.function_key.fn[i]);
            }
            zac_data.Initialize("Function_Key", list.ToArray());
            zac_package.Add(zac_data);
            list.Clear();
            // Security section: the Password10 bytes first, then seventeen permission flags, then
            // the Password5 bytes.
            for (int i = 0; i < zacFile.security.Password10.Length; i++)
            {
                list.Add(zacFile.security.Password10[i]);
            }
            list.Add(zacFile.security.Settings);
            list.Add(zacFile.security.EditData);
            list.Add(zacFile.security.DeleteData);
            list.Add(zacFile.security.SetDateTime);
            list.Add(zacFile.security.LoadApplication);
            list.Add(zacFile.security.LoadLookupFile);
            list.Add(zacFile.security.KeyClick);
            list.Add(zacFile.security.BarcodeGoodRead);
            list.Add(zacFile.security.MobileLink);
            list.Add(zacFile.security.UploadPort);
            list.Add(zacFile.security.DownloadPort);
            list.Add(zacFile.security.Baudrate);
            list.Add(zacFile.security.Backlight);
            list.Add(zacFile.security.DataDeletion);
            list.Add(zacFile.security.EntryOptions);
            list.Add(zacFile.security.WarningBeep);
            list.Add(zacFile.security.AllowUploadAGX);
            // Password5 sits after the flags, so its offset depends on Password10.Length.
            for (int i = 0; i < zacFile.security.Password5.Length; i++)
            {
                list.Add(zacFile.security.Password5[i]);
            }
            zac_data.Initialize("Security", list.ToArray());
            zac_package.Add(zac_data);
            list.Clear();
            // DataFile section: one save flag, then for each data file its enable byte followed by
            // its filename bytes.
            list.Add(zacFile.save_collect_data);
            for (int i = 0; i < zacFile.data_file.Length; i++)
            {
                list.Add(zacFile.data_file[i].enable);
                for (int j = 0; j < zacFile.data_file[i].filename.Length; j++)
                {
                    list.Add(zacFile.data_file[i].filename[j]);
                }
            }
            zac_data.Initialize("DataFile", list.ToArray());
            zac_package.Add(zac_data);
            list.Clear();
            // Symbology section: per-symbology option bytes in a fixed order, followed by some CCD
            // scan settings and the code-ID pairs.
            list.Add(zacFile.symbology.Code39.Enable);
            list.Add(zacFile.symbology.Code39.STSP);
            list.Add(zacFile.symbology.Code39.VCD);
            list.Add(zacFile.symbology.Code39.TCD);
            list.Add(zacFile.symbology.Code39.FullASCII);
            list.Add(zacFile.symbology.Italian.Enable);
            list.Add(zacFile.symbology.Italian.TCD);
            list.Add(zacFile.symbology.French.Enable);
            list.Add(zacFile.symbology.French.TCD);
            list.Add(zacFile.symbology.Ind25.Enable);
            list.Add(zacFile.symbology.Ind25.VCD);
            list.Add(zacFile.symbology.Ind25.TCD);
            list.Add(zacFile.symbology.Ind25.STSP);
            list.Add(zacFile.symbology.Ind25.Qualification);
            list.Add(zacFile.symbology.Ind25.Max);
            list.Add(zacFile.symbology.Ind25.Min);
            list.Add(zacFile.symbology.Inter25.Enable);
            list.Add(zacFile.symbology.Inter25.VCD);
            list.Add(zacFile.symbology.Inter25.TCD);
            list.Add(zacFile.symbology.Inter25.STSP);
            list.Add(zacFile.symbology.Inter25.Qualification);
            list.Add(zacFile.symbology.Inter25.Max);
            list.Add(zacFile.symbology.Inter25.Min);
            list.Add(zacFile.symbology.Matrix25.Enable);
            list.Add(zacFile.symbology.Matrix25.VCD);
            list.Add(zacFile.symbology.Matrix25.TCD);
            list.Add(zacFile.symbology.Matrix25.STSP);
            list.Add(zacFile.symbology.Matrix25.Qualification);
            list.Add(zacFile.symbology.Matrix25.Max);
            list.Add(zacFile.symbology.Matrix25.Min);
            list.Add(zacFile.symbology.Codabar.Enable);
            list.Add(zacFile.symbology.Codabar.STSP);
            list.Add(zacFile.symbology.Msi.Enable);
            list.Add(zacFile.symbology.Msi.VCD);
            list.Add(zacFile.symbology.Msi.TCD);
            list.Add(zacFile.symbology.Msi.Qualification);
            list.Add(zacFile.symbology.Msi.Max);
            list.Add(zacFile.symbology.Msi.Min);
            list.Add(zacFile.symbology.Plessey.Enable);
            list.Add(zacFile.symbology.Plessey.ConvertUK);
            list.Add(zacFile.symbology.Plessey.TCD);
            list.Add(zacFile.symbology.Code93.Enable);
            list.Add(zacFile.symbology.Upce.Enable);
            list.Add(zacFile.symbology.Upce.Addon2);
            list.Add(zacFile.symbology.Upce.Addon5);
            list.Add(zacFile.symbology.Upce.Convert_UPCA);
            list.Add(zacFile.symbology.Upce.System_Number);
            list.Add(zacFile.symbology.Upce.TCD);
            list.Add(zacFile.symbology.Upce.UPC_E1_Enable);
            list.Add(zacFile.symbology.Upce.UPC_E1_Triple_Check);
            list.Add(zacFile.symbology.Ean8.Enable);
            list.Add(zacFile.symbology.Ean8.Addon2);
            list.Add(zacFile.symbology.Ean8.Addon5);
            list.Add(zacFile.symbology.Ean8.ConvertEAN13);
            list.Add(zacFile.symbology.Ean8.TCD);
            list.Add(zacFile.symbology.Ean13a.Enable);
            list.Add(zacFile.symbology.Ean13a.Addon2);
            list.Add(zacFile.symbology.Ean13a.Addon5);
            list.Add(zacFile.symbology.Ean13a.ISBN);
            list.Add(zacFile.symbology.Ean13a.ISSN);
            list.Add(zacFile.symbology.Ean13a.TCD);
            list.Add(zacFile.symbology.Ean13a.System_Number);
            list.Add(zacFile.symbology.Ean13a.UPCA_TCD);
            list.Add(zacFile.symbology.Ean13a.Convert_UPCA_E13);
            list.Add(zacFile.symbology.Ean13a.GTIN);
            list.Add(zacFile.symbology.Telepen.Enable);
            list.Add(zacFile.symbology.Telepen.Original);
            list.Add(zacFile.symbology.Gs1_Expand.Enable);
            list.Add(zacFile.symbology.Gs1_Expand.CID);
            list.Add(zacFile.symbology.Gs1_Expand.AID);
            list.Add(zacFile.symbology.Gs1_Expand.TCD);
            list.Add(zacFile.symbology.Gs1_Expand.ECID);
            list.Add(zacFile.symbology.Gs1_Limit.Enable);
            list.Add(zacFile.symbology.Gs1_Limit.CID);
            list.Add(zacFile.symbology.Gs1_Limit.AID);
            list.Add(zacFile.symbology.Gs1_Limit.TCD);
            list.Add(zacFile.symbology.Code128.Enable);
            list.Add(zacFile.symbology.Ean128.Enable);
            list.Add(zacFile.symbology.Ean128.CID);
            list.Add(zacFile.symbology.Ean128.Separate);
            list.Add(zacFile.symbology.Isbt128.Enable);
            list.Add(zacFile.symbology.Coop25.Enable);
            list.Add(zacFile.symbology.Coop25.VCD);
            list.Add(zacFile.symbology.Coop25.TCD);
            // Lookup table that turns the Scan_Mode index into the byte that is stored.
            byte[] buffer2 = new byte[] { 1, 3, 4, 5, 6, 7 };
            list.Add(zacFile.symbology.Negative_Barcode);
            // Scan_Mode is used as an index, so it must be 0 to 5: 0 stores 1, 1 stores 3, 2
            // stores 4, and 5 stores 7; any larger value throws IndexOutOfRangeException.
            list.Add(buffer2[zacFile.ccd.Scan_Mode]);
            list.Add(zacFile.ccd.Read_Redundancy);
            list.Add(zacFile.ccd.TimeOut);
            list.Add(zacFile.ccd.Aiming_Duration);
            list.Add(zacFile.symbology.CodeID_Enable);
            // Only the two ID bytes of each code ID go into this section; the length byte is
            // written only in the CCD/Laser block.
            for (int i = 0; i < zacFile.symbology.codeid.Length; i++)
            {
                list.Add(zacFile.symbology.codeid[i].ID[0]);
                list.Add(zacFile.symbology.codeid[i].ID[1]);
            }
            // Two zero bytes close the Symbology section after the code-ID pairs.
            list.Add(0);
            list.Add(0);
            zac_data.Initialize("Symbology", list.ToArray());
            zac_package.Add(zac_data);
            // The CCD/Laser block starts from the newSetting resource, so any byte not set below
            // keeps its template value, for example bytes 0, 1, 0x1C and 0x24.
            byte[] buffer3 = Properties.Resources.newSetting;
            // Fixed 250-byte block, which is exactly the number of bytes copied from the template.
            byte[] buffer4 = new byte[250];
            memset(ref buffer4, 0, 0, buffer4.Length);
            // Copies the first 250 bytes of the template over the whole block; a template shorter
            // than 250 bytes makes Array.Copy throw.
            Array.Copy(buffer3, 0, buffer4, 0, buffer4.Length);
            // Each Change_Bit call stores one flag at a byte index and bit number, for example
            // EAN13_Enable at bit 0 of byte 2.
            Change_Bit(ref buffer4, 2, 0, zacFile.ccd.ean.EAN13_Enable);
            Change_Bit(ref buffer4, 2, 1, zacFile.ccd.ean.EAN8_Enable);
            Change_Bit(ref buffer4, 2, 5, zacFile.ccd.ean.EAN13_SendCheckDigit);
            Change_Bit(ref buffer4, 2, 7, zacFile.ccd.ean.EAN8_SendCheckDigit);
            Change_Bit(ref buffer4, 3, 0, zacFile.ccd.upc.UPCA_Enable);
            Change_Bit(ref buffer4, 3, 1, zacFile.ccd.upc.UPCE_Enable);
            Change_Bit(ref buffer4, 3, 4, zacFile.ccd.upc.UPCA_LeadingZero);
            Change_Bit(ref buffer4, 3, 5, zacFile.ccd.upc.UPCA_SendCheckDigit);
            Change_Bit(ref buffer4, 3, 6, zacFile.ccd.upc.UPCE_LeadingZero);
            Change_Bit(ref buffer4, 3, 7, zacFile.ccd.upc.UPCE_SendCheckDigit);
            Change_Bit(ref buffer4, 4, 0, zacFile.ccd.ue.UPCE2A_Enable);
            Change_Bit(ref buffer4, 4, 1, zacFile.ccd.ue.UPCA2E13_Enable);
            Change_Bit(ref buffer4, 4, 2, zacFile.ccd.ue.ISBN_ISSNConversion);
            // The add-on flags share byte 2 with the EAN settings above, at bits 2 and 3.
            Change_Bit(ref buffer4, 2, 2, zacFile.ccd.ue.AddOn2);
            Change_Bit(ref buffer4, 2, 3, zacFile.ccd.ue.AddOn5);
            Change_Bit(ref buffer4, 5, 0, zacFile.ccd.code39.Enable);
            Change_Bit(ref buffer4, 5, 1, zacFile.ccd.code39.SendStartStopChar);
            Change_Bit(ref buffer4, 5, 2, zacFile.ccd.code39.CheckDigitVerification);
            Change_Bit(ref buffer4, 5, 3, zacFile.ccd.code39.SendCheckDigit);
            Change_Bit(ref buffer4, 5, 4, zacFile.ccd.code39.FullCode39_Enable);
            Change_Bit(ref buffer4, 5, 5, zacFile.ccd.code39.ITPRConversion);
            Change_Bit(ref buffer4, 5, 6, zacFile.ccd.code39.ITPR_TransmitAChar);
            // Bit 7 of byte 5 holds Concatenation, where LoadZAC_ToZAC reads it back.
            Change_Bit(ref buffer4, 5, 7, zacFile.ccd.code39.ConcatenationEnable);
            // Length limits are stored as whole bytes right after the flag byte of their
            // symbology.
            buffer4[6] = zacFile.ccd.code39.Min;
            buffer4[7] = zacFile.ccd.code39.Max;
            Change_Bit(ref buffer4, 8, 0, zacFile.ccd.codabar.Enable);
            Change_Bit(ref buffer4, 8, 1, zacFile.ccd.codabar.SendStartStopChar);
            Change_Bit(ref buffer4, 8, 2, zacFile.ccd.codabar.SendCheckDigit);
            Change_Bit(ref buffer4, 8, 3, zacFile.ccd.codabar.CheckDigitVerification);
            // buffer3[0], the first byte of the template array, is used as scratch here. STSP goes
            // into the high nibble of byte 8: the mask with 15 keeps bits 0 to 3 from the
            // Change_Bit calls above, and the OR adds the shifted value. Example: STSP = 2 gives
            // 0x20, and with low bits 0x05 the byte becomes 0x25. Bits of STSP above 15 are
            // shifted past the byte and lost in the cast.
            buffer3[0] = (byte) (zacFile.ccd.codabar.STSP << 4);
            buffer4[8] = (byte) (buffer4[8] & 15);
            buffer4[8] = (byte) (buffer4[8] | buffer3[0]);
            buffer4[9] = zacFile.ccd.codabar.Min;
            buffer4[10] = zacFile.ccd.codabar.Max;
            Change_Bit(ref buffer4, 11, 0, zacFile.ccd.interleave25.Enable);
            Change_Bit(ref buffer4, 11, 6, zacFile.ccd.interleave25.SendCheckDigit);
            Change_Bit(ref buffer4, 11, 7, zacFile.ccd.interleave25.CheckDigitVerification);
            buffer4[12] = zacFile.ccd.interleave25.Min;
            buffer4[13] = zacFile.ccd.interleave25.Max;
            // Fix1 and Fix2 are raw bytes placed after the Interleaved 2 of 5 length limits.
            buffer4[14] = zacFile.ccd.interleave25.Fix1;
            buffer4[15] = zacFile.ccd.interleave25.Fix2;
            Change_Bit(ref buffer4, 0x10, 0, zacFile.ccd.code128.Enable);
            Change_Bit(ref buffer4, 0x10, 4, zacFile.ccd.code128.FNC2_Enable);
            Change_Bit(ref buffer4, 0x10, 6, zacFile.ccd.code128.CheckDigitEnable);
            Change_Bit(ref buffer4, 0x10, 7, zacFile.ccd.code128.SendCheckDigit);
            buffer4[0x11] = zacFile.ccd.code128.Min;
            buffer4[0x12] = zacFile.ccd.code128.Max;
            Change_Bit(ref buffer4, 0x13, 0, zacFile.ccd.code93.Enable);
            Change_Bit(ref buffer4, 0x13, 2, zacFile.ccd.code93.CheckDigitEnable);
            Change_Bit(ref buffer4, 0x13, 3, zacFile.ccd.code93.SendCheckDigit);
            buffer4[20] = zacFile.ccd.code93.Min;
            buffer4[0x15] = zacFile.ccd.code93.Max;
            Change_Bit(ref buffer4, 0x16, 0, zacFile.ccd.chinapost.Enable);
            buffer4[0x17] = zacFile.ccd.chinapost.Min;
            buffer4[0x18] = zacFile.ccd.chinapost.Max;
            // MSI options are stored as one whole flag byte, not set bit by bit.
            buffer4[0x19] = zacFile.ccd.msi.MSI_Flag;
            buffer4[0x1a] = zacFile.ccd.msi.Min;
            buffer4[0x1b] = zacFile.ccd.msi.Max;
            // Standard 2 of 5 starts at byte 0x1D, so byte 0x1C keeps its template value.
            Change_Bit(ref buffer4, 0x1d, 0, zacFile.ccd.standard25.ReadIATAEnable);
            Change_Bit(ref buffer4, 0x1d, 1, zacFile.ccd.standard25.Enable);
            Change_Bit(ref buffer4, 0x1d, 6, zacFile.ccd.standard25.SendCheckDigit);
            Change_Bit(ref buffer4, 0x1d, 7, zacFile.ccd.standard25.CheckDigitVerification);
            buffer4[30] = zacFile.ccd.standard25.Min;
            buffer4[0x1f] = zacFile.ccd.standard25.Max;
            Change_Bit(ref buffer4, 0x20, 0, zacFile.ccd.industry25.Enable);
            Change_Bit(ref buffer4, 0x20, 6, zacFile.ccd.industry25.SendCheckDigit);
            Change_Bit(ref buffer4, 0x20, 7, zacFile.ccd.industry25.CheckDigitVerification);
            buffer4[0x21] = zacFile.ccd.industry25.Min;
            buffer4[0x22] = zacFile.ccd.industry25.Max;
            // Only the first three bits of byte 0x23 are set; byte 0x24 is skipped and the
            // expanded-form limits go in 0x25 and 0x26.
            Change_Bit(ref buffer4, 0x23, 0, zacFile.ccd.rss14.Enable);
            Change_Bit(ref buffer4, 0x23, 1, zacFile.ccd.rss14.Limited_Enable);
            Change_Bit(ref buffer4, 0x23, 2, zacFile.ccd.rss14.Expanded_Enable);
            buffer4[0x25] = zacFile.ccd.rss14.RSS14E_Min;
            buffer4[0x26] = zacFile.ccd.rss14.RSS14E_Max;
            // Code 11 uses bits 0, 1 and 4 of byte 0x2A; the check-digit count is ORed in at bit 2
            // and up.
            Change_Bit(ref buffer4, 0x2a, 0, zacFile.ccd.code11.Enable);
            Change_Bit(ref buffer4, 0x2a, 1, zacFile.ccd.code11.SendCheckDigit);
            Change_Bit(ref buffer4, 0x2a, 4, zacFile.ccd.code11.CheckDigitVerification);
            // Example: OneTwoCheckDigit = 1 gives 0x04 and OneTwoCheckDigit = 2 gives 0x08, set on
            // top of whatever the Change_Bit calls left in byte 0x2A.
            buffer3[0] = (byte) (zacFile.ccd.code11.OneTwoCheckDigit << 2);
            buffer4[0x2a] = (byte) (buffer4[0x2a] | buffer3[0]);
            buffer4[0x2b] = zacFile.ccd.code11.Min;
            buffer4[0x2c] = zacFile.ccd.code11.Max;
            Change_Bit(ref buffer4, 0x2d, 0, zacFile.ccd.matrix25.Enable);
            Change_Bit(ref buffer4, 0x2d, 6, zacFile.ccd.matrix25.SendCheckDigit);
            Change_Bit(ref buffer4, 0x2d, 7, zacFile.ccd.matrix25.CheckDigitVerification);
            buffer4[0x2e] = zacFile.ccd.matrix25.Min;
            buffer4[0x2f] = zacFile.ccd.matrix25.Max;
            Change_Bit(ref buffer4, 0x30, 0, zacFile.ccd.telepen.Enable);
            Change_Bit(ref buffer4, 0x30, 1, zacFile.ccd.telepen.Mode);
            buffer4[0x31] = zacFile.ccd.telepen.Min;
            buffer4[50] = zacFile.ccd.telepen.Max;
            // These conversion flags use bits 1 to 3 of byte 0x33, not bit 0.
            Change_Bit(ref buffer4, 0x33, 1, zacFile.ccd.ue.EAN8_To_EAN13);
            Change_Bit(ref buffer4, 0x33, 2, zacFile.ccd.ue.EAN13WithFirst0IDCode);
            Change_Bit(ref buffer4, 0x33, 3, zacFile.ccd.ue.EAN13First0CantTransmitted);
            // Each of the two text entries has a length byte followed by exactly 10 text bytes:
            // the first uses bytes 200 to 210, the second 212 to 222. A text array shorter than 10
            // bytes makes Array.Copy throw.
            buffer4[200] = zacFile.ccd.text[0].length;
            Array.Copy(zacFile.ccd.text[0].text, 0, buffer4, 0xc9, 10);
            buffer4[0xd4] = zacFile.ccd.text[1].length;
            Array.Copy(zacFile.ccd.text[1].text, 0, buffer4, 0xd5, 10);
            // The code-ID enable byte sits at 110, directly before the code-ID table that starts
            // at 111.
            buffer4[110] = zacFile.ccd.CodeID_Enable;
            // Each code ID takes three bytes from here on: length, then the two ID bytes. With 10
            // entries the table covers bytes 111 to 140.
            int index = 0x6f;
            for (int i = 0; i < zacFile.ccd.codeid.Length; i++)
            {
                // The length is recomputed from the two ID bytes and written back into zacFile
                // before it is stored, so any earlier length value is replaced.
                zacFile.ccd.codeid[i].length = this.Get_CodeID_Size(zacFile.ccd.codeid[i].ID[0], zacFile.ccd.codeid[i].ID[1]);
                buffer4[index++] = zacFile.ccd.codeid[i].length;
                buffer4[index++] = zacFile.ccd.codeid[i].ID[0];
                buffer4[index++] = zacFile.ccd.codeid[i].ID[1];
            }
            // The whole 250-byte block is stored, including all untouched template bytes.
            zac_data.Initialize("CCD/Laser", buffer4);
            zac_package.Add(zac_data);
            // The 2D engine block is a 1024-byte (0x400) image in which every setting carries its
            // own address.
            byte[] buffer5 = new byte[0x400];
            memset(ref buffer5, 0, 0, buffer5.Length);
            // Each setting's value goes into the byte named by its addr; an addr of 1024 or more
            // throws. If two settings share an addr, the one written later wins.
            buffer5[zacFile._2d.UE.UPCA_Enable.addr] = zacFile._2d.UE.UPCA_Enable.value;
            buffer5[zacFile._2d.UE.UPCE_Enable.addr] = zacFile._2d.UE.UPCE_Enable.value;
            buffer5[zacFile._2d.UE.UPCE1_Enable.addr] = zacFile._2d.UE.UPCE1_Enable.value;
            buffer5[zacFile._2d.UE.EAN8_Enable.addr] = zacFile._2d.UE.EAN8_Enable.value;
            buffer5[zacFile._2d.UE.EAN13_Enable.addr] = zacFile._2d.UE.EAN13_Enable.value;
            buffer5[zacFile._2d.UE.Bookland_EAN.addr] = zacFile._2d.UE.Bookland_EAN.value;
            buffer5[zacFile._2d.UE.ISBN.addr] = zacFile._2d.UE.ISBN.value;
            buffer5[zacFile._2d.UE.Supplementals.addr] = zacFile._2d.UE.Supplementals.value;
            buffer5[zacFile._2d.UE.Redundancy.addr] = zacFile._2d.UE.Redundancy.value;
            buffer5[zacFile._2d.UE.AIM_ID.addr] = zacFile._2d.UE.AIM_ID.value;
            buffer5[zacFile._2d.UE.UPCA_SendCheckDigit.addr] = zacFile._2d.UE.UPCA_SendCheckDigit.value;
            buffer5[zacFile._2d.UE.UPCE_SendCheckDigit.addr] = zacFile._2d.UE.UPCE_SendCheckDigit.value;
            buffer5[zacFile._2d.UE.UPCE1_SendCheckDigit.addr] = zacFile._2d.UE.UPCE1_SendCheckDigit.value;
            buffer5[zacFile._2d.UE.UPCA_Preamble.addr] = zacFile._2d.UE.UPCA_Preamble.value;
            buffer5[zacFile._2d.UE.UPCE_Preamble.addr] = zacFile._2d.UE.UPCE_Preamble.value;
            buffer5[zacFile._2d.UE.UPCE1_Preamble.addr] = zacFile._2d.UE.UPCE1_Preamble.value;
            buffer5[zacFile._2d.UE.UPCE_A.addr] = zacFile._2d.UE.UPCE_A.value;
            buffer5[zacFile._2d.UE.UPCE1_A.addr] = zacFile._2d.UE.UPCE1_A.value;
            buffer5[zacFile._2d.UE.EAN8_Extend.addr] = zacFile._2d.UE.EAN8_Extend.value;
            buffer5[zacFile._2d.UE.UCC_Coupon_Extended.addr] = zacFile._2d.UE.UCC_Coupon_Extended.value;
            buffer5[zacFile._2d.UE.Coupon_Report.addr] = zacFile._2d.UE.Coupon_Report.value;
            buffer5[zacFile._2d.UE.ISSN_EAN.addr] = zacFile._2d.UE.ISSN_EAN.value;
            buffer5[zacFile._2d.Code128.Enable.addr] = zacFile._2d.Code128.Enable.value;
            buffer5[zacFile._2d.Code128.GS1_128.addr] = zacFile._2d.Code128.GS1_128.value;
            buffer5[zacFile._2d.Code128.ISBT.addr] = zacFile._2d.Code128.ISBT.value;
            buffer5[zacFile._2d.Code128.ISBT_Concatenation.addr] = zacFile._2d.Code128.ISBT_Concatenation.value;
            buffer5[zacFile._2d.Code128.Check_ISBT_Table.addr] = zacFile._2d.Code128.Check_ISBT_Table.value;
            buffer5[zacFile._2d.Code128.ISBT_Redundancy.addr] = zacFile._2d.Code128.ISBT_Redundancy.value;
            buffer5[zacFile._2d.Code128.Min.addr] = zacFile._2d.Code128.Min.value;
            buffer5[zacFile._2d.Code128.Max.addr] = zacFile._2d.Code128.Max.value;
            buffer5[zacFile._2d.Code39.Enable.addr] = zacFile._2d.Code39.Enable.value;
            buffer5[zacFile._2d.Code39.Trioptic.addr] = zacFile._2d.Code39.Trioptic.value;
            buffer5[zacFile._2d.Code39.Convert_Code32.addr] = zacFile._2d.Code39.Convert_Code32.value;
            buffer5[zacFile._2d.Code39.Code32_Prefix.addr] = zacFile._2d.Code39.Code32_Prefix.value;
            buffer5[zacFile._2d.Code39.CheckDigitVerification.addr] = zacFile._2d.Code39.CheckDigitVerification.value;
            buffer5[zacFile._2d.Code39.SendCheckDigit.addr] = zacFile._2d.Code39.SendCheckDigit.value;
            buffer5[zacFile._2d.Code39.Full_ASCII.addr] = zacFile._2d.Code39.Full_ASCII.value;
            buffer5[zacFile._2d.Code39.Buffer.addr] = zacFile._2d.Code39.Buffer.value;
            buffer5[zacFile._2d.Code39.Min.addr] = zacFile._2d.Code39.Min.value;
            buffer5[zacFile._2d.Code39.Max.addr] = zacFile._2d.Code39.Max.value;
            buffer5[zacFile._2d.Code93.Enable.addr] = zacFile._2d.Code93.Enable.value;
            buffer5[zacFile._2d.Code93.Min.addr] = zacFile._2d.Code93.Min.value;
            buffer5[zacFile._2d.Code93.Max.addr] = zacFile._2d.Code93.Max.value;
            buffer5[zacFile._2d.Code11.Enable.addr] = zacFile._2d.Code11.Enable.value;
            buffer5[zacFile._2d.Code11.CheckDigitVerification.addr] = zacFile._2d.Code11.CheckDigitVerification.value;
            buffer5[zacFile._2d.Code11.SendCheckDigit.addr] = zacFile._2d.Code11.SendCheckDigit.value;
            buffer5[zacFile._2d.Code11.Min.addr] = zacFile._2d.Code11.Min.value;
            buffer5[zacFile._2d.Code11.Max.addr] = zacFile._2d.Code11.Max.value;
            buffer5[zacFile._2d.Interleaved25.Enable.addr] = zacFile._2d.Interleaved25.Enable.value;
            buffer5[zacFile._2d.Interleaved25.CheckDigitVerification.addr] = zacFile._2d.Interleaved25.CheckDigitVerification.value;
            buffer5[zacFile._2d.Interleaved25.SendCheckDigit.addr] = zacFile._2d.Interleaved25.SendCheckDigit.value;
            buffer5[zacFile._2d.Interleaved25.Convert_EAN13.addr] = zacFile._2d.Interleaved25.Convert_EAN13.value;
            buffer5[zacFile._2d.Interleaved25.Min.addr] = zacFile._2d.Interleaved25.Min.value;
            buffer5[zacFile._2d.Interleaved25.Max.addr] = zacFile._2d.Interleaved25.Max.value;
            buffer5[zacFile._2d.Discrete25.Enable.addr] = zacFile._2d.Discrete25.Enable.value;
            buffer5[zacFile._2d.Discrete25.Min.addr] = zacFile._2d.Discrete25.Min.value;
            buffer5[zacFile._2d.Discrete25.Max.addr] = zacFile._2d.Discrete25.Max.value;
            buffer5[zacFile._2d.Codabar.Enable.addr] = zacFile._2d.Codabar.Enable.value;
            buffer5[zacFile._2d.Codabar.CLSI.addr] = zacFile._2d.Codabar.CLSI.value;
            buffer5[zacFile._2d.Codabar.NOTIS.addr] = zacFile._2d.Codabar.NOTIS.value;
            buffer5[zacFile._2d.Codabar.STSP.addr] = zacFile._2d.Codabar.STSP.value;
            buffer5[zacFile._2d.Codabar.Min.addr] = zacFile._2d.Codabar.Min.value;
            buffer5[zacFile._2d.Codabar.Max.addr] = zacFile._2d.Codabar.Max.value;
            buffer5[zacFile._2d.MSI.Enable.addr] = zacFile._2d.MSI.Enable.value;
            buffer5[zacFile._2d.MSI.CheckDigits.addr] = zacFile._2d.MSI.CheckDigits.value;
            buffer5[zacFile._2d.MSI.SendCheckDigit.addr] = zacFile._2d.MSI.SendCheckDigit.value;
            buffer5[zacFile._2d.MSI.CheckDigitAlgorithm.addr] = zacFile._2d.MSI.CheckDigitAlgorithm.value;
            buffer5[zacFile._2d.MSI.Min.addr] = zacFile._2d.MSI.Min.value;
            buffer5[zacFile._2d.MSI.Max.addr] = zacFile._2d.MSI.Max.value;
            buffer5[zacFile._2d.Chinese25.Enable.addr] = zacFile._2d.Chinese25.Enable.value;
            buffer5[zacFile._2d.Matrix25.Enable.addr] = zacFile._2d.Matrix25.Enable.value;
            buffer5[zacFile._2d.Matrix25.CheckDigit.addr] = zacFile._2d.Matrix25.CheckDigit.value;
            buffer5[zacFile._2d.Matrix25.SendCheckDigit.addr] = zacFile._2d.Matrix25.SendCheckDigit.value;
            buffer5[zacFile._2d.Matrix25.Min.addr] = zacFile._2d.Matrix25.Min.value;
            buffer5[zacFile._2d.Matrix25.Max.addr] = zacFile._2d.Matrix25.Max.value;
            buffer5[zacFile._2d.Korean35.Enable.addr] = zacFile._2d.Korean35.Enable.value;
            buffer5[zacFile._2d.Postal.US_Postnet.addr] = zacFile._2d.Postal.US_Postnet.value;
            buffer5[zacFile._2d.Postal.US_Planet.addr] = zacFile._2d.Postal.US_Planet.value;
            buffer5[zacFile._2d.Postal.US_SendCheckDigit.addr] = zacFile._2d.Postal.US_SendCheckDigit.value;
            buffer5[zacFile._2d.Postal.UK_Postal.addr] = zacFile._2d.Postal.UK_Postal.value;
            buffer5[zacFile._2d.Postal.UK_SendCheckDigit.addr] = zacFile._2d.Postal.UK_SendCheckDigit.value;
            buffer5[zacFile._2d.Postal.Japan_Postal.addr] = zacFile._2d.Postal.Japan_Postal.value;
            buffer5[zacFile._2d.Postal.Australia_Post.addr] = zacFile._2d.Postal.Australia_Post.value;
            buffer5[zacFile._2d.Postal.Australia_Post_Format.addr] = zacFile._2d.Postal.Australia_Post_Format.value;
            buffer5[zacFile._2d.Postal.Netherlands_KIX_Code.addr] = zacFile._2d.Postal.Netherlands_KIX_Code.value;
            buffer5[zacFile._2d.Postal.USPS_4CB.addr] = zacFile._2d.Postal.USPS_4CB.value;
            buffer5[zacFile._2d.Postal.UPU_FICS_Postal.addr] = zacFile._2d.Postal.UPU_FICS_Postal.value;
            buffer5[zacFile._2d.GS1.Enable.addr] = zacFile._2d.GS1.Enable.value;
            buffer5[zacFile._2d.GS1.Limited.addr] = zacFile._2d.GS1.Limited.value;
            buffer5[zacFile._2d.GS1.Limited_Security_Level.addr] = zacFile._2d.GS1.Limited_Security_Level.value;
            buffer5[zacFile._2d.GS1.Expanded.addr] = zacFile._2d.GS1.Expanded.value;
            buffer5[zacFile._2d.GS1.Convert_UPC_EAN.addr] = zacFile._2d.GS1.Convert_UPC_EAN.value;
            buffer5[zacFile._2d.Composite.CC_C.addr] = zacFile._2d.Composite.CC_C.value;
            buffer5[zacFile._2d.Composite.CC_AB.addr] = zacFile._2d.Composite.CC_AB.value;
            buffer5[zacFile._2d.Composite.TLC_39.addr] = zacFile._2d.Composite.TLC_39.value;
            buffer5[zacFile._2d.Composite.UPC_Composite_Mode.addr] = zacFile._2d.Composite.UPC_Composite_Mode.value;
            buffer5[zacFile._2d.Composite.Beep_Mode.addr] = zacFile._2d.Composite.Beep_Mode.value;
            buffer5[zacFile._2d.Composite.GS1_128_Emulation.addr] = zacFile._2d.Composite.GS1_128_Emulation.value;
            buffer5[zacFile._2d.PDF417.Enable.addr] = zacFile._2d.PDF417.Enable.value;
            buffer5[zacFile._2d.PDF417.MicroPDF417.addr] = zacFile._2d.PDF417.MicroPDF417.value;
            buffer5[zacFile._2d.Code128_2D.Emulation.addr] = zacFile._2d.Code128_2D.Emulation.value;
            buffer5[zacFile._2d.DataMatrix.Enable.addr] = zacFile._2d.DataMatrix.Enable.value;
            buffer5[zacFile._2d.DataMatrix.Inverse.addr] = zacFile._2d.DataMatrix.Inverse.value;
            buffer5[zacFile._2d.DataMatrix.MirrorImages.addr] = zacFile._2d.DataMatrix.MirrorImages.value;
            buffer5[zacFile._2d.Maxicode.Enable.addr] = zacFile._2d.Maxicode.Enable.value;
            buffer5[zacFile._2d.QR.Enable.addr] = zacFile._2d.QR.Enable.value;
            buffer5[zacFile._2d.QR.Inverse.addr] = zacFile._2d.QR.Inverse.value;
            buffer5[zacFile._2d.QR.MicroQR.addr] = zacFile._2d.QR.MicroQR.value;
            buffer5[zacFile._2d.Aztec.Enable.addr] = zacFile._2d.Aztec.Enable.value;
            buffer5[zacFile._2d.Aztec.Inverse.addr] = zacFile._2d.Aztec.Inverse.value;
            buffer5[zacFile._2d.Other.Inverse_1D.addr] = zacFile._2d.Other.Inverse_1D.value;
            // Fixed bytes written after all per-setting values, so at any address they share with
            // a setting the constant here is what gets stored.
            buffer5[0x2d] = 2;
            buffer5[0x38] = 1;
            buffer5[0x4d] = 1;
            buffer5[0x4e] = 1;
            buffer5[0x5d] = 0;
            buffer5[0x5e] = 0;
            buffer5[0x68] = 13;
            buffer5[0x69] = 13;
            buffer5[0x6a] = 13;
            buffer5[0x80] = 1;
            buffer5[0x88] = 0x63;
            buffer5[0x89] = 6;
            buffer5[0x8a] = 0;
            buffer5[140] = 0;
            buffer5[0x90] = 2;
            buffer5[0x91] = 1;
            buffer5[0x92] = 0x11;
            buffer5[0x97] = 0;
            buffer5[0x9a] = 0;
            buffer5[0x9b] = 20;
            buffer5[0x9c] = 11;
            buffer5[0x9d] = 1;
            buffer5[0x9e] = 4;
            buffer5[0x9f] = 1;
            buffer5[0xbc] = 4;
            buffer5[0xe9] = 0;
            buffer5[0xeb] = 0;
            buffer5[0xec] = 1;
            buffer5[0xee] = 1;
            buffer5[0xef] = 20;
            buffer5[0x100] = 0;
            buffer5[0x102] = 0;
            buffer5[0x103] = 0;
            buffer5[0x129] = 1;
            buffer5[0x12a] = 1;
            buffer5[0x12b] = 1;
            buffer5[300] = 1;
            buffer5[0x12d] = 0;
            buffer5[0x12e] = 0;
            buffer5[0x12f] = 2;
            buffer5[0x130] = 1;
            buffer5[0x131] = 0x41;
            buffer5[0x132] = 2;
            buffer5[0x139] = 1;
            buffer5[314] = 2;
            buffer5[0x143] = 0;
            buffer5[0x144] = 0;
            buffer5[0x148] = 0x16;
            buffer5[0x149] = 0x11;
            buffer5[0x14e] = 0;
            buffer5[0x14f] = 0;
            buffer5[360] = 1;
            buffer5[0x169] = 1;
            buffer5[0x17d] = 6;
            buffer5[390] = 180;
            buffer5[0x192] = 0;
            buffer5[0x1a5] = 0x41;
            buffer5[0x1ad] = 0;
            buffer5[0x234] = 1;
            buffer5[0x238] = 50;
            buffer5[0x261] = 1;
            buffer5[0x264] = 0;
            buffer5[0x26d] = 0;
            buffer5[0x270] = 0;
            buffer5[0x271] = 0;
            buffer5[0x274] = 1;
            buffer5[0x287] = 0;
            buffer5[0x288] = 0;
            buffer5[0x289] = 0;
            buffer5[0x298] = 0;
            buffer5[0x299] = 0;
            buffer5[0x29a] = 0;
            buffer5[0x29b] = 3;
            buffer5[0x29c] = 0;
            buffer5[0x29d] = 10;
            buffer5[0x2a2] = 0;
            buffer5[0x2a5] = 0;
            buffer5[0x2b4] = 0;
            buffer5[0x2b5] = 1;
            buffer5[0x2cc] = 0;
            buffer5[0x2cf] = 0;
            buffer5[0x2d1] = 0;
            buffer5[0x2d3] = 0;
            buffer5[0x2e8] = 2;
            buffer5[0x326] = 0;
            buffer5[810] = 0;
            buffer5[0x357] = 0;
            buffer5[0x35b] = 0;
            buffer5[860] = 0;
            buffer5[0x362] = 0;
            buffer5[0x363] = 0;
            buffer5[0x364] = 0;
            buffer5[0x365] = 0;
            buffer5[0x366] = 1;
            buffer5[0x367] = 0xdf;
            buffer5[0x368] = 2;
            buffer5[0x369] = 0xef;
            buffer5[0x36a] = 1;
            buffer5[0x36b] = 0x90;
            buffer5[0x36c] = 0;
            buffer5[0x36d] = 100;
            buffer5[0x382] = 0;
            buffer5[0x383] = 100;
            // The 2D block is always stored at its full 1024 bytes; bytes that nothing set keep
            // the value the buffer started with.
            zac_data.Initialize("2D Engine", buffer5);
            zac_package.Add(zac_data);
            // One section per menu: caption flag, font size, caption bytes, four option bytes,
            // then each item's prompt bytes followed by its next byte.
            for (int i = 0; i < zacFile.menu.Length; i++)
            {
                list.Clear();
                list.Add(zacFile.menu[i].caption_enable);
                list.Add(zacFile.menu[i].font_size);
                for (int j = 0; j < zacFile.menu[i].caption.Length; j++)
                {
                    list.Add(zacFile.menu[i].caption[j]);
                }
                list.Add(zacFile.menu[i].esc);
                list.Add(zacFile.menu[i].save_caption);
                list.Add(zacFile.menu[i].save_selected_item);
                list.Add(zacFile.menu[i].pass_down);
                for (int j = 0; j < zacFile.menu[i].item.Length; j++)
                {
                    for (int k = 0; k < zacFile.menu[i].item[j].prompt.Length; k++)
                    {
                        list.Add(zacFile.menu[i].item[j].prompt[k]);
                    }
                    list.Add(zacFile.menu[i].item[j].next);
                }
                // Section names use a two-digit number starting at 1: i = 0 gives "Menu01" and i =
                // 9 gives "Menu10"; past 99 the number grows to three digits.
                zac_data.Initialize("Menu" + ((i + 1)).ToString("00"), list.ToArray());
                zac_package.Add(zac_data);
            }
            // One section per lookup table: seven option bytes, the record length, the key field,
            // then an offset and length for each item.
            for (int i = 0; i < zacFile.lookup.Length; i++)
            {
                list.Clear();
                list.Add(zacFile.lookup[i].number_of_field);
                list.Add(zacFile.lookup[i].delimiter);
                list.Add(zacFile.lookup[i].can_be_uploaded);
                list.Add(zacFile.lookup[i].input_no_match);
                list.Add(zacFile.lookup[i].record_wrong);
                list.Add(zacFile.lookup[i].only_read_data_once);
                list.Add(zacFile.lookup[i].trim_space);
                // BitConverter writes the value in the machine's byte order, and the number of
                // bytes matches the declared type of length.
                bytes = BitConverter.GetBytes(zacFile.lookup[i].length);
                for (int j = 0; j < bytes.Length; j++)
                {
                    list.Add(bytes[j]);
                }
                list.Add(zacFile.lookup[i].key_field);
                for (int j = 0; j < zacFile.lookup[i].item.Length; j++)
                {
                    // Each item's offset is written through BitConverter the same way, followed by
                    // its single length byte.
                    bytes = BitConverter.GetBytes(zacFile.lookup[i].item[j].offset);
                    for (int k = 0; k < bytes.Length; k++)
                    {
                        list.Add(bytes[k]);
                    }
                    list.Add(zacFile.lookup[i].item[j].length);
                }
                zac_data.Initialize("LookUp" + ((i + 1)).ToString("00"), list.ToArray());
                zac_package.Add(zac_data);
            }
            // One section per form: font size, navigation and record bytes, function-key bytes,
            // date/time stamp options, then every item's fields.
            for (int i = 0; i < zacFile.form.Length; i++)
            {
                list.Clear();
                list.Add(zacFile.form[i].font_size);
                list.Add(zacFile.form[i].esc);
                list.Add(zacFile.form[i].next);
                list.Add(zacFile.form[i].record);
                list.Add(zacFile.form[i].lookup);
                list.Add(zacFile.form[i].stamp_index);
                // The fn run has no length prefix, so its size moves the stamp bytes that follow.
                for (int j = 0; j < zacFile.form[i].fn.Length; j++)
                {
                    list.Add(zacFile.form[i].fn[j]);
                }
                // Stamp options are fourteen single bytes in a fixed order; the separator
                // characters follow their enable flags.
                list.Add(zacFile.form[i].stamp.dt_separate_enable);
                list.Add(zacFile.form[i].stamp.dt_separate);
                list.Add(zacFile.form[i].stamp.year_enable);
                list.Add(zacFile.form[i].stamp.year_format);
                list.Add(zacFile.form[i].stamp.month_enable);
                list.Add(zacFile.form[i].stamp.day_enable);
                list.Add(zacFile.form[i].stamp.date_separator_enable);
                list.Add(zacFile.form[i].stamp.date_separator);
                list.Add(zacFile.form[i].stamp.date_style);
                list.Add(zacFile.form[i].stamp.hour_enable);
                list.Add(zacFile.form[i].stamp.minute_enable);
                list.Add(zacFile.form[i].stamp.second_enable);
                list.Add(zacFile.form[i].stamp.time_separator_enable);
                list.Add(zacFile.form[i].stamp.time_separator);
                // Item fields are written one after another with no separators; the prompt,
                // init_value, prefix, suffix and check_leading arrays are inlined at their full
                // lengths.
                for (int j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    list.Add(zacFile.form[i].item[j].variable);
                    list.Add(zacFile.form[i].item[j].data_type);
                    for (int k = 0; k < zacFile.form[i].item[j].prompt.Length; k++)
                    {
                        list.Add(zacFile.form[i].item[j].prompt[k]);
                    }
                    list.Add(zacFile.form[i].item[j].input_type);
                    list.Add(zacFile.form[i].item[j].min);
                    list.Add(zacFile.form[i].item[j].max);
                    list.Add(zacFile.form[i].item[j].fix_data_enable);
                    list.Add(zacFile.form[i].item[j].fix_data_length);
                    list.Add(zacFile.form[i].item[j].aligns);
                    list.Add(zacFile.form[i].item[j].init_value_enable);
                    for (int k = 0; k < zacFile.form[i].item[j].init_value.Length; k++)
                    {
                        list.Add(zacFile.form[i].item[j].init_value[k]);
                    }
                    list.Add(zacFile.form[i].item[j].add_prefix_enable);
                    for (int k = 0; k < zacFile.form[i].item[j].add_prefix_code.Length; k++)
                    {
                        list.Add(zacFile.form[i].item[j].add_prefix_code[k]);
                    }
                    list.Add(zacFile.form[i].item[j].add_suffix_enable);
                    for (int k = 0; k < zacFile.form[i].item[j].add_suffix_code.Length; k++)
                    {
                        list.Add(zacFile.form[i].item[j].add_suffix_code[k]);
                    }
                    list.Add(zacFile.form[i].item[j].input_mask);
                    list.Add(zacFile.form[i].item[j].read_partial_barcode);
                    list.Add(zacFile.form[i].item[j].start_position);
                    list.Add(zacFile.form[i].item[j].max_length);
                    list.Add(zacFile.form[i].item[j].check_leading_enable);
                    for (int k = 0; k < zacFile.form[i].item[j].check_leading_code.Length; k++)
                    {
                        list.Add(zacFile.form[i].item[j].check_leading_code[k]);
                    }
                    // cdv and auto_enter close each item's record, so the next item starts right
                    // after them.
                    list.Add(zacFile.form[i].item[j].cdv);
                    list.Add(zacFile.form[i].item[j].auto_enter);
                }
                zac_data.Initialize("Form" + ((i + 1)).ToString("00"), list.ToArray());
                zac_package.Add(zac_data);
            }
            // A second set of per-form sections, written only after every main form section, so
            // all main sections come first and then all of these.
            for (int i = 0; i < zacFile.form.Length; i++)
            {
                list.Clear();
                for (int j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    // Values are grouped by field, not by item: every acc_base first, then every
                    // acc_number, then every acc_save_field. Example: with two items and 4-byte
                    // values the section is 8 + 8 + 2 = 18 bytes.
                    bytes = BitConverter.GetBytes(zacFile.form[i].item[j].acc_base);
                    for (int k = 0; k < bytes.Length; k++)
                    {
                        list.Add(bytes[k]);
                    }
                }
                for (int j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    bytes = BitConverter.GetBytes(zacFile.form[i].item[j].acc_number);
                    for (int k = 0; k < bytes.Length; k++)
                    {
                        list.Add(bytes[k]);
                    }
                }
                // The save-field bytes, one per item, close the extension section.
                for (int j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    list.Add(zacFile.form[i].item[j].acc_save_field);
                }
                zac_data.Initialize("Form_2014_01_29_Ext" + ((i + 1)).ToString("00"), list.ToArray());
                zac_package.Add(zac_data);
            }
            // A third set of per-form sections holds one show_time_on_display byte per item, in
            // item order.
            for (int i = 0; i < zacFile.form.Length; i++)
            {
                list.Clear();
                for (int j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    list.Add(zacFile.form[i].item[j].show_time_on_display);
                }
                zac_data.Initialize("Form_2014_02_26_Ext" + ((i + 1)).ToString("00"), list.ToArray());
                zac_package.Add(zac_data);
            }
            // The language string is stored as UTF-8 bytes; an empty string gives an empty
            // section, and a null string makes GetBytes throw.
            Encoding uTF = Encoding.UTF8;
            bytes = uTF.GetBytes(zacFile.lang);
            zac_data.Initialize("Lang", bytes);
            zac_package.Add(zac_data);
            // All sections are passed in the order they were built; the result of this call is not
            // checked.
            this.AddData_ToZAC(zacFile.fullname, zac_package);
            // true only means the open check passed and every section was built and handed off.
            return true;
        }
    }
}
