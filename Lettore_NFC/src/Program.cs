/*
 * Holds the application entry point and a set of static fields used as shared state: secondary
 * form references, operation flags, counters, timing limits and option values, some of them read
 * from App.config appSettings when the type initializes. Main starts the message loop on Form1
 * with the command-line arguments and, once that loop returns, copies int_Exit_Code to the process
 * exit code. calculateSunrise and calculateSunset both delegate to one sunrise-equation routine
 * that returns local decimal hours. modf and fmod mirror the C library functions of those names.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Lettore_NFC
{
    static class Program
    {
        // Secondary forms shared by the Form1 pieces
        public static frm_ProgressBar prg_f_Bar;
        public static frm_Config f_Config;
        public static frm_WorkFlow f_WorkFlow;

        // Operation state
        public static bool Read_or_Write_Error;
        public static bool bol_Stop_Dali;
        public static bool bol_Stop_NFC;
        public static bool bol_Cancel_Operation;
        public static bool bol_Continous_Upload;
        public static bool bool_Multi_Tag;
        public static bool bool_Check_Device_TCP_IP;
        public static bool bol_Stop_Dali_DaliProgrammerUnCheck;
        public static bool bol_Force_NFC;
        public static bool bool_Library_Activated;
        public static bool bol_Check_Write;
        public static bool bool_NFC_Info_Readed;
        public static bool bol_Library_NoSetInterface;
        public static bool bol_DS_Properties_GBL_Date;
        public static bool bol_DALI_List_Cleared;
        public static bool bool_Multi_Program;
        public static bool bool_WorkFlow;

        // Program options
        public static bool bool_Fast_AOC = false;
        public static bool bol_VS_Lighting_Solution = false;
        public static bool bol_GaldaTor = false;
        public static bool bol_Read_First_Device = false;
        public static bool bool_EDV_10_Enable = true;

        public static string str_Program_Type = "";
        public static string str_Global_Management = "";
        public static string str_Host_Type = "USB";
        /// <summary>
        /// Static initializers call Setting before Main runs, so a missing or empty str_Host_IP key
        /// falls back to the loopback address.
        /// </summary>
        public static string str_Host_IP = Setting("str_Host_IP", "127.0.0.1");
        public static uint str_Host_Port = 10001;

        public static string str_Name_Device_GBL = "";
        public static string str_Info_Product_Code_GBL = "";
        public static string str_Info_Build_Num_GBL = "";
        public static string str_Info_FW_Ver_GBL = "";
        public static string str_Info_GTIN_GBL = "";
        public static string str_Info_Serial_Number_GBL = "";

        public static string Tag_Index = "";
        public static string str_File_Library_Name = "";
        public static string str_File_Library_Name_Full = "";
        public static string str_Initial_Directory = "";
        public static string str_Folder_Save_LOG = "";
        public static string str_DALI_NEW_ALL_Device = "ALL_DALI";
        public static string str_ScanDevice_Test = "no";

        // Settings (App.config appSettings)
        public static string str_Password = Setting("str_Password", "");
        /// <summary>
        /// Unlike the other settings this one defaults to null, so readers get null rather than an
        /// empty string when the key is absent or empty.
        /// </summary>
        public static string str_Password_ST25 = Setting("str_Password_ST25", null);
        public static string FTP_Uri = Setting("FTP_Uri", "ftp://127.0.0.1:2121/");
        public static string FTP_User = Setting("FTP_User", "");
        public static string FTP_Password = Setting("FTP_Password", "");

        // Counters and exit status
        public static int int_Exit_Code;
        public static int int_Count_Error;
        public static int int_Count_Error_bis;
        public static int int_Count_Tag_Check;
        public static int int_count_bool_Fast_AOC;

        // Timings (ms) and retry limits
        public static int int_Limit_Cmd_DALI = 200;
        public static int sport_DALI_Timeout = 1000;
        public static int int_NFC_Time_Sleep_90 = 90;
        public static int Restart_Error_1 = 3;
        public static int Restart_Error_2 = 3;

        public static Font Font_Personal_Client_10 = new Font("Arial", 10F, FontStyle.Bold);
        public static Font Font_Personal_Client_12 = new Font("Arial", 12F, FontStyle.Regular);

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
            // This runs only after Application.Run returns, when Form1 closes, so int_Exit_Code
            // must be set before then to reach the process exit code.
            Environment.ExitCode = int_Exit_Code;
        }

        /// <summary>
        /// Treats a missing key (null) and an empty value alike, returning str_Default in both
        /// cases.
        /// </summary>
        private static string Setting(string key, string str_Default)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? str_Default : value;
        }

        //----------------------------------------------------------------------------------
        // Sunrise / sunset (local time, decimal hours) by the sunrise equation:
        // solar declination and equation of time from the day of the year, hour angle of
        // the sun 0.833 deg below the horizon. Longitude east positive.
        //----------------------------------------------------------------------------------
        public static double calculateSunrise(int year, int month, int day, float lat, float lon, short gmt, short dst)
        {
            // The float and short arguments widen to the double and int parameters of Sun_Event,
            // and the date is not validated here.
            return Sun_Event(year, month, day, lat, lon, gmt, dst, true);
        }

        public static double calculateSunset(int year, int month, int day, float lat, float lon, short gmt, short dst)
        {
            return Sun_Event(year, month, day, lat, lon, gmt, dst, false);
        }

        /// <summary>
        /// Shared routine for sunrise and sunset, which differ only in the sign applied to the hour
        /// angle ha.
        /// </summary>
        private static double Sun_Event(int year, int month, int day, double lat, double lon, int gmt, int dst, bool bol_Sunrise)
        {
            const double rad = Math.PI / 180.0;
            // new DateTime throws ArgumentOutOfRangeException for an impossible date, such as day
            // 30 of month 2.
            int doy = new DateTime(year, month, day).DayOfYear;
            // g is the fractional year in radians, 0 on the first day of the year, with leap years
            // divided over 366 days.
            double g = 2.0 * Math.PI / (DateTime.IsLeapYear(year) ? 366.0 : 365.0) * (doy - 1);

            // equation of time (minutes) and declination (radians)
            double eqtime = 229.18 * (0.000075 + 0.001868 * Math.Cos(g) - 0.032077 * Math.Sin(g)
                            - 0.014615 * Math.Cos(2 * g) - 0.040849 * Math.Sin(2 * g));
            double decl = 0.006918 - 0.399912 * Math.Cos(g) + 0.070257 * Math.Sin(g)
                          - 0.006758 * Math.Cos(2 * g) + 0.000907 * Math.Sin(2 * g)
                          - 0.002697 * Math.Cos(3 * g) + 0.00148 * Math.Sin(3 * g);

            // A value above 1 means the sun stays below the horizon all day, and a value below -1
            // means it stays above the horizon.
            double cosH = Math.Cos(90.833 * rad) / (Math.Cos(lat * rad) * Math.Cos(decl)) - Math.Tan(lat * rad) * Math.Tan(decl);
            // After clamping, polar night gives ha 0, so sunrise and sunset both fall at solar
            // noon, while polar day gives ha 180, placing them 12 hours either side of noon.
            cosH = Math.Max(-1.0, Math.Min(1.0, cosH));   // polar day / night
            double ha = Math.Acos(cosH) / rad;

            // Example with lon 0, eqtime 0 and ha 90: sunrise is 720 - 360 = 360 minutes (6.0 h
            // UTC) and sunset is 720 + 360 = 1080 minutes (18.0 h UTC). With gmt 1 these become
            // 7.0 and 19.0.
            double minutes_UTC = 720.0 - 4.0 * (lon + (bol_Sunrise ? ha : -ha)) - eqtime;
            // The result is not wrapped into 0..24, so it can be negative or above 24 when gmt
            // differs greatly from the longitude.
            return minutes_UTC / 60.0 + gmt + dst;
        }

        // C modf: returns the fractional part, intPart gets the integer part
        public static double modf(double x, out double intPart)
        {
            // Truncate rounds toward zero, so -2.7 gives intPart -2 and a return value of -0.7,
            // matching C.
            intPart = Math.Truncate(x);
            return x - intPart;
        }

        // C fmod: remainder of x / y with the sign of x
        public static double fmod(double x, double y)
        {
            // The C# % operator on doubles already keeps the sign of x, so fmod(-7, 3) returns -1.
            // A y of 0 yields NaN.
            return x % y;
        }
    }
}
