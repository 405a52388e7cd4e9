namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// This command returns the state of the digital inputs.
    /// </summary>
    public struct _0x74
    {
        /////////////////////
        /// <summary>
        /// Response of command READ_ANT_INPUT_DATA
        /// </summary>
        public struct Rsp
        {
            public const string INPUTS     = "03 10 01 00 01 00 00";

            public struct Inputs
            {
                public const string IN1    = "03 10 01 00 01 00 01";
                public const string IN2    = "03 10 01 00 01 01 01";
                public const string IN3    = "03 10 01 00 01 02 01";
                public const string IN4    = "03 10 01 00 01 03 01";
                public const string IN5    = "03 10 01 00 01 04 01";
            }
        }
    }
}
