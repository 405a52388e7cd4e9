// Stand-in for the reader SDK layer LORNEBEX.TagHandler (tag handler classes of the reader SDK, for the simulated reader).
// Class tree as NORTAVIO.Core's wrappers need it; each called operation answers status 0 with empty out values.
// Behaviour of the base classes (which answer a negative error when the reader is not connected): LORNEBEX.TagHandlers.cs.
using System;
using System.Collections.Generic;

namespace LORNEBEX.TagHandler
{
    public partial class FedmIscTagHandler
    {
    }

    public partial class FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto
    {
        /// <summary>
        /// Every method of this class returns 0 and does nothing else: it makes no Status() call,
        /// so it reports success even with no reader connected, and each out array is empty. A real
        /// handler sends the command to the card and reports the card's answer.
        /// </summary>
        public int AbortTransaction(byte p0) { return 0; }
        public int Authenticate(byte p0, byte p1) { return 0; }
        public int ChangeFileSettings(byte p0, byte p1, byte p2, byte p3, byte p4, byte p5, byte p6) { return 0; }
        public int ChangeKey(uint p0, byte p1, byte p2, byte p3, byte p4, string p5, string p6) { return 0; }
        public int ChangeKeySettings(byte p0) { return 0; }
        public int ClearRecordFile(byte p0, byte p1, byte p2) { return 0; }
        public int CommitTransaction(byte p0) { return 0; }
        public int CreateApplication(byte p0, uint p1, byte p2, byte p3, uint p4, string p5) { return 0; }
        public int CreateBackupDataFile(byte p0, byte p1, uint p2, byte p3, byte p4, byte p5, byte p6, byte p7, uint p8) { return 0; }
        public int CreateCyclicRecordFile(byte p0, byte p1, uint p2, byte p3, byte p4, byte p5, byte p6, byte p7, uint p8, uint p9) { return 0; }
        public int CreateLinearRecordFile(byte p0, byte p1, uint p2, byte p3, byte p4, byte p5, byte p6, byte p7, uint p8, uint p9) { return 0; }
        public int CreateStdDataFile(byte p0, byte p1, uint p2, byte p3, byte p4, byte p5, byte p6, byte p7, uint p8) { return 0; }
        public int CreateValueFile(byte p0, byte p1, byte p2, byte p3, byte p4, byte p5, byte p6, uint p7, uint p8, uint p9, byte p10) { return 0; }
        public int Credit(byte p0, byte p1, byte p2, uint p3) { return 0; }
        public int Debit(byte p0, byte p1, byte p2, uint p3) { return 0; }
        public int DeleteApplication(byte p0, uint p1) { return 0; }
        public int DeleteFile(byte p0, byte p1) { return 0; }
        public int FormatPICC(byte p0) { return 0; }
        public int FreeMemory(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int GetApplicationIDs(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int GetCardUID(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int GetDFNames(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        /// <summary>
        /// Fixed at 0 here, so callers never see a card error; a real handler reports the last
        /// error the card returned.
        /// </summary>
        public uint GetErrorCode() { return 0; }
        public byte GetErrorSource() { return 0; }
        public int GetFileIDs(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int GetFileSettings(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return 0; }
        public int GetISOFileIDs(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int GetKeySettings(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int GetKeyVersion(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int GetValue(byte p0, byte p1, byte p2, out uint p3) { p3 = 0; return 0; }
        public int GetVersion(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int LimitedCredit(byte p0, byte p1, byte p2, uint p3) { return 0; }
        public int ReadRecords(byte p0, byte p1, byte p2, uint p3, uint p4, uint p5, out byte[] p6) { p6 = new byte[0]; return 0; }
        public int ReadStandardData(byte p0, byte p1, byte p2, uint p3, uint p4, out byte[] p5) { p5 = new byte[0]; return 0; }
        public int SelectApplication(byte p0, uint p1) { return 0; }
        public int SetConfiguration(byte p0, byte[] p1) { return 0; }
        public int WriteRecord(byte p0, byte p1, byte p2, uint p3, uint p4, byte[] p5) { return 0; }
        public int WriteStandardData(byte p0, byte p1, byte p2, uint p3, uint p4, byte[] p5) { return 0; }
    }

    public partial class FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SamCrypto
    {
        /// <summary>
        /// As in the class above, every method returns 0 with empty out values and no Status()
        /// call, where a real handler runs the command through the reader and reports the result.
        /// </summary>
        public int AbortTransaction(byte p0, byte p1) { return 0; }
        public int Authenticate(byte p0, byte p1, byte p2, byte p3, byte p4, byte p5, byte[] p6) { return 0; }
        public int ChangeFileSettings(byte p0, byte p1, byte p2, byte p3, byte p4, byte p5, byte p6, byte p7) { return 0; }
        public int ChangeKey(byte p0, byte p1, byte p2, byte p3, byte p4, byte p5, byte p6, byte[] p7) { return 0; }
        public int ChangeKeySettings(byte p0, byte p1) { return 0; }
        public int ClearRecordFile(byte p0, byte p1, byte p2, byte p3) { return 0; }
        public int CommitTransaction(byte p0, byte p1) { return 0; }
        public int CreateApplication(byte p0, byte p1, uint p2, byte p3, byte p4, uint p5, string p6) { return 0; }
        public int CreateBackupDataFile(byte p0, byte p1, byte p2, uint p3, byte p4, byte p5, byte p6, byte p7, byte p8, uint p9) { return 0; }
        public int CreateCyclicRecordFile(byte p0, byte p1, byte p2, uint p3, byte p4, byte p5, byte p6, byte p7, byte p8, uint p9, uint p10) { return 0; }
        public int CreateLinearRecordFile(byte p0, byte p1, byte p2, uint p3, byte p4, byte p5, byte p6, byte p7, byte p8, uint p9, uint p10) { return 0; }
        public int CreateStdDataFile(byte p0, byte p1, byte p2, uint p3, byte p4, byte p5, byte p6, byte p7, byte p8, uint p9) { return 0; }
        public int CreateValueFile(byte p0, byte p1, byte p2, byte p3, byte p4, byte p5, byte p6, byte p7, uint p8, uint p9, uint p10, byte p11) { return 0; }
        public int Credit(byte p0, byte p1, byte p2, byte p3, uint p4) { return 0; }
        public int Debit(byte p0, byte p1, byte p2, byte p3, uint p4) { return 0; }
        public int DeleteApplication(byte p0, byte p1, uint p2) { return 0; }
        public int DeleteFile(byte p0, byte p1, byte p2) { return 0; }
        public int FormatPICC(byte p0, byte p1) { return 0; }
        public int FreeMemory(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return 0; }
        public int GetApplicationIDs(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return 0; }
        public int GetCardUID(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return 0; }
        public int GetDFNames(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return 0; }
        public uint GetErrorCode() { return 0; }
        public byte GetErrorSource() { return 0; }
        public int GetFileIDs(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return 0; }
        public int GetFileSettings(byte p0, byte p1, byte p2, out byte[] p3) { p3 = new byte[0]; return 0; }
        public int GetISOFileIDs(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return 0; }
        public int GetKeySettings(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int GetKeyVersion(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return 0; }
        public int GetValue(byte p0, byte p1, byte p2, byte p3, out uint p4) { p4 = 0; return 0; }
        public int GetVersion(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return 0; }
        public int LimitedCredit(byte p0, byte p1, byte p2, byte p3, uint p4) { return 0; }
        public int ReadRecords(byte p0, byte p1, byte p2, byte p3, uint p4, uint p5, uint p6, out byte[] p7) { p7 = new byte[0]; return 0; }
        public int ReadStandardData(byte p0, byte p1, byte p2, byte p3, uint p4, uint p5, out byte[] p6) { p6 = new byte[0]; return 0; }
        public int SelectApplication(byte p0, byte p1, uint p2) { return 0; }
        public int SetConfiguration(byte p0, byte p1, byte[] p2) { return 0; }
        public int SetTimeout(byte p0) { return 0; }
        public int WriteRecord(byte p0, byte p1, byte p2, byte p3, uint p4, uint p5, byte[] p6) { return 0; }
        public int WriteStandardData(byte p0, byte p1, byte p2, byte p3, uint p4, uint p5, byte[] p6) { return 0; }
    }

    public partial class FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SoftCrypto
    {
        /// <summary>
        /// Every method here also returns 0 without a Status() call and leaves each out array
        /// empty. This holds even for reads such as GetCardUID or ReadStandardData, which on a real
        /// handler return the card's data.
        /// </summary>
        public int AbortTransaction(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int Authenticate(uint p0, byte p1, byte p2) { return 0; }
        public int ChangeFileSettings(uint p0, byte p1, byte p2, byte p3, byte p4, byte p5, byte p6, byte p7, byte p8) { return 0; }
        public int ChangeKey(uint p0, byte p1, byte p2, byte p3, byte p4, string p5, string p6) { return 0; }
        public int ChangeKeySettings(uint p0, byte p1, byte p2, byte p3) { return 0; }
        public int ClearRecordFile(uint p0, byte p1, byte p2, byte p3, byte p4) { return 0; }
        public int CommitTransaction(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int CreateApplication(uint p0, byte p1, byte p2, uint p3, string p4, out byte[] p5) { p5 = new byte[0]; return 0; }
        public int CreateBackupDataFile(byte p0, bool p1, uint p2, byte p3, byte p4, byte p5, byte p6, byte p7, uint p8, out byte[] p9) { p9 = new byte[0]; return 0; }
        public int CreateCyclicRecordFile(byte p0, bool p1, uint p2, byte p3, byte p4, byte p5, byte p6, byte p7, uint p8, uint p9, out byte[] p10) { p10 = new byte[0]; return 0; }
        public int CreateLinearRecordFile(byte p0, bool p1, uint p2, byte p3, byte p4, byte p5, byte p6, byte p7, uint p8, uint p9, out byte[] p10) { p10 = new byte[0]; return 0; }
        public int CreateStdDataFile(byte p0, bool p1, uint p2, byte p3, byte p4, byte p5, byte p6, byte p7, uint p8, out byte[] p9) { p9 = new byte[0]; return 0; }
        public int CreateValueFile(byte p0, byte p1, byte p2, byte p3, byte p4, byte p5, uint p6, uint p7, uint p8, byte p9, out byte[] p10) { p10 = new byte[0]; return 0; }
        public int Credit(uint p0, byte p1, byte p2, byte p3, byte p4, uint p5) { return 0; }
        public int Debit(uint p0, byte p1, byte p2, byte p3, byte p4, uint p5) { return 0; }
        public int DeleteApplication(uint p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int DeleteFile(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int FormatPICC(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int FreeMemory(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int GetApplicationIDs(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int GetCardUID(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int GetDFNames(out byte[] p0) { p0 = new byte[0]; return 0; }
        public uint GetErrorCode() { return 0; }
        public byte GetErrorSource() { return 0; }
        public int GetFileIDs(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int GetFileSettings(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int GetISOFileIDs(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int GetKeySettings(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int GetKeyVersion(byte p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int GetValue(uint p0, byte p1, byte p2, byte p3, byte p4, out uint p5) { p5 = 0; return 0; }
        public int GetVersion(out byte[] p0) { p0 = new byte[0]; return 0; }
        public int LimitedCredit(uint p0, byte p1, byte p2, byte p3, byte p4, uint p5) { return 0; }
        public int ReadRecords(uint p0, byte p1, byte p2, byte p3, byte p4, uint p5, uint p6, uint p7, out byte[] p8) { p8 = new byte[0]; return 0; }
        public int ReadStandardData(uint p0, byte p1, byte p2, byte p3, byte p4, uint p5, uint p6, out byte[] p7) { p7 = new byte[0]; return 0; }
        public int SelectApplication(uint p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int SetConfiguration(byte[] p0, out byte[] p1) { p1 = new byte[0]; return 0; }
        public int WriteRecord(uint p0, byte p1, byte p2, byte p3, byte p4, uint p5, uint p6, byte[] p7) { return 0; }
        public int WriteStandardData(uint p0, byte p1, byte p2, byte p3, byte p4, uint p5, uint p6, byte[] p7) { return 0; }
    }

    public partial class FedmIscTagHandler_EPC_Class1_Gen2 : FedmIscTagHandler
    {
        /// <summary>
        /// The out response is always empty here, even when Status() gives 0, unlike a real
        /// handler, which returns the tag's reply.
        /// </summary>
        public int Authenticate(string p0, byte p1, byte p2, byte p3, byte[] p4, out byte[] p5) { p5 = new byte[0]; return Status(); }
        public int BlockPermalock(uint p0, uint p1, uint p2, string p3, byte[] p4) { return Status(); }
        public int Challenge(byte p0, byte p1, byte p2, byte[] p3) { return Status(); }
        /// <summary>
        /// The getters from here through IsUidWithTid give fixed empty, zero or false values here,
        /// whatever tag is selected; a real handler derives them from the tag's identifier.
        /// </summary>
        public string GetEpcOfUid() { return ""; }
        public uint GetExtendedProtocolControlW1() { return 0; }
        public uint GetMaskDesignerID() { return 0; }
        public string GetMaskDesignerName() { return ""; }
        public uint GetProtocolControl() { return 0; }
        public uint GetTagModelNumber() { return 0; }
        public string GetTidOfUid() { return ""; }
        public bool IsExtendedPC_W1() { return false; }
        public bool IsUidWithTid() { return false; }
        public int Kill(string p0) { return Status(); }
        public int Kill(string p0, bool p1, bool p2, bool p3) { return Status(); }
        public int Lock(string p0, byte p1, byte p2, byte p3, byte p4, byte p5) { return Status(); }
        public int Lock(string p0, byte p1, byte p2, byte p3, byte p4, byte p5, byte p6, byte p7, byte p8, byte p9, byte p10) { return Status(); }
        /// <summary>
        /// Both reads leave their out data empty, and ReadCompleteBank also gives a length of 0,
        /// whatever Status() returns; a real handler fills them from the tag's memory.
        /// </summary>
        public int ReadBuffer(string p0, uint p1, uint p2, out byte[] p3) { p3 = new byte[0]; return Status(); }
        public int ReadCompleteBank(uint p0, string p1, out byte[] p2, out uint p3) { p2 = new byte[0]; p3 = 0; return Status(); }
        public int ReadPermalockStatus(uint p0, uint p1, uint p2, string p3, out byte[] p4) { p4 = new byte[0]; return Status(); }
        public int Select(byte p0, byte p1, byte p2, uint p3, byte p4, byte[] p5) { return Status(); }
        public int Untraceable(string p0, byte p1, uint p2, byte p3) { return Status(); }
        public int WriteEPC(string p0, string p1) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443 : FedmIscTagHandler
    {
        /// <summary>
        /// Fixed empty string here, where a real handler names the manufacturer taken from the
        /// card's identifier.
        /// </summary>
        public string GetManufacturerName() { return ""; }
    }

    public partial class FedmIscTagHandler_ISO15693 : FedmIscTagHandler
    {
        public int Authenticate(byte p0, byte p1, byte p2, ushort p3, byte[] p4, out byte[] p5) { p5 = new byte[0]; return Status(); }
        public int Challenge(byte p0, byte p1, byte p2, ushort p3, byte[] p4) { return Status(); }
        /// <summary>
        /// ReadBuffer and TransparentCommand give empty out data whatever Status() returns; a real
        /// handler passes on the tag's response bytes.
        /// </summary>
        public int ReadBuffer(out byte[] p0) { p0 = new byte[0]; return Status(); }
        public int ResetToReady() { return Status(); }
        public int StayQuiet() { return Status(); }
        public int TransparentCommand(byte p0, uint p1, uint p2, uint p3, uint p4, byte[] p5, out byte[] p6) { p6 = new byte[0]; return Status(); }
    }

    public partial class FedmIscTagHandler_ISO18000_3M3 : FedmIscTagHandler
    {
    }

    public partial class FedmIscTagHandler_ISO14443_2 : FedmIscTagHandler_ISO14443
    {
    }

    public partial class FedmIscTagHandler_ISO14443_Innovatron : FedmIscTagHandler_ISO14443
    {
        public int Apdu(byte[] p0, out byte[] p1) { p1 = new byte[0]; return Status(); }
        public int Discard() { return Status(); }
        /// <summary>
        /// These getters return fixed empty arrays or 0 here, unlike a real handler, which returns
        /// what the card sent during selection.
        /// </summary>
        public byte[] GetAtr() { return new byte[0]; }
        public byte[] GetCardInfo() { return new byte[0]; }
        public byte GetConfig() { return 0; }
        public byte GetVerlog() { return 0; }
    }

    public partial class FedmIscTagHandler_ISO15693_EM : FedmIscTagHandler_ISO15693
    {
    }

    public partial class FedmIscTagHandler_ISO15693_Fujitsu : FedmIscTagHandler_ISO15693
    {
    }

    public partial class FedmIscTagHandler_ISO15693_STM : FedmIscTagHandler_ISO15693
    {
    }

    public partial class FedmIscTagHandler_ISO15693_TI : FedmIscTagHandler_ISO15693
    {
    }

    public partial class NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A : FedmIscTagHandler_EPC_Class1_Gen2
    {
        public int AccessFIFO(string p0, byte p1, byte[] p2) { return Status(); }
        public int EndLog(string p0) { return Status(); }
        public int GetBatteryLevel(string p0, byte p1) { return Status(); }
        public int GetCalibrationData(string p0) { return Status(); }
        public int GetLogState(string p0) { return Status(); }
        public int GetMeasurementSetup(string p0) { return Status(); }
        public int GetSensorValue(string p0, byte p1) { return Status(); }
        public int OpenArea(string p0, byte p1, string p2) { return Status(); }
        public int SetPassword(string p0, byte p1, string p2) { return Status(); }
    }

    public partial class NortavioIscTagHandler_ISO15693_IDS_SL13A : FedmIscTagHandler_ISO15693
    {
        public int GetBatteryLevel(out byte p0) { p0 = 0; return Status(); }
        public int GetCalibrationData(out uint p0, out uint p1) { p0 = 0; p1 = 0; return Status(); }
        public int GetLogState(out bool p0, out uint p1, out byte p2, out uint p3, out byte p4, out byte p5, out byte p6, out byte p7, out byte p8) { p0 = false; p1 = 0; p2 = 0; p3 = 0; p4 = 0; p5 = 0; p6 = 0; p7 = 0; p8 = 0; return Status(); }
        public int GetLogState(out uint p0, out uint p1) { p0 = 0; p1 = 0; return Status(); }
        public int GetMeasurementSetup(out uint p0, out uint p1, out uint p2, out uint p3) { p0 = 0; p1 = 0; p2 = 0; p3 = 0; return Status(); }
        /// <summary>
        /// Fixed 0 here; a real handler reports the error code the tag returned.
        /// </summary>
        public byte GetTagError() { return 0; }
        public int GetTemperature(out uint p0) { p0 = 0; return Status(); }
        public int Initialize(byte p0, uint p1, bool p2) { return Status(); }
        public int SetExternalCalibrationData(uint p0) { return Status(); }
        public int SetInternalCalibrationData(uint p0) { return Status(); }
        public int SetLogLimits(uint p0, uint p1, uint p2) { return Status(); }
        public int SetLogMode(bool p0, byte p1, bool p2, bool p3, uint p4, uint p5) { return Status(); }
        public int SetLogMode(uint p0) { return Status(); }
        public int SetPassive() { return Status(); }
        public int SetPassword(byte p0, string p1) { return Status(); }
        public int StartLog(byte p0, byte p1, byte p2, byte p3, byte p4, byte p5) { return Status(); }
        public int StartLog(uint p0) { return Status(); }
        public int VerifyPassword(byte p0) { return Status(); }
    }

    public partial class NortavioIscTagHandler_ISO15693_Infineon : FedmIscTagHandler_ISO15693
    {
        public int Read(byte p0, byte p1, out byte p2, out byte[] p3, out byte[] p4) { p2 = 0; p3 = new byte[0]; p4 = new byte[0]; return Status(); }
        public int Write(byte p0, byte p1, byte p2, byte[] p3) { return Status(); }
        public int WriteByte(byte p0, byte p1) { return Status(); }
    }

    public partial class NortavioIscTagHandler_ISO15693_KSW : FedmIscTagHandler_ISO15693
    {
        public int Bist() { return Status(); }
        public int GetLogStatus(out byte p0, out byte p1, out uint p2, out uint p3, out uint p4, out uint p5) { p0 = 0; p1 = 0; p2 = 0; p3 = 0; p4 = 0; p5 = 0; return Status(); }
        public int Lock(string p0) { return Status(); }
        public int SetLog(byte p0, byte p1, uint p2, uint p3, uint p4) { return Status(); }
        public int SetPassive() { return Status(); }
        public int Unlock(string p0) { return Status(); }
    }

    public partial class NortavioIscTagHandler_ISO15693_Maxim : FedmIscTagHandler_ISO15693
    {
        /// <summary>
        /// Always an empty string here, for any error code, where a real handler gives a text for
        /// the code.
        /// </summary>
        public string GetErrorText(byte p0) { return ""; }
    }

    public partial class NortavioIscTagHandler_ISO15693_NXP : FedmIscTagHandler_ISO15693
    {
    }

    public partial class FedmIscTagHandler_ISO14443_2_Innovision_Jewel : FedmIscTagHandler_ISO14443_2
    {
    }

    public partial class FedmIscTagHandler_ISO14443_2_STM_SR176 : FedmIscTagHandler_ISO14443_2
    {
    }

    public partial class FedmIscTagHandler_ISO14443_2_STM_SRIxxx : FedmIscTagHandler_ISO14443_2
    {
    }

    public partial class FedmIscTagHandler_ISO14443_3 : FedmIscTagHandler_ISO14443_2
    {
        public int GetCardInfo(out byte p0, out byte[] p1) { p0 = 0; p1 = new byte[0]; return Status(); }
        /// <summary>
        /// Fixed 0 here, not the protocol information the card reports to a real handler.
        /// </summary>
        public byte GetProtocolInfo() { return 0; }
        public int Halt() { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_EM_4034 : FedmIscTagHandler_ISO15693_EM
    {
        public int Login(string p0) { return Status(); }
        public int ToggleEAS(string p0) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_Fujitsu_MB89R1xx : FedmIscTagHandler_ISO15693_Fujitsu
    {
        public int EAS() { return Status(); }
        public int Kill() { return Status(); }
        public int Refresh() { return Status(); }
        public int WriteEAS(byte p0) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_IDS_SL13A : NortavioIscTagHandler_ISO15693_IDS_SL13A
    {
    }

    public partial class FedmIscTagHandler_ISO15693_Infineon : NortavioIscTagHandler_ISO15693_Infineon
    {
    }

    public partial class FedmIscTagHandler_ISO15693_KSW : NortavioIscTagHandler_ISO15693_KSW
    {
    }

    public partial class FedmIscTagHandler_ISO15693_Maxim : NortavioIscTagHandler_ISO15693_Maxim
    {
    }

    public partial class FedmIscTagHandler_ISO15693_NXP : NortavioIscTagHandler_ISO15693_NXP
    {
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_SLI : NortavioIscTagHandler_ISO15693_NXP
    {
    }

    public partial class FedmIscTagHandler_ISO15693_STM_LRI2K : FedmIscTagHandler_ISO15693_STM
    {
        public int Kill(string p0) { return Status(); }
        public int LockKill() { return Status(); }
        public int WriteKill(string p0) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_STM_LRIS2K : FedmIscTagHandler_ISO15693_STM
    {
        public int Kill(string p0) { return Status(); }
        public int LockKill(byte p0) { return Status(); }
        public int LockMemoryArea(byte p0, byte p1) { return Status(); }
        public int LockPassword(byte p0, byte p1) { return Status(); }
        public int PresentPassword(byte p0, string p1) { return Status(); }
        public int WriteKill(string p0) { return Status(); }
        public int WritePassword(byte p0, string p1) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_STM_M24LR64R : FedmIscTagHandler_ISO15693_STM
    {
        public int LockSectorPassword(byte p0, byte p1) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_STM_ST25DVxxK : FedmIscTagHandler_ISO15693_STM
    {
        public int ManageGPO(byte p0) { return Status(); }
        public int ReadCfg(byte p0, out byte p1) { p1 = 0; return Status(); }
        public int ReadDynCfg(byte p0, out byte p1) { p1 = 0; return Status(); }
        public int ReadMBMsg(byte p0, uint p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int ReadMBMsgLength(out uint p0) { p0 = 0; return Status(); }
        public int WriteCfg(byte p0, byte p1) { return Status(); }
        public int WriteDynCfg(byte p0, byte p1) { return Status(); }
        public int WriteMBMsg(byte[] p0) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Plus : FedmIscTagHandler_ISO15693_TI
    {
        public int Lock2Blocks(byte p0) { return Status(); }
        public int Write2Blocks(byte p0, byte p1, byte[] p2, byte[] p3) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Pro : FedmIscTagHandler_ISO15693_TI
    {
        public int Kill(string p0) { return Status(); }
        public int WriteSingleBlockPwd(string p0, byte p1, byte[] p2) { return Status(); }
    }

    public partial class NortavioIscTagHandler_ISO15693_Infineon_my_d : NortavioIscTagHandler_ISO15693_Infineon
    {
        public int SetAdvancedQuietBit(byte p0) { return Status(); }
    }

    public partial class NortavioIscTagHandler_ISO15693_Maxim_MAX66100 : NortavioIscTagHandler_ISO15693_Maxim
    {
    }

    public partial class NortavioIscTagHandler_ISO15693_Maxim_MAX66120 : NortavioIscTagHandler_ISO15693_Maxim
    {
        public int CustomReadBlock(byte p0, byte p1, out byte p2, out byte p3, out byte[] p4, out byte[] p5) { p2 = 0; p3 = 0; p4 = new byte[0]; p5 = new byte[0]; return Status(); }
        public int ReadSingleBlock(byte p0, byte p1, out byte p2, out byte p3, out byte[] p4) { p2 = 0; p3 = 0; p4 = new byte[0]; return Status(); }
    }

    public partial class NortavioIscTagHandler_ISO15693_Maxim_MAX66140 : NortavioIscTagHandler_ISO15693_Maxim
    {
        public int ComputePageMAC(byte p0, byte p1, out byte p2, out byte p3, out byte[] p4) { p2 = 0; p3 = 0; p4 = new byte[0]; return Status(); }
        public int CopyBuffer(byte p0, byte p1, byte[] p2, out byte p3, out byte p4) { p3 = 0; p4 = 0; return Status(); }
        public int CustomReadBlock(byte p0, byte p1, out byte p2, out byte p3, out byte[] p4, out byte[] p5) { p2 = 0; p3 = 0; p4 = new byte[0]; p5 = new byte[0]; return Status(); }
        public int GenerateSecret(byte p0, byte p1, byte[] p2, out byte p3, out byte p4) { p3 = 0; p4 = 0; return Status(); }
        public int GetMemoryPageData(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int ReadBuffer(byte p0, out byte p1, out byte p2, out byte[] p3) { p1 = 0; p2 = 0; p3 = new byte[0]; return Status(); }
        public int ReadSingleBlock(byte p0, byte p1, out byte p2, out byte p3, out byte[] p4) { p2 = 0; p3 = 0; p4 = new byte[0]; return Status(); }
        public int UpdateChallenge() { return Status(); }
        public int UserComputeCopyBufferMAC(byte[] p0, byte[] p1, byte[] p2, byte[] p3, byte p4, byte[] p5, out byte[] p6) { p6 = new byte[0]; return Status(); }
        public int UserComputePageMAC(byte[] p0, byte[] p1, byte p2, byte[] p3, out byte[] p4) { p4 = new byte[0]; return Status(); }
        public int UserComputeSecret(byte[] p0, byte[] p1, byte[] p2, out byte[] p3) { p3 = new byte[0]; return Status(); }
        public int WriteBuffer(byte p0, byte p1, byte[] p2, out byte p3) { p3 = 0; return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_3_ASK_CTx : FedmIscTagHandler_ISO14443_3
    {
        /// <summary>
        /// The four codes are fixed at 0 here; a real handler reads them from the card's
        /// identifier.
        /// </summary>
        public byte GetAppCode() { return 0; }
        public byte GetEmbedderCode() { return 0; }
        public byte GetFabCode() { return 0; }
        public byte GetProductCode() { return 0; }
    }

    public partial class FedmIscTagHandler_ISO14443_3_Infineon_my_d : FedmIscTagHandler_ISO14443_3
    {
        public int Authent(byte p0, byte p1, byte p2, byte p3) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_3_Infineon_my_d_move : FedmIscTagHandler_ISO14443_3
    {
        public int Access(string p0) { return Status(); }
        public int CompatibilityWriteCmd(byte p0, byte[] p1) { return Status(); }
        public int Decrement(uint p0, out uint p1) { p1 = 0; return Status(); }
        public int Read2Blocks(byte p0, out byte[] p1) { p1 = new byte[0]; return Status(); }
        public int Read4Blocks(byte p0, out byte[] p1) { p1 = new byte[0]; return Status(); }
        public int SetPassword(string p0, out string p1) { p1 = ""; return Status(); }
        public int Write1Block(byte p0, byte[] p1) { return Status(); }
        public int Write2Blocks(byte p0, byte[] p1) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_3_MIFARE_Classic : FedmIscTagHandler_ISO14443_3
    {
        public int Authent(byte p0, byte p1, byte p2) { return Status(); }
        public int Authent(byte p0, byte p1, string p2) { return Status(); }
        public int ValueCommand(byte p0, byte p1, uint p2, byte p3) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_3_MIFARE_Plus : FedmIscTagHandler_ISO14443_3
    {
        /// <summary>
        /// Fixed at 0 here, like the other error getters in this stub, where a real handler reports
        /// the card's last error.
        /// </summary>
        public uint GetErrorCode() { return 0; }
        public byte GetErrorSource() { return 0; }
    }

    public partial class FedmIscTagHandler_ISO14443_3_MIFARE_Ultralight : FedmIscTagHandler_ISO14443_3
    {
        public int Authent(byte p0) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_4 : FedmIscTagHandler_ISO14443_3
    {
        public int Apdu(byte[] p0, out byte[] p1) { p1 = new byte[0]; return Status(); }
        public int Deselect() { return Status(); }
        public int EnableCID(bool p0) { return Status(); }
        public int EnableNAD(bool p0) { return Status(); }
        /// <summary>
        /// SetCID, SetNAD, EnableCID and EnableNAD store nothing in this stub, so GetCID, GetNAD,
        /// IsCIDEnabled and IsNADEnabled give 0 or false even after them. A real handler returns
        /// the value that was set.
        /// </summary>
        public byte GetCID() { return 0; }
        /// <summary>
        /// Always 0 here, where a real handler gives the error code of the last ISO 14443-4
        /// exchange.
        /// </summary>
        public byte GetLastISOErrorCode() { return 0; }
        public byte GetNAD() { return 0; }
        /// <summary>
        /// All six out values are 0 whatever Status() returns, not the transponder data a real
        /// handler reads from the card.
        /// </summary>
        public int GetTransponderInfo(out byte p0, out byte p1, out byte p2, out byte p3, out byte p4, out byte p5) { p0 = 0; p1 = 0; p2 = 0; p3 = 0; p4 = 0; p5 = 0; return Status(); }
        public bool IsCIDEnabled() { return false; }
        public bool IsNADEnabled() { return false; }
        public int Ping() { return Status(); }
        public int SetCID(byte p0) { return Status(); }
        public int SetNAD(byte p0) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_Infineon_my_d : NortavioIscTagHandler_ISO15693_Infineon_my_d
    {
    }

    public partial class FedmIscTagHandler_ISO15693_Maxim_MAX66100 : NortavioIscTagHandler_ISO15693_Maxim_MAX66100
    {
    }

    public partial class FedmIscTagHandler_ISO15693_Maxim_MAX66120 : NortavioIscTagHandler_ISO15693_Maxim_MAX66120
    {
    }

    public partial class FedmIscTagHandler_ISO15693_Maxim_MAX66140 : NortavioIscTagHandler_ISO15693_Maxim_MAX66140
    {
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_DNA : FedmIscTagHandler_ISO15693_NXP_ICODE_SLI
    {
        /// <summary>
        /// The out values are all zero here, and GetRandomNumber, ReadConfig and ReadSignature
        /// below give empty arrays, where a real handler returns the tag's reply.
        /// </summary>
        public int GetNxpSystemInformation(out byte p0, out byte p1, out byte p2, out int p3) { p0 = 0; p1 = 0; p2 = 0; p3 = 0; return Status(); }
        public int GetRandomNumber(out byte[] p0) { p0 = new byte[0]; return Status(); }
        public int LockPageProtectionCondition(byte p0) { return Status(); }
        public int PasswordProtectAFI() { return Status(); }
        public int PasswordProtectEAS() { return Status(); }
        public int PickRandomID() { return Status(); }
        public int ProtectPage(byte p0, byte p1) { return Status(); }
        public int ReadConfig(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int ReadSignature(out byte[] p0) { p0 = new byte[0]; return Status(); }
        public int WriteConfig(byte p0, byte[] p1) { return Status(); }
        public int WriteEASID(string p0) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX : FedmIscTagHandler_ISO15693_NXP_ICODE_SLI
    {
        public int GetRandomNumber(out byte[] p0) { p0 = new byte[0]; return Status(); }
        public int PasswordProtectAFI() { return Status(); }
        public int PasswordProtectEAS() { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L : FedmIscTagHandler_ISO15693_NXP_ICODE_SLI
    {
        public int DestroySLI_L() { return Status(); }
        public int EnablePrivacy() { return Status(); }
        public int GetRandomNumber(out byte[] p0) { p0 = new byte[0]; return Status(); }
        public int LockPassword(byte p0) { return Status(); }
        public int PasswordProtectEAS() { return Status(); }
        public int SetPassword(byte p0, string p1) { return Status(); }
        public int WriteEASID(string p0) { return Status(); }
        public int WritePassword(byte p0, string p1) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_STM_LRIS64K : FedmIscTagHandler_ISO15693_STM_M24LR64R
    {
    }

    public partial class FedmIscTagHandler_ISO15693_STM_M24LRxxER : FedmIscTagHandler_ISO15693_STM_M24LR64R
    {
        public int CheckEHEn(out byte p0) { p0 = 0; return Status(); }
        public int ReadCfg(out byte p0) { p0 = 0; return Status(); }
        public int SetRstEHEn(byte p0) { return Status(); }
        public int WriteDOCfg(byte p0) { return Status(); }
        public int WriteEHCfg(byte p0) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL1 : FedmIscTagHandler_ISO14443_3_MIFARE_Plus
    {
        public int AESAuthent(byte p0) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL2 : FedmIscTagHandler_ISO14443_3_MIFARE_Plus
    {
        public int AESandCrypto1Authent(uint p0, byte p1, byte p2, byte p3) { return Status(); }
        public int MultiBlockRead(uint p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int MultiBlockWrite(uint p0, byte p1, byte[] p2) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_4_MIFARE_Plus : FedmIscTagHandler_ISO14443_4
    {
        public int FirstAuthent(uint p0, byte[] p1, byte p2) { return Status(); }
        public int FollowingAuthent(uint p0, byte p1) { return Status(); }
        public uint GetErrorCode() { return 0; }
        public byte GetErrorSource() { return 0; }
    }

    public partial class FedmIscTagHandler_ISO14443_4_Maxim : FedmIscTagHandler_ISO14443_4
    {
        public int GetSystemInformation(out byte p0, out byte p1, out byte[] p2, out byte p3, out byte p4, out byte p5, out byte p6, out byte p7) { p0 = 0; p1 = 0; p2 = new byte[0]; p3 = 0; p4 = 0; p5 = 0; p6 = 0; p7 = 0; return Status(); }
        public int GetUID(out byte p0, out byte[] p1) { p0 = 0; p1 = new byte[0]; return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2 : FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L
    {
        /// <summary>
        /// As in the classes above, these out values are zero or empty whatever Status() returns,
        /// unlike a real handler, which returns what the tag sent.
        /// </summary>
        public int GetNxpSystemInformation(out byte p0, out byte p1, out byte p2, out int p3) { p0 = 0; p1 = 0; p2 = 0; p3 = 0; return Status(); }
        public int LockPageProtectionCondition(byte p0) { return Status(); }
        public int PasswordProtection(byte p0) { return Status(); }
        public int ProtectPage(byte p0, byte p1) { return Status(); }
        public int ReadEPC(out byte[] p0) { p0 = new byte[0]; return Status(); }
        public int ReadSignature(out byte[] p0) { p0 = new byte[0]; return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX_L : FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L
    {
        public int PasswordProtectAFI() { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX_S : FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L
    {
        public int PasswordProtectAFI() { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S : FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L
    {
        /// <summary>
        /// Empty protection status here, whatever block range is asked for; a real handler returns
        /// one status per block read from the tag.
        /// </summary>
        public int GetMultipleBlockProtectionStatus(byte p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int LockPageProtectionCondition(byte p0) { return Status(); }
        public int PasswordProtection(byte p0) { return Status(); }
        public int ProtectPage(byte p0, byte p1) { return Status(); }
        public int ReadEPC(out byte[] p0) { p0 = new byte[0]; return Status(); }
    }

    public partial class NortavioIscTagHandler_ISO14443_4_MIFARE_DESFire : FedmIscTagHandler_ISO14443_4
    {
    }

    public partial class FedmIscTagHandler_ISO14443_4_MIFARE_DESFire : NortavioIscTagHandler_ISO14443_4_MIFARE_DESFire
    {
    }

    public partial class FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL1 : FedmIscTagHandler_ISO14443_4_MIFARE_Plus
    {
    }

    public partial class FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL2 : FedmIscTagHandler_ISO14443_4_MIFARE_Plus
    {
    }

    public partial class FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3 : FedmIscTagHandler_ISO14443_4_MIFARE_Plus
    {
        public int Decrement_Encrypted(uint p0, uint p1) { return Status(); }
        public int Decrement_EncryptedMaced(uint p0, uint p1) { return Status(); }
        public int Decrement_Transfer_Encrypted(uint p0, uint p1, uint p2) { return Status(); }
        public int Decrement_Transfer_EncryptedMaced(uint p0, uint p1, uint p2) { return Status(); }
        public int Increment_Encrypted(uint p0, uint p1) { return Status(); }
        public int Increment_EncryptedMaced(uint p0, uint p1) { return Status(); }
        public int Increment_Transfer_Encrypted(uint p0, uint p1, uint p2) { return Status(); }
        public int Increment_Transfer_EncryptedMaced(uint p0, uint p1, uint p2) { return Status(); }
        /// <summary>
        /// Each read here gives an empty array for any block number and count, where a real handler
        /// returns the blocks read from the card.
        /// </summary>
        public int Read_Encrypted(uint p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int Read_EncryptedMaced(uint p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int Read_EncryptedUnmaced(uint p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int Read_EncryptedUnmaced_RespondMaced(uint p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int Read_Plain(uint p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int Read_PlainMaced(uint p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int Read_PlainUnmaced(uint p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int Read_PlainUnmaced_RespondMaced(uint p0, byte p1, out byte[] p2) { p2 = new byte[0]; return Status(); }
        public int ResetAuthentication() { return Status(); }
        public int Restore(uint p0) { return Status(); }
        public int Restore_Maced(uint p0) { return Status(); }
        public int Transfer(uint p0) { return Status(); }
        public int Transfer_Maced(uint p0) { return Status(); }
        public int Write_Encrypted(uint p0, byte p1, byte[] p2) { return Status(); }
        public int Write_EncryptedMaced(uint p0, byte p1, byte[] p2) { return Status(); }
        public int Write_Plain(uint p0, byte p1, byte[] p2) { return Status(); }
        public int Write_PlainMaced(uint p0, byte p1, byte[] p2) { return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_4_Maxim_MAX66000 : FedmIscTagHandler_ISO14443_4_Maxim
    {
    }

    public partial class FedmIscTagHandler_ISO14443_4_Maxim_MAX66020 : FedmIscTagHandler_ISO14443_4_Maxim
    {
        public int CustomReadBlock(byte p0, out byte p1, out byte[] p2, out byte[] p3) { p1 = 0; p2 = new byte[0]; p3 = new byte[0]; return Status(); }
        public int LockAFI(out byte p0) { p0 = 0; return Status(); }
        public int LockBlock(byte p0, out byte p1) { p1 = 0; return Status(); }
        public int ReadSingleBlock(byte p0, out byte p1, out byte[] p2) { p1 = 0; p2 = new byte[0]; return Status(); }
        public int ReadSingleBlockWithBlockSecurity(byte p0, out byte p1, out byte p2, out byte[] p3) { p1 = 0; p2 = 0; p3 = new byte[0]; return Status(); }
        public int WriteAFI(byte p0, out byte p1) { p1 = 0; return Status(); }
        public int WriteSingleBlock(byte p0, byte[] p1, out byte p2) { p2 = 0; return Status(); }
    }

    public partial class NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040 : FedmIscTagHandler_ISO14443_4_Maxim
    {
        /// <summary>
        /// Out values here are always empty arrays or zero, whatever Status() returns; a real
        /// handler returns the MAC, page or block data from the tag.
        /// </summary>
        public int ComputeMAC(byte[] p0, out uint[] p1) { p1 = new uint[0]; return Status(); }
        public int ComputePageMAC(byte p0, out byte p1, out byte p2, out byte[] p3) { p1 = 0; p2 = 0; p3 = new byte[0]; return Status(); }
        public int CopyBuffer(byte p0, byte[] p1, out byte p2, out byte p3) { p2 = 0; p3 = 0; return Status(); }
        public int CustomReadBlock(byte p0, out byte p1, out byte[] p2, out byte[] p3) { p1 = 0; p2 = new byte[0]; p3 = new byte[0]; return Status(); }
        public int CustomReadBlockWithBlockSecurity(byte p0, out byte p1, out byte p2, out byte[] p3, out byte[] p4) { p1 = 0; p2 = 0; p3 = new byte[0]; p4 = new byte[0]; return Status(); }
        public int GenerateSecret(byte p0, byte[] p1, out byte p2, out byte p3) { p2 = 0; p3 = 0; return Status(); }
        public int GetMemoryPageData(byte p0, out byte p1, out byte[] p2) { p1 = 0; p2 = new byte[0]; return Status(); }
        public int LockAFI(out byte p0) { p0 = 0; return Status(); }
        public int ReadBuffer(out byte p0, out byte p1, out byte[] p2) { p0 = 0; p1 = 0; p2 = new byte[0]; return Status(); }
        public int ReadSingleBlock(byte p0, out byte p1, out byte[] p2) { p1 = 0; p2 = new byte[0]; return Status(); }
        public int ReadSingleBlockWithBlockSecurity(byte p0, out byte p1, out byte p2, out byte[] p3) { p1 = 0; p2 = 0; p3 = new byte[0]; return Status(); }
        public int UpdateChallenge() { return Status(); }
        public int UserComputeCopyBufferMAC(byte[] p0, byte[] p1, byte[] p2, byte[] p3, byte p4, byte[] p5, out byte[] p6) { p6 = new byte[0]; return Status(); }
        public int UserComputePageMAC(byte[] p0, byte[] p1, byte p2, byte[] p3, out byte[] p4) { p4 = new byte[0]; return Status(); }
        public int UserComputeSecret(byte[] p0, byte[] p1, byte[] p2, out byte[] p3) { p3 = new byte[0]; return Status(); }
        public int WriteAFI(byte p0, out byte p1) { p1 = 0; return Status(); }
        public int WriteBuffer(byte p0, byte[] p1, out byte p2) { p2 = 0; return Status(); }
    }

    public partial class FedmIscTagHandler_ISO14443_4_Maxim_MAX66040 : NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040
    {
    }
}
