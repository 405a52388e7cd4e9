using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO
{
    namespace Core
    {
        namespace TagHandler
        {
            /// <summary>
            /// Represents a tag handler for ISO 15693 Infineon my-d family.
            /// </summary>
            /// <remarks>
            /// <para>For more information see "Core: Tag Handler: ISO 15693: Infineon".</para>
            /// </remarks>
            /// <threadsafety>
            /// <para>All members of this type are thread safe.</para>
            /// </threadsafety> 
            public class TH_ISO15693_Infineon_my_d : TH_ISO15693_Infineon
            {
                internal TH_ISO15693_Infineon_my_d(NortavioIscTagHandler_ISO15693_Infineon_my_d thImpl)
                : base(thImpl)
                {
                }

                /// <summary>
                /// Sets the AQ (Advanced Quiet) bit of a Infineon my-d family tag.
                /// </summary>
                /// <param name="AQM">Advanced Quiet Mode.</param>
                /// <returns>Length of the requests.</returns>
                public uint SetAdvancedQuietBit(byte AQM)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_Infineon_my_d)m_THImpl).SetAdvancedQuietBit(AQM);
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
