/*
 * Runs a fixed six-poll stability check of a network-connected reader and reports the result
 * through shared static flags on Program. A 500 ms timer, already running when the form is built,
 * drives each poll. Each tick stops the timer, sends a protocol command, runs an inventory and
 * compares the tag count with the previous poll. It then either restarts the timer or, after the
 * sixth poll, ends the check. The caller must set Reader before the form is shown, and TagList is
 * refilled on every poll. OK, Cancel and RE-CHECK set the Program flags that decide whether tag
 * processing goes on, and RE-CHECK also resets the counters and restarts the timer.
 */
using NORTAVIO.Core;
using NORTAVIO.Core.TagHandler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lettore_NFC
{
    /*
     * La classe frm_Check_Multiprog_TCP_IP
     * Form per verificare lo stato del set up dell'antenna BRP tramite TCPIP
     */
    public class frm_Check_Multiprog_TCP_IP : Form
    {
        #region VARIABILI (VARIABLES)
        /*
         * PUBLIC
         */
        public ReaderModule Reader;
        /// <summary>
        /// Replaced on every poll by the latest inventory, so after the dialog closes it holds the
        /// tags of the last successful poll.
        /// </summary>
        public Dictionary<string, TH_Base> TagList;
        /*
         * PRIVATE
         */
        private int int_Count;
        /// <summary>
        /// Number of polls done in the current run; the run ends when it reaches 6, and the Count
        /// label shows 6 minus this value.
        /// </summary>
        private int int_Device_Count_OLD;
        /// <summary>
        /// Tag count of the previous poll; it starts at 0, so the first poll of a run never counts
        /// as matching.
        /// </summary>
        private int int_Device_Count_NEW;
        /// <summary>
        /// Consecutive matching nonzero polls; above 2 a poll is judged stable. With counts 3,3,3,3
        /// it goes 0,1,2,3, so the fourth poll is the first one marked OK.
        /// </summary>
        private int int_Device_Count_OK;
        /// <summary>
        /// Owns the timer, so disposing it in Dispose also disposes the timer.
        /// </summary>
        private IContainer components;
        private Timer tmr_Check_Device;
        private TextBox txt_Device_Count;
        private Panel pnl_Info_Device;
        private Label label1;
        private Label lbl_Info;
        private Label lbl_Status;
        private Button btn_Cancel;
        private Button btn_OK;
        private Button btn_SaveConfig;
        private Label lbl_Count;
        private bool bol_Cancelled;
        #endregion VARIABLES

        #region FUNZIONI (FUNCTIONS)
        #region GESTIONE FINESTRA (WINDOW MANAGE)
        /*
         * Funzione Dispose
         */
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /*
         * Funzione InizializeComponent
         */
        private void InitializeComponent()
        {
            components = new Container();
            tmr_Check_Device = new Timer(components);
            txt_Device_Count = new TextBox();
            pnl_Info_Device = new Panel();
            label1 = new Label();
            lbl_Info = new Label();
            lbl_Status = new Label();
            btn_Cancel = new Button();
            btn_OK = new Button();
            btn_SaveConfig = new Button();
            lbl_Count = new Label();
            SuspendLayout();
            //
            // tmr_Check_Device
            //
            tmr_Check_Device.Enabled = true;
            tmr_Check_Device.Interval = 500;
            tmr_Check_Device.Tick += new EventHandler(tmr_Check_Device_Tick);
            //
            // txt_Device_Count
            //
            txt_Device_Count.BorderStyle = BorderStyle.FixedSingle;
            txt_Device_Count.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_Device_Count.Location = new Point(136, 41);
            txt_Device_Count.Name = "txt_Device_Count";
            txt_Device_Count.ReadOnly = true;
            txt_Device_Count.Size = new Size(100, 39);
            txt_Device_Count.TabIndex = 0;
            //
            // pnl_Info_Device
            //
            pnl_Info_Device.BackColor = Color.Orange;
            pnl_Info_Device.Location = new Point(276, 41);
            pnl_Info_Device.Name = "pnl_Info_Device";
            pnl_Info_Device.Size = new Size(42, 39);
            pnl_Info_Device.TabIndex = 11;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(13, 52);
            label1.Name = "label1";
            label1.Size = new Size(102, 22);
            label1.TabIndex = 12;
            label1.Text = "DEVICES:";
            //
            // lbl_Info
            //
            lbl_Info.AutoSize = true;
            lbl_Info.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_Info.ForeColor = Color.Blue;
            lbl_Info.Location = new Point(17, 113);
            lbl_Info.Name = "lbl_Info";
            lbl_Info.Size = new Size(195, 16);
            lbl_Info.TabIndex = 13;
            lbl_Info.Text = "Antenna control in progress...";
            //
            // lbl_Status
            //
            lbl_Status.AutoSize = true;
            lbl_Status.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_Status.ForeColor = Color.DarkGoldenrod;
            lbl_Status.Location = new Point(17, 145);
            lbl_Status.Name = "lbl_Status";
            lbl_Status.Size = new Size(225, 16);
            lbl_Status.TabIndex = 14;
            lbl_Status.Text = "Check Attenna: work in progress...";
            //
            // btn_Cancel
            //
            btn_Cancel.BackColor = Color.Red;
            btn_Cancel.Cursor = Cursors.Hand;
            btn_Cancel.FlatAppearance.BorderColor = Color.Black;
            btn_Cancel.FlatAppearance.MouseDownBackColor = Color.Silver;
            btn_Cancel.FlatAppearance.MouseOverBackColor = Color.Crimson;
            btn_Cancel.FlatStyle = FlatStyle.Flat;
            btn_Cancel.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Cancel.ForeColor = Color.Black;
            btn_Cancel.Location = new Point(252, 224);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(101, 26);
            btn_Cancel.TabIndex = 49;
            btn_Cancel.Text = "CANCEL";
            btn_Cancel.UseVisualStyleBackColor = false;
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            //
            // btn_OK
            //
            btn_OK.BackColor = Color.LimeGreen;
            btn_OK.Cursor = Cursors.Hand;
            btn_OK.FlatAppearance.BorderColor = Color.Black;
            btn_OK.FlatAppearance.MouseDownBackColor = Color.Silver;
            btn_OK.FlatAppearance.MouseOverBackColor = Color.Lime;
            btn_OK.FlatStyle = FlatStyle.Flat;
            btn_OK.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_OK.ForeColor = Color.Black;
            btn_OK.Location = new Point(145, 224);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(101, 26);
            btn_OK.TabIndex = 50;
            btn_OK.Text = "OK";
            btn_OK.UseVisualStyleBackColor = false;
            btn_OK.EnabledChanged += new EventHandler(btn_OK_EnabledChanged);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            //
            // btn_SaveConfig
            //
            btn_SaveConfig.BackColor = Color.Gold;
            btn_SaveConfig.Cursor = Cursors.Hand;
            btn_SaveConfig.FlatAppearance.BorderColor = Color.Black;
            btn_SaveConfig.FlatAppearance.MouseDownBackColor = Color.Silver;
            btn_SaveConfig.FlatAppearance.MouseOverBackColor = Color.Yellow;
            btn_SaveConfig.FlatStyle = FlatStyle.Flat;
            btn_SaveConfig.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_SaveConfig.ForeColor = Color.Black;
            btn_SaveConfig.Location = new Point(38, 224);
            btn_SaveConfig.Name = "btn_SaveConfig";
            btn_SaveConfig.Size = new Size(101, 26);
            btn_SaveConfig.TabIndex = 1015;
            btn_SaveConfig.Text = "RE-CHECK";
            btn_SaveConfig.UseVisualStyleBackColor = false;
            btn_SaveConfig.Click += new EventHandler(btn_SaveConfig_Click);
            //
            // lbl_Count
            //
            lbl_Count.AutoSize = true;
            lbl_Count.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_Count.ForeColor = Color.Black;
            lbl_Count.Location = new Point(17, 179);
            lbl_Count.Name = "lbl_Count";
            lbl_Count.Size = new Size(60, 16);
            lbl_Count.TabIndex = 1016;
            lbl_Count.Text = "Count: 5";
            //
            // frm_Check_Multiprog_TCP_IP
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(365, 265);
            ControlBox = false;
            Controls.Add(lbl_Count);
            Controls.Add(btn_SaveConfig);
            Controls.Add(btn_OK);
            Controls.Add(btn_Cancel);
            Controls.Add(lbl_Status);
            Controls.Add(lbl_Info);
            Controls.Add(label1);
            Controls.Add(pnl_Info_Device);
            Controls.Add(txt_Device_Count);
            Name = "frm_Check_Multiprog_TCP_IP";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CHECK DEVICES (TCP IP)";
            Load += new EventHandler(frm_Check_Multiprog_TCP_IP_Load);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion GESTIONE FINESTRA

        /*
         * BOTTONI (BUTTONS)
         */
        /*
         * Funzione btn_Cancel_Click
         */
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            /*
             * Disabilito il timer
             */
            tmr_Check_Device.Enabled = false;
            tmr_Check_Device.Stop();
            /*
             * Comunico alla Form principale di impostare il controllo dello stato dell'antenna BRP a false e interrompere le operazioni
             */
            Program.bool_Check_Device_TCP_IP = false;
            Program.bol_Stop_NFC = true;
            /*
             * Comunico alla Form principale di arrestare il processo per l'invio in modalità continua e di annullare le operazioni NFC
             */
            Program.bol_Continous_Upload = false;
            // bol_Cancel_Operation also suppresses the error message in the tick's catch block, so
            // a reader failure after cancelling shows no dialog.
            Program.bol_Cancel_Operation = true;
            bol_Cancelled = true;
            /*
             * Chiudo la Form
             */
            Close();
        }

        /*
         * Funzione btn_OK_Click
         */
        private void btn_OK_Click(object sender, EventArgs e)
        {
            /*
             * Disabilito il timer
             */
            tmr_Check_Device.Enabled = false;
            tmr_Check_Device.Stop();
            /*
             * Comunico alla Form principale di impostare il controllo dello stato dell'antenna BRP a true e riavviare le operazioni
             */
            Program.bool_Check_Device_TCP_IP = true;
            // Unlike Cancel, OK leaves bol_Continous_Upload unchanged, so continuous mode keeps
            // running; the tick calls this handler itself in that mode.
            Program.bol_Stop_NFC = false;
            /*
             * Chiudo la Form
             */
            Close();
        }

        /*
         * Funzione btn_SaveConfig_Click
         */
        private void btn_SaveConfig_Click(object sender, EventArgs e)
        {
            /*
             * Azzero le variabili
             */
            int_Count = 0;
            // All counters return to 0, the same state the Load handler sets, so a re-check runs
            // the full six polls and again needs four equal nonzero counts in a row.
            int_Device_Count_OLD = 0;
            int_Device_Count_NEW = 0;
            int_Device_Count_OK = 0;
            /*
             * Disabilito il bottone di OK
             */
            btn_OK.Enabled = false;
            /*
             * Imposto la stringa sotto il pannello e nel pannello
             */
            lbl_Status.Text = "Check Attenna: work in progress...";
            lbl_Info.Text = "Antenna control in progress...";
            lbl_Count.Text = "Count: 5";
            // Orange marks a check in progress; each poll then turns it red, or green once the
            // count is stable.
            pnl_Info_Device.BackColor = Color.Orange;
            /*
             * Refresh della LID
             */
            Application.DoEvents();
            /*
             * Abilito il timer
             */
            tmr_Check_Device.Enabled = true;
            // Restarting the timer makes the next tick the first poll of a new run.
            tmr_Check_Device.Start();
        }

        /*
         * Funzione btn_OK_EnabledChanged()
         */
        private void btn_OK_EnabledChanged(object sender, EventArgs e)
        {
            /*
             * Se il bottone è disabilitato
             */
            if (!btn_OK.Enabled)
            {
                /*
                 * Imposto il bottone come di default
                 */
                btn_OK.BackColor = Color.White;
            }
            else
            {
                /*
                 * Se è attiva la soluzione con i colori aziendali alternativi
                 */
                if (Program.bol_GaldaTor)
                {
                    /*
                     * Imposto il bottone come da Farver Aziendale
                     */
                    btn_OK.BackColor = Color.FromArgb(255, 204, 0);
                }
                else
                {
                    /*
                     * Imposto il bottone come da Farver Aziendale
                     */
                    btn_OK.BackColor = Color.LimeGreen;
                }
            }
        }
        #endregion FUNZIONI

        #region EVENTI (EVENTS)
        /*
         * COSTRUTTORE (CONSTRUCTOR)
         */
        public frm_Check_Multiprog_TCP_IP()
        {
            // Polling is armed here, since the timer is enabled inside InitializeComponent; the
            // first tick fires about 500 ms later through the message loop.
            InitializeComponent();
        }
        /*
         * Funzione frm_Check_Multiprog_TCP_IP_Load()
         */
        private void frm_Check_Multiprog_TCP_IP_Load(object sender, EventArgs e)
        {
            /*
             * Inizializzo le variabili
             */
            int_Count = 0;
            int_Device_Count_OLD = 0;
            int_Device_Count_NEW = 0;
            int_Device_Count_OK = 0;
            /*
             * Blocco temporaneamente il pulsante di OK
             */
            btn_OK.Enabled = false;
        }

        /*
         * TIMER
         */
        /*
         * Funzione tmr_Check_Device_Tick()
         */
        private void tmr_Check_Device_Tick(object sender, EventArgs e)
        {
            // Any exception from the reader command or the inventory lands in the catch block,
            // which ends the check as failed and closes the form.
            try
            {
                /*
                 * Disabilito il timer
                 */
                tmr_Check_Device.Enabled = false;
                // The timer stays stopped while the reader is polled; the DoEvents calls below
                // pump messages, and a running timer could start another tick before this one
                // finishes.
                tmr_Check_Device.Stop();
                // Stays false unless this poll is the fourth or later consecutive matching nonzero
                // one; only the value from the last poll survives as the result.
                bool bol_Check = false;
                /*
                 * Invio il comando 105 al BRP
                 */
                Reader.ICmd.SendProtocol(105);
                // Pumps pending messages so the form repaints and buttons such as Cancel can
                // respond between the command and the inventory.
                Application.DoEvents();
                if (bol_Cancelled)
                {
                    return;
                }
                /*
                 * Ottengo la lista della Tag NFC
                 */
                TagList = Reader.ITag.Inventory(true, 0, 1);
                /*
                 * Mostro il numero dei tags (Devices) nella TextBox
                 */
                txt_Device_Count.Text = Convert.ToString(TagList.Count);
                // A count of 0 never matches, even when the previous count was also 0, so an empty
                // field reads as unstable.
                int_Device_Count_NEW = TagList.Count;
                /*
                 * Se il numero dei Devices OLD è uguale al numero dei Devices NEW e il numero dei Devices NEW è differente da 0
                 */
                if (int_Device_Count_OLD == int_Device_Count_NEW && int_Device_Count_NEW != 0)
                {
                    /*
                     * Incremento il contatore
                     */
                    int_Device_Count_OK++;
                    /*
                     * Se il contatore è maggiore di 2
                     */
                    if (int_Device_Count_OK > 2)
                    {
                        /*
                         * Cambio il colore del pannello e imposto tutto a true
                         */
                        pnl_Info_Device.BackColor = Color.Green;
                        // Polls that match but have not yet reached the threshold leave the panel
                        // colour and status text from the previous poll and keep bol_Check false.
                        bol_Check = true;
                        /*
                         * Imposto la stringa sotto il pannello
                         */
                        lbl_Status.Text = "Check Antenna: OK";
                        /*
                         * Refresh della LID
                         */
                        Application.DoEvents();
                    }
                }
                else
                {
                    /*
                     * Cambio il colore del pannello e imposto tutto a false
                     */
                    pnl_Info_Device.BackColor = Color.Red;
                    bol_Check = false;
                    /*
                     * Imposto la stringa sotto il pannello
                     */
                    lbl_Status.Text = "Check Antenna: Unstable Signal";
                    // Any mismatch restarts the streak, so four equal nonzero readings in a row
                    // are needed again.
                    int_Device_Count_OK = 0;
                    /*
                     * Refresh della LID
                     */
                    Application.DoEvents();
                }
                /*
                 * Imposto la variabile
                 */
                int_Device_Count_OLD = TagList.Count;

                /*
                 * Incremento il contatore
                 */
                int_Count++;
                /*
                 * Mostro la stringa in Form
                 */
                lbl_Count.Text = "Count: " + Convert.ToString(6 - int_Count);
                /*
                 * Refresh della LID
                 */
                Application.DoEvents();
                if (bol_Cancelled)
                {
                    return;
                }
                /*
                 * Controllo di uscire dalla funzione
                 */
                if (int_Count < 6)
                {
                    /*
                     * Impostaz la variabile
                     */
                    Program.bool_Check_Device_TCP_IP = bol_Check;
                    /*
                     * Riabilito il timer
                     */
                    tmr_Check_Device.Enabled = true;
                    // Each intermediate poll also publishes its result to
                    // Program.bool_Check_Device_TCP_IP, so the flag tracks the latest poll while
                    // the run is going.
                    tmr_Check_Device.Start();
                }
                else
                {
                    /*
                     * Disabilito il timer
                     */
                    tmr_Check_Device.Enabled = false;
                    // After the sixth poll (int_Count 6, label Count: 0) the run ends, and OK is
                    // enabled only if that last poll was judged stable. For example, counts
                    // 0,3,3,3,3,3 pass, while 3,3,3,3,3,4 fail.
                    tmr_Check_Device.Stop();
                    /*
                     * Imposto la variabile di Stato dell'antenna BRP
                     */
                    Program.bool_Check_Device_TCP_IP = bol_Check;
                    /*
                     * Imposto la stringa
                     */
                    lbl_Info.Text = "Antenna control finished";
                    /*
                     * In base allo stato del controllo dell'antenna BRP vado ad abilitare il pulsante di OK
                     */
                    if (Program.bool_Check_Device_TCP_IP)
                    {
                        /*
                         * Abilito il pulsante di OK
                         */
                        btn_OK.Enabled = true;
                        btn_OK.Focus();
                        /*
                         * Qui affermo che in modalità continua il controllo è positivo e posso proseguire
                         */
                        if (Program.bol_Continous_Upload)
                        {
                            // In continuous mode a passing check closes the dialog at once through
                            // the OK handler, with the same flags a manual OK sets; a failing
                            // check leaves the dialog open for the operator.
                            btn_OK_Click(sender, e);
                        }
                    }
                    else
                    {
                        /*
                         * Disabilito il pulsante di OK
                         */
                        btn_OK.Enabled = false;
                    }
                    /*
                     * Refresh della LID
                     */
                    Application.DoEvents();
                }
            }
            catch (Exception eff)
            {
                /*
                 * Disabilito il timer
                 */
                tmr_Check_Device.Enabled = false;
                tmr_Check_Device.Stop();
                /*
                 * Comunico ERROR
                 */
                Program.bool_Check_Device_TCP_IP = false;
                // A reader failure counts as a failed check and stops NFC work, the same two flags
                // Cancel sets, but continuous mode and the cancel flag are left as they are.
                Program.bol_Stop_NFC = true;
                /*
                 * Mostro il messaggio di ERROR
                 */
                if (!Program.bol_Cancel_Operation)
                {
                    // The message is shown only while bol_Cancel_Operation is false, so no dialog
                    // appears once an operation has been cancelled.
                    MessageBox.Show("ANTENNA ERROR: " + eff.Message + Environment.NewLine + "Check the status of the TCP_IP antenna and try again", "ERROR READER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                /*
                 * Uscita dalla finestra
                 */
                Close();
            }
        }
        #endregion EVENTI
    }
}
