namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// This command switches to the desired operation modes.
    /// </summary>
    public struct _0x64
    {
        /////////////////////
        /// <summary>
        /// Request of command SET_OPERATION_MODE
        /// </summary>
        public struct Req
        {
            public const string MODE       = "03 10 03 10 01 00 00";
        }
    }
}
