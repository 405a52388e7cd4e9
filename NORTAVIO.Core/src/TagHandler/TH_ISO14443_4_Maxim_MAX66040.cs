using System;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// <see cref="TH_ISO14443_4_Maxim_MAX66040"/> class represents all functions and properties 
    /// that can be executed with Maxim MAX66040 Transponder.
    /// This class also contains all Maxim MAX66040 element properties 
    /// (ICType, TagType, etc.).
    /// </summary>
    public class TH_ISO14443_4_Maxim_MAX66040 : TH_ISO14443_4_Maxim
    {
        #region Constructors
        /// <summary>
        /// Internal constructor for wrapping the native implementation object
        /// </summary>
        /// <param name="thImpl">Native implementation</param>
        internal TH_ISO14443_4_Maxim_MAX66040(LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040 thImpl) : base(thImpl)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// This function initiates a computation of a MAC using a page from emulated memory which resides in the 
        /// SHA memory space. The computation is made either with page data from the EEPROM memory or with a 
        /// combination of secret, family code and serial number.
        /// <para>
        /// The reference to the MAC calculation operation is identified by page number. The page numbers are used as 
        /// generic target addresses. For more information please refer to 
        /// <a href="ByName/classNORTAVIO_1_1Core_1_1Reader.html#a301abb3597a653934c42f694e01b66ba88f576edce30436e8172d6772c6324f34">ISO14443-4 iPRO-Mode Protocol Overview</a>.
        /// </para>
        /// <para>
        /// This command is not supported by the CDG2-2 reader.
        /// </para>
        /// </summary>
        /// <param name="secret">
        /// Represents the size of the memory page in bytes. For the command the parameter is the "Length Indicator". 
        /// After the command is executed, it represents the "Buffer Length".
        /// </param>
        /// <param name="memoryPageData">
        /// Represents the memory page data. For the command this parameter holds the "Status Register". 
        /// After the command is executed, this parameter holds the "Buffer Data".
        /// </param>
        /// <param name="pageNumber">This parameter holds the page number referencing the MAC calculation operation.</param>
        /// <param name="UID">
        /// Represents the user ID. This parameter only is relevant if the challenge refers to an emulated memory page 
        /// where bit 7 of the Control Byte is 0.
        /// </param>
        /// <param name="MAC">
        /// This parameter represents the MAC of the page area given by the MAC calculation operation. 
        /// The MAC is returned in "output buffer byte 1...n".
        /// </param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint UserComputePageMAC(byte[] secret, byte[] memoryPageData, byte pageNumber, byte[] UID, out byte[] MAC)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).UserComputePageMAC(secret, memoryPageData, pageNumber, UID, out MAC);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates a computation of the DES secret, using the device key and chip UID as inputs.
        /// <para>
        /// iPRO function reference: 0x03, 0x40
        /// </para>
        /// <para>
        /// This function is not supported by the CDG2-2 reader.
        /// </para>
        /// </summary>
        /// <param name="secret">
        /// Represents the size of the memory page in bytes. For the command the parameter is the "Length Indicator". 
        /// After the command is executed, it represents the "Buffer Length".
        /// </param>
        /// <param name="memoryPageData">
        /// Represents the memory page data. For the command this parameter holds the "Status Register". 
        /// After the command is executed, this parameter holds the "Buffer Data".
        /// </param>
        /// <param name="partialSecret">Represents the key data.</param>
        /// <param name="newSecret">This parameter represents the newly generated secret.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint UserComputeSecret(byte[] secret, byte[] memoryPageData, byte[] partialSecret, out byte[] newSecret)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).UserComputeSecret(secret, memoryPageData, partialSecret, out newSecret);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function computes the MAC of the modified buffer.
        /// <para>
        /// iPRO function reference: 0x03, 0x42
        /// </para>
        /// <para>
        /// This function is not supported by the CDG2-2 reader.
        /// </para>
        /// </summary>
        /// <param name="secret">
        /// Represents the size of the memory page in bytes. For the command the parameter is the "Length Indicator". 
        /// After the command is executed, it represents the "Buffer Length".
        /// </param>
        /// <param name="memoryPageData">
        /// Represents the memory page data. For the command this parameter holds the "Status Register". 
        /// After the command is executed, this parameter holds the "Buffer Data".
        /// </param>
        /// <param name="readWriteBufferData">Represents the storage for the representing the data to be written into the Read/Write Buffer.</param>
        /// <param name="integrityBytes">Represents the storage for the representing the Integrity Bytes.</param>
        /// <param name="pageNumber">This parameter holds the page number used to select the page where the data is to be written.</param>
        /// <param name="UID">Represents the UID to be used for the calculation of the first secret.</param>
        /// <param name="MAC">Contains the calculated MAC or the response if an invalid Read/Write buffer or integrity byte is used.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint UserComputeCopyBufferMAC(byte[] secret, byte[] memoryPageData, byte[] readWriteBufferData, byte[] integrityBytes, byte pageNumber, byte[] UID, out byte[] MAC)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).UserComputeCopyBufferMAC(secret, memoryPageData, readWriteBufferData, integrityBytes, pageNumber, UID, out MAC);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function retrieves the contents of selected or deselected portions of the EEPROM and scratchpad. 
        /// The READ MEMORY command uses the target address from pages 0 to 3 as input. SM page 4 is reserved.
        /// </summary>
        /// <param name="pageNumber">Represents the pasge number parameter (T8 value) for the command.</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <param name="memoryPageData">Returns data from emulated memory page block.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint GetMemoryPageData(byte pageNumber, out byte indicator, out byte[] memoryPageData)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).GetMemoryPageData(pageNumber, out indicator, out memoryPageData);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates a computation of a MAC. The value used for the “secret” is the active 
        /// challenge or secret.
        /// </summary>
        /// <param name="m">Represents the 32 bit message (M7…M0) to be used in the MAC computation defined. The array has a fixed length of 32 bits [uint values].</param>
        /// <param name="MAC">Represents the 32 bit MAC response from the MAC, or SHA operation. The array has a fixed length of 32 bits [uint values].</param>
        /// <returns>
        /// This function returns the number of uint values that are returned in the "MAC".
        /// </returns>
        public uint ComputeMAC(byte[] m, out uint[] MAC)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).ComputeMAC(m, out MAC);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates a re-calculation of the current challenge. The current challenge will be replaced 
        /// by the result of the calculation.
        /// <para>
        /// iPRO function reference: 0x03, 0x43
        /// </para>
        /// <para>
        /// This function is not supported by the CDG2-2 reader.
        /// </para>
        /// </summary>
        public void UpdateChallenge()
        {
            ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).UpdateChallenge();
        }

        /// <summary>
        /// This function generates a secret from the DeviceKey and the application DataKey.
        /// <para>
        /// This function has an effect on page 7 in Scratchpad (SP) to compute the secret.
        /// </para>
        /// </summary>
        /// <param name="controlByte">New Control Byte value.</param>
        /// <param name="partialSecret">An array that contains eight bytes of the partial secret for the DataKey.</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <param name="pageCRCStatus">CRC status of emulated memory page.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint GenerateSecret(byte controlByte, byte[] partialSecret, out byte indicator, out byte pageCRCStatus)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).GenerateSecret(controlByte, partialSecret, out indicator, out pageCRCStatus);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates a write of 8 bytes of memory data into the Scratchpad. 
        /// The WRITE BUFFER command uses the block number only for verifying the integrity of the transfer into 
        /// the Scratchpad.
        /// </summary>
        /// <param name="blockNumber">Transponder block number.</param>
        /// <param name="newBlockData">New memory block data array that is to be written into the memory blokc. The array has a fixed length of 8 bytes.</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint WriteBuffer(byte blockNumber, byte[] newBlockData, out byte indicator)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).WriteBuffer(blockNumber, newBlockData, out indicator);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates a read read back the contents of the Read/Write Buffer. The READ BUFFER 
        /// command uses the address from page 4.
        /// </summary>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <param name="blockNumber">Transponder block number.</param>
        /// <param name="readWriteBufferData">Read/Write buffer data array. The array has a fixed length of 8 bytes.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint ReadBuffer(out byte indicator, out byte blockNumber, out byte[] readWriteBufferData)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).ReadBuffer(out indicator, out blockNumber, out readWriteBufferData);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates a copy the data from the scratch pad can be written into the current 
        /// emulated memory page. If the current memory page is emulated using a MAC-based Auth command it is required to include 
        /// the MAC provided in the response to the COPY BUFFER command.
        /// <para>
        /// The COPYBUFFER command uses the target address from page 4 and 6.
        /// </para>
        /// </summary>
        /// <param name="blockNumber">Transponder block number.</param>
        /// <param name="pageMAC">Emulated memory MAC of the current page. [Valid when emulated memory is in SHA mode].</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <param name="pageCRCStatus">CRC status of emulated memory page.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint CopyBuffer(byte blockNumber, byte[] pageMAC, out byte indicator, out byte pageCRCStatus)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).CopyBuffer(blockNumber, pageMAC, out indicator, out pageCRCStatus);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates a read back the contents of the memory page. The READ BLOCK command uses 
        /// the block number as input. The mapping of physical memory data to logical page number is given in page information.
        /// </summary>
        /// <param name="blockNumber">Transponder block number.</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <param name="memoryData">Data block in the memory, or an error response. The array has a fixed length of 8 bytes.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint ReadSingleBlock(byte blockNumber, out byte indicator, out byte[] memoryData)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).ReadSingleBlock(blockNumber, out indicator, out memoryData);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function reads back the contents of the memory page and the protection information. The 
        /// READ BLOCK command uses the block number as input. The mapping of physical memory data to logical page number is 
        /// given in page information.
        /// </summary>
        /// <param name="blockNumber">Transponder block number.</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <param name="securityStatus">Bitwise protection information.</param>
        /// <param name="memoryData">Data block in the memory, or an error response. The array has a fixed length of 8 bytes.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint ReadSingleBlockWithBlockSecurity(byte blockNumber, out byte indicator, out byte securityStatus, out byte[] memoryData)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).ReadSingleBlockWithBlockSecurity(blockNumber, out indicator, out securityStatus, out memoryData);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function reads back the contents of the memory page and the integrity byte. The CUSTOM READ BLOCK 
        /// command uses the block number as input. The mapping of physical memory data to logical page number is given in page 
        /// information.
        /// </summary>
        /// <param name="blockNumber">Transponder block number.</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <param name="memoryData">Data block in the memory, or an error response. The array has a fixed length of 8 bytes.</param>
        /// <param name="integrityBytes">Integrity Bytes. The array has a fixed length of 4 bytes.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint CustomReadBlock(byte blockNumber, out byte indicator, out byte[] memoryData, out byte[] integrityBytes)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).CustomReadBlock(blockNumber, out indicator, out memoryData, out integrityBytes);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function reads back the contents of the memory page, the protection information, and the integrity 
        /// byte. The CUSTOM READ BLOCK command uses the block number as input. The mapping of physical memory data to logical page number is given in page 
        /// information.
        /// </summary>
        /// <param name="blockNumber">Transponder block number.</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <param name="securityStatus">Bitwise protection information.</param>
        /// <param name="memoryData">Data block in the memory, or an error response. The array has a fixed length of 8 bytes.</param>
        /// <param name="integrityBytes">Integrity Bytes. The array has a fixed length of 4 bytes.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint CustomReadBlockWithBlockSecurity(byte blockNumber, out byte indicator, out byte securityStatus, out byte[] memoryData, out byte[] integrityBytes)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).CustomReadBlockWithBlockSecurity(blockNumber, out indicator, out securityStatus, out memoryData, out integrityBytes);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates a computation of a MAC using page n from emulated memory. Page n must contain the secret for this process.
        /// </summary>
        /// <param name="pageNumber">This parameter holds the page number referencing the MAC calculation operation.</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <param name="pageCRCStatus">CRC status of computed memory page.</param>
        /// <param name="MAC">This parameter represents the MAC of the page area given by the MAC calculation operation. The array has a fixed length of 20 bytes.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint ComputePageMAC(byte pageNumber, out byte indicator, out byte pageCRCStatus, out byte[] MAC)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).ComputePageMAC(pageNumber, out indicator, out pageCRCStatus, out MAC);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates the write AFI of the EEPROM register. The application family identifier (AFI) is used to select those Silicon 
        /// Serial Numbers that match AFI. If Silicon Serial Number family codes with zero AFI values are enabled, the 
        /// command also selects those Silicon Serial Numbers. Otherwise, silicon serial number family codes with 0h AFI values do not generate a response to single slot Inventory.
        /// </summary>
        /// <param name="afiValue">Application family identifier (AFI).</param>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint WriteAFI(byte afiValue, out byte indicator)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).WriteAFI(afiValue, out indicator);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// This function initiates the lock the AFI value in the Configuration EEPROM register. 
        /// A locked bit prevents the AFI value from being rewritten. It is irreversible.
        /// </summary>
        /// <param name="indicator">Returns a value which indicates the result of the function call.</param>
        /// <returns>
        /// This function returns the number of bytes returned in the "output buffer".
        /// </returns>
        public uint LockAFI(out byte indicator)
        {
            try
            {
                int ret = ((LORNEBEX.TagHandler.NortavioIscTagHandler_ISO14443_4_Maxim_MAX66040)m_THImpl).LockAFI(out indicator);
                if (0 > ret)
                {
                    throw new FeException(ErrorCode.GetErrorText(ret), ret);
                }
                return (uint)ret;
            }
            catch (LORNEBEX.NortavioException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }
        #endregion
    }
}
