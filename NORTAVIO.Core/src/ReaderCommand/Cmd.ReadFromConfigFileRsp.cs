namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// This command returns a configuration file stored on the reader.
    /// </summary>
    public struct _0x6A
    {
        /////////////////////
        /// <summary>
        /// Request of command READ_FROM_CONFIG_FILE
        /// </summary>
        public struct Req
        {
            public const string RF_OUTPUT = "03 10 01 01 01 00 00";
        }
    }
}
