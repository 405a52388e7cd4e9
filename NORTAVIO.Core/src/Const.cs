using System;

namespace NORTAVIO.Core
{
    /// <summary>
    /// The Const struct.
    /// </summary>
    public struct Const
    {
        /// <summary>
        /// This constant holds the current version number.
        /// </summary>
        public const string VERSION = "05.00.00";

        /// <summary>
        /// This struct defines the reader types.
        /// </summary>
        public struct ReaderType
        {
            public const UInt32 ID_ISC_M02                = 0x001F;
            public const UInt32 ID_ISC_M02_M8             = 0x0021;
            public const UInt32 ID_ISC_LR200              = 0x0029;
            public const UInt32 ID_ISC_LR2000             = 0x002A;
            public const UInt32 ID_ISC_LR2500_B           = 0x002B;
            public const UInt32 ID_ISC_LR2500_A           = 0x002C;
            public const UInt32 ID_ISC_LR1002             = 0x002D;
            public const UInt32 ID_ISC_PRH101             = 0x003C;
            public const UInt32 ID_ISC_PRH101_U           = 0x003D;
            public const UInt32 ID_ISC_PRH102             = 0x003F;
            public const UInt32 ID_ISC_PRH200             = 0x0040;
            public const UInt32 ID_ISC_PRH100_U           = 0x0047;
            public const UInt32 ID_ISC_PRH100             = 0x0048;
            public const UInt32 ID_ISC_MR100_U            = 0x0049;
            public const UInt32 ID_ISC_MR100              = 0x004A;
            public const UInt32 ID_ISC_PR100              = 0x004A;
            public const UInt32 ID_ISC_MR200              = 0x004B;
            public const UInt32 ID_ISC_MR101              = 0x004C;
            public const UInt32 ID_ISC_MR101_U            = 0x004E;
            public const UInt32 ID_ISC_MR102              = 0x004D;
            public const UInt32 ID_ISC_PRHD102            = 0x003E;
            public const UInt32 ID_ISC_MU02               = 0x0032;
            public const UInt32 ID_ISC_MRU102             = 0x0036;
            public const UInt32 ID_ISC_MRU200             = 0x0037;
            public const UInt32 ID_ISC_LRU1002            = 0x005B;
            public const UInt32 ID_ISC_LRU1000            = 0x005C;
            public const UInt32 ID_ISC_LRU2000            = 0x005D;
            public const UInt32 ID_ISC_LRU3000            = 0x005E;
            public const UInt32 ID_ISC_ANTU_500_270_GA    = 0x0082;
            public const UInt32 ID_ISC_ANTU_500_270_DM    = 0x0083;
            public const UInt32 ID_CPRM02                 = 0x0050;
            public const UInt32 ID_CPR02                  = 0x0051;
            public const UInt32 ID_CPR40_XX_U             = 0x0052;
            public const UInt32 ID_CPR40_XX               = 0x0053;
            public const UInt32 ID_CPR50_XX               = 0x0054;
            public const UInt32 ID_CPR44_XX               = 0x0055;
            public const UInt32 ID_CPR30_XX               = 0x0056;
            public const UInt32 ID_CPR52_XX               = 0x0057;
            public const UInt32 ID_CPR04_U                = 0x0058;
            public const UInt32 ID_CPR46_XX               = 0x0059;
            public const UInt32 ID_CPR47_XX               = 0x006F;
            public const UInt32 ID_CPR74                  = 0x0072;
            public const UInt32 ID_MAX50_XX               = 0x0064;
            public const UInt32 ID_MAXU1002               = 0x0065;

            /// <summary>
            /// This method returns the reader name.
            /// </summary>
            /// <param name="readerType">The reader type.</param>
            /// <returns>The reader name.</returns>
            static public string GetReaderName(UInt32 readerType)
            {
                return Misc_MC.GetReaderName(readerType);
            }
        }

