using System;
using System.Drawing;
using System.Windows.Forms;
using DRABELIO.Properties;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that builds an if condition from IR-sensor inputs IN1 to IN8 and shows the same
    /// condition in its title.
    /// </summary>
    public partial class frm_ir : Form
    {
        /// <summary>
        /// Containers[i] is input pin i + 1.
        /// </summary>
        public RadioContainer[] Containers;
        public string Code { get; set; }
        public Color backgroundColor { get; set; }
        public LogicalOperator CombinationOperator;
        private string _ModelName;

        /// <summary>
        /// Setting this only swaps the picture. Inputs 6 to 8 are switched on or off in the Load
        /// handler, so set this before the form is shown.
        /// </summary>
        public string ModelName
        {
            get { return _ModelName; }
            set
            {
                _ModelName = value;
                if (_ModelName == "DRABELIO 5")
                {
                    pictureBox1.BackgroundImage = Resources.M5IRmini;
                }
            }
        }

        public frm_ir(InputPinConfiguration[] InputsConfig)
        {
            InitializeComponent();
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
            // An input held by another device type is disabled and labelled with that type.
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if (InputsConfig[i] != null && InputsConfig[i].Used && InputsConfig[i].Type != InputDevices.IR)
                {
                    Containers[i].Enabled = false;
                    Containers[i].Used = false;
                    Containers[i].Text += " use by " + InputsConfig[i].Type;
                }
            }
        }

        public frm_ir(InputPinConfiguration[] InputsConfig, clIR currentIR)
            : this(InputsConfig)
        {
            // A PinNumber of 0 marks an entry without a pin. Pin 3 restores Containers[2].
            foreach (InputPinConfiguration iP in currentIR.inputPinConfig)
            {
                if (iP != null && iP.PinNumber != 0)
                {
                    Containers[iP.PinNumber - 1].Choice = iP.Choice;
                    Containers[iP.PinNumber - 1].Used = true;
                }
            }
            if (currentIR.CombinationOperator == LogicalOperator.OR_OR)
            {
                cmbo_logicOper.SelectedIndex = 1;
            }
            backgroundColor = currentIR.backgroundColor;
            btn_color.BackColor = backgroundColor;
        }

        /// <summary>
        /// With IN1 Sensed and IN3 None joined by AND, Code becomes
        /// "if(ir(1, SENSED) == TRUE &amp;&amp; ir(3, NONE) == TRUE){ \r\n" and the title
        /// becomes "IR : [IN1]=[Sensed] &amp;&amp; [IN3]=[None]".
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            bool used = false;
            bool IsFirstOne = true;
            // The combo items are in the order of LogicalOperator: AND, then OR.
            CombinationOperator = (LogicalOperator)cmbo_logicOper.SelectedIndex;
            Text = "IR : ";
            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used)
                {
                    used = true;
                    if (IsFirstOne)
                    {
                        Code = "if(";
                    }
                    else
                    {
                        Code += (CombinationOperator == LogicalOperator.AND_AND) ? " && " : " || ";
                        Text += (CombinationOperator == LogicalOperator.AND_AND) ? " && " : " || ";
                    }
                    Text += "[IN" + (i + 1) + "]=";
                    if (Containers[i].Choice == ChoiceSensors.SENSED)
                    {
                        Text += "[Sensed]";
                        Code += "ir(" + (i + 1) + ", SENSED) == TRUE";
                    }
                    else
                    {
                        Text += "[None]";
                        Code += "ir(" + (i + 1) + ", NONE) == TRUE";
                    }
                    IsFirstOne = false;
                }
            }
            // With no input used, Code keeps its previous value and the dialog reports Cancel.
            if (used)
                Code += "){ \r\n";
            else
                DialogResult = DialogResult.Cancel;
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
                System.Diagnostics.Process.Start("help\\IRHelp.pdf");
            }
            catch
            {
                MessageBox.Show("Help not found");
            }
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.Color = backgroundColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    backgroundColor = Color.FromArgb(100, colorDialog.Color);
                }
            }
        }

        private void frm_ir_Load(object sender, EventArgs e)
        {
            if (_ModelName == "DRABELIO 3")
            {
                radioContainer6.Enabled = false;
                radioContainer7.Enabled = false;
                radioContainer8.Enabled = false;
            }
        }
    }
}
