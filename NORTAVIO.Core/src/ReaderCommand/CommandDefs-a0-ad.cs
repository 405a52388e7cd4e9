/*
 * Fixed address strings for the password, key setup and authentication requests, reached by member
 * path such as _0xA2.Req.KEY. All entries within one struct share the same third field. A
 * Mode.LOCATION entry repeats its MODE entry's first five fields and differs only in the last two.
 */
namespace NORTAVIO.Core.ReaderCommand
{
    /// <summary>
    /// Modify access protection criterias and toggle LOCK configuration
    /// </summary>
    public struct _0xA0
    {
        public struct Req
        {
            public const string PASSWORD = "03 10 02 10 04 00 00";

        }
    }
    /// <summary>
    /// Configure a specific key.
    /// </summary>
    public struct _0xA2
    {
        public struct Req
        {
            /// <summary>
            /// The three key-setup entries share the third field 06, and their fourth field steps
            /// 00, 01, 02 in the order listed.
            /// </summary>
            public const string KEY_TYPE = "03 10 06 00 01 00 00";
            public const string KEY_ADDRESS = "03 10 06 01 01 00 00";
            public const string KEY = "03 10 06 02 06 00 00";
        }
    }
    /// <summary>
    /// Challenge the reader for currently configured key
    /// </summary>
    public struct _0xA3
    { // Authenticate the reader
        public struct Req
        {
            public const string MODE = "03 10 21 00 01 00 00";
            public const string KEY_INDEX = "03 10 21 01 01 00 00";
            public const string AUTHENTICATION_MODE = "03 10 21 02 01 00 00";
            public const string KEY_LEN = "03 10 21 03 01 00 00"; //not used (only to clean up if needed)
            public const string KEY = "03 10 21 04 24 00 00"; //not used (only to clean up if needed)

            /// <summary>
            /// LOCATION keeps MODE's first five fields, so it stays tied to that entry.
            /// </summary>
            public struct Mode
            {
                public const string LOCATION = "03 10 21 00 01 00 01";
            }
        }
    }
    /// <summary>
    /// Authenticate the reader
    /// </summary>
    public struct _0xAD
    {
        public struct Req
        {
            /// <summary>
            /// _0xAD.Req and _0xAE.Req list the same four names in the same order, with identical
            /// last four fields; only the third field differs, 48 here and 50 there.
            /// </summary>
            public const string MODE = "03 10 48 00 01 00 00";
            public const string KEY_TYPE = "03 10 48 01 01 00 00";
            public const string KEY_LEN = "03 10 48 02 01 00 00";
            public const string KEY = "03 10 48 03 32 00 00";

            /// <summary>
            /// Same single-option pattern as _0xA3.Req.Mode.
            /// </summary>
            public struct Mode
            {
                public const string LOCATION = "03 10 48 00 01 00 01";
            }
        }
    }
    /// <summary>
    /// Authenticate the tag with the help of the reader
    /// </summary>
    public struct _0xAE
    { // Authenticate the reader
        public struct Req
        {
            /// <summary>
            /// Unlike _0xA3 and _0xAD, this struct has no Mode table, so no named option entries
            /// exist for its MODE.
            /// </summary>
            public const string MODE = "03 10 50 00 01 00 00";
            public const string KEY_TYPE = "03 10 50 01 01 00 00";
            public const string KEY_LEN = "03 10 50 02 01 00 00";
            public const string KEY = "03 10 50 03 32 00 00";
        }
    }
}
