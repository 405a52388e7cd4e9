/*
 * Read-only text window (program info and command-line usage); the caller fills txt_Info
 * before ShowDialog.
 */
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_Message_Box : Form
    {
        public frm_Message_Box()
        {
            InitializeComponent();
        }
    }
}
