/*
 * Lists address strings for the request fields of the programmable-outputs command: two general
 * fields, then eight nested structs No1 to No8, one per output, each with the same members. In
 * each block, OUT_NUMBER and OUT_TYPE share one fourth field and differ in the last two fields.
 * OUT_STATE and its State members share the next fourth field, and OUT_TIME is a two-field entry
 * after that. The trailing semicolons after some struct bodies are allowed in C# and change
 * nothing.
 */
namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// This command controls the state of the programmable outputs.
    /// </summary>
    public struct _0x72
    {
        /////////////////////
        /// <summary>
        /// Request of command SET_OUTPUTS
        /// </summary>
        public struct Req
        {
            // General parameter
            public const string MODE           = "03 10 34 00 01 00 00";
            /// <summary>
            /// OUT_N directly follows MODE in the general part of the request.
            /// </summary>
            public const string OUT_N          = "03 10 34 01 01 00 00";

            // - programmable output 1 -
            public struct No1
            {
                /// <summary>
                /// OUT_NUMBER and OUT_TYPE both use fourth field 02 and are told apart only by
                /// their last two fields, 00 04 and 05 03.
                /// </summary>
                public const string OUT_NUMBER = "03 10 34 02 01 00 04";
                public const string OUT_TYPE   = "03 10 34 02 01 05 03";

                /// <summary>
                /// OUT_STATE covers fourth field 03 as a whole; the State entries below pick parts
                /// of it by their last two fields.
                /// </summary>
                public const string OUT_STATE  = "03 10 34 03 01 00 00";

                public struct State
                {
                    /// <summary>
                    /// MODE, FREQUENCY and REPETITIONS differ only in their last two fields: 00 02,
                    /// 02 02 and 04 04.
                    /// </summary>
                    public const string MODE        = "03 10 34 03 01 00 02";
                    public const string FREQUENCY   = "03 10 34 03 01 02 02";
                    public const string REPETITIONS = "03 10 34 03 01 04 04";
                }

                /// <summary>
                /// The timing entry for output 1 is two fields wide and sits at fourth field 04.
                /// </summary>
                public const string OUT_TIME        = "03 10 34 04 02 00 00";
            };

            // - programmable output 2 -
            public struct No2
            {
                /// <summary>
                /// Output 2 uses fourth field 06 for number and type, 07 for state and 08 for time.
                /// </summary>
                public const string OUT_NUMBER = "03 10 34 06 01 00 04";
                public const string OUT_TYPE   = "03 10 34 06 01 05 03";

                public const string OUT_STATE  = "03 10 34 07 01 00 00";

                public struct State
                {
                    /// <summary>
                    /// Same member layout as No1.State; only the fourth field changes, to 07.
                    /// </summary>
                    public const string MODE        = "03 10 34 07 01 00 02";
                    public const string FREQUENCY   = "03 10 34 07 01 02 02";
                    public const string REPETITIONS = "03 10 34 07 01 04 04";
                };

                public const string OUT_TIME      = "03 10 34 08 02 00 00";
            };

            // - programmable output 3 -
            public struct No3
            {
                /// <summary>
                /// Output 3 uses fourth field 10 for number and type, 11 for state and 12 for time.
                /// </summary>
                public const string OUT_NUMBER = "03 10 34 10 01 00 04";
                public const string OUT_TYPE   = "03 10 34 10 01 05 03";

                public const string OUT_STATE  = "03 10 34 11 01 00 00";

                public struct State
                {
                    public const string MODE        = "03 10 34 11 01 00 02";
                    public const string FREQUENCY   = "03 10 34 11 01 02 02";
                    public const string REPETITIONS = "03 10 34 11 01 04 04";
                }

                public const string OUT_TIME      = "03 10 34 12 02 00 00";
            };

            // - programmable output 4 -
            public struct No4
            {
                /// <summary>
                /// Output 4 uses fourth fields 14, 15 and 16 in the same roles.
                /// </summary>
                public const string OUT_NUMBER = "03 10 34 14 01 00 04";
                public const string OUT_TYPE   = "03 10 34 14 01 05 03";

                public const string OUT_STATE  = "03 10 34 15 01 00 00";

                public struct State
                {
                    public const string MODE        = "03 10 34 15 01 00 02";
                    public const string FREQUENCY   = "03 10 34 15 01 02 02";
                    public const string REPETITIONS = "03 10 34 15 01 04 04";
                }

                public const string OUT_TIME      = "03 10 34 16 02 00 00";
            };

            // - programmable output 5 -
            public struct No5
            {
                /// <summary>
                /// Output 5 uses fourth fields 18, 19 and 20 in the same roles.
                /// </summary>
                public const string OUT_NUMBER = "03 10 34 18 01 00 04";
                public const string OUT_TYPE   = "03 10 34 18 01 05 03";

                public const string OUT_STATE  = "03 10 34 19 01 00 00";

                public struct State
                {
                    public const string MODE        = "03 10 34 19 01 00 02";
                    public const string FREQUENCY   = "03 10 34 19 01 02 02";
                    public const string REPETITIONS = "03 10 34 19 01 04 04";
                }

                public const string OUT_TIME      = "03 10 34 20 02 00 00";
            };

            // - programmable output 6 -
            public struct No6
            {
                /// <summary>
                /// Output 6 uses fourth fields 22, 23 and 24 in the same roles.
                /// </summary>
                public const string OUT_NUMBER = "03 10 34 22 01 00 04";
                public const string OUT_TYPE   = "03 10 34 22 01 05 03";

                public const string OUT_STATE  = "03 10 34 23 01 00 00";

                public struct State
                {
                    public const string MODE        = "03 10 34 23 01 00 02";
                    public const string FREQUENCY   = "03 10 34 23 01 02 02";
                    public const string REPETITIONS = "03 10 34 23 01 04 04";
                }

                public const string OUT_TIME      = "03 10 34 24 02 00 00";
            };

            // - programmable output 7 -
            public struct No7
            {
                /// <summary>
                /// Output 7 uses fourth fields 26, 27 and 28 in the same roles.
                /// </summary>
                public const string OUT_NUMBER = "03 10 34 26 01 00 04";
                public const string OUT_TYPE   = "03 10 34 26 01 05 03";

                public const string OUT_STATE  = "03 10 34 27 01 00 00";

                public struct State
                {
                    public const string MODE        = "03 10 34 27 01 00 02";
                    public const string FREQUENCY   = "03 10 34 27 01 02 02";
                    public const string REPETITIONS = "03 10 34 27 01 04 04";
                }

                public const string OUT_TIME      = "03 10 34 28 02 00 00";
            };

            // - programmable output 8 -
            public struct No8
            {
                /// <summary>
                /// Output 8 uses fourth field 30 for number and type and 31 for state.
                /// </summary>
                public const string OUT_NUMBER = "03 10 34 30 01 00 04";
                public const string OUT_TYPE   = "03 10 34 30 01 05 03";

                public const string OUT_STATE  = "03 10 34 31 01 00 00";

                public struct State
                {
                    public const string MODE        = "03 10 34 31 01 00 02";
                    public const string FREQUENCY   = "03 10 34 31 01 02 02";
                    public const string REPETITIONS = "03 10 34 31 01 04 04";
                }

                public const string OUT_TIME      = "03 10 35 00 02 00 00";
            };
        }
    }
}
