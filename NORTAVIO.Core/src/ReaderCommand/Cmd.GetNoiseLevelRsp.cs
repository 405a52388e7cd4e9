namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// This command provides the noise level detected by the reader at its 
    /// current operating frequency.
    /// </summary>
    public struct _0x6D
    {
        /////////////////////
        /// <summary>
        /// Response of command GET_NOISE_LEVEL
        /// </summary>
        public struct Rsp
        {
            public const string NL_MIN         = "03 10 02 03 02 00 00";
            public const string NL_AVG         = "03 10 02 05 02 00 00";
            public const string NL_MAX         = "03 10 02 07 02 00 00";
        }
    }
}
