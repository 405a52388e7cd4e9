/*
 * Prepares either the NFC reader or the DALI serial link, and holds the supporting UI handlers of
 * the main form. btn_SetReader_Click is the central path. In DALI mode it opens or closes the
 * serial port through frm_DALI_Serial_Port. Otherwise it picks USB or TCP, connects with bounded
 * retries, switches the reader to host mode through GetSetMode, applies Set_Reader, resets RF,
 * reboots and disconnects. When command-line arguments exist, progress goes to the console and
 * most message boxes are skipped. The remaining members sync paired controls, recolor buttons when
 * their enabled state changes, clear option selections and set or clear single bits in a byte.
 */
namespace Lettore_NFC
{
  using NORTAVIO.Core;
  using System;
  using System.Diagnostics;
  using System.Drawing;
  using System.Linq;
  using System.Text;

  public partial class Form1 : System.Windows.Forms.Form, INotificationListener
  {
    /// <summary>
    /// Like the other numeric-box handlers here, the value is rounded by Convert.ToInt16 and must
    /// lie within the track bar's range, or the Value setter throws.
    /// </summary>
    private void numericUpDown_TouchDim_LightLevel_ValueChanged(object sender, System.EventArgs e)
    {
      this.trackBar_TouchDim_LightLevel.Value = (System.Int16)
        Convert.ToInt16(this.numericUpDown_TouchDim_LightLevel.Value);
    }


    private void numericUpDown_Corridor_LevelNormal_ValueChanged(object sender, System.EventArgs e)
    {
      this.trackBar_Corridor_LevelNormal.Value = (System.Int16)
        Convert.ToInt16(this.numericUpDown_Corridor_LevelNormal.Value);
    }

    private void numericUpDown_Corridor_LevelBackGround_ValueChanged(object sender, System.EventArgs e)
    {
      this.trackBar_Corridor_LevelBackGround.Value = (System.Int16)
        Convert.ToInt16(this.numericUpDown_Corridor_LevelBackGround.Value);
    }


    /// <summary>
    /// Scroll is raised only by user action on the bar, so updating the box here does not come back
    /// as another Scroll.
    /// </summary>
    private void trackBar_Corridor_LevelNormal_Scroll(object sender, System.EventArgs e)
    {
      this.numericUpDown_Corridor_LevelNormal.Value = trackBar_Corridor_LevelNormal.Value;
    }

    private void trackBar_Corridor_LevelBackGround_Scroll(object sender, System.EventArgs e)
    {
      this.numericUpDown_Corridor_LevelBackGround.Value = trackBar_Corridor_LevelBackGround.Value;
    }

    /// <summary>
    /// Three parameters are set for protocol 128, which is sent until it returns status 0.
    /// OperatingMode.Mode is then rewritten and protocol 129 is sent the same way. A last protocol
    /// 99 is sent once, and its status is not checked. Each send loop throws a plain Exception
    /// after ten non-zero statuses, and btn_SetReader_Click's general catch reports that as a
    /// connection failure.
    /// </summary>
    private void GetSetMode(int mode)
    {
      int iStatus = 1, i = 0, n = 10;

      byte bTriggerInOut = 0x01;
      bool bRun = true;

      Reader.ICmd.SetCommandPara("03 10 01 02 01 00 00", (byte)0);
      Reader.ICmd.SetCommandPara("03 10 01 02 01 00 06", (byte)bTriggerInOut);
      Reader.ICmd.SetCommandPara("03 10 01 02 01 07 01", bRun);

      while (iStatus != 0)
      {
        try
        {
          // An AccessViolationException from the send is replaced by an empty plain Exception,
          // which ends the loop at once.
          iStatus = Reader.ICmd.SendProtocol(128);
        }
        catch (System.AccessViolationException)
        {
          i = n;
          throw new System.Exception();
        }
        System.Threading.Thread.Sleep(Program.int_NFC_Time_Sleep_90);
        // Each non-zero status costs one retry after the pause. With n = 10 the tenth failed
        // status throws, so at most ten sends are made.
        if (iStatus != 0)
        {
          i++;
          if (i >= n) // max. error No. allowed 
          {
            i = n;
            throw new Exception("Cannot initialize reader; iStatus = " + iStatus.ToString().Trim());
          }
        }
      }

      // WRITE OPERATING MODE CONFIGURATION
      byte ucValue;
      // The current mode is read first, so a mode argument other than 1 or 2 writes back the value
      // already stored. Mode 1 stores 0 and mode 2 stores 128.
      Reader.ICfg.GetConfigPara("OperatingMode.Mode", out ucValue, false);
      if (mode == 1)//HOST MODE ON
        ucValue = 0;
      else if (mode == 2)//HOST MODE OFF
        ucValue = 128;

      Reader.ICfg.SetConfigPara("OperatingMode.Mode", (byte)ucValue, (bool)bRun);
      Reader.ICmd.SetCommandPara("03 10 01 03 01 00 00", (byte)0);
      Reader.ICmd.SetCommandPara("03 10 01 03 01 00 06", (byte)bTriggerInOut);
      Reader.ICmd.SetCommandPara("03 10 01 03 01 07 01", (bool)bRun);
      textBox_Data.AppendText(Environment.NewLine + "CONFIGURED HOST MODE");
      i = 0;
      iStatus = 1;

      while (iStatus != 0)
      {
        try
        {
          iStatus = Reader.ICmd.SendProtocol(129);
        }
        catch (System.AccessViolationException)
        {
          i = n;
          throw new System.Exception();
        }

        System.Threading.Thread.Sleep(Program.int_NFC_Time_Sleep_90);

        if (iStatus != 0)
        {
          i++;
          if (i >= n) // max. error No. allowed
          {
            i = n;
            throw new Exception("Cannot initialize reader; iStatus = " + iStatus.ToString().Trim());
          }
        }
      }

      //RITORNO ALLA MODALITA HOST
      try
      {
        // Access violations here become a plain Exception, as in the loops above.
        iStatus = Reader.ICmd.SendProtocol(99);
      }
      catch (System.AccessViolationException)
      {
        throw new System.Exception();
      }
    }

