/*
 * The main editor window for building a robot program as a tree of task nodes and for editing its
 * generated code text. The constructor shows a splash dialog to get the board model and ends the
 * process for any other model. It then adapts the device buttons to the model, adds the toolchain
 * folders to PATH, sets up code autocompletion and lists the serial ports. Last, it starts either
 * a blank program or a .prj file named on the command line. Menu handlers edit the tree with undo
 * records and open or save projects and code, sharing saveName, saveFolder and programSaved. Build
 * output is echoed to txt_output, and make_Exited removes the build files from saveFolder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using FastColoredTextBoxNS;
using System.IO;
using System.Diagnostics;
using System.Resources;
using System.Management;

namespace DRABELIO
{
    public partial class frm_main : Form
    {
        public frm_main(string[] fileNames)
        {
            Splash sp = new Splash();

            // The splash runs modally before any control exists, and its modelName decides both
            // whether the program continues and which device buttons it shows.
            sp.ShowDialog();
            if (!sp.modelName.StartsWith("DRABELIO"))
            {
                // No message loop runs yet for Application.Exit to end, so the process ends here.
                Environment.Exit(0);
            }
            // Controls are created here, so every button change below must come after this call.
            InitializeComponent();

            // For model names starting with "DRABELIO 5", each device button gets that model's
            // image; other models keep the images set in the designer.
            if (sp.modelName.StartsWith("DRABELIO 5"))
            {
                #region Update components for DRABELIO5
                // Update components image
                btn_motor.Image = Properties.Resources.M5motormini;
                btn_servo.Image = Properties.Resources.M5serbo;
                btn_led.Image = Properties.Resources.M5LEDmini;
                btn_buzzer.Image = Properties.Resources.M5Buzzer;
                btn_cds.Image = Properties.Resources.M5Cdsmini;
                btn_flame.Image = Properties.Resources.M5Flame;
                btn_ir.Image = Properties.Resources.M5IRmini;
                btn_magnetic.Image = Properties.Resources.M5Magnetic;
                btn_mic.Image = Properties.Resources.M5MIC;
                btn_romocon.Image = Properties.Resources.M5Remocon;
                btn_tilt.Image = Properties.Resources.M5Tilt;
                btn_touch.Image = Properties.Resources.M5Touch;
                btn_vibrator.Image = Properties.Resources.M5Vibration;
                #endregion
            }
            // The "DRABELIO 3" and "DRABELIO 5" prefixes cannot both match, so at most one of
            // these two branches changes the buttons.
            if (sp.modelName.StartsWith("DRABELIO 3"))
            {
                btn_flame.Visible = false;
                btn_vibrator.Visible = false;
                btn_magnetic.Visible = false;
                btn_tilt.Visible = false;
            }

            #region set environment variables
            // The user-scope variable is stored for the Windows user and outlives this process,
            // while the PATH change below is process-scope and reaches only this process and the
            // processes it starts.
            Environment.SetEnvironmentVariable("AVR32_HOME", "C:\\WinAVR", EnvironmentVariableTarget.User);
            string path = Environment.GetEnvironmentVariable("PATH", EnvironmentVariableTarget.Process);
            // The check is for the exact combined prefix string, so starting the form again in the
            // same process does not prepend the folders a second time.
            if (!path.Contains(@"C:\WinAVR\bin;C:\WinAVR\utils\bin;"))
            {
                Environment.SetEnvironmentVariable("PATH", @"C:\WinAVR\bin;C:\WinAVR\utils\bin;" + path, EnvironmentVariableTarget.Process);
                path = Environment.GetEnvironmentVariable("PATH", EnvironmentVariableTarget.Process);
            }
            #endregion
            // The menu is bound to txt_code, and its SearchPattern sets which characters count as
            // part of the typed fragment, so dots, colons and comparison signs such as "<=" stay
            // inside it.
            popupMenu = new FastColoredTextBoxNS.AutocompleteMenu(txt_code);
            popupMenu.Items.ImageList = imageList_Expander;
            popupMenu.SearchPattern = @"[\w\.:=!<>]";
            popupMenu.AllowTabKey = true;

            // Needs popupMenu to exist already, because BuildAutocompleteMenu fills
            // popupMenu.Items.
            BuildAutocompleteMenu();
            modelName = sp.modelName;
            ProgramFlowTab = tabControl1.TabPages[0];
            #region serialport manipulations
            // Get list off all comports and add to combobox
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort");
            try
            {
                toolStripComboBox_comPorts.Items.Clear();
                ManagementObjectCollection col = searcher.Get();
                // ind starts at -1 so that it equals the index of the item just added, which is 0
                // for the first port.
                int ind = -1;
                foreach (ManagementObject comPort in col)
                {
                    ComPortData cd = new ComPortData();
                    cd.Name = comPort["DeviceID"].ToString();
                    cd.Description = comPort["Caption"].ToString();
                    toolStripComboBox_comPorts.Items.Add(cd);
                    ind = ind + 1;
                    //select the the proper port received from the USB bridge
                    if (comPort["Caption"].ToString().StartsWith("Silicon Labs CP210x USB to UART Bridge",StringComparison.OrdinalIgnoreCase))
                    {
                        toolStripComboBox_comPorts.SelectedIndex = ind;
                        comport = ((ComPortData)toolStripComboBox_comPorts.Items[ind]).Name;
                    }
                }
            }
            finally
            {
                // The searcher is released even when the WMI query throws, but the exception still
                // leaves the constructor.
                searcher.Dispose();
            }
            #endregion
            toolStripStatusLabel1.Text = saveName;
            Text = @"DRABELIO v2.0 [ " + "NoName.prj" + " ]";
                toolStripStatus_image.Image = Properties.Resources.UnsavedStatus;
                toolStripStatus_image.ToolTipText = "Unsaved";
                // A blank program counts as saved, so New or Open do not ask to save until the
                // user edits something.
                programSaved = true;
                // Every program tree holds a start node and an end node; these two are replaced if
                // a project is loaded below.
                tvProgram.Nodes.Add(new clProgramStart());
                tvProgram.Nodes.Add(new clProgramEnd());
                // The same renumbering call with these arguments follows every full reset or load
                // of the tree.
                ArrangeNodeNo(tvProgram, -1, 1, false);
                // Only the first argument is used, and only when it ends with ".prj" in a
                // case-sensitive match; for example "C:\p\robot.prj" is loaded, while "robot.PRJ"
                // is ignored and the blank program stays.
                if (fileNames != null && fileNames.Length >= 1 && fileNames[0] != string.Empty && fileNames[0].EndsWith(".prj"))
                {
                    // loadTree fills the tree it is given, so the default start and end nodes are
                    // removed first.
                    tvProgram.Nodes.Clear();
                    LoadAndSave.loadTree(tvProgram, fileNames[0]);
                    bForceExpand = true;
                    tvProgram.ExpandAll();
                    // Pin settings are checked again so they match the nodes just loaded.
                    CheckPinConfiguration();
                    programSaved = true;
                    ArrangeNodeNo(tvProgram, -1, 1, false);
                    // For "C:\p\robot.prj", saveName becomes "robot" and saveFolder becomes
                    // "C:\p", so later saves go beside the loaded file.
                    saveName = Path.GetFileNameWithoutExtension(fileNames[0]);
                    saveFolder = Path.GetDirectoryName(fileNames[0]);
                    Text = @"DRABELIO v2.0 [ " + saveName + ".prj" + " ]";
                }
        }

        /// <summary>
        /// Puts code snippets, declaration snippets, methods and keywords into one list, with
        /// snippets shown under image 1 and the rest under image 0, then adds three items that
        /// insert spacing and line breaks.
        /// </summary>
        private void BuildAutocompleteMenu()
        {
            List<AutocompleteItem> items = new List<AutocompleteItem>();
            
            foreach (var item in snippets)
                items.Add(new SnippetAutocompleteItem(item) { ImageIndex = 1 });
            foreach (var item in declarationSnippets)
                items.Add(new DeclarationSnippet(item) { ImageIndex = 0 });
            foreach (var item in methods)
                items.Add(new AutocompleteItem(item) { ImageIndex = 0 });
            foreach (var item in keywords)
                items.Add(new AutocompleteItem(item) { ImageIndex = 0 });

            items.Add(new InsertSpaceSnippet());
            // This pattern matches a fragment made of a word, a run of operator characters and a
            // word, such as "x>=10", so that spaces can be put around the operator.
            items.Add(new InsertSpaceSnippet(@"^(\w+)([=<>!:]+)(\w+)$"));
            items.Add(new InsertEnterSnippet());

            // Replaces the menu's whole item list, so calling this again rebuilds it instead of
            // adding duplicates.
            popupMenu.Items.SetAutocompleteItems(items);
        }

        /// <summary>
        /// Auto Indent whole text
        /// </summary>
        private void AutoIndentTextCode()
        {
            // Each line from 0 to Count-1 is indented in turn, and an empty text gives no work.
            for (int i = 0; i < txt_code.Lines.Count; i++)
                txt_code.DoAutoIndent(i);
        }

        private void treeViewAdv1_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The node number and pair flag are read before anything is removed, because
            // ArrangeNodeNo needs them once the node is gone.
            int nodeno = ((DRABELIO_Tasks)tvProgram.SelectedNode).NodeNo;
            bool binend = ((DRABELIO_Tasks)tvProgram.SelectedNode).bendAvilable;
            // The start and end nodes frame every program and are never deleted; the handler
            // returns without asking.
            if (((DRABELIO_Tasks)tvProgram.SelectedNode).Type == Devices.PROGRAMSTART || ((DRABELIO_Tasks)tvProgram.SelectedNode).Type == Devices.PROGRAMEND)
            {
                return;
            }
            DialogResult result = MessageBox.Show("Are you sure you want to delete  the selected Item and chid item(s)?", "Important Query", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // A DELETE entry with no node is pushed first, ahead of the node entries this
                // deletion records.
                UndoRedo.pushUndo(null, null, 0, UndoRedoTask.urAction.DELETE);
                // A function end is removed together with the node just before it, so deleting
                // either part of the pair removes both.
                if (((DRABELIO_Tasks)tvProgram.SelectedNode).Type == Devices.FUNCTIONEND)
                {
                    TreeNode nd = tvProgram.SelectedNode.PrevNode;
                    // Parent, node and index are recorded before Remove, since a removed node no
                    // longer has its place in the tree.
                    UndoRedo.pushUndo(nd.Parent, nd, nd.Index, UndoRedoTask.urAction.DELETE);
                    nd.Remove();
                    UndoRedo.pushUndo(tvProgram.SelectedNode.Parent, tvProgram.SelectedNode, tvProgram.SelectedNode.Index, UndoRedoTask.urAction.DELETE);
                    tvProgram.SelectedNode.Remove();
                }

                else if (((DRABELIO_Tasks)tvProgram.SelectedNode).bendAvilable)
                {
                    TreeNode nd = tvProgram.SelectedNode.NextNode;
                    UndoRedo.pushUndo(nd.Parent, nd, nd.Index, UndoRedoTask.urAction.DELETE);
                    nd.Remove();
                    UndoRedo.pushUndo(tvProgram.SelectedNode.Parent, tvProgram.SelectedNode, tvProgram.SelectedNode.Index, UndoRedoTask.urAction.DELETE);
                    tvProgram.SelectedNode.Remove();
                }
                else
                {
                    UndoRedo.pushUndo(tvProgram.SelectedNode.Parent, tvProgram.SelectedNode, tvProgram.SelectedNode.Index, UndoRedoTask.urAction.DELETE);
                    tvProgram.SelectedNode.Remove();
                }
                // After any deletion the program is marked unsaved, pin settings are checked
                // again, and the numbering is redone from the removed node's number.
                programSaved = false;
                CheckPinConfiguration();
                ArrangeNodeNo(tvProgram, nodeno, -1, binend);
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tvProgram.SelectedNode != null)
            {
                // Start and end nodes cannot be copied; the user gets a message and the clipboard
                // stays as it was.
                if (((DRABELIO_Tasks)tvProgram.SelectedNode).Type == Devices.PROGRAMEND || ((DRABELIO_Tasks)tvProgram.SelectedNode).Type == Devices.PROGRAMSTART)
                {
                    MessageBox.Show("You can't copy this program");
                    return;
                }
                // For a function end, the node before it is copied instead, so a copy always
                // starts from the head of the pair.
                if (((DRABELIO_Tasks)tvProgram.SelectedNode).Type == Devices.FUNCTIONEND)
                {
                    Clipboard.SetData("ProgramNode", tvProgram.SelectedNode.PrevNode);
                    return;                    
                }
                Clipboard.SetData("ProgramNode", tvProgram.SelectedNode);
            }
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetData gives null when the clipboard holds nothing in the "ProgramNode" format, and
            // in that case nothing is pasted.
            DRABELIO_Tasks pasteitem = (DRABELIO_Tasks)Clipboard.GetData("ProgramNode");
            if (pasteitem != null)
            {
                InsertNode((DRABELIO_Tasks)tvProgram.SelectedNode, pasteitem);
            }
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cut is a copy followed by a delete, and the delete still asks for confirmation;
            // answering No leaves the node on the clipboard and in the tree.
            copyToolStripMenuItem_Click(null, null);
            deleteToolStripMenuItem_Click(null, null);
        }

        private void AdjustColors()
        {
        }
      
        private void openProgramOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Continues when the program is already saved, or when the user answered Yes or No in
            // AskForSaving; Cancel stops here.
            if (programSaved || AskForSaving())
            {
                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                try
                {
                    openFileDialog1.Filter = "DRABELIO Projects|*.prj|DRABELIO Code|*.ero";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // FilterIndex counts from 1, so 1 is the .prj filter and 2 is the .ero
                        // filter.
                        if (openFileDialog1.FilterIndex == 1)
                        {
                            try
                            {
                                tvProgram.Nodes.Clear();
                                // Opening a project goes through the same steps as loading one
                                // from the command line in the constructor.
                                LoadAndSave.loadTree(tvProgram, openFileDialog1.FileName);
                                bForceExpand = true;
                                tvProgram.ExpandAll();
                                CheckPinConfiguration();
                                programSaved = true;
                                ArrangeNodeNo(tvProgram, -1, 1, false);
                                saveName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
                                saveFolder = Path.GetDirectoryName(openFileDialog1.FileName);
                                Text = @"DRABELIO v2.0 [ " + saveName + ".prj" + " ]";
                            }
                            catch
                            {
                                // The tree was cleared before loading, so it starts again as a
                                // new program.
                                MessageBox.Show("Open file error");
                                tvProgram.Nodes.Add(new clProgramStart());
                                tvProgram.Nodes.Add(new clProgramEnd());
                                ArrangeNodeNo(tvProgram, -1, 1, false);
                            }
                        }
                        // An .ero file only replaces the code editor text; the program tree,
                        // saveName and programSaved stay as they were.
                        if (openFileDialog1.FilterIndex == 2)
                        {
                            try
                            {
                                StreamReader sr = new System.IO.StreamReader(openFileDialog1.FileName);
                                try
                                {
                                    txt_code.Text = sr.ReadToEnd();
                                }
                                finally
                                {
                                    // Disposing in finally closes the file even when the read
                                    // throws, and that error is then reported by the catch below.
                                    sr.Dispose();
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Open file error");
                            }
                        }
                    }
                }
                finally
                {
                    openFileDialog1.Dispose();
                }
            }
        }       

        private void saveAsAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_savingOptions frm = new frm_savingOptions();
            try
            {
                // If the program was saved under a new name, SaveCode is used with the saveName
                // and saveFolder that were just set; otherwise SaveCodeAs asks for a file name of
                // its own.
                bool ProgSaved = false;
                frm.ShowDialog();
                if (frm.Program)
                    ProgSaved = SaveProgramAs();
                if (frm.Code)
                {
                    if (ProgSaved == false)
                        SaveCodeAs();
                    else
                        SaveCode();
                }

            }
            finally
            {
                frm.Dispose();
            }
        }
        /// <summary>
        /// Returns true only after the user confirms the dialog and the tree is written; Cancel
        /// returns false, and an error from saveTree leaves the method.
        /// </summary>
        private bool SaveProgramAs()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                sfd.FileName = saveName;
                sfd.Filter = "DRABELIO Project(*.prj)|*.prj";
                sfd.AddExtension = true;
                sfd.DefaultExt = ".prj";
                sfd.SupportMultiDottedExtensions = false;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    saveFolder = Path.GetDirectoryName(sfd.FileName);
                    saveName = Path.GetFileNameWithoutExtension(sfd.FileName);
                    // Removes every extension; for example "robot.v2.prj" gives "robot.v2" and
                    // then "robot", so the project is written as robot.prj.
                    while (saveName.Contains("."))
                    {
                        saveName = Path.GetFileNameWithoutExtension(saveName);
                    }
                    LoadAndSave.saveTree(tvProgram, saveFolder + "\\" + saveName + ".prj");
                    programSaved = true;
                    return true;
                }
                else
                    return false;
            }
            finally
            {
                sfd.Dispose();

            }
        }

        /// <summary>
        /// Writes both the program tree, as a .prj with the same base name in the same folder, and
        /// the code text to the chosen path, so choosing "C:\p\robot.ero" writes C:\p\robot.prj and
        /// C:\p\robot.ero.
        /// </summary>
        private void SaveCodeAs()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                sfd.Filter = "DRABELIO Code(*.ero)|*.ero";
                sfd.AddExtension = true;
                sfd.DefaultExt = ".ero";
                sfd.SupportMultiDottedExtensions = false;
                sfd.FileName = saveName;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        saveFolder = Path.GetDirectoryName(sfd.FileName);
                        saveName = Path.GetFileNameWithoutExtension(sfd.FileName);
                        while (saveName.Contains("."))
                        {
                            saveName = Path.GetFileNameWithoutExtension(saveName);
                        }
                        LoadAndSave.saveTree(tvProgram, saveFolder + "\\" + saveName + ".prj");
                        // FileMode.Create overwrites an existing file, and an error in either
                        // write shows the one error message below.
                        FileStream outstream = new FileStream(sfd.FileName, System.IO.FileMode.Create);
                        StreamWriter sw = new StreamWriter(outstream);
                        sw.Write(txt_code.Text);
                        sw.Close();
                    }
                    catch
                    {
                        MessageBox.Show("Can not save the file", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                sfd.Dispose();

            }
        }
        private void saveProgramSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_savingOptions frm = new frm_savingOptions();
            try
            {
                // The options dialog decides what is saved: Program runs SaveProgram, and Code
                // runs SaveCode, in that order.
                frm.ShowDialog();
                if (frm.Program)
                    SaveProgram();
                if (frm.Code)
                    SaveCode();

            }
            finally
            {
                frm.Dispose();
            }
        }
        private void SaveProgram()
        {
            // An unnamed program opens a dialog filled with "NoName.prj" and, once saved, shows
            // the new name in the title bar.
            if (saveName == "NoName")
            {
                SaveFileDialog sfd1 = new SaveFileDialog();
                try
                {
                    sfd1.FileName = "NoName.prj";
                    sfd1.Filter = "DRABELIO Project(*.prj)|*.prj";
                    sfd1.AddExtension = true;
                    sfd1.DefaultExt = ".prj";
                    sfd1.SupportMultiDottedExtensions = false;
                    if (sfd1.ShowDialog() == DialogResult.OK)
                    {
                        saveFolder = Path.GetDirectoryName(sfd1.FileName);
                        saveName = Path.GetFileNameWithoutExtension(sfd1.FileName);
                        while (saveName.Contains("."))
                        {
                            saveName = Path.GetFileNameWithoutExtension(saveName);
                        }
                        LoadAndSave.saveTree(tvProgram, saveFolder + "\\" + saveName + ".prj");
                        programSaved = true;
                        Text = @"DRABELIO v2.0 [ " + saveName + ".prj" + " ]";
                    }
                }
                finally
                {
                    sfd1.Dispose();
                }
            }
            else
            {
                // A named program still opens a dialog, with an empty file name, and on success
                // shows the saved status image; Cancel changes nothing, including programSaved.
                SaveFileDialog sfd = new SaveFileDialog();
                try
                {
                    sfd.Filter = "DRABELIO Code(*.prj)|*.prj";
                    sfd.AddExtension = true;
                    sfd.DefaultExt = ".prj";
                    sfd.FileName = "";
                    sfd.SupportMultiDottedExtensions = false;
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        saveName = Path.GetFileNameWithoutExtension(sfd.FileName);
                        while (saveName.Contains("."))
                        {
                            saveName = Path.GetFileNameWithoutExtension(saveName);
                        }
                        saveFolder = Path.GetDirectoryName(sfd.FileName);
                        LoadAndSave.saveTree(tvProgram, saveFolder + "\\" + saveName + ".prj");
                        toolStripStatus_image.Image = Properties.Resources.SavedStatus;
                        toolStripStatus_image.ToolTipText = "Saved";
                        programSaved = true;
                    }
                }
                finally
                {
                    sfd.Dispose();
                }
            }

        }
        /// <summary>
        /// if the user creates a new project process starts here
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same save prompt as Open guards the reset, and afterwards the program holds only
            // the start and end nodes.
            if (programSaved || AskForSaving())
            {
                Text = @"DRABELIO v2.0 [ " + "NoName.prj" + " ]";
                tvProgram.Nodes.Clear();
                tvProgram.Nodes.Add(new clProgramStart());
                tvProgram.Nodes.Add(new clProgramEnd());
                ArrangeNodeNo(tvProgram, -1, 1, false);
                // The first eight entries of both pin-configuration arrays are cleared, so each
                // array must hold at least eight elements.
                for (int i = 0; i < 8; i++)
                {
                    ginputConfiguration[i] = null;
                    goutputConfiguration[i] = null;
                }
            }
        }

        private bool AskForSaving()
        {
            // Yes returns true once the save handler comes back, whatever was chosen in its
            // dialogs; No returns true without saving; Cancel or closing the box returns false.
            DialogResult result = MessageBox.Show("The current project does not saved\r\n"
            + " do you want to save it", "Unsaved Project", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.saveProgramSToolStripMenuItem_Click(this, null);
                return true;
            }
            else if (result == DialogResult.No)
            {
                //do not save and create a new project
                return true;
            }
            return false;
        }
       

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With a non-empty saveName the application closes at once. The save question appears
            // only when saveName is empty; OK then runs the save handler and does not close the
            // application.
            if (saveName != "")
            {
                Application.Exit();
            }
            else if (MessageBox.Show("Do you want to save", "Unsaved project", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                saveProgramSToolStripMenuItem_Click(null, null);
            }
            else
                Application.Exit();
        }


        private void toolStripButton_settings_Click(object sender, EventArgs e)
        {
            // The settings dialog starts from the current comport, and the result is used only
            // when it closes with OK.
            frm_settings frm = new frm_settings(comport);
            try
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Ports are listed again before the dialog's port is read, because
                    // refreshPorts clears the selection; if no listed port matches, nothing is
                    // selected while comport still holds the dialog's name.
                    refreshPorts();
                    comport = frm.ComPortName;
                    foreach (ComPortData item in toolStripComboBox_comPorts.Items)
                    {
                        if (comport == item.Name)
                        {
                            toolStripComboBox_comPorts.SelectedItem = item;
                        }
                    }
                }
            }
            finally
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Runs the same WMI serial-port query as the constructor but selects no port, leaving the
        /// combobox unselected.
        /// </summary>
        private void refreshPorts()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort");
            try
            {
                toolStripComboBox_comPorts.Items.Clear();
                ManagementObjectCollection col = searcher.Get();
                int ind = -1;
                foreach (ManagementObject comPort in col)
                {
                    ComPortData cd = new ComPortData();
                    cd.Name = comPort["DeviceID"].ToString();
                    cd.Description = comPort["Caption"].ToString();
                    toolStripComboBox_comPorts.Items.Add(cd);
                    ind = ind + 1;
                }
                toolStripComboBox_comPorts.SelectedIndex = -1;
            }
            finally
            {
                searcher.Dispose();
            }
        }

        private void appendText(string text)
        {
            // Each text is put on a new line, then the box scrolls to the caret so the newest
            // output stays in view.
            this.txt_output.AppendText("\r\n");
            txt_output.AppendText(text);
            txt_output.ScrollToCaret();
        }

        private void proc_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Process output events usually come on a background thread, so the text is passed to
            // the UI thread with Invoke, which waits until it has been appended.
            if (this.txt_output.InvokeRequired)
            {
                // A null Data marks the end of the stream and is skipped here.
                if (e.Data != null)
                    this.txt_output.Invoke(new Action<string>(appendText), e.Data);
            }
            else
            {
                // On the UI thread the text is appended straight to the box, without the line
                // break that appendText adds.
                this.txt_output.Text += e.Data;
            }
        }
        /// <summary>
        /// Runs when the make process ends and removes the generated source, the build outputs and
        /// the Makefile from saveFolder.
        /// </summary>
        private void make_Exited(object sender, EventArgs e)
        {
            //delete the files if created in the make
            File.Delete(saveFolder + "\\Main.c");
            // File.Delete gives no error for a file that does not exist, so a build that stopped
            // early is fine; a file that cannot be deleted throws and skips the deletes after it.
            File.Delete(saveFolder + "\\Main.eep");
            File.Delete(saveFolder + "\\Main.elf");
            File.Delete(saveFolder + "\\Main.lss");
            File.Delete(saveFolder + "\\Main.lst");
            File.Delete(saveFolder + "\\Main.map");
            File.Delete(saveFolder + "\\Main.o");
            File.Delete(saveFolder + "\\Main.sym");
            File.Delete(saveFolder + "\\Makefile");
        }
    }
}
