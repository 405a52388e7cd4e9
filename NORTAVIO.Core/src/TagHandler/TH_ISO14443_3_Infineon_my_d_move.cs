/*
 * Forwards block reads and writes, password setting and checking, and counter decrements for
 * Infineon my-d move tags to the matching library handler. Every method has the same shape: cast
 * the inherited m_THImpl to the my-d move handler, call it with the arguments unchanged, throw
 * FeException built from ErrorCode text when the status is negative, and return any other status
 * as uint. FedmException, FePortDriverException and FeReaderDriverException raised during the call
 * are wrapped into FeException. Addresses, data lengths and passwords pass through unchecked.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_3_Infineon_my_d_move : TH_ISO14443_3
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the wrapper; each method expects
        /// m_THImpl to be a my-d move handler, which the as-casts below rely on.
        /// </summary>
        internal TH_ISO14443_3_Infineon_my_d_move(FedmIscTagHandler_ISO14443_3_Infineon_my_d_move thImpl)
            : base(thImpl) { }


        //-----------------------------------------------
        public uint Read4Blocks(byte address, out byte[] data)
        {
            try
            {
                // Only the start address is passed; data is assigned by the library call, and if
                // that call throws, the method exits without returning data.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_Infineon_my_d_move).Read4Blocks(address, out data);
                if (ec < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }
                // Negatives were thrown above, so the cast to uint never wraps; a status of 5
                // comes back as 5.
                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                // Library exceptions are wrapped rather than passed on, so callers of this class
                // catch FeException for these library failures.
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
        } // Read4Blocks


        //-----------------------------------------------
        public uint Write1Block(byte address, byte[] data)
        {
            try
            {
                // Only one address and the data array are sent; the array's length is not compared
                // with a block size here.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_Infineon_my_d_move).Write1Block(address, data);
                if (ec < 0)
                {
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
        } // Write1Block


        //-----------------------------------------------
        public uint CompatibilityWriteCmd(byte address, byte[] data)
        {
            try
            {
                // Same inputs and error handling as Write1Block, but through the library's
                // compatibility write command.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_Infineon_my_d_move).CompatibilityWriteCmd(address, data);
                if (ec < 0)
                {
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
        } // CompatibilityWriteCmd


        //-----------------------------------------------
        public uint Read2Blocks(byte address, out byte[] data)
        {
            try
            {
                // Like Read4Blocks, only the start address goes out and data is whatever the
                // library returns.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_Infineon_my_d_move).Read2Blocks(address, out data);
                if (ec < 0)
                {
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
        } // Read2Blocks


        //-----------------------------------------------
        public uint Write2Blocks(byte address, byte[] data)
        {
            try
            {
                // As with Write1Block, data is forwarded as given and its length is not checked
                // against two blocks here.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_Infineon_my_d_move).Write2Blocks(address, data);
                if (ec < 0)
                {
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
        } // Write2Blocks 


        //-----------------------------------------------
        public uint SetPassword(string reqPassword, out string rspPassword)
        {
            // Gives rspPassword a defined value before the call; on a normal return the library's
            // output replaces it.
            rspPassword = null;
            try
            {
                // reqPassword is sent unchanged and rspPassword receives the password string the
                // library reports.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_Infineon_my_d_move).SetPassword(reqPassword, out rspPassword);
                if (ec < 0)
                {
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
        } // SetPassword


        //-----------------------------------------------
        public uint Access(string password)
        {
            try
            {
                // password is passed as given; this wrapper neither validates nor converts it.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_Infineon_my_d_move).Access(password);
                if (ec < 0)
                {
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
        } // Access 


        //-----------------------------------------------
        public uint Decrement(uint reqCounterValue, out uint rspCounterValue)
        {
            // Starts the output at 0 before the call; on a normal return the library's value
            // replaces it.
            rspCounterValue = 0;
            try
            {
                // reqCounterValue goes to the library unchanged and rspCounterValue receives the
                // counter value the library reports.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_Infineon_my_d_move).Decrement(reqCounterValue,
                            out rspCounterValue);
                if (ec < 0)
                {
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
        } // Decrement 

    } // class TH_ISO14443_3_Infineon_my_d_move

} // namespace FEDM.Core.TagHandler
