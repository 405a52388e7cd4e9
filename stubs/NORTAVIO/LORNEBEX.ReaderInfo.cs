// Stand-in for the reader SDK layer LORNEBEX: reader information and diagnostic containers of the simulated reader device.
// Only the reader-info modes the simulation answers (0x00 controller firmware) are flagged as read; the rest stay empty.
using System;
using System.Text;

namespace LORNEBEX
{
    public class FedmIscReaderInfo
    {
        public byte AccDevVer, AccHwType, CprFctList0, CprFctList1, CprFctList2, CprFctTemplate, CprioHwVer, CprioNoOfInputs;
        public byte CprioNoOfOutputs, CprioNoOfRelays, CprioNoOfSignalers, FpgaDevVer, FpgaHwType, NoOfInputs, NoOfOutputs, NoOfPeopleCounter;
        public byte NoOfRelays, NoOfSlots, ReaderType, RfcCpuManufacturer, RfcCpuRevision, RfcDevVer, RfcFrequency, RfcHwType;
        public byte RfcInfo, RfcPortTypes, SelfTest, UsbcDevVer, UsbcHwType;
        public byte[] AccSwVer = new byte[0], BootSwVer = new byte[0], CfgReadPermissions = new byte[0], CfgWritePermissions = new byte[0], CprioSwVer = new byte[0], DecoderType = new byte[0], FpgaSwVer = new byte[0], FwIdentifier = new byte[0];
        public byte[] ISO7816StackSwVer = new byte[0], KeybHwVer = new byte[0], KeybStatus = new byte[0], KeybSwVer = new byte[0], LanGatewayV4 = new byte[0], LanIpV4 = new byte[0], LanMac = new byte[0], LanNetmaskV4 = new byte[0];
        public byte[] NoOfCfgPages = new byte[0], RfStackSwVer = new byte[0], RfcAHw = new byte[0], RfcCpuFlashSize = new byte[0], RfcCpuType = new byte[0], RfcDHw = new byte[0], RfcDevID = new byte[0], RfcHwInfo = new byte[0];
        public byte[] RfcLicenseCustom = new byte[0], RfcLicenseFct = new byte[0], RfcLicenseFw = new byte[0], RfcLicenseTrType = new byte[0], RfcLicenseUhfFct = new byte[0], RfcLicenseUhfTrType = new byte[0], RfcRxBufferSize = new byte[0], RfcSupportedTagDriver = new byte[0];
        public byte[] RfcSwVer = new byte[0], RfcTrType = new byte[0], RfcTxBufferSize = new byte[0], RfcUhfTrType = new byte[0], SlotInfo = new byte[0], UsbcSwVer = new byte[0], WlanGatewayV4 = new byte[0], WlanIpV4 = new byte[0];
        public byte[] WlanMac = new byte[0], WlanNetmaskV4 = new byte[0];
        public bool IsMode0x00Read, IsMode0x01Read, IsMode0x02Read, IsMode0x03Read, IsMode0x04Read, IsMode0x05Read, IsMode0x06Read, IsMode0x07Read;
        public bool IsMode0x08Read, IsMode0x10Read, IsMode0x11Read, IsMode0x12Read, IsMode0x15Read, IsMode0x40Read, IsMode0x41Read, IsMode0x50Read;
        public bool IsMode0x51Read, IsMode0x52Read, IsMode0x53Read, IsMode0x54Read, IsMode0x55Read, IsMode0x56Read, IsMode0x57Read, IsMode0x60Read;
        public bool IsMode0x61Read, IsMode0x80Read, IsRfcFrequency;

        internal uint m_deviceId;

        public uint GetDeviceID() { return m_deviceId; }
        public uint GetNoOfCfgPages() { return NoOfCfgPages.Length > 0 ? NoOfCfgPages[0] : 0u; }
        public uint GetRfcRxBufferSize() { return RfcRxBufferSize.Length == 2 ? (uint)(RfcRxBufferSize[0] << 8 | RfcRxBufferSize[1]) : 0u; }
        public uint GetRfcTxBufferSize() { return RfcTxBufferSize.Length == 2 ? (uint)(RfcTxBufferSize[0] << 8 | RfcTxBufferSize[1]) : 0u; }

        public string GetReport()
        {
            StringBuilder sb = new StringBuilder();
            if (!IsMode0x00Read) return "";
            sb.AppendLine("Reader type: " + ReaderType + " (" + NORTAVIO.Core.Misc_MC.GetReaderName(ReaderType) + ")");
            sb.AppendLine("Device ID: " + m_deviceId);
            sb.AppendLine("Firmware version: " + FeHexConvert.ByteArrayToHexStringWithSpaces(RfcSwVer));
            return sb.ToString();
        }
    }

    public class FedmIscReaderDiagnostic
    {
        public byte ConfigParaChangeStatus, FlagsA, FlagsB, MuxPhaseError_GT50R_Out1, MuxPhaseError_LT50R_Out1, MuxStatusCh1, MuxStatusCh2, MuxStatusCh3;
        public byte MuxStatusCh4, MuxStatusCh5, MuxStatusCh6, MuxStatusCh7, MuxStatusCh8, MuxStatus_Out1, intErrorA, intErrorB;
        public byte MuxStatus_Out2, MuxPhaseError_LT50R_Out2, MuxPhaseError_GT50R_Out2, MuxStatus_Out3, MuxPhaseError_LT50R_Out3, MuxPhaseError_GT50R_Out3;
        public byte MuxStatus_Out4, MuxPhaseError_LT50R_Out4, MuxPhaseError_GT50R_Out4;
        public bool bIsMode0x01Read, bIsMode0x03Read, bIsMode0x04Read, bIsMode0x05Read, bIsMode0x20Read, bIsMode0x21Read;
        public string sFirmwareStatus;

        public string GetReport()
        {
            StringBuilder sb = new StringBuilder();
            if (bIsMode0x01Read) sb.AppendLine("Reader status: flags A 0x" + FlagsA.ToString("X2") + ", flags B 0x" + FlagsB.ToString("X2"));
            if (bIsMode0x04Read) sb.AppendLine("Internal errors: A 0x" + intErrorA.ToString("X2") + ", B 0x" + intErrorB.ToString("X2"));
            return sb.ToString();
        }
    }
}
