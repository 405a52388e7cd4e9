/*
 * Shows the first table of DS_Generic (set by the caller before ShowDialog) in a read-only grid,
 * e.g. the list of programmed devices kept in DS_Check_TAG.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_Grid_Generic : Form
    {
        public DataSet DS_Generic;

        public frm_Grid_Generic()
        {
            InitializeComponent();
        }

        private void frm_Grid_Generic_Load(object sender, EventArgs e)
        {
            if (DS_Generic != null && DS_Generic.Tables.Count > 0)
            {
                dgv_Generic.DataSource = DS_Generic.Tables[0];
            }
        }
    }
}
