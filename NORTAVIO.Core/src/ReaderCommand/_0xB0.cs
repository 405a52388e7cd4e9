/*
 * Lists the address strings for the subcommands under _0xB0, with one struct per subcommand inside
 * SubCmd. Each struct holds a Req table, and all but _0x01 and _0x02 also hold a Rsp table. Every
 * subcommand uses the same MODE string, all but _0x01 share one Mode.ADR string, and every Rsp
 * shares one STATUS_0x95_ERROR string. The Mode option strings are shared too, but their names
 * change per subcommand: the string called PRESC in _0x01 is EXT_ADR in _0x22 and CINF in _0x25. A
 * bare value therefore cannot say which option it means unless the subcommand is known.
 */
namespace NORTAVIO.Core.ReaderCommand
{
    /// <summary>
    /// Subcommand for choosing message type
    /// </summary>
    public struct _0xB0
    {
        /// <summary>
        /// The only entry outside SubCmd, so it is common to all subcommands. It shares the 03 10
        /// 08 prefix with every subcommand's MODE and Mode option entries.
        /// </summary>
        public const string SUB_COMMAND = "03 10 08 00 01 00 00";
        /// <summary>
        /// Each nested struct holds only constants for one subcommand. No struct refers to another,
        /// so a subcommand's fields are exactly what its own Req and Rsp declare.
        /// </summary>
        public struct SubCmd
        {

            /// <summary>
            /// Inventory
            /// </summary>
            public struct _0x01
            { // Inventory
                /// <summary>
                /// Only this subcommand has NOTIFY_TIME and ANTENNA_SELECTION, and its Mode has no
                /// ADR entry. ANTENNA_SELECTION lies in the 03 10 09 group, next to the addressing
                /// entries of the data-block subcommands.
                /// </summary>
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string NOTIFY_TIME = "03 10 08 16 01 00 00";
                    public const string ANTENNA_SELECTION = "03 10 09 07 01 00 00"; // only for new nortavioCore and new NORTAVIO4NET

