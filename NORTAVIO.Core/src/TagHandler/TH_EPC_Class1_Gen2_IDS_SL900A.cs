using System;

namespace NORTAVIO.Core.TagHandler
{
   /// <summary>
   /// This class extends features of the tag handler
   /// <see cref="NORTAVIO.Core.TagHandler.TH_EPC_Class1_Gen2"/> by tag specific commands.
   /// <para></para>
   /// Please note that IDS SL900 logger tags are passive tags without battery.
   /// Therefore they can only execute one command per transmission.
   /// </summary>
   public class TH_EPC_Class1_Gen2_IDS_SL900A : TH_EPC_Class1_Gen2
   {
      /// <summary>
      /// Used to open IDS SL900A data areas with system level passwords.
      /// </summary>
      public const byte PW_LEVEL_SYSTEM = 1;

      /// <summary>
      /// Used to open IDS SL900A data areas with user level passwords.
      /// </summary>
      public const byte PW_LEVEL_USER = 2;

      /// <summary>
      /// Used to open IDS SL900A data areas with measurement level passwords.
      /// </summary>
      public const byte PW_LEVEL_MEASUREMENT = 3;
      
      /// <summary>
      /// Used to select IDS SL900A logging mode dense.
      /// </summary>
      /// <remarks>
      /// Logs measurement data periodically according to logging interval.
      /// Logging stops if memory is full.
      /// No external sensor 1 or external sensor 2 or storage rule was selected.
      /// </remarks>
      public const byte LOG_MODE_DENSE = 0;
      
      /// <summary>
      /// Used to select IDS SL900A logging mode if all values out of limits.
      /// </summary>
      /// <remarks>
      /// Sensor 1 and sensor 3 out of limits.
      /// Sensor 2 and sensor 4:
      /// Upper limit crossing
      /// Low limit crossing
      /// </remarks>
      public const byte LOG_MODE_ALL_VALUES_OUT_OF_LIMITS = 1;
      
      /// <summary>
      /// Used to select IDS SL900A logging mode limits crossing.
      /// </summary>
      /// <remarks>
      /// Sensor1, 2:
      /// Upper limit crossing
      /// Low limit crossing
      /// </remarks>
      public const byte LOG_MODE_LIMITS_CROSSING = 3;
      
      /// <summary>
      /// Used to select IDS SL900A logging mode beginning from rising edge of external sensor 1.
      /// </summary>
      /// <remarks>
      /// Interrupt at rising edge of pin 
      /// Logging stops if memory is full.
      /// </remarks>
      public const byte LOG_MODE_IRQ_EXT1 = 5;
      
      /// <summary>
      /// Used to select IDS SL900A logging mode beginning from falling edge of external sensor 2.
      /// </summary>
      /// <remarks>
      /// Interrupt at falling edge of pin 
      /// </remarks>
      public const byte LOG_MODE_IRQ_EXT2 = 6;
      
      /// <summary>
      /// Used to select IDS SL900A logging mode beginning from rising edge of external sensor 1 and falling edge of external sensor 2.
      /// </summary>
      /// <remarks>
      /// Interrupt at rising edge of pin and falling edge of pin
      /// </remarks>
      public const byte LOG_MODE_IRQ_EXT1_EXT2 = 7;

      /// <summary>
      /// Used to select Read FIFO subcommad in <see cref="AccessFIFO"/>.
      /// </summary>
      public const byte SUB_CMD_READ_FIFO = 4;

      /// <summary>
      /// Used to select Write FIFO subcommad in <see cref="AccessFIFO"/>.
      /// </summary>
      public const byte SUB_CMD_WRITE_FIFO = 5;

      /// <summary>
      /// Used to select Read Status subcommad in <see cref="AccessFIFO"/>.
      /// </summary>
      public const byte SUB_CMD_READ_STATUS = 6;

      /// <summary>
      /// Internal constructor of the IDS SL900A tag handler object. <para></para>
      /// This constructor is used by the program itself only.
      /// </summary>
      /// <param name="th_impl">An object of the low level tag handler.</param>
      /// <raises>LORNEBEX.NortavioException</raises>
      /// <raises>LORNEBEX.FeReaderDriverException</raises>
      /// <raises>LORNEBEX.FePortDriverException</raises>
      internal TH_EPC_Class1_Gen2_IDS_SL900A(LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A th_impl) : base(th_impl)
      {
         Init();
      }

