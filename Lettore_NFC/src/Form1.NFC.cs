/*
 * Reads and writes the driver's configuration records in tag memory, either over NFC through a
 * NORTAVIO.Core tag handler or, when Program.str_Global_Management is "DALI", byte by byte through
 * DALI memory banks. NFC_Read reads the header, shows it with NFC_Header_To_Interface, then reads
 * each selected record and spreads its bytes over the form controls. NFC_Write checks the tag's
 * memory map id against Info_Header, packs and writes each selected record, then updates the dirty
 * bytes. Each record's byte layout comes from NFC_Record_Fields, which both NFC_Record_To_Bytes
 * and NFC_Bytes_To_Record walk in the same order. Reader_NFC_EVDARIA_CheckWrite must follow
 * NFC_Write, because it reads back only what NFC_Written holds, and Reset_Interface empties that.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NORTAVIO.Core;
using NORTAVIO.Core.TagHandler;

namespace Lettore_NFC
{
    //#####################################################
    // Read and write of the driver's NFC tag (and of the same memory through DALI memory banks).
    //
    // Tag memory map (ISO 15693, 4-byte blocks, byte address = block * 4). Numbers are big-endian
    // (as Convert_Byte_To_Uint16 reads them), texts are ASCII padded with NUL (as Elab_Null_String pads).
    // Device header, written by the driver maker and only read here:
    //   0x00-0x0F device name (16)            0x10-0x19 product code (10)      0x1A-0x1B reserved
    //   0x1C-0x1F function bytes 29..32 (counted from 1), which functions the driver offers:
    //             29: DC_Emergency b0, VLC b1, NTC b3, EDV_10 b5, SOFT_START b7
    //             30: CLO b0, ALO b1, DT49 b3, DT50 b4, DT51 b5, DT52 b6, DT19 b7
    //             31: AUX_LV_push b0, Corridor b1, Midnight b2, NFC b3, PWM b4, PWM_AM b5, Full_AM b6, AC_detector b7
    //             32: Hardware_dipswitch b0, Software_dipswitch b1, Extern_NTC b2, Onboard_NTC b3, AOC b4,
    //                 dimming b5, DALI_push b6, AUX_HV_push b7
    //   0x20-0x29 build number (10)   0x2A-0x33 FW version (10)   0x34-0x3D GTIN (10)   0x3E-0x47 serial (10)
    //   0x48-0x49 AOC minimum mA      0x4A-0x4B AOC maximum mA
    //             (on an ST25 device these are its AOC MIN and MAX REAL: shown in grp_ST25_Password and,
    //             while that group is unlocked, written there on WRITE)
    //   0x80-0x83 memory map id (4 ASCII chars): a library (Info_Header) only fits a tag with the same id
    //   0x84-0x87 dirty bytes (block 0x21): bit Index of a record is set when the record was written, so
    //             the driver reloads it; Index 0-7 in 0x87, 8-15 in 0x86, 16-23 in 0x85, 24-31 in 0x84
    //             (Dirty_Byte_Prepare; Set_NFC_SettigByte_88/87/86 build the same bytes, counted from 1).
    // Records (the library's header table: Name, MBAddress = byte address, Index = dirty bit, Length):
    //   every value is one 4-byte field (NumericUpDown: Value * 10^DecimalPlaces; ComboBox: SelectedIndex;
    //   a group of check boxes/radio buttons: bits 1.. of the last byte; "no value": FF FF FF FF), GTIN and
    //   OEM id are 8 bytes, texts have their own length. See NFC_Record_Fields for the field order.
    // Through DALI the same byte address A is memory bank 49 + A / 128, location 2 + A % 128.
    //#####################################################
    public partial class Form1 : Form, INotificationListener
    {
        /// <summary>
        /// Built-in header table. NFC_Read copies it into DS_Headers when no library table is
        /// loaded, and NFC_Record_Address falls back to it for names missing from DS_Headers. Only
        /// Name and MBAddress are read in this file; byte counts come from the fields in
        /// NFC_Record_Fields. ALO and ALO_TCI share Index 21, ALO_MIN and ALO_TCI_MIN share 22, and
        /// CLO and CLO_PHILIPS share 12, so either record of a pair sets the same dirty bit.
        /// </summary>
        private static readonly object[][] NFC_Default_Headers =
        {
            //              Name              MBAddress Index Length
            new object[] { "AOC",             0x088,  8,    8 },
            new object[] { "TOUCH_DIM",       0x090, 11,    8 },
            new object[] { "CORRIDOR",        0x098, 10,   28 },
            new object[] { "LUMINAIRE_INFO",  0x0B4,  9,  148 },
            new object[] { "CLO",             0x148, 12,  168 },
            new object[] { "CLO_PHILIPS",     0x1F0, 12,  132 },
            new object[] { "MIDNIGHT",        0x274, 13,   64 },
            new object[] { "NTC",             0x2B4, 14,   12 },
            new object[] { "SOFT_START",      0x2C0, 16,    8 },
            new object[] { "EDV_10",          0x2C8, 19,   20 },
            new object[] { "DC_EMERGENCY",    0x2DC, 20,   12 },
            new object[] { "ALO_TCI",         0x2E8, 21,    8 },
            new object[] { "ALO_TCI_MIN",     0x2F0, 22,    4 },
            new object[] { "ALO",             0x2F4, 21,    8 },
            new object[] { "ALO_MIN",         0x2FC, 22,    4 },
            new object[] { "MIN_DIM_LEVEL",   0x300, 23,    8 },
            new object[] { "DEVICE_TYPE",     0x308,  2,    4 },
            new object[] { "BUS_POWER",       0x30C,  4,    4 },
            new object[] { "VLC",             0x310,  5,    8 },
        };

        /// <summary>
        /// 0x88 = 136 bytes, from the device name at 0x00 through the last dirty byte at 0x87, so
        /// one read gets the whole header and stops where the AOC record begins.
        /// </summary>
        private const int NFC_Header_Length = 0x88;
        /// <summary>
        /// Maps each byte address written by the last NFC_Write to the exact bytes sent. It is
        /// created anew at the start of every NFC_Write, so after a failed write it holds only the
        /// records that got through. Reset_Interface sets it to null, which makes a later check
        /// write do nothing.
        /// </summary>
        private Dictionary<uint, byte[]> NFC_Written;
        /// <summary>
        /// NFC_Write writes the AOC real limits at 0x48-0x4B only when this is true and the family
        /// is "S".
        /// </summary>
        private bool bol_ST25_AOC_Real_Unlocked;   // grp_ST25_Password opened with the right password

        /// <summary>
        /// One field of a record. NFC_Record_To_Bytes checks the options in a fixed order: Bits,
        /// then a checked No_Value, then Hex_Text, then a TextBox without Number_Text as ASCII, and
        /// any other field as a big-endian number.
        /// </summary>
        private sealed class NFC_Field
        {
            /// <summary>
            /// Source and target control of the field's value; not used when Bits is set.
            /// </summary>
            public Control Ctrl;
            /// <summary>
            /// When checked, the field is written as all 0xFF. On read it becomes checked exactly
            /// when every byte of the field is 0xFF.
            /// </summary>
            public CheckBox No_Value;
            /// <summary>
            /// Bits[i] is bit i+1 of the field's last byte; the other bytes stay zero. An empty
            /// array writes four zero bytes that the caller patches (AOC, DEVICE_TYPE).
            /// </summary>
            public Control[] Bits;
            /// <summary>
            /// Bytes the field takes in the record; the next field starts right after it.
            /// </summary>
            public int Len = 4;
            /// <summary>
            /// A number kept as text: written through NFC_Value as an unsigned big-endian integer,
            /// not as ASCII. It is read back by setting Text to the decimal digits, and left
            /// unchanged when every byte is 0xFF.
            /// </summary>
            public bool Number_Text;
            /// <summary>
            /// Text holding hex digits, written right-aligned in Len bytes. On read only the last
            /// two bytes come back, as four hex digits.
            /// </summary>
            public bool Hex_Text;
        }

        private NFC_Field NFC_Value_Field(Control c) { return new NFC_Field { Ctrl = c }; }
        private NFC_Field NFC_No_Value_Field(Control c, CheckBox no_value) { return new NFC_Field { Ctrl = c, No_Value = no_value }; }
        private NFC_Field NFC_Bits_Field(params Control[] bits) { return new NFC_Field { Bits = bits }; }

        //#####################################################
        // Called routines
        //#####################################################
        private void Reader_NFC_Philips() { NFC_Read("P"); }
        /// <summary>
        /// The family letter picks the record set in NFC_Records_Selected, the SetInterface routine
        /// in NFC_Header_To_Interface and the stop handler. "P" is Philips, "T" is TCI (EVDARIA)
        /// and "S" is ST25.
        /// </summary>
        private void Reader_NFC_TCI() { NFC_Read("T"); }
        private void Reader_NFC_TCI_ST25() { NFC_Read("S"); }
        /// <summary>
        /// Writing with "P" presents the sector password first on an M24LR64R tag. Writing with "S"
        /// may also write the AOC real limits (see NFC_Write).
        /// </summary>
        private void Write_NFC_Philips() { NFC_Write("P"); }
        private void Write_NFC_EVDARIA() { NFC_Write("T"); }
        private void Write_NFC_EVDARIA_ST25() { NFC_Write("S"); }

        /// <summary>
        /// Shows next to each of the 20 TCI CLO steps the current that CLO_mA_Control_Single gives
        /// for that step's percentage. The label array and CLO_TCI_Perc must list the steps in the
        /// same order and be equally long.
        /// </summary>
        private void CLO_mA_Control()
        {
            Label[] lbl = { lbl_CLO_01, lbl_CLO_02, lbl_CLO_03, lbl_CLO_04, lbl_CLO_05, lbl_CLO_06, lbl_CLO_07, lbl_CLO_08, lbl_CLO_09, lbl_CLO_10,
                            lbl_CLO_11, lbl_CLO_12, lbl_CLO_13, lbl_CLO_14, lbl_CLO_15, lbl_CLO_16, lbl_CLO_17, lbl_CLO_18, lbl_CLO_19, lbl_CLO_20 };
            NumericUpDown[] perc = CLO_TCI_Perc();
            for (int i = 0; i < lbl.Length; i++)
            {
                lbl[i].Text = CLO_mA_Control_Single(perc[i].Value).ToString() + " mA";
            }
        }

        // Clears what the last device told about itself, before a new device or configuration is shown.
        private void Reset_Interface()
        {
            // Clears every function-offered flag and every Zentevik flag, so no check box stays
            // enabled for a function the previous device offered.
            Hardware_dipswitch_b0 = Software_dipswitch_b1 = Extern_NTC_b2 = Onboard_NTC_b3 = false;
            AOC_b4 = dimming_b5 = DALI_push_b6 = AUX_HV_push_b7 = false;
            AUX_LV_push_b0 = Corridor_b1 = Midnight_b2 = NFC_b3 = false;
            PWM_modulation_b4 = PWM_AM_modulation_b5 = Full_AM_modulation = AC_detector = false;
            CLO_b0 = ALO_b1 = DT49_b3 = DT50_b4 = DT51_b5 = DT52_b6 = DT19_b7 = false;
            EDV_10_b5 = DC_Emergency_b0 = VLC_b1 = NTC_b3 = SOFT_START_b7 = false;
            ALO_DALI_Zentevik = ALO_MIN_DALI_Zentevik = AOC_DALI_Zentevik = CLO_DALI_Zentevik = CORRIDOR_DALI_Zentevik = false;
            DC_EMERGENCY_DALI_Zentevik = LUMINAIRE_INFO_DALI_Zentevik = MIN_DIM_LEVEL_DALI_Zentevik = NTC_DALI_Zentevik = TOUCH_DIM_DALI_Zentevik = false;
            Info_Header_Bis = null;
            // Without a written map, Reader_NFC_EVDARIA_CheckWrite returns at once until the next
            // NFC_Write.
            NFC_Written = null;
            Program.bool_NFC_Info_Readed = false;
            // Re-enables all function check boxes; the next SetInterface call then disables those
            // the new device lacks.
            foreach (Control c in NFC_Function_Checks())
            {
                c.Enabled = true;
            }
        }

        // Function check boxes enabled by what a TCI (EVDARIA) device offers (bytes 29-32).
        private void Reader_NFC_EVDARIA_SetInterface()
        {
            // When set, the check boxes keep their current Enabled state. NFC_Header_To_Interface
            // clears the flag just before it calls this routine.
            if (Program.bol_Library_NoSetInterface) return;
            chk_AOC_01.Enabled = AOC_b4;
            // Dipswitch writing is allowed when the device has either a hardware or a software
            // dipswitch.
            chk_AOC_DIPSWITCH_WRITE.Enabled = Hardware_dipswitch_b0 || Software_dipswitch_b1;
            chk_Touch_01.Enabled = DALI_push_b6 || AUX_HV_push_b7 || AUX_LV_push_b0;
            chk_Corridor_01.Enabled = Corridor_b1;
            chk_CLO_01_TCI.Enabled = CLO_b0;
            chk_ALO_TCI.Enabled = ALO_b1;
            chk_Integrated_Bus_Power_Supply.Enabled = DT49_b3;
            chk_Dev50_01.Enabled = DT50_b4;
            chk_Device_Type_51.Enabled = DT51_b5;
            chk_Device_Type_52.Enabled = DT52_b6;
            chk_MidNight.Enabled = Midnight_b2;
            chk_DC_EMERGENCY_01.Enabled = DC_Emergency_b0;
            chk_VLC.Enabled = VLC_b1;
            // The NTC page opens if any of the three NTC bits (byte 29 b3, byte 32 b2 or b3) is
            // set.
            chk_NTC.Enabled = NTC_b3 || Extern_NTC_b2 || Onboard_NTC_b3;
            chk_EDV_10.Enabled = EDV_10_b5;
            chk_SOFT_START.Enabled = SOFT_START_b7;
        }

        // Function check boxes enabled by what a Philips (Zentevik) device offers.
        private void Reader_NFC_Philips_SetInterface()
        {
            if (Program.bol_Library_NoSetInterface) return;
            chk_AOC_01.Enabled = AOC_DALI_Zentevik;
            chk_Touch_01.Enabled = TOUCH_DIM_DALI_Zentevik;
            chk_Corridor_01.Enabled = CORRIDOR_DALI_Zentevik;
            chk_CLO_01.Enabled = CLO_DALI_Zentevik;
            chk_DC_EMERGENCY_01.Enabled = DC_EMERGENCY_DALI_Zentevik;
            chk_Dev50_01.Enabled = LUMINAIRE_INFO_DALI_Zentevik;
            chk_NTC.Enabled = NTC_DALI_Zentevik;
            chk_ALO_01.Enabled = chk_ALO_02.Enabled = ALO_DALI_Zentevik;
            chk_ALO_MIN_01.Enabled = ALO_MIN_DALI_Zentevik;
            chk_MIN_DIM_01.Enabled = chk_MIN_DIM_02.Enabled = MIN_DIM_LEVEL_DALI_Zentevik;
        }

        // An ST25 device offers the AOC only (Set_Interface shows the AOC page alone).
        private void Reader_NFC_EVDARIA_ST25_SetInterface()
        {
            if (Program.bol_Library_NoSetInterface) return;
            chk_AOC_01.Enabled = AOC_b4;
            // The AOC value controls follow the check box as it stands now, not the AOC_b4 bit.
            numericUpDown_AOC_MSB.Enabled = trackBar_AOC.Enabled = chk_AOC_01.Checked;
        }

        // Verify after WRITE: reads back every record just written and compares it.
        private void Reader_NFC_EVDARIA_CheckWrite()
        {
            // Nothing written (no WRITE yet, a reset, or a write stopped before its first record)
            // means nothing to check and no disconnect.
            if (NFC_Written == null || NFC_Written.Count == 0) return;
            bool bol_DALI = Program.str_Global_Management == "DALI";
            try
            {
                TH_Base tag = null;
                if (!bol_DALI)
                {
                    // Over NFC the check first requires Control_Type_Program to succeed, and
                    // throws otherwise, so no read-back is attempted.
                    if (!Control_Type_Program()) throw new Exception("Tag " + Program.Tag_Index + " not found");
                    tag = NFC_Tag();
                }
                textBox_Data.AppendText("Check write ..." + Environment.NewLine);
                foreach (KeyValuePair<uint, byte[]> rec in NFC_Written)
                {
                    // Lets the form process clicks, so a stop request can set Program.bol_Stop_NFC
                    // between records.
                    Application.DoEvents();
                    if (Program.bol_Stop_NFC)
                    {
                        // Stopping returns before NFC_Disconnect, leaving the stop handler to
                        // finish the session.
                        if (bol_DALI) DALI_Func_STOP_Reader_NFC_EVDARIA(); else NFC_Func_STOP_Reader_NFC_EVDARIA_bis();
                        return;
                    }
                    // In DALI mode tag is null, so NFC_Read_Bytes reads the same byte address
                    // through the memory banks.
                    byte[] data = NFC_Read_Bytes(tag, rec.Key, rec.Value.Length);
                    for (int i = 0; i < rec.Value.Length; i++)
                    {
                        // The first differing byte ends the check. Its address is printed in three
                        // hex digits; for example, byte 5 of the record at 0x088 is reported as
                        // 0x08D.
                        if (data[i] != rec.Value[i]) throw new Exception("Check write: different data at address 0x" + (rec.Key + i).ToString("X3"));
                    }
                }
                textBox_Data.AppendText("Check write OK" + Environment.NewLine);
                lbl_Status.Text = "Check write OK";
            }
            catch (Exception ex)
            {
                NFC_Error(ex);
            }
            // Reached after success and after NFC_Error alike, so the reader is released either
            // way (NFC_Disconnect decides whether it really disconnects).
            NFC_Disconnect(bol_DALI);
        }

        //#####################################################
        // Read and write
        //#####################################################
        private void NFC_Read(string str_Family)
        {
            bool bol_DALI = Program.str_Global_Management == "DALI";
            try
            {
                // NFC_Tag throws when the current tag index is not in TagList; the catch below
                // then reports it as a read error.
                TH_Base tag = bol_DALI ? null : NFC_Tag();
                lbl_Status.Text = "Reading tag ...";
                Application.DoEvents();

                // Over NFC the header is read on every call. Over DALI it is read once, until
                // DALI_Capabilities_Readed is cleared elsewhere, so repeated DALI reads skip 136
                // single-byte memory reads.
                if (!bol_DALI || !DALI_Capabilities_Readed)
                {
                    // One read of 0x00-0x87 (34 blocks) brings the device info, the function
                    // bytes, the memory map id and the dirty bytes.
                    byte[] head = NFC_Read_Bytes(tag, 0, NFC_Header_Length);
                    NFC_Header_To_Interface(head, str_Family);
                    if (bol_DALI) DALI_Capabilities_Readed = true;
                    // With no library loaded, the built-in map becomes DS_Headers. From then on
                    // NFC_Write takes the Dirty_Byte_Prepare path instead of building dirty bytes
                    // from the setting bytes.
                    if (DS_Headers == null)
                    {
                        DataTable dt = new DataTable("Headers");
                        dt.Columns.Add("Name");
                        dt.Columns.Add("MBAddress");
                        dt.Columns.Add("Index");
                        dt.Columns.Add("Length");
                        foreach (object[] row in NFC_Default_Headers) dt.Rows.Add(row);
                        DS_Headers = new DataSet();
                        DS_Headers.Tables.Add(dt);
                    }
                    if (Info_Header == null)
                    {
                        // With no library, the tag's own memory map id becomes the library id: its
                        // four bytes as eight hex characters followed by "00000000". For id bytes
                        // 31 32 33 34 this gives "3132333400000000". NFC_Write later compares the
                        // first four decoded bytes with 0x80-0x83, so writes to this tag and to
                        // others with the same id pass.
                        Info_Header = StrToByteArray(BitConverter.ToString(head, 0x80, 4).Replace("-", "") + "00000000");
                    }
                }

                // The records follow the check boxes at the moment of reading, in the order
                // NFC_Records_Selected adds them.
                List<string> records = NFC_Records_Selected(str_Family);
                for (int i = 0; i < records.Count; i++)
                {
                    Application.DoEvents();
                    if (Program.bol_Stop_NFC)
                    {
                        if (str_Family == "P") { if (bol_DALI) DALI_Func_STOP_Reader_NFC_Philips(); else NFC_Func_STOP_Reader_NFC_Philips(); }
                        else { if (bol_DALI) DALI_Func_STOP_Reader_NFC_EVDARIA(); else NFC_Func_STOP_Reader_NFC_EVDARIA(); }
                        return;
                    }
                    NFC_Field[] fields = NFC_Record_Fields(records[i]);
                    // The address comes from the header table and the length from the field list;
                    // for example, AOC is read as 8 bytes from 0x088.
                    byte[] data = NFC_Read_Bytes(tag, NFC_Record_Address(records[i]), NFC_Record_Length(fields));
                    // The record's own bytes start at index 0 of data.
                    NFC_Bytes_To_Record(fields, data, 0);
                    // Bit 8 of the AOC flags byte is the dipswitch-write flag. It is not read back
                    // on ST25.
                    if (records[i] == "AOC" && str_Family != "S") chk_AOC_DIPSWITCH_WRITE.Checked = Read_NFC_GetBit(data[3], 8);
                    // The DEVICE_TYPE last byte holds DT51 in bit 1 and DT52 in bit 4.
                    if (records[i] == "DEVICE_TYPE")
                    {
                        chk_Device_Type_51.Checked = Read_NFC_GetBit(data[3], 1);
                        chk_Device_Type_52.Checked = Read_NFC_GetBit(data[3], 4);
                    }
                    if (records[i] == "MIDNIGHT")
                    {
                        // The "all nights" duration mirrors night 1, clamped into its own range so
                        // that setting Value cannot throw.
                        numericUpDown_MIDNIGHT_DurationNight_ALL.Value = Math.Min(numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum,
                            Math.Max(numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum, numericUpDown_MIDNIGHT_DurationNight_1.Value));
                        Midnight_Duration_Night_DIV();
                    }
                    if (records[i] == "CLO")
                    {
                        // The derived CLO views are refreshed only after all CLO values have been
                        // loaded into their controls.
                        CLO_Percent();
                        CLO_mA_Control();
                    }
                    // Moves the progress bar from 20 toward 100 as records complete.
                    NFC_Progress(i + 1, records.Count);
                }

                textBox_Data.AppendText("Read tag " + Program.Tag_Index + " OK" + Environment.NewLine);
                lbl_Status.Text = "Process of reading tag terminated";
                // Command-line runs print a status line; a leading 0 means success (NFC_Error
                // prints 1, NFC_Not_Conforming prints 2).
                if (Main_Args.Length != 0) Console.WriteLine("0 Read OK " + Program.Tag_Index);
            }
            catch (Exception ex)
            {
                NFC_Error(ex);
            }
            NFC_Disconnect(bol_DALI);
        }

        private void NFC_Write(string str_Family)
        {
            bool bol_DALI = Program.str_Global_Management == "DALI";
            // Created before anything can fail, so a check write verifies exactly the records that
            // were written before any error or stop.
            NFC_Written = new Dictionary<uint, byte[]>();
            try
            {
                TH_Base tag = bol_DALI ? null : NFC_Tag();
                // Philips records on an M24LR64R sit behind the password of sector 1, which must
                // be presented before any write to them.
                if (str_Family == "P" && tag is TH_ISO15693_STM_M24LR64R)
                {
                    ((TH_ISO15693_STM_M24LR64R)tag).PresentSectorPassword(1, Program.str_Password);
                }
                lbl_Status.Text = "Writing tag ...";
                Application.DoEvents();

                // Header: device info (NFC) and memory map id + dirty bytes (0x80-0x87)
                byte[] head;
                // Over DALI only 0x80-0x87 (memory map id and dirty bytes) is read; the device
                // info stays zero and the interface is not refreshed.
                if (bol_DALI)
                {
                    head = new byte[NFC_Header_Length];
                    Array.Copy(NFC_Read_Bytes(null, 0x80, 8), 0, head, 0x80, 8);
                }
                else
                {
                    head = NFC_Read_Bytes(tag, 0, NFC_Header_Length);
                    // With grp_ST25_Password unlocked, the AOC MIN and MAX REAL are written at
                    // 0x48 as two 2-byte big-endian numbers; min 100 and max 700 give 00 64 02 BC.
                    // Copying them into head lets the header shown next, and the AOC range, use
                    // the new limits.
                    if (str_Family == "S" && bol_ST25_AOC_Real_Unlocked)
                    {
                        byte[] real = NFC_Record_To_Bytes(new NFC_Field[] { new NFC_Field { Ctrl = numericUpDown_AOC_Min_Real, Len = 2 }, new NFC_Field { Ctrl = numericUpDown_AOC_Max_Real, Len = 2 } });
                        NFC_Write_Bytes(tag, 0x48, real);
                        NFC_Written[0x48] = real;
                        Array.Copy(real, 0, head, 0x48, real.Length);
                    }
                    // The header is shown again before the records are packed, so
                    // numericUpDown_AOC_MSB gets the device's AOC range and clamps its value
                    // before the AOC record is built from it.
                    NFC_Header_To_Interface(head, str_Family);
                }

                // Copy of 0x80-0x87 as it is on the tag: bytes 0-3 are the memory map id and bytes
                // 4-7 the dirty bytes 0x84-0x87. New dirty bits are ORed in, so bits already set
                // on the tag are kept.
                Info_Header_Bis = new byte[8];
                Array.Copy(head, 0x80, Info_Header_Bis, 0, 8);
                if (Info_Header != null)
                {
                    // The library id is turned back from its hex text into bytes, so only its
                    // first four bytes are compared with the tag's memory map id.
                    byte[] lib = StringHexToByteArray(ByteArrayToStr(Info_Header).Trim());
                    for (int i = 0; i < 4; i++)
                    {
                        // A library id shorter than four bytes, or any differing byte, stops the
                        // write before any record is written.
                        if (lib.Length < 4 || lib[i] != head[0x80 + i])
                        {
                            NFC_Not_Conforming();
                            // Disconnects here because the return skips the NFC_Disconnect at the
                            // end of the method.
                            NFC_Disconnect(bol_DALI);
                            return;
                        }
                    }
                }

                List<string> records = NFC_Records_Selected(str_Family);
                for (int i = 0; i < records.Count; i++)
                {
                    Application.DoEvents();
                    if (Program.bol_Stop_NFC)
                    {
                        if (str_Family == "P") { if (bol_DALI) DALI_Func_STOP_Write_NFC_Philips(); else NFC_Func_STOP_Write_NFC_Philips(); }
                        else if (str_Family == "S") NFC_Func_STOP_Write_NFC_EVDARIA_bis();
                        else { if (bol_DALI) DALI_Func_STOP_Write_NFC_EVDARIA(); else NFC_Func_STOP_Write_NFC_EVDARIA(); }
                        return;
                    }
                    // NFC_Record_Address throws for a name missing from both header tables, which
                    // ends the write through the catch below.
                    uint addr = NFC_Record_Address(records[i]);
                    // Brings the TCI CLO controls up to date before their values are packed.
                    if (records[i] == "CLO") CLO_Control_Value_Perc();
                    byte[] data = NFC_Record_To_Bytes(NFC_Record_Fields(records[i]));
                    if (records[i] == "AOC")
                    {
                        // Bit 8 of the AOC flags byte carries the dipswitch-write check box; the
                        // bits field itself leaves that byte zero.
                        data[3] = Set_NFC_SetBit_BIS(data[3], 8, chk_AOC_DIPSWITCH_WRITE.Checked ? 1 : 0);
                        if (str_Family == "S") data[3] = UnSet_NFC_SetBit_ST25(data[3]);
                    }
                    if (records[i] == "DEVICE_TYPE")
                    {
                        // The DEVICE_TYPE byte is replaced outright by the OR of the DT51 and DT52
                        // setting bytes, each taken only when its box is checked.
                        data[3] = (byte)((chk_Device_Type_51.Checked ? Set_NFC_SettigByte_Device_Type_51() : 0) | (chk_Device_Type_52.Checked ? Set_NFC_SettigByte_Device_Type_52() : 0));
                    }
                    NFC_Write_Bytes(tag, addr, data);
                    // Keyed by address, so ALO and ALO_TCI, which share a dirty bit but not an
                    // address, are each verified.
                    NFC_Written[addr] = data;
                    // Dirty_Byte_Prepare takes the block number; AOC at 0x88 gives block 0x22.
                    if (DS_Headers != null) Dirty_Byte_Prepare(addr / 4);
                    NFC_Progress(i + 1, records.Count);
                }

                // Info_Header_Bis[5], [6] and [7] are the dirty bytes 0x85, 0x86 and 0x87, holding
                // Index 16-23, 8-15 and 0-7. Bit 8 of 0x85 is therefore Index 23, MIN_DIM_LEVEL's
                // dirty bit.
                if (DS_Headers == null)
                {
                    // No header table: the built-in map, whose dirty bits the setting bytes give
                    Info_Header_Bis[5] |= Set_NFC_SettigByte_86(records.Contains("SOFT_START"), records.Contains("EDV_10"), records.Contains("DC_EMERGENCY"),
                                                                records.Contains("ALO_TCI") || records.Contains("ALO") || records.Contains("ALO_MIN"));
                    if (records.Contains("MIN_DIM_LEVEL")) Info_Header_Bis[5] = Set_NFC_SetBit_BIS(Info_Header_Bis[5], 8, 1);
                    Info_Header_Bis[6] |= Set_NFC_SettigByte_87(records.Contains("AOC"), records.Contains("LUMINAIRE_INFO"), records.Contains("CORRIDOR"), records.Contains("TOUCH_DIM"),
                                                                records.Contains("CLO") || records.Contains("CLO_PHILIPS"), records.Contains("MIDNIGHT"), records.Contains("NTC"));
                    // Counted from 1, bits 3, 5 and 6 of 0x87 are Index 2, 4 and 5: the
                    // DEVICE_TYPE, BUS_POWER and VLC records.
                    Info_Header_Bis[7] |= Set_NFC_SettigByte_88(false, false, records.Contains("DEVICE_TYPE"), false, records.Contains("BUS_POWER"), records.Contains("VLC"));
                }

                // Dirty bytes are written only if at least one record was written. Over DALI the
                // four bytes go to 0x84 directly; over NFC Dirty_Byte_Write handles them.
                if (records.Count > 0)
                {
                    if (bol_DALI)
                    {
                        byte[] dirty = new byte[4];
                        Array.Copy(Info_Header_Bis, 4, dirty, 0, 4);
                        NFC_Write_Bytes(null, 0x84, dirty);
                    }
                    else
                    {
                        Dirty_Byte_Write(tag);
                        textBox_Data.AppendText(Environment.NewLine);
                    }
                }

                // A write counts as programmed only if no error was flagged during it, including
                // inside Dirty_Byte_Write.
                if (!Program.Read_or_Write_Error)
                {
                    int_Count_Device_Programmed++;
                    textBox_Data.AppendText("Write tag " + Program.Tag_Index + " OK (" + records.Count.ToString() + " records)" + Environment.NewLine);
                    lbl_Status.Text = "Process of writing tag terminated";
                    if (Main_Args.Length != 0) Console.WriteLine("0 Write OK " + Program.Tag_Index);
                }
            }
            catch (Exception ex)
            {
                NFC_Error(ex);
            }
            // The not-conforming path has already disconnected and returned, so this runs once,
            // after success or after an error.
            NFC_Disconnect(bol_DALI);
        }

        //#####################################################
        // Header (device info and functions offered)
        //#####################################################
        private void NFC_Header_To_Interface(byte[] head, string str_Family)
        {
            // Texts sit at fixed offsets in the header; ASCII is decoded and trailing NUL padding
            // is dropped.
            txt_Info_Device.Text = Encoding.ASCII.GetString(head, 0x00, 16).TrimEnd('\0');
            txt_Info_Product_Code.Text = Encoding.ASCII.GetString(head, 0x10, 10).TrimEnd('\0');
            txt_Info_Build_Num.Text = Encoding.ASCII.GetString(head, 0x20, 10).TrimEnd('\0');
            txt_Info_FW_Ver.Text = Encoding.ASCII.GetString(head, 0x2A, 10).TrimEnd('\0');
            txt_Info_GTIN.Text = Encoding.ASCII.GetString(head, 0x34, 10).TrimEnd('\0');
            txt_Info_Serial_Num.Text = Encoding.ASCII.GetString(head, 0x3E, 10).TrimEnd('\0');
            // The same texts are kept in Program globals for use outside this form.
            Program.str_Name_Device_GBL = txt_Info_Device.Text;
            Program.str_Info_Product_Code_GBL = txt_Info_Product_Code.Text;
            Program.str_Info_Build_Num_GBL = txt_Info_Build_Num.Text;
            Program.str_Info_FW_Ver_GBL = txt_Info_FW_Ver.Text;
            Program.str_Info_GTIN_GBL = txt_Info_GTIN.Text;
            Program.str_Info_Serial_Number_GBL = txt_Info_Serial_Num.Text;
            Program.bool_NFC_Info_Readed = true;

            // Two big-endian 16-bit numbers at 0x48 and 0x4A; bytes 00 64 and 02 BC give 100 and
            // 700 mA.
            UInt16 aoc_min = Convert_Byte_To_Uint16(new byte[] { head[0x48], head[0x49] });
            UInt16 aoc_max = Convert_Byte_To_Uint16(new byte[] { head[0x4A], head[0x4B] });
            // On ST25 the real limits are shown even when they do not form a valid range.
            if (str_Family == "S")
            {
                NFC_Set_Value(numericUpDown_AOC_Min_Real, aoc_min);
                NFC_Set_Value(numericUpDown_AOC_Max_Real, aoc_max);
            }
            // The AOC range is applied only when max is above zero and min is not above max; a
            // header with both at zero leaves the previous range.
            if (aoc_max > 0 && aoc_min <= aoc_max)
            {
                txt_AOC_MSBLSB_Min.Text = aoc_min.ToString();
                txt_AOC_MSBLSB_Max.Text = aoc_max.ToString();
                // Raising Maximum first keeps the old Maximum from getting in the way when Minimum
                // is set to aoc_min. The final Maximum then narrows the range to aoc_max, and
                // NumericUpDown clamps its Value into the new range.
                numericUpDown_AOC_MSB.Maximum = Math.Max(numericUpDown_AOC_MSB.Maximum, aoc_max);
                numericUpDown_AOC_MSB.Minimum = aoc_min;
                numericUpDown_AOC_MSB.Maximum = aoc_max;
                DALI_AOC_MIN_GBL = aoc_min;
                DALI_AOC_MAX_GBL = aoc_max;
                DALI_AOC_MIN_MAX_Readed = true;
            }

            // The function bytes 29-32 of the header, at 0x1C-0x1F.
            byte b29 = head[0x1C], b30 = head[0x1D], b31 = head[0x1E], b32 = head[0x1F];
            // Read_NFC_GetBit counts bits from 1, so bit 1 is b0 and bit 8 is b7. Each flag is
            // kept both in the form field and in its _GBL copy.
            Hardware_dipswitch_b0_GBL = Hardware_dipswitch_b0 = Read_NFC_GetBit(b32, 1);
            Software_dipswitch_b1_GBL = Software_dipswitch_b1 = Read_NFC_GetBit(b32, 2);
            Extern_NTC_b2_GBL = Extern_NTC_b2 = Read_NFC_GetBit(b32, 3);
            Onboard_NTC_b3_GBL = Onboard_NTC_b3 = Read_NFC_GetBit(b32, 4);
            AOC_b4_GBL = AOC_b4 = Read_NFC_GetBit(b32, 5);
            dimming_b5_GBL = dimming_b5 = Read_NFC_GetBit(b32, 6);
            DALI_push_b6_GBL = DALI_push_b6 = Read_NFC_GetBit(b32, 7);
            AUX_HV_push_b7_GBL = AUX_HV_push_b7 = Read_NFC_GetBit(b32, 8);
            AUX_LV_push_b0_GBL = AUX_LV_push_b0 = Read_NFC_GetBit(b31, 1);
            Corridor_b1_GBL = Corridor_b1 = Read_NFC_GetBit(b31, 2);
            Midnight_b2_GBL = Midnight_b2 = Read_NFC_GetBit(b31, 3);
            NFC_b3_GBL = NFC_b3 = Read_NFC_GetBit(b31, 4);
            PWM_modulation_b4_GBL = PWM_modulation_b4 = Read_NFC_GetBit(b31, 5);
            PWM_AM_modulation_b5_GBL = PWM_AM_modulation_b5 = Read_NFC_GetBit(b31, 6);
            Full_AM_modulation_GBL = Full_AM_modulation = Read_NFC_GetBit(b31, 7);
            AC_detector_GBL = AC_detector = Read_NFC_GetBit(b31, 8);
            CLO_b0_GBL = CLO_b0 = Read_NFC_GetBit(b30, 1);
            ALO_b1_GBL = ALO_b1 = Read_NFC_GetBit(b30, 2);
            DT49_b3_GBL = DT49_b3 = Read_NFC_GetBit(b30, 4);
            DT50_b4_GBL = DT50_b4 = Read_NFC_GetBit(b30, 5);
            DT51_b5_GBL = DT51_b5 = Read_NFC_GetBit(b30, 6);
            DT52_b6_GBL = DT52_b6 = Read_NFC_GetBit(b30, 7);
            DT19_b7_GBL = DT19_b7 = Read_NFC_GetBit(b30, 8);
            DC_Emergency_b0_GBL = DC_Emergency_b0 = Read_NFC_GetBit(b29, 1);
            VLC_b1_GBL = VLC_b1 = Read_NFC_GetBit(b29, 2);
            NTC_b3_GBL = NTC_b3 = Read_NFC_GetBit(b29, 4);
            EDV_10_b5_GBL = EDV_10_b5 = Read_NFC_GetBit(b29, 6);
            SOFT_START_b7_GBL = SOFT_START_b7 = Read_NFC_GetBit(b29, 8);

            // A Philips device offers the same functions through its own records
            ALO_DALI_Zentevik_GBL = ALO_DALI_Zentevik = ALO_b1;
            // ALO_MIN and MIN_DIM_LEVEL are offered whenever ALO is, since all three follow byte
            // 30 b1.
            ALO_MIN_DALI_Zentevik_GBL = ALO_MIN_DALI_Zentevik = ALO_b1;
            MIN_DIM_LEVEL_DALI_Zentevik_GBL = MIN_DIM_LEVEL_DALI_Zentevik = ALO_b1;
            AOC_DALI_Zentevik_GBL = AOC_DALI_Zentevik = AOC_b4;
            CLO_DALI_Zentevik_GBL = CLO_DALI_Zentevik = CLO_b0;
            CORRIDOR_DALI_Zentevik_GBL = CORRIDOR_DALI_Zentevik = Corridor_b1;
            DC_EMERGENCY_DALI_Zentevik_GBL = DC_EMERGENCY_DALI_Zentevik = DC_Emergency_b0;
            LUMINAIRE_INFO_DALI_Zentevik_GBL = LUMINAIRE_INFO_DALI_Zentevik = DT50_b4;
            // The Philips NTC and touch-dim records follow any of their related TCI bits, as in
            // Reader_NFC_EVDARIA_SetInterface.
            NTC_DALI_Zentevik_GBL = NTC_DALI_Zentevik = NTC_b3 || Extern_NTC_b2 || Onboard_NTC_b3;
            TOUCH_DIM_DALI_Zentevik_GBL = TOUCH_DIM_DALI_Zentevik = DALI_push_b6 || AUX_HV_push_b7 || AUX_LV_push_b0;

            // Cleared so that the SetInterface routine called next applies the device's functions
            // to the check boxes.
            Program.bol_Library_NoSetInterface = false;
            if (str_Family == "P") Reader_NFC_Philips_SetInterface();
            else if (str_Family == "S") Reader_NFC_EVDARIA_ST25_SetInterface();
            else Reader_NFC_EVDARIA_SetInterface();
        }

        //#####################################################
        // Records
        //#####################################################
        private List<string> NFC_Records_Selected(string str_Family)
        {
            // The order of Add calls is the order of reading, writing and progress.
            List<string> records = new List<string>();
            if (chk_AOC_01.Checked) records.Add("AOC");
            // ST25 offers only the AOC record, whatever other boxes are checked.
            if (str_Family == "S") return records;
            if (chk_Touch_01.Checked) records.Add("TOUCH_DIM");
            if (chk_Corridor_01.Checked) records.Add("CORRIDOR");
            if (chk_Dev50_01.Checked) records.Add("LUMINAIRE_INFO");
            if (chk_DC_EMERGENCY_01.Checked) records.Add("DC_EMERGENCY");
            if (chk_NTC.Checked) records.Add("NTC");
            // Philips devices use their own CLO, ALO, ALO_MIN and MIN_DIM_LEVEL records and skip
            // the TCI-only records below.
            if (str_Family == "P")
            {
                if (chk_CLO_01.Checked) records.Add("CLO_PHILIPS");
                if (chk_ALO_01.Checked || chk_ALO_02.Checked) records.Add("ALO");
                if (chk_ALO_MIN_01.Checked) records.Add("ALO_MIN");
                if (chk_MIN_DIM_01.Checked || chk_MIN_DIM_02.Checked) records.Add("MIN_DIM_LEVEL");
                return records;
            }
            if (chk_CLO_01_TCI.Checked) records.Add("CLO");
            if (chk_MidNight.Checked) records.Add("MIDNIGHT");
            if (chk_SOFT_START.Checked) records.Add("SOFT_START");
            if (chk_EDV_10.Checked) records.Add("EDV_10");
            // ALO_TCI always brings ALO_TCI_MIN with it, so one check box writes two records that
            // share the dirty bits 21 and 22.
            if (chk_ALO_TCI.Checked) { records.Add("ALO_TCI"); records.Add("ALO_TCI_MIN"); }
            if (chk_Device_Type_51.Checked || chk_Device_Type_52.Checked) records.Add("DEVICE_TYPE");
            if (chk_Integrated_Bus_Power_Supply.Checked) records.Add("BUS_POWER");
            if (chk_VLC.Checked) records.Add("VLC");
            return records;
        }

        /// <summary>
        /// Fields are listed in byte order, and the same list serves reading and writing. A name
        /// not in the switch gives an empty array.
        /// </summary>
        private NFC_Field[] NFC_Record_Fields(string str_Record)
        {
            List<NFC_Field> f = new List<NFC_Field>();
            switch (str_Record)
            {
                case "AOC":             // flags: bit 8 dipswitch write (cleared on ST25)
                    // Flags (4) plus the AOC current (4) give the 8 bytes at 0x088.
                    f.Add(NFC_Bits_Field()); f.Add(NFC_Value_Field(numericUpDown_AOC_MSB));
                    break;
                case "TOUCH_DIM":
                    f.Add(NFC_Bits_Field(chk_NoChange_LightLevel, chk_Dipswitch_Toggle_Limit, chk_Dipswitch_Dali_Push));
                    f.Add(NFC_Value_Field(numericUpDown_TouchDim_LightLevel));
                    break;
                case "CORRIDOR":
                    // Flags plus six values, 7 × 4 = 28 bytes.
                    f.Add(NFC_Bits_Field(chk_Infinitive, chk_Never, chk_Enable_Corridor));
                    f.Add(NFC_Value_Field(numericUpDown_Corridor_LevelNormal)); f.Add(NFC_Value_Field(numericUpDown_Corridor_LevelBackGround));
                    f.Add(NFC_Value_Field(numericUpDown_Corridor_Fade)); f.Add(NFC_Value_Field(numericUpDown_Corridor_Delay));
                    f.Add(NFC_Value_Field(numericUpDown_Corridor_Function)); f.Add(NFC_Value_Field(numericUpDown_Corridor_DelayStarting));
                    break;
                case "LUMINAIRE_INFO":  // DT50 luminaire information
                    // GTIN and OEM id each take 8 bytes, as the header's record description
                    // states.
                    f.Add(new NFC_Field { Ctrl = numericUpDown_Dev50_OEM_GTIN, Len = 8, Number_Text = true });
                    f.Add(new NFC_Field { Ctrl = numericUpDown_Dev50_OEM_Identification_number, Len = 8, Number_Text = true, No_Value = chk_OEM_Identification_number_No_Value });
                    // Hex_Text with the default 4 bytes; only its last two bytes are shown on
                    // read.
                    f.Add(new NFC_Field { Ctrl = txt_Dev50_Content_Format_ID, Hex_Text = true });
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_Luminaire_year_of_manufacture, chk_Dev50_Luminaire_year_of_manufacture_No_Value));
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_Luminaire_week_of_manufacture, chk_Dev50_Luminaire_week_of_manufacture_No_Value));
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_Nominal_Input_Power, chk_Dev50_Nominal_Input_Power_No_Value));
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_Power_at_mimimum_dim_level, chk_Dev50_Power_at_mimimum_dim_level_No_Value));
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_Nominal_Minimum_AC, chk_Dev50_Nominal_Minimum_AC_No_Value));
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_Nominal_Maximum_AC, chk_Dev50_Nominal_Maximum_AC_No_Value));
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_Nominal_light_output, chk_Dev50_Nominal_light_output_No_Value));
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_CRI, chk_Dev50_CRI_No_Value));
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_CCT, chk_Dev50_CCT_No_Value));
                    f.Add(NFC_No_Value_Field(numericUpDown_Dev50_Light_Distribution_Type, chk_Dev50_Light_Distribution_Type_No_Value));
                    // Color and identification are ASCII in 24 and 60 bytes, NUL-padded on write.
                    f.Add(new NFC_Field { Ctrl = txt_Dev50_Luminaire_color, Len = 24 });
                    f.Add(new NFC_Field { Ctrl = txt_Dev50_Luminaire_identification, Len = 60 });
                    break;
                case "CLO":             // TCI: 20 times, then 20 levels
                    // Flags, step count, 20 times and 20 levels: 42 fields × 4 = 168 bytes.
                    f.Add(NFC_Bits_Field(chk_CLO_Status_TCI)); f.Add(NFC_Value_Field(numericUpDown_CLO_StepNumber));
                    foreach (NumericUpDown n in CLO_TCI_Time()) f.Add(NFC_Value_Field(n));
                    foreach (NumericUpDown n in CLO_TCI_Perc()) f.Add(NFC_Value_Field(n));
                    break;
                case "CLO_PHILIPS":     // 16 times, then 16 levels
                    f.Add(NFC_Bits_Field(chk_CLO_Status));
                    // Flags, 16 times and 16 levels: 33 × 4 = 132 bytes, with no step count as in
                    // the TCI record.
                    foreach (NumericUpDown n in new NumericUpDown[] { numericUpDown_CLO_Time_01, numericUpDown_CLO_Time_02, numericUpDown_CLO_Time_03, numericUpDown_CLO_Time_04,
                        numericUpDown_CLO_Time_05, numericUpDown_CLO_Time_06, numericUpDown_CLO_Time_07, numericUpDown_CLO_Time_08, numericUpDown_CLO_Time_09, numericUpDown_CLO_Time_10,
                        numericUpDown_CLO_Time_11, numericUpDown_CLO_Time_12, numericUpDown_CLO_Time_13, numericUpDown_CLO_Time_14, numericUpDown_CLO_Time_15, numericUpDown_CLO_Time_16,
                        numericUpDown_CLO_Perc_01, numericUpDown_CLO_Perc_02, numericUpDown_CLO_Perc_03, numericUpDown_CLO_Perc_04, numericUpDown_CLO_Perc_05, numericUpDown_CLO_Perc_06,
                        numericUpDown_CLO_Perc_07, numericUpDown_CLO_Perc_08, numericUpDown_CLO_Perc_09, numericUpDown_CLO_Perc_10, numericUpDown_CLO_Perc_11, numericUpDown_CLO_Perc_12,
                        numericUpDown_CLO_Perc_13, numericUpDown_CLO_Perc_14, numericUpDown_CLO_Perc_15, numericUpDown_CLO_Perc_16 }) f.Add(NFC_Value_Field(n));
                    break;
                case "MIDNIGHT":
                    // Radio buttons as bits 1-5. On read only a set bit checks a button, so an
                    // all-zero flags byte leaves the current choice.
                    f.Add(NFC_Bits_Field(rb_MIDNIGHT_Disable, rb_MIDNIGHT_Enable, rb_MIDNIGHT_TestACC, rb_MIDNIGHT_TimeBased, rb_MIDNIGHT_TimeBased_Test_Acc));
                    foreach (NumericUpDown n in new NumericUpDown[] { numericUpDown_MIDNIGHT_DurationNight_1, numericUpDown_MIDNIGHT_DurationNight_2,
                        numericUpDown_MIDNIGHT_DurationNight_3, numericUpDown_MIDNIGHT_DurationNight_4, numericUpDown_MIDNIGHT_T1_ReductionTime,
                        numericUpDown_MIDNIGHT_T2_ReductionTime, numericUpDown_MIDNIGHT_T3_ReductionTime, numericUpDown_MIDNIGHT_T4_ReductionTime,
                        numericUpDown_MIDNIGHT_B3_Dimming, numericUpDown_MIDNIGHT_B2_Dimming, numericUpDown_MIDNIGHT_B1_Dimming,
                        numericUpDown_MIDNIGHT_A1_Dimming, numericUpDown_MIDNIGHT_A2_Dimming, numericUpDown_MIDNIGHT_A3_Dimming,
                        numericUpDown_MIDNIGHT_FadeTime }) f.Add(NFC_Value_Field(n));
                    break;
                case "NTC":
                    // The extern NTC table is stored as the combo box's SelectedIndex.
                    f.Add(NFC_Value_Field(cmb_NTC_Extern_Table_Selection)); f.Add(NFC_Value_Field(numericUpDown_NTC_R25)); f.Add(NFC_Value_Field(numericUpDown_NTC_beta25_85));
                    break;
                case "SOFT_START":
                    f.Add(NFC_Bits_Field(chk_SOFT_START_Enable)); f.Add(NFC_Value_Field(numericUpDown_SOFT_START_Fade_Time));
                    break;
                case "EDV_10":
                    // The enable box is bit 1 and the three dimming-curve radio buttons are bits
                    // 2-4.
                    f.Add(NFC_Bits_Field(chk_EDV_10_EnableDisable, rb_EDV_10_DimmingCurveLinear, rb_EDV_10_DimmingCurveLinearSoft, rb_EDV_10_DimmingCurveEsponential));
                    f.Add(NFC_Value_Field(cmb_EDV_10_DimmingCurveLogNum)); f.Add(NFC_Value_Field(numericUpDown_EDV_10_MinCV));
                    f.Add(NFC_Value_Field(numericUpDown_EDV_10_MaxCV)); f.Add(NFC_Value_Field(numericUpDown_EDV_10_DimOffVoltage));
                    break;
                case "DC_EMERGENCY":
                    f.Add(NFC_Bits_Field(chk_DC_EMERGENCY_Status, chk_DC_EMERGENCY_Dimming));
                    f.Add(NFC_Value_Field(numericUpDown_DC_EMERGENCY_Perc_Level)); f.Add(NFC_Value_Field(numericUpDown_DC_EMERGENCY_MAX_Level));
                    break;
                case "ALO_TCI":
                    f.Add(NFC_Bits_Field(chk_ALO_TCI_Status)); f.Add(NFC_Value_Field(numericUpDown_ALO_TCI_PercLevel));
                    break;
                case "ALO_TCI_MIN":
                    f.Add(NFC_Value_Field(numericUpDown_ALO_TCI_MIN_PercLevel));
                    break;
                case "ALO":
                    f.Add(NFC_Bits_Field(chk_ALO_Status)); f.Add(NFC_Value_Field(numericUpDown_ALO_Perc_Level));
                    break;
                case "ALO_MIN":
                    f.Add(NFC_Value_Field(numericUpDown_ALO_MIN_Perc_Level));
                    break;
                case "MIN_DIM_LEVEL":
                    f.Add(NFC_Bits_Field(chk_MIN_DIM_Status)); f.Add(NFC_Value_Field(numericUpDown_MIN_DIM_Perc_Level));
                    break;
                case "DEVICE_TYPE":     // last byte: Set_NFC_SettigByte_Device_Type_51 | _52
                    // A single 4-byte field left zero here; NFC_Write fills its last byte and
                    // NFC_Read reads the DT51 and DT52 bits from it.
                    f.Add(NFC_Bits_Field());
                    break;
                case "BUS_POWER":       // DT49 integrated bus power supply
                    f.Add(NFC_Bits_Field(chk_Integrated_Bus_Power_Supply_Status));
                    break;
                case "VLC":
                    f.Add(NFC_Bits_Field(chk_VLC_Function, chk_VLC_Random_PDU_Flag_Applied)); f.Add(NFC_Value_Field(numericUpDown_VLC_PDU));
                    break;
            }
            return f.ToArray();
        }

        /// <summary>
        /// The 20 TCI CLO time controls in step order; they must stay in line with CLO_TCI_Perc.
        /// </summary>
        private NumericUpDown[] CLO_TCI_Time()
        {
            return new NumericUpDown[] { numericUpDown_CLO_Time_01_TCI, numericUpDown_CLO_Time_02_TCI, numericUpDown_CLO_Time_03_TCI, numericUpDown_CLO_Time_04_TCI,
                numericUpDown_CLO_Time_05_TCI, numericUpDown_CLO_Time_06_TCI, numericUpDown_CLO_Time_07_TCI, numericUpDown_CLO_Time_08_TCI, numericUpDown_CLO_Time_09_TCI,
                numericUpDown_CLO_Time_10_TCI, numericUpDown_CLO_Time_11_TCI, numericUpDown_CLO_Time_12_TCI, numericUpDown_CLO_Time_13_TCI, numericUpDown_CLO_Time_14_TCI,
                numericUpDown_CLO_Time_15_TCI, numericUpDown_CLO_Time_16_TCI, numericUpDown_CLO_Time_17_TCI, numericUpDown_CLO_Time_18_TCI, numericUpDown_CLO_Time_19_TCI,
                numericUpDown_CLO_Time_20_TCI };
        }

        /// <summary>
        /// Also used by CLO_mA_Control, so its order sets which label shows which step.
        /// </summary>
        private NumericUpDown[] CLO_TCI_Perc()
        {
            return new NumericUpDown[] { numericUpDown_CLO_Perc_01_TCI, numericUpDown_CLO_Perc_02_TCI, numericUpDown_CLO_Perc_03_TCI, numericUpDown_CLO_Perc_04_TCI,
                numericUpDown_CLO_Perc_05_TCI, numericUpDown_CLO_Perc_06_TCI, numericUpDown_CLO_Perc_07_TCI, numericUpDown_CLO_Perc_08_TCI, numericUpDown_CLO_Perc_09_TCI,
                numericUpDown_CLO_Perc_10_TCI, numericUpDown_CLO_Perc_11_TCI, numericUpDown_CLO_Perc_12_TCI, numericUpDown_CLO_Perc_13_TCI, numericUpDown_CLO_Perc_14_TCI,
                numericUpDown_CLO_Perc_15_TCI, numericUpDown_CLO_Perc_16_TCI, numericUpDown_CLO_Perc_17_TCI, numericUpDown_CLO_Perc_18_TCI, numericUpDown_CLO_Perc_19_TCI,
                numericUpDown_CLO_Perc_20_TCI };
        }

        /// <summary>
        /// Every function check box, re-enabled together by Reset_Interface.
        /// </summary>
        private Control[] NFC_Function_Checks()
        {
            return new Control[] { chk_AOC_01, chk_AOC_DIPSWITCH_WRITE, chk_Touch_01, chk_Corridor_01, chk_Dev50_01, chk_DC_EMERGENCY_01, chk_NTC, chk_CLO_01,
                chk_CLO_01_TCI, chk_ALO_01, chk_ALO_02, chk_ALO_MIN_01, chk_MIN_DIM_01, chk_MIN_DIM_02, chk_MidNight, chk_SOFT_START, chk_EDV_10, chk_ALO_TCI,
                chk_Device_Type_51, chk_Device_Type_52, chk_Integrated_Bus_Power_Supply, chk_VLC };
        }

        private uint NFC_Record_Address(string str_Record)
        {
            // A loaded library table wins over the built-in map when it has a Name column and a
            // row with that name.
            if (DS_Headers != null && DS_Headers.Tables.Count > 0 && DS_Headers.Tables[0].Columns.Contains("Name"))
            {
                // The filter is built by string concatenation; the names passed in come from
                // NFC_Records_Selected and contain no quotes.
                DataRow[] rows = DS_Headers.Tables[0].Select("Name = '" + str_Record + "'");
                // Columns created without a type hold strings, so the built-in rows come back as
                // decimal text, for example "136" for 0x088, which Convert.ToUInt32 parses.
                if (rows.Length > 0) return Convert.ToUInt32(rows[0]["MBAddress"]);
            }
            foreach (object[] row in NFC_Default_Headers)
            {
                if ((string)row[0] == str_Record) return Convert.ToUInt32(row[1]);
            }
            // Unknown names throw, which ends the read or write through its catch.
            throw new Exception("Record " + str_Record + " not in the memory map");
        }

        /// <summary>
        /// Sum of the field lengths; AOC gives 4 + 4 = 8.
        /// </summary>
        private int NFC_Record_Length(NFC_Field[] fields)
        {
            int len = 0;
            foreach (NFC_Field f in fields) len += f.Len;
            return len;
        }

        private byte[] NFC_Record_To_Bytes(NFC_Field[] fields)
        {
            List<byte> buf = new List<byte>();
            foreach (NFC_Field f in fields)
            {
                byte[] b = new byte[f.Len];
                if (f.Bits != null)
                {
                    for (int i = 0; i < f.Bits.Length; i++)
                    {
                        // Bits[i] sets bit i+1 of the field's last byte; in CORRIDOR, checked
                        // chk_Infinitive and chk_Enable_Corridor set bits 1 and 3.
                        b[f.Len - 1] = Set_NFC_SetBit_BIS(b[f.Len - 1], i + 1, NFC_Checked(f.Bits[i]) ? 1 : 0);
                    }
                }
                else if (f.No_Value != null && f.No_Value.Checked)
                {
                    // "No value" is all 0xFF, whatever the control holds.
                    for (int i = 0; i < f.Len; i++) b[i] = 0xFF;
                }
                else if (f.Hex_Text)
                {
                    // An empty text counts as "0". The text is left-padded with zeros to Len × 2
                    // digits and only the last Len × 2 are kept, so "ABC" in 4 bytes becomes 00 00
                    // 0A BC and longer text loses its leading digits.
                    string hex = (f.Ctrl.Text.Trim() == "" ? "0" : f.Ctrl.Text.Trim()).PadLeft(f.Len * 2, '0');
                    b = StringHexToByteArray(hex.Substring(hex.Length - f.Len * 2));
                }
                else if (f.Ctrl is TextBox && !f.Number_Text)
                {
                    // Text longer than Len is cut to Len characters; shorter text is padded by
                    // Elab_Null_String.
                    b = Encoding.ASCII.GetBytes(Elab_Null_String(f.Ctrl.Text.Length > f.Len ? f.Ctrl.Text.Substring(0, f.Len) : f.Ctrl.Text, f.Len));
                }
                else
                {
                    // Big-endian with the least significant byte last. A value 12.5 with one
                    // decimal place gives 125, that is 00 00 00 7D; bits above Len bytes are
                    // dropped.
                    ulong v = NFC_Value(f.Ctrl);
                    for (int i = f.Len - 1; i >= 0; i--)
                    {
                        b[i] = (byte)(v & 0xFF);
                        v >>= 8;
                    }
                }
                buf.AddRange(b);
            }
            return buf.ToArray();
        }

        /// <summary>
        /// pos moves forward by each field's Len, so data must hold at least pos plus the record
        /// length.
        /// </summary>
        private void NFC_Bytes_To_Record(NFC_Field[] fields, byte[] data, int pos)
        {
            foreach (NFC_Field f in fields)
            {
                if (f.Bits != null)
                {
                    for (int i = 0; i < f.Bits.Length; i++)
                    {
                        // Same bit numbering as on write: Bits[i] is bit i+1 of the field's last
                        // byte.
                        bool bol_Bit = Read_NFC_GetBit(data[pos + f.Len - 1], i + 1);
                        if (f.Bits[i] is CheckBox) ((CheckBox)f.Bits[i]).Checked = bol_Bit;
                        else if (bol_Bit) ((RadioButton)f.Bits[i]).Checked = true;
                    }
                }
                else
                {
                    ulong v = 0;
                    bool bol_Mask = true;
                    for (int i = 0; i < f.Len; i++)
                    {
                        // Shifting each byte in from the left rebuilds the big-endian value; 8
                        // bytes still fit in a ulong.
                        v = (v << 8) | data[pos + i];
                        // Stays true only if every byte of the field is 0xFF, the "no value"
                        // pattern.
                        bol_Mask &= data[pos + i] == 0xFF;
                    }
                    // Flagged on every read, so a field written with a value clears the check box.
                    if (f.No_Value != null) f.No_Value.Checked = bol_Mask;
                    // Only the last two bytes are shown: 00 00 0A BC gives "0ABC".
                    if (f.Hex_Text) f.Ctrl.Text = BitConverter.ToString(data, pos + f.Len - 2, 2).Replace("-", "");
                    else if (f.Number_Text) { if (!bol_Mask) f.Ctrl.Text = v.ToString(); }
                    else if (f.Ctrl is TextBox) f.Ctrl.Text = Encoding.ASCII.GetString(data, pos, f.Len).TrimEnd('\0');
                    else if (!(bol_Mask && f.No_Value != null)) NFC_Set_Value(f.Ctrl, v);
                }
                pos += f.Len;
            }
        }

        /// <summary>
        /// Any control that is not a CheckBox is taken as a RadioButton, which is how the Bits
        /// fields are filled.
        /// </summary>
        private bool NFC_Checked(Control c)
        {
            return c is CheckBox ? ((CheckBox)c).Checked : ((RadioButton)c).Checked;
        }

        /// <summary>
        /// A NumericUpDown is scaled by 10^DecimalPlaces and rounded, so 2.35 with one decimal
        /// place becomes 23.5 and then 24 under decimal's default rounding. Negative values become
        /// 0, and an unselected ComboBox (-1) also gives 0. Other controls are parsed as decimal
        /// text, with empty text giving 0.
        /// </summary>
        private ulong NFC_Value(Control c)
        {
            if (c is NumericUpDown)
            {
                NumericUpDown n = (NumericUpDown)c;
                decimal d = n.Value;
                for (int i = 0; i < n.DecimalPlaces; i++) d *= 10;
                return d < 0 ? 0 : (ulong)Math.Round(d);
            }
            if (c is TrackBar) return (ulong)Math.Max(0, ((TrackBar)c).Value);
            if (c is ComboBox) return (ulong)Math.Max(0, ((ComboBox)c).SelectedIndex);
            string s = c.Text.Trim();
            return s == "" ? 0 : Convert.ToUInt64(s);
        }

        /// <summary>
        /// Reverses NFC_Value: raw 125 with one decimal place shows 12.5. Out-of-range values are
        /// clamped to the control's limits, a ComboBox index beyond its items leaves the selection,
        /// and other control types are ignored.
        /// </summary>
        private void NFC_Set_Value(Control c, ulong raw)
        {
            decimal v = raw;
            if (c is NumericUpDown)
            {
                NumericUpDown n = (NumericUpDown)c;
                for (int i = 0; i < n.DecimalPlaces; i++) v /= 10;
                n.Value = Math.Min(n.Maximum, Math.Max(n.Minimum, v));
            }
            else if (c is TrackBar)
            {
                TrackBar t = (TrackBar)c;
                t.Value = (int)Math.Min(t.Maximum, Math.Max(t.Minimum, v));
            }
            else if (c is ComboBox)
            {
                if (v < ((ComboBox)c).Items.Count) ((ComboBox)c).SelectedIndex = (int)v;
            }
        }

        //#####################################################
        // Tag memory through NORTAVIO.Core (4-byte blocks) or DALI memory banks
        //#####################################################
        private TH_Base NFC_Tag()
        {
            // Tags are looked up in TagList by Program.Tag_Index; a missing entry throws instead
            // of returning null, because null means DALI to the byte routines.
            if (TagList != null && TagList.ContainsKey(Program.Tag_Index)) return TagList[Program.Tag_Index];
            throw new Exception("Tag " + Program.Tag_Index + " not in the reader's field");
        }

        private byte[] NFC_Read_Bytes(TH_Base tag, uint addr, int len)
        {
            // A null tag switches every read to the DALI memory banks.
            if (tag == null) return DALI_Read_Bytes(addr, len);

            // Reads cover whole 4-byte blocks; the wanted bytes are cut out afterwards.
            uint first = addr / 4;
            // Blocks needed to cover addr..addr+len-1. For 0x2F4 and 8 bytes this gives first 0xBD
            // and count 2; for 0x49 and 2 bytes it gives first 0x12 and count 1.
            uint count = (uint)((addr % 4 + len + 3) / 4);
            uint iRes = 1;
            UInt32 Block_Size;
            byte[] info;
            byte[] bTmp = null;
            int i = 0;
            // Up to five attempts, with a pause after each failed status. A status of 0 with no
            // data is also retried.
            do
            {
                i = i + 1;
                iRes = tag.ReadMultipleBlocks(first, count, out Block_Size, out info, out bTmp);
                if (iRes != 0) System.Threading.Thread.Sleep(Program.int_NFC_Time_Sleep_90);
                Application.DoEvents();
            } while ((iRes != 0 || bTmp == null) && i < 5);

            // Also fails when fewer bytes come back than the offset plus the length need.
            if (iRes != 0 || bTmp == null || bTmp.Length < addr % 4 + len)
            {
                throw new Exception("Cannot read block 0x" + first.ToString("X2") + " (status " + iRes.ToString() + ")");
            }
            byte[] data = new byte[len];
            // Skips the bytes of the first block that lie before addr.
            Array.Copy(bTmp, (int)(addr % 4), data, 0, len);
            return data;
        }

        /// <summary>
        /// Writes whole blocks starting at block addr / 4, so addr is expected to be a multiple of
        /// 4.
        /// </summary>
        private void NFC_Write_Bytes(TH_Base tag, uint addr, byte[] data)
        {
            if (tag == null)
            {
                DALI_Write_Bytes(addr, data);
                return;
            }

            // records start on a block; the last block is padded with the tag's own bytes
            uint count = (uint)((data.Length + 3) / 4);
            byte[] bTmp = new byte[count * 4];
            // When data does not fill its last block, the blocks are read first, so the tag's own
            // bytes after the data are written back unchanged; 6 bytes means reading 8 and
            // replacing the first 6.
            if (data.Length % 4 != 0) Array.Copy(NFC_Read_Bytes(tag, addr, (int)count * 4), bTmp, bTmp.Length);
            Array.Copy(data, bTmp, data.Length);

            uint iRes = 1;
            int i = 0;
            do
            {
                i = i + 1;
                // Same retry pattern as the read: up to five attempts of count blocks of 4 bytes.
                iRes = tag.WriteMultipleBlocks(addr / 4, count, 4, bTmp);
                if (iRes != 0) System.Threading.Thread.Sleep(Program.int_NFC_Time_Sleep_90);
                Application.DoEvents();
            } while (iRes != 0 && i < 5);

            if (iRes != 0)
            {
                throw new Exception("Cannot write block 0x" + (addr / 4).ToString("X2") + " (status " + iRes.ToString() + ")");
            }
        }

        // DALI: DTR1 = memory bank, DTR0 = location, READ MEMORY LOCATION (c197) answers one byte
        private byte[] DALI_Read_Bytes(uint addr, int len)
        {
            byte[] data = new byte[len];
            for (int i = 0; i < len; i++)
            {
                uint a = addr + (uint)i;
                // The bank and location are set at the first byte and again when a new bank starts
                // (a % 128 == 0). In between, READ MEMORY LOCATION moves DTR0 on by itself. Byte
                // 0x088 (136) is bank 49 + 1 = 50, location 2 + 8 = 10.
                if (i == 0 || a % 128 == 0)
                {
                    DALI_Command_Multiple("val" + Elab_Zero_String((49 + a / 128).ToString(), 3) + "#c273#val" + Elab_Zero_String((2 + a % 128).ToString(), 3) + "#c257", Program.int_Limit_Cmd_DALI);
                }
                // The response buffers are cleared before each read, so DALI_Command_GetValue sees
                // only this byte's answer.
                str_DALI_Serial_Response_SB = new StringBuilder();
                str_DALI_Serial_Response = "";
                DALI_Command_Multiple("c197", Program.int_Limit_Cmd_DALI);
                decimal dec_Value = DALI_Command_GetValue(10);
                // A negative value or a DALI stop ends the whole read with an exception, and no
                // partial data is returned.
                if (dec_Value < 0 || Program.bol_Stop_Dali) throw new Exception("Cannot read DALI memory bank " + (49 + a / 128).ToString());
                data[i] = (byte)dec_Value;
            }
            return data;
        }

        // DALI: DTR1 = memory bank, DTR0 = location, ENABLE WRITE MEMORY (c129), then WRITE MEMORY LOCATION (c275) per byte
        private void DALI_Write_Bytes(uint addr, byte[] data)
        {
            // As in the read, the bank and location are set only at the start and at each bank
            // change, and write enabling (c129) is sent with them.
            for (int i = 0; i < data.Length; i++)
            {
                uint a = addr + (uint)i;
                if (i == 0 || a % 128 == 0)
                {
                    DALI_Command_Multiple("val" + Elab_Zero_String((49 + a / 128).ToString(), 3) + "#c273#val" + Elab_Zero_String((2 + a % 128).ToString(), 3) + "#c257#c129", Program.int_Limit_Cmd_DALI);
                }
                DALI_Command_Multiple("val" + Elab_Zero_String(data[i].ToString(), 3) + "#c275", Program.int_Limit_Cmd_DALI);
                // Checked after every byte, so a write fails at the first byte whose response
                // holds "ERROR".
                if (Program.bol_Stop_Dali || str_DALI_Serial_Response.IndexOf("ERROR") >= 0) throw new Exception("Cannot write DALI memory bank " + (49 + a / 128).ToString());
            }
        }

        //#####################################################
        // Endings
        //#####################################################
        private void NFC_Progress(int i, int n)
        {
            try
            {
                if (Program.prg_f_Bar != null) Program.prg_f_Bar.prg_Bar.Value = 20 + 80 * i / Math.Max(1, n);
            }
            catch { }
        }

        /// <summary>
        /// Sets Program.Read_or_Write_Error, which stops NFC_Write from counting the device and
        /// keeps a command-line session connected. Command-line runs exit with code 1.
        /// </summary>
        private void NFC_Error(Exception ex)
        {
            Program.Read_or_Write_Error = true;
            textBox_Data.AppendText("Cannot read/write the device correctly." + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine);
            this.Cursor = Cursors.Default;
            lbl_Status.Text = "Cannot read/write the device correctly";
            if (Main_Args.Length != 0)
            {
                Console.WriteLine("1 Cannot read/write ... " + ex.Message);
                Program.int_Exit_Code = 1;
            }
        }

        /// <summary>
        /// The memory map id of the library and the tag differ. Command-line runs exit with code 2.
        /// </summary>
        private void NFC_Not_Conforming()
        {
            Program.Read_or_Write_Error = true;
            textBox_Data.AppendText("Device not conforming to configuration (memory map of the library and of the device differ)." + Environment.NewLine + Environment.NewLine);
            this.Cursor = Cursors.Default;
            lbl_Status.Text = "Device not conforming to configuration";
            if (Main_Args.Length != 0)
            {
                Console.WriteLine("2 Device not conforming to configuration");
                Program.int_Exit_Code = 2;
            }
        }

        // As Dirty_Byte_Write: after an error on the command line the reader stays connected for the restart (RfReset, Reboot)
        private void NFC_Disconnect(bool bol_DALI)
        {
            // In DALI mode there is no NFC reader session to close.
            if (bol_DALI || (Program.Read_or_Write_Error && Main_Args.Length > 0)) return;
            try
            {
                // Failures while disconnecting are ignored, so closing never turns a finished read
                // or write into an error.
                Reader.IPort.DisConnect();
            }
            catch { }
            Application.DoEvents();
        }
    }
}
