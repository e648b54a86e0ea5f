/*
 * Lets the user pick one sensor task, a repetition count, a delay and a line color, and wraps that
 * sensor's condition code in a counter(...) call. Most sensor buttons open that sensor's dialog
 * with the shared eight-slot inputConfiguration, and with the current task when it is of the same
 * class. On OK they record the claimed pins in that array, store the new task in repeatedTask and
 * its condition text in Code; the remote-control button passes stored keys and a color instead of
 * pins. btn_ok_Click then validates the two text boxes and rewrites Code with the count and delay,
 * in creation or edit mode. The edit constructor first unwraps an existing task's Code so the same
 * rewrite can be applied again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    public partial class frm_counter : Form
    {

        #region "Variables"
        /// <summary>
        /// The sensor task chosen for repetition, set by a sensor dialog's OK or by the edit
        /// constructor. btn_ok_Click reads its Text for the title, and in creation mode it will not
        /// accept while this is null.
        /// </summary>
        public DRABELIO_Tasks repeatedTask;
        /// <summary>
        /// Filled from the combo box index in btn_ok_Click for the caller to read after the dialog
        /// closes.
        /// </summary>
        public LogicalOperator CombinationOperator;

        /// <summary>
        /// One slot per input pin, index i standing for pin i + 1. A null or unused slot is free,
        /// and a sensor handler only writes a slot that is free or already holds its own device
        /// type.
        /// </summary>
        public InputPinConfiguration[] inputConfiguration = new InputPinConfiguration[8];
        /// <summary>
        /// True after the one-argument constructor and false after the edit constructor.
        /// </summary>
        private bool creationMode = true;
        /// <summary>
        /// Holds the last sensor dialog's containers: slot by slot on OK for touch, mic, IR and
        /// CDS, or as the dialog's whole array when a dialog is not accepted.
        /// </summary>
        public RadioContainer[] radioContainer = new RadioContainer[8];
        /// <summary>
        /// Plays the same role as radioContainer for the custom-input dialog.
        /// </summary>
        public CustomInputControl[] customContainer = new CustomInputControl[8];
        public InputPinConfiguration pinConfig = new InputPinConfiguration();
        #endregion

        #region "Propiedades"
        /// <summary>
        /// Set only by the edit constructor, to the task being edited.
        /// </summary>
        public clCounter RepetitionTask { get; set; }
        /// <summary>
        /// Repetition count written in btn_ok_Click; it is parsed as a byte there, so it is at most
        /// 255.
        /// </summary>
        public ushort Count { get; set; }
        /// <summary>
        /// Delay written in btn_ok_Click, parsed as a ushort, so 0 to 65535; the form labels it in
        /// msec.
        /// </summary>
        public ushort Recount { get; set; }
        /// <summary>
        /// Passed on to every sensor dialog except the remote-control one.
        /// </summary>
        public string ModelName { get; set; }
        /// <summary>
        /// The condition text: a sensor dialog's code until btn_ok_Click wraps it in counter(count,
        /// delay, ...).
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Line color; btn_color_Click stores it with alpha 100.
        /// </summary>
        public Color backgroundColor { get; set; }
        #endregion

        #region "Constructores"
        /// <summary>
        /// Creation mode: InputsConfig must hold at least eight entries, and the combo box starts
        /// on its first item, AND.
        /// </summary>
        public frm_counter(InputPinConfiguration[] InputsConfig)
        {
            InitializeComponent();
            for (int i = 0; i < 8; i++)
            {
                // Copies references, so the entries are the caller's objects; the array itself is
                // this form's own, so handlers that replace a slot leave the caller's array
                // unchanged.
                inputConfiguration[i] = InputsConfig[i];
            }
            cmbo_logicOper.SelectedIndex = 0;
        }

        /// <summary>
        /// Edit mode: reloads an existing counter task so the user can change its count, delay,
        /// operator and color, or reconfigure the same sensor.
        /// </summary>
        public frm_counter(InputPinConfiguration[] InputsConfig, clCounter currentTask)
        {
            InitializeComponent();
            for (int i = 0; i < 8; i++)
            {
                // Null slots stay null; each other slot becomes a new object with every field
                // copied one by one, so this form does not share those objects with the caller.
                if (InputsConfig[i] != null)
                {
                    inputConfiguration[i] = new InputPinConfiguration();
                    inputConfiguration[i].Choice = InputsConfig[i].Choice;
                    inputConfiguration[i].ciEdge = InputsConfig[i].ciEdge;
                    inputConfiguration[i].ciSignalLevel = InputsConfig[i].ciSignalLevel;
                    inputConfiguration[i].ciSignalType = InputsConfig[i].ciSignalType;
                    inputConfiguration[i].ciState = InputsConfig[i].ciState;
                    inputConfiguration[i].PinNumber = InputsConfig[i].PinNumber;
                    inputConfiguration[i].Type = InputsConfig[i].Type;
                    inputConfiguration[i].Used = InputsConfig[i].Used;
                }
            }
            // This switches btn_ok_Click to the edit path, which wraps Code again with the count
            // and delay then chosen.
            creationMode = false;
            // Every sensor button except the one matching the edited task's device type is
            // disabled, so only the same sensor can be reconfigured.
            if (currentTask.TaskRepeated.Type != Devices.CDS)
            {
                btn_cds.Enabled = false;
            }
            if (currentTask.TaskRepeated.Type != Devices.CUSTOMINPUT)
            {
                btn_customInput.Enabled = false;
            }
            if (currentTask.TaskRepeated.Type != Devices.IR)
            {
                btn_ir.Enabled = false;
            }
            if (currentTask.TaskRepeated.Type != Devices.MIC)
            {
                btn_mic.Enabled = false;
            }
            if (currentTask.TaskRepeated.Type != Devices.REMOCON)
            {
                btn_romocon.Enabled = false;
            }
            if (currentTask.TaskRepeated.Type != Devices.TOUCH)
            {
                btn_touch.Enabled = false;
            }
            if (currentTask.TaskRepeated.Type != Devices.FLAME)
            {
                btn_flame.Enabled = false;
            }
            if (currentTask.TaskRepeated.Type != Devices.MAGNETIC)
            {
                btn_magnetic.Enabled = false;
            }
            if (currentTask.TaskRepeated.Type != Devices.VIBRATOR)
            {
                btn_vibration.Enabled = false;
            }
            if (currentTask.TaskRepeated.Type != Devices.TILT)
            {
                btn_tilt.Enabled = false;
            }
            // Appends the task's ToString() in brackets to the title; btn_ok_Click later builds
            // the title again.
            this.Text = this.Text + "[" + currentTask.TaskRepeated.ToString() + "]";
            txt_countNumber.Text = currentTask.RepetitionNumber.ToString();
            txt_delaytime.Text = currentTask.TimeToRepeat.ToString();
            // Index 1 is OR and 0 is AND, mirroring the cast from SelectedIndex in btn_ok_Click;
            // any other operator value is shown as AND.
            if (currentTask.CombinationOperator == LogicalOperator.OR_OR)
            {
                cmbo_logicOper.SelectedIndex = 1;
            }
            else
            {
                cmbo_logicOper.SelectedIndex = 0;
            }
            RepetitionTask = currentTask;
            repeatedTask = currentTask.TaskRepeated;
            // The stored Code is unwrapped back to the sensor's own condition (the reverse of the
            // two replacements in btn_ok_Click).
            Code = currentTask.Code.Replace("if(counter(" + currentTask.RepetitionNumber + ", " + currentTask.TimeToRepeat + ", ", "if(").Replace(")) == ", ") ==");
            // The stored color is shown on btn_color as is, without the alpha change
            // btn_color_Click applies.
            backgroundColor = currentTask.backgroundColor;
            btn_color.BackColor = currentTask.backgroundColor;
        }
        #endregion

        #region "Funciones privadas"
        /// <summary>
        /// Opens the flame dialog, seeded with the current flame task if there is one, and on OK
        /// builds a new clFlame from the dialog's containers, operator, text, code and color.
        /// </summary>
        private void btn_flame_Click(object sender, EventArgs e)
        {
            frm_flame dialog;
            if (repeatedTask is clFlame)
            {
                dialog = new frm_flame(inputConfiguration, (clFlame)repeatedTask);
            }
            else
            {
                dialog = new frm_flame(inputConfiguration);
            }
            dialog.ModelName = ModelName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clFlame task = new clFlame();
                for (int i = 0; i < dialog.Containers.Length; i++)
                {
                    if (dialog.Containers[i].Used)
                    {
                        // A pin is claimed only if its slot is null, unused or already flame; a
                        // pin held by another device type is left out of both the task and
                        // inputConfiguration without notice.
                        if (inputConfiguration[i] == null || !inputConfiguration[i].Used || inputConfiguration[i].Type == InputDevices.FLAME)
                        {
                            InputPinConfiguration pin = new InputPinConfiguration();
                            pin.Choice = dialog.Containers[i].Choice;
                            // Pins are numbered from 1: container index 2 gives pin 3.
                            pin.PinNumber = i + 1;
                            pin.Used = true;
                            pin.Type = InputDevices.FLAME;
                            task.inputPinConfig[i] = pin;
                            inputConfiguration[i] = pin;
                        }
                    }
                }
                task.CombinationOperator = dialog.CombinationOperator;
                task.Text = dialog.Text;
                task.Code = dialog.Code;
                task.backgroundColor = dialog.backgroundColor;
                // The new task replaces repeatedTask, and Code takes the dialog's unwrapped code
                // for btn_ok_Click to wrap later.
                repeatedTask = task;
                Code = task.Code;
                return;
            }
            // Reached only when the dialog is not accepted; repeatedTask and Code keep their
            // earlier values while radioContainer takes the dialog's containers.
            radioContainer = dialog.Containers;
        }

        /// <summary>
        /// Same steps as the flame handler for the magnetic dialog and clMagnetic, claiming only
        /// pins that are free or already magnetic.
        /// </summary>
        private void btn_mafnetic_Click(object sender, EventArgs e)
        {
            frm_magnetic dialog;
            if (repeatedTask is clMagnetic)
            {
                dialog = new frm_magnetic(inputConfiguration, (clMagnetic)repeatedTask);
            }
            else
            {
                dialog = new frm_magnetic(inputConfiguration);
            }
            dialog.ModelName = ModelName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clMagnetic task = new clMagnetic();
                for (int i = 0; i < dialog.Containers.Length; i++)
                {
                    if (dialog.Containers[i].Used)
                    {
                        if (inputConfiguration[i] == null || !inputConfiguration[i].Used || inputConfiguration[i].Type == InputDevices.MAGNETIC)
                        {
                            InputPinConfiguration pin = new InputPinConfiguration();
                            pin.Choice = dialog.Containers[i].Choice;
                            pin.PinNumber = i + 1;
                            pin.Used = true;
                            pin.Type = InputDevices.MAGNETIC;
                            task.inputPinConfig[i] = pin;
                            inputConfiguration[i] = pin;
                        }
                    }
                }
                task.CombinationOperator = dialog.CombinationOperator;
                task.Text = dialog.Text;
                task.Code = dialog.Code;
                task.backgroundColor = dialog.backgroundColor;
                repeatedTask = task;
                Code = task.Code;
                return;
            }
            radioContainer = dialog.Containers;
        }

        /// <summary>
        /// Same steps as the flame handler for the tilt dialog and clTilt, claiming only pins that
        /// are free or already tilt.
        /// </summary>
        private void btn_tilt_Click(object sender, EventArgs e)
        {
            frm_tilt dialog;
            if (repeatedTask is clTilt)
            {
                dialog = new frm_tilt(inputConfiguration, (clTilt)repeatedTask);
            }
            else
            {
                dialog = new frm_tilt(inputConfiguration);
            }
            dialog.ModelName = ModelName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clTilt task = new clTilt();
                for (int i = 0; i < dialog.Containers.Length; i++)
                {
                    if (dialog.Containers[i].Used)
                    {
                        if (inputConfiguration[i] == null || !inputConfiguration[i].Used || inputConfiguration[i].Type == InputDevices.TILT)
                        {
                            InputPinConfiguration pin = new InputPinConfiguration();
                            pin.Choice = dialog.Containers[i].Choice;
                            pin.PinNumber = i + 1;
                            pin.Used = true;
                            pin.Type = InputDevices.TILT;
                            task.inputPinConfig[i] = pin;
                            inputConfiguration[i] = pin;
                        }
                    }
                }
                task.CombinationOperator = dialog.CombinationOperator;
                task.Text = dialog.Text;
                task.Code = dialog.Code;
                task.backgroundColor = dialog.backgroundColor;
                repeatedTask = task;
                Code = task.Code;
                return;
            }
            radioContainer = dialog.Containers;
        }

        /// <summary>
        /// Same steps as the flame handler for the vibrator dialog and clVibrator, claiming only
        /// pins that are free or already vibrator.
        /// </summary>
        private void btn_vibration_Click(object sender, EventArgs e)
        {
            frm_vibrator dialog;
            if (repeatedTask is clVibrator)
            {
                dialog = new frm_vibrator(inputConfiguration, (clVibrator)repeatedTask);
            }
            else
            {
                dialog = new frm_vibrator(inputConfiguration);
            }
            dialog.ModelName = ModelName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clVibrator task = new clVibrator();
                for (int i = 0; i < dialog.Containers.Length; i++)
                {
                    if (dialog.Containers[i].Used)
                    {
                        if (inputConfiguration[i] == null || !inputConfiguration[i].Used || inputConfiguration[i].Type == InputDevices.VIBRATOR)
                        {
                            InputPinConfiguration pin = new InputPinConfiguration();
                            pin.Choice = dialog.Containers[i].Choice;
                            pin.PinNumber = i + 1;
                            pin.Used = true;
                            pin.Type = InputDevices.VIBRATOR;
                            task.inputPinConfig[i] = pin;
                            inputConfiguration[i] = pin;
                        }
                    }
                }
                task.CombinationOperator = dialog.CombinationOperator;
                task.Text = dialog.Text;
                task.Code = dialog.Code;
                task.backgroundColor = dialog.backgroundColor;
                repeatedTask = task;
                Code = task.Code;
                return;
            }
            radioContainer = dialog.Containers;
        }

        private void frm_counter_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The remote-control dialog gets the current task's keys and color instead of the pin
        /// array, and no pins are claimed. On OK the new clRemocon carries only the keys; a dialog
        /// that is not accepted changes nothing here.
        /// </summary>
        private void btn_romocon_Click(object sender, EventArgs e)
        {
            frm_remoteControl dialog;
            if (repeatedTask is clRemocon)
            {
                dialog = new frm_remoteControl(((clRemocon)repeatedTask).RemoteKeys, ((clRemocon)repeatedTask).backgroundColor);
            }
            else
            {
                dialog = new frm_remoteControl();
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clRemocon task = new clRemocon();
                task.RemoteKeys = dialog.keys;
                repeatedTask = task;
                Code = dialog.Code;
            }
        }

        /// <summary>
        /// Like the flame handler, except the new clTouch gets no color and, on OK, each container
        /// is also copied into radioContainer.
        /// </summary>
        private void btn_touch_Click(object sender, EventArgs e)
        {
            frm_touch dialog;
            if (repeatedTask is clTouch)
            {
                dialog = new frm_touch(inputConfiguration, (clTouch)repeatedTask);
            }
            else
            {
                dialog = new frm_touch(inputConfiguration);
            }
            dialog.ModelName = ModelName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clTouch task = new clTouch();
                for (int i = 0; i < dialog.Containers.Length; i++)
                {
                    if (dialog.Containers[i].Used)
                    {
                        if (inputConfiguration[i] == null || !inputConfiguration[i].Used || inputConfiguration[i].Type == InputDevices.TOUCH)
                        {
                            InputPinConfiguration pin = new InputPinConfiguration();
                            pin.Choice = dialog.Containers[i].Choice;
                            pin.PinNumber = i + 1;
                            pin.Used = true;
                            pin.Type = InputDevices.TOUCH;
                            task.inputPinConfig[i] = pin;
                            inputConfiguration[i] = pin;
                        }
                    }
                    radioContainer[i] = dialog.Containers[i];
                    // This sits inside the loop, so if the dialog returns an empty Containers
                    // array the task's Text is left unset.
                    task.Text = dialog.Text;
                }
                task.CombinationOperator = dialog.CombinationOperator;
                repeatedTask = task;
                Code = dialog.Code;
                return;
            }
            radioContainer = dialog.Containers;
        }

        /// <summary>
        /// Same as the touch handler for the mic dialog and clMic, with Text set once after the
        /// loop.
        /// </summary>
        private void btn_mic_Click(object sender, EventArgs e)
        {
            frm_mic dialog;
            if (repeatedTask is clMic)
            {
                dialog = new frm_mic(inputConfiguration, (clMic)repeatedTask);
            }
            else
            {
                dialog = new frm_mic(inputConfiguration);
            }
            dialog.ModelName = ModelName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clMic task = new clMic();
                for (int i = 0; i < dialog.Containers.Length; i++)
                {
                    if (dialog.Containers[i].Used)
                    {
                        if (inputConfiguration[i] == null || !inputConfiguration[i].Used || inputConfiguration[i].Type == InputDevices.MIC)
                        {
                            InputPinConfiguration pin = new InputPinConfiguration();
                            pin.Choice = dialog.Containers[i].Choice;
                            pin.PinNumber = i + 1;
                            pin.Used = true;
                            pin.Type = InputDevices.MIC;
                            task.inputPinConfig[i] = pin;
                            inputConfiguration[i] = pin;
                        }
                    }
                    radioContainer[i] = dialog.Containers[i];
                }
                task.CombinationOperator = dialog.CombinationOperator;
                task.Text = dialog.Text;
                repeatedTask = task;
                Code = dialog.Code;
                return;
            }
            radioContainer = dialog.Containers;
        }

        /// <summary>
        /// Same as the mic handler for the IR dialog and clIR, claiming only pins that are free or
        /// already IR.
        /// </summary>
        private void btn_ir_Click(object sender, EventArgs e)
        {
            frm_ir dialog;
            if (repeatedTask is clIR)
            {
                dialog = new frm_ir(inputConfiguration, (clIR)repeatedTask);
            }
            else
            {
                dialog = new frm_ir(inputConfiguration);
            }
            dialog.ModelName = ModelName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clIR task = new clIR();
                for (int i = 0; i < dialog.Containers.Length; i++)
                {
                    if (dialog.Containers[i].Used)
                    {
                        if (inputConfiguration[i] == null || !inputConfiguration[i].Used || inputConfiguration[i].Type == InputDevices.IR)
                        {
                            InputPinConfiguration pin = new InputPinConfiguration();
                            pin.Choice = dialog.Containers[i].Choice;
                            pin.PinNumber = i + 1;
                            pin.Used = true;
                            pin.Type = InputDevices.IR;
                            task.inputPinConfig[i] = pin;
                            inputConfiguration[i] = pin;
                        }
                    }
                    radioContainer[i] = dialog.Containers[i];
                }
                task.CombinationOperator = dialog.CombinationOperator;
                task.Text = dialog.Text;
                repeatedTask = task;
                Code = dialog.Code;
                return;
            }
            radioContainer = dialog.Containers;
        }

        /// <summary>
        /// Same as the mic handler for the CDS dialog and clCDS, claiming only pins that are free
        /// or already CDS.
        /// </summary>
        private void btn_cds_Click(object sender, EventArgs e)
        {
            frm_cds dialog;
            if (repeatedTask is clCDS)
            {
                dialog = new frm_cds(inputConfiguration, (clCDS)repeatedTask);
            }
            else
            {
                dialog = new frm_cds(inputConfiguration);
            }
            dialog.ModelName = ModelName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clCDS task = new clCDS();
                for (int i = 0; i < dialog.Containers.Length; i++)
                {
                    if (dialog.Containers[i].Used)
                    {
                        if (inputConfiguration[i] == null || !inputConfiguration[i].Used || inputConfiguration[i].Type == InputDevices.CDS)
                        {
                            InputPinConfiguration pin = new InputPinConfiguration();
                            pin.Choice = dialog.Containers[i].Choice;
                            pin.PinNumber = i + 1;
                            pin.Used = true;
                            pin.Type = InputDevices.CDS;
                            task.inputPinConfig[i] = pin;
                            inputConfiguration[i] = pin;
                        }
                    }
                    radioContainer[i] = dialog.Containers[i];
                }
                task.CombinationOperator = dialog.CombinationOperator;
                task.Text = dialog.Text;
                repeatedTask = task;
                Code = dialog.Code;
                return;
            }
            radioContainer = dialog.Containers;
        }

        /// <summary>
        /// Custom-input variant: each claimed pin carries edge, signal level, signal type and state
        /// from the dialog's containers instead of a single Choice.
        /// </summary>
        private void btn_customInput_Click(object sender, EventArgs e)
        {
            frm_customInput dialog;
            if (repeatedTask is clCustomInput)
            {
                dialog = new frm_customInput(inputConfiguration, (clCustomInput)repeatedTask);
            }
            else
            {
                dialog = new frm_customInput(inputConfiguration);
            }
            dialog.ModelName = ModelName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                clCustomInput task = new clCustomInput();
                for (int i = 0; i < dialog.Containers.Length; i++)
                {
                    if (dialog.Containers[i].Used)
                    {
                        // Same claim rule as the other handlers: the slot must be null, unused or
                        // already a custom input.
                        if (inputConfiguration[i] == null || !inputConfiguration[i].Used || inputConfiguration[i].Type == InputDevices.CUSTOMINPUT)
                        {
                            InputPinConfiguration pin = new InputPinConfiguration();
                            pin.PinNumber = i + 1;
                            pin.ciEdge = dialog.Containers[i].Edge;
                            pin.ciSignalLevel = dialog.Containers[i].Value;
                            pin.ciSignalType = dialog.Containers[i].Type;
                            pin.ciState = dialog.Containers[i].State;
                            pin.Used = true;
                            pin.Type = InputDevices.CUSTOMINPUT;
                            task.inputPinConfig[i] = pin;
                            inputConfiguration[i] = pin;
                        }
                    }
                    customContainer[i] = dialog.Containers[i];
                }
                // Unlike the other pin-based handlers, no combination operator or color is copied
                // to this task.
                task.Text = dialog.Text;
                repeatedTask = task;
                Code = dialog.Code;
                return;
            }
            // When the dialog is not accepted, customContainer takes the dialog's whole array.
            customContainer = dialog.Containers;
        }

        /// <summary>
        /// Validates both text boxes, then wraps Code with the count and delay and closes with OK.
        /// If either box fails to parse, it shows a message and the form stays open.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            byte countNumber;
            ushort delayTime;
            // The title is rebuilt before validation, so it changes even when the input is then
            // refused.
            this.Text = "Counter : [" + txt_delaytime.Text + "ms, " + txt_countNumber.Text + "Time(s)] : ";
            // byte limits the count to 0 to 255 and ushort limits the delay to 0 to 65535; text
            // that is empty, negative or too large fails here.
            if (byte.TryParse(txt_countNumber.Text, out countNumber) && ushort.TryParse(txt_delaytime.Text, out delayTime))
            {
                if (creationMode)
                {
                    // In creation mode, a count of 0 or no chosen sensor closes the form with
                    // Cancel rather than showing the message.
                    if (countNumber > 0 && repeatedTask != null)
                    {
                        DialogResult = DialogResult.OK;
                        // The text is converted again; since TryParse succeeded, it holds the same
                        // number as countNumber.
                        Count = (ushort)Convert.ToInt32(txt_countNumber.Text);
                        Recount = (ushort)Convert.ToInt32(txt_delaytime.Text);
                        // The combo index is cast directly, so the LogicalOperator order must
                        // match the items AND (0) then OR (1).
                        CombinationOperator = (LogicalOperator)cmbo_logicOper.SelectedIndex;
                        this.Text = this.Text + "[" + repeatedTask.Text + "]";
                        // The "if(" gets the counter prefix, and the first ") ==" is closed by
                        // the next line, so the counter wraps the first sensor call. For example,
                        // with Count 5 and Recount 200, "if(x) == 1" becomes "if(counter(5, 200,
                        // x)) ==  1". In creation mode, Code is only set alongside repeatedTask by
                        // a sensor dialog's OK, so it is not null here.
                        Code = Code.Replace("if(", "if(counter(" + Count + ", " + Recount + ", ");
                        // String.Replace on the line above rewrites every "if(" in Code, while
                        // this Regex with count 1 changes only the first ") ==".
                        Code = new System.Text.RegularExpressions.Regex(@"\) ==").Replace(Code, ")) == ", 1);
                        Close();
                        return;
                    }
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                // In edit mode the Code unwrapped by the constructor, or given by a sensor dialog
                // opened again, is wrapped as in creation mode with the new count and delay.
                Count = countNumber;
                Recount = delayTime;
                Code = Code.Replace("if(", "if(counter(" + Count + ", " + Recount + ", ");
                Code = new System.Text.RegularExpressions.Regex(@"\) ==").Replace(Code, ")) == ", 1);
                CombinationOperator = (LogicalOperator)cmbo_logicOper.SelectedIndex;
                this.Text = this.Text + "[" + repeatedTask.Text + "]";
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            // On a parse failure, Code, Count and Recount stay as they were and the user can
            // correct the boxes.
            MessageBox.Show("Please enter a valid repetition number from 1 to 255\r\nand time to recount number from 0 to 65535");
        }

        /// <summary>
        /// Closes with Cancel without touching Code, repeatedTask or the counts.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                // The color dialog opens on the stored color.
                colorDialog.Color = backgroundColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    // Alpha 100 of 255 makes the chosen color partly transparent, on both the
                    // button and the stored value.
                    btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    backgroundColor = Color.FromArgb(100, colorDialog.Color);
                }
            }
        }
        #endregion
    }
}
