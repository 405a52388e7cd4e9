/*
 * Adds MIFARE Plus authentication on top of the ISO 14443-4 tag wrapper by casting the base's
 * handler to the MIFARE Plus handler and forwarding calls with the same negative-code check and
 * exception wrapping. The SL1 and SL2 subclasses add nothing except constructors that accept their
 * own handler types.
 */
using LORNEBEX;
using LORNEBEX.TagHandler;


namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// The constructor accepts only a MIFARE Plus handler, so each cast of m_THImpl below relies on
    /// the base still holding that instance.
    /// </summary>
    public class TH_ISO14443_4_MIFARE_Plus : TH_ISO14443_4
    {
        internal TH_ISO14443_4_MIFARE_Plus(FedmIscTagHandler_ISO14443_4_MIFARE_Plus thImpl) : base(thImpl)
        {
        }

        #region Functions
        public byte GetErrorSource()
        {
            return ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus)m_THImpl).GetErrorSource();
        }
        public uint GetErrorCode()
        {
            return ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus)m_THImpl).GetErrorCode();
        }
        /// <summary>
        /// A negative code throws FeException, the three LORNEBEX exception types are rewrapped,
        /// and a non-negative code is returned as a uint.
        /// </summary>
        public uint FirstAuthent(uint AESKeyBlockNumber, byte[] pcdCap2, byte readerKeyIndex)
        {
            try
            {
                int error = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus)m_THImpl).FirstAuthent(AESKeyBlockNumber, pcdCap2, readerKeyIndex);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        public uint FollowingAuthent(uint AESKeyBlockNumber, byte readerKeyIndex)
        {
            try
            {
                int error = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus)m_THImpl).FollowingAuthent(AESKeyBlockNumber, readerKeyIndex);
                if (error < 0) throw new FeException(ErrorCode.GetErrorText(error), error);
                return (uint)error;
            }
            catch (FedmException e) { throw new FeException(e); }
            catch (FePortDriverException e) { throw new FeException(e); }
            catch (FeReaderDriverException e) { throw new FeException(e); }
        }
        #endregion
    }
    /// <summary>
    /// Passing an SL1 handler to base compiles only because it converts to the MIFARE Plus handler
    /// type the base constructor expects.
    /// </summary>
    public class TH_ISO14443_4_MIFARE_Plus_SL1 : TH_ISO14443_4_MIFARE_Plus
    {
        internal TH_ISO14443_4_MIFARE_Plus_SL1(FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL1 thImpl)
            : base(thImpl)
        { }
    }

    public class TH_ISO14443_4_MIFARE_Plus_SL2 : TH_ISO14443_4_MIFARE_Plus
    {
        internal TH_ISO14443_4_MIFARE_Plus_SL2(FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL2 thImpl)
            : base(thImpl)
        { }
    }
}
