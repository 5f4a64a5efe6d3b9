/*
 * Turns a two-byte code read from a data buffer into a display label naming a language and its
 * character encoding, with English as the fallback.
 */
using System;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// Codes 1 to 9 each give a native-script name with the encoding in parentheses. For
        /// example, the bytes 04 00 read as 4 on little-endian and give "русский (ISO-8859-5)".
        /// </summary>
        private string language_type(byte[] data)
        {
            ushort type = 0;
            string language = "English";

            // Reads two bytes at ImageCodingOffset, so data must hold at least 30324 bytes or this
            // throws. Byte order follows the host, little-endian on Windows.
            type = BitConverter.ToUInt16(data, ImageCodingOffset);

            switch (type)
            {
                case 1:
                    language = "עִבְרִית (ISO-8859-8)";
                    break;
                case 2:
                    language = "język polski (ISO-8859-2)";
                    break;
                case 3:
                    language = "Português (ISO-8859-1)";
                    break;
                case 4:
                    language = "русский (ISO-8859-5)";
                    break;
                case 5:
                    language = "Türk (ISO-8859-9)";
                    break;
                case 6:
                    language = "繁體中文 (BIG5)";
                    break;
                case 7:
                    language = "日本語 (JIS)";
                    break;
                case 8:
                    language = "Español (ISO-8859-1)";
                    break;
                // Codes 4 and 9 name the same language and differ only in encoding.
                case 9:
                    language = "русский (CP-1251)";
                    break;
                // Code 0 and any value above 9 fall here.
                default:
                    language = "English";
                    break;
            }

            return language;
        }
    }
}
