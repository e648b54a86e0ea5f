/*
 * The tests drive the block dialogs without showing them. Each test builds a dialog, sets its
 * controls or public Containers directly, and calls its OK handler by reflection; it then compares
 * DialogResult, the caption in Text and the Code property. An edit round trip builds a block
 * object from the first answer and passes it to the dialog's second constructor, which must give
 * the same output again. When a handler itself opens a sensor dialog or a message box, a Windows
 * Forms Timer on the test thread finds that form in Application.OpenForms and answers or closes it
 * while the modal call runs. Field and Invoke reach private members by name, so renaming a control
 * or handler breaks these tests.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not safe across threads, and several test classes answer or close
// whatever dialog is open: the test classes must not run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRABELIO.Tests
{
    /// <summary>
    /// The block dialogs: each is filled as a user would fill it, OK is pressed through its own
    /// handler, and the Text and C code it gives are checked; then the block made from that answer
    /// is edited in a new dialog, which must give the same Text and code again.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// The two choices of a RadioContainer. Going by the expected texts, FirstOption gives
        /// Light, ON or HIGH, and SecondOption gives Dark, OFF or LOW; a container left untouched
        /// counts as FirstOption.
        /// </summary>
        const RadioContainerChoice First = RadioContainer.ContainerChoice.FirstOption;
        const RadioContainerChoice Second = RadioContainer.ContainerChoice.SecondOption;
        /// <summary>
        /// A block colour with alpha 100, used to check that edit dialogs keep the block's
        /// backgroundColor.
        /// </summary>
        static readonly Color Red = Color.FromArgb(100, 255, 0, 0);

        /// <summary>
        /// Runs the OK button's handler as its Click event would, with the dialog as sender and
        /// EventArgs.Empty.
        /// </summary>
        static void PressOk(Form dialog)
        {
            Invoke(dialog, "btn_ok_Click");
        }

        /// <summary>
        /// Type.GetMethod does not return private methods declared on a base class, so the loop
        /// climbs BaseType until some type declares the handler. If no type declares it, type
        /// becomes null and the loop throws NullReferenceException.
        /// </summary>
        internal static void Invoke(Form dialog, string handler)
        {
            // A handler may be private to a base dialog, as frm_ir's and frm_mic's are to frm_touch.
            Type type = dialog.GetType();
            while (type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { dialog, EventArgs.Empty });
        }

        /// <summary>
        /// Looks only at fields declared on the runtime type, not on its bases. For a control it
        /// returns the dialog's own instance, so setting properties on it changes the dialog.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Code is read by reflection, so any dialog can be checked through the Form type.
        /// </summary>
        static void AssertOk(Form dialog, string text, string code)
        {
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(text, dialog.Text);
            Assert.Equal(code, (string)dialog.GetType().GetProperty("Code").GetValue(dialog, null));
        }

        /// <summary>
        /// Each row gives the dialog type, its block type, the device kind and the expected caption
        /// and code. In every row IN1 keeps the first choice and IN3 takes the second; for CDS that
        /// gives cds(1, 950, LIGHT) and cds(3, 0, DARK), joined by ||.
        /// </summary>
        [Theory]
        [InlineData(typeof(frm_cds), typeof(clCDS), InputDevices.CDS,
            "CDS : [IN1]=[Light] || [IN3]=[Dark]", "if(cds(1, 950, LIGHT) == TRUE || cds(3, 0, DARK) == TRUE){ \r\n")]
        [InlineData(typeof(frm_flame), typeof(clFlame), InputDevices.FLAME,
            "Flame : [IN1]=[Fire] || [IN3]=[None]", "if(flame(1, SENSED) == TRUE || flame(3, NONE) == TRUE){ \r\n")]
        [InlineData(typeof(frm_magnetic), typeof(clMagnetic), InputDevices.MAGNETIC,
            "Magnetic : [IN1]=[Sensed] || [IN3]=[None]", "if(magnetic(1, SENSED) == TRUE || magnetic(3, NONE) == TRUE){ \r\n")]
        [InlineData(typeof(frm_tilt), typeof(clTilt), InputDevices.TILT,
            "Tilt : [IN1]=[Tilted] || [IN3]=[Balanced]", "if(tilt(1, TILTED) == TRUE || tilt(3, BALANCED) == TRUE){ \r\n")]
        [InlineData(typeof(frm_vibrator), typeof(clVibrator), InputDevices.VIBRATOR,
            "Vibrate : [IN1]=[Vibrate] || [IN3]=[Stop]", "if(vibrate(1, VIBRATED) == TRUE || vibrate(3, STOPPED) == TRUE){ \r\n")]
        public void SensorDialogAddsAndEditsItsCondition(Type form, Type block, InputDevices device, string text, string code)
        {
            // An eight-entry array of nulls means no pin is held by another block, so every
            // container is enabled.
            Form add = (Form)Activator.CreateInstance(form, new object[] { new InputPinConfiguration[8] });
            RadioContainer[] pins = Field<RadioContainer[]>(add, "Containers");
            pins[0].Used = true;
            pins[2].Used = true;
            // Containers are zero-based: index 2 is IN3.
            pins[2].Choice = Second;
            // Index 1 of the operator list gives || in both caption and code.
            Field<ComboBox>(add, "cmbo_logicOper").SelectedIndex = 1;
            PressOk(add);
            AssertOk(add, text, code);

            // The edit block is built from the add dialog's answer: one InputPinConfiguration per
            // used container, with PinNumber one-based, and the operator read from the dialog's
            // CombinationOperator field.
            clInputDevices task = (clInputDevices)Activator.CreateInstance(block);
            for (int i = 0; i < 8; i++)
                if (pins[i].Used)
                    task.inputPinConfig[i] = new InputPinConfiguration { Used = true, PinNumber = i + 1, Type = device, Choice = pins[i].Choice };
            task.CombinationOperator = Field<LogicalOperator>(add, "CombinationOperator");
            // The edit dialog gets a fresh pin array and no further input before OK, so its output
            // can come only from the block.
            Form edit = (Form)Activator.CreateInstance(form, new object[] { new InputPinConfiguration[8], task });
            PressOk(edit);
            AssertOk(edit, text, code);
        }

        [Fact]
        public void CustomInputJoinsItsCodeWithTheChosenOperator()
        {
            // IN1 is a level check below 500 and IN2 a rising-edge check, as the expected caption
            // and code show.
            frm_customInput add = new frm_customInput(new InputPinConfiguration[8]);
            add.Containers[0].Used = true;
            add.Containers[0].Value = 500;
            add.Containers[1].Used = true;
            add.Containers[1].Type = CustomInputControl.CustomInputType.Edge;
            add.Containers[1].Edge = CustomInputControl.CustomInputEdge.Positive;
            Field<ComboBox>(add, "cmbo_logicOper").SelectedIndex = 1;
            PressOk(add);
            const string text = "Custom Digital Input : [IN1<500] || [IN2: Rising Edge]";
            const string code = "if(CheckCustomDigitalInput(1, 500, LOW) == TRUE || edge(1, RISING_EDGE) == TRUE){ \r\n";
            AssertOk(add, text, code);
            // Combo index 1 corresponds to LogicalOperator.OR_OR.
            Assert.Equal(LogicalOperator.OR_OR, add.CombinationOperator);

            clCustomInput task = new clCustomInput { CombinationOperator = add.CombinationOperator };
            // Edge, level, signal type and state are all copied for both pins, so the edit dialog
            // can rebuild either kind of check.
            for (int i = 0; i < 2; i++)
                task.inputPinConfig[i] = new InputPinConfiguration { Used = true, PinNumber = i + 1, Type = InputDevices.CUSTOMINPUT,
                    ciEdge = add.Containers[i].Edge, ciSignalLevel = add.Containers[i].Value, ciSignalType = add.Containers[i].Type, ciState = add.Containers[i].State };
            frm_customInput edit = new frm_customInput(new InputPinConfiguration[8], task);
            PressOk(edit);
            AssertOk(edit, text, code);
        }

        [Fact]
        public void LedAndCustomOutputWriteTheirPins()
        {
            // OUT2 takes the second choice (OFF, LOW) and OUT4 keeps the default (ON, HIGH). The
            // code has one digitalWrite line per used pin, in pin order.
            frm_led led = new frm_led(new OutputPinConfiguration[8]);
            led.Containers[1].Used = true;
            led.Containers[1].Choice = Second;
            led.Containers[3].Used = true;
            PressOk(led);
            AssertOk(led, "LED : [OUT2] = [OFF], [OUT4] = [ON]", "digitalWrite(2, LOW);\r\ndigitalWrite(4, HIGH);\r\n");
            clLED ledTask = new clLED();
            ledTask.outputPinConfig[1] = new OutputPinConfiguration { Used = true, PinNumber = 2, Type = OutputDevices.LED, Choice = Second };
            ledTask.outputPinConfig[3] = new OutputPinConfiguration { Used = true, PinNumber = 4, Type = OutputDevices.LED, Choice = First };
            frm_led ledEdit = new frm_led(new OutputPinConfiguration[8], ledTask);
            PressOk(ledEdit);
            // The edit dialog must match the add dialog's caption and code exactly.
            AssertOk(ledEdit, led.Text, led.Code);

            frm_customOutput output = new frm_customOutput(new OutputPinConfiguration[8]);
            // The name appears only in the caption, as Custom Output(Arm); the code does not carry
            // it.
            Field<TextBox>(output, "txt_name").Text = "Arm";
            output.Containers[0].Used = true;
            output.Containers[2].Used = true;
            output.Containers[2].Choice = Second;
            PressOk(output);
            AssertOk(output, "Custom Output(Arm) : [OUT1] = [HIGH], [OUT3] = [LOW]", "CustomDigitalOutput(1, HIGH);\r\nCustomDigitalOutput(3, LOW);\r\n");
            clCustomOut outputTask = new clCustomOut { Name = "Arm" };
            outputTask.outputPinConfig[0] = new OutputPinConfiguration { Used = true, PinNumber = 1, Type = OutputDevices.CUSTOMOUTPUT, Choice = First };
            outputTask.outputPinConfig[2] = new OutputPinConfiguration { Used = true, PinNumber = 3, Type = OutputDevices.CUSTOMOUTPUT, Choice = Second };
            frm_customOutput outputEdit = new frm_customOutput(new OutputPinConfiguration[8], outputTask);
            PressOk(outputEdit);
            AssertOk(outputEdit, output.Text, output.Code);
        }

        [Fact]
        public void BuzzerPlaysATonePerPin()
        {
            frm_buzzer add = new frm_buzzer(new OutputPinConfiguration[8]);
            add.Containers[2].Used = true;
            // Value1 is the frequency and Value2 the duration, which become tone(3, 1200, 100) and
            // the block's Frequency and Duration.
            add.Containers[2].Value1 = 1200;
            add.Containers[2].Value2 = 100;
            PressOk(add);
            AssertOk(add, "Buzzer : [OUT3 = 1200, 100]", "tone(3, 1200, 100);\r\n");

            clBuzzer task = new clBuzzer();
            task.outputPinConfig[2] = new OutputPinConfiguration { Used = true, PinNumber = 3, Type = OutputDevices.BUZZER, Frequency = 1200, Duration = 100 };
            frm_buzzer edit = new frm_buzzer(new OutputPinConfiguration[8], task);
            PressOk(edit);
            AssertOk(edit, add.Text, add.Code);
        }

        [Fact]
        public void RemoteControlTestsTheChosenKeys()
        {
            frm_remoteControl add = new frm_remoteControl();
            CheckBox up = Field<CheckBox>(add, "chck_up");
            // The Up check box's ImageList holds exactly two images.
            Assert.Equal(2, up.ImageList.Images.Count);
            up.Checked = true;
            Field<CheckBox>(add, "chck_right").Checked = true;
            PressOk(add);
            // Two keys become one combined constant in the code, UP_AND_RIGHT_KEY, while the
            // caption lists them comma-separated.
            AssertOk(add, "Remote Control : [UP_KEY,RIGHT_KEY]", "if(rc(UP_AND_RIGHT_KEY) == TRUE){\r\n");

            // The edit dialog is rebuilt from the add dialog's public keys and backgroundColor
            // alone.
            frm_remoteControl edit = new frm_remoteControl(add.keys, add.backgroundColor);
            PressOk(edit);
            AssertOk(edit, add.Text, add.Code);
        }

        [Fact]
        public void DebugPrintsAnInputOrAMessage()
        {
            frm_debug add = new frm_debug();
            Field<TextBox>(add, "txt_message").Text = "hello";
            PressOk(add);
            // A message gives three lines: the string, a debug of "\r\n", and a 100 ms delay. The
            // caption ends with a space.
            AssertOk(add, "Debug [hello] ", "debug(\"hello\");\r\ndebug(\"\\r\\n\");\r\ndelay(0,0,0,100);\r\n");

            // Quotes and backslashes are escaped in the C string, not in the caption.
            frm_debug quoted = new frm_debug();
            Field<TextBox>(quoted, "txt_message").Text = "say \"a\\b\"";
            PressOk(quoted);
            AssertOk(quoted, "Debug [say \"a\\b\"] ", "debug(\"say \\\"a\\\\b\\\"\");\r\ndebug(\"\\r\\n\");\r\ndelay(0,0,0,100);\r\n");

            // DataSource 0 with subDataSource "INPUT 2" makes the dialog print input 2 through
            // debug_input(2) instead of a string.
            frm_debug edit = new frm_debug(new clDebug { DataSource = 0, subDataSource = "INPUT 2" });
            PressOk(edit);
            AssertOk(edit, "Debug [INPUT 2] ", "debug_input(2);\r\ndebug(\"\\r\\n\");\r\ndelay(0,0,0,100);\r\n");
        }

        [Fact]
        public void RepeatOpensACountedLoop()
        {
            frm_repeat add = new frm_repeat();
            Field<RadioButton>(add, "rdio_for").Checked = true;
            Field<TextBox>(add, "txt_loopCount").Text = "5";
            PressOk(add);
            Assert.Equal("Repeat : [For : 5]", add.Text);
            // The counter variable has a number that may differ from run to run, so the pattern
            // uses the backreference \1 to require the same digits in all three places.
            Assert.Matches(@"^for\(int counter_(\d+)=0;counter_\1<5;counter_\1\+\+\)\{\r\n$", add.Code);

            frm_repeat edit = new frm_repeat(new clLoop { loopType = add.loopType, loopCount = add.loopCount });
            PressOk(edit);
            // Only the caption is compared; the counter number in the code is left unchecked here.
            Assert.Equal(add.Text, edit.Text);

            // A forever loop's dialog returns early: its colour is still the block's.
            frm_repeat forever = new frm_repeat(new clLoop { loopType = 0, backgroundColor = Red });
            // loopType 0 is the forever loop, as the expected caption shows.
            PressOk(forever);
            Assert.Equal("Repeat : [Forever]", forever.Text);
            Assert.Equal(Red, forever.backgroundColor);

            // An empty count, or a pasted number past int's range, warns and keeps the dialog open.
            frm_repeat empty = new frm_repeat();
            Field<RadioButton>(empty, "rdio_for").Checked = true;
            // Messages closes the message box that OK opens and returns its text. The dialog's
            // DialogResult stays None.
            Assert.Equal(new[] { "Tne loop count must be higher than or equal to 1" }, Messages(() => PressOk(empty)));
            Assert.Equal(DialogResult.None, empty.DialogResult);
            // Setting the count text to a number past int's range shows exactly one message by
            // itself, with no OK press.
            Assert.Single(Messages(() => Field<TextBox>(empty, "txt_loopCount").Text = "12345678901"));
        }

        /// <summary>
        /// Runs the action, closing each message box it shows; gives back their texts.
        /// </summary>
        static string[] Messages(Action action)
        {
            // Each tick closes at most one visible form that declares a private msgbox_text field,
            // then returns. Ticks fire only while a message loop runs, which here means while a
            // modal box is open. If the action shows no box, the result is empty. Disposing the
            // timer at the end of the using block stops it.
            System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
            using (Timer timer = new Timer { Interval = 1 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        // GetField searches only the runtime type, so only a form whose own type
                        // declares msgbox_text is counted.
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null && open.Visible)
                        {
                            texts.Add((string)text.GetValue(open));
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts.ToArray();
        }

        [Fact]
        public void GotoJumpsToTheChosenLine()
        {
            // The tree holds a start node with Stop blocks numbered 1 to 10 under it, then an end
            // node numbered 11.
            TreeView tree = new TreeView();
            tree.Nodes.Add(new clProgramStart());
            for (int line = 1; line <= 10; line++)
                tree.Nodes[0].Nodes.Add(new clStop { NodeNo = line });
            tree.Nodes.Add(new clProgramEnd { NodeNo = 11 });
            frm_goto add = new frm_goto(tree, 1);
            PressOk(add);
            AssertOk(add, "Goto Label_* ( Stop )", "goto Label_*;\r\n");
            // The dialog's labelIndex after OK is 1.
            Assert.Equal(1, add.labelIndex);

            // Line 1, not line 10, and the block's colour.
            frm_goto edit = new frm_goto(tree, 0, new clGoto { goLineNo = 1, backgroundColor = Red });
            PressOk(edit);
            Assert.Equal(add.Text, edit.Text);
            Assert.Equal(1, edit.labelIndex);
            Assert.Equal(Red, edit.backgroundColor);
        }

        /// <summary>
        /// The counter opens a sensor dialog from its own button; a timer of this thread answers
        /// that dialog as soon as it shows.
        /// </summary>
        static void AnswerNext<T>(params int[] pins) where T : Form
        {
            // AnswerNext must be called before the handler that opens the dialog, because that
            // handler blocks until the dialog is answered. The timer is disposed on the first
            // match, so it answers only one dialog.
            Timer timer = new Timer { Interval = 1 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    T dialog = open as T;
                    // InvokeRequired false means the dialog was created on this thread, so its
                    // controls can be set directly.
                    if (dialog != null && !dialog.InvokeRequired)
                    {
                        timer.Dispose();
                        for (int i = 0; i < 8; i++)
                            Field<RadioContainer[]>(dialog, "Containers")[i].Used = Array.IndexOf(pins, i + 1) >= 0;
                        PressOk(dialog);
                        return;
                    }
                }
            };
            timer.Start();
        }

        [Fact]
        public void CounterWrapsItsSensorsAndKeepsItsCodeWhenEdited()
        {
            frm_counter add = new frm_counter(new InputPinConfiguration[8]);
            // Count 5 and delay 200 ms appear as counter(5, 200, ...). Only the first sensor
            // condition sits inside counter(); later ones follow, joined by &&.
            Field<TextBox>(add, "txt_countNumber").Text = "5";
            Field<TextBox>(add, "txt_delaytime").Text = "200";
            AnswerNext<frm_cds>(1, 2);
            Invoke(add, "btn_cds_Click");
            PressOk(add);
            AssertOk(add, "Counter : [200ms, 5Time(s)] : [CDS : [IN1]=[Light] && [IN2]=[Light]]",
                "if(counter(5, 200, cds(1, 950, LIGHT)) ==  TRUE && cds(2, 950, LIGHT) == TRUE){ \r\n");

            // The block copies the add dialog's public results, including its Code, so an edit
            // without a new sensor choice has to rebuild from the stored code.
            clCounter task = new clCounter { TaskRepeated = add.repeatedTask, RepetitionNumber = add.Count, TimeToRepeat = add.Recount,
                Code = add.Code, CombinationOperator = add.CombinationOperator };
            // add.inputConfiguration is the pin array that the CDS answer updated, so IN1 and IN2
            // show as held by this block.
            frm_counter edit = new frm_counter(add.inputConfiguration, task);
            Field<TextBox>(edit, "txt_countNumber").Text = "3";
            // Only the count changes: the code is rebuilt with 3, and the sensors come from the
            // block.
            PressOk(edit);
            AssertOk(edit, "Counter : [200ms, 3Time(s)] : [CDS : [IN1]=[Light] && [IN2]=[Light]]",
                "if(counter(3, 200, cds(1, 950, LIGHT)) ==  TRUE && cds(2, 950, LIGHT) == TRUE){ \r\n");

            frm_counter again = new frm_counter(add.inputConfiguration, task);
            AnswerNext<frm_cds>(2);
            Invoke(again, "btn_cds_Click");
            PressOk(again);
            // Choosing again replaces the sensors with IN2 alone. The count stays 5 because it
            // comes from the block.
            Assert.Equal("if(counter(5, 200, cds(2, 950, LIGHT)) ==  TRUE){ \r\n", again.Code);

            // A sensor of another kind chosen after the first one takes its place.
            frm_counter other = new frm_counter(new InputPinConfiguration[8]);
            Field<TextBox>(other, "txt_countNumber").Text = "5";
            Field<TextBox>(other, "txt_delaytime").Text = "200";
            AnswerNext<frm_cds>(1);
            Invoke(other, "btn_cds_Click");
            AnswerNext<frm_flame>(3);
            Invoke(other, "btn_flame_Click");
            PressOk(other);
            // The flame choice on IN3 replaces the CDS condition; the code no longer mentions cds.
            Assert.Equal("if(counter(5, 200, flame(3, SENSED)) ==  TRUE){ \r\n", other.Code);

            // A pin that a block of another kind has freed is taken.
            InputPinConfiguration[] freed = { new InputPinConfiguration { PinNumber = 1, Type = InputDevices.TOUCH }, null, null, null, null, null, null, null };
            frm_counter reuse = new frm_counter(freed);
            AnswerNext<frm_cds>(1);
            Invoke(reuse, "btn_cds_Click");
            // Once CDS is chosen on the freed pin, the shared array records it as CDS.
            Assert.Equal(InputDevices.CDS, reuse.inputConfiguration[0].Type);
        }

        [Fact]
        public void PinHeldByAnotherDeviceIsDisabledAndNamesIt()
        {
            InputPinConfiguration[] inputs = new InputPinConfiguration[8];
            inputs[1] = new InputPinConfiguration { Used = true, PinNumber = 2, Type = InputDevices.TOUCH };
            frm_cds cds = new frm_cds(inputs);
            Assert.False(cds.Containers[1].Enabled);
            // A held pin is disabled, and its caption names the holding device. The sensor dialogs
            // write IN2, while the custom-input and output dialogs put a space after IN or OUT.
            Assert.Equal("IN2 use by TOUCH", cds.Containers[1].Text);
            Assert.True(cds.Containers[0].Enabled);
            // Loading for the larger model keeps the lock on a held IN7.
            inputs[6] = new InputPinConfiguration { Used = true, PinNumber = 7, Type = InputDevices.TOUCH };
            frm_cds large = new frm_cds(inputs) { ModelName = "DRABELIO 5" };
            // The load handler runs for ModelName "DRABELIO 5" with IN7 held, and that container
            // must stay disabled afterwards.
            Invoke(large, "frm_cds_Load");
            Assert.False(large.Containers[6].Enabled);
            frm_customInput custom = new frm_customInput(inputs);
            Assert.False(custom.Containers[1].Enabled);
            Assert.Equal("IN 2 use by TOUCH", custom.Containers[1].Text);

            OutputPinConfiguration[] outputs = new OutputPinConfiguration[8];
            outputs[0] = new OutputPinConfiguration { Used = true, PinNumber = 1, Type = OutputDevices.LED };
            frm_buzzer buzzer = new frm_buzzer(outputs);
            Assert.False(buzzer.Containers[0].Enabled);
            Assert.Equal("OUT 1 use by LED", buzzer.Containers[0].Text);
        }

        [Fact]
        public void OkWithNothingChosenClosesAsCancel()
        {
            // With no pin, key or line chosen, each dialog's OK handler must set Cancel. The goto
            // dialog gets an empty tree and -1.
            Form[] dialogs =
            {
                new frm_cds(new InputPinConfiguration[8]),
                new frm_customInput(new InputPinConfiguration[8]),
                new frm_led(new OutputPinConfiguration[8]),
                new frm_customOutput(new OutputPinConfiguration[8]),
                new frm_buzzer(new OutputPinConfiguration[8]),
                new frm_remoteControl(),
                new frm_goto(new TreeView(), -1),
            };
            foreach (Form dialog in dialogs)
            {
                PressOk(dialog);
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            }

            // A counter with a count but no sensor chosen, and a delay of 0, also closes as
            // Cancel.
            frm_counter counter = new frm_counter(new InputPinConfiguration[8]);
            Field<TextBox>(counter, "txt_countNumber").Text = "5";
            Field<TextBox>(counter, "txt_delaytime").Text = "0";
            PressOk(counter);
            Assert.Equal(DialogResult.Cancel, counter.DialogResult);
        }
    }
}
