/*
 * Declares eight public structs nested in the partial class ZAC that hold settings as plain public
 * fields: bool switches and, in six of them, byte maximum and minimum values. None has methods or
 * validation, so callers set and read the fields directly.
 */
namespace RenraTro
{
    public partial class ZAC
    {
        #region From SendSetting
        /// <summary>
        /// As a struct, it is copied on assignment or when passed by value, so editing a copy
        /// leaves the original unchanged. A default instance has every bool false and every byte 0.
        /// </summary>
        public struct _INTERLEAVE25
        {
            public bool Enable;
            public bool SendCheckDigit;
            public bool CheckDigitVerification;
            /// <summary>
            /// Each byte holds 0 to 255, and nothing here keeps Min at or below Max.
            /// </summary>
            public byte Max;
            public byte Min;
            public byte Fix1;
            public byte Fix2;
        }
        public struct _MATRIX25
        {
            public bool Enable;
            public bool SendCheckDigit;
            public bool CheckDigitVerification;
            public byte Max;
            public byte Min;
        }
        public struct MsiSettings
        {
            public bool Enable;
            public byte MSI_Flag;
            public byte Max;
            public byte Min;
        }
        public struct Rss14Settings
        {
            public bool Enable;
            public bool Limited_Enable;
            public bool Expanded_Enable;
            public byte RSS14E_Max;
            public byte RSS14E_Min;
        }
        public struct _STANDARD25
        {
            public bool Enable;
            public bool ReadIATAEnable;
            public bool SendCheckDigit;
            public bool CheckDigitVerification;
            public byte Max;
            public byte Min;
        }
        public struct _TELEPEN
        {
            public bool Enable;
            public bool Mode;
            public byte Max;
            public byte Min;
        }
        /// <summary>
        /// Unlike the earlier structs, this one and UpcSettings hold only bool flags.
        /// </summary>
        public struct UeSettings
        {
            public bool UPCE2A_Enable;
            public bool UPCA2E13_Enable;
            public bool ISBN_ISSNConversion;
            public bool EAN8_To_EAN13;
            public bool EAN13WithFirst0IDCode;
            public bool EAN13First0CantTransmitted;
            public bool AddOn2;
            public bool AddOn5;
        }
        public struct UpcSettings
        {
            public bool UPCA_Enable;
            public bool UPCE_Enable;
            public bool UPCA_LeadingZero;
            public bool UPCA_SendCheckDigit;
            public bool UPCE_LeadingZero;
            public bool UPCE_SendCheckDigit;
        }
        #endregion

    }
}
