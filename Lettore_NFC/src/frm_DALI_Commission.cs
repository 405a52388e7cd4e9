/*
 * Asks which DALI devices to commission: new ones only (the caller sends rndff) or all of them
 * (rnd00). OK also records the choice in Program.str_DALI_NEW_ALL_Device, which the scan/list
 * code reads to decide whether the device list is rebuilt ("ALL_DALI") or extended ("NEW_DALI").
 */
using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_DALI_Commission : Form
    {
        public frm_DALI_Commission()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Program.str_DALI_NEW_ALL_Device = rb_DALI_All_Devices.Checked ? "ALL_DALI" : "NEW_DALI";
        }
    }
}
