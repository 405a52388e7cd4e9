/*
 * Exposes DESFire card operations by forwarding each call to one wrapped LORNEBEX tag handler and
 * translating the result. Each operation method passes its arguments through unchanged. If the
 * handler returns a negative int, the method throws an FeException built from that code and its
 * looked-up text; otherwise it returns the code as a uint. FedmException, FePortDriverException
 * and FeReaderDriverException from the handler are rewrapped as FeException, so callers catch one
 * exception type for those failures. The class keeps no state beyond the handler reference, so any
 * session state between calls, such as a selected application or an authentication, is whatever
 * the handler keeps.
 */
using System.Data;
using LORNEBEX;
using LORNEBEX.TagHandler;


namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Thin facade over a single handler instance; the constructor is internal, so code outside the
    /// assembly cannot create one and must get it from internal code that already holds a handler.
    /// </summary>
    public class TH_ISO14443_4_MIFARE_DESFire_SoftCrypto
    {
        /// <summary>
        /// Set once in the constructor and never reassigned in this class, so every call on one
        /// instance reaches the same handler; a null passed in is not checked and would surface as
        /// a NullReferenceException on the first call, which none of the catch clauses handle.
        /// </summary>
        private FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SoftCrypto m_THImpl;

        internal TH_ISO14443_4_MIFARE_DESFire_SoftCrypto(FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SoftCrypto thImpl)
        {
            m_THImpl = thImpl;
        }
        /// <summary>
        /// Returned straight from the handler with no try/catch and no sign check, so any exception
        /// the handler raises here passes through unwrapped; use it together with GetErrorCode to
        /// read the handler's error state.
        /// </summary>
        public byte GetErrorSource()
        {
            return m_THImpl.GetErrorSource();
        }
        /// <summary>
        /// Unlike the operation methods, which throw on negative codes, this returns the handler's
        /// value as-is with no translation.
        /// </summary>
        public uint GetErrorCode()
        {
            return m_THImpl.GetErrorCode();
        }
        /// <summary>
        /// Authenticates using the application ID, the reader's key index and the card key number,
        /// all forwarded unchanged; the other methods do not call this one, so any authentication
        /// they need depends on calls the caller makes in order.
        /// </summary>
        public uint Authenticate(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo)
        {
            // Only the three LORNEBEX exception types are caught and rewrapped; any other
            // exception type from the handler propagates to the caller unchanged.
            try
            {
                // The handler reports status as a signed int: a negative value means failure, and
                // zero or a positive value is a status passed back to the caller.
                int error = m_THImpl.Authenticate(applicationID, readerKeyIndex, DESFireKeyNo);
                // A negative code becomes an FeException carrying both the code and its text, so a
                // result of -5 throws with code -5 and the return below is never reached with a
                // negative value.
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                // The cast cannot wrap around because error is at least 0 here: 0 returns 0u and 3
                // returns 3u.
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Same sign check and wrapping as Authenticate; newkeySettings is forwarded as a raw byte,
        /// and this class neither checks nor interprets its bits.
        /// </summary>
        public uint ChangeKeySettings(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte newkeySettings)
        {
            try
            {
                int error = m_THImpl.ChangeKeySettings(applicationID, readerKeyIndex, DESFireKeyNo, newkeySettings);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// responseData is filled by the handler; if the call throws, whether from a negative code
        /// or a wrapped exception, the caller gets no usable value for it.
        /// </summary>
        public uint GetKeySettings(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.GetKeySettings(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// oldKey and newKey are handed over as given, with no null, length or format check here,
        /// together with the new key version byte; how the strings are parsed into key bytes is
        /// left entirely to the handler.
        /// </summary>
        public uint ChangeKey(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte keyNoToBeChanged, byte newAESKeyVersion, string oldKey, string newKey)
        {
            try
            {
                int error = m_THImpl.ChangeKey(applicationID, readerKeyIndex, DESFireKeyNo, keyNoToBeChanged, newAESKeyVersion, oldKey, newKey);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Takes only a card key number and no application ID or reader key index, unlike
        /// Authenticate; the version bytes come back undecoded in responseData.
        /// </summary>
        public uint GetKeyVersion(byte DESFireKeyNo, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.GetKeyVersion(DESFireKeyNo, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// DFName and ISOFileID are forwarded without validation, and keySetting1 and keySetting2
        /// are passed as raw bytes; any checking of them happens in the handler or on the card, and
        /// a rejected request shows up as a thrown FeException.
        /// </summary>
        public uint CreateApplication(uint applicationID, byte keySetting1, byte keySetting2, uint ISOFileID, string DFName, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.CreateApplication(applicationID, keySetting1, keySetting2, ISOFileID, DFName, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Forwards the application ID and returns whatever bytes the handler produced in
        /// responseData; a failure throws rather than returning an error code.
        /// </summary>
        public uint DeleteApplication(uint applicationID, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.DeleteApplication(applicationID, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// No parsed list is produced: the caller must split the application IDs out of the raw
        /// responseData bytes itself.
        /// </summary>
        public uint GetApplicationIDs(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.GetApplicationIDs(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// The result comes back as raw bytes in responseData rather than as a number, so the
        /// caller must decode the amount from the bytes.
        /// </summary>
        public uint FreeMemory(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.FreeMemory(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Like GetApplicationIDs, the names are returned undecoded in responseData.
        /// </summary>
        public uint GetDFNames(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.GetDFNames(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Only this method, Authenticate and the data-access methods take an application ID;
        /// GetFileIDs, DeleteFile and the file-creation methods take none, so which application
        /// they act on depends on what the handler holds from earlier calls.
        /// </summary>
        public uint SelectApplication(uint applicationID, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.SelectApplication(applicationID, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Forwarded with no confirmation step or guard in this class; the only result seen here is
        /// the status code and the bytes in responseData.
        /// </summary>
        public uint FormatPICC(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.FormatPICC(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Version data is returned as raw bytes in responseData, with no parsing in this class.
        /// </summary>
        public uint GetVersion(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.GetVersion(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// The UID comes back as raw bytes in responseData; this class does not check its length.
        /// </summary>
        public uint GetCardUID(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.GetCardUID(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// requestData is passed through unchanged; this class neither builds nor checks the
        /// configuration bytes, so their layout is entirely up to the caller and the handler.
        /// </summary>
        public uint SetConfiguration(byte[] requestData, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.SetConfiguration(requestData, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }

        /// <summary>
        /// All nine arguments are forwarded in the same order they are declared; the comm settings
        /// byte and the four access-right bytes are raw values that are not range-checked here.
        /// </summary>
        public uint ChangeFileSettings(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo,
            byte newfileCommSettings, byte newfileReadWriteAccessRights, byte newfileChangeAccessRights,
            byte newfileReadAccessRights, byte newfileWriteAccessRights)
        {
            try
            {
                int error = m_THImpl.ChangeFileSettings(applicationID, readerKeyIndex, DESFireKeyNo, fileNo,
                    newfileCommSettings, newfileReadWriteAccessRights, newfileChangeAccessRights,
                    newfileReadAccessRights, newfileWriteAccessRights);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// File numbers come back as raw bytes in responseData, with no application ID argument.
        /// </summary>
        public uint GetFileIDs(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.GetFileIDs(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Takes only fileNo; the settings come back undecoded in responseData.
        /// </summary>
        public uint GetFileSettings(byte fileNo, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.GetFileSettings(fileNo, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// withISOFileID and ISOFileID are both forwarded in every case, so a value must be
        /// supplied for ISOFileID even when the flag is false; what the handler does with it then
        /// is up to the handler, and fileSize is likewise passed without checks.
        /// </summary>
        public uint CreateStdDataFile(byte fileNo, bool withISOFileID, uint ISOFileID, byte fileCommSettings, byte fileReadWriteAccessRights,
          byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint fileSize, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.CreateStdDataFile(fileNo, withISOFileID, ISOFileID, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights,
                    fileReadAccessRights, fileWriteAccessRights, fileSize, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Same parameter list and order as CreateStdDataFile; only the handler method it calls
        /// differs.
        /// </summary>
        public uint CreateBackupDataFile(byte fileNo, bool withISOFileID, uint ISOFileID, byte fileCommSettings, byte fileReadWriteAccessRights,
            byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint fileSize, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.CreateBackupDataFile(fileNo, withISOFileID, ISOFileID, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights,
                    fileReadAccessRights, fileWriteAccessRights, fileSize, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Unlike the other create methods, this takes no ISO file ID; lowerLimit, upperLimit and
        /// value are forwarded without any check here that value lies between the limits, and
        /// limitedCreditEnabled is a raw byte rather than a bool.
        /// </summary>
        public uint CreateValueFile(byte fileNo, byte fileCommSettings, byte fileReadWriteAccessRights,
          byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint lowerLimit,
          uint upperLimit, uint value, byte limitedCreditEnabled, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.CreateValueFile(fileNo, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights,
                    fileReadAccessRights, fileWriteAccessRights, lowerLimit, upperLimit, value, limitedCreditEnabled, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// recordSize and maxNoOfRecords are forwarded unchecked, so a zero for either, or a
        /// product too large for the card, is caught only by the handler or the card and then
        /// appears as a thrown FeException.
        /// </summary>
        public uint CreateLinearRecordFile(byte fileNo, bool withISOFileID, uint ISOFileID, byte fileCommSettings, byte fileReadWriteAccessRights,
            byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint recordSize,
            uint maxNoOfRecords, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.CreateLinearRecordFile(fileNo, withISOFileID, ISOFileID, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights,
                    fileReadAccessRights, fileWriteAccessRights, recordSize, maxNoOfRecords, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Identical signature and argument order to CreateLinearRecordFile; only the handler
        /// method called differs.
        /// </summary>
        public uint CreateCyclicRecordFile(byte fileNo, bool withISOFileID, uint ISOFileID, byte fileCommSettings, byte fileReadWriteAccessRights,
            byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint recordSize,
            uint maxNoOfRecords, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.CreateCyclicRecordFile(fileNo, withISOFileID, ISOFileID, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights,
                    fileReadAccessRights, fileWriteAccessRights, recordSize, maxNoOfRecords, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Takes only fileNo, so the file removed belongs to whatever application the handler
        /// currently has in effect.
        /// </summary>
        public uint DeleteFile(byte fileNo, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.DeleteFile(fileNo, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// ISO file IDs are returned as raw bytes in responseData, for the caller to decode.
        /// </summary>
        public uint GetISOFileIDs(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.GetISOFileIDs(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// fileOffset and fileLen select the byte range to read and are not checked here against
        /// the file size; responseData carries whatever the handler read.
        /// </summary>
        public uint ReadStandardData(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo,
            byte fileCommSettings, uint fileOffset, uint fileLen, out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.ReadStandardData(applicationID, readerKeyIndex, DESFireKeyNo, fileNo, fileCommSettings,
                    fileOffset, fileLen, out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Forwards to the handler's WriteStandardData; fileLen and fileData are passed separately
        /// and never compared here, so the caller must keep the length consistent with the array.
        /// </summary>
        public uint writeStandardData(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo,
            byte fileCommSettings, uint fileOffset, uint fileLen, byte[] fileData)
        {
            try
            {
                int error = m_THImpl.WriteStandardData(applicationID, readerKeyIndex, DESFireKeyNo, fileNo, fileCommSettings,
                    fileOffset, fileLen, fileData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// The file's value is returned through the out uint, and the method's return value is the
        /// status code, so the two must not be confused.
        /// </summary>
        public uint GetValue(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo,
            byte fileCommSettings, out uint value)
        {
            try
            {
                int error = m_THImpl.GetValue(applicationID, readerKeyIndex, DESFireKeyNo, fileNo, fileCommSettings, out value);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// creditValue is forwarded as an unsigned amount; no upper-limit check against the file is
        /// done in this class.
        /// </summary>
        public uint Credit(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo,
            byte fileCommSettings, uint creditValue)
        {
            try
            {
                int error = m_THImpl.Credit(applicationID, readerKeyIndex, DESFireKeyNo, fileNo, fileCommSettings, creditValue);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Same shape as Credit; debitValue is unsigned, and a debit that would cross the file's
        /// lower limit is rejected, if at all, only by the handler or the card.
        /// </summary>
        public uint Debit(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo,
            byte fileCommSettings, uint debitValue)
        {
            try
            {
                int error = m_THImpl.Debit(applicationID, readerKeyIndex, DESFireKeyNo, fileNo, fileCommSettings, debitValue);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Same arguments and order as Credit, but calls the handler's LimitedCredit.
        /// </summary>
        public uint LimitedCredit(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo,
            byte fileCommSettings, uint creditValue)
        {
            try
            {
                int error = m_THImpl.LimitedCredit(applicationID, readerKeyIndex, DESFireKeyNo, fileNo, fileCommSettings, creditValue);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// recordLen and recordData are passed separately, as with writeStandardData, and are not
        /// compared here; fileOffset is forwarded unchanged.
        /// </summary>
        public uint WriteRecord(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo, byte fileCommSettings,
            uint fileOffset, uint recordLen, byte[] recordData)
        {
            try
            {
                int error = m_THImpl.WriteRecord(applicationID, readerKeyIndex, DESFireKeyNo, fileNo, fileCommSettings, fileOffset,
                    recordLen, recordData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// recordOffset, noOfRecords and recordSize are forwarded as given; recordData holds the
        /// bytes exactly as the handler returns them, so the caller splits them into records using
        /// recordSize.
        /// </summary>
        public uint ReadRecords(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo,
            byte fileCommSettings, uint recordOffset, uint noOfRecords, uint recordSize, out byte[] recordData)
        {
            try
            {
                int error = m_THImpl.ReadRecords(applicationID, readerKeyIndex, DESFireKeyNo, fileNo, fileCommSettings, recordOffset, 
                    noOfRecords, recordSize, out recordData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Takes the full application, key and file arguments like the other record methods, and
        /// returns only a status code.
        /// </summary>
        public uint ClearRecordFile(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo, byte fileNo, byte fileCommSettings)
        {
            try
            {
                int error = m_THImpl.ClearRecordFile(applicationID, readerKeyIndex, DESFireKeyNo, fileNo, fileCommSettings);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Takes no application or key arguments, so it acts on whatever state the handler has
        /// built up from the preceding calls.
        /// </summary>
        public uint CommitTransaction(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.CommitTransaction(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        /// <summary>
        /// Takes no application or key arguments, like CommitTransaction; the handler's reply is
        /// returned raw in responseData.
        /// </summary>
        public uint AbortTransaction(out byte[] responseData)
        {
            try
            {
                int error = m_THImpl.AbortTransaction(out responseData);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
    }
}
