/*
 * Shown between two devices while the continuous upload loop runs: OK goes on with the next
 * device, STOP ends the loop (the same flags Check_Tag_Error_Count sets when the total is reached).
 */
using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_Message_Tmp : Form
    {
        public frm_Message_Tmp()
        {
            InitializeComponent();
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            Program.bol_Continous_Upload = false;
            Program.bol_Cancel_Operation = true;
        }
    }
}
