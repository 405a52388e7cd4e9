/*
 * Date, time zone and place for the astronomical night length: OK copies them into dt_Data,
 * int_GMT, fl_Lat and fl_Lon, which Form1 passes to Calc_Alba_Tramonto (sunset to sunrise).
 */
using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_Duration_Night : Form
    {
        public DateTime dt_Data = DateTime.Today;
        public short int_GMT;
        public float fl_Lat;
        public float fl_Lon;

        public frm_Duration_Night()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            dt_Data = dateTimePicker_Data.Value.Date;
            int_GMT = Convert.ToInt16(numericUpDown_GMT.Value);
            fl_Lat = Convert.ToSingle(numericUpDown_Lat.Value);
            fl_Lon = Convert.ToSingle(numericUpDown_Lon.Value);
        }
    }
}
