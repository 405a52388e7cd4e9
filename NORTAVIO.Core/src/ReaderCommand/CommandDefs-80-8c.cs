/*
 * Holds fixed address strings for the fields of reader requests and responses, grouped in nested
 * structs so that callers write paths such as _0x80.Req.CfgAddr.LOCATION. The structs carry no
 * instance data and only scope the constants. Each value is a string of seven space-separated
 * fields, and related entries share their leading fields: a nested CfgAddr or Mode entry repeats
 * the first five fields of its parent CFG_ADDRESS or MODE entry and differs only in the last two.
 * The members are const, so their values are copied into calling code at compile time, and a
 * changed string takes effect only after callers are rebuilt.
 */
namespace NORTAVIO.Core.ReaderCommand
{
    /// <summary>
    /// Antenna configuration: Quality of Service
    ///                        IS/NA for SC/DC
    /// </summary>
    public struct _0x80
    { // get/set ants[n].QoS at run time
        /// <summary>
        /// Only request-side entries exist here, because _0x80 defines no Rsp struct.
        /// </summary>
        public struct Req
        {
            /// <summary>
            /// Base entry of the pair below: CfgAddr.ADDRESS and CfgAddr.LOCATION keep its first
            /// five fields. If the fourth field changes here, both nested entries need the same
            /// change, or they no longer match their parent.
            /// </summary>
            public const string CFG_ADDRESS = "03 10 01 02 01 00 00";
            public struct CfgAddr
            {
                public const string ADDRESS = "03 10 01 02 01 00 06";
                public const string LOCATION = "03 10 01 02 01 07 01";
            }
        }
    }
    /// <summary>
    /// Antenna configuration: Power level
    ///                        IS/NA for SC/DC
    /// </summary>
    public struct _0x81
    { // get/set ants[n].Power at run time
        /// <summary>
        /// Same layout and names as _0x80.Req. All three strings differ from _0x80's only in the
        /// fourth field: 03 here, 02 there.
        /// </summary>
        public struct Req
        {
            public const string CFG_ADDRESS = "03 10 01 03 01 00 00";
            public struct CfgAddr
            {
                public const string ADDRESS = "03 10 01 03 01 00 06";
                public const string LOCATION = "03 10 01 03 01 07 01";
            }
        }
    }
    /// <summary>
    /// Timer (HH:mm:ss-millisec, reader-time) 
    /// </summary>
    public struct _0x83
    { // get/set Timer at run time
        public struct Req
        {
            public const string CFG_ADDRESS = "03 10 01 05 01 00 00";
            /// <summary>
            /// Besides ADDRESS and LOCATION, this CfgAddr also has MODE. Like its siblings, MODE
            /// repeats CFG_ADDRESS's first five fields.
            /// </summary>
            public struct CfgAddr
            {
                public const string ADDRESS = "03 10 01 05 01 00 06";
                public const string MODE = "03 10 01 05 01 06 01";
                public const string LOCATION = "03 10 01 05 01 07 01";
            }
        }
    }
    /// <summary>
    /// Timer (HH:mm:ss-millisec, reader-time) 
    /// </summary>
    public struct _0x85
    { // set/get Timer, at run time, locally, immediately
        public struct Req
        {
            /// <summary>
            /// _0x85.Req and _0x86.Rsp hold the same three strings in the same order. A change to
            /// one table needs the same change in the other, or request and response lookups stop
            /// matching.
            /// </summary>
            public const string TIMER_HOUR = "03 10 03 00 01 00 00";
            public const string TIMER_MINUTE = "03 10 03 01 01 00 00";
            public const string TIMER_MILLISECONDS = "03 10 03 02 02 00 00";
        }
    }
    /// <summary>
    /// Timer (HH:mm:ss-millisec, reader-time) 
    /// </summary>
    public struct _0x86
    { // get Timer locally, immediately
        /// <summary>
        /// _0x86 defines only a Rsp struct and no Req struct. Its entries copy _0x85.Req string for
        /// string.
        /// </summary>
        public struct Rsp
        {
            public const string TIMER_HOUR = "03 10 03 00 01 00 00";
            public const string TIMER_MINUTE = "03 10 03 01 01 00 00";
            public const string TIMER_MILLISECONDS = "03 10 03 02 02 00 00";
        }
    }
    /// <summary>
    /// Date & Time (20yy-MM-dd T HH:mm:ss-millisec-zone, reader-time) 
    /// </summary>
    public struct _0x87
    { // set/get RTC at run time
        /// <summary>
        /// The eight date and time entries share one group, and their fourth field runs from 00 to
        /// 07 in the order listed.
        /// </summary>
        public struct Req
        { // set/get RTC, at run time, locally, immediately
            public const string DATE_CENTURY = "03 10 22 00 01 00 00";
            public const string DATE_YEAR = "03 10 22 01 01 00 00";
            public const string DATE_MONTH = "03 10 22 02 01 00 00";
            public const string DATE_DAY = "03 10 22 03 01 00 00";
            public const string DATE_TIMEZONE = "03 10 22 04 01 00 00";
            public const string TIME_HOUR = "03 10 22 05 01 00 00";
            public const string TIME_MINUTE = "03 10 22 06 01 00 00";
            public const string TIME_MILLISECONDS = "03 10 22 07 02 00 00";
        }
    }
    /// <summary>
    /// Date & Time (20yy-MM-dd T HH:mm:ss-millisec-zone, reader-time) 
    /// </summary>
    public struct _0x88
    { // get RTC locally, immediately
        /// <summary>
        /// Mirrors _0x87.Req entry for entry with identical strings, so the two tables have to be
        /// edited together.
        /// </summary>
        public struct Rsp
        {
            public const string DATE_CENTURY = "03 10 22 00 01 00 00";
            public const string DATE_YEAR = "03 10 22 01 01 00 00";
            public const string DATE_MONTH = "03 10 22 02 01 00 00";
            public const string DATE_DAY = "03 10 22 03 01 00 00";
            public const string DATE_TIMEZONE = "03 10 22 04 01 00 00";
            public const string TIME_HOUR = "03 10 22 05 01 00 00";
            public const string TIME_MINUTE = "03 10 22 06 01 00 00";
            public const string TIME_MILLISECONDS = "03 10 22 07 02 00 00";
        }
    }
    /// <summary>
    /// Save configuration on hardware
    /// </summary>
    public struct _0x8A
    {
        /// <summary>
        /// Uses the same five names as _0x8C.Req and differs from it in the fourth fields. Among
        /// the plain entries, CFG_ADDRESS is the only one whose fifth field is 02 rather than 01,
        /// in both tables.
        /// </summary>
        public struct Req
        {
            public const string DEVICE = "03 10 01 08 01 00 00";
            public const string BANK = "03 10 01 09 01 00 00";
            public const string MODE = "03 10 01 10 01 00 00";
            public const string CFG_ADDRESS = "03 10 01 11 02 00 00";
            public const string CFG_N = "03 10 01 13 01 00 00";