    /// <summary>
    /// Probes USB indexes 0 to 19 in turn, printing the device ID of each reader that connects and
    /// disconnecting it after a 100 ms pause. Every failure is ignored, and a connection still open
    /// at the end is closed. Output goes only to the console.
    /// </summary>
    private void Check_Multi_Reader()
    {
      uint i = 0;
      do
      {
        try
        {
          // Via USB
          Reader.IPort.ConnectUSB((UInt32)i);
          Console.WriteLine(((UInt32)i).ToString() + " - Reader ID: " + Reader.IInfo.GetReaderInfo().GetDeviceID().ToString());
          Reader.IPort.DisConnect();
          System.Windows.Forms.Application.DoEvents();
          System.Threading.Thread.Sleep(100);
          System.Windows.Forms.Application.DoEvents();
        }
        catch (Exception ex)
        {
        }
        i++;
      }
      while (i < 20);
      try
      {
        if (Reader.IPort.IsConnected())
          Reader.IPort.DisConnect();
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// DALI mode works as a toggle: an open port is closed after confirmation, and a closed one is
    /// configured through frm_DALI_Serial_Port. NFC mode connects, configures, resets and reboots
    /// the reader, and disconnects it at the end of a normal run.
    /// </summary>
    private void btn_SetReader_Click(object sender, System.EventArgs e)
    {
      // Any command-line argument makes the non-DALI path skip the host-type dialog and use USB.
      if (Main_Args.Length != 0)
        Program.bol_Force_NFC = true;

      Program.bol_Stop_Dali = false;
      Program.bol_Stop_NFC = false;

      if (Program.str_Global_Management == "DALI")
      {
        pnl_Info_Serial_Num.Visible = true;
        lbl_Info_Serial_Num.Visible = true;
        txt_Info_Serial_Num.Visible = true;
        
        DateTime dt = DateTime.Now;
        string time = dt.ToShortTimeString();

        str_DALI_Serial_Response_SB = new StringBuilder();
        str_DALI_Serial_Response = "";
        // If the DALI port is already open, this click only offers to close it and then returns,
        // whichever answer is given.
        if ((!(sport_DALI == null)) && (sport_DALI.IsOpen))
        {
          // Program.prg_f_Bar is closed and set to null before each message box in this file, and
          // errors from closing it are ignored.
          try
          {
            if (Program.prg_f_Bar != null)
              Program.prg_f_Bar.Close();
            Program.prg_f_Bar = null;
          }
          catch { }

          if (System.Windows.Forms.MessageBox.Show("You are about to deactivate the DALI network. Do you want to proceed anyway?", "Caution", System.Windows.Forms.MessageBoxButtons.YesNo,
              System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
          {
            lbl_Global_Management.ForeColor = Color.Red;
            sport_DALI.Close();
            textBox_Data.AppendText("[" + time + "] Disconnected" + System.Environment.NewLine);
            str_DALI_Serial_Response_SB.Append("Disconnected");
            str_DALI_Serial_Response = str_DALI_Serial_Response_SB.ToString();
            lbl_Global_Management.ForeColor = Color.Red;
            System.Windows.Forms.Application.DoEvents();
            return;
          }
          else
            return;
        }

        // lbl_Global_Management turns red before the dialog opens and is not set back in this
        // method. A result other than OK disposes the dialog and returns without opening a port.
        System.Windows.Forms.Form f = new frm_DALI_Serial_Port();
        lbl_Global_Management.ForeColor = Color.Red;
        f.ShowDialog();
        if (f.DialogResult != System.Windows.Forms.DialogResult.OK)
        {
          f.Dispose();
          return;
        }
        // The settings are read from the dialog's controls before it is disposed. Convert.ToInt32
        // and Enum.Parse need valid numbers and valid Parity or StopBits names, or they throw.
        string port = (f as frm_DALI_Serial_Port).txtPort.Text;
        int baudrate = Convert.ToInt32((f as frm_DALI_Serial_Port).cmbbaudrate.Text);
        System.IO.Ports.Parity parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), (f as frm_DALI_Serial_Port).cmbparity.Text);
        int databits = Convert.ToInt32((f as frm_DALI_Serial_Port).cmbdatabits.Text);
        System.IO.Ports.StopBits stopbits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), (f as frm_DALI_Serial_Port).cmbstopbits.Text);
        f.Dispose();

        DALI_Serialport_Connect(port, baudrate, parity, databits, stopbits);

        Interface_DALI_Enable(true, true);

        this.Cursor = System.Windows.Forms.Cursors.Default;
        System.Windows.Forms.Application.DoEvents();

        try
        {
          if (Program.prg_f_Bar != null)
            Program.prg_f_Bar.Close();
          Program.prg_f_Bar = null;
        }
        catch { }

        // In workflow mode the flow moves straight on to btn_DALI_COMM_New_Dev_Click and skips the
        // completion box.
        if (Program.bool_WorkFlow)
        {
          System.Windows.Forms.Application.DoEvents();
          btn_DALI_COMM_New_Dev_Click(sender, e);
          return;
        }

        System.Windows.Forms.MessageBox.Show("Connection process terminated...", "Info",
          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }


      pnl_Info_Serial_Num.Visible = false;
      lbl_Info_Serial_Num.Visible = false;
      txt_Info_Serial_Num.Visible = false;

      // Without forcing, frm_Host_Type is shown with its power selector hidden and disabled. The
      // chosen host type is then read from Program.str_Host_Type.
      if (!Program.bol_Force_NFC)
      {
        System.Windows.Forms.Form f = new frm_Host_Type();
        (f as frm_Host_Type).cmb_Power.Visible = false; (f as frm_Host_Type).lbl_Power.Visible = false;
        (f as frm_Host_Type).cmb_Power.Enabled = false;
        (f as frm_Host_Type).ShowDialog();
        f.Dispose();
      }
      else
      {
        Program.str_Host_Type = "USB";
      }

      // The total-device label and field are shown only for USB.
      if (Program.str_Host_Type != "USB")
      {
        lbl_Total_Device_Set.Visible = false;
        txt_NFC_Total_Device.Visible = false;
      }
      else
      {
        lbl_Total_Device_Set.Visible = true;
        txt_NFC_Total_Device.Visible = true;
      }

      // The force flag is used once and cleared, so the next click shows the host-type dialog
      // again.
      Program.bol_Force_NFC = false;

      this.lbl_Status_bis.Text = "";
      Program.Read_or_Write_Error = false;
      if (Main_Args.Length != 0)
        Console.WriteLine("CHECK AND SET FEIG READER..." + System.Environment.NewLine);
      else
        this.textBox_Data.AppendText("CHECK AND SET FEIG READER..." + System.Environment.NewLine);
      this.lbl_Status.Text = "CHECK AND SET FEIG READER...";
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      System.Windows.Forms.Application.DoEvents();
      try
      {
        // These buttons stay disabled while the setup runs. btn_Reset_Config_Click checks
        // btn_SetReader.Enabled to refuse a reset during that time.
        this.btn_CheckDevice.Enabled = false;
        this.btn_ConnectRead.Enabled = false;
        this.btn_ConnectWrite.Enabled = false;
        this.btn_SetReader.Enabled = false;
        this.btn_Check_All.Enabled = false;
        this.btn_UnCheck_All.Enabled = false;
        this.btn_Install_Driver.Enabled = false;
        this.btn_Info.Enabled = false;
        this.btn_Exit.Enabled = false;
        System.Windows.Forms.Application.DoEvents();

        short AttemptsCount = 0, CountCheck = 0;

        // Any earlier connection is dropped first; a failure here is ignored.
        try { Reader.IPort.DisConnect(); } catch {}

        // At most five connection attempts are made, with a 500 ms pause after each.
        do
        {
          CountCheck++;
          AttemptsCount++;
          if (Program.str_Host_Type == "USB")
          {
            // A second argument is used both as the USB index to open and as the device ID that
            // must answer. A reader with another ID is disconnected and the inner loop tries
            // again.
            if (Main_Args.Length > 1)
            {
              do
              {
                // CountCheck is shared with the outer loop and never reset. The first outer
                // attempt gets 19 inner tries, with CountCheck running from 2 to 20. Each later
                // attempt gets only one, because CountCheck is already past 20.
                CountCheck++;
                try
                {
                  // Via USB
                  Reader.IPort.ConnectUSB(Convert.ToUInt32(Main_Args[1].ToString()));
                  System.Windows.Forms.Application.DoEvents();
                  System.Threading.Thread.Sleep(500);
                  System.Windows.Forms.Application.DoEvents();

                  if (Reader.IPort.IsConnected())
                  {
                    if (Reader.IInfo.GetReaderInfo().GetDeviceID().ToString() ==
                        Main_Args[1].ToString().TrimEnd())
                    {
                      Console.WriteLine("Selected Reader ID: " + Main_Args[1].ToString().TrimEnd());
                      break;
                    }
                    else
                    {
                      Reader.IPort.DisConnect();
                      System.Windows.Forms.Application.DoEvents();
                      System.Threading.Thread.Sleep(100);
                      System.Windows.Forms.Application.DoEvents();
                    }
                  }
                }
                catch { }
              } while (CountCheck < 20);
            }
            else
              // Via USB
              Reader.IPort.ConnectUSB(0);

            // Without a second argument, USB index 0 was opened just above, and this tries index 0
            // once more if no connection resulted. Exceptions from these two calls are not caught
            // inside the loop and reach the outer handlers.
            if (!Reader.IPort.IsConnected() && Main_Args.Length < 2)
              Reader.IPort.ConnectUSB(0);
          }

          // TCP uses the host IP and port held in Program and is tried only when no connection
          // exists yet.
          if ((Program.str_Host_Type == "TCP") && (!Reader.IPort.IsConnected()))
            Reader.IPort.ConnectTCP(Program.str_Host_IP, Program.str_Host_Port);

          System.Threading.Thread.Sleep(500);
        } while (!Reader.IPort.IsConnected() && AttemptsCount < 5);

        // After the attempts run out, the failure flag is set, the buttons are restored and the
        // failure is reported to the console or the data box.
        if (!Reader.IPort.IsConnected())
        {
          Program.Read_or_Write_Error = true;
          if (Main_Args.Length != 0)
            Console.WriteLine("Cannot connect to the FEIG reader. Check the connection with the reader and try again." +
                              Environment.NewLine + Environment.NewLine);
          else
            this.textBox_Data.AppendText(
              "Cannot connect to the FEIG reader. Check the connection with the reader and try again." +
              System.Environment.NewLine + System.Environment.NewLine);
          this.Cursor = System.Windows.Forms.Cursors.Default;
          this.lbl_Status.Text = "Cannot connect to the FEIG reader";
          this.btn_CheckDevice.Enabled = true;
          this.btn_ConnectRead.Enabled = true;
          this.btn_ConnectWrite.Enabled = true;
          this.btn_SetReader.Enabled = true;
          this.btn_Check_All.Enabled = true;
          this.btn_UnCheck_All.Enabled = true;
          this.btn_Install_Driver.Enabled = true;
          this.btn_Info.Enabled = true;
          this.btn_Exit.Enabled = true;
          this.btn_Reset_Config.Enabled = true;

          // Only GUI runs close the progress form and show the alert; command-line runs get the
          // console text alone.
          if (Main_Args.Length == 0)
          {
            try
            {
              if (Program.prg_f_Bar != null)
                Program.prg_f_Bar.Close();
              Program.prg_f_Bar = null;
            }
            catch { }
            System.Windows.Forms.MessageBox.Show(
              "Cannot connect to the FEIG reader. Check the connection with the reader and try again",
              "Alert", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            System.Windows.Forms.Application.DoEvents();
          }

          return;
        }

        // The reader report and device ID go to the console in a command-line run and to the data
        // box otherwise.
        if (Main_Args.Length != 0)
          Console.WriteLine(Reader.IInfo.GetReaderInfo().GetReport() + Environment.NewLine + "ID READER NFC: " + Reader.IInfo.GetReaderInfo().GetDeviceID().ToString());
        else
          this.textBox_Data.AppendText(Reader.IInfo.GetReaderInfo().GetReport() + Environment.NewLine + "ID READER NFC: " + Reader.IInfo.GetReaderInfo().GetDeviceID().ToString());

        this.lbl_Status.Text = "Connection to the FEIG reader OK";
        System.Windows.Forms.Application.DoEvents();
        System.Threading.Thread.Sleep(1000);
        System.Windows.Forms.Application.DoEvents();

        try
        {
          // Host mode is set only when the reader reports valid RF firmware info. An FeException
          // from GetSetMode is shown and the setup continues. An FeException from ReadReaderInfo
          // disconnects, restores the buttons and stops. GetSetMode's plain Exceptions pass both
          // FeException catches and reach the general catch at the end.
          if (Reader.IInfo.ReadReaderInfo().rfcFw.isValid)
          {
            try
            {
              GetSetMode(1);
              this.lbl_Status.Text = "HOST MODE setting ...";
              System.Windows.Forms.Application.DoEvents();
            }
            catch (FeException feMode)
            {
              try
              {
                if (Program.prg_f_Bar != null)
                  Program.prg_f_Bar.Close();
                Program.prg_f_Bar = null;
              }
              catch { }
              System.Windows.Forms.MessageBox.Show(feMode.Message,
                "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
          }
        }
        catch (FeException fee)
        {
          try
          {
            if (Program.prg_f_Bar != null)
              Program.prg_f_Bar.Close();
            Program.prg_f_Bar = null;
          }
          catch { }
          System.Windows.Forms.MessageBox.Show(fee.Message,
            "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
          if (Main_Args.Length != 0)
            Console.WriteLine(Environment.NewLine + fee.Message);
          else
            this.textBox_Data.AppendText(Environment.NewLine + fee.Message);
          this.lbl_Status.Text = "READER ERROR...";

          try
          {
            Reader.IPort.DisConnect();
          }
          catch { }
          this.btn_CheckDevice.Enabled = true;
          this.btn_ConnectRead.Enabled = true;
          this.btn_ConnectWrite.Enabled = true;
          this.btn_SetReader.Enabled = true;
          this.btn_Check_All.Enabled = true;
          this.btn_UnCheck_All.Enabled = true;
          this.btn_Install_Driver.Enabled = true;
          this.btn_Info.Enabled = true;
          this.btn_Exit.Enabled = true;
          this.btn_Reset_Config.Enabled = true;
          this.Cursor = System.Windows.Forms.Cursors.Default;
          return;
        }

        // Set_Reader runs only if the host-mode step did not stop the flow. An RF reset and a
        // reboot follow, with 2 s and 3 s pauses, and any exception from those steps is swallowed.
        Set_Reader();
        try
        {
          Reader.RfReset();
          System.Windows.Forms.Application.DoEvents();
          this.lbl_Status.Text = "Reset RF ...";
          if (Main_Args.Length != 0)
            Console.WriteLine(Environment.NewLine + "Reset RF ...");
          else
            this.textBox_Data.AppendText(Environment.NewLine + "Reset RF ...");
          System.Windows.Forms.Application.DoEvents();
          System.Threading.Thread.Sleep(2000);
          System.Windows.Forms.Application.DoEvents();
          Reader.Reboot();
          System.Windows.Forms.Application.DoEvents();
          this.lbl_Status.Text = "Reboot Reader ...";
          if (Main_Args.Length != 0)
            Console.WriteLine(Environment.NewLine + "Reboot Reader ...");
          else
            this.textBox_Data.AppendText(Environment.NewLine + "Reboot Reader ...");
          System.Windows.Forms.Application.DoEvents();
          System.Threading.Thread.Sleep(3000);
          System.Windows.Forms.Application.DoEvents();
        }
        catch { }

        System.Windows.Forms.Application.DoEvents();

        try
        {
          // The reader is disconnected at the end of a normal run, and any error from that is
          // ignored.
          Reader.IPort.DisConnect();
        }
        catch { }
        this.btn_CheckDevice.Enabled = true;
        this.btn_ConnectRead.Enabled = true;
        this.btn_ConnectWrite.Enabled = true;
        this.btn_SetReader.Enabled = true;
        this.btn_Check_All.Enabled = true;
        this.btn_UnCheck_All.Enabled = true;
        this.btn_Install_Driver.Enabled = true;
        this.btn_Info.Enabled = true;
        this.btn_Exit.Enabled = true;
        this.btn_Reset_Config.Enabled = true;
        this.Cursor = System.Windows.Forms.Cursors.Default;
      }
      catch (FeException fee)
      {
        // An FeException from anywhere in the setup ends here. The failure flag is set, the
        // message is printed to the console or the data box, and the buttons are enabled again.
        Program.Read_or_Write_Error = true;
        if (Main_Args.Length != 0)
        {
          Console.WriteLine("Cannot connect to the FEIG reader. Check the connection with the reader and try again." +
                            Environment.NewLine + Environment.NewLine);
          Console.WriteLine(fee.Message.ToString());
        }
        else
        {
          this.textBox_Data.AppendText(
            "Cannot connect to the FEIG reader. Check the connection with the reader and try again." +
            System.Environment.NewLine + System.Environment.NewLine);
          this.textBox_Data.AppendText(fee.Message.ToString());
        }
        this.Cursor = System.Windows.Forms.Cursors.Default;
        this.lbl_Status.Text = "Cannot connect to the FEIG reader";
        this.btn_CheckDevice.Enabled = true;
        this.btn_ConnectRead.Enabled = true;
        this.btn_ConnectWrite.Enabled = true;
        this.btn_SetReader.Enabled = true;
        this.btn_Check_All.Enabled = true;
        this.btn_UnCheck_All.Enabled = true;
        this.btn_Install_Driver.Enabled = true;
        this.btn_Info.Enabled = true;
        this.btn_Exit.Enabled = true;
        this.btn_Reset_Config.Enabled = true;

        if (Main_Args.Length == 0)
        {
          try
          {
            if (Program.prg_f_Bar != null)
              Program.prg_f_Bar.Close();
            Program.prg_f_Bar = null;
          }
          catch { }
          System.Windows.Forms.MessageBox.Show(
            "Cannot connect to the FEIG reader. Check the connection with the reader and try again",
            "Alert", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
          System.Windows.Forms.Application.DoEvents();
        }
        return;
      }
      catch (System.Exception exc)
      {
        // Any other exception is handled the same way as an FeException above, including the
        // retry-limit Exception thrown by GetSetMode.
        Program.Read_or_Write_Error = true;
        if (Main_Args.Length != 0)
        {
          Console.WriteLine("Cannot connect to the FEIG reader. Check the connection with the reader and try again." +
                            Environment.NewLine + Environment.NewLine);
          Console.WriteLine(exc.Message.ToString());
        }
        else
        {
          this.textBox_Data.AppendText(
            "Cannot connect to the FEIG reader. Check the connection with the reader and try again." +
            System.Environment.NewLine + System.Environment.NewLine);
          this.textBox_Data.AppendText(exc.Message.ToString());
        }
        this.Cursor = System.Windows.Forms.Cursors.Default;
        this.lbl_Status.Text = "Cannot connect to the FEIG reader";
        this.btn_CheckDevice.Enabled = true;
        this.btn_ConnectRead.Enabled = true;
        this.btn_ConnectWrite.Enabled = true;
        this.btn_SetReader.Enabled = true;
        this.btn_Check_All.Enabled = true;
        this.btn_UnCheck_All.Enabled = true;
        this.btn_Install_Driver.Enabled = true;
        this.btn_Info.Enabled = true;
        this.btn_Exit.Enabled = true;
        this.btn_Reset_Config.Enabled = true;

        if (Main_Args.Length == 0)
        {
          try
          {
            if (Program.prg_f_Bar != null)
              Program.prg_f_Bar.Close();
            Program.prg_f_Bar = null;
          }
          catch { }
          System.Windows.Forms.MessageBox.Show(
            "Cannot connect to the FEIG reader. Check the connection with the reader and try again",
            "Alert", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
          System.Windows.Forms.Application.DoEvents();
        }
        return;
      }
      // This tail runs only when the try block completes, because every failure path returns
      // earlier. It enables the buttons again and, in GUI mode, reports completion.
      System.Windows.Forms.Application.DoEvents();
      System.Threading.Thread.Sleep(Program.int_NFC_Time_Sleep_90);
      System.Windows.Forms.Application.DoEvents();
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.btn_CheckDevice.Enabled = true;
      this.btn_ConnectRead.Enabled = true;
      this.btn_ConnectWrite.Enabled = true;
      this.btn_SetReader.Enabled = true;
      this.btn_Check_All.Enabled = true;
      this.btn_UnCheck_All.Enabled = true;
      this.btn_Install_Driver.Enabled = true;
      this.btn_Info.Enabled = true;
      this.btn_Exit.Enabled = true;
      this.btn_Reset_Config.Enabled = true;
      this.lbl_Status.Text = "Configuration operation completed";
      System.Windows.Forms.Application.DoEvents();
      try
      {
        if (Program.prg_f_Bar != null)
          Program.prg_f_Bar.Close();
        Program.prg_f_Bar = null;
      }
      catch { }
      if (Main_Args.Length == 0)
        System.Windows.Forms.MessageBox.Show(
          "Configuration operation completed. Check the LOG for errors. " +
          "To completely configure the reader, use the software of the manufacturer...",
          "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

      btn_ConnectRead.Refresh();
    }

    private void btn_Exit_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// With no interface tab pages, the user is told which option to run first, and DALI and NFC
    /// modes name different options. Otherwise Properties_Sel_Gestione("") runs unless
    /// bool_Fast_AOC is set.
    /// </summary>
    private void btn_Check_All_Click(object sender, System.EventArgs e)
    {
      if (this.tabControl_Interface.TabPages.Count > 0)
      {
        if (!Program.bool_Fast_AOC)
          Properties_Sel_Gestione("");
      }
      else
      {
        try
        {
          if (Program.prg_f_Bar != null)
            Program.prg_f_Bar.Close();
          Program.prg_f_Bar = null;
        }
        catch { }
        if (Program.str_Global_Management == "DALI")
          System.Windows.Forms.MessageBox.Show(
            "To activate this option, first select the SEL. DEVICE option",
            "Alert", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        else
          System.Windows.Forms.MessageBox.Show(
          "To activate this option, first select the CHK DEVICE option or CONNECT and READ option", "Alert",
          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
      }
    }


    /// <summary>
    /// Clearing a master check box raises its CheckedChanged handler when the state actually
    /// changes, and that handler disables the dependent controls. The matching bol_chk flags are
    /// also cleared directly, since some have no check box of their own here.
    /// </summary>
    private void btn_UnCheck_All_Click(object sender, System.EventArgs e)
    {
      if (this.tabControl_Interface.TabPages.Count > 0)
      {
        //******************************************* AOC *******************************************
        this.chk_AOC_01.Checked = false;
        bol_chk_AOC_02 = false;
        //******************************************* CORRIDOR *******************************************
        this.chk_Corridor_01.Checked = false;
        bol_chk_Corridor_02 = false;
        bol_chk_Corridor_03 = false;
        bol_chk_Corridor_04 = false;
        bol_chk_Corridor_05 = false;
        bol_chk_Corridor_06 = false;
        bol_chk_Corridor_07 = false;
        //******************************************* TOUCH DIM *******************************************
        this.chk_Touch_01.Checked = false;
        bol_chk_Touch_02 = false;
        bol_chk_Touch_03 = false;
        //******************************************* LUMINAIRE INFO *******************************************
        this.chk_Info_01.Checked = false;
        this.chk_Device_Type_51.Checked = false;
        this.chk_Device_Type_52.Checked = false;
        //******************************************* LUMINAIRE INFO *******************************************
        this.chk_Dev50_01.Checked = false;
        bol_chk_Dev50_02 = false;
        bol_chk_Dev50_03 = false;
        bol_chk_Dev50_04 = false;
        bol_chk_Dev50_05 = false;
        bol_chk_Dev50_06 = false;
        bol_chk_Dev50_07 = false;
        bol_chk_Dev50_08 = false;
        bol_chk_Dev50_09 = false;
        bol_chk_Dev50_10 = false;
        bol_chk_Dev50_11 = false;
        bol_chk_Dev50_12 = false;
        bol_chk_Dev50_13 = false;
        bol_chk_Dev50_14 = false;
        bol_chk_Dev50_15 = false;
        //******************************************* ELECTRONIC SERVICE *******************************************
        this.chk_ALO_ALL.Checked = false;
        this.chk_ALO_01.Checked = false;
        this.chk_ALO_02.Checked = false;
        this.chk_ALO_MIN_01.Checked = false;
        this.chk_MIN_DIM_01.Checked = false;
        this.chk_MIN_DIM_02.Checked = false;
        this.chk_DC_EMERGENCY_01.Checked = false;
        bol_chk_DC_EMERGENCY_02 = false;
        bol_chk_DC_EMERGENCY_03 = false;
        bol_chk_DC_EMERGENCY_04 = false;
        this.chk_CLO_01.Checked = false;
        this.chk_CLO_01_TCI.Checked = false;
        this.chk_EDV_10.Checked = false;
        this.chk_MidNight.Checked = false;
        this.chk_Integrated_Bus_Power_Supply.Checked = false;
        this.chk_VLC.Checked = false;
        this.chk_ALO_TCI.Checked = false;
        this.chk_NTC.Checked = false;
      }
      else
      {
        try
        {
          if (Program.prg_f_Bar != null)
            Program.prg_f_Bar.Close();
          Program.prg_f_Bar = null;
        }
        catch { }
        if (Program.str_Global_Management == "DALI")
          System.Windows.Forms.MessageBox.Show(
            "To activate this option, first select the SEL. DEVICE option",
            "Alert", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        else
          System.Windows.Forms.MessageBox.Show(
          "To activate this option, first select the CHK DEVICE option or CONNECT and READ option", "Alert",
          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// The two texts differ only in where the program and company names come from: fixed names when
    /// bol_VS_Lighting_Solution is set, and the assembly's product and company names otherwise.
    /// Both end with the command-line form, which takes a config path, a reader ID and a log path.
    /// </summary>
    private void btn_Info_Click(object sender, System.EventArgs e)
    {
      string str_Message_Box = "";
      if (Program.bol_VS_Lighting_Solution)
        str_Message_Box = "Program Name: GaldaTor - Multi Tag" + System.Environment.NewLine +
                          "Program Version: " + System.Windows.Forms.Application.ProductVersion +
                          System.Environment.NewLine + "Company: GaldaTor" + System.Environment.NewLine +
                          "Copyright: ©2025" + System.Environment.NewLine + System.Environment.NewLine +
                          "Click on 'Install Drv.' to install USB-NFC drivers" + System.Environment.NewLine +
                          System.Environment.NewLine + "COMMAND LINE:" + System.Environment.NewLine +
                          "\"" + System.Windows.Forms.Application.StartupPath + "\\Lettore_NFC.exe\" \"CONFIG_PATH\" \"ID_NFC\" \"LOG_PATH\"";
      else
        str_Message_Box = "Program Name: " + System.Windows.Forms.Application.ProductName +
                          System.Environment.NewLine + "Program Version: " + System.Windows.Forms.Application.ProductVersion +
                          System.Environment.NewLine + "Company: " + System.Windows.Forms.Application.CompanyName + System.Environment.NewLine +
                          "Copyright: ©2025" + System.Environment.NewLine + System.Environment.NewLine +
                          "Click on 'Install Drv.' to install USB-NFC drivers" + System.Environment.NewLine +
                          System.Environment.NewLine + "COMMAND LINE:" + System.Environment.NewLine +
                          "\"" + System.Windows.Forms.Application.StartupPath + "\\Lettore_NFC.exe\" \"CONFIG_PATH\" \"ID_NFC\" \"LOG_PATH\"";

      // The message form is shown modally and disposed right after it closes.
      System.Windows.Forms.Form f = new frm_Message_Box();
      (f as frm_Message_Box).txt_Info.Text = str_Message_Box;
      try
      {
        if (Program.prg_f_Bar != null)
          Program.prg_f_Bar.Close();
        Program.prg_f_Bar = null;
      }
      catch { }
      f.ShowDialog();
      f.Dispose();
    }

    /// <summary>
    /// Each step of the delay setting counts as 10 seconds, so a value of 3 shows "30 sec.".
    /// </summary>
    private void numericUpDown_Corridor_DelayStarting_ValueChanged(object sender, System.EventArgs e)
    {
      decimal dec_Sec;
      dec_Sec = 0;

      dec_Sec = Convert.ToDecimal(Convert.ToInt16(this.numericUpDown_Corridor_DelayStarting.Value) * 10);
      this.lbl_Sec_Delay_bis.Text = String.Format("{0:0}", dec_Sec) + " sec.";
    }

    /// <summary>
    /// Enabled buttons are painted ARGB 255,204,0 when bol_VS_Lighting_Solution is set and silver
    /// otherwise; disabled buttons are painted white.
    /// </summary>
    private void btn_SetReader_EnabledChanged(object sender, System.EventArgs e)
    {
      if (this.btn_SetReader.Enabled)
      {
        if (Program.bol_VS_Lighting_Solution)
          btn_SetReader.BackColor = Color.FromArgb(255, 204, 0);
        else
          btn_SetReader.BackColor = Color.Silver;
      }
      else
        btn_SetReader.BackColor = Color.White;
    }

    private void btn_ConnectRead_EnabledChanged(object sender, System.EventArgs e)
    {
      // In workflow mode the button is forced back to disabled. That assignment raises this
      // handler again, and both runs end by painting the button white.
      if (Program.bool_WorkFlow)
        btn_ConnectRead.Enabled = false;

      if (this.btn_ConnectRead.Enabled)
      {
        if (Program.bol_VS_Lighting_Solution)
          btn_ConnectRead.BackColor = Color.FromArgb(255, 204, 0);
        else
          btn_ConnectRead.BackColor = Color.Silver;
      }
      else
        btn_ConnectRead.BackColor = Color.White;
    }

    private void btn_ConnectWrite_EnabledChanged(object sender, System.EventArgs e)
    {
      // Follows the same workflow lock and the same colors as the read button.
      if (Program.bool_WorkFlow)
        btn_ConnectWrite.Enabled = false;

      if (this.btn_ConnectWrite.Enabled)
      {
        if (Program.bol_VS_Lighting_Solution)
          btn_ConnectWrite.BackColor = Color.FromArgb(255, 204, 0);
        else
          btn_ConnectWrite.BackColor = Color.Silver;
      }
      else
        btn_ConnectWrite.BackColor = Color.White;
    }

    /// <summary>
    /// Opens the manufacturer's driver web page in the default browser through Process.Start. The
    /// wait cursor covers only the start of that call.
    /// </summary>
    private void btn_Install_Driver_Click(object sender, System.EventArgs e)
    {
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      System.Windows.Forms.Application.DoEvents();

      Process.Start("https://www.feig.de/en/service/drivers/");

      System.Windows.Forms.Application.DoEvents();
      this.Cursor = System.Windows.Forms.Cursors.Default;
      System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Positions count from 1, so posbit 1 sets 0x01 and posbit 8 sets 0x80. The updated byte is
    /// returned; the caller's variable is not changed.
    /// </summary>
    private byte Set_NFC_SetBit(byte reg, int posbit)
    {
      posbit--;
      reg |= (byte)(1 << posbit);
      return reg;
    }

    /// <summary>
    /// An int_bit of 1 sets the bit and any other value clears it, with positions counted from 1.
    /// For example, reg 0x0F with posbit 2 and int_bit 0 gives 0x0D.
    /// </summary>
    private byte Set_NFC_SetBit_BIS(byte reg, int posbit, int int_bit)
    {
      posbit--;
      byte uch_bit;
      if (int_bit == 1)
        uch_bit = (byte)(reg | (1 << posbit));
      else
        uch_bit = (byte)(reg & ~(1 << posbit));
      return uch_bit;
    }

    /// <summary>
    /// Clears only the top bit, so 0xFF becomes 0x7F and the lower seven bits stay as they were.
    /// </summary>
    private byte UnSet_NFC_SetBit_ST25(byte reg)
    {
      reg &= 0x7F;
      return reg;
    }

    /// <summary>
    /// Each flag maps to one bit, from AOC at bit 0 up to NTC at bit 6, and bit 7 is always 0. AOC
    /// plus Corridor gives 0x01 | 0x04 = 0x05.
    /// </summary>
    private byte Set_NFC_SettigByte_87(bool flag1_AOC, bool flag2_Luminaire_Info, bool flag3_Corridor, bool flag4_TouchDim,
                                       bool flag5_CLO, bool flag6_MidNight, bool flag7_NTC)
    {
      byte reg = 0x00;

      if (flag1_AOC)
        reg = Set_NFC_SetBit(reg, 1);

      if (flag2_Luminaire_Info)
        reg = Set_NFC_SetBit(reg, 2);

      if (flag3_Corridor)
        reg = Set_NFC_SetBit(reg, 3);

      if (flag4_TouchDim)
        reg = Set_NFC_SetBit(reg, 4);

      if (flag5_CLO)
        reg = Set_NFC_SetBit(reg, 5);

      if (flag6_MidNight)
        reg = Set_NFC_SetBit(reg, 6);

      if (flag7_NTC)
        reg = Set_NFC_SetBit(reg, 7);

      return reg;
    }
  }
}
