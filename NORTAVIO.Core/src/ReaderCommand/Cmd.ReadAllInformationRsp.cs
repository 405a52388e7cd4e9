namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// <para>The command returns status and configuration information of the reader.</para>
    /// <para>
    /// Remarks: The command also supports reader firmware versions lower than 2.02.
    /// The inforamtion of the reader is extended in case of available external devices (INFO_GROUP_EXT_INFO).
    /// </para>
    /// </summary>
    public struct _0x66
    {
        /////////////////////
        /// <summary>
        /// Request of command READ_ALL_INFORMATION
        /// </summary>
        public struct Req
        {
            public const string MODE       = "03 10 20 00 01 00 00";
        }

        /////////////////////
        /// <summary>
        /// Response of command READ_ALL_INFORMATION
        /// </summary>
        public struct Rsp
        {
            public const string Reader_INFO = "03 10 20 01 31 00 00";
        }
    }
}