            /// <summary>
            /// LOCATION and ALL repeat MODE's first five fields and differ from it, and from each
            /// other, only in the last two.
            /// </summary>
            public struct Mode
            {
                public const string LOCATION = "03 10 01 10 01 00 01";
                public const string ALL = "03 10 01 10 01 06 01";
            }
        }
    }
    /// <summary>
    /// Load configuration from hardware
    /// </summary>
    public struct _0x8B
    {
        public struct Req
        {
            /// <summary>
            /// BLOCK_SIZE exists only in this load request; neither the save table nor the reset
            /// table defines it.
            /// </summary>
            public const string DEVICE = "03 10 01 16 01 00 00";
            public const string BANK = "03 10 01 17 01 00 00";
            public const string MODE = "03 10 01 18 01 00 00";
            public const string CFG_N = "03 10 01 19 01 00 00";
            public const string BLOCK_SIZE = "03 10 01 20 01 00 00";
            public const string CFG_ADDRESS = "03 10 64 00 02 00 00";

            /// <summary>
            /// Only LOCATION is listed here, while _0x8A.Req.Mode and _0x8C.Req.Mode also list ALL.
            /// </summary>
            public struct Mode
            {
                public const string LOCATION = "03 10 01 18 01 00 01";
            }
        }
    }
    /// <summary>
    /// Reset configuration on hardware
    /// </summary>
    public struct _0x8C
    {
        /// <summary>
        /// Same names and layout as _0x8A.Req, using its own run of fourth-field values.
        /// </summary>
        public struct Req
        {
            public const string DEVICE = "03 10 01 21 01 00 00";
            public const string BANK = "03 10 01 22 01 00 00";
            public const string MODE = "03 10 01 23 01 00 00";
            public const string CFG_ADDRESS = "03 10 01 24 02 00 00";
            public const string CFG_N = "03 10 01 26 01 00 00";

            /// <summary>
            /// As in _0x8A, both options keep MODE's first five fields.
            /// </summary>
            public struct Mode
            {
                public const string LOCATION = "03 10 01 23 01 00 01";
                public const string ALL = "03 10 01 23 01 06 01";
            }
        }
    }
}
