/*
 * Lets the user build a condition on magnetic inputs IN1 to IN8 and turns it into a code line and
 * a caption. Both constructors fill Containers in pin order and lock pins that another device type
 * already uses. The editing constructor also restores an existing clMagnetic's choices, operator
 * and color. ModelName should be set before the form is shown, because the Load handler reads it
 * to enable or disable IN6 to IN8. On Ok, btn_ok_Click writes Code, Text and CombinationOperator
 * for the caller to read after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using DRABELIO.Properties;

namespace DRABELIO
{
    public partial class frm_magnetic : Form
    {
        /// <summary>
        /// Index i holds the control for input IN(i+1), and the loops over input configs and pin
        /// numbers rely on that order.
        /// </summary>
        public RadioContainer[] Containers;
        /// <summary>
        /// For a new form this stays null until Ok is pressed with at least one input used.
        /// </summary>
        public string Code { get; set; }
        private string _ModelName;
        public LogicalOperator CombinationOperator;
        public string ModelName
        {
            get { return _ModelName; }
            set
            {
                _ModelName = value;
                // Only "DRABELIO 5" swaps the picture; any other name keeps the designer image.
                if (_ModelName == "DRABELIO 5")
                {
                    pictureBox1.BackgroundImage = Resources.M5MagneticBig;
                }

            }

        }
        /// <summary>
        /// Line color; the picker stores it with alpha 100.
        /// </summary>
        public Color backgroundColor { get; set; }
        public InputPinConfiguration pinConfig = new InputPinConfiguration();
        public frm_magnetic(InputPinConfiguration[] InputsConfig)
        {
            InitializeComponent();
            // Defaults to "AND &&", while the editing constructor picks the item from the stored
            // operator.
            cmbo_logicOper.SelectedIndex = 0;
            Containers = new RadioContainer[8];
            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;
            for (int i = 0; i < InputsConfig.Length;i++)
            {
                // A pin used by another input device type is locked, and its caption gets " use by
                // " plus the type. The Load handler looks for that text to decide whether IN6 to
                // IN8 may be re-enabled on DRABELIO 5.
                if (InputsConfig[i] != null && InputsConfig[i].Used && InputsConfig[i].Type != InputDevices.MAGNETIC)
                {
                    Containers[i].Enabled = false;
                    if(InputsConfig[i].Used) Containers[i].Used = false;
                    Containers[i].Text += " use by "+InputsConfig[i].Type;
                }
            }
        }
        public frm_magnetic(InputPinConfiguration[] InputsConfig, clMagnetic currentMagnetic)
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
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if (InputsConfig[i] != null && InputsConfig[i].Used &&  InputsConfig[i].Type != InputDevices.MAGNETIC)
                {
                    Containers[i].Enabled = false;
                    if(InputsConfig[i].Used) Containers[i].Used = false;
                    Containers[i].Text += " use by "+InputsConfig[i].Type;
                }
            }

            foreach (InputPinConfiguration iP in currentMagnetic.inputPinConfig)
            {
                // PinNumber is 1-based and 0 marks an unset slot; for example, PinNumber 3
                // restores Containers[2] (IN3).
                if (iP != null && iP.PinNumber != 0)
                {
                    Containers[iP.PinNumber - 1].Choice = iP.Choice;
                    Containers[iP.PinNumber - 1].Used = true;
                }
            }
            // OR_OR selects item 1 ("OR ||"), and any other operator falls back to item 0.
            if(currentMagnetic.CombinationOperator == LogicalOperator.OR_OR)
            {
                cmbo_logicOper.SelectedIndex = 1;
            }else
            {
                cmbo_logicOper.SelectedIndex = 0;
            }
            backgroundColor = currentMagnetic.backgroundColor;
            btn_color.BackColor = backgroundColor;
        }
        

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            bool used = false;
            bool IsFirstOne = true;
            Text = "Magnetic : ";
            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used)
                {
                    used = true;
                    // The cast assumes LogicalOperator values follow the combo order, index 0
                    // AND_AND and index 1 OR_OR, matching the mapping in the editing constructor.
                    CombinationOperator = (LogicalOperator)cmbo_logicOper.SelectedIndex;
                    if (IsFirstOne == true)
                    {
                        Code = "if(";
                    }
                    else
                    {
                        if(CombinationOperator == LogicalOperator.AND_AND) Code += " && ";
                        else Code += " || ";
                    }
                    // Used inputs are joined in pin order. For example, IN1 Sensed and IN3 None
                    // with AND give Code "if(magnetic(1, SENSED) == TRUE && magnetic(3, NONE) ==
                    // TRUE){ \r\n" and Text "Magnetic : [IN1]=[Sensed] && [IN3]=[None]".
                    Code += "magnetic(" + (i + 1) + ", ";
                    if (IsFirstOne == false)
                    {
                        if (cmbo_logicOper.SelectedItem.ToString().StartsWith("AND")) Text += " && ";
                        else if (cmbo_logicOper.SelectedItem.ToString().StartsWith("OR")) Text += " || ";
                    }
                    Text += "[IN" + (i + 1) + "]=";
                    if (Containers[i].Choice == ChoiceSensors.SENSED)
                    {
                        Text += "[Sensed]";
                        Code += "SENSED)";
                    }
                    else
                    {
                        Text += "[None]";
                        Code += "NONE)";
                    }
                    Code += " == TRUE";
                    IsFirstOne = false;
                }
                else
                {
                    pinConfig.Used = false;
                }
            }
            // With no input used, the result becomes Cancel and Code is not rewritten, though Text
            // has already been reset to "Magnetic : ".
            if (used)
            {

                Code += "){ \r\n";
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path is resolved against the current directory; any failure, such
                // as a missing file, just shows a message box.
                Process.Start("help\\MagneticHelp.pdf");
            }
            catch
            {
                MessageBox.Show("Help not found");
            }
				}

        private void btn_color_Click(object sender, EventArgs e)
        {
            ColorDialog MyDialog = new ColorDialog();
            try
            {
                MyDialog.Color = this.backgroundColor;

                if (MyDialog.ShowDialog() == DialogResult.OK)
                {
                    // Alpha 100 makes the color partly transparent; the same value is kept in
                    // backgroundColor and shown on the button.
                    btn_color.BackColor = Color.FromArgb(100, MyDialog.Color);
                    backgroundColor = Color.FromArgb(100, MyDialog.Color);
                }
            }
            finally
            {
                MyDialog?.Dispose();
            }
        }

        /// <summary>
        /// Load runs when the form is shown, so ModelName must be set before that. For "DRABELIO
        /// 3", IN6 to IN8 are disabled.
        /// </summary>
        private void frm_magnetic_Load(object sender, EventArgs e)
        {
            if (_ModelName == "DRABELIO 3")
            {
                radioContainer6.Enabled = false;
                radioContainer7.Enabled = false;
                radioContainer8.Enabled = false;
            }
            else if (_ModelName == "DRABELIO 5")
            {
                // Pins a constructor marked as taken by another device stay disabled, and the rest
                // are turned back on.
                radioContainer6.Enabled = !radioContainer6.Text.Contains(" use by ");
                radioContainer7.Enabled = !radioContainer7.Text.Contains(" use by ");
                radioContainer8.Enabled = !radioContainer8.Text.Contains(" use by ");
            }
        }
    }
}
