/*
 * Shows a dialog for one vibrator condition: for each of eight input pins it records whether that
 * pin should read as vibrating or stopped, and it builds a condition string from those choices.
 * Either constructor fills Containers and locks pins that another device type already uses, and
 * the second one also loads the choices, operator and color of an existing clVibrator. The Load
 * handler then applies the model's limits to inputs 6 to 8. Pressing OK walks the containers in
 * pin order and writes Code, CombinationOperator and the window title for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace DRABELIO
{
    /// <summary>
    /// Dialog for one vibrator condition. After OK, the caller reads Code, CombinationOperator and
    /// backgroundColor. After Cancel, these are not meant to be used.
    /// </summary>
    public class frm_vibrator : Form
    {
        private System.ComponentModel.IContainer components = null;
        private RadioContainer radioContainer8;
        private RadioContainer radioContainer7;
        private RadioContainer radioContainer6;
        private RadioContainer radioContainer5;
        private RadioContainer radioContainer4;
        private RadioContainer radioContainer3;
        private RadioContainer radioContainer2;
        private RadioContainer radioContainer1;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_color;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbo_logicOper;

        /// <summary>
        /// Index i always holds the control for input pin i + 1, as filled in by both constructors.
        /// </summary>
        public RadioContainer[] Containers;
        /// <summary>
        /// Both constructors leave this null. Only btn_ok_Click assigns it, and it rebuilds the
        /// whole string from the containers each time.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// The first constructor never assigns this, so it keeps the default Color value until a
        /// color is picked, even though the button starts out white.
        /// </summary>
        public Color backgroundColor { get; set; }
        /// <summary>
        /// Read by frm_vibrator_Load. The setter itself only changes the picture.
        /// </summary>
        private string _ModelName;
        public string ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value;
            // Only the picture changes here. Enabling of inputs 6 to 8 happens in Load, so
            // ModelName must be set before the form is shown.
            if (_ModelName == "DRABELIO 5")
            {
                // Any other name keeps the image set in InitializeComponent, and setting a
                // different name later does not restore that image.
                this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.M5VibrationBig;
            }
            }
        }

        /// <summary>
        /// Assigned only inside the OK loop for a used input. If no input is used, it keeps
        /// whatever value it had before.
        /// </summary>
        public LogicalOperator CombinationOperator;
        /// <summary>
        /// Within this form it is only written by btn_ok_Click, which sets Used to false for each
        /// container that is not used.
        /// </summary>
        public InputPinConfiguration pinConfig = new InputPinConfiguration();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo items are added in the order AND, then OR, and btn_ok_Click casts
        /// SelectedIndex on the strength of that order. btn_help starts disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_vibrator));
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_color = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbo_logicOper = new System.Windows.Forms.ComboBox();
            this.radioContainer8 = new RadioContainer();
            this.radioContainer7 = new RadioContainer();
            this.radioContainer6 = new RadioContainer();
            this.radioContainer5 = new RadioContainer();
            this.radioContainer4 = new RadioContainer();
            this.radioContainer3 = new RadioContainer();
            this.radioContainer2 = new RadioContainer();
            this.radioContainer1 = new RadioContainer();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Enabled = false;
            this.btn_help.Location = new System.Drawing.Point(285, 64);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(294, 51);
            this.btn_help.TabIndex = 33;
            this.btn_help.Text = "HELP!!..about Vibrator";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(440, 12);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(139, 46);
            this.btn_cancel.TabIndex = 32;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(285, 12);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(139, 46);
            this.btn_ok.TabIndex = 31;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.Vibratorbig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(10, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(225, 123);
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(460, 118);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(119, 28);
            this.btn_color.TabIndex = 42;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(323, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "Change Line Color:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(293, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "Relation Between Inputs:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbo_logicOper
            // 
            this.cmbo_logicOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbo_logicOper.FormattingEnabled = true;
            this.cmbo_logicOper.Items.AddRange(new object[] {
            "AND &&",
            "OR ||"});
            this.cmbo_logicOper.Location = new System.Drawing.Point(460, 156);
            this.cmbo_logicOper.Name = "cmbo_logicOper";
            this.cmbo_logicOper.Size = new System.Drawing.Size(117, 20);
            this.cmbo_logicOper.TabIndex = 49;
            // 
            // radioContainer8
            // 
            this.radioContainer8.FirstChoiceText = "Vibrate";
            this.radioContainer8.Location = new System.Drawing.Point(460, 291);
            this.radioContainer8.Name = "radioContainer8";
            this.radioContainer8.SecondChoiceText = "Stop";
            this.radioContainer8.Size = new System.Drawing.Size(131, 91);
            this.radioContainer8.TabIndex = 41;
            this.radioContainer8.Tag = "8";
            this.radioContainer8.Text = "IN8";
            // 
            // radioContainer7
            // 
            this.radioContainer7.FirstChoiceText = "Vibrate";
            this.radioContainer7.Location = new System.Drawing.Point(310, 291);
            this.radioContainer7.Name = "radioContainer7";
            this.radioContainer7.SecondChoiceText = "Stop";
            this.radioContainer7.Size = new System.Drawing.Size(131, 91);
            this.radioContainer7.TabIndex = 40;
            this.radioContainer7.Tag = "7";
            this.radioContainer7.Text = "IN7";
            // 
            // radioContainer6
            // 
            this.radioContainer6.FirstChoiceText = "Vibrate";
            this.radioContainer6.Location = new System.Drawing.Point(160, 291);
            this.radioContainer6.Name = "radioContainer6";
            this.radioContainer6.SecondChoiceText = "Stop";
            this.radioContainer6.Size = new System.Drawing.Size(131, 91);
            this.radioContainer6.TabIndex = 39;
            this.radioContainer6.Tag = "6";
            this.radioContainer6.Text = "IN6";
            // 
            // radioContainer5
            // 
            this.radioContainer5.FirstChoiceText = "Vibrate";
            this.radioContainer5.Location = new System.Drawing.Point(12, 291);
            this.radioContainer5.Name = "radioContainer5";
            this.radioContainer5.SecondChoiceText = "Stop";
            this.radioContainer5.Size = new System.Drawing.Size(131, 91);
            this.radioContainer5.TabIndex = 38;
            this.radioContainer5.Tag = "5";
            this.radioContainer5.Text = "IN5";
            // 
            // radioContainer4
            // 
            this.radioContainer4.FirstChoiceText = "Vibrate";
            this.radioContainer4.Location = new System.Drawing.Point(460, 185);
            this.radioContainer4.Name = "radioContainer4";
            this.radioContainer4.SecondChoiceText = "Stop";
            this.radioContainer4.Size = new System.Drawing.Size(131, 91);
            this.radioContainer4.TabIndex = 37;
            this.radioContainer4.Tag = "4";
            this.radioContainer4.Text = "IN4";
            // 
            // radioContainer3
            // 
            this.radioContainer3.FirstChoiceText = "Vibrate";
            this.radioContainer3.Location = new System.Drawing.Point(310, 185);
            this.radioContainer3.Name = "radioContainer3";
            this.radioContainer3.SecondChoiceText = "Stop";
            this.radioContainer3.Size = new System.Drawing.Size(131, 91);
            this.radioContainer3.TabIndex = 36;
            this.radioContainer3.Tag = "3";
            this.radioContainer3.Text = "IN3";
            // 
            // radioContainer2
            // 
            this.radioContainer2.FirstChoiceText = "Vibrate";
            this.radioContainer2.Location = new System.Drawing.Point(160, 185);
            this.radioContainer2.Name = "radioContainer2";
            this.radioContainer2.SecondChoiceText = "Stop";
            this.radioContainer2.Size = new System.Drawing.Size(131, 91);
            this.radioContainer2.TabIndex = 35;
            this.radioContainer2.Tag = "2";
            this.radioContainer2.Text = "IN2";
            // 
            // radioContainer1
            // 
            this.radioContainer1.FirstChoiceText = "Vibrate";
            this.radioContainer1.Location = new System.Drawing.Point(12, 185);
            this.radioContainer1.Name = "radioContainer1";
            this.radioContainer1.SecondChoiceText = "Stop";
            this.radioContainer1.Size = new System.Drawing.Size(131, 91);
            this.radioContainer1.TabIndex = 34;
            this.radioContainer1.Tag = "1";
            this.radioContainer1.Text = "IN1";
            // 
            // frm_vibrator
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(597, 394);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbo_logicOper);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.radioContainer8);
            this.Controls.Add(this.radioContainer7);
            this.Controls.Add(this.radioContainer6);
            this.Controls.Add(this.radioContainer5);
            this.Controls.Add(this.radioContainer4);
            this.Controls.Add(this.radioContainer3);
            this.Controls.Add(this.radioContainer2);
            this.Controls.Add(this.radioContainer1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_vibrator";
            this.Text = "Vibrator sensor";
            this.Load += new System.EventHandler(this.frm_vibrator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Opens for a new condition. No pin is preselected and the operator defaults to AND.
        /// </summary>
        public frm_vibrator(InputPinConfiguration[] InputsConfig)
        {
            InitializeComponent();
            // Must come after InitializeComponent, because the combo box is created there.
            this.cmbo_logicOper.SelectedIndex = 0;

            Containers = new RadioContainer[8];

            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;

            // InputsConfig is indexed like Containers, so it may hold at most eight entries.
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                // Inputs taken by another device type are locked and labelled with that type.
                // Inputs already used by a vibrator stay editable.
                if (InputsConfig[i] != null && InputsConfig[i].Used && InputsConfig[i].Type != InputDevices.VIBRATOR)
                {
                    Containers[i].Enabled = false;
                    if (InputsConfig[i].Used)
                    {
                        // Clearing Used makes btn_ok_Click skip this input, so a pin owned by
                        // another device never enters Code.
                        Containers[i].Used = false;
                    }
                    // frm_vibrator_Load searches for this " use by " suffix when it decides
                    // whether inputs 6 to 8 may be enabled again.
                    Containers[i].Text += " use by " + InputsConfig[i].Type.ToString();
                }
            }
        }

        /// <summary>
        /// Opens to edit an existing vibrator. The locking pass runs first, then the saved pins and
        /// settings are applied on top of it.
        /// </summary>
        public frm_vibrator(InputPinConfiguration[] InputsConfig, clVibrator currentVibrator)
        {
            InitializeComponent();

            Containers = new RadioContainer[8];

            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;

            // This is the same locking pass as in the first constructor.
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if (InputsConfig[i] != null && InputsConfig[i].Used && InputsConfig[i].Type != InputDevices.VIBRATOR)
                {
                    Containers[i].Enabled = false;
                    if (InputsConfig[i].Used)
                    {
                        Containers[i].Used = false;
                    }
                    Containers[i].Text += " use by " + InputsConfig[i].Type.ToString();
                }
            }
            //Carrega valores da variavel
            foreach (InputPinConfiguration inputConfig in currentVibrator.inputPinConfig)
            {
                // PinNumber is 1-based and 0 means no pin, so pin n maps to Containers[n - 1].
                if (inputConfig != null && inputConfig.PinNumber != 0)
                {
                    // Choice is copied as stored, and the stored PinNumber must lie between 1 and
                    // 8 to index Containers.
                    Containers[inputConfig.PinNumber - 1].Choice = inputConfig.Choice;
                    Containers[inputConfig.PinNumber - 1].Used = true;
                }
            }
            // Any value other than OR_OR shows as AND.
            if (currentVibrator.CombinationOperator == LogicalOperator.OR_OR)
            {
                cmbo_logicOper.SelectedIndex = 1;
            }
            else
            {
                cmbo_logicOper.SelectedIndex = 0;
            }
            //Carrega Cor
            backgroundColor = currentVibrator.backgroundColor;
            // The button and the stored field hold the same color, alpha included, so reopening
            // the form shows the saved color.
            btn_color.BackColor = this.backgroundColor;
        }

        /// <summary>
        /// Builds the condition from used inputs in pin order. Example: IN1 Vibrate, IN3 Stop, AND
        /// gives "if(vibrate(1, VIBRATED) == TRUE &amp;&amp; vibrate(3, STOPPED) == TRUE){ \r\n"
        /// and the title "Vibrate : [IN1]=[Vibrate] &amp;&amp; [IN3]=[Stop]".
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Set first so the dialog reports OK by default. It becomes Cancel at the end only
            // when no input is used.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Controls whether the closing "){" is appended and whether the result stays OK.
            bool used = false; //if some input sensor was selected
            bool firstTime = true;
            // The title is rebuilt from scratch, replacing the text set in InitializeComponent.
            this.Text = "Vibrate : ";
            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used)
                {
                    used = true;
                    // The cast assumes combo item order matches LogicalOperator values: 0 for
                    // AND_AND, 1 for OR_OR.
                    CombinationOperator = (LogicalOperator)cmbo_logicOper.SelectedIndex;

                    // The first used input restarts Code from "if(", dropping any earlier text.
                    if (firstTime)
                        Code = "if(";
                    else
                        if (CombinationOperator == LogicalOperator.AND_AND)
                            Code = Code + " && "; //AND operator
                    else
                        Code = Code + " || "; //OR operator

                    // The loop index is 0-based, so Containers[2] writes "vibrate(3, ".
                    Code = Code + "vibrate(" + (i + 1).ToString() + ", ";
                    // The title picks its operator from the combo text prefix, while Code uses
                    // CombinationOperator. Both follow the same selection.
                    if (!firstTime)
                        if (cmbo_logicOper.SelectedItem.ToString().StartsWith("AND"))
                            this.Text += " && ";
                        else if (cmbo_logicOper.SelectedItem.ToString().StartsWith("OR"))
                            this.Text += " || ";
                    this.Text += "[IN" + (i + 1) + "]=";

                    // FIRST_CHOICE is the button labelled "Vibrate". Any other choice is treated
                    // as Stop.
                    if (Containers[i].Choice == RadioChoice.FIRST_CHOICE)
                    {
                        this.Text += "[Vibrate]";
                        Code += "VIBRATED)";
                    }
                    else
                    {
                        this.Text += "[Stop]";
                        Code += "STOPPED)";
                    }
                    Code += " == TRUE";
                    firstTime = false;
                }

                else
                    pinConfig.Used = false;
            }
            // With no input used, the result becomes Cancel and the closing brace is not added.
            if (used)
                Code += "){ \r\n";
            else
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Close keeps the DialogResult that was set above, and ShowDialog returns it to the
            // caller.
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Has the same effect as the button's designer-set DialogResult. Code and the other
            // outputs are left unchanged.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path is resolved against the process's current directory. Any
                // exception, not only a missing file, leads to the message.
                Process.Start("help\\VibratorHelp.pdf");
            }
            catch
            {
                MessageBox.Show("Help not found");
            }
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            // The using block disposes the color dialog after it is shown.
            using (ColorDialog colorDialog = new ColorDialog())
            {
                // The dialog opens on the stored color, which may already carry the alpha of 100.
                colorDialog.Color = this.backgroundColor;


                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    // An alpha of 100 out of 255 makes the line translucent. The button shows the
                    // same stored value.
                    this.btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    this.backgroundColor = Color.FromArgb(100, colorDialog.Color);
                }
            }
        }

        /// <summary>
        /// Runs when the form is first shown, after the constructor and the ModelName setter, so it
        /// can override the enabled states they set.
        /// </summary>
        private void frm_vibrator_Load(object sender, EventArgs e)
        {
            // Models other than these two keep the enabled states set by the constructor.
            if (_ModelName == "DRABELIO 3")
            {
                // DRABELIO 3 disables inputs 6 to 8 even if a saved vibrator uses them.
                this.radioContainer6.Enabled = false;
                this.radioContainer7.Enabled = false;
                this.radioContainer8.Enabled = false;
            }
            else if (_ModelName == "DRABELIO 5")
            {
                // On DRABELIO 5 these inputs are enabled again unless the constructor locked them.
                // For example, if IN6 shows "IN6 use by" another device type, it stays disabled.
                this.radioContainer6.Enabled = !this.radioContainer6.Text.Contains(" use by ");
                this.radioContainer7.Enabled = !this.radioContainer7.Text.Contains(" use by ");
                this.radioContainer8.Enabled = !this.radioContainer8.Text.Contains(" use by ");
            }
        }
    }
}