        /// <summary>
        /// This struct defines the RF region for LORNEBEX UHF devices.
        /// </summary>
        public struct UhfRegion
        {
            /// <summary>
            /// This struct defines the RF regions.
            /// </summary>
            public struct EU
            {
                // -- FREQUENCY_EU
                /// <summary>
                /// Europe 865.6...867.6 MHz
                /// </summary>
                public const UInt32 EUROPE = 0x06;

                /// <summary>
                /// Asia / Oceania / Latin America 920.1...923.3MHz
                /// </summary>
                public const UInt32 ASIA_OCEANIA = 0x16;

                /// <summary>
                /// Russia 866.1...868.1 MHz
                /// </summary>
                public const UInt32 RUSSIA = 0x26;

                /// <summary>
                /// Africa 916.2...920.2 MHz
                /// </summary>
                public const UInt32 AFRICA = 0x36;

                /// <summary>
                /// India 865.1...867.9 MHz
                /// </summary>
                public const UInt32 INDIA = 0x46;

                /// <summary>
                /// Morocco 915.5...920.5 MHz
                /// </summary>
                public const UInt32 MOROCCO = 0x56;

                /// <summary>
                /// Manual frequency table
                /// </summary>
                public const UInt32 MANUAL = 0xFE;
            }

            /// <summary>
            /// This struct defines the FCC RF region.
            /// </summary>
            public struct FCC
            {
                /// <summary>
                /// United States
                /// </summary>
                public const UInt32 USA = 0x04;

                /// <summary>
                /// China
                /// </summary>
                public const UInt32 CHINA = 0x14;

                /// <summary>
                /// Australia and recommended for New Zealand
                /// </summary>
                public const UInt32 AUSTRALIA_NEW_ZEALAND = 0x24;

                /// <summary>
                /// Brazil
                /// </summary>
                public const UInt32 BRAZIL = 0x34;

                /// <summary>
                /// Israel
                /// </summary>
                public const UInt32 ISRAEL = 0x44;

                /// <summary>
                /// Japan, also proposed for second and third channel of United States and United Arab Emirates
                /// </summary>
                public const UInt32 JAPAN = 0x54;

                /// <summary>
                /// Malaysia
                /// </summary>
                public const UInt32 MALAYSIA = 0x64;

                /// <summary>
                /// Korea, width of third channel for China
                /// </summary>
                public const UInt32 KOREA = 0x74;

                /// <summary>
                /// Manual frequency table
                /// </summary>
                public const UInt32 MANUAL = 0xFF;
            }

            /// <summary>
            /// This method returns the RF region name.
            /// </summary>
            /// <param name="region">The RF region</param>
            /// <returns>The RF region name or 'Unknown region'.</returns>
            public string GetRegionName(UInt32 region)
            {
                switch (region)
                {
                    case EU.EUROPE:
                        return "EU: Europe";
                    case EU.ASIA_OCEANIA:
                        return "EU: Asia / Oceania";
                    case EU.RUSSIA:
                        return "EU: Russia";
                    case EU.AFRICA:
                        return "EU: Africa";
                    case EU.INDIA:
                        return "EU: India";
                    case EU.MOROCCO:
                        return "EU: Morocco";
                    case EU.MANUAL:
                        return "EU: manual";
                    case FCC.USA:
                        return "FCC: USA";
                    case FCC.CHINA:
                        return "FCC: China";
                    case FCC.AUSTRALIA_NEW_ZEALAND:
                        return "FCC: Australia";
                    case FCC.BRAZIL:
                        return "FCC: Brazil";
                    case FCC.ISRAEL:
                        return "FCC: Israel";
                    case FCC.JAPAN:
                        return "FCC: Japan";
                    case FCC.MALAYSIA:
                        return "FCC: Malaysia";
                    case FCC.KOREA:
                        return "FCC: Korea";
                    case FCC.MANUAL:
                        return "FCC: manual";
                    default:
                        return "Unknown region";
                }
            }
        }

    } // END public struct Const
} // END namespace FEDM.Core
