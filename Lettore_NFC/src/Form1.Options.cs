/*
 * Takes a snapshot of the options screen as a one-row table of text columns and hands it, inside a
 * DataSet, to a newly created configuration form. On each click, continuous upload is switched
 * off. Every column is then declared by name and filled by one positional Rows.Add, reading
 * checkboxes, numeric inputs, text boxes, radio buttons and form fields. The set then gets a copy
 * of the first header table. When header bytes are also present, it also gets a one-cell table
 * holding those bytes as a string. The old configuration form is disposed, and a new one receives
 * the set, is kept hidden and minimized, and is loaded last.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using NORTAVIO.Core;



namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        

        /// <summary>
        /// Builds DT_Config and DS_Config from scratch on each click and replaces Program.f_Config.
        /// Nothing from an earlier click survives except what DS_Headers and Info_Header still
        /// hold. All the work sits in one try block: an exception anywhere, from filling the row to
        /// Load_Form, skips the remaining steps and is shown to the user instead of leaving the
        /// click handler.
        /// </summary>
        private void btn_Opt_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared before anything else is read and never set back in this method, so
                // continuous upload stays off after this click until other code turns the flag on
                // again.
                Program.bol_Continous_Upload = false;
                // DoEvents processes window messages that are already queued, so handlers run by
                // those messages see the flag cleared before the long, blocking table build
                // starts.
                Application.DoEvents();

                #region "Impostazione configurazione"
                DT_Config = null;
                // A new table is built on every click rather than reused, because a DataTable can
                // belong to only one DataSet. The previous DT_Config is still part of the previous
                // DS_Config, so adding it to the new set would throw.
                DT_Config = new System.Data.DataTable("Configuration");

                // Columns added with only a name are typed as string, so every checkbox state,
                // decimal, integer and text below is stored as text in a single row. The later
                // Rows.Add fills these columns by position, not by name: its value list must
                // follow this declaration order one for one. A column inserted here without its
                // value at the same place shifts every later value into the wrong column. More
                // values than columns makes Rows.Add throw, which lands in the catch.
                DT_Config.Columns.Add("chk_Info_01");
                DT_Config.Columns.Add("txt_Info_Device");

                // The second AOC flag is taken from the bol_chk_AOC_02 field, not from a control.
                // It records whatever that field held at click time, while its neighbours read
                // control state directly.
                DT_Config.Columns.Add("chk_AOC_01");
                DT_Config.Columns.Add("numericUpDown_AOC_MSB");
                // Minimum and maximum are stored exactly as typed in their text boxes. Nothing
                // here parses or range-checks them, so empty or non-numeric text is stored
                // unchanged.
                DT_Config.Columns.Add("txt_AOC_MSBLSB_Min");
                DT_Config.Columns.Add("txt_AOC_MSBLSB_Max");
                DT_Config.Columns.Add("chk_AOC_02");
                DT_Config.Columns.Add("chk_AOC_DIPSWITCH_WRITE");

                // The touch-dim level is the NumericUpDown decimal Value, stored as text. The
                // control's own Minimum and Maximum are the only bounds applied to it.
                DT_Config.Columns.Add("chk_Touch_01");
                DT_Config.Columns.Add("numericUpDown_TouchDim_LightLevel");
                DT_Config.Columns.Add("chk_NoChange_LightLevel");

                DT_Config.Columns.Add("chk_Dipswitch_Toggle_Limit");
                DT_Config.Columns.Add("chk_Dipswitch_Dali_Push");

                // The corridor block mixes numbers with the Infinitive and Never checkboxes. The
                // row lists them in the same interleaved order (Delay, Infinitive, Function,
                // Never, DelayStarting), and that is what keeps each value under its own column.
                DT_Config.Columns.Add("chk_Corridor_01");
                DT_Config.Columns.Add("numericUpDown_Corridor_LevelNormal");
                DT_Config.Columns.Add("numericUpDown_Corridor_LevelBackGround");
                DT_Config.Columns.Add("numericUpDown_Corridor_Fade");
                DT_Config.Columns.Add("numericUpDown_Corridor_Delay");
                DT_Config.Columns.Add("chk_Infinitive");
                DT_Config.Columns.Add("numericUpDown_Corridor_Function");
                DT_Config.Columns.Add("chk_Never");
                DT_Config.Columns.Add("numericUpDown_Corridor_DelayStarting");
                DT_Config.Columns.Add("chk_Enable_Corridor");

                // Inizio Sezione comandi DALI
                DT_Config.Columns.Add("chk_Dev50_01");
                // GTIN and OEM identification number take the NumericUpDown Text, not Value, so
                // the table gets the number as the control displays it, formatting included. From
                // here on, each enable flag in this block comes from a bol_chk_Dev50_ field, not
                // from the checkbox whose name the column carries.
                DT_Config.Columns.Add("numericUpDown_Dev50_OEM_GTIN");
                DT_Config.Columns.Add("chk_Dev50_02");
                DT_Config.Columns.Add("numericUpDown_Dev50_OEM_Identification_number");
                // Most fields here come as enable flag, value, then a No_Value checkbox. GTIN,
                // content format, colour and identification have no No_Value companion. The row
                // writes several of these on one line, but the order still matches this column
                // list exactly.
                DT_Config.Columns.Add("chk_OEM_Identification_number_No_Value");
                DT_Config.Columns.Add("chk_Dev50_03");
                DT_Config.Columns.Add("txt_Dev50_Content_Format_ID");
                DT_Config.Columns.Add("chk_Dev50_04");
                DT_Config.Columns.Add("numericUpDown_Dev50_Luminaire_year_of_manufacture");
                DT_Config.Columns.Add("chk_Dev50_Luminaire_year_of_manufacture_No_Value");
                DT_Config.Columns.Add("chk_Dev50_05");
                DT_Config.Columns.Add("numericUpDown_Dev50_Luminaire_week_of_manufacture");
                DT_Config.Columns.Add("chk_Dev50_Luminaire_week_of_manufacture_No_Value");
                DT_Config.Columns.Add("chk_Dev50_06");
                DT_Config.Columns.Add("numericUpDown_Dev50_Nominal_Input_Power");
                DT_Config.Columns.Add("chk_Dev50_Nominal_Input_Power_No_Value");
                DT_Config.Columns.Add("chk_Dev50_07");
                DT_Config.Columns.Add("numericUpDown_Dev50_Power_at_mimimum_dim_level");
                DT_Config.Columns.Add("chk_Dev50_Power_at_mimimum_dim_level_No_Value");
                DT_Config.Columns.Add("chk_Dev50_08");
                DT_Config.Columns.Add("numericUpDown_Dev50_Nominal_Minimum_AC");
                DT_Config.Columns.Add("chk_Dev50_Nominal_Minimum_AC_No_Value");
                DT_Config.Columns.Add("chk_Dev50_09");
                DT_Config.Columns.Add("numericUpDown_Dev50_Nominal_Maximum_AC");
                DT_Config.Columns.Add("chk_Dev50_Nominal_Maximum_AC_No_Value");
                DT_Config.Columns.Add("chk_Dev50_10");
                DT_Config.Columns.Add("numericUpDown_Dev50_Nominal_light_output");
                DT_Config.Columns.Add("chk_Dev50_Nominal_light_output_No_Value");
                DT_Config.Columns.Add("chk_Dev50_11");
                DT_Config.Columns.Add("numericUpDown_Dev50_CRI");
                DT_Config.Columns.Add("chk_Dev50_CRI_No_Value");
                DT_Config.Columns.Add("chk_Dev50_12");
                DT_Config.Columns.Add("numericUpDown_Dev50_CCT");
                DT_Config.Columns.Add("chk_Dev50_CCT_No_Value");
                DT_Config.Columns.Add("chk_Dev50_13");
                DT_Config.Columns.Add("numericUpDown_Dev50_Light_Distribution_Type");
                DT_Config.Columns.Add("chk_Dev50_Light_Distribution_Type_No_Value");
                DT_Config.Columns.Add("chk_Dev50_14");
                DT_Config.Columns.Add("txt_Dev50_Luminaire_color");
                DT_Config.Columns.Add("chk_Dev50_15");
                DT_Config.Columns.Add("txt_Dev50_Luminaire_identification");

                // The ALL checkbox has its own slot between the last luminaire text and the first
                // ALO flag in both lists. Dropping it would shift the whole ALO block by one
                // column.
                DT_Config.Columns.Add("chk_ALO_ALL");
                DT_Config.Columns.Add("chk_ALO_01");
                DT_Config.Columns.Add("numericUpDown_ALO_Perc_Level");
                DT_Config.Columns.Add("chk_ALO_02");
                DT_Config.Columns.Add("chk_ALO_Status");

                // The minimum-level and min-dim groups together take six columns. Each stores an
                // enable flag with a percentage Value, and min-dim adds a second flag and a status
                // checkbox.
                DT_Config.Columns.Add("chk_ALO_MIN_01");
                DT_Config.Columns.Add("numericUpDown_ALO_MIN_Perc_Level");
                DT_Config.Columns.Add("chk_MIN_DIM_01");
                DT_Config.Columns.Add("numericUpDown_MIN_DIM_Perc_Level");
                DT_Config.Columns.Add("chk_MIN_DIM_02");
                DT_Config.Columns.Add("chk_MIN_DIM_Status");

                // Emergency settings take five columns, read in this order: enable, level, status,
                // dimming flag and maximum level.
                DT_Config.Columns.Add("chk_DC_EMERGENCY_01");
                DT_Config.Columns.Add("numericUpDown_DC_EMERGENCY_Perc_Level");
                DT_Config.Columns.Add("chk_DC_EMERGENCY_Status");
                DT_Config.Columns.Add("chk_DC_EMERGENCY_Dimming");
                DT_Config.Columns.Add("numericUpDown_DC_EMERGENCY_MAX_Level");

                // The sixteen-step profile interleaves Time_01, Perc_01, Time_02, Perc_02 and so
                // on up to step 16, and the row values alternate the same way. Keep each pair
                // adjacent when editing: separating one pair would push a time into a percentage
                // slot for every later step.
                DT_Config.Columns.Add("chk_CLO_01");
                DT_Config.Columns.Add("chk_CLO_Status");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_01");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_01");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_02");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_02");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_03");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_03");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_04");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_04");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_05");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_05");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_06");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_06");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_07");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_07");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_08");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_08");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_09");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_09");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_10");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_10");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_11");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_11");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_12");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_12");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_13");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_13");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_14");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_14");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_15");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_15");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_16");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_16");

                // The twenty-step profile is laid out differently: two flags, then all twenty
                // times, then all twenty percentages. Its values come from controls whose names
                // end in another suffix. Because Rows.Add matches by position, the stored table
                // carries these column names, not the control names.
                DT_Config.Columns.Add("chk_CLO_01_EVDARIA");
                DT_Config.Columns.Add("chk_CLO_Status_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_01_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_02_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_03_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_04_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_05_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_06_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_07_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_08_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_09_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_10_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_11_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_12_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_13_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_14_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_15_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_16_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_17_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_18_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_19_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Time_20_EVDARIA");

                // Percentages start only after Time_20, so each step's percentage sits twenty
                // columns after its time. For step 3, counting the two flags, Time_03 is the 5th
                // column of this block and Perc_03 is the 25th.
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_01_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_02_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_03_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_04_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_05_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_06_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_07_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_08_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_09_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_10_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_11_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_12_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_13_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_14_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_15_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_16_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_17_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_18_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_19_EVDARIA");
                DT_Config.Columns.Add("numericUpDown_CLO_Perc_20_EVDARIA");
                // StepNumber comes right after the twentieth percentage in both the column list
                // and the value list, and it is read from a control with the same name.
                DT_Config.Columns.Add("numericUpDown_CLO_StepNumber");

                DT_Config.Columns.Add("chk_Device_Type_51");
                DT_Config.Columns.Add("chk_Device_Type_52");

                // The dimming curve is stored as three separate radio-button states plus the combo
                // box Text, not as one chosen index. The table records each curve option's checked
                // state and the combo's current text.
                DT_Config.Columns.Add("chk_EDV_10");
                DT_Config.Columns.Add("chk_EDV_10_EnableDisable");
                DT_Config.Columns.Add("rb_EDV_10_DimmingCurveLinear");
                DT_Config.Columns.Add("rb_EDV_10_DimmingCurveLinearSoft");
                DT_Config.Columns.Add("rb_EDV_10_DimmingCurveEsponential");
                DT_Config.Columns.Add("cmb_EDV_10_DimmingCurveLogNum");
                DT_Config.Columns.Add("numericUpDown_EDV_10_MinCV");
                DT_Config.Columns.Add("numericUpDown_EDV_10_MaxCV");
                DT_Config.Columns.Add("numericUpDown_EDV_10_DimOffVoltage");

                DT_Config.Columns.Add("chk_SOFT_START");
                DT_Config.Columns.Add("chk_SOFT_START_Enable");
                DT_Config.Columns.Add("numericUpDown_SOFT_START_Fade_Time");

                // Dipswitch
                DT_Config.Columns.Add("type_program");
                // The type_program column just above is filled from Program.str_Program_Type. The
                // bit-named flags from here on are written from form fields of the same names, not
                // from controls. They carry whatever values other code last assigned to those
                // fields.
                DT_Config.Columns.Add("Hardware_dipswitch_b0");
                DT_Config.Columns.Add("Software_dipswitch_b1");
                DT_Config.Columns.Add("Extern_NTC_b2");
                DT_Config.Columns.Add("Onboard_NTC_b3 ");
                DT_Config.Columns.Add("AOC_b4");
                DT_Config.Columns.Add("dimming_b5");
                DT_Config.Columns.Add("DALI_push_b6");
                DT_Config.Columns.Add("AUX_HV_push_b7");

                // This group starts again at b0 and ends with two flags that have no bit suffix.
                // Bit numbers repeat across groups (NFC_b3, NTC_b3), so a column is identified by
                // its full name, not by its suffix.
                DT_Config.Columns.Add("AUX_LV_push_b0");
                DT_Config.Columns.Add("Corridor_b1");
                DT_Config.Columns.Add("Midnight_b2");
                DT_Config.Columns.Add("NFC_b3");
                DT_Config.Columns.Add("PWM_modulation_b4");
                DT_Config.Columns.Add("PWM_AM_modulation_b5");
                DT_Config.Columns.Add("Full_AM_modulation");
                DT_Config.Columns.Add("AC_detector");

                // This group lists its flags out of bit order and with gaps, and the row follows
                // the listed order exactly. The bit suffix in a name plays no part in where its
                // value lands.
                DT_Config.Columns.Add("CLO_b0");
                DT_Config.Columns.Add("DT49_b3");
                DT_Config.Columns.Add("DT50_b4");
                DT_Config.Columns.Add("DT51_b5");
                DT_Config.Columns.Add("DT52_b6");
                DT_Config.Columns.Add("DT19_b7");
                DT_Config.Columns.Add("EDV_10_b5");
                DT_Config.Columns.Add("DC_Emergency_b0");
                DT_Config.Columns.Add("VLC_b1");
                DT_Config.Columns.Add("ALO_b1");
                DT_Config.Columns.Add("NTC_b3");
                DT_Config.Columns.Add("SOFT_START_b7");

                // These ten columns take their values from fields whose names end in a different
                // suffix. The pairing is positional, ALO first and TOUCH_DIM last on both sides.
                DT_Config.Columns.Add("ALO_DALI_Philips");
                DT_Config.Columns.Add("ALO_MIN_DALI_Philips");
                DT_Config.Columns.Add("AOC_DALI_Philips");
                DT_Config.Columns.Add("CLO_DALI_Philips");
                DT_Config.Columns.Add("CORRIDOR_DALI_Philips");
                DT_Config.Columns.Add("DC_EMERGENCY_DALI_Philips");
                DT_Config.Columns.Add("LUMINAIRE_INFO_DALI_Philips");
                DT_Config.Columns.Add("MIN_DIM_LEVEL_DALI_Philips");
                DT_Config.Columns.Add("NTC_DALI_Philips");
                DT_Config.Columns.Add("TOUCH_DIM_DALI_Philips");

                // Tab Pages
                DT_Config.Columns.Add("bol_NFC_EVDARIA_tabPage_Dali_Info_Device");
                // Fifteen bol_ fields record which tab pages are enabled. The first twelve columns
                // carry a different suffix from the fields that fill them, and the last three keep
                // the same names.
                DT_Config.Columns.Add("bol_NFC_EVDARIA_tabPage_Dali_AOC");
                DT_Config.Columns.Add("bol_NFC_EVDARIA_tabPage_Dali_Touch_Dim");
                DT_Config.Columns.Add("bol_NFC_EVDARIA_tabPage_Dali_Corridor");
                DT_Config.Columns.Add("bol_NFC_EVDARIA_tabPage_Dali_Prg_2");
                DT_Config.Columns.Add("bol_NFC_EVDARIA_tabPage_Dali_Prg_3");
                DT_Config.Columns.Add("bol_NFC_EVDARIA_tabPage_Dali_Info");
                DT_Config.Columns.Add("bol_NFC_EVDARIA_tabPage_Dali_Info_2");
                DT_Config.Columns.Add("bol_NFC_EVDARIA_tabPage_EDV_10");
                DT_Config.Columns.Add("bol_NFC_Philips_tabPage_Dali_Extra");
                DT_Config.Columns.Add("bol_NFC_Philips_tabPage_Dali_Extra_bis");
                DT_Config.Columns.Add("bol_NFC_Philips_tabPage_Dali_Extra_2");
                DT_Config.Columns.Add("bol_DALI_Tab_Commands");
                DT_Config.Columns.Add("bol_Tab_LOG");
                DT_Config.Columns.Add("bol_tabPage_Home_GBL");


                // Product_INFO
                DT_Config.Columns.Add("txt_Info_Product_Code");


                // NTC
                DT_Config.Columns.Add("chk_NTC");
                // The NTC table choice is stored as SelectedIndex, not Text. A combo with no
                // selection writes -1, and the stored number depends on the order of the combo's
                // items.
                DT_Config.Columns.Add("cmb_NTC_Extern_Table_Selection");
                DT_Config.Columns.Add("numericUpDown_NTC_R25");
                DT_Config.Columns.Add("numericUpDown_NTC_beta25_85");

                
                // Midnight
                DT_Config.Columns.Add("chk_MidNight");
                // Midnight mode is stored as five separate True/False radio states rather than one
                // mode value. Reading it back means finding the column that holds True.
                DT_Config.Columns.Add("rb_MIDNIGHT_Disable");
                DT_Config.Columns.Add("rb_MIDNIGHT_Enable");
                DT_Config.Columns.Add("rb_MIDNIGHT_TestACC");
                DT_Config.Columns.Add("rb_MIDNIGHT_TimeBased");
                DT_Config.Columns.Add("rb_MIDNIGHT_TimeBased_Test_Acc");
                // Four night durations and four reduction times come next, then six dimming levels
                // and the fade time. The dimming levels run B3, B2, B1, A1, A2, A3 in both lists,
                // so B3, not B1, comes first.
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_DurationNight_1");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_DurationNight_2");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_DurationNight_3");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_DurationNight_4");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_T1_ReductionTime");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_T2_ReductionTime");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_T3_ReductionTime");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_T4_ReductionTime");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_B3_Dimming");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_B2_Dimming");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_B1_Dimming");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_A1_Dimming");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_A2_Dimming");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_A3_Dimming");
                DT_Config.Columns.Add("numericUpDown_MIDNIGHT_FadeTime");

                // Integrated_Bus_Power_Supply
                DT_Config.Columns.Add("chk_Integrated_Bus_Power_Supply");
                DT_Config.Columns.Add("chk_Integrated_Bus_Power_Supply_Status");

                // VLC
                DT_Config.Columns.Add("chk_VLC");
                // VLC stores three flags and then the PDU Value. As elsewhere, the decimal is
                // turned into text.
                DT_Config.Columns.Add("chk_VLC_Function");
                DT_Config.Columns.Add("chk_VLC_Random_PDU_Flag_Applied");
                DT_Config.Columns.Add("numericUpDown_VLC_PDU");

                // ALO EVDARIA
                DT_Config.Columns.Add("chk_ALO_EVDARIA");
                // These columns carry a different suffix from the controls that fill them. Level
                // and minimum level are each stored twice, once from a NumericUpDown decimal and
                // once from a TrackBar int. Both controls are read independently, so if they
                // disagree the table keeps both values as they are.
                DT_Config.Columns.Add("chk_ALO_EVDARIA_Status");
                DT_Config.Columns.Add("numericUpDown_ALO_EVDARIA_PercLevel");
                DT_Config.Columns.Add("trackBar_ALO_EVDARIA_PercLevel");
                DT_Config.Columns.Add("numericUpDown_ALO_EVDARIA_MIN_PercLevel");
                // This is the last column, matched by the last value, the minimum-level TrackBar.
                // An extra trailing value would make Rows.Add throw.
                DT_Config.Columns.Add("trackBar_ALO_EVDARIA_MIN_PercLevel");

                // Fine Sezione comandi DALI

                DT_Config.Rows.Add(
                    chk_Info_01.Checked,
                    txt_Info_Device.Text,
                    chk_AOC_01.Checked,
                    numericUpDown_AOC_MSB.Value,
                    txt_AOC_MSBLSB_Min.Text,
                    txt_AOC_MSBLSB_Max.Text,
                    bol_chk_AOC_02,
                    chk_AOC_DIPSWITCH_WRITE.Checked,
                    chk_Touch_01.Checked,
                    numericUpDown_TouchDim_LightLevel.Value,
                    chk_NoChange_LightLevel.Checked,
                    chk_Dipswitch_Toggle_Limit.Checked,
                    chk_Dipswitch_Dali_Push.Checked,
                    chk_Corridor_01.Checked,
                    numericUpDown_Corridor_LevelNormal.Value,
                    numericUpDown_Corridor_LevelBackGround.Value,
                    numericUpDown_Corridor_Fade.Value,
                    numericUpDown_Corridor_Delay.Value,
                    chk_Infinitive.Checked,
                    numericUpDown_Corridor_Function.Value,
                    chk_Never.Checked,
                    numericUpDown_Corridor_DelayStarting.Value,
                    chk_Enable_Corridor.Checked,

                    // Inizio Sezione comandi DALI
                    chk_Dev50_01.Checked,
                    numericUpDown_Dev50_OEM_GTIN.Text,
                    bol_chk_Dev50_02,
                    numericUpDown_Dev50_OEM_Identification_number.Text,
                    chk_OEM_Identification_number_No_Value.Checked,
                    bol_chk_Dev50_03, txt_Dev50_Content_Format_ID.Text,
                    bol_chk_Dev50_04, numericUpDown_Dev50_Luminaire_year_of_manufacture.Value,
                    chk_Dev50_Luminaire_year_of_manufacture_No_Value.Checked,
                    bol_chk_Dev50_05, numericUpDown_Dev50_Luminaire_week_of_manufacture.Value,
                    chk_Dev50_Luminaire_week_of_manufacture_No_Value.Checked,
                    bol_chk_Dev50_06, numericUpDown_Dev50_Nominal_Input_Power.Value,
                    chk_Dev50_Nominal_Input_Power_No_Value.Checked,
                    bol_chk_Dev50_07, numericUpDown_Dev50_Power_at_mimimum_dim_level.Value,
                    chk_Dev50_Power_at_mimimum_dim_level_No_Value.Checked,
                    bol_chk_Dev50_08, numericUpDown_Dev50_Nominal_Minimum_AC.Value,
                    chk_Dev50_Nominal_Minimum_AC_No_Value.Checked,
                    bol_chk_Dev50_09, numericUpDown_Dev50_Nominal_Maximum_AC.Value,
                    chk_Dev50_Nominal_Maximum_AC_No_Value.Checked,
                    bol_chk_Dev50_10, numericUpDown_Dev50_Nominal_light_output.Value, chk_Dev50_Nominal_light_output_No_Value.Checked,
                    bol_chk_Dev50_11, numericUpDown_Dev50_CRI.Value,
                    chk_Dev50_CRI_No_Value.Checked,
                    bol_chk_Dev50_12, numericUpDown_Dev50_CCT.Value,
                    chk_Dev50_CCT_No_Value.Checked,
                    bol_chk_Dev50_13, numericUpDown_Dev50_Light_Distribution_Type.Value, chk_Dev50_Light_Distribution_Type_No_Value.Checked,
                    bol_chk_Dev50_14, txt_Dev50_Luminaire_color.Text,
                    bol_chk_Dev50_15, txt_Dev50_Luminaire_identification.Text,

                    chk_ALO_ALL.Checked,

                    chk_ALO_01.Checked,
                    numericUpDown_ALO_Perc_Level.Value,
                    chk_ALO_02.Checked,
                    chk_ALO_Status.Checked,

                    chk_ALO_MIN_01.Checked,
                    numericUpDown_ALO_MIN_Perc_Level.Value,
                    chk_MIN_DIM_01.Checked,
                    numericUpDown_MIN_DIM_Perc_Level.Value,
                    chk_MIN_DIM_02.Checked,
                    chk_MIN_DIM_Status.Checked,

                    chk_DC_EMERGENCY_01.Checked,
                    numericUpDown_DC_EMERGENCY_Perc_Level.Value,
                    chk_DC_EMERGENCY_Status.Checked,
                    chk_DC_EMERGENCY_Dimming.Checked,
                    numericUpDown_DC_EMERGENCY_MAX_Level.Value,

                    chk_CLO_01.Checked,
                    chk_CLO_Status.Checked,
                    numericUpDown_CLO_Time_01.Value,
                    numericUpDown_CLO_Perc_01.Value,
                    numericUpDown_CLO_Time_02.Value,
                    numericUpDown_CLO_Perc_02.Value,
                    numericUpDown_CLO_Time_03.Value,
                    numericUpDown_CLO_Perc_03.Value,
                    numericUpDown_CLO_Time_04.Value,
                    numericUpDown_CLO_Perc_04.Value,
                    numericUpDown_CLO_Time_05.Value,
                    numericUpDown_CLO_Perc_05.Value,
                    numericUpDown_CLO_Time_06.Value,
                    numericUpDown_CLO_Perc_06.Value,
                    numericUpDown_CLO_Time_07.Value,
                    numericUpDown_CLO_Perc_07.Value,
                    numericUpDown_CLO_Time_08.Value,
                    numericUpDown_CLO_Perc_08.Value,
                    numericUpDown_CLO_Time_09.Value,
                    numericUpDown_CLO_Perc_09.Value,
                    numericUpDown_CLO_Time_10.Value,
                    numericUpDown_CLO_Perc_10.Value,
                    numericUpDown_CLO_Time_11.Value,
                    numericUpDown_CLO_Perc_11.Value,
                    numericUpDown_CLO_Time_12.Value,
                    numericUpDown_CLO_Perc_12.Value,
                    numericUpDown_CLO_Time_13.Value,
                    numericUpDown_CLO_Perc_13.Value,
                    numericUpDown_CLO_Time_14.Value,
                    numericUpDown_CLO_Perc_14.Value,
                    numericUpDown_CLO_Time_15.Value,
                    numericUpDown_CLO_Perc_15.Value,
                    numericUpDown_CLO_Time_16.Value,
                    numericUpDown_CLO_Perc_16.Value,

                    chk_CLO_01_TCI.Checked,
                    chk_CLO_Status_TCI.Checked,
                    numericUpDown_CLO_Time_01_TCI.Value,
                    numericUpDown_CLO_Time_02_TCI.Value,
                    numericUpDown_CLO_Time_03_TCI.Value,
                    numericUpDown_CLO_Time_04_TCI.Value,
                    numericUpDown_CLO_Time_05_TCI.Value,
                    numericUpDown_CLO_Time_06_TCI.Value,
                    numericUpDown_CLO_Time_07_TCI.Value,
                    numericUpDown_CLO_Time_08_TCI.Value,
                    numericUpDown_CLO_Time_09_TCI.Value,
                    numericUpDown_CLO_Time_10_TCI.Value,
                    numericUpDown_CLO_Time_11_TCI.Value,
                    numericUpDown_CLO_Time_12_TCI.Value,
                    numericUpDown_CLO_Time_13_TCI.Value,
                    numericUpDown_CLO_Time_14_TCI.Value,
                    numericUpDown_CLO_Time_15_TCI.Value,
                    numericUpDown_CLO_Time_16_TCI.Value,
                    numericUpDown_CLO_Time_17_TCI.Value,
                    numericUpDown_CLO_Time_18_TCI.Value,
                    numericUpDown_CLO_Time_19_TCI.Value,
                    numericUpDown_CLO_Time_20_TCI.Value,

                    numericUpDown_CLO_Perc_01_TCI.Value,
                    numericUpDown_CLO_Perc_02_TCI.Value,
                    numericUpDown_CLO_Perc_03_TCI.Value,
                    numericUpDown_CLO_Perc_04_TCI.Value,
                    numericUpDown_CLO_Perc_05_TCI.Value,
                    numericUpDown_CLO_Perc_06_TCI.Value,
                    numericUpDown_CLO_Perc_07_TCI.Value,
                    numericUpDown_CLO_Perc_08_TCI.Value,
                    numericUpDown_CLO_Perc_09_TCI.Value,
                    numericUpDown_CLO_Perc_10_TCI.Value,
                    numericUpDown_CLO_Perc_11_TCI.Value,
                    numericUpDown_CLO_Perc_12_TCI.Value,
                    numericUpDown_CLO_Perc_13_TCI.Value,
                    numericUpDown_CLO_Perc_14_TCI.Value,
                    numericUpDown_CLO_Perc_15_TCI.Value,
                    numericUpDown_CLO_Perc_16_TCI.Value,
                    numericUpDown_CLO_Perc_17_TCI.Value,
                    numericUpDown_CLO_Perc_18_TCI.Value,
                    numericUpDown_CLO_Perc_19_TCI.Value,
                    numericUpDown_CLO_Perc_20_TCI.Value,
                    numericUpDown_CLO_StepNumber.Value,


                    chk_Device_Type_51.Checked,
                    chk_Device_Type_52.Checked,

                    chk_EDV_10.Checked,
                    chk_EDV_10_EnableDisable.Checked,

                    rb_EDV_10_DimmingCurveLinear.Checked,
                    rb_EDV_10_DimmingCurveLinearSoft.Checked,
                    rb_EDV_10_DimmingCurveEsponential.Checked,
                    cmb_EDV_10_DimmingCurveLogNum.Text,
                    numericUpDown_EDV_10_MinCV.Value,
                    numericUpDown_EDV_10_MaxCV.Value,
                    numericUpDown_EDV_10_DimOffVoltage.Value,

                    chk_SOFT_START.Checked,
                    chk_SOFT_START_Enable.Checked,
                    numericUpDown_SOFT_START_Fade_Time.Value,

                    Program.str_Program_Type,
                    Hardware_dipswitch_b0,
                    Software_dipswitch_b1,
                    Extern_NTC_b2,
                    Onboard_NTC_b3,
                    AOC_b4,
                    dimming_b5,
                    DALI_push_b6,
                    AUX_HV_push_b7,
                    AUX_LV_push_b0,
                    Corridor_b1,
                    Midnight_b2,
                    NFC_b3,
                    PWM_modulation_b4,
                    PWM_AM_modulation_b5,
                    Full_AM_modulation,
                    AC_detector,
                    CLO_b0,
                    DT49_b3,
                    DT50_b4,
                    DT51_b5,
                    DT52_b6,
                    DT19_b7,
                    EDV_10_b5,
                    DC_Emergency_b0,
                    VLC_b1,
                    ALO_b1,
                    NTC_b3,
                    SOFT_START_b7,

                    ALO_DALI_Zentevik,
                    ALO_MIN_DALI_Zentevik,
                    AOC_DALI_Zentevik,
                    CLO_DALI_Zentevik,
                    CORRIDOR_DALI_Zentevik,
                    DC_EMERGENCY_DALI_Zentevik,
                    LUMINAIRE_INFO_DALI_Zentevik,
                    MIN_DIM_LEVEL_DALI_Zentevik,
                    NTC_DALI_Zentevik,
                    TOUCH_DIM_DALI_Zentevik,

                    bol_NFC_TCI_tabPage_Dali_Info_Device,
                    bol_NFC_TCI_tabPage_Dali_AOC,
                    bol_NFC_TCI_tabPage_Dali_Touch_Dim,
                    bol_NFC_TCI_tabPage_Dali_Corridor,
                    bol_NFC_TCI_tabPage_Dali_Prg_2,
                    bol_NFC_TCI_tabPage_Dali_Prg_3,
                    bol_NFC_TCI_tabPage_Dali_Info,
                    bol_NFC_TCI_tabPage_Dali_Info_2,
                    bol_NFC_TCI_tabPage_EDV_10,
                    bol_NFC_Zentevik_tabPage_Dali_Extra,
                    bol_NFC_Zentevik_tabPage_Dali_Extra_bis,
                    bol_NFC_Zentevik_tabPage_Dali_Extra_2,
                    bol_DALI_Tab_Commands,
                    bol_Tab_LOG,
                    bol_tabPage_Home_GBL,

                    txt_Info_Product_Code.Text,

                    chk_NTC.Checked,
                    cmb_NTC_Extern_Table_Selection.SelectedIndex,
                    numericUpDown_NTC_R25.Value,
                    numericUpDown_NTC_beta25_85.Value,

                    chk_MidNight.Checked,
                    rb_MIDNIGHT_Disable.Checked,
                    rb_MIDNIGHT_Enable.Checked,
                    rb_MIDNIGHT_TestACC.Checked,
                    rb_MIDNIGHT_TimeBased.Checked,
                    rb_MIDNIGHT_TimeBased_Test_Acc.Checked,
                    numericUpDown_MIDNIGHT_DurationNight_1.Value,
                    numericUpDown_MIDNIGHT_DurationNight_2.Value,
                    numericUpDown_MIDNIGHT_DurationNight_3.Value,
                    numericUpDown_MIDNIGHT_DurationNight_4.Value,
                    numericUpDown_MIDNIGHT_T1_ReductionTime.Value,
                    numericUpDown_MIDNIGHT_T2_ReductionTime.Value,
                    numericUpDown_MIDNIGHT_T3_ReductionTime.Value,
                    numericUpDown_MIDNIGHT_T4_ReductionTime.Value,
                    numericUpDown_MIDNIGHT_B3_Dimming.Value,
                    numericUpDown_MIDNIGHT_B2_Dimming.Value,
                    numericUpDown_MIDNIGHT_B1_Dimming.Value,
                    numericUpDown_MIDNIGHT_A1_Dimming.Value,
                    numericUpDown_MIDNIGHT_A2_Dimming.Value,
                    numericUpDown_MIDNIGHT_A3_Dimming.Value,
                    numericUpDown_MIDNIGHT_FadeTime.Value,

                    chk_Integrated_Bus_Power_Supply.Checked,
                    chk_Integrated_Bus_Power_Supply_Status.Checked,

                    chk_VLC.Checked,
                    chk_VLC_Function.Checked,
                    chk_VLC_Random_PDU_Flag_Applied.Checked,
                    numericUpDown_VLC_PDU.Value,

                    chk_ALO_TCI.Checked,
                    chk_ALO_TCI_Status.Checked,
                    numericUpDown_ALO_TCI_PercLevel.Value,
                    trackBar_ALO_TCI_PercLevel.Value,
                    numericUpDown_ALO_TCI_MIN_PercLevel.Value,
                    trackBar_ALO_TCI_MIN_PercLevel.Value


                    );




                // A fresh DataSet is made on every click so the new DT_Config can be added. The
                // previous set is left as it was and is still referenced by the old form until
                // that form is disposed below.
                DS_Config = new DataSet("DS_Config");


                DS_Config.Clear();

                // Table order is fixed: configuration at index 0, then the header copy, then the
                // byte table. The later two exist only when their conditions hold, so the set can
                // hold one, two or three tables.
                DS_Config.Tables.Add(DT_Config);    // Aggiungo la tabella configurazione 

                if (DS_Headers != null)
                {
                    // A copy is added because a table already owned by DS_Headers cannot join a
                    // second DataSet. If DS_Headers exists but holds no tables, Tables[0] throws
                    // and the handler goes to the catch before any form is created.
                    DS_Config.Tables.Add(DS_Headers.Tables[0].Copy());      // Aggiungo il primo frame, quello BASE
                }

                // The byte table is added only when both the header bytes and the header set
                // exist, so it never appears without the header copy. With DS_Headers null, the
                // set holds only the configuration table.
                if (Info_Header != null && DS_Headers != null)
                {
                    DataTable DT_App = new DataTable("Array_Binary");


                    DT_App.Columns.Add("Data_Binary");

                    // ByteArrayToStr turns the header bytes into one string so they fit the single
                    // text cell of this table.
                    string Data_Bin = ByteArrayToStr(Info_Header);

                    DT_App.Rows.Add(Data_Bin);
                    // AcceptChanges marks the row as unchanged, and Copy keeps that row state, so
                    // the added table carries no pending insert.
                    DT_App.AcceptChanges();

                    DS_Config.Tables.Add(DT_App.Copy());      // Aggiungo l'array dei campi prelevati
                }

                

                #endregion

                // Any earlier configuration form is disposed before the reference is replaced.
                // After each click, Program.f_Config points to the single new instance.
                if (Program.f_Config != null) Program.f_Config.Dispose();
                Program.f_Config = new frm_Config();

                // The set is assigned before Load_Form, so the form already holds the one-, two-
                // or three-table set when loading begins.
                Program.f_Config.DS_Config_Save = DS_Config;

                // Hidden, minimized, zero-sized, untitled and without icon or control box. All of
                // these are set before Load_Form is called, so Load_Form starts from a form in
                // that state.
                Program.f_Config.Visible = false;
                Program.f_Config.ControlBox = false;
                Program.f_Config.Icon = null;
                Program.f_Config.Width = 0;
                Program.f_Config.Height = 0;
                Program.f_Config.Text = "";
                Program.f_Config.WindowState = FormWindowState.Minimized;

                // Loading is the last step. An exception thrown from it is reported by the catch
                // like any other.
                Program.f_Config.Load_Form();

            }
            catch (Exception ex)
            {
                #region "Gestione Progress Bar"
                // The progress window is closed and cleared only on this error path. The empty
                // inner catch keeps a failure while closing it from replacing the error message
                // shown below.
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    // The reference is cleared only when Close succeeds or no window existed. If
                    // Close throws, the inner catch skips this line and the reference is kept.
                    Program.prg_f_Bar = null;
                }
                catch
                {
                }
                #endregion

                // Only the exception message is shown; the exception type and stack trace are not
                // displayed.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
