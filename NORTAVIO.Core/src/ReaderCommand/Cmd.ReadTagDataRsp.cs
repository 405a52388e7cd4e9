/*
 * Holds address strings for the command's request and response fields. They use the same
 * space-separated form that the function-unit classes pass to SetData and GetData.
 */
namespace NORTAVIO.Core.ReaderCommand
{
    // **************************************************************************
    /// <summary>
    /// This command returns tag related and secondary reader data.
    /// </summary>
    public struct _0x22
    {
        /////////////////////
        /// <summary>
        /// Request of command READ_TAG_DATA
        /// </summary>
        public struct Req
        {
            public const string DATA_SETS      = "03 10 18 00 02 00 00";
        }

        /////////////////////
        /// <summary>
        /// Response of command READ_TAG_DATA
        /// </summary>
        public struct Rsp
        {
            public const string TR_DATA1       = "03 10 18 02 01 00 00";
            public const string TR_DATA2       = "03 10 18 03 01 00 00";
            /// <summary>
            /// Shares the name DATA_SETS with the Req entry but has a different string, so the
            /// enclosing Req or Rsp decides which field is meant.
            /// </summary>
            public const string DATA_SETS      = "03 10 18 05 02 00 00";

            /// <summary>
            /// Each entry shares its first five fields with TR_DATA1 and differs only in the sixth.
            /// TrData2 relates to TR_DATA2 the same way.
            /// </summary>
            public struct TrData1
            {
                public const string IDD        = "03 10 18 02 01 00 01";
                public const string DATA       = "03 10 18 02 01 01 01";
                public const string EAS        = "03 10 18 02 01 02 01";
                public const string ANT        = "03 10 18 02 01 04 01";
                public const string TIMER      = "03 10 18 02 01 05 01";
                public const string DATE       = "03 10 18 02 01 06 01";
                /// <summary>
                /// Has the same string as DATA, so both names address one field.
                /// </summary>
                public const string EXT        = "03 10 18 02 01 01 01"; // old use TAG_DATA (TR_DATA1.DATA)
            }

            public struct TrData2
            {
                public const string INPUT      = "03 10 18 03 01 00 01";
                public const string AFI        = "03 10 18 03 01 02 01";
                public const string RSSI       = "03 10 18 03 01 04 01";
                public const string DIRECTION  = "03 10 18 03 01 05 01";
            }
        }
    }
}
