using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class Form1
    {
        // Mono never raises SerialPort.DataReceived: there the replies of the DALI programmer are
        // collected by this timer, which hands the waiting bytes to the same sport_DataReceived.
        private Timer tmr_DALI_Poll;

        private void DALI_Poll_Start()
        {
            if (Type.GetType("Mono.Runtime") == null || tmr_DALI_Poll != null)
            {
                return;
            }
            tmr_DALI_Poll = new Timer();
            tmr_DALI_Poll.Interval = 20;
            tmr_DALI_Poll.Tick += (s, e) =>
            {
                if (sport_DALI != null && sport_DALI.IsOpen && sport_DALI.BytesToRead > 0)
                {
                    sport_DataReceived(sport_DALI, null);
                }
            };
            tmr_DALI_Poll.Start();
        }
    }
}
