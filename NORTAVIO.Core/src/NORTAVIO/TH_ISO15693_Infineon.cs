using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO
{
    namespace Core
    {
        namespace TagHandler
        {
            /// <summary>
            /// Represents a tag handler for ISO 15693 Infineon.
            /// </summary>
            /// <remarks>
            /// <para>For more information see "Core: Tag Handler: ISO 15693: Infineon".</para>
            /// </remarks>
            /// <threadsafety>
            /// <para>All members of this type are thread safe.</para>
            /// </threadsafety> 
            public class TH_ISO15693_Infineon : TH_ISO15693
            {
                internal TH_ISO15693_Infineon(NortavioIscTagHandler_ISO15693_Infineon thImpl)
                : base(thImpl)
                {
                }

                /// <summary>
                /// Reads the multiple blocks of the specified range of a Infineon SLI-L (S) tag.
                /// </summary>
                /// <param name="firstDataBlock">First data block number.</param>
                /// <param name="noOfDataBlocks">Number of data blocks.</param>
                /// <param name="blockSize">Returns the block size.</param>
                /// <param name="securityStatus">Returns the security status of all specified data blocks.</param>
                /// <param name="data">Returns the data.</param>
                /// <returns>Length of the requests.</returns>
                public uint Read(byte firstDataBlock, byte noOfDataBlocks, out byte blockSize, out byte[] securityStatus, out byte[] data)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Infineon)m_THImpl).Read(firstDataBlock, noOfDataBlocks, out blockSize, out securityStatus, out data);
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
                /// Write the multiple blocks of the specified range of a Infineon SLI-L (S) tag.
                /// </summary>
                /// <param name="firstDataBlock">First data block number.</param>
                /// <param name="noOfDataBlocks">Number of data blocks.</param>
                /// <param name="blockSize">Block size.</param>
                /// <param name="data">Data to write.</param>
                /// <returns>Length of the requests.</returns>
                public uint Write(byte firstDataBlock, byte noOfDataBlocks, byte blockSize, byte[] data)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Infineon)m_THImpl).Write(firstDataBlock, noOfDataBlocks, blockSize, data);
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
                /// Writes bytes within the multiple blocks of the specified range of a Infineon SLI-L (S) tag.
                /// </summary>
                /// <param name="firstDataBlock">First data block number.</param>
                /// <param name="noOfDataBlocks">Number of data blocks.</param>
                /// <returns>Length of the requests.</returns>
                public uint WriteByte(byte firstDataBlock, byte noOfDataBlocks)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Infineon)m_THImpl).WriteByte(firstDataBlock, noOfDataBlocks);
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