                    /// <summary>
                    /// Each option repeats MODE's first five fields and differs only in the last
                    /// two. The same strings come back below under other names; for example, ANT's
                    /// string is called UID_LF in _0x23, _0x24 and _0x25.
                    /// </summary>
                    public struct Mode
                    { // Add additional options to the request
                        public const string ANT = "03 10 08 01 01 04 01"; // Request antenna name
                        public const string PRESC = "03 10 08 01 01 05 01"; // Request preselection mask
                        public const string NOTIFY = "03 10 08 01 01 06 01"; // Request notifications
                        public const string MORE = "03 10 08 01 01 07 01"; // Request more for read complete bank
                    }
                }
            }
            /// <summary>
            /// Like _0x01, this subcommand has no Rsp struct, so it defines no STATUS_0x95_ERROR
            /// entry.
            /// </summary>
            public struct _0x02
            { // Tag State
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                    }
                }
            }
            /// <summary>
            /// The first subcommand with two addressing tables. Both list DB_ADR and DBN, but
            /// DB_ADR has a different string in each table, while DBN is the same string in both.
            /// </summary>
            public struct _0x22
            { // Read Datablock(s)
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                        /// <summary>
                        /// The same string is named PRESC in _0x01 and CINF in _0x25; here its name
                        /// ties it to the ExtAddrMode table.
                        /// </summary>
                        public const string EXT_ADR = "03 10 08 01 01 05 01"; // Request Ext. Add. Mode Parameters
                    }
                    public struct NormAddrMode
                    {
                        public const string DB_ADR = "03 10 09 03 01 00 00";
                        public const string DBN = "03 10 09 04 01 00 00";
                    }
                    /// <summary>
                    /// Adds BANK, which NormAddrMode lacks. Bank.NUMBER repeats BANK's first five
                    /// fields and differs only in the last two.
                    /// </summary>
                    public struct ExtAddrMode
                    {
                        public const string BANK = "03 10 09 01 01 00 00";
                        public const string DB_ADR = "03 10 09 02 02 00 00";
                        public const string DBN = "03 10 09 04 01 00 00";

                        public struct Bank
                        {
                            public const string NUMBER = "03 10 09 01 01 00 02";
                        }
                    }
                }
                /// <summary>
                /// The address-error entry has one string per addressing table, matching the split
                /// of DB_ADR in the request. Reading it therefore means choosing the same table
                /// that was used for the request.
                /// </summary>
                public struct Rsp
                {
                    /// <summary>
                    /// The same string appears in every Rsp struct in this file, in group 11, apart
                    /// from the group 10 entries such as DB_ADDRESS_ERROR and FORMAT.
                    /// </summary>
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                    public struct NormAddrMode
                    {
                        public const string DB_ADDRESS_ERROR = "03 10 10 05 01 00 00";
                    }
                    public struct ExtAddrMode
                    {
                        public const string DB_ADDRESS_ERROR = "03 10 10 04 02 00 00";
                    }
                }
            }
            /// <summary>
            /// Reuses _0x22's addressing strings and adds UID_LEN, ACCESS_PASSWORD_LEN and
            /// ACCESS_PASSWORD to ExtAddrMode. Its Rsp defines no DB_ADDRESS_ERROR entries.
            /// </summary>
            public struct _0x23
            { // Read Complete Memory
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                        /// <summary>
                        /// This string is named WR_NE in _0x24.
                        /// </summary>
                        public const string SEC = "03 10 08 01 01 03 01"; // Request security status
                        public const string UID_LF = "03 10 08 01 01 04 01"; // Request UID complete (e.g. LF-longUID)
                        public const string EXT_ADR = "03 10 08 01 01 05 01"; // Request Ext. Add. Mode Parameters
                        /// <summary>
                        /// This string is named NOTIFY in _0x01 and DRV_SEL in _0x25, whereas MORE
                        /// below keeps both its string and its name in _0x01 and _0x23.
                        /// </summary>
                        public const string READ_COMPLETE_BANK = "03 10 08 01 01 06 01"; // Request read complete bank (more)
                        public const string MORE = "03 10 08 01 01 07 01"; // Request more for read complete bank
                    }
                    public struct NormAddrMode
                    {
                        public const string DB_ADR = "03 10 09 03 01 00 00";
                        public const string DBN = "03 10 09 04 01 00 00";
                    }
                    public struct ExtAddrMode
                    {
                        public const string UID_LEN = "03 10 09 00 01 00 00";
                        public const string BANK = "03 10 09 01 01 00 00";
                        /// <summary>
                        /// The access password pair sits in group 24, apart from the 09 group of
                        /// the other ExtAddrMode entries. _0x24's ExtAddrMode repeats both strings.
                        /// </summary>
                        public const string ACCESS_PASSWORD_LEN = "03 10 24 00 01 00 00";
                        public const string ACCESS_PASSWORD = "03 10 24 01 31 00 00";
                        public const string DB_ADR = "03 10 09 02 02 00 00";
                        public const string DBN = "03 10 09 04 01 00 00";

                        /// <summary>
                        /// ACCESS_FLAG repeats BANK's first five fields, as NUMBER does, and
                        /// differs from NUMBER in the last two.
                        /// </summary>
                        public struct Bank
                        {
                            public const string NUMBER = "03 10 09 01 01 00 02";
                            public const string ACCESS_FLAG = "03 10 09 01 01 07 01";
                        }
                    }
                }
                public struct Rsp
                {
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                }
            }
            /// <summary>
            /// Uses the same addressing tables as _0x23 and adds DB_SIZE. Its Rsp matches _0x22's,
            /// with a separate DB_ADDRESS_ERROR for each addressing table.
            /// </summary>
            public struct _0x24
            { // Write Datablock
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                        public const string WR_NE = "03 10 08 01 01 03 01"; // Request write with or without NE
                        public const string UID_LF = "03 10 08 01 01 04 01"; // Request UID complete (e.g. LF-longUID)
                        public const string EXT_ADR = "03 10 08 01 01 05 01"; // Request Ext. Add. Mode Parameters
                    }
                    public struct NormAddrMode
                    {
                        public const string DB_ADR = "03 10 09 03 01 00 00";
                        public const string DBN = "03 10 09 04 01 00 00";
                    }
                    public struct ExtAddrMode
                    {
                        public const string UID_LEN = "03 10 09 00 01 00 00";
                        public const string BANK = "03 10 09 01 01 00 00";
                        public const string ACCESS_PASSWORD_LEN = "03 10 24 00 01 00 00";
                        public const string ACCESS_PASSWORD = "03 10 24 01 31 00 00";
                        public const string DB_ADR = "03 10 09 02 02 00 00";
                        public const string DBN = "03 10 09 04 01 00 00";
                        /// <summary>
                        /// Only the write subcommand has DB_SIZE. It follows DBN in the 09 group,
                        /// with fourth field 05 after DBN's 04.
                        /// </summary>
                        public const string DB_SIZE = "03 10 09 05 01 00 00";

                        public struct Bank
                        {
                            public const string NUMBER = "03 10 09 01 01 00 02";
                            public const string ACCESS_FLAG = "03 10 09 01 01 07 01";
                        }
                    }
                }
                public struct Rsp
                {
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                    public struct NormAddrMode
                    {
                        public const string DB_ADDRESS_ERROR = "03 10 10 05 01 00 00";
                    }
                    public struct ExtAddrMode
                    {
                        public const string DB_ADDRESS_ERROR = "03 10 10 04 02 00 00";
                    }
                }
            }
            /// <summary>
            /// The only subcommand whose Req lists UID_LEN and TR_DRIVER directly rather than
            /// inside an addressing table, and the only one whose Rsp has a FORMAT entry.
            /// </summary>
            public struct _0x25
            { // Select
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    /// <summary>
                    /// Lies in the 09 group with _0x01's ANTENNA_SELECTION; the fourth field is 08
                    /// here and 07 there.
                    /// </summary>
                    public const string TR_DRIVER = "03 10 09 08 01 00 00";
                    public const string UID_LEN = "03 10 09 00 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                        public const string UID_LF = "03 10 08 01 01 04 01"; // Request UID complete (e.g. LF-longUID)
                        public const string CINF = "03 10 08 01 01 05 01"; // Get TR driver and transponder type
                        /// <summary>
                        /// DRV_SEL and TR_DRIVER appear only in Select. DRV_SEL's string is named
                        /// NOTIFY in _0x01.
                        /// </summary>
                        public const string DRV_SEL = "03 10 08 01 01 06 01"; // Select TR driver
                    }
                }
                public struct Rsp
                {
                    /// <summary>
                    /// FORMAT sits in group 10 with the DB_ADDRESS_ERROR entries of _0x22 and
                    /// _0x24, not in group 11 with STATUS_0x95_ERROR.
                    /// </summary>
                    public const string FORMAT = "03 10 10 06 01 00 00";
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                }
            }
            /// <summary>
            /// The subcommands _0x26 through _0x2B all have the same shape: a Req with MODE, UID
            /// and Mode.ADR, and a Rsp with STATUS_0x95_ERROR, all using identical strings. They
            /// differ only in their struct path, never in any value.
            /// </summary>
            public struct _0x26
            { // Activate
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                    }
                }
                public struct Rsp
                {
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                }
            }
            /// <summary>
            /// Same strings as _0x26; only the path differs.
            /// </summary>
            public struct _0x27
            { // Deactivate
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                    }
                }
                public struct Rsp
                {
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                }
            }
            public struct _0x28
            { // Reset to Ready
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                    }
                }
                public struct Rsp
                {
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                }
            }
            /// <summary>
            /// Same shape and strings as _0x26, with no block address entries of its own.
            /// </summary>
            public struct _0x29
            { // Lock Block
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                    }
                }
                public struct Rsp
                {
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                }
            }
            public struct _0x2A
            { // Read Block Lock State
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                    }
                }
                public struct Rsp
                {
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                }
            }
            /// <summary>
            /// Same shape and strings as _0x26, even though it starts an authentication rather than
            /// a plain state change.
            /// </summary>
            public struct _0x2B
            { // Start Tag Authentication
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                    }
                }
                public struct Rsp
                {
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                }
            }
            /// <summary>
            /// Places DB_ADR and DBN directly in Req, using the same strings as _0x22's
            /// NormAddrMode, and has no ExtAddrMode table or Mode.EXT_ADR option.
            /// </summary>
            public struct _0x2C
            { // Read and Unlock Datablock
                public struct Req
                {
                    public const string MODE = "03 10 08 01 01 00 00";
                    public const string UID = "03 10 110 00 96 00 00";
                    public const string DB_ADR = "03 10 09 03 01 00 00";
                    public const string DBN = "03 10 09 04 01 00 00";

                    public struct Mode
                    { // Add additional options to the request
                        public const string ADR = "03 10 08 01 01 00 03"; // Data with Antenna address option
                    }
                }
                public struct Rsp
                {
                    public const string STATUS_0x95_ERROR = "03 10 11 25 01 00 00";
                }
            }
        }
    }
}
