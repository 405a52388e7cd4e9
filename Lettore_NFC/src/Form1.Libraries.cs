/*
 * Handles the Libraries button. It resets the run flags shared through Program, then opens the
 * configuration form through btn_Opt_Click and lets that form pick a library. The chosen options
 * are applied with Program.bool_Library_Activated raised. After a Yes confirmation it runs
 * btn_ConnectWrite_Click once, or repeatedly while Program.bol_Continous_Upload stays true.
 * Program.f_Config is closed and cleared on the way out, and any exception closes the progress bar
 * form and is shown in a message box.
 */
using System;
using System.Windows.Forms;
using NORTAVIO.Core;
using System.Data.SqlClient;

namespace Lettore_NFC
{
    /// <summary>
    /// Form principale
    /// </summary>
    public partial class Form1 : Form, INotificationListener
    {

        /// <summary>Evento che definisce il click sul pulsante Librerie che consente di eseguire le operazioni di scrittura</summary>
        /// <param name="sender"></param>Evento chiamante
        /// <param name="e"></param>Parametri del Evento
        private void btn_Libraries_Click(object sender, EventArgs e)
        {
            // The previous library name is kept when the workflow flag is on or the Clear Library
            // button is visible. In the interactive start, Form1_Load shows that button only in
            // workflow mode, so outside it the old selection is wiped before a new pick.
            if (!Program.bool_WorkFlow && !btn_Clear_Library.Visible)
            {
                Program.str_File_Library_Name = "";
                Program.str_File_Library_Name_Full = "";
                txt_Library.Text = "";
            }

            // ----- inizializzazioni variabili 
            Program.int_count_bool_Fast_AOC = 0;
            Program.bol_Stop_Dali = false;
            Program.bol_Stop_NFC = false;
            Program.bol_Cancel_Operation = false;
            Program.bool_NFC_Info_Readed = false;


            // --------------------------------  
            // ---------- Configurazione Automazione
            try
            {
                // The old configuration form is disposed and the field nulled so the check below
                // can tell whether btn_Opt_Click created a fresh one. If the field is still null,
                // the method returns before anything is written.
                if (Program.f_Config != null) Program.f_Config.Dispose();
                Program.f_Config = null;
                btn_Opt_Click(sender, e);
                Application.DoEvents();
                if (Program.f_Config == null)
                {
                    return;
                }

                // The configuration form's library handler leaves its choice in
                // Program.str_File_Library_Name, which is copied into the text box right after.
                Program.f_Config.btn_Libraries_Click(sender, e);
                txt_Library.Text = Program.str_File_Library_Name;

                if ((Program.f_Config != null) && (!Program.bol_Cancel_Operation))
                {

                    lbl_DALI_Device_Selected.Text = "";

                    Program.bol_Cancel_Operation = false;
                    Program.bool_Library_Activated = true;
                    Options_Manage(sender, e);
                    Program.bool_Library_Activated = false;
                    if (Program.f_Config != null)
                    {
                        Program.f_Config.Close();
                        Program.f_Config = null;
                    }






                    // --------------------------------
                    // ---------- Esame delle NFC Library da scrivere
                    Application.DoEvents();
                    if (!Program.bol_Cancel_Operation)
                    {



                        if (MessageBox.Show("Are you sure to proceed with the writing operations?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {



                            this.Cursor = Cursors.WaitCursor;
                            Application.DoEvents();
                            txt_NFC_Count_Device.Text = "0";
                            txt_NFC_Count_Device_Error.Text = "0";
                            Program.int_Count_Tag_Check = 0;
                            DS_Check_TAG.Clear();
                            this.Cursor = Cursors.Default;
                            Application.DoEvents();




                            Program.bool_NFC_Info_Readed = false;
                            Program.bool_Library_Activated = true;
                            // In continuous mode the write handler is called again after each
                            // pass, and DoEvents lets queued UI events run between passes. The
                            // loop ends only when the write, or something it triggers, clears
                            // Program.bol_Continous_Upload.
                            if (Program.bol_Continous_Upload)
                            {
                                Program.bol_Continous_Upload = true;
                                int_Count_Check_Device_Programmed = 0;
                                int_Count_Device_Programmed = 0;

                                do
                                {


                                    btn_ConnectWrite_Click(sender, e);
                                    Application.DoEvents();


                                } while (Program.bol_Continous_Upload);
                            }
                            else
                            {


                                btn_ConnectWrite_Click(sender, e);
                            }
                            Program.bool_Library_Activated = false;

                        }
                    }
                    else
                    {
                        Program.bol_Cancel_Operation = false;
                    }
                }

                // The cancel flag is cleared on every normal exit, so the next click starts clean.
                // The configuration form is closed here if the inner branch didn't already close
                // it.
                Program.bol_Cancel_Operation = false;
                if (Program.f_Config != null)
                {
                    Program.f_Config.Close();
                    Program.f_Config = null;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Closing the progress form can fail on its own, so it sits in a separate try.
                    // The field is nulled in either case.
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }

                    Program.prg_f_Bar = null;
                }
                catch
                {
                }



                MessageBox.Show(ex.Message, "Error Library", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
