/*
 * Sets up the main form: the constructor stores the command-line arguments, creates the reader
 * module and sizes its IHmTable before the designer controls are built. The helpers embed child
 * forms in pnl_Midnight_Grafico and turn two big-endian bytes into 16-bit integers.
 */
using System;
using System.Linq;
using NORTAVIO.Core;
using System.Resources;
using System.Windows.Forms;
using System.IO.Ports;
using Lettore_NFC.Properties;
using System.Xml.XPath;
using System.Runtime;


namespace Lettore_NFC {
    public partial class Form1 : Form, INotificationListener {
   
        public String str_path_Config_Loaded = "";
        private String str_main_Device_Name = "";
        private String str_ListBox_SelectedItem = "";
        bool bol_chk_DC_EMERGENCY_02 = true;
        bool bol_chk_DC_EMERGENCY_03 = true;
        bool bol_chk_DC_EMERGENCY_04 = true;
        long count = 1;
        public String str_DALI_Serial_Response = "";
        private String str_DALI_Device_Selected = "";
        private String str_bit_Step = "";
        private bool bol_First_Read = true;
        private bool bol_Properties_Sel_Gestione_Attivazione = true;

        //------------------------------------------------------------------------------------------------
        // Form 1
        //------------------------------------------------------------------------------------------------
        public Form1(string[] args) {
           
            Main_Args = args;
            // Reader is created and its IHmTable sized before InitializeComponent, so any handler
            // raised while the designer code builds the controls already finds it set.
            Reader = new NORTAVIO.Core.ReaderModule();
            Reader.IHmTable.SetSize(50);
            InitializeComponent();
        }
		
		//----------------------------------------------------------------------------------
        // Effets : Apri le finestre in subform
        // Inputs : -
        // Outputs: called from all open sub form
        //----------------------------------------------------------------------------------        
        public void Form_To_Control(Control ctl, Form frm) {
            // Both arguments must be non-null or nothing happens. TopLevel must be false before
            // the form is added, because WinForms rejects a top-level form in a Controls
            // collection.
            if (ctl != null && frm != null) {
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                frm.Visible = true;
                this.pnl_Midnight_Grafico.Controls.Add(frm);
            }
        }
        //------------------------------------------------------------------------------------------------
        // Convert_Byte_To_Int16 Converting 2 bytes to Int16
        //------------------------------------------------------------------------------------------------
        private Int16 Convert_Byte_To_Int16(byte[] byte_array) {
            // Element 0 is the high byte and only the first two elements are read. For example,
            // {0x01, 0x02} gives 258, and {0xFF, 0xFE} wraps to -2 in the default unchecked
            // context while the unsigned version below gives 65534. Fewer than two elements throws
            // IndexOutOfRangeException.
            return (Int16)(byte_array[0] << 8 | byte_array[1]);
        }

        private UInt16 Convert_Byte_To_Uint16(byte[] byte_array) {
            return (UInt16)(byte_array[0] << 8 | byte_array[1]);
        }
    }
}
