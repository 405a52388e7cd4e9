/*
 * Prepares the main form at startup and then picks one of two ways to run. First it restores the
 * saved log folder and applies branding, builds the in-memory tables (the percentage curve, DALI
 * command lists and the tag-check schema), keeps references to the feature tab pages and removes
 * them. With command-line arguments it hides itself, reads an XML configuration named by the first
 * argument into every control and field, refreshes the interface and starts a write. Without
 * arguments it shows the workflow and configuration dialogs and sets up either the DALI or the NFC
 * layout. Program static fields carry state across these steps and into other handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using NORTAVIO;


using System.Net.Sockets;

using System.IO;
using System.Drawing;
using System.Linq;
using System.Text;

using System.Security.Cryptography;


namespace Lettore_NFC
{
    public partial class Form1 : Form, NORTAVIO.Core.INotificationListener
    {
        #region LOAD_METHODS

        private void Form1_Load(object sender, EventArgs e)
        {
            // The saved log folder is read from a fixed file under the startup folder. The same
            // file is rewritten further down when a third command-line argument is given, so the
            // next start restores it. Any read failure is ignored and leaves
            // Program.str_Folder_Save_LOG as it was.
            try
            {
                string str_Log_File = System.Windows.Forms.Application.StartupPath + @"\Log_Folder\Log_Path_File.txt";

                if (File.Exists(str_Log_File))
                {
                    string str_Save_Log_File = File.ReadAllText(str_Log_File);
                    txt_Log_File.Text = str_Save_Log_File;
                    Program.str_Folder_Save_LOG = str_Save_Log_File;
                }
            }
            catch
            {
            }

            // The comparison is exact and case-sensitive, so only the string "yes" shows the scan
            // test button.
            if (Program.str_ScanDevice_Test == "yes")
            {
                btn_ScanDevice_Test.Visible = true;
            }
            else
            {
                btn_ScanDevice_Test.Visible = false;
            }

            // Both midnight flags start false. bool_Midnight_NO_Check is raised only while a
            // loaded configuration fills the midnight controls, and is dropped again before
            // MidNight_Check runs.
            bool_Midnight_NO_Check = false;
            bool_Midnight_NO_Check_Interface = false;

            //LOGO
            if (Program.bol_GaldaTor == true)
            {
                // With the alternate-branding flag set, each main button gets the same back
                // colour, hover colour and font from Program. The intro label, window title and
                // picture box then use fixed texts and a resource image instead of the assembly's
                // own attributes.
                btn_SetReader.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_SetReader.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_SetReader.Font = Program.Font_Personal_Client_10;

                btn_CheckDevice.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_CheckDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_CheckDevice.Font = Program.Font_Personal_Client_10;

                btn_Reset_Config.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_Reset_Config.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_Reset_Config.Font = Program.Font_Personal_Client_10;

                btn_ConnectRead.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_ConnectRead.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_ConnectRead.Font = Program.Font_Personal_Client_10;

                btn_ConnectWrite.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_ConnectWrite.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_ConnectWrite.Font = Program.Font_Personal_Client_10;

                btn_Info.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_Info.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_Info.Font = Program.Font_Personal_Client_10;

                btn_SaveConfig.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_SaveConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_SaveConfig.Font = Program.Font_Personal_Client_10;

                btn_Libraries.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_Libraries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_Libraries.Font = Program.Font_Personal_Client_10;

                btn_Exit.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_Exit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_Exit.Font = Program.Font_Personal_Client_10;

                btn_NFC_Reset_Count_device.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_NFC_Reset_Count_device.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_NFC_Reset_Count_device.Font = Program.Font_Personal_Client_10;

                btn_NFC_Info_Programmed_Device.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_NFC_Info_Programmed_Device.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_NFC_Info_Programmed_Device.Font = Program.Font_Personal_Client_10;

                btn_Check_Tag.BackColor = System.Drawing.Color.FromArgb(255, 204, 000);
                btn_Check_Tag.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 239, 207);
                btn_Check_Tag.Font = Program.Font_Personal_Client_10;

                lbl_Intro.Font = Program.Font_Personal_Client_12;
                // Only the version comes from the assembly here; name and company are fixed
                // strings. The other branch takes all three from the assembly attributes.
                lbl_Intro.Text = "Program Name: " + "VS Lighting Solution - Multi Tag" + Environment.NewLine +
                                 "Program Version: " + System.Windows.Forms.Application.ProductVersion + Environment.NewLine +
                                 "Company: " + "VS Lighting Solution" + Environment.NewLine +
                                 "Copyright: " + "©2025" + Environment.NewLine + Environment.NewLine +
                                 "NFC: " + "SET READER and SCAN DEVICE" + Environment.NewLine +
                                 "DALI: " + "COMMISSION and SCAN - LIST";

                this.Text = "VS Lighting Solution - Multi Tag";
                pictureBox1.Image = Lettore_NFC.Properties.Resources.GaldaTors_4c;
            }
            else
            {
                lbl_Intro.Text = "Program Name: " + System.Windows.Forms.Application.ProductName + Environment.NewLine +
                    "Program Version: " + System.Windows.Forms.Application.ProductVersion + Environment.NewLine +
                    "Company: " + System.Windows.Forms.Application.CompanyName + Environment.NewLine +
                    "Copyright: " + "©2025" + Environment.NewLine + Environment.NewLine +
                    "NFC: " + "SET READER and SCAN DEVICE" + Environment.NewLine +
                    "DALI: " + "COMMISSION and SCAN - LIST";
            }

            //TABELLA PER LOGARITM
            DS_Logaritm_Table = new DataSet("DS_Log_Table");
            // The curve table has one row per whole percentage from 0 to 100, so 101 rows, holding
            // the exact double value and its rounded form. Other code can look up a percentage in
            // DS_Logaritm_Table without recomputing the formula.
            DataTable Logaritm_Table = new DataTable("Logaritm_Table");
            Logaritm_Table.Columns.Add("perc", typeof(int));
            Logaritm_Table.Columns.Add("doubles", typeof(double));
            Logaritm_Table.Columns.Add("int", typeof(int));
            for (int i_Log = 0; i_Log < 101; i_Log++)
            {
                double doub_Perc_Log = 0;
                double int_Perc_Log_r = 0;
                if (i_Log == 0)
                {
                    doub_Perc_Log = 0;
                }
                else
                {
                    // Zero is special-cased because Log10(0) is negative infinity. Worked values:
                    // i = 1 gives (0 + 256) / 3 = 85.33; i = 10 gives (253 + 256) / 3 = 169.67; i
                    // = 100 gives (506 + 256) / 3 = 254. The curve therefore jumps from 0 straight
                    // to about 85 and rises more slowly toward 254.
                    doub_Perc_Log = ((253 * Math.Log10(Convert.ToDouble(i_Log))) + 256) / 3;
                }
                // Math.Round takes 85.33 to 85, 169.67 to 170 and 254 to 254, and the result goes
                // into the int column.
                int_Perc_Log_r = Math.Round(doub_Perc_Log);
                Logaritm_Table.Rows.Add(new object[] { i_Log, doub_Perc_Log, int_Perc_Log_r });
            }
            DS_Logaritm_Table.Tables.Add(Logaritm_Table);
            //TABELLA PER LOGARITM

            Program.bol_Continous_Upload = false;

            lbl_Status_bis.Text = "";
            lbl_Status.Text = "";
            // The tooltip is created here but configured and attached to the Libraries button only
            // after the tables are built.
            ToolTip tool = new ToolTip();
            
            // Both flags are cleared so that capability and AOC limit data are treated as not yet
            // read for this session.
            DALI_Capabilities_Readed = false;
            DALI_AOC_MIN_MAX_Readed = false;

            //EDV-10

            if (Program.bool_EDV_10_Enable == false)
            {
                // When EDV-10 support is off in Program, its enable panel, label and checkbox are
                // hidden; the EDV-10 tab page itself is removed with the others below.
                pnl_EDV_10_EnableDisable.Visible = false;
                lbl_EDV_10_Enable.Visible = false;
                chk_EDV_10_EnableDisable.Visible = false;
            }
            //EDV-10

            //COBUD
            cmb_Type.SelectedIndex = 0;
            //COBUD

            //DALI-COMMAND
            DataTable Table_Commands = new DataTable("Table_Commands");
            // Each row pairs a display name with a command code string. The table is bound to
            // cmb_Commands below with Command_Number as the value member, so SelectedValue gives
            // the code, not the name.
            Table_Commands.Columns.Add("Command_Name");
            Table_Commands.Columns.Add("Command_Number");
            Table_Commands.Rows.Add(new object[] { "ENABLE DEVICE TYPE (data)", "c272" });
            Table_Commands.Rows.Add(new object[] { "IDENTIFY DEVICE", "c037" });

            DS_Commands = new DataSet("DS_Commands");
            DS_Commands.Tables.Add(Table_Commands);


            // The query list is built the same way but not bound here. It stays in DS_Query, in
            // the order the rows are added, for other code to use.
            DataTable Table_Query = new DataTable("Table_Query");
            Table_Query.Columns.Add("Command_Name");
            Table_Query.Columns.Add("Command_Number");
            Table_Query.Rows.Add(new object[] { "QUERY STATUS", "c144" });
            Table_Query.Rows.Add(new object[] { "QUERY CONTROL GEAR PRESENT", "c145" });
            Table_Query.Rows.Add(new object[] { "QUERY LAMP FAILURE", "c146" });
            Table_Query.Rows.Add(new object[] { "QUERY LAMP POWER ON", "c147" });

            Table_Query.Rows.Add(new object[] { "QUERY LIMIT ERROR", "c148" });
            Table_Query.Rows.Add(new object[] { "QUERY RESET STATE", "c149" });
            Table_Query.Rows.Add(new object[] { "QUERY MISSING SHORT ADDRESS", "c150" });
            Table_Query.Rows.Add(new object[] { "QUERY VERSION NUMBER", "c151" });

            Table_Query.Rows.Add(new object[] { "QUERY DEVICE TYPE", "c153" });
            Table_Query.Rows.Add(new object[] { "QUERY PHYSICAL MINIMUM", "c154" });
            Table_Query.Rows.Add(new object[] { "QUERY POWER FAILURE", "c155" });
            Table_Query.Rows.Add(new object[] { "QUERY OPERATING MODE", "c158" });

            Table_Query.Rows.Add(new object[] { "QUERY LIGHT SOURCE TYPE", "c159" });
            Table_Query.Rows.Add(new object[] { "QUERY ACTUAL LEVEL", "c160" });
            Table_Query.Rows.Add(new object[] { "QUERY MAX LEVEL", "c161" });
            Table_Query.Rows.Add(new object[] { "QUERY MIN LEVEL", "c162" });

            Table_Query.Rows.Add(new object[] { "QUERY POWER ON LEVEL", "c163" });
            Table_Query.Rows.Add(new object[] { "QUERY SYSTEM FAILURE LEVEL", "c164" });
            Table_Query.Rows.Add(new object[] { "QUERY FADE TIME/FADE RATE", "c165" });
            Table_Query.Rows.Add(new object[] { "QUERY MANUFACTURER SPECIFIC MODE", "c166" });

            Table_Query.Rows.Add(new object[] { "QUERY NEXT DEVICE TYPE", "c167" });
            Table_Query.Rows.Add(new object[] { "QUERY EXTENDED FADE TIME", "c168" });
            Table_Query.Rows.Add(new object[] { "QUERY CONTROL GEAR FAILURE", "c170" });
            Table_Query.Rows.Add(new object[] { "QUERY EXTENDED VERSION NUMBER", "c255" });

            Table_Query.Rows.Add(new object[] { "QUERY SHORT ADDRESS", "c269" });
            Table_Query.Rows.Add(new object[] { "QUERY CONTROL GEAR TYPE", "c237" });
            Table_Query.Rows.Add(new object[] { "QUERY DIMMING CURVE", "c238" });
            Table_Query.Rows.Add(new object[] { "QUERY FEATURES", "c240" });

            Table_Query.Rows.Add(new object[] { "QUERY FAILURE STATUS", "c241" });
            Table_Query.Rows.Add(new object[] { "QUERY LOAD DECREASE", "c244" });
            Table_Query.Rows.Add(new object[] { "QUERY LOAD INCREASE", "c245" });
            Table_Query.Rows.Add(new object[] { "QUERY THERMAL SHUTDOWN", "c247" });

            Table_Query.Rows.Add(new object[] { "QUERY THERMAL OVERLOAD", "c248" });
            Table_Query.Rows.Add(new object[] { "QUERY REFERENCE RUNNING", "c249" });
            Table_Query.Rows.Add(new object[] { "QUERY REFERENCE MEASUREMENT FAILED", "c250" });
            Table_Query.Rows.Add(new object[] { "QUERY FAST FADE TIME", "c253" });

            Table_Query.Rows.Add(new object[] { "QUERY MIN FAST FADE TIME", "c254" });
            Table_Query.Rows.Add(new object[] { "QUERY EXTENDED VERSION NUMBER", "c255" });


            DS_Query = new DataSet("DS_Query");
            DS_Query.Tables.Add(Table_Query);

            // Binding the first table of DS_Commands and selecting index 0 makes the first command
            // row the initial choice.
            cmb_Commands.DataSource = DS_Commands.Tables[0];
            cmb_Commands.DisplayMember = "Command_Name";
            cmb_Commands.ValueMember = "Command_Number";
            cmb_Commands.SelectedIndex = 0;
            //DALI-COMMAND

            //TAGCHECK
            DS_Check_TAG = new DataSet();

            //COLONNA HEADER
            table_header_Check_TAG = new DataTable("table_header_Check_TAG");
            // The tag-check table defines six typed columns: an error flag, the tag, the device
            // name, the product code, a duplicate flag and the write time. The Libraries handler
            // calls DS_Check_TAG.Clear(), which empties the rows but keeps this schema, so the
            // schema is built once here.
            table_header_Check_TAG.Columns.Add("Error", typeof(bool));
            table_header_Check_TAG.Columns.Add("Tag", typeof(string));
            table_header_Check_TAG.Columns.Add("Device_Name", typeof(string));
            table_header_Check_TAG.Columns.Add("Product_Code", typeof(string));
            table_header_Check_TAG.Columns.Add("Duplicate", typeof(bool));
            table_header_Check_TAG.Columns.Add("Data_Write", typeof(DateTime));

            DS_Check_TAG = new DataSet("DS_Check_TAG");
            DS_Check_TAG.Tables.Add(table_header_Check_TAG);
            //TAGCHECK

            //TAG RESET INIZIALIZATION
            Program.int_Count_Tag_Check = 0;
            //TAG RESET INIZIALIZATION

            System.Windows.Forms.Application.DoEvents();

            // Delays are in milliseconds: the tip stays 5000 ms, appears after 1000 ms, and takes
            // 500 ms when moving between controls. ShowAlways lets it appear even when the form is
            // not active.
            tool.AutoPopDelay = 5000;
            tool.InitialDelay = 1000;
            tool.ReshowDelay = 500;
            tool.ShowAlways = true;
            tool.SetToolTip(this.btn_Libraries, "Add ECG to the Luminaire (Libraries)");

            //NFC ENABLE THEN SECTION - INTERFACE - START

            Interface_DALI_Enable(true, false);

            // References to each feature tab page are taken by key before the pages are removed
            // below. This keeps the TabPage objects in fields, so later code can add them back;
            // the DALI commands tab and the home page are re-added from their fields further down.
            NFC_TCI_tabPage_Dali_Info_Device = tabControl_Interface.TabPages["tabPage_Dali_Info_Device"];
            NFC_TCI_tabPage_Dali_AOC = tabControl_Interface.TabPages["tabPage_Dali_AOC"];
            NFC_TCI_tabPage_Dali_Touch_Dim = tabControl_Interface.TabPages["tabPage_Dali_Touch_Dim"];
            NFC_TCI_tabPage_Dali_Corridor = tabControl_Interface.TabPages["tabPage_Dali_Corridor"];
            NFC_TCI_tabPage_Dali_Prg_2 = tabControl_Interface.TabPages["tabPage_Dali_Prg_2"];
            NFC_TCI_tabPage_Dali_Prg_3 = tabControl_Interface.TabPages["tabPage_Dali_Prg_3"];
            NFC_TCI_tabPage_Dali_Info = tabControl_Interface.TabPages["tabPage_Dali_Info"];
            NFC_TCI_tabPage_Dali_Info_2 = tabControl_Interface.TabPages["tabPage_Dali_Info_2"];
            NFC_Zentevik_tabPage_Dali_Extra = tabControl_Interface.TabPages["tabPage_Dali_Extra"];
            NFC_Zentevik_tabPage_Dali_Extra_bis = tabControl_Interface.TabPages["tabPage_Dali_Extra_bis"];
            NFC_Zentevik_tabPage_Dali_Extra_2 = tabControl_Interface.TabPages["tabPage_Dali_Extra_2"];
            NFC_TCI_tabPage_EDV_10 = tabControl_Interface.TabPages["tabPage_EDV_10"];

            NFC_TCI_tabPage_MidNight = tabControl_Interface.TabPages["tabPage_MidNight"];

            NFC_TCI_tabPage_Integrated_Bus_Power_Supply = tabControl_Interface.TabPages["tabPage_Integrated_Bus_Power_Supply"];
            NFC_TCI_tabPage_VLC = tabControl_Interface.TabPages["tabPage_VLC"];

            NFC_TCI_tabPage_ALO_TCI = tabControl_Interface.TabPages["tabPage_ALO_TCI"];
            NFC_TCI_tabPage_NTC = tabControl_Interface.TabPages["tabPage_NTC"];

            NFC_TCI_tabPage_SOFT_START = tabControl_Interface.TabPages["tabPage_SOFT_START"];

            // The commands and log tabs belong to the main tab control, not the interface one, so
            // they are looked up there.
            DALI_Tab_Commands = tabControl_Main.TabPages["tab_Main_Commands"];
            Tab_LOG = tabControl_Main.TabPages["tab_Main_LOG"];

            // The home page is captured but not removed. It is used at the very end to refill the
            // interface control if it ends up with no pages.
            tabPage_Home_GBL = tabControl_Interface.TabPages["tabPage_Home"];

            // Every feature page is taken out of the interface tab control so the form starts with
            // only the pages not listed here. The pages are shown again according to the
            // configuration that is loaded or chosen.
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Info_Device);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_AOC);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Touch_Dim);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Corridor);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Prg_2);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Prg_3);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Info);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Info_2);
            tabControl_Interface.TabPages.Remove(NFC_Zentevik_tabPage_Dali_Extra);
            tabControl_Interface.TabPages.Remove(NFC_Zentevik_tabPage_Dali_Extra_bis);
            tabControl_Interface.TabPages.Remove(NFC_Zentevik_tabPage_Dali_Extra_2);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_EDV_10);
            // The commands tab is removed from the main control, and DALI mode adds it back
            // together with the log tab.
            tabControl_Main.TabPages.Remove(DALI_Tab_Commands);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_MidNight);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Integrated_Bus_Power_Supply);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_VLC);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_ALO_TCI);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_NTC);
            tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_SOFT_START);

            //NFC ENABLE THEN SECTION - INTERFACE - END

            //PARAMETERS SECTION
            No_Active = false;

            // The device name and header data start empty. DS_Headers is filled only when a loaded
            // configuration has a second table.
            str_main_Device_Name = "";
            lbl_Device_Name.Text = "";
            DS_Headers = null;
            lbl_Status_bis.Text = "";
            #region SELEZIONE GRAFICO
            // The midnight chart form is created once and handed to Form_To_Control with this form
            // as the first argument.
            f_Grafico_Midnight = new frmGraficoArea();
            Form_To_Control(this, f_Grafico_Midnight);
            #endregion SELEZIONE GRAFICO

            //PARAMETERS SECTION

            //CHECK PARAMETERS
            if (No_Active == false)
            {
                // No_Active is cleared just above, so this block runs on each call of Form1_Load.
                // It is raised at once so the block is entered a single time per call.
                No_Active = true;

                // Any command-line argument selects the unattended path: the form is hidden and
                // the outcome is reported through console lines and Program.int_Exit_Code.
                if (Main_Args.Length != 0)
                {
                    #region SETREADER START

                    Program.bol_Check_Write = false;
                    Hide();

                    try
                    {
                        #region SETREADER
                        // The first argument is compared exactly. "setreader" and "checkreader"
                        // run only their reader task, print start and end markers, and close the
                        // form without reading any configuration file.
                        if (Main_Args[0].ToString() == "setreader")
                        {
                            Console.WriteLine("SET READER - START");
                            btn_SetReader_Click(sender, e);
                            Console.WriteLine("SET READER - END");
                            Close();
                            return;
                        }
                        if (Main_Args[0].ToString() == "checkreader")
                        {
                            Console.WriteLine("CHECK READER - START");
                            Check_Multi_Reader();
                            Console.WriteLine("CHECK READER - END");
                            Close();
                            return;
                        }
                        #endregion SETREADER

                        #region WRITE LOG
                        try
                        {
                            // A third argument, at index 2, is taken as the log folder with
                            // trailing whitespace trimmed and persisted to the same file read at
                            // startup. The second argument is not read in this method.
                            if (Main_Args.Length > 2)
                            {
                                Program.str_Folder_Save_LOG = Main_Args[2].ToString().TrimEnd();

                                txt_Log_File.Text = Program.str_Folder_Save_LOG;

                                File.WriteAllText(System.Windows.Forms.Application.StartupPath + @"\Log_Folder\Log_Path_File.txt", Program.str_Folder_Save_LOG);
                            }
                        }
                        catch
                        {
                            // If the log folder can't be written, the exit code becomes -1 and the
                            // form closes. The length test is true on this path because the branch
                            // is only entered when arguments exist.
                            Console.WriteLine("-1 write log error - LOG PATH error");
                            Program.int_Exit_Code = -1;
                            if (Main_Args.Length != 0)
                            {
                                Close();
                                return;
                            }
                        }
                        #endregion WRITE LOG

                        // The first argument is otherwise treated as an XML file path. A missing
                        // file or invalid XML throws into the outer catch, which reports a load
                        // error, sets exit code -1 and closes.
                        DS_Config_Load = null;
                        DS_Config_Load = new DataSet();
                        DS_Config_Load.ReadXml(Main_Args[0].ToString());

                        if (DS_Config_Load != null)
                        {
                            // Reset_Interface runs before any value is copied in, so controls that
                            // the file doesn't set don't carry values from an earlier state.
                            Reset_Interface();

                            #region INFO SECTION
                            try
                            {
                                // The device name comes from the txt_Info_Device column of the
                                // first row of the first table, upper-cased. A missing column, or
                                // a value that is empty after trimming, becomes "XXXXX" on this
                                // path: for example, a column holding "   " trims to "" and yields
                                // "XXXXX".
                                str_main_Device_Name = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["txt_Info_Device"]).ToUpper();
                            }
                            catch
                            {
                                if (Main_Args.Length != 0)
                                {
                                    str_main_Device_Name = "XXXXX";
                                }
                                else
                                {
                                    str_main_Device_Name = "";
                                }
                            }
                            if (str_main_Device_Name.TrimEnd() == "")
                            {
                                if (Main_Args.Length != 0)
                                {
                                    str_main_Device_Name = "XXXXX";
                                }
                                else
                                {
                                    str_main_Device_Name = "UNKNOWN DEVICE";
                                }
                            }
                            lbl_Device_Name.Text = str_main_Device_Name.ToUpper();
                            // str_path_Config_Loaded is shown as is; this method doesn't set it
                            // from the argument path.
                            txt_Config_Loaded.Text = str_path_Config_Loaded;

                            #region PROGRAM_TYPE
                            try
                            {
                                // Optional columns follow this pattern: a null or DBNull value
                                // gives a default or is skipped, and the surrounding try absorbs
                                // the exception the row indexer throws when the column doesn't
                                // exist. A configuration file without the column therefore loads
                                // and keeps the control's current or default value.
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_Info_01"] != null &&
                                    DS_Config_Load.Tables[0].Rows[0]["chk_Info_01"] != System.DBNull.Value)
                                {
                                    chk_Info_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Info_01"]);
                                }
                                else
                                {
                                    chk_Info_01.Checked = false;
                                }
                            }
                            catch
                            {
                            }
                            #endregion PROGRAM_TYPE

                            #endregion INFO SECTION

                            #region AOC
                            // Required columns are read without a guard. If one is missing or
                            // can't be converted, the exception reaches the outer catch and the
                            // whole unattended run fails with exit code -1. The same applies to
                            // the unguarded reads in the touch dim, corridor, DALI info, ALO and
                            // CLO sections.
                            chk_AOC_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_AOC_01"]);
                            try
                            {
                                // The minimum and maximum are first copied as text, then applied
                                // as limits, and only then is the value set. This order matters
                                // because assigning a Value outside Minimum..Maximum throws. For
                                // example, a value of 200 against the control's current maximum
                                // would fail if the file's higher maximum were not applied first.
                                if (DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"] != null && DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"] != System.DBNull.Value)
                                {
                                    txt_AOC_MSBLSB_Min.Text = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"] != null && DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"] != System.DBNull.Value)
                                {
                                    txt_AOC_MSBLSB_Max.Text = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"]);
                                }

                            }
                            catch
                            {
                            }

                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"] != null && DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"] != System.DBNull.Value)
                                {
                                    // The limits are parsed from the text boxes just filled, not
                                    // from the row. Text that isn't a decimal number throws
                                    // FormatException, which is swallowed, so the old limit stays.
                                    numericUpDown_AOC_MSB.Minimum = Convert.ToDecimal(txt_AOC_MSBLSB_Min.Text);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"] != null && DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"] != System.DBNull.Value)
                                {
                                    numericUpDown_AOC_MSB.Maximum = Convert.ToDecimal(txt_AOC_MSBLSB_Max.Text);
                                }

                            }
                            catch
                            {
                            }

                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_AOC_MSB"] != null && DS_Config_Load.Tables[0].Rows[0]["numericUpDown_AOC_MSB"] != System.DBNull.Value)
                                {
                                    // A value outside the new limits throws
                                    // ArgumentOutOfRangeException. It is swallowed, and the
                                    // control keeps whatever it held after the limits were set.
                                    numericUpDown_AOC_MSB.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_AOC_MSB"]);
                                }
                            }
                            catch
                            {
                            }

                            // This flag goes into a field, not a control, as do the other bol_chk_
                            // values below. Code that runs later reads the field.
                            bol_chk_AOC_02 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_AOC_02"]);

                            chk_AOC_DIPSWITCH_WRITE.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_AOC_DIPSWITCH_WRITE"]);
                            // The checkbox's effect on the AOC inputs depends on the label text.
                            // With the label "AOC Enable/Disable", checked enables the numeric box
                            // and track bar. With any other label, checked disables them and
                            // unchecked enables them.
                            if (lbl_AOC.Text == "AOC Enable/Disable")
                            {
                                if (chk_AOC_DIPSWITCH_WRITE.Checked)
                                {
                                    numericUpDown_AOC_MSB.Enabled = true;
                                    trackBar_AOC.Enabled = true;
                                }
                                else
                                {
                                    numericUpDown_AOC_MSB.Enabled = false;
                                    trackBar_AOC.Enabled = false;
                                }
                            }
                            else
                            {
                                if (chk_AOC_DIPSWITCH_WRITE.Checked)
                                {
                                    numericUpDown_AOC_MSB.Enabled = false;
                                    trackBar_AOC.Enabled = false;
                                }
                                else
                                {
                                    numericUpDown_AOC_MSB.Enabled = true;
                                    trackBar_AOC.Enabled = true;
                                }
                            }
                            #endregion AOC

                            #region TOUCH_DIM
                            // Touch dim values are required. When a column holds text,
                            // Convert.ToBoolean accepts "True" or "False" in any case, and
                            // Convert.ToInt32 needs a whole number. A value such as "12.5", or a
                            // number outside the control's range, ends the load through the outer
                            // catch.
                            chk_Touch_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Touch_01"]);
                            numericUpDown_TouchDim_LightLevel.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_TouchDim_LightLevel"]);
                            chk_NoChange_LightLevel.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_NoChange_LightLevel"]);
                            chk_Dipswitch_Toggle_Limit.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dipswitch_Toggle_Limit"]);
                            chk_Dipswitch_Dali_Push.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dipswitch_Dali_Push"]);
                            #endregion TOUCH_DIM

                            #region CORRIDOR
                            // All corridor columns are required. The numeric controls throw on
                            // values outside their configured ranges, which aborts the unattended
                            // run.
                            chk_Corridor_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Corridor_01"]);
                            numericUpDown_Corridor_LevelNormal.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_LevelNormal"]);
                            numericUpDown_Corridor_LevelBackGround.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_LevelBackGround"]);
                            numericUpDown_Corridor_Fade.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_Fade"]);
                            numericUpDown_Corridor_Delay.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_Delay"]);
                            chk_Infinitive.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Infinitive"]);
                            numericUpDown_Corridor_Function.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_Function"]);
                            chk_Never.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Never"]);
                            numericUpDown_Corridor_DelayStarting.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_DelayStarting"]);
                            chk_Enable_Corridor.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Enable_Corridor"]);
                            #endregion CORRIDOR

                            #region INFO DALI
                            // The OEM GTIN and identification number are assigned as text, not
                            // through Convert.ToInt32, so their values don't go through an integer
                            // conversion here.
                            chk_Dev50_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_01"]);
                            numericUpDown_Dev50_OEM_GTIN.Text = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_OEM_GTIN"]);

                            // Each DALI info entry pairs a field flag with a value control and,
                            // for numeric entries, a No_Value checkbox. All of these columns are
                            // required.
                            bol_chk_Dev50_02 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_02"]);
                            numericUpDown_Dev50_OEM_Identification_number.Text = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_OEM_Identification_number"]);
                            chk_OEM_Identification_number_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_OEM_Identification_number_No_Value"]);

                            bol_chk_Dev50_03 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_03"]);
                            txt_Dev50_Content_Format_ID.Text = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["txt_Dev50_Content_Format_ID"]);

                            bol_chk_Dev50_04 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_04"]);
                            numericUpDown_Dev50_Luminaire_year_of_manufacture.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Luminaire_year_of_manufacture"]);
                            chk_Dev50_Luminaire_year_of_manufacture_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Luminaire_year_of_manufacture_No_Value"]);

                            bol_chk_Dev50_05 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_05"]);
                            numericUpDown_Dev50_Luminaire_week_of_manufacture.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Luminaire_week_of_manufacture"]);
                            chk_Dev50_Luminaire_week_of_manufacture_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Luminaire_week_of_manufacture_No_Value"]);

                            bol_chk_Dev50_06 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_06"]);
                            numericUpDown_Dev50_Nominal_Input_Power.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Nominal_Input_Power"]);
                            chk_Dev50_Nominal_Input_Power_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Nominal_Input_Power_No_Value"]);

                            bol_chk_Dev50_07 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_07"]);
                            numericUpDown_Dev50_Power_at_mimimum_dim_level.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Power_at_mimimum_dim_level"]);
                            chk_Dev50_Power_at_mimimum_dim_level_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Power_at_mimimum_dim_level_No_Value"]);

                            bol_chk_Dev50_08 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_08"]);
                            numericUpDown_Dev50_Nominal_Minimum_AC.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Nominal_Minimum_AC"]);
                            chk_Dev50_Nominal_Minimum_AC_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Nominal_Minimum_AC_No_Value"]);

                            bol_chk_Dev50_09 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_09"]);
                            numericUpDown_Dev50_Nominal_Maximum_AC.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Nominal_Maximum_AC"]);
                            chk_Dev50_Nominal_Maximum_AC_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Nominal_Maximum_AC_No_Value"]);

                            bol_chk_Dev50_10 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_10"]);
                            numericUpDown_Dev50_Nominal_light_output.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Nominal_light_output"]);
                            chk_Dev50_Nominal_light_output_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Nominal_light_output_No_Value"]);

                            bol_chk_Dev50_11 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_11"]);
                            numericUpDown_Dev50_CRI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_CRI"]);
                            chk_Dev50_CRI_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_CRI_No_Value"]);

                            bol_chk_Dev50_12 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_12"]);
                            numericUpDown_Dev50_CCT.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_CCT"]);
                            chk_Dev50_CCT_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_CCT_No_Value"]);

                            bol_chk_Dev50_13 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_13"]);
                            numericUpDown_Dev50_Light_Distribution_Type.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Light_Distribution_Type"]);
                            chk_Dev50_Light_Distribution_Type_No_Value.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Light_Distribution_Type_No_Value"]);

                            bol_chk_Dev50_14 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_14"]);
                            txt_Dev50_Luminaire_color.Text = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["txt_Dev50_Luminaire_color"]);

                            bol_chk_Dev50_15 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_15"]);
                            txt_Dev50_Luminaire_identification.Text = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["txt_Dev50_Luminaire_identification"]);
                            #endregion INFO DALI

                            #region ALO
                            // ALO_ALL is optional and falls back to unchecked when the column
                            // holds DBNull.
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_ALO_ALL"] != null && DS_Config_Load.Tables[0].Rows[0]["chk_ALO_ALL"] != System.DBNull.Value)
                                {
                                    chk_ALO_ALL.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_ALO_ALL"]);
                                }
                                else
                                {
                                    chk_ALO_ALL.Checked = false;
                                }
                            }
                            catch
                            {
                            }
                            chk_ALO_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_ALO_01"]);
                            // A stored level of zero or less is replaced by 1: for example, 0 or
                            // -5 become 1 and 40 stays 40. The column is converted twice, so text
                            // that isn't a whole number throws at the first conversion and aborts
                            // the load.
                            if (Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_Perc_Level"]) <= 0)
                            {
                                numericUpDown_ALO_Perc_Level.Value = 1;
                            }
                            else
                            {
                                numericUpDown_ALO_Perc_Level.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_Perc_Level"]);
                            }
                            chk_ALO_02.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_ALO_02"]);
                            chk_ALO_Status.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_ALO_Status"]);

                            chk_ALO_MIN_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_ALO_MIN_01"]);
                            // The ALO minimum level uses the same lower bound of 1.
                            if (Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_MIN_Perc_Level"]) <= 0)
                            {
                                numericUpDown_ALO_MIN_Perc_Level.Value = 1;
                            }
                            else
                            {
                                numericUpDown_ALO_MIN_Perc_Level.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_MIN_Perc_Level"]);
                            }

                            // The minimum dim level has no lower-bound adjustment, unlike the two
                            // ALO levels above. Any value outside the control's range aborts the
                            // load.
                            chk_MIN_DIM_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_MIN_DIM_01"]);
                            numericUpDown_MIN_DIM_Perc_Level.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIN_DIM_Perc_Level"]);
                            chk_MIN_DIM_02.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_MIN_DIM_02"]);
                            chk_MIN_DIM_Status.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_MIN_DIM_Status"]);

                            chk_DC_EMERGENCY_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_DC_EMERGENCY_01"]);
                            numericUpDown_DC_EMERGENCY_Perc_Level.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_DC_EMERGENCY_Perc_Level"]);
                            chk_DC_EMERGENCY_Status.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_DC_EMERGENCY_Status"]);

                            chk_DC_EMERGENCY_Dimming.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_DC_EMERGENCY_Dimming"]);
                            // Only DBNull is tested here. A missing column throws in the indexer
                            // and is absorbed by the catch, leaving the control unchanged.
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_DC_EMERGENCY_MAX_Level"] != System.DBNull.Value)
                                {
                                    numericUpDown_DC_EMERGENCY_MAX_Level.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_DC_EMERGENCY_MAX_Level"]);
                                }
                            }
                            catch
                            {
                            }
                            #endregion ALO

                            #region CLO
                            // The sixteen time and percentage pairs for the first CLO set are
                            // required. The first failing pair stops the whole load, and the pairs
                            // that come after it stay unset.
                            chk_CLO_01.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_CLO_01"]);
                            chk_CLO_Status.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_CLO_Status"]);
                            numericUpDown_CLO_Time_01.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_01"]);
                            numericUpDown_CLO_Perc_01.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_01"]);
                            numericUpDown_CLO_Time_02.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_02"]);
                            numericUpDown_CLO_Perc_02.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_02"]);
                            numericUpDown_CLO_Time_03.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_03"]);
                            numericUpDown_CLO_Perc_03.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_03"]);
                            numericUpDown_CLO_Time_04.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_04"]);
                            numericUpDown_CLO_Perc_04.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_04"]);
                            numericUpDown_CLO_Time_05.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_05"]);
                            numericUpDown_CLO_Perc_05.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_05"]);
                            numericUpDown_CLO_Time_06.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_06"]);
                            numericUpDown_CLO_Perc_06.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_06"]);
                            numericUpDown_CLO_Time_07.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_07"]);
                            numericUpDown_CLO_Perc_07.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_07"]);
                            numericUpDown_CLO_Time_08.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_08"]);
                            numericUpDown_CLO_Perc_08.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_08"]);
                            numericUpDown_CLO_Time_09.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_09"]);
                            numericUpDown_CLO_Perc_09.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_09"]);
                            numericUpDown_CLO_Time_10.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_10"]);
                            numericUpDown_CLO_Perc_10.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_10"]);
                            numericUpDown_CLO_Time_11.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_11"]);
                            numericUpDown_CLO_Perc_11.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_11"]);
                            numericUpDown_CLO_Time_12.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_12"]);
                            numericUpDown_CLO_Perc_12.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_12"]);
                            numericUpDown_CLO_Time_13.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_13"]);
                            numericUpDown_CLO_Perc_13.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_13"]);
                            numericUpDown_CLO_Time_14.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_14"]);
                            numericUpDown_CLO_Perc_14.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_14"]);
                            numericUpDown_CLO_Time_15.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_15"]);
                            numericUpDown_CLO_Perc_15.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_15"]);
                            numericUpDown_CLO_Time_16.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_16"]);
                            numericUpDown_CLO_Perc_16.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_16"]);

                            // The second CLO set reads columns whose suffix differs from the _TCI
                            // control names, so renaming either side silently stops the value from
                            // loading. Each read has its own try, so a missing or bad entry skips
                            // only that control. Files without these columns leave the controls as
                            // Reset_Interface left them.
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_CLO_01_EVDARIA"] != System.DBNull.Value)
                                {
                                    chk_CLO_01_TCI.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_CLO_01_EVDARIA"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_CLO_Status_EVDARIA"] != System.DBNull.Value)
                                {
                                    chk_CLO_Status_TCI.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_CLO_Status_EVDARIA"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                numericUpDown_CLO_Time_01_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_01_EVDARIA"]);
                            }
                            catch
                            {
                            }
                            try
                            {
                                numericUpDown_CLO_Time_02_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_02_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_03_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_03_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_04_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_04_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_05_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_05_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_06_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_06_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_07_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_07_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_08_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_08_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_09_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_09_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_10_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_10_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_11_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_11_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_12_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_12_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_13_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_13_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_14_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_14_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_15_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_15_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_16_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_16_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_17_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_17_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_18_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_18_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_19_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_19_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Time_20_TCI.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_20_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                // Percentages in the second set use Convert.ToDecimal, so a
                                // fractional value such as 12.5 is kept if the control's
                                // DecimalPlaces and range allow it. Otherwise the assignment
                                // throws and is skipped.
                                numericUpDown_CLO_Perc_01_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_01_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_02_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_02_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_03_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_03_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_04_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_04_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_05_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_05_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_06_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_06_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_07_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_07_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_08_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_08_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_09_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_09_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_10_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_10_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_11_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_11_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_12_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_12_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_13_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_13_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_14_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_14_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_15_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_15_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_16_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_16_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_17_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_17_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_18_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_18_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_19_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_19_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                numericUpDown_CLO_Perc_20_TCI.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_20_EVDARIA"]);
                            }
                            catch
                            {

                            }
                            try
                            {
                                // The step number is loaded after all twenty pairs and is the only
                                // value in the CLO section read as a separate step count.
                                numericUpDown_CLO_StepNumber.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_StepNumber"]);
                            }
                            catch
                            {

                            }
                            #endregion CLO

                            #region DEVICE TYPE
                            try
                            {
                                // These two reads have no DBNull test. Convert.ToBoolean on DBNull
                                // throws InvalidCastException, which is caught, so a blank column
                                // leaves the checkbox unchanged.
                                chk_Device_Type_51.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Device_Type_51"]);
                            }
                            catch
                            {
                            }
                            try
                            {
                                chk_Device_Type_52.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Device_Type_52"]);
                            }
                            catch
                            {
                            }
                            #endregion DEVICE TYPE

                            #region EDV-10
                            try
                            {
                                // The EDV-10 values are all optional. DBNull or a missing column
                                // leaves each control as it was.
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_EDV_10"] != System.DBNull.Value)
                                {
                                    chk_EDV_10.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_EDV_10"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_EDV_10_EnableDisable"] != System.DBNull.Value)
                                {
                                    chk_EDV_10_EnableDisable.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_EDV_10_EnableDisable"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                // The three curve radio buttons are applied in order: linear,
                                // linear soft, exponential. If they share a container and the file
                                // marks more than one as true, checking a later one unchecks the
                                // earlier, so the last true entry wins.
                                if (DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveLinear"] != System.DBNull.Value)
                                {
                                    rb_EDV_10_DimmingCurveLinear.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveLinear"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveLinearSoft"] != System.DBNull.Value)
                                {
                                    rb_EDV_10_DimmingCurveLinearSoft.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveLinearSoft"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveEsponential"] != System.DBNull.Value)
                                {
                                    rb_EDV_10_DimmingCurveEsponential.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveEsponential"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["cmb_EDV_10_DimmingCurveLogNum"] != System.DBNull.Value)
                                {
                                    // The log-curve choice is restored through Text. A value that
                                    // isn't in the list still ends up as the combo's text.
                                    cmb_EDV_10_DimmingCurveLogNum.Text = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["cmb_EDV_10_DimmingCurveLogNum"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_MinCV"] != System.DBNull.Value)
                                {
                                    numericUpDown_EDV_10_MinCV.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_MinCV"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_MaxCV"] != System.DBNull.Value)
                                {
                                    numericUpDown_EDV_10_MaxCV.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_MaxCV"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_DimOffVoltage"] != System.DBNull.Value)
                                {
                                    numericUpDown_EDV_10_DimOffVoltage.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_DimOffVoltage"]);
                                }
                            }
                            catch
                            {
                            }
                            #endregion EDV-10

                            #region NTC
                            try
                            {
                                // The NTC checkbox is set false before the read, so DBNull or a
                                // missing column leaves it unchecked rather than keeping an
                                // earlier state.
                                chk_NTC.Checked = false;
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_NTC"] != System.DBNull.Value)
                                {
                                    chk_NTC.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_NTC"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["cmb_NTC_Extern_Table_Selection"] != System.DBNull.Value)
                                {
                                    // The stored number is used as a list position. An index
                                    // outside the combo's items throws
                                    // ArgumentOutOfRangeException, which is caught.
                                    cmb_NTC_Extern_Table_Selection.SelectedIndex = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["cmb_NTC_Extern_Table_Selection"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_NTC_R25"] != System.DBNull.Value)
                                {
                                    numericUpDown_NTC_R25.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_NTC_R25"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_NTC_beta25_85"] != System.DBNull.Value)
                                {
                                    numericUpDown_NTC_beta25_85.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_NTC_beta25_85"]);
                                }
                            }
                            catch
                            {
                            }
                            #endregion NTC

                            #region MIDNIGHT
                            try
                            {
                                // The midnight checkbox is cleared first for the same reason as
                                // NTC, and its final state decides the extra steps below.
                                chk_MidNight.Checked = false;
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_MidNight"] != System.DBNull.Value)
                                {
                                    chk_MidNight.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_MidNight"]);
                                }
                            }
                            catch
                            {
                            }
                            // The flag is raised while the midnight controls are filled. It is
                            // lowered just before the explicit MidNight_Check call and once more
                            // after the block, so it is false when the section ends whichever way
                            // the checkbox went.
                            if (chk_MidNight.Checked == true)
                            {
                                bool_Midnight_NO_Check = true;
                            }
                            try
                            {
                                // The midnight mode radio buttons are applied one by one. When
                                // several come in as true, the one set last decides the final
                                // selection among buttons in the same container.
                                if (DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_Disable"] != System.DBNull.Value)
                                {
                                    rb_MIDNIGHT_Disable.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_Disable"]);
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_Enable"] != System.DBNull.Value)
                                {
                                    rb_MIDNIGHT_Enable.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_Enable"]);
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TestACC"] != System.DBNull.Value)
                                {
                                    rb_MIDNIGHT_TestACC.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TestACC"]);
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TimeBased"] != System.DBNull.Value)
                                {
                                    rb_MIDNIGHT_TimeBased.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TimeBased"]);
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TimeBased_Test_Acc"] != System.DBNull.Value)
                                {
                                    rb_MIDNIGHT_TimeBased_Test_Acc.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TimeBased_Test_Acc"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_1"] != System.DBNull.Value)
                                {
                                    // Each of the four night durations is optional and loaded on
                                    // its own.
                                    numericUpDown_MIDNIGHT_DurationNight_1.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_1"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_2"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_DurationNight_2.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_2"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_3"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_DurationNight_3.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_3"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_4"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_DurationNight_4.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_4"]);
                                }
                            }
                            catch
                            {
                            }

                            if (chk_MidNight.Checked == true)
                            {

                                // The total of the night durations is computed as soon as all four
                                // durations are loaded and before the reduction times are read. It
                                // is computed again after all midnight values are in place.
                                Midnight_Duration_Night_SUM();
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T1_ReductionTime"] != System.DBNull.Value)
                                {
                                    // The four reduction times are loaded after the first duration
                                    // sum.
                                    numericUpDown_MIDNIGHT_T1_ReductionTime.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T1_ReductionTime"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T2_ReductionTime"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_T2_ReductionTime.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T2_ReductionTime"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T3_ReductionTime"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_T3_ReductionTime.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T3_ReductionTime"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T4_ReductionTime"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_T4_ReductionTime.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T4_ReductionTime"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                // The six dimming levels are read in the order B3, B2, B1, A1, A2,
                                // A3, each optional.
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B3_Dimming"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_B3_Dimming.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B3_Dimming"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B2_Dimming"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_B2_Dimming.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B2_Dimming"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B1_Dimming"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_B1_Dimming.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B1_Dimming"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A1_Dimming"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_A1_Dimming.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A1_Dimming"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A2_Dimming"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_A2_Dimming.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A2_Dimming"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A3_Dimming"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_A3_Dimming.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A3_Dimming"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_FadeTime"] != System.DBNull.Value)
                                {
                                    numericUpDown_MIDNIGHT_FadeTime.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_FadeTime"]);
                                }
                            }
                            catch
                            {
                            }
                            // With midnight enabled, the duration sum, the inversion step and the
                            // check run in that order on the fully loaded values. The no-check
                            // flag is dropped just before MidNight_Check, so the check itself runs
                            // with it false.
                            if (chk_MidNight.Checked == true)
                            {
                                Midnight_Duration_Night_SUM();
                                MidNight_Set_Inverted();
                                bool_Midnight_NO_Check = false;
                                MidNight_Check();
                            }
                            bool_Midnight_NO_Check = false;
                            #endregion MIDNIGHT

                            #region INTEGRATED_BUS_POWER_SUPPLY
                            try
                            {
                                // Integrated bus power supply defaults to unchecked before the
                                // read, like NTC and VLC.
                                chk_Integrated_Bus_Power_Supply.Checked = false;
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_Integrated_Bus_Power_Supply"] != System.DBNull.Value)
                                {
                                    chk_Integrated_Bus_Power_Supply.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Integrated_Bus_Power_Supply"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_Integrated_Bus_Power_Supply_Status"] != System.DBNull.Value)
                                {
                                    chk_Integrated_Bus_Power_Supply_Status.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_Integrated_Bus_Power_Supply_Status"]);
                                }
                            }
                            catch
                            {
                            }
                            #endregion INTEGRATED_BUS_POWER_SUPPLY

                            #region VLC
                            try
                            {
                                // VLC and its three related values are optional; the main checkbox
                                // falls back to unchecked.
                                chk_VLC.Checked = false;
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_VLC"] != System.DBNull.Value)
                                {
                                    chk_VLC.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_VLC"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_VLC_Function"] != System.DBNull.Value)
                                {
                                    chk_VLC_Function.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_VLC_Function"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_VLC_Random_PDU_Flag_Applied"] != System.DBNull.Value)
                                {
                                    chk_VLC_Random_PDU_Flag_Applied.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_VLC_Random_PDU_Flag_Applied"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_VLC_PDU"] != System.DBNull.Value)
                                {
                                    numericUpDown_VLC_PDU.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_VLC_PDU"]);
                                }
                            }
                            catch
                            {
                            }
                            #endregion VLC

                            #region ALO_EVDARIA
                            try
                            {
                                // The ALO entries for the _TCI controls come from columns with a
                                // different suffix. The numeric boxes and track bars are set
                                // independently from their own columns, so the two can disagree if
                                // the file does. A track bar value outside its range throws and is
                                // caught.
                                chk_ALO_TCI.Checked = false;
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_ALO_EVDARIA"] != System.DBNull.Value)
                                {
                                    chk_ALO_TCI.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_ALO_EVDARIA"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_ALO_EVDARIA_Status"] != System.DBNull.Value)
                                {
                                    chk_ALO_TCI_Status.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_ALO_EVDARIA_Status"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_EVDARIA_PercLevel"] != System.DBNull.Value)
                                {
                                    numericUpDown_ALO_TCI_PercLevel.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_EVDARIA_PercLevel"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["trackBar_ALO_EVDARIA_PercLevel"] != System.DBNull.Value)
                                {
                                    trackBar_ALO_TCI_PercLevel.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["trackBar_ALO_EVDARIA_PercLevel"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_EVDARIA_MIN_PercLevel"] != System.DBNull.Value)
                                {
                                    numericUpDown_ALO_TCI_MIN_PercLevel.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_EVDARIA_MIN_PercLevel"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["trackBar_ALO_EVDARIA_MIN_PercLevel"] != System.DBNull.Value)
                                {
                                    trackBar_ALO_TCI_MIN_PercLevel.Value = Convert.ToInt32(DS_Config_Load.Tables[0].Rows[0]["trackBar_ALO_EVDARIA_MIN_PercLevel"]);
                                }
                            }
                            catch
                            {
                            }
                            #endregion ALO_EVDARIA

                            #region SOFT_START
                            try
                            {
                                // Soft start follows the same pattern: the main checkbox defaults
                                // to unchecked and the enable flag and fade time are optional.
                                chk_SOFT_START.Checked = false;
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_SOFT_START"] != System.DBNull.Value)
                                {
                                    chk_SOFT_START.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_SOFT_START"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["chk_SOFT_START_Enable"] != System.DBNull.Value)
                                {
                                    chk_SOFT_START_Enable.Checked = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["chk_SOFT_START_Enable"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["numericUpDown_SOFT_START_Fade_Time"] != System.DBNull.Value)
                                {
                                    numericUpDown_SOFT_START_Fade_Time.Value = Convert.ToDecimal(DS_Config_Load.Tables[0].Rows[0]["numericUpDown_SOFT_START_Fade_Time"]);
                                }
                            }
                            catch
                            {
                            }
                            #endregion SOFT_START

                            // type_program is required. A missing column aborts the load. The same
                            // value is read again after the dipswitch block and again between the
                            // two Set_Interface calls.
                            Program.str_Program_Type = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["type_program"]);

                            // bol_Library_NoSetInterface is cleared here and raised only when
                            // reading Hardware_dipswitch_b0 throws. That happens with a missing
                            // column or an unconvertible value, and none of the other flag reads
                            // affect it.
                            Program.bol_Library_NoSetInterface = false;

                            #region HARDWARE_DIPSWITCH

                            // The feature flags are written straight into form fields. DBNull or a
                            // failing read leaves a field as it was before this load, since
                            // nothing here resets them first.
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["Hardware_dipswitch_b0"] != System.DBNull.Value)
                                {
                                    Hardware_dipswitch_b0 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["Hardware_dipswitch_b0"]);
                                }
                            }
                            catch
                            {
                                Program.bol_Library_NoSetInterface = true;
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["Software_dipswitch_b1"] != System.DBNull.Value)
                                {
                                    Software_dipswitch_b1 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["Software_dipswitch_b1"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["Extern_NTC_b2"] != System.DBNull.Value)
                                {
                                    Extern_NTC_b2 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["Extern_NTC_b2"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["Onboard_NTC_b3 "] != System.DBNull.Value)
                                {
                                    Onboard_NTC_b3 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["Onboard_NTC_b3 "]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["AOC_b4"] != System.DBNull.Value)
                                {
                                    AOC_b4 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["AOC_b4"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["dimming_b5"] != System.DBNull.Value)
                                {
                                    dimming_b5 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["dimming_b5"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["DALI_push_b6"] != System.DBNull.Value)
                                {
                                    DALI_push_b6 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["DALI_push_b6"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["AUX_HV_push_b7"] != System.DBNull.Value)
                                {
                                    AUX_HV_push_b7 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["AUX_HV_push_b7"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["AUX_LV_push_b0"] != System.DBNull.Value)
                                {
                                    AUX_LV_push_b0 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["AUX_LV_push_b0"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["Corridor_b1"] != System.DBNull.Value)
                                {
                                    Corridor_b1 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["Corridor_b1"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["Midnight_b2"] != System.DBNull.Value)
                                {
                                    Midnight_b2 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["Midnight_b2"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["NFC_b3"] != System.DBNull.Value)
                                {
                                    NFC_b3 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["NFC_b3"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["PWM_modulation_b4"] != System.DBNull.Value)
                                {
                                    PWM_modulation_b4 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["PWM_modulation_b4"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["PWM_AM_modulation_b5"] != System.DBNull.Value)
                                {
                                    PWM_AM_modulation_b5 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["PWM_AM_modulation_b5"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["Full_AM_modulation"] != System.DBNull.Value)
                                {
                                    Full_AM_modulation = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["Full_AM_modulation"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["AC_detector"] != System.DBNull.Value)
                                {
                                    AC_detector = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["AC_detector"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["CLO_b0"] != System.DBNull.Value)
                                {
                                    CLO_b0 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["CLO_b0"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["DT49_b3"] != System.DBNull.Value)
                                {
                                    DT49_b3 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["DT49_b3"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["DT50_b4"] != System.DBNull.Value)
                                {
                                    DT50_b4 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["DT50_b4"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["DT51_b5"] != System.DBNull.Value)
                                {
                                    DT51_b5 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["DT51_b5"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["DT52_b6"] != System.DBNull.Value)
                                {
                                    DT52_b6 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["DT52_b6"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["DT19_b7"] != System.DBNull.Value)
                                {
                                    DT19_b7 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["DT19_b7"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["EDV_10_b5"] != System.DBNull.Value)
                                {
                                    EDV_10_b5 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["EDV_10_b5"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["DC_Emergency_b0"] != System.DBNull.Value)
                                {
                                    DC_Emergency_b0 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["DC_Emergency_b0"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["NTC_b3"] != System.DBNull.Value)
                                {
                                    NTC_b3 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["NTC_b3"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["SOFT_START_b7"] != System.DBNull.Value)
                                {
                                    SOFT_START_b7 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["SOFT_START_b7"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["VLC_b1"] != System.DBNull.Value)
                                {
                                    VLC_b1 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["VLC_b1"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["ALO_b1"] != System.DBNull.Value)
                                {
                                    ALO_b1 = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["ALO_b1"]);
                                }
                            }
                            catch
                            {
                            }
                            // From here the column names end differently from the field names they
                            // fill, so this mapping has to be kept by hand. A renamed column fails
                            // quietly because the catch hides it.
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["ALO_DALI_Philips"] != System.DBNull.Value)
                                {
                                    ALO_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["ALO_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["ALO_MIN_DALI_Philips"] != System.DBNull.Value)
                                {
                                    ALO_MIN_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["ALO_MIN_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["AOC_DALI_Philips"] != System.DBNull.Value)
                                {
                                    AOC_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["AOC_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["CLO_DALI_Philips"] != System.DBNull.Value)
                                {
                                    CLO_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["CLO_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["CORRIDOR_DALI_Philips"] != System.DBNull.Value)
                                {
                                    CORRIDOR_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["CORRIDOR_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["DC_EMERGENCY_DALI_Philips"] != System.DBNull.Value)
                                {
                                    DC_EMERGENCY_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["DC_EMERGENCY_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["LUMINAIRE_INFO_DALI_Philips"] != System.DBNull.Value)
                                {
                                    LUMINAIRE_INFO_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["LUMINAIRE_INFO_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["MIN_DIM_LEVEL_DALI_Philips"] != System.DBNull.Value)
                                {
                                    MIN_DIM_LEVEL_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["MIN_DIM_LEVEL_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["NTC_DALI_Philips"] != System.DBNull.Value)
                                {
                                    NTC_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["NTC_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (DS_Config_Load.Tables[0].Rows[0]["TOUCH_DIM_DALI_Philips"] != System.DBNull.Value)
                                {
                                    TOUCH_DIM_DALI_Zentevik = Convert.ToBoolean(DS_Config_Load.Tables[0].Rows[0]["TOUCH_DIM_DALI_Philips"]);
                                }
                            }
                            catch
                            {
                            }
                            #endregion HARDWARE_DIPSWITCH

                            Program.str_Program_Type = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["type_program"]);

                            // The second table, when present, is copied into a new DS_Headers.
                            // Copy is needed because a DataTable can belong to only one DataSet,
                            // and adding the original one would throw.
                            if (DS_Config_Load.Tables.Count > 1)
                            {
                                if (DS_Config_Load.Tables[1] != null)
                                {
                                    DS_Headers = null;
                                    DS_Headers = new DataSet();
                                    DS_Headers.Tables.Add(DS_Config_Load.Tables[1].Copy());
                                }

                                // The third table supplies one string from its first row and first
                                // column, which StrToByteArray turns into Info_Header. A third
                                // table with no rows throws here and ends the load.
                                if (DS_Config_Load.Tables.Count > 2 && DS_Config_Load.Tables[2] != null)
                                {
                                    //INFO HEADER
                                    //INFO URL
                                    string str_Url = DS_Config_Load.Tables[2].Rows[0][0].ToString();
                                    Info_Header = StrToByteArray(str_Url);
                                }
                            }

                            Copy_Name(" ");

                            // The DALI device list, buttons and commands tab are hidden because
                            // the unattended path runs in NFC mode, and
                            // Program.str_Global_Management is set to match.
                            listBox_DALI_Device.Enabled = false;
                            listBox_DALI_Device.Items.Clear();

                            lbl_Status.Text = "";
                            btn_DALI_Sel_Dev.Enabled = false;
                            btn_DALI_Test_Device.Enabled = false;
                            lbl_DALI_DevList.Visible = false;
                            try
                            {
                                tabControl_Main.TabPages.Remove(DALI_Tab_Commands);
                            }
                            catch
                            {
                            }
                            btn_DALI_Sel_Dev.Visible = false;
                            btn_DALI_Test_Device.Visible = false;
                            listBox_DALI_Device.Visible = false;
                            btn_DALI_Scan.Visible = false;
                            btn_List.Visible = false;
                            btn_DALI_COMM.Visible = false;
                            str_DALI_Device_Selected = "";
                            str_DALI_Serial_Response = "";
                            str_DALI_Serial_Response_SB = new StringBuilder();
                            Program.str_Global_Management = "NFC";

                            // Set_Interface runs once, the program type is re-read from the file,
                            // and Set_Interface runs again. This way the second refresh works from
                            // the file's value even if the first call changed
                            // Program.str_Program_Type.
                            Set_Interface();

                            //SET AUTO CHECK : PROGRAM TYPE
                            Program.str_Program_Type = Convert.ToString(DS_Config_Load.Tables[0].Rows[0]["type_program"]);

                            //REFRESH ALL - GESTIONE INTERFACE
                            Set_Interface();
                            System.Windows.Forms.Application.DoEvents();

                            // The write runs with the form still hidden. The form is not closed
                            // after the write on this path, and any exception from the write
                            // reaches the outer catch and is reported as a configuration load
                            // error.
                            bol_Properties_Sel_Gestione_Attivazione = false;
                            btn_ConnectWrite_Click(sender, e);
                        }
                        else
                        {
                            Console.WriteLine("-1 load error - file config XML");
                            Program.int_Exit_Code = -1;
                            if (Main_Args.Length != 0)
                            {
                                Close();
                                return;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception from the configuration path lands here, including those
                        // from Reset_Interface, Set_Interface or the write. It produces the same
                        // console line, exit code -1 and closing of the form.
                        Console.WriteLine("-1 load error - file config XML");
                        Program.int_Exit_Code = -1;
                        if (Main_Args.Length != 0)
                        {
                            Close();
                            return;
                        }
                    }

                    #endregion SETREADER END
                }
                else
                {
                    #region DEFAULT START
                    //POSITIONING DALI COMMANDS
                    listBox_DALI_Device.Enabled = false;
                    // Interactive start: the DALI list and buttons are hidden, cleared or
                    // disabled, the serial response buffers are reset and the form is restored to
                    // normal size before the dialogs open.
                    listBox_DALI_Device.Items.Clear();

                    lbl_Status.Text = "";
                    btn_DALI_Sel_Dev.Enabled = false;
                    btn_DALI_Test_Device.Enabled = false;
                    lbl_DALI_DevList.Visible = false;
                    try
                    {
                        tabControl_Main.TabPages.Remove(DALI_Tab_Commands);
                    }
                    catch
                    {
                    }
                    btn_DALI_Sel_Dev.Visible = false;
                    btn_DALI_Test_Device.Visible = false;
                    listBox_DALI_Device.Visible = false;
                    btn_DALI_Scan.Visible = false;
                    btn_List.Visible = false;
                    btn_DALI_COMM.Visible = false;
                    str_DALI_Device_Selected = "";
                    str_DALI_Serial_Response = "";
                    str_DALI_Serial_Response_SB = new StringBuilder();

                    WindowState = FormWindowState.Normal;

                    Program.str_Global_Management = "NFC";

                    lbl_DALI_DevList.Visible = false;
                    btn_DALI_Sel_Dev.Visible = false;
                    btn_DALI_Test_Device.Visible = false;
                    listBox_DALI_Device.Visible = false;
                    btn_DALI_Scan.Visible = false;
                    btn_List.Visible = false;
                    btn_DALI_COMM.Visible = false;

                    try
                    {
                        tabControl_Main.TabPages.Remove(DALI_Tab_Commands);
                    }
                    catch
                    {
                    }
                    // The NFC check panel is shown by default. The DALI branch below hides it
                    // again.
                    pnl_NFC_Check_Device.Visible = true;
                    //POSITIONING DALI COMMANDS

                    //FIRST- SELECT TYPE PROGRAM
                    Program.f_WorkFlow = new frm_WorkFlow();
                    // The workflow dialog is modal and kept on top. Cancel closes the main form
                    // before the configuration dialog is shown.
                    Program.f_WorkFlow.TopMost = true;
                    Program.f_WorkFlow.ShowDialog();
                    Program.f_WorkFlow.Dispose();
                    if (Program.f_WorkFlow.DialogResult == DialogResult.Cancel)
                    {
                        Close();
                        return;
                    }
                    //FIRST- SELECT TYPE PROGRAM

                    #region      SECURITY SPOT TAG

                    if (Program.bool_WorkFlow == true)
                    {
                        // Workflow mode disables the save, read, write, reset and check buttons,
                        // removes the log and commands tabs, and shows Clear Library. The
                        // Libraries handler reads that button's visibility to decide whether to
                        // keep the previous library name.
                        btn_SaveConfig.Enabled = false;
                        btn_ConnectRead.Enabled = false;
                        btn_ConnectWrite.Enabled = false;
                        btn_Reset_Config.Enabled = false;
                        btn_CheckDevice.Enabled = false;
                        tabControl_Main.TabPages.Remove(tab_Main_LOG);
                        btn_Clear_Library.Visible = true;
                        tabControl_Main.TabPages.Remove(tab_Main_Commands);
                        btn_DALI_Sel_Dev.Enabled = false;
                        btn_DALI_SendCommand.Enabled = false;
                        btn_DALI_Test_Device.Enabled = false;
                    }
                    else
                    {
                        // Outside workflow mode the main action buttons are enabled and Clear
                        // Library is hidden, so each library pick starts from an empty name.
                        btn_SaveConfig.Enabled = true;
                        btn_ConnectRead.Enabled = true;
                        btn_ConnectWrite.Enabled = true;

                        btn_Reset_Config.Enabled = true;

                        btn_CheckDevice.Enabled = true;

                        btn_Clear_Library.Visible = false;
                    }
                    System.Windows.Forms.Application.DoEvents();
                    #endregion   SECURITY SPOT TAG

                    //SECOND - CHIOCE - TYPE - CONFIG
                    Program.f_Config = new frm_Config();
                    // Cancelling the configuration dialog returns at once. This skips
                    // Options_Manage and the home-page refill at the end of the method.
                    Program.f_Config.TopMost = true;
                    Program.f_Config.ShowDialog();

                    if (Program.f_Config.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }

                    // Options_Manage applies the choices from the configuration dialog before the
                    // DALI or NFC layout is picked from Program.str_Global_Management.
                    Options_Manage(sender, e);

                    System.Windows.Forms.Application.DoEvents();

                    if (Program.str_Global_Management == "DALI")
                    {
                        // DALI mode shows the serial number fields and the device list controls.
                        // The log tab is removed and, outside workflow mode, added back after the
                        // commands tab so that it stays last. In workflow mode neither tab
                        // returns. The reader is then set up through btn_SetReader_Click.
                        pnl_Info_Serial_Num.Visible = true;
                        lbl_Info_Serial_Num.Visible = true;
                        txt_Info_Serial_Num.Visible = true;
                        lbl_DALI_DevList.Visible = true;
                        btn_DALI_Sel_Dev.Visible = true;
                        btn_DALI_Test_Device.Visible = true;
                        listBox_DALI_Device.Visible = true;
                        btn_DALI_Scan.Visible = true;
                        btn_List.Visible = true;
                        btn_DALI_COMM.Visible = true;
                        try
                        {
                            tabControl_Main.TabPages.Remove(Tab_LOG);
                            if (Program.bool_WorkFlow == false)
                            {
                                tabControl_Main.TabPages.Add(DALI_Tab_Commands);
                                tabControl_Main.TabPages.Add(Tab_LOG);
                            }
                        }
                        catch
                        {
                        }
                        pnl_NFC_Check_Device.Visible = false;
                        btn_SetReader_Click(sender, e);
                    }
                    else
                    {
                        // NFC mode hides the DALI controls, removes the commands tab and shows the
                        // check panel. The reader is set up here only when Program.bol_Force_NFC
                        // is true.
                        pnl_Info_Serial_Num.Visible = false;
                        lbl_Info_Serial_Num.Visible = false;
                        txt_Info_Serial_Num.Visible = false;
                        lbl_DALI_DevList.Visible = false;
                        btn_DALI_Sel_Dev.Visible = false;
                        btn_DALI_Test_Device.Visible = false;
                        listBox_DALI_Device.Visible = false;
                        btn_DALI_Scan.Visible = false;
                        btn_List.Visible = false;
                        btn_DALI_COMM.Visible = false;
                        try
                        {
                            tabControl_Main.TabPages.Remove(DALI_Tab_Commands);
                        }
                        catch
                        {
                        }
                        pnl_NFC_Check_Device.Visible = true;
                        if (Program.bol_Force_NFC == true)
                        {
                            btn_SetReader_Click(sender, e);
                        }
                    }
                    System.Windows.Forms.Application.DoEvents();
                    #endregion DEFAULT END
                }
            }

            // If every interface page ended up removed, the saved home page is added so the tab
            // control isn't left empty. The early returns above skip this check.
            if (tabControl_Interface.TabPages.Count <= 0)
            {
                tabControl_Interface.TabPages.Add(tabPage_Home_GBL);
            }
        }
        #endregion LOAD_METHODS
    }
}
