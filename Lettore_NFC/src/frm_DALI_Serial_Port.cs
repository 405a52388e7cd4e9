/*
 * Serial settings of the DALI programmer. The caller reads txtPort and the combo texts after OK
 * (parity and stop bits are parsed as the System.IO.Ports enum names). Defaults: /dev/ttyUSB_DALI
 * (the port of the DALI programmer stand-in, see stubs/dali) if listed, else the first port the system
 * lists (else COM1), 9600, None, 8, One.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_DALI_Serial_Port : Form
    {
        public frm_DALI_Serial_Port()
        {
            InitializeComponent();
            Fill_Serial_Settings(txtPort, cmbbaudrate, cmbparity, cmbdatabits, cmbstopbits);
        }

        /// <summary>Fills a set of serial-setting fields with the choices and defaults (also used by frm_TeraTerm).</summary>
        public static void Fill_Serial_Settings(TextBox txt_Port, ComboBox cmb_Baud, ComboBox cmb_Parity, ComboBox cmb_DataBits, ComboBox cmb_StopBits)
        {
            string[] ports = SerialPort.GetPortNames();
            txt_Port.Text = Array.IndexOf(ports, "/dev/ttyUSB_DALI") >= 0 ? "/dev/ttyUSB_DALI" : ports.Length > 0 ? ports[0] : "COM1";
            cmb_Parity.Items.AddRange(Enum.GetNames(typeof(Parity)));
            cmb_StopBits.Items.AddRange(new object[] { StopBits.One.ToString(), StopBits.OnePointFive.ToString(), StopBits.Two.ToString() });
            cmb_Baud.Text = "9600";
            cmb_Parity.Text = Parity.None.ToString();
            cmb_DataBits.Text = "8";
            cmb_StopBits.Text = StopBits.One.ToString();
        }
    }
}
