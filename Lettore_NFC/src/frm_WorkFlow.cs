/*
 * First choice at start-up and on "Connection Settings": WORKFLOW is the restricted production
 * mode (Program.bool_WorkFlow = true: Form1 disables save/read/write/scan, hides LOG and Commands,
 * commissions DALI directly and goes to the libraries), COMPLETE gives every function. Both close
 * with OK; CANCEL closes with Cancel and Form1 then ends the program.
 */
using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_WorkFlow : Form
    {
        public frm_WorkFlow()
        {
            InitializeComponent();
        }

        private void btn_WorkFlow_Click(object sender, EventArgs e)
        {
            Program.bool_WorkFlow = true;
        }

        private void btn_Complete_Click(object sender, EventArgs e)
        {
            Program.bool_WorkFlow = false;
        }
    }
}
