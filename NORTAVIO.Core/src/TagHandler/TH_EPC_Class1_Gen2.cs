/*
 * Exposes EPC Class 1 Gen 2 tag operations by casting the wrapped library handler to
 * FedmIscTagHandler_EPC_Class1_Gen2 and forwarding each call to it. Simple getters return the
 * library value directly. Each operation follows the same pattern: a negative library result
 * becomes an FeException built from the ErrorCode text and the code, and a result of zero or more
 * is returned as an unsigned value. FedmException, FePortDriverException and
 * FeReaderDriverException raised by the library are each rethrown wrapped in FeException. Callers
 * therefore only need to handle FeException for these operations.
 */
using System;
using LORNEBEX;

using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Every method casts m_THImpl to FedmIscTagHandler_EPC_Class1_Gen2. The internal constructor
    /// takes only that type, so instances are created inside the assembly around a matching
    /// handler.
    /// </summary>
    public class TH_EPC_Class1_Gen2 : TH_Base
    {        
        #region "constants"
        /// <summary>
        /// These values are meant for the UInt32 bank parameter of ReadCompleteBank,
        /// ReadMultipleBlocks, WriteMultipleBlocks, BlockPermalock and ReadPermalockStatus. Those
        /// methods pass the bank through unchanged, so any other value is checked only by the
        /// library.
        /// </summary>
        public const uint BANK_RESERVED = 0;
        public const uint BANK_EPC = 1;
        public const uint BANK_TID = 2;
        public const uint BANK_USER = 3;

        /// <summary>
        /// These byte values fit the per-area arguments of the six-argument Lock overload. They are
        /// passed to the library unchanged.
        /// </summary>
        public const byte UNCHANGED = 0x00;
        public const byte UNLOCK = 0x20;
        public const byte UNLOCK_PERMANENTLY = 0x31;
        public const byte LOCK = 0x22;
        public const byte LOCK_PERMANENTLY = 0x33;


        #endregion
        #region "Constructors"

        /// <summary>
        /// The handler is given to TH_Base, and later calls reach it through m_THImpl.
        /// </summary>
        internal TH_EPC_Class1_Gen2(FedmIscTagHandler_EPC_Class1_Gen2 thImpl)
            : base(thImpl)
        {
        }

        #endregion

        #region "Methods"
        /// <summary>
        /// The getters from here through GetMaskDesignerName have no try block, so a library
        /// exception escapes from them unwrapped, unlike the operations below.
        /// </summary>
        public Boolean IsIDDWithTid()
        {
            return ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).IsUidWithTid();
        }

        public Boolean IsExtendedPC_W1()
        {
            return ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).IsExtendedPC_W1();
        }

        public UInt32 GetProtocolControl()
        {
            return ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).GetProtocolControl();
        }

        public UInt32 GetExtendedProtocolControlW1()
        {
            return ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).GetExtendedProtocolControlW1();
        }

        public String GetEpcOfIDD()
        {
            return ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).GetEpcOfUid();
        }

        public String GetTidOfIDD()
        {
            return ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).GetTidOfUid();
        }

        //LORNEBEX i-scan specific data
        public UInt32 GetTagModelNumber()
        {
            // The value is returned exactly as the library gives it, with no check of its own.
            return ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).GetTagModelNumber();
        }

        public UInt32 GetMaskDesignerID()
        {
            return ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).GetMaskDesignerID();
        }

        public String GetMaskDesignerName()
        {
            return ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).GetMaskDesignerName();
        }

        /// <summary>
        /// Fills data and noOfDataBlocksRead from the library call. When an exception is thrown,
        /// the caller gets no usable values from these out parameters.
        /// </summary>
        public UInt32 ReadCompleteBank(UInt32 bank, String password, out Byte[] data, out UInt32 noOfDataBlocksRead)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).ReadCompleteBank(bank, password, out data, out noOfDataBlocksRead);
                // Negative library results are status codes, not counts. For example, a result of
                // -5 throws FeException carrying -5 and its ErrorCode text, while a result of 0 is
                // returned as 0u.
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                // The cast cannot wrap around, because negative values were rejected just above.
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                // The library's own exception is wrapped so that all failures reach the caller as
                // FeException.
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// Reads noOfDataBlocks blocks starting at firstDataBlock in the given bank. Block size,
        /// range limits and the length of data are left to the library.
        /// </summary>
        public UInt32 ReadMultipleBlocks(UInt32 bank, UInt32 firstDataBlock, UInt32 noOfDataBlocks, String password, out Byte[] data)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).ReadMultipleBlocks(bank, firstDataBlock, noOfDataBlocks, password, out data);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// The data array is passed as given. Whether its length matches noOfDataBlocks is checked
        /// only by the library.
        /// </summary>
        public UInt32 WriteMultipleBlocks(UInt32 bank, UInt32 firstDataBlock, UInt32 noOfDataBlocks, String password, Byte[] data)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).WriteMultipleBlocks(bank, firstDataBlock, noOfDataBlocks, password, data);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }

        }

        /// <summary>
        /// The new EPC and the password go to the library as strings with no format check here.
        /// </summary>
        public UInt32 WriteEPC(String newEPC, String password)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).WriteEPC(newEPC, password);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }



        /// <summary>
        /// All selection arguments, including the mask bit pointer and bit length, are forwarded
        /// unchanged. Whether maskBitLen agrees with the size of mask is left to the library.
        /// </summary>
        public UInt32 Select(Byte target, Byte action, Byte bank, UInt32 maskBitPointer, Byte maskBitLen, Byte[] mask)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).Select(target, action, bank, maskBitPointer, maskBitLen, mask);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// This overload passes only the password. The overload below also forwards three flags.
        /// </summary>
        public UInt32 Kill(String password)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).Kill(password);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// The three booleans are forwarded in the same order to the matching library overload.
        /// </summary>
        public UInt32 Kill(String password, Boolean recomAssertedLSB, Boolean recomAsserted2SB, Boolean recomAsserted3SB)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).Kill(password, recomAssertedLSB, recomAsserted2SB, recomAsserted3SB);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }

        }

        /// <summary>
        /// This overload takes one byte per memory area, in the order kill, access, EPC, TID, user.
        /// The UNCHANGED, UNLOCK and LOCK constants above fit these arguments.
        /// </summary>
        public UInt32 Lock(String password, Byte lockKill, Byte lockAccess, Byte lockEPC, Byte lockTID, Byte lockUser)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).Lock(password, lockKill, lockAccess, lockEPC, lockTID, lockUser);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// This overload takes a mask byte and an action byte for each area instead of a single
        /// byte. The pairs are forwarded in the same order: kill, access, EPC, TID, user.
        /// </summary>
        public UInt32 Lock(String password, Byte killMask, Byte killAction, Byte accessMask, Byte accessAction,
            Byte epcMask, Byte epcAction, Byte tidMask, Byte tidAction, Byte userMask, Byte userAction)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).Lock(password,
                                            killMask, killAction,
                                            accessMask, accessAction,
                                            epcMask, epcAction,
                                            tidMask, tidAction,
                                            userMask, userAction);

                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// The block pointer, the range and the mask bytes are forwarded to the library without any
        /// length or range check here.
        /// </summary>
        public UInt32 BlockPermalock(UInt32 bank, UInt32 blockPointer, UInt32 blockRange, String password, Byte[] mask)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).BlockPermalock(bank, blockPointer, blockRange, password, mask);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// The status bytes come back through mask. Their layout is defined by the library.
        /// </summary>
        public UInt32 ReadPermalockStatus(UInt32 bank, UInt32 blockPointer, UInt32 blockRange, String password, out Byte[] mask)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).ReadPermalockStatus(bank, blockPointer, blockRange, password, out mask);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// The uFlag, hide and range values are forwarded unchanged. Their encoding is left to the
        /// library.
        /// </summary>
        public UInt32 Untraceable(String password, Byte uFlag, UInt32 hide, Byte range)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).Untraceable(password, uFlag, hide, range);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// The response comes back through rsp. As with every operation here, a negative result or
        /// a library exception means an FeException reaches the caller.
        /// </summary>
        public UInt32 Authenticate(String password, Byte authMode, Byte csi, Byte cryptoTime, Byte[] msg, out Byte[] rsp)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).Authenticate(password, authMode, csi, cryptoTime, msg, out rsp);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// This call takes no password and returns no response data. Only the status result comes
        /// back.
        /// </summary>
        public UInt32 Challenge(Byte authMode, Byte csi, Byte cryptoTime, Byte[] msg)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).Challenge(authMode, csi, cryptoTime, msg);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }

        /// <summary>
        /// The start address and length are given in bits as the library expects. The bytes read
        /// come back through data.
        /// </summary>
        public UInt32 ReadBuffer(String password, UInt32 startAddr, UInt32 numOfBits, out Byte[] data)
        {
            try
            {
                int result = ((FedmIscTagHandler_EPC_Class1_Gen2)m_THImpl).ReadBuffer(password, startAddr, numOfBits, out data);
                if (result < 0)
                {
                    throw (new FeException(ErrorCode.GetErrorText(result), result));
                }
                return (uint)result;

            }
            catch (FedmException dllException)
            {
                throw new FeException(dllException);
            }
            catch (FePortDriverException portException)
            {
                throw new FeException(portException);
            }
            catch (FeReaderDriverException readerException)
            {
                throw new FeException(readerException);
            }
        }
        #endregion
    }

}
