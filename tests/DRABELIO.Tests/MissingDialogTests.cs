/*
 * Exercises the device dialogs (touch, IR, mic, servo, motor, LCD, delay) by setting their
 * controls, firing the OK click handler, and checking the generated code line, the block caption
 * in Text and the stored settings. Private handlers and fields are reached through the Invoke and
 * Field helpers imported from DialogTests, which take member names as strings. Each test follows
 * the same order: construct, optionally run the load handler, set inputs, click OK, then assert.
 * The last test passes existing blocks to the edit constructors and checks that clicking OK
 * without changes reproduces their code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static DRABELIO.Tests.DialogTests;

namespace DRABELIO.Tests
{
    public class MissingDialogTests
    {
        /// <summary>
        /// Builds an eight-slot input table where only slot 1 is set, to a CDS sensor on pin 2; the
        /// other seven slots stay null, as in the tests that pass a bare array.
        /// </summary>
        private static InputPinConfiguration[] InputsWithCdsOn2()
        {
            InputPinConfiguration[] inputs = new InputPinConfiguration[8];
            inputs[1] = new InputPinConfiguration { Used = true, Type = InputDevices.CDS, PinNumber = 2 };
            return inputs;
        }

        [Fact]
        public void TouchDialogJoinsItsPinsIntoOneCondition()
        {
            using (frm_touch dialog = new frm_touch(InputsWithCdsOn2()))
            {
                // ModelName is set before the load handler is invoked, and the asserts below
                // expect containers 5 and 7 to be disabled after that load.
                dialog.ModelName = "DRABELIO 3";
                Invoke(dialog, "frm_touch_Load");
                dialog.Containers[0].Used = true;
                dialog.Containers[2].Used = true;
                // Container 0 keeps its default choice and becomes PRESSED on IN1, while
                // SecondOption on container 2 becomes RELEASED on IN3, so container index i maps
                // to input number i + 1.
                dialog.Containers[2].Choice = RadioContainer.ContainerChoice.SecondOption;
                // Index 1 of the operator combo is expected to yield LogicalOperator.OR_OR, which
                // joins the two touch calls with || inside a single if.
                Field<ComboBox>(dialog, "cmbo_logicOper").SelectedIndex = 1;
                Invoke(dialog, "btn_ok_Click");

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("if(touch(1, PRESSED) == TRUE || touch(3, RELEASED) == TRUE){ \r\n", dialog.Code);
                Assert.Equal("Touch : [IN1]=[Pressed] || [IN3]=[Released]", dialog.Text);
                Assert.Equal(LogicalOperator.OR_OR, dialog.CombinationOperator);
                // Slot 1 is taken by the CDS sensor, so its container is disabled and relabelled
                // with the pin and the device using it.
                Assert.False(dialog.Containers[1].Enabled);
                Assert.Equal("IN2 use by CDS", dialog.Containers[1].Text);
                Assert.False(dialog.Containers[5].Enabled);
                Assert.False(dialog.Containers[7].Enabled);
            }
        }

        [Fact]
        public void IrAndMicDialogsWriteTheirSensorCalls()
        {
            using (frm_ir ir = new frm_ir(new InputPinConfiguration[8]))
            using (frm_mic mic = new frm_mic(new InputPinConfiguration[8]))
            {
                ir.Containers[1].Used = true;
                mic.Containers[3].Used = true;
                // The IR container keeps its default choice, written as SENSED; the mic choice is
                // forced to NONE, which appears both as the NONE argument and as [None] in the
                // caption.
                mic.Containers[3].Choice = ChoiceSensors.NONE;
                Invoke(ir, "btn_ok_Click");
                Invoke(mic, "btn_ok_Click");

                Assert.Equal("if(ir(2, SENSED) == TRUE){ \r\n", ir.Code);
                Assert.Equal("IR : [IN2]=[Sensed]", ir.Text);
                Assert.Equal("if(mic(4, NONE) == TRUE){ \r\n", mic.Code);
                Assert.Equal("Mic : [IN4]=[None]", mic.Text);
            }
        }

        [Fact]
        public void OkWithNothingChosenClosesAsCancel()
        {
            using (frm_touch touch = new frm_touch(new InputPinConfiguration[8]))
            using (frm_servo1 servo = new frm_servo1(new OutputPinConfiguration[8]))
            using (frm_motor motor = new frm_motor())
            {
                // No container or checkbox is used, so each OK click is expected to close its
                // dialog with Cancel instead of producing code.
                Invoke(touch, "btn_ok_Click");
                Invoke(servo, "btn_ok_Click");
                Invoke(motor, "btn_ok_Click");

                Assert.Equal(DialogResult.Cancel, touch.DialogResult);
                Assert.Equal(DialogResult.Cancel, servo.DialogResult);
                Assert.Equal(DialogResult.Cancel, motor.DialogResult);
            }
        }

        [Fact]
        public void ServoDialogGivesEveryCheckedPinTheSameSettings()
        {
            OutputPinConfiguration[] outputs = new OutputPinConfiguration[8];
            outputs[1] = new OutputPinConfiguration { Used = true, Type = OutputDevices.LED, PinNumber = 2 };
            using (frm_servo1 dialog = new frm_servo1(outputs))
            {
                dialog.choBox[0].Checked = true;
                dialog.choBox[2].Checked = true;
                int changes = 0;
                // The handler counts ValueChanged events, and setting Value to 120 is expected to
                // raise exactly one.
                Field<ServoMotorControl>(dialog, "svc_value").ValueChanged += delegate { changes++; };
                Field<ServoMotorControl>(dialog, "svc_value").Value = 120;
                Assert.Equal(1, changes);
                Field<ServoMotorControl>(dialog, "svc_speed").Value = 3;
                Field<ServoMotorControl>(dialog, "svc_gain").Value = 7;
                // Checked boxes 0 and 2 become OUT1 and OUT3, and both receive the same 120, 3, 7
                // triple in the code, the caption and the svValue, svSpeed and svGain properties.
                Invoke(dialog, "btn_ok_Click");

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(new[] { 120, 3, 7 }, new[] { dialog.svValue, dialog.svSpeed, dialog.svGain });
                Assert.Equal("servo(1, 120, 3, 7);\r\nservo(3, 120, 3, 7);\r\n", dialog.Code);
                Assert.Equal("Servo : [OUT1 = 120, 3, 7], [OUT3 = 120, 3, 7]", dialog.Text);
                Assert.False(dialog.choBox[1].Enabled);
                Assert.Equal("OUT2 use by LED", dialog.choBox[1].Text);
            }
        }

        [Fact]
        public void MotorDialogWritesSignedSpeeds()
        {
            using (frm_motor dialog = new frm_motor())
            {
                dialog.Containers[0].Used = true;
                dialog.Containers[0].Speed = 50;
                dialog.Containers[1].Used = true;
                // Speeds keep their sign, as motor(2, -30) shows, and containers 0 and 1 map to M1
                // and M2.
                dialog.Containers[1].Speed = -30;
                Invoke(dialog, "btn_ok_Click");

                Assert.Equal("motor(1, 50);\r\nmotor(2, -30);\r\n", dialog.Code);
                Assert.Equal("Motor : [M1 = 50], [M2 = -30]", dialog.Text);
            }
        }

        [Fact]
        public void LcdDialogShowsAnInputOrATypedText()
        {
            using (frm_LCD input = new frm_LCD())
            using (frm_LCD text = new frm_LCD())
            {
                // Combo index 2 selects the third input, giving Data "INPUT 3", lcd_input(3) and
                // radioSelected 0.
                Field<ComboBox>(input, "cmbo_inputs").SelectedIndex = 2;
                // The second dialog gets only typed text, so it ends with radioSelected 1; the
                // quotes in say "hi" are escaped with backslashes in the lcd call but left raw in
                // the caption.
                Field<TextBox>(text, "txt_message").Text = "say \"hi\"";
                Invoke(input, "btn_ok_Click");
                Invoke(text, "btn_ok_Click");

                Assert.Equal(0, input.radioSelected);
                Assert.Equal("INPUT 3", input.Data);
                Assert.Equal("lcd_input(3);\r\n", input.Code);
                Assert.Equal(1, text.radioSelected);
                Assert.Equal("lcd(\"say \\\"hi\\\"\");\r\n", text.Code);
                Assert.Equal("LCD [say \"hi\"] ", text.Text);
            }
        }

        [Fact]
        public void DelayDialogWritesTheDelayInvoke()
        {
            using (frm_delay dialog = new frm_delay())
            {
                // Minutes stays at 0, and the call carries all four fields in hours, minutes,
                // seconds, milliseconds order, so 1h 0m 3s 400ms becomes delay(1,0,3,400).
                Field<NumericUpDown>(dialog, "num_hours").Value = 1;
                Field<NumericUpDown>(dialog, "num_seconds").Value = 3;
                Field<NumericUpDown>(dialog, "num_milliseconds").Value = 400;
                Invoke(dialog, "btn_ok_Click");

                Assert.Equal(new[] { 1, 0, 3, 400 }, new[] { dialog.Hours, dialog.Minutes, dialog.Seconds, dialog.Milliseconds });
                Assert.Equal("delay(1,0,3,400);\r\n", dialog.Code);
                Assert.Equal("Delay : [1h 0m 3s 400ms]", dialog.Text);
            }
        }

        [Fact]
        public void EditConstructorsRestoreWhatTheBlockHolds()
        {
            // A semi-transparent red (alpha 100) is stored on the block and expected back
            // unchanged on dTouch.backgroundColor.
            Color red = Color.FromArgb(100, 255, 0, 0);
            clTouch touch = new clTouch { CombinationOperator = LogicalOperator.OR_OR, backgroundColor = red };
            touch.inputPinConfig[0] = new InputPinConfiguration { Used = true, Type = InputDevices.TOUCH, PinNumber = 1 };
            touch.inputPinConfig[2] = new InputPinConfiguration { Used = true, Type = InputDevices.TOUCH, PinNumber = 3, Choice = RadioContainer.ContainerChoice.SecondOption };
            clServo servo = new clServo();
            // Slot 4 is pin 5, so the restored dialog writes servo(5, 45, 2, 8) from the stored
            // value, speed and gain.
            servo.outputPinConfig[4] = new OutputPinConfiguration { Used = true, Type = OutputDevices.SERBO, PinNumber = 5, servoValue = 45, servoSpeed = 2, servoGain = 8 };
            clMotor motor = new clMotor();
            motor.motorSpeed[1] = 70;
            // DataSource 0 with "INPUT 6" restores the input path, giving lcd_input(6).
            clLCD lcd = new clLCD { DataSource = 0, subDataSource = "INPUT 6" };
            // Hours and Seconds are left at zero, so the delay restores as delay(0,2,0,5).
            clDelay delay = new clDelay { Minutes = 2, Milliseconds = 5 };

            // Each dialog gets the block's own pin table and the block itself; OK is then clicked
            // with no control changed, so the code comes only from what the constructor restored.
            using (frm_touch dTouch = new frm_touch(touch.inputPinConfig, touch))
            using (frm_servo1 dServo = new frm_servo1(servo.outputPinConfig, servo))
            using (frm_motor dMotor = new frm_motor(motor))
            using (frm_LCD dLcd = new frm_LCD(lcd))
            using (frm_delay dDelay = new frm_delay(delay))
            {
                foreach (Form dialog in new Form[] { dTouch, dServo, dMotor, dLcd, dDelay })
                    Invoke(dialog, "btn_ok_Click");

                Assert.Equal("if(touch(1, PRESSED) == TRUE || touch(3, RELEASED) == TRUE){ \r\n", dTouch.Code);
                Assert.Equal(red, dTouch.backgroundColor);
                Assert.Equal("servo(5, 45, 2, 8);\r\n", dServo.Code);
                Assert.Equal("motor(2, -30);\r\n", dMotor.Code);
                Assert.Equal("lcd_input(6);\r\n", dLcd.Code);
                Assert.Equal("delay(0,2,0,5);\r\n", dDelay.Code);
            }
        }
    }
}
