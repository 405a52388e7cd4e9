namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// This command sets the antenna output power.
    /// </summary>
    public struct _0x76
    {
        /////////////////////
        /// <summary>
        /// Request of command SET_ANT_OUTPUT_POWER
        /// </summary>
        public struct Req
        {
            public const string MODE           = "03 10 02 14 01 00 00";
        }

        /////////////////////
        /// <summary>
        /// Response of command SET_ANT_OUTPUT_POWER
        /// </summary>
        public struct Rsp
        {
            public const string ANT_OUT_INT    = "03 10 02 15 01 00 00"; // Internal antenna
            public const string ANT_OUT_EXT_1  = "03 10 02 16 01 00 00"; // External antenna 1
            public const string ANT_OUT_EXT_2  = "03 10 02 17 01 00 00"; // External antenna 2
            public const string ANT_OUT_EXT_3  = "03 10 02 18 01 00 00"; // External antenna 3
            public const string ANT_OUT_EXT_4  = "03 10 02 19 01 00 00"; // External antenna 4
        }
    }
}
