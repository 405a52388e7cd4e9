/*
 * Groups address strings for the output-control request fields. The nested structs name single
 * entries inside the state field and the flash field.
 */
namespace NORTAVIO.Core.ReaderCommand
{
    // ***********************************************************
    /// <summary>
    /// This command controls the state of the outputs.
    /// </summary>
    public struct _0x71
    {
        /////////////////////
        /// <summary>
        /// Request of command SET_DATA_IO
        /// </summary>
        public struct Req
        {
            // for output state
            public const string OUTPUT_STATE      = "03 10 04 01 02 00 00";

            /// <summary>
            /// OUT1 and OUT2 share the fourth field 01 with OUTPUT_STATE, while LED_GREEN, LED_RED
            /// and BEEPER use 02. Within each group only the sixth field differs.
            /// </summary>
            public struct OutputState
            {
                public const string OUT1          = "03 10 04 01 01 00 02";
                public const string OUT2          = "03 10 04 01 01 02 02";
                public const string LED_GREEN     = "03 10 04 02 01 00 02";
                public const string LED_RED       = "03 10 04 02 01 02 02";
                public const string BEEPER        = "03 10 04 02 01 04 02";
            }

            // for output state flash
            public const string OUTPUT_STATE_FLASH = "03 10 04 03 02 00 00";

            /// <summary>
            /// Mirrors OutputState one field pair further on: 03 for OUT1 and OUT2, and 04 for the
            /// LED and beeper entries.
            /// </summary>
            public struct OutputStateFlash
            {
                public const string OUT1           = "03 10 04 03 01 00 02";
                public const string OUT2           = "03 10 04 03 01 02 02";
                public const string LED_GREEN      = "03 10 04 04 01 00 02";
                public const string LED_RED        = "03 10 04 04 01 02 02";
                public const string BEEPER         = "03 10 04 04 01 04 02";
            }

            // for output time
            public const string OS_TIME        = "03 10 04 05 02 00 00";
            /// <summary>
            /// OS_TIME and OUT_TIME are separate two-field entries, at 05 and 07.
            /// </summary>
            public const string OUT_TIME       = "03 10 04 07 02 00 00";
        }
    }
}
