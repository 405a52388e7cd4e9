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
            /// Represents a tag handler for ISO 15693 Maxim SHA DS2431.
            /// </summary>
            /// <remarks>
            /// <para>For more information see "Core: Tag Handler: ISO 15693: Maxim".</para>
            /// </remarks>
            /// <threadsafety>
            /// <para>All members of this type are thread safe.</para>
            /// </threadsafety> 
            public class TH_ISO15693_Maxim_MAX66120 : TH_ISO15693_Maxim
            {
                internal TH_ISO15693_Maxim_MAX66120(NortavioIscTagHandler_ISO15693_Maxim_MAX66120 thImpl)
                : base(thImpl)
                {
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
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66120)m_THImpl).ReadSingleBlock(requestFlags, blockNumber, out responseFlags, out securityStatus, out memoryData);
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
                        int res = ((NortavioIscTagHandler_ISO15693_Maxim_MAX66120)m_THImpl).CustomReadBlock(requestFlags, blockNumber, out responseFlags, out securityStatus, out memoryData, out integrityBytes);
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
