using System;
using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO
{
    namespace Core
    {
        namespace TagHandler
        {
            /// <summary>
            /// Represents a tag handler for ISO 15693 Maxim SHA DS2432.
            /// </summary>
            /// <remarks>
            /// <para>For more information see "Core: Tag Handler: ISO 15693: Maxim".</para>
            /// </remarks>
            /// <threadsafety>
            /// <para>All members of this type are thread safe.</para>
            /// </threadsafety> 
            public class TH_ISO15693_Maxim_MAX66140 : TH_ISO15693_Maxim
            {
                internal TH_ISO15693_Maxim_MAX66140(NortavioIscTagHandler_ISO15693_Maxim_MAX66140 thImpl)
                : base(thImpl)
                {
                }

                /// <summary>
                /// Request MAC computation for specified memory page at the transponder.
                /// </summary>
                /// <param name="secret">8 Byte Secret</param>
                /// <param name="memoryPageData">32 byte of page data</param>
                /// <param name="pageNumber">page number of the page of corresponding secret</param>
                /// <param name="UID">last 6 bytes of the UID of the tag</param>
                /// <param name="MAC">[out] 20 byte MAC</param>
                /// <returns>Length of the requests.</returns>
                public uint UserComputePageMAC(byte[] secret, byte[] memoryPageData, byte pageNumber, byte[] UID, out byte[] MAC)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).UserComputePageMAC(secret, memoryPageData, pageNumber, UID, out MAC);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Request User Secret computation for specified memory page at the transponder.
                /// </summary>
                /// <param name="secret">8 Byte Secret</param>
                /// <param name="memoryPageData">32 byte of page data</param>
                /// <param name="partialSecret">32 byte spread spectrum data</param>
                /// <param name="newSecret">[out] new 8 byte secret</param>
                /// <returns>Length of the requests.</returns>
                public uint UserComputeSecret(byte[] secret, byte[] memoryPageData, byte[] partialSecret, out byte[] newSecret)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).UserComputeSecret(secret, memoryPageData, partialSecret, out newSecret);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Request MAC computation for the READ/WRITE COPY Buffer of the transponder.
                /// </summary>
                /// <param name="secret">8 Byte Secret</param>
                /// <param name="memoryPageData">32 byte of page data</param>
                /// <param name="readWriteBufferData">32 byte of the read_write copy buffer</param>
                /// <param name="integrityBytes">integrity bytes (if non exciting set it to 0xff)</param>
                /// <param name="pageNumber">page number of the page of corresponding secret</param>
                /// <param name="UID">last 6 bytes of the UID of the tag</param>
                /// <param name="MAC">[out] 20 byte MAC</param>
                /// <returns>Length of the requests.</returns>
                public uint UserComputeCopyBufferMAC(byte[] secret, byte[] memoryPageData, byte[] readWriteBufferData, byte[] integrityBytes, byte pageNumber, byte[] UID, out byte[] MAC)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).UserComputeCopyBufferMAC(secret, memoryPageData, readWriteBufferData, integrityBytes, pageNumber, UID, out MAC);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Get Memory Page Data.
                /// </summary>
                /// <param name="requestFlags">Request flags.</param>
                /// <param name="pageNumber">Block number according to the pageNumber of the page of corresponding secret.</param>
                /// <param name="memoryPageData">[out] 32 byte of the MAX66140 memory page.</param>
                /// <returns>Length of the requests.</returns>
                public uint GetMemoryPageData(byte requestFlags, byte pageNumber, out byte[] memoryPageData)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).GetMemoryPageData(requestFlags, pageNumber, out memoryPageData);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Request MAC computation for page.
                /// </summary>
                /// <param name="requestFlag">request flags</param>
                /// <param name="pageNumber">page number specified by datasheet</param>
                /// <param name="responseFlags">[out] set to 0 -> no error</param>
                /// <param name="pageCRCStatus">[out] set to 0 -> page CRC finished</param>
                /// <param name="MAC">[out] 20 bytes</param>
                /// <returns>Length of the requests.</returns>
                public uint ComputeMAC(byte requestFlag, byte pageNumber, out byte responseFlags, out byte pageCRCStatus, out byte[] MAC)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).ComputePageMAC(requestFlag, pageNumber, out responseFlags, out pageCRCStatus, out MAC);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Sets the new reader challenge for the next ISO 15693 command which uses response data encrypted by the reader.
                /// </summary>
                public void UpdateChallenge()
                {
                    ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).UpdateChallenge();
                }

                /// <summary>
                /// Generate the new secret based on the existing secret and partialSecret in the secret scratchpad.
                /// </summary>
                /// <param name="requestFlags">Request flags.</param>
                /// <param name="controlByte">Control byte. Indicates which secret of MAX66140 has to be generated.</param>
                /// <param name="partialSecret">32 byte of partial secret data written to the ISO 15693 transponder prior calling this function.</param>
                /// <param name="responseFlags">[out] set to 0 -> no error.</param>
                /// <param name="pageCRCStatus">[out] set to 0 -> page CRC finished.</param>
                /// <returns>Length of the requests.</returns>
                public uint GenerateSecret(byte requestFlags, byte controlByte, byte[] partialSecret, out byte responseFlags, out byte pageCRCStatus)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).GenerateSecret(requestFlags, controlByte, partialSecret, out responseFlags, out pageCRCStatus);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Writes data to the write buffer block of the MAX66140 (address 0x04).
                /// </summary>
                /// <param name="requestFlags">Request flags.</param>
                /// <param name="blockNumber">Block number according to the pageNumber of the page of corresponding secret.</param>
                /// <param name="newBlockData">32 byte buffer with data to write to the MAX66140.</param>
                /// <param name="responseFlags">[out] set to 0 -> no error.</param>
                /// <returns>Length of the requests.</returns>
                public uint WriteBuffer(byte requestFlags, byte blockNumber, byte[] newBlockData, out byte responseFlags)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).WriteBuffer(requestFlags, blockNumber, newBlockData, out responseFlags);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Reads the write buffer block of the MAX66140 (address 0x04).
                /// </summary>
                /// <param name="requestFlags">Request flags.</param>
                /// <param name="responseFlags">[out] set to 0 -> no error.</param>
                /// <param name="blockNumber">[out] Block number according to the pageNumber of the page of corresponding secret.</param>
                /// <param name="readWriteBufferData">[out] Read/write buffer data (32 byte).</param>
                /// <returns>Length of the requests.</returns>
                public uint ReadBuffer(byte requestFlags, out byte responseFlags, out byte blockNumber, out byte[] readWriteBufferData)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).ReadBuffer(requestFlags, out responseFlags, out blockNumber, out readWriteBufferData);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Copies the write buffer content to the corresponding memory page.
                /// </summary>
                /// <param name="requestFlags">Request flags.</param>
                /// <param name="blockNumber">Block number according to the page number of the page of the corresponding secret.</param>
                /// <param name="pageMAC">[out] 20 byte MAC.</param>
                /// <param name="responseFlags">[out] set to 0 -> no error</param>
                /// <param name="pageCRCStatus">[out] set to 0 -> transaction finished.</param>
                /// <returns>Length of the requests.</returns>
                public uint CopyBuffer(byte requestFlags, byte blockNumber, byte[] pageMAC, out byte responseFlags, out byte pageCRCStatus)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).CopyBuffer(requestFlags, blockNumber, pageMAC, out responseFlags, out pageCRCStatus);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Read single block.
                /// </summary>
                /// <param name="requestFlags">Request flags.</param>
                /// <param name="blockNumber">Number of block to read.</param>
                /// <param name="responseFlags">Response flags.</param>
                /// <param name="securityStatus">Security status (set to 0x00 when block is not secured).</param>
                /// <param name="memoryData">Memory data of the read block.</param>
                /// <returns>Length of the requests.</returns>
                public uint ReadSingleBlock(byte requestFlags, byte blockNumber, out byte responseFlags, out byte securityStatus, out byte[] memoryData)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).ReadSingleBlock(requestFlags, blockNumber, out responseFlags, out securityStatus, out memoryData);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Read single block including integrity bytes. See MAX66120 datasheet for more information.
                /// </summary>
                /// <param name="requestFlags">Request flags.</param>
                /// <param name="blockNumber">Number of block to read.</param>
                /// <param name="responseFlags">Response flags.</param>
                /// <param name="securityStatus">Security status (set to 0x00 when block is not secured).</param>
                /// <param name="memoryData">Memory data of the read block.</param>
                /// <param name="integrityBytes">Integrity bytes (MAC).</param>
                /// <returns>Length of the requests.</returns>
                public uint CustomReadBlock(byte requestFlags, byte blockNumber, out byte responseFlags, out byte securityStatus, out byte[] memoryData, out byte[] integrityBytes)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).CustomReadBlock(requestFlags, blockNumber, out responseFlags, out securityStatus, out memoryData, out integrityBytes);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }

                /// <summary>
                /// Request MAC computation for page.
                /// </summary>
                /// <param name="requestFlags">Request flags.</param>
                /// <param name="pageNumber">Page number.</param>
                /// <param name="responseFlags">Response flags.</param>
                /// <param name="pageCRCStatus">Page CRC status.</param>
                /// <param name="pageMAC">Page MAC.</param>
                /// <returns>Length of the requests.</returns>
                public uint ComputePageMAC(byte requestFlags, byte pageNumber, out byte responseFlags, out byte pageCRCStatus, out byte[] pageMAC)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66140)m_THImpl).ComputePageMAC(requestFlags, pageNumber, out responseFlags, out pageCRCStatus, out pageMAC);
                        if (0 > res)
                        {
                            throw new FeException(ErrorCode.GetErrorText(res), res);
                        }
                        return (uint)res;
                    }
                    catch (NortavioException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        throw new FeException(ex);
                    }
                }
            }
        }
    }
}
