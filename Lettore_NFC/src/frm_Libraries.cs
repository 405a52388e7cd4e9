/*
 * Lists the XML libraries in a local folder and returns the one the user picks. The folder is
 * Config, or Config_VS when Program.bol_VS_Lighting_Solution is set. fnc_Reload_libraries reads
 * the folder once into str_List_File and the list box. fnc_Search then rebuilds the list from that
 * cached list whenever a checkbox, the search button or Enter asks for it. The result goes back
 * through Program fields: the OK path sets Program.str_File_Library_Name, and the external-file
 * path fills Program.f_Config.DS_Config_Load. Both clear Program.bol_Cancel_Operation, which the
 * Load handler first sets to true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Xml;

namespace Lettore_NFC
{
    public partial class frm_Libraries : System.Windows.Forms.Form
    {
        public frm_Libraries()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cached bare file names from the last folder read; fnc_Search filters this list rather
        /// than reading the disk again, so files added later only appear after fnc_Reload_libraries
        /// runs.
        /// </summary>
        List<string> str_List_File;
        /// <summary>
        /// Name of the chosen library, or empty when nothing was chosen or the dialog was
        /// cancelled; callers read it after the form closes.
        /// </summary>
        public string str_File_Selected = "";
        public string str_path_Config_Loaded = "";

        #region " FUNZIONI E PROCEDURE "
        #region " fnc_Reload_libraries "
        /// <summary>
        /// Rebuilds the path box, the list box and the cache from the disk, showing every *.xml
        /// without applying the DALI/NFC boxes or the search text. The inner catch reports folder
        /// errors such as a missing folder, so the finally still runs and hides the FTP label and
        /// progress bar.
        /// </summary>
        private void fnc_Reload_libraries()
        {
            try
            {
                if (Program.bol_VS_Lighting_Solution == true)
                {
                    txt_Libraries_Path.Text = Application.StartupPath + "\\Config_VS";
                }
                else
                {
                    txt_Libraries_Path.Text = Application.StartupPath + "\\Config";
                }

                try
                {
                    lst_Files.Items.Clear();
                    str_List_File = new List<string>();
                    // Clearing the selection here stops a name from an earlier listing being
                    // returned after a reload.
                    str_File_Selected = "";

                    if (Program.bol_VS_Lighting_Solution == true)
                    {
                        // Only the file name is kept, e.g. "C:\App\Config_VS\LED_A_D.xml" becomes
                        // "LED_A_D.xml"; btn_OK_Click passes on this bare name, not the path.
                        foreach (var File_Item in Directory.GetFiles(Application.StartupPath + "\\Config_VS", "*.xml").Select(f => Path.GetFileName(f)))
                        {
                            lst_Files.Items.Add(File_Item);
                            str_List_File.Add(File_Item);
                        }
                    }
                    else
                    {
                        foreach (var File_Item in Directory.GetFiles(Application.StartupPath + "\\Config", "*.xml").Select(f => Path.GetFileName(f)))
                        {
                            lst_Files.Items.Add(File_Item);
                            str_List_File.Add(File_Item);
                        } 
                    }
                    
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Cursor = Cursors.Default;
                Application.DoEvents();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                Application.DoEvents();
                lbl_FTP.Visible = false;
                progressBar_FTP.Visible = false;
            }
        }
        #endregion

        #region " fnc_Search "
        /// <summary>
        /// Refills lst_Files from str_List_File using the last character of each name before ".xml"
        /// as its category plus an optional substring match. It never touches the disk, so it
        /// relies on fnc_Reload_libraries having filled the cache at form load.
        /// </summary>
        private void fnc_Search()
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            try
            {
                // With both interface boxes cleared, the list is emptied outright, so even "F"
                // files are hidden in that state.
                if (chk_Dali.Checked == false && chk_NFC.Checked == false)
                {
                    lst_Files.Items.Clear();
                    Cursor = Cursors.Default;
                    Application.DoEvents();
                    return;
                }

                // Trim is used only to decide whether a search is active; the Contains test below
                // uses the text untrimmed, so a leading space becomes part of the match.
                if (txt_Search.Text.Trim() != "")
                {
                    lst_Files.Items.Clear();
                    foreach (string ff in str_List_File)
                    {
                        // Replace removes every ".xml" in the name, not only the extension; for
                        // "LED_100D.xml" this gives "LED_100D".
                        string str_FF = ff.Replace(".xml", "");
                        // The last character picks the category. "F" is always listed, "D" only
                        // with DALI ticked and "N" only with NFC ticked. Any other final letter is
                        // never listed by this method, e.g. "LED_100X.xml" drops out after the
                        // first search.
                        string str_Extension = str_FF.Substring(str_FF.Length - 1, 1);

                        if (str_Extension == "F") /* CASO DEFAULT*/
                        {
                            // Contains is case-sensitive, and txt_Search forces upper case, so
                            // "ABC" matches "LED_ABC_N.xml" but not "led_abc_N.xml".
                            if (ff.Contains(txt_Search.Text))
                            {
                                lst_Files.Items.Add(ff);
                            }
                        }
                        else
                        {
                            if (str_Extension == "D")   /*CASO DALI*/
                            {
                                if (chk_Dali.Checked == true)
                                {
                                    if (ff.Contains(txt_Search.Text))
                                    {
                                        lst_Files.Items.Add(ff);
                                    }
                                }
                            }
                            else
                            {
                                if (str_Extension == "N")   /*CASO NFC*/
                                {
                                    if (chk_NFC.Checked == true)
                                    {
                                        if (ff.Contains(txt_Search.Text))
                                        {
                                            lst_Files.Items.Add(ff);
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                else
                {
                    lst_Files.Items.Clear();
                    foreach (string ff in str_List_File)
                    {
                        string str_FF = ff.Replace(".xml", "");
                        string str_Extension = str_FF.Substring(str_FF.Length - 1, 1);

                        if (str_Extension == "F") /* CASO DEFAULT*/
                        {
                            lst_Files.Items.Add(ff);
                        }
                        else
                        {
                            if (str_Extension == "D")   /*CASO DALI*/
                            {
                                if (chk_Dali.Checked == true)
                                {
                                    lst_Files.Items.Add(ff);
                                }
                            }
                            else
                            {
                                if (str_Extension == "N")   /*CASO NFC*/
                                {
                                    if (chk_NFC.Checked == true)
                                    {
                                        lst_Files.Items.Add(ff);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
            Application.DoEvents();
        }
        #endregion

        #region " Procedura_Download_Config_Libraries "
        /// <summary>
        /// Downloads every .xml on the FTP directory into the local libraries folder and overwrites
        /// files of the same name. Local files the server lacks are left in place.
        /// </summary>
        private void Download_Libraries()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                /* DISABILITO CONTROLLI */
                btn_Cancel.Enabled = false;
                btn_Load_File.Enabled = false;
                btn_OK.Enabled = false;
                btn_Reload_Libraries.Enabled = false;
                btn_Reset.Enabled = false;
                btn_Search.Enabled = false;
                lst_Files.Enabled = false;
                Application.DoEvents();


                string ftpUrl = Program.FTP_Uri;

                lbl_FTP.Visible = true;
                progressBar_FTP.Visible = true;

                progressBar_FTP.Value = 10;
                Application.DoEvents();

                string[] FileList;
                try
                {
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(Program.FTP_Uri);
                    // ListDirectory returns one bare name per line; the split on CRLF with
                    // RemoveEmptyEntries turns that into FileList and drops the trailing blank
                    // line.
                    request.Method = WebRequestMethods.Ftp.ListDirectory;
                    request.Credentials = new NetworkCredential(Program.FTP_User, Program.FTP_Password);

                    using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                    using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        string names = streamReader.ReadToEnd();
                        streamReader.Close();
                        response.Close();
                        FileList = names.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    }
                }
                catch (Exception er)
                {
                    // If the listing fails, nothing local is changed; the controls are restored
                    // here and the outer finally also runs after this return.
                    MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor = Cursors.Default;
                    lbl_FTP.Visible = false;
                    progressBar_FTP.Visible = false;

                    /* ABILITO CONTROLLI */
                    btn_Cancel.Enabled = true;
                    btn_Load_File.Enabled = true;
                    btn_OK.Enabled = true;
                    btn_Reload_Libraries.Enabled = true;
                    btn_Reset.Enabled = true;
                    btn_Search.Enabled = true;
                    lst_Files.Enabled = true;
                    Application.DoEvents();
                    return;
                }

                progressBar_FTP.Value = 20;
                Application.DoEvents();

                WebClient wc = new WebClient();
                string UploadPath = "";
                if (Program.bol_VS_Lighting_Solution == true)
                {
                    UploadPath = Application.StartupPath + @"\Config_VS\";
                }
                else
                {
                    UploadPath = Application.StartupPath + @"\Config\";
                }

                
                wc.Credentials = new System.Net.NetworkCredential(Program.FTP_User, Program.FTP_Password);

                // The full path of the target folder is the reference for the containment check on
                // each downloaded name.
                string str_Upload_Base = Path.GetFullPath(UploadPath);

                int cc = 0;
                foreach (string newFile in FileList)
                {
                    cc = cc + 1;
                    // Progress is integer-divided over all listed entries, not only XML ones; e.g.
                    // entry 3 of 8 gives 300/8 = 37.
                    progressBar_FTP.Value = (100 * cc) / FileList.Length;

                    // The test finds ".xml" anywhere in the name and is case-sensitive, so "A.XML"
                    // is skipped while "a.xml.bak" is downloaded.
                    if (newFile.IndexOf(".xml") >= 0)
                    {
                        string str_Target_File = Path.GetFullPath(Path.Combine(UploadPath, newFile.ToString()));
                        // Names whose combined full path resolves outside the libraries folder,
                        // e.g. "..\x.xml", are skipped and not written.
                        if (!str_Target_File.StartsWith(str_Upload_Base, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        // The whole file is read into memory and then written with File.Create,
                        // which replaces any existing local file of that name.
                        byte[] dr = wc.DownloadData(ftpUrl + @"\" + newFile.ToString());
                        using (FileStream fs = System.IO.File.Create(str_Target_File))
                        {
                            fs.Write(dr, 0, dr.Length);
                            fs.Close();
                        }
                        newFile.ToString();
                        Application.DoEvents();
                    }
                }


                wc.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success, after an exception and after the early return, so the
                // controls are always enabled again and the FTP indicator is always hidden.
                progressBar_FTP.Value = 100 ;
                Cursor = Cursors.Default;
                lbl_FTP.Visible = false;
                progressBar_FTP.Visible = false;
                /* ABILITO CONTROLLI */
                btn_Cancel.Enabled = true;
                btn_Load_File.Enabled = true;
                btn_OK.Enabled = true;
                btn_Reload_Libraries.Enabled = true;
                btn_Reset.Enabled = true;
                btn_Search.Enabled = true;
                lst_Files.Enabled = true;
                Application.DoEvents();
            }
        }
        #endregion

        #region " Download_Libraries_Bis "
        private void Download_Libraries_Bis()
        {

            progressBar_FTP.Value = 80;
            Application.DoEvents();

            string str_Directory_TMP;
            string str_Directory_Check = "";
            string APP_PATH = Application.StartupPath;
            str_Directory_TMP = APP_PATH + "\\File_TMP\\";

            if (Program.bol_VS_Lighting_Solution == true)
            {
                str_Directory_Check = Application.StartupPath + "\\Config_VS\\";
            }
            else
            {
                str_Directory_Check = Application.StartupPath + "\\Config\\";
            }

            foreach (string name in Directory.GetFiles(str_Directory_TMP))
            {

                if (name.IndexOf(".xml") > 0)
                {
                    File.Copy(Path.Combine(str_Directory_TMP, name), Path.Combine(str_Directory_Check, Path.GetFileName(name)), true /*CoverExisting*/);
                }
            }
            progressBar_FTP.Value = 100;
            Application.DoEvents();
        }
        #endregion
        #endregion

        private void btn_Search_Click(object sender, EventArgs e)
        {
            fnc_Search();
        }

        private void frm_Libraries_Load(object sender, EventArgs e)
        {
            // Cancel is the default outcome, so closing the window by any route other than a
            // successful OK or load reports cancellation to the caller.
            Program.bol_Cancel_Operation = true;
            fnc_Reload_libraries();

            ToolTip info = new ToolTip();
            info.AutoPopDelay = 5000;
            info.InitialDelay = 1000;
            info.ReshowDelay = 500;
            info.ShowAlways = true;

            // The tooltip is set after fnc_Reload_libraries so it holds the folder path just
            // written into the read-only box.
            info.SetToolTip(this.txt_Libraries_Path, txt_Libraries_Path.Text);
            info.SetToolTip(this.btn_Reload_Libraries, "Reload and update all libraries");
            // In DALI mode the multiprogrammer box is both unchecked and hidden, so
            // btn_Load_File_Click always shows the plain confirmation there.
            if (Program.str_Global_Management == "DALI")
            {
                chk_Upload.Checked = false;
                chk_Upload.Visible = false;
            }

            if (Program.bol_VS_Lighting_Solution == true)
            {
                btn_Load_File.BackColor = Color.FromArgb(255, 204, 0);
                btn_Load_File.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 239, 207);
                btn_Load_File.Font = Program.Font_Personal_Client_10;
            }

            // The box starts from the global value and is written back only when the dialog ends
            // through OK or an external file load.
            chk_CheckWrite.Checked = Program.bol_Check_Write;
        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            try
            {
                // Only the text is cleared; the list keeps its current filtered contents until
                // Search, Enter or a checkbox change runs fnc_Search.
                txt_Search.Text = "";
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
            Application.DoEvents();
        }

        private void txt_Search_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same filter as the Search button.
            if (e.KeyCode == Keys.Return)
            {
                fnc_Search();
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The flag is cleared up front and set back to true on each path that finds no
            // selection, so it ends false only when a name is returned.
            Program.bol_Cancel_Operation = false;
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            str_File_Selected = "";

            if (lst_Files.Items.Count > 0)
            {
                if (lst_Files.SelectedItems.Count > 0)
                {
                    // The list box uses its default single selection, so the first selected item
                    // is the only one.
                    str_File_Selected = lst_Files.SelectedItems[0].ToString();

                    Program.str_File_Library_Name = str_File_Selected;

                    // The write-check choice is stored only on a successful selection; Cancel
                    // leaves the global value unchanged.
                    Program.bol_Check_Write = chk_CheckWrite.Checked;
                    this.Close();
                }
                else
                {
                    Program.bol_Cancel_Operation = true;
                    MessageBox.Show("Select a valid item...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                Program.bol_Cancel_Operation = true;
                MessageBox.Show("Select a valid item...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Default;
            Application.DoEvents();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Program.bol_Cancel_Operation = true;
            str_File_Selected = "";
            this.Close();
        }

        private void chk_Dali_CheckedChanged(object sender, EventArgs e)
        {
            fnc_Search();
        }

        private void chk_NFC_CheckedChanged(object sender, EventArgs e)
        {
            fnc_Search();
        }

        private void btn_Reload_Libraries_Click(object sender, EventArgs e)
        {
            // Each change of these boxes fires its CheckedChanged handler and re-filters the old
            // cache before the download starts. After fnc_Reload_libraries the list shows every
            // file unfiltered.
            chk_Dali.Checked = true;
            chk_NFC.Checked = true;
            txt_Search.Text = "";

            // The download must come before the reload so that the reload reads the newly written
            // files into the cache.
            Download_Libraries();
            fnc_Reload_libraries();
        }

        private void lst_Files_DoubleClick(object sender, EventArgs e)
        {
            btn_OK_Click(sender, e);
        }

        /// <summary>
        /// Loads an XML file chosen anywhere on disk straight into Program.f_Config.DS_Config_Load
        /// and closes the form, bypassing the list selection.
        /// </summary>
        private void btn_Load_File_Click(object sender, EventArgs e)
        {
            try
            {
                Program.bol_Cancel_Operation = false;

                // The dataset is nulled first, so a cancelled or failed load leaves no dataset
                // from an earlier file.
                Program.f_Config.DS_Config_Load = null;

                openFileDialog1.Filter = "XML (*.xml)|*.xml";
                openFileDialog1.Title = "Load Config.";
                // FileName is cleared before showing the dialog, so an empty name afterwards means
                // the user cancelled.
                openFileDialog1.FileName = "";

                if (Program.bol_VS_Lighting_Solution == true)
                {
                    Program.str_Initial_Directory = Application.StartupPath + @"\Config_VS";
                }
                else
                {
                    Program.str_Initial_Directory = Application.StartupPath + @"\Config";
                }

                openFileDialog1.InitialDirectory = Program.str_Initial_Directory;
                openFileDialog1.ShowDialog();
                if (openFileDialog1.FileName != "")
                {
                    string str_File_Xml_Config_Loaded = openFileDialog1.FileName;

                    str_path_Config_Loaded = str_File_Xml_Config_Loaded;

                    Program.f_Config.DS_Config_Load = new DataSet();
                    XmlTextReader xmlre = new XmlTextReader(str_File_Xml_Config_Loaded);
                    try
                    {
                        // With no resolver, external DTDs and entities referenced in the file are not
                        // fetched while reading.
                        xmlre.XmlResolver = null;
                        // ReadXml on an empty DataSet infers tables and columns from the document's
                        // structure.
                        Program.f_Config.DS_Config_Load.ReadXml(xmlre);
                        Application.DoEvents();
                    }
                    finally
                    {
                        xmlre.Close();
                        xmlre.Dispose();
                    }

                    FileInfo fi_P = new FileInfo(openFileDialog1.FileName);
                    // The folder of the loaded file becomes the shared starting directory for
                    // later file dialogs.
                    Program.str_Initial_Directory = fi_P.DirectoryName;

                    /* Nome Archivio caricato */
                    Program.str_File_Library_Name = fi_P.Name;
                    Program.str_File_Library_Name_Full = fi_P.FullName;


                    Application.DoEvents();
                    if (chk_Upload.Checked == true)
                    {
                        MessageBox.Show("Configuration data loaded correctly." + Environment.NewLine + "START UPLOAD CONTINUOUS ...", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                         MessageBox.Show("Configuration data loaded correctly", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    
                    Application.DoEvents();

                    Program.bol_Check_Write = chk_CheckWrite.Checked;

                    this.Close();
                }
                else
                {

                    Program.bol_Cancel_Operation = true;
                }
            }
            catch (Exception er)
            {
                // On any error the dataset is dropped again and the outcome is reported as
                // cancelled, so callers never see a partly read configuration.
                Program.bol_Cancel_Operation = true;
                Program.f_Config.DS_Config_Load = null;
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Application.DoEvents();
            openFileDialog1.Dispose();
        }
    }
}
