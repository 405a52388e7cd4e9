/*
 * Adds one authentication call for Infineon my-d tags on top of the ISO 14443-3 wrapper.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_3_Infineon_my_d : TH_ISO14443_3
    {
        internal TH_ISO14443_3_Infineon_my_d(FedmIscTagHandler_ISO14443_3_Infineon_my_d thImpl) : base(thImpl) { }

        //-----------------------------------------------
        public uint Authent(byte keyTagAddress, byte authentCounterAddress, byte authentSequence,
            byte keyAddressSAM)
        {
            try
            {
                // All four byte arguments go to the library unchanged; this wrapper checks none of
                // their ranges.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_Infineon_my_d).Authent(keyTagAddress, authentCounterAddress, authentSequence,
                    keyAddressSAM);
                if (ec < 0)
                {
                    // A negative status becomes FeException carrying its ErrorCode text; a status
                    // of 0 or more is returned as uint, and the three library exception types
                    // below are rewrapped as FeException.
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }
                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FePortDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FeReaderDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
        } // Authent

    } // class TH_ISO14443_3_Infineon_my_d

} // namespace FEDM.Core.TagHandler