      /// <summary>
      /// Initializes the base tag handler profile class. <para></para>
      /// This function was added to initialize the base object with its
      /// own profile settings of classes derived from it.
      /// </summary>
      /// <raises>LORNEBEX.NortavioException</raises>
      /// <raises>LORNEBEX.FeReaderDriverException</raises>
      /// <raises>LORNEBEX.FePortDriverException</raises>
      /// <remarks>
      /// Overwrite this method to provide your own profile initialization for
      /// inherited tag handler classes.
      /// </remarks>
      public override void Init()
      {
         base.Init();
      }

      /// <summary>
      /// Defines a password of IDS SL900A
      /// </summary>
      /// <param name='accessPassword'>
      /// Access password to access tag memory.
      /// </param>
      /// <param name='passwordLevel'>
      /// System, user or measurement password. Use constants <see cref="PW_LEVEL_SYSTEM"/>, <see cref="PW_LEVEL_USER"/> or <see cref="PW_LEVEL_MEASUREMENT"/>.
      /// </param>
      /// <param name='password'>
      /// New password to store. (8 HEX characters)
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Set Password
      /// </remarks>
      public uint SetPassword(string accessPassword, byte passwordLevel, string password)
      {
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).SetPassword(accessPassword, passwordLevel, password);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }
         
      /// <summary>
      /// Structure LOG_MODE holds flags and parameters for logging mode
      /// </summary>
      public sealed class LOG_MODE
      {
         /// <summary>
         /// (true/false): if 'true' the battery check measurement is done after each measuring
         /// </summary>
         public bool batteryCheck;
         ///<summary>
         ///(true/false): if 'true' the temperature sensor is active
         ///</summary>
         public bool temperatureSensor;
         /// <summary>
         /// (true/false): if 'true' and sensor input is equalised with Vref of 0.5V then measurement will be done
         /// </summary>
         public bool externalSensor1;
         /// <summary>
         /// (true/false): if 'true' and sensor input is equalised with Vref of 0.5V then measuring will be taken
         /// </summary>
         public bool externalSensor2;
         /// <summary>
         /// (true/false): logging data storage:
         /// If 'false' log data will overwritten,
         /// if 'true' no overwriting
         /// </summary>
         public bool storageRule;
         /// <summary>
         /// (true/false): Log mode - different measurement cycles - <br />
         ///          0: dense <br />
         ///          1: all values out of limits <br />
         ///          3: limits crossing <br />
         ///          5: IRQ th. Ext1 <br />
         ///          6: IRQ th. Ext2 <br />
         ///          7: IRQ th. Ext1 &amp; Ext2
         /// </summary>
         public byte logginForm;
      }

      /// <summary>
      /// Structure LOG_INTERVAL holds the log interval in minutes for measurements
      /// </summary>
      public sealed class LOG_INTERVAL
      {
         /// <summary>
         /// log interval in minutes for measurements (not for logmode irq) [1 min ... 65535 min]
         /// </summary>
         public uint uilogInterval = 0;
      }

