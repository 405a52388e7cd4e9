/*
 * Small topmost window shown while a long NFC or DALI operation runs. The caller keeps it in
 * Program.prg_f_Bar, shows it, moves prg_Bar.Value on and closes it at the end.
 */
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_ProgressBar : Form
    {
        public frm_ProgressBar()
        {
            InitializeComponent();
        }
    }
}
