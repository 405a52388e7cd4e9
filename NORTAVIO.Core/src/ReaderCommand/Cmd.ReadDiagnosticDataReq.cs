namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// The command returns several status and configuration information of the reader.
    /// </summary>
    public struct _0x6E
    {
        /////////////////////
        /// <summary>
        /// Request of command READ_DIAGNOSTIC_DATA
        /// </summary>
        public struct Req
        {
            public const string MODE           = "03 10 07 00 01 00 00";
        }

        /////////////////////
        /// <summary>
        /// Response of command READ_DIAGNOSTIC_DATA
        /// </summary>
        public struct Rsp
        {
            public const string DIAGNOSTIC_DATA = "03 10 07 01 31 00 00";
        }
    }
}
