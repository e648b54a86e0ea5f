/*
 * Builds one custom digital input condition over eight input pins and turns it into a C-like
 * if-statement. Both constructors put the eight CustomInputControl panels into Containers in pin
 * order and lock every pin already used by another device type. The second constructor also
 * restores pins, operator, name and colour from an existing clCustomInput. Load then adjusts pins
 * 6 to 8 from ModelName. On OK, each used panel adds one condition to Code and a matching fragment
 * to the caption, joined by the chosen operator, and the results stay in Code, Text,
 * CombinationOperator and backgroundColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace DRABELIO
{
    public partial class frm_customInput : Form
    {
        /// <summary>
        /// Slot i holds the panel for input i+1. btn_ok_Click reads the panels in this order, so
        /// conditions come out sorted by pin number.
        /// </summary>
        public CustomInputControl[] Containers;
        public InputPinConfiguration pinConfig = new InputPinConfiguration();
        /// <summary>
        /// Set only in btn_ok_Click, and only when at least one input is used.
        /// </summary>
        public LogicalOperator CombinationOperator;
        /// <summary>
        /// Generated if-statement header, such as "if(A &amp;&amp; B){ \r\n". It is written only by
        /// btn_ok_Click, and a dialog with no used input leaves it unchanged.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        public string ModelName
        {
            get;
            set;
        }
        /// <summary>
        /// The first constructor does not set this, so it keeps its default value until a colour is
        /// picked.
        /// </summary>
        public Color backgroundColor { get; set; }
        public frm_customInput(InputPinConfiguration[] InputsConfig)
        {
            InitializeComponent();

            this.cmbo_logicOper.SelectedIndex = 0;
            
            Containers = new CustomInputControl[8];
            Containers[0] = this.customInputControl1;
            Containers[1] = this.customInputControl2;
            Containers[2] = this.customInputControl3;
            Containers[3] = this.customInputControl4;
            Containers[4] = this.customInputControl5;
            Containers[5] = this.customInputControl6;
            Containers[6] = this.customInputControl7;
            Containers[7] = this.customInputControl8;

            // Entry i of InputsConfig belongs to input i+1, so the array can hold at most eight
            // entries. A null entry, or one not marked Used, leaves its panel enabled.
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if (InputsConfig[i] != null && InputsConfig[i].Used==true)
                    if (InputsConfig[i].Type != InputDevices.CUSTOMINPUT)
                    {
                        Containers[i].Enabled = false;
                        // The " use by " marker added to the caption is what Load later checks to
                        // keep pins 6 to 8 locked.
                        Containers[i].Text += " use by " + InputsConfig[i].Type.ToString();
                    }
            }
        }
        public frm_customInput(InputPinConfiguration[] InputsConfig, clCustomInput currentCustomInput)
        {
            InitializeComponent();
            backgroundColor  = currentCustomInput.backgroundColor;
            this.btn_color.BackColor = backgroundColor;
            
            Containers = new CustomInputControl[8];
            Containers[0] = this.customInputControl1;
            Containers[1] = this.customInputControl2;
            Containers[2] = this.customInputControl3;
            Containers[3] = this.customInputControl4;
            Containers[4] = this.customInputControl5;
            Containers[5] = this.customInputControl6;
            Containers[6] = this.customInputControl7;
            Containers[7] = this.customInputControl8;

            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if (InputsConfig[i] != null && InputsConfig[i].Used == true)
                    if (InputsConfig[i].Type != InputDevices.CUSTOMINPUT)
                    {
                        Containers[i].Enabled = false;
                        Containers[i].Text += " use by " + InputsConfig[i].Type.ToString();
                    }
            }

            InputPinConfiguration config;
            InputPinConfiguration[] arrayConfig = currentCustomInput.inputPinConfig;
            // PinNumber is 1-based, so pin 3 fills Containers[2]. A PinNumber of 0 marks an empty
            // slot and is skipped.
            for (int i = 0; i < arrayConfig.Length; i++)
            {
                config = arrayConfig[i];
                
                if (config != null && config.PinNumber!=0)
                {
                    Containers[config.PinNumber-1].State = config.ciState;
                    Containers[config.PinNumber-1].Value = config.ciSignalLevel;
                    Containers[config.PinNumber-1].Used = true;
                    Containers[config.PinNumber-1].Type = config.ciSignalType;
                    Containers[config.PinNumber-1].Edge = config.ciEdge;
                }
            }

            // Only OR_OR selects the second item, "OR ||". Every other operator falls back to the
            // first item, "AND &&".
            if (currentCustomInput.CombinationOperator == LogicalOperator.OR_OR)
                this.cmbo_logicOper.SelectedIndex = 1;
            else
                this.cmbo_logicOper.SelectedIndex = 0;
            this.txt_name.Text = currentCustomInput.Name;
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // OK is set first and is changed to Cancel at the end if no input turned out to be
            // used.
            this.DialogResult = DialogResult.OK;
            bool atLeastOneUsed = false;
            bool isFirstTime = true;
            // The caption is rebuilt from scratch on each OK, so a fragment from an earlier press
            // does not carry over.
            this.Text = "Custom Digital Input : ";
            
            for (int i = 0; i < this.Containers.Length; i++)
            {
                if (this.Containers[i].Used == true)
                {
                    atLeastOneUsed = true;
                    
                    // config only collects the panel's values for the text below and is not stored
                    // anywhere.
                    InputPinConfiguration config = new InputPinConfiguration();
                    config.Used = true;
                    config.PinNumber = i+1;
                    config.ciState = this.Containers[i].State;
                    config.ciSignalLevel = this.Containers[i].Value;
                    // The combo index is cast straight to LogicalOperator, so the order of the
                    // combo items must match the enum's order.
                    this.CombinationOperator = (LogicalOperator)this.cmbo_logicOper.SelectedIndex;

                    if (isFirstTime == true)
                        this.Code = "if(";
                    else
                    {
                        // The Code joiner follows the CombinationOperator field, and the caption
                        // below follows the combo box text; both come from the same selection.
                        if (this.CombinationOperator==LogicalOperator.AND_AND)
                            this.Code += " && ";
                        else
                            this.Code += " || ";
                    }

                    if (isFirstTime == false)
                    {
                        // The caption joiner is taken from the item text prefix ("AND &&" or "OR
                        // ||"), not from the enum.
                        if(this.cmbo_logicOper.SelectedItem.ToString().StartsWith("AND"))
                            this.Text += " && ";
                        else if (this.cmbo_logicOper.SelectedItem.ToString().StartsWith("OR"))
                            this.Text += " || ";
                    }

                    if (this.Containers[i].Type == CustomInputControl.CustomInputType.Signal)
                    {
                        this.Text += "[IN" + (i + 1);
                        // A High state is written as "<level" with LOW, and any other state as
                        // ">level" with HIGH. For example, input 2 in High state at level 500
                        // gives caption "[IN2<500]" and code "CheckCustomDigitalInput(2, 500, LOW)
                        // == TRUE".
                        if (config.ciState == CustomInputControl.CustomInputState.High)
                        {
                            this.Text += "<" + config.ciSignalLevel + "]";
                            this.Code += "CheckCustomDigitalInput(" + (i + 1).ToString() + ", " + config.ciSignalLevel + ", LOW) == TRUE";
                        }
                        else
                        {
                            this.Text += ">" + config.ciSignalLevel + "]";
                            this.Code += "CheckCustomDigitalInput(" + (i + 1).ToString() + ", " + config.ciSignalLevel + ", HIGH) == TRUE";
                        }
                    }
                    else
                    {
                        // Edge panels ignore the signal level. Positive gives RISING_EDGE and any
                        // other edge gives FALLING_EDGE.
                        if (this.Containers[i].Edge == CustomInputControl.CustomInputEdge.Positive)
                        {
                            this.Text += "[IN" + (i+1) + ": Rising Edge]";
                            this.Code += "edge(" + i.ToString() + ", RISING_EDGE) == TRUE";
                        }
                        else
                        {
                            this.Text += "[IN" + (i+1) + ": Falling Edge]";
                            this.Code += "edge(" + i.ToString() + ", FALLING_EDGE) == TRUE";
                        }
                    }
                    isFirstTime = false;
                }
            }

            // With inputs 2 and 5 used and AND selected, Code ends as "if(<cond2> && <cond5>){
            // \r\n". With no used input, the dialog reports Cancel.
            if (atLeastOneUsed == true)
                this.Code += "){ \r\n";
            else
                DialogResult = DialogResult.Cancel;

            this.Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is relative, so it is resolved against the process working directory.
                // Any failure to start the file only shows a message.
                System.Diagnostics.Process.Start(@"help\CustomInputHelp.pdf");
            }
            catch
            {
                MessageBox.Show("Help not found");
            }
        }
        private void btn_color_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();

            try
            {
                colorDlg.Color = this.backgroundColor;

                if (colorDlg.ShowDialog() == DialogResult.OK)
                {
                    // The chosen colour is stored with alpha fixed at 100, so the swatch and the
                    // line colour are always partly transparent.
                    this.btn_color.BackColor = Color.FromArgb(100,colorDlg.Color);
                    this.backgroundColor = Color.FromArgb(100, colorDlg.Color);
                }
            }
            finally
            {
                if (colorDlg != null)
                    colorDlg.Dispose();
            }
        }
        /// <summary>
        /// Load runs after the constructor, so for DRABELIO 5 inputs 6 to 8 are enabled unless the
        /// constructor locked them as used by another device. Any other ModelName, null included,
        /// changes nothing.
        /// ModelName must be set before the form is shown.
        /// </summary>
        private void frm_custominput_Load(object sender, EventArgs e)
        {
            // DRABELIO 3 disables inputs 6 to 8 outright. btn_ok_Click checks Used rather than
            // Enabled, so a restored input there still produces a condition.
            if (this.ModelName== "DRABELIO 3")
            {
                this.customInputControl6.Enabled = false;
                this.customInputControl7.Enabled = false;
                this.customInputControl8.Enabled = false;
            }
            else if (this.ModelName == "DRABELIO 5")
            {
                this.customInputControl6.Enabled = !this.customInputControl6.Text.Contains(" use by ");
                this.customInputControl7.Enabled = !this.customInputControl7.Text.Contains(" use by ");
                this.customInputControl8.Enabled = !this.customInputControl8.Text.Contains(" use by ");
            }
        }

    }
}
