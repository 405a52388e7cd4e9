namespace NORTAVIO.Core.ReaderConfig
{
    /// <summary>
    /// Access Protection (Write)
    /// </summary>
    public struct AccessProtection // Structure of the configuration parameter
    {
        /// <summary>
        /// Write CFG Protection Password <br></br>
        /// Changes become immediately effective
        /// </summary>
        public const string password = "AccessProtection.Password";

        #region **      LOCK BITS       **

        /// <summary>
        /// Protect Device configuration
        /// </summary>
        public const string lockCFG0 = "AccessProtection.Lock_CFG0";

        /// <summary>
        /// Protect Hostport | LWL Configuration
        /// </summary>
        public const string lockCFG1 = "AccessProtection.Lock_CFG1";

        /// <summary>
        /// Protect I/O configuration
        /// </summary>
        public const string lockCFG2 = "AccessProtection.Lock_CFG2";

        /// <summary>
        /// Protect Auxiliary interface configuration | Wifi Configuration
        /// </summary>
        public const string lockCFG3 = "AccessProtection.Lock_CFG3";

        /// <summary>
        /// Protect Time/Date configuration
        /// </summary>
        public const string lockCFG4 = "AccessProtection.Lock_CFG4";

        /// <summary>
        /// Protect Multiplexer configuration
        /// </summary>
        public const string lockCFG5 = "AccessProtection.Lock_CFG5";

        /// <summary>
        /// Protect HF Transponder-Specific Commands
        /// </summary>
        public const string lockCFG6 = "AccessProtection.Lock_CFG6";

        /// <summary>
        /// Protect UHF Protocol Specific Commands
        /// </summary>
        public const string lockCFG7 = "AccessProtection.Lock_CFG7";

        /// <summary>
        /// Protect ID ISC.PR100 compatibility
        /// </summary>
        public const string lockCFG8 = "AccessProtection.Lock_CFG8";

        /// <summary>
        /// Protect Country Code
        /// </summary>
        public const string lockCFG9 = "AccessProtection.Lock_CFG9";
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        public const string lockCFG10 = "AccessProtection.Lock_CFG10";

        /// <summary>
        /// Protect Usercode (CFG15x4)
        /// </summary>
        public const string lockCFG11 = "AccessProtection.Lock_CFG11";
        
        /// <summary>
        /// Protect Antenna QoS for SC
        /// </summary>
        public const string lockCFG12 = "AccessProtection.Lock_CFG12";
        
        /// <summary>
        /// Protect Antenna Gain for SC
        /// </summary>
        public const string lockCFG13 = "AccessProtection.Lock_CFG13";
        
        /// <summary>
        /// Protect Antenna Type for SC
        /// </summary>
        public const string lockCFG14 = "AccessProtection.Lock_CFG14";
        
        /// <summary>
        /// Protect Antenna configuration CFG128 .. 191
        /// </summary>
        public const string lockCFG15 = "AccessProtection.Lock_CFG15";
        
        /// <summary>
        /// Protect Operational configuration
        /// </summary>
        public const string lockCFG16 = "AccessProtection.Lock_CFG16";
        
        /// <summary>
        /// Protect Air interface configuration
        /// </summary>
        public const string lockCFG17 = "AccessProtection.Lock_CFG17";
        
        /// <summary>
        /// Protect Operator password for normal mode
        /// </summary>
        public const string lockCFG18 = "AccessProtection.Lock_CFG18";
        
        /// <summary>
        /// Protect Administrator password
        /// </summary>
        public const string lockCFG19 = "AccessProtection.Lock_CFG19";
        
        /// <summary>
        /// Protect Tag access password
        /// </summary>
        public const string lockCFG20 = "AccessProtection.Lock_CFG20";
        
        /// <summary>
        /// Protect Developer password
        /// </summary>
        public const string lockCFG21 = "AccessProtection.Lock_CFG21";
        
        /// <summary>
        /// Protect MULTI configuration
        /// </summary>
        public const string lockCFG36 = "AccessProtection.Lock_CFG36";
        
        /// <summary>
        /// Protect Timer
        /// </summary>
        public const string lockCFG37 = "AccessProtection.Lock_CFG37";
        
        /// <summary>
        /// Protect Date and Time
        /// </summary>
        public const string lockCFG38 = "AccessProtection.Lock_CFG38";
        
        /// <summary>
        /// Protect Number of Search Cycles
        /// </summary>
        public const string lockCFG39 = "AccessProtection.Lock_CFG39";
        
        /// <summary>
        /// Protect OEM-Scrap footer
        /// </summary>
        public const string lockCFG48 = "AccessProtection.Lock_CFG48";

		/// <summary>
		/// Protect Orientation sensor
		/// </summary>
		public const string lockCFG63 = "AccessProtection.Lock_CFG63";

		/// <summary>
		/// Protect HF Antennas CFG176 … 183
		/// </summary>
		public const string lockCFG22_29 = "AccessProtection.Lock_CFG22_29";

        /// <summary>
        /// Protect reserved area CFG 240 .. 255
        /// </summary>
        public const string lockCFG30_35 = "AccessProtection.Lock_CFG30_35";
        
        /// <summary>
        /// Protect future use CFG 41 .. 47
        /// </summary>
        public const string lockCFG30_39 = "AccessProtection.Lock_CFG30_39";
        
        /// <summary>
        /// Protect OEM - Virgin Module footer CFG 50 … 59
        /// </summary>
        public const string lockCFG40_49 = "AccessProtection.Lock_CFG40_49";
        
        /// <summary>
        /// Protect future use  = OEM - Virgin Module footer CFG 60 … 62
        /// </summary>
        public const string lockCFG50_59 = "AccessProtection.Lock_CFG50_59";
        
        /// <summary>
        /// Protect Data blocks CFG 1536 .. 1558 in case of internal memory
        /// </summary>
        public const string lockCFG60_62 = "AccessProtection.Lock_CFG60_62";

        /// <summary>
        /// Protect Op-Code CFG 33936 .. 34328 in case of internal memory
        /// </summary>
        public const string lockCFG64_86 = "AccessProtection.Lock_CFG64_86";

        #endregion
        /// <summary>
        /// Crypto Operation Mode
        ///   0 = MAH-BCIT (Full authentication incl. Part Number / DMF)
        ///   1 = MAH-BCIA (for mass-calibration)
        ///   2 = MAH-BCST (new since V3.1)
        /// </summary>
        public const string cryptoMode = "AccessProtection.CryptoMode";
    }
}
