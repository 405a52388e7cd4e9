// Stand-in for the reader SDK layer LORNEBEX: which tag handler class the simulated reader makes for a tag handler type.
using System;
using System.Collections.Generic;
using LORNEBEX.TagHandler;

namespace LORNEBEX
{
    internal static class SimTagTypes
    {
        internal static FedmIscTagHandler Create(uint type)
        {
            switch (type)
            {
                case 10: return new FedmIscTagHandler_EPC_Class1_Gen2();
                case 20: return new FedmIscTagHandler_ISO14443();
                case 30: return new FedmIscTagHandler_ISO14443_2();
                case 31: return new FedmIscTagHandler_ISO14443_2_Innovision_Jewel();
                case 32: return new FedmIscTagHandler_ISO14443_2_STM_SR176();
                case 33: return new FedmIscTagHandler_ISO14443_2_STM_SRIxxx();
                case 40: return new FedmIscTagHandler_ISO14443_3();
                case 47: return new FedmIscTagHandler_ISO14443_3_ASK_CTx();
                case 41: return new FedmIscTagHandler_ISO14443_3_Infineon_my_d();
                case 42: return new FedmIscTagHandler_ISO14443_3_Infineon_my_d_move();
                case 43: return new FedmIscTagHandler_ISO14443_3_MIFARE_Classic();
                case 45: return new FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL1();
                case 46: return new FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL2();
                case 44: return new FedmIscTagHandler_ISO14443_3_MIFARE_Ultralight();
                case 50: return new FedmIscTagHandler_ISO14443_4();
                case 51: return new FedmIscTagHandler_ISO14443_4_MIFARE_DESFire();
                case 52: return new FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL1();
                case 53: return new FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL2();
                case 54: return new FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3();
                case 60: return new FedmIscTagHandler_ISO14443_4_Maxim();
                case 61: return new FedmIscTagHandler_ISO14443_4_Maxim_MAX66000();
                case 62: return new FedmIscTagHandler_ISO14443_4_Maxim_MAX66020();
                case 63: return new FedmIscTagHandler_ISO14443_4_Maxim_MAX66040();
                case 21: return new FedmIscTagHandler_ISO14443_Innovatron();
                case 0xE0000000: return new FedmIscTagHandler_ISO15693();
                case 0xE0160000: return new FedmIscTagHandler_ISO15693_EM();
                case 0xE0160004: return new FedmIscTagHandler_ISO15693_EM_4034();
                case 0xE0080000: return new FedmIscTagHandler_ISO15693_Fujitsu();
                case 0xE0080001: return new FedmIscTagHandler_ISO15693_Fujitsu_MB89R1xx();
                case 0xE0050000: return new FedmIscTagHandler_ISO15693_Infineon();
                case 0xE005FFFF: return new FedmIscTagHandler_ISO15693_Infineon_my_d();
                case 0xE0170000: return new FedmIscTagHandler_ISO15693_KSW();
                case 0xE02B0000: return new FedmIscTagHandler_ISO15693_Maxim();
                case 0xE02B0010: return new FedmIscTagHandler_ISO15693_Maxim_MAX66100();
                case 0xE02B0020: return new FedmIscTagHandler_ISO15693_Maxim_MAX66120();
                case 0xE02B0030: return new FedmIscTagHandler_ISO15693_Maxim_MAX66140();
                case 0xE0040000: return new FedmIscTagHandler_ISO15693_NXP();
                case 0xE0040118: return new FedmIscTagHandler_ISO15693_NXP_ICODE_DNA();
                case 0xE0040100: return new FedmIscTagHandler_ISO15693_NXP_ICODE_SLI();
                case 0xE0040300: return new FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L();
                case 0xE0040200: return new FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S();
                case 0xE0040110: return new FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX();
                case 0xE0040310: return new FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX_L();
                case 0xE0040210: return new FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX_S();
                case 0xE0020000: return new FedmIscTagHandler_ISO15693_STM();
                case 0xE0022000: return new FedmIscTagHandler_ISO15693_STM_LRI2K();
                case 0xE0020280: return new FedmIscTagHandler_ISO15693_STM_LRIS2K();
                case 0xE00202C0: return new FedmIscTagHandler_ISO15693_STM_M24LR64R();
                case 0xE0020440: return new FedmIscTagHandler_ISO15693_STM_LRIS64K();
                case 0xE00205C0: return new FedmIscTagHandler_ISO15693_STM_M24LRxxER();
                case 0xE0040108: return new FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2();
                case 0x0000A900: return new NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A();   // stand-in code: the library defines no type for SL900A
                case 0xE0022400: return new FedmIscTagHandler_ISO15693_STM_ST25DVxxK();
                case 0xE0070000: return new FedmIscTagHandler_ISO15693_TI();
                case 0xE0078000: return new FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Plus();
                case 0xE007E000: return new FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Pro();
                case 0xE036FFFF: return new FedmIscTagHandler_ISO15693_IDS_SL13A();
                case 100: return new FedmIscTagHandler_ISO18000_3M3();
                default: return new FedmIscTagHandler();
            }
        }
    }
}
