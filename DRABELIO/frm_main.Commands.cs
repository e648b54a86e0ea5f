/*
 * Drives the main window's commands for building, downloading, the serial monitor, files and panel
 * layout, and owner-draws the program tree. A build writes the code box to main.c beside a
 * Makefile in saveFolder, runs make there in the background and keeps the process in makeProcess.
 * A download runs that build, waits on makeProcess, and hands comport and main.hex to frm_download
 * only when make exits with code 0. comport is filled from the port combo box or from a WMI scan
 * of serial ports that picks one by its caption, and the same name is used to open serialPort,
 * whose received text is moved onto the UI thread. Saving and opening move the code text to and
 * from .ero files, and saving sets the saveFolder and saveName that the build reuses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Management;
using Microsoft.VisualBasic;
using FastColoredTextBoxNS;
using System.Drawing;

namespace DRABELIO
{
    public partial class frm_main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts an asynchronous make of the code box text and sets compiled to show whether make
        /// could be started; make's own result comes later.
        /// </summary>
        private void toolStripButton_build_Click(object sender, EventArgs e)
        {
           // Cleared first so txt_output only holds lines from this build.
           txt_output.Text = "";
            try
            {
                string s = saveFolder;
                
                if (s.ToString() == String.Empty)
                {
                    // When no folder has been chosen yet, the build uses an DRABELIO folder at the root
                    // of the system drive, such as C:\DRABELIO, and keeps it in saveFolder.
                    DriveInfo DI = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory));
                    DirectoryInfo DD = new DirectoryInfo(DI.Name + "\\DRABELIO");
                    s = DD.FullName;
                    saveFolder = s;
                    if (!DD.Exists)
                    {
                        DD.Create();
                    }
                }


                // The Makefile is copied from the resources only when none exists, so a Makefile
                // already in the folder is kept as it is.
                FileInfo F = new FileInfo(s + "\\Makefile");
                if (!F.Exists)
                {
                    File.WriteAllBytes(s + "\\Makefile", Properties.Resources.Makefile);
                }

                F = null;
                // main.c is created empty when missing, because the FileMode.Truncate open below
                // throws if the file does not exist.
                F = new FileInfo(s + "\\main.c");

                if (!F.Exists)
                {
                    FileStream fs = F.Create();
                    fs.Close();
                }
                  

                // Truncate empties the existing main.c before the code text is written, so no
                // longer, older contents are left at its end.
                using (FileStream fs = new FileStream(s + "\\main.c", FileMode.Truncate, FileAccess.Write, FileShare.None))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(txt_code.Text);
                    sw.Close();
                }

                

                // make is looked up by name, so it must be found on the search path; if it cannot
                // be started, Start throws and the catch below reports it.
                Process proc = new Process();
                proc.StartInfo = new ProcessStartInfo("make");
                proc.StartInfo.RedirectStandardInput = true;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.RedirectStandardError = true;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.WorkingDirectory = s;
                proc.StartInfo.CreateNoWindow = true;
                // Without EnableRaisingEvents the Exited event is never raised, so make_Exited
                // would not run.
                proc.EnableRaisingEvents = true;

                // Standard output and standard error both go to the same handler, so their lines
                // are interleaved in the order they arrive.
                proc.ErrorDataReceived += new DataReceivedEventHandler(proc_ErrorDataReceived);
                proc.OutputDataReceived += new DataReceivedEventHandler(proc_ErrorDataReceived);
                proc.Exited += new EventHandler(make_Exited);

                

                proc.Start();

                // Asynchronous reading can only begin after Start and needs the matching Redirect
                // flags set above.
                proc.BeginErrorReadLine();
                proc.BeginOutputReadLine();
                // Stored so the download command can wait on this process and read its exit code.
                makeProcess = proc;
                refreshPorts();
                // At this point make is only running; true here means it started, not that it
                // built main.hex.
                compiled = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Build error\r\n" + exc.Message);
                // Any exception from the file steps or from Start ends up here, so a failed build
                // leaves compiled false.
                compiled = false;
            }

        }

        /// <summary>
        /// Builds, waits for make, then flashes main.hex through frm_download on comport, scanning
        /// for a port first when comport is empty.
        /// </summary>
        private void toolStripButton_download_Click(object sender, EventArgs e)
        {
            
              // Clearing the box runs chckbx_dataRecieve_CheckedChanged when it was checked, which
              // closes serialPort so the download can use the port.
              chckbx_dataRecieve.Checked = false;
              // Reset first so that a true left over from an earlier build is never mistaken for
              // this one; PerformClick runs the build handler before returning.
              compiled = false;
              toolStripButton_build.PerformClick();
              if (!compiled)
                    return;
              // make runs on its own and hands its output to this window through Invoke, so the
              // wait keeps the window's messages moving. Only a build that succeeded is
              // downloaded, so an old or missing main.hex is never sent.
              while (!makeProcess.WaitForExit(100))
                    Application.DoEvents();
              // A non-zero exit code from make means the build failed, so nothing is downloaded.
              if (makeProcess.ExitCode != 0)
                    return;

              // Closed again here in case serialPort was left open without the check box.
              if ((serialPort != null) && (serialPort.IsOpen))
              {
                  serialPort.Close();
              }
             
              if (comport != string.Empty)
              {
                  // frm_download gets the port name and the full path of main.hex in saveFolder;
                  // using disposes the dialog after it closes.
                  using (frm_download DW = new frm_download(comport, saveFolder + "\\main.hex"))
                  {
                      DW.ShowDialog();
                  }
              }
              else
              {

                  // Lists the serial ports Windows knows about through WMI, each with a DeviceID
                  // such as COM3 and a readable Caption.
                  ManagementObjectSearcher searcher =
                      new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort");

                  try
                  {


                      // The list is rebuilt from scratch on every scan, so ports that have gone
                      // away disappear from the combo box.
                      toolStripComboBox_comPorts.Items.Clear();

                      ManagementObjectCollection ports = searcher.Get();

                      // count starts at -1 and is raised after each Add, so it always equals the
                      // index of the item just added; the third port found gets index 2.
                      int count = -1;
                      foreach (ManagementObject port in ports)
                      {

                          ComPortData data = new ComPortData();
                          data.Name = port["DeviceID"].ToString();
                          data.Description = port["Caption"].ToString();
                          toolStripComboBox_comPorts.Items.Add(data);
                          count++;

                          // A port is chosen when its caption starts with this fixed text,
                          // ignoring case; if several match, the last one found wins.
                          if (port["Caption"].ToString().StartsWith("Silicon Labs CP210x USB to UART Bridge", StringComparison.OrdinalIgnoreCase))
                          {
                              // Setting SelectedIndex also raises
                              // toolStripComboBox_comPorts_SelectedIndexChanged, which writes the
                              // same name into comport.
                              toolStripComboBox_comPorts.SelectedIndex = count;
                              comport = ((ComPortData)toolStripComboBox_comPorts.Items[count]).Name;
                          }

                      }
                  }
                  finally
                  {
                      // The searcher is disposed even when Get or a property read throws; the
                      // exception still leaves this method.
                      searcher.Dispose();
                  }


                  // comport is still empty only when no scanned caption matched, so the user is
                  // told to plug in the cable.
                  if (comport != string.Empty)
                  {
                      using (frm_download DW = new frm_download(comport, saveFolder + "\\main.hex"))
                      {
                          DW.ShowDialog();
                      }

                      // When the box is checked after the dialog closes, it is cleared, which runs
                      // its handler and closes serialPort if it is open.
                      if (chckbx_dataRecieve.Checked)
                      {
                          chckbx_dataRecieve.Checked = false;
                          return;
                      }
                  }
                  else
                  {
                      MessageBox.Show("Couldn't find the port please plug in the cabel and try again");
                      return;
                  }

              }
        }

        #region treeview events
        /// <summary>
        /// Ctrl+C, Ctrl+V and Ctrl+X are routed to the same handlers as the menu items, with
        /// tvProgram as sender.
        /// </summary>
        private void treeViewAdv1_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+C and similar combinations do
            // nothing here.
            if (e.Modifiers == Keys.Control)
                switch (e.KeyCode)
                {
                    case Keys.C: copyToolStripMenuItem_Click(tvProgram, null); break;
                    case Keys.V: pasteToolStripMenuItem_Click(tvProgram, null); break;
                    case Keys.X: cutToolStripMenuItem_Click(tvProgram, null); break;
                }

            // Delete is checked separately and runs whatever modifier keys are held.
            if (e.KeyCode == Keys.Delete)
                deleteToolStripMenuItem_Click(tvProgram, null);
        }
        #endregion

        private void treeViewAdv1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// Lets the user edit the generated code only after accepting the warning dialog; the code
        /// box's colour, ReadOnly, btn_goto and lbl_hint follow the box.
        /// </summary>
        private void chckbox_editable_CheckedChanged(object sender, EventArgs e)
        {
            if (chckbox_editable.Checked == true)
            {
                
               frm_codeEditingWarning f = new frm_codeEditingWarning();
               if (f.ShowDialog() == DialogResult.OK)
                {
                    txt_code.BackColor = Color.White;
                }
                else
                {
                    // Unchecking here runs this handler again through its else branch; the three
                    // lines at the end then apply the unchecked state once more.
                    chckbox_editable.Checked = false;
                }

            }
            else
            {
                txt_code.BackColor = Color.WhiteSmoke;
            }

            // btn_goto is disabled while the code is editable, and txt_code is read-only whenever
            // the box is clear.
            btn_goto.Enabled = !chckbox_editable.Checked;
            txt_code.ReadOnly = !chckbox_editable.Checked;
            lbl_hint.Visible =chckbox_editable.Checked;
        }

        /// <summary>
        /// Toggles the input button panel between its 75 px header alone and the header plus enough
        /// rows for inputNum buttons.
        /// </summary>
        private void btn_inputHeader_Click(object sender, EventArgs e)
        {
            splitContainer_inputs.Panel2Collapsed = !splitContainer_inputs.Panel2Collapsed;
            if (splitContainer_inputs.Panel2Collapsed)
            {
                btn_inputHeader.ImageIndex = 0;
                splitContainer_inputs.Height =  75;
            }
            else
            {
                // The DRABELIO 3 model always shows 7 inputs, whatever inputNum held before.
                if (modelName == "DRABELIO 3") 
                {
                    inputNum = 7;
                }
                btn_inputHeader.ImageIndex = 0;
                splitContainer_inputs.SplitterDistance = 75;
                // Buttons per row are Width / 81 in integer division, the row count is rounded up,
                // and each row adds 74 px to the 75 px header. With inputNum 7 and Width 300: 300
                // / 81 = 3 per row, ceiling(7 / 3) = 3 rows, 3 * 74 + 75 = 297 px.
                splitContainer_inputs.Height = (int)(Math.Ceiling((inputNum * 1.0) / (splitContainer_inputs.Width / 81)) * 74 + 75); 
            }
        }

        /// <summary>
        /// Same toggle and height rule as the input panel, sized for outputNum buttons.
        /// </summary>
        private void btn_outputHeader_Click(object sender, EventArgs e)
        {
             splitContainer_outputs.Panel2Collapsed = !splitContainer_outputs.Panel2Collapsed;
             if (splitContainer_outputs.Panel2Collapsed)
             {
                 splitContainer_outputs.Height = 75;
                btn_outputHeader.ImageIndex = 1;
             }
             else
             {
                 splitContainer_outputs.SplitterDistance = 75;
                 // With outputNum 5 and Width 400: 400 / 81 = 4 per row, ceiling(5 / 4) = 2 rows,
                 // 2 * 74 + 75 = 223 px.
                 splitContainer_outputs.Height = (int)(Math.Ceiling((outputNum * 1.0) / (splitContainer_outputs.Width / 81)) * 74 + 75); ;
                 btn_outputHeader.ImageIndex = 1;
             }

        }

        /// <summary>
        /// Same toggle and height rule again, sized for flowNum buttons.
        /// </summary>
        private void btn_flowHeader_Click(object sender, EventArgs e)
        {
            splitContainer_flow.Panel2Collapsed = !splitContainer_flow.Panel2Collapsed;
            if (splitContainer_flow.Panel2Collapsed)
            {
                splitContainer_flow.Height = 75;
                btn_flowHeader.ImageIndex = 2;
            }
            else
            {
                splitContainer_flow.SplitterDistance = 75;
                splitContainer_flow.Height = (int)(Math.Ceiling((flowNum * 1.0) / (splitContainer_flow.Width / 81)) * 74 + 75); 
                btn_flowHeader.ImageIndex = 2;
            }
        }

        /// <summary>
        /// A width change alters how many buttons fit in a row, so each expanded panel's height is
        /// worked out again here.
        /// </summary>
        private void splitContainer_Hrz_Panel1_Resize(object sender, EventArgs e)
        {
            // Collapsed panels are skipped and keep the 75 px header height set when they were
            // collapsed.
            if (!splitContainer_inputs.Panel2Collapsed)
            {
                // Same row layout as the header buttons, with the 75 px header.
                splitContainer_inputs.Height = (int)(Math.Ceiling((inputNum * 1.0) / (splitContainer_inputs.Width / 81)) * 74 + 75); 
            }
            if (!splitContainer_outputs.Panel2Collapsed)
            {
                splitContainer_outputs.Height = (int)(Math.Ceiling((outputNum * 1.0) / (splitContainer_outputs.Width / 81)) * 74 + 75); 
            }
            if (!splitContainer_flow.Panel2Collapsed)
            {
                splitContainer_flow.Height = (int)(Math.Ceiling((flowNum * 1.0) / (splitContainer_flow.Width / 81)) * 74 + 75); 
            }
            
        }

        /// <summary>
        /// The menu item and any other caller share SaveCode, so both take the same path for a
        /// first save.
        /// </summary>
        private void saveCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveCode();
        }

        private void SaveCode()
        {
            // An empty saveFolder means no location is known yet, so the user is asked for one. A
            // build before the first save sets saveFolder to its default folder, so a program
            // still named "NoName" asks too. Otherwise FileMode.Create overwrites the existing
            // .ero file.
            if (saveFolder == String.Empty || saveName == "NoName")
            {
               
                using (SaveFileDialog info = new SaveFileDialog())
                {
                    // The filter and DefaultExt make the dialog offer and append .ero.
                    info.Filter = "DRABELIO Code(*.ero)|*.ero";
                    info.AddExtension = true;
                    info.DefaultExt = ".ero";
                    info.FileName = "NoName";
                    info.SupportMultiDottedExtensions = false;

                    if (info.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // GetFileNameWithoutExtension removes only the last extension, so the
                            // loop repeats it: "prog.v1.ero" gives "prog.v1", then "prog". The
                            // file is then always written as saveName plus ".ero".
                            saveName = System.IO.Path.GetFileNameWithoutExtension(info.FileName);
                            while (saveName.Contains("."))
                                saveName = Path.GetFileNameWithoutExtension(saveName);
                            // saveName and saveFolder are set before the write, so they hold the
                            // chosen location even if the write below fails.
                            saveFolder = System.IO.Path.GetDirectoryName(info.FileName);


                            // FileMode.Create makes a new file or overwrites an existing one with
                            // the code text.
                            FileStream fs = new FileStream(saveFolder + "\\" + saveName + ".ero", FileMode.Create);
                            StreamWriter writer = new StreamWriter(fs);
                            writer.Write(txt_code.Text);
                            writer.Close();
                        }
                        catch
                        {
                            // Any exception during the write shows this one message; the exception
                            // itself is not reported.
                            System.Windows.Forms.MessageBox.Show("Can not save the file", "Save Error",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        }
                    }
                }
            }
            else
            {
                try
                {

                    // A later save writes to the same saveFolder and saveName without asking,
                    // overwriting that .ero file.
                    FileStream fs = new FileStream(saveFolder + "\\" + saveName + ".ero", FileMode.Create);
                    StreamWriter writer = new StreamWriter(fs);
                    writer.Write(txt_code.Text);
                    writer.Close();

                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Can not save the file", "Save Error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                   
                }
            }
        }

        private void frm_main_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Closing goes ahead when programSaved is true or AskForSaving returns true; otherwise
            // Cancel keeps the window open.
            if ( (!programSaved) && (!AskForSaving()))
            {
                e.Cancel = true;
               
            }
        }

        private void toolStripComboBox_comPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every item in the combo box is a ComPortData, and comport takes its Name, the
            // DeviceID, rather than the caption shown.
            comport = ((ComPortData)toolStripComboBox_comPorts.Items[toolStripComboBox_comPorts.SelectedIndex]).Name;
        }

        /// <summary>
        /// The menu item reuses the toolbar handler, so both run the same build and download
        /// sequence.
        /// </summary>
        private void downloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton_download_Click(this, null);
        }

        /// <summary>
        /// Loads an .ero file's whole text into txt_code; saveName and saveFolder are not changed,
        /// so a later save still goes to the earlier location.
        /// </summary>
        private void btn_openCode_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openDialog = new OpenFileDialog())
            {
                openDialog.Filter = "DRABELIO Code|*.ero";

                if (openDialog.ShowDialog() == DialogResult.OK)
                { 
                    
                    try{
                        using (StreamReader sr = new StreamReader(openDialog.FileName))
                        {
                            txt_code.Text = sr.ReadToEnd();
                        }
                    }
                    catch
                    {
                        // Any read failure shows this message and leaves txt_code as it was.
                        MessageBox.Show("Open file error");
                    }
                }
            }
        }

        private void toolStripButton_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path is resolved against the process's current directory, and any
                // failure to start, such as a missing file, shows "Help not found".
                Process.Start("help\\Examples.pdf");
            }
            catch
            {
                MessageBox.Show("Help not found");
            }
            
        }


       
       
        private void frm_main_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking the box opens a serial connection and switches the button to "Disconnect";
        /// clearing it closes the port and switches it back to "Connect".
        /// </summary>
        private void chckbx_dataRecieve_CheckedChanged(object sender, EventArgs e)
        {
            if (chckbx_dataRecieve.Checked)
            {
                chckbx_dataRecieve.Text = "Disconnect";
                // XOR flips the bold style on each check, while the unchecked branch uses OR,
                // which always sets bold.
                chckbx_dataRecieve.Font = new Font(chckbx_dataRecieve.Font, chckbx_dataRecieve.Font.Style ^ FontStyle.Bold);
                chckbx_dataRecieve.ForeColor = Color.Red;

                // A port object left from an earlier connection is reopened as it is, keeping its
                // settings and its DataReceived handler.
                if ((serialPort != null) && (!serialPort.IsOpen))
                {
                    try
                    {
                        serialPort.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Can not open the port");
                    }
                }
                else if (comport != string.Empty)
                {
                    try
                    {
                      
                        SetSerialPort();
                        serialPort.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Can not open the port");
                    }
                }
                else
                {

                    // With no comport known yet, the same WMI scan as the download command fills
                    // the combo box and picks a port.
                    ManagementObjectSearcher searcher =  
                    new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort");

                    try
                    {


                        toolStripComboBox_comPorts.Items.Clear();

                        ManagementObjectCollection ports = searcher.Get();

                        int count = -1;
                        foreach (ManagementObject port in ports)
                        {

                            ComPortData data = new ComPortData();
                            data.Name     = port["DeviceID"].ToString();
                            data.Description = port["Caption"].ToString();
                            toolStripComboBox_comPorts.Items.Add(data);
                            count++;

                            if (port["Caption"].ToString().StartsWith("Silicon Labs CP210x USB to UART Bridge", StringComparison.OrdinalIgnoreCase))
                            {
                                toolStripComboBox_comPorts.SelectedIndex = count;
                                comport = ((ComPortData)toolStripComboBox_comPorts.Items[count]).Name;
                            }

                        }
                    }
                    finally
                    {
                        searcher.Dispose();
                    }


                    if (comport != string.Empty)
                    {
                        try
                        {

                            SetSerialPort();
                            serialPort.Open();
                        }
                        catch
                        {
                            MessageBox.Show("Can not open the port");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Couldn't find the port please plug in the cabel and try again");
                        // Clearing the box runs this handler again through its else branch, which
                        // puts the "Connect" text back, so this call only has to return.
                        chckbx_dataRecieve.Checked = false;
                        return;
                    }
                }
            }
            else
            {
                chckbx_dataRecieve.Text= "Connect";
                chckbx_dataRecieve.Font = new Font(chckbx_dataRecieve.Font, chckbx_dataRecieve.Font.Style | FontStyle.Bold);
                chckbx_dataRecieve.ForeColor = Color.Black;

                if ((serialPort != null) && (serialPort.IsOpen))
                {
                    serialPort.Close();
                }
            }
        }

        /// <summary>
        /// Builds a new serialPort for comport at 115200 baud, 8 data bits, no parity, one stop bit
        /// and no handshake, and attaches serialPort_DataReceived.
        /// </summary>
        private void SetSerialPort()
        {
            // Each call replaces the serialPort field with a new object; callers open it
            // afterwards.
            serialPort = new SerialPort(comport);
            serialPort.PortName = comport ;
            serialPort.BaudRate = 115200;
            serialPort.DataBits = 8;
            serialPort.Parity = Parity.None;
            serialPort.StopBits = StopBits.One;
            serialPort.Handshake = Handshake.None;
            serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);

            MessageBox.Show("Serial port is opened");
        }

        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
          
            // DataReceived fires on a worker thread. ReadExisting runs there, and BeginInvoke
            // carries the text to the UI thread, which owns txt_receivedData. It does not wait for
            // the UI thread, which may itself be waiting in Close for this handler to end.
            txt_receivedData.BeginInvoke(new Action<string>(DataReceived), serialPort.ReadExisting());
          
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke and appends, so received text builds up until
        /// the clear button empties it.
        /// </summary>
        private void DataReceived(string s)
        {
            txt_receivedData.AppendText(s);
        }

        /// <summary>
        /// The tab is taken out of tabControl1 rather than hidden, and put back at index 0 and
        /// selected when the item is checked again.
        /// </summary>
        private void programFlowToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (!programFlowToolStripMenuItem.Checked)
            {
                tabControl1.TabPages.Remove(ProgramFlowTab);
            }
            else
            {
                tabControl1.TabPages.Insert(0, ProgramFlowTab);
                tabControl1.SelectTab(0);
            }
        }

        private void btn_clearReceivedData_Click(object sender, EventArgs e)
        {
            txt_receivedData.Text = "";
        }

        /// <summary>
        /// After UndoRedo changes tvProgram, the whole tree is expanded with bForceExpand set, then
        /// ArrangeNodeNo runs over it with these arguments.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UndoRedo.undoNode(tvProgram);
            bForceExpand = true;
            tvProgram.ExpandAll();
            ArrangeNodeNo(tvProgram, -1, 1, false); 
        }

        /// <summary>
        /// Same follow-up steps as undo, after UndoRedo re-applies a change.
        /// </summary>
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UndoRedo.redoNode(tvProgram);
            bForceExpand = true;
            tvProgram.ExpandAll();
            ArrangeNodeNo(tvProgram, -1, 1, false); 
        }

        /// <summary>
        /// These code-box commands act only while txt_code is editable, which chckbox_editable
        /// controls.
        /// </summary>
        private void copyCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!txt_code.ReadOnly)
            {
                txt_code.Copy();
            }
        }

        private void pasteCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!txt_code.ReadOnly)
            {
                txt_code.Paste();
            }
        }

        private void undoCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!txt_code.ReadOnly)
            {
                txt_code.Undo();
            }
        }

        private void redoCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!txt_code.ReadOnly)
            {
                txt_code.Redo();
            }
        }

        private void frm_main_Shown(object sender, EventArgs e)
        {
            
        }

        private void registerProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            


        }

        #region DragDrop
        /// <summary>
        /// The drag data is only the button's image, so ddSender keeps which button started the
        /// drag; DoDragDrop returns once the drag ends.
        /// </summary>
        private void btn_Button_MouseDown(object sender, EventArgs e)
        {
            ddSender = (Button)sender;
            ((Button)sender).DoDragDrop(((Button)sender).Image, DragDropEffects.Copy);
    }
        #endregion



        #region toolstrip
        private void toolStripComboBox_Model_SelectedIndexChanged(object sender, EventArgs e)
        {




        }
        #endregion



        /// <summary>
        /// Owner-draws each tvProgram row: background, dotted tree lines, expand image, icon and
        /// text, Tag text, focus frame, then the fixed right-hand number and comment columns with
        /// their separators.
        /// </summary>
        private void tvProgram_DrawNode(System.Object sender, DrawTreeNodeEventArgs e)
        {

            // =================================================
            // background
            if (e.Node.Bounds.Height != tvProgram.ItemHeight ) 
                return;
            // The background runs from the node's left edge to the right edge of the tree view, so
            // the fill covers the whole row.
            Rectangle backRect = new Rectangle(e.Node.Bounds.Left, e.Node.Bounds.Top, tvProgram.Bounds.Width - e.Node.Bounds.Left, e.Node.Bounds.Height);


            Pen Linepen = new Pen(Color.FromArgb(96, 96, 96));
            Linepen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            if ((e.State & TreeNodeStates.Selected) != 0)
            {
                // One pixel is left unfilled at the bottom so the separator line drawn later stays
                // visible.
                e.Graphics.FillRectangle(Brushes.Yellow, new Rectangle(backRect.Left, backRect.Top, backRect.Width, backRect.Height - 1)); 
            }
            else
            {
                // Every node in tvProgram must be an DRABELIO_Tasks, or these casts throw while
                // painting.
                SolidBrush sb = new SolidBrush(((DRABELIO_Tasks)e.Node).backgroundColor);
                e.Graphics.FillRectangle(sb, backRect);
                sb.Dispose();
            }

            // =================================================
            // styled font, it might fallback to parent and treeView
            Font font = e.Node.NodeFont;
            if (font == null)
                font = tvProgram.Font;

     


            // =================================================
            // expend/collapse image
            // make sure we use the Pixel bounds
            Image image = (!(e.Node.IsExpanded)) ? Properties.Resources.plus : Properties.Resources.minus;
            GraphicsUnit pixel = GraphicsUnit.Pixel;
            RectangleF rectangleF = image.GetBounds(ref pixel);
            // Only the image's pixel size is used, to centre it in the indent column below.
            Rectangle LongRect = Rectangle.Round(rectangleF);


            // =================================================
            // line part
            var Margin = tvProgram.Margin;
            int MarginLeft = Margin.Left;
            int indentWidth = tvProgram.Indent;

            TreeNode CurrNode = e.Node;
            Rectangle CurrBounds = CurrNode.Bounds;

            // Walks from the node up through its ancestors, Level + 1 passes in all, so the final
            // move to a null Parent happens only after the last pass. Pass 0 draws the node's own
            // lines; each later pass draws one ancestor's vertical line.
            for (int level = 0; level <= e.Node.Level; level++) 
            {
                int nodeLevel = CurrNode.Level;

                // PrevNode, NextNode and Parent are read inside try blocks so that a failed read
                // counts as false and painting goes on.
                bool hasPrevNode = false;
                try
                {
                    hasPrevNode = (CurrNode.PrevNode != null);
                }
               
                catch (Exception)
                {
                }

                bool hasNextNode = false;
                try
                {
                    hasNextNode = (CurrNode.NextNode != null);
                }
              
                catch (Exception)
                {
                }


                bool hasParentNode = false;
                try
                {
                    hasParentNode = (CurrNode.Parent != null);
                }
             
                catch (Exception)
                {
                }
                // ---------------
                // current node
                if (level == 0)
                {
                    // Each level has its own vertical line in the middle of its indent column:
                    // with Margin.Left 3, Indent 20 and level 2, x = 3 + 40 + 10 = 53.
                    int x = MarginLeft + indentWidth * nodeLevel + indentWidth / 2;
                    // The upper half joins the node to a sibling above or to its parent; the lower
                    // half is drawn only when a sibling follows.
                    if (hasPrevNode || hasParentNode)
                    {
                        int y1 = CurrBounds.Top;
                        int y2 = CurrBounds.Top + ((CurrBounds.Height) / 2);
                        e.Graphics.DrawLine(Linepen, x, y1, x, y2); //  down half
                    }

                    if (hasNextNode)
                    {
                        int y1 = CurrBounds.Top + ((CurrBounds.Height) / 2);
                        int y2 = CurrBounds.Bottom;
                        e.Graphics.DrawLine(Linepen, x, y1, x, y2); //  up half
                    }


                    int oriPointX = CurrBounds.Left;
                    int oriPointY = CurrBounds.Top + ((CurrBounds.Height) / 2);
                    // The horizontal stub runs from the vertical line to the node's left edge, at
                    // the row's middle.
                    e.Graphics.DrawLine(Linepen, x, oriPointY, oriPointX, oriPointY); // right
                }

                    // ---------------
                    // upper-level node
                else
                {
                    // The condition comes down to hasNextNode alone: an ancestor's line crosses
                    // this row only when that ancestor has a later sibling below it.
                    if (((hasPrevNode || hasParentNode) && hasNextNode) || hasNextNode)
                    {
                        int x = MarginLeft + indentWidth * nodeLevel + indentWidth / 2;
                        int y1 = CurrBounds.Top;
                        int y2 = CurrBounds.Bottom;

                        e.Graphics.DrawLine(Linepen, x, y1, x, y2);
                    }
                }

                //pointer to the ParentNode
                CurrNode = CurrNode.Parent;
            }

            // The plus or minus image is drawn only for nodes with children, centred in the node's
            // own indent column; plus when collapsed, minus when expanded.
            if (e.Node.Nodes.Count > 0)
            {
                int ImageDepth = e.Node.Level;
                e.Graphics.DrawImage(image, new Point(MarginLeft + (indentWidth * ImageDepth) + (indentWidth - LongRect.Width) / 2 + 1/*x*/, CurrBounds.Top + (CurrBounds.Height - LongRect.Height) / 2 + 1/*y*/));

            }

            StringFormat st = new StringFormat();
            st.LineAlignment = StringAlignment.Center;
            

            


            // Every node must be a DRABELIO_Tasks with an IconImage, since its width moves the
            // text to the right.
            Image Icon_Image = ((DRABELIO_Tasks)e.Node).IconImage;


            RectangleF rectangleF1 = Icon_Image.GetBounds(ref pixel);
            int rectangleF1width = (int)(rectangleF1.Width);

            


            // The text starts after Margin.Left plus the icon width, and the icon is drawn in the
            // gap left before it, vertically centred in the row.
            Rectangle NameRectangle = new Rectangle(e.Node.Bounds.Left + Margin.Left + rectangleF1width, e.Node.Bounds.Top, e.Bounds.Width + Margin.Left * 2, e.Node.Bounds.Height) ;
            e.Graphics.DrawString(e.Node.Text, font, Brushes.Blue, NameRectangle, st);


            e.Graphics.DrawImage(Icon_Image, new Rectangle(NameRectangle.Left-rectangleF1width, NameRectangle.Top+(NameRectangle.Height - (int)(rectangleF1.Height))/2, Icon_Image.Width, Icon_Image.Height));

            
          

            // The Tag's text, when there is one, is drawn just right of the node's bounds, in the
            // same font and colour.
            if (e.Node.Tag != null)
            {
                st.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString( e.Node.Tag.ToString(), font, Brushes.Blue, e.Bounds.Right + 2, e.Bounds.Top , st);
               

            }

            // =================================================
            // focus brush
            if ((e.State & TreeNodeStates.Focused) != 0)
            {

                using (Pen focusPen = new Pen(Color.Black))
                {
                    focusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    e.Graphics.DrawRectangle(focusPen, new Rectangle(backRect.Left, backRect.Top, backRect.Width, backRect.Height - 2));

                }
            }


            // backRect is rebuilt one pixel shorter, so the green separator runs across the full
            // width at the row's bottom edge.
            backRect = new Rectangle(e.Node.Bounds.Left, e.Node.Bounds.Top, tvProgram.Bounds.Width - e.Node.Bounds.Left  - Margin.Left - Margin.Right, e.Node.Bounds.Height - 1);

            Linepen.Color = Color.LightGreen;
            e.Graphics.DrawLine(Linepen, 0, backRect.Bottom, tvProgram.Bounds.Width, backRect.Bottom);

            // The last 200 px of the row hold the node's Comment, with a separator on their left;
            // with a width of 800, this column starts at x = 600.
            backRect = new Rectangle(tvProgram.Bounds.Width - 200, backRect.Top, 200, backRect.Height);
            e.Graphics.DrawLine(Linepen, backRect.Left, backRect.Top, backRect.Left, backRect.Bottom);
            e.Graphics.DrawString(((DRABELIO_Tasks)e.Node).Comment , font, Brushes.Blue, backRect.Left + MarginLeft, backRect.Top + backRect.Height / 2, st);


            // The 100 px just left of the comment column hold NodeNo; with a width of 800, this
            // column covers 500 to 600.
            backRect = new Rectangle(tvProgram.Bounds.Width - 300, backRect.Top, 100, backRect.Height);
            e.Graphics.DrawLine(Linepen, backRect.Left, backRect.Top, backRect.Left, backRect.Bottom);
            e.Graphics.DrawString(((DRABELIO_Tasks)e.Node).NodeNo.ToString(), font, Brushes.Blue, backRect.Left + MarginLeft, backRect.Top + backRect.Height / 2, st);
            Linepen.Dispose();
            st.Dispose();

        }

        /// <summary>
        /// Selects the node under the pointer; GetNodeAt returns null on empty space, which clears
        /// the selection.
        /// </summary>
        private void tvProgram_MouseClick(object sender, MouseEventArgs e)
        {
            TreeNode TargetNode;
            TargetNode = ((TreeView)sender).GetNodeAt(e.X, e.Y);
             ((TreeView)sender).SelectedNode = TargetNode;

             // Any click on the tree hides tbComment, whichever node is hit.
             tbComment.Visible = false;
        }


    }


}
