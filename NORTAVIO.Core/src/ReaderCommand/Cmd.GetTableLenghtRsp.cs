namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// This command returns the size of memory tables.
    /// </summary>
    public struct _0x31
    {
        /////////////////////
        /// <summary>
        /// Response of command GET_TABLE_LENGTH
        /// </summary>
        public struct Rsp
        {
            public const string TAB_SIZE       = "03 10 03 04 02 00 00";
            public const string TAB_START      = "03 10 03 06 02 00 00";
            public const string TAB_LEN        = "03 10 03 08 02 00 00";
        }
    }
}
