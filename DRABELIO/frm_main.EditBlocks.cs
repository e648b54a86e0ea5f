/*
 * Lets the user edit the steps of a program shown as a tree, and insert new ones. A double-click
 * on a row either opens an inline comment box over the row's right-hand part or opens the dialog
 * for that step's type. On OK, the dialog's values are copied back into the step and, for
 * pin-based steps, into the shared ginputConfiguration or goutputConfiguration arrays. A
 * mouse-down commits the comment box. The expand and collapse handlers only let a row open or
 * close when the cursor is on its plus/minus box, unless InsertNode sets bForceExpand first.
 * InsertNode records every insertion for undo, adds a closing clFunctionEnd for block steps and
 * renumbers the rows through ArrangeNodeNo.
 */
using System;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace DRABELIO
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Chooses between the comment box and the step's edit dialog by where the double-click
        /// lands in the row. Any dialog is modal, and the step is changed only when the dialog
        /// returns OK.
        /// </summary>
        private void tvProgram_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            // GetNodeAt returns null when the click misses every row. The cast assumes every node
            // in the tree is an DRABELIO_Tasks.
            DRABELIO_Tasks mTask = (DRABELIO_Tasks)((TreeView)sender).GetNodeAt(e.Location);
            if (mTask == null)
                return;
            // Hit area is the rightmost 200 pixels of the tree at the height of the clicked row, in
            // the tree's own coordinates, as e is. For a tree with Width 600, x runs from 400 to
            // 600; the editor, a sibling of the tree, is placed that far from the tree's Left.
            Rectangle tbComment_Area = new Rectangle(((TreeView)sender).Bounds.Width - 200,mTask.Bounds.Top,200,mTask.Bounds.Height);

            // A click inside the right-hand strip only opens the comment box. The step's own
            // dialog is not shown, and no renumbering happens.
            if (tbComment_Area.Contains(new Point(e.X, e.Y)))
            {
                // The box is inset by the tree's margins and 2 extra pixels down. For a tree with
                // Left 10, all margins 3 and Width 600, and a row at Top 40, it lands at (413,
                // 45).
                tbComment.Location = new Point(((TreeView)sender).Left + ((TreeView)sender).Margin.Left + tbComment_Area.Left, tbComment_Area.Top + 2 + ((TreeView)sender).Margin.Top);
                // With Margin.Right 3 the box is 195 wide. Its height is the row height less the
                // bottom margin.
                tbComment.Size = new Size(200 - ((TreeView)sender).Margin.Right - 2, tbComment_Area.Height - ((TreeView)sender).Margin.Bottom);
                tbComment.Text = mTask.Comment;
                // Keeping the step in Tag lets tvProgramMouseDown write the text back to this same
                // step later.
                tbComment.Tag = mTask;
                // The box is a sibling of the tree, so it must be brought to the front or the tree
                // would hide it.
                tbComment.BringToFront();
                tbComment.Visible = true;
                tbComment.Focus();
            }
            else
            {
                // Program start, program end and function end steps open no dialog and skip the
                // renumbering below. Other step types reach ArrangeNodeNo even when no branch
                // matches them.
                if (mTask.Type != DRABELIO.Devices.PROGRAMSTART && mTask.Type != DRABELIO.Devices.PROGRAMEND && mTask.Type != DRABELIO.Devices.FUNCTIONEND)
                {
                    if (mTask.Type == DRABELIO.Devices.REMOCON)
                    {
                        clRemocon clr = ((clRemocon)mTask);
                        // The remote-control dialog gets the step's current keys and colour, not
                        // the shared input configuration.
                        frm_remoteControl frm_rc = new frm_remoteControl(clr.RemoteKeys, clr.backgroundColor);
                        if (frm_rc.ShowDialog() == DialogResult.OK)
                        {
                            // The remote-control step updates its pins from the dialog's keys
                            // before its text, code and colour are copied. The CDS and custom
                            // input branches copy Text first.
                            AfterDialogClickRemocon(clr, frm_rc.keys);
                            clr.Text = frm_rc.Text;
                            clr.Code = frm_rc.Code;
                            clr.backgroundColor = frm_rc.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.TOUCH)
                    {
                        clTouch clt = ((clTouch)mTask);
                        // Each input dialog gets the shared ginputConfiguration and the step
                        // itself. ModelName must be set before ShowDialog so the dialog can use it
                        // while open.
                        frm_touch frm_t = new frm_touch(this.ginputConfiguration, clt);
                        frm_t.ModelName = this.modelName;
                        if (frm_t.ShowDialog() == DialogResult.OK)
                        {
                            AfterDialogClickTouch(clt, frm_t.Containers);
                            clt.Text = frm_t.Text;
                            clt.CombinationOperator = frm_t.CombinationOperator;
                            clt.backgroundColor = frm_t.backgroundColor;
                            clt.Code = frm_t.Code;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.IR)
                    {
                        clIR clir = ((clIR)mTask);
                        frm_ir frm_ir = new frm_ir(this.ginputConfiguration, clir);
                        frm_ir.ModelName = this.modelName;
                        if (frm_ir.ShowDialog() == DialogResult.OK)
                        {
                            AfterDialogClickIR(clir, frm_ir.Containers);
                            clir.Text = frm_ir.Text; //Comand Column
                            clir.CombinationOperator = frm_ir.CombinationOperator; //When column
                            clir.Code = frm_ir.Code;
                            clir.backgroundColor = frm_ir.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.MIC)
                    {
                        clMic clmic = ((clMic)mTask);
                        frm_mic frm_m = new frm_mic(this.ginputConfiguration, clmic);
                        frm_m.ModelName = this.modelName;
                        if (frm_m.ShowDialog() == DialogResult.OK)
                        {
                            AfterDialogClickMic(clmic, frm_m.Containers);
                            clmic.Text = frm_m.Text; //Comand Column
                            clmic.CombinationOperator = frm_m.CombinationOperator; //When column
                            clmic.Code = frm_m.Code;
                            clmic.backgroundColor = frm_m.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.CDS)
                    {
                        clCDS clcds = ((clCDS)mTask);
                        frm_cds frm_cds_form = new frm_cds(this.ginputConfiguration, clcds);
                        frm_cds_form.ModelName = this.modelName;
                        if (frm_cds_form.ShowDialog() == DialogResult.OK)
                        {
                            clcds.Text = frm_cds_form.Text; //Comand Column
                            AfterDialogClickCDS(clcds, frm_cds_form.Containers);
                            clcds.CombinationOperator = frm_cds_form.CombinationOperator; //When column
                            clcds.Code = frm_cds_form.Code;
                            clcds.backgroundColor = frm_cds_form.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.CUSTOMINPUT)
                    {
                        clCustomInput clCInput = ((clCustomInput)mTask);
                        frm_customInput frmform = new frm_customInput(this.ginputConfiguration, clCInput);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            clCInput.Text = frmform.Text; //Comand Column
                            // A custom input also takes its Name from the dialog's name box, set
                            // before its pins are updated.
                            clCInput.Name = frmform.txt_name.Text;
                            AfterDialogClickCustomInput(clCInput, frmform.Containers);
                            clCInput.CombinationOperator = frmform.CombinationOperator; //When column
                            clCInput.Code = frmform.Code;
                            clCInput.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    /////////////////////////////////////INPUT ENDS HERE///////////////////////////////////

                    else if (mTask.Type == DRABELIO.Devices.REPEAT)
                    {
                        // A repeat step wraps another task chosen in the dialog. Its pins are
                        // updated through the AfterDialogClick method for that task's type, and
                        // the repeat step's own fields come from the dialog.
                        clCounter clCounter = ((clCounter)mTask);
                        frm_counter frmform = new frm_counter(this.ginputConfiguration, clCounter);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            clCounter.CombinationOperator = frmform.CombinationOperator;
                            // TaskRepeated is replaced by the dialog's task before the type checks
                            // below, so those checks look at the new choice.
                            clCounter.TaskRepeated = frmform.repeatedTask;
                            clCounter.RepetitionNumber = frmform.Count;
                            clCounter.TimeToRepeat = frmform.Recount;

                            if (clCounter.TaskRepeated.Type == Devices.REMOCON)
                            {
                                // For a repeated remote-control task, the keys come from that task
                                // itself, not from a dialog container.
                                AfterDialogClickRemocon((clRemocon)(clCounter.TaskRepeated), ((clRemocon)(clCounter.TaskRepeated)).RemoteKeys);
                            }
                            if (clCounter.TaskRepeated.Type == Devices.TOUCH)
                            {
                                // The touch, mic, CDS, flame, magnetic, tilt and vibrator branches
                                // all pass the dialog's single radioContainer. Only the custom
                                // input branch uses customContainer.
                                AfterDialogClickTouch((clTouch)(clCounter.TaskRepeated), frmform.radioContainer);
                            }
                            if (clCounter.TaskRepeated.Type == Devices.MIC)
                            {
                                AfterDialogClickMic((clMic)(clCounter.TaskRepeated), frmform.radioContainer);
                            }
                            if (clCounter.TaskRepeated.Type == Devices.CDS)
                            {
                                AfterDialogClickCDS((clCDS)(clCounter.TaskRepeated), frmform.radioContainer);
                            }
                            if (clCounter.TaskRepeated.Type == Devices.CUSTOMINPUT)
                            {
                                AfterDialogClickCustomInput((clCustomInput)(clCounter.TaskRepeated), frmform.customContainer);
                            }
                            if (clCounter.TaskRepeated.Type == Devices.FLAME)
                            {
                                AfterDialogClickFlameInput((clFlame)(clCounter.TaskRepeated), frmform.radioContainer);
                            }
                            if (clCounter.TaskRepeated.Type == Devices.MAGNETIC)
                            {
                                AfterDialogClickMagneticInput((clMagnetic)(clCounter.TaskRepeated), frmform.radioContainer);
                            }
                            if (clCounter.TaskRepeated.Type == Devices.TILT)
                            {
                                AfterDialogClickTiltInput((clTilt)(clCounter.TaskRepeated), frmform.radioContainer);
                            }

                            if (clCounter.TaskRepeated.Type == Devices.VIBRATOR)
                            {
                                AfterDialogClickVibratorInput((clVibrator)(clCounter.TaskRepeated), frmform.radioContainer);
                            }
                            clCounter.CombinationOperator = frmform.CombinationOperator;
                            clCounter.Text = frmform.Text;
                            clCounter.Code = frmform.Code;
                            clCounter.backgroundColor = frmform.backgroundColor;

                            // Eight input slots are copied back into the shared array. Only
                            // non-null entries from the dialog overwrite a slot, so a null entry
                            // leaves the shared slot as it was.
                            for (int i = 0; i < 8; i++)
                                if (frmform.inputConfiguration[i] != null)
                                    ginputConfiguration[i] = frmform.inputConfiguration[i];
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.VIBRATOR)
                    {
                        clVibrator clv = ((clVibrator)mTask);
                        frm_vibrator frmform = new frm_vibrator(ginputConfiguration, clv);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            // A used container claims pin i only if the shared slot is free, NONE
                            // or already holds this same device type. A pin held by another device
                            // type is left as it is, without any message. An unused container
                            // gives up the step's own slot, as for the other input steps.
                            AfterDialogClickVibratorInput(clv, frmform.Containers);
                            clv.CombinationOperator = frmform.CombinationOperator;
                            clv.Text = frmform.Text;
                            clv.Code = frmform.Code;
                            clv.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.MAGNETIC)
                    {
                        clMagnetic clm = ((clMagnetic)mTask);
                        frm_magnetic frmform = new frm_magnetic(ginputConfiguration, clm);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            AfterDialogClickMagneticInput(clm, frmform.Containers);
                            clm.CombinationOperator = frmform.CombinationOperator;
                            clm.Text = frmform.Text;
                            clm.Code = frmform.Code;
                            clm.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.TILT)
                    {
                        clTilt clt = ((clTilt)mTask);
                        frm_tilt frmform = new frm_tilt(ginputConfiguration, clt);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            AfterDialogClickTiltInput(clt, frmform.Containers);
                            clt.CombinationOperator = frmform.CombinationOperator;
                            clt.Text = frmform.Text;
                            clt.Code = frmform.Code;
                            clt.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.FLAME)
                    {
                        clFlame clf = ((clFlame)mTask);
                        frm_flame frmform = new frm_flame(ginputConfiguration, clf);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            AfterDialogClickFlameInput(clf, frmform.Containers);
                            clf.CombinationOperator = frmform.CombinationOperator;
                            clf.Text = frmform.Text;
                            clf.Code = frmform.Code;
                            clf.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.LED)
                    {
                        clLED clled = ((clLED)mTask);
                        frm_led frmform = new frm_led(this.goutputConfiguration, clled);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            // Container i stands for output pin i+1. Each pass either claims the
                            // pin for this LED step or, when the container is unused, releases the
                            // LED pin the step held.
                            for (int i = 0; i < frmform.Containers.Length; i++)
                            {
                                if (frmform.Containers[i].Used)
                                {
                                    // A used container claims the pin only when the shared slot is
                                    // empty, unused or already an LED pin. A pin held by another
                                    // output type is skipped without any message, and the step's
                                    // own slot stays as it was.
                                    if (goutputConfiguration[i] == null || !goutputConfiguration[i].Used ||
                                        goutputConfiguration[i].Type == OutputDevices.LED)
                                    {
                                        // A new object is built for each claim. Old settings for
                                        // the pin are replaced, not merged.
                                        OutputPinConfiguration outPin = new OutputPinConfiguration();
                                        outPin.PinNumber = i + 1;
                                        outPin.Choice = frmform.Containers[i].Choice;
                                        outPin.Used = true;
                                        outPin.Type = OutputDevices.LED;

                                        // The same object goes into both the step's slot and the
                                        // shared slot, so both see the same pin settings.
                                        clled.outputPinConfig[i] = outPin;

                                        goutputConfiguration[i] = outPin;
                                    }
                                }

                                else if (frmform.Containers[i].Used == false && clled.outputPinConfig[i] != null && clled.outputPinConfig[i].Type == OutputDevices.LED)
                                {
                                    // The pin is released only if this step held it as an LED pin.
                                    // Both the step's slot and shared slot i are set to null.
                                    clled.outputPinConfig[i] = null;
                                    goutputConfiguration[i] = null;
                                }
                            }
                            clled.Text = frmform.Text;
                            clled.Code = frmform.Code;
                            clled.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.CUSTOMOUTPUT)
                    {
                        clCustomOut clcust = ((clCustomOut)mTask);
                        frm_customOutput frmform = new frm_customOutput(this.goutputConfiguration, clcust);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            // The custom output branch follows the same claim and release rules as
                            // the LED branch, but with the CUSTOMOUTPUT type.
                            for (int i = 0; i < frmform.Containers.Length; i++)
                            {
                                if (frmform.Containers[i].Used)
                                {
                                    if (goutputConfiguration[i] == null || !goutputConfiguration[i].Used ||
                                        goutputConfiguration[i].Type == OutputDevices.CUSTOMOUTPUT)
                                    {
                                        OutputPinConfiguration outPin = new OutputPinConfiguration();
                                        outPin.PinNumber = i + 1;
                                        outPin.Choice = frmform.Containers[i].Choice;
                                        outPin.Used = true;
                                        outPin.Type = OutputDevices.CUSTOMOUTPUT;

                                        clcust.outputPinConfig[i] = outPin;

                                        goutputConfiguration[i] = outPin;
                                    }
                                }

                                else if (frmform.Containers[i].Used == false && clcust.outputPinConfig[i] != null && clcust.outputPinConfig[i].Type == OutputDevices.CUSTOMOUTPUT)
                                {
                                    clcust.outputPinConfig[i] = null;
                                    goutputConfiguration[i] = null;
                                }
                            }

                            clcust.Text = frmform.Text;
                            // The custom output's Name comes from the dialog's name box, after its
                            // pins are updated.
                            clcust.Name = frmform.txt_name.Text;
                            clcust.Code = frmform.Code;
                            clcust.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.SERBO)
                    {
                        clServo clsv = ((clServo)mTask);
                        frm_servo1 frmform = new frm_servo1(this.goutputConfiguration, clsv);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            // The servo dialog marks pins with check boxes instead of containers.
                            // Checked pin i is claimed under the same rules as the LED branch.
                            for (int i = 0; i < frmform.choBox.Length; i++)
                            {
                                if (frmform.choBox[i].Checked)
                                {
                                    if (goutputConfiguration[i] == null || !goutputConfiguration[i].Used ||
                                        goutputConfiguration[i].Type == OutputDevices.SERBO)
                                    {
                                        OutputPinConfiguration outPin = new OutputPinConfiguration();
                                        outPin.PinNumber = i + 1;
                                        outPin.Used = true;

                                        // Every checked pin gets the same value, speed and gain
                                        // from the dialog. There is no per-pin Choice for a servo.
                                        outPin.servoValue = frmform.svValue;
                                        outPin.servoSpeed = frmform.svSpeed;
                                        outPin.servoGain = frmform.svGain;
                                        outPin.Type = OutputDevices.SERBO;

                                        clsv.outputPinConfig[i] = outPin;

                                        goutputConfiguration[i] = outPin;
                                    }
                                }

                                else if (frmform.choBox[i].Checked == false && clsv.outputPinConfig[i] != null && clsv.outputPinConfig[i].Type == OutputDevices.SERBO)
                                {
                                    clsv.outputPinConfig[i] = null;
                                    goutputConfiguration[i] = null;
                                }
                            }
                            clsv.Text = frmform.Text;
                            clsv.Code = frmform.Code;
                            clsv.backgroundColor = frmform.backgroundColor;

                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.MOTOR)
                    {
                        clMotor clmotor = ((clMotor)mTask);
                        // The motor dialog gets only the step. Speeds are kept in the step alone,
                        // and the shared output configuration is not touched.
                        frm_motor frmform = new frm_motor(clmotor);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            for (int i = 0; i < frmform.Containers.Length; i++)
                            {
                                if (frmform.Containers[i].Used)
                                {
                                    // The stored speed is the dialog's speed plus 100, so a speed
                                    // of -30 is stored as 70 and 0 as 100. Unused containers leave
                                    // the step's speed for that index unchanged.
                                    clmotor.motorSpeed[i] = frmform.Containers[i].Speed + 100;
                                }
                            }

                            clmotor.Text = frmform.Text;
                            clmotor.Code = frmform.Code;
                            clmotor.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.BUZZER)
                    {
                        clBuzzer clbuzzer = ((clBuzzer)mTask);
                        frm_buzzer frmform = new frm_buzzer(this.goutputConfiguration, clbuzzer);
                        frmform.ModelName = this.modelName;
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            for (int i = 0; i < frmform.Containers.Length; i++)
                            {
                                if (frmform.Containers[i].Used)
                                {
                                    if (goutputConfiguration[i] == null || !goutputConfiguration[i].Used ||
                                        goutputConfiguration[i].Type == OutputDevices.BUZZER)
                                    {
                                        OutputPinConfiguration outPin = new OutputPinConfiguration();
                                        outPin.PinNumber = i + 1;

                                        // Value1 is stored as the buzzer frequency and Value2 as
                                        // its duration, for each claimed pin.
                                        outPin.Frequency = frmform.Containers[i].Value1;
                                        outPin.Duration = frmform.Containers[i].Value2;

                                        outPin.Used = true;
                                        outPin.Type = OutputDevices.BUZZER;

                                        clbuzzer.outputPinConfig[i] = outPin;

                                        goutputConfiguration[i] = outPin;
                                    }
                                }

                                else if (frmform.Containers[i].Used == false && clbuzzer.outputPinConfig[i] != null && clbuzzer.outputPinConfig[i].Type == OutputDevices.BUZZER)
                                {
                                    clbuzzer.outputPinConfig[i] = null;
                                    goutputConfiguration[i] = null;
                                }
                            }
                            clbuzzer.Text = frmform.Text;
                            clbuzzer.Code = frmform.Code;
                            clbuzzer.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.LCD)
                    {
                        clLCD clLcd = ((clLCD)mTask);
                        // The LCD and debug dialogs get only the step, with no ModelName. On OK,
                        // the selected radio choice becomes DataSource and the dialog's Data
                        // becomes subDataSource.
                        frm_LCD frmform = new frm_LCD(clLcd);
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            clLcd.DataSource = frmform.radioSelected;
                            clLcd.subDataSource = frmform.Data;
                            clLcd.backgroundColor = frmform.backgroundColor;
                            clLcd.Text = frmform.Text;
                            clLcd.Code = frmform.Code;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.DEBUG)
                    {
                        DRABELIO.clDebug clDebug = ((DRABELIO.clDebug)mTask);
                        DRABELIO.frm_debug frmform = new DRABELIO.frm_debug(clDebug);
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            clDebug.DataSource = frmform.radioSelected;
                            clDebug.subDataSource = frmform.Data;
                            clDebug.backgroundColor = frmform.backgroundColor;
                            clDebug.Text = frmform.Text;
                            clDebug.Code = frmform.Code;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.LOOP)
                    {
                        DRABELIO.clLoop clLoop = ((DRABELIO.clLoop)mTask);
                        // A loop step keeps its type and count from the dialog, with no pin
                        // configuration.
                        DRABELIO.frm_repeat frmform = new DRABELIO.frm_repeat(clLoop);
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            clLoop.loopType = frmform.loopType;
                            clLoop.loopCount = frmform.loopCount;
                            clLoop.Text = frmform.Text;
                            clLoop.Code = frmform.Code;
                            clLoop.backgroundColor = frmform.backgroundColor;
                        }
                    }
                    else if (mTask.Type == DRABELIO.Devices.DELAY)
                    {
                        DRABELIO.clDelay clDelay = ((DRABELIO.clDelay)mTask);
                        DRABELIO.frm_delay frmform = new DRABELIO.frm_delay(clDelay);
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            // The delay is stored as four separate fields, not as one total.
                            clDelay.Hours = frmform.Hours;
                            clDelay.Minutes = frmform.Minutes;
                            clDelay.Seconds = frmform.Seconds;
                            clDelay.Milliseconds = frmform.Milliseconds;
                            clDelay.Text = frmform.Text;
                            clDelay.Code = frmform.Code;
                            clDelay.backgroundColor = frmform.backgroundColor;
                        }
                    }

                    else if (mTask.Type == DRABELIO.Devices.GOTO)
                    {
                        DRABELIO.clGoto clGoto = ((DRABELIO.clGoto)mTask);
                        // The goto dialog gets the whole tree so it can list targets, together
                        // with the fixed 0 argument and the step.
                        DRABELIO.frm_goto frm_go = new DRABELIO.frm_goto(tvProgram, (0), clGoto);
                        if (frm_go.ShowDialog() == DialogResult.OK)
                        {
                            // goLineNo is set first because the two Replace calls below put it in
                            // place of each "*".
                            clGoto.goLineNo = frm_go.labelIndex;
                            clGoto.Text = frm_go.Text;
                            // The second assignment overwrites the first. For labelIndex 12, "*"
                            // in the dialog's text becomes "12". The same is done for Code.
                            clGoto.Text = frm_go.Text.Replace("*", clGoto.goLineNo + "");
                            clGoto.Code = frm_go.Code;
                            clGoto.Code = frm_go.Code.Replace("*", clGoto.goLineNo + "");
                            clGoto.backgroundColor = frm_go.backgroundColor;
                        }
                    }
                    // This runs after every editable step, whether its dialog was accepted or
                    // cancelled.
                    ArrangeNodeNo(tvProgram, -1, 1, false);
                }
            }
        }
        /// <summary>
        /// Mouse-down on the tree commits an open comment editor. The text goes to the row the
        /// editor was opened on, kept in its Tag, wherever that row has moved since.
        /// </summary>
        private void tvProgramMouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse-down on the tree checks this, so the next click after opening the box
            // commits and closes it.
            if (tbComment.Visible == true)
            {
                DRABELIO_Tasks mTask = (DRABELIO_Tasks)tbComment.Tag;

                // The step pulled from Tag gets the text before the box is hidden. A mouse-down
                // with the box hidden does nothing.
                mTask.Comment = tbComment.Text.ToString();
                tbComment.Visible = false;
            }
        }
        /// <summary>
        /// Cancels a collapse unless the cursor is inside a 12-by-12 box centred where the row's
        /// plus/minus sign is drawn.
        /// </summary>
        private void tvProgram_BeforeColapse(object sender, TreeViewCancelEventArgs e)
        {
            Point pPlusminus;
            Rectangle rcPlusMinus;
            Point ptCursor;

            TreeNode node = e.Node;

            int level = node.Level;

            // The centre x is margin plus one Indent per level plus half an Indent. With
            // Margin.Left 3, Indent 19 and level 1, x is 3 + 19 + 9 = 31, and y is the middle of
            // the row.
            pPlusminus = new Point(((TreeView)sender).Margin.Left + ((TreeView)sender).Indent * level + ((TreeView)sender).Indent / 2, node.Bounds.Top + node.Bounds.Height / 2);
            // With centre x 31, the box spans x 25 to 37 and y from 6 above to 6 below the centre.
            rcPlusMinus = new Rectangle(pPlusminus.X - 6, pPlusminus.Y - 6, 12, 12);
            // The live cursor position is used, not event data. A collapse from the keyboard or
            // from code is cancelled unless the pointer happens to be over the box.
            ptCursor = ((TreeView)sender).PointToClient(System.Windows.Forms.Cursor.Position);

            // Cancelling here keeps the row open when the user double-clicks a row's text.
            if (rcPlusMinus.Contains(ptCursor.X, ptCursor.Y) == false)
                e.Cancel = true;
        }
        /// <summary>
        /// Applies the same plus/minus box test as tvProgram_BeforeCollapse, unless an expand has
        /// been forced from code.
        /// </summary>
        private void tvProgram_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // When bForceExpand is set, InsertNode is expanding the target itself, so the cursor
            // test is skipped.
            if (bForceExpand == false)
            {
                Point pPlusminus;
                Rectangle rcPlusMinus;
                Point ptCursor;

                TreeNode node = e.Node;

                int level = node.Level;

                pPlusminus = new Point(((TreeView)sender).Margin.Left + ((TreeView)sender).Indent * level + ((TreeView)sender).Indent / 2, node.Bounds.Top + node.Bounds.Height / 2);
                rcPlusMinus = new Rectangle(pPlusminus.X - 6, pPlusminus.Y - 6, 12, 12);
                ptCursor = ((TreeView)sender).PointToClient(System.Windows.Forms.Cursor.Position);

                if (rcPlusMinus.Contains(ptCursor.X, ptCursor.Y) == false)
                    e.Cancel = true;
            }

            // The flag is cleared on every call, forced or not, so it lets through only the next
            // expand.
            bForceExpand = false;
        }
        private void tvProgram_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        /// <summary>
        /// Inserts nodeToAdd next to or inside targetNode and records every insert for undo. If the
        /// new node has a block (bendAvilable), a clFunctionEnd is also inserted to close it. A
        /// FUNCTIONEND target or a target without a block gets the new node as its next sibling. A
        /// target with a block gets it as its first child.
        /// </summary>
        private void InsertNode(DRABELIO_Tasks targetNode, DRABELIO_Tasks nodeToAdd)
        {
            // When the target is a function end, the new node always goes right after it in the
            // same parent. The target must have a parent node.
            if (targetNode.Type == Devices.FUNCTIONEND)
            {

                //Flush undo and redo stacks
                UndoRedo.pushUndo(null, null, 0, UndoRedoTask.urAction.INSERT);

                //Add new node after the target.
                UndoRedo.pushUndo(targetNode.Parent, nodeToAdd, targetNode.Index + 1, UndoRedoTask.urAction.INSERT);
                // Undo is recorded before each insert, with the index the node takes. Undo
                // therefore holds one record per inserted node after the marker pushed above.
                targetNode.Parent.Nodes.Insert(targetNode.Index + 1, nodeToAdd);
                if (nodeToAdd.bendAvilable == true)
                {
                    clFunctionEnd newEnd = new clFunctionEnd();

                    // The target's Index is unchanged by an insert after it. With the target at 4,
                    // the new node sits at 5 and its closing end at 6.
                    UndoRedo.pushUndo(targetNode.Parent, newEnd, targetNode.Index + 2, UndoRedoTask.urAction.INSERT);
                    targetNode.Parent.Nodes.Insert(targetNode.Index + 2, newEnd);
                }
                // Renumbering starts from the target's number. The last argument tells
                // ArrangeNodeNo whether a closing end was added too.
                this.ArrangeNodeNo(this.tvProgram, targetNode.NodeNo, 1, nodeToAdd.bendAvilable);
            }
            else
            {

                //Flush undo and redo stacks
                UndoRedo.pushUndo(null, null, 0, UndoRedoTask.urAction.INSERT);
                // A target without a block gets the new node as its next sibling. A target with a
                // block gets it as its first child, ahead of the existing children.
                if (targetNode.bendAvilable == false)
                {
                    TreeNode parentNodeTemp = targetNode.Parent;
                    // IndexOf and targetNode.Index give the same position here, so the undo record
                    // and the insert agree.
                    int nodeIndex = parentNodeTemp.Nodes.IndexOf(targetNode);
                    UndoRedo.pushUndo(parentNodeTemp, nodeToAdd, targetNode.Index + 1, UndoRedoTask.urAction.INSERT);
                    parentNodeTemp.Nodes.Insert(nodeIndex + 1, nodeToAdd);
                }
                else
                {
                    // The new first child pushes existing children down. With two children, they
                    // move from 0 and 1 to 1 and 2, or to 2 and 3 if a closing end follows.
                    UndoRedo.pushUndo(targetNode, nodeToAdd, 0, UndoRedoTask.urAction.INSERT);
                    targetNode.Nodes.Insert(0, nodeToAdd);
                }

                // Only steps that open a block get a matching function end, right after the new
                // node.
                if (nodeToAdd.bendAvilable == true)
                {
                    clFunctionEnd newEnd = new clFunctionEnd();

                    // nodeToAdd.Parent covers both cases: it is the target's parent for a sibling
                    // insert and the target itself for a child insert.
                    UndoRedo.pushUndo(nodeToAdd.Parent, newEnd, nodeToAdd.Index + 1, UndoRedoTask.urAction.INSERT);
                    nodeToAdd.Parent.Nodes.Insert(nodeToAdd.Index + 1, newEnd);
                }
                this.ArrangeNodeNo(this.tvProgram, targetNode.NodeNo, 1, nodeToAdd.bendAvilable);
            }
            // A new insert makes any redo records invalid, so they are cleared after the undo
            // records are in place.
            UndoRedo.clearRedo();
            // This makes tvProgram_BeforeExpand accept the Expand call below even though the
            // cursor is not on the plus/minus box.
            bForceExpand = true;
            // The tree now differs from what was last saved.
            programSaved = false;
            // For a block target, this shows the new child. Expanding a target without children
            // changes nothing visible.
            targetNode.Expand();
        }
    }
}
