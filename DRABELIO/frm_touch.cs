using System;
using System.Drawing;
using System.Windows.Forms;
using DRABELIO.Properties;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that builds an if condition from touch-sensor inputs IN1 to IN8 and shows the same
    /// condition in its title. frm_ir and frm_mic are this dialog with their own sensor's words.
    /// </summary>
    public partial class frm_touch : Form
    {
        /// <summary>
        /// Containers[i] is input pin i + 1.
        /// </summary>
        public RadioContainer[] Containers;
        public string Code { get; set; }
        public Color backgroundColor { get; set; }
        public LogicalOperator CombinationOperator;
        private string _ModelName;

        // What the touch, IR and mic dialogs differ in.
        private InputDevices device;
        private string caption;
        private string call;
        private string firstText;
        private string firstCode;
        private string secondText;
        private string secondCode;
        private string helpFile;
        private Image m5Picture;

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
                    pictureBox1.BackgroundImage = m5Picture;
                }
            }
        }

        public frm_touch(InputPinConfiguration[] InputsConfig)
            : this(InputsConfig, InputDevices.TOUCH, "Touch", "touch", "Pressed", "PRESSED", "Released", "RELEASED",
                  "help\\TouchHelp.pdf", Resources.Touch, Resources.M5Touch)
        {
        }

        /// <summary>
        /// The dialog for the sensor of the given device type: caption is the word in the window
        /// and block titles, call the C function, first and second the two choices as shown and
        /// as written in C.
        /// </summary>
        protected frm_touch(InputPinConfiguration[] InputsConfig, InputDevices device, string caption, string call,
            string firstText, string firstCode, string secondText, string secondCode,
            string helpFile, Image picture, Image m5Picture)
        {
            InitializeComponent();
            this.device = device;
            this.caption = caption;
            this.call = call;
            this.firstText = firstText;
            this.firstCode = firstCode;
            this.secondText = secondText;
            this.secondCode = secondCode;
            this.helpFile = helpFile;
            this.m5Picture = m5Picture;
            Text = caption + " sensor";
            btn_help.Text = "HELP!!..about " + caption;
            pictureBox1.BackgroundImage = picture;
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
            for (int i = 0; i < Containers.Length; i++)
            {
                Containers[i].FirstChoiceText = firstText;
                Containers[i].SecondChoiceText = secondText;
            }
            // An input held by another device type is disabled and labelled with that type.
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if (InputsConfig[i] != null && InputsConfig[i].Used && InputsConfig[i].Type != device)
                {
                    Containers[i].Enabled = false;
                    Containers[i].Used = false;
                    Containers[i].Text += " use by " + InputsConfig[i].Type;
                }
            }
        }

        public frm_touch(InputPinConfiguration[] InputsConfig, clTouch currentTouch)
            : this(InputsConfig)
        {
            Restore(currentTouch);
        }

        /// <summary>
        /// Shows the pins, operator and colour of the block being edited.
        /// </summary>
        protected void Restore(clInputDevices current)
        {
            // A PinNumber of 0 marks an entry without a pin. Pin 3 restores Containers[2].
            foreach (InputPinConfiguration iP in current.inputPinConfig)
            {
                if (iP != null && iP.PinNumber != 0)
                {
                    Containers[iP.PinNumber - 1].Choice = iP.Choice;
                    Containers[iP.PinNumber - 1].Used = true;
                }
            }
            if (current.CombinationOperator == LogicalOperator.OR_OR)
            {
                cmbo_logicOper.SelectedIndex = 1;
            }
            backgroundColor = current.backgroundColor;
            btn_color.BackColor = backgroundColor;
        }

        /// <summary>
        /// With IN1 Pressed and IN3 Released joined by AND, Code becomes
        /// "if(touch(1, PRESSED) == TRUE &amp;&amp; touch(3, RELEASED) == TRUE){ \r\n" and the title
        /// becomes "Touch : [IN1]=[Pressed] &amp;&amp; [IN3]=[Released]".
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            bool used = false;
            bool IsFirstOne = true;
            // The combo items are in the order of LogicalOperator: AND, then OR.
            CombinationOperator = (LogicalOperator)cmbo_logicOper.SelectedIndex;
            Text = caption + " : ";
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
                    if (Containers[i].Choice == RadioContainer.ContainerChoice.FirstOption)
                    {
                        Text += "[" + firstText + "]";
                        Code += call + "(" + (i + 1) + ", " + firstCode + ") == TRUE";
                    }
                    else
                    {
                        Text += "[" + secondText + "]";
                        Code += call + "(" + (i + 1) + ", " + secondCode + ") == TRUE";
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
                System.Diagnostics.Process.Start(helpFile);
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

        private void frm_touch_Load(object sender, EventArgs e)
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