      /// <summary>
      /// Sets the flags and parameters to configure the IDS SL900A logging.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="logMode">
      /// Logging mode according to <see cref="LOG_MODE_DENSE"/>.
      /// </param>
      /// <param name="logInterval">
      /// Log interval in minutes for measurements (not for logmode irq) [1 min ... 65535 min].
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Set Log Mode
      /// </remarks>
      public uint SetLogMode(string accessPassword, LOG_MODE logMode, LOG_INTERVAL logInterval)
      {
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.LOG_MODE lm = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.LOG_MODE();
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.LOG_INTERVAL li = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.LOG_INTERVAL();

         lm.batteryCheck = logMode.batteryCheck;
         lm.temperatureSensor = logMode.temperatureSensor;
         lm.externalSensor1 = logMode.externalSensor1;
         lm.externalSensor2 = logMode.externalSensor2;
         lm.storageRule = logMode.storageRule;
         lm.logginForm = logMode.logginForm;
         li.logInterval = logInterval.uilogInterval;
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).SetLogMode(accessPassword, lm, li);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }

      /// <summary>
      /// Structure LIMITS holds the sensor-limits for the measurement threshold-values. 
      /// If the limits are exceeded by a measured temperature then a warning is sent to the system.
      /// </summary>
      public sealed class LIMITS
      {
         /// <summary>
         /// Extreme Upper limit in degree Celsius; range: [-55.0 °C ... +123.0 °C]
         /// </summary>
         public int extremeUpperLimit = 0;
         /// <summary>
         /// Upper limit in degree Celsius; range: [-55.0 °C ... +123.0 °C]
         /// </summary>
         public int upperLimit = 0;
         /// <summary>
         /// Lower limit in degree Celsius; range: [-55.0 °C ... +123.0 °C]
         /// </summary>
         public int lowerLimit = 0;
         /// <summary>
         /// Extreme Lower limit in degree Celsius; range: [-55.0 °C ... +123.0 °C]
         /// </summary>
         public int extremeLowerLimit = 0;
      }

      /// <summary>
      /// Sets 4 sensor-limit-values for the measurement thresholds in degree Celcius. 
      /// If the limit-values are exceeded ba a measurement then a warning flag is sent.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="logLimits">
      /// Limit-values to set.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Set Log Limits
      /// </remarks>
      public uint SetLogLimits(string accessPassword, LIMITS logLimits)
      {
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.LIMITS li = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.LIMITS();
         li.extremeLowerLimit = logLimits.extremeLowerLimit;
         li.extremeUpperLimit = logLimits.extremeUpperLimit;
         li.lowerLimit = logLimits.lowerLimit;
         li.upperLimit = logLimits.upperLimit;
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).SetLogLimits(accessPassword, li);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }
         
      /// <summary>
      /// Structure START_TIME that holds time and date values
      /// </summary>
      public sealed class START_TIME
      {
         /// <summary>
         /// Year [0 ... 99 &lt;&gt; 2000 ... 2099]
         /// </summary>
         public byte year = 0;
         /// <summary>
         /// Month [1 ... 12]
         /// </summary>
         public byte month = 0;
         /// <summary>
         /// Day [1 ... 31]
         /// </summary>
         public byte day = 0;
         /// <summary>
         /// Hour [0 ... 23]
         /// </summary>
         public byte hour = 0;
         /// <summary>
         /// Minute [0 ... 59]
         /// </summary>
         public byte minute = 0;
         /// <summary>
         /// Second [0 ... 59]
         /// </summary>
         public byte second = 0;
      }

      /// <summary>
      /// Structure DELAY_TIME holds the delay time in seconds that determines when the tag has to start logging,
      /// spared if an external sensor is active and any timer is active, too.
      /// </summary>
      public sealed class DELAY_TIME
      {
         /// <summary>
         /// (true/false):if 'true' the internal timer is active and logging starts after the delay time has expired
         /// </summary>
         public bool timer;
         /// <summary>
         /// (true/false):if 'true' the external sensor circuit is not active
         /// </summary>
         public bool delayMode_External;
         /// <summary>
         /// timer value for delay time in seconds ; range [1 ... 65535 s]
         /// </summary>
         public uint uidelayTime = 0;
      }

      /// <summary>
      /// Sets Structure APP_DATA holds a pointer and length of data to be transmitted using AccessFIFO.
      /// </summary>
      public sealed class APP_DATA
      {
         /// <summary>
         /// pointer number to broken word of AFE data
         /// </summary>
         public byte brokenWordPointer;
         /// <summary>
         /// number of words reserved for App Data
         /// </summary>
         public uint uinoOfWordsForAppData;
      }

      /// <summary>
      /// Sets the delay time that determines when the tag has to start logging
      /// and a pointer and length of data to be transmitted using AccessFIFO parameters into the tag.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="delayTime">
      /// Structure holding the delay time in seconds.
      /// </param>
      /// <param name="appData">
      /// Structure holding pointer and length of data to be transmitted using AccessFIFO.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Initialize
      /// </remarks>
      public uint Initialize(string accessPassword, DELAY_TIME delayTime, APP_DATA appData)
      {
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.DELAY_TIME dt = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.DELAY_TIME();
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.APP_DATA ad = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.APP_DATA();

         dt.delayMode_External = delayTime.delayMode_External;
         dt.delayTime = delayTime.uidelayTime;
         dt.timer = delayTime.timer;
         ad.brokenWordPointer = appData.brokenWordPointer;
         ad.noOfWordsForAppData = appData.uinoOfWordsForAppData;
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).Initialize(accessPassword, dt, ad);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }

      /// <summary>
      /// Structure SFE_PARAMETERS holds parameters for verifying sensor and data excange
      /// </summary>
      public sealed class SFE_PARAMETERS
      {
         /// <summary>
         /// Byte to confirm writing of sensor-ID and its initial shelf life, and its value in sensor-ID data-register
         /// </summary>
         public byte verifySensorID;
         /// <summary>
         /// Value for AFE dataexchange
         /// </summary>
         public byte sext2;
         /// <summary>
         /// Value for AFE dataexchange
         /// </summary>
         public byte sext1;
         /// <summary>
         /// Value for AFE dataexchange
         /// </summary>
         public byte seti;
         /// <summary>
         /// Value for AFE dataexchange
         /// </summary>
         public byte rang;
         /// <summary>
         /// if 'false' internal sensor value will only taken while temperature sensor is in use;
         /// if 'true' always the C-ref-sensor value of the internal sensor will taken
         /// </summary>
         public bool autoRangePreset;
      }

      /// <summary>
      /// Structure CALIBRATION holds parameters and flags for measuring data acquisition and verifying sensor
      /// </summary>
      public sealed class CALIBRATION
      {
         /// <summary>
         /// signed byte for temperature sensor acquisition
         /// </summary>
         public byte refTc;
         /// <summary>
         /// byte for temperature sensor acqisition
         /// </summary>
         public byte offInt;
         /// <summary>
         /// byte for temperature sensor ring calibration
         /// </summary>
         public byte ringCall;
         /// <summary>
         /// byte for temperature sensor light level equalisation
         /// </summary>
         public byte irLev;
         /// <summary>
         /// byte for temperature sensor capacitor action less
         /// </summary>
         public byte selp22;
         /// <summary>
         /// byte for offset of Vcap and Vref in Gndstart mode
         /// </summary>
         public byte df;
         /// <summary>
         /// byte for gain of Vcap and Vref in Gndstart mode
         /// </summary>
         public byte adf;
         /// <summary>
         /// byte for capacitor power Vcap equalisation
         /// </summary>
         public byte selp12;
         /// <summary>
         /// byte for function adc to sensor measurement
         /// </summary>
         public byte coars2;
         /// <summary>
         /// byte for offset of measurement adc
         /// </summary>
         public byte ad2;
         /// <summary>
         /// byte for function adc to equalisation Vref of external sensors
         /// </summary>
         public byte coars1;
         /// <summary>
         /// byte for offset of  equalisation adc
         /// </summary>
         public byte ad1;
         /// <summary>
         /// if 'true' the tag-ID of an IDS SL900A is used for verify the external sensor circuit
         /// </summary>
         public bool swExtEn;
         /// <summary>
         /// if 'true' the internal switch of Sext1 and Sext2 was switched on and off before a measurement;
         /// if 'false' there was no switching on/off
         /// </summary>
         public bool gndSwitch;
      }

      /// <summary>
      /// Reads the sensor parameters and the log mode and the log interval and other configuration parameters of the tag.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="startTime">
      /// Out parameter that is used to receive the time and date settings.
      /// </param>
      /// <param name="logLimits">
      /// Out parameter that is used to receive the limits for the log modes.
      /// </param>
      /// <param name="logMode">
      /// Out parameter that is used to receive the log mode.
      /// </param>
      /// <param name="logInterval">
      /// Out parameter that is used to receive the measurement log interval.
      /// </param>  
      /// <param name="delayTime">
      /// Out parameter that is used to receive the logging delay time.
      /// </param>
      /// <param name="appData">
      /// Out parameter that is used to receive the pointer and length of data being transmitted with AccessFIFO.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Get Measurement Setup
      /// </remarks>
      public uint GetMeasurementSetup(string accessPassword, out START_TIME startTime, out LIMITS logLimits, out LOG_MODE logMode, out LOG_INTERVAL logInterval, out DELAY_TIME delayTime, out APP_DATA appData)
      {
         int iErrorCode = 0;
         try
         {      
            iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).GetMeasurementSetup(accessPassword);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }

         startTime = new START_TIME();
         logLimits = new LIMITS();
         logMode = new LOG_MODE();
         logInterval = new LOG_INTERVAL();
         delayTime = new DELAY_TIME();
         appData = new APP_DATA();

         if (iErrorCode == 0)
         {
            startTime.second = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_startTime.second;
            startTime.minute = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_startTime.minute;
            startTime.hour = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_startTime.hour;
            startTime.day = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_startTime.day;
            startTime.month = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_startTime.month;
            startTime.year = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_startTime.year;
            logLimits.extremeUpperLimit = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logLimits.extremeUpperLimit;
            logLimits.upperLimit = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logLimits.upperLimit;
            logLimits.lowerLimit = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logLimits.lowerLimit;
            logLimits.extremeLowerLimit = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logLimits.extremeLowerLimit;
            logMode.batteryCheck = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logMode.batteryCheck;
            logMode.temperatureSensor = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logMode.temperatureSensor;
            logMode.externalSensor1 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logMode.externalSensor1;
            logMode.externalSensor2 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logMode.externalSensor2;
            logMode.storageRule = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logMode.storageRule;
            logMode.logginForm = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logMode.logginForm;
            logInterval.uilogInterval = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_logInterval.logInterval;
            delayTime.timer = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_delayTime.timer;
            delayTime.delayMode_External = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_delayTime.delayMode_External;
            delayTime.uidelayTime = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_delayTime.delayTime;
            appData.brokenWordPointer = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_appData.brokenWordPointer;
            appData.uinoOfWordsForAppData = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_appData.noOfWordsForAppData;
         }
         return ((uint)iErrorCode);
      }
     
      /// <summary>
      /// Sets the two byte values of verify-SensorID and the sensor front end values.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="feData">
      /// Input structure that holds the two byte values for sensor verification and the sensor front end values.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Set Front End Data
      /// </remarks>
      public uint SetSFEData(string accessPassword, SFE_PARAMETERS feData)
      {
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.SFE_PARAMETERS fe = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.SFE_PARAMETERS();

         fe.verifySensorID = feData.verifySensorID;
         fe.sext2 = feData.sext2;
         fe.sext1 = feData.sext1;
         fe.seti = feData.seti;
         fe.rang = feData.rang;
         fe.autoRangePreset = feData.autoRangePreset;
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).SetSFEData(accessPassword, fe);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }

      /// <summary>
      /// Sets several parameters for the measurement-data-acquisition and verifying the external sensor circuit.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="calData">
      /// Input structure holding parameters for storing in IDS SL900A registers.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Set Calibration Data
      /// </remarks>
      public uint SetCalibrationData(string accessPassword, CALIBRATION calData)
      {
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.CALIBRATION calDt = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.CALIBRATION();
         calDt.refTc = calData.refTc;
         calDt.offInt = calData.offInt;
         calDt.ringCall = calData.ringCall;
         calDt.irLev = calData.irLev;
         calDt.selp22 = calData.selp22;
         calDt.df = calData.df;
         calDt.adf = calData.adf;
         calDt.selp12 = calData.selp12;
         calDt.coars2 = calData.coars2;
         calDt.ad2 = calData.ad2;
         calDt.coars1 = calData.coars1;
         calDt.ad1 = calData.ad1;
         calDt.swExtEn = calData.swExtEn;
         calDt.gndSwitch = calData.gndSwitch;
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).SetCalibrationData(accessPassword, calDt);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }
     
      /// <summary>
      /// Ends the logging of the IDS SL900A. <para></para>
      /// IDS SL900A will remain its data log until a new log will stored.
      /// </summary>        
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// End Log
      /// </remarks>
      public uint EndLog(string accessPassword)
      {
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).EndLog(accessPassword);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }

      /// <summary>
      /// Starts the logging of the IDS SL900A.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="startTime">
      /// Input structure to set new start time of IDS SL900A logger tag.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Start Log
      /// </remarks>
      public uint StartLog(string accessPassword, START_TIME startTime)
      {
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.START_TIME tt = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.START_TIME();

         tt.year = startTime.year;
         tt.month = startTime.month;
         tt.day = startTime.day;
         tt.hour = startTime.hour;
         tt.minute = startTime.minute;
         tt.second = startTime.second;
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).StartLog(accessPassword, tt);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }

      /// <summary>
      /// Structure LIMITS_COUNTER holds four counters for each of the four temerature bounds.
      /// </summary>
      public sealed class LIMITS_COUNTER
      {
         /// <summary>
         /// number of measurements with values above the extreme upper boundary
         /// </summary>
         public byte extremeUpperLimitsCounter = 0;
         /// <summary>
         /// number of measurements with values between the upper boundary and the extreme upper boundary
         /// </summary>
         public byte upperLimitsCounter = 0;
         /// <summary>
         /// number of measurements with values between the lower boundary and the extreme lower boundary
         /// </summary>
         public byte lowerLimitsCounter = 0;
         /// <summary>
         /// number of measurements with values below the extreme lower boundary
         /// </summary>
         public byte extremeLowerLimitsCounter = 0;
      }

      /// <summary>
      /// Structure SYSTEM_STATUS holds flags and values about the status of the device.
      /// </summary>
      public sealed class SYSTEM_STATUS
      {
         /// <summary>
         /// is true if logging is active
         /// </summary>
         public bool active = false;
         /// <summary>
         /// number of measurements of logging
         /// </summary>
         public uint noOfMeasurements = 0;
         /// <summary>
         /// number of memory replacements of logging
         /// </summary>
         public byte noOfMemoryReplacements = 0;
         /// <summary>
         /// Measurement address pointer.
         /// </summary>
         public uint measurementAddressPointer = 0;
      }

      /// <summary>
      /// Structure SHELF_LIFE_0, holds shelf life data of type 0. <para></para>
      /// Refer to Data Sheet/ User Manual or the Sample Application SL900A Log Area fort the contents.
      /// </summary>
      public sealed class SHELF_LIFE_0
      {
         ///<summary>
         ///activation energy Ea
         ///</summary>
         public byte activationEnergy = 0;
         /// <summary>
         /// normal mid temperature Tn
         /// </summary>
         public byte normalTemperature = 0;
         /// <summary>
         /// minimal temperature Tl
         /// </summary>
         public byte minimalTemperature = 0;
         /// <summary>
         /// maximal temperature Th
         /// </summary>
         public byte maximalTemperature = 0;
      }

      /// <summary>
      /// Structure SHELF_LIFE_1, holds shelf life data of type 1. <para></para>
      /// Refer to Data Sheet/ User Manual or the Sample Application SL900A Log Area fort the contents.
      /// </summary>
      public sealed class SHELF_LIFE_1
      {
         /// <summary>
         /// if 'true' data will be logged if Heater is running else it will be logged; no matter to measurement with heater
         /// </summary>
         public byte skipLog;
         /// <summary>
         /// if 'true' Schelflife-algorithm is active
         /// </summary>
         public bool enableAlgorithm;
         /// <summary>
         /// if 'true' negative shelflife is allowed in measured s(T)
         /// </summary>
         public bool enableNegativeShelfLife;
         /// <summary>
         /// mask for sensor to differ between ShelflifeUsers and tag property ShelfLife &amp; Temperatures
         /// </summary>
         public byte sensorID;
         /// <summary>
         /// initial temperature [Grad Celsius] before taging [start or AQL time]; 10bit integer from [-273C...]; start value -273C= 551 = 0x0227
         /// </summary>
         public int Tinit;
         /// <summary>
         /// initial shelflife [min] pro temperature; float for PC; needs 12mal short; 4max long integer
         /// </summary>
         public int SLinit;
      }

      /// <summary>
      /// Reads the log state of the tag: limit counters, system status, shelf life data and status flags.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="limitsCounter">
      /// Out parameter that is used to receive the thermometers threshold counters.
      /// </param>
      /// <param name="systemStatus">
      /// Out parameter that is used to receive the status flags and values of its status
      /// </param>
      /// <param name="sF0">
      /// Out parameter that is used to receive current shelf life data
      /// </param>
      /// <param name="sF1">
      /// Out parameter that is used to receive current shelf life data
      /// </param>
      /// <param name="currentShelfLife">
      /// Out parameter that is used to receive the current shelf life value
      /// </param>
      /// <param name="statusFlags">
      /// Out parameter that is used to receive the current status flags.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Get Log State
      /// </remarks>
      public uint GetLogState(string accessPassword, out LIMITS_COUNTER limitsCounter, out SYSTEM_STATUS systemStatus, out SHELF_LIFE_0 sF0, out SHELF_LIFE_1 sF1, out uint currentShelfLife, out byte statusFlags)
      {
         int iErrorCode = 0;
         try
         {
            iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).GetLogState(accessPassword);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }

         limitsCounter = new LIMITS_COUNTER();
         systemStatus = new SYSTEM_STATUS();
         sF0 = new SHELF_LIFE_0();
         sF1 = new SHELF_LIFE_1();
         currentShelfLife = 0;
         statusFlags = 0;

         if (iErrorCode == 0)
         {
            currentShelfLife = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_currentShelfLife;
            statusFlags = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_statusFlags;
            limitsCounter.extremeUpperLimitsCounter = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_limitsCounter.extremeUpperLimitsCounter;
            limitsCounter.upperLimitsCounter = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_limitsCounter.upperLimitsCounter;
            limitsCounter.lowerLimitsCounter = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_limitsCounter.lowerLimitsCounter;
            limitsCounter.extremeLowerLimitsCounter = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_limitsCounter.extremeLowerLimitsCounter;
            systemStatus.active = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_systemStatus.active;
            systemStatus.noOfMeasurements = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_systemStatus.noOfMeasurements;
            systemStatus.noOfMemoryReplacements = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_systemStatus.noOfMemoryReplacements;
            systemStatus.measurementAddressPointer = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_systemStatus.measurementAddressPointer;
            sF1.skipLog = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF1.skipLog;
            sF1.enableAlgorithm = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF1.enableAlgorithm;
            sF1.enableNegativeShelfLife = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF1.enableNegativeShelfLife;
            sF1.sensorID = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF1.sensorID;
            sF1.Tinit = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF1.Tinit;
            sF1.SLinit = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF1.SLinit;
            sF0.activationEnergy = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF0.activationEnergy;
            sF0.normalTemperature = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF0.normalTemperature;
            sF0.minimalTemperature = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF0.minimalTemperature;
            sF0.maximalTemperature = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_SF0.maximalTemperature;
         }
         return ((uint)iErrorCode);
      }
      
      /// <summary>
      /// Read some of the parameters of the tag. 
      /// <para></para> Sensor calibration values, the sensor verification bitmask
      /// and the bitmask that shows the occurrence of two successive measurements
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="calData">
      /// Out parameter that is used to receive the calibration data.
      /// </param>
      /// <param name="sfeData">
      /// Out structure that is used to receive the sensor verification bitmask and the bitmask that shows the occurrence of two 
      /// successive measurements.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Get Calibration and SFE Data
      /// </remarks>
      public uint GetCalibrationData(string accessPassword, out CALIBRATION calData, out SFE_PARAMETERS sfeData)
      {
         int iErrorCode = 0;
         try
         {
            iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).GetCalibrationData(accessPassword);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }

         calData = new CALIBRATION();
         sfeData = new SFE_PARAMETERS();

         if (iErrorCode == 0)
         {
            calData.refTc = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.refTc;
            calData.offInt = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.offInt;
            calData.ringCall = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.ringCall;
            calData.irLev = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.irLev;
            calData.selp22 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.selp22;
            calData.swExtEn = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.swExtEn;
            calData.df = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.df;
            calData.adf = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.adf;
            calData.selp12 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.selp12;
            calData.gndSwitch = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.gndSwitch;
            calData.coars2 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.coars2;
            calData.ad2 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.ad2;
            calData.coars1 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.coars1;
            calData.ad1 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_calData.ad1;
            sfeData.verifySensorID = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_sfeData.verifySensorID;
            sfeData.autoRangePreset = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_sfeData.autoRangePreset;
            sfeData.sext2 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_sfeData.sext2;
            sfeData.sext1 = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_sfeData.sext1;
            sfeData.seti = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_sfeData.seti;
            sfeData.rang = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_sfeData.rang;
         }
         return ((uint)iErrorCode);
      }

      /// <summary>
      /// Returns current battery level of the IDS SL900A tag handler integrated into the SL900A logger.
      /// By optional parameter "BatteryLevelRetrigger" the battery level measurement can be activated without a temperature measurement.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="batteryRetrigger">
      /// Set to 1 to activate battery-check before readout.
      /// </param>
      /// <param name="error">
      /// Out parameter that is used to receive true if not measured because of using loop-back capacitor and ADC coarse.
      /// </param>
      /// <param name="batteryType">
      /// Out parameter that is used to receive the battery type:
      /// <br />
      /// 0= no thin film battery; only low power super cap present;
      /// <br />
      /// 1= normal thin film battery present
      /// </param>
      /// <param name="batteryLevel">
      /// Out parameter that is used to receive the battery level value in mV.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Get Battery Level
      /// </remarks>
      public uint GetBatteryLevel(string accessPassword, byte batteryRetrigger, out bool error, out byte batteryType, out uint batteryLevel)
      {
         int iErrorCode = 0;
         try
         {
            iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).GetBatteryLevel(accessPassword, batteryRetrigger);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
         error = false;
         batteryType = 0;
         batteryLevel = 0;

         if (iErrorCode == 0)
         {
            error = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_error;
            batteryType = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_batteryType;
            batteryLevel = (uint)(m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_batteryLevel;
         }
         return ((uint)iErrorCode);
      }
      
      /// <summary>
      /// Sets the Shelf Life parameters of the IDS SL900As temperature sensor parameters.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="sf0">
      /// Input structure holding Shelf Life Data.
      /// </param>
      /// <param name="Sf1">
      /// Input structure holding Shelf Life Data.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Set Shelf Life Data
      /// </remarks>
      public uint SetShelfLife(string accessPassword, SHELF_LIFE_0 sf0, SHELF_LIFE_1 Sf1)
      {
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.SHELF_LIFE_0 d = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.SHELF_LIFE_0();
         LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.SHELF_LIFE_1 d1 = new LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A.SHELF_LIFE_1();

         d.activationEnergy = sf0.activationEnergy;
         d.maximalTemperature = sf0.maximalTemperature;
         d.minimalTemperature = sf0.minimalTemperature;
         d.normalTemperature = sf0.normalTemperature;
         d1.skipLog = Sf1.skipLog;
         d1.enableAlgorithm = Sf1.enableAlgorithm;
         d1.enableNegativeShelfLife = Sf1.enableNegativeShelfLife;
         d1.sensorID = Sf1.sensorID;
         d1.Tinit = Sf1.Tinit;
         d1.SLinit = Sf1.SLinit;
         
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).SetShelfLife(accessPassword, d, d1);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }
      
      /// <summary>
      /// Sensor-throw-limit-information is asked
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="sensorType">
      /// Sensor type, range [0 ... 7]:
      /// <br />
      /// Value range 0..3: 0: Temperature sensor, 1: Vcap power sensor, 2: Vref sensor, 3: ADCoarse1
      /// <br />
      /// Value range 4..7: 4: Temperature sensor, 5: Vcap power sensor, 6: Vref sensor, 7: ADCoarse2
      /// </param>
      /// <param name="error">
      /// Out parameter that is used to receive true if bit 15 of payload is set
      /// </param>   
      /// <param name="rangeOrLimit">
      /// Out parameter that is used to receive the value of bit 12 and 13 of payload
      /// </param>
      /// <param name="sensorValue">
      /// Out parameter that is used to receive 12bit sensor value
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Get Sensor Value
      /// </remarks>
      public uint GetSensorValue(string accessPassword, byte sensorType, out bool error, out byte rangeOrLimit, out uint sensorValue)
      {
         int iErrorCode = 0;
         try
         {
            iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).GetSensorValue(accessPassword, sensorType);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
         error = false;
         rangeOrLimit = 0;
         sensorValue = 0;

         if (iErrorCode == 0)
         {
            error = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_error;
            rangeOrLimit = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_rangeOrLimit;
            sensorValue = (uint)(m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_sensorValue;
         }
         return ((uint)iErrorCode);
      }
      
      /// <summary>
      /// Opens one of the data areas of IDS SL900As logger tag.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="passwordLevel">
      /// Use constants <see cref="PW_LEVEL_SYSTEM"/>, <see cref="PW_LEVEL_USER"/> or <see cref="PW_LEVEL_MEASUREMENT"/>.
      /// </param>
      /// <param name="password">
      /// 8 Hex-character password that is used to open data area.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Open Password
      /// </remarks>
      public uint OpenArea(string accessPassword, byte passwordLevel, string password)
      {
         try
         {
            int iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).OpenArea(accessPassword, passwordLevel, password);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
            return ((uint)iErrorCode);
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }
      }

      /// <summary>
      /// Writes or reads a FIFO with an amount of data words. <para></para>
      /// This command is not required in SL900A scenario logger mode.
      /// </summary>
      /// <param name="accessPassword">
      /// Access password to access tag memory.
      /// </param>
      /// <param name="subCommand">
      /// Use constants <see cref="SUB_CMD_READ_FIFO"/> or <see cref="SUB_CMD_WRITE_FIFO"/>
      /// </param>
      /// <param name="payload">
      /// Must be 16 bytes in length.
      /// </param>
      /// <exception cref="NORTAVIO.Core.FeException">
      /// Error communicating over the data channel.
      /// <para>Error message available in key "ExceptionMessage".</para>
      /// </exception>
      /// <exception cref="NORTAVIO.Core.FeReaderException">
      /// This exception is thrown in any case of failed transponder communication.
      /// <para>Error message available in key "Message".</para>
      /// </exception>
      /// <remarks>
      /// Access FIFO
      /// </remarks>
      public uint AccessFIFO(string accessPassword, byte subCommand, Byte[] payload)
      {
         int iErrorCode = 0;
         try
         {
            iErrorCode = (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).AccessFIFO(accessPassword, subCommand, payload);
            if (iErrorCode < 0)
            {
               throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
            }
         }
         catch (LORNEBEX.NortavioException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FePortDriverException exception)
         {
            throw new FeException(exception);
         }
         catch (LORNEBEX.FeReaderDriverException exception)
         {
            throw new FeException(exception);
         }

         if (iErrorCode == 0)
         {
            if (subCommand == 4)  //sub command is read FIFO
            {
               Array.Copy((m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_payload, 0, payload, 0, (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_payload.Length);
            }
            else if (subCommand == 6)  //sub command is read status
            {
               Array.Copy((m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_payload, 0, payload, 0, (m_THImpl as LORNEBEX.TagHandler.NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A).m_payload.Length);
            }
         }
         return ((uint)iErrorCode);
      }
   }
}
