namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// This command switches the antenna power on or off.
    /// </summary>
    public struct _0x34
    {
        /////////////////////
        /// <summary>
        /// Request of command SET_ANTENNA_MODE
        /// </summary>
        public struct Req
        {
            public const string MODE       = "03 10 03 16 01 00 00";
        }
    }
}
