using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO
{
    namespace Core
    {
        namespace TagHandler
        {
            /// <summary>
            /// Represents a tag handler for ISO 15693 KSW.
            /// </summary>
            /// <remarks>
            /// <para>For more information see "Core: Tag Handler: ISO 15693: KSW".</para>
            /// </remarks>
            /// <threadsafety>
            /// <para>All members of this type are thread safe.</para>
            /// </threadsafety> 
            public class TH_ISO15693_KSW : TH_ISO15693
            {
                internal TH_ISO15693_KSW(NortavioIscTagHandler_ISO15693_KSW thImpl)
                : base(thImpl)
                {
                }

                /// <summary>
                /// Sets a transponder to the passive mode.
                /// </summary>
                /// <returns>Length of the requests.</returns>
                public uint SetPassive()
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_KSW)m_THImpl).SetPassive();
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
                /// Sets the log parameters of the temperature logger.
                /// </summary>
                /// <param name="logFlags">Logging mode.</param>
                /// <param name="logPointer">The page number where the last load-off date is written to.</param>
                /// <param name="logPeriod">Cycle time in seconds.</param>
                /// <param name="logLimitLo">Lower limit for min/max detection is used when set,  upper limit when not set.</param>
                /// <param name="logLimitHi">Limit for H/C and total H/C detection is used
                /// when set, upper limit when not set.</param>
                /// <returns>Length of the requests.</returns>
                public uint SetLog(byte logFlags, byte logPointer, uint logPeriod, uint logLimitLo, uint logLimitHi)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_KSW)m_THImpl).SetLog(logFlags, logPointer, logPeriod, logLimitLo, logLimitHi);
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
                /// Gets the status of the temperature logger.
                /// </summary>
                /// <param name="logFlags">Returns the logging mode.</param>
                /// <param name="logPointer">Returns the page number where the last load-off date is written to.</param>
                /// <param name="logPeriode">Returns the cycle time in seconds.</param>
                /// <param name="logLimitLo">Returns the lower limit for min/max detection is used when set,  upper limit when not set.</param>
                /// <param name="logLimitHi">Returns the limit for H/C and total H/C detection is used
                /// when set, upper limit when not set.</param>
                /// <param name="timerticks">Returns the current system timer tick since PowerOn</param>
                /// <returns>Length of the requests.</returns>
                public uint GetLogStatus(out byte logFlags, out byte logPointer, out uint logPeriode, out uint logLimitLo, out uint logLimitHi, out uint timerticks)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_KSW)m_THImpl).GetLogStatus(out logFlags, out logPointer, out logPeriode, out logLimitLo, out logLimitHi, out timerticks);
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
                /// Activates the temperature logger.
                /// </summary>
                /// <returns>Length of the requests.</returns>
                public uint Bist()
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_KSW)m_THImpl).Bist();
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
                /// Locks the temperature logger.
                /// </summary>
                /// <param name="password">The 4-byte hexadecimal password (if password not used: 0x00000000).</param>
                /// <returns>Length of the requests.</returns>
                public uint Lock(string password)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_KSW)m_THImpl).Lock(password);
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
                /// Unlocks the temperature logger.
                /// </summary>
                /// <param name="password">The 4-byte hexadecimal password (if password not used: 0x00000000).</param>
                /// <returns>Length of the requests.</returns>
                public uint Unlock(string password)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_KSW)m_THImpl).Unlock(password);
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
