/*
 * Writes tag authentication keys into the reader for several tag families. Each method stages
 * values with the parent module's command-parameter setter and then sends one protocol command.
 * Every public method first checks that the parent's port is connected. If it is not, it throws
 * FeException with ERROR_NO_CONNECTION, so nothing is staged on a closed port. All parameters are
 * staged before SendProtocol, and the int status that call returns is passed back unchanged.
 */
using LORNEBEX;


namespace NORTAVIO.Core
{
    public sealed class IKeyMngGroup
    {
        private const int ERROR_NO_CONNECTION = -138;
        private const int ERROR_PARAMETER_INVALID_VALUE = -106;

        /// <summary>
        /// Parent module that supplies IPort for the connection check and ICmd for staging and
        /// sending; the internal constructor sets it once.
        /// </summary>
        private ReaderModule m_Parent;
        private FedmIscReader m_Reader;

        internal IKeyMngGroup(ReaderModule parent, FedmIscReader reader)
        {
            m_Parent = parent;
            m_Reader = reader;
        }

        public int WriteTagAuthentKey_Mifare(uint keyType, uint keyAddress, string key)
        {
            if (false == m_Parent.IPort.IsConnected())
                throw new FeException(ErrorCode.GetErrorText(ERROR_NO_CONNECTION), ERROR_NO_CONNECTION);

            // The key type, address and key string are staged under three separate identifiers and
            // take effect only when command 0xA2 is sent.
            m_Parent.ICmd.SetCommandPara("03 10 06 00 01 00 00", keyType);
            m_Parent.ICmd.SetCommandPara("03 10 06 01 01 00 00", keyAddress);
            m_Parent.ICmd.SetCommandPara("03 10 06 02 06 00 00", key);

            return m_Parent.ICmd.SendProtocol((byte)0xA2);
        }

        public int WriteTagAuthentKey_ISO14443(bool EEPROM, uint index, uint authentMode, string key)
        {
            if (false == m_Parent.IPort.IsConnected())
                throw new FeException(ErrorCode.GetErrorText(ERROR_NO_CONNECTION), ERROR_NO_CONNECTION);

            uint keyLength = 0;

            // Writes zero under the first identifier before the EEPROM flag is written under the
            // neighbouring one ending in 01; the UcodeDNA and EPC methods open with the same pair
            // of writes.
            m_Parent.ICmd.SetCommandPara("03 10 21 00 01 00 00", (byte)0);
            m_Parent.ICmd.SetCommandPara("03 10 21 00 01 00 01", EEPROM);
            m_Parent.ICmd.SetCommandPara("03 10 21 02 01 00 00", authentMode);
            m_Parent.ICmd.SetCommandPara("03 10 21 01 01 00 00", index);

            // Picks the key length from authentMode: modes 0, 1 and 5 give 16, modes 2 and 3 give
            // 8, and mode 4 gives 24. Any other value throws ERROR_PARAMETER_INVALID_VALUE after
            // the mode and index have already been staged.
            switch (authentMode)
            {
                case 0:
                    keyLength = 16;
                    break;
                case 1:
                    keyLength = 16;
                    break;
                case 2:
                    keyLength = 8;
                    break;
                case 3:
                    keyLength = 8;
                    break;
                case 4:
                    keyLength = 24;
                    break;
                case 5:
                    keyLength = 16;
                    break;
                default:
                    throw new FeException(ErrorCode.GetErrorText(ERROR_PARAMETER_INVALID_VALUE), ERROR_PARAMETER_INVALID_VALUE);
            }

            m_Parent.ICmd.SetCommandPara("03 10 21 03 01 00 00", keyLength);
            m_Parent.ICmd.SetCommandPara("03 10 21 04 24 00 00", key);

            return m_Parent.ICmd.SendProtocol((byte)0xA3);
        }

        public int WriteTagAuthentKey_UcodeDNA(bool EEPROM, uint index, string key)
        {
            if (false == m_Parent.IPort.IsConnected())
                throw new FeException(ErrorCode.GetErrorText(ERROR_NO_CONNECTION), ERROR_NO_CONNECTION);

            m_Parent.ICmd.SetCommandPara("03 10 21 00 01 00 00", (byte)0);
            m_Parent.ICmd.SetCommandPara("03 10 21 00 01 00 01", EEPROM);
            // Same sequence as WriteTagAuthentKey_ISO14443 with authentMode fixed at 5 and the
            // matching length 16 from that method's table, also sent as command 0xA3.
            m_Parent.ICmd.SetCommandPara("03 10 21 02 01 00 00", (byte)5);
            m_Parent.ICmd.SetCommandPara("03 10 21 01 01 00 00", index);
            m_Parent.ICmd.SetCommandPara("03 10 21 03 01 00 00", (byte)16);
            m_Parent.ICmd.SetCommandPara("03 10 21 04 24 00 00", key);

            return m_Parent.ICmd.SendProtocol((byte)0xA3);
        }

        public int WriteTagAuthentKey_EPC(bool EEPROM, uint keyType, string key)
        {
            if (false == m_Parent.IPort.IsConnected())
                throw new FeException(ErrorCode.GetErrorText(ERROR_NO_CONNECTION), ERROR_NO_CONNECTION);

            m_Parent.ICmd.SetCommandPara("03 10 48 00 01 00 00", (byte)0);
            m_Parent.ICmd.SetCommandPara("03 10 48 00 01 00 01", EEPROM);
            m_Parent.ICmd.SetCommandPara("03 10 48 01 01 00 00", keyType);
            m_Parent.ICmd.SetCommandPara("03 10 48 02 01 00 00", (byte)4); //the length of the key is always 32 bit
            m_Parent.ICmd.SetCommandPara("03 10 48 03 32 00 00", key);
            
            return m_Parent.ICmd.SendProtocol((byte)0xAD);
        } 
    }
}
