/*
 * How the RFID reader is reached: USB or TCP/IP (address and port), and, when Set_Reader shows it,
 * the antenna output power 1..5 (default 2) read back from cmb_Power. It starts from the current
 * Program values; OK stores the choice in Program.str_Host_Type ("USB"/"TCP"), str_Host_IP and
 * str_Host_Port.
 */
using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_Host_Type : Form
    {
        public frm_Host_Type()
        {
            InitializeComponent();

            rb_TCP.Checked = Program.str_Host_Type == "TCP";
            rb_USB.Checked = !rb_TCP.Checked;
            txt_IP.Text = Program.str_Host_IP;
            txt_Port.Text = Program.str_Host_Port.ToString();
            cmb_Power.Text = "2";
            rb_CheckedChanged(null, EventArgs.Empty);
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            txt_IP.Enabled = rb_TCP.Checked;
            txt_Port.Enabled = rb_TCP.Checked;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            uint port;
            if (rb_TCP.Checked && !uint.TryParse(txt_Port.Text.Trim(), out port))
            {
                MessageBox.Show("Invalid port number ...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Program.str_Host_Type = rb_TCP.Checked ? "TCP" : "USB";
            if (rb_TCP.Checked)
            {
                Program.str_Host_IP = txt_IP.Text.Trim();
                Program.str_Host_Port = uint.Parse(txt_Port.Text.Trim());
            }
            DialogResult = DialogResult.OK;
        }
    }
}
