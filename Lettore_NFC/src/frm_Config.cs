/*
 * Acts as a modal dialog whose results the caller reads from public fields and Program statics
 * once it closes. The DALI and NFC buttons set the global management mode and close with
 * DialogResult.OK, which the designer assigns to them. The save button writes the caller-supplied
 * DS_Config_Save to an XML file. The load and library buttons read XML into DS_Config_Load and
 * record the file path in str_path_Config_Loaded. File loading clones DS_Config_Save's schema, so
 * the caller must set DS_Config_Save before showing the form.
 */
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Lettore_NFC
{
    public partial class frm_Config : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by the caller before the form is shown. Save writes its contents, and file load
        /// copies its structure. If it is null, both handlers throw inside their try blocks and
        /// only show the error message.
        /// </summary>
        public DataSet DS_Config_Save;

        /// <summary>
        /// Holds the result of a load. It is null if nothing was loaded during this showing,
        /// because Load_Form clears it, or if the last load attempt threw.
        /// </summary>
        public DataSet DS_Config_Load;

        /// <summary>
        /// Assigned before the file is read, so it keeps the path even when reading then fails.
        /// </summary>
        public string str_path_Config_Loaded = "";

        public frm_Config()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every Load event. When Program.bol_VS_Lighting_Solution is set it restyles the
        /// buttons in the alternate colour scheme and font. It then resets the per-showing state
        /// and attaches the libraries tooltip.
        /// </summary>
        public void Load_Form()
        {
            if (Program.bol_VS_Lighting_Solution)
            {
                this.btn_Libraries.BackColor = Color.FromArgb(255, 204, 0);
                this.btn_Libraries.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 239, 207);
                this.btn_Libraries.Font = Program.Font_Personal_Client_10;
                this.btn_LoadConfig.BackColor = Color.FromArgb(255, 204, 0);
                this.btn_LoadConfig.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 239, 207);
                this.btn_LoadConfig.Font = Program.Font_Personal_Client_10;
                this.btn_MultiConfig.BackColor = Color.FromArgb(255, 204, 0);
                this.btn_MultiConfig.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 239, 207);
                this.btn_MultiConfig.Font = Program.Font_Personal_Client_10;
                this.btn_SaveConfig.BackColor = Color.FromArgb(255, 204, 0);
                this.btn_SaveConfig.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 239, 207);
                this.btn_SaveConfig.Font = Program.Font_Personal_Client_10;
                this.btn_Set_DALI.BackColor = Color.FromArgb(255, 204, 0);
                this.btn_Set_DALI.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 239, 207);
                this.btn_Set_DALI.Font = Program.Font_Personal_Client_10;
                this.btn_Set_NFC.BackColor = Color.FromArgb(255, 204, 0);
                this.btn_Set_NFC.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 239, 207);
                this.btn_Set_NFC.Font = Program.Font_Personal_Client_10;
                this.btn_Exit.Font = Program.Font_Personal_Client_10;
            }
            // Clearing this on each showing means a caller only sees a DataSet that was loaded
            // during this visit.
            this.DS_Config_Load = null;
            Program.bool_Multi_Program = false;
            // Delays are in milliseconds: the tip appears after 1 s, stays for 5 s, and reappears
            // after 0.5 s between controls.
            ToolTip tip = new ToolTip();
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 1000;
            tip.ReshowDelay = 500;
            tip.ShowAlways = true;
            tip.SetToolTip(this.btn_Libraries, "Add ECG to the Luminaire (Libraries)");
        }

        private void frm_Config_Load(object sender, EventArgs e)
        {
            this.Load_Form();
        }

        /// <summary>
        /// Reports through Program.bol_Cancel_Operation: false only when the file was written, true
        /// on a cancelled dialog or an error.
        /// </summary>
        public void btn_SaveConfig_Click(object sender, EventArgs e)
        {
            try
            {
                Program.bol_Cancel_Operation = false;
                saveFileDialog1.Filter = "XML (*.xml)|*.xml";
                saveFileDialog1.Title = "Save Config.";
                // The ShowDialog return value is not checked. Clearing FileName first lets the
                // empty-string test below detect a cancelled dialog.
                saveFileDialog1.FileName = "";
                saveFileDialog1.InitialDirectory = Program.str_Initial_Directory;
                saveFileDialog1.ShowDialog();
                if(saveFileDialog1.FileName != "")
                {
                    using (FileStream fs = new FileStream(saveFileDialog1.FileName, System.IO.FileMode.Create))
                    // Encoding.Unicode writes UTF-16. Closing the XmlTextWriter also closes the
                    // underlying FileStream fs.
                    using (XmlTextWriter m_streamWriter = new XmlTextWriter(fs, System.Text.Encoding.Unicode))
                    {
                        this.DS_Config_Save.WriteXml(m_streamWriter);
                        System.Windows.Forms.Application.DoEvents();
                        m_streamWriter.Close();
                    }
                    System.Windows.Forms.Application.DoEvents();
                    System.IO.FileInfo file = new System.IO.FileInfo(saveFileDialog1.FileName); 
                    // Remembers the folder so the next save or load dialog opens there.
                    Program.str_Initial_Directory = file.DirectoryName;
                    MessageBox.Show("Configuration data saved correctly", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Program.bol_Cancel_Operation = true;
                }
            }
            catch(Exception el)
            {
                Program.bol_Cancel_Operation = true;
                MessageBox.Show(el.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            System.Windows.Forms.Application.DoEvents();
            this.saveFileDialog1.Dispose();
        }

        /// <summary>
        /// Loads a user-chosen XML file into DS_Config_Load and closes the form on success. On a
        /// cancelled dialog the form stays open and DS_Config_Load stays null.
        /// </summary>
        public void btn_LoadConfig_Click(object sender, EventArgs e)
        {
            try
            {
                this.DS_Config_Load = null;
                this.openFileDialog1.Filter = "XML (*.xml)|*.xml";
                this.openFileDialog1.Title = "Load Config.";
                // Cleared so an empty FileName after ShowDialog means the user cancelled.
                this.openFileDialog1.FileName = "";
                this.openFileDialog1.InitialDirectory = Program.str_Initial_Directory;
                openFileDialog1.ShowDialog();
                if (this.openFileDialog1.FileName != "")
                {
                    String file = this.openFileDialog1.FileName;
                    str_path_Config_Loaded = file;
                    // DataSet.Clone copies the tables, columns and constraints without any rows.
                    // The file is therefore read into the same structure that save produces.
                    this.DS_Config_Load = this.DS_Config_Save.Clone();
                    using (XmlTextReader m_streamReader = new XmlTextReader(file))
                    {
                        // With no resolver, the reader does not fetch external resources such as DTDs
                        // that the file references.
                        m_streamReader.XmlResolver = null;
                        this.DS_Config_Load.ReadXml(m_streamReader);
                        System.Windows.Forms.Application.DoEvents();
                        m_streamReader.Close();
                    }
                    System.IO.FileInfo f = new System.IO.FileInfo(this.openFileDialog1.FileName);
                    Program.str_Initial_Directory = f.DirectoryName;
                    System.Windows.Forms.Application.DoEvents();
                    // The checkbox only changes the message text here; the form keeps its checked
                    // state.
                    if (chk_Upload.Checked == true)
                    {
                        MessageBox.Show("Configuration data loaded correctly." + Environment.NewLine + "START UPLOAD CONTINUOUS ...", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Configuration data loaded correctly", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    System.Windows.Forms.Application.DoEvents();
                    this.Close();
                }
            }
            catch(Exception er)
            {
                // Discards any partly filled DataSet so callers never receive half a load.
                this.DS_Config_Load = null;
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            System.Windows.Forms.Application.DoEvents();
            this.openFileDialog1.Dispose();
        }

        private void btn_MultiConfig_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses one of two paths. With a remembered library path and Program.bool_WorkFlow set, it
        /// re-reads that file silently and the form stays open. Otherwise the user picks a library
        /// in frm_Libraries.
        /// </summary>
        public void btn_Libraries_Click(object sender, EventArgs e)
        {
            try
            {
                if ((Program.str_File_Library_Name_Full != "") && (Program.bool_WorkFlow == true))
                {
                    String file = Program.str_File_Library_Name_Full;
                    str_path_Config_Loaded = file;
                    // A fresh DataSet has no schema, so ReadXml infers tables and columns from the
                    // file itself rather than from DS_Config_Save.
                    this.DS_Config_Load = new DataSet();
                    using (XmlTextReader m_streamReader = new XmlTextReader(file))
                    {
                        m_streamReader.XmlResolver = null;
                        this.DS_Config_Load.ReadXml(m_streamReader);
                        System.Windows.Forms.Application.DoEvents();
                        m_streamReader.Close();
                    }
                    System.Windows.Forms.Application.DoEvents();
                    MessageBox.Show("Configuration data loaded correctly", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    frm_Libraries f = new frm_Libraries();
                    f.ShowDialog();
                    // Takes over the library form's upload choice, so chk_Upload reflects it for
                    // the message below and for callers.
                    chk_Upload.Checked = f.chk_Upload.Checked;
                    if (f.str_File_Selected != "")
                    {
                        String str_Config_file = "";
                        // The library folder depends on the solution flag. For example, selecting
                        // "A.xml" reads StartupPath\Config_VS\A.xml when the flag is set and
                        // StartupPath\Config\A.xml otherwise.
                        if (Program.bol_VS_Lighting_Solution == true)
                        {
                            str_Config_file = System.Windows.Forms.Application.StartupPath + "\\Config_VS\\" + f.str_File_Selected;
                        }
                        else
                        {
                            str_Config_file = System.Windows.Forms.Application.StartupPath + "\\Config\\" + f.str_File_Selected;
                        }
                        str_path_Config_Loaded = str_Config_file;
                        // Stored globally so that, while bool_WorkFlow is set, later clicks take
                        // the silent re-read branch above.
                        Program.str_File_Library_Name_Full = str_path_Config_Loaded;
                        this.DS_Config_Load = new DataSet();
                        using (XmlTextReader m_streamReader = new XmlTextReader(str_Config_file))
                        {
                            m_streamReader.XmlResolver = null;
                            this.DS_Config_Load.ReadXml(m_streamReader);
                            System.Windows.Forms.Application.DoEvents();
                            m_streamReader.Close();
                        }
                        System.IO.FileInfo file_Info = new System.IO.FileInfo(str_Config_file);
                        Program.str_Initial_Directory = file_Info.DirectoryName;
                        System.Windows.Forms.Application.DoEvents();
                        if (chk_Upload.Checked == true)
                        {
                            MessageBox.Show("Configuration data loaded correctly." + Environment.NewLine + "START UPLOAD CONTINUOUS ...", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Configuration data loaded correctly", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        System.Windows.Forms.Application.DoEvents();
                        this.Close();
                    }
                    else
                    {
                        // When no file was selected, the path comes from the library form's own
                        // field instead.
                        str_path_Config_Loaded = f.str_path_Config_Loaded;
                    }
                    f.Dispose();
                }
            }
            catch (Exception er)
            {
                this.DS_Config_Load = null;
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            System.Windows.Forms.Application.DoEvents();
            this.openFileDialog1.Dispose();
        }

        /// <summary>
        /// Selects DALI mode and clears the NFC override. The designer gives this button
        /// DialogResult.OK, which ShowDialog returns to the caller.
        /// </summary>
        private void btn_Set_DALI_Click(object sender, EventArgs e)
        {
            Program.str_Global_Management = "DALI";
            Program.bol_Force_NFC = false;
            this.Close();
        }

        /// <summary>
        /// Selects NFC mode and forces NFC. It also resets bool_NFC_Info_Readed, so that flag reads
        /// false after the switch. ShowDialog returns OK as with DALI.
        /// </summary>
        private void btn_Set_NFC_Click(object sender, EventArgs e)
        {
            Program.str_Global_Management = "NFC";
            Program.bol_Force_NFC = true;
            Program.bool_NFC_Info_Readed = false;
            this.Close();
        }
    }
}
