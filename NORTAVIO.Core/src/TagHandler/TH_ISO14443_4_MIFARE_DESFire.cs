namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// <see cref="TH_ISO14443_4_MIFARE_DESFire"/> class represents all functions and properties 
    /// that can be executed with MIFARE Desfire Transponder.
    /// This class also contains all MIFARE Desfire element properties 
    /// (ICType, TagType, etc..).
    /// </summary>
    public class TH_ISO14443_4_MIFARE_DESFire : TH_ISO14443_4
    {
        #region Properties
        public TH_ISO14443_4_MIFARE_DESFire_SoftCrypto ISoftCrypto;

        public TH_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto IFlexSoftCrypto;

        public TH_ISO14443_4_MIFARE_DESFire_SamCrypto ISamCrypto;

        // Defines the valid MIFARE DESFire communication modes

        public const int PLAIN_COMMUNICATION = 0;

        public const int PLAIN_SECURED_BY_MAC = 1;

        public const int FULLY_ENCIPHERED = 3;
        #endregion

        #region Constructors
        /// <summary>
        /// Internal constructor for wrapping the native implementation object
        /// </summary>
        /// <param name="thImpl">Native implementation</param>
        internal TH_ISO14443_4_MIFARE_DESFire(LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_MIFARE_DESFire thImpl) : base(thImpl)
        {
            ISoftCrypto = new TH_ISO14443_4_MIFARE_DESFire_SoftCrypto(thImpl.ISoftCrypto);
            IFlexSoftCrypto = new TH_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto(thImpl.IFlexSoftCrypto);
            ISamCrypto = new TH_ISO14443_4_MIFARE_DESFire_SamCrypto(thImpl.ISamCrypto);
        }
        #endregion
    }
}
