/*
 * Drives frm_main end to end. Each test starts the window through the Splash and then drops
 * palette buttons onto the program tree. It also edits, deletes, pastes, undoes, saves, opens,
 * builds and downloads, checking the tree, the generated code, the title and private fields read
 * by reflection. Every modal dialog is answered by AnswerDialog, run from a 50 ms timer whenever a
 * message loop pumps. Tests queue answers with When, WhenBox or DropFilled in the order the
 * dialogs will appear, before the action that opens them. Raise calls the tree's protected On...
 * handlers, so drops, clicks and keys go through the same handlers as real input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DRABELIO.Tests
{
    /// <summary>
    /// Disabling parallelization keeps the tests of this collection from running at once, since
    /// AnswerDialog looks at every open form.
    /// </summary>
    [CollectionDefinition("MainWindow", DisableParallelization = true)]
    public class MainWindowCollection
    {
    }

    /// <summary>
    /// Drives the main window as the program builds it: the real Splash first, then its menus,
    /// buttons and tree events. Every dialog they open is answered from a timer, as a user would.
    /// Alone in its collection, so no other test's window is open meanwhile.
    /// </summary>
    [Collection("MainWindow")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Pending answers, consumed front first: a test of which form matches and the action to
        /// take on it.
        /// </summary>
        private readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// Forms already handled, so a form that is still open or visible on a later tick gets no
        /// second answer.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer: its ticks run on the UI thread and only while a message loop
        /// runs, such as a dialog's ShowDialog or Application.DoEvents.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "MainWindowTests" + Guid.NewGuid().ToString("N"));
        private frm_main main;

        public MainWindowTests()
        {
            Directory.CreateDirectory(folder);
            timer.Tick += AnswerDialog;
            timer.Start();
        }

        public void Dispose()
        {
            // The timer goes first, so no tick runs while the window is being disposed.
            timer.Dispose();
            if (main != null)
                main.Dispose();
            // The recursive delete also removes the saved projects, code files and build output.
            Directory.Delete(folder, true);
        }

        // ---- helpers -----------------------------------------------------------------------

        private void AnswerDialog(object sender, EventArgs e)
        {
            // Copied to a list because answering or closing a form changes OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Skips the main window, which is not modal, forms not yet visible, and forms
                // already answered.
                if (form.InvokeRequired || !form.Modal || !form.Visible || answered.Contains(form))
                    continue;
                // Only the front answer is tried, so answers must be queued in the order their
                // dialogs appear.
                if (answers.Count == 0 || !answers[0].Key(form))
                {
                    // A dialog nobody expected: close it so the test fails instead of hanging.
                    answered.Add(form);
                    form.Close();
                    return;
                }
                Action<Form> answer = answers[0].Value;
                answers.RemoveAt(0);
                answered.Add(form);
                answer(form);
                // One dialog per tick: the answer may open or close forms, so the list is not
                // walked further.
                return;
            }
        }

        private void When<T>(Action<T> answer) where T : Form
        {
            // The test is a type check, so When<Form> matches whatever modal dialog comes next.
            answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => answer((T)f)));
        }

        /// <summary>
        /// Answers a message box, or a Mono file dialog, with the button of that text.
        /// </summary>
        private void WhenBox(string button, string fileName = null)
        {
            // Matches forms whose type comes from the Windows Forms assembly itself, which
            // excludes the program's own dialogs; Splash is excluded explicitly as well.
            answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => !(f is Splash) && f.GetType().Assembly == typeof(Form).Assembly, f =>
            {
                // A file name goes into the dialog's first editable drop-down before the button is
                // pressed.
                if (fileName != null)
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            }));
        }

        private static Control Find(Control parent, string name)
        {
            // Searches all descendants and takes the first match; an unknown name throws
            // IndexOutOfRangeException.
            return parent.Controls.Find(name, true)[0];
        }

        private static void Click(Control parent, string name)
        {
            ((Button)Find(parent, name)).PerformClick();
        }

        private T Get<T>(string field)
        {
            // Reads a private instance field of the current main window; a wrong name gives a null
            // FieldInfo and so a NullReferenceException.
            return (T)typeof(frm_main).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        private void Set(string field, object value)
        {
            typeof(frm_main).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, value);
        }

        private static void Raise(Control control, string onEvent, EventArgs args)
        {
            // Finds the protected On... method by its exact argument type and invokes it, so the
            // control's event handlers run without a real mouse or keyboard.
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        private TreeView Tree
        {
            get { return Get<TreeView>("tvProgram"); }
        }

        private TreeNode Start
        {
            get { return Tree.Nodes[0]; }
        }

        /// <summary>
        /// The code view's text without the indentation the editor adds.
        /// </summary>
        private string Code
        {
            // Splitting only on '\n' leaves each '\r' at its line's end, so joining with "\n"
            // rebuilds "\r\n" breaks and expected strings with "\r\n" still match.
            get { return string.Join("\n", Get<Control>("txt_code").Text.Split('\n').Select(l => l.TrimStart(' ', '\t'))); }
        }

        private frm_main Run(string model, params string[] args)
        {
            // Queued before the window is built and shown, so it is waiting when the Splash
            // appears; index 1 picks DRABELIO 5 and index 0 picks DRABELIO 3.
            When<Splash>(s =>
            {
                ((ComboBox)Find(s, "cmb_model")).SelectedIndex = model == "DRABELIO 5" ? 1 : 0;
                Click(s, "btn_ok");
            });
            // Kept in the field used by Get, Set and Dispose; a second Run replaces it.
            main = new frm_main(args);
            main.Show();
            // Pumps pending messages so the window finishes showing before the test acts.
            Application.DoEvents();
            return main;
        }

        private void Menu(string item)
        {
            Get<ToolStripMenuItem>(item).PerformClick();
        }

        private static Point Middle(TreeNode node, int x)
        {
            // A point in tree client coordinates at the vertical centre of the node's row; Bounds
            // moves as rows above are added or removed.
            return new Point(x, node.Bounds.Top + node.Bounds.Height / 2);
        }

        /// <summary>
        /// Drags a palette button onto a block: the button's MouseDown starts a drag that only a
        /// real mouse ends, so its source is set as the handler would, then the tree gets the drop.
        /// </summary>
        private void Drop(string button, TreeNode target)
        {
            // ddSender is what the tree's drop handler reads to know which palette button was
            // dragged.
            Set("ddSender", Get<Button>(button));
            // DragEventArgs carries screen coordinates, hence PointToScreen; left + 5 lands on the
            // node's own row.
            Point p = Tree.PointToScreen(Middle(target, target.Bounds.Left + 5));
            Raise(Tree, "OnDragDrop", new DragEventArgs(new DataObject(), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.Copy));
        }

        /// <summary>
        /// Fills a block dialog with its first choice, as a user would, and presses OK.
        /// </summary>
        private void Fill(Form dialog)
        {
            // Dialogs with a public Containers field get their first slot ticked. That gives the
            // block the first pin, which the code shows as pin 1 in digitalWrite(1, HIGH) and
            // touch(1, ...).
            FieldInfo containers = dialog.GetType().GetField("Containers");
            if (containers != null)
            {
                object first = ((Array)containers.GetValue(dialog)).GetValue(0);
                first.GetType().GetProperty("Used").SetValue(first, true);
            }
            if (dialog is frm_servo1)
                ((frm_servo1)dialog).choBox[0].Checked = true;
            if (dialog is frm_remoteControl)
                ((CheckBox)Find(dialog, "chck_up")).Checked = true;
            // A counter needs a sensor and numbers before OK, so FillCounter answers it and
            // presses OK itself.
            if (dialog is frm_counter)
            {
                FillCounter<frm_touch>(dialog, "btn_touch");
                return;
            }
            Click(dialog, "btn_ok");
        }

        private void FillCounter<T>(Form counter, string sensor) where T : Form
        {
            // The counter's sensor dialog opens from its own loop, after this answer.
            counter.BeginInvoke((Action)(() =>
            {
                // The sensor's answer is queued just before the click that opens it, so it is at
                // the front when that nested dialog appears.
                When<T>(Fill);
                Click(counter, sensor);
                // Count 3 and delay 100; the edit test later finds the 100 kept when only the
                // count changes.
                Find(counter, "txt_countNumber").Text = "3";
                Find(counter, "txt_delaytime").Text = "100";
                Click(counter, "btn_ok");
            }));
        }

        private void Edit(TreeNode node)
        {
            // A double-click at x = 40, left of the comment column, opens the block's own dialog.
            Raise(Tree, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 40, Middle(node, 40).Y, 0));
        }

        private void DropFilled(string button, TreeNode target)
        {
            // Queued before the drop, since the drop opens the block's dialog.
            When<Form>(Fill);
            Drop(button, target);
        }

        private void Key(Keys keys)
        {
            Raise(Tree, "OnKeyDown", new KeyEventArgs(keys));
        }

        // ---- the jobs ----------------------------------------------------------------------

        [Theory]
        [InlineData("DRABELIO 3")]
        [InlineData("DRABELIO 5")]
        public void StartShowsThePaletteOfTheChosenModel(string model)
        {
            Run(model);

            // Flame and tilt buttons are visible only on the DRABELIO 5 palette.
            Assert.Equal(model == "DRABELIO 5", Get<Button>("btn_flame").Visible);
            Assert.Equal(model == "DRABELIO 5", Get<Button>("btn_tilt").Visible);
            Bitmap m5 = (Bitmap)new System.Resources.ResourceManager("DRABELIO.Properties.Resources", typeof(frm_main).Assembly).GetObject("M5motormini");
            Bitmap shown = (Bitmap)Get<Button>("btn_motor").Image;
            // Compares sizes, then pixels, with i walking row by row: column i % width, row i /
            // width.
            Assert.Equal(model == "DRABELIO 5", shown.Size == m5.Size && Enumerable.Range(0, m5.Width * m5.Height).All(i => shown.GetPixel(i % m5.Width, i / m5.Width) == m5.GetPixel(i % m5.Width, i / m5.Width)));
            Assert.True(Get<Button>("btn_touch").Visible);
            Assert.Equal(new[] { "Program Start", "Program End" }, Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // A new program is titled with NoName.prj.
            Assert.Equal("DRABELIO v2.0 [ NoName.prj ]", main.Text);
        }

        [Fact]
        public void StartWithAPrjArgumentOpensIt()
        {
            Run("DRABELIO 5");
            DropFilled("btn_led", Start);
            string file = Path.Combine(folder, "robot.prj");
            // Saved directly through LoadAndSave. The second Run passes the file as a command-line
            // argument and queues another Splash answer.
            LoadAndSave.saveTree(Tree, file);
            main.Dispose();

            Run("DRABELIO 5", file);

            Assert.IsType<clLED>(Start.Nodes[0]);
            Assert.Equal("DRABELIO v2.0 [ robot.prj ]", main.Text);
            // Loading marks the block's pin as used again in the window's output table and
            // regenerates its code.
            Assert.True(Get<OutputPinConfiguration[]>("goutputConfiguration")[0].Used);
            Assert.Contains("digitalWrite(1, HIGH);", Code);
        }

        [Theory]
        [InlineData("btn_romocon", typeof(clRemocon))]
        [InlineData("btn_touch", typeof(clTouch))]
        [InlineData("btn_ir", typeof(clIR))]
        [InlineData("btn_mic", typeof(clMic))]
        [InlineData("btn_cds", typeof(clCDS))]
        [InlineData("btn_customInput", typeof(clCustomInput))]
        [InlineData("btn_repeatTask", typeof(clCounter))]
        [InlineData("btn_vibrator", typeof(clVibrator))]
        [InlineData("btn_magnetic", typeof(clMagnetic))]
        [InlineData("btn_tilt", typeof(clTilt))]
        [InlineData("btn_flame", typeof(clFlame))]
        [InlineData("btn_led", typeof(clLED))]
        [InlineData("btn_customOutput", typeof(clCustomOut))]
        [InlineData("btn_servo", typeof(clServo))]
        [InlineData("btn_motor", typeof(clMotor))]
        [InlineData("btn_buzzer", typeof(clBuzzer))]
        [InlineData("btn_lcd", typeof(clLCD))]
        [InlineData("btn_debug", typeof(clDebug))]
        [InlineData("btn_stop", typeof(clStop))]
        [InlineData("btn_repeat", typeof(clLoop))]
        [InlineData("btn_delay", typeof(clDelay))]
        [InlineData("btn_goto", typeof(clGoto))]
        public void DroppingAPaletteButtonAddsItsNumberedBlockInsideTheLoop(string button, Type block)
        {
            Run("DRABELIO 5");
            // Stop opens no dialog, so no Fill answer is queued for it.
            if (button == "btn_stop")
                Drop(button, Start);
            else
                DropFilled(button, Start);

            // A drop onto Program Start puts the block first inside it, numbered 1.
            DRABELIO_Tasks node = (DRABELIO_Tasks)Start.Nodes[0];
            Assert.IsType(block, node);
            Assert.Equal(1, node.NodeNo);
            // A block with bendAvilable gets a clFunctionEnd as its next sibling. The end emits
            // the closing brace and takes its own number, so Program End becomes 3 instead of 2.
            string end = node.bendAvilable ? "}\r\n" : "";
            if (node.bendAvilable)
                Assert.IsType<clFunctionEnd>(node.NextNode);
            // Every block but a goto is labelled with its number.
            Assert.EndsWith("while(1){\r\n" + (node is clGoto ? "" : "Label_1:\r\n") + node.Code + end + "}\r\n}\r\n", Code);
            Assert.Equal(2 + (node.bendAvilable ? 1 : 0), ((DRABELIO_Tasks)Tree.Nodes[1]).NodeNo);
        }

        [Fact]
        public void DoubleClickingABlockEditsItAndItsCommentColumnTakesAComment()
        {
            Run("DRABELIO 5");
            // A one-second delay, delay(0,0,1,0); the edit below sets two seconds.
            When<frm_delay>(d => { ((NumericUpDown)Find(d, "num_seconds")).Value = 1; Click(d, "btn_ok"); });
            Drop("btn_delay", Start);
            TreeNode delay = Start.Nodes[0];

            When<frm_delay>(d => { ((NumericUpDown)Find(d, "num_seconds")).Value = 2; Click(d, "btn_ok"); });
            Edit(delay);
            Assert.Contains("delay(0,0,2,0);", Code);

            // At x = width - 50 the double-click is in the comment column, so it opens tbComment
            // on that row instead of the block's dialog.
            Raise(Tree, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, Tree.Width - 50, Middle(delay, 0).Y, 0));
            TextBox comment = Get<TextBox>("tbComment");
            Assert.True(comment.Visible);
            comment.Text = "wait";
            // A click elsewhere in the tree commits the text to the block and hides the box.
            Raise(Tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Assert.Equal("wait", ((DRABELIO_Tasks)delay).Comment);
            Assert.False(comment.Visible);

            // Opened on the last row, which moves up when the block above it goes.
            Raise(Tree, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, Tree.Width - 50, Middle(Tree.Nodes[1], 0).Y, 0));
            comment.Text = "done";
            Tree.SelectedNode = delay;
            // Delete asks for confirmation, so the Yes is queued first.
            WhenBox("Yes");
            Menu("deleteToolStripMenuItem");
            Raise(Tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            // The comment goes to Program End, the node the box was opened for, although its row
            // moved up.
            Assert.Equal("done", ((DRABELIO_Tasks)Tree.Nodes[1]).Comment);
        }

        [Fact]
        public void EditingAnLcdBlockRewritesItsCode()
        {
            Run("DRABELIO 5");
            // Text mode with a message; the edit's answer changes only the message, so the dialog
            // must reopen in text mode.
            When<frm_LCD>(d => { ((RadioButton)Find(d, "rdio_text")).Checked = true; Find(d, "txt_message").Text = "hi"; Click(d, "btn_ok"); });
            Drop("btn_lcd", Start);
            TreeNode lcd = Start.Nodes[0];

            When<frm_LCD>(d => { Find(d, "txt_message").Text = "bye"; Click(d, "btn_ok"); });
            Edit(lcd);
            Assert.Contains("lcd(\"bye\");", Code);
        }

        [Fact]
        public void EditingABlockKeepsWhatItsDialogLeftAsItWas()
        {
            Run("DRABELIO 5");
            // This counter's sensor is a mic, chosen through FillCounter.
            When<frm_counter>(d => FillCounter<frm_mic>(d, "btn_mic"));
            Drop("btn_repeatTask", Start);
            TreeNode counter = Start.Nodes[0];
            When<frm_vibrator>(d => { d.Containers[1].Used = true; d.Containers[2].Used = true; Click(d, "btn_ok"); });
            // Each drop onto Program Start goes in front and moves earlier blocks down, so the
            // test holds the nodes themselves rather than their indexes.
            Drop("btn_vibrator", Start);
            clVibrator vibrator = (clVibrator)Start.Nodes[0];
            When<frm_customOutput>(d => { Find(d, "txt_name").Text = "Arm"; d.Containers[3].Used = true; Click(d, "btn_ok"); });
            Drop("btn_customOutput", Start);
            TreeNode output = Start.Nodes[0];

            // Only the count of a counter around a mic.
            When<frm_counter>(d => { Find(d, "txt_countNumber").Text = "7"; Click(d, "btn_ok"); });
            Edit(counter);
            // The edit kept the first fill's 100 ms delay and mic sensor.
            Assert.Contains("if(counter(7, 100, mic(1", Code);

            // An unticked pin leaves the block and is free again.
            When<frm_vibrator>(d => { d.Containers[2].Used = false; Click(d, "btn_ok"); });
            Edit(vibrator);
            Assert.Null(vibrator.inputPinConfig[2]);
            // The freed slot is marked unused in the window's input table.
            Assert.False(Get<InputPinConfiguration[]>("ginputConfiguration")[2].Used);

            // The custom output's name, kept by the drop and by the edit.
            When<frm_customOutput>(d => Click(d, "btn_ok"));
            Edit(output);
            Assert.Equal("Arm", output.Name);
            // Container 3 shows as OUT4 in the block's text.
            Assert.StartsWith("Custom Output(Arm) : [OUT4]", output.Text);
        }

        [Fact]
        public void DeleteCutCopyAndPasteWorkFromTheEditMenuAndTheKeys()
        {
            Run("DRABELIO 5");
            DropFilled("btn_touch", Start);
            TreeNode touch = Start.Nodes[0];
            Tree.SelectedNode = touch;
            Menu("copyToolStripMenuItem");
            // Pasting with the end selected puts the copy after that end, with an end of its own.
            Tree.SelectedNode = touch.NextNode;
            Key(Keys.Control | Keys.V);
            Assert.Equal(new[] { "clTouch", "clFunctionEnd", "clTouch", "clFunctionEnd" }, Start.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name));

            // Deleting the pasted block also removes its end, leaving two nodes.
            Tree.SelectedNode = Start.Nodes[2];
            WhenBox("Yes");
            Key(Keys.Delete);
            Assert.Equal(2, Start.Nodes.Count);

            Tree.SelectedNode = touch;
            WhenBox("Yes");
            // Cut also asks for confirmation and removes block and end; pasting with Program Start
            // selected puts both back inside it.
            Menu("cutToolStripMenuItem");
            Assert.Empty(Start.Nodes);
            Tree.SelectedNode = Start;
            Menu("pasteToolStripMenuItem");
            Assert.Equal(new[] { "clTouch", "clFunctionEnd" }, Start.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name));
        }

        [Fact]
        public void UndoAndRedoFromTheEditMenuTakeBackADropAndDoItAgain()
        {
            Run("DRABELIO 5");
            DropFilled("btn_led", Start);
            // A block dropped onto a plain block: its end follows it.
            DropFilled("btn_repeat", Start.Nodes[0]);
            Assert.Equal(new[] { "clLED", "clLoop", "clFunctionEnd" }, Start.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name));
            // Into the second block, which holds nothing yet, then after the inner block's end.
            DropFilled("btn_touch", Start.Nodes[1]);
            DropFilled("btn_touch", Start.Nodes[1].Nodes[1]);
            TreeNode loop = Start.Nodes[1];

            // Undo takes back only the last drop: the second touch and its end.
            Menu("undoToolStripMenuItem");
            Assert.Equal(new[] { "clTouch", "clFunctionEnd" }, loop.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name));
            Menu("redoToolStripMenuItem");
            Assert.Equal(new[] { "clTouch", "clFunctionEnd", "clTouch", "clFunctionEnd" }, loop.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name));
            string touch = "if(touch(1, PRESSED) == TRUE){ \r\n";
            // LED is 1, loop 2, first touch 3, its end 4, second touch 5, hence Label_3 and
            // Label_5 inside the loop's for(;;).
            Assert.Contains("for(;;){\r\nLabel_3:\r\n" + touch + "}\r\nLabel_5:\r\n" + touch + "}\r\n}\r\n}\r\n}\r\n", Code);
        }

        [Fact]
        public void SaveAsWritesProgramAndCodeThatOpenReadsBack()
        {
            Run("DRABELIO 5");
            DropFilled("btn_led", Start);
            string code = Code;
            // With the code box ticked, Save As also writes the code view beside the project as
            // robot.ero.
            When<frm_savingOptions>(f => { ((CheckBox)Find(f, "chckbx_code")).Checked = true; Click(f, "btn_ok"); });
            // The saving-options dialog comes before the file dialog, so their answers are queued
            // in that order.
            WhenBox("Save", Path.Combine(folder, "robot.prj"));
            Menu("saveAsAToolStripMenuItem");
            Assert.True(File.Exists(Path.Combine(folder, "robot.prj")));
            Assert.Equal(Get<Control>("txt_code").Text, File.ReadAllText(Path.Combine(folder, "robot.ero")));

            // New empties the program. Open reads it back, restores the title and regenerates the
            // same code.
            Menu("newToolStripMenuItem");
            Assert.Empty(Start.Nodes);
            WhenBox("Open", Path.Combine(folder, "robot.prj"));
            Menu("openProgramOToolStripMenuItem");
            Assert.IsType<clLED>(Start.Nodes[0]);
            Assert.Equal("DRABELIO v2.0 [ robot.prj ]", main.Text);
            Assert.Equal(code, Code);

            // A Save whose file dialog is cancelled writes nothing and leaves the change unsaved.
            DropFilled("btn_led", Start);
            When<frm_savingOptions>(f => Click(f, "btn_ok"));
            WhenBox("Cancel");
            Menu("saveProgramSToolStripMenuItem");
            // programSaved stays false after the new drop.
            Assert.False(Get<bool>("programSaved"));
        }

        [Fact]
        public void BuildOfASavedProgramWithABlockOfEveryKindMakesAValidMainHex()
        {
            Run("DRABELIO 5");
            // Each drop goes in front, so the tree ends in the reverse of this list, with the stop
            // dropped last standing first.
            foreach (string button in new[] { "btn_romocon", "btn_touch", "btn_ir", "btn_mic", "btn_cds", "btn_customInput", "btn_repeatTask", "btn_vibrator", "btn_magnetic", "btn_tilt", "btn_flame", "btn_led", "btn_customOutput", "btn_servo", "btn_motor", "btn_buzzer", "btn_lcd", "btn_debug", "btn_repeat", "btn_delay", "btn_goto" })
                DropFilled(button, Start);
            Drop("btn_stop", Start);
            // The project is saved in folder, where the build's Makefile and main.hex are then
            // looked for.
            When<frm_savingOptions>(f => Click(f, "btn_ok"));
            WhenBox("Save", Path.Combine(folder, "robot.prj"));
            Menu("saveAsAToolStripMenuItem");

            Get<ToolStripButton>("toolStripButton_build").PerformClick();
            // make_Exited deletes the Makefile once make has ended.
            for (int i = 0; i < 600 && File.Exists(Path.Combine(folder, "Makefile")); i++)
            {
                // The wait is at most 600 × 50 ms = 30 s, with messages pumped meanwhile.
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // gcc only warns about a call that board.h does not declare.
            Assert.DoesNotContain("implicit declaration", Get<TextBox>("txt_output").Text);
            foreach (string line in File.ReadAllLines(Path.Combine(folder, "main.hex")))
            {
                // After the colon, each pair of hex digits is one byte.
                byte[] record = Enumerable.Range(0, (line.Length - 1) / 2).Select(i => Convert.ToByte(line.Substring(1 + 2 * i, 2), 16)).ToArray();
                Assert.Equal(':', line[0]);
                // Length is the data count plus five: count, two address bytes, type and checksum.
                Assert.Equal(record.Length, record[0] + 5);
                // Only data (0) and end-of-file (1) records.
                Assert.Contains(record[3], new byte[] { 0, 1 });
                // All bytes including the checksum sum to 0 mod 256.
                Assert.Equal(0, record.Sum(b => b) % 256);
            }
        }

        [Fact]
        public void DownloadOpensOnlyOnceMakeHasBuiltMainHex()
        {
            Run("DRABELIO 5");
            DropFilled("btn_led", Start);
            When<frm_savingOptions>(f => Click(f, "btn_ok"));
            WhenBox("Save", Path.Combine(folder, "robot.prj"));
            Menu("saveAsAToolStripMenuItem");
            // The port path does not exist; only when the dialog opens matters here.
            Set("comport", Path.Combine(folder, "port"));

            bool built = false;
            // The answer notes whether main.hex already exists, then closes the dialog without
            // downloading.
            When<frm_download>(d => { built = File.Exists(Path.Combine(folder, "main.hex")); d.Close(); });
            Get<ToolStripButton>("toolStripButton_download").PerformClick();
            Assert.True(built);
        }

        [Fact]
        public void SaveCodeWritesTheCodeViewAndOpenCodeReadsItBack()
        {
            Run("DRABELIO 3");
            DropFilled("btn_led", Start);
            string text = Get<Control>("txt_code").Text;
            WhenBox("Save", Path.Combine(folder, "robot.ero"));
            Menu("saveCodeToolStripMenuItem");
            Assert.Equal(text, File.ReadAllText(Path.Combine(folder, "robot.ero")));

            Get<Control>("txt_code").Text = "";
            // btn_openCode sits on the code tab, index 1.
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            WhenBox("Open", Path.Combine(folder, "robot.ero"));
            Click(main, "btn_openCode");
            Assert.Equal(text, Get<Control>("txt_code").Text);
        }

        [Fact]
        public void TheEditableBoxWarnsFirstAndThenLetsTheCodeViewEdit()
        {
            Run("DRABELIO 5");
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            CheckBox editable = Get<CheckBox>("chckbox_editable");
            FastColoredTextBoxNS.FastColoredTextBox code = Get<FastColoredTextBoxNS.FastColoredTextBox>("txt_code");

            // Cancel on the warning unticks the box again and leaves the code read-only.
            When<frm_codeEditingWarning>(w => Click(w, "btn_cancel"));
            editable.Checked = true;
            Assert.False(editable.Checked);
            Assert.True(code.ReadOnly);

            // OK makes the code editable, disables btn_goto and shows the hint.
            When<frm_codeEditingWarning>(w => Click(w, "btn_ok"));
            editable.Checked = true;
            Assert.False(code.ReadOnly);
            Assert.False(Get<Button>("btn_goto").Enabled);
            Assert.True(Get<Label>("lbl_hint").Visible);

            string before = code.Text;
            // Paste, undo and redo go through the code view's own menu items and the system
            // clipboard.
            Clipboard.SetText("/* note */");
            Get<ToolStripMenuItem>("pasteCodeToolStripMenuItem").PerformClick();
            Assert.Contains("/* note */", code.Text);
            Get<ToolStripMenuItem>("undoCodeToolStripMenuItem").PerformClick();
            Assert.Equal(before, code.Text);
            Get<ToolStripMenuItem>("redoCodeToolStripMenuItem").PerformClick();
            Assert.Contains("/* note */", code.Text);
        }

        [Fact]
        public void TheViewMenuHidesAndShowsTheProgramFlowTab()
        {
            Run("DRABELIO 5");
            TabControl tabs = Get<TabControl>("tabControl1");
            TabPage flow = tabs.TabPages[0];

            // The first click removes the flow tab; the second puts it back and selects it.
            Menu("programFlowToolStripMenuItem");
            Assert.DoesNotContain(flow, tabs.TabPages.Cast<TabPage>());
            Menu("programFlowToolStripMenuItem");
            Assert.Same(flow, tabs.SelectedTab);
        }

        [Fact]
        public void AHeaderCollapsesAndExpandsItsPaletteGroup()
        {
            Run("DRABELIO 5");
            SplitContainer inputs = Get<SplitContainer>("splitContainer_inputs");
            // Eleven inputs in rows of four: three rows of 74 px under the 75 px header.
            Assert.Equal(3 * 74 + 75, inputs.Height);

            Click(main, "btn_inputHeader");
            Assert.True(inputs.Panel2Collapsed);
            // Collapsed, only the 75 px header remains.
            Assert.Equal(75, inputs.Height);
            Click(main, "btn_inputHeader");
            Assert.False(inputs.Panel2Collapsed);
            Assert.Equal(3 * 74 + 75, inputs.Height);
        }

        [Fact]
        public void SettingsChoosesThePort()
        {
            Run("DRABELIO 5");
            // The port typed into the settings dialog's combo box is kept in the private comport
            // field.
            When<frm_settings>(f => { Find(f, "cmb_comPort").Text = "/dev/ttyS0"; Click(f, "btn_ok"); });
            Get<ToolStripButton>("toolStripButton_settings").PerformClick();
            Assert.Equal("/dev/ttyS0", Get<string>("comport"));
        }

        [Fact]
        public void ConnectingToAPortThatDoesNotOpenSaysSoEachTime()
        {
            Run("DRABELIO 5");
            Set("comport", Path.Combine(folder, "port"));
            CheckBox connect = Get<CheckBox>("chckbx_dataRecieve");
            // Two boxes come for the first connect and none for unticking; the final Assert.Empty
            // shows each queued OK was used.
            WhenBox("OK");
            WhenBox("OK");
            connect.Checked = true;
            connect.Checked = false;
            // The second time the port object is there already, closed.
            WhenBox("OK");
            connect.Checked = true;
            Assert.Empty(answers);
        }

        [Fact]
        public void ExitAsksToSaveAnUnsavedProgram()
        {
            Run("DRABELIO 5");
            // A plain drop is enough to leave the program unsaved.
            Drop("btn_stop", Start);
            // Cancel on the save question stops the exit, so the window stays visible.
            WhenBox("Cancel");
            Menu("exitToolStripMenuItem");
            Assert.True(main.Visible);
            Assert.Empty(answers);
        }

        // ---- the rules the editing rests on ------------------------------------------------

        [Fact]
        public void GotoTargetsFollowTheirBlockWhenBlocksAreInsertedAndDeleted()
        {
            Run("DRABELIO 5");
            DropFilled("btn_delay", Start);
            // Dropped onto the first delay, the second goes after it: blocks 1 and 2.
            DropFilled("btn_delay", Start.Nodes[0]);
            // A jump back to block 2 from the end of the loop.
            When<frm_goto>(g => { ((ComboBox)Find(g, "comboBox1")).SelectedIndex = 2; Click(g, "btn_ok"); });
            // Dropped onto block 2, the goto follows it as block 3 and jumps back to 2.
            Drop("btn_goto", Start.Nodes[1]);
            clGoto jump = (clGoto)Start.Nodes[2];
            Assert.Equal(2, jump.goLineNo);

            // A block dropped before the target pushes it to 4 (a block with its end).
            DropFilled("btn_touch", Start.Nodes[0]);
            Assert.Equal(4, jump.goLineNo);
            // Numbering is now delay 1, touch 2, its end 3, target delay 4, goto 5, so Label_4
            // stands before the target and the goto follows it.
            Assert.Contains("Label_4:\r\ndelay(0,0,0,0);\r\ngoto Label_4;", Code);

            // A forward jump dropped before its target points at that target.
            When<frm_goto>(g => { ((ComboBox)Find(g, "comboBox1")).SelectedIndex = 3; Click(g, "btn_ok"); });
            Drop("btn_goto", Start.Nodes[0]);
            // The new goto is block 2, and the later delay moves to 5.
            Assert.Equal(5, ((clGoto)Start.Nodes[1]).goLineNo);
            Assert.Equal(5, ((DRABELIO_Tasks)Start.Nodes[4]).NodeNo);

            // Deleting the touch block and its end takes both numbers back.
            Tree.SelectedNode = Start.Nodes[2];
            WhenBox("Yes");
            Menu("deleteToolStripMenuItem");
            // Removing numbers 3 and 4 pulls 5 back to 3 for both jumps.
            Assert.Equal(3, ((clGoto)Start.Nodes[1]).goLineNo);
            Assert.Equal(3, jump.goLineNo);

            // Deleting the block both jumps point at takes both jumps with it.
            Tree.SelectedNode = Start.Nodes[2];
            WhenBox("Yes");
            Menu("deleteToolStripMenuItem");
            Assert.Equal(new[] { "clDelay" }, Start.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name));
            Assert.DoesNotContain("goto", Code);
        }

        [Fact]
        public void DeletingABlockEndDeletesItsBlockOnlyAndUndoAndRedoRestoreThem()
        {
            Run("DRABELIO 5");
            DropFilled("btn_repeat", Start);
            // Touch goes inside the empty loop; the LED, dropped on the touch's end, follows it.
            DropFilled("btn_touch", Start.Nodes[0]);
            DropFilled("btn_led", Start.Nodes[0].Nodes[1]);
            TreeNode loop = Start.Nodes[0];
            string[] whole = loop.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name).ToArray();
            Assert.Equal(new[] { "clTouch", "clFunctionEnd", "clLED" }, whole);

            Tree.SelectedNode = loop.Nodes[1];
            WhenBox("Yes");
            Menu("deleteToolStripMenuItem");
            // Deleting the end removes the touch it closes, while the LED after it stays.
            Assert.Equal(new[] { "clLED" }, loop.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name));

            Menu("undoToolStripMenuItem");
            Assert.Equal(whole, loop.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name));
            Menu("redoToolStripMenuItem");
            Assert.Equal(new[] { "clLED" }, loop.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name));
            // Undo and redo work on the same loop node, not on a replacement.
            Assert.Same(loop, Start.Nodes[0]);
        }

        [Fact]
        public void ABlocksPinsAreFreedWhenTheBlockGoes()
        {
            Run("DRABELIO 5");
            DropFilled("btn_led", Start);
            // The touch, dropped second, lands in front: touch 0, its end 1, LED 2.
            DropFilled("btn_touch", Start);
            // Each block took the first slot of its table.
            Assert.True(Get<OutputPinConfiguration[]>("goutputConfiguration")[0].Used);
            Assert.True(Get<InputPinConfiguration[]>("ginputConfiguration")[0].Used);

            Tree.SelectedNode = Start.Nodes[2];
            WhenBox("Yes");
            Menu("deleteToolStripMenuItem");
            Tree.SelectedNode = Start.Nodes[0];
            WhenBox("Yes");
            Menu("deleteToolStripMenuItem");

            Assert.Empty(Start.Nodes);
            Assert.False(Get<OutputPinConfiguration[]>("goutputConfiguration")[0].Used);
            Assert.False(Get<InputPinConfiguration[]>("ginputConfiguration")[0].Used);

            // The touch block's freed pin is taken by a flame block's edit.
            When<frm_flame>(d => { d.Containers[1].Used = true; Click(d, "btn_ok"); });
            Drop("btn_flame", Start);
            clFlame flame = (clFlame)Start.Nodes[0];
            // The edit adds container 0, the slot the touch block freed, and the table records it
            // as a flame input.
            When<frm_flame>(d => { d.Containers[0].Used = true; Click(d, "btn_ok"); });
            Edit(flame);
            Assert.NotNull(flame.inputPinConfig[0]);
            Assert.Equal(InputDevices.FLAME, Get<InputPinConfiguration[]>("ginputConfiguration")[0].Type);
        }

        [Fact]
        public void NothingIsInsertedAtProgramEnd()
        {
            Run("DRABELIO 5");
            WhenBox("OK");
            // A drop onto Program End only shows a box, answered with OK; no Fill is queued since
            // no block dialog opens.
            Drop("btn_led", Tree.Nodes[1]);
            // A dragged tree node has no palette button.
            Set("ddSender", null);
            Point p = Tree.PointToScreen(Middle(Tree.Nodes[1], Tree.Nodes[1].Bounds.Left + 5));
            // A Move drop with no palette button, as from a dragged tree node, must not place
            // anything there either.
            Raise(Tree, "OnDragDrop", new DragEventArgs(new DataObject(), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.Move));
            Assert.Empty(Start.Nodes);
            // The OK was used, so the box did appear.
            Assert.Empty(answers);
        }
    }
}
