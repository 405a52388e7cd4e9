using System.Linq;
using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO
{
    namespace Core
    {
        namespace TagHandler
        {
            /// <summary>
            /// Represents a tag handler for ISO 15693 IDS SL13A.
            /// </summary>
            /// <remarks>
            /// <para>For more information see "Core: Tag Handler: ISO 15693: IDS SL13A".</para>
            /// </remarks>
            /// <threadsafety>
            /// <para>All members of this type are thread safe.</para>
            /// </threadsafety> 
            public class TH_ISO15693_IDS_SL13A : TH_ISO15693
            {
                /// <summary>
                /// Password level SYSTEM (0x0001).
                /// </summary>
                public const byte PW_LEVEL_SYSTEM = 1;
                /// <summary>
                /// Password level USER (0x0002).
                /// </summary>
                public const byte PW_LEVEL_USER = 2;
                /// <summary>
                /// Password level MEASUREMENT (0x0003).
                /// </summary>
                public const byte PW_LEVEL_MEASUREMENT = 3;
                /// <summary>
                /// Password level EEPROM (0x0080).
                /// </summary>
                public const byte PW_LEVEL_STORAGE_EEPROM = 0x80;
                /// <summary>
                /// Log mode: all values.
                /// </summary>
                public const byte LOG_MODE_DENSE = 0;
                /// <summary>
                /// Log mode: Out of Limits.
                /// </summary>
                public const byte LOG_MODE_ALL_VALUES_OUT_OF_LIMITS = 1;
                /// <summary>
                /// Log mode: Limits Crossing.
                /// </summary>
                public const byte LOG_MODE_LIMITS_CROSSING = 3;


                internal TH_ISO15693_IDS_SL13A(NortavioIscTagHandler_ISO15693_IDS_SL13A thImpl)
                : base(thImpl)
                {
                }

                /// <summary>
                /// Initializes the class.
                /// </summary>
                public override void Init()
                {
                    base.Init();
                }

                /// <summary>
                /// Gets the flags of the response of the last tag error.
                /// </summary>
                /// <returns>Error code from last operation</returns>
                public byte GetTagError()
                {
                    return ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).GetTagError();
                }

                /// <summary>
                /// Sets the password.
                /// </summary>
                /// <param name="passwordLevel">Password level.</param>
                /// <param name="password">Hexadecimal password string with leading zeros (16 bytes = 32 characters).</param>
                /// <returns>Length of password.</returns>
                public uint SetPassword(byte passwordLevel, string password)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).SetPassword(passwordLevel, password);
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
                /// Sets the log mode.
                /// </summary>
                /// <param name="logMode"><see cref="LOG_MODE_DENSE"/> or <see cref="LOG_MODE_ALL_VALUES_OUT_OF_LIMITS"/></param>
                /// <returns>Length of the requests.</returns>
                public uint SetLogMode(uint logMode)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).SetLogMode(logMode);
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
                /// Sets the log mode.
                /// </summary>
                /// <param name="externalSensor">true -> SL13A uses an external sensor.</param>
                /// <param name="logFormat">SL13A_LOG_MODE_BATTERY_EXTREME_UPPER_LIMIT or SL13A_LOG_MODE_BATTERY_EXTREME_LIMIT.</param>
                /// <param name="batteryCheck">true -> battery check enabled.</param>
                /// <param name="storageRule">true -> storage rule stop measuring when memory is full.</param>
                /// <param name="logInterval">Log interval.</param>
                /// <param name="extremeUpperLimit">Extreme upper limit. Does depend on <paramref name="logFormat"/>.</param>
                /// <returns>Length of the requests.</returns>
                public uint SetLogMode(bool externalSensor, byte logFormat, bool batteryCheck, bool storageRule, uint logInterval, uint extremeUpperLimit)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).SetLogMode(externalSensor, logFormat, batteryCheck, storageRule, logInterval, extremeUpperLimit);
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
                /// Sets the log limits.
                /// </summary>
                /// <param name="extremeLowerLimit">Extreme lower limit.</param>
                /// <param name="lowerLimit">Lower limit.</param>
                /// <param name="upperLimit">Upper limit.</param>
                /// <returns>Length of the requests.</returns>
                public uint SetLogLimits(uint extremeLowerLimit, uint lowerLimit, uint upperLimit)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).SetLogLimits(extremeLowerLimit, lowerLimit, upperLimit);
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
                /// Gets the measurement sequence, log limits, logging mode and delay time from the transponder.
                /// </summary>
                /// <param name="startTime">Measurement sequence start time.</param>
                /// <param name="logLimits">Log limits.</param>
                /// <param name="logMode">Logging mode.</param>
                /// <param name="delayTime">Delay time.</param>
                /// <returns>Length of the requests.</returns>
                public uint GetMeasurementSetup(out uint startTime, out uint logLimits, out uint logMode, out uint delayTime)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).GetMeasurementSetup(out startTime, out logLimits, out logMode, out delayTime);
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
                /// Sets the temperature calibration data.
                /// </summary>
                /// <param name="calibrationData">Calibration value.</param>
                /// <returns>Length of the requests.</returns>
                public uint SetExternalCalibrationData(uint calibrationData)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).SetExternalCalibrationData(calibrationData);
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
                /// Sets the internal temperature calibration data.
                /// </summary>
                /// <param name="calibrationData">Calibration value.</param>
                /// <returns>Length of the requests.</returns>
                public uint SetInternalCalibrationData(uint calibrationData)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).SetInternalCalibrationData(calibrationData);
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
                /// Sets a transponder to the passive mode.
                /// </summary>
                /// <returns>Length of the requests.</returns>
                public uint SetPassive()
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).SetPassive();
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
                /// Starts measuring at a specified time.
                /// </summary>
                /// <param name="startTime">Time in seconds based on the POSIX time, which is defined as the
                /// number of seconds that have elapsed since 00:00:00 UTC, Thursday, 1 January 1970,
                /// not counting leap seconds.</param>
                /// <returns>Length of the requests.</returns>
                public uint StartLog(uint startTime)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).StartLog(startTime);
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
                /// Starts measuring at a specified time.
                /// </summary>
                /// <param name="year">Year of five-digit year by year formatted start date.</param>
                /// <param name="month">Month of five-digit year by year formatted start date.</param>
                /// <param name="day">Day of five-digit year by year formatted start date.</param>
                /// <param name="hour">Hour of five-digit year by year formatted start date.</param>
                /// <param name="minute">Minute of five-digit year by year formatted start date.</param>
                /// <param name="second">Second of five-digit year by year formatted start date.</param>
                /// <returns>Length of the requests.</returns>
                public uint StartLog(byte year, byte month, byte day, byte hour, byte minute, byte second)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).StartLog(year, month, day, hour, minute, second);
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
                /// Gets the measurement status and the limit counters from the transponder.
                /// </summary>
                /// <param name="measurementStatus">Measurement status of measurement log - see <see cref="LORNEBEX.TagHandler.NortavioIscTagHandler_ISO15693_IDS_SL13A.MeasurementStatus"/></param>
                /// <param name="limitCounters">Summary of limit counter values.</param>
                /// <returns>Length of the requests.</returns>
                public uint GetLogState(out uint measurementStatus, out uint limitCounters)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).GetLogState(out measurementStatus, out limitCounters);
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
                /// Gets the measurement status.
                /// </summary>
                /// <param name="activeFlag">The measurement is still active?</param>
                /// <param name="errorsAndEvents">Errors and events.</param>
                /// <param name="noOfMemReplacements">Number of memory replacements within the measurement record.</param>
                /// <param name="noOfMeasurements">Number of stored measurements.</param>
                /// <param name="measurementAddressPointer">The address pointer for the current measurement.</param>
                /// <param name="extremeLowerLimitCounter">Extreme Lower Limit Counter Value.</param>
                /// <param name="lowerLimitCounter">Lower Limit Counter Value.</param>
                /// <param name="higherLimitCounter">Higher Limit Counter Value.</param>
                /// <param name="extremeHigherLimitCounter">Extreme Higher Limit Counter Value.</param>
                /// <returns>Length of the requests.</returns>
                public uint GetLogState(out bool activeFlag, out uint errorsAndEvents, out byte noOfMemReplacements, out uint noOfMeasurements, out byte measurementAddressPointer,
                    out byte extremeLowerLimitCounter , out byte lowerLimitCounter, out byte higherLimitCounter, out byte extremeHigherLimitCounter)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).GetLogState(out activeFlag, out errorsAndEvents, out noOfMemReplacements, out noOfMeasurements, out measurementAddressPointer, out extremeLowerLimitCounter, out lowerLimitCounter, out higherLimitCounter , out extremeHigherLimitCounter);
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
                /// Gets the internal and external temperature calibration data.
                /// </summary>
                /// <param name="internalCalibrationData">Internal calibration data.</param>
                /// <param name="externalCalibrationData">External calibration data.</param>
                /// <returns>Length of the requests.</returns>
                public uint GetCalibrationData(out uint internalCalibrationData, out uint externalCalibrationData)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).GetCalibrationData(out internalCalibrationData, out externalCalibrationData);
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
                /// Gets the battery level.
                /// </summary>
                /// <param name="getBatteryLevel">Battery level of the IDS SL13A transponder.</param>
                /// <returns>Length of the requests.</returns>
                public uint GetBatteryLevel(out byte getBatteryLevel)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).GetBatteryLevel(out getBatteryLevel);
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
                /// Verifies the password.
                /// </summary>
                /// <param name="passwordLevel">Verified password level.</param>
                /// <returns>Length of the requests.</returns>
                public uint VerifyPassword(byte passwordLevel)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).VerifyPassword(passwordLevel);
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
                /// Initializes SL13A transponder.
                /// </summary>
                /// <param name="noOfUserBlocks">Number of user blocks (0...32).</param>
                /// <param name="delayTime">Delay time between two measurements [sec].</param>
                /// <param name="singleUse">Number of measurements until SL13A has been completely initialized. If false multiple mode.</param>
                /// <returns>Length of the requests.</returns>
                public uint Initialize(byte noOfUserBlocks, uint delayTime, bool singleUse)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).Initialize(noOfUserBlocks, delayTime, singleUse);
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
                /// Gets the temperature of the SL13A tag's internal sensor.
                /// </summary>
                /// <param name="temperature">Current temperature.</param>
                /// <returns>Length of the requests.</returns>
                public uint GetTemperature(out uint temperature)
                {
                    try
                    {
                        int res = ((NortavioIscTagHandler_ISO15693_IDS_SL13A)m_THImpl).GetTemperature(out temperature);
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
